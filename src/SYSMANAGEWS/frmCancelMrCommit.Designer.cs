namespace ELBEREX.SYSMANAGEWS
{
    partial class frmCancelMrCommit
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
            this.cmbDept = new System.Windows.Forms.ComboBox();
            this.dgvPatient = new ELBEREX.EmrSysUserCtl.CCEMRDataGridView();
            this.PATIENT_ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.NAME = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SEX = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.VISIT_ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DEPT_NAME = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DISCHARGE_DATE_TIME = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DOCTOR_IN_CHARGE = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.btnCancelCommit = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.dgvPatient)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 16);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(65, 12);
            this.label1.TabIndex = 0;
            this.label1.Text = "出院科室：";
            // 
            // cmbDept
            // 
            this.cmbDept.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbDept.Location = new System.Drawing.Point(83, 12);
            this.cmbDept.Name = "cmbDept";
            this.cmbDept.Size = new System.Drawing.Size(150, 20);
            this.cmbDept.TabIndex = 1;
            this.cmbDept.SelectedIndexChanged += new System.EventHandler(this.cmbDept_SelectedIndexChanged);
            // 
            // dgvPatient
            // 
            this.dgvPatient.AllowUserToAddRows = false;
            this.dgvPatient.AllowUserToDeleteRows = false;
            this.dgvPatient.AllowUserToResizeRows = false;
            this.dgvPatient.BackgroundColor = System.Drawing.Color.LightGoldenrodYellow;
            this.dgvPatient.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvPatient.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.PATIENT_ID,
            this.NAME,
            this.SEX,
            this.VISIT_ID,
            this.DEPT_NAME,
            this.DISCHARGE_DATE_TIME,
            this.DOCTOR_IN_CHARGE});
            this.dgvPatient.Location = new System.Drawing.Point(12, 40);
            this.dgvPatient.MultiSelect = true;
            this.dgvPatient.Name = "dgvPatient";
            this.dgvPatient.ReadOnly = true;
            this.dgvPatient.RowHeadersVisible = false;
            this.dgvPatient.RowTemplate.Height = 23;
            this.dgvPatient.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvPatient.Size = new System.Drawing.Size(576, 310);
            this.dgvPatient.TabIndex = 2;
            // 
            // PATIENT_ID
            // 
            this.PATIENT_ID.DataPropertyName = "PATIENT_ID";
            this.PATIENT_ID.HeaderText = "病人ID";
            this.PATIENT_ID.Name = "PATIENT_ID";
            this.PATIENT_ID.ReadOnly = true;
            this.PATIENT_ID.Width = 90;
            // 
            // NAME
            // 
            this.NAME.DataPropertyName = "NAME";
            this.NAME.HeaderText = "姓名";
            this.NAME.Name = "NAME";
            this.NAME.ReadOnly = true;
            this.NAME.Width = 70;
            // 
            // SEX
            // 
            this.SEX.DataPropertyName = "SEX";
            this.SEX.HeaderText = "性别";
            this.SEX.Name = "SEX";
            this.SEX.ReadOnly = true;
            this.SEX.Width = 40;
            // 
            // VISIT_ID
            // 
            this.VISIT_ID.DataPropertyName = "VISIT_ID";
            this.VISIT_ID.HeaderText = "住院次数";
            this.VISIT_ID.Name = "VISIT_ID";
            this.VISIT_ID.ReadOnly = true;
            this.VISIT_ID.Width = 60;
            // 
            // DEPT_NAME
            // 
            this.DEPT_NAME.DataPropertyName = "DEPT_NAME";
            this.DEPT_NAME.HeaderText = "出院科室";
            this.DEPT_NAME.Name = "DEPT_NAME";
            this.DEPT_NAME.ReadOnly = true;
            this.DEPT_NAME.Width = 90;
            // 
            // DISCHARGE_DATE_TIME
            // 
            this.DISCHARGE_DATE_TIME.DataPropertyName = "DISCHARGE_DATE_TIME";
            this.DISCHARGE_DATE_TIME.HeaderText = "出院时间";
            this.DISCHARGE_DATE_TIME.Name = "DISCHARGE_DATE_TIME";
            this.DISCHARGE_DATE_TIME.ReadOnly = true;
            this.DISCHARGE_DATE_TIME.Width = 130;
            // 
            // DOCTOR_IN_CHARGE
            // 
            this.DOCTOR_IN_CHARGE.DataPropertyName = "DOCTOR_IN_CHARGE";
            this.DOCTOR_IN_CHARGE.HeaderText = "经治医师";
            this.DOCTOR_IN_CHARGE.Name = "DOCTOR_IN_CHARGE";
            this.DOCTOR_IN_CHARGE.ReadOnly = true;
            this.DOCTOR_IN_CHARGE.Width = 70;
            // 
            // btnCancelCommit
            // 
            this.btnCancelCommit.Location = new System.Drawing.Point(488, 360);
            this.btnCancelCommit.Name = "btnCancelCommit";
            this.btnCancelCommit.Size = new System.Drawing.Size(100, 28);
            this.btnCancelCommit.TabIndex = 3;
            this.btnCancelCommit.Text = "撤销";
            this.btnCancelCommit.UseVisualStyleBackColor = true;
            this.btnCancelCommit.Click += new System.EventHandler(this.btnCancelCommit_Click);
            // 
            // frmCancelMrCommit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(600, 400);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.cmbDept);
            this.Controls.Add(this.dgvPatient);
            this.Controls.Add(this.btnCancelCommit);
            this.Name = "frmCancelMrCommit";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "撤销科室提交到病案室的病历";
            this.Load += new System.EventHandler(this.frmCancelMrCommit_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgvPatient)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox cmbDept;
        private ELBEREX.EmrSysUserCtl.CCEMRDataGridView dgvPatient;
        private System.Windows.Forms.DataGridViewTextBoxColumn PATIENT_ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn NAME;
        private System.Windows.Forms.DataGridViewTextBoxColumn SEX;
        private System.Windows.Forms.DataGridViewTextBoxColumn VISIT_ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn DEPT_NAME;
        private System.Windows.Forms.DataGridViewTextBoxColumn DISCHARGE_DATE_TIME;
        private System.Windows.Forms.DataGridViewTextBoxColumn DOCTOR_IN_CHARGE;
        private System.Windows.Forms.Button btnCancelCommit;
    }
}
