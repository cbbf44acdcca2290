using System.Windows.Forms;

namespace ELBEREX.SYSMANAGEWS
{
    /// <summary>
    /// 门诊病人ID号修改
    /// </summary>
    public partial class frmModifyPatient : Form
    {
        public frmModifyPatient()
        {
            InitializeComponent();
        }
    }
}
