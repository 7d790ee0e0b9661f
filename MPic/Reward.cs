using System.Windows.Forms;

namespace MPic
{
    /// <summary>
    /// 打赏
    /// </summary>
    public partial class Reward : Form
    {
        public Reward()
        {
            InitializeComponent();
        }
    }
}
