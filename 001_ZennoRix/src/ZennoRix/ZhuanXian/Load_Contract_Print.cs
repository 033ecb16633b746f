/*
 * Shows a printable transport contract for one load. The load number is passed to the constructor
 * and kept in a field. When the form loads, it fetches that load's record, builds the contract
 * clause text from its columns, and passes the results as named parameters to a ReportViewer bound
 * to an embedded RDLC report. The handler runs once, when the form first shows, so the number must
 * be set before then.
 */
namespace ZennoRix.ZhuanXian
{
    using CALMENO;
    using Torlavan;
    using Microsoft.Reporting.WinForms;
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Windows.Forms;

    public class Load_Contract_Print : Form
    {
        private IContainer components = null;
        /// <summary>
        /// Used twice: as the lookup key for the record, and as text inside the first clause.
        /// </summary>
        private string load_sn;
        private ReportViewer reportViewer1;

        public Load_Contract_Print(string sn)
        {
            this.load_sn = sn;
            this.InitializeComponent();
        }

        private void Load_Contract_Print_Load(object sender, EventArgs e)
        {
            // Centres the form horizontally on the primary screen and keeps it 2 pixels from the
            // top; for example, a 1920-wide screen and an 800-wide form give x = 560.
            this.Location = new Point((Screen.PrimaryScreen.Bounds.Width - base.Width) / 2, 2);
            CALMENO.ZhuanXian info = new CALMENO.ZhuanXian();
            DataTable table = info.Get_Load_Info(this.load_sn);
            // Only the first row is read, and it is assumed to exist; an empty table makes Rows[0]
            // throw, and no report parameters get set.
            DataRow row = table.Rows[0];
            string carNum = row["CarNum"].ToString();
            string driName = row["DriName"].ToString();
            string driTel = row["DriTel"].ToString();
            string comMainName = row["Com_MainName"].ToString();
            string comName = row["Com_Name"].ToString();
            string comTel = row["Com_Tel"].ToString();
            string loadDirs = row["load_Dirs"].ToString();
            string sendTime = row["load_sendTime"].ToString();
            string limitTime = row["load_limit_time"].ToString();
            // The money columns go through Ini.FNum, while the other fields go through ToString.
            string yunRmb = Ini.FNum(row["load_yunRmb"]);
            string zisongtfRmb = Ini.FNum(row["load_zisongtfRmb"]);
            string daofuRmb = Ini.FNum(row["load_daofuRmb"]);
            string yufuRmb = Ini.FNum(row["load_yufuRmb"]);
            string hdfufRmb = Ini.FNum(row["load_hdfufRmb"]);
            string daizhuanmddRmb = Ini.FNum(row["load_daizhuanmddRmb"]);
            string loadOther = row["load_other"].ToString();
            string num = row["load_num"].ToString();
            string wt = row["load_wt"].ToString();
            // Convert.ToDateTime parses the send-time text using the current culture, so a value
            // that is not a date throws FormatException here; ToLongDateString also formats by
            // culture.
            string line1 = "    一、 甲方委托乙方运送货物共计 " + num + " 件（详见\"装车清单\"），约 " + wt + " 吨，由 " + comName + " 运至 " + loadDirs + "， 装车单号：" + this.load_sn + "，于 " + Convert.ToDateTime(sendTime).ToLongDateString() + " 发车，预计 " + limitTime + " 小时到达并卸货。";
            string line5 = "    五、 双方商定的全程运费为￥" + yunRmb + "元（具体付款方式请查看\"装车清单\"）， 预付￥" + yufuRmb + "元，自送提付￥" + zisongtfRmb + "元，到付共￥" + daofuRmb + "元，回单付￥" + hdfufRmb + "元，凭合同及装车清单进行结算。";
            string line6 = "    六、备注事项： " + loadOther;
            // The parameter names must match those declared in the embedded load_contract.rdlc, or
            // the report cannot accept them.
            this.reportViewer1.LocalReport.SetParameters(new ReportParameter[] { 
                new ReportParameter("Com_MainName", comMainName), new ReportParameter("Com_Tel", comTel), new ReportParameter("DriName", driName), new ReportParameter("DriTel", driTel), new ReportParameter("CarNum", carNum), new ReportParameter("line_1", line1), new ReportParameter("line_5", line5), new ReportParameter("line_6", line6)
             });
            // The report is rendered only after all parameters are set, so this call has to come
            // last.
            this.reportViewer1.RefreshReport();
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
            this.reportViewer1.LocalReport.ReportEmbeddedResource = "ZennoRix.Print.load_contract.rdlc";
            this.reportViewer1.Location = new Point(0, 0);
            this.reportViewer1.Name = "reportViewer1";
            this.reportViewer1.Size = new Size(0x318, 0x23d);
            this.reportViewer1.TabIndex = 0;
            base.AutoScaleDimensions = new SizeF(6f, 12f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.ClientSize = new Size(0x318, 0x23d);
            base.Controls.Add(this.reportViewer1);
            base.MinimizeBox = false;
            base.Name = "Load_Contract_Print";
            base.ShowIcon = false;
            this.Text = "运输合同打印";
            base.Load += new EventHandler(this.Load_Contract_Print_Load);
            base.ResumeLayout(false);
        }
    }
}
