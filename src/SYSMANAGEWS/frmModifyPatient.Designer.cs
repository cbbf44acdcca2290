namespace ELBEREX.SYSMANAGEWS
{
    partial class frmModifyPatient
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
            this.txtOldPatientID = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.txtNewPatientID = new System.Windows.Forms.TextBox();
            this.btnModify = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 19);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(77, 12);
            this.label1.TabIndex = 0;
            this.label1.Text = "原病人ID：";
            // 
            // txtOldPatientID
            // 
            this.txtOldPatientID.Location = new System.Drawing.Point(95, 15);
            this.txtOldPatientID.Name = "txtOldPatientID";
            this.txtOldPatientID.Size = new System.Drawing.Size(150, 21);
            this.txtOldPatientID.TabIndex = 1;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(12, 54);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(77, 12);
            this.label5.TabIndex = 9;
            this.label5.Text = "新病人ID：";
            // 
            // txtNewPatientID
            // 
            this.txtNewPatientID.Location = new System.Drawing.Point(95, 50);
            this.txtNewPatientID.Name = "txtNewPatientID";
            this.txtNewPatientID.Size = new System.Drawing.Size(150, 21);
            this.txtNewPatientID.TabIndex = 10;
            // 
            // btnModify
            // 
            this.btnModify.Location = new System.Drawing.Point(260, 49);
            this.btnModify.Name = "btnModify";
            this.btnModify.Size = new System.Drawing.Size(75, 23);
            this.btnModify.TabIndex = 11;
            this.btnModify.Text = "修改";
            this.btnModify.UseVisualStyleBackColor = true;
            this.btnModify.Click += new System.EventHandler(this.btnModify_Click);
            // 
            // frmModifyPatient
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(350, 90);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.txtOldPatientID);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.txtNewPatientID);
            this.Controls.Add(this.btnModify);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.Name = "frmModifyPatient";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "门诊病人ID号修改";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txtOldPatientID;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox txtNewPatientID;
        private System.Windows.Forms.Button btnModify;
    }
}
