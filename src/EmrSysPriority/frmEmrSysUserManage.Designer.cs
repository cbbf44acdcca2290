using System.Drawing;
using System.Windows.Forms;

namespace ELBEREX.EmrSysPriority
{
    partial class frmEmrSysUserManage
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
            this.toolStrip1 = new ToolStrip();
            this.toolStripInsert = new ToolStripButton();
            this.toolStripUpdate = new ToolStripButton();
            this.toolStripSave = new ToolStripButton();
            this.toolStripSeparator1 = new ToolStripSeparator();
            this.toolStripButton3 = new ToolStripButton();
            this.dgvUser = new ELBEREX.EmrSysUserCtl.CCEMRDataGridView();
            this.DB_USER = new DataGridViewTextBoxColumn();
            this.USER_ID = new DataGridViewTextBoxColumn();
            this.USER_NAME = new DataGridViewTextBoxColumn();
            this.DEPT_NAME = new DataGridViewTextBoxColumn();
            this.CREATE_DATE = new DataGridViewTextBoxColumn();
            this.label1 = new Label();
            this.txtDB_USER = new TextBox();
            this.label2 = new Label();
            this.txtUSER_ID = new TextBox();
            this.label3 = new Label();
            this.txtUSER_NAME = new TextBox();
            this.label4 = new Label();
            this.cmbDept = new ComboBox();
            this.label6 = new Label();
            this.txtUSER_PWD = new TextBox();
            this.label5 = new Label();
            this.dgvUserDept = new ELBEREX.EmrSysUserCtl.CCEMRDataGridView();
            this.USER_DEPT = new DataGridViewTextBoxColumn();
            this.UD_DEPT_NAME = new DataGridViewTextBoxColumn();
            this.cmbUserDept = new ComboBox();
            this.btnAddDept = new Button();
            this.btnClearDept = new Button();
            this.toolStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvUser)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvUserDept)).BeginInit();
            this.SuspendLayout();
            // 
            // toolStrip1
            // 
            this.toolStrip1.Items.AddRange(new ToolStripItem[] {
            this.toolStripInsert,
            this.toolStripUpdate,
            this.toolStripSave,
            this.toolStripSeparator1,
            this.toolStripButton3});
            this.toolStrip1.Name = "toolStrip1";
            // 
            // toolStripInsert
            // 
            this.toolStripInsert.Name = "toolStripInsert";
            this.toolStripInsert.Text = "插入";
            this.toolStripInsert.Click += new System.EventHandler(this.toolStripInsert_Click);
            // 
            // toolStripUpdate
            // 
            this.toolStripUpdate.Name = "toolStripUpdate";
            this.toolStripUpdate.Text = "修改";
            this.toolStripUpdate.Click += new System.EventHandler(this.toolStripUpdate_Click);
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
            // dgvUser
            // 
            this.dgvUser.AllowUserToAddRows = false;
            this.dgvUser.AllowUserToDeleteRows = false;
            this.dgvUser.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvUser.Columns.AddRange(new DataGridViewColumn[] {
            this.DB_USER,
            this.USER_ID,
            this.USER_NAME,
            this.DEPT_NAME,
            this.CREATE_DATE});
            this.dgvUser.Location = new Point(0, 28);
            this.dgvUser.Name = "dgvUser";
            this.dgvUser.ReadOnly = true;
            this.dgvUser.RowHeadersVisible = false;
            this.dgvUser.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dgvUser.Size = new Size(480, 452);
            this.dgvUser.SelectionChanged += new System.EventHandler(this.dgvUser_SelectionChanged);
            // 
            // DB_USER
            // 
            this.DB_USER.DataPropertyName = "DB_USER";
            this.DB_USER.HeaderText = "登录名";
            this.DB_USER.Name = "DB_USER";
            // 
            // USER_ID
            // 
            this.USER_ID.DataPropertyName = "USER_ID";
            this.USER_ID.HeaderText = "用户ID";
            this.USER_ID.Name = "USER_ID";
            // 
            // USER_NAME
            // 
            this.USER_NAME.DataPropertyName = "USER_NAME";
            this.USER_NAME.HeaderText = "姓名";
            this.USER_NAME.Name = "USER_NAME";
            // 
            // DEPT_NAME
            // 
            this.DEPT_NAME.DataPropertyName = "DEPT_NAME";
            this.DEPT_NAME.HeaderText = "科室";
            this.DEPT_NAME.Name = "DEPT_NAME";
            // 
            // CREATE_DATE
            // 
            this.CREATE_DATE.DataPropertyName = "CREATE_DATE";
            this.CREATE_DATE.HeaderText = "创建时间";
            this.CREATE_DATE.Name = "CREATE_DATE";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new Point(490, 40);
            this.label1.Name = "label1";
            this.label1.Text = "登录名：";
            // 
            // txtDB_USER
            // 
            this.txtDB_USER.Location = new Point(560, 36);
            this.txtDB_USER.Name = "txtDB_USER";
            this.txtDB_USER.Size = new Size(190, 21);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new Point(490, 70);
            this.label2.Name = "label2";
            this.label2.Text = "用户ID：";
            // 
            // txtUSER_ID
            // 
            this.txtUSER_ID.Location = new Point(560, 66);
            this.txtUSER_ID.Name = "txtUSER_ID";
            this.txtUSER_ID.Size = new Size(190, 21);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new Point(490, 100);
            this.label3.Name = "label3";
            this.label3.Text = "姓名：";
            // 
            // txtUSER_NAME
            // 
            this.txtUSER_NAME.Location = new Point(560, 96);
            this.txtUSER_NAME.Name = "txtUSER_NAME";
            this.txtUSER_NAME.Size = new Size(190, 21);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new Point(490, 130);
            this.label4.Name = "label4";
            this.label4.Text = "科室：";
            // 
            // cmbDept
            // 
            this.cmbDept.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbDept.Location = new Point(560, 126);
            this.cmbDept.Name = "cmbDept";
            this.cmbDept.Size = new Size(190, 20);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new Point(490, 160);
            this.label6.Name = "label6";
            this.label6.Text = "密码：";
            // 
            // txtUSER_PWD
            // 
            this.txtUSER_PWD.Location = new Point(560, 156);
            this.txtUSER_PWD.Name = "txtUSER_PWD";
            this.txtUSER_PWD.PasswordChar = '*';
            this.txtUSER_PWD.Size = new Size(190, 21);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new Point(490, 192);
            this.label5.Name = "label5";
            this.label5.Text = "用户所属科室：";
            // 
            // dgvUserDept
            // 
            this.dgvUserDept.AllowUserToAddRows = false;
            this.dgvUserDept.AllowUserToDeleteRows = false;
            this.dgvUserDept.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvUserDept.Columns.AddRange(new DataGridViewColumn[] {
            this.USER_DEPT,
            this.UD_DEPT_NAME});
            this.dgvUserDept.Location = new Point(490, 210);
            this.dgvUserDept.Name = "dgvUserDept";
            this.dgvUserDept.ReadOnly = true;
            this.dgvUserDept.RowHeadersVisible = false;
            this.dgvUserDept.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dgvUserDept.Size = new Size(260, 178);
            // 
            // USER_DEPT
            // 
            this.USER_DEPT.DataPropertyName = "USER_DEPT";
            this.USER_DEPT.HeaderText = "科室代码";
            this.USER_DEPT.Name = "USER_DEPT";
            // 
            // UD_DEPT_NAME
            // 
            this.UD_DEPT_NAME.DataPropertyName = "DEPT_NAME";
            this.UD_DEPT_NAME.HeaderText = "科室名称";
            this.UD_DEPT_NAME.Name = "UD_DEPT_NAME";
            // 
            // cmbUserDept
            // 
            this.cmbUserDept.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbUserDept.Location = new Point(490, 398);
            this.cmbUserDept.Name = "cmbUserDept";
            this.cmbUserDept.Size = new Size(160, 20);
            // 
            // btnAddDept
            // 
            this.btnAddDept.Location = new Point(660, 396);
            this.btnAddDept.Name = "btnAddDept";
            this.btnAddDept.Size = new Size(90, 23);
            this.btnAddDept.Text = "添加科室";
            this.btnAddDept.Click += new System.EventHandler(this.btnAddDept_Click);
            // 
            // btnClearDept
            // 
            this.btnClearDept.Location = new Point(660, 428);
            this.btnClearDept.Name = "btnClearDept";
            this.btnClearDept.Size = new Size(90, 23);
            this.btnClearDept.Text = "清除科室";
            this.btnClearDept.Click += new System.EventHandler(this.btnClearDept_Click);
            // 
            // frmEmrSysUserManage
            // 
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(760, 480);
            this.Controls.Add(this.btnClearDept);
            this.Controls.Add(this.btnAddDept);
            this.Controls.Add(this.cmbUserDept);
            this.Controls.Add(this.dgvUserDept);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.txtUSER_PWD);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.cmbDept);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.txtUSER_NAME);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.txtUSER_ID);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.txtDB_USER);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.dgvUser);
            this.Controls.Add(this.toolStrip1);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmEmrSysUserManage";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "用户管理";
            this.Load += new System.EventHandler(this.frmEmrSysUserManage_Load);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvUser)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvUserDept)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private ToolStrip toolStrip1;
        private ToolStripButton toolStripInsert;
        private ToolStripButton toolStripUpdate;
        private ToolStripButton toolStripSave;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripButton toolStripButton3;
        private ELBEREX.EmrSysUserCtl.CCEMRDataGridView dgvUser;
        private DataGridViewTextBoxColumn DB_USER;
        private DataGridViewTextBoxColumn USER_ID;
        private DataGridViewTextBoxColumn USER_NAME;
        private DataGridViewTextBoxColumn DEPT_NAME;
        private DataGridViewTextBoxColumn CREATE_DATE;
        private Label label1;
        private TextBox txtDB_USER;
        private Label label2;
        private TextBox txtUSER_ID;
        private Label label3;
        private TextBox txtUSER_NAME;
        private Label label4;
        private ComboBox cmbDept;
        private Label label6;
        private TextBox txtUSER_PWD;
        private Label label5;
        private ELBEREX.EmrSysUserCtl.CCEMRDataGridView dgvUserDept;
        private DataGridViewTextBoxColumn USER_DEPT;
        private DataGridViewTextBoxColumn UD_DEPT_NAME;
        private ComboBox cmbUserDept;
        private Button btnAddDept;
        private Button btnClearDept;
    }
}
