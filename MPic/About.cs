using MPic.Helper;
using System;
using System.Windows.Forms;

namespace MPic
{
    /// <summary>
    /// 关于
    /// </summary>
    public partial class About : Form
    {
        public About()
        {
            InitializeComponent();
        }

        private void About_Load(object sender, EventArgs e)
        {
            lblVersion.Text = string.Format("版本：{0}", SysInfoHelper.AssemblyVersion);
        }
    }
}
