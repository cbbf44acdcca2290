namespace ELBEREX.SYSMANAGEWS
{
    partial class frmEmrDict
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmEmrDict));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.toolStripInsert = new System.Windows.Forms.ToolStripButton();
            this.toolStripUpdate = new System.Windows.Forms.ToolStripButton();
            this.toolStripDelete = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButton3 = new System.Windows.Forms.ToolStripButton();
            this.dgvDict_Master = new ELBEREX.EmrSysUserCtl.CCEMRDataGridView();
            this.dgvDict_Detail = new ELBEREX.EmrSysUserCtl.CCEMRDataGridView();
            this.label1 = new System.Windows.Forms.Label();
            this.txtCLASS_CODE = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.txtDICT_CODE = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.txtDICT_NAME = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.txtINPUT_CODE = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.txtORDER_NO = new System.Windows.Forms.TextBox();
            this.ITEM_CODE = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ITEM_VALUE = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CLASS_CODE = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DICT_CODE = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DICT_NAME = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ORDER_NO = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.INPUT_CODE = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CODING_SCHM = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.toolStripSave = new System.Windows.Forms.ToolStripButton();
            this.toolStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvDict_Master)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvDict_Detail)).BeginInit();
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
            this.toolStrip1.Size = new System.Drawing.Size(728, 25);
            this.toolStrip1.TabIndex = 5;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // toolStripInsert
            // 
            this.toolStripInsert.Image = ((System.Drawing.Image)(resources.GetObject("toolStripInsert.Image")));
            this.toolStripInsert.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripInsert.Name = "toolStripInsert";
            this.toolStripInsert.Size = new System.Drawing.Size(49, 22);
            this.toolStripInsert.Text = "插入";
            this.toolStripInsert.Click += new System.EventHandler(this.toolStripInsert_Click);
            // 
            // toolStripUpdate
            // 
            this.toolStripUpdate.Image = ((System.Drawing.Image)(resources.GetObject("toolStripUpdate.Image")));
            this.toolStripUpdate.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripUpdate.Name = "toolStripUpdate";
            this.toolStripUpdate.Size = new System.Drawing.Size(49, 22);
            this.toolStripUpdate.Text = "修改";
            this.toolStripUpdate.Click += new System.EventHandler(this.toolStripUpdate_Click);
            // 
            // toolStripDelete
            // 
            this.toolStripDelete.Image = ((System.Drawing.Image)(resources.GetObject("toolStripDelete.Image")));
            this.toolStripDelete.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripDelete.Name = "toolStripDelete";
            this.toolStripDelete.Size = new System.Drawing.Size(49, 22);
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
            this.toolStripButton3.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton3.Image")));
            this.toolStripButton3.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton3.Name = "toolStripButton3";
            this.toolStripButton3.Size = new System.Drawing.Size(49, 22);
            this.toolStripButton3.Text = "关闭";
            this.toolStripButton3.Click += new System.EventHandler(this.toolStripButton3_Click);
            // 
            // dgvDict_Master
            // 
            this.dgvDict_Master.AllowUserToAddRows = false;
            this.dgvDict_Master.AllowUserToDeleteRows = false;
            this.dgvDict_Master.AllowUserToResizeRows = false;
            this.dgvDict_Master.BackgroundColor = System.Drawing.Color.LightGoldenrodYellow;
            this.dgvDict_Master.ClipboardCopyMode = System.Windows.Forms.DataGridViewClipboardCopyMode.Disable;
            this.dgvDict_Master.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvDict_Master.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.dgvDict_Master.ColumnHeadersHeight = 29;
            this.dgvDict_Master.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgvDict_Master.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ITEM_CODE,
            this.ITEM_VALUE});
            this.dgvDict_Master.Location = new System.Drawing.Point(0, 28);
            this.dgvDict_Master.MultiSelect = false;
            this.dgvDict_Master.Name = "dgvDict_Master";
            this.dgvDict_Master.RowHeadersVisible = false;
            this.dgvDict_Master.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dgvDict_Master.RowTemplate.Height = 23;
            this.dgvDict_Master.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvDict_Master.Size = new System.Drawing.Size(207, 367);
            this.dgvDict_Master.TabIndex = 712;
            this.dgvDict_Master.SelectionChanged += new System.EventHandler(this.dgvDict_Master_SelectionChanged);
            // 
            // dgvDict_Detail
            // 
            this.dgvDict_Detail.AllowUserToAddRows = false;
            this.dgvDict_Detail.AllowUserToDeleteRows = false;
            this.dgvDict_Detail.AllowUserToResizeRows = false;
            this.dgvDict_Detail.BackgroundColor = System.Drawing.Color.LightGoldenrodYellow;
            this.dgvDict_Detail.ClipboardCopyMode = System.Windows.Forms.DataGridViewClipboardCopyMode.Disable;
            this.dgvDict_Detail.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvDict_Detail.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle4;
            this.dgvDict_Detail.ColumnHeadersHeight = 29;
            this.dgvDict_Detail.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgvDict_Detail.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.CLASS_CODE,
            this.DICT_CODE,
            this.DICT_NAME,
            this.ORDER_NO,
            this.INPUT_CODE,
            this.CODING_SCHM});
            this.dgvDict_Detail.Location = new System.Drawing.Point(213, 28);
            this.dgvDict_Detail.MultiSelect = false;
            this.dgvDict_Detail.Name = "dgvDict_Detail";
            this.dgvDict_Detail.RowHeadersVisible = false;
            this.dgvDict_Detail.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dgvDict_Detail.RowTemplate.Height = 23;
            this.dgvDict_Detail.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvDict_Detail.Size = new System.Drawing.Size(375, 367);
            this.dgvDict_Detail.TabIndex = 713;
            this.dgvDict_Detail.SelectionChanged += new System.EventHandler(this.dgvDict_Detail_SelectionChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(594, 39);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(65, 12);
            this.label1.TabIndex = 714;
            this.label1.Text = "项目编码：";
            // 
            // txtCLASS_CODE
            // 
            this.txtCLASS_CODE.Location = new System.Drawing.Point(596, 54);
            this.txtCLASS_CODE.Name = "txtCLASS_CODE";
            this.txtCLASS_CODE.ReadOnly = true;
            this.txtCLASS_CODE.Size = new System.Drawing.Size(127, 21);
            this.txtCLASS_CODE.TabIndex = 715;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(594, 82);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(41, 12);
            this.label2.TabIndex = 714;
            this.label2.Text = "代码：";
            // 
            // txtDICT_CODE
            // 
            this.txtDICT_CODE.Location = new System.Drawing.Point(596, 97);
            this.txtDICT_CODE.Name = "txtDICT_CODE";
            this.txtDICT_CODE.Size = new System.Drawing.Size(127, 21);
            this.txtDICT_CODE.TabIndex = 715;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(594, 121);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(41, 12);
            this.label3.TabIndex = 714;
            this.label3.Text = "名称：";
            // 
            // txtDICT_NAME
            // 
            this.txtDICT_NAME.Location = new System.Drawing.Point(596, 145);
            this.txtDICT_NAME.Name = "txtDICT_NAME";
            this.txtDICT_NAME.Size = new System.Drawing.Size(127, 21);
            this.txtDICT_NAME.TabIndex = 715;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(594, 219);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(65, 12);
            this.label4.TabIndex = 714;
            this.label4.Text = "英文缩写：";
            // 
            // txtINPUT_CODE
            // 
            this.txtINPUT_CODE.Location = new System.Drawing.Point(594, 234);
            this.txtINPUT_CODE.Name = "txtINPUT_CODE";
            this.txtINPUT_CODE.Size = new System.Drawing.Size(129, 21);
            this.txtINPUT_CODE.TabIndex = 715;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(594, 169);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(65, 12);
            this.label5.TabIndex = 714;
            this.label5.Text = "显示顺序：";
            // 
            // txtORDER_NO
            // 
            this.txtORDER_NO.Location = new System.Drawing.Point(596, 184);
            this.txtORDER_NO.Name = "txtORDER_NO";
            this.txtORDER_NO.Size = new System.Drawing.Size(127, 21);
            this.txtORDER_NO.TabIndex = 715;
            this.txtORDER_NO.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtORDER_NO_KeyPress);
            // 
            // ITEM_CODE
            // 
            this.ITEM_CODE.DataPropertyName = "CLASS_CODE";
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.White;
            this.ITEM_CODE.DefaultCellStyle = dataGridViewCellStyle1;
            this.ITEM_CODE.HeaderText = "项目编码";
            this.ITEM_CODE.Name = "ITEM_CODE";
            this.ITEM_CODE.ReadOnly = true;
            this.ITEM_CODE.Width = 80;
            // 
            // ITEM_VALUE
            // 
            this.ITEM_VALUE.DataPropertyName = "CLASS_NAME";
            this.ITEM_VALUE.HeaderText = "项目名称";
            this.ITEM_VALUE.Name = "ITEM_VALUE";
            this.ITEM_VALUE.ReadOnly = true;
            this.ITEM_VALUE.Width = 125;
            // 
            // CLASS_CODE
            // 
            this.CLASS_CODE.DataPropertyName = "CLASS_CODE";
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.White;
            this.CLASS_CODE.DefaultCellStyle = dataGridViewCellStyle2;
            this.CLASS_CODE.HeaderText = "项目编码";
            this.CLASS_CODE.Name = "CLASS_CODE";
            this.CLASS_CODE.ReadOnly = true;
            this.CLASS_CODE.Width = 80;
            // 
            // DICT_CODE
            // 
            this.DICT_CODE.DataPropertyName = "DICT_CODE";
            this.DICT_CODE.HeaderText = "代码";
            this.DICT_CODE.Name = "DICT_CODE";
            this.DICT_CODE.ReadOnly = true;
            // 
            // DICT_NAME
            // 
            this.DICT_NAME.DataPropertyName = "DICT_NAME";
            this.DICT_NAME.HeaderText = "名称";
            this.DICT_NAME.MaxInputLength = 24;
            this.DICT_NAME.Name = "DICT_NAME";
            this.DICT_NAME.ReadOnly = true;
            this.DICT_NAME.Width = 120;
            // 
            // ORDER_NO
            // 
            this.ORDER_NO.DataPropertyName = "ORDER_NO";
            this.ORDER_NO.HeaderText = "显示顺序";
            this.ORDER_NO.Name = "ORDER_NO";
            this.ORDER_NO.ReadOnly = true;
            this.ORDER_NO.Width = 80;
            // 
            // INPUT_CODE
            // 
            this.INPUT_CODE.DataPropertyName = "INPUT_CODE";
            this.INPUT_CODE.HeaderText = "英文缩写";
            this.INPUT_CODE.Name = "INPUT_CODE";
            this.INPUT_CODE.ReadOnly = true;
            this.INPUT_CODE.Width = 120;
            // 
            // CODING_SCHM
            // 
            this.CODING_SCHM.DataPropertyName = "CODING_SCHM";
            this.CODING_SCHM.HeaderText = "默认标记";
            this.CODING_SCHM.Name = "CODING_SCHM";
            this.CODING_SCHM.ReadOnly = true;
            this.CODING_SCHM.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.CODING_SCHM.Visible = false;
            this.CODING_SCHM.Width = 80;
            // 
            // toolStripSave
            // 
            this.toolStripSave.Image = ((System.Drawing.Image)(resources.GetObject("toolStripSave.Image")));
            this.toolStripSave.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripSave.Name = "toolStripSave";
            this.toolStripSave.Size = new System.Drawing.Size(49, 22);
            this.toolStripSave.Text = "保存";
            this.toolStripSave.Click += new System.EventHandler(this.toolStripSave_Click);
            // 
            // frmEmrDict
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(728, 412);
            this.Controls.Add(this.txtORDER_NO);
            this.Controls.Add(this.txtINPUT_CODE);
            this.Controls.Add(this.txtDICT_NAME);
            this.Controls.Add(this.txtDICT_CODE);
            this.Controls.Add(this.txtCLASS_CODE);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.dgvDict_Detail);
            this.Controls.Add(this.dgvDict_Master);
            this.Controls.Add(this.toolStrip1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmEmrDict";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "常用字典维护";
            this.Load += new System.EventHandler(this.frmEmrDict_Load);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvDict_Master)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvDict_Detail)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton toolStripInsert;
        private System.Windows.Forms.ToolStripButton toolStripUpdate;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton toolStripButton3;
        private ELBEREX.EmrSysUserCtl.CCEMRDataGridView dgvDict_Master;
        private ELBEREX.EmrSysUserCtl.CCEMRDataGridView dgvDict_Detail;
        private System.Data.DataTable dt_dict_master = new System.Data.DataTable();
        private System.Data.DataTable dt_dict_detail = new System.Data.DataTable();
        private System.Windows.Forms.ToolStripButton toolStripDelete;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txtCLASS_CODE;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox txtDICT_CODE;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox txtDICT_NAME;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox txtINPUT_CODE;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox txtORDER_NO;
        private System.Windows.Forms.DataGridViewTextBoxColumn ITEM_CODE;
        private System.Windows.Forms.DataGridViewTextBoxColumn ITEM_VALUE;
        private System.Windows.Forms.DataGridViewTextBoxColumn CLASS_CODE;
        private System.Windows.Forms.DataGridViewTextBoxColumn DICT_CODE;
        private System.Windows.Forms.DataGridViewTextBoxColumn DICT_NAME;
        private System.Windows.Forms.DataGridViewTextBoxColumn ORDER_NO;
        private System.Windows.Forms.DataGridViewTextBoxColumn INPUT_CODE;
        private System.Windows.Forms.DataGridViewTextBoxColumn CODING_SCHM;
        private System.Windows.Forms.ToolStripButton toolStripSave;
        private string strClassCode = string.Empty;
        private string strDictCode = string.Empty;
        
    }
}
