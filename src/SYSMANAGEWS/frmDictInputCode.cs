/*
 * Lets a user pick a table listed in emr_dict_detail rows of class INPUTCODE, preview its name and
 * input-code columns, and rewrite the input code of every row. Load fills the table combo,
 * selecting a table fills both column combos, query loads the grid, and generate updates each row
 * and then requeries. The handlers share dtTableName and dtData, so generate works on whatever the
 * last query loaded.
 */
using System;
using System.Data;
using System.Windows.Forms;
using ELBEREX.EmrSysDAL;
using ELBEREX.EmrSysCom;

namespace ELBEREX.SYSMANAGEWS
{
    public partial class frmDictInputCode : Form
    {
        string strSQL = string.Empty;   //SQL字符串
        /// <summary>
        /// Kept after load so the selection handler can look up column names without querying
        /// again.
        /// </summary>
        System.Data.DataTable dtTableName = new System.Data.DataTable(); //表名
        /// <summary>
        /// Result of the last successful query; generate iterates these rows, not the grid.
        /// </summary>
        System.Data.DataTable dtData = new System.Data.DataTable();       //表信息
        public frmDictInputCode()
        {
            InitializeComponent();
        }

        private void frmDictInputCode_Load(object sender, EventArgs e)
        {
            strSQL = "select dict_name from emr_dict_detail where class_code='INPUTCODE' ";          
            dtTableName = EmrSysDAL.DALUse.Query(strSQL).Tables[0];
            foreach (DataRow dr in dtTableName.Rows)
            {
                string[] dr_names = new string[3];
                if (dr["dict_name"] != System.DBNull.Value)
                {
                    if (dr["dict_name"].ToString().Length > 0)
                    {
                        // A dict_name of "A;B;C" splits into A, B and C, and only A is listed as a
                        // table.
                        dr_names = dr["dict_name"].ToString().Split(';');
                        this.cmbTableName.Properties.Items.Add(dr_names[0]);
                    }
                }
           }
        }

        private void cmbTableName_SelectedIndexChanged(object sender, EventArgs e)
        {
            foreach (DataRow dr in dtTableName.Rows)
            {
                string[] dr_names = new string[3];
                if (dr["dict_name"] != System.DBNull.Value)
                {
                    if (dr["dict_name"].ToString().Length > 0)
                    {
                        dr_names = dr["dict_name"].ToString().Split(';');
                        // The loop does not stop at a match, so if several rows share a first
                        // part, the last one sets the columns.
                        if (dr_names[0].ToString() == this.cmbTableName.Text)
                        {
                            this.cmbColumnName.Text = dr["dict_name"].ToString().Split(';')[1].ToString();
                            this.cmbInputCode.Text = dr["dict_name"].ToString().Split(';')[2].ToString();
                        }
                    }
                }
            }
        }

        private void btnQuery_Click(object sender, EventArgs e)
        {
            // The column combos are read-only, so they are filled only by picking a table.
            if (this.cmbTableName.Text.Length <= 0 || this.cmbColumnName.Text.Length <= 0 || this.cmbInputCode.Text.Length <= 0)
            {
                MessageBox.Show("表名或字段名不能为空！", "提示：");
                return;
            }
            // With table T, name column N and code column C this gives "select N as DICT_NAME,C as
            // INPUT_CODE  from T ", matching the grid columns' FieldName.
            strSQL = "select " + cmbColumnName.Text + " as DICT_NAME,"
                + cmbInputCode.Text + " as INPUT_CODE "
                + " from " + cmbTableName.Text + " ";
            try
            {
                dtData = EmrSysDAL.DALUse.Query(strSQL).Tables[0];
                this.gcInput.DataSource = dtData;
            }
            catch (Exception)
            {
                MessageBox.Show("选择的表或字段有问题！", "提示：");
            }
        }

        private void btnInput_Click(object sender, EventArgs e)
        {
            // An empty grid means no query has loaded rows, so there is nothing to update.
            if (this.gvInput.RowCount < 1) return;
            if (MessageBox.Show("确定全部更新" + cmbTableName.Text + "表的" + cmbInputCode.Text + "列？", "提示：", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                try
                {
                    foreach (DataRow dr in dtData.Rows)
                    {
                        // Every row whose name column equals this value gets the code built by
                        // IndexCode from the name; single quotes in both values are doubled.
                        strSQL = "update " + cmbTableName.Text + " set " + cmbInputCode.Text + "='" + EmrSysPubFunction.IndexCode(dr["DICT_NAME"].ToString()).Replace("'", "''") 
                            + "' where " + cmbColumnName.Text + "='" + dr["DICT_NAME"].ToString().Replace("'", "''") + "'";
                        EmrSysDAL.DALUse.ExecuteSql(strSQL);
                    }
                    // Requeries so the grid shows the newly written codes.
                    btnQuery_Click(sender, e);
                    MessageBox.Show("输入码更新成功！", "提示：");
                }
                catch (Exception)
                {
                    MessageBox.Show("输入码更新失败！", "提示：");
                }
            }
        }
    }//class
}
