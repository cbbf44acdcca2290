namespace ELBEREX.SYSMANAGEWS
{
    partial class frmReplace
    {
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton toolStripInsert;
        private System.Windows.Forms.ToolStripButton toolStripSave;
        private System.Windows.Forms.ToolStripButton toolStripDelete;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton toolStripButton3;
        private DevExpress.XtraGrid.GridControl gcReplace;
        private DevExpress.XtraGrid.Views.Grid.GridView gvReplace;
        private DevExpress.XtraGrid.Columns.GridColumn TARGET;
        private DevExpress.XtraGrid.Columns.GridColumn TARGETTEXT;
        private DevExpress.XtraGrid.Columns.GridColumn SOURCE;
        private DevExpress.XtraGrid.Columns.GridColumn FINDTEXT;
        private DevExpress.XtraGrid.Columns.GridColumn LAYERNO;
        private DevExpress.XtraGrid.Columns.GridColumn FINDTYPE;
        private DevExpress.XtraGrid.Columns.GridColumn FROMBEGIN;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraGrid.Columns.GridColumn SORT;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox repositoryItemComboBox1;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox repositoryItemComboBox2;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryItemLookUpEdit1;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.TextEdit txtFindType;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.SimpleButton btnDept;
        private DevExpress.XtraEditors.TextEdit txtDept;
        private DevExpress.XtraEditors.TextEdit txtSort;
        private DevExpress.XtraEditors.TextEdit txtFromBegin;
        private DevExpress.XtraEditors.TextEdit txtTargetText;
        private DevExpress.XtraEditors.TextEdit txtLayerno;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private DevExpress.XtraEditors.TextEdit txtFindText;
        private DevExpress.XtraGrid.Columns.GridColumn DEPT_CODE;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryItemLookUpEdit2;
        private DevExpress.XtraEditors.LookUpEdit cmbTarget;
        private DevExpress.XtraEditors.LookUpEdit cmbSource;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmReplace));
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.toolStripInsert = new System.Windows.Forms.ToolStripButton();
            this.toolStripSave = new System.Windows.Forms.ToolStripButton();
            this.toolStripDelete = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButton3 = new System.Windows.Forms.ToolStripButton();
            this.gcReplace = new DevExpress.XtraGrid.GridControl();
            this.gvReplace = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.DEPT_CODE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemLookUpEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.TARGET = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemLookUpEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.TARGETTEXT = new DevExpress.XtraGrid.Columns.GridColumn();
            this.SOURCE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.FINDTEXT = new DevExpress.XtraGrid.Columns.GridColumn();
            this.LAYERNO = new DevExpress.XtraGrid.Columns.GridColumn();
            this.FINDTYPE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.FROMBEGIN = new DevExpress.XtraGrid.Columns.GridColumn();
            this.SORT = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemComboBox1 = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.repositoryItemComboBox2 = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.cmbSource = new DevExpress.XtraEditors.LookUpEdit();
            this.cmbTarget = new DevExpress.XtraEditors.LookUpEdit();
            this.btnDept = new DevExpress.XtraEditors.SimpleButton();
            this.txtDept = new DevExpress.XtraEditors.TextEdit();
            this.txtSort = new DevExpress.XtraEditors.TextEdit();
            this.txtFromBegin = new DevExpress.XtraEditors.TextEdit();
            this.txtFindText = new DevExpress.XtraEditors.TextEdit();
            this.txtTargetText = new DevExpress.XtraEditors.TextEdit();
            this.txtLayerno = new DevExpress.XtraEditors.TextEdit();
            this.txtFindType = new DevExpress.XtraEditors.TextEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.toolStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcReplace)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvReplace)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbSource.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbTarget.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDept.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSort.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFromBegin.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFindText.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTargetText.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLayerno.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFindType.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // toolStrip1
            // 
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripInsert,
            this.toolStripSave,
            this.toolStripDelete,
            this.toolStripSeparator1,
            this.toolStripButton3});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(669, 25);
            this.toolStrip1.TabIndex = 6;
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
            // toolStripSave
            // 
            this.toolStripSave.Image = ((System.Drawing.Image)(resources.GetObject("toolStripSave.Image")));
            this.toolStripSave.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripSave.Name = "toolStripSave";
            this.toolStripSave.Size = new System.Drawing.Size(49, 22);
            this.toolStripSave.Text = "保存";
            this.toolStripSave.Click += new System.EventHandler(this.toolStripSave_Click);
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
            // gcReplace
            // 
            this.gcReplace.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)));
            this.gcReplace.EmbeddedNavigator.Name = "";
            this.gcReplace.Location = new System.Drawing.Point(0, 134);
            this.gcReplace.MainView = this.gvReplace;
            this.gcReplace.Name = "gcReplace";
            this.gcReplace.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemComboBox1,
            this.repositoryItemComboBox2,
            this.repositoryItemLookUpEdit1,
            this.repositoryItemLookUpEdit2});
            this.gcReplace.Size = new System.Drawing.Size(669, 279);
            this.gcReplace.TabIndex = 7;
            this.gcReplace.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvReplace});
            // 
            // gvReplace
            // 
            this.gvReplace.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.DEPT_CODE,
            this.TARGET,
            this.TARGETTEXT,
            this.SOURCE,
            this.FINDTEXT,
            this.LAYERNO,
            this.FINDTYPE,
            this.FROMBEGIN,
            this.SORT});
            this.gvReplace.GridControl = this.gcReplace;
            this.gvReplace.Name = "gvReplace";
            this.gvReplace.OptionsView.ShowGroupPanel = false;
            this.gvReplace.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gvReplace_FocusedRowChanged);
            // 
            // DEPT_CODE
            // 
            this.DEPT_CODE.Caption = "科室";
            this.DEPT_CODE.ColumnEdit = this.repositoryItemLookUpEdit2;
            this.DEPT_CODE.FieldName = "DEPT_CODE";
            this.DEPT_CODE.Name = "DEPT_CODE";
            this.DEPT_CODE.OptionsColumn.AllowEdit = false;
            this.DEPT_CODE.OptionsColumn.ReadOnly = true;
            this.DEPT_CODE.Visible = true;
            this.DEPT_CODE.VisibleIndex = 0;
            this.DEPT_CODE.Width = 100;
            // 
            // repositoryItemLookUpEdit2
            // 
            this.repositoryItemLookUpEdit2.AutoHeight = false;
            this.repositoryItemLookUpEdit2.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemLookUpEdit2.DisplayMember = "DEPT_NAME";
            this.repositoryItemLookUpEdit2.Name = "repositoryItemLookUpEdit2";
            this.repositoryItemLookUpEdit2.NullText = "";
            this.repositoryItemLookUpEdit2.ValueMember = "DEPT_CODE";
            // 
            // TARGET
            // 
            this.TARGET.Caption = "目标文件";
            this.TARGET.ColumnEdit = this.repositoryItemLookUpEdit1;
            this.TARGET.FieldName = "TARGET";
            this.TARGET.Name = "TARGET";
            this.TARGET.OptionsColumn.AllowEdit = false;
            this.TARGET.OptionsColumn.ReadOnly = true;
            this.TARGET.Visible = true;
            this.TARGET.VisibleIndex = 1;
            this.TARGET.Width = 82;
            // 
            // repositoryItemLookUpEdit1
            // 
            this.repositoryItemLookUpEdit1.AutoHeight = false;
            this.repositoryItemLookUpEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemLookUpEdit1.DisplayMember = "CATALOG_NAME";
            this.repositoryItemLookUpEdit1.Name = "repositoryItemLookUpEdit1";
            this.repositoryItemLookUpEdit1.NullText = "";
            this.repositoryItemLookUpEdit1.ValueMember = "CATALOG_CODE";
            // 
            // TARGETTEXT
            // 
            this.TARGETTEXT.Caption = "查找内容";
            this.TARGETTEXT.FieldName = "TARGETTEXT";
            this.TARGETTEXT.Name = "TARGETTEXT";
            this.TARGETTEXT.OptionsColumn.AllowEdit = false;
            this.TARGETTEXT.OptionsColumn.ReadOnly = true;
            this.TARGETTEXT.Visible = true;
            this.TARGETTEXT.VisibleIndex = 2;
            this.TARGETTEXT.Width = 80;
            // 
            // SOURCE
            // 
            this.SOURCE.Caption = "源文件";
            this.SOURCE.ColumnEdit = this.repositoryItemLookUpEdit1;
            this.SOURCE.FieldName = "SOURCE";
            this.SOURCE.Name = "SOURCE";
            this.SOURCE.OptionsColumn.AllowEdit = false;
            this.SOURCE.OptionsColumn.ReadOnly = true;
            this.SOURCE.Visible = true;
            this.SOURCE.VisibleIndex = 3;
            this.SOURCE.Width = 82;
            // 
            // FINDTEXT
            // 
            this.FINDTEXT.Caption = "替换为";
            this.FINDTEXT.FieldName = "FINDTEXT";
            this.FINDTEXT.Name = "FINDTEXT";
            this.FINDTEXT.OptionsColumn.AllowEdit = false;
            this.FINDTEXT.OptionsColumn.ReadOnly = true;
            this.FINDTEXT.Visible = true;
            this.FINDTEXT.VisibleIndex = 4;
            this.FINDTEXT.Width = 80;
            // 
            // LAYERNO
            // 
            this.LAYERNO.Caption = "节点层次";
            this.LAYERNO.FieldName = "LAYERNO";
            this.LAYERNO.Name = "LAYERNO";
            this.LAYERNO.OptionsColumn.AllowEdit = false;
            this.LAYERNO.OptionsColumn.ReadOnly = true;
            this.LAYERNO.Visible = true;
            this.LAYERNO.VisibleIndex = 5;
            // 
            // FINDTYPE
            // 
            this.FINDTYPE.Caption = "节点类型";
            this.FINDTYPE.FieldName = "FINDTYPE";
            this.FINDTYPE.Name = "FINDTYPE";
            this.FINDTYPE.OptionsColumn.AllowEdit = false;
            this.FINDTYPE.OptionsColumn.ReadOnly = true;
            this.FINDTYPE.Visible = true;
            this.FINDTYPE.VisibleIndex = 6;
            // 
            // FROMBEGIN
            // 
            this.FROMBEGIN.Caption = "起始查找";
            this.FROMBEGIN.FieldName = "FROMBEGIN";
            this.FROMBEGIN.Name = "FROMBEGIN";
            this.FROMBEGIN.OptionsColumn.AllowEdit = false;
            this.FROMBEGIN.OptionsColumn.ReadOnly = true;
            this.FROMBEGIN.Visible = true;
            this.FROMBEGIN.VisibleIndex = 7;
            // 
            // SORT
            // 
            this.SORT.Caption = "排序";
            this.SORT.FieldName = "SORT";
            this.SORT.Name = "SORT";
            this.SORT.OptionsColumn.AllowEdit = false;
            this.SORT.OptionsColumn.ReadOnly = true;
            this.SORT.Visible = true;
            this.SORT.VisibleIndex = 8;
            this.SORT.Width = 60;
            // 
            // repositoryItemComboBox1
            // 
            this.repositoryItemComboBox1.AutoHeight = false;
            this.repositoryItemComboBox1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemComboBox1.Name = "repositoryItemComboBox1";
            // 
            // repositoryItemComboBox2
            // 
            this.repositoryItemComboBox2.AutoHeight = false;
            this.repositoryItemComboBox2.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemComboBox2.Name = "repositoryItemComboBox2";
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.cmbSource);
            this.panelControl1.Controls.Add(this.cmbTarget);
            this.panelControl1.Controls.Add(this.btnDept);
            this.panelControl1.Controls.Add(this.txtDept);
            this.panelControl1.Controls.Add(this.txtSort);
            this.panelControl1.Controls.Add(this.txtFromBegin);
            this.panelControl1.Controls.Add(this.txtFindText);
            this.panelControl1.Controls.Add(this.txtTargetText);
            this.panelControl1.Controls.Add(this.txtLayerno);
            this.panelControl1.Controls.Add(this.txtFindType);
            this.panelControl1.Controls.Add(this.labelControl3);
            this.panelControl1.Controls.Add(this.labelControl8);
            this.panelControl1.Controls.Add(this.labelControl7);
            this.panelControl1.Controls.Add(this.labelControl9);
            this.panelControl1.Controls.Add(this.labelControl6);
            this.panelControl1.Controls.Add(this.labelControl5);
            this.panelControl1.Controls.Add(this.labelControl4);
            this.panelControl1.Controls.Add(this.labelControl2);
            this.panelControl1.Controls.Add(this.labelControl1);
            this.panelControl1.Location = new System.Drawing.Point(0, 28);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(669, 100);
            this.panelControl1.TabIndex = 8;
            // 
            // cmbSource
            // 
            this.cmbSource.Location = new System.Drawing.Point(554, 11);
            this.cmbSource.Name = "cmbSource";
            this.cmbSource.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbSource.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("CATALOG_NAME", "目标文件", 5),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("CATALOG_CODE", "CATALOG_CODE", 5, DevExpress.Utils.FormatType.None, "", false, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None)});
            this.cmbSource.Properties.DisplayMember = "CATALOG_NAME";
            this.cmbSource.Properties.NullText = "";
            this.cmbSource.Properties.PopupFormMinSize = new System.Drawing.Size(70, 0);
            this.cmbSource.Properties.PopupSizeable = false;
            this.cmbSource.Properties.PopupWidth = 100;
            this.cmbSource.Properties.SearchMode = DevExpress.XtraEditors.Controls.SearchMode.OnlyInPopup;
            this.cmbSource.Properties.ShowFooter = false;
            this.cmbSource.Properties.ShowHeader = false;
            this.cmbSource.Properties.ShowLines = false;
            this.cmbSource.Properties.ShowPopupShadow = false;
            this.cmbSource.Properties.ValueMember = "CATALOG_CODE";
            this.cmbSource.Size = new System.Drawing.Size(103, 21);
            this.cmbSource.TabIndex = 10;
            // 
            // cmbTarget
            // 
            this.cmbTarget.Location = new System.Drawing.Point(255, 11);
            this.cmbTarget.Name = "cmbTarget";
            this.cmbTarget.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbTarget.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("CATALOG_NAME", "目标文件", 5),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("CATALOG_CODE", "CATALOG_CODE", 5, DevExpress.Utils.FormatType.None, "", false, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None)});
            this.cmbTarget.Properties.DisplayMember = "CATALOG_NAME";
            this.cmbTarget.Properties.NullText = "";
            this.cmbTarget.Properties.PopupFormMinSize = new System.Drawing.Size(70, 0);
            this.cmbTarget.Properties.PopupWidth = 100;
            this.cmbTarget.Properties.SearchMode = DevExpress.XtraEditors.Controls.SearchMode.OnlyInPopup;
            this.cmbTarget.Properties.ShowFooter = false;
            this.cmbTarget.Properties.ShowHeader = false;
            this.cmbTarget.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.cmbTarget.Properties.ValueMember = "CATALOG_CODE";
            this.cmbTarget.Size = new System.Drawing.Size(103, 21);
            this.cmbTarget.TabIndex = 10;
            // 
            // btnDept
            // 
            this.btnDept.Location = new System.Drawing.Point(149, 9);
            this.btnDept.Name = "btnDept";
            this.btnDept.Size = new System.Drawing.Size(34, 23);
            this.btnDept.TabIndex = 3;
            this.btnDept.Text = "...";
            this.btnDept.Click += new System.EventHandler(this.btnDept_Click);
            // 
            // txtDept
            // 
            this.txtDept.Location = new System.Drawing.Point(44, 11);
            this.txtDept.Name = "txtDept";
            this.txtDept.Properties.ReadOnly = true;
            this.txtDept.Size = new System.Drawing.Size(99, 21);
            this.txtDept.TabIndex = 2;
            // 
            // txtSort
            // 
            this.txtSort.Location = new System.Drawing.Point(615, 49);
            this.txtSort.Name = "txtSort";
            this.txtSort.Size = new System.Drawing.Size(42, 21);
            this.txtSort.TabIndex = 2;
            this.txtSort.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtSort_KeyPress);
            // 
            // txtFromBegin
            // 
            this.txtFromBegin.Location = new System.Drawing.Point(508, 49);
            this.txtFromBegin.Name = "txtFromBegin";
            this.txtFromBegin.Size = new System.Drawing.Size(46, 21);
            this.txtFromBegin.TabIndex = 2;
            this.txtFromBegin.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtFromBegin_KeyPress);
            // 
            // txtFindText
            // 
            this.txtFindText.Location = new System.Drawing.Point(65, 49);
            this.txtFindText.Name = "txtFindText";
            this.txtFindText.Size = new System.Drawing.Size(78, 21);
            this.txtFindText.TabIndex = 2;
            // 
            // txtTargetText
            // 
            this.txtTargetText.Location = new System.Drawing.Point(430, 11);
            this.txtTargetText.Name = "txtTargetText";
            this.txtTargetText.Size = new System.Drawing.Size(70, 21);
            this.txtTargetText.TabIndex = 2;
            // 
            // txtLayerno
            // 
            this.txtLayerno.Location = new System.Drawing.Point(236, 49);
            this.txtLayerno.Name = "txtLayerno";
            this.txtLayerno.Size = new System.Drawing.Size(48, 21);
            this.txtLayerno.TabIndex = 2;
            this.txtLayerno.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtLayerno_KeyPress);
            // 
            // txtFindType
            // 
            this.txtFindType.Location = new System.Drawing.Point(370, 49);
            this.txtFindType.Name = "txtFindType";
            this.txtFindType.Size = new System.Drawing.Size(49, 21);
            this.txtFindType.TabIndex = 2;
            this.txtFindType.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtFindType_KeyPress);
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(508, 14);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(48, 14);
            this.labelControl3.TabIndex = 0;
            this.labelControl3.Text = "源文件：";
            // 
            // labelControl8
            // 
            this.labelControl8.Location = new System.Drawing.Point(573, 52);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(36, 14);
            this.labelControl8.TabIndex = 0;
            this.labelControl8.Text = "排序：";
            // 
            // labelControl7
            // 
            this.labelControl7.Location = new System.Drawing.Point(442, 52);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(60, 14);
            this.labelControl7.TabIndex = 0;
            this.labelControl7.Text = "起始查找：";
            // 
            // labelControl9
            // 
            this.labelControl9.Location = new System.Drawing.Point(170, 52);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(60, 14);
            this.labelControl9.TabIndex = 0;
            this.labelControl9.Text = "节点层次：";
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new System.Drawing.Point(304, 52);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(60, 14);
            this.labelControl6.TabIndex = 0;
            this.labelControl6.Text = "节点类型：";
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(12, 14);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(36, 14);
            this.labelControl5.TabIndex = 0;
            this.labelControl5.Text = "科室：";
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(11, 52);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(48, 14);
            this.labelControl4.TabIndex = 0;
            this.labelControl4.Text = "替换为：";
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(197, 14);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(60, 14);
            this.labelControl2.TabIndex = 0;
            this.labelControl2.Text = "目标文件：";
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(364, 14);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(60, 14);
            this.labelControl1.TabIndex = 0;
            this.labelControl1.Text = "查找内容：";
            // 
            // frmReplace
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(669, 414);
            this.Controls.Add(this.panelControl1);
            this.Controls.Add(this.gcReplace);
            this.Controls.Add(this.toolStrip1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmReplace";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "替换项维护";
            this.Load += new System.EventHandler(this.frmReplace_Load);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcReplace)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvReplace)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.panelControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbSource.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbTarget.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDept.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSort.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFromBegin.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFindText.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTargetText.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLayerno.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFindType.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
