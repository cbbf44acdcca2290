using System.Windows.Forms;

namespace ELBEREX.SYSMANAGEWS
{
    /// <summary>
    /// 合并病人
    /// </summary>
    public partial class frmMergePatient : Form
    {
        public frmMergePatient()
        {
            InitializeComponent();
        }
    }
}
