using System.Windows.Forms;

namespace ELBEREX.SYSMANAGEWS
{
    /// <summary>
    /// 维护自动更新文件
    /// </summary>
    public partial class frmAutoFileDownloadMaintenance : Form
    {
        public frmAutoFileDownloadMaintenance()
        {
            InitializeComponent();
        }
    }
}
