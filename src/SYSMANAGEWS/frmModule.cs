/*
 * Maintenance dialog for the catalog dictionary shown in the grid. Selecting a row copies its
 * fields into the text boxes and keeps its code in strCodeY. Insert and Update only set the mode
 * held in strFlag, and Save checks the boxes and calls the insert or update for that mode. Every
 * reload clears the mode. Delete removes the row whose code is in strCodeY. Both fields are
 * declared in the designer partial.
 */
using System;
using System.Windows.Forms;

namespace ELBEREX.SYSMANAGEWS
{
    /// <summary>
    /// 文件设置
    /// </summary>
    public partial class frmModule : Form
    {
        public frmModule()
        {
            InitializeComponent();
        }

        private void frmModule_Load(object sender, EventArgs e)
        {
            // Called once on the grid before the first data binding.
            dgvCatalog.RegisterExistHeaderColumn();
            FillGrid();
        }

        private void FillGrid()
        {
            // Because the mode is cleared on every reload, the user must press Insert or Update
            // again before the next Save after a save or delete.
            strFlag = "";
            dgvCatalog.DataSource = SysManageWSDal.GetEmrCatalogDict();
        }

        private void dgvCatalog_SelectionChanged(object sender, EventArgs e)
        {
            if (dgvCatalog.SelectedRows.Count > 0)
            {
                DataGridViewRow row = dgvCatalog.SelectedRows[0];
                // strCodeY keeps the code as loaded, so an update can still find the row after the
                // code box is edited. Delete uses it too.
                strCodeY = row.Cells["CATALOG_CODE"].Value.ToString();
                txtCATALOG_CODE.Text = strCodeY;
                txtCATALOG_NAME.Text = row.Cells["CATALOG_NAME"].Value.ToString();
                txtCATALOG_TYPE.Text = row.Cells["CATALOG_TYPE"].Value.ToString();
                txtIMAGEINDEX.Text = row.Cells["IMAGEINDEX"].Value.ToString();
                txtSELECTEDIMAGEINDEX.Text = row.Cells["SELECTEDIMAGEINDEX"].Value.ToString();
            }
        }

        private void toolStripInsert_Click(object sender, EventArgs e)
        {
            // strCodeY is left as it was. The insert call does not use it.
            strFlag = "insert";
            txtCATALOG_CODE.Text = "";
            txtCATALOG_NAME.Text = "";
            txtCATALOG_TYPE.Text = "";
            txtIMAGEINDEX.Text = "";
            txtSELECTEDIMAGEINDEX.Text = "";
        }

        private void toolStripUpdate_Click(object sender, EventArgs e)
        {
            if (dgvCatalog.SelectedRows.Count > 0)
            {
                // This only sets the mode. The edits typed into the boxes are written on Save.
                strFlag = "update";
            }
            else
            {
                MessageBox.Show("请选择需要修改的数据行！");
            }
        }

        private void toolStripSave_Click(object sender, EventArgs e)
        {
            string strCode = txtCATALOG_CODE.Text.Trim();
            string strName = txtCATALOG_NAME.Text.Trim();
            // Save without a chosen mode is refused, so a row cannot be written by accident after
            // a reload.
            if (strFlag == "")
            {
                MessageBox.Show("请先点击插入或修改！");
                return;
            }
            // catalog_type 是整数列，空值无法保存
            if (strCode.Length == 0 || strName.Length == 0 || txtCATALOG_TYPE.Text.Trim().Length == 0)
            {
                MessageBox.Show("代码、名称和类型不能为空！");
                return;
            }
            try
            {
                // The update passes strCodeY as the original code, so the code itself can change.
                // Renaming A01 to A02 sends A02 as the new code and A01 to locate the row. A false
                // result from either call is reported as a duplicate code.
                bool b = strFlag == "insert"
                    ? SysManageWSBll.InsertEmrCatalogDict(strCode, strName, txtCATALOG_TYPE.Text.Trim(), txtIMAGEINDEX.Text.Trim(), txtSELECTEDIMAGEINDEX.Text.Trim())
                    : SysManageWSBll.UpdateEmrCatalogDict(strCode, strName, txtCATALOG_TYPE.Text.Trim(), txtIMAGEINDEX.Text.Trim(), txtSELECTEDIMAGEINDEX.Text.Trim(), strCodeY);
                if (b)
                {
                    MessageBox.Show("保存成功！");
                    FillGrid();
                }
                else
                {
                    MessageBox.Show("代码已经存在，请重新输入代码！");
                }
            }
            catch (Exception ex)
            {
                // On an exception the grid is not reloaded and the mode stays set, so the user can
                // correct the boxes and save again.
                MessageBox.Show(ex.ToString());
            }
        }

        private void toolStripDelete_Click(object sender, EventArgs e)
        {
            if (dgvCatalog.SelectedRows.Count == 0)
            {
                MessageBox.Show("请选择需要删除的数据行！");
                return;
            }
            if (MessageBox.Show("确定删除？", "信息提示", MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                // Deletes by the code of the last selected row, then reloads the grid.
                SysManageWSBll.DeleteEmrCatalogDict(strCodeY);
                FillGrid();
            }
        }

        /// <summary>
        /// 类型只能输入数字
        /// </summary>
        private void txtCATALOG_TYPE_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Setting Handled to true discards the key. Only the digits 0–9 and Backspace get
            // through.
            e.Handled = !(e.KeyChar >= '0' && e.KeyChar <= '9' || e.KeyChar == (char)Keys.Back);
        }

        private void toolStripButton3_Click(object sender, EventArgs e)
        {
            // Closes the dialog without saving anything left in the text boxes.
            this.Close();
        }
    }
}
