/*
 * Lists dept_dict in display_order and edits only each department's EMR flag and start time.
 * Selecting a row copies those two fields into the check box and date picker. Save writes them
 * back for the selected dept_code, then patches the same DataRowView so the grid matches without a
 * re-query.
 */
using System;
using System.Data;
using System.Windows.Forms;
using ELBEREX.EmrSysDAL;

namespace ELBEREX.SYSMANAGEWS
{
    /// <summary>
    /// 科室字典：科室由HIS同步，这里只设置是否使用电子病历及上线日期
    /// </summary>
    public partial class frmDeptDict : Form
    {
        public frmDeptDict()
        {
            InitializeComponent();
        }

        private void toolStripButton3_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void frmDeptDict_Load(object sender, EventArgs e)
        {
            dgvDept.RegisterExistHeaderColumn();
            DataSet ds = DALUse.Query("select dept_code,dept_name,input_code,dept_emr,dept_emr_date_time from dept_dict order by display_order");
            // With no result table, dt_dept stays the empty table it was declared with and the
            // grid stays unbound.
            if (ds.Tables.Count > 0)
            {
                dt_dept = ds.Tables[0];
                dgvDept.DataSource = dt_dept.DefaultView;
            }
        }

        private void dgvDept_SelectionChanged(object sender, EventArgs e)
        {
            if (dgvDept.SelectedRows.Count > 0)
            {
                DataRowView row = (DataRowView)dgvDept.SelectedRows[0].DataBoundItem;
                // Only the text "1" counts as enabled; null or any other value leaves the box
                // unchecked.
                chkDEPT_EMR.Checked = Convert.ToString(row["DEPT_EMR"]) == "1";
                if (row["DEPT_EMR_DATE_TIME"] != DBNull.Value) dtpDEPT_EMR_DATE_TIME.Value = (DateTime)row["DEPT_EMR_DATE_TIME"];
                // The picker's check box shows whether a time is set; on null the picker keeps its
                // last value but is unchecked.
                dtpDEPT_EMR_DATE_TIME.Checked = row["DEPT_EMR_DATE_TIME"] != DBNull.Value;
            }
        }

        private void toolStripSave_Click(object sender, EventArgs e)
        {
            if (dgvDept.SelectedRows.Count == 0)
            {
                MessageBox.Show("请选择需要修改的数据行！");
                return;
            }
            try
            {
                DataRowView row = (DataRowView)dgvDept.SelectedRows[0].DataBoundItem;
                int emr = chkDEPT_EMR.Checked ? 1 : 0;
                // An unchecked picker saves DBNull, which clears the time.
                object time = dtpDEPT_EMR_DATE_TIME.Checked ? (object)dtpDEPT_EMR_DATE_TIME.Value : DBNull.Value;
                DALUse.ExecuteSql("update dept_dict set dept_emr=@emr,dept_emr_date_time=@time where dept_code=@code",
                    "emr", emr, "time", time, "code", row["DEPT_CODE"]);
                // The row is patched only after ExecuteSql returns, so a failed update leaves the
                // grid unchanged and shows the exception instead.
                row["DEPT_EMR"] = emr;
                row["DEPT_EMR_DATE_TIME"] = time;
                MessageBox.Show("保存成功！");
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
        }
    }
}
