using System.Windows.Forms;

namespace ELBEREX.SYSMANAGEWS
{
    /// <summary>
    /// 首页字典
    /// </summary>
    public partial class frmEmrFirstPageItemDict : Form
    {
        public frmEmrFirstPageItemDict()
        {
            InitializeComponent();
        }
    }
}
