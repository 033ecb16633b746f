/*
 * Shows a vehicle transport cost report for one load number. The constructor stores the number,
 * and the Load handler fetches detail rows and a header row through ZhuanXian. The detail rows are
 * bound to the embedded loads.rdlc data set, the header fields are turned into labeled report
 * parameters, and the report is rendered. Monetary header columns are formatted through
 * Torlavan.Ini.FNum, while the other columns are converted with ToString.
 */
namespace ZennoRix.ZhuanXian
{
    using CALMENO;
    using Cyrovan;
    using Microsoft.Reporting.WinForms;
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Windows.Forms;

    public class Load_Print : FormStr
    {
        private IContainer components = null;
        private string load_sn;

        public Load_Print(string sn)
        {
            // Kept for the Load handler, which passes it to both lookups and shows it as the
            // "load_sn" parameter.
            this.load_sn = sn;
            this.InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.reportViewer1 = new ReportViewer();
            base.SuspendLayout();
            this.reportViewer1.AutoScroll = true;
            this.reportViewer1.Dock = DockStyle.Fill;
            this.reportViewer1.LocalReport.ReportEmbeddedResource = "ZennoRix.Print.loads.rdlc";
            this.reportViewer1.Location = new Point(0, 0);
            this.reportViewer1.Name = "reportViewer1";
            this.reportViewer1.Size = new Size(0x31a, 0x23f);
            this.reportViewer1.TabIndex = 3;
            base.AutoScaleDimensions = new SizeF(6f, 12f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.ClientSize = new Size(0x31a, 0x23f);
            base.Controls.Add(this.reportViewer1);
            this.MaximizeBox = true;
            base.Name = "Load_Print";
            base.ShowInTaskbar = true;
            this.Text = "车辆运输费用清单打印";
            base.Load += new EventHandler(this.Load_Print_Load);
            base.ResumeLayout(false);
        }

        private void Load_Print_Load(object sender, EventArgs e)
        {
            base.Width = 950;
            base.Height = 710;
            // Centers the form horizontally and places it near the top; with a 1280-pixel-wide
            // screen X is (1280 - 950) / 2 = 165.
            base.Location = new Point((Screen.PrimaryScreen.Bounds.Width - base.Width) / 2, 2);
            this.reportViewer1.ZoomMode = ZoomMode.Percent;
            this.reportViewer1.ZoomPercent = 100;
            this.reportViewer1.Width = base.Width - 10;
            this.reportViewer1.Height = base.Height - 10;
            ZhuanXian xian = new ZhuanXian();
            DataTable dataSource = xian.Get_Jcz_Info(this.load_sn);
            // "ZennoRix_ShuJuYuan_Jcz_Info" must match the data set name inside the embedded
            // loads.rdlc, otherwise the detail table cannot bind.
            ReportDataSource source = new ReportDataSource("ZennoRix_ShuJuYuan_Jcz_Info", dataSource);
            // Cleared first so this table is the only source attached when the report renders.
            this.reportViewer1.LocalReport.DataSources.Clear();
            this.reportViewer1.LocalReport.DataSources.Add(source);
            // Only the first header row is read; an empty result makes Rows[0] throw before any
            // parameter is set.
            DataRow loadRow = xian.Get_Load_Info(this.load_sn).Rows[0];
            string carNum = loadRow["CarNum"].ToString();
            string driName = loadRow["DriName"].ToString();
            string driTel = loadRow["DriTel"].ToString();
            string comName = loadRow["Com_Name"].ToString();
            string comMainName = loadRow["Com_MainName"].ToString();
            string loadDirs = loadRow["load_Dirs"].ToString();
            string sendTime = loadRow["load_sendTime"].ToString();
            string limitTime = loadRow["load_limit_time"].ToString();
            // The money fields go through Ini.FNum, which takes the raw column object, whereas
            // text fields such as CarNum and load_other use ToString.
            string yunRmb = Torlavan.Ini.FNum(loadRow["load_yunRmb"]);
            string zisongtfRmb = Torlavan.Ini.FNum(loadRow["load_zisongtfRmb"]);
            string daofuRmb = Torlavan.Ini.FNum(loadRow["load_daofuRmb"]);
            string yufuRmb = Torlavan.Ini.FNum(loadRow["load_yufuRmb"]);
            string hdfufRmb = Torlavan.Ini.FNum(loadRow["load_hdfufRmb"]);
            string comNameHD = loadRow["Com_NameHD"].ToString();
            string daizhuanmddRmb = Torlavan.Ini.FNum(loadRow["load_daizhuanmddRmb"]);
            string loadOther = loadRow["load_other"].ToString();
            // All nineteen parameter names must exist in the report definition; each value carries
            // its Chinese label here, so the report shows label and value as one string.
            this.reportViewer1.LocalReport.SetParameters(new ReportParameter[] { new ReportParameter("User_Name", "起运站经办人：" + CONST.User_Name), new ReportParameter("Com_MainName", comMainName), new ReportParameter("load_sn", "装车单号：" + this.load_sn), new ReportParameter("CarNum", "车牌号码： " + carNum), new ReportParameter("DriName", "司机姓名： " + driName), new ReportParameter("DriTel", "联系电话：" + driTel), new ReportParameter("Com_Name", "起    站：" + comName), new ReportParameter("load_Dirs", "运输方向：" + loadDirs), new ReportParameter("load_sendTime", "发车时间：" + sendTime), new ReportParameter("load_limit_time", "运输时限：" + limitTime), new ReportParameter("load_yunRmb", "车辆运费：" + yunRmb), new ReportParameter("load_zisongtfRmb", "自送提付：" + zisongtfRmb), new ReportParameter("load_daofuRmb", "到付：" + daofuRmb), new ReportParameter("load_yufuRmb", "预付：" + yufuRmb), new ReportParameter("load_hdfufRmb", "回单付：" + hdfufRmb), new ReportParameter("Com_NameHD", "司机直送的货款及回单交：" + comNameHD), new ReportParameter("load_daizhuanmddRmb", "司机代转目的地费用：" + daizhuanmddRmb), new ReportParameter("load_other", "备注：" + loadOther), new ReportParameter("SyS_PrintBottom", CONST.SyS_PrintBottom) });
            // Runs after the data source and parameters are both assigned, so the first render
            // uses them.
            this.reportViewer1.RefreshReport();
        }

        /// <summary>
        /// Declared after the methods but still assigned in InitializeComponent, which the
        /// constructor calls before Load can fire.
        /// </summary>
        private ReportViewer reportViewer1;
    }
}
