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
        private string load_sn;
        private ReportViewer reportViewer1;

        public Load_Contract_Print(string sn)
        {
            this.load_sn = sn;
            this.InitializeComponent();
        }

        private void Load_Contract_Print_Load(object sender, EventArgs e)
        {
            this.Location = new Point((Screen.PrimaryScreen.Bounds.Width - base.Width) / 2, 2);
            CALMENO.ZhuanXian info = new CALMENO.ZhuanXian();
            DataTable table = info.Get_Load_Info(this.load_sn);
            DataRow row = table.Rows[0];
            string str = row["CarNum"].ToString();
            string str2 = row["DriName"].ToString();
            string str3 = row["DriTel"].ToString();
            string str4 = row["Com_MainName"].ToString();
            string str5 = row["Com_Name"].ToString();
            string str6 = row["Com_Tel"].ToString();
            string str7 = row["load_Dirs"].ToString();
            string str8 = row["load_sendTime"].ToString();
            string str9 = row["load_limit_time"].ToString();
            string str10 = Ini.FNum(row["load_yunRmb"]);
            string str11 = Ini.FNum(row["load_zisongtfRmb"]);
            string str12 = Ini.FNum(row["load_daofuRmb"]);
            string str13 = Ini.FNum(row["load_yufuRmb"]);
            string str14 = Ini.FNum(row["load_hdfufRmb"]);
            string str15 = Ini.FNum(row["load_daizhuanmddRmb"]);
            string str16 = row["load_other"].ToString();
            string str17 = row["load_num"].ToString();
            string str18 = row["load_wt"].ToString();
            string str19 = "    一、 甲方委托乙方运送货物共计 " + str17 + " 件（详见\"装车清单\"），约 " + str18 + " 吨，由 " + str5 + " 运至 " + str7 + "， 装车单号：" + this.load_sn + "，于 " + Convert.ToDateTime(str8).ToLongDateString() + " 发车，预计 " + str9 + " 小时到达并卸货。";
            string str20 = "    五、 双方商定的全程运费为￥" + str10 + "元（具体付款方式请查看\"装车清单\"）， 预付￥" + str13 + "元，自送提付￥" + str11 + "元，到付共￥" + str12 + "元，回单付￥" + str14 + "元，凭合同及装车清单进行结算。";
            string str21 = "    六、备注事项： " + str16;
            this.reportViewer1.LocalReport.SetParameters(new ReportParameter[] { 
                new ReportParameter("Com_MainName", str4), new ReportParameter("Com_Tel", str6), new ReportParameter("DriName", str2), new ReportParameter("DriTel", str3), new ReportParameter("CarNum", str), new ReportParameter("line_1", str19), new ReportParameter("line_5", str20), new ReportParameter("line_6", str21)
             });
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
