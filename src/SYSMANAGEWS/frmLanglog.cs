/*
 * Lists user login records in a grid, filtered by department, user and login-date range; loading
 * fills both drop-downs, sets a one-month default range and shows an initial list.
 */
using System;
using System.Data;
using System.Windows.Forms;
using ELBEREX.EmrSysDAL;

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

        private void frmLanglog_Load(object sender, EventArgs e)
        {
            dgvLoginLog.RegisterExistHeaderColumn();
            DataTable dtDept = SysManageWSDal.ReturnCode();
            // The blank first row lets the user choose no department; its empty text satisfies
            // @d='' in the query and so matches all departments, and the blank row added to the
            // user list works the same way.
            dtDept.Rows.InsertAt(dtDept.NewRow(), 0);
            cmbDept.DataSource = dtDept;
            cmbDept.DisplayMember = "dept_name";
            DataTable dtUser = SysManageWSDal.ReturnName();
            dtUser.Rows.InsertAt(dtUser.NewRow(), 0);
            cmbUser.DataSource = dtUser;
            cmbUser.DisplayMember = "user_name";
            dtpFrom.Value = DateTime.Today.AddMonths(-1);
            dtpTo.Value = DateTime.Today;
            dgvLoginLog.DataSource = SysManageWSDal.ReturnUserlogin();
        }

        private void toolStripQuery_Click(object sender, EventArgs e)
        {
            try
            {
                string strSQL = "select user_name,dept_name,login_time,last_synchro_time from emr_user_login_log"
                    + " where (@d='' or dept_name=@d) and (@u='' or user_name=@u) and login_time>=@f and login_time<@t order by user_name desc";
                // Filters come from the combo boxes' displayed text rather than a selected value,
                // and the end date plus one day with a strict comparison keeps the whole last day
                // in range.
                dgvLoginLog.DataSource = DALUse.Query(strSQL, "d", cmbDept.Text, "u", cmbUser.Text,
                    "f", dtpFrom.Value.Date, "t", dtpTo.Value.Date.AddDays(1)).Tables[0];
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
        }

        private void toolStripButton3_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
