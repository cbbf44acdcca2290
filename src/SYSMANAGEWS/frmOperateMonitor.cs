/*
 * A WinForms dialog for moving function points between an unmonitored list on the left and a
 * monitored list on the right. On load it queries both lists through DALUse.Query and binds each
 * result table's DefaultView to its grid. The arrow buttons write an insert or a delete against
 * emr_user_operate_monitor. They then move the selected row between the two in-memory tables, so
 * the grids refresh without a new query. strSQL is the working buffer for every statement the form
 * builds.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using ELBEREX.EmrSysDAL;

namespace ELBEREX.SYSMANAGEWS
{
    public class frmOperateMonitor : Form
    {
        private IContainer components = null;

        private DataGridView dgvOutOperateMonitor;
        private Button btnInsert;
        private Button btnDelete;
        private DataGridView dgvOnOperateMonitor;
        private GroupBox groupBox1;
        private GroupBox groupBox2;
        private DataGridViewTextBoxColumn DESCRIPTION;
        private DataGridViewTextBoxColumn OPERATE_ID;
        private DataGridViewTextBoxColumn OPERATE_DESC;
        private DataGridViewTextBoxColumn APPLICATION;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn2;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn3;
        private DataGridViewTextBoxColumn APPLICATION1;

        private string strSQL = "";
        private string strOperate_ID = "";

        private int Count = 0;
        public frmOperateMonitor()
        {
            InitializeComponent();
        }
        /// <summary>
        /// These start out empty and are replaced by the load queries; the button handlers add rows
        /// to and remove rows from these same tables, and the grids show them through DefaultView.
        /// </summary>
        private DataSet dsOutOperMonitor = new DataSet();
        private DataSet dsOnOperMonitor = new DataSet();
        private DataTable dtOutOperMonitor = new DataTable();
        private DataTable dtOnOperMonitor = new DataTable();

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.dgvOutOperateMonitor = new DataGridView();
            this.DESCRIPTION = new DataGridViewTextBoxColumn();
            this.OPERATE_ID = new DataGridViewTextBoxColumn();
            this.OPERATE_DESC = new DataGridViewTextBoxColumn();
            this.APPLICATION = new DataGridViewTextBoxColumn();
            this.btnInsert = new Button();
            this.btnDelete = new Button();
            this.dgvOnOperateMonitor = new DataGridView();
            this.dataGridViewTextBoxColumn1 = new DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn2 = new DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn3 = new DataGridViewTextBoxColumn();
            this.APPLICATION1 = new DataGridViewTextBoxColumn();
            this.groupBox1 = new GroupBox();
            this.groupBox2 = new GroupBox();
            ((ISupportInitialize)(this.dgvOutOperateMonitor)).BeginInit();
            ((ISupportInitialize)(this.dgvOnOperateMonitor)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // dgvOutOperateMonitor
            // 
            this.dgvOutOperateMonitor.AllowUserToAddRows = false;
            this.dgvOutOperateMonitor.AllowUserToDeleteRows = false;
            this.dgvOutOperateMonitor.AllowUserToResizeRows = false;
            this.dgvOutOperateMonitor.BackgroundColor = SystemColors.Info;
            this.dgvOutOperateMonitor.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgvOutOperateMonitor.Columns.AddRange(new DataGridViewColumn[] {
                this.DESCRIPTION,
                this.OPERATE_ID,
                this.OPERATE_DESC,
                this.APPLICATION});
            this.dgvOutOperateMonitor.Dock = DockStyle.Fill;
            this.dgvOutOperateMonitor.Location = new Point(3, 17);
            this.dgvOutOperateMonitor.Name = "dgvOutOperateMonitor";
            this.dgvOutOperateMonitor.RowHeadersVisible = false;
            this.dgvOutOperateMonitor.RowTemplate.Height = 23;
            this.dgvOutOperateMonitor.ScrollBars = ScrollBars.Vertical;
            this.dgvOutOperateMonitor.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dgvOutOperateMonitor.Size = new Size(266, 323);
            this.dgvOutOperateMonitor.TabIndex = 6;
            this.dgvOutOperateMonitor.SelectionChanged += new EventHandler(this.dgvOperateMonitor_SelectionChanged);
            // 
            // DESCRIPTION
            // 
            this.DESCRIPTION.DataPropertyName = "DESCRIPTION";
            this.DESCRIPTION.HeaderText = "工作站";
            this.DESCRIPTION.Name = "DESCRIPTION";
            this.DESCRIPTION.ReadOnly = true;
            this.DESCRIPTION.Width = 80;
            // 
            // OPERATE_ID
            // 
            this.OPERATE_ID.DataPropertyName = "OPERATE_ID";
            this.OPERATE_ID.HeaderText = "功能代码";
            this.OPERATE_ID.Name = "OPERATE_ID";
            this.OPERATE_ID.ReadOnly = true;
            this.OPERATE_ID.Width = 60;
            // 
            // OPERATE_DESC
            // 
            this.OPERATE_DESC.DataPropertyName = "OPERATE_DESC";
            this.OPERATE_DESC.HeaderText = "功能点名称";
            this.OPERATE_DESC.Name = "OPERATE_DESC";
            this.OPERATE_DESC.ReadOnly = true;
            this.OPERATE_DESC.Width = 120;
            // 
            // APPLICATION
            // 
            this.APPLICATION.DataPropertyName = "APPLICATION";
            this.APPLICATION.HeaderText = "工作站代码";
            this.APPLICATION.Name = "APPLICATION";
            this.APPLICATION.ReadOnly = true;
            this.APPLICATION.Visible = false;
            // 
            // btnInsert
            // 
            this.btnInsert.Location = new Point(280, 115);
            this.btnInsert.Name = "btnInsert";
            this.btnInsert.Size = new Size(43, 23);
            this.btnInsert.TabIndex = 1;
            this.btnInsert.Text = "→";
            this.btnInsert.UseVisualStyleBackColor = true;
            this.btnInsert.Click += new EventHandler(this.btnInsert_Click);
            // 
            // btnDelete
            // 
            this.btnDelete.Location = new Point(280, 160);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new Size(43, 23);
            this.btnDelete.TabIndex = 1;
            this.btnDelete.Text = "←";
            this.btnDelete.UseVisualStyleBackColor = true;
            this.btnDelete.Click += new EventHandler(this.btnDelete_Click);
            // 
            // dgvOnOperateMonitor
            // 
            this.dgvOnOperateMonitor.AllowUserToAddRows = false;
            this.dgvOnOperateMonitor.AllowUserToDeleteRows = false;
            this.dgvOnOperateMonitor.AllowUserToResizeRows = false;
            this.dgvOnOperateMonitor.BackgroundColor = SystemColors.Info;
            this.dgvOnOperateMonitor.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgvOnOperateMonitor.Columns.AddRange(new DataGridViewColumn[] {
                this.dataGridViewTextBoxColumn1,
                this.dataGridViewTextBoxColumn2,
                this.dataGridViewTextBoxColumn3,
                this.APPLICATION1});
            this.dgvOnOperateMonitor.Dock = DockStyle.Fill;
            this.dgvOnOperateMonitor.Location = new Point(3, 17);
            this.dgvOnOperateMonitor.Name = "dgvOnOperateMonitor";
            this.dgvOnOperateMonitor.RowHeadersVisible = false;
            this.dgvOnOperateMonitor.RowTemplate.Height = 23;
            this.dgvOnOperateMonitor.ScrollBars = ScrollBars.Vertical;
            this.dgvOnOperateMonitor.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dgvOnOperateMonitor.Size = new Size(268, 326);
            this.dgvOnOperateMonitor.TabIndex = 6;
            this.dgvOnOperateMonitor.SelectionChanged += new EventHandler(this.dgvOperateMonitor_SelectionChanged);
            // 
            // dataGridViewTextBoxColumn1
            // 
            this.dataGridViewTextBoxColumn1.DataPropertyName = "DESCRIPTION";
            this.dataGridViewTextBoxColumn1.HeaderText = "工作站";
            this.dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
            this.dataGridViewTextBoxColumn1.ReadOnly = true;
            this.dataGridViewTextBoxColumn1.Width = 80;
            // 
            // dataGridViewTextBoxColumn2
            // 
            this.dataGridViewTextBoxColumn2.DataPropertyName = "OPERATE_ID";
            this.dataGridViewTextBoxColumn2.HeaderText = "功能代码";
            this.dataGridViewTextBoxColumn2.Name = "dataGridViewTextBoxColumn2";
            this.dataGridViewTextBoxColumn2.ReadOnly = true;
            this.dataGridViewTextBoxColumn2.Width = 60;
            // 
            // dataGridViewTextBoxColumn3
            // 
            this.dataGridViewTextBoxColumn3.DataPropertyName = "OPERATE_DESC";
            this.dataGridViewTextBoxColumn3.HeaderText = "功能点名称";
            this.dataGridViewTextBoxColumn3.Name = "dataGridViewTextBoxColumn3";
            this.dataGridViewTextBoxColumn3.ReadOnly = true;
            this.dataGridViewTextBoxColumn3.Width = 120;
            // 
            // APPLICATION1
            // 
            this.APPLICATION1.DataPropertyName = "APPLICATION";
            this.APPLICATION1.HeaderText = "工作站代码";
            this.APPLICATION1.Name = "APPLICATION1";
            this.APPLICATION1.ReadOnly = true;
            this.APPLICATION1.Visible = false;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.dgvOutOperateMonitor);
            this.groupBox1.Location = new Point(5, 12);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new Size(272, 343);
            this.groupBox1.TabIndex = 7;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "未监测功能点";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.dgvOnOperateMonitor);
            this.groupBox2.Location = new Point(332, 12);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new Size(274, 346);
            this.groupBox2.TabIndex = 8;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "监测功能点";
            // 
            // frmOperateMonitor
            // 
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(618, 380);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.btnDelete);
            this.Controls.Add(this.btnInsert);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmOperateMonitor";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "功能点监控";
            this.Load += new EventHandler(this.frmOperateMonitor_Load);
            ((ISupportInitialize)(this.dgvOutOperateMonitor)).EndInit();
            ((ISupportInitialize)(this.dgvOnOperateMonitor)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Unions two sources, the monitor dictionary and the catalog entries per module, and drops
        /// any pair already monitored by comparing concatenated keys, e.g. application 'A1' plus
        /// operate_id '05' gives 'A105'. The union takes its column names from the first select, so
        /// catalog_code and catalog_name rows land in the OPERATE_ID and OPERATE_DESC grid columns.
        /// </summary>
        private void OutOperateMonitor()
        {
            this.strSQL = "select a.operate_id,a.operate_desc,a.application,b.description  from emr_user_operate_monitor_dict a,applications b  where a.application=b.application ";
            this.strSQL += "and a.application||a.operate_id not in(select application||operate_id from  emr_user_operate_monitor)  ";
            this.strSQL += "union ";
            this.strSQL += "select c.catalog_code ,e.catalog_name,c.application,d.description  from emr_catalog_by_module c,applications d,emr_catalog_dict e ";
            this.strSQL += "where c.application=d.application  and c.catalog_code=e.catalog_code ";
            this.strSQL += "and c.application||c.catalog_code not in(select application||operate_id from  emr_user_operate_monitor) order by description";

            this.dsOutOperMonitor = DALUse.Query(this.strSQL);
            if (this.dsOutOperMonitor.Tables.Count > 0)
            {
                this.dtOutOperMonitor = this.dsOutOperMonitor.Tables[0];
                this.dgvOutOperateMonitor.DataSource = this.dtOutOperMonitor.DefaultView;
            }
        }
        /// <summary>
        /// Reads every monitored row with its application description, sorted by that description.
        /// </summary>
        private void OnOperateMonitor()
        {
            this.strSQL = "select a.*,b.description  from emr_user_operate_monitor a,applications b where a.application=b.application order by b.description";
            this.dsOnOperMonitor = DALUse.Query(this.strSQL);
            if (this.dsOnOperMonitor.Tables.Count > 0)
            {
                this.dtOnOperMonitor = this.dsOnOperMonitor.Tables[0];
                this.dgvOnOperateMonitor.DataSource = this.dtOnOperMonitor.DefaultView;
            }
        }
        private void frmOperateMonitor_Load(object sender, EventArgs e)
        {
            OutOperateMonitor();
            OnOperateMonitor();
        }

        private void dgvOperateMonitor_SelectionChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Doubles single quotes so the value can sit inside a quoted SQL literal, e.g. O'Neil
        /// becomes O''Neil.
        /// </summary>
        private static string SqlText(object value)
        {
            return value.ToString().Replace("'", "''");
        }

        /// <summary>
        /// The grids bind to DefaultView, so the bound item is normally a DataRowView whose Row is
        /// the underlying table row; the grid index is used only when it is not. Only the first
        /// selected row is considered.
        /// </summary>
        private static DataRow SelectedDataRow(DataGridView dgv, DataTable dt)
        {
            DataRowView drv = dgv.SelectedRows[0].DataBoundItem as DataRowView;
            if (drv != null) return drv.Row;
            return dt.Rows[dgv.SelectedRows[0].Index];
        }

        /// <summary>
        /// The insert's result is not checked before the row is moved. The lowercase column names
        /// still resolve because DataTable column lookup ignores case when the name is unambiguous.
        /// </summary>
        private void btnInsert_Click(object sender, EventArgs e)
        {
            if (this.dgvOutOperateMonitor.SelectedRows.Count == 0) return;
            DataRow dr = SelectedDataRow(this.dgvOutOperateMonitor, this.dtOutOperMonitor);
            this.strSQL = "insert into emr_user_operate_monitor(operate_id,operate_desc,application) values('" + SqlText(dr["OPERATE_ID"]) + "','" + SqlText(dr["OPERATE_DESC"]) + "','" + SqlText(dr["APPLICATION"]) + "')";
            DALUse.ExecuteSql(strSQL);
              DataRow drOn =this.dtOnOperMonitor.NewRow();
                drOn["application"]=dr["APPLICATION"];
                drOn["operate_id"]=dr["OPERATE_ID"];
                drOn["operate_desc"]=dr["OPERATE_DESC"];
                drOn["description"] =dr["DESCRIPTION"];
                this.dtOnOperMonitor.Rows.Add(drOn);

                  // Removing the row from the table also removes it from the bound view, so the
                  // left grid drops it at once.
                  this.dtOutOperMonitor.Rows.Remove(dr);

        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// The row returns to the unmonitored table only when the delete reports at least one
        /// affected row, so the grids stay in step with the database.
        /// </summary>
        private void btnDelete_Click(object sender, EventArgs e)
        {
            if (this.dgvOnOperateMonitor.SelectedRows.Count == 0) return;
            DataRow dr = SelectedDataRow(this.dgvOnOperateMonitor, this.dtOnOperMonitor);
            this.strSQL = "delete from emr_user_operate_monitor where  application='" + SqlText(dr["APPLICATION"]) + "' and operate_id='" + SqlText(dr["OPERATE_ID"]) + "'";
            if (DALUse.ExecuteSql(strSQL) > 0)
            {
                DataRow drOn = this.dtOutOperMonitor.NewRow();
                drOn["application"] = dr["APPLICATION"];
                drOn["operate_id"] = dr["OPERATE_ID"];
                drOn["operate_desc"] = dr["OPERATE_DESC"];
                drOn["description"] = dr["DESCRIPTION"];
                this.dtOutOperMonitor.Rows.Add(drOn);
                this.dtOnOperMonitor.Rows.Remove(dr);
            }
        }
    }
}
