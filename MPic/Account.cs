using System.Windows.Forms;

namespace MPic
{
    /// <summary>
    /// 设置账号
    /// </summary>
    public partial class Account : Form
    {
        public Account()
        {
            InitializeComponent();
        }
    }
}
