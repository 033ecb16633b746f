/*
 * Shows a print preview of the load list for a single load number. The constructor stores the
 * number. When the form loads, it sizes itself and fetches the detail rows and the load's header
 * row through CALMENO.ZhuanXian. It binds the details to the embedded report and passes header
 * fields to it as report parameters before rendering.
 */
using System;
using CALMENO;
using Microsoft.Reporting.WinForms;
using Torlavan;
using System.Data;
using System.Windows.Forms;
using Cyrovan;

namespace ZennoRix.ZhuanXian
{
    /// <summary>
    /// 用于分车配载打印,查看载货单位清单
    /// </summary>
    public partial class Load_Ord_print : Form
    {
        /// <summary>
        /// Load number whose list is printed; it is set in the constructor and read by the Load
        /// handler.
        /// </summary>
        private string load_sn; 
        /// <summary>
        /// 用于分车配载打印,查看载货单位清单
        /// </summary>
        public Load_Ord_print(string sn)
        {
            load_sn = sn;
            InitializeComponent();
        }

        private void Load_Ord_print_Load(object sender, EventArgs e)
        {
            this.Width = 950;
            this.Height = 710;
            // Centres the form horizontally on the primary screen and pins it near the top; e.g. a
            // 1920-pixel-wide screen gives x = (1920 - 950) / 2 = 485, y = 2.
            this.Location = new System.Drawing.Point((Screen.PrimaryScreen.Bounds.Width - this.Width) / 2, 2);
            reportViewer1.ZoomMode = ZoomMode.PageWidth;
            reportViewer1.ZoomPercent = 100;
            reportViewer1.Width = this.Width-10;
            reportViewer1.Height = this.Height-10;
            CALMENO.ZhuanXian DD = new CALMENO.ZhuanXian();
            DataTable Load_ord_dt = DD.Get_Load_ord_Mx(load_sn);
            // The name must match the data source the designer registered for load_ord.rdlc;
            // clearing first replaces the designer's binding source instead of adding a second
            // source under the same name.
            ReportDataSource jczdDS = new ReportDataSource("ZennoRix_ShuJuYuan_Load", Load_ord_dt);
            reportViewer1.LocalReport.DataSources.Clear();
            reportViewer1.LocalReport.DataSources.Add(jczdDS);

            DataTable load_info = DD.Get_Load_Info(load_sn);
            // Only the first row is read, so Get_Load_Info must return at least one row for
            // load_sn or the indexing throws.
            DataRow dr = load_info.Rows[0];
            string CarNum = dr["CarNum"].ToString();
            string DriName = dr["DriName"].ToString();
            string DriTel = dr["DriTel"].ToString();
            string Com_Name = dr["Com_Name"].ToString();
            string Com_MainName = dr["Com_MainName"].ToString();
            string load_Dirs = dr["load_Dirs"].ToString();
            string load_sendTime = dr["load_sendTime"].ToString();
            string load_limit_time = dr["load_limit_time"].ToString();
            string load_yunRmb = Ini.FNum(dr["load_yunRmb"]);
            string load_zisongtfRmb = Ini.FNum(dr["load_zisongtfRmb"]);
            string load_daofuRmb = Ini.FNum(dr["load_daofuRmb"]);
            string load_yufuRmb = Ini.FNum(dr["load_yufuRmb"]);
            string load_hdfufRmb = Ini.FNum(dr["load_hdfufRmb"]);
            string load_hdfuf = dr["Com_NameHD"].ToString();
            string load_daizhuanmddRmb = Ini.FNum(dr["load_daizhuanmddRmb"]);
            string load_other = dr["load_other"].ToString();



            // Most parameters prefix a Chinese caption to the value so the report prints label and
            // value together; User_Name and load_other fall back to an empty string when null.
            reportViewer1.LocalReport.SetParameters(new ReportParameter[] {
             new ReportParameter("User_Name", CONST.User_Name == null?"":CONST.User_Name),  
             new ReportParameter("Com_MainName", Com_MainName ),
             new ReportParameter("load_sn", "装车单号：" + load_sn ),
             new ReportParameter("CarNum", "车牌号码： " + CarNum ),//车牌号
             new ReportParameter("DriName", "司机姓名： " + DriName ),
             new ReportParameter("DriTel", "联系电话：" + DriTel ),
             new ReportParameter("Com_Name", "起    站：" + Com_Name ),//起始站
             new ReportParameter("load_Dirs", "运输方向：" + load_Dirs ),
             new ReportParameter("load_sendTime", "发车时间：" + load_sendTime ),
             new ReportParameter("load_limit_time", "运输时限：" + load_limit_time ),
            
             new ReportParameter("load_other", load_other == null?"":load_other),
             new ReportParameter("SyS_PrintBottom",CONST.SyS_PrintBottom),
             });
            // Renders only after the data source and every parameter are set.
            reportViewer1.RefreshReport();
        }
    }
}
