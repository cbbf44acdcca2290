using System.Windows.Forms;

namespace ELBEREX.SYSMANAGEWS
{
    /// <summary>
    /// 节点设置
    /// </summary>
    public partial class frmUserPN : Form
    {
        public frmUserPN()
        {
            InitializeComponent();
        }
    }
}
