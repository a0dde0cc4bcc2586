/*
 * Stand-in for the maker's quaravel.Func helpers, which no registry serves: message boxes shown
 * on the owner's UI thread, a sleep that keeps windows painting, time differences, plain HTTP
 * reads, opening links, and the licence check, which always refuses.
 */
using System;
using System.Diagnostics;
using System.Net;
using System.Text;
using System.Threading;
using System.Windows.Forms;

namespace quaravel.Func
{
    public static class MsgBox
    {
        public enum MsgBoxType
        {
            Critical,
            Information,
            Question
        }

        /// <summary>
        /// Called from any thread: a call off the owner's UI thread is passed to it. Question asks
        /// Yes or No; the other two only inform.
        /// </summary>
        public static DialogResult Show(MsgBoxType Type, IWin32Window owner, string text)
        {
            Control control = owner as Control;
            if (control != null && control.InvokeRequired)
            {
                return (DialogResult)control.Invoke(new System.Func<DialogResult>(() => Show(Type, owner, text)));
            }
            switch (Type)
            {
                case MsgBoxType.Critical:
                    return MessageBox.Show(owner, text, "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
                case MsgBoxType.Question:
                    return MessageBox.Show(owner, text, "询问", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                default:
                    return MessageBox.Show(owner, text, "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }
    }

    public static class Time
    {
        /// <summary>
        /// Waits while pumping the thread's messages, so its windows keep repainting.
        /// </summary>
        public static void Sleep(int ms)
        {
            DateTime start = DateTime.Now;
            while (TimeDiffMilli(start) < ms)
            {
                Application.DoEvents();
                Thread.Sleep(10);
            }
        }

        /// <summary>
        /// Whole seconds since the given time.
        /// </summary>
        public static long TimeDiff(DateTime time)
        {
            return (long)(DateTime.Now - time).TotalSeconds;
        }

        /// <summary>
        /// Whole milliseconds since the given time.
        /// </summary>
        public static long TimeDiffMilli(DateTime time)
        {
            return (long)(DateTime.Now - time).TotalMilliseconds;
        }
    }

    public static class NetWork
    {
        /// <summary>
        /// The body of a GET request decoded with the given encoding; null on any failure.
        /// </summary>
        public static string GetUrlText(string url, Encoding encoding)
        {
            try
            {
                using (WebClient client = new WebClient())
                {
                    return encoding.GetString(client.DownloadData(url));
                }
            }
            catch
            {
                return null;
            }
        }

        /// <summary>
        /// Opens the address in the system's browser, through xdg-open on this stand-in's systems.
        /// </summary>
        public static void OpenLink(object url)
        {
            Process.Start(new ProcessStartInfo("xdg-open", "\"" + url + "\"") { UseShellExecute = false });
        }
    }

    public static class UserCheck
    {
        /// <summary>
        /// The maker's licence check. This stand-in has no licence server and always refuses.
        /// </summary>
        public static bool LoginCheck(string user, string password, string product)
        {
            return false;
        }
    }
}
