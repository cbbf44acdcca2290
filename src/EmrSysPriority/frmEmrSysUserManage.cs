using System.Windows.Forms;

namespace ELBEREX.EmrSysPriority
{
    /// <summary>
    /// 用户管理
    /// </summary>
    public partial class frmEmrSysUserManage : Form
    {
        public frmEmrSysUserManage()
        {
            InitializeComponent();
        }
    }
}
