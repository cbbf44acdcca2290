namespace ELBEREX.SYSMANAGEWS
{
    partial class frmDictInputCode
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.btnInput = new DevExpress.XtraEditors.SimpleButton();
            this.gcInput = new DevExpress.XtraGrid.GridControl();
            this.gvInput = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.DICT_NAME = new DevExpress.XtraGrid.Columns.GridColumn();
            this.INPUT_CODE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.cmbTableName = new DevExpress.XtraEditors.ComboBoxEdit();
            this.cmbColumnName = new DevExpress.XtraEditors.ComboBoxEdit();
            this.cmbInputCode = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.btnQuery = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.gcInput)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvInput)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbTableName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbColumnName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbInputCode.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // btnInput
            // 
            this.btnInput.Location = new System.Drawing.Point(365, 267);
            this.btnInput.Name = "btnInput";
            this.btnInput.Size = new System.Drawing.Size(60, 23);
            this.btnInput.TabIndex = 0;
            this.btnInput.Text = "生  成";
            this.btnInput.Click += new System.EventHandler(this.btnInput_Click);
            // 
            // gcInput
            // 
            // 
            // gcInput.EmbeddedNavigator
            // 
            this.gcInput.EmbeddedNavigator.Name = "";
            this.gcInput.Location = new System.Drawing.Point(12, 79);
            this.gcInput.MainView = this.gvInput;
            this.gcInput.Name = "gcInput";
            this.gcInput.Size = new System.Drawing.Size(413, 182);
            this.gcInput.TabIndex = 1;
            this.gcInput.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvInput});
            // 
            // gvInput
            // 
            this.gvInput.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.DICT_NAME,
            this.INPUT_CODE});
            this.gvInput.GridControl = this.gcInput;
            this.gvInput.Name = "gvInput";
            this.gvInput.OptionsView.ShowGroupPanel = false;
            // 
            // DICT_NAME
            // 
            this.DICT_NAME.Caption = "名称列";
            this.DICT_NAME.FieldName = "DICT_NAME";
            this.DICT_NAME.Name = "DICT_NAME";
            this.DICT_NAME.OptionsColumn.AllowEdit = false;
            this.DICT_NAME.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.DICT_NAME.OptionsColumn.ReadOnly = true;
            this.DICT_NAME.Visible = true;
            this.DICT_NAME.VisibleIndex = 0;
            // 
            // INPUT_CODE
            // 
            this.INPUT_CODE.Caption = "输入码";
            this.INPUT_CODE.FieldName = "INPUT_CODE";
            this.INPUT_CODE.Name = "INPUT_CODE";
            this.INPUT_CODE.OptionsColumn.AllowEdit = false;
            this.INPUT_CODE.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.INPUT_CODE.OptionsColumn.ReadOnly = true;
            this.INPUT_CODE.Visible = true;
            this.INPUT_CODE.VisibleIndex = 1;
            // 
            // cmbTableName
            // 
            this.cmbTableName.Location = new System.Drawing.Point(90, 12);
            this.cmbTableName.Name = "cmbTableName";
            this.cmbTableName.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbTableName.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmbTableName.Size = new System.Drawing.Size(125, 21);
            this.cmbTableName.TabIndex = 2;
            this.cmbTableName.SelectedIndexChanged += new System.EventHandler(this.cmbTableName_SelectedIndexChanged);
            // 
            // cmbColumnName
            // 
            this.cmbColumnName.Location = new System.Drawing.Point(300, 12);
            this.cmbColumnName.Name = "cmbColumnName";
            this.cmbColumnName.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbColumnName.Properties.ReadOnly = true;
            this.cmbColumnName.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmbColumnName.Size = new System.Drawing.Size(125, 21);
            this.cmbColumnName.TabIndex = 2;
            // 
            // cmbInputCode
            // 
            this.cmbInputCode.Location = new System.Drawing.Point(90, 39);
            this.cmbInputCode.Name = "cmbInputCode";
            this.cmbInputCode.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbInputCode.Properties.ReadOnly = true;
            this.cmbInputCode.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmbInputCode.Size = new System.Drawing.Size(125, 21);
            this.cmbInputCode.TabIndex = 2;
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(12, 12);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(52, 14);
            this.labelControl1.TabIndex = 3;
            this.labelControl1.Text = "表    名：";
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(234, 15);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(60, 14);
            this.labelControl2.TabIndex = 3;
            this.labelControl2.Text = "名称列名：";
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(12, 42);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(72, 14);
            this.labelControl3.TabIndex = 3;
            this.labelControl3.Text = "输入码列名：";
            // 
            // btnQuery
            // 
            this.btnQuery.Location = new System.Drawing.Point(365, 39);
            this.btnQuery.Name = "btnQuery";
            this.btnQuery.Size = new System.Drawing.Size(60, 23);
            this.btnQuery.TabIndex = 0;
            this.btnQuery.Text = "查  询";
            this.btnQuery.Click += new System.EventHandler(this.btnQuery_Click);
            // 
            // frmDictInputCode
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(450, 295);
            this.Controls.Add(this.gcInput);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.labelControl3);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.cmbInputCode);
            this.Controls.Add(this.cmbColumnName);
            this.Controls.Add(this.cmbTableName);
            this.Controls.Add(this.btnQuery);
            this.Controls.Add(this.btnInput);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmDictInputCode";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "生成表的输入码";
            this.Load += new System.EventHandler(this.frmDictInputCode_Load);
            ((System.ComponentModel.ISupportInitialize)(this.gcInput)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvInput)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbTableName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbColumnName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbInputCode.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraEditors.SimpleButton btnInput;
        private DevExpress.XtraGrid.GridControl gcInput;
        private DevExpress.XtraGrid.Views.Grid.GridView gvInput;
        private DevExpress.XtraEditors.ComboBoxEdit cmbTableName;
        private DevExpress.XtraEditors.ComboBoxEdit cmbColumnName;
        private DevExpress.XtraEditors.ComboBoxEdit cmbInputCode;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraGrid.Columns.GridColumn DICT_NAME;
        private DevExpress.XtraGrid.Columns.GridColumn INPUT_CODE;
        private DevExpress.XtraEditors.SimpleButton btnQuery;
    }
}
