namespace ELBEREX.SYSMANAGEWS
{
    partial class frmAutoFileDownloadDelete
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
            this.toolStripDelete = new System.Windows.Forms.ToolStripButton();
            this.toolStripDeleteBefore = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButton3 = new System.Windows.Forms.ToolStripButton();
            this.label3 = new System.Windows.Forms.Label();
            this.dtpFrom = new System.Windows.Forms.DateTimePicker();
            this.label4 = new System.Windows.Forms.Label();
            this.dtpTo = new System.Windows.Forms.DateTimePicker();
            this.label1 = new System.Windows.Forms.Label();
            this.dtpBefore = new System.Windows.Forms.DateTimePicker();
            this.dgvUpdateLog = new ELBEREX.EmrSysUserCtl.CCEMRDataGridView();
            this.COMPUTER_NAME = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.FILE_NAME = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.FILE_VERSION = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.UPDATE_DATE_TIME = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.toolStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvUpdateLog)).BeginInit();
            this.SuspendLayout();
            // 
            // toolStrip1
            // 
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripQuery,
            this.toolStripDelete,
            this.toolStripDeleteBefore,
            this.toolStripSeparator1,
            this.toolStripButton3});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(720, 25);
            this.toolStrip1.TabIndex = 0;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // toolStripQuery
            // 
            this.toolStripQuery.Name = "toolStripQuery";
            this.toolStripQuery.Text = "查询";
            this.toolStripQuery.Click += new System.EventHandler(this.toolStripQuery_Click);
            // 
            // toolStripDelete
            // 
            this.toolStripDelete.Name = "toolStripDelete";
            this.toolStripDelete.Text = "删除选中";
            this.toolStripDelete.Click += new System.EventHandler(this.toolStripDelete_Click);
            // 
            // toolStripDeleteBefore
            // 
            this.toolStripDeleteBefore.Name = "toolStripDeleteBefore";
            this.toolStripDeleteBefore.Text = "删除之前";
            this.toolStripDeleteBefore.Click += new System.EventHandler(this.toolStripDeleteBefore_Click);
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
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(12, 36);
            this.label3.Name = "label3";
            this.label3.Text = "日期";
            // 
            // dtpFrom
            // 
            this.dtpFrom.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpFrom.Location = new System.Drawing.Point(42, 32);
            this.dtpFrom.Name = "dtpFrom";
            this.dtpFrom.Size = new System.Drawing.Size(100, 21);
            this.dtpFrom.TabIndex = 1;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(148, 36);
            this.label4.Name = "label4";
            this.label4.Text = "至";
            // 
            // dtpTo
            // 
            this.dtpTo.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpTo.Location = new System.Drawing.Point(170, 32);
            this.dtpTo.Name = "dtpTo";
            this.dtpTo.Size = new System.Drawing.Size(100, 21);
            this.dtpTo.TabIndex = 2;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(300, 36);
            this.label1.Name = "label1";
            this.label1.Text = "删除此日期之前";
            // 
            // dtpBefore
            // 
            this.dtpBefore.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpBefore.Location = new System.Drawing.Point(395, 32);
            this.dtpBefore.Name = "dtpBefore";
            this.dtpBefore.Size = new System.Drawing.Size(100, 21);
            this.dtpBefore.TabIndex = 3;
            // 
            // dgvUpdateLog
            // 
            this.dgvUpdateLog.AllowUserToAddRows = false;
            this.dgvUpdateLog.AllowUserToDeleteRows = false;
            this.dgvUpdateLog.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvUpdateLog.BackgroundColor = System.Drawing.Color.LightGoldenrodYellow;
            this.dgvUpdateLog.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.COMPUTER_NAME,
            this.FILE_NAME,
            this.FILE_VERSION,
            this.UPDATE_DATE_TIME});
            this.dgvUpdateLog.Location = new System.Drawing.Point(0, 60);
            this.dgvUpdateLog.MultiSelect = true;
            this.dgvUpdateLog.Name = "dgvUpdateLog";
            this.dgvUpdateLog.ReadOnly = true;
            this.dgvUpdateLog.RowHeadersVisible = false;
            this.dgvUpdateLog.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvUpdateLog.Size = new System.Drawing.Size(720, 380);
            this.dgvUpdateLog.TabIndex = 4;
            // 
            // COMPUTER_NAME
            // 
            this.COMPUTER_NAME.DataPropertyName = "COMPUTER_NAME";
            this.COMPUTER_NAME.HeaderText = "计算机名";
            this.COMPUTER_NAME.Name = "COMPUTER_NAME";
            this.COMPUTER_NAME.Width = 140;
            // 
            // FILE_NAME
            // 
            this.FILE_NAME.DataPropertyName = "FILE_NAME";
            this.FILE_NAME.HeaderText = "文件名";
            this.FILE_NAME.Name = "FILE_NAME";
            this.FILE_NAME.Width = 180;
            // 
            // FILE_VERSION
            // 
            this.FILE_VERSION.DataPropertyName = "FILE_VERSION";
            this.FILE_VERSION.HeaderText = "版本";
            this.FILE_VERSION.Name = "FILE_VERSION";
            this.FILE_VERSION.Width = 100;
            // 
            // UPDATE_DATE_TIME
            // 
            this.UPDATE_DATE_TIME.DataPropertyName = "UPDATE_DATE_TIME";
            this.UPDATE_DATE_TIME.HeaderText = "更新时间";
            this.UPDATE_DATE_TIME.Name = "UPDATE_DATE_TIME";
            this.UPDATE_DATE_TIME.Width = 160;
            // 
            // frmAutoFileDownloadDelete
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(720, 440);
            this.Controls.Add(this.dgvUpdateLog);
            this.Controls.Add(this.dtpBefore);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.dtpTo);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.dtpFrom);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.toolStrip1);
            this.Name = "frmAutoFileDownloadDelete";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "删除自动更新日志";
            this.Load += new System.EventHandler(this.frmAutoFileDownloadDelete_Load);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvUpdateLog)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton toolStripQuery;
        private System.Windows.Forms.ToolStripButton toolStripDelete;
        private System.Windows.Forms.ToolStripButton toolStripDeleteBefore;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton toolStripButton3;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.DateTimePicker dtpFrom;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.DateTimePicker dtpTo;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.DateTimePicker dtpBefore;
        private ELBEREX.EmrSysUserCtl.CCEMRDataGridView dgvUpdateLog;
        private System.Windows.Forms.DataGridViewTextBoxColumn COMPUTER_NAME;
        private System.Windows.Forms.DataGridViewTextBoxColumn FILE_NAME;
        private System.Windows.Forms.DataGridViewTextBoxColumn FILE_VERSION;
        private System.Windows.Forms.DataGridViewTextBoxColumn UPDATE_DATE_TIME;
    }
}
