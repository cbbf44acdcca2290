/*
 * Maintains the nursing item dictionary table emr_temper_item_dict through a grid on the left and
 * four edit boxes on the right. On load, TemperDict queries the table into dt_temper and binds the
 * grid. Selecting a row copies its four cells into the boxes, while Insert only clears them. Save
 * adds a new code, Modify updates the row whose code is in the code box, and Delete removes the
 * selected row. Each successful change calls TemperDict again so the grid matches the database.
 */
using System;
using System.Data;
using System.Windows.Forms;
using ELBEREX.EmrSysDAL;

namespace ELBEREX.SYSMANAGEWS
{
    /// <summary>
    /// 护理信息字典
    /// </summary>
    public partial class frmTemperDict : Form
    {
        public frmTemperDict()
        {
            InitializeComponent();
        }

        private void toolStripButton3_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// 护理项目，按序号排列
        /// </summary>
        private void TemperDict()
        {
            // Ordering by show_order and then item_code keeps the list stable when items share a
            // sequence number; for example, codes B(1), A(1), C(2) list as A, B, C.
            DataSet ds = DALUse.Query("select item_code,item_name,item_unit,show_order from emr_temper_item_dict order by show_order,item_code");
            // When no table comes back, the previous dt_temper and grid binding stay as they were.
            if (ds.Tables.Count > 0)
            {
                dt_temper = ds.Tables[0];
                // The grid is bound to the table's DefaultView, and the bound view is replaced on
                // every reload.
                dgvTemper.DataSource = dt_temper.DefaultView;
            }
        }

        private void frmTemperDict_Load(object sender, EventArgs e)
        {
            dgvTemper.RegisterExistHeaderColumn();
            TemperDict();
        }

        private void dgvTemper_SelectionChanged(object sender, EventArgs e)
        {
            // SelectionChanged can also fire while the grid is rebinding or empty, so the boxes
            // are only overwritten when a row is actually selected.
            if (dgvTemper.SelectedRows.Count > 0)
            {
                DataGridViewRow row = dgvTemper.SelectedRows[0];
                // Convert.ToString turns a null or DBNull cell into an empty string instead of
                // throwing.
                txtITEM_CODE.Text = Convert.ToString(row.Cells["ITEM_CODE"].Value);
                txtITEM_NAME.Text = Convert.ToString(row.Cells["ITEM_NAME"].Value);
                txtITEM_UNIT.Text = Convert.ToString(row.Cells["ITEM_UNIT"].Value);
                txtSHOW_ORDER.Text = Convert.ToString(row.Cells["SHOW_ORDER"].Value);
            }
        }

        private void toolStripInsert_Click(object sender, EventArgs e)
        {
            // Nothing is written to the database here; the boxes are only emptied so Save can take
            // a new code.
            txtITEM_CODE.Text = "";
            txtITEM_NAME.Text = "";
            txtITEM_UNIT.Text = "";
            txtSHOW_ORDER.Text = "";
        }

        /// <summary>
        /// 序号只能输入数字
        /// </summary>
        private void txtSHOW_ORDER_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Setting Handled to true discards the key, so only the digits 0-9 and Backspace reach
            // the box. A digit string beyond int range still makes int.Parse throw, and that
            // exception is shown by the catch blocks in Save and Modify.
            e.Handled = !(e.KeyChar >= '0' && e.KeyChar <= '9' || e.KeyChar == (char)Keys.Back);
        }

        /// <summary>
        /// 名称、单位与序号必填
        /// </summary>
        private bool Filled()
        {
            // The code box is not checked here. Save checks it itself, and Modify uses whatever it
            // holds as the key.
            if (txtITEM_NAME.Text.Trim().Length > 0 && txtITEM_UNIT.Text.Trim().Length > 0 && txtSHOW_ORDER.Text.Trim().Length > 0) return true;
            MessageBox.Show("请把信息填写完整！");
            return false;
        }

        private void toolStripSave_Click(object sender, EventArgs e)
        {
            try
            {
                string code = txtITEM_CODE.Text.Trim();
                if (code.Length == 0)
                {
                    MessageBox.Show("请填写代码！");
                    return;
                }
                // The code is checked for emptiness and uniqueness before Filled runs, so a
                // duplicate code is reported even when other fields are blank.
                if (DALUse.GetCount("select count(*) from emr_temper_item_dict where item_code=@code", "code", code) > 0)
                {
                    MessageBox.Show("代码已经存在，请重新输入代码！");
                    return;
                }
                if (!Filled()) return;
                // When the insert reports zero affected rows, neither the message nor the reload
                // happens.
                if (DALUse.ExecuteSql("insert into emr_temper_item_dict(item_code,item_name,item_unit,show_order) values(@code,@name,@unit,@order)",
                    "code", code, "name", txtITEM_NAME.Text.Trim(), "unit", txtITEM_UNIT.Text.Trim(), "order", int.Parse(txtSHOW_ORDER.Text.Trim())) > 0)
                {
                    MessageBox.Show("插入成功！");
                    TemperDict();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
        }

        private void toolStripUpdate_Click(object sender, EventArgs e)
        {
            if (dgvTemper.SelectedRows.Count == 0)
            {
                MessageBox.Show("请选择需要修改的数据行！");
                return;
            }
            try
            {
                if (!Filled()) return;
                // The where clause uses the code box, which is normally the selected row's code
                // copied in by SelectionChanged. If no row has that code, zero is returned and
                // nothing is shown.
                if (DALUse.ExecuteSql("update emr_temper_item_dict set item_name=@name,item_unit=@unit,show_order=@order where item_code=@code",
                    "name", txtITEM_NAME.Text.Trim(), "unit", txtITEM_UNIT.Text.Trim(), "order", int.Parse(txtSHOW_ORDER.Text.Trim()), "code", txtITEM_CODE.Text.Trim()) > 0)
                {
                    MessageBox.Show("修改成功！");
                    TemperDict();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
        }

        private void toolStripDelete_Click(object sender, EventArgs e)
        {
            if (dgvTemper.SelectedRows.Count == 0)
            {
                MessageBox.Show("请选择需要删除的数据行！");
                return;
            }
            try
            {
                // The code is read from the selected grid row, not from the code box, so editing
                // the box does not change which row is deleted.
                string code = Convert.ToString(dgvTemper.SelectedRows[0].Cells["ITEM_CODE"].Value);
                if (MessageBox.Show("确定删除？", "信息提示", MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    // The affected count is ignored; the grid is reloaded after any confirmed
                    // delete.
                    DALUse.ExecuteSql("delete from emr_temper_item_dict where item_code=@code", "code", code);
                    TemperDict();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
        }
    }
}
