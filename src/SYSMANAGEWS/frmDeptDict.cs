using System.Windows.Forms;

namespace ELBEREX.SYSMANAGEWS
{
    /// <summary>
    /// 科室字典
    /// </summary>
    public partial class frmDeptDict : Form
    {
        public frmDeptDict()
        {
            InitializeComponent();
        }
    }
}
