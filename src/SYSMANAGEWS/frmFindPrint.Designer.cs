namespace ELBEREX.SYSMANAGEWS
{
    partial class frmFindPrint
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
            this.toolStripQuery = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButton3 = new System.Windows.Forms.ToolStripButton();
            this.label1 = new System.Windows.Forms.Label();
            this.txtPatientId = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.dtpFrom = new System.Windows.Forms.DateTimePicker();
            this.label4 = new System.Windows.Forms.Label();
            this.dtpTo = new System.Windows.Forms.DateTimePicker();
            this.dgvPrintLog = new ELBEREX.EmrSysUserCtl.CCEMRDataGridView();
            this.PATIENT_ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.VISIT_ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.FILE_NAME = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.TOPIC = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PRINT_USER = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PRINT_DATE_TIME = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.toolStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvPrintLog)).BeginInit();
            this.SuspendLayout();
            // 
            // toolStrip1
            // 
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripQuery,
            this.toolStripSeparator1,
            this.toolStripButton3});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(760, 25);
            this.toolStrip1.TabIndex = 0;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // toolStripQuery
            // 
            this.toolStripQuery.Name = "toolStripQuery";
            this.toolStripQuery.Text = "查询";
            this.toolStripQuery.Click += new System.EventHandler(this.toolStripQuery_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 25);
            // 
            // toolStripButton3
            // 
            this.toolStripButton3.Name = "toolStripButton3";
            this.toolStripButton3.Text = "关闭";
            this.toolStripButton3.Click += new System.EventHandler(this.toolStripButton3_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 36);
            this.label1.Name = "label1";
            this.label1.Text = "病人ID";
            // 
            // txtPatientId
            // 
            this.txtPatientId.Location = new System.Drawing.Point(59, 32);
            this.txtPatientId.Name = "txtPatientId";
            this.txtPatientId.Size = new System.Drawing.Size(100, 21);
            this.txtPatientId.TabIndex = 1;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(175, 36);
            this.label3.Name = "label3";
            this.label3.Text = "打印时间";
            // 
            // dtpFrom
            // 
            this.dtpFrom.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpFrom.Location = new System.Drawing.Point(229, 32);
            this.dtpFrom.Name = "dtpFrom";
            this.dtpFrom.Size = new System.Drawing.Size(100, 21);
            this.dtpFrom.TabIndex = 2;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(335, 36);
            this.label4.Name = "label4";
            this.label4.Text = "至";
            // 
            // dtpTo
            // 
            this.dtpTo.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpTo.Location = new System.Drawing.Point(357, 32);
            this.dtpTo.Name = "dtpTo";
            this.dtpTo.Size = new System.Drawing.Size(100, 21);
            this.dtpTo.TabIndex = 3;
            // 
            // dgvPrintLog
            // 
            this.dgvPrintLog.AllowUserToAddRows = false;
            this.dgvPrintLog.AllowUserToDeleteRows = false;
            this.dgvPrintLog.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvPrintLog.BackgroundColor = System.Drawing.Color.LightGoldenrodYellow;
            this.dgvPrintLog.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.PATIENT_ID,
            this.VISIT_ID,
            this.FILE_NAME,
            this.TOPIC,
            this.PRINT_USER,
            this.PRINT_DATE_TIME});
            this.dgvPrintLog.Location = new System.Drawing.Point(0, 60);
            this.dgvPrintLog.MultiSelect = false;
            this.dgvPrintLog.Name = "dgvPrintLog";
            this.dgvPrintLog.ReadOnly = true;
            this.dgvPrintLog.RowHeadersVisible = false;
            this.dgvPrintLog.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvPrintLog.Size = new System.Drawing.Size(760, 380);
            this.dgvPrintLog.TabIndex = 4;
            // 
            // PATIENT_ID
            // 
            this.PATIENT_ID.DataPropertyName = "PATIENT_ID";
            this.PATIENT_ID.HeaderText = "病人ID";
            this.PATIENT_ID.Name = "PATIENT_ID";
            this.PATIENT_ID.Width = 90;
            // 
            // VISIT_ID
            // 
            this.VISIT_ID.DataPropertyName = "VISIT_ID";
            this.VISIT_ID.HeaderText = "住院次数";
            this.VISIT_ID.Name = "VISIT_ID";
            this.VISIT_ID.Width = 70;
            // 
            // FILE_NAME
            // 
            this.FILE_NAME.DataPropertyName = "FILE_NAME";
            this.FILE_NAME.HeaderText = "文件";
            this.FILE_NAME.Name = "FILE_NAME";
            this.FILE_NAME.Width = 120;
            // 
            // TOPIC
            // 
            this.TOPIC.DataPropertyName = "TOPIC";
            this.TOPIC.HeaderText = "标题";
            this.TOPIC.Name = "TOPIC";
            this.TOPIC.Width = 160;
            // 
            // PRINT_USER
            // 
            this.PRINT_USER.DataPropertyName = "PRINT_USER";
            this.PRINT_USER.HeaderText = "打印人";
            this.PRINT_USER.Name = "PRINT_USER";
            this.PRINT_USER.Width = 80;
            // 
            // PRINT_DATE_TIME
            // 
            this.PRINT_DATE_TIME.DataPropertyName = "PRINT_DATE_TIME";
            this.PRINT_DATE_TIME.HeaderText = "打印时间";
            this.PRINT_DATE_TIME.Name = "PRINT_DATE_TIME";
            this.PRINT_DATE_TIME.Width = 140;
            // 
            // frmFindPrint
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(760, 440);
            this.Controls.Add(this.dgvPrintLog);
            this.Controls.Add(this.dtpTo);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.dtpFrom);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.txtPatientId);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.toolStrip1);
            this.Name = "frmFindPrint";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "查询打印日志";
            this.Load += new System.EventHandler(this.frmFindPrint_Load);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvPrintLog)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton toolStripQuery;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton toolStripButton3;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txtPatientId;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.DateTimePicker dtpFrom;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.DateTimePicker dtpTo;
        private ELBEREX.EmrSysUserCtl.CCEMRDataGridView dgvPrintLog;
        private System.Windows.Forms.DataGridViewTextBoxColumn PATIENT_ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn VISIT_ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn FILE_NAME;
        private System.Windows.Forms.DataGridViewTextBoxColumn TOPIC;
        private System.Windows.Forms.DataGridViewTextBoxColumn PRINT_USER;
        private System.Windows.Forms.DataGridViewTextBoxColumn PRINT_DATE_TIME;
    }
}
