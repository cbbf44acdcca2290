namespace ELBEREX.SYSMANAGEWS {
    partial class frmSpecialSymbolsMaintenance {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 组件设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent() {
            this.gridControlSpecialSymbols = new DevExpress.XtraGrid.GridControl();
            this.gridViewSpecialSymbols = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.DEPT_CODE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.simpleButtonSave = new DevExpress.XtraEditors.SimpleButton();
            this.btnDelExclude = new DevExpress.XtraEditors.SimpleButton();
            this.btnAddExclude = new DevExpress.XtraEditors.SimpleButton();
            this.repositoryItemLookUpEditShowToolbar = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlSpecialSymbols)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewSpecialSymbols)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEditShowToolbar)).BeginInit();
            this.SuspendLayout();
            // 
            // gridControlSpecialSymbols
            // 
            this.gridControlSpecialSymbols.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gridControlSpecialSymbols.EmbeddedNavigator.Name = "";
            this.gridControlSpecialSymbols.Location = new System.Drawing.Point(2, 3);
            this.gridControlSpecialSymbols.MainView = this.gridViewSpecialSymbols;
            this.gridControlSpecialSymbols.Name = "gridControlSpecialSymbols";
            this.gridControlSpecialSymbols.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemLookUpEditShowToolbar});
            this.gridControlSpecialSymbols.Size = new System.Drawing.Size(473, 445);
            this.gridControlSpecialSymbols.TabIndex = 0;
            this.gridControlSpecialSymbols.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewSpecialSymbols});
            // 
            // gridViewSpecialSymbols
            // 
            this.gridViewSpecialSymbols.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn1,
            this.DEPT_CODE,
            this.gridColumn3,
            this.gridColumn4});
            this.gridViewSpecialSymbols.GridControl = this.gridControlSpecialSymbols;
            this.gridViewSpecialSymbols.Name = "gridViewSpecialSymbols";
            this.gridViewSpecialSymbols.OptionsBehavior.AutoSelectAllInEditor = false;
            this.gridViewSpecialSymbols.OptionsCustomization.AllowFilter = false;
            this.gridViewSpecialSymbols.OptionsCustomization.AllowSort = false;
            this.gridViewSpecialSymbols.OptionsView.ColumnAutoWidth = false;
            this.gridViewSpecialSymbols.OptionsView.ShowGroupPanel = false;
            // 
            // gridColumn1
            // 
            this.gridColumn1.Caption = "符号";
            this.gridColumn1.FieldName = "SYMBOL";
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 0;
            this.gridColumn1.Width = 200;
            // 
            // DEPT_CODE
            // 
            this.DEPT_CODE.Caption = "科室";
            this.DEPT_CODE.Name = "DEPT_CODE";
            // 
            // gridColumn3
            // 
            this.gridColumn3.Caption = "默认显示";
            this.gridColumn3.ColumnEdit = this.repositoryItemLookUpEditShowToolbar;
            this.gridColumn3.FieldName = "SHOW_TOOLBAR";
            this.gridColumn3.Name = "gridColumn3";
            this.gridColumn3.Visible = true;
            this.gridColumn3.VisibleIndex = 1;
            // 
            // gridColumn4
            // 
            this.gridColumn4.Caption = "显示顺序";
            this.gridColumn4.FieldName = "SHOW_ORDER";
            this.gridColumn4.Name = "gridColumn4";
            this.gridColumn4.Visible = true;
            this.gridColumn4.VisibleIndex = 2;
            // 
            // simpleButtonSave
            // 
            this.simpleButtonSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.simpleButtonSave.Location = new System.Drawing.Point(273, 456);
            this.simpleButtonSave.Name = "simpleButtonSave";
            this.simpleButtonSave.Size = new System.Drawing.Size(71, 23);
            this.simpleButtonSave.TabIndex = 18;
            this.simpleButtonSave.Text = "保存(&S)";
            this.simpleButtonSave.Click += new System.EventHandler(this.simpleButtonSave_Click);
            // 
            // btnDelExclude
            // 
            this.btnDelExclude.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnDelExclude.Location = new System.Drawing.Point(169, 456);
            this.btnDelExclude.Name = "btnDelExclude";
            this.btnDelExclude.Size = new System.Drawing.Size(71, 23);
            this.btnDelExclude.TabIndex = 17;
            this.btnDelExclude.Text = "删除(&D)";
            this.btnDelExclude.Click += new System.EventHandler(this.btnDelExclude_Click);
            // 
            // btnAddExclude
            // 
            this.btnAddExclude.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnAddExclude.Location = new System.Drawing.Point(66, 456);
            this.btnAddExclude.Name = "btnAddExclude";
            this.btnAddExclude.Size = new System.Drawing.Size(71, 23);
            this.btnAddExclude.TabIndex = 16;
            this.btnAddExclude.Text = "添加(&A)";
            this.btnAddExclude.Click += new System.EventHandler(this.btnAddExclude_Click);
            // 
            // repositoryItemLookUpEditShowToolbar
            // 
            this.repositoryItemLookUpEditShowToolbar.AutoHeight = false;
            this.repositoryItemLookUpEditShowToolbar.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, false, false, DevExpress.Utils.HorzAlignment.Center, null)});
            this.repositoryItemLookUpEditShowToolbar.DisplayMember = "SHOW_TOOLBAR_NAME";
            this.repositoryItemLookUpEditShowToolbar.Name = "repositoryItemLookUpEditShowToolbar";
            this.repositoryItemLookUpEditShowToolbar.NullText = "";
            this.repositoryItemLookUpEditShowToolbar.ShowFooter = false;
            this.repositoryItemLookUpEditShowToolbar.ShowHeader = false;
            this.repositoryItemLookUpEditShowToolbar.ValueMember = "SHOW_TOOLBAR";
            // 
            // frmSpecialSymbolsMaintenance
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(479, 486);
            this.Controls.Add(this.simpleButtonSave);
            this.Controls.Add(this.btnDelExclude);
            this.Controls.Add(this.btnAddExclude);
            this.Controls.Add(this.gridControlSpecialSymbols);
            this.Name = "frmSpecialSymbolsMaintenance";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "特殊符号维护";
            this.Load += new System.EventHandler(this.frmSpecialSymbolsMaintenance_Load);
            ((System.ComponentModel.ISupportInitialize)(this.gridControlSpecialSymbols)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewSpecialSymbols)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEditShowToolbar)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraGrid.GridControl gridControlSpecialSymbols;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewSpecialSymbols;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn DEPT_CODE;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn4;
        private DevExpress.XtraEditors.SimpleButton simpleButtonSave;
        private DevExpress.XtraEditors.SimpleButton btnDelExclude;
        private DevExpress.XtraEditors.SimpleButton btnAddExclude;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryItemLookUpEditShowToolbar;
    }
}
