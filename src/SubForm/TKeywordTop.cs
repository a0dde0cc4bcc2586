/*
 * Lists the web service's keyword ranking, most searched first, and hands the keyword the user
 * picks (double-click, or the button) to OutKeyword.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using QQGroup.AppObject;
using quaravel.Func;

namespace QQGroup.AppMain.SubForm
{
	public class TKeywordTop : Form
	{
		public delegate void DOutKeyword(string Keyword);
		/// <summary>
		/// Raised on the UI thread with the picked keyword.
		/// </summary>
		public event DOutKeyword OutKeyword;

		private ListView lv_Keyword;
		private ColumnHeader ch_Keyword;
		private ColumnHeader ch_Count;
		private Button btn_Search;

		public TKeywordTop()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Fills the list from the service's "keyword&lt;TAB&gt;count" lines, in their order.
		/// </summary>
		private void TKeywordTop_Load(object sender, EventArgs e)
		{
			// This runs on the UI thread during Load, so the window waits for the answer before it
			// first appears.
			string[] lines = Variable.AskServer("keyword");
			// Only an unreachable service is an error here; no "Success" first line is expected,
			// and an empty answer just leaves the list empty.
			if (lines == null)
			{
				MsgBox.Show(MsgBox.MsgBoxType.Critical, this, "获取关键词排行榜失败！！！\n请检查您的网络是否正常。");
				return;
			}
			foreach (string line in lines)
			{
				// The split fields fill the keyword column and then the count column.
				lv_Keyword.Items.Add(new ListViewItem(line.Split('\t')));
			}
		}

		private void Keyword_Pick(object sender, EventArgs e)
		{
			// Nothing is raised when no row is selected, as with a button click on an empty list.
			if (lv_Keyword.SelectedItems.Count > 0)
			{
				OutKeyword?.Invoke(lv_Keyword.SelectedItems[0].Text);
			}
		}

		private void InitializeComponent()
		{
			lv_Keyword = new ListView();
			ch_Keyword = new ColumnHeader();
			ch_Count = new ColumnHeader();
			btn_Search = new Button();
			SuspendLayout();
			lv_Keyword.Columns.AddRange(new ColumnHeader[] { ch_Keyword, ch_Count });
			lv_Keyword.FullRowSelect = true;
			lv_Keyword.GridLines = true;
			lv_Keyword.HideSelection = false;
			lv_Keyword.Location = new Point(12, 12);
			lv_Keyword.MultiSelect = false;
			lv_Keyword.Name = "lv_Keyword";
			lv_Keyword.Size = new Size(260, 300);
			lv_Keyword.TabIndex = 0;
			lv_Keyword.View = View.Details;
			lv_Keyword.DoubleClick += Keyword_Pick;
			ch_Keyword.Text = "关键词";
			ch_Keyword.Width = 170;
			ch_Count.Text = "搜索次数";
			ch_Count.TextAlign = HorizontalAlignment.Center;
			ch_Count.Width = 70;
			btn_Search.Location = new Point(12, 318);
			btn_Search.Name = "btn_Search";
			btn_Search.Size = new Size(260, 25);
			btn_Search.TabIndex = 1;
			btn_Search.Text = "用选中的关键词搜索QQ群";
			btn_Search.UseVisualStyleBackColor = true;
			btn_Search.Click += Keyword_Pick;
			ClientSize = new Size(284, 355);
			Controls.Add(lv_Keyword);
			Controls.Add(btn_Search);
			FormBorderStyle = FormBorderStyle.FixedSingle;
			Icon = Resource.AppIco;
			MaximizeBox = false;
			Name = "TKeywordTop";
			StartPosition = FormStartPosition.CenterScreen;
			Text = "关键词排行榜";
			Load += TKeywordTop_Load;
			ResumeLayout(false);
		}
	}
}
