namespace ELBEREX.SYSMANAGEWS
{
    partial class frmTemperDict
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
            this.dgvTemper = new ELBEREX.EmrSysUserCtl.CCEMRDataGridView();
            this.ITEM_CODE = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ITEM_NAME = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ITEM_UNIT = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SHOW_ORDER = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.label1 = new System.Windows.Forms.Label();
            this.txtITEM_CODE = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.txtITEM_NAME = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.txtITEM_UNIT = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.txtSHOW_ORDER = new System.Windows.Forms.TextBox();
            this.toolStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvTemper)).BeginInit();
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
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(560, 25);
            this.toolStrip1.TabIndex = 0;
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
            // dgvTemper
            // 
            this.dgvTemper.AllowUserToAddRows = false;
            this.dgvTemper.AllowUserToDeleteRows = false;
            this.dgvTemper.AllowUserToResizeRows = false;
            this.dgvTemper.BackgroundColor = System.Drawing.Color.LightGoldenrodYellow;
            this.dgvTemper.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgvTemper.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ITEM_CODE,
            this.ITEM_NAME,
            this.ITEM_UNIT,
            this.SHOW_ORDER});
            this.dgvTemper.Location = new System.Drawing.Point(0, 28);
            this.dgvTemper.MultiSelect = false;
            this.dgvTemper.Name = "dgvTemper";
            this.dgvTemper.ReadOnly = true;
            this.dgvTemper.RowHeadersVisible = false;
            this.dgvTemper.RowTemplate.Height = 23;
            this.dgvTemper.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvTemper.Size = new System.Drawing.Size(410, 367);
            this.dgvTemper.TabIndex = 1;
            this.dgvTemper.SelectionChanged += new System.EventHandler(this.dgvTemper_SelectionChanged);
            // 
            // ITEM_CODE
            // 
            this.ITEM_CODE.DataPropertyName = "ITEM_CODE";
            this.ITEM_CODE.HeaderText = "代码";
            this.ITEM_CODE.Name = "ITEM_CODE";
            this.ITEM_CODE.Width = 80;
            // 
            // ITEM_NAME
            // 
            this.ITEM_NAME.DataPropertyName = "ITEM_NAME";
            this.ITEM_NAME.HeaderText = "名称";
            this.ITEM_NAME.Name = "ITEM_NAME";
            this.ITEM_NAME.Width = 150;
            // 
            // ITEM_UNIT
            // 
            this.ITEM_UNIT.DataPropertyName = "ITEM_UNIT";
            this.ITEM_UNIT.HeaderText = "单位";
            this.ITEM_UNIT.Name = "ITEM_UNIT";
            this.ITEM_UNIT.Width = 80;
            // 
            // SHOW_ORDER
            // 
            this.SHOW_ORDER.DataPropertyName = "SHOW_ORDER";
            this.SHOW_ORDER.HeaderText = "序号";
            this.SHOW_ORDER.Name = "SHOW_ORDER";
            this.SHOW_ORDER.Width = 80;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(418, 39);
            this.label1.Name = "label1";
            this.label1.Text = "代码：";
            // 
            // txtITEM_CODE
            // 
            this.txtITEM_CODE.Location = new System.Drawing.Point(420, 54);
            this.txtITEM_CODE.Name = "txtITEM_CODE";
            this.txtITEM_CODE.Size = new System.Drawing.Size(127, 21);
            this.txtITEM_CODE.TabIndex = 2;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(418, 82);
            this.label2.Name = "label2";
            this.label2.Text = "名称：";
            // 
            // txtITEM_NAME
            // 
            this.txtITEM_NAME.Location = new System.Drawing.Point(420, 97);
            this.txtITEM_NAME.Name = "txtITEM_NAME";
            this.txtITEM_NAME.Size = new System.Drawing.Size(127, 21);
            this.txtITEM_NAME.TabIndex = 3;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(418, 125);
            this.label3.Name = "label3";
            this.label3.Text = "单位：";
            // 
            // txtITEM_UNIT
            // 
            this.txtITEM_UNIT.Location = new System.Drawing.Point(420, 140);
            this.txtITEM_UNIT.Name = "txtITEM_UNIT";
            this.txtITEM_UNIT.Size = new System.Drawing.Size(127, 21);
            this.txtITEM_UNIT.TabIndex = 4;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(418, 168);
            this.label4.Name = "label4";
            this.label4.Text = "序号：";
            // 
            // txtSHOW_ORDER
            // 
            this.txtSHOW_ORDER.Location = new System.Drawing.Point(420, 183);
            this.txtSHOW_ORDER.Name = "txtSHOW_ORDER";
            this.txtSHOW_ORDER.Size = new System.Drawing.Size(127, 21);
            this.txtSHOW_ORDER.TabIndex = 5;
            this.txtSHOW_ORDER.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtSHOW_ORDER_KeyPress);
            // 
            // frmTemperDict
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(560, 400);
            this.Controls.Add(this.txtSHOW_ORDER);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.txtITEM_UNIT);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.txtITEM_NAME);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.txtITEM_CODE);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.dgvTemper);
            this.Controls.Add(this.toolStrip1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmTemperDict";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "护理信息字典";
            this.Load += new System.EventHandler(this.frmTemperDict_Load);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvTemper)).EndInit();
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
        private ELBEREX.EmrSysUserCtl.CCEMRDataGridView dgvTemper;
        private System.Windows.Forms.DataGridViewTextBoxColumn ITEM_CODE;
        private System.Windows.Forms.DataGridViewTextBoxColumn ITEM_NAME;
        private System.Windows.Forms.DataGridViewTextBoxColumn ITEM_UNIT;
        private System.Windows.Forms.DataGridViewTextBoxColumn SHOW_ORDER;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txtITEM_CODE;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox txtITEM_NAME;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox txtITEM_UNIT;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox txtSHOW_ORDER;
        private System.Data.DataTable dt_temper = new System.Data.DataTable();
    }
}
