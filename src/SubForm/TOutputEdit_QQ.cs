/*
 * TOutputEdit_Group's twin for the member list: edits the text template used to export QQ rows
 * and stores it in the shared global settings. Each edit, typed or inserted by a placeholder
 * button, re-renders a one-line sample in the read-only preview box, with the placeholders
 * replaced as QQExport_Text replaces them. OK writes the template back and saves the settings
 * file.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using QQGroup.AppObject;

namespace QQGroup.AppMain.SubForm
{
	/// <summary>
	/// The dialog returns DialogResult.OK only after the template has been stored and the settings
	/// saved; Cancel, Escape or closing the window leaves the settings as they were.
	/// </summary>
	public class TOutputEdit_QQ : Form
	{
		private IContainer components;
		/// <summary>
		/// The template being edited; its TextChanged drives the preview.
		/// </summary>
		private TextBox Text_txt_FormatText;
		private Button btn_OK;
		private Button btn_Cancel;
		private Label Text_lbl_FormatText;
		private Label Text_lbl_Preview;
		/// <summary>
		/// Read-only; only the TextChanged handler writes it.
		/// </summary>
		private TextBox Text_txt_Preview;
		private Label Text_lbl_Tip;
		private Label Text_lbl_InsertVar;
		private TabControl tab_Main;
		private TabPage tbp_Text;

		public TOutputEdit_QQ()
		{
			InitializeComponent();
			// The tip lists each placeholder. Gender exports as the GenderEnum ordinal, so Female
			// is 2. Role numbers differ from AuthEnum's ordinals: the tip gives 4 for a founder,
			// while AuthEnum.Founder is 0.
			Text_lbl_Tip.Text = "提示说明\u3000请在格式文本中输入您要导出数据的文本格式，当导出数据时将按照您格式文本中\n\u3000\u3000\u3000\u3000\u3000的格式导出。您可以在格式文本中使用如下变量（注意区分大小写）：\n\n\u3000\u3000\u3000\u3000\u3000{Q}:代表QQ号\u3000\u3000{N}:代表昵称\u3000\u3000{E}:代表性别（0未知，1男，2女）\n\u3000\u3000\u3000\u3000\u3000{A}:代表年龄\u3000\u3000{G}:代表所在群号\u3000\u3000{U}:代表身份（4群主，2管理员，1成员）\n\n\u3000\u3000\u3000\u3000\u3000举个例子说明，比如您的列表中有如下两条QQ数据：\n\u3000\u3000\u3000\u3000\u3000QQ号\u3000\u3000\u3000\u3000昵称\u3000\u3000\u3000\u3000\u3000\u3000性别\u3000年龄\u3000所在群号\u3000\u3000身份\n\u3000\u3000\u3000\u3000\u300010086\u3000\u3000\u3000\u3000中国移动\u3000\u3000\u3000\u3000女\u3000\u300028\u3000\u3000100001\u3000\u3000群主\n\u3000\u3000\u3000\u3000\u30001008611\u3000\u3000\u3000中国移动查询\u3000\u3000女\u3000\u300028\u3000\u3000100001\u3000\u3000管理员\n\n\u3000\u3000\u3000\u3000\u3000若您在格式文本中输入“{Q},{U}”，则导出后的文本格式如下：\n\u3000\u3000\u3000\u3000\u300010086,4\n\u3000\u3000\u3000\u3000\u30001008611,2\n\n\u3000\u3000\u3000\u3000\u3000两条导出数据之间将用回车换行符分隔开，写入到您定义的文本文件中！";

			// The TextChanged handler is attached inside InitializeComponent, so this assignment
			// fills the preview from the stored template.
			Text_txt_FormatText.Text = Variable.GlobalSettings.QQ_Text_Format;
		}

		/// <summary>
		/// Renders the first sample row; gender and role become the numbers that the export
		/// writes, 2 for 女 and 4 for 群主.
		/// </summary>
		private void txt_FormatText_TextChanged(object sender, EventArgs e)
		{
			string text = Text_txt_FormatText.Text;
			// Replace is case-sensitive, so "{q}" stays as typed. With the template "{Q},{U}" the
			// preview reads "10086,4", the first line of the tip's example.
			text = text.Replace("{Q}", "10086");
			text = text.Replace("{N}", "中国移动");
			// The ordinal of Female is 2, matching the tip's 女.
			text = text.Replace("{E}", ((int)GenderEnum.Female).ToString());
			text = text.Replace("{A}", "28");
			text = text.Replace("{G}", "100001");
			// Written out as 4 because casting AuthEnum.Founder would give 0.
			text = text.Replace("{U}", "4");
			Text_txt_Preview.Text = text;
			// Focus goes back to the template box after a placeholder button's click.
			// SelectionLength is then set to 0, so no text stays highlighted and the next insert
			// doesn't overwrite it.
			Text_txt_FormatText.Focus();
			Text_txt_FormatText.SelectionLength = 0;
		}

		private void btn_InsertVar_Click(object sender, EventArgs e)
		{
			// Tag holds the placeholder, such as "{Q}". Assigning SelectedText replaces any
			// selection or inserts at the caret, and it raises TextChanged, so the preview
			// follows.
			Text_txt_FormatText.SelectedText = ((Button)sender).Tag.ToString();
		}

		private void btn_OK_Click(object sender, EventArgs e)
		{
			// The settings object is shared program-wide, so the new template takes effect at
			// once; the file is written only here.
			Variable.GlobalSettings.QQ_Text_Format = Text_txt_FormatText.Text;
			Variable.GlobalSettings.SaveSetting(Variable.DataDir + "Setting.cfg");
			// A failed save throws before this line, so OK is returned only after the file has
			// been written.
			DialogResult = DialogResult.OK;
		}

		protected override void Dispose(bool disposing)
		{
			// components is disposed only when set; the base call runs on every path.
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Builds one insert button per placeholder, in the order the tip lists them.
		/// </summary>
		private void InitializeComponent()
		{
			Text_txt_FormatText = new TextBox();
			btn_OK = new Button();
			btn_Cancel = new Button();
			Text_lbl_FormatText = new Label();
			Text_lbl_Preview = new Label();
			Text_txt_Preview = new TextBox();
			Text_lbl_Tip = new Label();
			Text_lbl_InsertVar = new Label();
			tab_Main = new TabControl();
			tbp_Text = new TabPage();
			tab_Main.SuspendLayout();
			tbp_Text.SuspendLayout();
			SuspendLayout();
			Text_txt_FormatText.Location = new Point(65, 3);
			Text_txt_FormatText.Name = "Text_txt_FormatText";
			Text_txt_FormatText.Size = new Size(441, 21);
			Text_txt_FormatText.TabIndex = 0;
			Text_txt_FormatText.TextChanged += txt_FormatText_TextChanged;
			btn_OK.Location = new Point(376, 340);
			btn_OK.Name = "btn_OK";
			btn_OK.Size = new Size(75, 25);
			btn_OK.TabIndex = 1;
			btn_OK.Text = "确定";
			btn_OK.UseVisualStyleBackColor = true;
			btn_OK.Click += btn_OK_Click;
			btn_Cancel.DialogResult = DialogResult.Cancel;
			btn_Cancel.Location = new Point(457, 340);
			btn_Cancel.Name = "btn_Cancel";
			btn_Cancel.Size = new Size(75, 25);
			btn_Cancel.TabIndex = 2;
			btn_Cancel.Text = "取消";
			btn_Cancel.UseVisualStyleBackColor = true;
			Text_lbl_FormatText.Location = new Point(6, 3);
			Text_lbl_FormatText.Name = "Text_lbl_FormatText";
			Text_lbl_FormatText.Size = new Size(53, 21);
			Text_lbl_FormatText.Text = "格式文本";
			Text_lbl_FormatText.TextAlign = ContentAlignment.MiddleCenter;
			Text_lbl_Preview.Location = new Point(6, 56);
			Text_lbl_Preview.Name = "Text_lbl_Preview";
			Text_lbl_Preview.Size = new Size(53, 21);
			Text_lbl_Preview.Text = "格式预览";
			Text_lbl_Preview.TextAlign = ContentAlignment.MiddleCenter;
			Text_txt_Preview.Location = new Point(65, 56);
			Text_txt_Preview.Name = "Text_txt_Preview";
			Text_txt_Preview.ReadOnly = true;
			Text_txt_Preview.Size = new Size(441, 21);
			Text_txt_Preview.TabIndex = 8;
			Text_lbl_Tip.Location = new Point(6, 83);
			Text_lbl_Tip.Name = "Text_lbl_Tip";
			Text_lbl_Tip.Size = new Size(500, 200);
			Text_lbl_InsertVar.Location = new Point(6, 30);
			Text_lbl_InsertVar.Name = "Text_lbl_InsertVar";
			Text_lbl_InsertVar.Size = new Size(53, 20);
			Text_lbl_InsertVar.Text = "插入变量";
			Text_lbl_InsertVar.TextAlign = ContentAlignment.MiddleCenter;
			tbp_Text.Controls.Add(Text_txt_FormatText);
			tbp_Text.Controls.Add(Text_lbl_InsertVar);
			tbp_Text.Controls.Add(Text_lbl_FormatText);
			tbp_Text.Controls.Add(Text_lbl_Preview);
			tbp_Text.Controls.Add(Text_txt_Preview);
			tbp_Text.Controls.Add(Text_lbl_Tip);
			string[,] vars = { { "QQ", "{Q}", "QQ号" }, { "Nick", "{N}", "昵称" }, { "Gender", "{E}", "性别" }, { "Age", "{A}", "年龄" }, { "Group", "{G}", "群号" }, { "Auth", "{U}", "身份" } };
			for (int i = 0; i < vars.GetLength(0); i++)
			{
				Button button = new Button()
				{
					Location = new Point(65 + 51 * i, 30),
					Name = "Text_btn_InsertVar_" + vars[i, 0],
					Size = new Size(45, 20),
					TabIndex = 2 + i,
					Tag = vars[i, 1],
					Text = vars[i, 2],
					UseVisualStyleBackColor = true
				};
				button.Click += btn_InsertVar_Click;
				tbp_Text.Controls.Add(button);
			}
			tab_Main.Controls.Add(tbp_Text);
			tab_Main.ItemSize = new Size(84, 25);
			tab_Main.Location = new Point(12, 12);
			tab_Main.Name = "tab_Main";
			tab_Main.SelectedIndex = 0;
			tab_Main.Size = new Size(520, 322);
			tab_Main.TabIndex = 0;
			tbp_Text.Location = new Point(4, 29);
			tbp_Text.Name = "tbp_Text";
			tbp_Text.Padding = new Padding(3);
			tbp_Text.Size = new Size(512, 289);
			tbp_Text.TabIndex = 0;
			tbp_Text.Text = "文本导出格式";
			tbp_Text.UseVisualStyleBackColor = true;
			AcceptButton = btn_OK;
			AutoScaleDimensions = new SizeF(6f, 12f);
			AutoScaleMode = AutoScaleMode.Font;
			CancelButton = btn_Cancel;
			ClientSize = new Size(544, 377);
			Controls.Add(tab_Main);
			Controls.Add(btn_Cancel);
			Controls.Add(btn_OK);
			FormBorderStyle = FormBorderStyle.FixedSingle;
			Icon = Resource.AppIco;
			MaximizeBox = false;
			Name = "TOutputEdit_QQ";
			StartPosition = FormStartPosition.CenterParent;
			Text = "编辑导出格式";
			tab_Main.ResumeLayout(false);
			tbp_Text.ResumeLayout(false);
			tbp_Text.PerformLayout();
			ResumeLayout(false);
		}
	}
}
