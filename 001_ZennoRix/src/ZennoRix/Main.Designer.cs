namespace ZennoRix
{
    partial class Main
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

        #region Windows 窗体设计器生成的代码

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Main));
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.单据管理ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.TM_ludan = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.TM_ludanchaxun = new System.Windows.Forms.ToolStripMenuItem();
            this.专线管理ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.TM_zxpz = new System.Windows.Forms.ToolStripMenuItem();
            this.TM_zxpztz = new System.Windows.Forms.ToolStripMenuItem();
            this.TM_zxfcqr = new System.Windows.Forms.ToolStripMenuItem();
            this.TM_zxqxfc = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.TM_zxlscx = new System.Windows.Forms.ToolStripMenuItem();
            this.下线管理ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.TM_xxpz = new System.Windows.Forms.ToolStripMenuItem();
            this.TM_xxpztz = new System.Windows.Forms.ToolStripMenuItem();
            this.TM_xxfhqr = new System.Windows.Forms.ToolStripMenuItem();
            this.TM_xxqxfh = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.TM_xxlscx = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem10 = new System.Windows.Forms.ToolStripMenuItem();
            this.TM_hklr = new System.Windows.Forms.ToolStripMenuItem();
            this.TM_hkfk = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator8 = new System.Windows.Forms.ToolStripSeparator();
            this.TM_hkcx = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem11 = new System.Windows.Forms.ToolStripMenuItem();
            this.TM_jstd = new System.Windows.Forms.ToolStripMenuItem();
            this.TM_jskh = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator11 = new System.Windows.Forms.ToolStripSeparator();
            this.TM_fkwl = new System.Windows.Forms.ToolStripMenuItem();
            this.TM_huidan = new System.Windows.Forms.ToolStripMenuItem();
            this.TM_HD_fahuo = new System.Windows.Forms.ToolStripMenuItem();
            this.TM_HD_fandan = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator10 = new System.Windows.Forms.ToolStripSeparator();
            this.TM_HD_chaxun = new System.Windows.Forms.ToolStripMenuItem();
            this.TM_sz = new System.Windows.Forms.ToolStripMenuItem();
            this.TM_szcom = new System.Windows.Forms.ToolStripMenuItem();
            this.TM_szsub = new System.Windows.Forms.ToolStripMenuItem();
            this.TM_szdir = new System.Windows.Forms.ToolStripMenuItem();
            this.TM_szuser = new System.Windows.Forms.ToolStripMenuItem();
            this.TM_szcity = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.TM_sztdprint = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem4 = new System.Windows.Forms.ToolStripMenuItem();
            this.TM_tjfx_ordday = new System.Windows.Forms.ToolStripMenuItem();
            this.TM_tjfx_ordmonth = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator6 = new System.Windows.Forms.ToolStripSeparator();
            this.TM_tjfx_zxday = new System.Windows.Forms.ToolStripMenuItem();
            this.TM_tjfx_zxmonth = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator7 = new System.Windows.Forms.ToolStripSeparator();
            this.TM_tjfx_xxday = new System.Windows.Forms.ToolStripMenuItem();
            this.TM_tjfx_xxmonth = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.TM_tjfx_khpm = new System.Windows.Forms.ToolStripMenuItem();
            this.TM_tjfx_khdt = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem3 = new System.Windows.Forms.ToolStripMenuItem();
            this.TM_rzck = new System.Windows.Forms.ToolStripMenuItem();
            this.帮助ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.TM_beifen = new System.Windows.Forms.ToolStripMenuItem();
            this.TM_buding = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator9 = new System.Windows.Forms.ToolStripSeparator();
            this.关于我们ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.status = new System.Windows.Forms.StatusStrip();
            this.StatusLabel = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabel1 = new System.Windows.Forms.ToolStripStatusLabel();
            this.menuStrip1.SuspendLayout();
            this.status.SuspendLayout();
            this.SuspendLayout();
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.单据管理ToolStripMenuItem,
            this.专线管理ToolStripMenuItem,
            this.下线管理ToolStripMenuItem,
            this.toolStripMenuItem10,
            this.toolStripMenuItem11,
            this.TM_huidan,
            this.TM_sz,
            this.toolStripMenuItem4,
            this.toolStripMenuItem3,
            this.帮助ToolStripMenuItem});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(704, 24);
            this.menuStrip1.TabIndex = 1;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // 单据管理ToolStripMenuItem
            // 
            this.单据管理ToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.TM_ludan,
            this.toolStripSeparator3,
            this.TM_ludanchaxun});
            this.单据管理ToolStripMenuItem.Name = "单据管理ToolStripMenuItem";
            this.单据管理ToolStripMenuItem.Size = new System.Drawing.Size(65, 20);
            this.单据管理ToolStripMenuItem.Text = "单据管理";
            // 
            // TM_ludan
            // 
            this.TM_ludan.Enabled = false;
            this.TM_ludan.Name = "TM_ludan";
            this.TM_ludan.Size = new System.Drawing.Size(142, 22);
            this.TM_ludan.Text = "录入托单";
            this.TM_ludan.Click += new System.EventHandler(this.录入托单ToolStripMenuItem_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(139, 6);
            // 
            // TM_ludanchaxun
            // 
            this.TM_ludanchaxun.Enabled = false;
            this.TM_ludanchaxun.Name = "TM_ludanchaxun";
            this.TM_ludanchaxun.Size = new System.Drawing.Size(142, 22);
            this.TM_ludanchaxun.Text = "收货记录查询";
            this.TM_ludanchaxun.Click += new System.EventHandler(this.收货记录ToolStripMenuItem_Click);
            // 
            // 专线管理ToolStripMenuItem
            // 
            this.专线管理ToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.TM_zxpz,
            this.TM_zxpztz,
            this.TM_zxfcqr,
            this.TM_zxqxfc,
            this.toolStripSeparator1,
            this.TM_zxlscx});
            this.专线管理ToolStripMenuItem.Name = "专线管理ToolStripMenuItem";
            this.专线管理ToolStripMenuItem.Size = new System.Drawing.Size(65, 20);
            this.专线管理ToolStripMenuItem.Text = "专线管理";
            // 
            // TM_zxpz
            // 
            this.TM_zxpz.Enabled = false;
            this.TM_zxpz.Name = "TM_zxpz";
            this.TM_zxpz.Size = new System.Drawing.Size(142, 22);
            this.TM_zxpz.Text = "货物配载";
            this.TM_zxpz.Click += new System.EventHandler(this.货物配载ToolStripMenuItem_Click);
            // 
            // TM_zxpztz
            // 
            this.TM_zxpztz.Enabled = false;
            this.TM_zxpztz.Name = "TM_zxpztz";
            this.TM_zxpztz.Size = new System.Drawing.Size(142, 22);
            this.TM_zxpztz.Text = "配载调整";
            this.TM_zxpztz.Click += new System.EventHandler(this.配载调整ToolStripMenuItem_Click);
            // 
            // TM_zxfcqr
            // 
            this.TM_zxfcqr.Enabled = false;
            this.TM_zxfcqr.Name = "TM_zxfcqr";
            this.TM_zxfcqr.Size = new System.Drawing.Size(142, 22);
            this.TM_zxfcqr.Text = "发车确认";
            this.TM_zxfcqr.Click += new System.EventHandler(this.发车确认ToolStripMenuItem_Click);
            // 
            // TM_zxqxfc
            // 
            this.TM_zxqxfc.Enabled = false;
            this.TM_zxqxfc.Name = "TM_zxqxfc";
            this.TM_zxqxfc.Size = new System.Drawing.Size(142, 22);
            this.TM_zxqxfc.Text = "取消发车";
            this.TM_zxqxfc.Click += new System.EventHandler(this.取消发车ToolStripMenuItem_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(139, 6);
            // 
            // TM_zxlscx
            // 
            this.TM_zxlscx.Enabled = false;
            this.TM_zxlscx.Name = "TM_zxlscx";
            this.TM_zxlscx.Size = new System.Drawing.Size(142, 22);
            this.TM_zxlscx.Text = "专线历史查询";
            this.TM_zxlscx.Click += new System.EventHandler(this.发车历史查询ToolStripMenuItem_Click);
            // 
            // 下线管理ToolStripMenuItem
            // 
            this.下线管理ToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.TM_xxpz,
            this.TM_xxpztz,
            this.TM_xxfhqr,
            this.TM_xxqxfh,
            this.toolStripSeparator2,
            this.TM_xxlscx});
            this.下线管理ToolStripMenuItem.Name = "下线管理ToolStripMenuItem";
            this.下线管理ToolStripMenuItem.Size = new System.Drawing.Size(65, 20);
            this.下线管理ToolStripMenuItem.Text = "下线管理";
            // 
            // TM_xxpz
            // 
            this.TM_xxpz.Enabled = false;
            this.TM_xxpz.Name = "TM_xxpz";
            this.TM_xxpz.Size = new System.Drawing.Size(142, 22);
            this.TM_xxpz.Text = "安排发货";
            this.TM_xxpz.Click += new System.EventHandler(this.安排发货ToolStripMenuItem_Click);
            // 
            // TM_xxpztz
            // 
            this.TM_xxpztz.Enabled = false;
            this.TM_xxpztz.Name = "TM_xxpztz";
            this.TM_xxpztz.Size = new System.Drawing.Size(142, 22);
            this.TM_xxpztz.Text = "发货调整";
            this.TM_xxpztz.Click += new System.EventHandler(this.发货调整ToolStripMenuItem_Click);
            // 
            // TM_xxfhqr
            // 
            this.TM_xxfhqr.Enabled = false;
            this.TM_xxfhqr.Name = "TM_xxfhqr";
            this.TM_xxfhqr.Size = new System.Drawing.Size(142, 22);
            this.TM_xxfhqr.Text = "发货确认";
            this.TM_xxfhqr.Click += new System.EventHandler(this.发货确认ToolStripMenuItem_Click);
            // 
            // TM_xxqxfh
            // 
            this.TM_xxqxfh.Enabled = false;
            this.TM_xxqxfh.Name = "TM_xxqxfh";
            this.TM_xxqxfh.Size = new System.Drawing.Size(142, 22);
            this.TM_xxqxfh.Text = "取消发货";
            this.TM_xxqxfh.Click += new System.EventHandler(this.取消发货ToolStripMenuItem_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(139, 6);
            // 
            // TM_xxlscx
            // 
            this.TM_xxlscx.Enabled = false;
            this.TM_xxlscx.Name = "TM_xxlscx";
            this.TM_xxlscx.Size = new System.Drawing.Size(142, 22);
            this.TM_xxlscx.Text = "下线历史查询";
            this.TM_xxlscx.Click += new System.EventHandler(this.发货历史查询ToolStripMenuItem_Click);
            // 
            // toolStripMenuItem10
            // 
            this.toolStripMenuItem10.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.TM_hklr,
            this.TM_hkfk,
            this.toolStripSeparator8,
            this.TM_hkcx});
            this.toolStripMenuItem10.Name = "toolStripMenuItem10";
            this.toolStripMenuItem10.Size = new System.Drawing.Size(65, 20);
            this.toolStripMenuItem10.Text = "货款管理";
            // 
            // TM_hklr
            // 
            this.TM_hklr.Enabled = false;
            this.TM_hklr.Name = "TM_hklr";
            this.TM_hklr.Size = new System.Drawing.Size(118, 22);
            this.TM_hklr.Text = "收款录入";
            this.TM_hklr.Click += new System.EventHandler(this.货款录入ToolStripMenuItem_Click);
            // 
            // TM_hkfk
            // 
            this.TM_hkfk.Enabled = false;
            this.TM_hkfk.Name = "TM_hkfk";
            this.TM_hkfk.Size = new System.Drawing.Size(118, 22);
            this.TM_hkfk.Text = "代收放款";
            this.TM_hkfk.Click += new System.EventHandler(this.货款放款ToolStripMenuItem_Click);
            // 
            // toolStripSeparator8
            // 
            this.toolStripSeparator8.Name = "toolStripSeparator8";
            this.toolStripSeparator8.Size = new System.Drawing.Size(115, 6);
            // 
            // TM_hkcx
            // 
            this.TM_hkcx.Enabled = false;
            this.TM_hkcx.Name = "TM_hkcx";
            this.TM_hkcx.Size = new System.Drawing.Size(118, 22);
            this.TM_hkcx.Text = "货款查询";
            this.TM_hkcx.Click += new System.EventHandler(this.货款查询ToolStripMenuItem_Click);
            // 
            // toolStripMenuItem11
            // 
            this.toolStripMenuItem11.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.TM_jstd,
            this.TM_jskh,
            this.toolStripSeparator11,
            this.TM_fkwl});
            this.toolStripMenuItem11.Name = "toolStripMenuItem11";
            this.toolStripMenuItem11.Size = new System.Drawing.Size(65, 20);
            this.toolStripMenuItem11.Text = "结算管理";
            // 
            // TM_jstd
            // 
            this.TM_jstd.Enabled = false;
            this.TM_jstd.Name = "TM_jstd";
            this.TM_jstd.Size = new System.Drawing.Size(166, 22);
            this.TM_jstd.Text = "托单结算";
            this.TM_jstd.Click += new System.EventHandler(this.托单结算ToolStripMenuItem_Click);
            // 
            // TM_jskh
            // 
            this.TM_jskh.Enabled = false;
            this.TM_jskh.Name = "TM_jskh";
            this.TM_jskh.Size = new System.Drawing.Size(166, 22);
            this.TM_jskh.Text = "客户结算";
            this.TM_jskh.Click += new System.EventHandler(this.客户结算ToolStripMenuItem_Click);
            // 
            // toolStripSeparator11
            // 
            this.toolStripSeparator11.Name = "toolStripSeparator11";
            this.toolStripSeparator11.Size = new System.Drawing.Size(163, 6);
            // 
            // TM_fkwl
            // 
            this.TM_fkwl.Enabled = false;
            this.TM_fkwl.Name = "TM_fkwl";
            this.TM_fkwl.Size = new System.Drawing.Size(166, 22);
            this.TM_fkwl.Text = "专线发货往来对帐";
            this.TM_fkwl.Click += new System.EventHandler(this.TM_fkwl_Click);
            // 
            // TM_huidan
            // 
            this.TM_huidan.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.TM_HD_fahuo,
            this.TM_HD_fandan,
            this.toolStripSeparator10,
            this.TM_HD_chaxun});
            this.TM_huidan.Name = "TM_huidan";
            this.TM_huidan.Size = new System.Drawing.Size(65, 20);
            this.TM_huidan.Text = "回单管理";
            // 
            // TM_HD_fahuo
            // 
            this.TM_HD_fahuo.Enabled = false;
            this.TM_HD_fahuo.Name = "TM_HD_fahuo";
            this.TM_HD_fahuo.Size = new System.Drawing.Size(118, 22);
            this.TM_HD_fahuo.Text = "发货回单";
            this.TM_HD_fahuo.Click += new System.EventHandler(this.TM_HD_fahuo_Click);
            // 
            // TM_HD_fandan
            // 
            this.TM_HD_fandan.Enabled = false;
            this.TM_HD_fandan.Name = "TM_HD_fandan";
            this.TM_HD_fandan.Size = new System.Drawing.Size(118, 22);
            this.TM_HD_fandan.Text = "客户返单";
            this.TM_HD_fandan.Click += new System.EventHandler(this.TM_HD_fandan_Click);
            // 
            // toolStripSeparator10
            // 
            this.toolStripSeparator10.Name = "toolStripSeparator10";
            this.toolStripSeparator10.Size = new System.Drawing.Size(115, 6);
            // 
            // TM_HD_chaxun
            // 
            this.TM_HD_chaxun.Enabled = false;
            this.TM_HD_chaxun.Name = "TM_HD_chaxun";
            this.TM_HD_chaxun.Size = new System.Drawing.Size(118, 22);
            this.TM_HD_chaxun.Text = "回单查询";
            this.TM_HD_chaxun.Click += new System.EventHandler(this.TM_HD_chaxun_Click);
            // 
            // TM_sz
            // 
            this.TM_sz.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.TM_szcom,
            this.TM_szsub,
            this.TM_szdir,
            this.TM_szuser,
            this.TM_szcity,
            this.toolStripSeparator4,
            this.TM_sztdprint});
            this.TM_sz.Name = "TM_sz";
            this.TM_sz.Size = new System.Drawing.Size(65, 20);
            this.TM_sz.Text = "设置管理";
            // 
            // TM_szcom
            // 
            this.TM_szcom.Enabled = false;
            this.TM_szcom.Name = "TM_szcom";
            this.TM_szcom.Size = new System.Drawing.Size(142, 22);
            this.TM_szcom.Text = "公司设置";
            this.TM_szcom.Click += new System.EventHandler(this.toolStripMenuItem1_Click);
            // 
            // TM_szsub
            // 
            this.TM_szsub.Enabled = false;
            this.TM_szsub.Name = "TM_szsub";
            this.TM_szsub.Size = new System.Drawing.Size(142, 22);
            this.TM_szsub.Text = "收货点设置";
            this.TM_szsub.Click += new System.EventHandler(this.toolStripMenuItem2_Click);
            // 
            // TM_szdir
            // 
            this.TM_szdir.Enabled = false;
            this.TM_szdir.Name = "TM_szdir";
            this.TM_szdir.Size = new System.Drawing.Size(142, 22);
            this.TM_szdir.Text = "运营线路";
            this.TM_szdir.Click += new System.EventHandler(this.运营线路ToolStripMenuItem_Click);
            // 
            // TM_szuser
            // 
            this.TM_szuser.Enabled = false;
            this.TM_szuser.Name = "TM_szuser";
            this.TM_szuser.Size = new System.Drawing.Size(142, 22);
            this.TM_szuser.Text = "员工帐号";
            this.TM_szuser.Click += new System.EventHandler(this.用户管理ToolStripMenuItem_Click);
            // 
            // TM_szcity
            // 
            this.TM_szcity.Enabled = false;
            this.TM_szcity.Name = "TM_szcity";
            this.TM_szcity.Size = new System.Drawing.Size(142, 22);
            this.TM_szcity.Text = "城市管理";
            this.TM_szcity.Click += new System.EventHandler(this.toolStripMenuItem9_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(139, 6);
            // 
            // TM_sztdprint
            // 
            this.TM_sztdprint.Enabled = false;
            this.TM_sztdprint.Name = "TM_sztdprint";
            this.TM_sztdprint.Size = new System.Drawing.Size(142, 22);
            this.TM_sztdprint.Text = "托单打印设置";
            this.TM_sztdprint.Click += new System.EventHandler(this.托单打印设置ToolStripMenuItem_Click);
            // 
            // toolStripMenuItem4
            // 
            this.toolStripMenuItem4.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.TM_tjfx_ordday,
            this.TM_tjfx_ordmonth,
            this.toolStripSeparator6,
            this.TM_tjfx_zxday,
            this.TM_tjfx_zxmonth,
            this.toolStripSeparator7,
            this.TM_tjfx_xxday,
            this.TM_tjfx_xxmonth,
            this.toolStripSeparator5,
            this.TM_tjfx_khpm,
            this.TM_tjfx_khdt});
            this.toolStripMenuItem4.Name = "toolStripMenuItem4";
            this.toolStripMenuItem4.Size = new System.Drawing.Size(77, 20);
            this.toolStripMenuItem4.Text = "统计与分析";
            // 
            // TM_tjfx_ordday
            // 
            this.TM_tjfx_ordday.Enabled = false;
            this.TM_tjfx_ordday.Name = "TM_tjfx_ordday";
            this.TM_tjfx_ordday.Size = new System.Drawing.Size(166, 22);
            this.TM_tjfx_ordday.Text = "收货量日统计";
            this.TM_tjfx_ordday.Click += new System.EventHandler(this.收货量日统计ToolStripMenuItem_Click);
            // 
            // TM_tjfx_ordmonth
            // 
            this.TM_tjfx_ordmonth.Enabled = false;
            this.TM_tjfx_ordmonth.Name = "TM_tjfx_ordmonth";
            this.TM_tjfx_ordmonth.Size = new System.Drawing.Size(166, 22);
            this.TM_tjfx_ordmonth.Text = "收货量月统计";
            this.TM_tjfx_ordmonth.Click += new System.EventHandler(this.收货量月统计ToolStripMenuItem_Click);
            // 
            // toolStripSeparator6
            // 
            this.toolStripSeparator6.Name = "toolStripSeparator6";
            this.toolStripSeparator6.Size = new System.Drawing.Size(163, 6);
            // 
            // TM_tjfx_zxday
            // 
            this.TM_tjfx_zxday.Enabled = false;
            this.TM_tjfx_zxday.Name = "TM_tjfx_zxday";
            this.TM_tjfx_zxday.Size = new System.Drawing.Size(166, 22);
            this.TM_tjfx_zxday.Text = "专线发车日统计";
            this.TM_tjfx_zxday.Click += new System.EventHandler(this.toolStripMenuItem5_Click);
            // 
            // TM_tjfx_zxmonth
            // 
            this.TM_tjfx_zxmonth.Enabled = false;
            this.TM_tjfx_zxmonth.Name = "TM_tjfx_zxmonth";
            this.TM_tjfx_zxmonth.Size = new System.Drawing.Size(166, 22);
            this.TM_tjfx_zxmonth.Text = "专线发车月统计";
            this.TM_tjfx_zxmonth.Click += new System.EventHandler(this.toolStripMenuItem6_Click);
            // 
            // toolStripSeparator7
            // 
            this.toolStripSeparator7.Name = "toolStripSeparator7";
            this.toolStripSeparator7.Size = new System.Drawing.Size(163, 6);
            // 
            // TM_tjfx_xxday
            // 
            this.TM_tjfx_xxday.Enabled = false;
            this.TM_tjfx_xxday.Name = "TM_tjfx_xxday";
            this.TM_tjfx_xxday.Size = new System.Drawing.Size(166, 22);
            this.TM_tjfx_xxday.Text = "下线发运日统计";
            this.TM_tjfx_xxday.Click += new System.EventHandler(this.toolStripMenuItem7_Click);
            // 
            // TM_tjfx_xxmonth
            // 
            this.TM_tjfx_xxmonth.Enabled = false;
            this.TM_tjfx_xxmonth.Name = "TM_tjfx_xxmonth";
            this.TM_tjfx_xxmonth.Size = new System.Drawing.Size(166, 22);
            this.TM_tjfx_xxmonth.Text = "下线发运月统计";
            this.TM_tjfx_xxmonth.Click += new System.EventHandler(this.toolStripMenuItem8_Click);
            // 
            // toolStripSeparator5
            // 
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            this.toolStripSeparator5.Size = new System.Drawing.Size(163, 6);
            // 
            // TM_tjfx_khpm
            // 
            this.TM_tjfx_khpm.Enabled = false;
            this.TM_tjfx_khpm.Name = "TM_tjfx_khpm";
            this.TM_tjfx_khpm.Size = new System.Drawing.Size(166, 22);
            this.TM_tjfx_khpm.Text = "发货客户排名";
            this.TM_tjfx_khpm.Click += new System.EventHandler(this.发货客户排名ToolStripMenuItem_Click);
            // 
            // TM_tjfx_khdt
            // 
            this.TM_tjfx_khdt.Enabled = false;
            this.TM_tjfx_khdt.Name = "TM_tjfx_khdt";
            this.TM_tjfx_khdt.Size = new System.Drawing.Size(166, 22);
            this.TM_tjfx_khdt.Text = "发货客户动态分析";
            this.TM_tjfx_khdt.Click += new System.EventHandler(this.发货客户量动态ToolStripMenuItem_Click);
            // 
            // toolStripMenuItem3
            // 
            this.toolStripMenuItem3.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.TM_rzck});
            this.toolStripMenuItem3.Name = "toolStripMenuItem3";
            this.toolStripMenuItem3.Size = new System.Drawing.Size(65, 20);
            this.toolStripMenuItem3.Text = "日志管理";
            // 
            // TM_rzck
            // 
            this.TM_rzck.Enabled = false;
            this.TM_rzck.Name = "TM_rzck";
            this.TM_rzck.Size = new System.Drawing.Size(118, 22);
            this.TM_rzck.Text = "日志查看";
            this.TM_rzck.Click += new System.EventHandler(this.日志查看ToolStripMenuItem_Click);
            // 
            // 帮助ToolStripMenuItem
            // 
            this.帮助ToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.TM_beifen,
            this.TM_buding,
            this.toolStripSeparator9,
            this.关于我们ToolStripMenuItem});
            this.帮助ToolStripMenuItem.Name = "帮助ToolStripMenuItem";
            this.帮助ToolStripMenuItem.Size = new System.Drawing.Size(41, 20);
            this.帮助ToolStripMenuItem.Text = "帮助";
            // 
            // TM_beifen
            // 
            this.TM_beifen.Enabled = false;
            this.TM_beifen.Name = "TM_beifen";
            this.TM_beifen.Size = new System.Drawing.Size(118, 22);
            this.TM_beifen.Text = "数据备份";
            this.TM_beifen.Click += new System.EventHandler(this.TM_beifen_Click);
            // 
            // TM_buding
            // 
            this.TM_buding.Enabled = false;
            this.TM_buding.Name = "TM_buding";
            this.TM_buding.Size = new System.Drawing.Size(118, 22);
            this.TM_buding.Text = "补丁管理";
            this.TM_buding.Click += new System.EventHandler(this.TM_buding_Click);
            // 
            // toolStripSeparator9
            // 
            this.toolStripSeparator9.Name = "toolStripSeparator9";
            this.toolStripSeparator9.Size = new System.Drawing.Size(115, 6);
            // 
            // 关于我们ToolStripMenuItem
            // 
            this.关于我们ToolStripMenuItem.Name = "关于我们ToolStripMenuItem";
            this.关于我们ToolStripMenuItem.Size = new System.Drawing.Size(118, 22);
            this.关于我们ToolStripMenuItem.Text = "关于我们";
            this.关于我们ToolStripMenuItem.Click += new System.EventHandler(this.关于我们ToolStripMenuItem_Click);
            // 
            // status
            // 
            this.status.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.StatusLabel,
            this.toolStripStatusLabel1});
            this.status.Location = new System.Drawing.Point(0, 469);
            this.status.Name = "status";
            this.status.Size = new System.Drawing.Size(704, 22);
            this.status.TabIndex = 2;
            this.status.Text = "statusStrip1";
            // 
            // StatusLabel
            // 
            this.StatusLabel.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.All;
            this.StatusLabel.Name = "StatusLabel";
            this.StatusLabel.Size = new System.Drawing.Size(554, 17);
            this.StatusLabel.Spring = true;
            this.StatusLabel.Text = "toolStripStatusLabel1";
            this.StatusLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // toolStripStatusLabel1
            // 
            this.toolStripStatusLabel1.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.All;
            this.toolStripStatusLabel1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripStatusLabel1.Name = "toolStripStatusLabel1";
            this.toolStripStatusLabel1.Size = new System.Drawing.Size(135, 17);
            this.toolStripStatusLabel1.Text = "toolStripStatusLabel1";
            // 
            // Main
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(704, 491);
            this.Controls.Add(this.status);
            this.Controls.Add(this.menuStrip1);
            this.ForeColor = System.Drawing.SystemColors.ControlText;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.IsMdiContainer = true;
            this.MainMenuStrip = this.menuStrip1;
            this.Name = "Main";
            this.Text = "货运发物流软件";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.Main_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Main_FormClosing);
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.status.ResumeLayout(false);
            this.status.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.StatusStrip status;
        private System.Windows.Forms.ToolStripMenuItem 单据管理ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 专线管理ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 下线管理ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem TM_sz;
        private System.Windows.Forms.ToolStripMenuItem TM_szdir;
        private System.Windows.Forms.ToolStripMenuItem TM_szcom;
        private System.Windows.Forms.ToolStripMenuItem TM_szsub;
        private System.Windows.Forms.ToolStripMenuItem TM_ludan;
        private System.Windows.Forms.ToolStripMenuItem TM_ludanchaxun;
        private System.Windows.Forms.ToolStripMenuItem TM_zxpz;
        private System.Windows.Forms.ToolStripMenuItem TM_zxpztz;
        private System.Windows.Forms.ToolStripMenuItem TM_zxfcqr;
        private System.Windows.Forms.ToolStripMenuItem TM_zxqxfc;
        private System.Windows.Forms.ToolStripMenuItem TM_xxpz;
        private System.Windows.Forms.ToolStripMenuItem TM_xxpztz;
        private System.Windows.Forms.ToolStripMenuItem TM_xxfhqr;
        private System.Windows.Forms.ToolStripMenuItem TM_xxqxfh;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripMenuItem TM_zxlscx;
        private System.Windows.Forms.ToolStripMenuItem TM_xxlscx;
        private System.Windows.Forms.ToolStripMenuItem TM_szuser;
        private System.Windows.Forms.ToolStripMenuItem 帮助ToolStripMenuItem;
        private System.Windows.Forms.ToolStripStatusLabel StatusLabel;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.ToolStripMenuItem TM_sztdprint;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem3;
        private System.Windows.Forms.ToolStripMenuItem TM_rzck;
        private System.Windows.Forms.ToolStripMenuItem 关于我们ToolStripMenuItem;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel1;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem4;
        private System.Windows.Forms.ToolStripMenuItem TM_tjfx_ordday;
        private System.Windows.Forms.ToolStripMenuItem TM_tjfx_ordmonth;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator5;
        private System.Windows.Forms.ToolStripMenuItem TM_tjfx_khpm;
        private System.Windows.Forms.ToolStripMenuItem TM_tjfx_khdt;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator6;
        private System.Windows.Forms.ToolStripMenuItem TM_tjfx_zxday;
        private System.Windows.Forms.ToolStripMenuItem TM_tjfx_zxmonth;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator7;
        private System.Windows.Forms.ToolStripMenuItem TM_tjfx_xxday;
        private System.Windows.Forms.ToolStripMenuItem TM_tjfx_xxmonth;
        private System.Windows.Forms.ToolStripMenuItem TM_szcity;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem10;
        private System.Windows.Forms.ToolStripMenuItem TM_hklr;
        private System.Windows.Forms.ToolStripMenuItem TM_hkfk;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator8;
        private System.Windows.Forms.ToolStripMenuItem TM_hkcx;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem11;
        private System.Windows.Forms.ToolStripMenuItem TM_jstd;
        private System.Windows.Forms.ToolStripMenuItem TM_jskh;
        private System.Windows.Forms.ToolStripMenuItem TM_buding;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator9;
        private System.Windows.Forms.ToolStripMenuItem TM_beifen;
        private System.Windows.Forms.ToolStripMenuItem TM_huidan;
        private System.Windows.Forms.ToolStripMenuItem TM_HD_fahuo;
        private System.Windows.Forms.ToolStripMenuItem TM_HD_fandan;
        private System.Windows.Forms.ToolStripMenuItem TM_HD_chaxun;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator10;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator11;
        private System.Windows.Forms.ToolStripMenuItem TM_fkwl;
        private System.Windows.Forms.Form window;
    }
}
