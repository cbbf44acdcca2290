namespace ELBEREX.SYSMANAGEWS
{
    partial class frmHospitalConfig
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
            this.label1 = new System.Windows.Forms.Label();
            this.txtHOSPITAL = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.txtUNIT_CODE = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.txtLOCATION = new System.Windows.Forms.TextBox();
            this.toolStrip1.SuspendLayout();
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
            this.toolStrip1.Size = new System.Drawing.Size(400, 25);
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
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(20, 45);
            this.label1.Name = "label1";
            this.label1.Text = "医院名称：";
            // 
            // txtHOSPITAL
            // 
            this.txtHOSPITAL.Location = new System.Drawing.Point(90, 42);
            this.txtHOSPITAL.MaxLength = 100;
            this.txtHOSPITAL.Name = "txtHOSPITAL";
            this.txtHOSPITAL.Size = new System.Drawing.Size(290, 21);
            this.txtHOSPITAL.TabIndex = 1;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(20, 78);
            this.label2.Name = "label2";
            this.label2.Text = "单位代码：";
            // 
            // txtUNIT_CODE
            // 
            this.txtUNIT_CODE.Location = new System.Drawing.Point(90, 75);
            this.txtUNIT_CODE.MaxLength = 20;
            this.txtUNIT_CODE.Name = "txtUNIT_CODE";
            this.txtUNIT_CODE.Size = new System.Drawing.Size(290, 21);
            this.txtUNIT_CODE.TabIndex = 2;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(20, 111);
            this.label3.Name = "label3";
            this.label3.Text = "地址：";
            // 
            // txtLOCATION
            // 
            this.txtLOCATION.Location = new System.Drawing.Point(90, 108);
            this.txtLOCATION.MaxLength = 200;
            this.txtLOCATION.Name = "txtLOCATION";
            this.txtLOCATION.Size = new System.Drawing.Size(290, 21);
            this.txtLOCATION.TabIndex = 3;
            // 
            // frmHospitalConfig
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(400, 150);
            this.Controls.Add(this.txtLOCATION);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.txtUNIT_CODE);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.txtHOSPITAL);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.toolStrip1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmHospitalConfig";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "医院信息";
            this.Load += new System.EventHandler(this.frmHospitalConfig_Load);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton toolStripSave;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton toolStripButton3;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txtHOSPITAL;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox txtUNIT_CODE;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox txtLOCATION;
    }
}
