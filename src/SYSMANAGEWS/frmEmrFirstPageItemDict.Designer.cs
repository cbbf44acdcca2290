using System.Drawing;
using System.Windows.Forms;

namespace ELBEREX.SYSMANAGEWS
{
    partial class frmEmrFirstPageItemDict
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
            this.dgvFirst = new ELBEREX.EmrSysUserCtl.CCEMRDataGridView();
            this.FIELD_NAME = new DataGridViewTextBoxColumn();
            this.ITEM_VALUE = new DataGridViewTextBoxColumn();
            this.ITEM_TEXT = new DataGridViewTextBoxColumn();
            this.DEFAULT_FLAG = new DataGridViewTextBoxColumn();
            this.SHOW_ORDER = new DataGridViewTextBoxColumn();
            this.label1 = new Label();
            this.txtFIELD_FILTER = new TextBox();
            this.label2 = new Label();
            this.txtFIELD_NAME = new TextBox();
            this.label3 = new Label();
            this.txtITEM_VALUE = new TextBox();
            this.label4 = new Label();
            this.txtITEM_TEXT = new TextBox();
            this.label5 = new Label();
            this.txtDEFAULT_FLAG = new TextBox();
            this.label6 = new Label();
            this.txtSHOW_ORDER = new TextBox();
            this.toolStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvFirst)).BeginInit();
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
            this.toolStripInsert.Click += this.toolStripInsert_Click;
            // 
            // toolStripUpdate
            // 
            this.toolStripUpdate.Name = "toolStripUpdate";
            this.toolStripUpdate.Text = "修改";
            this.toolStripUpdate.Click += this.toolStripUpdate_Click;
            // 
            // toolStripDelete
            // 
            this.toolStripDelete.Name = "toolStripDelete";
            this.toolStripDelete.Text = "删除";
            this.toolStripDelete.Click += this.toolStripDelete_Click;
            // 
            // toolStripSave
            // 
            this.toolStripSave.Name = "toolStripSave";
            this.toolStripSave.Text = "保存";
            this.toolStripSave.Click += this.toolStripSave_Click;
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new Size(6, 25);
            // 
            // toolStripButton3
            // 
            this.toolStripButton3.Name = "toolStripButton3";
            this.toolStripButton3.Text = "关闭";
            this.toolStripButton3.Click += this.toolStripButton3_Click;
            // 
            // dgvFirst
            // 
            this.dgvFirst.AllowUserToAddRows = false;
            this.dgvFirst.AllowUserToDeleteRows = false;
            this.dgvFirst.Columns.AddRange(new DataGridViewColumn[] {
            this.FIELD_NAME,
            this.ITEM_VALUE,
            this.ITEM_TEXT,
            this.DEFAULT_FLAG,
            this.SHOW_ORDER});
            this.dgvFirst.BackgroundColor = Color.LightGoldenrodYellow;
            this.dgvFirst.Location = new Point(0, 28);
            this.dgvFirst.Name = "dgvFirst";
            this.dgvFirst.ReadOnly = true;
            this.dgvFirst.RowHeadersVisible = false;
            this.dgvFirst.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dgvFirst.Size = new Size(530, 400);
            this.dgvFirst.SelectionChanged += this.dgvFirst_SelectionChanged;
            // 
            // FIELD_NAME
            // 
            this.FIELD_NAME.DataPropertyName = "FIELD_NAME";
            this.FIELD_NAME.HeaderText = "字段名";
            this.FIELD_NAME.Name = "FIELD_NAME";
            // 
            // ITEM_VALUE
            // 
            this.ITEM_VALUE.DataPropertyName = "ITEM_VALUE";
            this.ITEM_VALUE.HeaderText = "值";
            this.ITEM_VALUE.Name = "ITEM_VALUE";
            // 
            // ITEM_TEXT
            // 
            this.ITEM_TEXT.DataPropertyName = "ITEM_TEXT";
            this.ITEM_TEXT.HeaderText = "文本";
            this.ITEM_TEXT.Name = "ITEM_TEXT";
            // 
            // DEFAULT_FLAG
            // 
            this.DEFAULT_FLAG.DataPropertyName = "DEFAULT_FLAG";
            this.DEFAULT_FLAG.HeaderText = "默认标记";
            this.DEFAULT_FLAG.Name = "DEFAULT_FLAG";
            // 
            // SHOW_ORDER
            // 
            this.SHOW_ORDER.DataPropertyName = "SHOW_ORDER";
            this.SHOW_ORDER.HeaderText = "显示顺序";
            this.SHOW_ORDER.Name = "SHOW_ORDER";
            // 
            // label1
            // 
            this.label1.Location = new Point(538, 36);
            this.label1.Text = "按字段名过滤：";
            // 
            // txtFIELD_FILTER
            // 
            this.txtFIELD_FILTER.Location = new Point(540, 52);
            this.txtFIELD_FILTER.Name = "txtFIELD_FILTER";
            this.txtFIELD_FILTER.Size = new Size(210, 21);
            this.txtFIELD_FILTER.TextChanged += this.txtFIELD_FILTER_TextChanged;
            // 
            // label2
            // 
            this.label2.Location = new Point(538, 92);
            this.label2.Text = "字段名：";
            // 
            // txtFIELD_NAME
            // 
            this.txtFIELD_NAME.Location = new Point(540, 108);
            this.txtFIELD_NAME.Name = "txtFIELD_NAME";
            this.txtFIELD_NAME.Size = new Size(210, 21);
            // 
            // label3
            // 
            this.label3.Location = new Point(538, 136);
            this.label3.Text = "值：";
            // 
            // txtITEM_VALUE
            // 
            this.txtITEM_VALUE.Location = new Point(540, 152);
            this.txtITEM_VALUE.Name = "txtITEM_VALUE";
            this.txtITEM_VALUE.Size = new Size(210, 21);
            // 
            // label4
            // 
            this.label4.Location = new Point(538, 180);
            this.label4.Text = "文本：";
            // 
            // txtITEM_TEXT
            // 
            this.txtITEM_TEXT.Location = new Point(540, 196);
            this.txtITEM_TEXT.Name = "txtITEM_TEXT";
            this.txtITEM_TEXT.Size = new Size(210, 21);
            // 
            // label5
            // 
            this.label5.Location = new Point(538, 224);
            this.label5.Text = "默认标记：";
            // 
            // txtDEFAULT_FLAG
            // 
            this.txtDEFAULT_FLAG.Location = new Point(540, 240);
            this.txtDEFAULT_FLAG.MaxLength = 1;
            this.txtDEFAULT_FLAG.Name = "txtDEFAULT_FLAG";
            this.txtDEFAULT_FLAG.Size = new Size(210, 21);
            // 
            // label6
            // 
            this.label6.Location = new Point(538, 268);
            this.label6.Text = "显示顺序：";
            // 
            // txtSHOW_ORDER
            // 
            this.txtSHOW_ORDER.Location = new Point(540, 284);
            this.txtSHOW_ORDER.Name = "txtSHOW_ORDER";
            this.txtSHOW_ORDER.Size = new Size(210, 21);
            this.txtSHOW_ORDER.KeyPress += this.txtSHOW_ORDER_KeyPress;
            // 
            // frmEmrFirstPageItemDict
            // 
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(760, 430);
            this.Controls.Add(this.txtSHOW_ORDER);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.txtDEFAULT_FLAG);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.txtITEM_TEXT);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.txtITEM_VALUE);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.txtFIELD_NAME);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.txtFIELD_FILTER);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.dgvFirst);
            this.Controls.Add(this.toolStrip1);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmEmrFirstPageItemDict";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "首页字典";
            this.Load += this.frmEmrFirstPageItemDict_Load;
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvFirst)).EndInit();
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
        private ELBEREX.EmrSysUserCtl.CCEMRDataGridView dgvFirst;
        private DataGridViewTextBoxColumn FIELD_NAME;
        private DataGridViewTextBoxColumn ITEM_VALUE;
        private DataGridViewTextBoxColumn ITEM_TEXT;
        private DataGridViewTextBoxColumn DEFAULT_FLAG;
        private DataGridViewTextBoxColumn SHOW_ORDER;
        private Label label1;
        private TextBox txtFIELD_FILTER;
        private Label label2;
        private TextBox txtFIELD_NAME;
        private Label label3;
        private TextBox txtITEM_VALUE;
        private Label label4;
        private TextBox txtITEM_TEXT;
        private Label label5;
        private TextBox txtDEFAULT_FLAG;
        private Label label6;
        private TextBox txtSHOW_ORDER;
        private System.Data.DataTable dt_first = new System.Data.DataTable();
        private string strState = string.Empty;
        private string strNamey = string.Empty;
        private string strValuey = string.Empty;
        private string strItemy = string.Empty;
    }
}
