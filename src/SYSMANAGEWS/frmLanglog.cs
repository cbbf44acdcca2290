using System.Windows.Forms;

namespace ELBEREX.SYSMANAGEWS
{
    /// <summary>
    /// 登陆日志
    /// </summary>
    public partial class frmLanglog : Form
    {
        public frmLanglog()
        {
            InitializeComponent();
        }
    }
}
