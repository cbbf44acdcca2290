using System.Drawing;
using System.Windows.Forms;

namespace ELBEREX.EmrSysPriority
{
    partial class frmEmrSysAppSpecialRoleManage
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
            this.toolStripDelete = new ToolStripButton();
            this.toolStripSeparator1 = new ToolStripSeparator();
            this.toolStripButton3 = new ToolStripButton();
            this.label1 = new Label();
            this.cmbApplication = new ComboBox();
            this.dgvSpecialRole = new ELBEREX.EmrSysUserCtl.CCEMRDataGridView();
            this.APP_SPECIAL_ROLE_ID = new DataGridViewTextBoxColumn();
            this.ROLE_VALUE = new DataGridViewTextBoxColumn();
            this.ROLE_NAME = new DataGridViewTextBoxColumn();
            this.label2 = new Label();
            this.txtAPP_SPECIAL_ROLE_ID = new TextBox();
            this.label3 = new Label();
            this.txtROLE_VALUE = new TextBox();
            this.label4 = new Label();
            this.txtROLE_NAME = new TextBox();
            this.label5 = new Label();
            this.dgvRoleUser = new ELBEREX.EmrSysUserCtl.CCEMRDataGridView();
            this.USER_ID = new DataGridViewTextBoxColumn();
            this.USER_NAME = new DataGridViewTextBoxColumn();
            this.cmbUser = new ComboBox();
            this.btnAddUser = new Button();
            this.btnDeleteUser = new Button();
            this.toolStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSpecialRole)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvRoleUser)).BeginInit();
            this.SuspendLayout();
            // 
            // toolStrip1
            // 
            this.toolStrip1.Items.AddRange(new ToolStripItem[] {
            this.toolStripInsert,
            this.toolStripUpdate,
            this.toolStripDelete,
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
            // toolStripDelete
            // 
            this.toolStripDelete.Name = "toolStripDelete";
            this.toolStripDelete.Text = "删除";
            this.toolStripDelete.Click += new System.EventHandler(this.toolStripDelete_Click);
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
            this.label1.Location = new Point(6, 36);
            this.label1.Name = "label1";
            this.label1.Text = "模块：";
            // 
            // cmbApplication
            // 
            this.cmbApplication.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbApplication.Location = new Point(48, 32);
            this.cmbApplication.Name = "cmbApplication";
            this.cmbApplication.Size = new Size(200, 20);
            this.cmbApplication.SelectedIndexChanged += new System.EventHandler(this.cmbApplication_SelectedIndexChanged);
            // 
            // dgvSpecialRole
            // 
            this.dgvSpecialRole.AllowUserToAddRows = false;
            this.dgvSpecialRole.AllowUserToDeleteRows = false;
            this.dgvSpecialRole.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvSpecialRole.Columns.AddRange(new DataGridViewColumn[] {
            this.APP_SPECIAL_ROLE_ID,
            this.ROLE_VALUE,
            this.ROLE_NAME});
            this.dgvSpecialRole.Location = new Point(0, 60);
            this.dgvSpecialRole.Name = "dgvSpecialRole";
            this.dgvSpecialRole.ReadOnly = true;
            this.dgvSpecialRole.RowHeadersVisible = false;
            this.dgvSpecialRole.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dgvSpecialRole.Size = new Size(400, 320);
            this.dgvSpecialRole.SelectionChanged += new System.EventHandler(this.dgvSpecialRole_SelectionChanged);
            // 
            // APP_SPECIAL_ROLE_ID
            // 
            this.APP_SPECIAL_ROLE_ID.DataPropertyName = "APP_SPECIAL_ROLE_ID";
            this.APP_SPECIAL_ROLE_ID.HeaderText = "编号";
            this.APP_SPECIAL_ROLE_ID.Name = "APP_SPECIAL_ROLE_ID";
            // 
            // ROLE_VALUE
            // 
            this.ROLE_VALUE.DataPropertyName = "ROLE_VALUE";
            this.ROLE_VALUE.HeaderText = "角色值";
            this.ROLE_VALUE.Name = "ROLE_VALUE";
            // 
            // ROLE_NAME
            // 
            this.ROLE_NAME.DataPropertyName = "ROLE_NAME";
            this.ROLE_NAME.HeaderText = "角色名称";
            this.ROLE_NAME.Name = "ROLE_NAME";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new Point(6, 392);
            this.label2.Name = "label2";
            this.label2.Text = "编号：";
            // 
            // txtAPP_SPECIAL_ROLE_ID
            // 
            this.txtAPP_SPECIAL_ROLE_ID.Location = new Point(48, 388);
            this.txtAPP_SPECIAL_ROLE_ID.Name = "txtAPP_SPECIAL_ROLE_ID";
            this.txtAPP_SPECIAL_ROLE_ID.Size = new Size(70, 21);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new Point(126, 392);
            this.label3.Name = "label3";
            this.label3.Text = "角色值：";
            // 
            // txtROLE_VALUE
            // 
            this.txtROLE_VALUE.Location = new Point(180, 388);
            this.txtROLE_VALUE.Name = "txtROLE_VALUE";
            this.txtROLE_VALUE.Size = new Size(70, 21);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new Point(6, 422);
            this.label4.Name = "label4";
            this.label4.Text = "角色名称：";
            // 
            // txtROLE_NAME
            // 
            this.txtROLE_NAME.Location = new Point(72, 418);
            this.txtROLE_NAME.Name = "txtROLE_NAME";
            this.txtROLE_NAME.Size = new Size(178, 21);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new Point(410, 36);
            this.label5.Name = "label5";
            this.label5.Text = "拥有该角色的用户：";
            // 
            // dgvRoleUser
            // 
            this.dgvRoleUser.AllowUserToAddRows = false;
            this.dgvRoleUser.AllowUserToDeleteRows = false;
            this.dgvRoleUser.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvRoleUser.Columns.AddRange(new DataGridViewColumn[] {
            this.USER_ID,
            this.USER_NAME});
            this.dgvRoleUser.Location = new Point(410, 60);
            this.dgvRoleUser.Name = "dgvRoleUser";
            this.dgvRoleUser.ReadOnly = true;
            this.dgvRoleUser.RowHeadersVisible = false;
            this.dgvRoleUser.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dgvRoleUser.Size = new Size(260, 320);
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
            // cmbUser
            // 
            this.cmbUser.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbUser.Location = new Point(410, 388);
            this.cmbUser.Name = "cmbUser";
            this.cmbUser.Size = new Size(260, 20);
            // 
            // btnAddUser
            // 
            this.btnAddUser.Location = new Point(410, 416);
            this.btnAddUser.Name = "btnAddUser";
            this.btnAddUser.Size = new Size(125, 23);
            this.btnAddUser.Text = "添加用户";
            this.btnAddUser.Click += new System.EventHandler(this.btnAddUser_Click);
            // 
            // btnDeleteUser
            // 
            this.btnDeleteUser.Location = new Point(545, 416);
            this.btnDeleteUser.Name = "btnDeleteUser";
            this.btnDeleteUser.Size = new Size(125, 23);
            this.btnDeleteUser.Text = "移除用户";
            this.btnDeleteUser.Click += new System.EventHandler(this.btnDeleteUser_Click);
            // 
            // frmEmrSysAppSpecialRoleManage
            // 
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(680, 450);
            this.Controls.Add(this.btnDeleteUser);
            this.Controls.Add(this.btnAddUser);
            this.Controls.Add(this.cmbUser);
            this.Controls.Add(this.dgvRoleUser);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.txtROLE_NAME);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.txtROLE_VALUE);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.txtAPP_SPECIAL_ROLE_ID);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.dgvSpecialRole);
            this.Controls.Add(this.cmbApplication);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.toolStrip1);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmEmrSysAppSpecialRoleManage";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "模块特殊角色";
            this.Load += new System.EventHandler(this.frmEmrSysAppSpecialRoleManage_Load);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSpecialRole)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvRoleUser)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private ToolStrip toolStrip1;
        private ToolStripButton toolStripInsert;
        private ToolStripButton toolStripUpdate;
        private ToolStripButton toolStripDelete;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripButton toolStripButton3;
        private Label label1;
        private ComboBox cmbApplication;
        private ELBEREX.EmrSysUserCtl.CCEMRDataGridView dgvSpecialRole;
        private DataGridViewTextBoxColumn APP_SPECIAL_ROLE_ID;
        private DataGridViewTextBoxColumn ROLE_VALUE;
        private DataGridViewTextBoxColumn ROLE_NAME;
        private Label label2;
        private TextBox txtAPP_SPECIAL_ROLE_ID;
        private Label label3;
        private TextBox txtROLE_VALUE;
        private Label label4;
        private TextBox txtROLE_NAME;
        private Label label5;
        private ELBEREX.EmrSysUserCtl.CCEMRDataGridView dgvRoleUser;
        private DataGridViewTextBoxColumn USER_ID;
        private DataGridViewTextBoxColumn USER_NAME;
        private ComboBox cmbUser;
        private Button btnAddUser;
        private Button btnDeleteUser;
    }
}
