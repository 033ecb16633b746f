/*
 * Runs a WinForms dialog that releases the collected payment of one order, keyed by the id given
 * to the constructor. On Load it reads the order joined to its ord_acc row and sender client, and
 * turns the stored outstanding amounts into done amounts for display. On Save it compares the fee
 * and release figures with what is due, and asks Yes/No for each mismatch. It then writes the new
 * outstanding amounts to ord_acc and the note to i_order, calls Set_WFWS_Sum, logs the action and
 * closes with DialogResult.Yes.
 */
namespace ZennoRix.HuoKuan
{
    using CALMENO;
    using Cyrovan;
    using Torlavan;
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Windows.Forms;

    /// <summary>
    /// 单笔货款放款
    /// </summary>
    public class HK_FangKuan_One : FormStr
    {
        /// <summary>
        /// 托单ID
        /// </summary>
        private int ord_id;
        private ButtonStr button_Close;
        private ButtonStr button_Save;
        private TextBoxStr cli_companyF;
        private TextBoxStr cli_nameF;
        private TextBoxStr cli_telF;
        private IContainer components = null;
        private GroupBoxStr groupBoxStr1;
        private GroupBoxStr groupBoxStr2;
        private Label label1;
        private Label label10;
        private Label label2;
        private Label label3;
        private Label label4;
        private Label label5;
        private Label label6;
        private Label label7;
        private Label label8;
        private Label label9;
        private TextBoxNum oac_HK_benci_Rmb;
        private TextBoxNum oac_HK_yifang_Rmb;
        private TextBoxNum oac_HK_yishou_Rmb;
        private TextBoxNum oac_HKsxf_shouqu_Rmb;
        private TextBoxNum oac_HKsxf_yishou_Rmb;
        private TextBoxNum ord_HKRmb;
        private TextBoxNum ord_HKsxfRmb;
        private TextBoxStr ord_print_sn;
        private TextBoxStr ord_sn;
        private RichTextBox ord_other;
        private Label label11;
        private Label label12;
        private Label label13;
        private Label label_jinggao;
        private Label label_jinggao_text;
        
        #region 
        /// <summary>
        /// The id is stored before the controls are built, so it is already in place when the Load
        /// event runs after the form is shown.
        /// </summary>
        public HK_FangKuan_One(int id)
        {
            this.ord_id = id;
            this.InitializeComponent();
        }

        /// <summary>
        /// 关闭
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void button_Close_Click(object sender, EventArgs e)
        {
            base.Close();
        }

        /// <summary>
        /// 保存
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void button_Save_Click(object sender, EventArgs e)
        {
            double sxfRmb = Convert.ToDouble(this.ord_HKsxfRmb.Text);
            double sxfYishouRmb = Convert.ToDouble(this.oac_HKsxf_yishou_Rmb.Text);
            double sxfShouquRmb = Convert.ToDouble(this.oac_HKsxf_shouqu_Rmb.Text);
            // Compares the fee due with collected plus this time. For example, due 10, collected 4
            // and this time 5 gives 10 > 9, so the "short" prompt appears. Each prompt can only
            // cancel; answering Yes falls through to the next check.
            if (sxfRmb > sxfYishouRmb + sxfShouquRmb)
            {
                DialogResult dr = MessageBox.Show("欠付手续费金额收取不足，继续吗？", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                if (dr == DialogResult.No)
                {
                    return;
                }
            }
            else if (sxfRmb < sxfYishouRmb + sxfShouquRmb)
            {
                DialogResult dr = MessageBox.Show("欠付手续费金额超过了应收，继续吗？", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                if (dr == DialogResult.No)
                {
                    return;
                }
            }
            double hkRmb = Convert.ToDouble(this.ord_HKRmb.Text);
            double hkYishouRmb = Convert.ToDouble(this.oac_HK_yishou_Rmb.Text);
            double hkYifangRmb = Convert.ToDouble(this.oac_HK_yifang_Rmb.Text);
            double hkBenciRmb = Convert.ToDouble(this.oac_HK_benci_Rmb.Text);

            // Zero collected gets the "not collected" prompt. Otherwise, a collected amount below
            // the order amount gets the "not fully collected" prompt. A full collection gets
            // neither.
            if (hkYishouRmb == 0.0)
            {
                DialogResult dr = MessageBox.Show("该货款还没有收回，继续吗？", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                if (dr == DialogResult.No)
                {
                    return;
                }
            }
            else if (hkRmb > hkYishouRmb)
            {
                DialogResult dr = MessageBox.Show("该货款还没有完全收回，继续吗？", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                if (dr == DialogResult.No)
                {
                    return;
                }
            }
            // Exactly one of these three prompts always shows, so even an exact match still needs
            // the plain "save?" confirmation.
            if ((hkRmb < (hkYifangRmb + hkBenciRmb)))
            {
                DialogResult dr = MessageBox.Show("放款总额超过了货款金额，继续保存吗？", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                if (dr == DialogResult.No)
                {
                    return;
                }
            }
            else if ((hkRmb > (hkYifangRmb + hkBenciRmb)))
            {
                DialogResult dr = MessageBox.Show("放款总额不足货款金额，继续保存吗？", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                if (dr == DialogResult.No)
                {
                    return;
                }
            }
            else
            {
                DialogResult dr = MessageBox.Show("确定保存吗？", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                if (dr == DialogResult.No)
                {
                    return;
                }
            }

            string strsql = "";
            // Stores the remaining outstanding amounts, not the totals. For example, with order
            // amount 1000, released 300 and this time 700, Oac_HKFRmb becomes 0, so the next Load
            // shows 1000 released. The subtraction is done in decimal, so the text carries no
            // double residue such as 0.30000000000000004.
            strsql = " update ord_acc set oac_HKsxfFRmb =" + ((decimal)sxfRmb - (decimal)sxfYishouRmb - (decimal)sxfShouquRmb).ToString() + ",Oac_HKFRmb=" + ((decimal)hkRmb - (decimal)hkYifangRmb - (decimal)hkBenciRmb).ToString() + " where (oac_ordId =" + this.ord_id.ToString() + " )";
            DB.ExecuteNonQuery_ole(strsql);

            string note = Torlavan.Ini.left(ord_other.Text);
            if (note != null)
            {
                // Doubling single quotes lets the note sit inside the quoted SQL literal below.
                note = note.Replace("'", "''");
            }
            strsql = " update i_order set ord_other='" + note + "' where (ord_id=" + this.ord_id.ToString() + ")";
            DB.ExecuteNonQuery_ole(strsql);

            // Runs on a fresh ord_acc for this order only after both updates have been issued.
            new CALMENO.ord_acc(this.ord_id).Set_WFWS_Sum();
            // Log code 105 records the order number, the current user, the amount released this
            // time and the fee collected.
            Log.Write_log(105, ord_sn.Text, CONST.User_Id, "执行放款金额:" + hkBenciRmb.ToString() + " 收取手续费:" + sxfShouquRmb.ToString() );
            Veri.alert("保存成功 ！", 0);
            // Yes lets the caller tell a save apart from Close, whose button carries
            // DialogResult.Cancel.
            this.DialogResult = DialogResult.Yes;
            base.Close();
        }

        /// <summary>
        /// 清理所用资源
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// 窗口初始化
        /// </summary>
        private void HK_FangKuan_One_Load(object sender, EventArgs e)
        {
            // The query replaces Oac_HKDRmb and Oac_HKFRmb with ord_HKRmb minus the stored value,
            // because the stored values are outstanding amounts. For example, 1000 minus 200
            // outstanding shows 800 collected. IIF sets the fee to 0 unless ord_HKsxffkf is 1.
            string strsql = "SELECT ord_id, ord_sn, ord_print_sn, ord_HKRmb,i_order.ord_HKRmb - ord_acc.Oac_HKDRmb AS Oac_HKDRmb,i_order.ord_HKRmb - ord_acc.Oac_HKFRmb AS Oac_HKFRmb, " +
                "ClientF.cli_name AS cli_nameF, ClientF.cli_company AS cli_companyF,ClientF.cli_tel AS cli_telF, i_order.ord_other,IIF(i_order.ord_HKsxffkf=1,i_order.ord_HKsxfRmb,0) as ord_HKsxfRmb,ord_acc.oac_HKsxfFRmb, " +
                "ord_acc.Oac_backRmb, ord_acc.Oac_rebateRmb, ord_acc.Oac_oweRmb FROM ((i_order " +
                "INNER JOIN ord_acc ON i_order.ord_id = ord_acc.oac_ordId) INNER JOIN Client ClientF ON i_order.ord_cliId_F = ClientF.cli_ID) WHERE (ord_id = " + this.ord_id.ToString() + ")";
            DataTable dt = DB.ExecuteDataTable_ole(strsql);
            // If the inner joins find no row, every amount box keeps its designer default of "0".
            if (dt.Rows.Count > 0)
            {
                DataRow row = dt.Rows[0];
                this.ord_sn.Text = row["ord_sn"].ToString();
                this.ord_print_sn.Text = row["ord_print_sn"].ToString();
                this.ord_HKRmb.Text = row["ord_HKRmb"].ToString();
                this.oac_HK_yishou_Rmb.Text = Math.Round(Convert.ToDouble(row["Oac_HKDRmb"]), 2).ToString();
                this.oac_HK_yifang_Rmb.Text = Math.Round(Convert.ToDouble(row["Oac_HKFRmb"]), 2).ToString();
                ord_HKsxfRmb.Text = Math.Round(Convert.ToDouble(row["ord_HKsxfRmb"]), 2).ToString();
                // The collected fee is the fee due (the IIF alias) minus the outstanding
                // oac_HKsxfFRmb. It is the same quantity Save later subtracts back out.
                oac_HKsxf_yishou_Rmb.Text = Math.Round(Convert.ToDouble(row["ord_HKsxfRmb"]) - Convert.ToDouble(row["oac_HKsxfFRmb"]), 2).ToString();
                this.cli_companyF.Text = row["cli_companyF"].ToString();
                this.cli_nameF.Text = row["cli_nameF"].ToString();
                this.cli_telF.Text = row["cli_telF"].ToString();
                ord_other.Text = row["ord_other"].ToString();

                double hui = Math.Round(Convert.ToDouble(row["Oac_backRmb"]), 2);
                double fan = Math.Round(Convert.ToDouble(row["Oac_rebateRmb"]), 2);
                double qian = Math.Round(Convert.ToDouble(row["Oac_oweRmb"]), 2);
                // The warning lists only the nonzero items among owed freight, rebate and return,
                // in that order.
                if (hui != 0 || fan != 0 || qian != 0)
                {
                    string t;
                    t = "该票托单尚有：";
                    if (qian != 0)
                    {
                        t += "未结欠付运费 " + qian.ToString() + " 元";
                    }
                    if (hui != 0)
                    {
                        t += " 未结回扣 " + hui.ToString() + " 元";
                    }
                    if (fan != 0)
                    {
                        t += " 未结返款 " + fan.ToString() + " 元";
                    }
                    label_jinggao.Visible = true;
                    label_jinggao_text.Text = t;
                    label_jinggao_text.Visible = true;
                }
            }

            // A fee of zero formats as "0" after Math.Round, so fee-free orders, and the no-row
            // case, lock the fee-collected box.
            if (this.ord_HKsxfRmb.Text.Equals("0"))
            {
                oac_HKsxf_shouqu_Rmb.ReadOnly = true;
            }
            return;
        }

        /// <summary>
        /// 初始化
        /// </summary>
        private void InitializeComponent()
        {
            this.groupBoxStr1 = new Cyrovan.GroupBoxStr();
            this.ord_other = new System.Windows.Forms.RichTextBox();
            this.label13 = new System.Windows.Forms.Label();
            this.cli_telF = new Cyrovan.TextBoxStr();
            this.cli_nameF = new Cyrovan.TextBoxStr();
            this.cli_companyF = new Cyrovan.TextBoxStr();
            this.label9 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.ord_print_sn = new Cyrovan.TextBoxStr();
            this.ord_sn = new Cyrovan.TextBoxStr();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.oac_HKsxf_shouqu_Rmb = new Cyrovan.TextBoxNum();
            this.label12 = new System.Windows.Forms.Label();
            this.oac_HKsxf_yishou_Rmb = new Cyrovan.TextBoxNum();
            this.label11 = new System.Windows.Forms.Label();
            this.ord_HKsxfRmb = new Cyrovan.TextBoxNum();
            this.label10 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.oac_HK_yifang_Rmb = new Cyrovan.TextBoxNum();
            this.oac_HK_benci_Rmb = new Cyrovan.TextBoxNum();
            this.label5 = new System.Windows.Forms.Label();
            this.oac_HK_yishou_Rmb = new Cyrovan.TextBoxNum();
            this.ord_HKRmb = new Cyrovan.TextBoxNum();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.button_Close = new Cyrovan.ButtonStr();
            this.button_Save = new Cyrovan.ButtonStr();
            this.groupBoxStr2 = new Cyrovan.GroupBoxStr();
            this.label_jinggao_text = new System.Windows.Forms.Label();
            this.label_jinggao = new System.Windows.Forms.Label();
            this.groupBoxStr1.SuspendLayout();
            this.groupBoxStr2.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBoxStr1
            // 
            this.groupBoxStr1.Controls.Add(this.ord_other);
            this.groupBoxStr1.Controls.Add(this.label13);
            this.groupBoxStr1.Controls.Add(this.cli_telF);
            this.groupBoxStr1.Controls.Add(this.cli_nameF);
            this.groupBoxStr1.Controls.Add(this.cli_companyF);
            this.groupBoxStr1.Controls.Add(this.label9);
            this.groupBoxStr1.Controls.Add(this.label8);
            this.groupBoxStr1.Controls.Add(this.label7);
            this.groupBoxStr1.Controls.Add(this.ord_print_sn);
            this.groupBoxStr1.Controls.Add(this.ord_sn);
            this.groupBoxStr1.Controls.Add(this.label4);
            this.groupBoxStr1.Controls.Add(this.label3);
            this.groupBoxStr1.Location = new System.Drawing.Point(12, 12);
            this.groupBoxStr1.Name = "groupBoxStr1";
            this.groupBoxStr1.Size = new System.Drawing.Size(623, 142);
            this.groupBoxStr1.TabIndex = 0;
            this.groupBoxStr1.TabStop = false;
            this.groupBoxStr1.Text = "托单信息";
            // 
            // ord_other
            // 
            this.ord_other.Location = new System.Drawing.Point(103, 87);
            this.ord_other.Name = "ord_other";
            this.ord_other.Size = new System.Drawing.Size(503, 46);
            this.ord_other.TabIndex = 6;
            this.ord_other.Text = "";
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(15, 101);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(29, 12);
            this.label13.TabIndex = 21;
            this.label13.Text = "备注";
            // 
            // cli_telF
            // 
            this.cli_telF.Location = new System.Drawing.Point(490, 54);
            this.cli_telF.Name = "cli_telF";
            this.cli_telF.ReadOnly = true;
            this.cli_telF.Size = new System.Drawing.Size(116, 21);
            this.cli_telF.TabIndex = 5;
            // 
            // cli_nameF
            // 
            this.cli_nameF.Location = new System.Drawing.Point(309, 54);
            this.cli_nameF.Name = "cli_nameF";
            this.cli_nameF.ReadOnly = true;
            this.cli_nameF.Size = new System.Drawing.Size(116, 21);
            this.cli_nameF.TabIndex = 4;
            // 
            // cli_companyF
            // 
            this.cli_companyF.Location = new System.Drawing.Point(103, 54);
            this.cli_companyF.Name = "cli_companyF";
            this.cli_companyF.ReadOnly = true;
            this.cli_companyF.Size = new System.Drawing.Size(154, 21);
            this.cli_companyF.TabIndex = 3;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(431, 57);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(53, 12);
            this.label9.TabIndex = 17;
            this.label9.Text = "发货电话";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(262, 57);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(41, 12);
            this.label8.TabIndex = 16;
            this.label8.Text = "发货人";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(15, 57);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(53, 12);
            this.label7.TabIndex = 15;
            this.label7.Text = "发货单位";
            // 
            // ord_print_sn
            // 
            this.ord_print_sn.Location = new System.Drawing.Point(309, 20);
            this.ord_print_sn.Name = "ord_print_sn";
            this.ord_print_sn.ReadOnly = true;
            this.ord_print_sn.Size = new System.Drawing.Size(154, 21);
            this.ord_print_sn.TabIndex = 2;
            // 
            // ord_sn
            // 
            this.ord_sn.Location = new System.Drawing.Point(103, 21);
            this.ord_sn.Name = "ord_sn";
            this.ord_sn.ReadOnly = true;
            this.ord_sn.Size = new System.Drawing.Size(154, 21);
            this.ord_sn.TabIndex = 1;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(262, 24);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(41, 12);
            this.label4.TabIndex = 5;
            this.label4.Text = "印刷号";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(15, 29);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(53, 12);
            this.label3.TabIndex = 4;
            this.label3.Text = "托单号码";
            // 
            // oac_HKsxf_shouqu_Rmb
            // 
            this.oac_HKsxf_shouqu_Rmb.Location = new System.Drawing.Point(99, 52);
            this.oac_HKsxf_shouqu_Rmb.Name = "oac_HKsxf_shouqu_Rmb";
            this.oac_HKsxf_shouqu_Rmb.Size = new System.Drawing.Size(95, 21);
            this.oac_HKsxf_shouqu_Rmb.TabIndex = 14;
            this.oac_HKsxf_shouqu_Rmb.Text = "0";
            this.oac_HKsxf_shouqu_Rmb.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(11, 55);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(77, 12);
            this.label12.TabIndex = 25;
            this.label12.Text = "本次收手续费";
            // 
            // oac_HKsxf_yishou_Rmb
            // 
            this.oac_HKsxf_yishou_Rmb.Location = new System.Drawing.Point(296, 20);
            this.oac_HKsxf_yishou_Rmb.Name = "oac_HKsxf_yishou_Rmb";
            this.oac_HKsxf_yishou_Rmb.ReadOnly = true;
            this.oac_HKsxf_yishou_Rmb.Size = new System.Drawing.Size(95, 21);
            this.oac_HKsxf_yishou_Rmb.TabIndex = 13;
            this.oac_HKsxf_yishou_Rmb.Text = "0";
            this.oac_HKsxf_yishou_Rmb.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(208, 23);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(65, 12);
            this.label11.TabIndex = 23;
            this.label11.Text = "已收手续费";
            // 
            // ord_HKsxfRmb
            // 
            this.ord_HKsxfRmb.Location = new System.Drawing.Point(99, 20);
            this.ord_HKsxfRmb.Name = "ord_HKsxfRmb";
            this.ord_HKsxfRmb.ReadOnly = true;
            this.ord_HKsxfRmb.Size = new System.Drawing.Size(95, 21);
            this.ord_HKsxfRmb.TabIndex = 12;
            this.ord_HKsxfRmb.Text = "0";
            this.ord_HKsxfRmb.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(11, 23);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(65, 12);
            this.label10.TabIndex = 21;
            this.label10.Text = "欠付手续费";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(406, 89);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(77, 12);
            this.label6.TabIndex = 14;
            this.label6.Text = "已放货款金额";
            // 
            // oac_HK_yifang_Rmb
            // 
            this.oac_HK_yifang_Rmb.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.oac_HK_yifang_Rmb.ForeColor = System.Drawing.Color.Red;
            this.oac_HK_yifang_Rmb.Location = new System.Drawing.Point(489, 86);
            this.oac_HK_yifang_Rmb.Name = "oac_HK_yifang_Rmb";
            this.oac_HK_yifang_Rmb.ReadOnly = true;
            this.oac_HK_yifang_Rmb.Size = new System.Drawing.Size(95, 21);
            this.oac_HK_yifang_Rmb.TabIndex = 17;
            this.oac_HK_yifang_Rmb.Text = "0";
            this.oac_HK_yifang_Rmb.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // oac_HK_benci_Rmb
            // 
            this.oac_HK_benci_Rmb.Location = new System.Drawing.Point(99, 122);
            this.oac_HK_benci_Rmb.Name = "oac_HK_benci_Rmb";
            this.oac_HK_benci_Rmb.Size = new System.Drawing.Size(95, 21);
            this.oac_HK_benci_Rmb.TabIndex = 18;
            this.oac_HK_benci_Rmb.Text = "0";
            this.oac_HK_benci_Rmb.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(208, 89);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(77, 12);
            this.label5.TabIndex = 11;
            this.label5.Text = "已收货款金额";
            // 
            // oac_HK_yishou_Rmb
            // 
            this.oac_HK_yishou_Rmb.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.oac_HK_yishou_Rmb.ForeColor = System.Drawing.Color.Red;
            this.oac_HK_yishou_Rmb.Location = new System.Drawing.Point(296, 86);
            this.oac_HK_yishou_Rmb.Name = "oac_HK_yishou_Rmb";
            this.oac_HK_yishou_Rmb.ReadOnly = true;
            this.oac_HK_yishou_Rmb.Size = new System.Drawing.Size(95, 21);
            this.oac_HK_yishou_Rmb.TabIndex = 16;
            this.oac_HK_yishou_Rmb.Text = "0";
            this.oac_HK_yishou_Rmb.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // ord_HKRmb
            // 
            this.ord_HKRmb.Location = new System.Drawing.Point(99, 86);
            this.ord_HKRmb.Name = "ord_HKRmb";
            this.ord_HKRmb.ReadOnly = true;
            this.ord_HKRmb.Size = new System.Drawing.Size(95, 21);
            this.ord_HKRmb.TabIndex = 15;
            this.ord_HKRmb.Text = "0";
            this.ord_HKRmb.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label2.ForeColor = System.Drawing.Color.Blue;
            this.label2.Location = new System.Drawing.Point(11, 125);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(83, 12);
            this.label2.TabIndex = 1;
            this.label2.Text = "本次放款金额";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(11, 89);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(53, 12);
            this.label1.TabIndex = 0;
            this.label1.Text = "代收货款";
            // 
            // button_Close
            // 
            this.button_Close.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.button_Close.Location = new System.Drawing.Point(353, 341);
            this.button_Close.Name = "button_Close";
            this.button_Close.Size = new System.Drawing.Size(62, 24);
            this.button_Close.TabIndex = 22;
            this.button_Close.Text = "关 闭";
            this.button_Close.UseVisualStyleBackColor = true;
            this.button_Close.Click += new System.EventHandler(this.button_Close_Click);
            // 
            // button_Save
            // 
            this.button_Save.Location = new System.Drawing.Point(228, 341);
            this.button_Save.Name = "button_Save";
            this.button_Save.Size = new System.Drawing.Size(62, 24);
            this.button_Save.TabIndex = 21;
            this.button_Save.Text = "保 存";
            this.button_Save.UseVisualStyleBackColor = true;
            this.button_Save.Click += new System.EventHandler(this.button_Save_Click);
            // 
            // groupBoxStr2
            // 
            this.groupBoxStr2.Controls.Add(this.label_jinggao_text);
            this.groupBoxStr2.Controls.Add(this.label_jinggao);
            this.groupBoxStr2.Controls.Add(this.oac_HKsxf_shouqu_Rmb);
            this.groupBoxStr2.Controls.Add(this.label10);
            this.groupBoxStr2.Controls.Add(this.label12);
            this.groupBoxStr2.Controls.Add(this.label1);
            this.groupBoxStr2.Controls.Add(this.oac_HKsxf_yishou_Rmb);
            this.groupBoxStr2.Controls.Add(this.label2);
            this.groupBoxStr2.Controls.Add(this.oac_HK_yifang_Rmb);
            this.groupBoxStr2.Controls.Add(this.label11);
            this.groupBoxStr2.Controls.Add(this.ord_HKRmb);
            this.groupBoxStr2.Controls.Add(this.ord_HKsxfRmb);
            this.groupBoxStr2.Controls.Add(this.oac_HK_yishou_Rmb);
            this.groupBoxStr2.Controls.Add(this.label5);
            this.groupBoxStr2.Controls.Add(this.oac_HK_benci_Rmb);
            this.groupBoxStr2.Controls.Add(this.label6);
            this.groupBoxStr2.Location = new System.Drawing.Point(13, 169);
            this.groupBoxStr2.Name = "groupBoxStr2";
            this.groupBoxStr2.Size = new System.Drawing.Size(622, 157);
            this.groupBoxStr2.TabIndex = 11;
            this.groupBoxStr2.TabStop = false;
            this.groupBoxStr2.Text = "费用信息";
            // 
            // label_jinggao_text
            // 
            this.label_jinggao_text.AutoSize = true;
            this.label_jinggao_text.ForeColor = System.Drawing.Color.Maroon;
            this.label_jinggao_text.Location = new System.Drawing.Point(255, 125);
            this.label_jinggao_text.Name = "label_jinggao_text";
            this.label_jinggao_text.Size = new System.Drawing.Size(47, 12);
            this.label_jinggao_text.TabIndex = 28;
            this.label_jinggao_text.Text = "label15";
            this.label_jinggao_text.Visible = false;
            // 
            // label_jinggao
            // 
            this.label_jinggao.AutoSize = true;
            this.label_jinggao.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label_jinggao.ForeColor = System.Drawing.Color.Red;
            this.label_jinggao.Location = new System.Drawing.Point(209, 125);
            this.label_jinggao.Name = "label_jinggao";
            this.label_jinggao.Size = new System.Drawing.Size(44, 12);
            this.label_jinggao.TabIndex = 27;
            this.label_jinggao.Text = "警告：";
            this.label_jinggao.Visible = false;
            // 
            // HK_FangKuan_One
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.button_Close;
            this.ClientSize = new System.Drawing.Size(652, 380);
            this.Controls.Add(this.groupBoxStr2);
            this.Controls.Add(this.button_Save);
            this.Controls.Add(this.button_Close);
            this.Controls.Add(this.groupBoxStr1);
            this.Name = "HK_FangKuan_One";
            this.Text = "单笔货款放款";
            this.Load += new System.EventHandler(this.HK_FangKuan_One_Load);
            this.groupBoxStr1.ResumeLayout(false);
            this.groupBoxStr1.PerformLayout();
            this.groupBoxStr2.ResumeLayout(false);
            this.groupBoxStr2.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
