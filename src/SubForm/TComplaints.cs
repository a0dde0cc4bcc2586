/*
 * Sends a complaint or suggestion, with a way to reach the user, to the web service under the
 * signed-in account's uid, and shows the service's answer.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using QQGroup.AppObject;
using quaravel.Func;

namespace QQGroup.AppMain.SubForm
{
	public class TComplaints : Form
	{
		private Label lbl_Content;
		private TextBox txt_Content;
		private Label lbl_Contact;
		private TextBox txt_Contact;
		private Button btn_Send;
		private Button btn_Cancel;

		public TComplaints()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Empty text is not sent. The dialog closes only when the service answers "Success";
		/// any other answer is shown and the text stays for another try.
		/// </summary>
		private void btn_Send_Click(object sender, EventArgs e)
		{
			// Whitespace-only text counts as empty.
			if (string.IsNullOrWhiteSpace(txt_Content.Text))
			{
				MsgBox.Show(MsgBox.MsgBoxType.Information, this, "请先填写投诉或建议的内容。");
				return;
			}
			// The account's uid goes with the request and the contact may be empty; AskServer
			// escapes each value, so line breaks in the text travel intact.
			string[] lines = Variable.AskServer("complaint", "uid", Variable.LoginUser.uid, "contact", txt_Contact.Text, "text", txt_Content.Text);
			// Null or no lines means the service couldn't be reached or answered nothing.
			if (lines == null || lines.Length < 1)
			{
				MsgBox.Show(MsgBox.MsgBoxType.Critical, this, "提交失败！！！\n请检查您的网络是否正常。");
			}
			else if (lines[0] == "Success")
			{
				MsgBox.Show(MsgBox.MsgBoxType.Information, this, "提交成功，感谢您的反馈！");
				// Setting DialogResult closes the modal dialog and returns OK to the caller of
				// ShowDialog.
				DialogResult = DialogResult.OK;
			}
			else
			{
				// Any other first line is the service's reason, shown as it is.
				MsgBox.Show(MsgBox.MsgBoxType.Critical, this, lines[0]);
			}
		}

		private void InitializeComponent()
		{
			lbl_Content = new Label();
			txt_Content = new TextBox();
			lbl_Contact = new Label();
			txt_Contact = new TextBox();
			btn_Send = new Button();
			btn_Cancel = new Button();
			SuspendLayout();
			lbl_Content.Location = new Point(12, 12);
			lbl_Content.Name = "lbl_Content";
			lbl_Content.Size = new Size(400, 20);
			lbl_Content.Text = "请写下您的投诉或建议：";
			txt_Content.Location = new Point(12, 35);
			txt_Content.MaxLength = 1000;
			txt_Content.Multiline = true;
			txt_Content.Name = "txt_Content";
			txt_Content.ScrollBars = ScrollBars.Vertical;
			txt_Content.Size = new Size(400, 150);
			txt_Content.TabIndex = 0;
			lbl_Contact.Location = new Point(12, 194);
			lbl_Contact.Name = "lbl_Contact";
			lbl_Contact.Size = new Size(65, 21);
			lbl_Contact.Text = "联系方式";
			lbl_Contact.TextAlign = ContentAlignment.MiddleLeft;
			txt_Contact.Location = new Point(83, 194);
			txt_Contact.MaxLength = 100;
			txt_Contact.Name = "txt_Contact";
			txt_Contact.Size = new Size(329, 21);
			txt_Contact.TabIndex = 1;
			btn_Send.Location = new Point(256, 227);
			btn_Send.Name = "btn_Send";
			btn_Send.Size = new Size(75, 25);
			btn_Send.TabIndex = 2;
			btn_Send.Text = "提交";
			btn_Send.UseVisualStyleBackColor = true;
			btn_Send.Click += btn_Send_Click;
			btn_Cancel.DialogResult = DialogResult.Cancel;
			btn_Cancel.Location = new Point(337, 227);
			btn_Cancel.Name = "btn_Cancel";
			btn_Cancel.Size = new Size(75, 25);
			btn_Cancel.TabIndex = 3;
			btn_Cancel.Text = "取消";
			btn_Cancel.UseVisualStyleBackColor = true;
			CancelButton = btn_Cancel;
			ClientSize = new Size(424, 264);
			Controls.Add(lbl_Content);
			Controls.Add(txt_Content);
			Controls.Add(lbl_Contact);
			Controls.Add(txt_Contact);
			Controls.Add(btn_Send);
			Controls.Add(btn_Cancel);
			FormBorderStyle = FormBorderStyle.FixedSingle;
			Icon = Resource.AppIco;
			MaximizeBox = false;
			MinimizeBox = false;
			Name = "TComplaints";
			StartPosition = FormStartPosition.CenterParent;
			Text = "投诉建议";
			ResumeLayout(false);
			PerformLayout();
		}
	}
}
