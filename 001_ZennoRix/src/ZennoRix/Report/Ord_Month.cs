/*
 * Shows a year's received-goods totals month by month for the current company, as a ZedGraph line
 * chart above a read-only grid, with an optional previous-year curve for comparison. On load the
 * form stretches its panels to the screen width, labels the X axis 1月 to 12月 and calls
 * Set_Load_Data, which queries CALMENO.Report for the selected Year and pads the result to exactly
 * twelve rows in DT. The metric radio buttons and the comparison checkbox only redraw from the
 * cached DT and ODT through Set_ReLoad_Data, while the year buttons change Year and query again.
 * The shared state is Year, zed_sort_name (the DT column being charted) and the two tables. Two
 * layout methods split the height below the option groups between chart and grid.
 */
using System;
using System.Windows.Forms;
using Torlavan;
using CALMENO;
using Cyrovan;
using ZedGraph;
using Microsoft.Reporting.WinForms;

namespace ZennoRix.Report
{
    public partial class Ord_Month : FormStr
    {
        /// <summary>
        /// Current year's data: a schema clone of the query result, padded to one row per month and
        /// bound to Grid. Set_ReLoad_Data charts from it without querying again.
        /// </summary>
        private System.Data.DataTable DT;
        /// <summary>
        /// Filled by Set_ShowHistoryData in the same twelve-row layout. Set_ReLoad_Data reads it
        /// only while Show_OldMonth is checked, so it must be loaded before that path runs.
        /// </summary>
        private System.Data.DataTable ODT; //上一年数据
        /// <summary>
        /// Current-year points with X = month number 1..12, rebuilt on every load or reload.
        /// </summary>
        private PointPairList zed_ppl = null;
        private PointPairList zed_oppl = null; //上一年数据曲线数据
        /// <summary>
        /// Selected year. The previous and next buttons step from it, and every query date range is
        /// derived from it.
        /// </summary>
        private int Year;
        /// <summary>
        /// Set from the clicked radio button's Name, so each metric radio button in group_zed must
        /// be named exactly like a DT column, such as rep_yunRmb.
        /// </summary>
        private string zed_sort_name; //数据对应图表的数据字段

        public Ord_Month()
        {
            InitializeComponent();


            #region GRID设置
            // Only the columns added below appear. Each binds to a query column through
            // DataPropertyName, and its Name doubles as the header text.
            Grid.AutoGenerateColumns = false;
            Grid.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            Grid.MultiSelect = false;
            Grid.RowHeadersWidth = 20;

            DataGridViewColumn datagridviewcolumn = new DataGridViewTextBoxColumn();
            datagridviewcolumn.Name = "日期";
            datagridviewcolumn.DataPropertyName = "rep_date";
            datagridviewcolumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            Grid.Columns.Add(datagridviewcolumn);

            datagridviewcolumn = new DataGridViewTextBoxColumn();
            datagridviewcolumn.Name = "票数";
            datagridviewcolumn.DataPropertyName = "rep_count";
            datagridviewcolumn.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            datagridviewcolumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            Grid.Columns.Add(datagridviewcolumn);

            datagridviewcolumn = new DataGridViewTextBoxColumn();
            datagridviewcolumn.Name = "件数";
            datagridviewcolumn.DataPropertyName = "rep_numSum";
            datagridviewcolumn.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            datagridviewcolumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            Grid.Columns.Add(datagridviewcolumn);

            datagridviewcolumn = new DataGridViewTextBoxColumn();
            datagridviewcolumn.Name = "重量";
            datagridviewcolumn.DataPropertyName = "rep_wtSum";
            datagridviewcolumn.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            // Weight, volume and money columns use fixed-point format "f"; the count columns are
            // shown unformatted.
            datagridviewcolumn.DefaultCellStyle.Format = "f";
            datagridviewcolumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            Grid.Columns.Add(datagridviewcolumn);

            datagridviewcolumn = new DataGridViewTextBoxColumn();
            datagridviewcolumn.Name = "体积";
            datagridviewcolumn.DataPropertyName = "rep_volSum";
            datagridviewcolumn.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            datagridviewcolumn.DefaultCellStyle.Format = "f";
            datagridviewcolumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            Grid.Columns.Add(datagridviewcolumn);

            datagridviewcolumn = new DataGridViewTextBoxColumn();
            datagridviewcolumn.Name = "现付";
            datagridviewcolumn.DataPropertyName = "rep_nowRmb";
            datagridviewcolumn.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            datagridviewcolumn.DefaultCellStyle.Format = "f";
            datagridviewcolumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            Grid.Columns.Add(datagridviewcolumn);

            datagridviewcolumn = new DataGridViewTextBoxColumn();
            datagridviewcolumn.Name = "提付";
            datagridviewcolumn.DataPropertyName = "rep_arriveRmb";
            datagridviewcolumn.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            datagridviewcolumn.DefaultCellStyle.Format = "f";
            datagridviewcolumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            Grid.Columns.Add(datagridviewcolumn);

            datagridviewcolumn = new DataGridViewTextBoxColumn();
            datagridviewcolumn.Name = "欠付";
            datagridviewcolumn.DataPropertyName = "rep_oweRmb";
            datagridviewcolumn.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            datagridviewcolumn.DefaultCellStyle.Format = "f";
            datagridviewcolumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            Grid.Columns.Add(datagridviewcolumn);

            datagridviewcolumn = new DataGridViewTextBoxColumn();
            datagridviewcolumn.Name = "返款";
            datagridviewcolumn.DataPropertyName = "rep_rebateRmb";
            datagridviewcolumn.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            datagridviewcolumn.DefaultCellStyle.Format = "f";
            datagridviewcolumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            Grid.Columns.Add(datagridviewcolumn);

            datagridviewcolumn = new DataGridViewTextBoxColumn();
            datagridviewcolumn.Name = "回扣";
            datagridviewcolumn.DataPropertyName = "rep_backRmb";
            datagridviewcolumn.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            datagridviewcolumn.DefaultCellStyle.Format = "f";
            datagridviewcolumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            Grid.Columns.Add(datagridviewcolumn);

            datagridviewcolumn = new DataGridViewTextBoxColumn();
            datagridviewcolumn.Name = "代收货款";
            datagridviewcolumn.DataPropertyName = "rep_HKRmb";
            datagridviewcolumn.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            datagridviewcolumn.DefaultCellStyle.Format = "f";
            datagridviewcolumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            Grid.Columns.Add(datagridviewcolumn);

            datagridviewcolumn = new DataGridViewTextBoxColumn();
            datagridviewcolumn.Name = "纯运费";
            datagridviewcolumn.DataPropertyName = "rep_chunRmb";
            datagridviewcolumn.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            datagridviewcolumn.DefaultCellStyle.Format = "f";
            datagridviewcolumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            Grid.Columns.Add(datagridviewcolumn);

            datagridviewcolumn = new DataGridViewTextBoxColumn();
            datagridviewcolumn.Name = "运费合计";
            datagridviewcolumn.DataPropertyName = "rep_yunRmb";
            datagridviewcolumn.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            datagridviewcolumn.DefaultCellStyle.Format = "f";
            datagridviewcolumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            Grid.Columns.Add(datagridviewcolumn);
            Grid.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.AllCells;
            #endregion

            #region 图表设置
            //设置
            zed.GraphPane.XAxis.MajorGrid.IsVisible = true;
            zed.GraphPane.YAxis.MajorGrid.IsVisible = true;
            // Placeholder titles. Set_Load_Data replaces the chart title and both axis titles with
            // the year and the metric's display name.
            zed.GraphPane.Title.Text = "收货量日统计分析 [ 运费合计 ]";
            zed.GraphPane.Title.FontSpec.Size = 12;
            zed.GraphPane.XAxis.Title.Text = "日期";
            zed.GraphPane.XAxis.Scale.FontSpec.Size = 10;
            zed.GraphPane.XAxis.Title.FontSpec.Size = 10;
            zed.GraphPane.YAxis.Title.Text = "运费合计";
            zed.GraphPane.YAxis.Title.FontSpec.Size = 10;
            zed.GraphPane.YAxis.Scale.FontSpec.Size = 10;
            zed.GraphPane.Legend.FontSpec.Size = 10;
            #endregion
        }
        private void Ord_Month_Load(object sender, EventArgs e)
        {
            #region 屏幕大小取得与调整
            // Widths follow the primary screen's width rather than the form's, less a 10-pixel
            // margin.
            int x = Screen.PrimaryScreen.Bounds.Width;
            int y = 0;
            //group_select区,并取得坐标与值
            group_select.Width = x - 10;
            y += group_select.Height; y += 10;
            //group_zed区,并取得坐标与值
            group_zed.Width = x - 10;
            y += group_select.Height; y += 10;
            zed.Width = x - 10;
            Grid.Width = x - 10;
            #endregion

            Year = System.DateTime.Now.Date.Year;
            // Default metric, matching rep_yunRmb being the checked radio button in the designer.
            zed_sort_name = "rep_yunRmb";

            #region 设置图表属性
            string z = "";
            // Builds "1月,2月,…,12月", which is then split into twelve labels. On a text axis, a
            // point with X value i is drawn at the i-th label, so month 3 lands on "3月".
            for (int i = 1; i < 13; i++)
            {
                if (i != 1) z += ",";
                z += i.ToString() + "月";
            }
            zed.GraphPane.XAxis.Scale.MaxAuto = true;
            zed.GraphPane.XAxis.Type = AxisType.Text;
            zed.GraphPane.XAxis.Scale.TextLabels = z.Split(new char[] { ',' });
            #endregion

            //设置报表控件位置
            Set_ReportSizeChange();
            //载入数据
            Set_Load_Data();
        }
        /// <summary>
        /// Splits the height below group_zed between chart and grid: 70% chart in chart mode, 30%
        /// otherwise. Example with n = 400 in chart mode: zed is 280 high, Grid starts 5 px below
        /// it and is 400 − 280 − 35 = 85 high.
        /// </summary>
        private void Set_ReportSizeChange()
        {
            // m is the bottom edge of the option groups; n is what remains of the form's outer
            // height.
            int m = group_zed.Location.Y + group_zed.Height;
            int n = this.Height - m;

            if (radio_zed.Checked)
            {
                zed.Height = Convert.ToInt32(n * 0.7);
                Grid.Location = new System.Drawing.Point(Grid.Location.X, zed.Location.Y + zed.Height + 5);
                Grid.Height = n - zed.Height - 35;
            }
            else
            {
                // Report mode: with n = 400 the chart gets 120 and the grid 400 − 120 − 35 = 245.
                zed.Height = Convert.ToInt32(n * 0.3);
                Grid.Location = new System.Drawing.Point(Grid.Location.X, zed.Location.Y + zed.Height + 5);
                Grid.Height = n - zed.Height - 35;
            }
        }

        /// <summary>
        /// Both radio_zed and radio_rdlc are wired to this handler, which only reapplies the
        /// layout.
        /// </summary>
        private void radio_zed_Click(object sender, EventArgs e)
        {
            Set_ReportSizeChange();
        }
        /// <summary>
        /// Queries the selected year, builds DT as one row per month, and draws the current-year
        /// curve, preceded by the previous-year curve when Show_OldMonth is checked.
        /// </summary>
        private void Set_Load_Data()
        {
            // For Year 2024 the range is 2024-01-01 to 2024-12-31, found as next New Year minus
            // one day. Both dates are passed as culture-formatted short date strings.
            DateTime SDate = Convert.ToDateTime(Year + "-01-01");
            DateTime EDate = Convert.ToDateTime((Year + 1) + "-01-01").AddDays(-1);

            CALMENO.Report r = new CALMENO.Report();
            System.Data.DataTable dt = r.Get_OrdMonth(SDate.ToShortDateString(), EDate.ToShortDateString(), CONST.User_ComId);
            DT = new System.Data.DataTable();
            // Clone copies only the columns, so DT starts empty and receives exactly twelve rows
            // below.
            DT = dt.Clone();

            int x = 0;
            zed_ppl = new PointPairList();

            //填充DataTable数据,DataTable无数据的月份以空数据
            Grid.DataSource = DT;
            // Drops the curves and graph objects left from a previous year or metric.
            zed.GraphPane.CurveList.Clear();
            zed.GraphPane.GraphObjList.Clear();
            // Walks months 1..12 against the query rows with cursor x. Example: if the rows are
            // 2024-2 and 2024-5, month 1 is padded, month 2 imports row 0 (x = 1), months 3 and 4
            // are padded, month 5 imports row 1 (x = 2), and months 6..12 are padded because x has
            // reached the row count.
            for (int i = 1; i <= 12; i++)
            {
                // Source exhausted. The padding row sets only rep_date, leaving other columns
                // DBNull, which Set_ReLoad_Data charts as 0.
                if (x >= dt.Rows.Count)
                {
                    System.Data.DataRow Ndr = DT.NewRow();
                    Ndr["rep_date"] = Year.ToString() + "-" + i.ToString();
                    DT.Rows.Add(Ndr);
                    zed_ppl.Add(i, 0);
                }
                else
                {
                    // Compares against text such as "2024-3" with no zero padding. A row is
                    // consumed only when it matches the current month, so query rows must come in
                    // ascending month order to line up.
                    if (!dt.Rows[x]["rep_date"].ToString().Equals(Year.ToString() + "-" + i.ToString()))
                    {
                        System.Data.DataRow Ndr = DT.NewRow();
                        Ndr["rep_date"] = Year.ToString() + "-" + i.ToString();
                        DT.Rows.Add(Ndr);
                        zed_ppl.Add(i, 0);
                    }
                    else
                    {
                        // ImportRow copies the source row's values into DT, and the chosen metric
                        // becomes the point's Y value.
                        DT.ImportRow(dt.Rows[x]);
                        zed_ppl.Add(i, Convert.ToDouble(dt.Rows[x][zed_sort_name]));
                        x++;
                    }
                }
            }
            //显示上一年的数据作对比
            if (Show_OldMonth.Checked) Set_ShowHistoryData();

            //设置图表数据,并显示
            //第一条曲线
            LineItem LI = zed.GraphPane.AddCurve(Year.ToString() + "年",zed_ppl, Rep.Line_Color_1, SymbolType.Circle);
            // Any previous-year curve was added above, so this current-year curve comes second in
            // CurveList, the same order Set_ReLoad_Data uses.
            LI.Line.Width = Rep.Line_Width_1;

            zed.GraphPane.XAxis.Title.Text = Year.ToString() + "年";
            // Get_OrdSortName turns the column name into the display text used for the Y axis and
            // the title.
            string sortName = new CALMENO.Report().Get_OrdSortName(zed_sort_name);
            zed.GraphPane.YAxis.Title.Text = sortName;
            zed.GraphPane.Title.Text = "收货量月统计分析 [ " + sortName + " ]";

            Rep myr = new Rep();
            myr.Show_X_Label(zed.GraphPane);

            // AxisChange recomputes the scale ranges from the new points before Refresh repaints.
            zed.AxisChange();
            zed.Refresh();
        }

        /// <summary>
        /// 图表数据装载/刷新,指纵坐标轴或对比数据被改变
        /// </summary>
        private void Set_ReLoad_Data()
        {
            // Rebuilds both curves from the cached DT and ODT after the metric or the comparison
            // checkbox changes; nothing is queried here.
            zed_ppl = new PointPairList();
            zed_oppl = new PointPairList();

            for (int i = 0; i < DT.Rows.Count; i++)
            {
                // Padding rows hold DBNull in every metric column, so those months plot as 0.
                if (Convert.IsDBNull(DT.Rows[i][zed_sort_name]))
                {
                    zed_ppl.Add(i + 1, 0);
                }
                else
                {
                    zed_ppl.Add(i + 1, Convert.ToDouble(DT.Rows[i][zed_sort_name]));
                }
            }
            zed.GraphPane.CurveList.Clear();
            zed.GraphPane.GraphObjList.Clear();
            //显示历史数据
            if (Show_OldMonth.Checked)
            {
                // ODT must already hold the previous year, loaded either by Set_Load_Data with the
                // box checked or by Show_OldMonth_Click.
                for (int i = 0; i < ODT.Rows.Count; i++)
                {
                    if (Convert.IsDBNull(ODT.Rows[i][zed_sort_name]))
                    {
                        zed_oppl.Add(i + 1, 0);
                    }
                    else
                    {
                        zed_oppl.Add(i + 1, Convert.ToDouble(ODT.Rows[i][zed_sort_name]));
                    }
                }
                // Curve label is Year − 1, the same year Set_ShowHistoryData labels its rows with.
                DateTime dt = Convert.ToDateTime(Year + "-01-01");
                dt = dt.AddYears(-1);
                LineItem LIs = zed.GraphPane.AddCurve(dt.Year.ToString() + "年", zed_oppl, Rep.Line_Color_2, SymbolType.Circle);
                LIs.Line.Width = Rep.Line_Width_2;
            }

            LineItem LI = zed.GraphPane.AddCurve(Year.ToString() + "年", zed_ppl, Rep.Line_Color_1, SymbolType.Circle);
            LI.Line.Width = Rep.Line_Width_1;
            string sortName = new CALMENO.Report().Get_OrdSortName(zed_sort_name);
            zed.GraphPane.YAxis.Title.Text = sortName;
            zed.GraphPane.Title.Text = "收货量月统计分析 [ " + sortName + " ]";

            Rep myr = new Rep();
            myr.Show_X_Label(zed.GraphPane);

            zed.AxisChange();
            zed.Refresh();
        }
        /// <summary>
        /// Toggles the previous-year comparison curve.
        /// </summary>
        private void Show_OldMonth_Click(object sender, EventArgs e)
        {
            if (Show_OldMonth.Checked)
            {
                // A single curve means no comparison is drawn yet. Set_ShowHistoryData loads ODT
                // and adds a curve, then Set_ReLoad_Data clears the pane and redraws both curves
                // from the tables, so that added curve is replaced.
                if (zed.GraphPane.CurveList.Count == 1)
                {
                    Set_ShowHistoryData();
                    Set_ReLoad_Data();

                    zed.AxisChange();
                    zed.Refresh();
                }
            }
            else
            {
                // Unchecked: redraws only the current year. ODT is kept and reloaded the next time
                // the box is checked with one curve showing.
                Set_ReLoad_Data();
            }
        }
        private void Set_ZedSort_Click(object sender, EventArgs e)
        {
            // Every handler wired here is a metric radio button, whose Name is the DT column to
            // chart.
            RadioButton rdo= (RadioButton)sender;
            zed_sort_name = rdo.Name;

            Set_ReLoad_Data();
        }

        #region 年历
        /// <summary>
        /// 今年 and 去年 set Year absolutely from today's date; 前一年 and 后一年 step from the year
        /// currently shown.
        /// </summary>
        private void button_select_Click(object sender, EventArgs e)
        {
            Year = System.DateTime.Now.Year;
            Set_Load_Data();
        }
        private void buttonStr1_Click(object sender, EventArgs e)
        {
            Year = System.DateTime.Now.AddYears(-1).Year;
            Set_Load_Data();
        }
        private void buttonStr2_Click(object sender, EventArgs e)
        {
            // No lower or upper bound is applied; each step queries again, and reloads the
            // comparison year too when it is enabled.
            Year = Year - 1;
            Set_Load_Data();
        }
        private void buttonStr3_Click(object sender, EventArgs e)
        {
            Year = Year + 1;
            Set_Load_Data();
        }
        #endregion

        /// <summary>
        /// 取得历史数据装入ODT
        /// </summary>
        private void Set_ShowHistoryData()
        {
            // Same range as Set_Load_Data shifted back a year: Year 2024 gives 2023-01-01 to
            // 2023-12-31.
            DateTime SDate = Convert.ToDateTime(Year + "-01-01");
            DateTime EDate = Convert.ToDateTime((Year + 1) + "-01-01").AddDays(-1);
            SDate = SDate.AddYears(-1);
            EDate = EDate.AddYears(-1);

            CALMENO.Report r = new CALMENO.Report();
            System.Data.DataTable dt = r.Get_OrdMonth(SDate.ToShortDateString(), EDate.ToShortDateString(), CONST.User_ComId);
            ODT = new System.Data.DataTable();
            ODT = dt.Clone();

            int x = 0;
            zed_oppl = new PointPairList();

            //填充DataTable数据,DataTable无数据的月份以空数据
            for (int i = 1; i <= 12; i++)
            {
                if (x >= dt.Rows.Count)
                {
                    System.Data.DataRow Ndr = ODT.NewRow();
                    // Padding rows and match keys use the previous year, SDate.Year, so they agree
                    // with that year's query rows.
                    Ndr["rep_date"] = SDate.Year.ToString() + "-" + i.ToString();
                    ODT.Rows.Add(Ndr);
                    zed_oppl.Add(i, 0);
                }
                else
                {
                    if (!dt.Rows[x]["rep_date"].ToString().Equals(SDate.Year.ToString() + "-" + i.ToString()))
                    {
                        System.Data.DataRow Ndr = ODT.NewRow();
                        Ndr["rep_date"] = SDate.Year.ToString() + "-" + i.ToString();
                        ODT.Rows.Add(Ndr);
                        zed_oppl.Add(i, 0);
                    }
                    else
                    {
                        ODT.ImportRow(dt.Rows[x]);
                        // Takes its Y values from the current zed_sort_name, so the comparison
                        // curve shows the same metric as the main one.
                        zed_oppl.Add(i, Convert.ToDouble(dt.Rows[x][zed_sort_name]));
                        x++;
                    }
                }
            }
            //第二条曲线 加入图表
            LineItem zddi = zed.GraphPane.AddCurve(SDate.Year.ToString() + "年", zed_oppl, Rep.Line_Color_2, SymbolType.Circle);
            // This curve is added before the current-year curve when called from Set_Load_Data.
            zddi.Line.Width = Rep.Line_Width_2;
        }

        /// <summary>
        /// 导出为Excel并保存
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void button_export_Click(object sender, EventArgs e)
        {
            // Exports the displayed year, but the data comes from a separate Export_OrdMonth
            // query, not from DT or the grid.
            DateTime SDate = Convert.ToDateTime(Year + "-01-01");
            DateTime EDate = Convert.ToDateTime((Year + 1) + "-01-01").AddDays(-1);

            SaveFileDialog saveFileDialog1 = new SaveFileDialog();
            saveFileDialog1.Filter = "Excel文件(*.xls)|*.xls";
            saveFileDialog1.FileName = "收货量月统计_" + SDate.Year.ToString() + "年";
            saveFileDialog1.RestoreDirectory = true;

            if (saveFileDialog1.ShowDialog() == DialogResult.OK)
            {
                try
                {
                    CALMENO.Report r = new CALMENO.Report();
                    System.Data.DataTable dt = r.Export_OrdMonth(SDate.ToShortDateString(), EDate.ToShortDateString(), CONST.User_ComId);

                    // The success message appears only when the write returns true. Exceptions
                    // from the query or the write are caught and shown as an error alert.
                    if (IO2.Get_DataTable_Write_Xls(dt, saveFileDialog1.FileName))
                    {
                        Veri.alert("保存完毕！", MsgIcon.Success);
                    }
                }
                catch (Exception ex)
                {
                    Veri.alert(ex.Message.ToString(), MsgIcon.Error);
                }
            }
        }
        /// <summary>
        /// Double-clicking the chart toggles between the chart-heavy and grid-heavy layouts.
        /// </summary>
        private void zed_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            Set_ReportAutoChange();
        }
        /// <summary>
        /// Uses a 20/80 split instead of Set_ReportSizeChange's 30/70 and flips the mode radio
        /// buttons to match. Example with n = 400 in chart mode: zed becomes 80 high and Grid 285.
        /// Setting Checked in code does not raise Click, so Set_ReportSizeChange does not run
        /// afterwards.
        /// </summary>
        private void Set_ReportAutoChange()
        {
            int m = group_zed.Location.Y + group_zed.Height;
            int n = this.Height - m;

            if (radio_zed.Checked)
            {
                zed.Height = Convert.ToInt32(n * 0.2);
                Grid.Location = new System.Drawing.Point(Grid.Location.X, zed.Location.Y + zed.Height + 5);
                Grid.Height = n - zed.Height - 35;
                radio_rdlc.Checked = true;
            }
            else
            {
                zed.Height = Convert.ToInt32(n * 0.8);
                Grid.Location = new System.Drawing.Point(Grid.Location.X, zed.Location.Y + zed.Height + 5);
                Grid.Height = n - zed.Height - 35;
                radio_zed.Checked = true;
            }
        }
    }
}
