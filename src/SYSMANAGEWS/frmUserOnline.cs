/*
 * Lists login records from SysManageWSDal.ReturnUserlogin in a grid and deletes the selected ones.
 * All the deletes run as one batch through DALUse.ExecuteSqlTran, and the grid reloads afterwards
 * whether the batch succeeded or not.
 */
using System;
using System.Windows.Forms;
using ELBEREX.EmrSysDAL;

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

        private void frmUserOnline_Load(object sender, EventArgs e)
        {
            dgvUserOnline.RegisterExistHeaderColumn();
            dgvUserOnline.DataSource = SysManageWSDal.ReturnUserlogin();
        }

        private void toolStripDelete_Click(object sender, EventArgs e)
        {
            int iCount = dgvUserOnline.SelectedRows.Count;
            if (iCount == 0)
            {
                MessageBox.Show("请选择需要删除的数据行！");
                return;
            }
            if (MessageBox.Show("确定删除选中的" + iCount + "条登陆记录？", "信息提示", MessageBoxButtons.YesNo) != DialogResult.Yes)
            {
                return;
            }
            string[] sqls = new string[iCount];
            object[][] values = new object[iCount][];
            for (int i = 0; i < iCount; i++)
            {
                DataGridViewRow row = dgvUserOnline.SelectedRows[i];
                sqls[i] = "delete from emr_user_login_log where user_name=@u and login_time=@t";
                // Each value array alternates parameter name and value. User name plus login time
                // pick the row, so every record sharing that pair is deleted too.
                values[i] = new object[] { "u", row.Cells["USER_NAME"].Value, "t", row.Cells["LOGIN_TIME"].Value };
            }
            if (!DALUse.ExecuteSqlTran(sqls, values))
            {
                MessageBox.Show("删除失败！");
            }
            dgvUserOnline.DataSource = SysManageWSDal.ReturnUserlogin();
        }

        private void toolStripButton3_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
