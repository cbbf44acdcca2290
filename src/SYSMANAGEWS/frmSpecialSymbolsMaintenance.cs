/*
 * Lets the user edit the spec_symbol_dict table in a grid. Load reads every row into dtResult, add
 * and delete change that table in memory, and save writes the changes back. Removed stored rows
 * are queued in m_dtDeletedItem by their KEEP_OLD_SYMBOL, because a removed row leaves dtResult
 * and save can no longer see it there. After a save every row is Unchanged, so the next save sends
 * only later edits.
 */
using System;
using System.Windows.Forms;
using ELBEREX.EmrSysDAL;
using System.Data;

namespace ELBEREX.SYSMANAGEWS {
    public partial class frmSpecialSymbolsMaintenance :Form {

        DataTable dtResult = new DataTable();
        DataSet dsResult = new DataSet();
        private bool m_bDeleteOperation = false;
        /// <summary>
        /// Holds the stored symbols of removed rows until cmdSave deletes them from the database.
        /// </summary>
        private DataTable m_dtDeletedItem = new DataTable();
        public frmSpecialSymbolsMaintenance() {
            InitializeComponent();
            //添加删除操作列
            m_dtDeletedItem.Columns.Add(new DataColumn("SYMBOL", typeof(string)));
        }

        private void btnAddExclude_Click(object sender, EventArgs e) {
            cmdNew(false);
        }
        private void btnDelExclude_Click(object sender, EventArgs e) {
            cmdDelete();
        }
        private void simpleButtonSave_Click(object sender, EventArgs e) {
            cmdSave();
        }
        /// <summary>
        /// Rows.Count - 1 doubles as the grid row handle, which works because sorting and filtering
        /// are turned off in the grid. A new row defaults SHOW_TOOLBAR to 1 and has no
        /// KEEP_OLD_SYMBOL.
        /// </summary>
        private void cmdNew(bool bShowInput) {
            DataRow row = dtResult.NewRow();
            dtResult.Rows.Add(row);
            row["SHOW_TOOLBAR"] = 1;
            gridViewSpecialSymbols.ClearSelection();
            gridViewSpecialSymbols.MakeRowVisible(dtResult.Rows.Count - 1, false);
            gridViewSpecialSymbols.SelectRow(dtResult.Rows.Count - 1);
            gridViewSpecialSymbols.FocusedRowHandle = dtResult.Rows.Count - 1;
            gridViewSpecialSymbols.FocusedColumn = gridViewSpecialSymbols.Columns["SYMBOL"];
            gridViewSpecialSymbols.Focus();
        }
        private void cmdDelete() {
            if (dtResult.Rows.Count == 0) return;
            int iRow = gridViewSpecialSymbols.FocusedRowHandle;
            if (iRow < 0) return;
            DataRow dr = gridViewSpecialSymbols.GetDataRow(iRow);

            int iNumberOfRowsInSelectedRange = dtResult.Rows.Count;
            if (iNumberOfRowsInSelectedRange < 1) {
                MessageBox.Show("记录为空，删除无效！", "信息");
            }
            else {
                // The focused row handle is used as the index into dtResult.Rows, which relies on
                // the grid showing the rows unsorted and unfiltered.
                int _CurrentIndex = iRow;
                DataRow drNow = dtResult.Rows[_CurrentIndex];
                // Only rows already stored have a KEEP_OLD_SYMBOL. A row added in this session is
                // simply dropped.
                if (drNow["KEEP_OLD_SYMBOL"] != System.DBNull.Value) {
                    DataRow drDel = m_dtDeletedItem.NewRow();
                    drDel["SYMBOL"] = drNow["KEEP_OLD_SYMBOL"];
                    m_dtDeletedItem.Rows.Add(drDel);
                    m_bDeleteOperation = true;
                }
                // RemoveAt detaches the row instead of marking it Deleted, so the queue above is
                // the only record of the removal.
                dtResult.Rows.RemoveAt(_CurrentIndex);
                iNumberOfRowsInSelectedRange--;
                if (_CurrentIndex >= dtResult.Rows.Count) {
                    gridViewSpecialSymbols.SelectRow(dtResult.Rows.Count - 1);
                }
                gridViewSpecialSymbols.Focus();

            }
        }
        /// <summary>
        /// 保存：删除记录的已删符号，插入新增行，按原符号更新修改行
        /// </summary>
        private void cmdSave() {
            // Commits any cell still being edited into its DataRow, so the RowState checks below
            // see the change.
            gridControlSpecialSymbols.Validate();
            // Deletes run before inserts, so a symbol that is removed and added again before one
            // save is deleted first and then inserted.
            foreach (DataRow drDel in m_dtDeletedItem.Rows) {
                DALUse.ExecuteSql("delete from spec_symbol_dict where symbol=@symbol", "symbol", drDel["SYMBOL"]);
            }
            foreach (DataRow dr in dtResult.Rows) {
                if (dr.RowState == DataRowState.Added) {
                    DALUse.ExecuteSql("insert into spec_symbol_dict (symbol,show_toolbar,show_order) values (@symbol,@show_toolbar,@show_order)",
                        "symbol", dr["SYMBOL"], "show_toolbar", dr["SHOW_TOOLBAR"], "show_order", dr["SHOW_ORDER"]);
                }
                else if (dr.RowState == DataRowState.Modified) {
                    // Matching on KEEP_OLD_SYMBOL lets a renamed row find its stored record. For
                    // example, a row read as A and edited to B updates the record A to B.
                    DALUse.ExecuteSql("update spec_symbol_dict set symbol=@symbol,show_toolbar=@show_toolbar,show_order=@show_order where symbol=@keep_old_symbol",
                        "symbol", dr["SYMBOL"], "show_toolbar", dr["SHOW_TOOLBAR"], "show_order", dr["SHOW_ORDER"], "keep_old_symbol", dr["KEEP_OLD_SYMBOL"]);
                }
                // Keys the row to its saved symbol so later edits and deletes match it.
                // AcceptChanges below clears the RowState change this causes.
                dr["KEEP_OLD_SYMBOL"] = dr["SYMBOL"];
            }
            dtResult.AcceptChanges();
            m_dtDeletedItem.Rows.Clear();
            m_bDeleteOperation = false;
        }
        /// <summary>
        /// 窗口加载时
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void frmSpecialSymbolsMaintenance_Load(object sender, EventArgs e) {
            // Every row is loaded, shown or not, in SHOW_ORDER order. KEEP_OLD_SYMBOL
            // keeps the symbol as it was read, so a row can still be matched to its stored record
            // after its SYMBOL cell is edited.
            dsResult = DALUse.Query("select t.*,SYMBOL as KEEP_OLD_SYMBOL from spec_symbol_dict t order by t.show_order");
            if (dsResult.Tables.Count > 0) {
                dtResult = dsResult.Tables[0];
                gridControlSpecialSymbols.DataSource = dsResult.Tables[0];
            }

            this.repositoryItemLookUpEditShowToolbar.DataSource = getShowToolbar();
        }
        /// <summary>
        /// 返回默认显示数据
        /// </summary>
        /// <returns></returns>
        public DataTable getShowToolbar() {
            DataTable tableResult = new DataTable();
            DataSet dsResult = new DataSet();
            // The query only supplies a table with both columns. Its rows are cleared and replaced
            // by the fixed choices 0 and 1. If no table comes back, an empty table with no columns
            // is returned.
            string strSql = "select 0 as SHOW_TOOLBAR,'' as SHOW_TOOLBAR_NAME  FROM HOSPITAL_CONFIG";
            dsResult = DALUse.Query(strSql);
            if (dsResult.Tables.Count > 0) {
                dsResult.Tables[0].Rows.Clear();
                DataRow dr1 = dsResult.Tables[0].NewRow();
                dr1["SHOW_TOOLBAR"] = 0;
                dr1["SHOW_TOOLBAR_NAME"] = "不显示";
                dsResult.Tables[0].Rows.Add(dr1);

                DataRow dr2 = dsResult.Tables[0].NewRow();
                dr2["SHOW_TOOLBAR"] = 1;
                dr2["SHOW_TOOLBAR_NAME"] = "显示";
                dsResult.Tables[0].Rows.Add(dr2);

                tableResult = dsResult.Tables[0];
            }
            return tableResult;
        }
    }
}
