/*
 * Shows one month of daily received-goods statistics as a grid and a ZedGraph line chart, with an
 * optional curve for the previous month and an Excel export. Year and Month hold the month on
 * screen: the navigation buttons change them and then call Set_Load_Data. Set_Load_Data queries
 * the month, fills every missing day with an empty row, and builds DT and the chart points. The
 * metric picker and the previous-month checkbox redraw from the cached DT and ODT through
 * Set_ReLoad_Data without querying again. Two layout methods split the space below the option bar
 * between the chart and the grid.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using ZedGraph;
using CALMENO;
using Torlavan;
using Cyrovan;

namespace ZennoRix.Report
{
    /// <summary>
    /// 收货量统计日分析
    /// (report)
    /// </summary>
    public class Ord_Day : FormStr
    {
        /// <summary>
        /// 记录
        /// </summary>
        private DataTable DT;

        /// <summary>
        /// 前一个月记录
        /// </summary>
        private DataTable ODT;

        /// <summary>
        /// 图表中的点坐标
        /// </summary>
        private PointPairList zed_ppl;

        /// <summary>
        /// 图表中上月点坐标
        /// </summary>
        private PointPairList zed_oppl;

        /// <summary>
        /// 年份
        /// </summary>
        private int Year;

        /// <summary>
        ///月份 
        /// </summary>
        private int Month;

        /// <summary>
        /// 图表显示数据
        /// </summary>
        private string zed_sort_name;

        /// <summary>
        /// Designer-created controls: group_select holds month navigation, view mode and export,
        /// and group_zed holds the chart metric picker and the previous-month checkbox.
        /// </summary>
        private GroupBoxStr group_select;
        private System.Windows.Forms.Label label2;
        private ButtonStr button_select;
        private DataGridViewStr Grid;
        private Zed zed;
        private ButtonStr buttonStr3;
        private ButtonStr buttonStr2;
        private ButtonStr buttonStr1;
        private GroupBoxStr group_zed;
        private System.Windows.Forms.Label label1;
        /// <summary>
        /// Each rep_* radio button has a Name that matches a column name in DT, and
        /// Set_ZedSort_Click uses that Name as the column to plot.
        /// </summary>
        private RadioButtonStr rep_HKRmb;
        private RadioButtonStr rep_volSum;
        private RadioButtonStr rep_wtSum;
        private RadioButtonStr rep_numSum;
        private RadioButtonStr rep_count;
        private RadioButtonStr rep_chunRmb;
        private RadioButtonStr rep_yunRmb;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        /// <summary>
        /// When checked, every chart rebuild also draws a second curve from ODT.
        /// </summary>
        private CheckBox Show_OldMonth;
        /// <summary>
        /// radio_rdlc and radio_zed select how the remaining height is shared; Set_ReportSizeChange
        /// reads radio_zed.Checked to choose the split.
        /// </summary>
        private RadioButtonStr radio_rdlc;
        private RadioButtonStr radio_zed;
        private RadioButtonStr rep_nowRmb;
        private RadioButtonStr rep_arriveRmb;
        private RadioButtonStr rep_oweRmb;
        private ButtonStr button_export;
        private toolTip toolTip1;
        /// <summary>
        /// Container owned by the form, released in Dispose.
        /// </summary>
        private IContainer components = null;

        public Ord_Day()
        {
            // Must run first, because the rest of the constructor configures the Grid and zed
            // instances that it creates.
            InitializeComponent();

            //加入表列
            this.Grid.AutoGenerateColumns = false;
            // Whole-row, single selection with narrow row headers; the grid is read-only, so this
            // only affects highlighting.
            this.Grid.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.Grid.MultiSelect = false;
            this.Grid.RowHeadersWidth = 20;
            // Each column below binds through DataPropertyName to a column of the query result,
            // and AutoGenerateColumns is off, so only these twelve columns appear.
            DataGridViewColumn dc;

            //rep_indate
            dc = new DataGridViewTextBoxColumn();
            dc.Name = "日期";
            dc.DataPropertyName = "rep_date";
            // Sorting is turned off on every column, so the grid always keeps the day-by-day order
            // that Set_Load_Data builds.
            dc.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.Grid.Columns.Add(dc);

            //rep_count
            dc = new DataGridViewTextBoxColumn();
            dc.Name = "票数";
            dc.DataPropertyName = "rep_count";
            dc.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            dc.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.Grid.Columns.Add(dc);

            //rep_numSum
            dc = new DataGridViewTextBoxColumn();
            dc.Name = "件数";
            dc.DataPropertyName = "rep_numSum";
            dc.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            dc.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.Grid.Columns.Add(dc);

            //rep_wtSum
            dc = new DataGridViewTextBoxColumn();
            dc.Name = "重量";
            dc.DataPropertyName = "rep_wtSum";
            dc.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            // The "f" fixed-point format is used on every amount, weight and volume column; the
            // two count columns use the default format.
            dc.DefaultCellStyle.Format = "f";
            dc.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.Grid.Columns.Add(dc);

            //rep_volSum
            dc = new DataGridViewTextBoxColumn();
            dc.Name = "体积";
            dc.DataPropertyName = "rep_volSum";
            dc.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            dc.DefaultCellStyle.Format = "f";
            dc.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.Grid.Columns.Add(dc);

            //rep_nowRmb
            dc = new DataGridViewTextBoxColumn();
            dc.Name = "现付";
            dc.DataPropertyName = "rep_nowRmb";
            dc.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            dc.DefaultCellStyle.Format = "f";
            dc.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.Grid.Columns.Add(dc);

            //rep_arriveRmb
            dc = new DataGridViewTextBoxColumn();
            dc.Name = "提付";
            dc.DataPropertyName = "rep_arriveRmb";
            dc.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            dc.DefaultCellStyle.Format = "f";
            dc.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.Grid.Columns.Add(dc);

            //rep_oweRmb
            dc = new DataGridViewTextBoxColumn();
            dc.Name = "欠付";
            dc.DataPropertyName = "rep_oweRmb";
            dc.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            dc.DefaultCellStyle.Format = "f";
            dc.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.Grid.Columns.Add(dc);

            //rep_rebateRmb
            dc = new DataGridViewTextBoxColumn();
            dc.Name = "返款";
            dc.DataPropertyName = "rep_rebateRmb";
            dc.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            dc.DefaultCellStyle.Format = "f";
            dc.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.Grid.Columns.Add(dc);

            //rep_backRmb
            dc = new DataGridViewTextBoxColumn();
            dc.Name = "回扣";
            dc.DataPropertyName = "rep_backRmb";
            dc.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            dc.DefaultCellStyle.Format = "f";
            dc.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.Grid.Columns.Add(dc);

            //rep_HKRmb
            dc = new DataGridViewTextBoxColumn();
            dc.Name = "代收货款";
            dc.DataPropertyName = "rep_HKRmb";
            dc.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            dc.DefaultCellStyle.Format = "f";
            dc.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.Grid.Columns.Add(dc);

            //rep_chunRmb
            dc = new DataGridViewTextBoxColumn();
            dc.Name = "纯运费";
            dc.DataPropertyName = "rep_chunRmb";
            dc.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            dc.DefaultCellStyle.Format = "f";
            dc.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.Grid.Columns.Add(dc);

            //rep_yunRmb
            dc = new DataGridViewTextBoxColumn();
            dc.Name = "运费合计";
            dc.DataPropertyName = "rep_yunRmb";
            dc.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            dc.DefaultCellStyle.Format = "f";
            dc.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.Grid.Columns.Add(dc);

            //自动调整
            this.Grid.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.AllCells;

            //设置图表
            this.zed.GraphPane.XAxis.MajorGrid.IsVisible = true;
            this.zed.GraphPane.YAxis.MajorGrid.IsVisible = true;
            // Default titles match the default metric rep_yunRmb set in Ord_Day_Load; each load
            // later replaces them with the chosen metric's name.
            this.zed.GraphPane.Title.Text = "收货量日统计分析 [ 运费合计 ]";           //标题
            this.zed.GraphPane.Title.FontSpec.Size = 12;
            this.zed.GraphPane.XAxis.Title.Text = "日期";
            this.zed.GraphPane.XAxis.Scale.FontSpec.Size = 10;
            this.zed.GraphPane.XAxis.Title.FontSpec.Size = 10;
            this.zed.GraphPane.YAxis.Title.Text = "运费合计";
            this.zed.GraphPane.YAxis.Title.FontSpec.Size = 10;
            this.zed.GraphPane.YAxis.Scale.FontSpec.Size = 10;
            this.zed.GraphPane.Legend.FontSpec.Size = 10;              
        }

        /// <summary>
        /// 界面数据加载
        /// </summary>
        private void Ord_Day_Load(object sender, EventArgs e)
        {
            //设置表格区域的宽度
            int W = Screen.PrimaryScreen.Bounds.Width;
            // Widths follow the primary screen width, not the form's current width.
            int H = 0;
            this.group_select.Width = W - 10;
            H += this.group_select.Height;
            H += 10;
            this.group_zed.Width = W - 10;
            H += this.group_select.Height;
            H += 10;
            this.zed.Width = W - 10;
            this.Grid.Width = W - 10;

            //默认显示本月的统计
            Year = DateTime.Now.Date.Year;
            // Year and Month must be set before Set_Load_Data, which builds its date range from
            // them.
            Month = DateTime.Now.Date.Month;

            //销售走势图的默认y轴统计为运费合计
            this.zed_sort_name = "rep_yunRmb";

            //报表大小调整
            this.Set_ReportSizeChange();

            //加载数据
            this.Set_Load_Data();
        }

        /// <summary>
        /// 点击显示前一月
        /// </summary>
        private void buttonStr2_Click(object sender, EventArgs e)
        {
            // Builds the first day of the shown month, then AddMonths handles year rollover, so
            // Month 1 of Year becomes Month 12 of Year - 1.
            DateTime v = Convert.ToDateTime(Year + "-" + Month + "-01");
            v = v.AddMonths(-1);

            this.Year = v.Year;
            this.Month = v.Month;

            //加载数据
            this.Set_Load_Data();
        }

        /// <summary>
        /// 点击显示后一月
        /// </summary>
        private void buttonStr3_Click(object sender, EventArgs e)
        {
            // Same as the previous-month button but moves forward, so Month 12 rolls over to Month
            // 1 of Year + 1.
            DateTime v = Convert.ToDateTime(Year + "-" + Month + "-01");
            v = v.AddMonths(1);

            this.Year = v.Year;
            this.Month = v.Month;

            //加载数据
            this.Set_Load_Data();
        }

        /// <summary>
        /// 点击显示上月
        /// </summary>
        private void buttonStr1_Click(object sender, EventArgs e)
        {
            // Measured from today, not from the month on screen, so repeated clicks always show
            // the same month.
            DateTime v = DateTime.Now.AddMonths(-1);
            Year = v.Year;
            Month = v.Month;

            //加载数据
            this.Set_Load_Data();
        }

        /// <summary>
        /// 点击显示本月
        /// </summary>
        private void button_select_Click(object sender, EventArgs e)
        {
            // Resets to the current month regardless of what is on screen.
            DateTime v = DateTime.Now;
            Year = v.Year;
            Month = v.Month;

            //加载数据
            this.Set_Load_Data();
        }

        /// <summary>
        /// 数据加载
        /// </summary>
        private void Set_Load_Data()
        {
            // v1 is the first and v2 the last day of the month; DaysInMonth covers leap years,
            // giving 29 for a leap February.
            DateTime v1 = Convert.ToDateTime(Year + "-" + Month + "-01");
            DateTime v2 = Convert.ToDateTime(Year + "-" + Month + "-" + DateTime.DaysInMonth(Year, Month).ToString());

            CALMENO.Report r = new CALMENO.Report();
            // The query returns at most one row per day that has data; the merge loop below
            // expects these rows in ascending date order.
            DataTable DA = r.Get_OrdDay(v1.ToString(), v2.ToString(), CONST.User_ComId);

            //获取表格数据
            this.DT = new DataTable();           
            // Clone copies only the schema, so DT starts with DA's columns and no rows.
            this.DT = DA.Clone();

            // Index is a cursor into DA that moves forward only when a calendar day matches the
            // current DA row.
            int Index = 0;

            //获取图表数据
            this.zed_ppl = new PointPairList();

            // Collects one X-axis label per day, joined by commas and split again when assigned to
            // the axis.
            string Data = "";

            int i = 1;
            // D and i move together, so i equals D.Day and each point's X value lines up with the
            // text label at the same position.
            for (DateTime D = v1; D <= v2; D = D.AddDays(1), i++)
            {
                //取全X坐标
                if (D != v1)
                {
                    // The comma goes before every label except the first, so splitting gives
                    // exactly one label per day.
                    Data += ",";
                }
                Data += D.Day.ToString() + "号";

                //对DA数据表进行全数据填充
                if (Index >= DA.Rows.Count) 
                {
                    //月初与月末没有数据时
                    DataRow DR = this.DT.NewRow();
                    // A filler row sets only rep_date; every value column stays DBNull, which
                    // shows empty in the grid and is read as 0 by Set_ReLoad_Data.
                    DR["rep_date"] = D.ToShortDateString();
                    this.DT.Rows.Add(DR);

                    //确定图上的Y坐标
                    this.zed_ppl.Add(i, 0);

                    // Once DA is used up, all remaining days are fillers; for example, if the last
                    // data falls on day 20 of a 30-day month, days 21 to 30 get zero points.
                    continue;
                }

                // Compares short date strings, so any time part stored in rep_date does not stop a
                // match. For example, with data on days 3 and 5, days 1, 2 and 4 become fillers.
                if (D.ToShortDateString() != Convert.ToDateTime(DA.Rows[Index]["rep_date"]).ToShortDateString())
                {
                    DataRow DR = this.DT.NewRow();
                    DR["rep_date"] = D.ToShortDateString();
                    this.DT.Rows.Add(DR);

                    //确定图上的Y坐标
                    this.zed_ppl.Add(i, 0);
                }
                else
                {
                    // ImportRow copies the DA row into DT, keeping all its values, and Index then
                    // moves to the next data row.
                    this.DT.ImportRow(DA.Rows[Index]);

                    //确定图上的Y坐标
                    this.zed_ppl.Add(i, Convert.ToDouble(DA.Rows[Index][zed_sort_name]));
                    Index++;
                }                
            }

            //加载表格
            Grid.DataSource = this.DT;


            //加载图表

            //清空坐标
            this.zed.GraphPane.CurveList.Clear();
            // Both lists are cleared so that a reload starts from an empty pane and curves from
            // earlier loads do not pile up.
            this.zed.GraphPane.GraphObjList.Clear();

            //如果要显示前一个月则先显示,这样才不至于遮盖数值
            if (this.Show_OldMonth.Checked)
            {
                // Set_ShowHistoryData queries the previous month, refreshes ODT and zed_oppl, and
                // adds its curve to the pane.
                this.Set_ShowHistoryData();
            }

            // The legend label is the year and month, formatted the same way as the X axis title
            // below.
            LineItem myCurve = this.zed.GraphPane.AddCurve(this.Year.ToString() + "年" + this.Month.ToString() + "月", this.zed_ppl, Rep.Line_Color_1, SymbolType.Diamond);
            myCurve.Line.Width = Rep.Line_Width_1;                                     //折线的粗细                                

            this.zed.GraphPane.XAxis.Scale.MaxAuto = true;                              //让X 轴最大值自动适应
            this.zed.GraphPane.XAxis.Type = AxisType.Text;                              //X坐标　显示New
            // With a Text axis, the points' X values 1..n select these labels, so the label count
            // must equal the number of days.
            this.zed.GraphPane.XAxis.Scale.TextLabels = Data.Split(',');                //显示横坐标                        

            this.zed.GraphPane.XAxis.Title.Text = this.Year.ToString() + "年" + this.Month.ToString() + "月";

            //销售量的货币单位
            string zed1 = new CALMENO.Report().Get_OrdSortName(zed_sort_name);

            this.zed.GraphPane.YAxis.Title.Text = zed1;

            //座标文字
            this.zed.GraphPane.Title.Text = "收货量日统计分析 [ " + zed1 + " ]";

            //带阴影式显示更加合理
            Rep R = new Rep();
            R.Show_X_Label(this.zed.GraphPane);
            // AxisChange recalculates the axis ranges for the new points before Refresh repaints;
            // without it the old scale would remain.
            this.zed.AxisChange();
            this.zed.Refresh();
        }

        /// <summary>
        /// 重加载数据,
        /// 不从数据库中取数据,因数据库中已有数据,不用再取
        /// </summary>
        private void Set_ReLoad_Data()
        {
            #region 加数据进图形上

            // Rebuilds points only from the cached DT and ODT, so it depends on Set_Load_Data, and
            // on Set_ShowHistoryData when the checkbox is on, having filled them for the current
            // Year and Month.
            this.zed_ppl = new PointPairList();
            this.zed_oppl = new PointPairList();

            //取数
            for (int i = 0; i < DT.Rows.Count; i++)
            {
                if (Convert.IsDBNull(DT.Rows[i][zed_sort_name]))
                {
                    this.zed_ppl.Add(i + 1, 0);
                }
                else
                {
                    // i + 1 makes X values 1-based, matching the day labels that Set_Load_Data
                    // left on the axis; this method does not replace those labels.
                    this.zed_ppl.Add(i + 1, Convert.ToDouble(DT.Rows[i][zed_sort_name]));
                }
            }

            #region 图表

            //清空坐标
            this.zed.GraphPane.CurveList.Clear();
            // The previous-month curve is added before the current one here, the same order
            // Set_Load_Data uses.
            this.zed.GraphPane.GraphObjList.Clear();

            //a.如果要加前一月数据坐标
            if (this.Show_OldMonth.Checked)
            {
                //将图表2数据录好
                for (int i = 0; i < ODT.Rows.Count; i++)
                {
                    // Same DBNull-to-zero rule as for DT, applied to the previous month's filler
                    // rows.
                    if (Convert.IsDBNull(ODT.Rows[i][zed_sort_name]))
                    {
                        this.zed_oppl.Add(i + 1, 0);
                    }
                    else
                    {
                        this.zed_oppl.Add(i + 1, Convert.ToDouble(ODT.Rows[i][zed_sort_name]));
                    }
                }                

                // Only rebuilds the legend label for the previous month; no data is queried.
                DateTime v = Convert.ToDateTime(Year + "-" + Month + "-01");
                v = v.AddMonths(-1);

                LineItem myCurve2 = this.zed.GraphPane.AddCurve(v.Year.ToString() + "年" + v.Month.ToString() + "月", this.zed_oppl, Rep.Line_Color_2, SymbolType.Diamond);
                myCurve2.Line.Width = Rep.Line_Width_2;                  //折线的粗细
            }

            //加入曲线1
            LineItem myCurve = this.zed.GraphPane.AddCurve(this.Year.ToString() + "年" + this.Month.ToString() + "月", this.zed_ppl, Rep.Line_Color_1, SymbolType.Diamond);
            myCurve.Line.Width = Rep.Line_Width_2;                  //折线的粗细
            
            //销售量的货币单位
            string zed1 = new CALMENO.Report().Get_OrdSortName(zed_sort_name);

            // Titles are rebuilt because this method runs after the metric changes.
            this.zed.GraphPane.YAxis.Title.Text = zed1;

            //座标文字
            this.zed.GraphPane.Title.Text = "收货量日统计分析 [ " + zed1 + " ]";

            //带阴影式显示更加合理
            Rep R = new Rep();
            R.Show_X_Label(this.zed.GraphPane);
            this.zed.AxisChange();
            this.zed.Refresh();
            #endregion

            #endregion
        }

        /// <summary>
        /// 单选按钮选择显示数据
        /// </summary>
        private void radio_zed_Click(object sender, EventArgs e)
        {
            // Wired to Click and not to CheckedChanged, so it runs only on a user click and not
            // when Set_ReportAutoChange sets Checked in code.
            if (this.radio_zed.Checked)
            {
                //报表大小调整
                this.Set_ReportSizeChange();
            }
        }

        /// <summary>
        /// 单选按钮选择显示数据
        /// </summary>
        private void radio_rdlc_CheckedChanged(object sender, EventArgs e)
        {
            // CheckedChanged fires both when this button gains and when it loses the check, so the
            // test limits the resize to the moment it becomes checked.
            if (this.radio_rdlc.Checked)
            {
                //报表大小调整
                this.Set_ReportSizeChange();
            }
        }

        /// <summary>
        /// 窗口大小改变
        /// </summary>
        private void Set_ReportSizeChange()
        {
            //group_zed
            //zed
            //Grid

            //获得已用高度
            int LocationY = this.group_zed.Location.Y + this.group_zed.Height;

            // this.Height is the outer form height. For example, 560 minus the 79 pixels down to
            // the bottom of group_zed leaves 481.
            int Height = this.Height - LocationY;

            //如果单选框为图表则显示图表
            if (this.radio_zed.Checked)
            {
                // With 481 available, the chart gets Convert.ToInt32(336.7) = 337 and the grid 481
                // - 337 - 35 = 109, starting 5 pixels below the chart.
                int ZHeigth = Convert.ToInt32(Height * 0.7);
                this.zed.Height = ZHeigth;

                int GY = this.zed.Location.Y + this.zed.Height + 5;
                this.Grid.Location = new System.Drawing.Point(this.Grid.Location.X, GY);
                this.Grid.Height = Height - ZHeigth - 35;
            }
            else
            {
                // Table mode gives the chart 30% and the grid the rest minus the same 35-pixel
                // margin.
                this.zed.Height = Convert.ToInt32(Height * 0.3);
                this.Grid.Location = new System.Drawing.Point(this.Grid.Location.X, zed.Location.Y + zed.Height + 5);
                this.Grid.Height = Height - this.zed.Height - 35;
            }
        }

        /// <summary>
        /// 显示前一个月数据图形加载
        /// </summary>
        private void Show_OldMonth_Click(object sender, EventArgs e)
        {
            if (this.Show_OldMonth.Checked)
            {
                // Loads the previous month only when the chart holds just the current curve, so
                // repeated clicks do not stack duplicate curves. Clearing the box reloads the
                // chart without the old curve.
                if (this.zed.GraphPane.CurveList.Count == 1)
                {
                    //获取数据
                    this.Set_ShowHistoryData();
                    //数据加载
                    this.Set_ReLoad_Data();
                }
            }
            else
            {
                // Redraws from the cached tables; with the box cleared, Set_ReLoad_Data leaves out
                // the old curve.
                this.Set_ReLoad_Data();
            }
        }

        /// <summary>
        /// 取得前一月数据
        /// </summary>
        private void Set_ShowHistoryData()
        {
            // Both bounds start at the first day of the shown month; AddMonths(-1) gives the first
            // day of the previous month and AddDays(-1) its last day, so Month 1 reaches back into
            // December of Year - 1.
            DateTime v1 = Convert.ToDateTime(Year + "-" + Month + "-01");
            DateTime v2 = Convert.ToDateTime(Year + "-" + Month + "-01");

            v1 = v1.AddMonths(-1);
            v2 = v2.AddDays(-1);
            
            CALMENO.Report r = new CALMENO.Report();
            DataTable DA = r.Get_OrdDay(v1.ToString(), v2.ToString(), CONST.User_ComId);

            //获取表格数据
            this.ODT = new DataTable();
            // Same fill-in merge as Set_Load_Data, writing into ODT and zed_oppl, so the previous
            // month also gets one row and one point per calendar day.
            this.ODT = DA.Clone();

            int Index = 0;

            //获取图表数据        
            int Y = 1;
            this.zed_oppl = new PointPairList();
            for (DateTime D = v1; D <= v2; D = D.AddDays(1), Y++)
            {
                //对DA数据表进行全数据填充
                if (Index >= DA.Rows.Count)
                {
                    //月初与月末没有数据时
                    DataRow DR = this.ODT.NewRow();
                    DR["rep_date"] = D.ToShortDateString();
                    this.ODT.Rows.Add(DR);

                    //确定图上的Y坐标
                    this.zed_oppl.Add(Y, 0);

                    continue;
                }

                if (D.ToShortDateString() != Convert.ToDateTime(DA.Rows[Index]["rep_date"]).ToShortDateString())
                {
                    DataRow DR = this.ODT.NewRow();
                    DR["rep_date"] = D.ToShortDateString();
                    this.ODT.Rows.Add(DR);

                    //确定图上的Y坐标
                    this.zed_oppl.Add(Y, 0);
                }
                else
                {
                    this.ODT.ImportRow(DA.Rows[Index]);

                    //确定图上的Y坐标
                    this.zed_oppl.Add(Y, Convert.ToDouble(DA.Rows[Index][zed_sort_name]));
                    Index++;
                }
            }

            // Adds its curve straight to the pane, so callers must clear the pane beforehand;
            // Set_Load_Data does this, and Show_OldMonth_Click checks for a single curve first.
            LineItem myCurve2 = this.zed.GraphPane.AddCurve(v1.Year.ToString() + "年" + v1.Month.ToString() + "月", this.zed_oppl, Rep.Line_Color_2, SymbolType.Diamond);
            myCurve2.Line.Width = Rep.Line_Width_2;                  //折线的粗细
        }

        /// <summary>
        /// 图表点击
        /// </summary>
        private void Set_ZedSort_Click(object sender, EventArgs e)
        {
            // Only the rep_* radio buttons are wired here, so the cast holds and the Name is a DT
            // column name.
            RadioButton rb = (RadioButton)sender;

            // The new metric stays in effect for later month changes, because Set_Load_Data also
            // reads zed_sort_name.
            this.zed_sort_name = rb.Name;

            //数据重加载
            this.Set_ReLoad_Data();
        }

        /// <summary>
        /// 导出
        /// </summary>
        private void button_export_Click(object sender, EventArgs e)
        {
            // Export covers the same calendar month as the screen, computed the same way as in
            // Set_Load_Data.
            DateTime v1 = Convert.ToDateTime(Year + "-" + Month + "-01");
            DateTime v2 = Convert.ToDateTime(Year + "-" + Month + "-" + DateTime.DaysInMonth(Year, Month).ToString());

            //文件保存
            SaveFileDialog fileDialog = new SaveFileDialog();
            fileDialog.Filter = "Excel文件(*.xls)|*.xls";
            // The suggested file name uses the shown year and month, and the filter limits the
            // dialog to .xls.
            fileDialog.FileName = "收货量日统计_" + v1.Year + "年" + v1.Month + "月";
            fileDialog.RestoreDirectory = true;

            if (fileDialog.ShowDialog() == DialogResult.OK)
            {
                try
                {

                    CALMENO.Report re= new CALMENO.Report();
                    // Export_OrdDay is a separate query from Get_OrdDay, so the file is built from
                    // its own result and not from the grid's DT.
                    DataTable DA = re.Export_OrdDay(v1.ToString(), v2.ToString(), CONST.User_ComId);

                    //开始保存
                    if (IO2.Get_DataTable_Write_Xls(DA, fileDialog.FileName))
                    {
                        Veri.alert("保存完毕！", 1);
                    }
                }
                catch (Exception ex)
                {
                    // Errors from the query or the file write are caught here and shown as a
                    // message, so a failed export leaves the form open.
                    Veri.alert(ex.Message.ToString(), 2);
                }
            }
        }

        /// <summary>
        /// 双击图表区
        /// </summary>
        private void zed_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            // Double-clicking the chart switches between chart and table layouts; the tooltip set
            // on zed tells the user about it.
            this.Set_ReportAutoChange();
        }

        /// <summary>
        /// 双击图形区进行自动缩放
        /// </summary>
        private void Set_ReportAutoChange()
        {
            //group_zed
            //zed
            //Grid

            //获得已用高度
            int LocationY = this.group_zed.Location.Y + this.group_zed.Height;

            // Starts from the same available height as Set_ReportSizeChange, but uses opposite
            // proportions to toggle the layout.
            int Height = this.Height - LocationY;

            //如果单选框为图表则显示图表
            if (this.radio_zed.Checked)
            {
                int ZHeigth = Convert.ToInt32(Height * 0.2);
                this.zed.Height = ZHeigth;

                int GY = this.zed.Location.Y + this.zed.Height + 5;
                this.Grid.Location = new System.Drawing.Point(this.Grid.Location.X, GY);
                this.Grid.Height = Height - ZHeigth - 35;
                // Switches the view mode to table after shrinking the chart to 20%.
                this.radio_rdlc.Checked = true;
            }
            else
            {
                int ZHeigth = Convert.ToInt32(Height * 0.8);
                this.zed.Height = ZHeigth;
                this.Grid.Location = new System.Drawing.Point(this.Grid.Location.X, zed.Location.Y + zed.Height + 5);
                this.Grid.Height = Height - this.zed.Height - 35;
                // radio_zed is wired to Click only, so setting Checked here does not call
                // Set_ReportSizeChange, and the 80% chart height stays.
                this.radio_zed.Checked = true;
            }
        }

        /// <summary>
        /// 释放资源
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // components is disposed only on an explicit Dispose and not from a finalizer, and
            // only when InitializeComponent has created it.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// 界面控件初始化
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.group_select = new GroupBoxStr();
            this.button_export = new ButtonStr();
            this.radio_rdlc = new RadioButtonStr();
            this.radio_zed = new RadioButtonStr();
            this.label4 = new System.Windows.Forms.Label();
            this.buttonStr3 = new ButtonStr();
            this.buttonStr2 = new ButtonStr();
            this.buttonStr1 = new ButtonStr();
            this.label2 = new System.Windows.Forms.Label();
            this.button_select = new ButtonStr();
            this.Grid = new DataGridViewStr();
            this.zed = new Zed();
            this.group_zed = new GroupBoxStr();
            this.rep_oweRmb = new RadioButtonStr();
            this.rep_arriveRmb = new RadioButtonStr();
            this.rep_nowRmb = new RadioButtonStr();
            this.Show_OldMonth = new CheckBox();
            this.label3 = new System.Windows.Forms.Label();
            this.rep_HKRmb = new RadioButtonStr();
            this.rep_volSum = new RadioButtonStr();
            this.rep_wtSum = new RadioButtonStr();
            this.rep_numSum = new RadioButtonStr();
            this.rep_count = new RadioButtonStr();
            this.rep_chunRmb = new RadioButtonStr();
            this.rep_yunRmb = new RadioButtonStr();
            this.label1 = new System.Windows.Forms.Label();
            this.toolTip1 = new toolTip();
            this.group_select.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Grid)).BeginInit();
            this.group_zed.SuspendLayout();
            this.SuspendLayout();
            // 
            // group_select
            // 
            this.group_select.Controls.Add(this.button_export);
            this.group_select.Controls.Add(this.radio_rdlc);
            this.group_select.Controls.Add(this.radio_zed);
            this.group_select.Controls.Add(this.label4);
            this.group_select.Controls.Add(this.buttonStr3);
            this.group_select.Controls.Add(this.buttonStr2);
            this.group_select.Controls.Add(this.buttonStr1);
            this.group_select.Controls.Add(this.label2);
            this.group_select.Controls.Add(this.button_select);
            this.group_select.Location = new System.Drawing.Point(2, -3);
            this.group_select.Name = "group_select";
            this.group_select.Size = new System.Drawing.Size(759, 41);
            this.group_select.TabIndex = 3;
            this.group_select.TabStop = false;
            // 
            // button_export
            // 
            this.button_export.Location = new System.Drawing.Point(545, 12);
            this.button_export.Name = "button_export";
            this.button_export.Size = new System.Drawing.Size(61, 23);
            this.button_export.TabIndex = 18;
            this.button_export.Text = "导 出";
            this.button_export.UseVisualStyleBackColor = true;
            this.button_export.Click += new System.EventHandler(this.button_export_Click);
            // 
            // radio_rdlc
            // 
            this.radio_rdlc.AutoSize = true;
            this.radio_rdlc.Cursor = System.Windows.Forms.Cursors.Hand;
            this.radio_rdlc.Location = new System.Drawing.Point(457, 15);
            this.radio_rdlc.Name = "radio_rdlc";
            this.radio_rdlc.Size = new System.Drawing.Size(71, 16);
            this.radio_rdlc.TabIndex = 17;
            this.radio_rdlc.TabStop = true;
            this.radio_rdlc.Text = "查看报表";
            this.radio_rdlc.UseVisualStyleBackColor = true;
            this.radio_rdlc.CheckedChanged += new System.EventHandler(this.radio_rdlc_CheckedChanged);
            // 
            // radio_zed
            // 
            this.radio_zed.AutoSize = true;
            this.radio_zed.Checked = true;
            this.radio_zed.Cursor = System.Windows.Forms.Cursors.Hand;
            this.radio_zed.Location = new System.Drawing.Point(380, 15);
            this.radio_zed.Name = "radio_zed";
            this.radio_zed.Size = new System.Drawing.Size(71, 16);
            this.radio_zed.TabIndex = 16;
            this.radio_zed.TabStop = true;
            this.radio_zed.Text = "查看图表";
            this.radio_zed.UseVisualStyleBackColor = true;
            this.radio_zed.Click += new System.EventHandler(this.radio_zed_Click);
            // 
            // label4
            // 
            this.label4.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label4.Location = new System.Drawing.Point(359, 12);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(2, 23);
            this.label4.TabIndex = 15;
            // 
            // buttonStr3
            // 
            this.buttonStr3.Location = new System.Drawing.Point(269, 12);
            this.buttonStr3.Name = "buttonStr3";
            this.buttonStr3.Size = new System.Drawing.Size(61, 23);
            this.buttonStr3.TabIndex = 10;
            this.buttonStr3.Text = "后一月";
            this.buttonStr3.UseVisualStyleBackColor = true;
            this.buttonStr3.Click += new System.EventHandler(this.buttonStr3_Click);
            // 
            // buttonStr2
            // 
            this.buttonStr2.Location = new System.Drawing.Point(202, 12);
            this.buttonStr2.Name = "buttonStr2";
            this.buttonStr2.Size = new System.Drawing.Size(61, 23);
            this.buttonStr2.TabIndex = 9;
            this.buttonStr2.Text = "前一月";
            this.buttonStr2.UseVisualStyleBackColor = true;
            this.buttonStr2.Click += new System.EventHandler(this.buttonStr2_Click);
            // 
            // buttonStr1
            // 
            this.buttonStr1.Location = new System.Drawing.Point(127, 12);
            this.buttonStr1.Name = "buttonStr1";
            this.buttonStr1.Size = new System.Drawing.Size(42, 23);
            this.buttonStr1.TabIndex = 8;
            this.buttonStr1.Text = "上月";
            this.buttonStr1.UseVisualStyleBackColor = true;
            this.buttonStr1.Click += new System.EventHandler(this.buttonStr1_Click);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(11, 17);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(53, 12);
            this.label2.TabIndex = 6;
            this.label2.Text = "选择日期";
            // 
            // button_select
            // 
            this.button_select.Location = new System.Drawing.Point(79, 12);
            this.button_select.Name = "button_select";
            this.button_select.Size = new System.Drawing.Size(42, 23);
            this.button_select.TabIndex = 1;
            this.button_select.Text = "本月";
            this.button_select.UseVisualStyleBackColor = true;
            this.button_select.Click += new System.EventHandler(this.button_select_Click);
            // 
            // Grid
            // 
            this.Grid.AllowUserToAddRows = false;
            this.Grid.AllowUserToDeleteRows = false;
            this.Grid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.Grid.Location = new System.Drawing.Point(2, 403);
            this.Grid.Name = "Grid";
            this.Grid.ReadOnly = true;
            this.Grid.RowTemplate.Height = 23;
            this.Grid.Size = new System.Drawing.Size(759, 114);
            this.Grid.TabIndex = 4;
            // 
            // zed
            // 
            this.zed.IsEnableHZoom = false;
            this.zed.IsEnableVZoom = false;
            this.zed.IsShowContextMenu = false;
            this.zed.IsShowPointValues = true;
            this.zed.Location = new System.Drawing.Point(2, 73);
            this.zed.Name = "zed";
            this.zed.ScrollGrace = 0D;
            this.zed.ScrollMaxX = 0D;
            this.zed.ScrollMaxY = 0D;
            this.zed.ScrollMaxY2 = 0D;
            this.zed.ScrollMinX = 0D;
            this.zed.ScrollMinY = 0D;
            this.zed.ScrollMinY2 = 0D;
            this.zed.Size = new System.Drawing.Size(759, 324);
            this.zed.TabIndex = 5;
            this.toolTip1.SetToolTip(this.zed, "右键可以打印或另存为图片,双击可以切换图表与报表");
            this.zed.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.zed_MouseDoubleClick);
            // 
            // group_zed
            // 
            this.group_zed.Controls.Add(this.rep_oweRmb);
            this.group_zed.Controls.Add(this.rep_arriveRmb);
            this.group_zed.Controls.Add(this.rep_nowRmb);
            this.group_zed.Controls.Add(this.Show_OldMonth);
            this.group_zed.Controls.Add(this.label3);
            this.group_zed.Controls.Add(this.rep_HKRmb);
            this.group_zed.Controls.Add(this.rep_volSum);
            this.group_zed.Controls.Add(this.rep_wtSum);
            this.group_zed.Controls.Add(this.rep_numSum);
            this.group_zed.Controls.Add(this.rep_count);
            this.group_zed.Controls.Add(this.rep_chunRmb);
            this.group_zed.Controls.Add(this.rep_yunRmb);
            this.group_zed.Controls.Add(this.label1);
            this.group_zed.Location = new System.Drawing.Point(2, 38);
            this.group_zed.Name = "group_zed";
            this.group_zed.Size = new System.Drawing.Size(828, 41);
            this.group_zed.TabIndex = 6;
            this.group_zed.TabStop = false;
            // 
            // rep_oweRmb
            // 
            this.rep_oweRmb.AutoSize = true;
            this.rep_oweRmb.Cursor = System.Windows.Forms.Cursors.Hand;
            this.rep_oweRmb.Location = new System.Drawing.Point(387, 15);
            this.rep_oweRmb.Name = "rep_oweRmb";
            this.rep_oweRmb.Size = new System.Drawing.Size(47, 16);
            this.rep_oweRmb.TabIndex = 18;
            this.rep_oweRmb.TabStop = true;
            this.rep_oweRmb.Text = "欠付";
            this.rep_oweRmb.UseVisualStyleBackColor = true;
            this.rep_oweRmb.Click += new System.EventHandler(this.Set_ZedSort_Click);
            // 
            // rep_arriveRmb
            // 
            this.rep_arriveRmb.AutoSize = true;
            this.rep_arriveRmb.Cursor = System.Windows.Forms.Cursors.Hand;
            this.rep_arriveRmb.Location = new System.Drawing.Point(334, 15);
            this.rep_arriveRmb.Name = "rep_arriveRmb";
            this.rep_arriveRmb.Size = new System.Drawing.Size(47, 16);
            this.rep_arriveRmb.TabIndex = 17;
            this.rep_arriveRmb.TabStop = true;
            this.rep_arriveRmb.Text = "提付";
            this.rep_arriveRmb.UseVisualStyleBackColor = true;
            this.rep_arriveRmb.Click += new System.EventHandler(this.Set_ZedSort_Click);
            // 
            // rep_nowRmb
            // 
            this.rep_nowRmb.AutoSize = true;
            this.rep_nowRmb.Cursor = System.Windows.Forms.Cursors.Hand;
            this.rep_nowRmb.Location = new System.Drawing.Point(281, 15);
            this.rep_nowRmb.Name = "rep_nowRmb";
            this.rep_nowRmb.Size = new System.Drawing.Size(47, 16);
            this.rep_nowRmb.TabIndex = 16;
            this.rep_nowRmb.TabStop = true;
            this.rep_nowRmb.Text = "现付";
            this.rep_nowRmb.UseVisualStyleBackColor = true;
            this.rep_nowRmb.Click += new System.EventHandler(this.Set_ZedSort_Click);
            // 
            // Show_OldMonth
            // 
            this.Show_OldMonth.AutoSize = true;
            this.Show_OldMonth.Location = new System.Drawing.Point(684, 16);
            this.Show_OldMonth.Name = "Show_OldMonth";
            this.Show_OldMonth.Size = new System.Drawing.Size(204, 16);
            this.Show_OldMonth.TabIndex = 15;
            this.Show_OldMonth.Text = "图表中显示前一月数据曲线以对比";
            this.Show_OldMonth.UseVisualStyleBackColor = true;
            this.Show_OldMonth.Click += new System.EventHandler(this.Show_OldMonth_Click);
            // 
            // label3
            // 
            this.label3.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label3.Location = new System.Drawing.Point(667, 12);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(2, 23);
            this.label3.TabIndex = 14;
            // 
            // rep_HKRmb
            // 
            this.rep_HKRmb.AutoSize = true;
            this.rep_HKRmb.Cursor = System.Windows.Forms.Cursors.Hand;
            this.rep_HKRmb.Location = new System.Drawing.Point(440, 15);
            this.rep_HKRmb.Name = "rep_HKRmb";
            this.rep_HKRmb.Size = new System.Drawing.Size(71, 16);
            this.rep_HKRmb.TabIndex = 13;
            this.rep_HKRmb.TabStop = true;
            this.rep_HKRmb.Text = "代收货款";
            this.rep_HKRmb.UseVisualStyleBackColor = true;
            this.rep_HKRmb.Click += new System.EventHandler(this.Set_ZedSort_Click);
            // 
            // rep_volSum
            // 
            this.rep_volSum.AutoSize = true;
            this.rep_volSum.Cursor = System.Windows.Forms.Cursors.Hand;
            this.rep_volSum.Location = new System.Drawing.Point(228, 15);
            this.rep_volSum.Name = "rep_volSum";
            this.rep_volSum.Size = new System.Drawing.Size(47, 16);
            this.rep_volSum.TabIndex = 12;
            this.rep_volSum.TabStop = true;
            this.rep_volSum.Text = "体积";
            this.rep_volSum.UseVisualStyleBackColor = true;
            this.rep_volSum.Click += new System.EventHandler(this.Set_ZedSort_Click);
            // 
            // rep_wtSum
            // 
            this.rep_wtSum.AutoSize = true;
            this.rep_wtSum.Cursor = System.Windows.Forms.Cursors.Hand;
            this.rep_wtSum.Location = new System.Drawing.Point(175, 15);
            this.rep_wtSum.Name = "rep_wtSum";
            this.rep_wtSum.Size = new System.Drawing.Size(47, 16);
            this.rep_wtSum.TabIndex = 11;
            this.rep_wtSum.TabStop = true;
            this.rep_wtSum.Text = "重量";
            this.rep_wtSum.UseVisualStyleBackColor = true;
            this.rep_wtSum.Click += new System.EventHandler(this.Set_ZedSort_Click);
            // 
            // rep_numSum
            // 
            this.rep_numSum.AutoSize = true;
            this.rep_numSum.Cursor = System.Windows.Forms.Cursors.Hand;
            this.rep_numSum.Location = new System.Drawing.Point(122, 15);
            this.rep_numSum.Name = "rep_numSum";
            this.rep_numSum.Size = new System.Drawing.Size(47, 16);
            this.rep_numSum.TabIndex = 10;
            this.rep_numSum.TabStop = true;
            this.rep_numSum.Text = "件数";
            this.rep_numSum.UseVisualStyleBackColor = true;
            this.rep_numSum.Click += new System.EventHandler(this.Set_ZedSort_Click);
            // 
            // rep_count
            // 
            this.rep_count.AutoSize = true;
            this.rep_count.Cursor = System.Windows.Forms.Cursors.Hand;
            this.rep_count.Location = new System.Drawing.Point(70, 15);
            this.rep_count.Name = "rep_count";
            this.rep_count.Size = new System.Drawing.Size(47, 16);
            this.rep_count.TabIndex = 9;
            this.rep_count.TabStop = true;
            this.rep_count.Text = "票数";
            this.rep_count.UseVisualStyleBackColor = true;
            this.rep_count.Click += new System.EventHandler(this.Set_ZedSort_Click);
            // 
            // rep_chunRmb
            // 
            this.rep_chunRmb.AutoSize = true;
            this.rep_chunRmb.Cursor = System.Windows.Forms.Cursors.Hand;
            this.rep_chunRmb.Location = new System.Drawing.Point(517, 16);
            this.rep_chunRmb.Name = "rep_chunRmb";
            this.rep_chunRmb.Size = new System.Drawing.Size(59, 16);
            this.rep_chunRmb.TabIndex = 8;
            this.rep_chunRmb.TabStop = true;
            this.rep_chunRmb.Text = "纯运费";
            this.rep_chunRmb.UseVisualStyleBackColor = true;
            this.rep_chunRmb.Click += new System.EventHandler(this.Set_ZedSort_Click);
            // 
            // rep_yunRmb
            // 
            this.rep_yunRmb.AutoSize = true;
            this.rep_yunRmb.Checked = true;
            this.rep_yunRmb.Cursor = System.Windows.Forms.Cursors.Hand;
            this.rep_yunRmb.Location = new System.Drawing.Point(582, 16);
            this.rep_yunRmb.Name = "rep_yunRmb";
            this.rep_yunRmb.Size = new System.Drawing.Size(71, 16);
            this.rep_yunRmb.TabIndex = 7;
            this.rep_yunRmb.TabStop = true;
            this.rep_yunRmb.Text = "运费合计";
            this.rep_yunRmb.UseVisualStyleBackColor = true;
            this.rep_yunRmb.Click += new System.EventHandler(this.Set_ZedSort_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(11, 17);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(53, 12);
            this.label1.TabIndex = 6;
            this.label1.Text = "图表数据";
            // 
            // toolTip1
            // 
            this.toolTip1.ToolTipIcon = System.Windows.Forms.ToolTipIcon.Info;
            this.toolTip1.ToolTipTitle = "提示";
            // 
            // Ord_Day
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(834, 529);
            this.Controls.Add(this.group_zed);
            this.Controls.Add(this.zed);
            this.Controls.Add(this.Grid);
            this.Controls.Add(this.group_select);
            this.MaximizeBox = true;
            this.Name = "Ord_Day";
            this.Text = "收货量日统计报告";
            this.Load += new System.EventHandler(this.Ord_Day_Load);
            this.group_select.ResumeLayout(false);
            this.group_select.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Grid)).EndInit();
            this.group_zed.ResumeLayout(false);
            this.group_zed.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
