using System;
using System.Collections.Generic;
using System.Threading;
using QQGroup.AppObject;
using quaravel.Func;
using static quaravel.UserCenter;

namespace QQGroup.AppMain.Core
{
    /// <summary>
    /// What both search managers share: one run at a time on a background thread, asking the web
    /// service once per item and raising the events from that thread.
    /// </summary>
    public abstract class TSearchMag
    {
        public TUserInfo LoginUser;
        /// <summary>
        /// True from Search until Stop or the end of the run. Stop clears it at once; the run
        /// ends before its next request.
        /// </summary>
        public bool IsRun { get; private set; }

        public event DChangeRun ChangeRun;
        public event DSetProgressBar SetProgress;
        public event DShowDialog ShowDialog;

        public void Stop()
        {
            IsRun = false;
        }

        /// <summary>
        /// Raises ChangeRun(true), then for each of Count items asks the server (Ask gives the
        /// path, then names and values; the account is added) and hands the answer's data lines
        /// to Output, moving the bar. An answer other than "Success" is shown with FailText and
        /// ends the run. ChangeRun(false) last.
        /// </summary>
        protected void Run(int Count, string FailText, Func<int, string[]> Ask, Action<int, string[]> Output)
        {
            if (IsRun)
            {
                return;
            }
            IsRun = true;
            new Thread(() =>
            {
                ChangeRun?.Invoke(true);
                for (int i = 0; i < Count && IsRun; i++)
                {
                    List<string> query = new List<string>(Ask(i)) { "uid", LoginUser.uid, "password", LoginUser.Password };
                    string[] lines = Variable.AskServer(query[0], query.GetRange(1, query.Count - 1).ToArray());
                    if (lines == null || lines.Length < 1 || lines[0] != "Success")
                    {
                        ShowDialog?.Invoke(MsgBox.MsgBoxType.Critical, FailText + ((lines == null || lines.Length < 1) ? "无法连接服务器" : lines[0]));
                        break;
                    }
                    string[] data = new string[lines.Length - 1];
                    Array.Copy(lines, 1, data, 0, data.Length);
                    Output(i, data);
                    SetProgress?.Invoke(Count, i + 1);
                }
                IsRun = false;
                ChangeRun?.Invoke(false);
            }) { IsBackground = true }.Start();
        }
    }
}
