/*
 * Dialog for one consignment order that shows its numbers, shipper details and collect-on-delivery
 * amount, and lets the user enter the amount already collected. On load it reads the order joined
 * with its account row and shipper client; on save it confirms with the user, writes back the
 * outstanding amount and the remarks, and writes a log entry. The caller learns of a successful
 * save through DialogResult.Yes.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Torlavan;
using Cyrovan;
using CALMENO;

namespace ZennoRix.HuoKuan
{
	public class HK_LuRu_One : FormStr
	{
        private GroupBoxStr groupBoxStr1;
        private ButtonStr button_Close;
        private ButtonStr button_Save;
        private GroupBoxStr groupBoxStr2;
        private TextBoxNum oac_HKyishouRmb;
        private TextBoxNum ord_HKRmb;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private TextBoxStr ord_print_sn;
        private TextBoxStr ord_sn;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label3;
        private RichTextBox ord_other;
        private System.Windows.Forms.Label label13;
        private TextBoxStr cli_telF;
        private TextBoxStr cli_nameF;
        private TextBoxStr cli_companyF;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label7;
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null; 
        /// <summary>
        /// Order key used in every query; set in the constructor before the form loads.
        /// </summary>
        private int ord_id;
		public HK_LuRu_One(int id)
		{
            this.ord_id = id;

			InitializeComponent();
		}

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
 
		private void buttonStr1_Click(object sender, System.EventArgs e)
		{
            this.Close();
		}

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
            this.oac_HKyishouRmb = new Cyrovan.TextBoxNum();
            this.ord_HKRmb = new Cyrovan.TextBoxNum();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.button_Close = new Cyrovan.ButtonStr();
            this.button_Save = new Cyrovan.ButtonStr();
            this.groupBoxStr2 = new Cyrovan.GroupBoxStr();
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
            this.groupBoxStr1.Location = new System.Drawing.Point(13, 12);
            this.groupBoxStr1.Name = "groupBoxStr1";
            this.groupBoxStr1.Size = new System.Drawing.Size(627, 144);
            this.groupBoxStr1.TabIndex = 0;
            this.groupBoxStr1.TabStop = false;
            this.groupBoxStr1.Text = "托单信息";
            // 
            // ord_other
            // 
            this.ord_other.Location = new System.Drawing.Point(105, 90);
            this.ord_other.Name = "ord_other";
            this.ord_other.Size = new System.Drawing.Size(503, 46);
            this.ord_other.TabIndex = 6;
            this.ord_other.Text = "";
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(17, 104);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(29, 12);
            this.label13.TabIndex = 29;
            this.label13.Text = "备注";
            // 
            // cli_telF
            // 
            this.cli_telF.Location = new System.Drawing.Point(492, 57);
            this.cli_telF.Name = "cli_telF";
            this.cli_telF.ReadOnly = true;
            this.cli_telF.Size = new System.Drawing.Size(116, 21);
            this.cli_telF.TabIndex = 5;
            // 
            // cli_nameF
            // 
            this.cli_nameF.Location = new System.Drawing.Point(311, 57);
            this.cli_nameF.Name = "cli_nameF";
            this.cli_nameF.ReadOnly = true;
            this.cli_nameF.Size = new System.Drawing.Size(116, 21);
            this.cli_nameF.TabIndex = 4;
            // 
            // cli_companyF
            // 
            this.cli_companyF.Location = new System.Drawing.Point(105, 57);
            this.cli_companyF.Name = "cli_companyF";
            this.cli_companyF.ReadOnly = true;
            this.cli_companyF.Size = new System.Drawing.Size(154, 21);
            this.cli_companyF.TabIndex = 3;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(433, 60);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(53, 12);
            this.label9.TabIndex = 25;
            this.label9.Text = "发货电话";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(264, 60);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(41, 12);
            this.label8.TabIndex = 24;
            this.label8.Text = "发货人";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(17, 60);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(53, 12);
            this.label7.TabIndex = 23;
            this.label7.Text = "发货单位";
            // 
            // ord_print_sn
            // 
            this.ord_print_sn.Location = new System.Drawing.Point(312, 20);
            this.ord_print_sn.Name = "ord_print_sn";
            this.ord_print_sn.ReadOnly = true;
            this.ord_print_sn.Size = new System.Drawing.Size(154, 21);
            this.ord_print_sn.TabIndex = 2;
            // 
            // ord_sn
            // 
            this.ord_sn.Location = new System.Drawing.Point(105, 20);
            this.ord_sn.Name = "ord_sn";
            this.ord_sn.ReadOnly = true;
            this.ord_sn.Size = new System.Drawing.Size(154, 21);
            this.ord_sn.TabIndex = 1;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(265, 23);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(41, 12);
            this.label4.TabIndex = 5;
            this.label4.Text = "印刷号";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(17, 23);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(53, 12);
            this.label3.TabIndex = 4;
            this.label3.Text = "托单号码";
            // 
            // oac_HKyishouRmb
            // 
            this.oac_HKyishouRmb.Location = new System.Drawing.Point(106, 65);
            this.oac_HKyishouRmb.Name = "oac_HKyishouRmb";
            this.oac_HKyishouRmb.Size = new System.Drawing.Size(95, 21);
            this.oac_HKyishouRmb.TabIndex = 13;
            this.oac_HKyishouRmb.Text = "0";
            this.oac_HKyishouRmb.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // ord_HKRmb
            // 
            this.ord_HKRmb.Location = new System.Drawing.Point(106, 26);
            this.ord_HKRmb.Name = "ord_HKRmb";
            this.ord_HKRmb.ReadOnly = true;
            this.ord_HKRmb.Size = new System.Drawing.Size(95, 21);
            this.ord_HKRmb.TabIndex = 12;
            this.ord_HKRmb.Text = "0";
            this.ord_HKRmb.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label2.ForeColor = System.Drawing.Color.Blue;
            this.label2.Location = new System.Drawing.Point(18, 68);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(83, 12);
            this.label2.TabIndex = 1;
            this.label2.Text = "已收代收货款";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(18, 29);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(53, 12);
            this.label1.TabIndex = 0;
            this.label1.Text = "代收货款";
            // 
            // button_Close
            // 
            this.button_Close.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.button_Close.Location = new System.Drawing.Point(352, 277);
            this.button_Close.Name = "button_Close";
            this.button_Close.Size = new System.Drawing.Size(55, 23);
            this.button_Close.TabIndex = 22;
            this.button_Close.Text = "关 闭";
            this.button_Close.UseVisualStyleBackColor = true;
            this.button_Close.Click += new System.EventHandler(this.buttonStr1_Click);
            // 
            // button_Save
            // 
            this.button_Save.Location = new System.Drawing.Point(253, 277);
            this.button_Save.Name = "button_Save";
            this.button_Save.Size = new System.Drawing.Size(55, 23);
            this.button_Save.TabIndex = 21;
            this.button_Save.Text = "保 存";
            this.button_Save.UseVisualStyleBackColor = true;
            this.button_Save.Click += new System.EventHandler(this.buttonStr2_Click);
            // 
            // groupBoxStr2
            // 
            this.groupBoxStr2.Controls.Add(this.label1);
            this.groupBoxStr2.Controls.Add(this.label2);
            this.groupBoxStr2.Controls.Add(this.ord_HKRmb);
            this.groupBoxStr2.Controls.Add(this.oac_HKyishouRmb);
            this.groupBoxStr2.Location = new System.Drawing.Point(13, 162);
            this.groupBoxStr2.Name = "groupBoxStr2";
            this.groupBoxStr2.Size = new System.Drawing.Size(627, 100);
            this.groupBoxStr2.TabIndex = 11;
            this.groupBoxStr2.TabStop = false;
            this.groupBoxStr2.Text = "费用信息";
            // 
            // HK_LuRu_One
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.button_Close;
            this.ClientSize = new System.Drawing.Size(652, 312);
            this.Controls.Add(this.groupBoxStr2);
            this.Controls.Add(this.button_Save);
            this.Controls.Add(this.button_Close);
            this.Controls.Add(this.groupBoxStr1);
            this.Name = "HK_LuRu_One";
            this.Text = "录入货款已收金额";
            this.Load += new System.EventHandler(this.HuoKuanLuRu_One_Load);
            this.groupBoxStr1.ResumeLayout(false);
            this.groupBoxStr1.PerformLayout();
            this.groupBoxStr2.ResumeLayout(false);
            this.groupBoxStr2.PerformLayout();
            this.ResumeLayout(false);

        }

        private void HuoKuanLuRu_One_Load(object sender, System.EventArgs e)
        {
            // The ord_acc column holds the still-unpaid amount, so the query derives the collected
            // amount as total minus unpaid: total 500 with 200 unpaid shows 300.
            string sql="SELECT ord_id, ord_sn, ord_print_sn, ord_HKRmb,i_order.ord_HKRmb - ord_acc.Oac_HKDRmb AS oac_HKDRmb,";
            sql+=" ClientF.cli_name AS cli_nameF, ClientF.cli_company AS cli_companyF,ClientF.cli_tel AS cli_telF, i_order.ord_other"; 
            sql+=" FROM ((i_order INNER JOIN ord_acc ON i_order.ord_id = ord_acc.oac_ordId) INNER JOIN"; 
            sql+=" Client ClientF ON i_order.ord_cliId_F = ClientF.cli_ID)";
            sql+=" WHERE (ord_id = "+this.ord_id+")";
            DataTable dt=DB.ExecuteDataTable_ole(sql);
            // With no matching row the fields keep their designer defaults, such as "0" in both
            // amount boxes.
            if(dt.Rows.Count>0)
            {
                DataRow row=dt.Rows[0];
                ord_sn.Text = row["ord_sn"].ToString();
                ord_print_sn.Text = row["ord_print_sn"].ToString();
                ord_HKRmb.Text = row["ord_HKRmb"].ToString();
                oac_HKyishouRmb.Text =Math.Round(Convert.ToDouble(row["oac_HKDRmb"]),2).ToString();//实收货款
                cli_companyF.Text = row["cli_companyF"].ToString();
                cli_nameF.Text = row["cli_nameF"].ToString();
                cli_telF.Text = row["cli_telF"].ToString();
                ord_other.Text = row["ord_other"].ToString();
            }
            // Focus and select-all let the user overwrite the collected amount by typing straight
            // away.
            this.oac_HKyishouRmb.Focus();
            this.oac_HKyishouRmb.SelectAll();
        }

        private void buttonStr2_Click(object sender, System.EventArgs e)
        {
            double yaoShouLR=Convert.ToDouble(this.ord_HKRmb.Text);//应收
            double shiShouLR=Convert.ToDouble(this.oac_HKyishouRmb.Text);//已收
            // Outstanding amount: total 500 with 300 entered gives 200, which is what gets stored.
            double weiShouLR=yaoShouLR-shiShouLR;

            // All three branches ask for confirmation; only the wording differs for short, over or
            // exact payment, and answering No leaves without saving.
            if (yaoShouLR>shiShouLR)
            {
                if(MessageBox.Show("收取金额不足货款金额，继续保存吗？","提示",MessageBoxButtons.YesNo,MessageBoxIcon.Question)==DialogResult.No)
                {
                    return;     
                }	
            }
            else if(yaoShouLR<shiShouLR)
            {
                if(MessageBox.Show("收取金额超过了货款金额，继续保存吗？","提示",MessageBoxButtons.YesNo,MessageBoxIcon.Question)==DialogResult.No)
                {
                    return;     
                }	
            }
            else
            {
                if (MessageBox.Show("是否保存？","提示",MessageBoxButtons.YesNo,MessageBoxIcon.Question)==DialogResult.No)
                {
                    return;     
                }	
            }
            // Overpayment gives a negative value here, e.g. 500 total and 600 entered stores -100.
            string sql="update ord_acc set oac_HKDRmb = ("+weiShouLR+") where (oac_ordId = "+this.ord_id+")";
            DB.ExecuteNonQuery_ole(sql);
            // Single quotes are doubled so remarks containing them stay inside the SQL string
            // literal.
            string ord_other=Ini.left(this.ord_other.Text).Replace("'", "''");
            sql = " update i_order set ord_other='"+ord_other+"'"; 
            sql += " where (ord_id=" + this.ord_id + ")";
            DB.ExecuteNonQuery_ole(sql);
            CALMENO.Log.Write_log(106, this.ord_sn.Text, CONST.User_Id, "录入收取货款:" + shiShouLR.ToString());
 
            Veri.alert("保存成功！",1);
            // Yes rather than OK marks a completed save to the caller; the Close button returns
            // Cancel.
            DialogResult = DialogResult.Yes;
            this.Close();
        }

    }
}
