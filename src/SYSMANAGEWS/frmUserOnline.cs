using System.Windows.Forms;

namespace ELBEREX.SYSMANAGEWS
{
    /// <summary>
    /// 删除异常登陆记录
    /// </summary>
    public partial class frmUserOnline : Form
    {
        public frmUserOnline()
        {
            InitializeComponent();
        }
    }
}
