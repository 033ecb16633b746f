/*
 * Shows one month of daily shipment figures as a table and a ZedGraph line chart, optionally
 * overlaid with the previous month's curve. Year and Month hold the month on screen. Each
 * navigation handler sets them, then calls Set_Load_Data and then Set_DrawGrath. Set_Load_Data
 * fetches rows from CALMENO.Report, pads them to one row per calendar day in DT (and in ODT when
 * the overlay box is ticked) and binds the grid. Set_DrawGrath plots the column named by
 * zed_sort_name. That name is the Name of the clicked radio button under the chart, so every such
 * button must match a column of the fetched table.
 */
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using CALMENO;
using Cyrovan;
using Torlavan;
using ZedGraph;

namespace ZennoRix.Report
{
    public partial class XX_Day : FormStr
    {
        /// <summary>
        /// Current month, one row per calendar day after padding; bound to Grid and read by
        /// Set_DrawGrath, which stops early while this is still null.
        /// </summary>
        private DataTable DT;      //数据
        /// <summary>
        /// Previous month, padded the same way; refreshed only while Show_OldMonth is ticked,
        /// otherwise it keeps the last month loaded.
        /// </summary>
        private DataTable ODT;     //数据
        /// <summary>
        /// Points of the current-month curve: x is the 1-based day index, y the value of the chosen
        /// column.
        /// </summary>
        private PointPairList zed_ppl;  //数据
        /// <summary>
        /// Points of the previous-month overlay, built from ODT in the same way.
        /// </summary>
        private PointPairList zed_oldppl;  //数据
        /// <summary>
        /// Year and Month name the month on screen; every navigation handler rewrites both before
        /// reloading.
        /// </summary>
        private int Year;          //年份变量
        private int Month;         //月份变量
        /// <summary>
        /// Column plotted on the Y axis, taken from the clicked radio button's Name; starts as
        /// rep_yunRmb in XX_Day_Load.
        /// </summary>
        private String zed_sort_name;
        /// <summary>
        /// Comma-joined day labels such as "1号,2号,3号", rebuilt by Set_Load_Data and split into the
        /// X axis text labels.
        /// </summary>
        private String zed_x_title;
        /// <summary>
        /// Builds the ten grid columns by hand: with AutoGenerateColumns off only these appear,
        /// each bound through DataPropertyName to a column of the fetched table, each unsortable.
        /// Then it sets the chart's fixed styling.
        /// </summary>
        public XX_Day()
        {
            InitializeComponent();
            Grid.AutoGenerateColumns = false;
            Grid.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            Grid.MultiSelect = false;
            Grid.RowHeadersWidth = 20;
            DataGridViewColumn Grid_Col = new DataGridViewTextBoxColumn();
            Grid_Col.Name = "日期";
            Grid_Col.DataPropertyName = "rep_date";
            Grid_Col.SortMode = DataGridViewColumnSortMode.NotSortable;
            Grid.Columns.Add(Grid_Col);

            Grid_Col = new DataGridViewTextBoxColumn();
            Grid_Col.Name = "发车量";
            Grid_Col.DataPropertyName = "rep_count";
            Grid_Col.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            Grid_Col.SortMode = DataGridViewColumnSortMode.NotSortable;
            Grid.Columns.Add(Grid_Col);

            Grid_Col = new DataGridViewTextBoxColumn();
            Grid_Col.Name = "票数";
            Grid_Col.DataPropertyName = "rep_ordnum";
            Grid_Col.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            Grid_Col.SortMode = DataGridViewColumnSortMode.NotSortable;
            Grid.Columns.Add(Grid_Col);

            Grid_Col = new DataGridViewTextBoxColumn();
            Grid_Col.Name = "件数";
            Grid_Col.DataPropertyName = "rep_num";
            Grid_Col.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            Grid_Col.SortMode = DataGridViewColumnSortMode.NotSortable;
            Grid.Columns.Add(Grid_Col);

            Grid_Col = new DataGridViewTextBoxColumn();
            Grid_Col.Name = "重量[T]";
            Grid_Col.DataPropertyName = "rep_wt";
            Grid_Col.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            // "f" is fixed-point with the culture's default decimal places; weight, volume and the
            // money columns share it.
            Grid_Col.DefaultCellStyle.Format = "f";
            Grid_Col.SortMode = DataGridViewColumnSortMode.NotSortable;
            Grid.Columns.Add(Grid_Col);
            
            Grid_Col = new DataGridViewTextBoxColumn();
            Grid_Col.Name = "体积";
            Grid_Col.DataPropertyName = "rep_vol";
            Grid_Col.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            Grid_Col.DefaultCellStyle.Format = "f";
            Grid_Col.SortMode = DataGridViewColumnSortMode.NotSortable;
            Grid.Columns.Add(Grid_Col);

            Grid_Col = new DataGridViewTextBoxColumn();
            Grid_Col.Name = "承运运费";
            Grid_Col.DataPropertyName = "rep_yunRmb";
            Grid_Col.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            Grid_Col.DefaultCellStyle.Format = "f";
            Grid_Col.SortMode = DataGridViewColumnSortMode.NotSortable;
            Grid.Columns.Add(Grid_Col);

            Grid_Col = new DataGridViewTextBoxColumn();
            Grid_Col.Name = "托单纯运费";
            Grid_Col.DataPropertyName = "rep_ordChunRmb";
            Grid_Col.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            Grid_Col.DefaultCellStyle.Format = "f";
            Grid_Col.SortMode = DataGridViewColumnSortMode.NotSortable;
            Grid.Columns.Add(Grid_Col);

            Grid_Col = new DataGridViewTextBoxColumn();
            Grid_Col.Name = "毛利";
            Grid_Col.DataPropertyName = "rep_maoli";
            Grid_Col.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            Grid_Col.DefaultCellStyle.Format = "f";
            Grid_Col.SortMode = DataGridViewColumnSortMode.NotSortable;
            Grid.Columns.Add(Grid_Col);

            Grid_Col = new DataGridViewTextBoxColumn();
            Grid_Col.Name = "毛利率";
            // The grid shows margin rate from the text column rep_maolilvStr, while the chart
            // plots rep_maolilv, the Name of the matching radio button.
            Grid_Col.DataPropertyName = "rep_maolilvStr";
            Grid_Col.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            Grid_Col.SortMode = DataGridViewColumnSortMode.NotSortable;
            Grid.Columns.Add(Grid_Col);

            Grid.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.AllCells;

            // Grid lines and font sizes persist; the title texts set here are replaced on every
            // Set_DrawGrath call.
            zed.GraphPane.XAxis.MajorGrid.IsVisible = true;
            zed.GraphPane.YAxis.MajorGrid.IsVisible = true;
            zed.GraphPane.Title.Text = "下线发运日统计分析 [ 发车量 ]";
            zed.GraphPane.Title.FontSpec.Size = 12;
            zed.GraphPane.XAxis.Title.Text = "日期";
            zed.GraphPane.XAxis.Scale.FontSpec.Size = 10;
            zed.GraphPane.XAxis.Title.FontSpec.Size = 10;
            zed.GraphPane.YAxis.Title.Text = "发车量";
            zed.GraphPane.YAxis.Title.FontSpec.Size = 10;
            zed.GraphPane.YAxis.Scale.FontSpec.Size = 10;
            zed.GraphPane.Legend.FontSpec.Size = 10;
        }
        /// <summary>
        /// Order matters: layout first, then Set_Load_Data fills DT, and only then can
        /// Set_DrawGrath plot it.
        /// </summary>
        private void XX_Day_Load(object sender, EventArgs e)
        {
            // Width comes from the primary screen minus 10 pixels, not from the form's own size.
            int Screen_Width = Screen.PrimaryScreen.Bounds.Width;
            group_select.Width = Screen_Width - 10;
            group_zed.Width = Screen_Width - 10;
            zed.Width = Screen_Width - 10;
            Grid.Width = Screen_Width - 10;
            Year = DateTime.Now.Date.Year;
            Month = DateTime.Now.Date.Month;
            // Matches the radio button the designer marks Checked, so the first chart agrees with
            // the selected option.
            zed_sort_name = rep_yunRmb.Name;
            Set_ReportSizeChange();
            Set_Load_Data();
            Set_DrawGrath();
        }
        //改变报表和统计表的大小
        private void Set_ReportSizeChange()
        {
            // Example: form height 574 and group_zed bottom 37+41=78 give 496 pixels. Chart view
            // then sets the chart to 397 (496*0.8 rounded), puts the grid at 81+397+5=483 and
            // gives it 496-397-35=64 pixels.
            int Old_Height = group_zed.Location.Y + group_zed.Height;               //当前面板的起始坐标
            int Grid_Height = this.Height - Old_Height;          //表格的总高度
            if (radio_zed.Checked == true)                           //查看图表
            {
                zed.Height = Convert.ToInt32(Grid_Height * 0.8);
                this.Grid.Location = new System.Drawing.Point(Grid.Location.X, zed.Location.Y + zed.Height + 5);
                this.Grid.Height = Grid_Height - zed.Height - 35;
            }
            else                                                    //查看报表
            {
                zed.Height = Convert.ToInt32(Grid_Height * 0.2);
                this.Grid.Location = new System.Drawing.Point(Grid.Location.X, zed.Location.Y + zed.Height + 5);
                this.Grid.Height = Grid_Height - zed.Height - 35;
            }
        }
        //点击查看图表
        private void radio_zed_Click(object sender, EventArgs e)
        {
            // Both view radios share this handler; Set_ReportSizeChange reads which one is now
            // checked.
            Set_ReportSizeChange();
        }
        //从数据表中加载数据
        private void Set_Load_Data()
        {
            // Covers the whole month, day 1 through DaysInMonth, passed to the query as
            // culture-formatted strings.
            DateTime s_date = Convert.ToDateTime(Year + "-" + Month + "-01");
            DateTime e_date = Convert.ToDateTime(Year + "-" + Month + "-" + DateTime.DaysInMonth(Year, Month).ToString());
            CALMENO.Report CC_Report = new CALMENO.Report();
            DataTable DT1 = CC_Report.Get_XX_Day(s_date.ToString(), e_date.ToString(), CONST.User_ComId);
            DT = new DataTable();
            // Clone copies only the schema, so DT gets the query's columns and no rows.
            DT = DT1.Clone();
            int i = 0;
            zed_x_title = "";
            // Merge walk: i points at the next unused query row. For a 30-day month with rows for
            // days 2 and 5, days 1, 3, 4 and 6–30 get blank rows and days 2 and 5 are imported,
            // giving 30 rows.
            for (DateTime dt = s_date; dt <= e_date; dt = dt.AddDays(1.0))
            {
                // A comma goes before every label except the first day's.
                if (dt != s_date)
                {
                    zed_x_title = zed_x_title + ",";
                }
                zed_x_title = zed_x_title + dt.Day.ToString() + "号";
                // Once all query rows are used, every remaining day gets a blank row.
                if (i >= DT1.Rows.Count)           //如果到行尾
                {
                    DataRow DR = DT.NewRow();
                    // Blank rows carry only the date; other cells stay DBNull, shown empty in the
                    // grid and drawn as 0 on the chart.
                    DR["rep_date"] = dt.ToShortDateString();
                    DT.Rows.Add(DR);
                }
                else
                {
                    // Comparing short date strings ignores any time part in rep_date. Because i
                    // advances only on a match, rows must arrive sorted by date, one per day, to
                    // be picked up.
                    if (dt.ToShortDateString() != Convert.ToDateTime((DT1.Rows[i]["rep_date"])).ToShortDateString())
                    {
                        DataRow DR = DT.NewRow();
                        DR["rep_date"] = dt.ToShortDateString();
                        DT.Rows.Add(DR);
                    }
                    else
                    {
                        DT.ImportRow(DT1.Rows[i]);
                        i++;
                    }
                }
            }
            Grid.DataSource = DT;
            // Reloading ODT here makes the overlay follow month navigation while the box stays
            // ticked.
            if (Show_OldMonth.Checked == true)
            {
                Set_Load_HistoryData();
            }
        }
        /// <summary>
        /// 加载历史数据
        /// </summary>
        private void Set_Load_HistoryData() 
        {

            // Example: for month 3, s_date becomes day 1 of month 2 and e_date the day before day
            // 1 of month 3, so the range is the whole previous month.
            DateTime s_date = Convert.ToDateTime(Year + "-" + Month + "-01");
            DateTime e_date = Convert.ToDateTime(Year + "-" + Month + "-01");
            s_date = s_date.AddMonths(-1);
            e_date = e_date.AddDays(-1);
            CALMENO.Report CC_Report = new CALMENO.Report();
            DataTable DT1 = CC_Report.Get_XX_Day(s_date.ToString(), e_date.ToString(), CONST.User_ComId);
            ODT = new DataTable();
            ODT = DT1.Clone();
            int i = 0;
            // Same padding walk as Set_Load_Data, without building labels; the X axis always uses
            // the current month's labels.
            for (DateTime dt = s_date; dt <= e_date; dt = dt.AddDays(1.0))
            {
                if (i >= DT1.Rows.Count)           //如果到行尾
                {
                    DataRow DR = ODT.NewRow();
                    DR["rep_date"] = dt.ToShortDateString();
                    ODT.Rows.Add(DR);
                }
                else
                {
                    if (dt.ToShortDateString() != Convert.ToDateTime((DT1.Rows[i]["rep_date"])).ToShortDateString())
                    {
                        DataRow DR = ODT.NewRow();
                        DR["rep_date"] = dt.ToShortDateString();
                        ODT.Rows.Add(DR);
                    }
                    else
                    {
                        ODT.ImportRow(DT1.Rows[i]);
                        i++;
                    }
                }
            }
           

        }
        //绘制统计图表
        private void Set_DrawGrath()
        {
            // First day of the previous month, used only to name the overlay curve in the legend.
            // AddMonths turns month 1 into month 12 of the year before.
            DateTime o_date = Convert.ToDateTime(Year + "-" + Month + "-01");
            o_date = o_date.AddMonths(-1);
            // Clearing first makes each call replace the curves instead of stacking them.
            zed.GraphPane.CurveList.Clear();
            zed.GraphPane.GraphObjList.Clear();
            if (DT == null)
            {
                return;
            }
            zed_ppl = new PointPairList();
            for (int i = 0; i < DT.Rows.Count; i++)
            {
                // Blank days become 0, so each day has a point and point i+1 lines up with label
                // i.
                if (Convert.IsDBNull(DT.Rows[i][zed_sort_name]))
                {
                    zed_ppl.Add(i + 1, 0);
                }
                else
                {
                    zed_ppl.Add(i + 1, Convert.ToDouble(DT.Rows[i][zed_sort_name]));
                }            
            }
            // The overlay is added before the current curve, so CurveList.Count is 2 while it
            // shows. Show_OldMonth_CheckedChanged and the label check below test that count.
            if (Show_OldMonth.Checked == true)
            {
                if (ODT != null)
                {
                    zed_oldppl = new PointPairList();
                    for (int i = 0; i < ODT.Rows.Count; i++)
                    {
                        if (Convert.IsDBNull(ODT.Rows[i][zed_sort_name]))
                        {
                            zed_oldppl.Add(i + 1, 0);
                        }
                        else
                        {
                            zed_oldppl.Add(i + 1, Convert.ToDouble(ODT.Rows[i][zed_sort_name]));
                        }
                    }

                }
                LineItem oldmyCurve = zed.GraphPane.AddCurve(o_date.Year.ToString() + "年" + o_date.Month.ToString() + "月", zed_oldppl,Rep.Line_Color_2, SymbolType.Circle);
                oldmyCurve.Line.Width = Rep.Line_Width_2;
            }
            LineItem myCurve = zed.GraphPane.AddCurve(Year.ToString() + "年" + Month.ToString() + "月", zed_ppl,Rep.Line_Color_1, SymbolType.Circle);
            myCurve.Line.Width = Rep.Line_Width_1;
            zed.GraphPane.XAxis.Scale.MaxAuto = true;
            // On a text axis, point x values 1..n map onto TextLabels in order, so the day labels
            // come from zed_x_title.
            zed.GraphPane.XAxis.Type = AxisType.Text;
            zed.GraphPane.XAxis.Scale.TextLabels = zed_x_title.Split(',');
            zed.GraphPane.XAxis.Title.Text = Year.ToString() + "年" + Month.ToString() + "月";
            // Get_XxSortName turns the column name into the axis title, which is reused in the
            // chart title.
            String Ytitle = new CALMENO.Report().Get_XxSortName(zed_sort_name);
            zed.GraphPane.YAxis.Title.Text = Ytitle;
            zed.GraphPane.Title.Text = "下线发运日统计 [ " + Ytitle + " ]";
            //如果在拉条中只显示当月一月的数据时，则把X轴的Label都显示出来
            if (zed.GraphPane.CurveList.Count == 1)
            {
                Rep CC_Report = new Rep();
                CC_Report.Show_X_Label(zed.GraphPane);
            }
            // AxisChange recomputes the scale ranges for the new curves; Refresh repaints the
            // control.
            zed.AxisChange();
            zed.Refresh();
        }
        //控制对比图是否显示前序月份
        private void Show_OldMonth_CheckedChanged(object sender, EventArgs e)
        {
            if (Show_OldMonth.Checked == true)
            {
                // A second curve is already on the chart, so the overlay is drawn already and
                // nothing needs reloading. Unticking the box redraws the chart without the
                // overlay.
                if (zed.GraphPane.CurveList.Count == 1)
                {
                    Set_Load_HistoryData();
                    Set_DrawGrath();
                }
            }
            else
            {
                // The overlay is only added while the box is ticked, so a plain redraw removes it;
                // ODT is kept for the next tick.
                Set_DrawGrath();
            }
        }
        //统计图纵坐标参数选择
        private void Set_ZedSort_Click(object sender, EventArgs e)
        {
            // Every control wired to this handler is one of the radio options under the chart; its
            // Name becomes the plotted column.
            RadioButton rb = (RadioButton)sender;
            zed_sort_name = rb.Name;
            Set_DrawGrath();
        }
        //数据选择
        private void button_select_Click(object sender, EventArgs e)
        {
            // Jumps to the month containing today.
            DateTime dt = DateTime.Now;
            Year = dt.Year;
            Month = dt.Month;
            Set_Load_Data();
            Set_DrawGrath();
        }
        private void buttonStr1_Click(object sender, EventArgs e)
        {
            // Counts back from today, not from the shown month as buttonStr2_Click does.
            DateTime dt = DateTime.Now.AddMonths(-1);
            Year = dt.Year;
            Month = dt.Month;
            Set_Load_Data();
            Set_DrawGrath();
        }
        private void buttonStr2_Click(object sender, EventArgs e)
        {
            // Steps back from the shown month; AddMonths carries the year, so Month 1 becomes
            // Month 12 of Year-1.
            DateTime s_date = Convert.ToDateTime(Year + "-" + Month + "-01");
            DateTime dt = s_date.AddMonths(-1);
            Year = dt.Year;
            Month = dt.Month;
            Set_Load_Data();
            Set_DrawGrath();
        }

        private void buttonStr3_Click(object sender, EventArgs e)
        {
            // Steps forward from the shown month: Month 12 becomes Month 1 of Year+1, with no
            // upper limit.
            DateTime s_date = Convert.ToDateTime(Year + "-" + Month + "-01");
            DateTime dt = s_date.AddMonths(1);
            Year = dt.Year;
            Month = dt.Month;
            Set_Load_Data();
            Set_DrawGrath();
        }
        //导出下线发运日统计
        private void button_export_Click(object sender, EventArgs e)
        {
            // Export re-queries through Export_XX_Day for the shown month. The local DT hides the
            // field, so the padded grid table is not what gets written.
            DateTime s_date = Convert.ToDateTime(Year + "-" + Month + "-01");
            DateTime e_date = Convert.ToDateTime(Year + "-" + Month + "-" + DateTime.DaysInMonth(Year, Month).ToString());
            SaveFileDialog SaveFileDialog = new SaveFileDialog();
            //设置文件类型 
            SaveFileDialog.Filter = "Excel文件(*.xls)|*.xls";
            //设置默认文件名
            SaveFileDialog.FileName = "下线发运日统计_" + s_date.Year.ToString() + "年" + s_date.Month.ToString() + "月";
            //保存对话框是否记忆上次打开的目录
            SaveFileDialog.RestoreDirectory = true;
            //点了保存按钮进入 
            if (SaveFileDialog.ShowDialog() == DialogResult.OK)
            {
                try
                {
                    CALMENO.Report CC_Report = new CALMENO.Report();
                    DataTable DT = CC_Report.Export_XX_Day(s_date.ToString(), e_date.ToString(), CONST.User_ComId);
                    // The success message appears only when the writer returns true; a false
                    // return shows nothing.
                    if (IO2.Get_DataTable_Write_Xls(DT, SaveFileDialog.FileName))
                    {
                        Veri.alert("保存完毕！", 1);
                    }
                }
                catch (Exception Err)
                {
                    // Any exception from the query or the file write is reported with its message
                    // and the form stays open.
                    Veri.alert(Err.Message.ToString(), 2);
                }
            }
        }
        /// <summary>
        /// Double-clicking the chart swaps the chart-heavy and grid-heavy layouts.
        /// </summary>
        private void zed_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            Set_ReportAutoChange();
        }
        //改变报表和统计表的大小
        private void Set_ReportAutoChange()
        {
            // Mirror of Set_ReportSizeChange: applies the ratio opposite to the checked radio,
            // then checks the other radio so later resizes match the new layout. With chart view
            // checked, the chart shrinks to 20% and the report radio becomes checked.
            int Old_Height = group_zed.Location.Y + group_zed.Height;               //当前面板的起始坐标
            int Grid_Height = this.Height - Old_Height;          //表格的总高度
            if (radio_zed.Checked == true)                           //查看图表
            {
                zed.Height = Convert.ToInt32(Grid_Height * 0.2);
                this.Grid.Location = new System.Drawing.Point(Grid.Location.X, zed.Location.Y + zed.Height + 5);
                this.Grid.Height = Grid_Height - zed.Height - 35;
                radio_rdlc.Checked = true;
            }
            else                                                    //查看报表
            {
                zed.Height = Convert.ToInt32(Grid_Height * 0.8);
                this.Grid.Location = new System.Drawing.Point(Grid.Location.X, zed.Location.Y + zed.Height + 5);
                this.Grid.Height = Grid_Height - zed.Height - 35;
                radio_zed.Checked = true;
            }
        }
    }
}
