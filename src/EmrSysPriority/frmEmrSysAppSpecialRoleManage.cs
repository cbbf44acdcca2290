using System.Windows.Forms;

namespace ELBEREX.EmrSysPriority
{
    /// <summary>
    /// 模块特殊角色
    /// </summary>
    public partial class frmEmrSysAppSpecialRoleManage : Form
    {
        public frmEmrSysAppSpecialRoleManage()
        {
            InitializeComponent();
        }
    }
}
