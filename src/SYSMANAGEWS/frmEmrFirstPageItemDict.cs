/*
 * Maintains a dictionary of first-page items, each keyed by field name, item value and item text.
 * LoadFirst reads the whole table into dt_first, and the filter box narrows the grid's view by
 * field name. Selecting a row copies it into the editors and records its original key. Insert or
 * Update sets strState, and Save uses that state to insert or to update the row by its original
 * key. Each successful write reloads the table, which clears strState.
 */
using System;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace ELBEREX.SYSMANAGEWS
{
    /// <summary>
    /// 首页字典
    /// </summary>
    public partial class frmEmrFirstPageItemDict : Form
    {
        public frmEmrFirstPageItemDict()
        {
            InitializeComponent();
        }

        private void frmEmrFirstPageItemDict_Load(object sender, EventArgs e)
        {
            dgvFirst.RegisterExistHeaderColumn();
            LoadFirst();
        }

        /// <summary>
        /// 首页字典项目，按字段名过滤
        /// </summary>
        private void LoadFirst()
        {
            // Clearing the state makes Save refuse to run until Insert or Update is clicked again
            // after a reload.
            strState = "";
            dt_first = SysManageWSDal.GetFirst();
            // Reapplies the current filter text to the new table and rebinds the grid, so the grid
            // stops showing the previous table's view.
            txtFIELD_FILTER_TextChanged(null, EventArgs.Empty);
        }

        private void txtFIELD_FILTER_TextChanged(object sender, EventArgs e)
        {
            // 过滤值中的 [ ] * % 在 RowFilter 的 like 里要放进方括号
            string strFilter = Regex.Replace(txtFIELD_FILTER.Text.Trim().Replace("'", "''"), @"[\[\]\*%]", "[$0]");
            // Example: typing O'50% gives O''50[%], so the filter becomes field_name like
            // '%O''50[%]%'. An empty box gives like '%%', which keeps every row that has a field
            // name.
            dt_first.DefaultView.RowFilter = "field_name like '%" + strFilter + "%'";
            dgvFirst.DataSource = dt_first.DefaultView;
        }

        private void dgvFirst_SelectionChanged(object sender, EventArgs e)
        {
            if (dgvFirst.SelectedRows.Count > 0)
            {
                DataGridViewRow row = dgvFirst.SelectedRows[0];
                // Selecting a row cancels any pending insert or update, so Update has to be
                // clicked after choosing a row.
                strState = "";
                // These three originals are the key FirstUpdate uses to find the row, because the
                // text boxes may be edited before saving.
                strNamey = Convert.ToString(row.Cells["FIELD_NAME"].Value);
                strValuey = Convert.ToString(row.Cells["ITEM_VALUE"].Value);
                strItemy = Convert.ToString(row.Cells["ITEM_TEXT"].Value);
                txtFIELD_NAME.Text = strNamey;
                txtITEM_VALUE.Text = strValuey;
                txtITEM_TEXT.Text = strItemy;
                txtDEFAULT_FLAG.Text = Convert.ToString(row.Cells["DEFAULT_FLAG"].Value);
                txtSHOW_ORDER.Text = Convert.ToString(row.Cells["SHOW_ORDER"].Value);
            }
        }

        /// <summary>
        /// 显示顺序只能输入数字
        /// </summary>
        private void txtSHOW_ORDER_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Every other key is marked handled and never reaches the box, so a minus sign or a
            // decimal point cannot be typed.
            e.Handled = !(e.KeyChar >= '0' && e.KeyChar <= '9' || e.KeyChar == (char)Keys.Back);
        }

        private void toolStripInsert_Click(object sender, EventArgs e)
        {
            // The recorded originals are left as they are, but the insert path does not read them.
            strState = "insert";
            txtFIELD_NAME.Text = "";
            txtITEM_VALUE.Text = "";
            txtITEM_TEXT.Text = "";
            txtDEFAULT_FLAG.Text = "";
            txtSHOW_ORDER.Text = "";
            txtFIELD_NAME.Focus();
        }

        private void toolStripUpdate_Click(object sender, EventArgs e)
        {
            if (dgvFirst.SelectedRows.Count > 0)
            {
                // Only switches the mode; the values already loaded by the selection handler are
                // what the user edits, including the key fields.
                strState = "update";
                txtITEM_TEXT.Focus();
            }
            else
            {
                MessageBox.Show("请选择需要修改的数据行！");
            }
        }

        private void toolStripDelete_Click(object sender, EventArgs e)
        {
            if (dgvFirst.SelectedRows.Count > 0)
            {
                if (MessageBox.Show("确定删除？", "信息提示", MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    DataGridViewRow row = dgvFirst.SelectedRows[0];
                    // The row is identified by all three key columns together, read from the grid
                    // rather than from the possibly edited text boxes.
                    SysManageWSDal.FirstDelete(Convert.ToString(row.Cells["FIELD_NAME"].Value),
                        Convert.ToString(row.Cells["ITEM_VALUE"].Value), Convert.ToString(row.Cells["ITEM_TEXT"].Value));
                    LoadFirst();
                }
            }
            else
            {
                MessageBox.Show("请选择需要删除的数据行！");
            }
        }

        private void toolStripSave_Click(object sender, EventArgs e)
        {
            // Blocks a save when neither Insert nor Update has been clicked since the last load or
            // row selection.
            if (strState == "")
            {
                MessageBox.Show("请先点击插入或修改！");
                return;
            }
            if (txtFIELD_NAME.Text.Trim() == "" || txtITEM_VALUE.Text.Trim() == "" || txtITEM_TEXT.Text.Trim() == "")
            {
                MessageBox.Show("字段名、值和文本不能为空！");
                return;
            }
            // show_order 为整数列，空串存不进去
            if (txtSHOW_ORDER.Text.Trim() == "")
            {
                MessageBox.Show("请填写显示顺序！");
                return;
            }
            if (strState == "insert")
            {
                // A false result is reported to the user as a duplicate item.
                if (!SysManageWSBll.FirstInsert(txtFIELD_NAME.Text, txtITEM_VALUE.Text, txtITEM_TEXT.Text, txtDEFAULT_FLAG.Text, txtSHOW_ORDER.Text))
                {
                    MessageBox.Show("该项目已经存在！");
                    return;
                }
                MessageBox.Show("插入成功！");
            }
            else
            {
                // The new values come first, followed by the original key recorded when the row
                // was selected.
                if (!SysManageWSBll.FirstUpdate(txtFIELD_NAME.Text, txtITEM_VALUE.Text, txtITEM_TEXT.Text, txtDEFAULT_FLAG.Text, txtSHOW_ORDER.Text, strNamey, strValuey, strItemy))
                {
                    MessageBox.Show("修改失败！");
                    return;
                }
                MessageBox.Show("修改成功！");
            }
            LoadFirst();
        }

        private void toolStripButton3_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
