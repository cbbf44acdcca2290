namespace ELBEREX.SYSMANAGEWS
{
    partial class frmUserPN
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
            this.toolStripInsert = new System.Windows.Forms.ToolStripButton();
            this.toolStripSave = new System.Windows.Forms.ToolStripButton();
            this.toolStripUpdate = new System.Windows.Forms.ToolStripButton();
            this.toolStripDelete = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButton3 = new System.Windows.Forms.ToolStripButton();
            this.trvNode = new System.Windows.Forms.TreeView();
            this.label1 = new System.Windows.Forms.Label();
            this.cmbModule = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.cmbUserType = new System.Windows.Forms.ComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.cmbRole = new System.Windows.Forms.ComboBox();
            this.label4 = new System.Windows.Forms.Label();
            this.cmbParent = new System.Windows.Forms.ComboBox();
            this.label5 = new System.Windows.Forms.Label();
            this.cmbFile = new System.Windows.Forms.ComboBox();
            this.label6 = new System.Windows.Forms.Label();
            this.txtSHOW_ORDER = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.cmbWritable = new System.Windows.Forms.ComboBox();
            this.toolStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // toolStrip1
            // 
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripInsert,
            this.toolStripSave,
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
            // toolStripSave
            // 
            this.toolStripSave.Name = "toolStripSave";
            this.toolStripSave.Text = "保存";
            this.toolStripSave.Click += new System.EventHandler(this.toolStripSave_Click);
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
            // trvNode
            // 
            this.trvNode.HideSelection = false;
            this.trvNode.Location = new System.Drawing.Point(10, 66);
            this.trvNode.Name = "trvNode";
            this.trvNode.Size = new System.Drawing.Size(340, 330);
            this.trvNode.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.trvNode_AfterSelect);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(10, 40);
            this.label1.Name = "label1";
            this.label1.Text = "模块：";
            // 
            // cmbModule
            // 
            this.cmbModule.DisplayMember = "description";
            this.cmbModule.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbModule.Location = new System.Drawing.Point(50, 36);
            this.cmbModule.Name = "cmbModule";
            this.cmbModule.ValueMember = "application";
            this.cmbModule.Size = new System.Drawing.Size(150, 20);
            this.cmbModule.SelectedIndexChanged += new System.EventHandler(this.cmbModule_SelectedIndexChanged);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(215, 40);
            this.label2.Name = "label2";
            this.label2.Text = "用户类型：";
            // 
            // cmbUserType
            // 
            this.cmbUserType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbUserType.Items.AddRange(new object[] {
            "实习医师",
            "进修医师",
            "本院医师"});
            this.cmbUserType.Location = new System.Drawing.Point(277, 36);
            this.cmbUserType.Name = "cmbUserType";
            this.cmbUserType.Size = new System.Drawing.Size(90, 20);
            this.cmbUserType.SelectedIndexChanged += new System.EventHandler(this.cmbRole_SelectedIndexChanged);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(380, 40);
            this.label3.Name = "label3";
            this.label3.Text = "特殊角色：";
            // 
            // cmbRole
            // 
            this.cmbRole.DisplayMember = "role_name";
            this.cmbRole.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbRole.Location = new System.Drawing.Point(442, 36);
            this.cmbRole.Name = "cmbRole";
            this.cmbRole.ValueMember = "role_value";
            this.cmbRole.Size = new System.Drawing.Size(140, 20);
            this.cmbRole.SelectedIndexChanged += new System.EventHandler(this.cmbRole_SelectedIndexChanged);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(360, 65);
            this.label4.Name = "label4";
            this.label4.Text = "父节点：";
            // 
            // cmbParent
            // 
            this.cmbParent.DisplayMember = "name";
            this.cmbParent.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbParent.Location = new System.Drawing.Point(362, 80);
            this.cmbParent.Name = "cmbParent";
            this.cmbParent.ValueMember = "code";
            this.cmbParent.Size = new System.Drawing.Size(215, 20);
            this.cmbParent.SelectedIndexChanged += new System.EventHandler(this.cmbParent_SelectedIndexChanged);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(360, 110);
            this.label5.Name = "label5";
            this.label5.Text = "文件：";
            // 
            // cmbFile
            // 
            this.cmbFile.DisplayMember = "catalog_name";
            this.cmbFile.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbFile.Location = new System.Drawing.Point(362, 125);
            this.cmbFile.Name = "cmbFile";
            this.cmbFile.ValueMember = "catalog_code";
            this.cmbFile.Size = new System.Drawing.Size(215, 20);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(360, 155);
            this.label6.Name = "label6";
            this.label6.Text = "显示顺序：";
            // 
            // txtSHOW_ORDER
            // 
            this.txtSHOW_ORDER.Location = new System.Drawing.Point(362, 170);
            this.txtSHOW_ORDER.Name = "txtSHOW_ORDER";
            this.txtSHOW_ORDER.Size = new System.Drawing.Size(215, 20);
            this.txtSHOW_ORDER.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtSHOW_ORDER_KeyPress);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(360, 200);
            this.label7.Name = "label7";
            this.label7.Text = "读写：";
            // 
            // cmbWritable
            // 
            this.cmbWritable.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbWritable.Items.AddRange(new object[] {
            "只读",
            "读写"});
            this.cmbWritable.Location = new System.Drawing.Point(362, 215);
            this.cmbWritable.Name = "cmbWritable";
            this.cmbWritable.Size = new System.Drawing.Size(215, 20);
            // 
            // frmUserPN
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(590, 406);
            this.Controls.Add(this.cmbWritable);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.txtSHOW_ORDER);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.cmbFile);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.cmbParent);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.cmbRole);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.cmbUserType);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.cmbModule);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.trvNode);
            this.Controls.Add(this.toolStrip1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmUserPN";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "节点设置";
            this.Load += new System.EventHandler(this.frmUserPN_Load);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton toolStripInsert;
        private System.Windows.Forms.ToolStripButton toolStripSave;
        private System.Windows.Forms.ToolStripButton toolStripUpdate;
        private System.Windows.Forms.ToolStripButton toolStripDelete;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton toolStripButton3;
        private System.Windows.Forms.TreeView trvNode;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox cmbModule;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ComboBox cmbUserType;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.ComboBox cmbRole;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.ComboBox cmbParent;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.ComboBox cmbFile;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox txtSHOW_ORDER;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.ComboBox cmbWritable;
        private System.Data.DataTable dtParent = new System.Data.DataTable();
        private string strCatalog = string.Empty;
        private string strFlag = string.Empty;
    }
}
