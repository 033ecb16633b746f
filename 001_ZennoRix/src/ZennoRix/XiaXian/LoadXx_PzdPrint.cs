/*
 * Shows a report for one load number: the constructor stores the number, and the Load handler uses
 * it to fetch detail rows and a header row through XiaXian. The detail rows are bound to the
 * embedded report's data set, header values become labeled report parameters, and the report is
 * rendered.
 */
namespace ZennoRix.XiaXian
{
    using CALMENO;
    using Cyrovan;
    using Microsoft.Reporting.WinForms;
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Windows.Forms;

    public class LoadXx_PzdPrint : FormStr
    {
        private IContainer components = null;
        private string LoadSn;
        private ReportViewer reportViewer1;

        public LoadXx_PzdPrint(string sn)
        {
            // Stored before InitializeComponent and read only by the Load handler, so both lookups
            // use the number the caller passed in.
            this.LoadSn = sn;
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
            this.reportViewer1.Dock = DockStyle.Fill;
            this.reportViewer1.LocalReport.ReportEmbeddedResource = "ZennoRix.Print.loadxx_Pzd.rdlc";
            this.reportViewer1.Location = new Point(0, 0);
            this.reportViewer1.Name = "reportViewer1";
            this.reportViewer1.Size = new Size(0x31a, 0x23f);
            this.reportViewer1.TabIndex = 2;
            base.AutoScaleDimensions = new SizeF(6f, 12f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.ClientSize = new Size(0x31a, 0x23f);
            base.Controls.Add(this.reportViewer1);
            this.MaximizeBox = true;
            base.Name = "LoadXx_PzdPrint";
            this.Text = "下线配载单打印";
            base.Load += new EventHandler(this.LoadXx_PzdPrint_Load);
            base.ResumeLayout(false);
        }

        private void LoadXx_PzdPrint_Load(object sender, EventArgs e)
        {
            base.Width = 950;
            base.Height = 710;
            // Centers the form horizontally and pins it near the top; on a 1920-pixel-wide primary
            // screen X is (1920 - 950) / 2 = 485 and Y is 2.
            base.Location = new Point((Screen.PrimaryScreen.Bounds.Width - base.Width) / 2, 2);
            this.reportViewer1.ZoomMode = ZoomMode.Percent;
            this.reportViewer1.ZoomPercent = 100;
            this.reportViewer1.Width = base.Width - 10;
            this.reportViewer1.Height = base.Height - 10;
            XiaXian xian = new XiaXian();
            DataTable dataSource = xian.Get_LoasXx_Pzd_Mx(this.LoadSn);
            // The name "ZennoRix_ShuJuYuan_LoadXx" must match the data set declared in the
            // embedded loadxx_Pzd.rdlc, or the report has no rows to bind.
            ReportDataSource source = new ReportDataSource("ZennoRix_ShuJuYuan_LoadXx", dataSource);
            // Clearing first leaves this table as the only data source bound to the local report.
            this.reportViewer1.LocalReport.DataSources.Clear();
            this.reportViewer1.LocalReport.DataSources.Add(source);
            // Only the first header row is used; if the lookup returns no rows, Rows[0] throws
            // before any parameter is set.
            DataRow loadRow = xian.Get_LoadXx_Info(this.LoadSn).Rows[0];
            string loadCyName = loadRow["LoadCyName"].ToString();
            string loadIdate = loadRow["LoadIdate"].ToString();
            string loadCyTel = loadRow["LoadCyTel"].ToString();
            string loadCyLinkMen = loadRow["LoadCyLinkMen"].ToString();
            string userName = CONST.User_Name;
            string comName = loadRow["Com_Name"].ToString();
            string comMainName = loadRow["Com_MainName"].ToString();
            // Each name must match a parameter declared in the report; most values get a Chinese
            // label prefix here, while Com_MainName and SyS_PrintBottom are passed unlabeled.
            this.reportViewer1.LocalReport.SetParameters(new ReportParameter[] { new ReportParameter("SyS_PrintBottom", CONST.SyS_PrintBottom), new ReportParameter("LoadSn", "装车单号：" + this.LoadSn), new ReportParameter("Com_MainName", comMainName), new ReportParameter("LoadCyName", "承 运 商：" + loadCyName), new ReportParameter("LoadIdate", "配载时间：" + loadIdate), new ReportParameter("LoadCyTel", "联系电话：" + loadCyTel), new ReportParameter("LoadCyLinkMen", "联 系 人：" + loadCyLinkMen), new ReportParameter("User_Name", "操 作 人：" + userName) });
            // Called last so the report renders with both the data source and the parameters in
            // place.
            this.reportViewer1.RefreshReport();
        }
    }
}
