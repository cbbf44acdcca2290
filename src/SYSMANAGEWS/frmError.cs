using System.Windows.Forms;

namespace ELBEREX.SYSMANAGEWS
{
    /// <summary>
    /// 病案评分管理
    /// </summary>
    public partial class frmError : Form
    {
        public frmError()
        {
            InitializeComponent();
        }
    }
}
