namespace ELBEREX.SYSMANAGEWS
{
    partial class frmMergePatient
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
            this.txtPatientID = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.txtVisitID = new System.Windows.Forms.TextBox();
            this.btnQuery = new System.Windows.Forms.Button();
            this.txtPatientInfo = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.txtMergePatientID = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.txtMergeVisitID = new System.Windows.Forms.TextBox();
            this.btnMergeQuery = new System.Windows.Forms.Button();
            this.txtMergePatientInfo = new System.Windows.Forms.TextBox();
            this.btnMerge = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 19);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(89, 12);
            this.label1.TabIndex = 0;
            this.label1.Text = "保留的病人ID：";
            // 
            // txtPatientID
            // 
            this.txtPatientID.Location = new System.Drawing.Point(120, 15);
            this.txtPatientID.Name = "txtPatientID";
            this.txtPatientID.Size = new System.Drawing.Size(140, 21);
            this.txtPatientID.TabIndex = 1;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(276, 19);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(65, 12);
            this.label2.TabIndex = 2;
            this.label2.Text = "住院次数：";
            // 
            // txtVisitID
            // 
            this.txtVisitID.Location = new System.Drawing.Point(345, 15);
            this.txtVisitID.Name = "txtVisitID";
            this.txtVisitID.Size = new System.Drawing.Size(60, 21);
            this.txtVisitID.TabIndex = 3;
            // 
            // btnQuery
            // 
            this.btnQuery.Location = new System.Drawing.Point(420, 14);
            this.btnQuery.Name = "btnQuery";
            this.btnQuery.Size = new System.Drawing.Size(75, 23);
            this.btnQuery.TabIndex = 4;
            this.btnQuery.Text = "查询";
            this.btnQuery.UseVisualStyleBackColor = true;
            this.btnQuery.Click += new System.EventHandler(this.btnQuery_Click);
            // 
            // txtPatientInfo
            // 
            this.txtPatientInfo.Location = new System.Drawing.Point(14, 45);
            this.txtPatientInfo.Multiline = true;
            this.txtPatientInfo.Name = "txtPatientInfo";
            this.txtPatientInfo.ReadOnly = true;
            this.txtPatientInfo.Size = new System.Drawing.Size(570, 100);
            this.txtPatientInfo.TabIndex = 5;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(12, 169);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(101, 12);
            this.label3.TabIndex = 6;
            this.label3.Text = "被合并的病人ID：";
            // 
            // txtMergePatientID
            // 
            this.txtMergePatientID.Location = new System.Drawing.Point(120, 165);
            this.txtMergePatientID.Name = "txtMergePatientID";
            this.txtMergePatientID.Size = new System.Drawing.Size(140, 21);
            this.txtMergePatientID.TabIndex = 7;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(276, 169);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(65, 12);
            this.label4.TabIndex = 8;
            this.label4.Text = "住院次数：";
            // 
            // txtMergeVisitID
            // 
            this.txtMergeVisitID.Location = new System.Drawing.Point(345, 165);
            this.txtMergeVisitID.Name = "txtMergeVisitID";
            this.txtMergeVisitID.Size = new System.Drawing.Size(60, 21);
            this.txtMergeVisitID.TabIndex = 9;
            // 
            // btnMergeQuery
            // 
            this.btnMergeQuery.Location = new System.Drawing.Point(420, 164);
            this.btnMergeQuery.Name = "btnMergeQuery";
            this.btnMergeQuery.Size = new System.Drawing.Size(75, 23);
            this.btnMergeQuery.TabIndex = 10;
            this.btnMergeQuery.Text = "查询";
            this.btnMergeQuery.UseVisualStyleBackColor = true;
            this.btnMergeQuery.Click += new System.EventHandler(this.btnMergeQuery_Click);
            // 
            // txtMergePatientInfo
            // 
            this.txtMergePatientInfo.Location = new System.Drawing.Point(14, 195);
            this.txtMergePatientInfo.Multiline = true;
            this.txtMergePatientInfo.Name = "txtMergePatientInfo";
            this.txtMergePatientInfo.ReadOnly = true;
            this.txtMergePatientInfo.Size = new System.Drawing.Size(570, 100);
            this.txtMergePatientInfo.TabIndex = 11;
            // 
            // btnMerge
            // 
            this.btnMerge.Location = new System.Drawing.Point(509, 310);
            this.btnMerge.Name = "btnMerge";
            this.btnMerge.Size = new System.Drawing.Size(75, 28);
            this.btnMerge.TabIndex = 12;
            this.btnMerge.Text = "合并";
            this.btnMerge.UseVisualStyleBackColor = true;
            this.btnMerge.Click += new System.EventHandler(this.btnMerge_Click);
            // 
            // frmMergePatient
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(600, 350);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.txtPatientID);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.txtVisitID);
            this.Controls.Add(this.btnQuery);
            this.Controls.Add(this.txtPatientInfo);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.txtMergePatientID);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.txtMergeVisitID);
            this.Controls.Add(this.btnMergeQuery);
            this.Controls.Add(this.txtMergePatientInfo);
            this.Controls.Add(this.btnMerge);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.Name = "frmMergePatient";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "合并病人";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txtPatientID;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox txtVisitID;
        private System.Windows.Forms.Button btnQuery;
        private System.Windows.Forms.TextBox txtPatientInfo;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox txtMergePatientID;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox txtMergeVisitID;
        private System.Windows.Forms.Button btnMergeQuery;
        private System.Windows.Forms.TextBox txtMergePatientInfo;
        private System.Windows.Forms.Button btnMerge;
    }
}
