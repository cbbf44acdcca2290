/*
 * Lets the user filter a code table and pick a row: typing narrows the table's DefaultView, and
 * Enter or a double click stores columns 0 and 1 in Result and closes the dialog with OK.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace ELBEREX.EmrSysCom
{
    /// <summary>
    /// 代码选择：输入码或名称过滤，回车或双击选中
    /// </summary>
    public partial class frmCodeInput : Form
    {
        private DataTable dtCode;
        public codeStruc Result = new codeStruc();

        public frmCodeInput(DataTable dt)
        {
            InitializeComponent();
            dtCode = dt;
            dgvCode.DataSource = dtCode.DefaultView;
        }

        private void txtInput_TextChanged(object sender, EventArgs e)
        {
            // Escapes quotes and the RowFilter wildcard and bracket characters so that typed text
            // matches literally.
            string strText = txtInput.Text.Replace("'", "''").Replace("[", "[[]").Replace("%", "[%]").Replace("*", "[*]");
            string strFilter = "[" + dtCode.Columns[1].ColumnName + "] like '%" + strText + "%'";
            if (dtCode.Columns.Contains("input_code"))
            {
                // Typing "ab" gives a filter like "[name] like '%ab%' or input_code like 'ab%'",
                // which matches the name anywhere and the input code only as a prefix.
                strFilter += " or input_code like '" + strText + "%'";
            }
            dtCode.DefaultView.RowFilter = strText.Length > 0 ? strFilter : "";
        }

        private void Pick()
        {
            if (dgvCode.CurrentRow == null) return;
            DataRowView drv = (DataRowView)dgvCode.CurrentRow.DataBoundItem;
            Result.codeitem = drv[0].ToString();
            Result.codename = drv[1].ToString();
            // Setting DialogResult closes the modal dialog.
            DialogResult = DialogResult.OK;
        }

        private void txtInput_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter) Pick();
        }

        private void dgvCode_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            Pick();
        }

        private void frmCodeInput_FormClosed(object sender, FormClosedEventArgs e)
        {
            // The view belongs to the caller's table, so the filter is cleared here; otherwise the
            // caller would keep seeing only the filtered rows.
            dtCode.DefaultView.RowFilter = "";
        }
    }
}
