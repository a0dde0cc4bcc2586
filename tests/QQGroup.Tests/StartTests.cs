/*
 * Runs the program end to end through UiTest.Run: it signs in with accounts from the Accounts
 * table and checks what the main window shows, the links it opens and the sign-out. It also checks
 * the messages for a wrong password, an unknown uid, a password changed while open and an ended
 * trial. The first test puts its own xdg-open script first on PATH, so each link the program opens
 * is appended to a file. A second thread records the splash window's texts while the program
 * loads.
 */
using System;
using System.IO;
using System.Linq;
using System.Threading;
using System.Collections.Generic;
using System.Windows.Forms;
using QQGroup.AppMain.SubForm;
using Xunit;

namespace QQGroup.Tests
{
    public class StartTests : UiTest
    {
        [Fact]
        public void SignsInLoadsTheServerDataOpensLinksAndSignsOut()
        {
            string opened = Path.Combine(DataDir, "opened.txt");
            string bin = Path.Combine(DataDir, "bin");
            Directory.CreateDirectory(bin);
            File.WriteAllText(Path.Combine(bin, "xdg-open"), "#!/bin/sh\necho \"$1\" >> '" + opened + "'\n");
            // File.WriteAllText sets no execute bit, and without it the shell would not run the
            // script.
            System.Diagnostics.Process.Start("chmod", "+x " + Path.Combine(bin, "xdg-open")).WaitForExit();
            string path = Environment.GetEnvironmentVariable("PATH");
            Environment.SetEnvironmentVariable("PATH", bin + ":" + path);
            // Read from this thread: the timer may not tick while the window loads. It may or may
            // not catch the splash's first text, which LoadSomeData replaces at once.
            List<string> splash = new List<string>();
            bool loading = true;
            Thread watcher = new Thread(() =>
            {
                while (loading)
                {
                    try
                    {
                        // The UI thread may open or close forms while this thread enumerates
                        // OpenForms, which throws InvalidOperationException; the catch below skips
                        // that read and tries again 20 ms later.
                        string text = Application.OpenForms.OfType<TConnForm>().FirstOrDefault()?.Controls[0].Text;
                        // Each distinct text is kept once, in the order first seen, so repeated
                        // reads of one text add nothing.
                        if (text != null && !splash.Contains(text))
                        {
                            splash.Add(text);
                        }
                    }
                    catch (InvalidOperationException)
                    {
                    }
                    Thread.Sleep(20);
                }
            });
            watcher.Start();
            try
            {
                Run(new[] { "20001", "654321" },
                    Loaded(),
                    Do(() =>
                    {
                        Assert.Equal("QQ群成员提取器　V2.2", Main.Text);
                        Assert.Equal("登录账户：付费账户", Field<ToolStripStatusLabel>("status_UserName").Text);
                        Assert.Equal("账户类型：收费用户", Field<ToolStripStatusLabel>("status_UserType").Text);
                        Assert.Equal("到期时间：2099-01-01", Field<ToolStripStatusLabel>("status_ExpireTime").Text);
                        Assert.Equal("【官方网站】http://127.0.0.1:8421/", Field<ToolStripStatusLabel>("status_Website").Text);
                        Assert.Equal("数据库版本：2026-12-01", Field<Button>("btn_dbVer").Text);
                        ComboBox big = Field<ComboBox>("Group_cmb_BigClass");
                        Assert.Equal(new[] { "全部", "游戏", "学习", "生活" }, big.Items.Cast<object>().Select((item) => item.ToString()));
                        // Index 2 is 学习, and picking it refills the small-class combo with that
                        // class's entries.
                        big.SelectedIndex = 2;
                        Assert.Equal(new[] { "全部", "外语", "编程" }, Field<ComboBox>("Group_cmb_SmallClass").Items.Cast<object>().Select((item) => item.ToString()));
                        Assert.True(Field<Button>("Group_btn_StartSearch").Enabled);
                        Assert.Equal("公告：欢迎使用群成员提取器", Field<ToolStripMenuItem>("menu_Announcement").Text);
                    }),
                    When(() => Field<ToolStripMenuItem>("menu_Announcement").Text == "公告：数据库已更新", () =>
                    {
                        Click("menu_Help_Website");
                        Click("menu_Help_Help");
                        Field<ToolStripStatusLabel>("status_Website").PerformClick();
                        Click("menu_Announcement");
                    }),
                    When(() => File.Exists(opened) && File.ReadAllLines(opened).Length == 4),
                    Do(() => Click("menu_Function_Exit")),
                    Answer("真的要退出吗", DialogResult.No),
                    Do(() => Assert.True(Main.Visible)),
                    Quit());
            }
            finally
            {
                Environment.SetEnvironmentVariable("PATH", path);
                // This ends the watcher's loop, including when Run throws.
                loading = false;
            }
            Assert.Equal(new[] { "正在加载分组数据", "分组数据加载完成", "正在加载分类数据", "分类数据加载完成" }, splash.SkipWhile((text) => text == "正在连接服务器").Take(4));
            // The lines are sorted because the four scripts append in no fixed order.
            Assert.Equal(new[] { "http://127.0.0.1:8421/", "http://127.0.0.1:8421/", "http://127.0.0.1:8421/dbVer.php", "http://127.0.0.1:8421/help" }, File.ReadAllLines(opened).OrderBy((line) => line, StringComparer.Ordinal));
            // Signing out writes the uid followed by a tab at the start of the server's
            // signout.log.
            Assert.StartsWith("20001\t", ServerFile("signout.log"));
        }

        [Fact]
        public void RefusesAWrongPasswordAnUnknownUidAndAPasswordChangedWhileOpen()
        {
            // Each Run starts the program afresh. 99999 is absent from Accounts.
            Run(new[] { "20001", "wrong" }, Answer("Password Error"));
            Run(new[] { "99999", "654321" }, Answer("Not Find UID"));
            Run(new[] { "20003", "222222" },
                Loaded(),
                Do(() =>
                {
                    // This changes 20003's password on the server side while the program is signed
                    // in, then zeroes the main window's LastCheck before the next step waits for
                    // the forced-offline message.
                    File.WriteAllText(Path.Combine(DataDir, "accounts.tsv"), Accounts.Replace("222222", "333333"));
                    SetField("LastCheck", 0L);
                }),
                Answer("您的登录密码可能被修改或不正确，您被迫下线"));
            // Answer matches only part of a text, but Messages keeps the whole text, so the third
            // entry includes the sentence after 下线.
            Assert.Equal(new[] { "Password Error", "Not Find UID", "您的登录密码可能被修改或不正确，您被迫下线！如有疑问请与在线客服联系！" }, Messages);
        }

        [Fact]
        public void AnEndedTrialDisablesSearch()
        {
            // 10001 is the Test account that expired on 2026-01-01. Its message comes before
            // Loaded, that is, during start-up.
            Run(new[] { "10001", "123456" },
                Answer("您的试用时间已到，将禁用搜索功能"),
                Loaded(),
                Do(() =>
                {
                    Assert.Equal("账户类型：测试用户", Field<ToolStripStatusLabel>("status_UserType").Text);
                    Assert.False(Field<Button>("Group_btn_StartSearch").Enabled);
                    Assert.False(Field<Button>("QQ_btn_StartSearch").Enabled);
                    Assert.False(Field<TextBox>("Group_txt_KeyWord").Enabled);
                    Assert.False(Field<ToolStripMenuItem>("Group_tsm_Export").Enabled);
                    // Importing stays enabled while searching and exporting are disabled.
                    Assert.True(Field<ToolStripMenuItem>("Group_tsm_Input").Enabled);
                }),
                Quit());
        }
    }
}
