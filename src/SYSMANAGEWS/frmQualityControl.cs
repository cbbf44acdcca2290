using System.Windows.Forms;

namespace ELBEREX.SYSMANAGEWS
{
    /// <summary>
    /// 自动质控管理
    /// </summary>
    public partial class frmQualityControl : Form
    {
        public frmQualityControl()
        {
            InitializeComponent();
        }
    }
}
