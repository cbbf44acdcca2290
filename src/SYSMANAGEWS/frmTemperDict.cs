using System.Windows.Forms;

namespace ELBEREX.SYSMANAGEWS
{
    /// <summary>
    /// 护理信息字典
    /// </summary>
    public partial class frmTemperDict : Form
    {
        public frmTemperDict()
        {
            InitializeComponent();
        }
    }
}
