/*
 * Hosts the main window that drives two searches: a group search by keyword, category, member
 * floor and range, whose results fill the `Group` list, and a member extraction over the checked
 * groups, whose results fill the `QQ` list. Both searches run inside `GroupSearchMag` and
 * `QQSearchMag`. These report back through events for run state, progress, result batches and
 * dialogs. The form marshals each event onto the UI thread, appends the results to its lists and
 * shows them through virtual-mode list views. The constructor must load server data before
 * building the interface, because the category combos are built from `Classs`. Only then does it
 * start three background loops: one re-checks the login every minute, one watches the account
 * expiry and one rotates announcements. Duplicate filtering and text export work in place on the
 * same two lists, and the account type gates export throughout.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using System.IO;
using System.Threading;
using QQGroup.AppMain.Core;
using QQGroup.AppObject;
using quaravel;
using quaravel.Func;
using static quaravel.UserCenter;

namespace QQGroup.AppMain
{
    public partial class TMainForm : Form
    {
        /// <summary>
        /// Search managers. The constructor subscribes this form to their events before any search
        /// can be started.
        /// </summary>
        private TGroupSearchMag GroupSearchMag = new TGroupSearchMag();
        private TQQSearchMag QQSearchMag = new TQQSearchMag();

        /// <summary>
        /// Configuration strings read once at construction. The website and help addresses end up
        /// in menu item Tags, which Link_Click opens.
        /// </summary>
        private readonly string maintitle = Variable.OEM.GetStr("maintitle");
        private readonly string website = Variable.OEM.GetStr("officalurl");
        private readonly string helpurl = Variable.OEM.GetStr("usehelp");
        private readonly string announceurl = Variable.OEM.GetStr("announceurl");
        /// <summary>
        /// Uses the configured ads address, except that one specific configured value is swapped
        /// for a fixed alternative address before web_AD navigates to it.
        /// </summary>
        private readonly string adurl = (Variable.OEM.GetStr("adsurl") == "http://www.vendor.example/qunchengyuan/announce.html") ? "http://www.vendor.example/qunchengyuan_announce.html" : Variable.OEM.GetStr("adsurl");
        private readonly ImageList imglist = new ImageList
        {
            ImageSize = new Size(1, 17)
        };

        /// <summary>
        /// Login state read by EnabledAll, the export checks and the background loops. CheckOnline
        /// and DisableSearch overwrite its UserType and ExpTime while the form runs.
        /// </summary>
        private TUserInfo LoginUser;
        /// <summary>
        /// Backing store of Group_lv, which runs in virtual mode. Every change to this list must be
        /// followed by setting Group_lv.VirtualListSize, or the view keeps its old row count.
        /// </summary>
        private List<TGroup> Group = new List<TGroup>();
        /// <summary>
        /// Backing store of QQ_lv in virtual mode. As with Group, QQ_lv.VirtualListSize must be
        /// reset after every change.
        /// </summary>
        private List<TQQ> QQ = new List<TQQ>();

        /// <summary>
        /// Splash window that exists only during construction. LoadSomeData, LoadInterface and
        /// StartSubThread write to it, and the constructor disposes and nulls it afterward, so none
        /// of those three may run later.
        /// </summary>
        private SubForm.TConnForm Form_LoadTip;
        /// <summary>
        /// Version text fetched at load. Null or empty makes LoadInterface show the placeholder on
        /// btn_dbVer instead.
        /// </summary>
        private string dbVerStr = null;
        /// <summary>
        /// UTC ticks of the last online check. Starting at 0 makes the first pass of CheckOnline
        /// check at once.
        /// </summary>
        private long LastCheck = 0;
        /// <summary>
        /// Set once the expiry message has been shown, which also ends the CheckExp loop.
        /// </summary>
        private bool DisableShow = false;
        private List<quaravel.quaravel.TAnnouncementItme> Announcement;
        /// <summary>
        /// Position of the next announcement to show. ScrollAnnouncement wraps it back to 0 after
        /// the last entry.
        /// </summary>
        private int AnnouncementIndex = 0;
        /// <summary>
        /// Flat category list from the server. Entries whose Superiors is -1 are top level; the
        /// others name their parent's ID.
        /// </summary>
        private List<TClass> Classs;

        /// <summary>
        /// Start time and list size captured when a search begins. ChangeRun(false) uses them to
        /// report elapsed time and the number of items added. Both managers share these fields,
        /// which holds because starting one search disables the other start button.
        /// </summary>
        private DateTime StartTime;
        private int StartCount;

        private bool ShowTimeOut = false;
        private bool OneCheck = true;

        /// <summary>
        /// Subscribes to both managers, then shows the splash while it loads server data, builds
        /// the interface and starts the background threads, strictly in that order, before
        /// disposing the splash. Each step is separated by Time.Sleep(200) calls on the UI thread.
        /// </summary>
        public TMainForm(TUserInfo LoginUser)
        {
            this.LoginUser = LoginUser;

            InitializeComponent();

            // Both managers get the same login object and share SetProgressBar and Mag_ShowDialog;
            // only their run-state and output handlers differ.
            this.GroupSearchMag.LoginUser = this.LoginUser;
            this.GroupSearchMag.ChangeRun += new DChangeRun(GroupSearchMag_ChangeRun);
            this.GroupSearchMag.SetProgress += new Core.DSetProgressBar(SetProgressBar);
            this.GroupSearchMag.ShowDialog += new DShowDialog(Mag_ShowDialog);
            this.GroupSearchMag.OutGroup += new DOutGroup(GroupSearchMag_OutGroup);

            this.QQSearchMag.LoginUser = this.LoginUser;
            this.QQSearchMag.ChangeRun += new DChangeRun(QQSearchMag_ChangeRun);
            this.QQSearchMag.SetProgress += new Core.DSetProgressBar(SetProgressBar);
            this.QQSearchMag.ShowDialog += new DShowDialog(Mag_ShowDialog);
            this.QQSearchMag.OutQQ += new DOutQQ(QQSearchMag_OutQQ);

            // The splash must exist before LoadSomeData runs, since every loading step writes its
            // status text to it.
            Form_LoadTip = new SubForm.TConnForm();
            Form_LoadTip.Show();

            LoadSomeData();

            Time.Sleep(200);

            LoadInterface();

            Time.Sleep(200);

            StartSubThread();

            Time.Sleep(200);

            Form_LoadTip.Dispose();
            Form_LoadTip = null;
        }

        /// <summary>
        /// Fetches, in order, the table list for the group manager, the category list, the
        /// announcements and the data version text, storing each in a field that LoadInterface and
        /// the loops read. A missing table list only raises a warning over the splash, and loading
        /// carries on.
        /// </summary>
        private void LoadSomeData()
        {
            Form_LoadTip.SetForm("正在加载分组数据");
            Time.Sleep(200);
            GroupSearchMag.Tables = UserCenter.GetTable();

            // A null list and an empty list both count as failure.
            if (GroupSearchMag.Tables == null ||
                GroupSearchMag.Tables.Count < 1)
            {
                MsgBox.Show(MsgBox.MsgBoxType.Critical,
                    Form_LoadTip, "从服务器获取分组数据失败！！！\n" +
                    "请检查您的网络是否正常。");
            }

            Form_LoadTip.SetForm("分组数据加载完成");
            Time.Sleep(200);

            Form_LoadTip.SetForm("正在加载分类数据");
            Time.Sleep(200);
            // If this returns null, GetClasss later catches the failure and returns empty lists,
            // so the big-category combo then holds only the all-categories entry.
            Classs = UserCenter.GetClass();
            Form_LoadTip.SetForm("分类数据加载完成");
            Time.Sleep(200);

            Form_LoadTip.SetForm("正在加载公告");
            Time.Sleep(200);
            // The result may be null or empty, in which case ScrollAnnouncement shows the
            // no-announcement text.
            Announcement = quaravel.quaravel.LoadAnnouncement(announceurl);
            Form_LoadTip.SetForm("载入公告完成");

            Time.Sleep(200);
            Form_LoadTip.SetForm("正在获取最新数据版本");
            Time.Sleep(200);
            // The raw response text is later shown as is on btn_dbVer; a null or empty result
            // falls back to the placeholder.
            dbVerStr = NetWork.GetUrlText(Variable.OEM.GetStr("serverurl") + "dbVer.php", Encoding.UTF8);
            Form_LoadTip.SetForm("获取最新数据版本完成");
        }

        /// <summary>
        /// Fills the title, link Tags, status labels, advertisement view and the two-level category
        /// combos from what LoadSomeData stored, then selects first entries in the combos. It must
        /// run after LoadSomeData.
        /// </summary>
        private void LoadInterface()
        {
            Form_LoadTip.SetForm("正在初始化主窗体界面");
            Time.Sleep(200);

            // The version is a fixed 2.2 formatted with one decimal, so the title reads the
            // configured name, a full-width space and V2.2.
            this.Text = string.Format("{0}　V{1:F1}", maintitle, 2.2);

            // Link_Click opens whatever is stored in the clicked menu item's Tag.
            menu_Help_Website.Tag = website;
            menu_Help_Help.Tag = helpurl;

            btn_dbVer.Text = string.IsNullOrEmpty(dbVerStr) ? "（暂未获取到数据库版本信息）" : dbVerStr;

            web_AD.Navigate(adurl);

            status_UserName.Text = string.Format("登录账户：{0}", LoginUser.UserName);
            // Any type other than Test or Member is labelled as a paying account.
            status_UserType.Text = string.Format("账户类型：{0}", (LoginUser.UserType == UserTypeEnum.Test) ? "测试用户" : (LoginUser.UserType == UserTypeEnum.Member) ? "普通用户" : "收费用户");
            status_ExpireTime.Text = string.Format("到期时间：{0}", LoginUser.ExpTime.ToString("yyyy-MM-dd"));
            status_Website.Text = string.Format("【官方网站】{0}", website);

            // For any type but Pay, EnabledAll (reached through DisableExport) keeps both export
            // items switched off.
            if (LoginUser.UserType != UserTypeEnum.Pay)
            {
                DisableExport();
            }

            //大分类
            Group_cmb_BigClass.Items.Add(new TClass_Big()
            {
                Key = -1,
                Name = "全部",
                SmallClass = new TClass_Small[] { new TClass_Small() { Key = -1, Name = "全部" } }
            });

            // Top-level categories are those whose Superiors is -1. Each one gets its children
            // from GetClasss(item.ID), with an all entry of key -1 put first. Together with the
            // all-categories entry added above, key -1 therefore means no filter at both levels.
            List<TClass> bigClasss = GetClasss(-1);
            List<TClass> smallClasss;
            TClass_Big bigClass;
            foreach (TClass item in bigClasss)
            {
                smallClasss = GetClasss(item.ID);
                // Inserted at index 0 so that the first item of every small combo means all
                // subcategories.
                smallClasss.Insert(0, new TClass() { ID = -1, Name = "全部", Superiors = -1 });

                bigClass = new TClass_Big()
                {
                    Key = item.ID,
                    Name = item.Name,
                    SmallClass = smallClasss.ConvertAll((t) =>
                    {
                        return new TClass_Small()
                        {
                            Key = t.ID,
                            Name = t.Name
                        };
                    }).ToArray()
                };
                Group_cmb_BigClass.Items.Add(bigClass);
            }
            // Moving the index from -1 to 0 raises SelectedIndexChanged, which fills the small
            // combo. The search click casts both selections, so both combos must hold a selected
            // item.
            Group_cmb_BigClass.SelectedIndex = 0;

            // The range index goes straight into the search setting: 0 all, 1 name, 2 description,
            // in the order of the combo items.
            Group_cmb_Range.SelectedIndex = 0;

            // Index 0 is the unrestricted gender item. The extraction click maps any text other
            // than 男 or 女 to GenderEnum.Unknown.
            QQ_cmb_Gender.SelectedIndex = 0;

            Form_LoadTip.SetForm("主窗体界面初始化完成");
        }

        /// <summary>
        /// Starts the three endless monitoring loops as background threads, so they end with the
        /// process instead of keeping it alive after the form closes.
        /// </summary>
        private void StartSubThread()
        {
            Form_LoadTip.SetForm("准备加载主窗体");
            Time.Sleep(200);

            // The loops reach the form through InvokeRequired, which needs its window made on this
            // thread first; WebBrowser.Navigate makes it on Windows, Mono's does not.
            CreateHandle();

            Thread newThread = new Thread(new ThreadStart(CheckOnline));
            newThread.IsBackground = true;
            newThread.Start();

            newThread = new Thread(new ThreadStart(CheckExp));
            newThread.IsBackground = true;
            newThread.Start();

            newThread = new Thread(new ThreadStart(ScrollAnnouncement));
            newThread.IsBackground = true;
            newThread.Start();

            Form_LoadTip.SetForm("主窗体加载完成");
        }

        /// <summary>
        /// Wakes every second and re-validates the stored credentials with Check once more than a
        /// minute of ticks (TimeSpan.TicksPerMinute) has passed since LastCheck. The three failure
        /// replies show a message and end the application. Success copies the fresh type and
        /// expiry into LoginUser and refreshes the status labels, and any other reply is retried a
        /// minute later.
        /// </summary>
        private void CheckOnline()
        {
            long time;
            TUserInfo user;
            string answer;
            while (true)
            {
                time = DateTime.UtcNow.Ticks;
                if (time - LastCheck > TimeSpan.TicksPerMinute)
                {
                    // Stamped before the call, so a slow or failing Check still waits a full
                    // minute before the next attempt.
                    LastCheck = time;
                    answer = Check(LoginUser.uid, LoginUser.Password, out user);
                    if (answer == "Not Find UID")
                    {
                        // MsgBox.Show blocks this thread until the user closes it, so the exit
                        // happens only after the message is acknowledged.
                        MsgBox.Show(MsgBox.MsgBoxType.Critical, this, "与服务器连接已被断开。请检查您的网络是否正常");
                        Application.Exit();
                    }
                    else if (answer == "Password Error")
                    {
                        MsgBox.Show(MsgBox.MsgBoxType.Critical, this, "您的登录密码可能被修改或不正确，您被迫下线！如有疑问请与在线客服联系！");
                        Application.Exit();
                    }
                    else if (answer == "Database connect error")
                    {
                        MsgBox.Show(MsgBox.MsgBoxType.Critical, this, "数据库连接失败，请联系在线客服协助解决");
                        Application.Exit();
                    }
                    else if (answer == "Success")
                    {
                        // A later ExpTime from the server is picked up by CheckExp and EnabledAll
                        // from here on.
                        LoginUser.UserType = user.UserType;
                        LoginUser.ExpTime = user.ExpTime;

                        status_UserType.Text = string.Format("账户类型：{0}", (LoginUser.UserType == UserTypeEnum.Test) ? "测试用户" : (LoginUser.UserType == UserTypeEnum.Member) ? "普通用户" : "收费用户");
                        status_ExpireTime.Text = string.Format("到期时间：{0}", LoginUser.ExpTime.ToString("yyyy-MM-dd"));
                    }
                }
                Thread.Sleep(1000);
            }
        }

        /// <summary>
        /// Compares the local clock with ExpTime once a second. On expiry a Pay account loses
        /// search and export and any other account loses search, with a message explaining which.
        /// DisableShow is then set, so this happens once and the loop ends.
        /// </summary>
        private void CheckExp()
        {
            while (!DisableShow)
            {
                if (DateTime.Now > LoginUser.ExpTime)
                {
                    // Tested before DisableSearchAndExport runs, because DisableSearch turns a Pay
                    // account into Member and would change which branch is chosen.
                    if (LoginUser.UserType == UserTypeEnum.Pay)
                    {
                        DisableSearchAndExport();
                        MsgBox.Show(MsgBox.MsgBoxType.Information, this,
                            "您的使用时间已到，将禁用搜索和导出功能。\n" +
                            "请联系客服续费。");
                    }
                    else
                    {
                        DisableSearch();
                        MsgBox.Show(MsgBox.MsgBoxType.Information, this,
                            "您的试用时间已到，将禁用搜索功能。\n" +
                            "请联系客服购买。");
                    }
                    DisableShow = true;
                }
                Thread.Sleep(1000);
            }
        }

        /// <summary>
        /// Shows one announcement every 10 seconds in menu_Announcement, cycling through the list;
        /// with 3 entries the index runs 0, 1, 2, 0. The entry's Value becomes the menu Tag that
        /// Link_Click opens.
        /// </summary>
        private void ScrollAnnouncement()
        {
            while (true)
            {
                if (Announcement != null && Announcement.Count != 0)
                {
                    SetAnnouncement("公告：" + Announcement[AnnouncementIndex].Name, Announcement[AnnouncementIndex].Value);
                    AnnouncementIndex++;
                    if (AnnouncementIndex >= Announcement.Count)
                    {
                        AnnouncementIndex = 0;
                    }
                }
                else
                {
                    SetAnnouncement("公告：暂无公告", "");
                }
                Thread.Sleep(10000);
            }
        }

        private delegate void DSetAnnouncement(string Text, string URL);
        /// <summary>
        /// Re-invokes itself on the UI thread when called from the background loop. Exceptions,
        /// such as those from Invoke after the form is disposed, are swallowed so the loop keeps
        /// running.
        /// </summary>
        private void SetAnnouncement(string Text, string URL)
        {
            try
            {
                if (InvokeRequired)
                {
                    Invoke(new DSetAnnouncement(SetAnnouncement), new object[] { Text, URL });
                }
                else
                {
                    menu_Announcement.Text = Text;
                    menu_Announcement.Tag = URL;
                }
            }
            catch
            {
            }
        }

        private delegate void DSetProgressBar(int Max, int Value);
        /// <summary>
        /// Progress update usable from any thread, shared by both managers, the filters and the
        /// exports. Value is clamped to Max, so (100, 150) shows a full bar. Any exception from the
        /// bar, such as a negative value, is absorbed by the empty catch.
        /// </summary>
        private void SetProgressBar(int Max, int Value)
        {
            try
            {
                if (InvokeRequired)
                {
                    Invoke(new DSetProgressBar(SetProgressBar), new object[] { Max, Value });
                }
                else
                {
                    // Maximum is set before Value, so any Value up to the new Max is in range when
                    // assigned.
                    status_QueryProgress.Minimum = 0;
                    status_QueryProgress.Maximum = Max;
                    status_QueryProgress.Value = (Value > Max) ? Max : Value;
                }
            }
            catch
            {
            }
        }

        private delegate void DDisableSearch();
        /// <summary>
        /// Runs on the UI thread. It downgrades a Pay account to Member and refreshes the type
        /// label. It then calls EnabledAll(true), which after expiry turns off every search input,
        /// start button and export while leaving list editing usable. Finally it keeps calling Stop
        /// on each manager until its IsRun reports false.
        /// </summary>
        private void DisableSearch()
        {
            if (InvokeRequired)
            {
                Invoke(new DDisableSearch(DisableSearch));
                return;
            }

            LoginUser.UserType = (LoginUser.UserType == UserTypeEnum.Pay) ? UserTypeEnum.Member : LoginUser.UserType;
            status_UserType.Text = string.Format("账户类型：{0}", (LoginUser.UserType == UserTypeEnum.Test) ? "测试用户" : (LoginUser.UserType == UserTypeEnum.Member) ? "普通用户" : "收费用户");
            EnabledAll(true);

            // Stop is repeated until IsRun clears, holding the UI thread until each manager has
            // stopped.
            while (this.GroupSearchMag.IsRun)
            {
                this.GroupSearchMag.Stop();
            }

            while (this.QQSearchMag.IsRun)
            {
                this.QQSearchMag.Stop();
            }
        }

        private delegate void DDisableExport();
        /// <summary>
        /// Calls EnabledAll(true) on the UI thread. EnabledAll keeps both export items disabled for
        /// any type other than Pay, and on the expiry path DisableSearch has already turned Pay
        /// into Member.
        /// </summary>
        private void DisableExport()
        {
            if (InvokeRequired)
            {
                Invoke(new DDisableExport(DisableExport));
                return;
            }
            EnabledAll(true);
        }

        private void DisableSearchAndExport()
        {
            // DisableSearch runs first, so the downgrade to Member is in place when DisableExport
            // re-evaluates the controls.
            DisableSearch();
            DisableExport();
        }
        #region Form

        private void TMainForm_Load(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Only a close started by the user asks for confirmation. Application.Exit from
        /// CheckOnline closes with a different CloseReason and therefore never asks.
        /// </summary>
        private void TMainForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (e.CloseReason == CloseReason.UserClosing)
            {
                e.Cancel = MsgBox.Show(MsgBox.MsgBoxType.Question, this, "真的要退出吗？")
                    == DialogResult.No;
            }
        }

        /// <summary>
        /// Reports the logout for this uid through Out once the form has closed, whatever the
        /// reason for closing.
        /// </summary>
        private void TMainForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            Out(LoginUser.uid);
        }
        #endregion

        #region Menu

        private void menu_Function_Exit_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Opens the group format editor modally, so callers that PerformClick this item see the
        /// edited setting as soon as the call returns.
        /// </summary>
        private void menu_EditExportFormat_Group_Click(object sender, EventArgs e)
        {
            using (SubForm.TOutputEdit_Group Form_ExportFormat_Group = new SubForm.TOutputEdit_Group())
            {
                Form_ExportFormat_Group.ShowDialog(this);
            }
        }

        private void menu_EditExportFormat_QQ_Click(object sender, EventArgs e)
        {
            using (SubForm.TOutputEdit_QQ Form_ExportFormat_QQ = new SubForm.TOutputEdit_QQ())
            {
                Form_ExportFormat_QQ.ShowDialog(this);
            }
        }

        private void menu_Help_Complaints_Click(object sender, EventArgs e)
        {
            using (SubForm.TComplaints Form_Complaints = new SubForm.TComplaints())
            {
                Form_Complaints.ShowDialog(this);
            }
        }

        /// <summary>
        /// Opens the keyword ranking window without blocking. Its OutKeyword event feeds a chosen
        /// keyword back into KeywordTop_OutKeyword, and each click creates a new window and
        /// subscription.
        /// </summary>
        private void menu_Top_Click(object sender, EventArgs e)
        {
            SubForm.TKeywordTop Form_KeywordTop = new SubForm.TKeywordTop();
            Form_KeywordTop.OutKeyword += new SubForm.TKeywordTop.DOutKeyword(KeywordTop_OutKeyword);
            Form_KeywordTop.Show();
        }

        /// <summary>
        /// Shared click handler for the website, help and announcement menu items, which keep their
        /// target in Tag. It dispatches on the runtime type name of the sender and swallows any
        /// error raised while opening the link.
        /// </summary>
        private void Link_Click(object sender, EventArgs e)
        {
            try
            {
                string type = sender.GetType().Name;
                if (type == "ToolStripStatusLabel")
                {
                    NetWork.OpenLink((sender as ToolStripStatusLabel).Tag);
                }
                else if (type == "ToolStripMenuItem")
                {
                    NetWork.OpenLink((sender as ToolStripMenuItem).Tag);
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Accepts a keyword from the ranking window only when both start buttons are enabled and
        /// show their idle captions, meaning no search is running. It then fills the keyword box
        /// and clicks the start button in code, taking the same path as a manual search.
        /// </summary>
        private void KeywordTop_OutKeyword(string Keyword)
        {
            // The captions double as run state, because ChangeRun switches a button to 停止 while
            // its manager runs.
            if (!Group_btn_StartSearch.Enabled ||
                !QQ_btn_StartSearch.Enabled ||
                Group_btn_StartSearch.Text != "开始搜索QQ群" ||
                QQ_btn_StartSearch.Text != "提取勾选群的群成员")
            {
                MsgBox.Show(MsgBox.MsgBoxType.Information, this, "正在进行其他任务，请稍后再试。");
                return;
            }
            this.Group_txt_KeyWord.Text = Keyword;
            this.Group_btn_StartSearch.PerformClick();
        }

        #endregion

        #region Status

        /// <summary>
        /// Forwards to the website menu item, so the link opens through Link_Click with that item's
        /// Tag.
        /// </summary>
        private void status_Website_Click(object sender, EventArgs e)
        {
            this.menu_Help_Website.PerformClick();
        }
        #endregion

        #region Group

        /// <summary>
        /// Builds each row on demand from Group in virtual mode, giving odd rows a light blue
        /// background. The first column carries only the checkbox, which mirrors TGroup.Selected. A
        /// member count below 0, as set for imported numbers, is shown empty. Indices outside the
        /// list get a blank row instead of an exception.
        /// </summary>
        private void Group_lv_RetrieveVirtualItem(object sender, RetrieveVirtualItemEventArgs e)
        {
            int index = e.ItemIndex;
            ListViewItem item = new ListViewItem()
            {
                BackColor = (index % 2 == 1) ? Color.FromArgb(230, 245, 255) : Color.White
            };
            if (Group != null && Group.Count > 0 && index > -1 && index < Group.Count)
            {
                item.Checked = true;
                item.Checked = Group[index].Selected;
                item.SubItems.Add(Group[index].Num.ToString());
                item.SubItems.Add(Group[index].Name);
                item.SubItems.Add(Group[index].Info);
                item.SubItems.Add((Group[index].Mast >= 0) ? Group[index].Mast.ToString() : "");
            }
            else
            {
                item.Checked = false;
                item.SubItems.Add("");
                item.SubItems.Add("");
                item.SubItems.Add("");
                item.SubItems.Add("");
            }

            e.Item = item;
        }

        /// <summary>
        /// Clicking the checkbox column toggles all rows. A header of √ means the next click
        /// selects all and turns the header into ×, and × means the next click clears all. Other
        /// columns do nothing.
        /// </summary>
        private void Group_lv_ColumnClick(object sender, ColumnClickEventArgs e)
        {
            if (e.Column == 0 && Group != null && Group.Count > 0)
            {
                if (Group_ch_Check.Text == "√")
                {
                    Group_ch_Check.Text = "×";
                    for (int i = 0; i < Group.Count; i++)
                    {
                        Group[i].Selected = true;
                    }
                }
                else
                {
                    Group_ch_Check.Text = "√";
                    for (int i = 0; i < Group.Count; i++)
                    {
                        Group[i].Selected = false;
                    }
                }
                Group_lv.Refresh();
            }
        }

        /// <summary>
        /// The view does not store checkbox state in virtual mode. A click in the leftmost 16
        /// pixels of a row therefore sets TGroup.Selected to the opposite of the value currently
        /// drawn, then repaints.
        /// </summary>
        private void Group_lv_MouseClick(object sender, MouseEventArgs e)
        {
            ListViewItem item = Group_lv.GetItemAt(e.X, e.Y);
            if (item != null)
            {
                if (e.X < item.Bounds.Left + 16)
                {
                    int index = item.Index;
                    if (Group != null && index > -1 && index < Group.Count)
                    {
                        Group[index].Selected = !item.Checked;
                        Group_lv.Invalidate();
                    }
                }
            }
        }

        /// <summary>
        /// Under Mono a click on a row's checkbox raises ItemCheck instead of MouseClick, so the
        /// new state is stored in TGroup.Selected here, then repainted.
        /// </summary>
        private void Group_lv_ItemCheck(object sender, ItemCheckEventArgs e)
        {
            if (Group != null && e.Index > -1 && e.Index < Group.Count)
            {
                Group[e.Index].Selected = (e.NewValue == CheckState.Checked);
                Group_lv.Invalidate();
            }
        }

        /// <summary>
        /// 获取类项
        /// </summary>
        /// <param name="Superiors">上级</param>
        /// <returns></returns>
        private List<TClass> GetClasss(int Superiors)
        {
            // Returns the categories whose Superiors equals the given parent, so -1 yields the top
            // level. If Classs is null, FindAll throws and an empty list is returned instead.
            try
            {
                return Classs.FindAll((t) =>
                {
                    return t.Superiors == Superiors;
                });
            }
            catch
            {
                return new List<TClass>();
            }
        }

        /// <summary>
        /// Refills the small-category combo from the selected big entry's SmallClass array and
        /// selects its first item, normally the all entry with key -1. A missing selection or null
        /// array is caught and leaves the combo empty.
        /// </summary>
        private void Group_cmb_BigClass_SelectedIndexChanged(object sender, EventArgs e)
        {
            Group_cmb_SmallClass.Items.Clear();

            try
            {
                TClass_Small[] smallClass = ((TClass_Big)Group_cmb_BigClass.SelectedItem).SmallClass;
                foreach (TClass_Small item in smallClass)
                {
                    Group_cmb_SmallClass.Items.Add(item);
                }
            }
            catch
            {
            }

            if (Group_cmb_SmallClass.Items.Count > 0)
            {
                Group_cmb_SmallClass.SelectedIndex = 0;
            }
        }

        /// <summary>
        /// The button acts by caption: 开始搜索QQ群 starts a search and 停止 stops the running one. The
        /// keyword text is split on half-width spaces only, dropping empty pieces, and 1 to 3 words
        /// are accepted. For example, "a  b" counts as two words, while a full-width space does not
        /// separate words.
        /// </summary>
        private void Group_btn_StartSearch_Click(object sender, EventArgs e)
        {
            if (Group_btn_StartSearch.Text == "开始搜索QQ群")
            {
                string[] keyword = Group_txt_KeyWord.Text
                    .Split(new string[] { " " }, StringSplitOptions.RemoveEmptyEntries);
                if (keyword == null || keyword.Length < 1)
                {
                    MsgBox.Show(MsgBox.MsgBoxType.Information, this, "最少要输入一个关键词才行哦！！！");
                    return;
                }
                else if (keyword.Length > 3)
                {
                    MsgBox.Show(MsgBox.MsgBoxType.Information, this, "关键词太多啦！！！\n" +
                        "软件最多支持同时3个关键词搜索，每个关键词之间用半角空格\" \"隔开");
                    return;
                }

                // Member floor: text that does not parse and negative values both become 0, so an
                // empty box and "-5" both mean no floor. The designer limits the box to 3
                // characters.
                int Mast;
                try
                {
                    Mast = Convert.ToInt32(Group_txt_Mast.Text);
                }
                catch
                {
                    Mast = 0;
                }
                if (Mast < 0)
                {
                    Mast = 0;
                }

                // KeyWord carries the raw box text, not the split words; the split only checked
                // the word count. A category key of -1 means all, as built in LoadInterface.
                TGroupSearchMag.TGroupSearchSetting SearchSetting = new TGroupSearchMag.TGroupSearchSetting
                {
                    KeyWord = Group_txt_KeyWord.Text,
                    BigKind = ((TClass_Big)Group_cmb_BigClass.SelectedItem).Key,
                    SmallKind = ((TClass_Small)Group_cmb_SmallClass.SelectedItem).Key,
                    Mast = Mast,
                    Range = Group_cmb_Range.SelectedIndex
                };
                this.GroupSearchMag.Search(SearchSetting);
            }
            else
            {
                if (Group_btn_StartSearch.Text == "停止")
                {
                    this.GroupSearchMag.Stop();
                }
            }
        }

        /// <summary>
        /// Marks every group selected and sets the header glyph to ×, the same state ColumnClick
        /// leaves after selecting all.
        /// </summary>
        private void Group_tsm_SelectAll_Click(object sender, EventArgs e)
        {
            if (Group != null && Group.Count > 0)
            {
                Group_ch_Check.Text = "×";
                for (int i = 0; i < Group.Count; i++)
                {
                    Group[i].Selected = true;
                }
                Group_lv.Invalidate();
            }
        }

        /// <summary>
        /// Flips every Selected flag. The header becomes √ if any row is now unselected, otherwise
        /// ×, so the next header click selects all whenever something is unchecked.
        /// </summary>
        private void Group_tsm_SelectInvert_Click(object sender, EventArgs e)
        {
            if (Group != null && Group.Count > 0)
            {
                for (int i = 0; i < Group.Count; i++)
                {
                    Group[i].Selected = !Group[i].Selected;
                }
                Group_ch_Check.Text = (Group.Exists(Item => { return !Item.Selected; })) ? "√" : "×";
                Group_lv.Invalidate();
            }
        }

        /// <summary>
        /// Removes the checked groups, walking from the end so that RemoveAt does not shift indices
        /// still to be visited. With checks at 1 and 3, index 3 goes first and index 1 still names
        /// the right item.
        /// </summary>
        private void Group_tsm_SelectRemove_Click(object sender, EventArgs e)
        {
            if (Group != null && Group.Count > 0)
            {
                QQ_lv.VirtualListSize = QQ.Count;
                for (int i = Group.Count - 1; i > -1; i--)
                {
                    if (Group[i].Selected)
                    {
                        Group.RemoveAt(i);
                    }
                }
                // Shrinks the virtual view to the new count, so it no longer requests rows past
                // the end.
                Group_lv.VirtualListSize = Group.Count;
            }
        }

        private void Group_tsm_Clear_Click(object sender, EventArgs e)
        {
            // Clears only a non-empty list, and only after the user answers Yes.
            if (Group != null && Group.Count > 0 && MsgBox.Show(MsgBox.MsgBoxType.Question, this, "是否需要清空列表？") == DialogResult.Yes)
            {
                Group.Clear();
                Group_lv.VirtualListSize = 0;
                Group_ch_Check.ImageIndex = 1;
            }
        }

        /// <summary>
        /// Imports group numbers from a text file, one per line. Each line loses half-width spaces,
        /// tabs and full-width spaces, then must parse as Int64 and exceed 100000; any other line
        /// is skipped by the per-line catch. Imported entries start selected, with empty name and
        /// info and a member count of -1. They are appended without a duplicate check, and
        /// Group_Filter removes repeats later.
        /// </summary>
        private void Group_tsm_Input_Click(object sender, EventArgs e)
        {
            using (OpenFileDialog OpenFileDialog = new OpenFileDialog()
            {
                Filter = "文本文件(*.TXT)|*.txt",
                Title = "打开需要导入的文件",
                FileName = ""
            })
            {
                if (OpenFileDialog.ShowDialog() == DialogResult.OK)
                {
                    string fileName = OpenFileDialog.FileName;
                    if (File.Exists(fileName))
                    {
                        try
                        {
                            // Encoding.Default with BOM detection: a file with a byte-order mark
                            // is read in that encoding, and any other file in the system's ANSI
                            // code page.
                            using (StreamReader stream = new StreamReader(fileName, Encoding.Default, true))
                            {
                                string line;
                                long num;
                                while (!stream.EndOfStream)
                                {
                                    try
                                    {
                                        line = stream.ReadLine();
                                        if (line != null)
                                        {
                                            line = line.Replace(" ", "");
                                            line = line.Replace("\t", "");
                                            line = line.Replace("　", "");

                                            // For example, " 123 456 " becomes "123456" and is
                                            // accepted, while "99999" parses but is dropped by the
                                            // threshold.
                                            num = Convert.ToInt64(line);
                                            if (num > 100000)
                                            {
                                                Group.Add(new TGroup()
                                                {
                                                    Selected = true,
                                                    Num = num,
                                                    Name = "",
                                                    Info = "",
                                                    Mast = -1
                                                });
                                            }
                                        }
                                    }
                                    catch
                                    {
                                    }
                                }
                            }
                        }
                        catch
                        {
                            MsgBox.Show(MsgBox.MsgBoxType.Critical, this, "导入时出现错误。");
                        }
                        // Runs even if reading failed partway, so entries read before the error
                        // still appear.
                        Group_lv.VirtualListSize = Group.Count;
                    }
                }
            }
        }

        private void Group_tsm_DuplicateFilter_Click(object sender, EventArgs e)
        {
            Group_Filter();
        }

        private void Group_tsm_EditExportFormat_Click(object sender, EventArgs e)
        {
            menu_EditExportFormat_Group.PerformClick();
        }

        /// <summary>
        /// Export needs a Pay account and a group format. If the format is empty, the modal format
        /// editor opens, and export continues only if a format was saved there.
        /// </summary>
        private void Group_tsm_Export_Click(object sender, EventArgs e)
        {
            if (LoginUser.UserType != UserTypeEnum.Pay)
            {
                MsgBox.Show(MsgBox.MsgBoxType.Information, this, "普通用户和免费试用用户不支持导出数据。\n若想导出数据，请联系客服购买。");
                return;
            }

            if (string.IsNullOrEmpty(Variable.GlobalSettings.Group_Text_Format))
            {
                MsgBox.Show(MsgBox.MsgBoxType.Information, this, "您尚未设置导出格式或导出格式为空\n请点击确定以进行设置");
                menu_EditExportFormat_Group.PerformClick();
                if (string.IsNullOrEmpty(Variable.GlobalSettings.Group_Text_Format))
                {
                    return;
                }
            }
            GroupExport();
        }

        /// <summary>
        /// Removes groups with duplicate numbers, keeping the first of each. Groups are bucketed by
        /// GetGroupTableName, so each duplicate check scans only one bucket. The list is then
        /// rebuilt bucket by bucket, so the result is ordered by each bucket's first appearance,
        /// not by original position. Controls that could change the lists are disabled meanwhile,
        /// because Application.DoEvents lets clicks run during the loop.
        /// </summary>
        private void Group_Filter()
        {
            if (Group != null && Group.Count > 0)
            {
                MsgBox.Show(MsgBox.MsgBoxType.Information, this, "如列表中的群数据过多则过滤所耗的时间会很长，请耐心等待！！！");

                Group_btn_StartSearch.Enabled = false;
                Group_tsm_Export.Enabled = false;
                Group_tsm_Input.Enabled = false;
                Group_tsm_DuplicateFilter.Enabled = false;
                Group_tsm_Clear.Enabled = false;
                Group_tsm_SelectRemove.Enabled = false;

                QQ_btn_StartSearch.Enabled = false;
                QQ_tsm_Export.Enabled = false;
                QQ_tsm_DuplicateFilter.Enabled = false;
                QQ_tsm_Clear.Enabled = false;
                QQ_tsm_SelectRemove.Enabled = false;
                SetProgressBar(100, 0);

                DateTime time = DateTime.Now;
                int OriginalCount = this.Group.Count;

                List<TGroupTableItem> DataTable = new List<TGroupTableItem>();
                int curcount = 0;
                int index;
                TGroupTableItem tableItem;
                foreach (TGroup TempGroup in this.Group)
                {
                    // For example, 12345678 and 12399999 both land in bucket 123, while 12400000
                    // goes to bucket 124.
                    int TableName = GetGroupTableName(TempGroup.Num);
                    index = DataTable.FindIndex((Item) =>
                    {
                        return Item.TableName == TableName;
                    });
                    if (index > -1)
                    {
                        if (!DataTable[index].GroupList.Exists((Item) =>
                        {
                            return Item.Num == TempGroup.Num;
                        }))
                        {
                            DataTable[index].GroupList.Add(TempGroup);
                        }
                    }
                    else
                    {
                        tableItem = new TGroupTableItem
                        {
                            TableName = TableName
                        };
                        tableItem.GroupList.Add(TempGroup);
                        DataTable.Add(tableItem);
                    }

                    // Progress is updated and events pumped every 200 items. curcount * 100 /
                    // OriginalCount runs from 0 toward 99, and OriginalCount is at least 1 here, so
                    // it never divides by zero.
                    if (curcount % 200 == 0)
                    {
                        SetProgressBar(100, curcount * 100 / OriginalCount);
                        Application.DoEvents();
                    }
                    curcount++;
                }

                this.Group.Clear();
                foreach (TGroupTableItem table in DataTable)
                {
                    foreach (TGroup group in table.GroupList)
                    {
                        this.Group.Add(group);
                    }
                }
                DataTable.Clear();

                Group_lv.VirtualListSize = this.Group.Count;
                SetProgressBar(100, 100);

                Group_btn_StartSearch.Enabled = true;
                Group_tsm_Export.Enabled = true;
                Group_tsm_Input.Enabled = true;
                Group_tsm_DuplicateFilter.Enabled = true;
                Group_tsm_Clear.Enabled = true;
                Group_tsm_SelectRemove.Enabled = true;

                QQ_btn_StartSearch.Enabled = true;
                QQ_tsm_Export.Enabled = true;
                QQ_tsm_DuplicateFilter.Enabled = true;
                QQ_tsm_Clear.Enabled = true;
                QQ_tsm_SelectRemove.Enabled = true;
                // Reports the elapsed seconds and the counts before and after filtering.
                MsgBox.Show(MsgBox.MsgBoxType.Information, this, string.Format("过滤完成。\n耗时 {0} 秒\n原群数据总数 {1} 个\n当前群数据总数 {2} 个", Time.TimeDiffMilli(time) / 1000d, OriginalCount, this.Group.Count));
            }
        }

        /// <summary>
        /// Repeats the Pay and format checks, asks for a path, and dispatches on the lower-cased
        /// extension, so .txt goes to GroupExport_Text. Other extensions do nothing.
        /// </summary>
        private void GroupExport()
        {
            if (LoginUser.UserType != UserTypeEnum.Pay ||
                string.IsNullOrEmpty(Variable.GlobalSettings.Group_Text_Format))
            {
                return;
            }

            using (SaveFileDialog SaveFileDialog1 = new SaveFileDialog()
            {
                Filter = "文本文档(*.txt)|*.txt|Excel 97-2003 工作簿(*.xls)|*.xls",
                Title = "设置导出的文件路径",
                FileName = ""
            })
            {
                if (SaveFileDialog1.ShowDialog() == DialogResult.OK)
                {
                    string ext = Path.GetExtension(SaveFileDialog1.FileName).ToLower();
                    switch (ext)
                    {
                        case ".txt":
                            GroupExport_Text(SaveFileDialog1.FileName);
                            break;

                        case ".xls":
                            GroupExport_Excel(Path.GetFullPath(SaveFileDialog1.FileName), Path.GetFileName(SaveFileDialog1.FileName));
                            break;

                        default:
                            break;
                    }
                }
            }
        }

        /// <summary>
        /// Writes one line per group to a UTF-8 file, overwriting any existing file. Each line is
        /// the format with {G}, {N}, {I} and {M} replaced by number, name, info and member count;
        /// "{G}-{M}" gives "123456-50", and an imported group writes -1 as its count. On any I/O
        /// error a failure message is shown, and the bar ends full either way.
        /// </summary>
        private void GroupExport_Text(string FullFileName)
        {
            if (LoginUser.UserType != UserTypeEnum.Pay ||
                string.IsNullOrEmpty(Variable.GlobalSettings.Group_Text_Format))
            {
                return;
            }
            SetProgressBar(100, 0);
            try
            {
                using (StreamWriter Stream = new StreamWriter(FullFileName, false, Encoding.UTF8))
                {
                    int total = this.Group.Count;
                    int written = 0;
                    string Format;
                    foreach (TGroup item in this.Group.ToArray())
                    {
                        // Re-checked for every row, so an account downgraded during the export
                        // gets blank lines for the remaining rows.
                        if (LoginUser.UserType == UserTypeEnum.Pay && !string.IsNullOrEmpty(Variable.GlobalSettings.Group_Text_Format))
                        {
                            Format = Variable.GlobalSettings.Group_Text_Format;
                            Format = Format.Replace("{G}", item.Num.ToString());
                            Format = Format.Replace("{N}", item.Name);
                            Format = Format.Replace("{I}", item.Info);
                            Format = Format.Replace("{M}", item.Mast.ToString());
                            Stream.WriteLine(Format);
                        }
                        else
                        {
                            Stream.WriteLine("");
                        }
                        // Progress every 200 rows. total is at least 1 whenever the loop body
                        // runs, so it never divides by zero.
                        if (written % 200 == 0)
                        {
                            SetProgressBar(100, written * 100 / total);
                            Application.DoEvents();
                        }
                        written++;
                    }

                    MsgBox.Show(MsgBox.MsgBoxType.Information, this, "导出完成！！！");
                }
            }
            catch
            {
                MsgBox.Show(MsgBox.MsgBoxType.Critical, this, "导出时出现错误。");
            }
            SetProgressBar(100, 100);
        }

        private void GroupExport_Excel(string Path, string FileName)
        {
            MsgBox.Show(MsgBox.MsgBoxType.Information, this, "Sorry~~\n暂时不支持Excel导出。下个版本加入");
        }
        #endregion

        #region QQ

        /// <summary>
        /// Builds member rows on demand from QQ with the same striping. The enums become display
        /// labels: anything other than male or female shows as unknown, and anything other than
        /// founder or administrator shows as member.
        /// </summary>
        private void QQ_lv_RetrieveVirtualItem(object sender, RetrieveVirtualItemEventArgs e)
        {
            int index = e.ItemIndex;
            ListViewItem item = new ListViewItem()
            {
                BackColor = (index % 2 == 1) ? Color.FromArgb(230, 245, 255) : Color.White
            };
            if (QQ != null && QQ.Count > 0 && e.ItemIndex > -1 && e.ItemIndex < QQ.Count)
            {
                item.Text = QQ[index].Num.ToString();
                item.SubItems.Add(QQ[index].Nick);
                item.SubItems.Add((QQ[index].Gender == GenderEnum.Male) ? "男" : (QQ[index].Gender == GenderEnum.Female) ? "女" : "未知");
                item.SubItems.Add(QQ[index].Age.ToString());
                item.SubItems.Add(QQ[index].GroupNum.ToString());
                item.SubItems.Add((QQ[index].Auth == AuthEnum.Founder) ? "群主" : (QQ[index].Auth == AuthEnum.Administrator) ? "管理员" : "成员");
            }
            else
            {
                item.Text = "";
                item.SubItems.Add("");
                item.SubItems.Add("");
                item.SubItems.Add("");
                item.SubItems.Add("");
                item.SubItems.Add("");
            }
            e.Item = item;
        }

        /// <summary>
        /// The condition inputs are active only in conditional mode. Leaving that mode re-checks
        /// all three role boxes, so the role flags sent with an extract-all search are all true.
        /// </summary>
        private void QQ_rdo_ExtractedConditional_CheckedChanged(object sender, EventArgs e)
        {
            bool enabled = QQ_rdo_ExtractedConditional.Checked;
            QQ_lbl_Gender.Enabled = enabled;
            QQ_cmb_Gender.Enabled = enabled;
            QQ_lbl_Age.Enabled = enabled;
            QQ_txt_Age_Start.Enabled = enabled;
            QQ_lbl_Age_To.Enabled = enabled;
            QQ_txt_Age_End.Enabled = enabled;
            QQ_lbl_Auth.Enabled = enabled;
            QQ_chk_Auth_Administrator.Enabled = enabled;
            QQ_chk_Auth_Founder.Enabled = enabled;
            QQ_chk_Auth_Member.Enabled = enabled;

            if (!enabled)
            {
                QQ_chk_Auth_Administrator.Checked = true;
                QQ_chk_Auth_Founder.Checked = true;
                QQ_chk_Auth_Member.Checked = true;
            }
        }

        /// <summary>
        /// Acts by caption like the group button. It collects the groups checked in Group at click
        /// time and sends them with the filter. Invalid or negative ages become 0, and the order of
        /// StartAge and EndAge is not checked here, so 30 to 20 is passed as is.
        /// </summary>
        private void QQ_btn_StartSearch_Click(object sender, EventArgs e)
        {
            if (QQ_btn_StartSearch.Text == "提取勾选群的群成员")
            {
                int StartAge;
                try
                {
                    StartAge = Convert.ToInt32(QQ_txt_Age_Start.Text);
                }
                catch
                {
                    StartAge = 0;
                }
                if (StartAge < 0)
                {
                    StartAge = 0;
                }

                int EndAge;
                try
                {
                    EndAge = Convert.ToInt32(QQ_txt_Age_End.Text);
                }
                catch
                {
                    EndAge = 0;
                }
                if (EndAge < 0)
                {
                    EndAge = 0;
                }

                TQQSearchMag.TQQSearchSetting SearchSetting = new TQQSearchMag.TQQSearchSetting()
                {
                    GroupList = Group.FindAll((Item) =>
                    {
                        return Item.Selected;
                    }),
                    SearchParam = new TQQSearchMag.TQQSearchParameter()
                    {
                        SearchAll = QQ_rdo_ExtractedAll.Checked,
                        Gender = (QQ_cmb_Gender.SelectedItem.ToString() == "男") ? 
                            GenderEnum.Male : 
                            (QQ_cmb_Gender.SelectedItem.ToString() == "女") ?
                                GenderEnum.Female : 
                                GenderEnum.Unknown,
                        StartAge = StartAge,
                        EndAge = EndAge,
                        Founder = QQ_chk_Auth_Founder.Checked,
                        Administrator = QQ_chk_Auth_Administrator.Checked,
                        Member = QQ_chk_Auth_Member.Checked
                    }
                };
                this.QQSearchMag.Search(SearchSetting);
            }
            else
            {
                if (QQ_btn_StartSearch.Text == "停止")
                {
                    this.QQSearchMag.Stop();
                }
            }
        }

        /// <summary>
        /// Removes the rows highlighted in QQ_lv, which has no checkboxes, walking backward so
        /// indices stay valid. It then clears the selected indices, which refer to shifted
        /// positions, and shrinks the virtual view.
        /// </summary>
        private void QQ_tsm_SelectRemove_Click(object sender, EventArgs e)
        {
            if (QQ != null && QQ.Count > 0)
            {
                for (int i = QQ.Count - 1; i > -1; i--)
                {
                    if (QQ_lv.Items[i].Selected)
                    {
                        QQ.RemoveAt(i);
                    }
                }
                QQ_lv.SelectedIndices.Clear();
                QQ_lv.VirtualListSize = QQ.Count;
            }
        }

        private void QQ_tsm_Clear_Click(object sender, EventArgs e)
        {
            // Clears only a non-empty list, and only after the user answers Yes.
            if (QQ != null && QQ.Count > 0 && MsgBox.Show(MsgBox.MsgBoxType.Question, this, "是否需要清空列表？") == DialogResult.Yes)
            {
                QQ.Clear();
                QQ_lv.VirtualListSize = 0;
            }
        }

        private void QQ_tsm_DuplicateFilter_ByGroup_Click(object sender, EventArgs e)
        {
            QQ_Filter_ByGroup();
        }

        private void QQ_tsm_DuplicateFilter_ByAll_Click(object sender, EventArgs e)
        {
            QQ_Filter_ByAll();
        }

        private void QQ_tsm_EditExportFormat_Click(object sender, EventArgs e)
        {
            menu_EditExportFormat_QQ.PerformClick();
        }

        /// <summary>
        /// Same gate as the group export, using the member format and the member format editor.
        /// </summary>
        private void QQ_tsm_Export_Click(object sender, EventArgs e)
        {
            if (LoginUser.UserType != UserTypeEnum.Pay)
            {
                MsgBox.Show(MsgBox.MsgBoxType.Information, this, "普通用户和免费试用用户不支持导出数据");
                return;
            }

            if (string.IsNullOrEmpty(Variable.GlobalSettings.QQ_Text_Format))
            {
                MsgBox.Show(MsgBox.MsgBoxType.Information, this, "您尚未设置导出格式或导出格式为空\n请点击确定以进行设置");
                menu_EditExportFormat_QQ.PerformClick();
                if (string.IsNullOrEmpty(Variable.GlobalSettings.QQ_Text_Format))
                {
                    return;
                }
            }
            QQExport();
        }

        /// <summary>
        /// Removes a member only when the same number appears twice in the same group, keeping the
        /// first. Members are bucketed first by GetTableGroupByGroup of the group number, then by
        /// exact group number, and are then compared by member number. The rebuilt list keeps each
        /// group's members together, in order of first appearance.
        /// </summary>
        private void QQ_Filter_ByGroup()
        {
            if (QQ != null && QQ.Count > 0)
            {
                MsgBox.Show(MsgBox.MsgBoxType.Information, this, "如列表中的QQ过多则过滤所耗的时间会很长，请耐心等待！！！");

                Group_btn_StartSearch.Enabled = false;
                Group_tsm_Export.Enabled = false;
                Group_tsm_Input.Enabled = false;
                Group_tsm_DuplicateFilter.Enabled = false;
                Group_tsm_Clear.Enabled = false;
                Group_tsm_SelectRemove.Enabled = false;

                QQ_btn_StartSearch.Enabled = false;
                QQ_tsm_Export.Enabled = false;
                QQ_tsm_DuplicateFilter.Enabled = false;
                QQ_tsm_Clear.Enabled = false;
                QQ_tsm_SelectRemove.Enabled = false;
                SetProgressBar(100, 0);

                DateTime time = DateTime.Now;
                int OriginalCount = this.QQ.Count;

                List<TTableItemByGroup> DataTable = new List<TTableItemByGroup>();
                int curcount = 0;
                int index, groupIndex;
                TGroupItem groupItem;
                TTableItemByGroup tableItem;
                foreach (TQQ TempQQ in this.QQ)
                {
                    long GroupNum = TempQQ.GroupNum;
                    long QQNum = TempQQ.Num;

                    // For example, group 123456789 falls in bucket 12345, so the lookup by group
                    // number scans only groups sharing that prefix.
                    int TableGroup = GetTableGroupByGroup(GroupNum);
                    index = DataTable.FindIndex((Item) =>
                    {
                        return Item.Group == TableGroup;
                    });
                    if (index > -1)
                    {
                        groupIndex = DataTable[index].List.FindIndex((Item) =>
                        {
                            return Item.Num == GroupNum;
                        });
                        if (groupIndex > -1)
                        {
                            if (!DataTable[index].List[groupIndex].List.Exists((Item) =>
                            {
                                return Item.Num == QQNum;
                            }))
                            {
                                DataTable[index].List[groupIndex].List.Add(TempQQ);
                            }
                        }
                        else
                        {
                            groupItem = new TGroupItem
                            {
                                Num = GroupNum
                            };
                            groupItem.List.Add(TempQQ);
                            DataTable[index].List.Add(groupItem);
                        }
                    }
                    else
                    {
                        groupItem = new TGroupItem
                        {
                            Num = GroupNum
                        };
                        groupItem.List.Add(TempQQ);

                        tableItem = new TTableItemByGroup
                        {
                            Group = TableGroup
                        };
                        tableItem.List.Add(groupItem);

                        DataTable.Add(tableItem);
                    }

                    if (curcount % 200 == 0)
                    {
                        SetProgressBar(100, curcount * 100 / OriginalCount);
                        Application.DoEvents();
                    }
                    curcount++;
                }

                this.QQ.Clear();
                foreach (TTableItemByGroup table in DataTable)
                {
                    foreach (TGroupItem group in table.List)
                    {
                        foreach (TQQ qq in group.List)
                        {
                            this.QQ.Add(qq);
                        }
                    }
                }
                DataTable.Clear();

                QQ_lv.VirtualListSize = this.QQ.Count;
                SetProgressBar(100, 100);

                Group_btn_StartSearch.Enabled = true;
                Group_tsm_Export.Enabled = true;
                Group_tsm_Input.Enabled = true;
                Group_tsm_DuplicateFilter.Enabled = true;
                Group_tsm_Clear.Enabled = true;
                Group_tsm_SelectRemove.Enabled = true;

                QQ_btn_StartSearch.Enabled = true;
                QQ_tsm_Export.Enabled = true;
                QQ_tsm_DuplicateFilter.Enabled = true;
                QQ_tsm_Clear.Enabled = true;
                QQ_tsm_SelectRemove.Enabled = true;
                MsgBox.Show(MsgBox.MsgBoxType.Information, this, string.Format("过滤完成。\n耗时 {0} 秒\n原QQ总数 {1} 个\n当前QQ总数 {2} 个", Time.TimeDiffMilli(time) / 1000d, OriginalCount, this.QQ.Count));
            }
        }

        /// <summary>
        /// Removes every repeat of a member number across the whole list regardless of group,
        /// keeping the first occurrence. Buckets come from GetTableGroupByAll of the member number,
        /// so there are at most 2000, and the rebuilt list follows each bucket's first appearance.
        /// </summary>
        private void QQ_Filter_ByAll()
        {
            if (QQ != null && QQ.Count > 0)
            {
                MsgBox.Show(MsgBox.MsgBoxType.Information, this, "如列表中的QQ过多则过滤所耗的时间会很长，请耐心等待！！！");

                DateTime time = DateTime.Now;
                int OriginalCount = this.QQ.Count;

                Group_btn_StartSearch.Enabled = false;
                Group_tsm_Export.Enabled = false;
                Group_tsm_Input.Enabled = false;
                Group_tsm_DuplicateFilter.Enabled = false;
                Group_tsm_Clear.Enabled = false;
                Group_tsm_SelectRemove.Enabled = false;

                QQ_btn_StartSearch.Enabled = false;
                QQ_tsm_Export.Enabled = false;
                QQ_tsm_DuplicateFilter.Enabled = false;
                QQ_tsm_Clear.Enabled = false;
                QQ_tsm_SelectRemove.Enabled = false;
                SetProgressBar(100, 0);

                List<TTableItemByAll> DataTable = new List<TTableItemByAll>();
                int curcount = 0;
                int index;
                TTableItemByAll tableItem;
                foreach (TQQ TempQQ in this.QQ)
                {
                    long QQNum = TempQQ.Num;

                    // For example, member 987654321 has prefix 98765, and 98765 % 2000 gives
                    // bucket 765. Members with prefixes 765 or 2765 share that bucket and are
                    // compared by exact number.
                    int TableGroup = GetTableGroupByAll(QQNum);
                    index = DataTable.FindIndex((Item) =>
                    {
                        return Item.Group == TableGroup;
                    });
                    if (index > -1)
                    {
                        if (!DataTable[index].List.Exists((Item) =>
                        {
                            return Item.Num == QQNum;
                        }))
                        {
                            DataTable[index].List.Add(TempQQ);
                        }
                    }
                    else
                    {
                        tableItem = new TTableItemByAll
                        {
                            Group = TableGroup
                        };
                        tableItem.List.Add(TempQQ);
                        DataTable.Add(tableItem);
                    }

                    if (curcount % 200 == 0)
                    {
                        SetProgressBar(100, curcount * 100 / OriginalCount);
                        Application.DoEvents();
                    }
                    curcount++;
                }

                this.QQ.Clear();
                foreach (TTableItemByAll table in DataTable)
                {
                    foreach (TQQ qq in table.List)
                    {
                        this.QQ.Add(qq);
                    }
                }
                DataTable.Clear();

                QQ_lv.VirtualListSize = this.QQ.Count;
                SetProgressBar(100, 100);

                Group_btn_StartSearch.Enabled = true;
                Group_tsm_Export.Enabled = true;
                Group_tsm_Input.Enabled = true;
                Group_tsm_DuplicateFilter.Enabled = true;
                Group_tsm_Clear.Enabled = true;
                Group_tsm_SelectRemove.Enabled = true;

                QQ_btn_StartSearch.Enabled = true;
                QQ_tsm_Export.Enabled = true;
                QQ_tsm_DuplicateFilter.Enabled = true;
                QQ_tsm_Clear.Enabled = true;
                QQ_tsm_SelectRemove.Enabled = true;
                MsgBox.Show(MsgBox.MsgBoxType.Information, this, string.Format("过滤完成。\n耗时 {0} 秒\n原QQ总数 {1} 个\n当前QQ总数 {2} 个", Time.TimeDiffMilli(time) / 1000d, OriginalCount, this.QQ.Count));
            }
        }

        /// <summary>
        /// Repeats the Pay and format checks, asks for a path, and sends .txt to QQExport_Text;
        /// other extensions do nothing.
        /// </summary>
        private void QQExport()
        {
            if (LoginUser.UserType != UserTypeEnum.Pay ||
                string.IsNullOrEmpty(Variable.GlobalSettings.QQ_Text_Format))
            {
                return;
            }

            using (SaveFileDialog SaveFileDialog1 = new SaveFileDialog()
            {
                Filter = "文本文档(*.txt)|*.txt|Excel 97-2003 工作簿(*.xls)|*.xls",
                Title = "设置导出的文件路径",
                FileName = ""
            })
            {
                if (SaveFileDialog1.ShowDialog() == DialogResult.OK)
                {
                    string ext = Path.GetExtension(SaveFileDialog1.FileName).ToLower();
                    switch (ext)
                    {
                        case ".txt":
                            QQExport_Text(SaveFileDialog1.FileName);
                            break;

                        case ".xls":
                            QQExport_Excel(Path.GetFullPath(SaveFileDialog1.FileName), Path.GetFileName(SaveFileDialog1.FileName));
                            break;

                        default:
                            break;
                    }
                }
            }
        }

        /// <summary>
        /// Works like GroupExport_Text with these placeholders: {Q} member number, {N} nickname,
        /// {E} gender as its enum integer, {A} age, {G} group number and {U} role code (4 founder,
        /// 2 administrator, 1 member). For an administrator, "{Q},{U}" gives "10001,2".
        /// </summary>
        private void QQExport_Text(string FullFileName)
        {
            if (LoginUser.UserType != UserTypeEnum.Pay ||
                string.IsNullOrEmpty(Variable.GlobalSettings.QQ_Text_Format))
            {
                return;
            }

            SetProgressBar(100, 0);
            try
            {
                using (StreamWriter Stream = new StreamWriter(FullFileName, false, Encoding.UTF8))
                {
                    int total = this.QQ.Count;
                    int written = 0;
                    string Format;
                    foreach (TQQ item in this.QQ.ToArray())
                    {
                        if (LoginUser.UserType == UserTypeEnum.Pay && !string.IsNullOrEmpty(Variable.GlobalSettings.QQ_Text_Format))
                        {
                            Format = Variable.GlobalSettings.QQ_Text_Format;
                            Format = Format.Replace("{Q}", item.Num.ToString());
                            Format = Format.Replace("{N}", item.Nick);
                            Format = Format.Replace("{E}", ((int)item.Gender).ToString());
                            Format = Format.Replace("{A}", item.Age.ToString());
                            Format = Format.Replace("{G}", item.GroupNum.ToString());
                            Format = Format.Replace("{U}", (item.Auth == AuthEnum.Founder) ? "4" : (item.Auth == AuthEnum.Administrator) ? "2" : "1");
                            Stream.WriteLine(Format);
                        }
                        else
                        {
                            Stream.WriteLine("");
                        }
                        if (written % 200 == 0)
                        {
                            SetProgressBar(100, written * 100 / total);
                            Application.DoEvents();
                        }
                        written++;
                    }

                    MsgBox.Show(MsgBox.MsgBoxType.Information, this, "导出完成！！！");
                }
            }
            catch
            {
                MsgBox.Show(MsgBox.MsgBoxType.Critical, this, "导出时出现错误。");
            }
            SetProgressBar(100, 100);
        }

        private void QQExport_Excel(string Path, string FileName)
        {
            MsgBox.Show(MsgBox.MsgBoxType.Information, this, "Sorry~~\n暂时不支持Excel导出。下个版本加入");
        }
        #endregion

        #region Downloader

        /// <summary>
        /// Raised by the manager with true at start and false at the end, possibly off the UI
        /// thread. On start it disables everything, re-enables only its own button as a stop
        /// button, and records the start time and list size. On the end it restores the controls
        /// and reports the seconds and groups added; 40 before and 250 after gives 210.
        /// </summary>
        private void GroupSearchMag_ChangeRun(bool Run)
        {
            if (InvokeRequired)
            {
                Invoke(new DChangeRun(GroupSearchMag_ChangeRun), new object[] { Run });
                return;
            }

            EnabledAll(!Run);
            if (Run)
            {
                Group_btn_StartSearch.Enabled = true;
                Group_btn_StartSearch.Text = "停止";

                StartTime = DateTime.Now;
                StartCount = Group.Count;
            }
            else
            {
                Group_btn_StartSearch.Text = "开始搜索QQ群";

                MsgBox.Show(MsgBox.MsgBoxType.Information, this, string.Format("提取完成！！！\n共耗时 {0} 秒\n提取群 {1} 个", Time.TimeDiff(StartTime), Group.Count - StartCount));
            }
        }

        /// <summary>
        /// Appends a batch on the UI thread and grows the virtual view. Invoke blocks the manager's
        /// thread until the batch has been added.
        /// </summary>
        private void GroupSearchMag_OutGroup(List<TGroup> OutList)
        {
            if (InvokeRequired)
            {
                Invoke(new DOutGroup(GroupSearchMag_OutGroup), new object[] { OutList });
                return;
            }

            Group.AddRange(OutList);
            Group_lv.VirtualListSize = Group.Count;
        }

        /// <summary>
        /// Same run-state handling as the group manager, with the member button and the QQ list
        /// count.
        /// </summary>
        private void QQSearchMag_ChangeRun(bool Run)
        {
            if (InvokeRequired)
            {
                Invoke(new DChangeRun(QQSearchMag_ChangeRun), new object[] { Run });
                return;
            }

            EnabledAll(!Run);
            if (Run)
            {
                QQ_btn_StartSearch.Enabled = true;
                QQ_btn_StartSearch.Text = "停止";

                StartTime = DateTime.Now;
                StartCount = QQ.Count;
            }
            else
            {
                QQ_btn_StartSearch.Text = "提取勾选群的群成员";

                MsgBox.Show(MsgBox.MsgBoxType.Information, this, string.Format("提取完成！！！\n共耗时 {0} 秒\n提取QQ {1} 个", Time.TimeDiff(StartTime), QQ.Count - StartCount));
            }
        }

        /// <summary>
        /// Appends a batch of members on the UI thread and grows QQ_lv to match.
        /// </summary>
        private void QQSearchMag_OutQQ(List<TQQ> OutList)
        {
            if (InvokeRequired)
            {
                Invoke(new DOutQQ(QQSearchMag_OutQQ), new object[] { OutList });
                return;
            }

            QQ.AddRange(OutList);
            QQ_lv.VirtualListSize = QQ.Count;
        }

        /// <summary>
        /// Lets the managers show a message box owned by this form and receive the user's answer.
        /// </summary>
        private DialogResult Mag_ShowDialog(MsgBox.MsgBoxType Type, string Text)
        {
            return MsgBox.Show(Type, this, Text);
        }

        /// <summary>
        /// Central switch for control availability, used for both run state and account limits.
        /// While ExpTime is in the future, the search and list controls follow Enabled, export
        /// follows it only for Pay accounts, and the condition inputs follow the extract-all radio
        /// instead. After expiry, search inputs, start buttons and export stay off whatever Enabled
        /// says, and only the list-editing items follow it.
        /// </summary>
        private void EnabledAll(bool Enabled)
        {
            if (LoginUser.ExpTime > DateTime.Now)
            {
                Group_txt_KeyWord.Enabled = Enabled;
                Group_cmb_BigClass.Enabled = Enabled;
                Group_cmb_SmallClass.Enabled = Enabled;
                Group_txt_Mast.Enabled = Enabled;
                Group_cmb_Range.Enabled = Enabled;
                Group_btn_StartSearch.Enabled = Enabled;

                Group_tsm_SelectAll.Enabled = Enabled;
                Group_tsm_SelectInvert.Enabled = Enabled;
                Group_tsm_SelectRemove.Enabled = Enabled;
                Group_tsm_Clear.Enabled = Enabled;
                Group_tsm_Input.Enabled = Enabled;
                Group_tsm_DuplicateFilter.Enabled = Enabled;
                Group_tsm_Export.Enabled = (LoginUser.UserType == UserTypeEnum.Pay) ? Enabled : false;

                QQ_rdo_ExtractedAll.Enabled = Enabled;
                QQ_rdo_ExtractedConditional.Enabled = Enabled;
                bool conditional = !QQ_rdo_ExtractedAll.Checked;
                QQ_cmb_Gender.Enabled = conditional;
                QQ_txt_Age_Start.Enabled = conditional;
                QQ_txt_Age_End.Enabled = conditional;
                QQ_chk_Auth_Founder.Enabled = conditional;
                QQ_chk_Auth_Administrator.Enabled = conditional;
                QQ_chk_Auth_Member.Enabled = conditional;
                QQ_btn_StartSearch.Enabled = Enabled;

                QQ_tsm_SelectRemove.Enabled = Enabled;
                QQ_tsm_Clear.Enabled = Enabled;
                QQ_tsm_DuplicateFilter.Enabled = Enabled;
                QQ_tsm_Export.Enabled = (LoginUser.UserType == UserTypeEnum.Pay) ? Enabled : false;
            }
            else
            {
                Group_txt_KeyWord.Enabled = false;
                Group_cmb_BigClass.Enabled = false;
                Group_cmb_SmallClass.Enabled = false;
                Group_txt_Mast.Enabled = false;
                Group_cmb_Range.Enabled = false;
                Group_btn_StartSearch.Enabled = false;

                Group_tsm_SelectAll.Enabled = Enabled;
                Group_tsm_SelectInvert.Enabled = Enabled;
                Group_tsm_SelectRemove.Enabled = Enabled;
                Group_tsm_Clear.Enabled = Enabled;
                Group_tsm_Input.Enabled = Enabled;
                Group_tsm_DuplicateFilter.Enabled = Enabled;
                Group_tsm_Export.Enabled = false;

                QQ_rdo_ExtractedAll.Enabled = false;
                QQ_rdo_ExtractedConditional.Enabled = false;
                QQ_cmb_Gender.Enabled = false;
                QQ_txt_Age_Start.Enabled = false;
                QQ_txt_Age_End.Enabled = false;
                QQ_chk_Auth_Founder.Enabled = false;
                QQ_chk_Auth_Administrator.Enabled = false;
                QQ_chk_Auth_Member.Enabled = false;
                QQ_btn_StartSearch.Enabled = false;

                QQ_tsm_SelectRemove.Enabled = Enabled;
                QQ_tsm_Clear.Enabled = Enabled;
                QQ_tsm_DuplicateFilter.Enabled = Enabled;
                QQ_tsm_Export.Enabled = false;
            }
        }

        /// <summary>
        /// Bucket key for group deduplication: the number divided by 100000, truncated, so 3456789
        /// gives 34. All numbers below 100000 share bucket 0.
        /// </summary>
        private int GetGroupTableName(long GroupNum)
        {
            return (int)(GroupNum / 100000);
        }

        /// <summary>
        /// Drops the last four decimal digits, using numbers of four digits or fewer whole; 123456
        /// gives 12 and 1234 gives 1234. Buckets can collide, which only costs time because an
        /// exact comparison follows. A prefix above Int32.MaxValue, from 14 or more digits, makes
        /// Convert.ToInt32 throw.
        /// </summary>
        private static int GetTableGroupByGroup(long GroupNum)
        {
            string str = GroupNum.ToString();
            if (str.Length < 5)
            {
                return Convert.ToInt32(str);
            }
            else
            {
                return Convert.ToInt32(str.Substring(0, str.Length - 4));
            }
        }

        /// <summary>
        /// Same prefix as GetTableGroupByGroup, reduced mod 2000 so there are at most 2000 buckets;
        /// 55512345678 gives 5551234, then 1234. Different prefixes may share a bucket, and entries
        /// within it are compared by exact number.
        /// </summary>
        private static int GetTableGroupByAll(long QQNum)
        {
            string str = QQNum.ToString();
            if (str.Length < 5)
            {
                return Convert.ToInt32(str) % 2000;
            }
            else
            {
                return Convert.ToInt32(str.Substring(0, str.Length - 4)) % 2000;
            }
        }

        /// <summary>
        /// 检测试用时间
        /// </summary>
        private void CheckFunc()
        {
            while (true)
            {
                #region 检测程序是否到期
                if (DateTime.Now > LoginUser.ExpTime && !ShowTimeOut)
                {
                    this.ShowTimeOut = true;
                    DisableSearch();
                    MsgBox.Show(MsgBox.MsgBoxType.Information, this, "您的使用时间已到，将禁用搜索和导出功能。\n请联系客服续费。");
                }
                #endregion

                #region 检验用户账号密码是否正确
                if (DateTime.Now.Second == 0 || OneCheck)
                {
                    if (LoginUser.UserType != UserTypeEnum.Test)
                    {
                        OneCheck = false;
                        if (!UserCheck.LoginCheck(LoginUser.UserName, LoginUser.Password, "qunchengyuan"))
                        {
                            DisableSearch();
                            MsgBox.Show(MsgBox.MsgBoxType.Critical, this, "您的登录密码可能被修改或不正确，您被迫下线！将禁用搜索和导出功能。如有疑问请与管理员联系！");
                        }
                    }
                }
                #endregion

                Thread.Sleep(680);
            }
        }
        #endregion

        /// <summary>
        /// Top-level category item for Group_cmb_BigClass. ToString supplies the combo text, Key is
        /// sent as BigKind, and SmallClass fills the second combo.
        /// </summary>
        public struct TClass_Big
        {
            public int Key;
            public string Name;
            public TClass_Small[] SmallClass;

            public override string ToString()
            {
                return Name;
            }
        }

        /// <summary>
        /// Subcategory item. ToString gives the combo text, and Key is sent as SmallKind, where -1
        /// means all.
        /// </summary>
        public struct TClass_Small
        {
            public int Key;
            public string Name;

            public override string ToString()
            {
                return Name;
            }
        }

        /// <summary>
        /// Bucket used by Group_Filter. TableName is the GetGroupTableName key, and GroupList holds
        /// the distinct groups seen in it, in arrival order.
        /// </summary>
        private class TGroupTableItem
        {
            public int TableName { get; set; }
            public List<TGroup> GroupList { get; set; }

            public TGroupTableItem()
            {
                TableName = 0;
                GroupList = new List<TGroup>();
            }
        }

        /// <summary>
        /// Outer bucket of QQ_Filter_ByGroup, keyed by GetTableGroupByGroup and holding one
        /// TGroupItem per exact group number.
        /// </summary>
        private class TTableItemByGroup
        {
            public int Group { get; set; }
            public List<TGroupItem> List { get; set; }

            public TTableItemByGroup()
            {
                Group = 0;
                List = new List<TGroupItem>();
            }
        }

        /// <summary>
        /// Members of one group number, kept distinct by member number in arrival order.
        /// </summary>
        private class TGroupItem
        {
            public long Num { get; set; }
            public List<TQQ> List { get; set; }

            public TGroupItem()
            {
                Num = 0;
                List = new List<TQQ>();
            }
        }

        /// <summary>
        /// Bucket of QQ_Filter_ByAll, keyed by GetTableGroupByAll and holding members with distinct
        /// numbers in arrival order.
        /// </summary>
        private class TTableItemByAll
        {
            public int Group { get; set; }
            public List<TQQ> List { get; set; }

            public TTableItemByAll()
            {
                Group = 0;
                List = new List<TQQ>();
            }
        }
    }
}
