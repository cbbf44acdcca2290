using System.Drawing;
using System.Windows.Forms;

namespace ELBEREX.EmrSysPriority
{
    partial class frmEmrSysRoleGroupManage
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
            this.toolStripSave = new ToolStripButton();
            this.toolStripSeparator1 = new ToolStripSeparator();
            this.toolStripButton3 = new ToolStripButton();
            this.label1 = new Label();
            this.txtROLE_GROUP_ID = new TextBox();
            this.label2 = new Label();
            this.txtROLE_GROUP_NAME = new TextBox();
            this.dgvRoleGroup = new ELBEREX.EmrSysUserCtl.CCEMRDataGridView();
            this.ROLE_GROUP_ID = new DataGridViewTextBoxColumn();
            this.ROLE_GROUP_NAME = new DataGridViewTextBoxColumn();
            this.label3 = new Label();
            this.dgvGroupUser = new ELBEREX.EmrSysUserCtl.CCEMRDataGridView();
            this.USER_ID = new DataGridViewTextBoxColumn();
            this.USER_NAME = new DataGridViewTextBoxColumn();
            this.cmbUser = new ComboBox();
            this.btnAddUser = new Button();
            this.btnDeleteUser = new Button();
            this.label4 = new Label();
            this.cmbApplication = new ComboBox();
            this.clbMenu = new CheckedListBox();
            this.toolStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvRoleGroup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvGroupUser)).BeginInit();
            this.SuspendLayout();
            // 
            // toolStrip1
            // 
            this.toolStrip1.Items.AddRange(new ToolStripItem[] {
            this.toolStripInsert,
            this.toolStripUpdate,
            this.toolStripDelete,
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
            // toolStripDelete
            // 
            this.toolStripDelete.Name = "toolStripDelete";
            this.toolStripDelete.Text = "删除";
            this.toolStripDelete.Click += new System.EventHandler(this.toolStripDelete_Click);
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
            this.label1.Location = new Point(6, 36);
            this.label1.Name = "label1";
            this.label1.Text = "编号：";
            // 
            // txtROLE_GROUP_ID
            // 
            this.txtROLE_GROUP_ID.Location = new Point(48, 32);
            this.txtROLE_GROUP_ID.Name = "txtROLE_GROUP_ID";
            this.txtROLE_GROUP_ID.Size = new Size(70, 21);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new Point(126, 36);
            this.label2.Name = "label2";
            this.label2.Text = "名称：";
            // 
            // txtROLE_GROUP_NAME
            // 
            this.txtROLE_GROUP_NAME.Location = new Point(168, 32);
            this.txtROLE_GROUP_NAME.Name = "txtROLE_GROUP_NAME";
            this.txtROLE_GROUP_NAME.Size = new Size(122, 21);
            // 
            // dgvRoleGroup
            // 
            this.dgvRoleGroup.AllowUserToAddRows = false;
            this.dgvRoleGroup.AllowUserToDeleteRows = false;
            this.dgvRoleGroup.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvRoleGroup.Columns.AddRange(new DataGridViewColumn[] {
            this.ROLE_GROUP_ID,
            this.ROLE_GROUP_NAME});
            this.dgvRoleGroup.Location = new Point(0, 60);
            this.dgvRoleGroup.Name = "dgvRoleGroup";
            this.dgvRoleGroup.ReadOnly = true;
            this.dgvRoleGroup.RowHeadersVisible = false;
            this.dgvRoleGroup.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dgvRoleGroup.Size = new Size(290, 420);
            this.dgvRoleGroup.SelectionChanged += new System.EventHandler(this.dgvRoleGroup_SelectionChanged);
            // 
            // ROLE_GROUP_ID
            // 
            this.ROLE_GROUP_ID.DataPropertyName = "ROLE_GROUP_ID";
            this.ROLE_GROUP_ID.HeaderText = "编号";
            this.ROLE_GROUP_ID.Name = "ROLE_GROUP_ID";
            // 
            // ROLE_GROUP_NAME
            // 
            this.ROLE_GROUP_NAME.DataPropertyName = "ROLE_GROUP_NAME";
            this.ROLE_GROUP_NAME.HeaderText = "名称";
            this.ROLE_GROUP_NAME.Name = "ROLE_GROUP_NAME";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new Point(300, 36);
            this.label3.Name = "label3";
            this.label3.Text = "角色组用户：";
            // 
            // dgvGroupUser
            // 
            this.dgvGroupUser.AllowUserToAddRows = false;
            this.dgvGroupUser.AllowUserToDeleteRows = false;
            this.dgvGroupUser.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvGroupUser.Columns.AddRange(new DataGridViewColumn[] {
            this.USER_ID,
            this.USER_NAME});
            this.dgvGroupUser.Location = new Point(300, 60);
            this.dgvGroupUser.Name = "dgvGroupUser";
            this.dgvGroupUser.ReadOnly = true;
            this.dgvGroupUser.RowHeadersVisible = false;
            this.dgvGroupUser.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dgvGroupUser.Size = new Size(220, 360);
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
            this.cmbUser.Location = new Point(300, 426);
            this.cmbUser.Name = "cmbUser";
            this.cmbUser.Size = new Size(220, 20);
            // 
            // btnAddUser
            // 
            this.btnAddUser.Location = new Point(300, 452);
            this.btnAddUser.Name = "btnAddUser";
            this.btnAddUser.Size = new Size(105, 23);
            this.btnAddUser.Text = "添加用户";
            this.btnAddUser.Click += new System.EventHandler(this.btnAddUser_Click);
            // 
            // btnDeleteUser
            // 
            this.btnDeleteUser.Location = new Point(415, 452);
            this.btnDeleteUser.Name = "btnDeleteUser";
            this.btnDeleteUser.Size = new Size(105, 23);
            this.btnDeleteUser.Text = "移除用户";
            this.btnDeleteUser.Click += new System.EventHandler(this.btnDeleteUser_Click);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new Point(530, 36);
            this.label4.Name = "label4";
            this.label4.Text = "模块：";
            // 
            // cmbApplication
            // 
            this.cmbApplication.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbApplication.Location = new Point(572, 32);
            this.cmbApplication.Name = "cmbApplication";
            this.cmbApplication.Size = new Size(178, 20);
            this.cmbApplication.SelectedIndexChanged += new System.EventHandler(this.cmbApplication_SelectedIndexChanged);
            // 
            // clbMenu
            // 
            this.clbMenu.CheckOnClick = true;
            this.clbMenu.Location = new Point(530, 60);
            this.clbMenu.Name = "clbMenu";
            this.clbMenu.Size = new Size(220, 420);
            // 
            // frmEmrSysRoleGroupManage
            // 
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(760, 480);
            this.Controls.Add(this.clbMenu);
            this.Controls.Add(this.cmbApplication);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.btnDeleteUser);
            this.Controls.Add(this.btnAddUser);
            this.Controls.Add(this.cmbUser);
            this.Controls.Add(this.dgvGroupUser);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.dgvRoleGroup);
            this.Controls.Add(this.txtROLE_GROUP_NAME);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.txtROLE_GROUP_ID);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.toolStrip1);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmEmrSysRoleGroupManage";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "角色组管理";
            this.Load += new System.EventHandler(this.frmEmrSysRoleGroupManage_Load);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvRoleGroup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvGroupUser)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private ToolStrip toolStrip1;
        private ToolStripButton toolStripInsert;
        private ToolStripButton toolStripUpdate;
        private ToolStripButton toolStripDelete;
        private ToolStripButton toolStripSave;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripButton toolStripButton3;
        private Label label1;
        private TextBox txtROLE_GROUP_ID;
        private Label label2;
        private TextBox txtROLE_GROUP_NAME;
        private ELBEREX.EmrSysUserCtl.CCEMRDataGridView dgvRoleGroup;
        private DataGridViewTextBoxColumn ROLE_GROUP_ID;
        private DataGridViewTextBoxColumn ROLE_GROUP_NAME;
        private Label label3;
        private ELBEREX.EmrSysUserCtl.CCEMRDataGridView dgvGroupUser;
        private DataGridViewTextBoxColumn USER_ID;
        private DataGridViewTextBoxColumn USER_NAME;
        private ComboBox cmbUser;
        private Button btnAddUser;
        private Button btnDeleteUser;
        private Label label4;
        private ComboBox cmbApplication;
        private CheckedListBox clbMenu;
    }
}
