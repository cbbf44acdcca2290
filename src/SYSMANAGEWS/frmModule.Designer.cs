namespace ELBEREX.SYSMANAGEWS
{
    partial class frmModule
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
            this.dgvCatalog = new ELBEREX.EmrSysUserCtl.CCEMRDataGridView();
            this.CATALOG_CODE = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CATALOG_NAME = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CATALOG_TYPE = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.IMAGEINDEX = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SELECTEDIMAGEINDEX = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.label1 = new System.Windows.Forms.Label();
            this.txtCATALOG_CODE = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.txtCATALOG_NAME = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.txtCATALOG_TYPE = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.txtIMAGEINDEX = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.txtSELECTEDIMAGEINDEX = new System.Windows.Forms.TextBox();
            this.toolStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvCatalog)).BeginInit();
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
            // dgvCatalog
            // 
            this.dgvCatalog.AllowUserToAddRows = false;
            this.dgvCatalog.AllowUserToDeleteRows = false;
            this.dgvCatalog.BackgroundColor = System.Drawing.Color.LightGoldenrodYellow;
            this.dgvCatalog.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.CATALOG_CODE,
            this.CATALOG_NAME,
            this.CATALOG_TYPE,
            this.IMAGEINDEX,
            this.SELECTEDIMAGEINDEX});
            this.dgvCatalog.Location = new System.Drawing.Point(0, 28);
            this.dgvCatalog.MultiSelect = false;
            this.dgvCatalog.Name = "dgvCatalog";
            this.dgvCatalog.ReadOnly = true;
            this.dgvCatalog.RowHeadersVisible = false;
            this.dgvCatalog.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvCatalog.Size = new System.Drawing.Size(432, 367);
            this.dgvCatalog.SelectionChanged += new System.EventHandler(this.dgvCatalog_SelectionChanged);
            // 
            // CATALOG_CODE
            // 
            this.CATALOG_CODE.DataPropertyName = "CATALOG_CODE";
            this.CATALOG_CODE.HeaderText = "代码";
            this.CATALOG_CODE.Name = "CATALOG_CODE";
            this.CATALOG_CODE.Width = 80;
            // 
            // CATALOG_NAME
            // 
            this.CATALOG_NAME.DataPropertyName = "CATALOG_NAME";
            this.CATALOG_NAME.HeaderText = "名称";
            this.CATALOG_NAME.Name = "CATALOG_NAME";
            this.CATALOG_NAME.Width = 140;
            // 
            // CATALOG_TYPE
            // 
            this.CATALOG_TYPE.DataPropertyName = "CATALOG_TYPE";
            this.CATALOG_TYPE.HeaderText = "类型";
            this.CATALOG_TYPE.Name = "CATALOG_TYPE";
            this.CATALOG_TYPE.Width = 60;
            // 
            // IMAGEINDEX
            // 
            this.IMAGEINDEX.DataPropertyName = "IMAGEINDEX";
            this.IMAGEINDEX.HeaderText = "图标";
            this.IMAGEINDEX.Name = "IMAGEINDEX";
            this.IMAGEINDEX.Width = 60;
            // 
            // SELECTEDIMAGEINDEX
            // 
            this.SELECTEDIMAGEINDEX.DataPropertyName = "SELECTEDIMAGEINDEX";
            this.SELECTEDIMAGEINDEX.HeaderText = "选中图标";
            this.SELECTEDIMAGEINDEX.Name = "SELECTEDIMAGEINDEX";
            this.SELECTEDIMAGEINDEX.Width = 70;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(440, 36);
            this.label1.Name = "label1";
            this.label1.Text = "代码：";
            // 
            // txtCATALOG_CODE
            // 
            this.txtCATALOG_CODE.Location = new System.Drawing.Point(442, 51);
            this.txtCATALOG_CODE.Name = "txtCATALOG_CODE";
            this.txtCATALOG_CODE.Size = new System.Drawing.Size(130, 21);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(440, 81);
            this.label2.Name = "label2";
            this.label2.Text = "名称：";
            // 
            // txtCATALOG_NAME
            // 
            this.txtCATALOG_NAME.Location = new System.Drawing.Point(442, 96);
            this.txtCATALOG_NAME.Name = "txtCATALOG_NAME";
            this.txtCATALOG_NAME.Size = new System.Drawing.Size(130, 21);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(440, 126);
            this.label3.Name = "label3";
            this.label3.Text = "类型：";
            // 
            // txtCATALOG_TYPE
            // 
            this.txtCATALOG_TYPE.Location = new System.Drawing.Point(442, 141);
            this.txtCATALOG_TYPE.Name = "txtCATALOG_TYPE";
            this.txtCATALOG_TYPE.Size = new System.Drawing.Size(130, 21);
            this.txtCATALOG_TYPE.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtCATALOG_TYPE_KeyPress);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(440, 171);
            this.label4.Name = "label4";
            this.label4.Text = "图标序号：";
            // 
            // txtIMAGEINDEX
            // 
            this.txtIMAGEINDEX.Location = new System.Drawing.Point(442, 186);
            this.txtIMAGEINDEX.Name = "txtIMAGEINDEX";
            this.txtIMAGEINDEX.Size = new System.Drawing.Size(130, 21);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(440, 216);
            this.label5.Name = "label5";
            this.label5.Text = "选中图标序号：";
            // 
            // txtSELECTEDIMAGEINDEX
            // 
            this.txtSELECTEDIMAGEINDEX.Location = new System.Drawing.Point(442, 231);
            this.txtSELECTEDIMAGEINDEX.Name = "txtSELECTEDIMAGEINDEX";
            this.txtSELECTEDIMAGEINDEX.Size = new System.Drawing.Size(130, 21);
            // 
            // frmModule
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(584, 400);
            this.Controls.Add(this.txtSELECTEDIMAGEINDEX);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.txtIMAGEINDEX);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.txtCATALOG_TYPE);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.txtCATALOG_NAME);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.txtCATALOG_CODE);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.dgvCatalog);
            this.Controls.Add(this.toolStrip1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmModule";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "文件设置";
            this.Load += new System.EventHandler(this.frmModule_Load);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvCatalog)).EndInit();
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
        private ELBEREX.EmrSysUserCtl.CCEMRDataGridView dgvCatalog;
        private System.Windows.Forms.DataGridViewTextBoxColumn CATALOG_CODE;
        private System.Windows.Forms.DataGridViewTextBoxColumn CATALOG_NAME;
        private System.Windows.Forms.DataGridViewTextBoxColumn CATALOG_TYPE;
        private System.Windows.Forms.DataGridViewTextBoxColumn IMAGEINDEX;
        private System.Windows.Forms.DataGridViewTextBoxColumn SELECTEDIMAGEINDEX;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txtCATALOG_CODE;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox txtCATALOG_NAME;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox txtCATALOG_TYPE;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox txtIMAGEINDEX;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox txtSELECTEDIMAGEINDEX;
        private string strCodeY = string.Empty;
        private string strFlag = string.Empty;
    }
}
