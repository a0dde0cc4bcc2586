using System;
using System.Windows.Forms;
using QQGroup.AppObject;
using quaravel;
using quaravel.Func;
using static quaravel.UserCenter;

namespace QQGroup.AppMain
{
    static class Program
    {
        /// <summary>
        /// Started with the account's uid and password: signs in with Check and, on "Success",
        /// runs the main window; any other answer is shown and the program ends.
        /// </summary>
        [STAThread]
        static void Main(string[] args)
        {
            Application.EnableVisualStyles();
            Variable.GlobalSettings.LoadSetting(Variable.DataDir + "Setting.cfg");
            UserCenter.ServerUrl = Variable.OEM.GetStr("serverurl");

            TUserInfo LoginUser = null;
            string result = (args.Length < 2) ? "请以账号和密码为参数启动：QQGroup.exe 账号 密码" : Check(args[0], args[1], out LoginUser);
            if (result != "Success")
            {
                MsgBox.Show(MsgBox.MsgBoxType.Critical, null, result);
                return;
            }
            Variable.LoginUser = LoginUser;
            Application.Run(new TMainForm(LoginUser));
        }
    }
}
