using System;
using System.Windows.Forms;

namespace MPic
{
    /// <summary>
    /// 右下角提示窗，几秒后自动关闭
    /// </summary>
    public partial class TipMessage : Form
    {
        public TipMessage(string title, string message)
        {
            InitializeComponent();
            lblTitle.Text = title;
            lblMessage.Text = message;
        }

        private void TipMessage_Load(object sender, EventArgs e)
        {
            Left = Screen.PrimaryScreen.WorkingArea.Right - Width - 10;
            Top = Screen.PrimaryScreen.WorkingArea.Bottom - Height - 10;
            timerClose.Start();
        }

        private void timerClose_Tick(object sender, EventArgs e)
        {
            timerClose.Stop();
            Close();
        }
    }
}
