namespace ELBEREX.SYSMANAGEWS
{
    partial class frmUserOnline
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
            this.toolStripDelete = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButton3 = new System.Windows.Forms.ToolStripButton();
            this.dgvUserOnline = new ELBEREX.EmrSysUserCtl.CCEMRDataGridView();
            this.USER_NAME = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DEPT_NAME = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.LOGIN_TIME = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.LAST_SYNCHRO_TIME = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.toolStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvUserOnline)).BeginInit();
            this.SuspendLayout();
            // 
            // toolStrip1
            // 
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripDelete,
            this.toolStripSeparator1,
            this.toolStripButton3});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(620, 25);
            this.toolStrip1.TabIndex = 0;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // toolStripDelete
            // 
            this.toolStripDelete.Name = "toolStripDelete";
            this.toolStripDelete.Text = "删除";
            this.toolStripDelete.Click += new System.EventHandler(this.toolStripDelete_Click);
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
            // dgvUserOnline
            // 
            this.dgvUserOnline.AllowUserToAddRows = false;
            this.dgvUserOnline.AllowUserToDeleteRows = false;
            this.dgvUserOnline.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvUserOnline.BackgroundColor = System.Drawing.Color.LightGoldenrodYellow;
            this.dgvUserOnline.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.USER_NAME,
            this.DEPT_NAME,
            this.LOGIN_TIME,
            this.LAST_SYNCHRO_TIME});
            this.dgvUserOnline.Location = new System.Drawing.Point(0, 28);
            this.dgvUserOnline.MultiSelect = true;
            this.dgvUserOnline.Name = "dgvUserOnline";
            this.dgvUserOnline.ReadOnly = true;
            this.dgvUserOnline.RowHeadersVisible = false;
            this.dgvUserOnline.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvUserOnline.Size = new System.Drawing.Size(620, 372);
            this.dgvUserOnline.TabIndex = 1;
            // 
            // USER_NAME
            // 
            this.USER_NAME.DataPropertyName = "USER_NAME";
            this.USER_NAME.HeaderText = "用户";
            this.USER_NAME.Name = "USER_NAME";
            this.USER_NAME.Width = 120;
            // 
            // DEPT_NAME
            // 
            this.DEPT_NAME.DataPropertyName = "DEPT_NAME";
            this.DEPT_NAME.HeaderText = "科室";
            this.DEPT_NAME.Name = "DEPT_NAME";
            this.DEPT_NAME.Width = 140;
            // 
            // LOGIN_TIME
            // 
            this.LOGIN_TIME.DataPropertyName = "LOGIN_TIME";
            this.LOGIN_TIME.HeaderText = "登陆时间";
            this.LOGIN_TIME.Name = "LOGIN_TIME";
            this.LOGIN_TIME.Width = 160;
            // 
            // LAST_SYNCHRO_TIME
            // 
            this.LAST_SYNCHRO_TIME.DataPropertyName = "LAST_SYNCHRO_TIME";
            this.LAST_SYNCHRO_TIME.HeaderText = "最后同步时间";
            this.LAST_SYNCHRO_TIME.Name = "LAST_SYNCHRO_TIME";
            this.LAST_SYNCHRO_TIME.Width = 160;
            // 
            // frmUserOnline
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(620, 400);
            this.Controls.Add(this.dgvUserOnline);
            this.Controls.Add(this.toolStrip1);
            this.Name = "frmUserOnline";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "删除异常登陆记录";
            this.Load += new System.EventHandler(this.frmUserOnline_Load);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvUserOnline)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton toolStripDelete;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton toolStripButton3;
        private ELBEREX.EmrSysUserCtl.CCEMRDataGridView dgvUserOnline;
        private System.Windows.Forms.DataGridViewTextBoxColumn USER_NAME;
        private System.Windows.Forms.DataGridViewTextBoxColumn DEPT_NAME;
        private System.Windows.Forms.DataGridViewTextBoxColumn LOGIN_TIME;
        private System.Windows.Forms.DataGridViewTextBoxColumn LAST_SYNCHRO_TIME;
    }
}
