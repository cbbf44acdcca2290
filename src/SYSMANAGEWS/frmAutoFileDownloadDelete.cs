using System.Windows.Forms;

namespace ELBEREX.SYSMANAGEWS
{
    /// <summary>
    /// 删除自动更新日志
    /// </summary>
    public partial class frmAutoFileDownloadDelete : Form
    {
        public frmAutoFileDownloadDelete()
        {
            InitializeComponent();
        }
    }
}
