using System.Drawing;
using System.Windows.Forms;

namespace ELBEREX.SYSMANAGEWS
{
    partial class frmQualityControl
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
            this.dgvError = new ELBEREX.EmrSysUserCtl.CCEMRDataGridView();
            this.ERROR_TYPE_CODE = new DataGridViewTextBoxColumn();
            this.ERROR_TYPE_CODE1 = new DataGridViewTextBoxColumn();
            this.ERROR_CODE = new DataGridViewTextBoxColumn();
            this.ERROR_NAME = new DataGridViewTextBoxColumn();
            this.ERROR_SCORE = new DataGridViewTextBoxColumn();
            this.ERROR_STANDARD = new DataGridViewTextBoxColumn();
            this.IS_CHECK_ERROR = new DataGridViewTextBoxColumn();
            this.label1 = new Label();
            this.cmbERROR_TYPE = new ComboBox();
            this.label2 = new Label();
            this.txtERROR_CODE = new TextBox();
            this.label3 = new Label();
            this.txtERROR_NAME = new TextBox();
            this.label4 = new Label();
            this.txtERROR_SCORE = new TextBox();
            this.label5 = new Label();
            this.txtERROR_STANDARD = new TextBox();
            this.label6 = new Label();
            this.cmbIS_CHECK_ERROR = new ComboBox();
            this.toolStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvError)).BeginInit();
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
            // dgvError
            // 
            this.dgvError.AllowUserToAddRows = false;
            this.dgvError.AllowUserToDeleteRows = false;
            this.dgvError.Columns.AddRange(new DataGridViewColumn[] {
            this.ERROR_TYPE_CODE,
            this.ERROR_TYPE_CODE1,
            this.ERROR_CODE,
            this.ERROR_NAME,
            this.ERROR_SCORE,
            this.ERROR_STANDARD,
            this.IS_CHECK_ERROR});
            this.dgvError.BackgroundColor = Color.LightGoldenrodYellow;
            this.dgvError.Location = new Point(0, 28);
            this.dgvError.Name = "dgvError";
            this.dgvError.ReadOnly = true;
            this.dgvError.RowHeadersVisible = false;
            this.dgvError.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dgvError.Size = new Size(530, 400);
            this.dgvError.CellFormatting += this.dgvError_CellFormatting;
            this.dgvError.SelectionChanged += this.dgvError_SelectionChanged;
            // 
            // ERROR_TYPE_CODE
            // 
            this.ERROR_TYPE_CODE.DataPropertyName = "ERROR_TYPE_CODE";
            this.ERROR_TYPE_CODE.HeaderText = "类别";
            this.ERROR_TYPE_CODE.Name = "ERROR_TYPE_CODE";
            // 
            // ERROR_TYPE_CODE1
            // 
            this.ERROR_TYPE_CODE1.DataPropertyName = "ERROR_TYPE_CODE1";
            this.ERROR_TYPE_CODE1.HeaderText = "类别代码";
            this.ERROR_TYPE_CODE1.Name = "ERROR_TYPE_CODE1";
            this.ERROR_TYPE_CODE1.Visible = false;
            // 
            // ERROR_CODE
            // 
            this.ERROR_CODE.DataPropertyName = "ERROR_CODE";
            this.ERROR_CODE.HeaderText = "代码";
            this.ERROR_CODE.Name = "ERROR_CODE";
            this.ERROR_CODE.Width = 50;
            // 
            // ERROR_NAME
            // 
            this.ERROR_NAME.DataPropertyName = "ERROR_NAME";
            this.ERROR_NAME.HeaderText = "名称";
            this.ERROR_NAME.Name = "ERROR_NAME";
            // 
            // ERROR_SCORE
            // 
            this.ERROR_SCORE.DataPropertyName = "ERROR_SCORE";
            this.ERROR_SCORE.HeaderText = "分值";
            this.ERROR_SCORE.Name = "ERROR_SCORE";
            this.ERROR_SCORE.Width = 50;
            // 
            // ERROR_STANDARD
            // 
            this.ERROR_STANDARD.DataPropertyName = "ERROR_STANDARD";
            this.ERROR_STANDARD.HeaderText = "评分标准";
            this.ERROR_STANDARD.Name = "ERROR_STANDARD";
            // 
            // IS_CHECK_ERROR
            // 
            this.IS_CHECK_ERROR.DataPropertyName = "IS_CHECK_ERROR";
            this.IS_CHECK_ERROR.HeaderText = "单项/多项";
            this.IS_CHECK_ERROR.Name = "IS_CHECK_ERROR";
            // 
            // label1
            // 
            this.label1.Location = new Point(538, 36);
            this.label1.Text = "类别：";
            // 
            // cmbERROR_TYPE
            // 
            this.cmbERROR_TYPE.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbERROR_TYPE.Location = new Point(540, 52);
            this.cmbERROR_TYPE.Name = "cmbERROR_TYPE";
            this.cmbERROR_TYPE.Size = new Size(210, 20);
            this.cmbERROR_TYPE.SelectedIndexChanged += this.cmbERROR_TYPE_SelectedIndexChanged;
            // 
            // label2
            // 
            this.label2.Location = new Point(538, 80);
            this.label2.Text = "代码：";
            // 
            // txtERROR_CODE
            // 
            this.txtERROR_CODE.Location = new Point(540, 96);
            this.txtERROR_CODE.Name = "txtERROR_CODE";
            this.txtERROR_CODE.Size = new Size(210, 21);
            // 
            // label3
            // 
            this.label3.Location = new Point(538, 124);
            this.label3.Text = "名称：";
            // 
            // txtERROR_NAME
            // 
            this.txtERROR_NAME.Location = new Point(540, 140);
            this.txtERROR_NAME.Name = "txtERROR_NAME";
            this.txtERROR_NAME.Size = new Size(210, 21);
            // 
            // label4
            // 
            this.label4.Location = new Point(538, 168);
            this.label4.Text = "分值：";
            // 
            // txtERROR_SCORE
            // 
            this.txtERROR_SCORE.Location = new Point(540, 184);
            this.txtERROR_SCORE.Name = "txtERROR_SCORE";
            this.txtERROR_SCORE.Size = new Size(210, 21);
            // 
            // label5
            // 
            this.label5.Location = new Point(538, 212);
            this.label5.Text = "评分标准：";
            // 
            // txtERROR_STANDARD
            // 
            this.txtERROR_STANDARD.Location = new Point(540, 228);
            this.txtERROR_STANDARD.Multiline = true;
            this.txtERROR_STANDARD.Name = "txtERROR_STANDARD";
            this.txtERROR_STANDARD.Size = new Size(210, 80);
            // 
            // label6
            // 
            this.label6.Location = new Point(538, 316);
            this.label6.Text = "单项/多项：";
            // 
            // cmbIS_CHECK_ERROR
            // 
            this.cmbIS_CHECK_ERROR.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbIS_CHECK_ERROR.Items.AddRange(new object[] {
            "单项",
            "多项"});
            this.cmbIS_CHECK_ERROR.Location = new Point(540, 332);
            this.cmbIS_CHECK_ERROR.Name = "cmbIS_CHECK_ERROR";
            this.cmbIS_CHECK_ERROR.Size = new Size(210, 20);
            // 
            // frmQualityControl
            // 
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(760, 430);
            this.Controls.Add(this.cmbIS_CHECK_ERROR);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.txtERROR_STANDARD);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.txtERROR_SCORE);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.txtERROR_NAME);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.txtERROR_CODE);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.cmbERROR_TYPE);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.dgvError);
            this.Controls.Add(this.toolStrip1);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmQualityControl";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "自动质控管理";
            this.Load += this.frmQualityControl_Load;
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvError)).EndInit();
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
        private ELBEREX.EmrSysUserCtl.CCEMRDataGridView dgvError;
        private DataGridViewTextBoxColumn ERROR_TYPE_CODE;
        private DataGridViewTextBoxColumn ERROR_TYPE_CODE1;
        private DataGridViewTextBoxColumn ERROR_CODE;
        private DataGridViewTextBoxColumn ERROR_NAME;
        private DataGridViewTextBoxColumn ERROR_SCORE;
        private DataGridViewTextBoxColumn ERROR_STANDARD;
        private DataGridViewTextBoxColumn IS_CHECK_ERROR;
        private Label label1;
        private ComboBox cmbERROR_TYPE;
        private Label label2;
        private TextBox txtERROR_CODE;
        private Label label3;
        private TextBox txtERROR_NAME;
        private Label label4;
        private TextBox txtERROR_SCORE;
        private Label label5;
        private TextBox txtERROR_STANDARD;
        private Label label6;
        private ComboBox cmbIS_CHECK_ERROR;
        private System.Data.DataTable dt_error = new System.Data.DataTable();
        private string strState = string.Empty;
        private string strTypey = string.Empty;
        private string strCodey = string.Empty;
    }
}
