/*
 * Shows one order's settlement in a dialog and writes it back to the database. Load reads the
 * order, its ord_acc row and the sending client in one OleDb query keyed by ord_id. It fills
 * read-only boxes and locks the this-time entry box of any item whose outstanding text is "0". The
 * user types this-time amounts, or copies them from the outstanding column with the fill button.
 * Save asks for confirmation, updates the note on i_order, recomputes five outstanding columns on
 * ord_acc, calls Set_WFWS_Sum and writes a log entry, returning DialogResult.Yes only after that
 * path completes.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Data.Common;
using System.Data.OleDb;
using CALMENO;
using Cyrovan;
namespace ZennoRix.JieSuan
{
    public class ord_one : FormStr
    {
        /// <summary>
        /// Key of the order shown; set once by the constructor and spliced as a number into the
        /// query and both updates.
        /// </summary>
        private int ord_id;
        private GroupBoxStr groupBoxStr2;
        private GroupBoxStr groupBoxStr3;
        private System.Windows.Forms.Panel panel1;
        private ButtonStr button_Close;
        private ButtonStr button_Save;
        private GroupBoxStr groupBoxStr1;
        private System.Windows.Forms.RichTextBox ord_other;
        private System.Windows.Forms.Label label13;
        private TextBoxStr cli_telF;
        private TextBoxStr cli_nameF;
        private TextBoxStr cli_companyF;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label7;
        private TextBoxStr ord_print_sn;
        private TextBoxStr ord_sn;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label10;
        /// <summary>
        /// Each of the five money items uses four boxes: ord_* holds the order amount, oac_*_Y the
        /// already received or paid column, oac_* the outstanding amount from ord_acc, and oac_*_N
        /// the editable amount settled this time.
        /// </summary>
        private TextBoxNum oac_HKsxfFRmb_N;
        private System.Windows.Forms.Label label14;
        private TextBoxNum oac_HKsxfFRmb;
        private System.Windows.Forms.Label label12;
        private TextBoxNum oac_HKsxfFRmb_Y;
        private System.Windows.Forms.Label label11;
        private TextBoxNum ord_HKsxfRmb;
        private TextBoxNum oac_oweRmb_N;
        private System.Windows.Forms.Label label15;
        private TextBoxNum oac_oweRmb;
        private System.Windows.Forms.Label label16;
        private TextBoxNum oac_oweRmb_Y;
        private System.Windows.Forms.Label label17;
        private TextBoxNum ord_oweRmb;
        private TextBoxNum oac_backRmb_N;
        private System.Windows.Forms.Label label21;
        private TextBoxNum oac_backRmb;
        private System.Windows.Forms.Label label22;
        private TextBoxNum oac_backRmb_Y;
        private System.Windows.Forms.Label label23;
        private TextBoxNum ord_backRmb;
        private TextBoxNum oac_rebateRmb_N;
        private System.Windows.Forms.Label label18;
        private TextBoxNum oac_rebateRmb;
        private System.Windows.Forms.Label label19;
        private TextBoxNum oac_rebateRmb_Y;
        private System.Windows.Forms.Label label20;
        private TextBoxNum ord_rebateRmb;
        private TextBoxNum oac_HKFRmb_N;
        private System.Windows.Forms.Label label24;
        private TextBoxNum oac_HKFRmb;
        private System.Windows.Forms.Label label25;
        private TextBoxNum oac_HKFRmb_Y;
        private System.Windows.Forms.Label label26;
        private TextBoxNum ord_HKRmb;
        private Cyrovan.GroupBoxStr groupBoxStr4;
        private Cyrovan.CheckBoxStr Oac_JS_End;
        private Cyrovan.ButtonStr button_SetFill;
        private LabelGloss labelGloss1;
        private System.Windows.Forms.Label label_HD;
        private TextBoxStr textBox_HD;
        /// <summary> 
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// ord_id is stored before InitializeComponent, and the Load handler wired there reads it
        /// later.
        /// </summary>
        public ord_one(int id)
        {
            ord_id = id;
            InitializeComponent();
        }

        private void ord_one_Load(object sender, EventArgs e)
        {
            // IIF zeroes the payment fee, back and rebate amounts unless their flag column equals
            // 1, and replaces Ord_HdSdTime with one of two status strings depending on whether it
            // is null. Because both joins are inner, an order lacking an ord_acc row or sending
            // client returns no row.
            string sql = "SELECT ord_id, ord_sn, ord_print_sn,ord_oweRmb,oac_oweRmb,IIF(i_order.ord_HKsxffkf=1,i_order.ord_HKsxfRmb,0) as ord_HKsxfRmb,ord_acc.oac_HKsxfFRmb, ord_HKRmb,ord_acc.Oac_HKFRmb , ClientF.cli_name AS cli_nameF, ClientF.cli_company AS cli_companyF,ClientF.cli_tel AS cli_telF, i_order.ord_other,IIF(ord_back_bz=1,ord_backRmb,0) as ord_backRmb,oac_backRmb,IIF(ord_rebate_bz=1,ord_rebateRmb,0) as ord_rebateRmb,oac_rebateRmb,ord_HD_num,IIF(i_order.Ord_HdSdTime is null,'未收到','已收到') as Ord_HdSdTime  FROM ((i_order INNER JOIN ord_acc ON i_order.ord_id = ord_acc.oac_ordId) INNER JOIN Client ClientF ON i_order.ord_cliId_F = ClientF.cli_ID) WHERE (ord_id = " + ord_id.ToString() + ")";
            DataTable dt = Torlavan.DB.ExecuteDataTable_ole(sql);
            // With no row, every box keeps its designer text "0", so the checks below lock all
            // five this-time boxes.
            if (dt.Rows.Count > 0)
            {
                DataRow dr = dt.Rows[0];
                ord_sn.Text = dr["ord_sn"].ToString();
                ord_print_sn.Text = dr["ord_print_sn"].ToString();
                cli_companyF.Text = dr["cli_companyF"].ToString();
                cli_nameF.Text = dr["cli_nameF"].ToString();
                cli_telF.Text = dr["cli_telF"].ToString();
                ord_other.Text = dr["ord_other"].ToString();
                ord_oweRmb.Text = Torlavan.Ini.FNum(dr["ord_oweRmb"]);
                oac_oweRmb.Text = Torlavan.Ini.FNum(dr["oac_oweRmb"]);
                // The already-settled column is not read from the database; it is the value
                // Get_Jian returns for the raw order and outstanding column values, not for the
                // formatted text.
                oac_oweRmb_Y.Text = Torlavan.Num.Get_Jian(dr["ord_oweRmb"], dr["oac_oweRmb"]).ToString();
                ord_HKsxfRmb.Text = Torlavan.Ini.FNum(dr["ord_HKsxfRmb"]);
                oac_HKsxfFRmb.Text = Torlavan.Ini.FNum(dr["oac_HKsxfFRmb"]);
                oac_HKsxfFRmb_Y.Text = Torlavan.Num.Get_Jian(dr["ord_HKsxfRmb"], dr["oac_HKsxfFRmb"]).ToString();
                ord_rebateRmb.Text = Torlavan.Ini.FNum(dr["ord_rebateRmb"]);
                oac_rebateRmb.Text = Torlavan.Ini.FNum(dr["oac_rebateRmb"]);
                oac_rebateRmb_Y.Text = Torlavan.Num.Get_Jian(dr["ord_rebateRmb"], dr["oac_rebateRmb"]).ToString();
                ord_backRmb.Text = Torlavan.Ini.FNum(dr["ord_backRmb"]);
                oac_backRmb.Text = Torlavan.Ini.FNum(dr["oac_backRmb"]);
                oac_backRmb_Y.Text = Torlavan.Num.Get_Jian(dr["ord_backRmb"], dr["oac_backRmb"]).ToString();
                ord_HKRmb.Text = Torlavan.Ini.FNum(dr["ord_HKRmb"]);
                oac_HKFRmb.Text = Torlavan.Ini.FNum(dr["oac_HKFRmb"]);
                oac_HKFRmb_Y.Text = Torlavan.Num.Get_Jian(dr["ord_HKRmb"], dr["oac_HKFRmb"]).ToString();
                // Shows the count from ord_HD_num followed by the status string built in the
                // query.
                string hdsd = dr["ord_HD_num"].ToString() + "份，" + dr["Ord_HdSdTime"].ToString(); 
                textBox_HD.Text =  hdsd ;
            }
            // The test compares formatted text, so only an outstanding value that FNum renders
            // exactly as "0" locks its box; the same rule repeats for the other four items.
            if (oac_oweRmb.Text.Equals("0")) 
            {
                oac_oweRmb_N.ReadOnly = true;
            }

            if (oac_HKsxfFRmb .Text.Equals("0"))
            {
                oac_HKsxfFRmb_N.ReadOnly = true;
            }
            if (oac_rebateRmb.Text.Equals("0"))
            {
                oac_rebateRmb_N.ReadOnly = true;
            }
            if (oac_backRmb .Text.Equals("0"))
            {
                oac_backRmb_N.ReadOnly = true;
            }
            if (oac_HKFRmb.Text.Equals("0"))
            {
                oac_HKFRmb_N.ReadOnly = true;
            }
        }

        /// <summary>
        /// button_Close also carries DialogResult.Cancel and is the form's CancelButton, so
        /// pressing Esc ends here as well.
        /// </summary>
        private void button_Close_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Copies every outstanding amount into its this-time box, so a save then stores zero
        /// outstanding for each item; locked boxes only receive the "0" they already show.
        /// </summary>
        private void button_SetFill_Click(object sender, EventArgs e)
        {
            oac_oweRmb_N.Text = oac_oweRmb.Text;
            oac_HKsxfFRmb_N.Text = oac_HKsxfFRmb.Text;
            oac_rebateRmb_N.Text = oac_rebateRmb.Text;
            oac_backRmb_N.Text = oac_backRmb.Text;
            oac_HKFRmb_N.Text = oac_HKFRmb.Text;      
        }

        private void button_Save_Click(object sender, EventArgs e)
        {

            double ord_oweRmb1 = Convert.ToDouble(ord_oweRmb.Text);
            double ord_HKsxfRmb1 = Convert.ToDouble(ord_HKsxfRmb.Text);
            double ord_rebateRmb1 = Convert.ToDouble(ord_rebateRmb.Text);
            double ord_backRmb1 = Convert.ToDouble(ord_backRmb.Text);
            double ord_HKRmb1 = Convert.ToDouble(ord_HKRmb.Text);


            double oac_oweRmb_Y1 = Convert.ToDouble(oac_oweRmb_Y.Text);
            double oac_HKsxfFRmb_Y1 = Convert.ToDouble(oac_HKsxfFRmb_Y.Text);
            double oac_rebateRmb_Y1 = Convert.ToDouble(oac_rebateRmb_Y.Text);
            double oac_backRmb_Y1 = Convert.ToDouble(oac_backRmb_Y.Text);
            double oac_HKFRmb_Y1 = Convert.ToDouble(oac_HKFRmb_Y.Text);

            double oac_oweRmb1 = Convert.ToDouble(oac_oweRmb.Text);
            double oac_HKsxfFRmb1 = Convert.ToDouble(oac_HKsxfFRmb.Text);
            double oac_rebateRmb1 = Convert.ToDouble(oac_rebateRmb.Text);
            double oac_backRmb1 = Convert.ToDouble(oac_backRmb.Text);
            double oac_HKFRmb1 = Convert.ToDouble(oac_HKFRmb.Text);

            double oac_oweRmb_N1 = Convert.ToDouble(oac_oweRmb_N.Text);
            double oac_HKsxfFRmb_N1 = Convert.ToDouble(oac_HKsxfFRmb_N.Text);
            double oac_rebateRmb_N1 = Convert.ToDouble(oac_rebateRmb_N.Text);
            double oac_backRmb_N1 = Convert.ToDouble(oac_backRmb_N.Text);
            double oac_HKFRmb_N1 = Convert.ToDouble(oac_HKFRmb_N.Text);

            // Entering nothing at all is allowed, but only after the user confirms.
            if (oac_oweRmb_N1 == 0 && oac_HKsxfFRmb_N1 == 0 && oac_rebateRmb_N1 == 0 && oac_backRmb_N1 == 0 && oac_HKFRmb_N1 == 0)
            {
                if (MessageBox.Show("没有结算任何费用，继续吗？", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                {
                    return;
                }
            }
            // With the finished box checked, any item whose outstanding amount differs from its
            // this-time amount triggers the stronger warning; each No answer returns without
            // touching the database.
            if (Oac_JS_End.Checked)
            {
                if (oac_oweRmb1 != oac_oweRmb_N1 || oac_HKsxfFRmb1 != oac_HKsxfFRmb_N1 || oac_rebateRmb1 != oac_rebateRmb_N1 || oac_backRmb1 != oac_backRmb_N1 || oac_HKFRmb1 != oac_HKFRmb_N1)
                {
                    if (MessageBox.Show("部分款项没有结完，确定结算完毕吗？", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                    {
                        return;
                    }   
                }
                else
                {
                    if (MessageBox.Show("确定结算完毕吗？", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                    {
                        return;
                    }
                }
            }
            else
            {
                if (MessageBox.Show("确定保存吗？", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                {
                    return;
                }
            }



            string sql = "";
            // Doubling single quotes keeps a quote typed in the note from ending the SQL string
            // literal.
            string ord_other1 = Torlavan.Ini.left(ord_other.Text).Replace("'", "''");

            // The note update is issued on its own before the ord_acc update, as a separate call.
            sql=" update i_order set ord_other='"+ord_other1+"' where (ord_id="+ord_id.ToString()+")";
            Torlavan.DB.ExecuteNonQuery_ole(sql);
                       
            string sql_Oac_JS = "";
            if (Oac_JS_End.Checked==true)
            {
                // The fragment ends with a comma so it fits between "set" and the first oac_
                // column; it records CONST.User_Id and the current time as local-format text.
                sql_Oac_JS = " Oac_JS_FuserID =" + CONST.User_Id.ToString() + ",Oac_JS_Ftime='" + System.DateTime.Now.ToString() + "',";
            }
            // Each new outstanding value is order amount minus the _Y value minus this-time
            // amount, computed in decimal. Example: order 100, _Y 30, this-time 20 stores 100 - 30
            // - 20 = 50. A this-time amount above order minus _Y stores a negative value.
            sql= " update ord_acc set"+
                sql_Oac_JS+
                " oac_oweRmb =" + (((decimal)ord_oweRmb1 - (decimal)oac_oweRmb_Y1) - (decimal)oac_oweRmb_N1).ToString() +
                " ,oac_HKsxfFRmb=" + (((decimal)ord_HKsxfRmb1 - (decimal)oac_HKsxfFRmb_Y1) - (decimal)oac_HKsxfFRmb_N1).ToString() +
                " ,oac_rebateRmb=" + (((decimal)ord_rebateRmb1 - (decimal)oac_rebateRmb_Y1) - (decimal)oac_rebateRmb_N1).ToString() +
                " ,oac_backRmb=" + (((decimal)ord_backRmb1 - (decimal)oac_backRmb_Y1) - (decimal)oac_backRmb_N1).ToString() +
                " ,oac_HKFRmb=" + (((decimal)ord_HKRmb1 - (decimal)oac_HKFRmb_Y1) - (decimal)oac_HKFRmb_N1).ToString() +
                " where (oac_ordId =" + ord_id.ToString() + " )";
            Torlavan.DB.ExecuteNonQuery_ole(sql);


            // Created and called only after both updates have been issued.
            ord_acc oac = new ord_acc(ord_id);
            oac.Set_WFWS_Sum();

            string log_str = "";
            // Only positive this-time amounts are listed in the log text; zero or negative entries
            // are left out.
            if (oac_oweRmb_N1 > 0)
            {
                log_str += " 欠付运费 " + oac_oweRmb_N1.ToString();
            }
            if (oac_HKsxfFRmb_N1 > 0)
            {
                log_str += " 欠付货款手续费 " + oac_HKsxfFRmb_N1.ToString();
            }
            if (oac_rebateRmb_N1 > 0)
            {
                log_str += " 返款 " + oac_rebateRmb_N1.ToString();
            }
            if (oac_backRmb_N1 > 0)
            {
                log_str += " 回扣 " + oac_backRmb_N1.ToString();
            }
            if (oac_HKFRmb_N1 > 0)
            {
                log_str += " 代收货款 " + oac_HKFRmb_N1.ToString();
            }

            if (Oac_JS_End.Checked == true)
            {
                log_str +=" 勾选了结算完毕 ";
            }

            // Logged under event code 110 with the order number text and the current user.
            CALMENO.Log.Write_log(110, ord_sn.Text, CONST.User_Id, "执行托单结算：" + log_str);
            Torlavan.Veri.alert("保存成功 ！", 0);
            // Yes lets the caller tell a completed save from a plain close, which yields Cancel.
            this.DialogResult = DialogResult.Yes;
            this.Close();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout: it wires the Load handler and the three button Click handlers; among
        /// the money boxes only the _N ones are editable, all others are ReadOnly.
        /// </summary>
        private void InitializeComponent()
        {
            this.groupBoxStr2 = new Cyrovan.GroupBoxStr();
            this.oac_oweRmb_N = new Cyrovan.TextBoxNum();
            this.label15 = new System.Windows.Forms.Label();
            this.oac_oweRmb = new Cyrovan.TextBoxNum();
            this.label16 = new System.Windows.Forms.Label();
            this.oac_oweRmb_Y = new Cyrovan.TextBoxNum();
            this.label17 = new System.Windows.Forms.Label();
            this.ord_oweRmb = new Cyrovan.TextBoxNum();
            this.oac_HKsxfFRmb_N = new Cyrovan.TextBoxNum();
            this.label14 = new System.Windows.Forms.Label();
            this.oac_HKsxfFRmb = new Cyrovan.TextBoxNum();
            this.label12 = new System.Windows.Forms.Label();
            this.oac_HKsxfFRmb_Y = new Cyrovan.TextBoxNum();
            this.label11 = new System.Windows.Forms.Label();
            this.ord_HKsxfRmb = new Cyrovan.TextBoxNum();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.groupBoxStr3 = new Cyrovan.GroupBoxStr();
            this.oac_HKFRmb_N = new Cyrovan.TextBoxNum();
            this.label24 = new System.Windows.Forms.Label();
            this.oac_HKFRmb = new Cyrovan.TextBoxNum();
            this.label25 = new System.Windows.Forms.Label();
            this.oac_HKFRmb_Y = new Cyrovan.TextBoxNum();
            this.label26 = new System.Windows.Forms.Label();
            this.ord_HKRmb = new Cyrovan.TextBoxNum();
            this.oac_backRmb_N = new Cyrovan.TextBoxNum();
            this.label21 = new System.Windows.Forms.Label();
            this.oac_backRmb = new Cyrovan.TextBoxNum();
            this.label22 = new System.Windows.Forms.Label();
            this.oac_backRmb_Y = new Cyrovan.TextBoxNum();
            this.label23 = new System.Windows.Forms.Label();
            this.ord_backRmb = new Cyrovan.TextBoxNum();
            this.oac_rebateRmb_N = new Cyrovan.TextBoxNum();
            this.label18 = new System.Windows.Forms.Label();
            this.oac_rebateRmb = new Cyrovan.TextBoxNum();
            this.label19 = new System.Windows.Forms.Label();
            this.oac_rebateRmb_Y = new Cyrovan.TextBoxNum();
            this.label20 = new System.Windows.Forms.Label();
            this.ord_rebateRmb = new Cyrovan.TextBoxNum();
            this.label10 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.button_SetFill = new Cyrovan.ButtonStr();
            this.button_Close = new Cyrovan.ButtonStr();
            this.button_Save = new Cyrovan.ButtonStr();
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
            this.groupBoxStr4 = new Cyrovan.GroupBoxStr();
            this.labelGloss1 = new Cyrovan.LabelGloss();
            this.Oac_JS_End = new Cyrovan.CheckBoxStr();
            this.label_HD = new System.Windows.Forms.Label();
            this.textBox_HD = new Cyrovan.TextBoxStr();
            this.groupBoxStr2.SuspendLayout();
            this.groupBoxStr3.SuspendLayout();
            this.panel1.SuspendLayout();
            this.groupBoxStr1.SuspendLayout();
            this.groupBoxStr4.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBoxStr2
            // 
            this.groupBoxStr2.Controls.Add(this.oac_oweRmb_N);
            this.groupBoxStr2.Controls.Add(this.label15);
            this.groupBoxStr2.Controls.Add(this.oac_oweRmb);
            this.groupBoxStr2.Controls.Add(this.label16);
            this.groupBoxStr2.Controls.Add(this.oac_oweRmb_Y);
            this.groupBoxStr2.Controls.Add(this.label17);
            this.groupBoxStr2.Controls.Add(this.ord_oweRmb);
            this.groupBoxStr2.Controls.Add(this.oac_HKsxfFRmb_N);
            this.groupBoxStr2.Controls.Add(this.label14);
            this.groupBoxStr2.Controls.Add(this.oac_HKsxfFRmb);
            this.groupBoxStr2.Controls.Add(this.label12);
            this.groupBoxStr2.Controls.Add(this.oac_HKsxfFRmb_Y);
            this.groupBoxStr2.Controls.Add(this.label11);
            this.groupBoxStr2.Controls.Add(this.ord_HKsxfRmb);
            this.groupBoxStr2.Controls.Add(this.label2);
            this.groupBoxStr2.Controls.Add(this.label1);
            this.groupBoxStr2.Location = new System.Drawing.Point(12, 160);
            this.groupBoxStr2.Name = "groupBoxStr2";
            this.groupBoxStr2.Size = new System.Drawing.Size(605, 84);
            this.groupBoxStr2.TabIndex = 10;
            this.groupBoxStr2.TabStop = false;
            this.groupBoxStr2.Text = "应收";
            // 
            // oac_oweRmb_N
            // 
            this.oac_oweRmb_N.Location = new System.Drawing.Point(453, 20);
            this.oac_oweRmb_N.Name = "oac_oweRmb_N";
            this.oac_oweRmb_N.Size = new System.Drawing.Size(70, 21);
            this.oac_oweRmb_N.TabIndex = 14;
            this.oac_oweRmb_N.Text = "0";
            this.oac_oweRmb_N.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(419, 24);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(29, 12);
            this.label15.TabIndex = 28;
            this.label15.Text = "本次";
            // 
            // oac_oweRmb
            // 
            this.oac_oweRmb.Location = new System.Drawing.Point(327, 20);
            this.oac_oweRmb.Name = "oac_oweRmb";
            this.oac_oweRmb.ReadOnly = true;
            this.oac_oweRmb.Size = new System.Drawing.Size(70, 21);
            this.oac_oweRmb.TabIndex = 13;
            this.oac_oweRmb.Text = "0";
            this.oac_oweRmb.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(293, 24);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(29, 12);
            this.label16.TabIndex = 26;
            this.label16.Text = "应收";
            // 
            // oac_oweRmb_Y
            // 
            this.oac_oweRmb_Y.Location = new System.Drawing.Point(205, 20);
            this.oac_oweRmb_Y.Name = "oac_oweRmb_Y";
            this.oac_oweRmb_Y.ReadOnly = true;
            this.oac_oweRmb_Y.Size = new System.Drawing.Size(70, 21);
            this.oac_oweRmb_Y.TabIndex = 12;
            this.oac_oweRmb_Y.Text = "0";
            this.oac_oweRmb_Y.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(171, 24);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(29, 12);
            this.label17.TabIndex = 24;
            this.label17.Text = "已收";
            // 
            // ord_oweRmb
            // 
            this.ord_oweRmb.Location = new System.Drawing.Point(86, 20);
            this.ord_oweRmb.Name = "ord_oweRmb";
            this.ord_oweRmb.ReadOnly = true;
            this.ord_oweRmb.Size = new System.Drawing.Size(70, 21);
            this.ord_oweRmb.TabIndex = 11;
            this.ord_oweRmb.Text = "0";
            this.ord_oweRmb.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // oac_HKsxfFRmb_N
            // 
            this.oac_HKsxfFRmb_N.Location = new System.Drawing.Point(453, 51);
            this.oac_HKsxfFRmb_N.Name = "oac_HKsxfFRmb_N";
            this.oac_HKsxfFRmb_N.Size = new System.Drawing.Size(70, 21);
            this.oac_HKsxfFRmb_N.TabIndex = 18;
            this.oac_HKsxfFRmb_N.Text = "0";
            this.oac_HKsxfFRmb_N.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(419, 55);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(29, 12);
            this.label14.TabIndex = 21;
            this.label14.Text = "本次";
            // 
            // oac_HKsxfFRmb
            // 
            this.oac_HKsxfFRmb.Location = new System.Drawing.Point(327, 51);
            this.oac_HKsxfFRmb.Name = "oac_HKsxfFRmb";
            this.oac_HKsxfFRmb.ReadOnly = true;
            this.oac_HKsxfFRmb.Size = new System.Drawing.Size(70, 21);
            this.oac_HKsxfFRmb.TabIndex = 17;
            this.oac_HKsxfFRmb.Text = "0";
            this.oac_HKsxfFRmb.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(293, 55);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(29, 12);
            this.label12.TabIndex = 19;
            this.label12.Text = "应收";
            // 
            // oac_HKsxfFRmb_Y
            // 
            this.oac_HKsxfFRmb_Y.Location = new System.Drawing.Point(205, 51);
            this.oac_HKsxfFRmb_Y.Name = "oac_HKsxfFRmb_Y";
            this.oac_HKsxfFRmb_Y.ReadOnly = true;
            this.oac_HKsxfFRmb_Y.Size = new System.Drawing.Size(70, 21);
            this.oac_HKsxfFRmb_Y.TabIndex = 16;
            this.oac_HKsxfFRmb_Y.Text = "0";
            this.oac_HKsxfFRmb_Y.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(171, 55);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(29, 12);
            this.label11.TabIndex = 17;
            this.label11.Text = "已收";
            // 
            // ord_HKsxfRmb
            // 
            this.ord_HKsxfRmb.Location = new System.Drawing.Point(86, 51);
            this.ord_HKsxfRmb.Name = "ord_HKsxfRmb";
            this.ord_HKsxfRmb.ReadOnly = true;
            this.ord_HKsxfRmb.Size = new System.Drawing.Size(70, 21);
            this.ord_HKsxfRmb.TabIndex = 15;
            this.ord_HKsxfRmb.Text = "0";
            this.ord_HKsxfRmb.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(15, 55);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(65, 12);
            this.label2.TabIndex = 6;
            this.label2.Text = "货款手续费";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(15, 29);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(53, 12);
            this.label1.TabIndex = 5;
            this.label1.Text = "欠付运费";
            // 
            // groupBoxStr3
            // 
            this.groupBoxStr3.Controls.Add(this.oac_HKFRmb_N);
            this.groupBoxStr3.Controls.Add(this.label24);
            this.groupBoxStr3.Controls.Add(this.oac_HKFRmb);
            this.groupBoxStr3.Controls.Add(this.label25);
            this.groupBoxStr3.Controls.Add(this.oac_HKFRmb_Y);
            this.groupBoxStr3.Controls.Add(this.label26);
            this.groupBoxStr3.Controls.Add(this.ord_HKRmb);
            this.groupBoxStr3.Controls.Add(this.oac_backRmb_N);
            this.groupBoxStr3.Controls.Add(this.label21);
            this.groupBoxStr3.Controls.Add(this.oac_backRmb);
            this.groupBoxStr3.Controls.Add(this.label22);
            this.groupBoxStr3.Controls.Add(this.oac_backRmb_Y);
            this.groupBoxStr3.Controls.Add(this.label23);
            this.groupBoxStr3.Controls.Add(this.ord_backRmb);
            this.groupBoxStr3.Controls.Add(this.oac_rebateRmb_N);
            this.groupBoxStr3.Controls.Add(this.label18);
            this.groupBoxStr3.Controls.Add(this.oac_rebateRmb);
            this.groupBoxStr3.Controls.Add(this.label19);
            this.groupBoxStr3.Controls.Add(this.oac_rebateRmb_Y);
            this.groupBoxStr3.Controls.Add(this.label20);
            this.groupBoxStr3.Controls.Add(this.ord_rebateRmb);
            this.groupBoxStr3.Controls.Add(this.label10);
            this.groupBoxStr3.Controls.Add(this.label6);
            this.groupBoxStr3.Controls.Add(this.label5);
            this.groupBoxStr3.Location = new System.Drawing.Point(12, 250);
            this.groupBoxStr3.Name = "groupBoxStr3";
            this.groupBoxStr3.Size = new System.Drawing.Size(605, 113);
            this.groupBoxStr3.TabIndex = 20;
            this.groupBoxStr3.TabStop = false;
            this.groupBoxStr3.Text = "应付";
            // 
            // oac_HKFRmb_N
            // 
            this.oac_HKFRmb_N.Location = new System.Drawing.Point(453, 80);
            this.oac_HKFRmb_N.Name = "oac_HKFRmb_N";
            this.oac_HKFRmb_N.Size = new System.Drawing.Size(70, 21);
            this.oac_HKFRmb_N.TabIndex = 32;
            this.oac_HKFRmb_N.Text = "0";
            this.oac_HKFRmb_N.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Location = new System.Drawing.Point(419, 84);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(29, 12);
            this.label24.TabIndex = 49;
            this.label24.Text = "本次";
            // 
            // oac_HKFRmb
            // 
            this.oac_HKFRmb.Location = new System.Drawing.Point(327, 80);
            this.oac_HKFRmb.Name = "oac_HKFRmb";
            this.oac_HKFRmb.ReadOnly = true;
            this.oac_HKFRmb.Size = new System.Drawing.Size(70, 21);
            this.oac_HKFRmb.TabIndex = 31;
            this.oac_HKFRmb.Text = "0";
            this.oac_HKFRmb.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.Location = new System.Drawing.Point(293, 84);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(29, 12);
            this.label25.TabIndex = 47;
            this.label25.Text = "应付";
            // 
            // oac_HKFRmb_Y
            // 
            this.oac_HKFRmb_Y.Location = new System.Drawing.Point(205, 80);
            this.oac_HKFRmb_Y.Name = "oac_HKFRmb_Y";
            this.oac_HKFRmb_Y.ReadOnly = true;
            this.oac_HKFRmb_Y.Size = new System.Drawing.Size(70, 21);
            this.oac_HKFRmb_Y.TabIndex = 30;
            this.oac_HKFRmb_Y.Text = "0";
            this.oac_HKFRmb_Y.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.Location = new System.Drawing.Point(171, 84);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(29, 12);
            this.label26.TabIndex = 45;
            this.label26.Text = "已付";
            // 
            // ord_HKRmb
            // 
            this.ord_HKRmb.Location = new System.Drawing.Point(86, 80);
            this.ord_HKRmb.Name = "ord_HKRmb";
            this.ord_HKRmb.ReadOnly = true;
            this.ord_HKRmb.Size = new System.Drawing.Size(70, 21);
            this.ord_HKRmb.TabIndex = 29;
            this.ord_HKRmb.Text = "0";
            this.ord_HKRmb.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // oac_backRmb_N
            // 
            this.oac_backRmb_N.Location = new System.Drawing.Point(453, 53);
            this.oac_backRmb_N.Name = "oac_backRmb_N";
            this.oac_backRmb_N.Size = new System.Drawing.Size(70, 21);
            this.oac_backRmb_N.TabIndex = 28;
            this.oac_backRmb_N.Text = "0";
            this.oac_backRmb_N.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Location = new System.Drawing.Point(419, 57);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(29, 12);
            this.label21.TabIndex = 42;
            this.label21.Text = "本次";
            // 
            // oac_backRmb
            // 
            this.oac_backRmb.Location = new System.Drawing.Point(327, 53);
            this.oac_backRmb.Name = "oac_backRmb";
            this.oac_backRmb.ReadOnly = true;
            this.oac_backRmb.Size = new System.Drawing.Size(70, 21);
            this.oac_backRmb.TabIndex = 27;
            this.oac_backRmb.Text = "0";
            this.oac_backRmb.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Location = new System.Drawing.Point(293, 57);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(29, 12);
            this.label22.TabIndex = 40;
            this.label22.Text = "应付";
            // 
            // oac_backRmb_Y
            // 
            this.oac_backRmb_Y.Location = new System.Drawing.Point(205, 53);
            this.oac_backRmb_Y.Name = "oac_backRmb_Y";
            this.oac_backRmb_Y.ReadOnly = true;
            this.oac_backRmb_Y.Size = new System.Drawing.Size(70, 21);
            this.oac_backRmb_Y.TabIndex = 26;
            this.oac_backRmb_Y.Text = "0";
            this.oac_backRmb_Y.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Location = new System.Drawing.Point(171, 57);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(29, 12);
            this.label23.TabIndex = 38;
            this.label23.Text = "已付";
            // 
            // ord_backRmb
            // 
            this.ord_backRmb.Location = new System.Drawing.Point(86, 53);
            this.ord_backRmb.Name = "ord_backRmb";
            this.ord_backRmb.ReadOnly = true;
            this.ord_backRmb.Size = new System.Drawing.Size(70, 21);
            this.ord_backRmb.TabIndex = 25;
            this.ord_backRmb.Text = "0";
            this.ord_backRmb.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // oac_rebateRmb_N
            // 
            this.oac_rebateRmb_N.Location = new System.Drawing.Point(453, 24);
            this.oac_rebateRmb_N.Name = "oac_rebateRmb_N";
            this.oac_rebateRmb_N.Size = new System.Drawing.Size(70, 21);
            this.oac_rebateRmb_N.TabIndex = 24;
            this.oac_rebateRmb_N.Text = "0";
            this.oac_rebateRmb_N.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(419, 28);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(29, 12);
            this.label18.TabIndex = 35;
            this.label18.Text = "本次";
            // 
            // oac_rebateRmb
            // 
            this.oac_rebateRmb.Location = new System.Drawing.Point(327, 24);
            this.oac_rebateRmb.Name = "oac_rebateRmb";
            this.oac_rebateRmb.ReadOnly = true;
            this.oac_rebateRmb.Size = new System.Drawing.Size(70, 21);
            this.oac_rebateRmb.TabIndex = 23;
            this.oac_rebateRmb.Text = "0";
            this.oac_rebateRmb.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(293, 28);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(29, 12);
            this.label19.TabIndex = 33;
            this.label19.Text = "应付";
            // 
            // oac_rebateRmb_Y
            // 
            this.oac_rebateRmb_Y.Location = new System.Drawing.Point(205, 24);
            this.oac_rebateRmb_Y.Name = "oac_rebateRmb_Y";
            this.oac_rebateRmb_Y.ReadOnly = true;
            this.oac_rebateRmb_Y.Size = new System.Drawing.Size(70, 21);
            this.oac_rebateRmb_Y.TabIndex = 22;
            this.oac_rebateRmb_Y.Text = "0";
            this.oac_rebateRmb_Y.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(171, 28);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(29, 12);
            this.label20.TabIndex = 31;
            this.label20.Text = "已付";
            // 
            // ord_rebateRmb
            // 
            this.ord_rebateRmb.Location = new System.Drawing.Point(86, 24);
            this.ord_rebateRmb.Name = "ord_rebateRmb";
            this.ord_rebateRmb.ReadOnly = true;
            this.ord_rebateRmb.Size = new System.Drawing.Size(70, 21);
            this.ord_rebateRmb.TabIndex = 21;
            this.ord_rebateRmb.Text = "0";
            this.ord_rebateRmb.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(15, 84);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(53, 12);
            this.label10.TabIndex = 8;
            this.label10.Text = "代收货款";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(15, 57);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(29, 12);
            this.label6.TabIndex = 7;
            this.label6.Text = "回扣";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(15, 28);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(29, 12);
            this.label5.TabIndex = 6;
            this.label5.Text = "返款";
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.button_SetFill);
            this.panel1.Controls.Add(this.button_Close);
            this.panel1.Controls.Add(this.button_Save);
            this.panel1.Location = new System.Drawing.Point(12, 424);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(605, 32);
            this.panel1.TabIndex = 50;
            // 
            // button_SetFill
            // 
            this.button_SetFill.Location = new System.Drawing.Point(173, 3);
            this.button_SetFill.Name = "button_SetFill";
            this.button_SetFill.Size = new System.Drawing.Size(75, 23);
            this.button_SetFill.TabIndex = 51;
            this.button_SetFill.Text = "全部填满";
            this.button_SetFill.UseVisualStyleBackColor = true;
            this.button_SetFill.Click += new System.EventHandler(this.button_SetFill_Click);
            // 
            // button_Close
            // 
            this.button_Close.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.button_Close.Location = new System.Drawing.Point(361, 3);
            this.button_Close.Name = "button_Close";
            this.button_Close.Size = new System.Drawing.Size(56, 23);
            this.button_Close.TabIndex = 53;
            this.button_Close.Text = "关 闭";
            this.button_Close.UseVisualStyleBackColor = true;
            this.button_Close.Click += new System.EventHandler(this.button_Close_Click);
            // 
            // button_Save
            // 
            this.button_Save.Location = new System.Drawing.Point(276, 3);
            this.button_Save.Name = "button_Save";
            this.button_Save.Size = new System.Drawing.Size(56, 23);
            this.button_Save.TabIndex = 52;
            this.button_Save.Text = "确 定";
            this.button_Save.UseVisualStyleBackColor = true;
            this.button_Save.Click += new System.EventHandler(this.button_Save_Click);
            // 
            // groupBoxStr1
            // 
            this.groupBoxStr1.Controls.Add(this.textBox_HD);
            this.groupBoxStr1.Controls.Add(this.label_HD);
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
            this.groupBoxStr1.Size = new System.Drawing.Size(605, 142);
            this.groupBoxStr1.TabIndex = 0;
            this.groupBoxStr1.TabStop = false;
            this.groupBoxStr1.Text = "托单信息";
            // 
            // ord_other
            // 
            this.ord_other.Location = new System.Drawing.Point(86, 86);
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
            this.cli_telF.Location = new System.Drawing.Point(473, 53);
            this.cli_telF.Name = "cli_telF";
            this.cli_telF.ReadOnly = true;
            this.cli_telF.Size = new System.Drawing.Size(116, 21);
            this.cli_telF.TabIndex = 5;
            // 
            // cli_nameF
            // 
            this.cli_nameF.Location = new System.Drawing.Point(292, 53);
            this.cli_nameF.Name = "cli_nameF";
            this.cli_nameF.ReadOnly = true;
            this.cli_nameF.Size = new System.Drawing.Size(116, 21);
            this.cli_nameF.TabIndex = 4;
            // 
            // cli_companyF
            // 
            this.cli_companyF.Location = new System.Drawing.Point(86, 53);
            this.cli_companyF.Name = "cli_companyF";
            this.cli_companyF.ReadOnly = true;
            this.cli_companyF.Size = new System.Drawing.Size(154, 21);
            this.cli_companyF.TabIndex = 3;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(414, 56);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(53, 12);
            this.label9.TabIndex = 17;
            this.label9.Text = "发货电话";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(245, 56);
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
            this.ord_print_sn.Location = new System.Drawing.Point(292, 19);
            this.ord_print_sn.Name = "ord_print_sn";
            this.ord_print_sn.ReadOnly = true;
            this.ord_print_sn.Size = new System.Drawing.Size(154, 21);
            this.ord_print_sn.TabIndex = 2;
            // 
            // ord_sn
            // 
            this.ord_sn.Location = new System.Drawing.Point(86, 20);
            this.ord_sn.Name = "ord_sn";
            this.ord_sn.ReadOnly = true;
            this.ord_sn.Size = new System.Drawing.Size(154, 21);
            this.ord_sn.TabIndex = 1;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(245, 23);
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
            // groupBoxStr4
            // 
            this.groupBoxStr4.Controls.Add(this.labelGloss1);
            this.groupBoxStr4.Controls.Add(this.Oac_JS_End);
            this.groupBoxStr4.Location = new System.Drawing.Point(12, 366);
            this.groupBoxStr4.Name = "groupBoxStr4";
            this.groupBoxStr4.Size = new System.Drawing.Size(605, 52);
            this.groupBoxStr4.TabIndex = 40;
            this.groupBoxStr4.TabStop = false;
            // 
            // labelGloss1
            // 
            this.labelGloss1.ForeColor = System.Drawing.Color.Gray;
            this.labelGloss1.Location = new System.Drawing.Point(99, 12);
            this.labelGloss1.Name = "labelGloss1";
            this.labelGloss1.Size = new System.Drawing.Size(500, 37);
            this.labelGloss1.TabIndex = 40;
            this.labelGloss1.Text = "所有托单当各项收支都结完后，此托单就不会再显示在相关结算列表中，包括货款管理列表。如某项实收金额没有完全收回，但是已经和客户结清，请勾选此\"结算完毕\"。强制结算完毕后该托单也不会再显在相关结算列表中。";
            // 
            // Oac_JS_End
            // 
            this.Oac_JS_End.AutoSize = true;
            this.Oac_JS_End.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Oac_JS_End.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Oac_JS_End.ForeColor = System.Drawing.Color.Blue;
            this.Oac_JS_End.Location = new System.Drawing.Point(17, 11);
            this.Oac_JS_End.Name = "Oac_JS_End";
            this.Oac_JS_End.Size = new System.Drawing.Size(76, 16);
            this.Oac_JS_End.TabIndex = 41;
            this.Oac_JS_End.Text = "结算完毕";
            this.Oac_JS_End.UseVisualStyleBackColor = true;
            // 
            // label_HD
            // 
            this.label_HD.AutoSize = true;
            this.label_HD.Location = new System.Drawing.Point(461, 23);
            this.label_HD.Name = "label_HD";
            this.label_HD.Size = new System.Drawing.Size(29, 12);
            this.label_HD.TabIndex = 22;
            this.label_HD.Text = "回单";
            // 
            // textBox_HD
            // 
            this.textBox_HD.Location = new System.Drawing.Point(496, 19);
            this.textBox_HD.Name = "textBox_HD";
            this.textBox_HD.ReadOnly = true;
            this.textBox_HD.Size = new System.Drawing.Size(93, 21);
            this.textBox_HD.TabIndex = 54;
            // 
            // ord_one
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.button_Close;
            this.ClientSize = new System.Drawing.Size(633, 462);
            this.Controls.Add(this.groupBoxStr4);
            this.Controls.Add(this.groupBoxStr1);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.groupBoxStr2);
            this.Controls.Add(this.groupBoxStr3);
            this.Name = "ord_one";
            this.Text = "单票结算";
            this.Load += new System.EventHandler(this.ord_one_Load);
            this.groupBoxStr2.ResumeLayout(false);
            this.groupBoxStr2.PerformLayout();
            this.groupBoxStr3.ResumeLayout(false);
            this.groupBoxStr3.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.groupBoxStr1.ResumeLayout(false);
            this.groupBoxStr1.PerformLayout();
            this.groupBoxStr4.ResumeLayout(false);
            this.groupBoxStr4.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
