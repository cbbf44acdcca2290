using System.Windows.Forms;

namespace ELBEREX.SYSMANAGEWS
{
    /// <summary>
    /// 撤销科室提交到病案室的病历
    /// </summary>
    public partial class frmCancelMrCommit : Form
    {
        public frmCancelMrCommit()
        {
            InitializeComponent();
        }
    }
}
