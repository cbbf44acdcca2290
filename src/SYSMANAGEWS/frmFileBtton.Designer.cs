namespace ELBEREX.SYSMANAGEWS
{
    partial class frmFileBtton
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

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmFileBtton));
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.FatherView = new System.Windows.Forms.TreeView();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.comboBox1 = new System.Windows.Forms.ComboBox();
            this.btMake = new System.Windows.Forms.Button();
            this.btRem = new System.Windows.Forms.Button();
            this.buAdd = new System.Windows.Forms.Button();
            this.YesView = new System.Windows.Forms.ListView();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
            this.NotView = new System.Windows.Forms.ListView();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader4 = new System.Windows.Forms.ColumnHeader();
            this.groupBox2.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "CLSDFOLD.ICO");
            this.imageList1.Images.SetKeyName(1, "OPENFOLD.ICO");
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.FatherView);
            this.groupBox2.Location = new System.Drawing.Point(12, 12);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(194, 508);
            this.groupBox2.TabIndex = 4;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "文件选择";
            // 
            // FatherView
            // 
            this.FatherView.ImageIndex = 0;
            this.FatherView.ImageList = this.imageList1;
            this.FatherView.Location = new System.Drawing.Point(6, 19);
            this.FatherView.Name = "FatherView";
            this.FatherView.SelectedImageIndex = 0;
            this.FatherView.Size = new System.Drawing.Size(180, 483);
            this.FatherView.TabIndex = 0;
            this.FatherView.NodeMouseClick += new System.Windows.Forms.TreeNodeMouseClickEventHandler(this.FatherView_NodeMouseClick);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.comboBox1);
            this.groupBox1.Controls.Add(this.btMake);
            this.groupBox1.Controls.Add(this.btRem);
            this.groupBox1.Controls.Add(this.buAdd);
            this.groupBox1.Controls.Add(this.YesView);
            this.groupBox1.Controls.Add(this.NotView);
            this.groupBox1.Location = new System.Drawing.Point(228, 12);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(529, 508);
            this.groupBox1.TabIndex = 5;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "文件按钮管理";
            // 
            // comboBox1
            // 
            this.comboBox1.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.comboBox1.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.comboBox1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox1.FormattingEnabled = true;
            this.comboBox1.Items.AddRange(new object[] {
            "只读",
            "读写"});
            this.comboBox1.Location = new System.Drawing.Point(202, 368);
            this.comboBox1.Name = "comboBox1";
            this.comboBox1.Size = new System.Drawing.Size(112, 20);
            this.comboBox1.TabIndex = 9;
            this.comboBox1.Visible = false;
            this.comboBox1.Leave += new System.EventHandler(this.comboBox1_Leave);
            this.comboBox1.SelectedIndexChanged += new System.EventHandler(this.comboBox1_SelectedIndexChanged);
            this.comboBox1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.comboBox1_KeyPress);
            // 
            // btMake
            // 
            this.btMake.Location = new System.Drawing.Point(227, 289);
            this.btMake.Name = "btMake";
            this.btMake.Size = new System.Drawing.Size(75, 23);
            this.btMake.TabIndex = 4;
            this.btMake.Text = "确定";
            this.btMake.UseVisualStyleBackColor = true;
            this.btMake.Click += new System.EventHandler(this.btMake_Click);
            // 
            // btRem
            // 
            this.btRem.Location = new System.Drawing.Point(227, 233);
            this.btRem.Name = "btRem";
            this.btRem.Size = new System.Drawing.Size(75, 23);
            this.btRem.TabIndex = 3;
            this.btRem.Text = "<<";
            this.btRem.UseVisualStyleBackColor = true;
            this.btRem.Click += new System.EventHandler(this.btRem_Click);
            // 
            // buAdd
            // 
            this.buAdd.Location = new System.Drawing.Point(227, 185);
            this.buAdd.Name = "buAdd";
            this.buAdd.Size = new System.Drawing.Size(75, 23);
            this.buAdd.TabIndex = 2;
            this.buAdd.Text = ">>";
            this.buAdd.UseVisualStyleBackColor = true;
            this.buAdd.Click += new System.EventHandler(this.buAdd_Click);
            // 
            // YesView
            // 
            this.YesView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1,
            this.columnHeader3});
            this.YesView.FullRowSelect = true;
            this.YesView.Location = new System.Drawing.Point(332, 19);
            this.YesView.Name = "YesView";
            this.YesView.Size = new System.Drawing.Size(191, 483);
            this.YesView.TabIndex = 1;
            this.YesView.UseCompatibleStateImageBehavior = false;
            this.YesView.View = System.Windows.Forms.View.Details;
            this.YesView.MouseUp += new System.Windows.Forms.MouseEventHandler(this.YesView_MouseUp);
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "读写";
            this.columnHeader1.Width = 53;
            // 
            // columnHeader3
            // 
            this.columnHeader3.Text = "文本";
            this.columnHeader3.Width = 134;
            // 
            // NotView
            // 
            this.NotView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader2,
            this.columnHeader4});
            this.NotView.Location = new System.Drawing.Point(6, 19);
            this.NotView.Name = "NotView";
            this.NotView.Size = new System.Drawing.Size(190, 483);
            this.NotView.TabIndex = 0;
            this.NotView.UseCompatibleStateImageBehavior = false;
            this.NotView.View = System.Windows.Forms.View.Details;
            // 
            // columnHeader2
            // 
            this.columnHeader2.Text = "文本";
            this.columnHeader2.Width = 136;
            // 
            // columnHeader4
            // 
            this.columnHeader4.Text = "读写";
            this.columnHeader4.Width = 134;
            // 
            // frmFileBtton
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(769, 552);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.groupBox2);
            this.Name = "frmFileBtton";
            this.Text = "文件按钮维护";
            this.Load += new System.EventHandler(this.frmFileBtton_Load);
            this.groupBox2.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.ImageList imageList1;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.TreeView FatherView;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.ListView YesView;
        private System.Windows.Forms.ListView NotView;
        private System.Windows.Forms.Button btMake;
        private System.Windows.Forms.Button btRem;
        private System.Windows.Forms.Button buAdd;
        private System.Windows.Forms.ColumnHeader columnHeader1;
        private System.Windows.Forms.ColumnHeader columnHeader2;
        private System.Windows.Forms.ColumnHeader columnHeader3;
        private System.Windows.Forms.ComboBox comboBox1;
        private System.Windows.Forms.ColumnHeader columnHeader4;
    }
}
