using System.Windows.Forms;

namespace ELBEREX.SYSMANAGEWS
{
    /// <summary>
    /// 查询打印日志
    /// </summary>
    public partial class frmFindPrint : Form
    {
        public frmFindPrint()
        {
            InitializeComponent();
        }
    }
}
