/*
 * Lists admissions whose mr_index status is 'C', lets the user narrow them by discharge
 * department, and moves the selected records back. For each one, its mr_on_line_commit rows are
 * copied into mr_on_line and then deleted, and mr_status is set to 'O'. dtPatient is shared by
 * loading, filtering and the grid. The department list is rebuilt from its distinct DEPT_NAME
 * values after every load.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using ELBEREX.EmrSysDAL;

namespace ELBEREX.SYSMANAGEWS
{
    /// <summary>
    /// 撤销科室提交到病案室的病历
    /// </summary>
    public partial class frmCancelMrCommit : Form
    {
        /// <summary>
        /// Replaced on each load; the grid binds to its DefaultView, whose RowFilter holds the
        /// department filter.
        /// </summary>
        private DataTable dtPatient = new DataTable();

        public frmCancelMrCommit()
        {
            InitializeComponent();
        }

        private void frmCancelMrCommit_Load(object sender, EventArgs e)
        {
            dgvPatient.RegisterExistHeaderColumn();
            LoadPatient();
        }

        /// <summary>
        /// 已提交到病案室的病历（mr_status='C'），按出院科室列出
        /// </summary>
        private void LoadPatient()
        {
            // Read before the items are cleared so the same department can be chosen again after a
            // reload.
            string strDept = cmbDept.Text;
            dtPatient = SysManageWSDal.getCatalogedPatient(" AND (PAT_VISIT.PATIENT_ID = MR_INDEX.PATIENT_ID) AND (PAT_VISIT.VISIT_ID = MR_INDEX.VISIT_ID) AND (MR_INDEX.MR_STATUS = 'C')", ",MR_INDEX", true);
            cmbDept.Items.Clear();
            // The blank first item stands for all departments.
            cmbDept.Items.Add("");
            if (dtPatient.Columns.Contains("DEPT_NAME"))
            {
                foreach (DataRow dr in dtPatient.DefaultView.ToTable(true, "DEPT_NAME").Rows)
                {
                    cmbDept.Items.Add(dr[0].ToString());
                }
            }
            // If the earlier department is gone, IndexOf gives -1 and Math.Max picks 0, the blank
            // item; e.g. once a department's last record is cancelled, the list falls back to all
            // departments.
            cmbDept.SelectedIndex = Math.Max(0, cmbDept.Items.IndexOf(strDept));
            dgvPatient.DataSource = dtPatient.DefaultView;
            FilterDept();
        }

        private void FilterDept()
        {
            if (dtPatient.Columns.Contains("DEPT_NAME"))
                dtPatient.DefaultView.RowFilter = cmbDept.Text == "" ? "" : "DEPT_NAME='" + cmbDept.Text.Replace("'", "''") + "'";
        }

        private void cmbDept_SelectedIndexChanged(object sender, EventArgs e)
        {
            FilterDept();
        }

        private void btnCancelCommit_Click(object sender, EventArgs e)
        {
            if (dgvPatient.SelectedRows.Count == 0)
            {
                MessageBox.Show("请选择要撤销的病历！");
                return;
            }
            if (MessageBox.Show("确定撤销选中的" + dgvPatient.SelectedRows.Count + "份病历的提交吗？", "撤销", MessageBoxButtons.YesNo) != DialogResult.Yes) return;
            List<string> sqls = new List<string>();
            List<object[]> values = new List<object[]>();
            foreach (DataGridViewRow row in dgvPatient.SelectedRows)
            {
                // One key array serves all three statements of a row and is added three times,
                // keeping values aligned with sqls: two selected rows give six statements and six
                // arrays.
                object[] key = { "patient_id", row.Cells["PATIENT_ID"].Value, "visit_id", row.Cells["VISIT_ID"].Value };
                // The copy runs before the delete so the rows are in mr_on_line before they leave
                // mr_on_line_commit.
                sqls.Add("insert into mr_on_line select * from mr_on_line_commit where patient_id=@patient_id and visit_id=@visit_id");
                sqls.Add("delete from mr_on_line_commit where patient_id=@patient_id and visit_id=@visit_id");
                sqls.Add("update mr_index set mr_status='O' where patient_id=@patient_id and visit_id=@visit_id");
                values.Add(key);
                values.Add(key);
                values.Add(key);
            }
            // All rows' statements go in one ExecuteSqlTran call, and its bool result picks the
            // message.
            if (DALUse.ExecuteSqlTran(sqls.ToArray(), values.ToArray()))
                MessageBox.Show("撤销成功！");
            else
                MessageBox.Show("撤销失败！");
            // Reloads whatever the result, so cancelled records drop out of the 'C' list.
            LoadPatient();
        }
    }
}
