/*
 * Maintains the quality-control error dictionary. Selecting a grid row copies it into the edit
 * fields, and Insert or Update only set a mode in strState, which Save then acts on. Updates use
 * the original type and code remembered at selection as their key. Every successful save or delete
 * reloads the grid, and the reload clears the mode.
 */
using System;
using System.Windows.Forms;

namespace ELBEREX.SYSMANAGEWS
{
    /// <summary>
    /// 自动质控管理
    /// </summary>
    public partial class frmQualityControl : Form
    {
        public frmQualityControl()
        {
            InitializeComponent();
        }

        private void frmQualityControl_Load(object sender, EventArgs e)
        {
            dgvError.RegisterExistHeaderColumn();
            cmbERROR_TYPE.DisplayMember = "error_type";
            cmbERROR_TYPE.ValueMember = "error_type_code";
            cmbERROR_TYPE.DataSource = SysManageWSDal.GetErrorType();
            cmbIS_CHECK_ERROR.SelectedIndex = 0;
            LoadError();
        }

        /// <summary>
        /// 质控项目
        /// </summary>
        private void LoadError()
        {
            // Clearing the mode means Save refuses after any reload until Insert or Update is
            // clicked again.
            strState = "";
            dt_error = SysManageWSDal.GetErrorDict();
            dgvError.DataSource = dt_error.DefaultView;
        }

        /// <summary>
        /// 类别的最大代码加一，没有时为1
        /// </summary>
        private string NextCode()
        {
            int n;
            // Asks GetIndex for the selected category's highest code; a value that parses as an
            // integer gives that plus one, so '12' becomes '13', and an empty or non-numeric
            // result gives '1'.
            return (int.TryParse(SysManageWSDal.GetIndex(Convert.ToString(cmbERROR_TYPE.SelectedValue)), out n) ? n + 1 : 1).ToString();
        }

        private void dgvError_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            if (dgvError.Columns[e.ColumnIndex].Name == "IS_CHECK_ERROR")
            {
                // A stored '0' shows as 多项, and any other value, including null or empty, shows as
                // 单项.
                e.Value = Convert.ToString(e.Value) == "0" ? "多项" : "单项";
                e.FormattingApplied = true;
            }
        }

        private void dgvError_SelectionChanged(object sender, EventArgs e)
        {
            if (dgvError.SelectedRows.Count > 0)
            {
                DataGridViewRow row = dgvError.SelectedRows[0];
                // Selecting a row cancels any pending mode; strTypey and strCodey keep the row's
                // original key for a later update, even if the fields are then edited.
                strState = "";
                strTypey = Convert.ToString(row.Cells["ERROR_TYPE_CODE1"].Value);
                strCodey = Convert.ToString(row.Cells["ERROR_CODE"].Value);
                // This can fire cmbERROR_TYPE_SelectedIndexChanged, but with the mode just cleared
                // it does not replace the code.
                cmbERROR_TYPE.SelectedValue = strTypey;
                txtERROR_CODE.Text = strCodey;
                txtERROR_NAME.Text = Convert.ToString(row.Cells["ERROR_NAME"].Value);
                txtERROR_SCORE.Text = Convert.ToString(row.Cells["ERROR_SCORE"].Value);
                txtERROR_STANDARD.Text = Convert.ToString(row.Cells["ERROR_STANDARD"].Value);
                // A stored '0' maps to list index 1 (多项) and anything else to index 0 (单项); Save
                // reverses this mapping.
                cmbIS_CHECK_ERROR.SelectedIndex = Convert.ToString(row.Cells["IS_CHECK_ERROR"].Value) == "0" ? 1 : 0;
            }
        }

        private void cmbERROR_TYPE_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (strState == "insert")
            {
                // In insert mode, picking another category recomputes the suggested code for that
                // category.
                txtERROR_CODE.Text = NextCode();
            }
        }

        private void toolStripInsert_Click(object sender, EventArgs e)
        {
            strState = "insert";
            txtERROR_CODE.Text = NextCode();
            txtERROR_NAME.Text = "";
            txtERROR_SCORE.Text = "";
            txtERROR_STANDARD.Text = "";
            cmbIS_CHECK_ERROR.SelectedIndex = 0;
            txtERROR_NAME.Focus();
        }

        private void toolStripUpdate_Click(object sender, EventArgs e)
        {
            if (dgvError.SelectedRows.Count > 0)
            {
                strState = "update";
                txtERROR_NAME.Focus();
            }
            else
            {
                MessageBox.Show("请选择需要修改的数据行！");
            }
        }

        private void toolStripDelete_Click(object sender, EventArgs e)
        {
            if (dgvError.SelectedRows.Count > 0)
            {
                if (MessageBox.Show("确定删除？", "信息提示", MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    SysManageWSDal.ErrDelete(Convert.ToString(dgvError.SelectedRows[0].Cells["ERROR_TYPE_CODE1"].Value),
                        Convert.ToString(dgvError.SelectedRows[0].Cells["ERROR_CODE"].Value));
                    LoadError();
                }
            }
            else
            {
                MessageBox.Show("请选择需要删除的数据行！");
            }
        }

        private void toolStripSave_Click(object sender, EventArgs e)
        {
            string strType = Convert.ToString(cmbERROR_TYPE.SelectedValue);
            // Index 1 (多项) is saved as '0' and index 0 (单项) as '1', matching the grid formatting.
            string strCheck = cmbIS_CHECK_ERROR.SelectedIndex == 1 ? "0" : "1";
            if (strState == "")
            {
                MessageBox.Show("请先点击插入或修改！");
                return;
            }
            if (strType.Trim() == "" || txtERROR_CODE.Text.Trim() == "")
            {
                MessageBox.Show("请选择类别并填写代码！");
                return;
            }
            if (strState == "insert")
            {
                if (!SysManageWSDal.ErrorInsert(strType, txtERROR_CODE.Text, txtERROR_NAME.Text, txtERROR_SCORE.Text, txtERROR_STANDARD.Text, strCheck))
                {
                    // A false result from ErrorInsert is reported as a duplicate code.
                    MessageBox.Show("代码已经存在，请重新输入代码！");
                    return;
                }
                MessageBox.Show("插入成功！");
            }
            else
            {
                // The last two arguments are the key captured at row selection, so an update can
                // change the type and code themselves.
                if (!SysManageWSDal.ErrUpdate(strType, txtERROR_CODE.Text, txtERROR_NAME.Text, txtERROR_SCORE.Text, txtERROR_STANDARD.Text, strCheck, strTypey, strCodey))
                {
                    MessageBox.Show("修改失败！");
                    return;
                }
                MessageBox.Show("修改成功！");
            }
            LoadError();
        }

        private void toolStripButton3_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
