using System.Windows.Forms;

namespace ELBEREX.SYSMANAGEWS
{
    /// <summary>
    /// 文件设置
    /// </summary>
    public partial class frmModule : Form
    {
        public frmModule()
        {
            InitializeComponent();
        }
    }
}
