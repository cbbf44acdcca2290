/*
 * Shows the user operation log filtered by module, user and date range. On load it fills both
 * filter lists with a leading blank entry meaning all, sets the range to the last month up to
 * today and runs the query at once. Each query rebinds the grid with the newest rows first.
 */
using System;
using System.Data;
using System.Windows.Forms;
using ELBEREX.EmrSysDAL;

namespace ELBEREX.SYSMANAGEWS
{
    /// <summary>
    /// 功能点查询
    /// </summary>
    public partial class frmOperateLog : Form
    {
        public frmOperateLog()
        {
            InitializeComponent();
        }

        private void frmOperateLog_Load(object sender, EventArgs e)
        {
            dgvOperateLog.RegisterExistHeaderColumn();
            cmbModule.DataSource = WithBlank("select application,description from applications order by show_order");
            cmbModule.DisplayMember = "description";
            cmbModule.ValueMember = "application";
            cmbUser.DataSource = WithBlank("select user_id,user_name from users order by user_id");
            cmbUser.DisplayMember = "user_name";
            cmbUser.ValueMember = "user_id";
            dtpFrom.Value = DateTime.Today.AddMonths(-1);
            dtpTo.Value = DateTime.Today;
            toolStripQuery_Click(null, EventArgs.Empty);
        }

        //首行为空，表示全部
        private static DataTable WithBlank(string strSQL)
        {
            DataTable dt = DALUse.Query(strSQL).Tables[0];
            DataRow dr = dt.NewRow();
            // Only the first column is set, and that is the value column of both lists, so
            // choosing the blank entry passes an empty string and the query's (@a='' or ...) test
            // matches every row.
            dr[0] = "";
            dt.Rows.InsertAt(dr, 0);
            return dt;
        }

        private void toolStripQuery_Click(object sender, EventArgs e)
        {
            try
            {
                // The operation text comes from the monitor dict table and falls back to the
                // monitor table when that is null; left joins keep log rows with no matching user
                // or module.
                string strSQL = "select u.user_name,a.description,coalesce(d.operate_desc,m.operate_desc) as operate_desc,l.operate_date_time from emr_user_operate_log l"
                    + " left join users u on u.user_id=l.user_id"
                    + " left join applications a on a.application=l.application"
                    + " left join emr_user_operate_monitor_dict d on d.application=l.application and d.operate_id=l.operate_id"
                    + " left join emr_user_operate_monitor m on m.application=l.application and m.operate_id=l.operate_id"
                    + " where (@a='' or l.application=@a) and (@u='' or l.user_id=@u) and l.operate_date_time>=@f and l.operate_date_time<@t"
                    + " order by l.operate_date_time desc";
                // The upper bound is the day after dtpTo, compared with <, so the whole end day is
                // included; for example, 1 to 31 March covers up to but not including 1 April
                // 00:00.
                dgvOperateLog.DataSource = DALUse.Query(strSQL, "a", cmbModule.SelectedValue.ToString(), "u", cmbUser.SelectedValue.ToString(),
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
