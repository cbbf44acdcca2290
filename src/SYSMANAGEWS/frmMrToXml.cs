using System.Windows.Forms;

namespace ELBEREX.SYSMANAGEWS
{
    /// <summary>
    /// 导出XML
    /// </summary>
    public partial class frmMrToXml : Form
    {
        public frmMrToXml()
        {
            InitializeComponent();
        }
    }
}
