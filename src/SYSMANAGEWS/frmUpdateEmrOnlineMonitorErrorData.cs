/*
 * Finds emr_online_monitor rows whose patient_id and visit_id pair has no matching pat_visit
 * record, lists them with their count, and deletes them on request. The shared strErrorData tail
 * is prefixed with a select list in LoadMonitor and with "delete" in btnRepair_Click, so both act
 * on the same set of rows.
 */
using System;
using System.Data;
using System.Windows.Forms;
using ELBEREX.EmrSysDAL;

namespace ELBEREX.SYSMANAGEWS
{
    /// <summary>
    /// 修复时限监控数据
    /// </summary>
    public partial class frmUpdateEmrOnlineMonitorErrorData : Form
    {
        /// <summary>
        /// 病人ID和住院次数在pat_visit中没有记录的时限监控数据
        /// </summary>
        private const string strErrorData = " from emr_online_monitor a where not exists (select 1 from pat_visit b where b.patient_id=a.patient_id and b.visit_id=a.visit_id)";
        private DataTable dtMonitor = new DataTable();

        public frmUpdateEmrOnlineMonitorErrorData()
        {
            InitializeComponent();
        }

        private void frmUpdateEmrOnlineMonitorErrorData_Load(object sender, EventArgs e)
        {
            dgvMonitor.RegisterExistHeaderColumn();
            LoadMonitor();
        }

        private void LoadMonitor()
        {
            dtMonitor = DALUse.Query("select a.patient_id,a.visit_id,a.monitor_item,a.monitor_date_time" + strErrorData + " order by a.patient_id,a.visit_id").Tables[0];
            dgvMonitor.DataSource = dtMonitor.DefaultView;
            lblRecord.Text = dtMonitor.Rows.Count.ToString();
        }

        private void btnRepair_Click(object sender, EventArgs e)
        {
            // The check and the confirmation use the count from the last load. The rows may have
            // changed since then, so the final message reports the count that ExecuteSql actually
            // returns.
            if (dtMonitor.Rows.Count == 0)
            {
                MessageBox.Show("没有需要修复的数据！");
                return;
            }
            if (MessageBox.Show("确定删除这" + dtMonitor.Rows.Count + "条时限监控数据吗？", "修复时限监控数据", MessageBoxButtons.YesNo) != DialogResult.Yes) return;
            int intCount = DALUse.ExecuteSql("delete" + strErrorData);
            MessageBox.Show("修复完毕，共删除" + intCount + "条数据！");
            // Reloading refreshes the grid and the count label after the delete.
            LoadMonitor();
        }
    }
}
