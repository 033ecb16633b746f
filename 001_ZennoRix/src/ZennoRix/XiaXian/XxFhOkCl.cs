/*
 * A dialog for confirming the dispatch of one load, keyed by the number passed to the constructor.
 * On load it binds that load's order rows into a grid and adds three editable columns: per-order
 * fare, time limit in hours and carrier number. It then stacks the group boxes under the grid and
 * fills the carrier fields and money totals from Loads_XX and i_order. Editing the fare column
 * re-sums the carrier fare and recomputes the difference against the arrival total, and two KeyUp
 * handlers keep the remainder boxes in step. After a yes answer, the button updates the load's
 * orders, inserts one ord_runx row per grid row, writes totals back to Loads_Xx, optionally opens
 * the print form and closes.
 */
using System;
using System.Data;
using Torlavan;
using System.Windows.Forms;
using CALMENO;
using System.Drawing;
using Cyrovan;

namespace ZennoRix.XiaXian
{
    /// <summary>
    /// 下线配载发货确认
    /// </summary>
    public class XxFhOkCl : FormStr
    {
        /// <summary>
        /// Load number that every query filters on; set once by the constructor. An empty value
        /// makes the Load handler skip all database reads, so the money boxes keep their designer
        /// value "0"; a null value would make its Equals call throw.
        /// </summary>
        private string LoadSn;

        private Cyrovan.GroupBoxStr group1;
        private Cyrovan.GroupBoxStr group_yunRmb;
        private Cyrovan.GroupBoxStr group_other;
        private Cyrovan.ButtonStr button_next;
        private Cyrovan.TextBoxStr LoadCyTel;
        private Cyrovan.TextBoxStr LoadCyLinkMen;
        private Cyrovan.TextBoxStr LoadCyName;
        private System.Windows.Forms.Label xx_tel;
        private System.Windows.Forms.Label xx_men;
        private System.Windows.Forms.Label xx_com;
        private Cyrovan.TextBoxNum LoadHkSumRmb;
        private Cyrovan.TextBoxNum LoadArriveSubRmb;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label RunFareLase_Xx;
        private System.Windows.Forms.Label RunFareFirst_Xx;
        private System.Windows.Forms.Label RunFareShow_Xx;
        private System.Windows.Forms.Label label5;
        private Cyrovan.TextBoxNum LoadCysFareRmb;
        private Cyrovan.TextBoxNum LoadLastFareRmb;
        private Cyrovan.TextBoxNum LoadFirstFareRmb;
        private Cyrovan.TextBoxNum LoadCysFareCeRmb;
        private Cyrovan.TextBoxNum LoadCysHkFirstRmb;
        private Cyrovan.TextBoxNum LoadCysHkLastRmb;
        private System.Windows.Forms.RichTextBox LoadOther;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.DateTimePicker load_time;
        private System.Windows.Forms.DateTimePicker load_date;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label6;
        private ZennoRix.UnionObj.TiShiKeXie tiShiKeXie1;
        /// <summary>
        /// Its columns are built in the Load handler rather than in the designer, and
        /// AutoGenerateColumns is switched off there so only those columns appear.
        /// </summary>
        private Cyrovan.DataGridViewStr Grid;

        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// The number is stored before InitializeComponent; the Load handler that reads it runs
        /// only when the form is shown.
        /// </summary>
        public XxFhOkCl(string sn)
        {
            LoadSn = sn;
            InitializeComponent();
        }

        private void XxFhOkCl_Load(object sender, EventArgs e)
        {
            int tendY = 0;
            // Widths below follow the primary screen, not the form, so the groups can be wider
            // than a form that isn't maximised.
            int width = Screen.PrimaryScreen.Bounds.Width; //桌面宽度
            CALMENO.XiaXian XxDataBase = new CALMENO.XiaXian();
            // This table stays the grid's DataSource; the variable is reused afterwards for other
            // queries without touching the binding.
            DataTable aDataTable = XxDataBase.Get_XxFhChangeMain(LoadSn);

            this.Grid.Width = this.Width - 10;
            // The grid takes what is left after the three groups, the button and an 80-pixel
            // margin; with a 450-pixel form and heights 42, 79, 61 and 23 that gives
            // 450-42-79-61-23-80 = 165.
            this.Grid.Height = this.Height - this.group1.Height -this.group_other.Height -this.group_yunRmb.Height - this.button_next.Height - 80;
            Grid.AutoGenerateColumns = false;
            Grid.MultiSelect = false;
            Grid.RowHeadersWidth = 20;			//稍微让出行头，美化样式
            Grid.DataSource = aDataTable;
            // Hidden key column; the button handler reads its value as Runx_ordid for each
            // inserted row.
            DataGridViewColumn dataGridCol = new DataGridViewTextBoxColumn();
            dataGridCol.Name = "ord_id";
            dataGridCol.DataPropertyName = "ord_id";
            Grid.Columns.Add(dataGridCol);
            dataGridCol.Visible = false;

            dataGridCol = new DataGridViewTextBoxColumn();
            dataGridCol.Name = "托单号码";
            dataGridCol.DataPropertyName = "ord_sn";
            dataGridCol.ReadOnly = true;
            dataGridCol.SortMode = DataGridViewColumnSortMode.NotSortable;
            dataGridCol.HeaderCell.Style.WrapMode = DataGridViewTriState.False;
            Grid.Columns.Add(dataGridCol);
            dataGridCol = new DataGridViewTextBoxColumn();

            dataGridCol.Name = "印刷号";
            dataGridCol.DataPropertyName = "ord_print_sn";
            dataGridCol.ReadOnly = true;
            dataGridCol.SortMode = DataGridViewColumnSortMode.NotSortable;
            dataGridCol.HeaderCell.Style.WrapMode = DataGridViewTriState.False;
            Grid.Columns.Add(dataGridCol);

            dataGridCol = new DataGridViewTextBoxColumn();
            dataGridCol.Name = "到达省市";
            dataGridCol.DataPropertyName = "ord_city";
            dataGridCol.ReadOnly = true;
            dataGridCol.SortMode = DataGridViewColumnSortMode.NotSortable;
            dataGridCol.HeaderCell.Style.WrapMode = DataGridViewTriState.False;
            Grid.Columns.Add(dataGridCol);
            
            dataGridCol = new DataGridViewTextBoxColumn();
            dataGridCol.Name = "货物名称";
            dataGridCol.DataPropertyName = "ord_nameSum";
            dataGridCol.ReadOnly = true;
            dataGridCol.SortMode = DataGridViewColumnSortMode.NotSortable;
            dataGridCol.HeaderCell.Style.WrapMode = DataGridViewTriState.False;
            Grid.Columns.Add(dataGridCol);

            dataGridCol = new DataGridViewTextBoxColumn();
            dataGridCol.Name = "件数";
            dataGridCol.DataPropertyName = "ord_numsum";
            dataGridCol.ReadOnly = true;
            dataGridCol.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridCol.SortMode = DataGridViewColumnSortMode.NotSortable;
            dataGridCol.HeaderCell.Style.WrapMode = DataGridViewTriState.False;
            Grid.Columns.Add(dataGridCol);

            dataGridCol = new DataGridViewTextBoxColumn();
            dataGridCol.Name = "重量";
            dataGridCol.DataPropertyName = "ord_wtSum";
            dataGridCol.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridCol.ReadOnly = true;
            dataGridCol.DefaultCellStyle.Format = "f";
            dataGridCol.SortMode = DataGridViewColumnSortMode.NotSortable;
            dataGridCol.HeaderCell.Style.WrapMode = DataGridViewTriState.False;
            Grid.Columns.Add(dataGridCol);

            dataGridCol = new DataGridViewTextBoxColumn();
            dataGridCol.Name = "体积";
            dataGridCol.DataPropertyName = "ord_volSum";
            dataGridCol.ReadOnly = true;
            dataGridCol.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridCol.DefaultCellStyle.Format = "f";
            dataGridCol.SortMode = DataGridViewColumnSortMode.NotSortable;
            dataGridCol.HeaderCell.Style.WrapMode = DataGridViewTriState.False;
            Grid.Columns.Add(dataGridCol);

            dataGridCol = new DataGridViewTextBoxColumn();
            dataGridCol.Name = "纯运费";
            dataGridCol.DataPropertyName = "ord_chunRmb";
            dataGridCol.ReadOnly = true;
            dataGridCol.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridCol.DefaultCellStyle.Format = "f";
            dataGridCol.SortMode = DataGridViewColumnSortMode.NotSortable;
            dataGridCol.HeaderCell.Style.WrapMode = DataGridViewTriState.False;
            Grid.Columns.Add(dataGridCol);

            dataGridCol = new DataGridViewTextBoxColumn();
            dataGridCol.Name = "提付";
            dataGridCol.DataPropertyName = "ord_arriveRmb";
            dataGridCol.ReadOnly = true;
            dataGridCol.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridCol.DefaultCellStyle.Format = "f";
            dataGridCol.SortMode = DataGridViewColumnSortMode.NotSortable;
            dataGridCol.HeaderCell.Style.WrapMode = DataGridViewTriState.False;
            Grid.Columns.Add(dataGridCol);

            dataGridCol = new DataGridViewTextBoxColumn();
            dataGridCol.Name = "代收货款";
            dataGridCol.DataPropertyName = "ord_HKRmb";
            dataGridCol.ReadOnly = true;
            dataGridCol.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridCol.DefaultCellStyle.Format = "f";
            dataGridCol.SortMode = DataGridViewColumnSortMode.NotSortable;
            dataGridCol.HeaderCell.Style.WrapMode = DataGridViewTriState.False;
            Grid.Columns.Add(dataGridCol);

            dataGridCol = new DataGridViewTextBoxColumn();
            dataGridCol.Name = "手续费";
            dataGridCol.DataPropertyName = "ord_HKsxfRmb";
            dataGridCol.ReadOnly = true;
            dataGridCol.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridCol.DefaultCellStyle.Format = "f";
            dataGridCol.SortMode = DataGridViewColumnSortMode.NotSortable;
            dataGridCol.HeaderCell.Style.WrapMode = DataGridViewTriState.False;
            Grid.Columns.Add(dataGridCol);

            dataGridCol = new DataGridViewTextBoxColumn();  //说明是否送货
            dataGridCol.Name = "送货";
            dataGridCol.DataPropertyName = "ord_sh_bz";
            dataGridCol.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridCol.ReadOnly = true;
            dataGridCol.SortMode = DataGridViewColumnSortMode.NotSortable;
            dataGridCol.HeaderCell.Style.WrapMode = DataGridViewTriState.False;
            Grid.Columns.Add(dataGridCol);

            // This column and the next two have no DataPropertyName, so their values exist only in
            // the grid until the button handler writes them out; ReadOnly is left unset so they
            // can be edited.
            dataGridCol = new DataGridViewTextBoxColumn();
            dataGridCol.Name = "runx_yunRmb";
            dataGridCol.CellTemplate.Style.BackColor = CONST.ColorWriteCell;
            dataGridCol.CellTemplate.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridCol.HeaderText = "单票运费[元]";
            // With a typed column the grid parses what is typed, and text that won't convert
            // raises DataError, which Grid_DataError reports.
            dataGridCol.ValueType = System.Type.GetType("System.Double");
            dataGridCol.HeaderCell.Style.WrapMode = DataGridViewTriState.False;
            Grid.Columns.Add(dataGridCol);

            dataGridCol = new DataGridViewTextBoxColumn();
            dataGridCol.Name = "runx_limitTime";
            dataGridCol.CellTemplate.Style.BackColor = CONST.ColorWriteCell;
            dataGridCol.CellTemplate.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridCol.HeaderText = "时限[时]";
            dataGridCol.ValueType = System.Type.GetType("System.Int32");
            dataGridCol.HeaderCell.Style.WrapMode = DataGridViewTriState.False;
            Grid.Columns.Add(dataGridCol);

            dataGridCol = new DataGridViewTextBoxColumn();
            dataGridCol.Name = "runx_CysSn";
            dataGridCol.CellTemplate.Style.BackColor = CONST.ColorWriteCell;
            dataGridCol.CellTemplate.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridCol.HeaderText = "承运商单号";
            dataGridCol.HeaderCell.Style.WrapMode = DataGridViewTriState.False;
            Grid.Columns.Add(dataGridCol);

            // Set after all columns are added so every column, the unbound ones included, sizes to
            // its header and cell text.
            Grid.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.AllCells;

            //顶部信息
            this.group1.Width = width - 10;
            // The running Y position starts at the grid's bottom edge; each block below adds a
            // 5-pixel gap and then its own height.
            tendY = tendY + this.Grid.Location.Y + this.Grid.Height;

            tendY = tendY + 5;
            this.group_yunRmb.Location = new Point(this.group_yunRmb.Location.X, tendY);
            this.group_yunRmb.Width = width - 10;
            tendY = tendY + this.group_yunRmb.Height;


            tendY = tendY + 5;
            this.group_other.Location = new Point(this.group_other.Location.X, tendY);
            this.group_other.Width = width - 10;
            tendY = tendY + this.group_other.Height;

            tendY = tendY + 5;
            // The button is centred on the screen width, matching the screen-wide groups above.
            this.button_next.Location = new Point(width / 2 - this.button_next.Width / 2, tendY);

            LoadOther.Width = width - LoadOther.Location.X - 100;

            // The reads below need a load number, so an empty one leaves the carrier fields blank.
            if (!LoadSn.Equals(""))
            {
                // Doubled quotes keep the number inside the quoted SQL literal; the same quoted
                // value is reused by the sums query below.
                string loadSnSql = QuoteSql(LoadSn);
                string mySQLexec = "SELECT LoadCarID,LoadCyName, Loads_XX.LoadCyLinkMen, Loads_XX.LoadCyTel FROM Loads_XX WHERE (((Loads_XX.LoadSN)='" + loadSnSql + "'))";
                aDataTable = DB.ExecuteDataTable_ole(mySQLexec);
                if (aDataTable.Rows.Count > 0)
                {
                    DataRow aDataRow = aDataTable.Rows[0];
                    LoadCyName.Text = aDataRow["LoadCyName"].ToString();
                    LoadCyLinkMen.Text = aDataRow["LoadCyLinkMen"].ToString();
                    LoadCyTel.Text = aDataRow["LoadCyTel"].ToString();

                    // A zero LoadCarID keeps the carrier-unit and contact captions; any other
                    // value switches the captions to plate number and driver name.
                    int carTypeID = Convert.ToInt32(aDataRow["LoadCarID"]);
                    if (carTypeID == 0)
                    {
                        xx_com.Text = "承运单位";
                        xx_men.Text = "联系人";
                    }
                    else
                    {
                        xx_com.Text = "车牌号码";
                        xx_men.Text = "司机姓名";
                    }
                }
                else
                {
                    MessageBox.Show("数据丢失，此配载单据已经不存在！", "警告");
                    this.Close();
                }

                // The handling fee is summed only for orders whose ord_HKsxffkf is 3. An aggregate
                // without GROUP BY returns one row even for a load with no orders, but its sums
                // are then null, hence NumOrZero below.
                mySQLexec = @"SELECT Sum(IIF(ord_HKsxffkf=3,ord_HKsxfRmb,0)) AS ord_HKsxfRmb,Sum(ord_HKRmb) AS ord_HKRmb,Sum(ord_arriveRmb) AS ord_arriveRmb FROM i_order  WHERE (ord_load_id = '" + loadSnSql + "') ";
                aDataTable = DB.ExecuteDataTable_ole(mySQLexec);
                if (aDataTable.Rows.Count > 0)
                {
                    DataRow aDataRow = aDataTable.Rows[0];
                    // Arrival total plus the counted handling fee, rounded to 2 places; for
                    // example 500 plus 12.5 shows 512.5.
                    LoadArriveSubRmb.Text = Math.Round((NumOrZero(aDataRow["ord_arriveRmb"]) + NumOrZero(aDataRow["ord_HKsxfRmb"])), 2).ToString();
                    LoadHkSumRmb.Text = Math.Round(NumOrZero(aDataRow["ord_HKRmb"]), 2).ToString();

                    // No fares are entered yet, so the fare sum is 0 and the difference starts
                    // equal to the arrival total.
                    LoadCysFareCeRmb.Text = LoadArriveSubRmb.Text;//默认返款
                }
            }
        }

        /// <summary>
        /// Doubles each single quote so the value can sit inside a quoted SQL literal, for example
        /// a'b becomes a''b; a null value would throw.
        /// </summary>
        private static string QuoteSql(string value)
        {
            return value.Replace("'", "''");
        }

        /// <summary>
        /// Converts to double, treating a database null as 0.
        /// </summary>
        private static double NumOrZero(object value)
        {
            return Convert.IsDBNull(value) ? 0 : Convert.ToDouble(value);
        }

        /// <summary>
        /// Converts with the current culture but writes with the invariant culture, so the SQL
        /// always gets a point as the decimal separator; for example 12.5 is written as 12.5.
        /// </summary>
        private static string NumSql(object value)
        {
            return Convert.ToDouble(value).ToString(System.Globalization.CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// Because a handler is attached, the grid doesn't rethrow the conversion error. The two
        /// typed columns get a message, and the carrier-number column and all other columns are
        /// passed over silently.
        /// </summary>
        private void Grid_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            if (e.ColumnIndex == Grid.Columns["runx_yunRmb"].Index)
            {
                MessageBox.Show("单票运费请输入数字！", "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            if (e.ColumnIndex == Grid.Columns["runx_limitTime"].Index)
            {
                MessageBox.Show("时限请输入整数！", "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            if (e.ColumnIndex == Grid.Columns["runx_CysSn"].Index)
            {

                return;
            }

        }

        /// <summary>
        /// Recomputes the fare totals shown in the money group whenever a cell in the fare column
        /// changes.
        /// </summary>
        private void Grid_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            // Only the fare column affects the totals; edits to the time-limit or carrier-number
            // columns return here.
            if (e.ColumnIndex != Grid.Columns["runx_yunRmb"].Index)
            {
                return;
            }
            double fareSum = 0;
            for (int i = 0; i < Grid.Rows.Count; i++)
            {
                // Rows left empty, whether null or DBNull, count as 0 instead of failing the
                // conversion.
                if (Grid.Rows[i].Cells["runx_yunRmb"].Value!=null && !Convert.IsDBNull(Grid.Rows[i].Cells["runx_yunRmb"].Value))
                {
                    fareSum = fareSum + Convert.ToDouble(Grid.Rows[i].Cells["runx_yunRmb"].Value);
                }
            }
            LoadCysFareRmb.Text = fareSum.ToString();

            //计算
            double sxfRmb = Convert.ToDouble(this.LoadArriveSubRmb.Text);
            // A positive difference means the arrival total exceeds the fares. For example 512.5 -
            // 300 = 212.5 picks the receivable captions, while 512.5 - 600 = -87.5 picks the
            // payable ones; a difference of exactly 0 falls into the payable branch.
            double sll = sxfRmb - fareSum;
            if (sll > 0)
            {
                this.RunFareShow_Xx.Text = "应收返款";
                this.RunFareFirst_Xx.Text = "现    返";
                this.RunFareLase_Xx.Text = "欠    返";                              
            }
            else
            {
                this.RunFareShow_Xx.Text = "应付合计";
                this.RunFareFirst_Xx.Text = "预    付";
                this.RunFareLase_Xx.Text = "回单押金";
            }
            // Only the size of the difference is shown, because the captions set above carry its
            // direction.
            this.LoadCysFareCeRmb.Text = Math.Abs(sll).ToString();

            // The remainder is the difference minus the amount paid now; for example 212.5 - 100 =
            // 112.5. It needs LoadFirstFareRmb to hold a number.
            this.LoadLastFareRmb.Text = (Convert.ToDouble(this.LoadCysFareCeRmb.Text) - Convert.ToDouble(this.LoadFirstFareRmb.Text)).ToString();

        }

        private void LoadCysHkFirstRmb_KeyUp(object sender, KeyEventArgs e)
        {
            // Paid-now collection is subtracted from the total collected goods payment to show the
            // unpaid part. Example: 1000 total, 600 paid gives 400. Runs on every key release;
            // the box is a TextBoxNum, which turns empty text into 0 and refuses a non-number.
            this.LoadCysHkLastRmb.Text = (Convert.ToDouble(this.LoadHkSumRmb.Text) - Convert.ToDouble(this.LoadCysHkFirstRmb.Text)).ToString();
        }

        /// <summary>
        /// Repeats the remainder formula from Grid_CellValueChanged on each key release, so the
        /// result follows either input.
        /// </summary>
        private void LoadFirstFareRmb_KeyUp(object sender, KeyEventArgs e)
        {
            // For example, with a difference of 212.5 and 50 typed here, the remainder shows
            // 162.5.
            LoadLastFareRmb.Text = (Convert.ToDouble(this.LoadCysFareCeRmb.Text) - Convert.ToDouble(this.LoadFirstFareRmb.Text)).ToString();
        }

        private void button_next_Click(object sender, EventArgs e)
        {
            // Nothing is written unless the user answers Yes.
            if (MessageBox.Show("请确认数据的正确，确定发车？", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question)
                == DialogResult.Yes)
            {
                string myexc;
                // The date and time text follow the current culture's short formats, with ":00"
                // appended as seconds.
                string consignmentDate = load_date.Value.ToShortDateString() + " " + load_time.Value.ToShortTimeString() + ":00";
                string LoadCysFareTypeBz;
                // Gives the same result as the caption choice in Grid_CellValueChanged: 0 only
                // when the arrival total is strictly greater than the fares, so equal amounts
                // store 1.
                if (Convert.ToDouble(LoadArriveSubRmb.Text) > Convert.ToDouble(LoadCysFareRmb.Text))
                {
                    LoadCysFareTypeBz = "0";//应收返款
                }
                else
                {
                    LoadCysFareTypeBz = "1";//应付合计
                }

                string loadSnSql = QuoteSql(LoadSn);

                //将订单的送货属性改为下线
                myexc = " Update I_Order Set Ord_jczId = 0,Ord_Ifs = 5 Where ord_load_id = '" + loadSnSql + "'";
                // Applies to every order tied to this load, before the per-order rows are
                // inserted.
                DB.ExecuteNonQuery_ole(myexc);


                int i = 0;
                // Each grid row becomes one ord_runx row, so a load with n orders gets n inserts.
                for (i = 0; i < Grid.Rows.Count; i++)
                {
                    // Empty cells are filled so the conversions below have a value; "0" converts
                    // to 0 for both the fare and the time limit.
                    if (Grid.Rows[i].Cells["runx_yunRmb"].Value == null)
                        Grid.Rows[i].Cells["runx_yunRmb"].Value = "0";
                    if (Grid.Rows[i].Cells["Runx_limitTime"].Value == null)
                        Grid.Rows[i].Cells["Runx_limitTime"].Value = "0";
                    if (Grid.Rows[i].Cells["Runx_CysSn"].Value == null)
                        Grid.Rows[i].Cells["Runx_CysSn"].Value = "";

                    // The order id is written unquoted as a number; the load number and carrier
                    // number go in quoted, with single quotes doubled.
                    myexc = " insert into ord_runx (Runx_ordid,Runx_LoadSN,Runx_yunRmb,Runx_limitTime,Runx_CysSn) values ( "
                        + Grid.Rows[i].Cells["ord_id"].Value.ToString() + ",'" + loadSnSql + "', "
                        + NumSql(Grid.Rows[i].Cells["runx_yunRmb"].Value) + "," + Convert.ToInt32(Grid.Rows[i].Cells["Runx_limitTime"].Value).ToString(System.Globalization.CultureInfo.InvariantCulture) + ",'" + Grid.Rows[i].Cells["Runx_CysSn"].Value.ToString().Replace("'", "''") + "')";//承运运费

                    DB.ExecuteNonQuery_ole(myexc);
                }

                // Weight is divided by 1000 before summing, and COUNT gives the number of orders.
                // Being an ungrouped aggregate, the query returns one row, so Rows[0] exists.
                myexc = @" SELECT  SUM(ord_wtSum/1000) as ord_wtSum,   SUM(ord_volSum) as ord_volSum ,   SUM(ord_numSum) as ord_numSum,   SUM(ord_HKRmb) as ord_HKRmb,   SUM(ord_arriveRmb) as ord_arriveRmb,  COUNT(ord_id) as ord_id  FROM i_order  WHERE (Ord_Load_ID = '" + loadSnSql + "') ";
                DataTable aDataTable = DB.ExecuteDataTable_ole(myexc);
                DataRow aDataRow = aDataTable.Rows[0];
                string ord_id = aDataRow["ord_id"].ToString();
                string wt = aDataRow["ord_wtSum"].ToString();
                string vol = aDataRow["ord_volSum"].ToString();
                string num = aDataRow["ord_numSum"].ToString();
                string ord_Hk = aDataRow["ord_HKRmb"].ToString();

                //统计此发货单所有的运费
                string mySQLexec = @"SELECT SUM(i_order.ord_chunRmb) AS ord_chunRmb  FROM  i_order   WHERE (ord_load_id ='" + loadSnSql + "') AND (i_order.ord_comId = " + CONST.User_ComId + ")";
                // Sums pure fares only for orders on this load that belong to the current user's
                // company.
                object scalar = DB.ExecuteScalar_ole(mySQLexec);
                double sumChRmb = 0;
                // A sum over no rows comes back as DBNull, whose text is empty, so the total stays
                // 0 in that case.
                if (scalar.ToString() != "")
                {
                    sumChRmb = Convert.ToDouble(scalar);
                }

                // Writes the form's money boxes, the receive-or-pay flag, the current user, the
                // server time, the consignment date and status 5, together with the aggregates
                // read above, to this load's record.
                myexc = " Update Loads_Xx Set LoadArriveSubRmb=" + NumSql(LoadArriveSubRmb.Text) + ",LoadCysFareRmb = " + NumSql(LoadCysFareRmb.Text)
                    + ", LoadCysFareCeRmb=" + NumSql(LoadCysFareCeRmb.Text) + ", LoadFirstFareRmb=" + NumSql(LoadFirstFareRmb.Text)
                    + ",LoadCysFareTypeBz=" + LoadCysFareTypeBz + ", LoadLastFareRmb=" + NumSql(LoadLastFareRmb.Text)
                    + ", LoadOkName=" + CONST.User_Id + ",LoadOkDate=now(), LoadConsignmentDate='" + consignmentDate
                    + "',Load_Bz=5,LoadCysHkFirstRmb=" + NumSql(LoadCysHkFirstRmb.Text) + ",LoadCysHkLastRmb=" + NumSql(LoadCysHkLastRmb.Text) + ", LoadGooNumSum=" + num
                    + ",LoadGooGwtSum=" + wt + ",LoadGooGcSum=" + vol + ",LoadOrderNumSum=" + ord_id + ",LoadHkSumRmb=" + ord_Hk
                    + ", LoadOther='" + Ini.left(LoadOther.Text) + "', Loadord_chunRmbSum=" + sumChRmb + "  Where LoadSN = '" + loadSnSql + "'";

                DB.ExecuteNonQuery_ole(myexc);

                // The print form opens without blocking before this form closes, so it outlives
                // the dialog.
                if (MessageBox.Show("发车成功！是否打印装车清单？", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question)
                == DialogResult.Yes)
                {
                    Form new_Form = new LoadXx_Print(LoadSn);
                    new_Form.Show();
                    new_Form.Focus();
                }

                // Runs whether or not printing was chosen; only a No at the first prompt keeps the
                // form open.
                this.Close();


            }

        }

        #region 组件初始化
        /// <summary> 
        /// 清理所有正在使用的资源。
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Disposes only the designer container's components; the controls themselves are
            // released by base.Dispose.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码
        /// <summary> 
        /// 设计器支持所需的方法 - 不要使用代码编辑器 
        /// 修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.group1 = new Cyrovan.GroupBoxStr();
            this.LoadCyTel = new Cyrovan.TextBoxStr();
            this.LoadCyLinkMen = new Cyrovan.TextBoxStr();
            this.LoadCyName = new Cyrovan.TextBoxStr();
            this.xx_tel = new System.Windows.Forms.Label();
            this.xx_men = new System.Windows.Forms.Label();
            this.xx_com = new System.Windows.Forms.Label();
            this.Grid = new Cyrovan.DataGridViewStr();
            this.group_yunRmb = new Cyrovan.GroupBoxStr();
            this.label6 = new System.Windows.Forms.Label();
            this.LoadCysHkLastRmb = new Cyrovan.TextBoxNum();
            this.LoadLastFareRmb = new Cyrovan.TextBoxNum();
            this.LoadFirstFareRmb = new Cyrovan.TextBoxNum();
            this.LoadCysFareCeRmb = new Cyrovan.TextBoxNum();
            this.LoadCysHkFirstRmb = new Cyrovan.TextBoxNum();
            this.LoadCysFareRmb = new Cyrovan.TextBoxNum();
            this.RunFareLase_Xx = new System.Windows.Forms.Label();
            this.RunFareFirst_Xx = new System.Windows.Forms.Label();
            this.RunFareShow_Xx = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.LoadHkSumRmb = new Cyrovan.TextBoxNum();
            this.LoadArriveSubRmb = new Cyrovan.TextBoxNum();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.group_other = new Cyrovan.GroupBoxStr();
            this.LoadOther = new System.Windows.Forms.RichTextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.load_time = new System.Windows.Forms.DateTimePicker();
            this.load_date = new System.Windows.Forms.DateTimePicker();
            this.label10 = new System.Windows.Forms.Label();
            this.button_next = new Cyrovan.ButtonStr();
            this.tiShiKeXie1 = new ZennoRix.UnionObj.TiShiKeXie();
            this.group1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Grid)).BeginInit();
            this.group_yunRmb.SuspendLayout();
            this.group_other.SuspendLayout();
            this.SuspendLayout();
            // 
            // group1
            // 
            this.group1.Controls.Add(this.LoadCyTel);
            this.group1.Controls.Add(this.LoadCyLinkMen);
            this.group1.Controls.Add(this.LoadCyName);
            this.group1.Controls.Add(this.xx_tel);
            this.group1.Controls.Add(this.xx_men);
            this.group1.Controls.Add(this.xx_com);
            this.group1.Location = new System.Drawing.Point(1, 18);
            this.group1.Name = "group1";
            this.group1.Size = new System.Drawing.Size(727, 42);
            this.group1.TabIndex = 0;
            this.group1.TabStop = false;
            // 
            // LoadCyTel
            // 
            this.LoadCyTel.Location = new System.Drawing.Point(548, 14);
            this.LoadCyTel.MaxLength = 50;
            this.LoadCyTel.Name = "LoadCyTel";
            this.LoadCyTel.ReadOnly = true;
            this.LoadCyTel.Size = new System.Drawing.Size(173, 21);
            this.LoadCyTel.TabIndex = 16;
            // 
            // LoadCyLinkMen
            // 
            this.LoadCyLinkMen.Location = new System.Drawing.Point(361, 14);
            this.LoadCyLinkMen.MaxLength = 10;
            this.LoadCyLinkMen.Name = "LoadCyLinkMen";
            this.LoadCyLinkMen.ReadOnly = true;
            this.LoadCyLinkMen.Size = new System.Drawing.Size(78, 21);
            this.LoadCyLinkMen.TabIndex = 15;
            // 
            // LoadCyName
            // 
            this.LoadCyName.Location = new System.Drawing.Point(79, 14);
            this.LoadCyName.MaxLength = 30;
            this.LoadCyName.Name = "LoadCyName";
            this.LoadCyName.ReadOnly = true;
            this.LoadCyName.Size = new System.Drawing.Size(178, 21);
            this.LoadCyName.TabIndex = 14;
            // 
            // xx_tel
            // 
            this.xx_tel.AutoSize = true;
            this.xx_tel.Location = new System.Drawing.Point(490, 18);
            this.xx_tel.Name = "xx_tel";
            this.xx_tel.Size = new System.Drawing.Size(53, 12);
            this.xx_tel.TabIndex = 13;
            this.xx_tel.Text = "联系电话";
            // 
            // xx_men
            // 
            this.xx_men.AutoSize = true;
            this.xx_men.Location = new System.Drawing.Point(303, 18);
            this.xx_men.Name = "xx_men";
            this.xx_men.Size = new System.Drawing.Size(53, 12);
            this.xx_men.TabIndex = 12;
            this.xx_men.Text = "联 系 人";
            // 
            // xx_com
            // 
            this.xx_com.AutoSize = true;
            this.xx_com.Location = new System.Drawing.Point(20, 18);
            this.xx_com.Name = "xx_com";
            this.xx_com.Size = new System.Drawing.Size(53, 12);
            this.xx_com.TabIndex = 11;
            this.xx_com.Text = "承运单位";
            // 
            // Grid
            // 
            this.Grid.AllowUserToAddRows = false;
            this.Grid.AllowUserToDeleteRows = false;
            this.Grid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.Grid.Location = new System.Drawing.Point(1, 66);
            this.Grid.Name = "Grid";
            this.Grid.RowTemplate.Height = 23;
            this.Grid.Size = new System.Drawing.Size(727, 201);
            this.Grid.TabIndex = 1;
            this.Grid.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.Grid_CellValueChanged);
            this.Grid.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.Grid_DataError);
            // 
            // group_yunRmb
            // 
            this.group_yunRmb.Controls.Add(this.label6);
            this.group_yunRmb.Controls.Add(this.LoadCysHkLastRmb);
            this.group_yunRmb.Controls.Add(this.LoadLastFareRmb);
            this.group_yunRmb.Controls.Add(this.LoadFirstFareRmb);
            this.group_yunRmb.Controls.Add(this.LoadCysFareCeRmb);
            this.group_yunRmb.Controls.Add(this.LoadCysHkFirstRmb);
            this.group_yunRmb.Controls.Add(this.LoadCysFareRmb);
            this.group_yunRmb.Controls.Add(this.RunFareLase_Xx);
            this.group_yunRmb.Controls.Add(this.RunFareFirst_Xx);
            this.group_yunRmb.Controls.Add(this.RunFareShow_Xx);
            this.group_yunRmb.Controls.Add(this.label5);
            this.group_yunRmb.Controls.Add(this.label4);
            this.group_yunRmb.Controls.Add(this.label3);
            this.group_yunRmb.Controls.Add(this.LoadHkSumRmb);
            this.group_yunRmb.Controls.Add(this.LoadArriveSubRmb);
            this.group_yunRmb.Controls.Add(this.label2);
            this.group_yunRmb.Controls.Add(this.label1);
            this.group_yunRmb.Location = new System.Drawing.Point(1, 283);
            this.group_yunRmb.Name = "group_yunRmb";
            this.group_yunRmb.Size = new System.Drawing.Size(727, 79);
            this.group_yunRmb.TabIndex = 2;
            this.group_yunRmb.TabStop = false;
            this.group_yunRmb.Text = "承运运费信息";
            // 
            // label6
            // 
            this.label6.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label6.Location = new System.Drawing.Point(162, 17);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(2, 51);
            this.label6.TabIndex = 16;
            // 
            // LoadCysHkLastRmb
            // 
            this.LoadCysHkLastRmb.Location = new System.Drawing.Point(379, 47);
            this.LoadCysHkLastRmb.Name = "LoadCysHkLastRmb";
            this.LoadCysHkLastRmb.ReadOnly = true;
            this.LoadCysHkLastRmb.Size = new System.Drawing.Size(60, 21);
            this.LoadCysHkLastRmb.TabIndex = 15;
            this.LoadCysHkLastRmb.Text = "0";
            this.LoadCysHkLastRmb.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // LoadLastFareRmb
            // 
            this.LoadLastFareRmb.Location = new System.Drawing.Point(667, 17);
            this.LoadLastFareRmb.Name = "LoadLastFareRmb";
            this.LoadLastFareRmb.ReadOnly = true;
            this.LoadLastFareRmb.Size = new System.Drawing.Size(60, 21);
            this.LoadLastFareRmb.TabIndex = 14;
            this.LoadLastFareRmb.Text = "0";
            this.LoadLastFareRmb.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // LoadFirstFareRmb
            // 
            this.LoadFirstFareRmb.Location = new System.Drawing.Point(530, 18);
            this.LoadFirstFareRmb.Name = "LoadFirstFareRmb";
            this.LoadFirstFareRmb.Size = new System.Drawing.Size(60, 21);
            this.LoadFirstFareRmb.TabIndex = 13;
            this.LoadFirstFareRmb.Text = "0";
            this.LoadFirstFareRmb.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.LoadFirstFareRmb.KeyUp += new System.Windows.Forms.KeyEventHandler(this.LoadFirstFareRmb_KeyUp);
            // 
            // LoadCysFareCeRmb
            // 
            this.LoadCysFareCeRmb.Location = new System.Drawing.Point(379, 17);
            this.LoadCysFareCeRmb.Name = "LoadCysFareCeRmb";
            this.LoadCysFareCeRmb.ReadOnly = true;
            this.LoadCysFareCeRmb.Size = new System.Drawing.Size(60, 21);
            this.LoadCysFareCeRmb.TabIndex = 12;
            this.LoadCysFareCeRmb.Text = "0";
            this.LoadCysFareCeRmb.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // LoadCysHkFirstRmb
            // 
            this.LoadCysHkFirstRmb.Location = new System.Drawing.Point(239, 47);
            this.LoadCysHkFirstRmb.Name = "LoadCysHkFirstRmb";
            this.LoadCysHkFirstRmb.Size = new System.Drawing.Size(60, 21);
            this.LoadCysHkFirstRmb.TabIndex = 11;
            this.LoadCysHkFirstRmb.Text = "0";
            this.LoadCysHkFirstRmb.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.LoadCysHkFirstRmb.KeyUp += new System.Windows.Forms.KeyEventHandler(this.LoadCysHkFirstRmb_KeyUp);
            // 
            // LoadCysFareRmb
            // 
            this.LoadCysFareRmb.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.LoadCysFareRmb.Location = new System.Drawing.Point(239, 17);
            this.LoadCysFareRmb.Name = "LoadCysFareRmb";
            this.LoadCysFareRmb.ReadOnly = true;
            this.LoadCysFareRmb.Size = new System.Drawing.Size(60, 21);
            this.LoadCysFareRmb.TabIndex = 10;
            this.LoadCysFareRmb.Text = "0";
            this.LoadCysFareRmb.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // RunFareLase_Xx
            // 
            this.RunFareLase_Xx.AutoSize = true;
            this.RunFareLase_Xx.Location = new System.Drawing.Point(611, 21);
            this.RunFareLase_Xx.Name = "RunFareLase_Xx";
            this.RunFareLase_Xx.Size = new System.Drawing.Size(59, 12);
            this.RunFareLase_Xx.TabIndex = 9;
            this.RunFareLase_Xx.Text = "欠    返 ";
            // 
            // RunFareFirst_Xx
            // 
            this.RunFareFirst_Xx.AutoSize = true;
            this.RunFareFirst_Xx.Location = new System.Drawing.Point(471, 21);
            this.RunFareFirst_Xx.Name = "RunFareFirst_Xx";
            this.RunFareFirst_Xx.Size = new System.Drawing.Size(53, 12);
            this.RunFareFirst_Xx.TabIndex = 8;
            this.RunFareFirst_Xx.Text = "现    返";
            // 
            // RunFareShow_Xx
            // 
            this.RunFareShow_Xx.AutoSize = true;
            this.RunFareShow_Xx.Location = new System.Drawing.Point(327, 21);
            this.RunFareShow_Xx.Name = "RunFareShow_Xx";
            this.RunFareShow_Xx.Size = new System.Drawing.Size(53, 12);
            this.RunFareShow_Xx.TabIndex = 7;
            this.RunFareShow_Xx.Text = "应收返款";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(180, 20);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(53, 12);
            this.label5.TabIndex = 6;
            this.label5.Text = "承运运费";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(327, 53);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(53, 12);
            this.label4.TabIndex = 5;
            this.label4.Text = "未收货款";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(180, 53);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(53, 12);
            this.label3.TabIndex = 4;
            this.label3.Text = "已收货款";
            // 
            // LoadHkSumRmb
            // 
            this.LoadHkSumRmb.Location = new System.Drawing.Point(83, 47);
            this.LoadHkSumRmb.Name = "LoadHkSumRmb";
            this.LoadHkSumRmb.ReadOnly = true;
            this.LoadHkSumRmb.Size = new System.Drawing.Size(60, 21);
            this.LoadHkSumRmb.TabIndex = 3;
            this.LoadHkSumRmb.Text = "0";
            this.LoadHkSumRmb.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // LoadArriveSubRmb
            // 
            this.LoadArriveSubRmb.Location = new System.Drawing.Point(83, 17);
            this.LoadArriveSubRmb.Name = "LoadArriveSubRmb";
            this.LoadArriveSubRmb.ReadOnly = true;
            this.LoadArriveSubRmb.Size = new System.Drawing.Size(60, 21);
            this.LoadArriveSubRmb.TabIndex = 2;
            this.LoadArriveSubRmb.Text = "0";
            this.LoadArriveSubRmb.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(11, 53);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(65, 12);
            this.label2.TabIndex = 1;
            this.label2.Text = "总代收货款";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 20);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(65, 12);
            this.label1.TabIndex = 0;
            this.label1.Text = "总代收运费";
            // 
            // group_other
            // 
            this.group_other.Controls.Add(this.LoadOther);
            this.group_other.Controls.Add(this.label9);
            this.group_other.Controls.Add(this.load_time);
            this.group_other.Controls.Add(this.load_date);
            this.group_other.Controls.Add(this.label10);
            this.group_other.Location = new System.Drawing.Point(1, 368);
            this.group_other.Name = "group_other";
            this.group_other.Size = new System.Drawing.Size(727, 61);
            this.group_other.TabIndex = 3;
            this.group_other.TabStop = false;
            this.group_other.Text = "其它信息";
            // 
            // LoadOther
            // 
            this.LoadOther.Location = new System.Drawing.Point(305, 12);
            this.LoadOther.Name = "LoadOther";
            this.LoadOther.Size = new System.Drawing.Size(422, 40);
            this.LoadOther.TabIndex = 13;
            this.LoadOther.Text = "";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(270, 27);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(29, 12);
            this.label9.TabIndex = 12;
            this.label9.Text = "备注";
            // 
            // load_time
            // 
            this.load_time.Format = System.Windows.Forms.DateTimePickerFormat.Time;
            this.load_time.Location = new System.Drawing.Point(163, 22);
            this.load_time.Name = "load_time";
            this.load_time.ShowUpDown = true;
            this.load_time.Size = new System.Drawing.Size(83, 21);
            this.load_time.TabIndex = 11;
            // 
            // load_date
            // 
            this.load_date.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.load_date.Location = new System.Drawing.Point(72, 23);
            this.load_date.Name = "load_date";
            this.load_date.Size = new System.Drawing.Size(85, 21);
            this.load_date.TabIndex = 10;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(12, 27);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(53, 12);
            this.label10.TabIndex = 9;
            this.label10.Text = "起运时间";
            // 
            // button_next
            // 
            this.button_next.Location = new System.Drawing.Point(306, 426);
            this.button_next.Name = "button_next";
            this.button_next.Size = new System.Drawing.Size(123, 23);
            this.button_next.TabIndex = 4;
            this.button_next.Text = "确认发车并打印";
            this.button_next.UseVisualStyleBackColor = true;
            this.button_next.Click += new System.EventHandler(this.button_next_Click);
            // 
            // tiShiKeXie1
            // 
            this.tiShiKeXie1.Location = new System.Drawing.Point(1, 2);
            this.tiShiKeXie1.Name = "tiShiKeXie1";
            this.tiShiKeXie1.Size = new System.Drawing.Size(396, 18);
            this.tiShiKeXie1.TabIndex = 5;
            // 
            // XxFhOkCl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(732, 450);
            this.Controls.Add(this.group1);
            this.Controls.Add(this.tiShiKeXie1);
            this.Controls.Add(this.button_next);
            this.Controls.Add(this.group_other);
            this.Controls.Add(this.group_yunRmb);
            this.Controls.Add(this.Grid);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Sizable;
            this.MaximizeBox = true;
            this.Name = "XxFhOkCl";
            this.Text = "下线配载发货确认";
            this.Load += new System.EventHandler(this.XxFhOkCl_Load);
            this.group1.ResumeLayout(false);
            this.group1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Grid)).EndInit();
            this.group_yunRmb.ResumeLayout(false);
            this.group_yunRmb.PerformLayout();
            this.group_other.ResumeLayout(false);
            this.group_other.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion
        #endregion

    }
}
