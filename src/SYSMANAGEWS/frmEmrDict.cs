/*
 * Lets the user maintain dictionary entries. The left grid lists classes from emr_dict_master, and
 * the right grid lists the selected class's entries from emr_dict_detail. Picking an entry copies
 * its fields into the text boxes. Save and Update read those boxes to build insert and update
 * statements, and Delete uses the selected grid row instead. Every value spliced into SQL goes
 * through EscapeSql, and all statements run through DALUse. The shared fields strSQL, strClassCode
 * and the two DataTables carry state between handlers, so the detail grid is rebound each time
 * EmrDetail replaces the table.
 */
using System;
using System.Data;
using System.Windows.Forms;
using ELBEREX.EmrSysDAL;

namespace ELBEREX.SYSMANAGEWS
{
    /// <summary>
    /// 字典维护
    /// </summary>
    public partial class frmEmrDict : Form
    {
        /// <summary>
        /// Shared by every method and overwritten each time, so it only ever holds the last
        /// statement built.
        /// </summary>
        string strSQL = string.Empty;
        public frmEmrDict()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Doubles single quotes so a value can sit inside a quoted SQL literal; for example O'Neil
        /// becomes O''Neil. A null value is returned as null, which string concatenation then turns
        /// into an empty literal ''.
        /// </summary>
        private static string EscapeSql(string value)
        {
            return value == null ? value : value.Replace("'", "''");
        }

        private void toolStripButton3_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        /// <summary>
        /// 字典分类
        /// </summary>
        /// <returns></returns>
        public DataTable EmrMaster()
        {
            strSQL = "select t.class_code,t.class_name from emr_dict_master t ";
            // The query runs twice: once to check that a table came back, and again to take it, so
            // the table kept comes from the second call. With no table returned, dt_dict_master
            // keeps its earlier contents.
            if (DALUse.Query(strSQL).Tables.Count > 0)
            {
                dt_dict_master = DALUse.Query(strSQL).Tables[0];
            }
            return dt_dict_master;
        }
        /// <summary>
        /// 常用字典类型
        /// </summary>
        /// <param name="strClass_Code">字典类型</param>
        /// <returns></returns>
        public DataTable EmrDetail(string strClass_Code)
        {
            strSQL = "select t.class_code,t.dict_code,t.dict_name,t.input_code,t.order_no,t.coding_schm from emr_dict_detail t where t.class_code='" + EscapeSql(strClass_Code) + "' ";
            if (DALUse.Query(strSQL).Tables.Count > 0)
            {
                // Clear empties the table currently bound to the grid. The field is then replaced
                // by a new table object, so callers must rebind DataSource to the new DefaultView,
                // as every caller here does.
                dt_dict_detail.Clear();
                dt_dict_detail = DALUse.Query(strSQL).Tables[0];
            }
            return dt_dict_detail;
        }

        private void frmEmrDict_Load(object sender, EventArgs e)
        {
            dgvDict_Master.RegisterExistHeaderColumn();
            dgvDict_Detail.RegisterExistHeaderColumn();
            EmrMaster();
            dgvDict_Master.DataSource = dt_dict_master.DefaultView;
        }
        private void dgvDict_Master_SelectionChanged(object sender, EventArgs e)
        {
            if (dgvDict_Master.SelectedRows.Count > 0)
            {
                try
                {
                    // ITEM_CODE is the grid column bound to the CLASS_CODE field. A null cell
                    // value throws on ToString, and that exception is shown by the catch below.
                    strClassCode = dgvDict_Master.SelectedRows[0].Cells["ITEM_CODE"].Value.ToString();
                    txtCLASS_CODE.Text = strClassCode;
                    EmrDetail(strClassCode);
                    dgvDict_Detail.DataSource = dt_dict_detail.DefaultView;
                    txtCLASS_CODE.Text = strClassCode;
                    // The entry boxes are cleared after the detail grid is rebound, so they start
                    // blank for the newly chosen class.
                    txtDICT_CODE.Text = "";
                    txtDICT_NAME.Text = "";
                    txtINPUT_CODE.Text = "";
                    txtORDER_NO.Text = "";
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.ToString());
                }
            }
        }

        private void toolStripDelete_Click(object sender, EventArgs e)
        {
            if (dgvDict_Detail.SelectedRows.Count > 0)
            {
                try
                {
                    // Cells are read by position: indexes 0 and 1 are CLASS_CODE and DICT_CODE in
                    // the column order set for this grid. Reordering those columns changes which
                    // values key the delete.
                    strClassCode = dgvDict_Detail.SelectedRows[0].Cells[0].Value.ToString();
                    strDictCode = dgvDict_Detail.SelectedRows[0].Cells[1].Value.ToString();
                    strSQL = "delete from emr_dict_detail where class_code='" + EscapeSql(strClassCode) + "' and dict_code='" + EscapeSql(strDictCode) + "' ";
                    // The statement is built first but only runs after the user confirms;
                    // answering No leaves both the data and the grid untouched.
                    if (MessageBox.Show("确定删除？", "信息提示", MessageBoxButtons.YesNo) == DialogResult.Yes)
                    {
                        DALUse.GetCount(strSQL);
                        // The refresh uses the class shown in txtCLASS_CODE rather than the value
                        // just read from the row.
                        EmrDetail(txtCLASS_CODE.Text);
                        dgvDict_Detail.DataSource = dt_dict_detail.DefaultView;
                    }

                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.ToString());
                }

            }
            else
            {
                MessageBox.Show("请选择需要修改的数据行！");
            }
        }
        private void toolStripUpdate_Click(object sender, EventArgs e)
        {
            if (dgvDict_Detail.SelectedRows.Count > 0)
            {
                try
                {
                    // The target row is keyed by the class and code text boxes, not by the
                    // selected row. If txtDICT_CODE has been edited, the statement matches a
                    // different row or none. ORDER_NO is written as a quoted string.
                    strSQL = "update emr_dict_detail set DICT_NAME='" + EscapeSql(txtDICT_NAME.Text.Trim()) + "',"
                              + "ORDER_NO='" + EscapeSql(txtORDER_NO.Text.Trim()) + "',INPUT_CODE='" + EscapeSql(txtINPUT_CODE.Text.Trim()) + "'   where class_code='" + EscapeSql(txtCLASS_CODE.Text) + "' and dict_code='" + EscapeSql(txtDICT_CODE.Text) + "' ";
                    // The success message and refresh happen only when ExecuteSql reports more
                    // than zero affected rows; otherwise nothing is shown.
                    if (DALUse.ExecuteSql(strSQL) > 0)
                    {
                        MessageBox.Show("修改成功！");
                        EmrDetail(txtCLASS_CODE.Text);
                        dgvDict_Detail.DataSource = dt_dict_detail.DefaultView;
                    }
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.ToString());
                }
            }
            else
            {
                MessageBox.Show("请选择需要修改的数据行！");
            }
        }

        private void dgvDict_Detail_SelectionChanged(object sender, EventArgs e)
        {
            if (dgvDict_Detail.SelectedRows.Count > 0)
            {
                // Copies the selected entry into the edit boxes by column name, which is what
                // Update and Save later read.
                txtCLASS_CODE.Text = dgvDict_Detail.SelectedRows[0].Cells["CLASS_CODE"].Value.ToString();
                txtDICT_CODE.Text = dgvDict_Detail.SelectedRows[0].Cells["DICT_CODE"].Value.ToString();
                txtDICT_NAME.Text = dgvDict_Detail.SelectedRows[0].Cells["DICT_NAME"].Value.ToString();
                txtORDER_NO.Text = dgvDict_Detail.SelectedRows[0].Cells["ORDER_NO"].Value.ToString();
                txtINPUT_CODE.Text = dgvDict_Detail.SelectedRows[0].Cells["INPUT_CODE"].Value.ToString();
            }
        }

        private void toolStripInsert_Click(object sender, EventArgs e)
        {

            // The class code box is kept, so Save adds the new entry to the current class; this
            // handler itself writes nothing.
            txtDICT_CODE.Text = "";
            txtDICT_NAME.Text = "";
            txtINPUT_CODE.Text = "";
            txtORDER_NO.Text = "";
        }
        /// <summary>
        /// 序号只能输入数字
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtORDER_NO_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Only digits 0 to 9 and backspace are let through. Pasted text bypasses
            // KeyPress, so the field can still hold non-digits.
            if (e.KeyChar >= '0' && e.KeyChar <= '9' || e.KeyChar == (char)Keys.Back)
            {
                e.Handled = false;
            }
            else
            {
                e.Handled = true;
            }
        }

        private void toolStripSave_Click(object sender, EventArgs e)
        {
            try
            {
                // Class and code must be non-blank after trimming. A row with the same pair is
                // then looked up to reject duplicates before any insert.
                if (txtCLASS_CODE.Text.Trim().Length > 0 && txtDICT_CODE.Text.Trim().Length > 0)
                {
                    strSQL = "select * from emr_dict_detail where class_code='" + EscapeSql(txtCLASS_CODE.Text.Trim()) + "' and dict_code='" + EscapeSql(txtDICT_CODE.Text.Trim()) + "'";
                    DataSet ds = new DataSet();
                    ds = DALUse.Query(strSQL);
                    if (ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
                    {
                        MessageBox.Show("代码已经存在，请重新输入代码！");
                        return;
                    }
                    else if (txtDICT_CODE.Text.Length > 0 && txtDICT_NAME.Text.Length > 0 && txtINPUT_CODE.Text.Length > 0 && txtORDER_NO.Text.Length > 0)
                    {
                        // coding_schm is always written as the same fixed literal, since no input
                        // field supplies it.
                        strSQL = "insert into emr_dict_detail(class_code,dict_code,dict_name,input_code,order_no,coding_schm) values('"
                               + EscapeSql(txtCLASS_CODE.Text.Trim()) + "','" + EscapeSql(txtDICT_CODE.Text.Trim()) + "','" + EscapeSql(txtDICT_NAME.Text.Trim()) + "','" + EscapeSql(txtINPUT_CODE.Text.Trim()) + "','" + EscapeSql(txtORDER_NO.Text.Trim()) + "','拼音')";
                        if (DALUse.ExecuteSql(strSQL) > 0)
                        {
                            MessageBox.Show("插入成功！");
                            EmrDetail(txtCLASS_CODE.Text);
                            dgvDict_Detail.DataSource = dt_dict_detail.DefaultView;
                        }
                    }
                    else
                    {
                        MessageBox.Show("请把信息填写完整！");
                        return;
                    }
                }
                else
                {
                    MessageBox.Show("请填写代码！");
                    return;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }

        }

    }
}
