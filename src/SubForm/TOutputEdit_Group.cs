/*
 * Lets the user edit the text template used to export group rows, and stores it in the shared
 * global settings. The constructor loads the stored template into the format box. Each edit,
 * whether typed or inserted by a placeholder button, re-renders a one-line sample in the read-only
 * preview box. OK writes the template back to the settings and saves the settings file. A
 * column-choice grid preview is built on a second tab, but that tab is taken out of the tab
 * control before the form is shown.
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
	public class TOutputEdit_Group : Form
	{
		private IContainer components;
		private TextBox Text_txt_FormatText;
		private Button btn_OK;
		private Button btn_Cancel;
		private Label Text_lbl_FormatText;
		private Label Text_lbl_Preview;
		private TextBox Text_txt_Preview;
		private Label Text_lbl_Tip;
		private Button Text_btn_InsertVar_Group;
		private Button Text_btn_InsertVar_Mast;
		private Button Text_btn_InsertVar_Info;
		private Button Text_btn_InsertVar_Name;
		private Label Text_lbl_InsertVar;
		private TabControl tab_Main;
		private TabPage tbp_Text;
		private TabPage tbp_Excel;
		private Label Excel_lbl_Preview;
		private Label Excel_lbl_Include;
		private CheckBox Excel_chk_Include_Auth;
		private CheckBox Excel_chk_Include_Group;
		private CheckBox Excel_chk_Include_Age;
		private CheckBox Excel_chk_Include_Gender;
		private CheckBox Excel_chk_Include_Nick;
		private CheckBox Excel_chk_Include_QQ;
		private CheckBox Excel_chk_AddHeader;
		private DataGridView Excel_dgv;
		/// <summary>
		/// These six grid columns are headed A to F, one for each include checkbox in RefExcelView.
		/// </summary>
		private DataGridViewTextBoxColumn Column1;
		private DataGridViewTextBoxColumn Column2;
		private DataGridViewTextBoxColumn Column3;
		private DataGridViewTextBoxColumn Column4;
		private DataGridViewTextBoxColumn Column5;
		private DataGridViewTextBoxColumn Column6;

		public TOutputEdit_Group()
		{
			InitializeComponent();
			Text_lbl_Tip.Text = "提示说明\u3000请在格式文本中输入您要导出数据的文本格式，当导出数据时将按照您格式文本中\n\u3000\u3000\u3000\u3000\u3000的格式导出。您可以在格式文本中使用如下变量（注意区分大小写）：\n\n\u3000\u3000\u3000\u3000\u3000\u3000\u3000{G}:代表群号\u3000\u3000{N}:代表群名称\u3000\u3000{I}:代表群简介\u3000\u3000{M}:代表成员数\n\n\u3000\u3000\u3000\u3000\u3000举个例子说明，比如您的列表中有如下两条群数据：\n\u3000\u3000\u3000\u3000\u3000群号\u3000\u3000\u3000\u3000\u3000群名称\u3000\u3000\u3000\u3000\u3000\u3000群简介\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000成员\n\u3000\u3000\u3000\u3000\u3000100001\u3000\u3000\u3000\u3000中国移动\u3000\u3000\u3000\u3000\u3000中国移动的群\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u300056\n\u3000\u3000\u3000\u3000\u3000100002\u3000\u3000\u3000\u3000中国联通\u3000\u3000\u3000\u3000\u3000中国联通的群\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u300046\n\n\u3000\u3000\u3000\u3000\u3000若您在格式文本中输入“{G},{N}”，则导出后的文本格式如下：\n\u3000\u3000\u3000\u3000\u3000100001,中国移动\n\u3000\u3000\u3000\u3000\u3000100002,中国联通\n\n\u3000\u3000\u3000\u3000\u3000两条导出数据之间将用回车换行符分隔开，写入到您定义的文本文件中！";

			// The TextChanged handler is attached inside InitializeComponent, so this assignment
			// runs after it and fills the preview from the stored template.
			Text_txt_FormatText.Text = Variable.GlobalSettings.Group_Text_Format;
			// Index 1 is tbp_Excel, because it was the second page added in InitializeComponent;
			// only the text-format page stays visible.
			tab_Main.TabPages.RemoveAt(1);
		}

		/// <summary>
		/// Replace is ordinal and case-sensitive, and it swaps every occurrence of each
		/// placeholder. For example, "{G},{N}" becomes "100001,中国移动", while "{g}" is left
		/// unchanged.
		/// </summary>
		private void txt_FormatText_TextChanged(object sender, EventArgs e)
		{
			string text = Text_txt_FormatText.Text;
			text = text.Replace("{G}", "100001");
			text = text.Replace("{N}", "中国移动");
			text = text.Replace("{I}", "中国移动的群");
			text = text.Replace("{M}", "56");
			Text_txt_Preview.Text = text;
			// Clicking a placeholder button moves focus to that button; focusing here puts the
			// caret back in the format box so typing can continue.
			Text_txt_FormatText.Focus();
			Text_txt_FormatText.SelectionLength = 0;
		}

		private void btn_InsertVar_Click(object sender, EventArgs e)
		{
			// The text replaces the current selection, or is inserted at the caret if nothing is
			// selected. All four insert buttons set Tag in InitializeComponent; any other button
			// wired here without a Tag would throw.
			Text_txt_FormatText.SelectedText = ((Button)sender).Tag.ToString();
		}

		private void CheckBox_CheckedChange(object sender, EventArgs e)
		{
			RefExcelView();
		}

		/// <summary>
		/// The setting is changed in memory before SaveSetting runs. If saving throws, DialogResult
		/// is never set and the dialog stays open, but the global value has already changed.
		/// </summary>
		private void btn_OK_Click(object sender, EventArgs e)
		{
			Variable.GlobalSettings.Group_Text_Format = Text_txt_FormatText.Text;
			Variable.GlobalSettings.SaveSetting(Variable.DataDir + "Setting.cfg");
			DialogResult = DialogResult.OK;
		}

		/// <summary>
		/// Rebuilds the grid on every checkbox change. It adds an optional header row, then two
		/// sample rows, then single-cell blank rows until there are 8 rows. For example, with the
		/// header on, rows 1 to 3 hold data and rows 4 to 8 are blank.
		/// </summary>
		private void RefExcelView()
		{
			Excel_dgv.Rows.Clear();
			DataGridViewRow dataGridViewRow = null;
			int rowNumber = 1;
			if (Excel_chk_AddHeader.Checked)
			{
				dataGridViewRow = new DataGridViewRow();
				dataGridViewRow.HeaderCell.Value = Convert.ToString(rowNumber++);
				// Cells are appended in a fixed order and only for checked boxes, so an unchecked
				// box shifts every later value one column left. For example, unchecking 昵称 puts 性别
				// under column B.
				if (Excel_chk_Include_QQ.Checked)
				{
					dataGridViewRow.Cells.Add(new DataGridViewTextBoxCell
					{
						Value = "QQ"
					});
				}
				if (Excel_chk_Include_Nick.Checked)
				{
					dataGridViewRow.Cells.Add(new DataGridViewTextBoxCell
					{
						Value = "昵称"
					});
				}
				if (Excel_chk_Include_Gender.Checked)
				{
					dataGridViewRow.Cells.Add(new DataGridViewTextBoxCell
					{
						Value = "性别"
					});
				}
				if (Excel_chk_Include_Age.Checked)
				{
					dataGridViewRow.Cells.Add(new DataGridViewTextBoxCell
					{
						Value = "年龄"
					});
				}
				if (Excel_chk_Include_Group.Checked)
				{
					dataGridViewRow.Cells.Add(new DataGridViewTextBoxCell
					{
						Value = "群号"
					});
				}
				if (Excel_chk_Include_Auth.Checked)
				{
					dataGridViewRow.Cells.Add(new DataGridViewTextBoxCell
					{
						Value = "身份"
					});
				}
				Excel_dgv.Rows.Add(dataGridViewRow);
			}
			dataGridViewRow = new DataGridViewRow();
			dataGridViewRow.HeaderCell.Value = Convert.ToString(rowNumber++);
			if (Excel_chk_Include_QQ.Checked)
			{
				dataGridViewRow.Cells.Add(new DataGridViewTextBoxCell
				{
					Value = "10086"
				});
			}
			if (Excel_chk_Include_Nick.Checked)
			{
				dataGridViewRow.Cells.Add(new DataGridViewTextBoxCell
				{
					Value = "中国移动"
				});
			}
			if (Excel_chk_Include_Gender.Checked)
			{
				dataGridViewRow.Cells.Add(new DataGridViewTextBoxCell
				{
					Value = "女"
				});
			}
			if (Excel_chk_Include_Age.Checked)
			{
				dataGridViewRow.Cells.Add(new DataGridViewTextBoxCell
				{
					Value = "28"
				});
			}
			if (Excel_chk_Include_Group.Checked)
			{
				dataGridViewRow.Cells.Add(new DataGridViewTextBoxCell
				{
					Value = "100001"
				});
			}
			if (Excel_chk_Include_Auth.Checked)
			{
				dataGridViewRow.Cells.Add(new DataGridViewTextBoxCell
				{
					Value = "群主"
				});
			}
			Excel_dgv.Rows.Add(dataGridViewRow);
			dataGridViewRow = new DataGridViewRow();
			dataGridViewRow.HeaderCell.Value = Convert.ToString(rowNumber++);
			if (Excel_chk_Include_QQ.Checked)
			{
				dataGridViewRow.Cells.Add(new DataGridViewTextBoxCell
				{
					Value = "1008611"
				});
			}
			if (Excel_chk_Include_Nick.Checked)
			{
				dataGridViewRow.Cells.Add(new DataGridViewTextBoxCell
				{
					Value = "中国移动查询"
				});
			}
			if (Excel_chk_Include_Gender.Checked)
			{
				dataGridViewRow.Cells.Add(new DataGridViewTextBoxCell
				{
					Value = "女"
				});
			}
			if (Excel_chk_Include_Age.Checked)
			{
				dataGridViewRow.Cells.Add(new DataGridViewTextBoxCell
				{
					Value = "28"
				});
			}
			if (Excel_chk_Include_Group.Checked)
			{
				dataGridViewRow.Cells.Add(new DataGridViewTextBoxCell
				{
					Value = "100001"
				});
			}
			if (Excel_chk_Include_Auth.Checked)
			{
				dataGridViewRow.Cells.Add(new DataGridViewTextBoxCell
				{
					Value = "管理员"
				});
			}
			Excel_dgv.Rows.Add(dataGridViewRow);
			while (Excel_dgv.Rows.Count < 8)
			{
				dataGridViewRow = new DataGridViewRow();
				dataGridViewRow.HeaderCell.Value = Convert.ToString(rowNumber++);
				dataGridViewRow.Cells.Add(new DataGridViewTextBoxCell
				{
					Value = ""
				});
				Excel_dgv.Rows.Add(dataGridViewRow);
			}
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// This method wires the event handlers, so it must run before any control text is set.
		/// AcceptButton makes Enter trigger btn_OK_Click.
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
			Text_btn_InsertVar_Group = new Button();
			Text_btn_InsertVar_Mast = new Button();
			Text_btn_InsertVar_Info = new Button();
			Text_btn_InsertVar_Name = new Button();
			Text_lbl_InsertVar = new Label();
			tab_Main = new TabControl();
			tbp_Text = new TabPage();
			tbp_Excel = new TabPage();
			Excel_lbl_Preview = new Label();
			Excel_lbl_Include = new Label();
			Excel_chk_Include_Auth = new CheckBox();
			Excel_chk_Include_Group = new CheckBox();
			Excel_chk_Include_Age = new CheckBox();
			Excel_chk_Include_Gender = new CheckBox();
			Excel_chk_Include_Nick = new CheckBox();
			Excel_chk_Include_QQ = new CheckBox();
			Excel_chk_AddHeader = new CheckBox();
			Excel_dgv = new DataGridView();
			Column1 = new DataGridViewTextBoxColumn();
			Column2 = new DataGridViewTextBoxColumn();
			Column3 = new DataGridViewTextBoxColumn();
			Column4 = new DataGridViewTextBoxColumn();
			Column5 = new DataGridViewTextBoxColumn();
			Column6 = new DataGridViewTextBoxColumn();
			tab_Main.SuspendLayout();
			tbp_Text.SuspendLayout();
			tbp_Excel.SuspendLayout();
			((ISupportInitialize)Excel_dgv).BeginInit();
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
			Text_lbl_FormatText.TabIndex = 3;
			Text_lbl_FormatText.Text = "格式文本";
			Text_lbl_FormatText.TextAlign = ContentAlignment.MiddleCenter;
			Text_lbl_Preview.Location = new Point(6, 56);
			Text_lbl_Preview.Name = "Text_lbl_Preview";
			Text_lbl_Preview.Size = new Size(53, 21);
			Text_lbl_Preview.TabIndex = 4;
			Text_lbl_Preview.Text = "格式预览";
			Text_lbl_Preview.TextAlign = ContentAlignment.MiddleCenter;
			Text_txt_Preview.Location = new Point(65, 56);
			Text_txt_Preview.Name = "Text_txt_Preview";
			Text_txt_Preview.ReadOnly = true;
			Text_txt_Preview.Size = new Size(441, 21);
			Text_txt_Preview.TabIndex = 7;
			Text_lbl_Tip.Location = new Point(6, 83);
			Text_lbl_Tip.Name = "Text_lbl_Tip";
			Text_lbl_Tip.Size = new Size(500, 200);
			Text_lbl_Tip.TabIndex = 6;
			Text_btn_InsertVar_Group.Location = new Point(65, 30);
			Text_btn_InsertVar_Group.Name = "Text_btn_InsertVar_Group";
			Text_btn_InsertVar_Group.Size = new Size(45, 20);
			Text_btn_InsertVar_Group.TabIndex = 5;
			Text_btn_InsertVar_Group.Tag = "{G}";
			Text_btn_InsertVar_Group.Text = "群号";
			Text_btn_InsertVar_Group.UseVisualStyleBackColor = true;
			Text_btn_InsertVar_Group.Click += btn_InsertVar_Click;
			Text_btn_InsertVar_Mast.Location = new Point(218, 30);
			Text_btn_InsertVar_Mast.Name = "Text_btn_InsertVar_Mast";
			Text_btn_InsertVar_Mast.Size = new Size(45, 20);
			Text_btn_InsertVar_Mast.TabIndex = 4;
			Text_btn_InsertVar_Mast.Tag = "{M}";
			Text_btn_InsertVar_Mast.Text = "成员";
			Text_btn_InsertVar_Mast.UseVisualStyleBackColor = true;
			Text_btn_InsertVar_Mast.Click += btn_InsertVar_Click;
			Text_btn_InsertVar_Info.Location = new Point(167, 30);
			Text_btn_InsertVar_Info.Name = "Text_btn_InsertVar_Info";
			Text_btn_InsertVar_Info.Size = new Size(45, 20);
			Text_btn_InsertVar_Info.TabIndex = 3;
			Text_btn_InsertVar_Info.Tag = "{I}";
			Text_btn_InsertVar_Info.Text = "简介";
			Text_btn_InsertVar_Info.UseVisualStyleBackColor = true;
			Text_btn_InsertVar_Info.Click += btn_InsertVar_Click;
			Text_btn_InsertVar_Name.Location = new Point(116, 30);
			Text_btn_InsertVar_Name.Name = "Text_btn_InsertVar_Name";
			Text_btn_InsertVar_Name.Size = new Size(45, 20);
			Text_btn_InsertVar_Name.TabIndex = 2;
			Text_btn_InsertVar_Name.Tag = "{N}";
			Text_btn_InsertVar_Name.Text = "名称";
			Text_btn_InsertVar_Name.UseVisualStyleBackColor = true;
			Text_btn_InsertVar_Name.Click += btn_InsertVar_Click;
			Text_lbl_InsertVar.Location = new Point(6, 30);
			Text_lbl_InsertVar.Name = "Text_lbl_InsertVar";
			Text_lbl_InsertVar.Size = new Size(53, 20);
			Text_lbl_InsertVar.TabIndex = 12;
			Text_lbl_InsertVar.Text = "插入变量";
			Text_lbl_InsertVar.TextAlign = ContentAlignment.MiddleCenter;
			tab_Main.Controls.Add(tbp_Text);
			tab_Main.Controls.Add(tbp_Excel);
			tab_Main.ItemSize = new Size(84, 25);
			tab_Main.Location = new Point(12, 12);
			tab_Main.Name = "tab_Main";
			tab_Main.SelectedIndex = 0;
			tab_Main.Size = new Size(520, 322);
			tab_Main.TabIndex = 0;
			tbp_Text.Controls.Add(Text_txt_FormatText);
			tbp_Text.Controls.Add(Text_lbl_InsertVar);
			tbp_Text.Controls.Add(Text_lbl_FormatText);
			tbp_Text.Controls.Add(Text_lbl_Preview);
			tbp_Text.Controls.Add(Text_btn_InsertVar_Name);
			tbp_Text.Controls.Add(Text_txt_Preview);
			tbp_Text.Controls.Add(Text_btn_InsertVar_Info);
			tbp_Text.Controls.Add(Text_lbl_Tip);
			tbp_Text.Controls.Add(Text_btn_InsertVar_Mast);
			tbp_Text.Controls.Add(Text_btn_InsertVar_Group);
			tbp_Text.Location = new Point(4, 29);
			tbp_Text.Name = "tbp_Text";
			tbp_Text.Padding = new Padding(3);
			tbp_Text.Size = new Size(512, 289);
			tbp_Text.TabIndex = 0;
			tbp_Text.Text = "文本导出格式";
			tbp_Text.UseVisualStyleBackColor = true;
			tbp_Excel.Controls.Add(Excel_lbl_Preview);
			tbp_Excel.Controls.Add(Excel_lbl_Include);
			tbp_Excel.Controls.Add(Excel_chk_Include_Auth);
			tbp_Excel.Controls.Add(Excel_chk_Include_Group);
			tbp_Excel.Controls.Add(Excel_chk_Include_Age);
			tbp_Excel.Controls.Add(Excel_chk_Include_Gender);
			tbp_Excel.Controls.Add(Excel_chk_Include_Nick);
			tbp_Excel.Controls.Add(Excel_chk_Include_QQ);
			tbp_Excel.Controls.Add(Excel_chk_AddHeader);
			tbp_Excel.Controls.Add(Excel_dgv);
			tbp_Excel.Location = new Point(4, 29);
			tbp_Excel.Name = "tbp_Excel";
			tbp_Excel.Padding = new Padding(3);
			tbp_Excel.Size = new Size(512, 289);
			tbp_Excel.TabIndex = 1;
			tbp_Excel.Text = "Excel导出格式";
			tbp_Excel.UseVisualStyleBackColor = true;
			Excel_lbl_Preview.AutoSize = true;
			Excel_lbl_Preview.Location = new Point(6, 47);
			Excel_lbl_Preview.Name = "Excel_lbl_Preview";
			Excel_lbl_Preview.Size = new Size(53, 12);
			Excel_lbl_Preview.TabIndex = 9;
			Excel_lbl_Preview.Text = "导出预览";
			Excel_lbl_Include.Location = new Point(6, 6);
			Excel_lbl_Include.Name = "Excel_lbl_Include";
			Excel_lbl_Include.Size = new Size(65, 16);
			Excel_lbl_Include.TabIndex = 8;
			Excel_lbl_Include.Text = "包含数据列";
			Excel_lbl_Include.TextAlign = ContentAlignment.MiddleCenter;
			Excel_chk_Include_Auth.Checked = true;
			Excel_chk_Include_Auth.CheckState = CheckState.Checked;
			Excel_chk_Include_Auth.Location = new Point(347, 6);
			Excel_chk_Include_Auth.Name = "Excel_chk_Include_Auth";
			Excel_chk_Include_Auth.Size = new Size(48, 16);
			Excel_chk_Include_Auth.TabIndex = 5;
			Excel_chk_Include_Auth.Text = "身份";
			Excel_chk_Include_Auth.UseVisualStyleBackColor = true;
			Excel_chk_Include_Auth.CheckedChanged += CheckBox_CheckedChange;
			Excel_chk_Include_Group.Checked = true;
			Excel_chk_Include_Group.CheckState = CheckState.Checked;
			Excel_chk_Include_Group.Location = new Point(293, 6);
			Excel_chk_Include_Group.Name = "Excel_chk_Include_Group";
			Excel_chk_Include_Group.Size = new Size(48, 16);
			Excel_chk_Include_Group.TabIndex = 4;
			Excel_chk_Include_Group.Text = "群号";
			Excel_chk_Include_Group.UseVisualStyleBackColor = true;
			Excel_chk_Include_Group.CheckedChanged += CheckBox_CheckedChange;
			Excel_chk_Include_Age.Checked = true;
			Excel_chk_Include_Age.CheckState = CheckState.Checked;
			Excel_chk_Include_Age.Location = new Point(239, 6);
			Excel_chk_Include_Age.Name = "Excel_chk_Include_Age";
			Excel_chk_Include_Age.Size = new Size(48, 16);
			Excel_chk_Include_Age.TabIndex = 3;
			Excel_chk_Include_Age.Text = "年龄";
			Excel_chk_Include_Age.UseVisualStyleBackColor = true;
			Excel_chk_Include_Age.CheckedChanged += CheckBox_CheckedChange;
			Excel_chk_Include_Gender.Checked = true;
			Excel_chk_Include_Gender.CheckState = CheckState.Checked;
			Excel_chk_Include_Gender.Location = new Point(185, 6);
			Excel_chk_Include_Gender.Name = "Excel_chk_Include_Gender";
			Excel_chk_Include_Gender.Size = new Size(48, 16);
			Excel_chk_Include_Gender.TabIndex = 2;
			Excel_chk_Include_Gender.Text = "性别";
			Excel_chk_Include_Gender.UseVisualStyleBackColor = true;
			Excel_chk_Include_Gender.CheckedChanged += CheckBox_CheckedChange;
			Excel_chk_Include_Nick.Checked = true;
			Excel_chk_Include_Nick.CheckState = CheckState.Checked;
			Excel_chk_Include_Nick.Location = new Point(131, 6);
			Excel_chk_Include_Nick.Name = "Excel_chk_Include_Nick";
			Excel_chk_Include_Nick.Size = new Size(48, 16);
			Excel_chk_Include_Nick.TabIndex = 1;
			Excel_chk_Include_Nick.Text = "昵称";
			Excel_chk_Include_Nick.UseVisualStyleBackColor = true;
			Excel_chk_Include_Nick.CheckedChanged += CheckBox_CheckedChange;
			Excel_chk_Include_QQ.Checked = true;
			Excel_chk_Include_QQ.CheckState = CheckState.Checked;
			Excel_chk_Include_QQ.Location = new Point(77, 6);
			Excel_chk_Include_QQ.Name = "Excel_chk_Include_QQ";
			Excel_chk_Include_QQ.Size = new Size(48, 16);
			Excel_chk_Include_QQ.TabIndex = 0;
			Excel_chk_Include_QQ.Text = "QQ号";
			Excel_chk_Include_QQ.UseVisualStyleBackColor = true;
			Excel_chk_Include_QQ.CheckedChanged += CheckBox_CheckedChange;
			Excel_chk_AddHeader.AutoSize = true;
			Excel_chk_AddHeader.Checked = true;
			Excel_chk_AddHeader.CheckState = CheckState.Checked;
			Excel_chk_AddHeader.Location = new Point(77, 28);
			Excel_chk_AddHeader.Name = "Excel_chk_AddHeader";
			Excel_chk_AddHeader.Size = new Size(72, 16);
			Excel_chk_AddHeader.TabIndex = 6;
			Excel_chk_AddHeader.Text = "添加表头";
			Excel_chk_AddHeader.UseVisualStyleBackColor = true;
			Excel_chk_AddHeader.CheckedChanged += CheckBox_CheckedChange;
			Excel_dgv.AllowUserToAddRows = false;
			Excel_dgv.AllowUserToDeleteRows = false;
			Excel_dgv.AllowUserToOrderColumns = true;
			Excel_dgv.AllowUserToResizeColumns = false;
			Excel_dgv.AllowUserToResizeRows = false;
			Excel_dgv.BackgroundColor = Color.White;
			Excel_dgv.ClipboardCopyMode = DataGridViewClipboardCopyMode.Disable;
			Excel_dgv.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
			Excel_dgv.Columns.AddRange(Column1, Column2, Column3, Column4, Column5, Column6);
			Excel_dgv.Location = new Point(6, 62);
			Excel_dgv.Name = "Excel_dgv";
			Excel_dgv.ReadOnly = true;
			Excel_dgv.RowHeadersWidth = 40;
			Excel_dgv.RowTemplate.Height = 18;
			Excel_dgv.Size = new Size(500, 221);
			Excel_dgv.StandardTab = true;
			Excel_dgv.TabIndex = 7;
			Excel_dgv.TabStop = false;
			Column1.HeaderText = "A";
			Column1.Name = "Column1";
			Column1.ReadOnly = true;
			Column1.Resizable = DataGridViewTriState.False;
			Column1.SortMode = DataGridViewColumnSortMode.NotSortable;
			Column1.Width = 75;
			Column2.HeaderText = "B";
			Column2.Name = "Column2";
			Column2.ReadOnly = true;
			Column2.Resizable = DataGridViewTriState.False;
			Column2.SortMode = DataGridViewColumnSortMode.NotSortable;
			Column2.Width = 75;
			Column3.HeaderText = "C";
			Column3.Name = "Column3";
			Column3.ReadOnly = true;
			Column3.Resizable = DataGridViewTriState.False;
			Column3.SortMode = DataGridViewColumnSortMode.NotSortable;
			Column3.Width = 75;
			Column4.HeaderText = "D";
			Column4.Name = "Column4";
			Column4.ReadOnly = true;
			Column4.Resizable = DataGridViewTriState.False;
			Column4.SortMode = DataGridViewColumnSortMode.NotSortable;
			Column4.Width = 75;
			Column5.HeaderText = "E";
			Column5.Name = "Column5";
			Column5.ReadOnly = true;
			Column5.Resizable = DataGridViewTriState.False;
			Column5.SortMode = DataGridViewColumnSortMode.NotSortable;
			Column5.Width = 75;
			Column6.HeaderText = "F";
			Column6.Name = "Column6";
			Column6.ReadOnly = true;
			Column6.Resizable = DataGridViewTriState.False;
			Column6.SortMode = DataGridViewColumnSortMode.NotSortable;
			Column6.Width = 75;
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
			Name = "TOutputEdit_Group";
			StartPosition = FormStartPosition.CenterParent;
			Text = "编辑导出格式";
			tab_Main.ResumeLayout(false);
			tbp_Text.ResumeLayout(false);
			tbp_Text.PerformLayout();
			tbp_Excel.ResumeLayout(false);
			tbp_Excel.PerformLayout();
			((ISupportInitialize)Excel_dgv).EndInit();
			ResumeLayout(false);
		}
	}
}
