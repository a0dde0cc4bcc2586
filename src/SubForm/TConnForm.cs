/*
 * The start-up splash: a small window that shows what the main window is loading.
 */
using System.Drawing;
using System.Windows.Forms;
using QQGroup.AppObject;

namespace QQGroup.AppMain.SubForm
{
	public class TConnForm : Form
	{
		private Label lbl_Tip;

		public TConnForm()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Shows the status line and repaints at once, since the caller keeps the UI thread.
		/// </summary>
		public void SetForm(string Text)
		{
			lbl_Tip.Text = Text;
			Refresh();
		}

		private void InitializeComponent()
		{
			lbl_Tip = new Label();
			SuspendLayout();
			lbl_Tip.Dock = DockStyle.Fill;
			lbl_Tip.Name = "lbl_Tip";
			lbl_Tip.Text = "正在连接服务器";
			lbl_Tip.TextAlign = ContentAlignment.MiddleCenter;
			ClientSize = new Size(300, 80);
			Controls.Add(lbl_Tip);
			FormBorderStyle = FormBorderStyle.FixedToolWindow;
			Icon = Resource.AppIco;
			Name = "TConnForm";
			ShowInTaskbar = false;
			StartPosition = FormStartPosition.CenterScreen;
			Text = "正在加载";
			ResumeLayout(false);
		}
	}
}
