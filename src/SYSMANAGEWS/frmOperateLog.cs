using System.Windows.Forms;

namespace ELBEREX.SYSMANAGEWS
{
    /// <summary>
    /// 功能点查询
    /// </summary>
    public partial class frmOperateLog : Form
    {
        public frmOperateLog()
        {
            InitializeComponent();
        }
    }
}
