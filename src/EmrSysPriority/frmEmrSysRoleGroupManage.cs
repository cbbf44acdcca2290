using System.Windows.Forms;

namespace ELBEREX.EmrSysPriority
{
    /// <summary>
    /// 角色组管理
    /// </summary>
    public partial class frmEmrSysRoleGroupManage : Form
    {
        public frmEmrSysRoleGroupManage()
        {
            InitializeComponent();
        }
    }
}
