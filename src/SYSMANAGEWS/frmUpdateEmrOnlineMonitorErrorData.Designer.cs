namespace ELBEREX.SYSMANAGEWS
{
    partial class frmUpdateEmrOnlineMonitorErrorData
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
            this.label1 = new System.Windows.Forms.Label();
            this.lblRecord = new System.Windows.Forms.Label();
            this.dgvMonitor = new ELBEREX.EmrSysUserCtl.CCEMRDataGridView();
            this.PATIENT_ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.VISIT_ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.MONITOR_ITEM = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.MONITOR_DATE_TIME = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.btnRepair = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.dgvMonitor)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 16);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(269, 12);
            this.label1.TabIndex = 0;
            this.label1.Text = "没有对应住院记录的时限监控数据，记录数：";
            // 
            // lblRecord
            // 
            this.lblRecord.AutoSize = true;
            this.lblRecord.Location = new System.Drawing.Point(287, 16);
            this.lblRecord.Name = "lblRecord";
            this.lblRecord.Size = new System.Drawing.Size(11, 12);
            this.lblRecord.TabIndex = 1;
            this.lblRecord.Text = "0";
            // 
            // dgvMonitor
            // 
            this.dgvMonitor.AllowUserToAddRows = false;
            this.dgvMonitor.AllowUserToDeleteRows = false;
            this.dgvMonitor.AllowUserToResizeRows = false;
            this.dgvMonitor.BackgroundColor = System.Drawing.Color.LightGoldenrodYellow;
            this.dgvMonitor.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvMonitor.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.PATIENT_ID,
            this.VISIT_ID,
            this.MONITOR_ITEM,
            this.MONITOR_DATE_TIME});
            this.dgvMonitor.Location = new System.Drawing.Point(12, 40);
            this.dgvMonitor.MultiSelect = false;
            this.dgvMonitor.Name = "dgvMonitor";
            this.dgvMonitor.ReadOnly = true;
            this.dgvMonitor.RowHeadersVisible = false;
            this.dgvMonitor.RowTemplate.Height = 23;
            this.dgvMonitor.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvMonitor.Size = new System.Drawing.Size(576, 310);
            this.dgvMonitor.TabIndex = 2;
            // 
            // PATIENT_ID
            // 
            this.PATIENT_ID.DataPropertyName = "PATIENT_ID";
            this.PATIENT_ID.HeaderText = "病人ID";
            this.PATIENT_ID.Name = "PATIENT_ID";
            this.PATIENT_ID.ReadOnly = true;
            this.PATIENT_ID.Width = 100;
            // 
            // VISIT_ID
            // 
            this.VISIT_ID.DataPropertyName = "VISIT_ID";
            this.VISIT_ID.HeaderText = "住院次数";
            this.VISIT_ID.Name = "VISIT_ID";
            this.VISIT_ID.ReadOnly = true;
            this.VISIT_ID.Width = 70;
            // 
            // MONITOR_ITEM
            // 
            this.MONITOR_ITEM.DataPropertyName = "MONITOR_ITEM";
            this.MONITOR_ITEM.HeaderText = "监控项目";
            this.MONITOR_ITEM.Name = "MONITOR_ITEM";
            this.MONITOR_ITEM.ReadOnly = true;
            this.MONITOR_ITEM.Width = 200;
            // 
            // MONITOR_DATE_TIME
            // 
            this.MONITOR_DATE_TIME.DataPropertyName = "MONITOR_DATE_TIME";
            this.MONITOR_DATE_TIME.HeaderText = "监控时间";
            this.MONITOR_DATE_TIME.Name = "MONITOR_DATE_TIME";
            this.MONITOR_DATE_TIME.ReadOnly = true;
            this.MONITOR_DATE_TIME.Width = 150;
            // 
            // btnRepair
            // 
            this.btnRepair.Location = new System.Drawing.Point(488, 360);
            this.btnRepair.Name = "btnRepair";
            this.btnRepair.Size = new System.Drawing.Size(100, 28);
            this.btnRepair.TabIndex = 3;
            this.btnRepair.Text = "修复";
            this.btnRepair.UseVisualStyleBackColor = true;
            this.btnRepair.Click += new System.EventHandler(this.btnRepair_Click);
            // 
            // frmUpdateEmrOnlineMonitorErrorData
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(600, 400);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.lblRecord);
            this.Controls.Add(this.dgvMonitor);
            this.Controls.Add(this.btnRepair);
            this.Name = "frmUpdateEmrOnlineMonitorErrorData";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "修复时限监控数据";
            this.Load += new System.EventHandler(this.frmUpdateEmrOnlineMonitorErrorData_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgvMonitor)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label lblRecord;
        private ELBEREX.EmrSysUserCtl.CCEMRDataGridView dgvMonitor;
        private System.Windows.Forms.DataGridViewTextBoxColumn PATIENT_ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn VISIT_ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn MONITOR_ITEM;
        private System.Windows.Forms.DataGridViewTextBoxColumn MONITOR_DATE_TIME;
        private System.Windows.Forms.Button btnRepair;
    }
}
