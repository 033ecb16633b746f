/*
 * Shows a report for a single load number. The constructor stores the number, and the Load handler
 * sizes the form. It then swaps the designer's BindingSource for the detail table under the
 * dataset name the embedded report uses. Header parameters come from the first row of the load
 * info, and the report is then rendered.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Management;
using Microsoft.Reporting.WinForms;
using CALMENO;
using Cyrovan;

namespace ZennoRix.ZhuanXian
{
    public partial class Load_PzdPrint : FormStr
    {
        /// <summary>
        /// Set once in the constructor and read in the Load handler.
        /// </summary>
        string load_sn;

        public Load_PzdPrint(string sn)
        {
            load_sn = sn;
            InitializeComponent();
        }

        private void Load_PzdPrint_Load(object sender, EventArgs e)
        {
            this.Width = 950;
            this.Height = 710;
            this.Location = new Point((Screen.PrimaryScreen.Bounds.Width - this.Width) / 2, 2);

            reportViewer1.ZoomMode = ZoomMode.Percent;
            reportViewer1.ZoomPercent = 100;
            reportViewer1.Width = this.Width - 10;
            reportViewer1.Height = this.Height - 10;

            CALMENO.ZhuanXian aa = new CALMENO.ZhuanXian();
            DataTable dt_mx = aa.Get_Load_ord_Mx(load_sn);
            // The name must match the report's dataset; clearing first removes the designer's
            // BindingSource entry so only this table feeds it.
            ReportDataSource rpt_dt = new ReportDataSource("ZennoRix_ShuJuYuan_Load", dt_mx);
            reportViewer1.LocalReport.DataSources.Clear();
            reportViewer1.LocalReport.DataSources.Add(rpt_dt);

            DataTable dt = aa.Get_Load_Info(load_sn);
            // The code expects at least one row for the load number, because Rows[0] on an empty
            // table throws and nothing here catches it.
            DataRow r = dt.Rows[0];
            string CarNum = r["CarNum"].ToString();
            string DriName = r["DriName"].ToString();
            string DriTel = r["DriTel"].ToString();
            string Com_MainName = r["Com_MainName"].ToString();
            string load_Dirs = r["load_Dirs"].ToString();
            string load_addtime = r["load_addtime"].ToString();

            // Every parameter name must exist in the report, and each value is prefixed with its
            // printed label.
            reportViewer1.LocalReport.SetParameters(new ReportParameter[] {
                new ReportParameter("Com_MainName", Com_MainName),                       
                new ReportParameter("load_sn", "装车单号：" + load_sn),
                new ReportParameter("CarNum", "车牌号码： " + CarNum),
                new ReportParameter("DriName", "司机姓名： " + DriName),
                new ReportParameter("DriTel","联系电话：" + DriTel),
                new ReportParameter("load_Dirs","运输方向：" + load_Dirs),
                new ReportParameter("load_addtime","配载时间：" + load_addtime),
                new ReportParameter("SyS_PrintBottom",CONST.SyS_PrintBottom),
            });

            // Rendering comes last so that it uses the data sources and parameters set above.
            reportViewer1.RefreshReport();
        }
    }
}
