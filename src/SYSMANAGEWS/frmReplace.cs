/*
 * Edits the replacement rules stored in emr_replace_dict. On load it reads the catalog list, the
 * department list and the existing rules. Focusing a grid row copies that rule into the edit
 * panel. Save looks for a rule with the same five key fields (department code, FINDTEXT,
 * TARGETTEXT, TARGET, SOURCE): if none exists it inserts one and registers TARGETTEXT in the item
 * dictionary in a single transaction, otherwise it updates the four remaining columns. Delete
 * removes the focused rule by the same five keys. After each successful write, dtReplace is
 * patched in place rather than re-queried.
 */
#region

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using ELBEREX.EmrSysCom;
using ELBEREX.EmrSysDAL;

#endregion

namespace ELBEREX.SYSMANAGEWS
{
    public partial class frmReplace : Form
    {
        public frmReplace()
        {
            InitializeComponent();
        }

        #region 定义变量

        /// <summary>
        /// Read by the Dispose override in the designer half of this partial class.
        /// </summary>
        private IContainer components = null;
        /// <summary>
        /// Shared scratch buffer for SQL text; each method overwrites it before running its own
        /// query.
        /// </summary>
        private string strSQL = "";
        /// <summary>
        /// Department list plus an added "*" row; it feeds the grid's department lookup, the picker
        /// dialog and the focus handler's name lookup.
        /// </summary>
        private DataTable dtDept = new DataTable();
        /// <summary>
        /// One catalog table serves the grid's TARGET and SOURCE lookup and both combo boxes, so
        /// codes map to the same names everywhere.
        /// </summary>
        private DataTable dtCatalog = new DataTable();
        /// <summary>
        /// Grid data source; Save and Delete edit it directly so the grid matches the database
        /// without a reload.
        /// </summary>
        private DataTable dtReplace = new DataTable();
        #endregion

        #region 基础操作

        /// <summary>
        ///     转义单引号，用于拼接SQL语句及筛选条件
        /// </summary>
        private static string SqlText(object value)
        {
            // Doubles each single quote so the value fits inside a quoted SQL literal or
            // DataTable.Select filter, e.g. a'b becomes a''b; null becomes an empty string.
            return value == null ? "" : value.ToString().Replace("'", "''");
        }

        /// <summary>
        ///     数值字段，非数字时按空值处理
        /// </summary>
        private static string SqlNumber(string text)
        {
            int number;
            // Produces an unquoted SQL number or the keyword null, e.g. "12" gives 12, "0012"
            // gives 12, and "" or "-" gives null, so an empty optional field is stored as NULL.
            return int.TryParse(text, out number) ? number.ToString() : "null";
        }

        /// <summary>
        ///     获取文件名称
        /// </summary>
        private void FillFileName()
        {
            strSQL = "select CATALOG_CODE,CATALOG_NAME from emr_catalog_dict where catalog_type=2 and module_type=0";
            dtCatalog = DALUse.Query(strSQL).Tables[0];
            // repositoryItemLookUpEdit1 is the editor for both the TARGET and SOURCE columns, so
            // one data source covers both.
            repositoryItemLookUpEdit1.DataSource = dtCatalog;
            cmbTarget.Properties.DisplayMember = "CATALOG_NAME";
            cmbTarget.Properties.ValueMember = "CATALOG_CODE";
            cmbTarget.Properties.DataSource = dtCatalog;
            cmbSource.Properties.DisplayMember = "CATALOG_NAME";
            cmbSource.Properties.ValueMember = "CATALOG_CODE";
            cmbSource.Properties.DataSource = dtCatalog;
        }

        /// <summary>
        ///     获取替换项
        /// </summary>
        private void FillReplace()
        {
            // The inner join hides any rule whose TARGETTEXT has no matching ITEM_NAME in the item
            // dictionary; distinct lists a rule once when its name is registered more than once.
            strSQL =
                "select distinct a.* from emr_replace_dict a,emr_templet_register_item_dict b where a.targettext=b.ITEM_NAME ";
            // The query result replaces dtReplace entirely, and the grid is rebound to the new
            // table.
            dtReplace = DALUse.Query(strSQL).Tables[0];
            gcReplace.DataSource = dtReplace;
        }

        /// <summary>
        ///     查询科室列表
        ///     主要满足弹出窗口操作，对话框
        /// </summary>
        private void QueryDept()
        {
            strSQL = "select dept_code,dept_name,input_code from dept_dict t  where clinic_attr=0 and outp_or_inp=1";
            dtDept = DALUse.Query(strSQL).Tables[0];
            // Adds a whole-hospital row with code "*" so that rules using "*" show a name in the
            // grid and can be picked in the dialog. New entries default to this code.
            DataRow newrow = dtDept.NewRow();
            newrow["dept_code"] = "*";
            newrow["dept_name"] = "全院";
            newrow["input_code"] = "QY";
            dtDept.Rows.Add(newrow);
            repositoryItemLookUpEdit2.DataSource = dtDept;
        }

        #endregion

        private void frmReplace_Load(object sender, EventArgs e)
        {
            // The two lookup tables are loaded before the rules because binding the grid may focus
            // a row, and the focus handler reads dtDept and dtCatalog.
            FillFileName();
            QueryDept();
            FillReplace();
        }

        private void txtLayerno_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Only digits, backspace and '-' are let through. Pasted text is not
            // filtered, so FROMBEGIN and SORT still go through SqlNumber on save.
            if (!((e.KeyChar >= '0' && e.KeyChar <= '9') || e.KeyChar == (char)Keys.Back || e.KeyChar == '-'))
                e.Handled = true;
        }

        /// <summary>
        /// Same key filter as txtLayerno. LAYERNO and FINDTYPE are saved as quoted text rather than
        /// through SqlNumber, so whatever text is in these boxes is stored as typed.
        /// </summary>
        private void txtFindType_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!((e.KeyChar >= '0' && e.KeyChar <= '9') || e.KeyChar == (char)Keys.Back || e.KeyChar == '-'))
                e.Handled = true;
        }

        private void txtFromBegin_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!((e.KeyChar >= '0' && e.KeyChar <= '9') || e.KeyChar == (char)Keys.Back || e.KeyChar == '-'))
                e.Handled = true;
        }

        private void txtSort_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!((e.KeyChar >= '0' && e.KeyChar <= '9') || e.KeyChar == (char)Keys.Back || e.KeyChar == '-'))
                e.Handled = true;
        }

        private void btnDept_Click(object sender, EventArgs e)
        {
            var c = new codeStruc();
            // Opens the code picker over dtDept. An empty codename means nothing was chosen, so
            // the current department is kept.
            c = EmrSysPubFunction.openCodeInput(dtDept);
            if (c.codename.Length > 0)
            {
                txtDept.Text = c.codename;
                // Tag holds the department code that every SQL key uses; Text only displays the
                // name.
                txtDept.Tag = c.codeitem;
            }
        }

        private void toolStripButton3_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void gvReplace_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            // Returns when the view reports no selected rows, so the panel keeps its current
            // values.
            if (gvReplace.SelectedRowsCount < 1) return;

            DataRow drSelected = gvReplace.GetDataRow(e.FocusedRowHandle);
            // Resolves the stored code to a department name. When the code is not in dtDept, both
            // Tag and Text are cleared, and Save then refuses the rule until a department is
            // picked.
            if (dtDept.Select("DEPT_CODE='" + SqlText(drSelected["DEPT_CODE"]) + "'").Length > 0)
            {
                txtDept.Text = dtDept.Select("DEPT_CODE='" + SqlText(drSelected["DEPT_CODE"]) + "'")[0][
                    "dept_name"].ToString();
                txtDept.Tag = drSelected["DEPT_CODE"].ToString();
            }
            else
            {
                txtDept.Tag = "";
                txtDept.Text = "";
            }
            // Same lookup for the catalog code. An unknown code blanks the combo box, so Save
            // stops with the target-file message.
            if (dtCatalog.Select("catalog_code='" + SqlText(drSelected["TARGET"]) + "'").Length > 0)
            {
                cmbTarget.Text = dtCatalog.Select("catalog_code='" + SqlText(drSelected["TARGET"]) + "'")[0][
                    "catalog_name"].ToString();
                cmbTarget.EditValue = drSelected["TARGET"].ToString();
            }
            else
            {
                cmbTarget.Text = "";
                cmbTarget.EditValue = "";
            }
            txtTargetText.Text = drSelected["TARGETTEXT"].ToString();
            if (dtCatalog.Select("catalog_code='" + SqlText(drSelected["SOURCE"]) + "'").Length > 0)
            {
                cmbSource.Text = dtCatalog.Select("catalog_code='" + SqlText(drSelected["SOURCE"]) + "'")[0][
                    "catalog_name"].ToString();
                cmbSource.EditValue = drSelected["SOURCE"].ToString();
            }
            else
            {
                cmbSource.Text = "";
                cmbSource.EditValue = "";
            }
            // The remaining fields are copied as text; a DBNull FROMBEGIN or SORT becomes an empty
            // string here.
            txtFindText.Text = drSelected["FINDTEXT"].ToString();
            txtLayerno.Text = drSelected["LAYERNO"].ToString();
            txtFindType.Text = drSelected["FINDTYPE"].ToString();
            txtFromBegin.Text = drSelected["FROMBEGIN"].ToString();
            txtSort.Text = drSelected["SORT"].ToString();
        }

        /// <summary>
        /// Only resets the panel and defaults the department to "*" (whole hospital); nothing is
        /// written until Save.
        /// </summary>
        private void toolStripInsert_Click(object sender, EventArgs e)
        {
            txtDept.Text = "全院";
            txtDept.Tag = "*";
            cmbTarget.Text = "";
            cmbTarget.EditValue = "";
            cmbSource.Text = "";
            cmbSource.EditValue = "";
            txtTargetText.Text = "";
            txtFindText.Text = "";
            txtLayerno.Text = "";
            txtFindType.Text = "";
            txtFromBegin.Text = "";
            txtSort.Text = "";
        }

        private void toolStripSave_Click(object sender, EventArgs e)
        {
            // Checks run in this order and stop at the first empty field. FROMBEGIN and SORT are
            // the only optional fields.
            if (txtDept.Text.Length < 1)
            {
                MessageBox.Show("科室不能为空！", "提示：");
                return;
            }
            if (cmbTarget.Text.Length < 1)
            {
                MessageBox.Show("目标文件不能为空！", "提示：");
                return;
            }
            if (cmbSource.Text.Length < 1)
            {
                MessageBox.Show("源文件不能为空！", "提示：");
                return;
            }
            if (txtTargetText.Text.Length < 1)
            {
                MessageBox.Show("查找内容不能为空！", "提示：");
                return;
            }
            if (txtFindText.Text.Length < 1)
            {
                MessageBox.Show("替换内容不能为空！", "提示：");
                return;
            }
            if (txtLayerno.Text.Length < 1)
            {
                MessageBox.Show("节点层次不能为空！", "提示：");
                return;
            }
            if (txtFindType.Text.Length < 1)
            {
                MessageBox.Show("节点类型不能为空！", "提示：");
                return;
            }
            //判断是否有重复数据
            strSQL = "select * from emr_replace_dict where DEPT_CODE='" + SqlText(txtDept.Tag) + "' and FINDTEXT='" +
                     SqlText(txtFindText.Text) + "' and TARGETTEXT='" + SqlText(txtTargetText.Text) + "' and TARGET='" +
                     SqlText(cmbTarget.EditValue) + "' and SOURCE='" + SqlText(cmbSource.EditValue) + "' ";
            // Holds the result of the duplicate check on the five key fields.
            DataTable dtTemp = new DataTable();
            dtTemp = DALUse.Query(strSQL).Tables[0];
            // When no stored rule has these keys, the entry is inserted; otherwise it is updated.
            // Changing any key field in the panel therefore creates a new rule and leaves the old
            // one in place.
            if (dtTemp.Rows.Count < 1)
            {
                var strArray = new string[2];
                strSQL = "select count(*) from emr_templet_register_item_dict where ITEM_TYPE='替换' and ITEM_NAME='" +
                         SqlText(txtTargetText.Text) + "'";
                // A count of exactly 1 produces an update that writes back the same values; any
                // other count produces an insert of a new item entry. In both cases the
                // transaction has two statements.
                if (DALUse.GetCount(strSQL).Equals(1))
                {
                    //update
                    strArray[0] = "update emr_templet_register_item_dict set ITEM_TYPE='替换',ITEM_NAME='" +
                                  SqlText(txtTargetText.Text) + "' where ITEM_TYPE='替换' and ITEM_NAME='" +
                                  SqlText(txtTargetText.Text) + "'";
                }
                else
                {
                    //insert
                    strArray[0] =
                        "insert into emr_templet_register_item_dict(ITEM_TYPE,ITEM_NAME) values('替换','" +
                        SqlText(txtTargetText.Text) + "')";
                }
                // TARGET and SOURCE come from EditValue (catalog codes), not from the displayed
                // names. FROMBEGIN and SORT are unquoted numbers or null.
                strArray[1] =
                    "insert into emr_replace_dict(DEPT_CODE,FINDTEXT,TARGETTEXT,TARGET,SOURCE,LAYERNO,FINDTYPE,FROMBEGIN,SORT) values('" +
                    SqlText(txtDept.Tag) + "','" + SqlText(txtFindText.Text) + "','" + SqlText(txtTargetText.Text) +
                    "','" + SqlText(cmbTarget.EditValue) + "','" + SqlText(cmbSource.EditValue) + "','" +
                    SqlText(txtLayerno.Text) + "','" + SqlText(txtFindType.Text) + "'," +
                    SqlNumber(txtFromBegin.Text) + "," +
                    SqlNumber(txtSort.Text) + ")";
                // Both statements run through one ExecuteSqlTran call. On false, no message is
                // shown and dtReplace is left unchanged.
                if (DALUse.ExecuteSqlTran(strArray))
                {
                    MessageBox.Show("新增替换项成功！", "提示：");
                    // The new rule is put at the top of the local table instead of re-querying.
                    // Focusing handle 0 then refills the panel through
                    // gvReplace_FocusedRowChanged.
                    DataRow perow = dtReplace.NewRow();
                    perow["DEPT_CODE"] = txtDept.Tag;
                    perow["FINDTEXT"] = txtFindText.Text;
                    perow["TARGETTEXT"] = txtTargetText.Text;
                    perow["TARGET"] = cmbTarget.EditValue;
                    perow["SOURCE"] = cmbSource.EditValue;
                    perow["LAYERNO"] = txtLayerno.Text;
                    perow["FINDTYPE"] = txtFindType.Text;
                    perow["FROMBEGIN"] = (txtFromBegin.Text.Length > 0 ? txtFromBegin.Text : (object)DBNull.Value);
                    perow["SORT"] = (txtSort.Text.Length < 1 ? (object)DBNull.Value : txtSort.Text);
                    dtReplace.Rows.InsertAt(perow, 0);
                    gvReplace.FocusedRowHandle = 0;
                }
            }
            else
            {
                // Only LAYERNO, FINDTYPE, FROMBEGIN and SORT can change here; the five key fields
                // select the row.
                strSQL = "update emr_replace_dict set LAYERNO='" + SqlText(txtLayerno.Text) + "',FINDTYPE='" +
                         SqlText(txtFindType.Text) + "',FROMBEGIN=" + SqlNumber(txtFromBegin.Text) +
                         ",SORT=" + SqlNumber(txtSort.Text) + " where DEPT_CODE='" +
                         SqlText(txtDept.Tag) + "' and FINDTEXT='" + SqlText(txtFindText.Text) + "' and TARGETTEXT='" +
                         SqlText(txtTargetText.Text) + "' and TARGET='" + SqlText(cmbTarget.EditValue) + "' and SOURCE='" +
                         SqlText(cmbSource.EditValue) + "' ";
                // Success means exactly one affected row. The same key filter then finds the
                // matching local rows so the grid shows the new values.
                if (DALUse.ExecuteSql(strSQL).Equals(1))
                {
                    MessageBox.Show("更新替换项成功！", "提示：");
                    foreach (DataRow perow in
                        dtReplace.Select("DEPT_CODE='" + SqlText(txtDept.Tag) + "' and FINDTEXT='" + SqlText(txtFindText.Text) +
                                         "' and TARGETTEXT='" + SqlText(txtTargetText.Text) + "' and TARGET='" +
                                         SqlText(cmbTarget.EditValue) + "' and SOURCE='" + SqlText(cmbSource.EditValue) + "'"))
                    {
                        perow["LAYERNO"] = txtLayerno.Text;
                        perow["FINDTYPE"] = txtFindType.Text;
                        perow["FROMBEGIN"] = (txtFromBegin.Text.Length > 0 ? txtFromBegin.Text : (object)DBNull.Value);
                        perow["SORT"] = (txtSort.Text.Length < 1 ? (object)DBNull.Value : txtSort.Text);
                    }
                }
            }
        }

        private void toolStripDelete_Click(object sender, EventArgs e)
        {
            // A negative handle means no data row is focused, so there is nothing to delete.
            if (gvReplace.FocusedRowHandle < 0) return;

            DataRow drSelected = gvReplace.GetDataRow(gvReplace.FocusedRowHandle);
            // The row is matched by the same five keys that Save uses, with values taken from the
            // grid row rather than from the panel.
            strSQL = "delete emr_replace_dict where DEPT_CODE='" + SqlText(drSelected["DEPT_CODE"]) +
                     "' and FINDTEXT='" + SqlText(drSelected["FINDTEXT"]) + "' and TARGETTEXT='" +
                     SqlText(drSelected["TARGETTEXT"]) + "' and TARGET='" + SqlText(drSelected["TARGET"]) +
                     "' and SOURCE='" + SqlText(drSelected["SOURCE"]) + "' ";
            // The local row is removed only when exactly one database row was deleted, which keeps
            // the grid in step with the table.
            if (DALUse.ExecuteSql(strSQL).Equals(1))
            {
                MessageBox.Show("删除成功！", "提示：");
                dtReplace.Rows.Remove(drSelected);
            }
        }
    }
}
