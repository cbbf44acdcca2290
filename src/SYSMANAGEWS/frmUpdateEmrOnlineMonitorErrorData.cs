using System.Windows.Forms;

namespace ELBEREX.SYSMANAGEWS
{
    /// <summary>
    /// 修复时限监控数据
    /// </summary>
    public partial class frmUpdateEmrOnlineMonitorErrorData : Form
    {
        public frmUpdateEmrOnlineMonitorErrorData()
        {
            InitializeComponent();
        }
    }
}
