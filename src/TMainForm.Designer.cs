namespace QQGroup.AppMain
{
    partial class TMainForm
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TMainForm));
            this.menu_Main = new System.Windows.Forms.MenuStrip();
            this.menu_Function = new System.Windows.Forms.ToolStripMenuItem();
            this.menu_Function_CheckOnline = new System.Windows.Forms.ToolStripMenuItem();
            this.tsm_Function_Split1 = new System.Windows.Forms.ToolStripSeparator();
            this.menu_Function_Exit = new System.Windows.Forms.ToolStripMenuItem();
            this.menu_EditExportFormat = new System.Windows.Forms.ToolStripMenuItem();
            this.menu_EditExportFormat_Group = new System.Windows.Forms.ToolStripMenuItem();
            this.menu_EditExportFormat_QQ = new System.Windows.Forms.ToolStripMenuItem();
            this.menu_Help = new System.Windows.Forms.ToolStripMenuItem();
            this.menu_Help_Website = new System.Windows.Forms.ToolStripMenuItem();
            this.menu_Help_Complaints = new System.Windows.Forms.ToolStripMenuItem();
            this.tsm_Help_Split1 = new System.Windows.Forms.ToolStripSeparator();
            this.menu_Help_Help = new System.Windows.Forms.ToolStripMenuItem();
            this.menu_Announcement = new System.Windows.Forms.ToolStripMenuItem();
            this.menu_Top = new System.Windows.Forms.ToolStripMenuItem();
            this.Group_pal = new System.Windows.Forms.Panel();
            this.Group_lv = new System.Windows.Forms.ListView();
            this.Group_ch_Check = new System.Windows.Forms.ColumnHeader();
            this.Group_ch_Num = new System.Windows.Forms.ColumnHeader();
            this.Group_ch_Name = new System.Windows.Forms.ColumnHeader();
            this.Group_ch_Info = new System.Windows.Forms.ColumnHeader();
            this.Group_ch_Mast = new System.Windows.Forms.ColumnHeader();
            this.Group_cms = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.Group_tsm_SelectAll = new System.Windows.Forms.ToolStripMenuItem();
            this.Group_tsm_SelectInvert = new System.Windows.Forms.ToolStripMenuItem();
            this.Group_tsm_SelectRemove = new System.Windows.Forms.ToolStripMenuItem();
            this.Group_tsm_Clear = new System.Windows.Forms.ToolStripMenuItem();
            this.Group_tsm_Input = new System.Windows.Forms.ToolStripMenuItem();
            this.Group_tsm_DuplicateFilter = new System.Windows.Forms.ToolStripMenuItem();
            this.Group_tsm_Split1 = new System.Windows.Forms.ToolStripSeparator();
            this.Group_tsm_EditExportFormat = new System.Windows.Forms.ToolStripMenuItem();
            this.Group_tsm_Export = new System.Windows.Forms.ToolStripMenuItem();
            this.Group_grp_SearchSetting = new System.Windows.Forms.GroupBox();
            this.Group_txt_Mast = new System.Windows.Forms.TextBox();
            this.Group_lbl_Mast = new System.Windows.Forms.Label();
            this.Group_cmb_Range = new System.Windows.Forms.ComboBox();
            this.Group_lbl_MastAndRange = new System.Windows.Forms.Label();
            this.Group_txt_KeyWord = new System.Windows.Forms.TextBox();
            this.Group_lbl_KeyWord = new System.Windows.Forms.Label();
            this.Group_cmb_BigClass = new System.Windows.Forms.ComboBox();
            this.Group_cmb_SmallClass = new System.Windows.Forms.ComboBox();
            this.Group_btn_StartSearch = new System.Windows.Forms.Button();
            this.Group_lbl_KindType = new System.Windows.Forms.Label();
            this.QQ_pal = new System.Windows.Forms.Panel();
            this.QQ_lv = new System.Windows.Forms.ListView();
            this.QQ_ch_Num = new System.Windows.Forms.ColumnHeader();
            this.QQ_ch_Nick = new System.Windows.Forms.ColumnHeader();
            this.QQ_ch_Gender = new System.Windows.Forms.ColumnHeader();
            this.QQ_ch_Age = new System.Windows.Forms.ColumnHeader();
            this.QQ_ch_GroupNum = new System.Windows.Forms.ColumnHeader();
            this.QQ_ch_Auth = new System.Windows.Forms.ColumnHeader();
            this.QQ_cms = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.QQ_tsm_SelectRemove = new System.Windows.Forms.ToolStripMenuItem();
            this.QQ_tsm_Clear = new System.Windows.Forms.ToolStripMenuItem();
            this.QQ_tsm_DuplicateFilter = new System.Windows.Forms.ToolStripMenuItem();
            this.QQ_tsm_DuplicateFilter_ByGroup = new System.Windows.Forms.ToolStripMenuItem();
            this.QQ_tsm_DuplicateFilter_ByAll = new System.Windows.Forms.ToolStripMenuItem();
            this.QQ_tsm_Split1 = new System.Windows.Forms.ToolStripSeparator();
            this.QQ_tsm_EditExportFormat = new System.Windows.Forms.ToolStripMenuItem();
            this.QQ_tsm_Export = new System.Windows.Forms.ToolStripMenuItem();
            this.QQ_grp_SearchSetting = new System.Windows.Forms.GroupBox();
            this.QQ_chk_Auth_Member = new System.Windows.Forms.CheckBox();
            this.QQ_chk_Auth_Administrator = new System.Windows.Forms.CheckBox();
            this.QQ_chk_Auth_Founder = new System.Windows.Forms.CheckBox();
            this.QQ_lbl_Auth = new System.Windows.Forms.Label();
            this.QQ_btn_StartSearch = new System.Windows.Forms.Button();
            this.QQ_lbl_Age_To = new System.Windows.Forms.Label();
            this.QQ_txt_Age_End = new System.Windows.Forms.TextBox();
            this.QQ_txt_Age_Start = new System.Windows.Forms.TextBox();
            this.QQ_lbl_Age = new System.Windows.Forms.Label();
            this.QQ_cmb_Gender = new System.Windows.Forms.ComboBox();
            this.QQ_lbl_Gender = new System.Windows.Forms.Label();
            this.QQ_rdo_ExtractedConditional = new System.Windows.Forms.RadioButton();
            this.QQ_rdo_ExtractedAll = new System.Windows.Forms.RadioButton();
            this.web_AD = new System.Windows.Forms.WebBrowser();
            this.status_Main = new System.Windows.Forms.StatusStrip();
            this.status_UserName = new System.Windows.Forms.ToolStripStatusLabel();
            this.status_UserType = new System.Windows.Forms.ToolStripStatusLabel();
            this.status_ExpireTime = new System.Windows.Forms.ToolStripStatusLabel();
            this.status_Website = new System.Windows.Forms.ToolStripStatusLabel();
            this.status_QueryProgress = new System.Windows.Forms.ToolStripProgressBar();
            this.btn_dbVer = new System.Windows.Forms.Button();
            this.menu_Main.SuspendLayout();
            this.Group_pal.SuspendLayout();
            this.Group_cms.SuspendLayout();
            this.Group_grp_SearchSetting.SuspendLayout();
            this.QQ_pal.SuspendLayout();
            this.QQ_cms.SuspendLayout();
            this.QQ_grp_SearchSetting.SuspendLayout();
            this.status_Main.SuspendLayout();
            this.SuspendLayout();
            // 
            // menu_Main
            // 
            this.menu_Main.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menu_Function,
            this.menu_EditExportFormat,
            this.menu_Help,
            this.menu_Announcement,
            this.menu_Top});
            this.menu_Main.Location = new System.Drawing.Point(0, 0);
            this.menu_Main.Name = "menu_Main";
            this.menu_Main.Size = new System.Drawing.Size(864, 25);
            this.menu_Main.TabIndex = 6;
            this.menu_Main.Text = "MainMenu";
            // 
            // menu_Function
            // 
            this.menu_Function.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menu_Function_CheckOnline,
            this.tsm_Function_Split1,
            this.menu_Function_Exit});
            this.menu_Function.Name = "menu_Function";
            this.menu_Function.Size = new System.Drawing.Size(58, 21);
            this.menu_Function.Text = "功能(&F)";
            // 
            // menu_Function_CheckOnline
            // 
            this.menu_Function_CheckOnline.Name = "menu_Function_CheckOnline";
            this.menu_Function_CheckOnline.Size = new System.Drawing.Size(142, 22);
            this.menu_Function_CheckOnline.Text = "在线检测(&O)";
            this.menu_Function_CheckOnline.Visible = false;
            // 
            // tsm_Function_Split1
            // 
            this.tsm_Function_Split1.Name = "tsm_Function_Split1";
            this.tsm_Function_Split1.Size = new System.Drawing.Size(139, 6);
            this.tsm_Function_Split1.Visible = false;
            // 
            // menu_Function_Exit
            // 
            this.menu_Function_Exit.Name = "menu_Function_Exit";
            this.menu_Function_Exit.Size = new System.Drawing.Size(142, 22);
            this.menu_Function_Exit.Text = "退出程序(&X)";
            this.menu_Function_Exit.Click += new System.EventHandler(this.menu_Function_Exit_Click);
            // 
            // menu_EditExportFormat
            // 
            this.menu_EditExportFormat.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menu_EditExportFormat_Group,
            this.menu_EditExportFormat_QQ});
            this.menu_EditExportFormat.Name = "menu_EditExportFormat";
            this.menu_EditExportFormat.Size = new System.Drawing.Size(107, 21);
            this.menu_EditExportFormat.Text = "编辑导出格式(&S)";
            // 
            // menu_EditExportFormat_Group
            // 
            this.menu_EditExportFormat_Group.Name = "menu_EditExportFormat_Group";
            this.menu_EditExportFormat_Group.Size = new System.Drawing.Size(192, 22);
            this.menu_EditExportFormat_Group.Text = "编辑群列表导出格式";
            this.menu_EditExportFormat_Group.Click += new System.EventHandler(this.menu_EditExportFormat_Group_Click);
            // 
            // menu_EditExportFormat_QQ
            // 
            this.menu_EditExportFormat_QQ.Name = "menu_EditExportFormat_QQ";
            this.menu_EditExportFormat_QQ.Size = new System.Drawing.Size(192, 22);
            this.menu_EditExportFormat_QQ.Text = "编辑QQ列表导出格式";
            this.menu_EditExportFormat_QQ.Click += new System.EventHandler(this.menu_EditExportFormat_QQ_Click);
            // 
            // menu_Help
            // 
            this.menu_Help.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menu_Help_Website,
            this.menu_Help_Complaints,
            this.tsm_Help_Split1,
            this.menu_Help_Help});
            this.menu_Help.Name = "menu_Help";
            this.menu_Help.Size = new System.Drawing.Size(61, 21);
            this.menu_Help.Text = "帮助(&H)";
            // 
            // menu_Help_Website
            // 
            this.menu_Help_Website.Name = "menu_Help_Website";
            this.menu_Help_Website.Size = new System.Drawing.Size(144, 22);
            this.menu_Help_Website.Text = "官方网站(&W)";
            this.menu_Help_Website.Click += new System.EventHandler(this.Link_Click);
            // 
            // menu_Help_Complaints
            // 
            this.menu_Help_Complaints.Name = "menu_Help_Complaints";
            this.menu_Help_Complaints.Size = new System.Drawing.Size(144, 22);
            this.menu_Help_Complaints.Text = "投诉建议(&C)";
            this.menu_Help_Complaints.Click += new System.EventHandler(this.menu_Help_Complaints_Click);
            // 
            // tsm_Help_Split1
            // 
            this.tsm_Help_Split1.Name = "tsm_Help_Split1";
            this.tsm_Help_Split1.Size = new System.Drawing.Size(141, 6);
            // 
            // menu_Help_Help
            // 
            this.menu_Help_Help.Name = "menu_Help_Help";
            this.menu_Help_Help.Size = new System.Drawing.Size(144, 22);
            this.menu_Help_Help.Text = "使用帮助(&H)";
            this.menu_Help_Help.Click += new System.EventHandler(this.Link_Click);
            // 
            // menu_Announcement
            // 
            this.menu_Announcement.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.menu_Announcement.Image = ((System.Drawing.Image)(resources.GetObject("menu_Announcement.Image")));
            this.menu_Announcement.Name = "menu_Announcement";
            this.menu_Announcement.Size = new System.Drawing.Size(108, 21);
            this.menu_Announcement.Text = "（正在加载）";
            this.menu_Announcement.Click += new System.EventHandler(this.Link_Click);
            // 
            // menu_Top
            // 
            this.menu_Top.Name = "menu_Top";
            this.menu_Top.Size = new System.Drawing.Size(107, 21);
            this.menu_Top.Text = "关键词排行榜(&T)";
            this.menu_Top.Click += new System.EventHandler(this.menu_Top_Click);
            // 
            // Group_pal
            // 
            this.Group_pal.Controls.Add(this.Group_lv);
            this.Group_pal.Location = new System.Drawing.Point(12, 138);
            this.Group_pal.Name = "Group_pal";
            this.Group_pal.Size = new System.Drawing.Size(427, 331);
            this.Group_pal.TabIndex = 10;
            this.Group_pal.Tag = "9999";
            // 
            // Group_lv
            // 
            this.Group_lv.CheckBoxes = true;
            this.Group_lv.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.Group_ch_Check,
            this.Group_ch_Num,
            this.Group_ch_Name,
            this.Group_ch_Info,
            this.Group_ch_Mast});
            this.Group_lv.ContextMenuStrip = this.Group_cms;
            this.Group_lv.FullRowSelect = true;
            this.Group_lv.GridLines = true;
            this.Group_lv.HideSelection = false;
            this.Group_lv.Location = new System.Drawing.Point(0, 0);
            this.Group_lv.Name = "Group_lv";
            this.Group_lv.Size = new System.Drawing.Size(427, 331);
            this.Group_lv.TabIndex = 4;
            this.Group_lv.UseCompatibleStateImageBehavior = false;
            this.Group_lv.View = System.Windows.Forms.View.Details;
            this.Group_lv.VirtualMode = true;
            this.Group_lv.ColumnClick += new System.Windows.Forms.ColumnClickEventHandler(this.Group_lv_ColumnClick);
            this.Group_lv.RetrieveVirtualItem += new System.Windows.Forms.RetrieveVirtualItemEventHandler(this.Group_lv_RetrieveVirtualItem);
            this.Group_lv.MouseClick += new System.Windows.Forms.MouseEventHandler(this.Group_lv_MouseClick);
            this.Group_lv.ItemCheck += new System.Windows.Forms.ItemCheckEventHandler(this.Group_lv_ItemCheck);
            // 
            // Group_ch_Check
            // 
            this.Group_ch_Check.Text = "√";
            this.Group_ch_Check.Width = 26;
            // 
            // Group_ch_Num
            // 
            this.Group_ch_Num.Text = "群号";
            this.Group_ch_Num.Width = 70;
            // 
            // Group_ch_Name
            // 
            this.Group_ch_Name.Text = "群名称";
            this.Group_ch_Name.Width = 100;
            // 
            // Group_ch_Info
            // 
            this.Group_ch_Info.Text = "群简介";
            this.Group_ch_Info.Width = 160;
            // 
            // Group_ch_Mast
            // 
            this.Group_ch_Mast.Text = "成员";
            this.Group_ch_Mast.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.Group_ch_Mast.Width = 36;
            // 
            // Group_cms
            // 
            this.Group_cms.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.Group_tsm_SelectAll,
            this.Group_tsm_SelectInvert,
            this.Group_tsm_SelectRemove,
            this.Group_tsm_Clear,
            this.Group_tsm_Input,
            this.Group_tsm_DuplicateFilter,
            this.Group_tsm_Split1,
            this.Group_tsm_EditExportFormat,
            this.Group_tsm_Export});
            this.Group_cms.Name = "cms_Group";
            this.Group_cms.Size = new System.Drawing.Size(221, 186);
            this.Group_cms.Text = "群列表右键菜单";
            // 
            // Group_tsm_SelectAll
            // 
            this.Group_tsm_SelectAll.Name = "Group_tsm_SelectAll";
            this.Group_tsm_SelectAll.Size = new System.Drawing.Size(220, 22);
            this.Group_tsm_SelectAll.Text = "全选";
            this.Group_tsm_SelectAll.Click += new System.EventHandler(this.Group_tsm_SelectAll_Click);
            // 
            // Group_tsm_SelectInvert
            // 
            this.Group_tsm_SelectInvert.Name = "Group_tsm_SelectInvert";
            this.Group_tsm_SelectInvert.Size = new System.Drawing.Size(220, 22);
            this.Group_tsm_SelectInvert.Text = "反选";
            this.Group_tsm_SelectInvert.Click += new System.EventHandler(this.Group_tsm_SelectInvert_Click);
            // 
            // Group_tsm_SelectRemove
            // 
            this.Group_tsm_SelectRemove.Name = "Group_tsm_SelectRemove";
            this.Group_tsm_SelectRemove.Size = new System.Drawing.Size(220, 22);
            this.Group_tsm_SelectRemove.Text = "删除勾选";
            this.Group_tsm_SelectRemove.Click += new System.EventHandler(this.Group_tsm_SelectRemove_Click);
            // 
            // Group_tsm_Clear
            // 
            this.Group_tsm_Clear.Name = "Group_tsm_Clear";
            this.Group_tsm_Clear.Size = new System.Drawing.Size(220, 22);
            this.Group_tsm_Clear.Text = "清空列表";
            this.Group_tsm_Clear.Click += new System.EventHandler(this.Group_tsm_Clear_Click);
            // 
            // Group_tsm_Input
            // 
            this.Group_tsm_Input.Name = "Group_tsm_Input";
            this.Group_tsm_Input.Size = new System.Drawing.Size(220, 22);
            this.Group_tsm_Input.Text = "导入群号数据";
            this.Group_tsm_Input.Click += new System.EventHandler(this.Group_tsm_Input_Click);
            // 
            // Group_tsm_DuplicateFilter
            // 
            this.Group_tsm_DuplicateFilter.Name = "Group_tsm_DuplicateFilter";
            this.Group_tsm_DuplicateFilter.Size = new System.Drawing.Size(220, 22);
            this.Group_tsm_DuplicateFilter.Text = "过滤重复";
            this.Group_tsm_DuplicateFilter.Click += new System.EventHandler(this.Group_tsm_DuplicateFilter_Click);
            // 
            // Group_tsm_Split1
            // 
            this.Group_tsm_Split1.Name = "Group_tsm_Split1";
            this.Group_tsm_Split1.Size = new System.Drawing.Size(217, 6);
            // 
            // Group_tsm_EditExportFormat
            // 
            this.Group_tsm_EditExportFormat.Name = "Group_tsm_EditExportFormat";
            this.Group_tsm_EditExportFormat.Size = new System.Drawing.Size(220, 22);
            this.Group_tsm_EditExportFormat.Text = "编辑群列表导出格式";
            this.Group_tsm_EditExportFormat.Click += new System.EventHandler(this.Group_tsm_EditExportFormat_Click);
            // 
            // Group_tsm_Export
            // 
            this.Group_tsm_Export.Name = "Group_tsm_Export";
            this.Group_tsm_Export.Size = new System.Drawing.Size(220, 22);
            this.Group_tsm_Export.Text = "导出列表中的所有群号数据";
            this.Group_tsm_Export.Click += new System.EventHandler(this.Group_tsm_Export_Click);
            // 
            // Group_grp_SearchSetting
            // 
            this.Group_grp_SearchSetting.Controls.Add(this.Group_txt_Mast);
            this.Group_grp_SearchSetting.Controls.Add(this.Group_lbl_Mast);
            this.Group_grp_SearchSetting.Controls.Add(this.Group_cmb_Range);
            this.Group_grp_SearchSetting.Controls.Add(this.Group_lbl_MastAndRange);
            this.Group_grp_SearchSetting.Controls.Add(this.Group_txt_KeyWord);
            this.Group_grp_SearchSetting.Controls.Add(this.Group_lbl_KeyWord);
            this.Group_grp_SearchSetting.Controls.Add(this.Group_cmb_BigClass);
            this.Group_grp_SearchSetting.Controls.Add(this.Group_cmb_SmallClass);
            this.Group_grp_SearchSetting.Controls.Add(this.Group_btn_StartSearch);
            this.Group_grp_SearchSetting.Controls.Add(this.Group_lbl_KindType);
            this.Group_grp_SearchSetting.Location = new System.Drawing.Point(12, 57);
            this.Group_grp_SearchSetting.Name = "Group_grp_SearchSetting";
            this.Group_grp_SearchSetting.Size = new System.Drawing.Size(427, 75);
            this.Group_grp_SearchSetting.TabIndex = 3;
            this.Group_grp_SearchSetting.TabStop = false;
            this.Group_grp_SearchSetting.Text = "QQ群搜索设置";
            // 
            // Group_txt_Mast
            // 
            this.Group_txt_Mast.Location = new System.Drawing.Point(65, 47);
            this.Group_txt_Mast.MaxLength = 3;
            this.Group_txt_Mast.Name = "Group_txt_Mast";
            this.Group_txt_Mast.Size = new System.Drawing.Size(34, 21);
            this.Group_txt_Mast.TabIndex = 13;
            this.Group_txt_Mast.Text = "0";
            // 
            // Group_lbl_Mast
            // 
            this.Group_lbl_Mast.Location = new System.Drawing.Point(6, 47);
            this.Group_lbl_Mast.Name = "Group_lbl_Mast";
            this.Group_lbl_Mast.Size = new System.Drawing.Size(53, 20);
            this.Group_lbl_Mast.TabIndex = 12;
            this.Group_lbl_Mast.Text = "成员大于";
            this.Group_lbl_Mast.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Group_cmb_Range
            // 
            this.Group_cmb_Range.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.Group_cmb_Range.FormattingEnabled = true;
            this.Group_cmb_Range.Items.AddRange(new object[] {
            "所有",
            "群名称",
            "群简介"});
            this.Group_cmb_Range.Location = new System.Drawing.Point(188, 47);
            this.Group_cmb_Range.Name = "Group_cmb_Range";
            this.Group_cmb_Range.Size = new System.Drawing.Size(64, 20);
            this.Group_cmb_Range.TabIndex = 5;
            // 
            // Group_lbl_MastAndRange
            // 
            this.Group_lbl_MastAndRange.Location = new System.Drawing.Point(105, 47);
            this.Group_lbl_MastAndRange.Name = "Group_lbl_MastAndRange";
            this.Group_lbl_MastAndRange.Size = new System.Drawing.Size(77, 20);
            this.Group_lbl_MastAndRange.TabIndex = 6;
            this.Group_lbl_MastAndRange.Text = "人　查询范围";
            this.Group_lbl_MastAndRange.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Group_txt_KeyWord
            // 
            this.Group_txt_KeyWord.Location = new System.Drawing.Point(65, 20);
            this.Group_txt_KeyWord.Name = "Group_txt_KeyWord";
            this.Group_txt_KeyWord.Size = new System.Drawing.Size(155, 21);
            this.Group_txt_KeyWord.TabIndex = 4;
            // 
            // Group_lbl_KeyWord
            // 
            this.Group_lbl_KeyWord.Location = new System.Drawing.Point(6, 20);
            this.Group_lbl_KeyWord.Name = "Group_lbl_KeyWord";
            this.Group_lbl_KeyWord.Size = new System.Drawing.Size(53, 21);
            this.Group_lbl_KeyWord.TabIndex = 3;
            this.Group_lbl_KeyWord.Text = "关 键 字";
            this.Group_lbl_KeyWord.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Group_cmb_BigClass
            // 
            this.Group_cmb_BigClass.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.Group_cmb_BigClass.DropDownWidth = 100;
            this.Group_cmb_BigClass.FormattingEnabled = true;
            this.Group_cmb_BigClass.ItemHeight = 12;
            this.Group_cmb_BigClass.Location = new System.Drawing.Point(273, 20);
            this.Group_cmb_BigClass.Name = "Group_cmb_BigClass";
            this.Group_cmb_BigClass.Size = new System.Drawing.Size(71, 20);
            this.Group_cmb_BigClass.TabIndex = 0;
            this.Group_cmb_BigClass.SelectedIndexChanged += new System.EventHandler(this.Group_cmb_BigClass_SelectedIndexChanged);
            // 
            // Group_cmb_SmallClass
            // 
            this.Group_cmb_SmallClass.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.Group_cmb_SmallClass.DropDownWidth = 100;
            this.Group_cmb_SmallClass.FormattingEnabled = true;
            this.Group_cmb_SmallClass.ItemHeight = 12;
            this.Group_cmb_SmallClass.Location = new System.Drawing.Point(350, 20);
            this.Group_cmb_SmallClass.Name = "Group_cmb_SmallClass";
            this.Group_cmb_SmallClass.Size = new System.Drawing.Size(71, 20);
            this.Group_cmb_SmallClass.TabIndex = 1;
            // 
            // Group_btn_StartSearch
            // 
            this.Group_btn_StartSearch.Location = new System.Drawing.Point(273, 47);
            this.Group_btn_StartSearch.Name = "Group_btn_StartSearch";
            this.Group_btn_StartSearch.Size = new System.Drawing.Size(148, 20);
            this.Group_btn_StartSearch.TabIndex = 7;
            this.Group_btn_StartSearch.Text = "开始搜索QQ群";
            this.Group_btn_StartSearch.UseVisualStyleBackColor = true;
            this.Group_btn_StartSearch.Click += new System.EventHandler(this.Group_btn_StartSearch_Click);
            // 
            // Group_lbl_KindType
            // 
            this.Group_lbl_KindType.Location = new System.Drawing.Point(226, 20);
            this.Group_lbl_KindType.Name = "Group_lbl_KindType";
            this.Group_lbl_KindType.Size = new System.Drawing.Size(41, 21);
            this.Group_lbl_KindType.TabIndex = 2;
            this.Group_lbl_KindType.Text = "群分类";
            this.Group_lbl_KindType.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // QQ_pal
            // 
            this.QQ_pal.Controls.Add(this.QQ_lv);
            this.QQ_pal.Location = new System.Drawing.Point(445, 138);
            this.QQ_pal.Name = "QQ_pal";
            this.QQ_pal.Size = new System.Drawing.Size(407, 331);
            this.QQ_pal.TabIndex = 11;
            this.QQ_pal.Tag = "9999";
            // 
            // QQ_lv
            // 
            this.QQ_lv.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.QQ_ch_Num,
            this.QQ_ch_Nick,
            this.QQ_ch_Gender,
            this.QQ_ch_Age,
            this.QQ_ch_GroupNum,
            this.QQ_ch_Auth});
            this.QQ_lv.ContextMenuStrip = this.QQ_cms;
            this.QQ_lv.FullRowSelect = true;
            this.QQ_lv.GridLines = true;
            this.QQ_lv.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.QQ_lv.HideSelection = false;
            this.QQ_lv.Location = new System.Drawing.Point(0, 0);
            this.QQ_lv.Name = "QQ_lv";
            this.QQ_lv.Size = new System.Drawing.Size(407, 331);
            this.QQ_lv.TabIndex = 7;
            this.QQ_lv.Tag = "9999";
            this.QQ_lv.UseCompatibleStateImageBehavior = false;
            this.QQ_lv.View = System.Windows.Forms.View.Details;
            this.QQ_lv.VirtualMode = true;
            this.QQ_lv.RetrieveVirtualItem += new System.Windows.Forms.RetrieveVirtualItemEventHandler(this.QQ_lv_RetrieveVirtualItem);
            // 
            // QQ_ch_Num
            // 
            this.QQ_ch_Num.Text = "QQ号";
            this.QQ_ch_Num.Width = 75;
            // 
            // QQ_ch_Nick
            // 
            this.QQ_ch_Nick.Text = "昵称";
            this.QQ_ch_Nick.Width = 110;
            // 
            // QQ_ch_Gender
            // 
            this.QQ_ch_Gender.Text = "性别";
            this.QQ_ch_Gender.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.QQ_ch_Gender.Width = 36;
            // 
            // QQ_ch_Age
            // 
            this.QQ_ch_Age.Text = "年龄";
            this.QQ_ch_Age.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.QQ_ch_Age.Width = 36;
            // 
            // QQ_ch_GroupNum
            // 
            this.QQ_ch_GroupNum.Text = "所在群号";
            this.QQ_ch_GroupNum.Width = 70;
            // 
            // QQ_ch_Auth
            // 
            this.QQ_ch_Auth.Text = "身份";
            this.QQ_ch_Auth.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.QQ_ch_Auth.Width = 48;
            // 
            // QQ_cms
            // 
            this.QQ_cms.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.QQ_tsm_SelectRemove,
            this.QQ_tsm_Clear,
            this.QQ_tsm_DuplicateFilter,
            this.QQ_tsm_Split1,
            this.QQ_tsm_EditExportFormat,
            this.QQ_tsm_Export});
            this.QQ_cms.Name = "cms_Group";
            this.QQ_cms.Size = new System.Drawing.Size(217, 120);
            this.QQ_cms.Text = "QQ列表右键菜单";
            // 
            // QQ_tsm_SelectRemove
            // 
            this.QQ_tsm_SelectRemove.Name = "QQ_tsm_SelectRemove";
            this.QQ_tsm_SelectRemove.Size = new System.Drawing.Size(216, 22);
            this.QQ_tsm_SelectRemove.Text = "删除选择";
            this.QQ_tsm_SelectRemove.Click += new System.EventHandler(this.QQ_tsm_SelectRemove_Click);
            // 
            // QQ_tsm_Clear
            // 
            this.QQ_tsm_Clear.Name = "QQ_tsm_Clear";
            this.QQ_tsm_Clear.Size = new System.Drawing.Size(216, 22);
            this.QQ_tsm_Clear.Text = "清空列表";
            this.QQ_tsm_Clear.Click += new System.EventHandler(this.QQ_tsm_Clear_Click);
            // 
            // QQ_tsm_DuplicateFilter
            // 
            this.QQ_tsm_DuplicateFilter.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.QQ_tsm_DuplicateFilter_ByGroup,
            this.QQ_tsm_DuplicateFilter_ByAll});
            this.QQ_tsm_DuplicateFilter.Name = "QQ_tsm_DuplicateFilter";
            this.QQ_tsm_DuplicateFilter.Size = new System.Drawing.Size(216, 22);
            this.QQ_tsm_DuplicateFilter.Text = "过滤重复";
            // 
            // QQ_tsm_DuplicateFilter_ByGroup
            // 
            this.QQ_tsm_DuplicateFilter_ByGroup.Name = "QQ_tsm_DuplicateFilter_ByGroup";
            this.QQ_tsm_DuplicateFilter_ByGroup.Size = new System.Drawing.Size(228, 22);
            this.QQ_tsm_DuplicateFilter_ByGroup.Text = "过滤同一群里存在重复的QQ";
            this.QQ_tsm_DuplicateFilter_ByGroup.Click += new System.EventHandler(this.QQ_tsm_DuplicateFilter_ByGroup_Click);
            // 
            // QQ_tsm_DuplicateFilter_ByAll
            // 
            this.QQ_tsm_DuplicateFilter_ByAll.Name = "QQ_tsm_DuplicateFilter_ByAll";
            this.QQ_tsm_DuplicateFilter_ByAll.Size = new System.Drawing.Size(228, 22);
            this.QQ_tsm_DuplicateFilter_ByAll.Text = "全局过滤列表存在重复的QQ";
            this.QQ_tsm_DuplicateFilter_ByAll.Click += new System.EventHandler(this.QQ_tsm_DuplicateFilter_ByAll_Click);
            // 
            // QQ_tsm_Split1
            // 
            this.QQ_tsm_Split1.Name = "QQ_tsm_Split1";
            this.QQ_tsm_Split1.Size = new System.Drawing.Size(213, 6);
            // 
            // QQ_tsm_EditExportFormat
            // 
            this.QQ_tsm_EditExportFormat.Name = "QQ_tsm_EditExportFormat";
            this.QQ_tsm_EditExportFormat.Size = new System.Drawing.Size(216, 22);
            this.QQ_tsm_EditExportFormat.Text = "编辑QQ列表导出格式";
            this.QQ_tsm_EditExportFormat.Click += new System.EventHandler(this.QQ_tsm_EditExportFormat_Click);
            // 
            // QQ_tsm_Export
            // 
            this.QQ_tsm_Export.Name = "QQ_tsm_Export";
            this.QQ_tsm_Export.Size = new System.Drawing.Size(216, 22);
            this.QQ_tsm_Export.Text = "导出列表中的所有QQ数据";
            this.QQ_tsm_Export.Click += new System.EventHandler(this.QQ_tsm_Export_Click);
            // 
            // QQ_grp_SearchSetting
            // 
            this.QQ_grp_SearchSetting.Controls.Add(this.QQ_chk_Auth_Member);
            this.QQ_grp_SearchSetting.Controls.Add(this.QQ_chk_Auth_Administrator);
            this.QQ_grp_SearchSetting.Controls.Add(this.QQ_chk_Auth_Founder);
            this.QQ_grp_SearchSetting.Controls.Add(this.QQ_lbl_Auth);
            this.QQ_grp_SearchSetting.Controls.Add(this.QQ_btn_StartSearch);
            this.QQ_grp_SearchSetting.Controls.Add(this.QQ_lbl_Age_To);
            this.QQ_grp_SearchSetting.Controls.Add(this.QQ_txt_Age_End);
            this.QQ_grp_SearchSetting.Controls.Add(this.QQ_txt_Age_Start);
            this.QQ_grp_SearchSetting.Controls.Add(this.QQ_lbl_Age);
            this.QQ_grp_SearchSetting.Controls.Add(this.QQ_cmb_Gender);
            this.QQ_grp_SearchSetting.Controls.Add(this.QQ_lbl_Gender);
            this.QQ_grp_SearchSetting.Controls.Add(this.QQ_rdo_ExtractedConditional);
            this.QQ_grp_SearchSetting.Controls.Add(this.QQ_rdo_ExtractedAll);
            this.QQ_grp_SearchSetting.Location = new System.Drawing.Point(445, 57);
            this.QQ_grp_SearchSetting.Name = "QQ_grp_SearchSetting";
            this.QQ_grp_SearchSetting.Size = new System.Drawing.Size(407, 75);
            this.QQ_grp_SearchSetting.TabIndex = 8;
            this.QQ_grp_SearchSetting.TabStop = false;
            this.QQ_grp_SearchSetting.Text = "提取群成员设置";
            // 
            // QQ_chk_Auth_Member
            // 
            this.QQ_chk_Auth_Member.Checked = true;
            this.QQ_chk_Auth_Member.CheckState = System.Windows.Forms.CheckState.Checked;
            this.QQ_chk_Auth_Member.Enabled = false;
            this.QQ_chk_Auth_Member.Location = new System.Drawing.Point(182, 47);
            this.QQ_chk_Auth_Member.Name = "QQ_chk_Auth_Member";
            this.QQ_chk_Auth_Member.Size = new System.Drawing.Size(60, 20);
            this.QQ_chk_Auth_Member.TabIndex = 17;
            this.QQ_chk_Auth_Member.Text = "群成员";
            this.QQ_chk_Auth_Member.UseVisualStyleBackColor = true;
            // 
            // QQ_chk_Auth_Administrator
            // 
            this.QQ_chk_Auth_Administrator.Checked = true;
            this.QQ_chk_Auth_Administrator.CheckState = System.Windows.Forms.CheckState.Checked;
            this.QQ_chk_Auth_Administrator.Enabled = false;
            this.QQ_chk_Auth_Administrator.Location = new System.Drawing.Point(109, 47);
            this.QQ_chk_Auth_Administrator.Name = "QQ_chk_Auth_Administrator";
            this.QQ_chk_Auth_Administrator.Size = new System.Drawing.Size(60, 20);
            this.QQ_chk_Auth_Administrator.TabIndex = 16;
            this.QQ_chk_Auth_Administrator.Text = "管理员";
            this.QQ_chk_Auth_Administrator.UseVisualStyleBackColor = true;
            // 
            // QQ_chk_Auth_Founder
            // 
            this.QQ_chk_Auth_Founder.Checked = true;
            this.QQ_chk_Auth_Founder.CheckState = System.Windows.Forms.CheckState.Checked;
            this.QQ_chk_Auth_Founder.Enabled = false;
            this.QQ_chk_Auth_Founder.Location = new System.Drawing.Point(48, 47);
            this.QQ_chk_Auth_Founder.Name = "QQ_chk_Auth_Founder";
            this.QQ_chk_Auth_Founder.Size = new System.Drawing.Size(48, 20);
            this.QQ_chk_Auth_Founder.TabIndex = 15;
            this.QQ_chk_Auth_Founder.Text = "群主";
            this.QQ_chk_Auth_Founder.UseVisualStyleBackColor = true;
            // 
            // QQ_lbl_Auth
            // 
            this.QQ_lbl_Auth.Enabled = false;
            this.QQ_lbl_Auth.Location = new System.Drawing.Point(6, 47);
            this.QQ_lbl_Auth.Name = "QQ_lbl_Auth";
            this.QQ_lbl_Auth.Size = new System.Drawing.Size(29, 20);
            this.QQ_lbl_Auth.TabIndex = 14;
            this.QQ_lbl_Auth.Text = "身份";
            this.QQ_lbl_Auth.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // QQ_btn_StartSearch
            // 
            this.QQ_btn_StartSearch.Location = new System.Drawing.Point(258, 47);
            this.QQ_btn_StartSearch.Name = "QQ_btn_StartSearch";
            this.QQ_btn_StartSearch.Size = new System.Drawing.Size(143, 20);
            this.QQ_btn_StartSearch.TabIndex = 13;
            this.QQ_btn_StartSearch.Text = "提取勾选群的群成员";
            this.QQ_btn_StartSearch.UseVisualStyleBackColor = true;
            this.QQ_btn_StartSearch.Click += new System.EventHandler(this.QQ_btn_StartSearch_Click);
            // 
            // QQ_lbl_Age_To
            // 
            this.QQ_lbl_Age_To.Enabled = false;
            this.QQ_lbl_Age_To.Location = new System.Drawing.Point(345, 20);
            this.QQ_lbl_Age_To.Name = "QQ_lbl_Age_To";
            this.QQ_lbl_Age_To.Size = new System.Drawing.Size(14, 21);
            this.QQ_lbl_Age_To.TabIndex = 12;
            this.QQ_lbl_Age_To.Text = "至";
            this.QQ_lbl_Age_To.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // QQ_txt_Age_End
            // 
            this.QQ_txt_Age_End.Enabled = false;
            this.QQ_txt_Age_End.Location = new System.Drawing.Point(365, 20);
            this.QQ_txt_Age_End.MaxLength = 3;
            this.QQ_txt_Age_End.Name = "QQ_txt_Age_End";
            this.QQ_txt_Age_End.Size = new System.Drawing.Size(36, 21);
            this.QQ_txt_Age_End.TabIndex = 11;
            this.QQ_txt_Age_End.Text = "0";
            // 
            // QQ_txt_Age_Start
            // 
            this.QQ_txt_Age_Start.Enabled = false;
            this.QQ_txt_Age_Start.Location = new System.Drawing.Point(303, 20);
            this.QQ_txt_Age_Start.MaxLength = 3;
            this.QQ_txt_Age_Start.Name = "QQ_txt_Age_Start";
            this.QQ_txt_Age_Start.Size = new System.Drawing.Size(36, 21);
            this.QQ_txt_Age_Start.TabIndex = 10;
            this.QQ_txt_Age_Start.Text = "0";
            // 
            // QQ_lbl_Age
            // 
            this.QQ_lbl_Age.Enabled = false;
            this.QQ_lbl_Age.Location = new System.Drawing.Point(268, 20);
            this.QQ_lbl_Age.Name = "QQ_lbl_Age";
            this.QQ_lbl_Age.Size = new System.Drawing.Size(29, 21);
            this.QQ_lbl_Age.TabIndex = 9;
            this.QQ_lbl_Age.Text = "年龄";
            this.QQ_lbl_Age.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // QQ_cmb_Gender
            // 
            this.QQ_cmb_Gender.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.QQ_cmb_Gender.Enabled = false;
            this.QQ_cmb_Gender.FormattingEnabled = true;
            this.QQ_cmb_Gender.Items.AddRange(new object[] {
            "不限",
            "男",
            "女"});
            this.QQ_cmb_Gender.Location = new System.Drawing.Point(207, 20);
            this.QQ_cmb_Gender.Name = "QQ_cmb_Gender";
            this.QQ_cmb_Gender.Size = new System.Drawing.Size(50, 20);
            this.QQ_cmb_Gender.TabIndex = 7;
            // 
            // QQ_lbl_Gender
            // 
            this.QQ_lbl_Gender.Enabled = false;
            this.QQ_lbl_Gender.Location = new System.Drawing.Point(172, 20);
            this.QQ_lbl_Gender.Name = "QQ_lbl_Gender";
            this.QQ_lbl_Gender.Size = new System.Drawing.Size(29, 21);
            this.QQ_lbl_Gender.TabIndex = 8;
            this.QQ_lbl_Gender.Text = "性别";
            this.QQ_lbl_Gender.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // QQ_rdo_ExtractedConditional
            // 
            this.QQ_rdo_ExtractedConditional.Location = new System.Drawing.Point(83, 20);
            this.QQ_rdo_ExtractedConditional.Name = "QQ_rdo_ExtractedConditional";
            this.QQ_rdo_ExtractedConditional.Size = new System.Drawing.Size(83, 21);
            this.QQ_rdo_ExtractedConditional.TabIndex = 1;
            this.QQ_rdo_ExtractedConditional.Text = "按条件提取";
            this.QQ_rdo_ExtractedConditional.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.QQ_rdo_ExtractedConditional.UseVisualStyleBackColor = true;
            this.QQ_rdo_ExtractedConditional.CheckedChanged += new System.EventHandler(this.QQ_rdo_ExtractedConditional_CheckedChanged);
            // 
            // QQ_rdo_ExtractedAll
            // 
            this.QQ_rdo_ExtractedAll.Checked = true;
            this.QQ_rdo_ExtractedAll.Location = new System.Drawing.Point(6, 20);
            this.QQ_rdo_ExtractedAll.Name = "QQ_rdo_ExtractedAll";
            this.QQ_rdo_ExtractedAll.Size = new System.Drawing.Size(71, 21);
            this.QQ_rdo_ExtractedAll.TabIndex = 0;
            this.QQ_rdo_ExtractedAll.TabStop = true;
            this.QQ_rdo_ExtractedAll.Text = "全部提取";
            this.QQ_rdo_ExtractedAll.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.QQ_rdo_ExtractedAll.UseVisualStyleBackColor = true;
            // 
            // web_AD
            // 
            this.web_AD.AllowWebBrowserDrop = false;
            this.web_AD.IsWebBrowserContextMenuEnabled = false;
            this.web_AD.Location = new System.Drawing.Point(12, 475);
            this.web_AD.MinimumSize = new System.Drawing.Size(20, 20);
            this.web_AD.Name = "web_AD";
            this.web_AD.ScriptErrorsSuppressed = true;
            this.web_AD.ScrollBarsEnabled = false;
            this.web_AD.Size = new System.Drawing.Size(840, 70);
            this.web_AD.TabIndex = 9;
            this.web_AD.WebBrowserShortcutsEnabled = false;
            // 
            // status_Main
            // 
            this.status_Main.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.status_UserName,
            this.status_UserType,
            this.status_ExpireTime,
            this.status_Website,
            this.status_QueryProgress});
            this.status_Main.Location = new System.Drawing.Point(0, 550);
            this.status_Main.Name = "status_Main";
            this.status_Main.Size = new System.Drawing.Size(864, 22);
            this.status_Main.SizingGrip = false;
            this.status_Main.TabIndex = 5;
            this.status_Main.Tag = "9999";
            this.status_Main.Text = "statusStrip1";
            // 
            // status_UserName
            // 
            this.status_UserName.AutoSize = false;
            this.status_UserName.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.All;
            this.status_UserName.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.status_UserName.ForeColor = System.Drawing.Color.Navy;
            this.status_UserName.Name = "status_UserName";
            this.status_UserName.Size = new System.Drawing.Size(150, 17);
            // 
            // status_UserType
            // 
            this.status_UserType.AutoSize = false;
            this.status_UserType.BorderSides = ((System.Windows.Forms.ToolStripStatusLabelBorderSides)(((System.Windows.Forms.ToolStripStatusLabelBorderSides.Bottom | System.Windows.Forms.ToolStripStatusLabelBorderSides.Right) 
            | System.Windows.Forms.ToolStripStatusLabelBorderSides.Top)));
            this.status_UserType.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.status_UserType.ForeColor = System.Drawing.Color.Red;
            this.status_UserType.Name = "status_UserType";
            this.status_UserType.Size = new System.Drawing.Size(125, 17);
            // 
            // status_ExpireTime
            // 
            this.status_ExpireTime.AutoSize = false;
            this.status_ExpireTime.BorderSides = ((System.Windows.Forms.ToolStripStatusLabelBorderSides)(((System.Windows.Forms.ToolStripStatusLabelBorderSides.Bottom | System.Windows.Forms.ToolStripStatusLabelBorderSides.Right) 
            | System.Windows.Forms.ToolStripStatusLabelBorderSides.Top)));
            this.status_ExpireTime.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.status_ExpireTime.Name = "status_ExpireTime";
            this.status_ExpireTime.Size = new System.Drawing.Size(140, 17);
            // 
            // status_Website
            // 
            this.status_Website.AutoSize = false;
            this.status_Website.BorderSides = ((System.Windows.Forms.ToolStripStatusLabelBorderSides)(((System.Windows.Forms.ToolStripStatusLabelBorderSides.Bottom | System.Windows.Forms.ToolStripStatusLabelBorderSides.Right) 
            | System.Windows.Forms.ToolStripStatusLabelBorderSides.Top)));
            this.status_Website.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.status_Website.IsLink = true;
            this.status_Website.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.status_Website.LinkColor = System.Drawing.Color.Blue;
            this.status_Website.Name = "status_Website";
            this.status_Website.Size = new System.Drawing.Size(265, 17);
            this.status_Website.VisitedLinkColor = System.Drawing.Color.Blue;
            this.status_Website.Click += new System.EventHandler(this.status_Website_Click);
            // 
            // status_QueryProgress
            // 
            this.status_QueryProgress.Name = "status_QueryProgress";
            this.status_QueryProgress.Size = new System.Drawing.Size(180, 16);
            this.status_QueryProgress.Step = 1;
            // 
            // btn_dbVer
            // 
            this.btn_dbVer.Enabled = false;
            this.btn_dbVer.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btn_dbVer.Location = new System.Drawing.Point(12, 30);
            this.btn_dbVer.Name = "btn_dbVer";
            this.btn_dbVer.Size = new System.Drawing.Size(840, 20);
            this.btn_dbVer.TabIndex = 12;
            this.btn_dbVer.Text = "（暂未获取到数据库版本信息）";
            this.btn_dbVer.UseVisualStyleBackColor = true;
            // 
            // TMainForm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(864, 572);
            this.Controls.Add(this.btn_dbVer);
            this.Controls.Add(this.menu_Main);
            this.Controls.Add(this.Group_pal);
            this.Controls.Add(this.Group_grp_SearchSetting);
            this.Controls.Add(this.QQ_pal);
            this.Controls.Add(this.QQ_grp_SearchSetting);
            this.Controls.Add(this.web_AD);
            this.Controls.Add(this.status_Main);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MainMenuStrip = this.menu_Main;
            this.MaximizeBox = false;
            this.Name = "TMainForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = " ";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.TMainForm_FormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.TMainForm_FormClosed);
            this.Load += new System.EventHandler(this.TMainForm_Load);
            this.menu_Main.ResumeLayout(false);
            this.menu_Main.PerformLayout();
            this.Group_pal.ResumeLayout(false);
            this.Group_cms.ResumeLayout(false);
            this.Group_grp_SearchSetting.ResumeLayout(false);
            this.Group_grp_SearchSetting.PerformLayout();
            this.QQ_pal.ResumeLayout(false);
            this.QQ_cms.ResumeLayout(false);
            this.QQ_grp_SearchSetting.ResumeLayout(false);
            this.QQ_grp_SearchSetting.PerformLayout();
            this.status_Main.ResumeLayout(false);
            this.status_Main.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion

        private System.Windows.Forms.MenuStrip menu_Main;
        private System.Windows.Forms.ToolStripMenuItem menu_Function;
        private System.Windows.Forms.ToolStripMenuItem menu_Function_CheckOnline;
        private System.Windows.Forms.ToolStripSeparator tsm_Function_Split1;
        private System.Windows.Forms.ToolStripMenuItem menu_Function_Exit;
        private System.Windows.Forms.ToolStripMenuItem menu_EditExportFormat;
        private System.Windows.Forms.ToolStripMenuItem menu_EditExportFormat_Group;
        private System.Windows.Forms.ToolStripMenuItem menu_EditExportFormat_QQ;
        private System.Windows.Forms.ToolStripMenuItem menu_Help;
        private System.Windows.Forms.ToolStripMenuItem menu_Help_Website;
        private System.Windows.Forms.ToolStripMenuItem menu_Help_Complaints;
        private System.Windows.Forms.ToolStripSeparator tsm_Help_Split1;
        private System.Windows.Forms.ToolStripMenuItem menu_Help_Help;
        private System.Windows.Forms.ToolStripMenuItem menu_Announcement;
        private System.Windows.Forms.GroupBox Group_grp_SearchSetting;
        private System.Windows.Forms.Label Group_lbl_KeyWord;
        private System.Windows.Forms.TextBox Group_txt_KeyWord;
        private System.Windows.Forms.Label Group_lbl_MastAndRange;
        private System.Windows.Forms.ComboBox Group_cmb_Range;
        private System.Windows.Forms.Label Group_lbl_KindType;
        private System.Windows.Forms.ComboBox Group_cmb_BigClass;
        private System.Windows.Forms.ComboBox Group_cmb_SmallClass;
        private System.Windows.Forms.Label Group_lbl_Mast;
        private System.Windows.Forms.TextBox Group_txt_Mast;
        private System.Windows.Forms.Button Group_btn_StartSearch;
        private System.Windows.Forms.Panel Group_pal;
        private System.Windows.Forms.ListView Group_lv;
        private System.Windows.Forms.ColumnHeader Group_ch_Check;
        private System.Windows.Forms.ColumnHeader Group_ch_Num;
        private System.Windows.Forms.ColumnHeader Group_ch_Name;
        private System.Windows.Forms.ColumnHeader Group_ch_Info;
        private System.Windows.Forms.ColumnHeader Group_ch_Mast;
        public System.Windows.Forms.ContextMenuStrip Group_cms;
        private System.Windows.Forms.ToolStripMenuItem Group_tsm_SelectAll;
        private System.Windows.Forms.ToolStripMenuItem Group_tsm_SelectInvert;
        private System.Windows.Forms.ToolStripMenuItem Group_tsm_SelectRemove;
        private System.Windows.Forms.ToolStripMenuItem Group_tsm_Clear;
        private System.Windows.Forms.ToolStripMenuItem Group_tsm_Input;
        private System.Windows.Forms.ToolStripMenuItem Group_tsm_DuplicateFilter;
        private System.Windows.Forms.ToolStripSeparator Group_tsm_Split1;
        private System.Windows.Forms.ToolStripMenuItem Group_tsm_EditExportFormat;
        private System.Windows.Forms.ToolStripMenuItem Group_tsm_Export;
        private System.Windows.Forms.GroupBox QQ_grp_SearchSetting;
        private System.Windows.Forms.RadioButton QQ_rdo_ExtractedAll;
        private System.Windows.Forms.RadioButton QQ_rdo_ExtractedConditional;
        private System.Windows.Forms.Label QQ_lbl_Gender;
        private System.Windows.Forms.ComboBox QQ_cmb_Gender;
        private System.Windows.Forms.Label QQ_lbl_Age;
        private System.Windows.Forms.TextBox QQ_txt_Age_Start;
        private System.Windows.Forms.Label QQ_lbl_Age_To;
        private System.Windows.Forms.TextBox QQ_txt_Age_End;
        private System.Windows.Forms.Label QQ_lbl_Auth;
        private System.Windows.Forms.CheckBox QQ_chk_Auth_Founder;
        private System.Windows.Forms.CheckBox QQ_chk_Auth_Administrator;
        private System.Windows.Forms.CheckBox QQ_chk_Auth_Member;
        private System.Windows.Forms.Button QQ_btn_StartSearch;
        private System.Windows.Forms.Panel QQ_pal;
        private System.Windows.Forms.ListView QQ_lv;
        private System.Windows.Forms.ColumnHeader QQ_ch_Num;
        private System.Windows.Forms.ColumnHeader QQ_ch_Nick;
        private System.Windows.Forms.ColumnHeader QQ_ch_Gender;
        private System.Windows.Forms.ColumnHeader QQ_ch_Age;
        private System.Windows.Forms.ColumnHeader QQ_ch_GroupNum;
        private System.Windows.Forms.ColumnHeader QQ_ch_Auth;
        public System.Windows.Forms.ContextMenuStrip QQ_cms;
        private System.Windows.Forms.ToolStripMenuItem QQ_tsm_SelectRemove;
        private System.Windows.Forms.ToolStripMenuItem QQ_tsm_Clear;
        private System.Windows.Forms.ToolStripMenuItem QQ_tsm_DuplicateFilter;
        private System.Windows.Forms.ToolStripMenuItem QQ_tsm_DuplicateFilter_ByGroup;
        private System.Windows.Forms.ToolStripMenuItem QQ_tsm_DuplicateFilter_ByAll;
        private System.Windows.Forms.ToolStripSeparator QQ_tsm_Split1;
        private System.Windows.Forms.ToolStripMenuItem QQ_tsm_EditExportFormat;
        private System.Windows.Forms.ToolStripMenuItem QQ_tsm_Export;
        private System.Windows.Forms.WebBrowser web_AD;
        private System.Windows.Forms.StatusStrip status_Main;
        private System.Windows.Forms.ToolStripStatusLabel status_UserName;
        private System.Windows.Forms.ToolStripStatusLabel status_UserType;
        private System.Windows.Forms.ToolStripStatusLabel status_ExpireTime;
        private System.Windows.Forms.ToolStripStatusLabel status_Website;
        private System.Windows.Forms.ToolStripProgressBar status_QueryProgress;
        private System.Windows.Forms.ToolStripMenuItem menu_Top;
        private System.Windows.Forms.Button btn_dbVer;
    }
}
