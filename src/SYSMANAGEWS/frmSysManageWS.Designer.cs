namespace ELBEREX.SYSMANAGEWS
{
    partial class frmSysManageWS
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmSysManageWS));
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.接口同步IToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.同步字典ZToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.同步账户UToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.同步权限PToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.同步科室DToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.同步诊断编码IToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.同步手术编码OToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.帐号维护ZToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.用户管理ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.医院维护ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.科室维护ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.字典管理ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.emrHisToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem6 = new System.Windows.Forms.ToolStripSeparator();
            this.登陆日志管理ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.合并病人IDToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.自动质控管理ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.门诊病人ID号修改ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.护理信息字典ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.模块图片维护ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.功能点监控维护ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.删除异常登陆记录ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.功能点查询ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.生成表的输入码ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.替换项维护ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.特殊符号维护ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.维护自动更新文件ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.病案维护ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem5 = new System.Windows.Forms.ToolStripMenuItem();
            this.导出XMLToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.查询打印日志ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.文件维护ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem3 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem4 = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmCommonQuestion = new System.Windows.Forms.ToolStripMenuItem();
            this.帮助HToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.关闭CToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.toolButton用户管理 = new System.Windows.Forms.ToolStripButton();
            this.toolButton角色组管理 = new System.Windows.Forms.ToolStripButton();
            this.toolButton模块特殊角色 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.toolButton病案评分设置 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.toolButtonCommitTryMr = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.撤销病案提交toolStripButton = new System.Windows.Forms.ToolStripButton();
            this.修复时限监控数据toolStripButton = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.删除自动更新日志ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.menuStrip1.SuspendLayout();
            this.toolStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.接口同步IToolStripMenuItem,
            this.帐号维护ZToolStripMenuItem,
            this.病案维护ToolStripMenuItem,
            this.toolStripMenuItem5,
            this.文件维护ToolStripMenuItem,
            this.tsmCommonQuestion,
            this.帮助HToolStripMenuItem,
            this.关闭CToolStripMenuItem});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(856, 24);
            this.menuStrip1.TabIndex = 0;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // 接口同步IToolStripMenuItem
            // 
            this.接口同步IToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.同步字典ZToolStripMenuItem,
            this.同步账户UToolStripMenuItem,
            this.同步权限PToolStripMenuItem,
            this.同步科室DToolStripMenuItem,
            this.同步诊断编码IToolStripMenuItem,
            this.同步手术编码OToolStripMenuItem});
            this.接口同步IToolStripMenuItem.Name = "接口同步IToolStripMenuItem";
            this.接口同步IToolStripMenuItem.Size = new System.Drawing.Size(83, 20);
            this.接口同步IToolStripMenuItem.Text = "接口同步(&I)";
            // 
            // 同步字典ZToolStripMenuItem
            // 
            this.同步字典ZToolStripMenuItem.Enabled = false;
            this.同步字典ZToolStripMenuItem.Name = "同步字典ZToolStripMenuItem";
            this.同步字典ZToolStripMenuItem.Size = new System.Drawing.Size(160, 22);
            this.同步字典ZToolStripMenuItem.Text = "同步字典(&Z)";
            this.同步字典ZToolStripMenuItem.Click += new System.EventHandler(this.同步字典ZToolStripMenuItem_Click);
            // 
            // 同步账户UToolStripMenuItem
            // 
            this.同步账户UToolStripMenuItem.Name = "同步账户UToolStripMenuItem";
            this.同步账户UToolStripMenuItem.Size = new System.Drawing.Size(160, 22);
            this.同步账户UToolStripMenuItem.Text = "同步账户(&U)";
            this.同步账户UToolStripMenuItem.Click += new System.EventHandler(this.同步账户UToolStripMenuItem_Click);
            // 
            // 同步权限PToolStripMenuItem
            // 
            this.同步权限PToolStripMenuItem.Enabled = false;
            this.同步权限PToolStripMenuItem.Name = "同步权限PToolStripMenuItem";
            this.同步权限PToolStripMenuItem.Size = new System.Drawing.Size(160, 22);
            this.同步权限PToolStripMenuItem.Text = "同步权限(&P)";
            this.同步权限PToolStripMenuItem.Click += new System.EventHandler(this.同步权限PToolStripMenuItem_Click);
            // 
            // 同步科室DToolStripMenuItem
            // 
            this.同步科室DToolStripMenuItem.Enabled = false;
            this.同步科室DToolStripMenuItem.Name = "同步科室DToolStripMenuItem";
            this.同步科室DToolStripMenuItem.Size = new System.Drawing.Size(160, 22);
            this.同步科室DToolStripMenuItem.Text = "同步科室(&D)";
            this.同步科室DToolStripMenuItem.Click += new System.EventHandler(this.同步科室DToolStripMenuItem_Click);
            // 
            // 同步诊断编码IToolStripMenuItem
            // 
            this.同步诊断编码IToolStripMenuItem.Name = "同步诊断编码IToolStripMenuItem";
            this.同步诊断编码IToolStripMenuItem.Size = new System.Drawing.Size(160, 22);
            this.同步诊断编码IToolStripMenuItem.Text = "同步诊断编码(&I)";
            this.同步诊断编码IToolStripMenuItem.Click += new System.EventHandler(this.同步诊断编码IToolStripMenuItem_Click);
            // 
            // 同步手术编码OToolStripMenuItem
            // 
            this.同步手术编码OToolStripMenuItem.Name = "同步手术编码OToolStripMenuItem";
            this.同步手术编码OToolStripMenuItem.Size = new System.Drawing.Size(160, 22);
            this.同步手术编码OToolStripMenuItem.Text = "同步手术编码(&O)";
            this.同步手术编码OToolStripMenuItem.Click += new System.EventHandler(this.同步手术编码OToolStripMenuItem_Click);
            // 
            // 帐号维护ZToolStripMenuItem
            // 
            this.帐号维护ZToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.用户管理ToolStripMenuItem,
            this.toolStripSeparator4,
            this.医院维护ToolStripMenuItem,
            this.科室维护ToolStripMenuItem,
            this.字典管理ToolStripMenuItem,
            this.emrHisToolStripMenuItem,
            this.toolStripMenuItem6,
            this.登陆日志管理ToolStripMenuItem,
            this.合并病人IDToolStripMenuItem,
            this.自动质控管理ToolStripMenuItem,
            this.门诊病人ID号修改ToolStripMenuItem,
            this.护理信息字典ToolStripMenuItem,
            this.模块图片维护ToolStripMenuItem,
            this.功能点监控维护ToolStripMenuItem,
            this.删除异常登陆记录ToolStripMenuItem,
            this.功能点查询ToolStripMenuItem,
            this.生成表的输入码ToolStripMenuItem,
            this.替换项维护ToolStripMenuItem,
            this.特殊符号维护ToolStripMenuItem,
            this.维护自动更新文件ToolStripMenuItem,
            this.删除自动更新日志ToolStripMenuItem});
            this.帐号维护ZToolStripMenuItem.Name = "帐号维护ZToolStripMenuItem";
            this.帐号维护ZToolStripMenuItem.Size = new System.Drawing.Size(83, 20);
            this.帐号维护ZToolStripMenuItem.Text = "字典维护(&D)";
            // 
            // 用户管理ToolStripMenuItem
            // 
            this.用户管理ToolStripMenuItem.Name = "用户管理ToolStripMenuItem";
            this.用户管理ToolStripMenuItem.Size = new System.Drawing.Size(184, 22);
            this.用户管理ToolStripMenuItem.Text = "用户管理(&U)";
            this.用户管理ToolStripMenuItem.Visible = false;
            this.用户管理ToolStripMenuItem.Click += new System.EventHandler(this.用户管理ToolStripMenuItem_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(181, 6);
            // 
            // 医院维护ToolStripMenuItem
            // 
            this.医院维护ToolStripMenuItem.Name = "医院维护ToolStripMenuItem";
            this.医院维护ToolStripMenuItem.Size = new System.Drawing.Size(184, 22);
            this.医院维护ToolStripMenuItem.Text = "医院信息(&H)";
            this.医院维护ToolStripMenuItem.Visible = false;
            this.医院维护ToolStripMenuItem.Click += new System.EventHandler(this.医院维护ToolStripMenuItem_Click);
            // 
            // 科室维护ToolStripMenuItem
            // 
            this.科室维护ToolStripMenuItem.Name = "科室维护ToolStripMenuItem";
            this.科室维护ToolStripMenuItem.Size = new System.Drawing.Size(184, 22);
            this.科室维护ToolStripMenuItem.Text = "科室字典(&D)";
            this.科室维护ToolStripMenuItem.Click += new System.EventHandler(this.科室维护ToolStripMenuItem_Click);
            // 
            // 字典管理ToolStripMenuItem
            // 
            this.字典管理ToolStripMenuItem.Name = "字典管理ToolStripMenuItem";
            this.字典管理ToolStripMenuItem.Size = new System.Drawing.Size(184, 22);
            this.字典管理ToolStripMenuItem.Text = "首页字典(&F)";
            this.字典管理ToolStripMenuItem.Click += new System.EventHandler(this.字典管理ToolStripMenuItem_Click);
            // 
            // emrHisToolStripMenuItem
            // 
            this.emrHisToolStripMenuItem.Name = "emrHisToolStripMenuItem";
            this.emrHisToolStripMenuItem.Size = new System.Drawing.Size(184, 22);
            this.emrHisToolStripMenuItem.Text = "常用字典(&O)";
            this.emrHisToolStripMenuItem.Click += new System.EventHandler(this.emrHisToolStripMenuItem_Click);
            // 
            // toolStripMenuItem6
            // 
            this.toolStripMenuItem6.Name = "toolStripMenuItem6";
            this.toolStripMenuItem6.Size = new System.Drawing.Size(181, 6);
            // 
            // 登陆日志管理ToolStripMenuItem
            // 
            this.登陆日志管理ToolStripMenuItem.Name = "登陆日志管理ToolStripMenuItem";
            this.登陆日志管理ToolStripMenuItem.Size = new System.Drawing.Size(184, 22);
            this.登陆日志管理ToolStripMenuItem.Text = "登陆日志(&L)";
            this.登陆日志管理ToolStripMenuItem.Click += new System.EventHandler(this.登陆日志管理ToolStripMenuItem_Click);
            // 
            // 合并病人IDToolStripMenuItem
            // 
            this.合并病人IDToolStripMenuItem.Name = "合并病人IDToolStripMenuItem";
            this.合并病人IDToolStripMenuItem.Size = new System.Drawing.Size(184, 22);
            this.合并病人IDToolStripMenuItem.Text = "合并病人(&M)";
            this.合并病人IDToolStripMenuItem.Click += new System.EventHandler(this.合并病人IDToolStripMenuItem_Click);
            // 
            // 自动质控管理ToolStripMenuItem
            // 
            this.自动质控管理ToolStripMenuItem.Name = "自动质控管理ToolStripMenuItem";
            this.自动质控管理ToolStripMenuItem.Size = new System.Drawing.Size(184, 22);
            this.自动质控管理ToolStripMenuItem.Text = "自动质控管理(&Q)";
            this.自动质控管理ToolStripMenuItem.Visible = false;
            this.自动质控管理ToolStripMenuItem.Click += new System.EventHandler(this.自动质控管理ToolStripMenuItem_Click);
            // 
            // 门诊病人ID号修改ToolStripMenuItem
            // 
            this.门诊病人ID号修改ToolStripMenuItem.Name = "门诊病人ID号修改ToolStripMenuItem";
            this.门诊病人ID号修改ToolStripMenuItem.Size = new System.Drawing.Size(184, 22);
            this.门诊病人ID号修改ToolStripMenuItem.Text = "门诊病人ID号修改(&I)";
            this.门诊病人ID号修改ToolStripMenuItem.Click += new System.EventHandler(this.门诊病人ID号修改ToolStripMenuItem_Click);
            // 
            // 护理信息字典ToolStripMenuItem
            // 
            this.护理信息字典ToolStripMenuItem.Name = "护理信息字典ToolStripMenuItem";
            this.护理信息字典ToolStripMenuItem.Size = new System.Drawing.Size(184, 22);
            this.护理信息字典ToolStripMenuItem.Text = "护理信息字典(&N)";
            this.护理信息字典ToolStripMenuItem.Click += new System.EventHandler(this.护理信息字典ToolStripMenuItem_Click);
            // 
            // 模块图片维护ToolStripMenuItem
            // 
            this.模块图片维护ToolStripMenuItem.Name = "模块图片维护ToolStripMenuItem";
            this.模块图片维护ToolStripMenuItem.Size = new System.Drawing.Size(184, 22);
            this.模块图片维护ToolStripMenuItem.Text = "模块图片维护(&P)";
            this.模块图片维护ToolStripMenuItem.Click += new System.EventHandler(this.模块图片维护ToolStripMenuItem_Click);
            // 
            // 功能点监控维护ToolStripMenuItem
            // 
            this.功能点监控维护ToolStripMenuItem.Name = "功能点监控维护ToolStripMenuItem";
            this.功能点监控维护ToolStripMenuItem.Size = new System.Drawing.Size(184, 22);
            this.功能点监控维护ToolStripMenuItem.Text = "功能点监控维护(&W)";
            this.功能点监控维护ToolStripMenuItem.Visible = false;
            this.功能点监控维护ToolStripMenuItem.Click += new System.EventHandler(this.功能点ToolStripMenuItem_Click);
            // 
            // 删除异常登陆记录ToolStripMenuItem
            // 
            this.删除异常登陆记录ToolStripMenuItem.Name = "删除异常登陆记录ToolStripMenuItem";
            this.删除异常登陆记录ToolStripMenuItem.Size = new System.Drawing.Size(184, 22);
            this.删除异常登陆记录ToolStripMenuItem.Text = "删除异常登陆记录(&S)";
            this.删除异常登陆记录ToolStripMenuItem.Click += new System.EventHandler(this.删除异常登陆记录ToolStripMenuItem_Click);
            // 
            // 功能点查询ToolStripMenuItem
            // 
            this.功能点查询ToolStripMenuItem.Name = "功能点查询ToolStripMenuItem";
            this.功能点查询ToolStripMenuItem.Size = new System.Drawing.Size(184, 22);
            this.功能点查询ToolStripMenuItem.Text = "功能点查询(&G)";
            this.功能点查询ToolStripMenuItem.Visible = false;
            this.功能点查询ToolStripMenuItem.Click += new System.EventHandler(this.功能点查询ToolStripMenuItem_Click);
            // 
            // 生成表的输入码ToolStripMenuItem
            // 
            this.生成表的输入码ToolStripMenuItem.Name = "生成表的输入码ToolStripMenuItem";
            this.生成表的输入码ToolStripMenuItem.Size = new System.Drawing.Size(184, 22);
            this.生成表的输入码ToolStripMenuItem.Text = "生成表的输入码";
            this.生成表的输入码ToolStripMenuItem.Click += new System.EventHandler(this.生成表的输入码ToolStripMenuItem_Click);
            // 
            // 替换项维护ToolStripMenuItem
            // 
            this.替换项维护ToolStripMenuItem.Name = "替换项维护ToolStripMenuItem";
            this.替换项维护ToolStripMenuItem.Size = new System.Drawing.Size(184, 22);
            this.替换项维护ToolStripMenuItem.Text = "替换项维护";
            this.替换项维护ToolStripMenuItem.Visible = false;
            this.替换项维护ToolStripMenuItem.Click += new System.EventHandler(this.替换项维护ToolStripMenuItem_Click);
            // 
            // 特殊符号维护ToolStripMenuItem
            // 
            this.特殊符号维护ToolStripMenuItem.Name = "特殊符号维护ToolStripMenuItem";
            this.特殊符号维护ToolStripMenuItem.Size = new System.Drawing.Size(184, 22);
            this.特殊符号维护ToolStripMenuItem.Text = "特殊符号维护";
            this.特殊符号维护ToolStripMenuItem.Click += new System.EventHandler(this.特殊符号维护ToolStripMenuItem_Click);
            // 
            // 维护自动更新文件ToolStripMenuItem
            // 
            this.维护自动更新文件ToolStripMenuItem.Name = "维护自动更新文件ToolStripMenuItem";
            this.维护自动更新文件ToolStripMenuItem.Size = new System.Drawing.Size(184, 22);
            this.维护自动更新文件ToolStripMenuItem.Text = "维护自动更新文件";
            this.维护自动更新文件ToolStripMenuItem.Click += new System.EventHandler(this.维护自动更新文件ToolStripMenuItem_Click);
            // 
            // 病案维护ToolStripMenuItem
            // 
            this.病案维护ToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem1});
            this.病案维护ToolStripMenuItem.Name = "病案维护ToolStripMenuItem";
            this.病案维护ToolStripMenuItem.Size = new System.Drawing.Size(83, 20);
            this.病案维护ToolStripMenuItem.Text = "病案维护(&M)";
            this.病案维护ToolStripMenuItem.Visible = false;
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(142, 22);
            this.toolStripMenuItem1.Text = "病案评分管理";
            this.toolStripMenuItem1.Click += new System.EventHandler(this.toolStripMenuItem1_Click);
            // 
            // toolStripMenuItem5
            // 
            this.toolStripMenuItem5.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.导出XMLToolStripMenuItem,
            this.查询打印日志ToolStripMenuItem});
            this.toolStripMenuItem5.Name = "toolStripMenuItem5";
            this.toolStripMenuItem5.Size = new System.Drawing.Size(83, 20);
            this.toolStripMenuItem5.Text = "其它功能(&G)";
            // 
            // 导出XMLToolStripMenuItem
            // 
            this.导出XMLToolStripMenuItem.Name = "导出XMLToolStripMenuItem";
            this.导出XMLToolStripMenuItem.Size = new System.Drawing.Size(160, 22);
            this.导出XMLToolStripMenuItem.Text = "导出XML(&A)";
            this.导出XMLToolStripMenuItem.Click += new System.EventHandler(this.导出XMLToolStripMenuItem_Click);
            // 
            // 查询打印日志ToolStripMenuItem
            // 
            this.查询打印日志ToolStripMenuItem.Name = "查询打印日志ToolStripMenuItem";
            this.查询打印日志ToolStripMenuItem.Size = new System.Drawing.Size(160, 22);
            this.查询打印日志ToolStripMenuItem.Text = "查询打印日志(&B)";
            this.查询打印日志ToolStripMenuItem.Click += new System.EventHandler(this.查询打印日志ToolStripMenuItem_Click);
            // 
            // 文件维护ToolStripMenuItem
            // 
            this.文件维护ToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem2,
            this.toolStripMenuItem3,
            this.toolStripMenuItem4});
            this.文件维护ToolStripMenuItem.Name = "文件维护ToolStripMenuItem";
            this.文件维护ToolStripMenuItem.Size = new System.Drawing.Size(83, 20);
            this.文件维护ToolStripMenuItem.Text = "文件维护(&F)";
            // 
            // toolStripMenuItem2
            // 
            this.toolStripMenuItem2.Name = "toolStripMenuItem2";
            this.toolStripMenuItem2.Size = new System.Drawing.Size(142, 22);
            this.toolStripMenuItem2.Text = "节点设置(&A)";
            this.toolStripMenuItem2.Visible = false;
            this.toolStripMenuItem2.Click += new System.EventHandler(this.toolStripMenuItem2_Click);
            // 
            // toolStripMenuItem3
            // 
            this.toolStripMenuItem3.Name = "toolStripMenuItem3";
            this.toolStripMenuItem3.Size = new System.Drawing.Size(142, 22);
            this.toolStripMenuItem3.Text = "文件设置(&S)";
            this.toolStripMenuItem3.Click += new System.EventHandler(this.toolStripMenuItem3_Click);
            // 
            // toolStripMenuItem4
            // 
            this.toolStripMenuItem4.Name = "toolStripMenuItem4";
            this.toolStripMenuItem4.Size = new System.Drawing.Size(142, 22);
            this.toolStripMenuItem4.Text = "文件按钮维护";
            this.toolStripMenuItem4.Visible = false;
            this.toolStripMenuItem4.Click += new System.EventHandler(this.toolStripMenuItem4_Click);
            // 
            // tsmCommonQuestion
            // 
            this.tsmCommonQuestion.Name = "tsmCommonQuestion";
            this.tsmCommonQuestion.Size = new System.Drawing.Size(107, 20);
            this.tsmCommonQuestion.Text = "常见问题处理(&M)";
            this.tsmCommonQuestion.Visible = false;
            this.tsmCommonQuestion.Click += new System.EventHandler(this.tsmCommonQuestion_Click);
            // 
            // 帮助HToolStripMenuItem
            // 
            this.帮助HToolStripMenuItem.Name = "帮助HToolStripMenuItem";
            this.帮助HToolStripMenuItem.Size = new System.Drawing.Size(59, 20);
            this.帮助HToolStripMenuItem.Text = "帮助(&H)";
            this.帮助HToolStripMenuItem.Visible = false;
            // 
            // 关闭CToolStripMenuItem
            // 
            this.关闭CToolStripMenuItem.Name = "关闭CToolStripMenuItem";
            this.关闭CToolStripMenuItem.Size = new System.Drawing.Size(59, 20);
            this.关闭CToolStripMenuItem.Text = "关闭(&C)";
            this.关闭CToolStripMenuItem.Click += new System.EventHandler(this.关闭CToolStripMenuItem_Click);
            // 
            // toolStrip1
            // 
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolButton用户管理,
            this.toolButton角色组管理,
            this.toolButton模块特殊角色,
            this.toolStripSeparator1,
            this.toolButton病案评分设置,
            this.toolStripSeparator2,
            this.toolButtonCommitTryMr,
            this.toolStripSeparator3,
            this.撤销病案提交toolStripButton,
            this.修复时限监控数据toolStripButton,
            this.toolStripButton1});
            this.toolStrip1.Location = new System.Drawing.Point(0, 24);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(856, 35);
            this.toolStrip1.TabIndex = 1;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // toolButton用户管理
            // 
            this.toolButton用户管理.Image = ((System.Drawing.Image)(resources.GetObject("toolButton用户管理.Image")));
            this.toolButton用户管理.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolButton用户管理.Name = "toolButton用户管理";
            this.toolButton用户管理.Size = new System.Drawing.Size(57, 32);
            this.toolButton用户管理.Text = "用户管理";
            this.toolButton用户管理.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolButton用户管理.Click += new System.EventHandler(this.toolButton用户管理_Click);
            // 
            // toolButton角色组管理
            // 
            this.toolButton角色组管理.Image = ((System.Drawing.Image)(resources.GetObject("toolButton角色组管理.Image")));
            this.toolButton角色组管理.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolButton角色组管理.Name = "toolButton角色组管理";
            this.toolButton角色组管理.Size = new System.Drawing.Size(69, 32);
            this.toolButton角色组管理.Text = "角色组管理";
            this.toolButton角色组管理.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolButton角色组管理.Click += new System.EventHandler(this.toolButton角色组管理_Click);
            // 
            // toolButton模块特殊角色
            // 
            this.toolButton模块特殊角色.Image = ((System.Drawing.Image)(resources.GetObject("toolButton模块特殊角色.Image")));
            this.toolButton模块特殊角色.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolButton模块特殊角色.Name = "toolButton模块特殊角色";
            this.toolButton模块特殊角色.Size = new System.Drawing.Size(81, 32);
            this.toolButton模块特殊角色.Text = "模块特殊角色";
            this.toolButton模块特殊角色.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolButton模块特殊角色.Click += new System.EventHandler(this.toolButton模块特殊角色_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 35);
            // 
            // toolButton病案评分设置
            // 
            this.toolButton病案评分设置.Image = ((System.Drawing.Image)(resources.GetObject("toolButton病案评分设置.Image")));
            this.toolButton病案评分设置.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolButton病案评分设置.Name = "toolButton病案评分设置";
            this.toolButton病案评分设置.Size = new System.Drawing.Size(81, 32);
            this.toolButton病案评分设置.Text = "病案评分设置";
            this.toolButton病案评分设置.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolButton病案评分设置.Click += new System.EventHandler(this.toolButton病案评分设置_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 35);
            // 
            // toolButtonCommitTryMr
            // 
            this.toolButtonCommitTryMr.Image = ((System.Drawing.Image)(resources.GetObject("toolButtonCommitTryMr.Image")));
            this.toolButtonCommitTryMr.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolButtonCommitTryMr.Name = "toolButtonCommitTryMr";
            this.toolButtonCommitTryMr.Size = new System.Drawing.Size(105, 32);
            this.toolButtonCommitTryMr.Text = "科室试用数据处理";
            this.toolButtonCommitTryMr.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolButtonCommitTryMr.Click += new System.EventHandler(this.toolButtonCommitTryMr_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(6, 35);
            // 
            // 撤销病案提交toolStripButton
            // 
            this.撤销病案提交toolStripButton.Image = ((System.Drawing.Image)(resources.GetObject("撤销病案提交toolStripButton.Image")));
            this.撤销病案提交toolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.撤销病案提交toolStripButton.Name = "撤销病案提交toolStripButton";
            this.撤销病案提交toolStripButton.Size = new System.Drawing.Size(165, 32);
            this.撤销病案提交toolStripButton.Text = "撤销科室提交到病案室的病历";
            this.撤销病案提交toolStripButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.撤销病案提交toolStripButton.Visible = false;
            this.撤销病案提交toolStripButton.Click += new System.EventHandler(this.撤销病案提交toolStripButton_Click);
            // 
            // 修复时限监控数据toolStripButton
            // 
            this.修复时限监控数据toolStripButton.Image = ((System.Drawing.Image)(resources.GetObject("修复时限监控数据toolStripButton.Image")));
            this.修复时限监控数据toolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.修复时限监控数据toolStripButton.Name = "修复时限监控数据toolStripButton";
            this.修复时限监控数据toolStripButton.Size = new System.Drawing.Size(105, 32);
            this.修复时限监控数据toolStripButton.Text = "修复时限监控数据";
            this.修复时限监控数据toolStripButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.修复时限监控数据toolStripButton.Visible = false;
            this.修复时限监控数据toolStripButton.Click += new System.EventHandler(this.修复时限监控数据toolStripButton_Click);
            // 
            // toolStripButton1
            // 
            this.toolStripButton1.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton1.Image")));
            this.toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton1.Name = "toolStripButton1";
            this.toolStripButton1.Size = new System.Drawing.Size(105, 32);
            this.toolStripButton1.Text = "修正随访结束时间";
            this.toolStripButton1.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolStripButton1.Visible = false;
            this.toolStripButton1.Click += new System.EventHandler(this.toolStripButton1_Click);
            // 
            // 删除自动更新日志ToolStripMenuItem
            // 
            this.删除自动更新日志ToolStripMenuItem.Name = "删除自动更新日志ToolStripMenuItem";
            this.删除自动更新日志ToolStripMenuItem.Size = new System.Drawing.Size(184, 22);
            this.删除自动更新日志ToolStripMenuItem.Text = "删除自动更新日志";
            this.删除自动更新日志ToolStripMenuItem.Click += new System.EventHandler(this.删除自动更新日志ToolStripMenuItem_Click);
            // 
            // frmSysManageWS
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(856, 400);
            this.Controls.Add(this.toolStrip1);
            this.Controls.Add(this.menuStrip1);
            this.MainMenuStrip = this.menuStrip1;
            this.Name = "frmSysManageWS";
            this.ShowInTaskbar = false;
            this.Text = "系统维护工作站";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.frmSysManageWS_Load);
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripMenuItem 帐号维护ZToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 用户管理ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 接口同步IToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 同步账户UToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 同步权限PToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 同步科室DToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 同步字典ZToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 科室维护ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 医院维护ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 登陆日志管理ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 合并病人IDToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 自动质控管理ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem emrHisToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 字典管理ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 病案维护ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem 文件维护ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem2;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem3;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem4;
        private System.Windows.Forms.ToolStripButton toolButton用户管理;
        private System.Windows.Forms.ToolStripButton toolButton角色组管理;
        private System.Windows.Forms.ToolStripButton toolButton模块特殊角色;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton toolButton病案评分设置;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripButton toolButtonCommitTryMr;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripButton 撤销病案提交toolStripButton;
        private System.Windows.Forms.ToolStripButton 修复时限监控数据toolStripButton;
        private System.Windows.Forms.ToolStripMenuItem 同步诊断编码IToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 同步手术编码OToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem6;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.ToolStripMenuItem 帮助HToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 关闭CToolStripMenuItem;
        private System.Windows.Forms.ToolStripButton toolStripButton1;
        private System.Windows.Forms.ToolStripMenuItem 门诊病人ID号修改ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 护理信息字典ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 模块图片维护ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 功能点监控维护ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 删除异常登陆记录ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 功能点查询ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 生成表的输入码ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 替换项维护ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem5;
        private System.Windows.Forms.ToolStripMenuItem 导出XMLToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 查询打印日志ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem tsmCommonQuestion;
        private System.Windows.Forms.ToolStripMenuItem 特殊符号维护ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 维护自动更新文件ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 删除自动更新日志ToolStripMenuItem;
    }
}
