/*
 * Lists auto-update log rows in a date range and deletes either the selected rows or all rows
 * before a chosen day. The list is reloaded after each delete. The Load handler sets the default
 * dates before running the first query, so the grid opens on the last month.
 */
using System;
using System.Windows.Forms;
using ELBEREX.EmrSysDAL;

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

        private void frmAutoFileDownloadDelete_Load(object sender, EventArgs e)
        {
            dgvUpdateLog.RegisterExistHeaderColumn();
            dtpFrom.Value = DateTime.Today.AddMonths(-1);
            dtpTo.Value = DateTime.Today;
            dtpBefore.Value = DateTime.Today.AddMonths(-1);
            toolStripQuery_Click(null, EventArgs.Empty);
        }

        private void toolStripQuery_Click(object sender, EventArgs e)
        {
            string strSQL = "select computer_name,file_name,file_version,update_date_time from emr_auto_update_log"
                + " where update_date_time>=@f and update_date_time<@t order by update_date_time desc";
            // The upper bound is the day after dtpTo and is exclusive, so a To of day D matches
            // times up to the end of D.
            dgvUpdateLog.DataSource = DALUse.Query(strSQL, "f", dtpFrom.Value.Date, "t", dtpTo.Value.Date.AddDays(1)).Tables[0];
        }

        private void toolStripDelete_Click(object sender, EventArgs e)
        {
            int iCount = dgvUpdateLog.SelectedRows.Count;
            if (iCount == 0)
            {
                MessageBox.Show("请选择需要删除的数据行！");
                return;
            }
            if (MessageBox.Show("确定删除选中的" + iCount + "条更新日志？", "信息提示", MessageBoxButtons.YesNo) != DialogResult.Yes)
            {
                return;
            }
            // One delete per selected row, keyed by computer name, file name and timestamp; each
            // parameter array pairs a name with its cell value.
            string[] sqls = new string[iCount];
            object[][] values = new object[iCount][];
            for (int i = 0; i < iCount; i++)
            {
                DataGridViewRow row = dgvUpdateLog.SelectedRows[i];
                sqls[i] = "delete from emr_auto_update_log where computer_name=@c and file_name=@n and update_date_time=@t";
                values[i] = new object[] { "c", row.Cells["COMPUTER_NAME"].Value, "n", row.Cells["FILE_NAME"].Value, "t", row.Cells["UPDATE_DATE_TIME"].Value };
            }
            // All deletes go through ExecuteSqlTran together; the list is refreshed whether or not
            // it reports success.
            if (!DALUse.ExecuteSqlTran(sqls, values))
            {
                MessageBox.Show("删除失败！");
            }
            toolStripQuery_Click(null, EventArgs.Empty);
        }

        private void toolStripDeleteBefore_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("确定删除" + dtpBefore.Value.ToShortDateString() + "之前的全部更新日志？", "信息提示", MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                // Date drops the time, so rows on the chosen day itself are kept.
                DALUse.ExecuteSql("delete from emr_auto_update_log where update_date_time<@d", "d", dtpBefore.Value.Date);
                toolStripQuery_Click(null, EventArgs.Empty);
            }
        }

        private void toolStripButton3_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
