using System.Windows.Forms;

namespace ELBEREX.SYSMANAGEWS
{
    /// <summary>
    /// 医院信息
    /// </summary>
    public partial class frmHospitalConfig : Form
    {
        public frmHospitalConfig()
        {
            InitializeComponent();
        }
    }
}
