namespace ELBEREX.SYSMANAGEWS
{
    partial class frmDeptDict
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        private void InitializeComponent()
        {
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.toolStripSave = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButton3 = new System.Windows.Forms.ToolStripButton();
            this.dgvDept = new ELBEREX.EmrSysUserCtl.CCEMRDataGridView();
            this.DEPT_CODE = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DEPT_NAME = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.INPUT_CODE = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DEPT_EMR = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DEPT_EMR_DATE_TIME = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.chkDEPT_EMR = new System.Windows.Forms.CheckBox();
            this.label1 = new System.Windows.Forms.Label();
            this.dtpDEPT_EMR_DATE_TIME = new System.Windows.Forms.DateTimePicker();
            this.toolStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvDept)).BeginInit();
            this.SuspendLayout();
            // 
            // toolStrip1
            // 
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripSave,
            this.toolStripSeparator1,
            this.toolStripButton3});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(640, 25);
            this.toolStrip1.TabIndex = 0;
            // 
            // toolStripSave
            // 
            this.toolStripSave.Name = "toolStripSave";
            this.toolStripSave.Text = "保存";
            this.toolStripSave.Click += new System.EventHandler(this.toolStripSave_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            // 
            // toolStripButton3
            // 
            this.toolStripButton3.Name = "toolStripButton3";
            this.toolStripButton3.Text = "关闭";
            this.toolStripButton3.Click += new System.EventHandler(this.toolStripButton3_Click);
            // 
            // dgvDept
            // 
            this.dgvDept.AllowUserToAddRows = false;
            this.dgvDept.AllowUserToDeleteRows = false;
            this.dgvDept.AllowUserToResizeRows = false;
            this.dgvDept.BackgroundColor = System.Drawing.Color.LightGoldenrodYellow;
            this.dgvDept.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgvDept.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.DEPT_CODE,
            this.DEPT_NAME,
            this.INPUT_CODE,
            this.DEPT_EMR,
            this.DEPT_EMR_DATE_TIME});
            this.dgvDept.Location = new System.Drawing.Point(0, 28);
            this.dgvDept.MultiSelect = false;
            this.dgvDept.Name = "dgvDept";
            this.dgvDept.ReadOnly = true;
            this.dgvDept.RowHeadersVisible = false;
            this.dgvDept.RowTemplate.Height = 23;
            this.dgvDept.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvDept.Size = new System.Drawing.Size(460, 367);
            this.dgvDept.TabIndex = 1;
            this.dgvDept.SelectionChanged += new System.EventHandler(this.dgvDept_SelectionChanged);
            // 
            // DEPT_CODE
            // 
            this.DEPT_CODE.DataPropertyName = "DEPT_CODE";
            this.DEPT_CODE.HeaderText = "科室代码";
            this.DEPT_CODE.Name = "DEPT_CODE";
            this.DEPT_CODE.Width = 70;
            // 
            // DEPT_NAME
            // 
            this.DEPT_NAME.DataPropertyName = "DEPT_NAME";
            this.DEPT_NAME.HeaderText = "科室名称";
            this.DEPT_NAME.Name = "DEPT_NAME";
            this.DEPT_NAME.Width = 110;
            // 
            // INPUT_CODE
            // 
            this.INPUT_CODE.DataPropertyName = "INPUT_CODE";
            this.INPUT_CODE.HeaderText = "输入码";
            this.INPUT_CODE.Name = "INPUT_CODE";
            this.INPUT_CODE.Width = 70;
            // 
            // DEPT_EMR
            // 
            this.DEPT_EMR.DataPropertyName = "DEPT_EMR";
            this.DEPT_EMR.HeaderText = "电子病历";
            this.DEPT_EMR.Name = "DEPT_EMR";
            this.DEPT_EMR.Width = 60;
            // 
            // DEPT_EMR_DATE_TIME
            // 
            this.DEPT_EMR_DATE_TIME.DataPropertyName = "DEPT_EMR_DATE_TIME";
            this.DEPT_EMR_DATE_TIME.HeaderText = "上线时间";
            this.DEPT_EMR_DATE_TIME.Name = "DEPT_EMR_DATE_TIME";
            this.DEPT_EMR_DATE_TIME.Width = 130;
            // 
            // chkDEPT_EMR
            // 
            this.chkDEPT_EMR.AutoSize = true;
            this.chkDEPT_EMR.Location = new System.Drawing.Point(470, 40);
            this.chkDEPT_EMR.Name = "chkDEPT_EMR";
            this.chkDEPT_EMR.TabIndex = 2;
            this.chkDEPT_EMR.Text = "使用电子病历";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(468, 72);
            this.label1.Name = "label1";
            this.label1.Text = "上线日期：";
            // 
            // dtpDEPT_EMR_DATE_TIME
            // 
            this.dtpDEPT_EMR_DATE_TIME.CustomFormat = "yyyy-MM-dd HH:mm:ss";
            this.dtpDEPT_EMR_DATE_TIME.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpDEPT_EMR_DATE_TIME.Location = new System.Drawing.Point(470, 88);
            this.dtpDEPT_EMR_DATE_TIME.Name = "dtpDEPT_EMR_DATE_TIME";
            this.dtpDEPT_EMR_DATE_TIME.ShowCheckBox = true;
            this.dtpDEPT_EMR_DATE_TIME.Size = new System.Drawing.Size(160, 21);
            this.dtpDEPT_EMR_DATE_TIME.TabIndex = 3;
            // 
            // frmDeptDict
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(640, 400);
            this.Controls.Add(this.dtpDEPT_EMR_DATE_TIME);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.chkDEPT_EMR);
            this.Controls.Add(this.dgvDept);
            this.Controls.Add(this.toolStrip1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmDeptDict";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "科室字典";
            this.Load += new System.EventHandler(this.frmDeptDict_Load);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvDept)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton toolStripSave;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton toolStripButton3;
        private ELBEREX.EmrSysUserCtl.CCEMRDataGridView dgvDept;
        private System.Windows.Forms.DataGridViewTextBoxColumn DEPT_CODE;
        private System.Windows.Forms.DataGridViewTextBoxColumn DEPT_NAME;
        private System.Windows.Forms.DataGridViewTextBoxColumn INPUT_CODE;
        private System.Windows.Forms.DataGridViewTextBoxColumn DEPT_EMR;
        private System.Windows.Forms.DataGridViewTextBoxColumn DEPT_EMR_DATE_TIME;
        private System.Windows.Forms.CheckBox chkDEPT_EMR;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.DateTimePicker dtpDEPT_EMR_DATE_TIME;
        private System.Data.DataTable dt_dept = new System.Data.DataTable();
    }
}
