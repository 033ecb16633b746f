/*
 * Opens a print preview for one LoadSn. The Load handler sizes the window and feeds the rows from
 * Get_LoasXx_ord_Mx into the embedded report. It then reads header fields from the first row of
 * Get_LoadXx_Info and passes them as report parameters before rendering. Three amount labels
 * depend on LoadCysFareTypeBz, and most amounts get a currency suffix.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using CALMENO;
using Microsoft.Reporting.WinForms;

namespace ZennoRix.XiaXian
{
    public partial class LoadXx_Print : Cyrovan.FormStr
    {
        private string LoadSn = "";
        /// <summary>
        /// The sn is stored in the constructor because the Load handler, which reads it, runs only
        /// later when the form is shown.
        /// </summary>
        public LoadXx_Print(string sn)
        {
            LoadSn = sn;
            InitializeComponent();
        }

        private void LoadXx_Show_Load(object sender, EventArgs e)
        {
            #region 设置样式
            this.Width = 950;
            this.Height = 710;
            // Centres the form horizontally on the primary screen and places its top 2 pixels
            // down. On a screen 1920 wide, the left edge is (1920 - 950) / 2 = 485.
            this.Location = new Point((Screen.PrimaryScreen.Bounds.Width - this.Width) / 2,2);

            reportViewer1.ZoomMode = ZoomMode.Percent;
            reportViewer1.ZoomPercent = 100;
            reportViewer1.Width = this.Width - 10;
            reportViewer1.Height = this.Height - 10;
            #endregion

            CALMENO.XiaXian xx = new CALMENO.XiaXian();
            DataTable dt = xx.Get_LoasXx_ord_Mx(LoadSn);
            // Replaces the BindingSource the designer attached. The name stays the same as in the
            // designer so the embedded report finds its data, and clearing first leaves this as
            // the only source.
            ReportDataSource rds = new ReportDataSource("ZennoRix_ShuJuYuan_LoadXx", dt);
            this.reportViewer1.LocalReport.DataSources.Clear();
            this.reportViewer1.LocalReport.DataSources.Add(rds);

            DataTable LoadInfo = xx.Get_LoadXx_Info(LoadSn);
            // Only the first row is read, so the query must return at least one row.
            DataRow LoadRow = LoadInfo.Rows[0];
            string LoadCyName = LoadRow["LoadCyName"].ToString();
            string LoadConsignmentDate = LoadRow["LoadConsignmentDate"].ToString();
            string LoadCyTel = LoadRow["LoadCyTel"].ToString();
            string LoadCyLinkMen = LoadRow["LoadCyLinkMen"].ToString();
            string User_Name = CONST.User_Name;
            string LoadOrderNumSum = LoadRow["LoadOrderNumSum"].ToString();

            string LoadArriveSubRmb_LoadHkSumRmb = (Convert.ToDouble(LoadRow["LoadArriveSubRmb"]) +
                Convert.ToDouble(LoadRow["LoadHkSumRmb"])).ToString();

            string LoadHkSumRmb = Torlavan.Ini.FNum(LoadRow["LoadHkSumRmb"]);  //承运商回单款(保证金)
            string XxJCysFirstHk = Torlavan.Ini.FNum(LoadRow["LoadCysHkFirstRmb"]);
            string LoadCysHkLastRmb = Torlavan.Ini.FNum(LoadRow["LoadCysHkLastRmb"]);//承运商回单款终返

            int LoadCysFareTypeBz = Convert.ToInt32(LoadRow["LoadCysFareTypeBz"]); //代收代付标志
            string LoadArriveSubRmb = Torlavan.Ini.FNum(LoadRow["LoadArriveSubRmb"]);//到付
            string LoadCysFareRmb = Torlavan.Ini.FNum(LoadRow["LoadCysFareRmb"]);//承运商代收代付
            string LoadCysFareCeRmb = Torlavan.Ini.FNum(LoadRow["LoadCysFareCeRmb"]);//承运应付合计
            string LoadFirstFareRmb = Torlavan.Ini.FNum(LoadRow["LoadFirstFareRmb"]);
            string LoadLastFareRmb = Torlavan.Ini.FNum(LoadRow["LoadLastFareRmb"]);
            string LoadOther = LoadRow["LoadOther"].ToString(); //备注说明

            string Com_Name = LoadRow["Com_Name"].ToString();//承运商公司全名
            string Com_MainName = LoadRow["Com_MainName"].ToString();/*承运商简称*/

            // A flag of 0 gives the three amounts the return-style labels, and any other value
            // gives them the payment-style labels. For example, with flag 0 and a first fare
            // formatted as 120, the parameter becomes "现 返：120 元".
            if (LoadCysFareTypeBz == 0)
            {
                LoadFirstFareRmb = "现 返：" + LoadFirstFareRmb;
                LoadLastFareRmb = "欠 返：" + LoadLastFareRmb;
                LoadCysFareCeRmb = "应收返款：" + LoadCysFareCeRmb;
            }
            else
            {
                LoadFirstFareRmb = "现 付：" + LoadFirstFareRmb;
                LoadLastFareRmb = "回单押金：" + LoadLastFareRmb;
                LoadCysFareCeRmb = "应付合计：" + LoadCysFareCeRmb;
            }

            // Every name here must match a parameter of the embedded report. Amount parameters get
            // " 元" appended, while names, dates, counts and notes pass through as read.
            reportViewer1.LocalReport.SetParameters(new ReportParameter[] {                
                new ReportParameter("SyS_PrintBottom",CONST.SyS_PrintBottom),
                new ReportParameter("LoadSn", LoadSn),
                new ReportParameter("Com_Name",Com_Name),
                new ReportParameter("Com_MainName", Com_MainName),
                new ReportParameter("LoadCyName", LoadCyName),
                new ReportParameter("LoadConsignmentDate", LoadConsignmentDate),
                new ReportParameter("LoadCyTel", LoadCyTel),
                new ReportParameter("LoadCyLinkMen", LoadCyLinkMen),
                new ReportParameter("User_Name", User_Name),
                new ReportParameter("LoadOrderNumSum", LoadOrderNumSum ),
                new ReportParameter("LoadArriveSubRmb_LoadHkSumRmb",LoadArriveSubRmb_LoadHkSumRmb + " 元"),
                new ReportParameter("LoadHkSumRmb",LoadHkSumRmb + " 元"),
                new ReportParameter("XxJCysFirstHk",XxJCysFirstHk + " 元"),
                new ReportParameter("LoadCysHkLastRmb",LoadCysHkLastRmb + " 元"),
                new ReportParameter("LoadArriveSubRmb",LoadArriveSubRmb + " 元"),
                new ReportParameter("LoadCysFareRmb",LoadCysFareRmb + " 元"),
                new ReportParameter("LoadCysFareCeRmb",LoadCysFareCeRmb + " 元"),
                new ReportParameter("LoadFirstFareRmb",LoadFirstFareRmb + " 元"),
                new ReportParameter("LoadLastFareRmb",LoadLastFareRmb + " 元"),
                new ReportParameter("LoadOther", LoadOther) 
            });

            // Renders only after the data source and all parameters are in place.
            this.reportViewer1.RefreshReport();
        }
    }
}
