/*
 * Shows a per-customer shipment ranking for a chosen date range as a pie chart above a read-only
 * grid. Set_Load_Data fetches a table for the range and the user's company. Set_ReLoad_Data then
 * sorts it descending by the column named in zed_sort_name, binds it to the grid and redraws the
 * chart through Set_ShowGraph. The month buttons reset A_date and B_date to a whole month and
 * reload, while the sort radio buttons change zed_sort_name and re-sort the loaded table without
 * fetching again. Set_ReportSizeChange and Set_ReportAutoChange divide the height below the sort
 * bar between the chart and the grid.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using CALMENO;
using Torlavan;
using ZedGraph;
using Cyrovan;

namespace ZennoRix.Report
{
    public partial class Client_Order : FormStr
    {
        /// <summary>
        /// Current result table. Set_ReLoad_Data replaces it with a sorted copy, so its row order
        /// is the ranking order that both the grid and the chart read.
        /// </summary>
        private DataTable DT;
        /// <summary>
        /// Column name used to rank, total and slice the data. The sort radio buttons store their
        /// own control Name here, so each of those Names has to be a column of the fetched table.
        /// </summary>
        string zed_sort_name;
        /// <summary>
        /// Total of the zed_sort_name column over every row, not just the charted ones.
        /// Set_Re_SortValueSum rebuilds it after each load or sort, and it is the denominator for
        /// slice percentages.
        /// </summary>
        double zed_sort_value_sum = 0;
        public Client_Order()
        {
            InitializeComponent();

            // Kept false so that only the columns added below appear, each bound to the table
            // through its DataPropertyName.
            Grid.AutoGenerateColumns = false;

            Grid.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            Grid.MultiSelect = false;
            Grid.RowHeadersWidth = 20;

            // The rank column has no DataPropertyName. Grid_DataBindingComplete fills it, and
            // AutoGenerateColumns being false keeps the table's other columns out of the grid.
            DataGridViewColumn DGVC = new DataGridViewTextBoxColumn();
            DGVC.Name = "排名";
            DGVC.SortMode = DataGridViewColumnSortMode.NotSortable;
            DGVC.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            this.Grid.Columns.Add(DGVC);

            DGVC = new DataGridViewTextBoxColumn();
            DGVC.Name = "客户名称";
            DGVC.DataPropertyName = "cli_company";
            DGVC.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.Grid.Columns.Add(DGVC);

            DGVC = new DataGridViewTextBoxColumn();
            DGVC.Name = "票数";
            DGVC.DataPropertyName = "rep_count";
            DGVC.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            DGVC.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.Grid.Columns.Add(DGVC);

            DGVC = new DataGridViewTextBoxColumn();
            DGVC.Name = "件数";
            DGVC.DataPropertyName = "rep_numSum";
            DGVC.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            DGVC.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.Grid.Columns.Add(DGVC);

            DGVC = new DataGridViewTextBoxColumn();
            DGVC.Name = "重量";
            DGVC.DataPropertyName = "rep_wtSum";
            DGVC.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            // "f" is fixed-point with the culture's default number of decimals; it is applied to
            // the weight, volume and money columns, while the count columns stay unformatted.
            DGVC.DefaultCellStyle.Format = "f";
            DGVC.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.Grid.Columns.Add(DGVC);

            DGVC = new DataGridViewTextBoxColumn();
            DGVC.Name = "体积";
            DGVC.DataPropertyName = "rep_volSum";
            DGVC.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            DGVC.DefaultCellStyle.Format = "f";
            DGVC.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.Grid.Columns.Add(DGVC);

            DGVC = new DataGridViewTextBoxColumn();
            DGVC.Name = "现付";
            DGVC.DataPropertyName = "rep_nowRmb";
            DGVC.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            DGVC.DefaultCellStyle.Format = "f";
            DGVC.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.Grid.Columns.Add(DGVC);

            DGVC = new DataGridViewTextBoxColumn();
            DGVC.Name = "提付";
            DGVC.DataPropertyName = "rep_arriveRmb";
            DGVC.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            DGVC.DefaultCellStyle.Format = "f";
            DGVC.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.Grid.Columns.Add(DGVC);

            DGVC = new DataGridViewTextBoxColumn();
            DGVC.Name = "欠付";
            DGVC.DataPropertyName = "rep_oweRmb";
            DGVC.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            DGVC.DefaultCellStyle.Format = "f";
            DGVC.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.Grid.Columns.Add(DGVC);

            DGVC = new DataGridViewTextBoxColumn();
            DGVC.Name = "返款";
            DGVC.DataPropertyName = "rep_rebateRmb";
            DGVC.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            DGVC.DefaultCellStyle.Format = "f";
            DGVC.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.Grid.Columns.Add(DGVC);

            DGVC = new DataGridViewTextBoxColumn();
            DGVC.Name = "回扣";
            DGVC.DataPropertyName = "rep_backRmb";
            DGVC.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            DGVC.DefaultCellStyle.Format = "f";
            DGVC.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.Grid.Columns.Add(DGVC);

            DGVC = new DataGridViewTextBoxColumn();
            DGVC.Name = "代收货款";
            DGVC.DataPropertyName = "rep_HKRmb";
            DGVC.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            DGVC.DefaultCellStyle.Format = "f";
            DGVC.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.Grid.Columns.Add(DGVC);

            DGVC = new DataGridViewTextBoxColumn();
            DGVC.Name = "纯运费";
            DGVC.DataPropertyName = "rep_chunRmb";
            DGVC.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            DGVC.DefaultCellStyle.Format = "f";
            DGVC.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.Grid.Columns.Add(DGVC);

            DGVC = new DataGridViewTextBoxColumn();
            DGVC.Name = "运费合计";
            DGVC.DataPropertyName = "rep_yunRmb";
            DGVC.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            DGVC.DefaultCellStyle.Format = "f";
            DGVC.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.Grid.Columns.Add(DGVC);

            // AllCells fits each column to its header and all cell contents, and this is
            // re-applied on every rebind.
            this.Grid.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.AllCells;

            #region "初始化曲线设置
            #region "坐标网
            this.zed.GraphPane.XAxis.MajorGrid.IsVisible = true;
            this.zed.GraphPane.YAxis.MajorGrid.IsVisible = true;
            #endregion

            #region "主标题设置
            // The starting title names the same measure that Load picks as the first sort column;
            // Set_ReLoad_Data and Set_ShowGraph later overwrite it with the text from
            // Get_OrdSortName.
            this.zed.GraphPane.Title.Text = "发货客户排名 [ 运费合计 ]";
            this.zed.GraphPane.Title.FontSpec.Size = 12;

            #endregion
            #region "X/Y标题设置
            this.zed.GraphPane.XAxis.Title.Text = "日期";
            this.zed.GraphPane.XAxis.Scale.FontSpec.Size = 10;
            this.zed.GraphPane.XAxis.Title.FontSpec.Size = 10;

            this.zed.GraphPane.YAxis.Title.Text = "运费合计";
            this.zed.GraphPane.YAxis.Title.FontSpec.Size = 10;
            this.zed.GraphPane.YAxis.Scale.FontSpec.Size = 10;
            #endregion

            #region "显示框
            this.zed.GraphPane.Legend.Position = ZedGraph.LegendPos.Right;
            // The legend's top-right corner is placed at 95% across and 15% down the pane, in
            // pane-fraction coordinates, and its entries are stacked vertically.
            this.zed.GraphPane.Legend.Location = new ZedGraph.Location(0.95F, 0.15F, ZedGraph.CoordType.PaneFraction, ZedGraph.AlignH.Right, ZedGraph.AlignV.Top);
            this.zed.GraphPane.Legend.FontSpec.Size = 9;
            this.zed.GraphPane.Legend.IsHStack = false;
            #endregion
            #endregion
        }
        #region "加载时设置
        private void Client_Order_Load(object sender, EventArgs e)
        {
            // Every width comes from the primary screen's width minus 10, not from the form's own
            // width.
            int FormWidth = Screen.PrimaryScreen.Bounds.Width;
            int FormHeight =  0;
            this.group_select.Width = FormWidth - 10;
            FormHeight = FormHeight + this.group_select.Height;
            FormHeight = FormHeight + 10;

            this.group_zed.Width = FormWidth - 10;
            FormHeight = FormHeight + this.group_select.Height;
            FormHeight = FormHeight + 10;

            this.zed.Width  = FormWidth - 10;
            this.Grid.Width = FormWidth - 10;

            DateTime DT = DateTime.Now.Date;
            // Builds the 1st of the current month from year and month text; B_date becomes that
            // 1st plus one month minus one day, so a 30-day month ends on the 30th.
            this.A_date.Value = Convert.ToDateTime(DT.Year.ToString() + "-" + DT.Month.ToString() + "-" + "01");
            this.B_date.Value = this.A_date.Value.AddMonths(1).AddDays(-1);

            // This has to be set before Set_Load_Data, which indexes the table by this column
            // name.
            this.zed_sort_name = "rep_yunRmb";

            // Laid out before loading, so the chart/grid split follows radio_zed, which the
            // designer checks by default.
            Set_ReportSizeChange();

            Set_Load_Data();
        }
        #endregion
        #region"窗口大小改变时重设值
        private void Set_ReportSizeChange()
        {
            // The space below group_zed is split up: the chart gets 80% in chart mode or 10%
            // otherwise, and the grid starts 5 px under it and takes the rest minus 35. With a 600
            // px form and group_zed ending at 78 (37+41), dSum_height is 522, the chart 418 (417.6
            // rounded) and the grid 69.
            int group_zed_bottom_y = this.group_zed.Location.Y + this.group_zed.Height;
            int dSum_height = this.Height - group_zed_bottom_y;
            if (this.radio_zed.Checked)
            {
                this.zed.Height = Convert.ToInt32(dSum_height * 0.8);
                this.Grid.Location = new System.Drawing.Point(this.Grid.Location.X, this.zed.Location.Y + this.zed.Height + 5);
                this.Grid.Height = dSum_height - this.zed.Height - 35;
            }
            else
            {
                this.zed.Height = Convert.ToInt32(dSum_height * 0.1);
                this.Grid.Location = new System.Drawing.Point(this.Grid.Location.X, this.zed.Location.Y + this.zed.Height + 5);
                this.Grid.Height = dSum_height - this.zed.Height - 35;
            }
        }


        /// <summary>
        /// Both mode radio buttons share this handler, which re-lays out the form after the click
        /// has changed which button is checked.
        /// </summary>
        private void radio_zed_Click(object sender, EventArgs e)
        {
            Set_ReportSizeChange();
        }
        #endregion
        #region "载入数据
        private void Set_Load_Data()
        {
            string A_date = this.A_date.Value.ToShortDateString();
            string B_date = this.B_date.Value.ToShortDateString();

            CALMENO.Report Sol = new CALMENO.Report();
            // Dates are passed as short-date strings together with CONST.User_ComId, and the
            // result replaces whatever table was loaded before.
            DataTable DT = Sol.Get_ClientOrder(A_date, B_date , CONST.User_ComId);
            this.DT = new DataTable();
            this.DT = DT;

            // 求总汇
            Set_Re_SortValueSum();

            if (this.zed_sort_name == "")
            {
                this.Grid.DataSource = this.DT;
                Set_ShowGraph();
            }
            else
            {
                // Sorts the fresh table by zed_sort_name, binds it, recomputes the total on the
                // sorted copy and redraws the chart.
                Set_ReLoad_Data();
            }
        }
        #endregion
        #region "显示客户走势图
        void Set_ShowGraph()
        {
            // Clears both the slices and the text objects, so that a redraw does not stack new
            // slices on top of old ones.
            this.zed.GraphPane.CurveList.Clear();
            this.zed.GraphPane.GraphObjList.Clear();

            if (this.DT != null)
            {
                int AmountHeight = 0;
                double tmp_sum_yunRmb = 0;
                // Only the first 20 rows get slices, and because the table is sorted descending
                // these are the top 20. A row whose value is 0 gets no slice but still counts
                // toward the 20, and each value adds to tmp_sum_yunRmb whatever the sort column
                // is.
                foreach (DataRow R in this.DT.Rows)
                {
                    string Des = "";
                    double SVN = Convert.ToDouble(R[this.zed_sort_name]);
                    tmp_sum_yunRmb = tmp_sum_yunRmb + SVN;
                    if (SVN != 0)
                    {
                        // The percentage text is added only when the total is nonzero, so an
                        // all-zero column leaves the labels as the bare company name.
                        if (this.zed_sort_value_sum != 0)
                        {
                            Des = Num.Get_BaiFenLv(SVN, this.zed_sort_value_sum);
                        }
                        PieItem segment1 = this.zed.GraphPane.AddPieSlice(SVN, GDI.GetRandomColor(), Color.White, 45f, 0, R["cli_company"].ToString() + " " + Des);
                    }
                    AmountHeight++;
                    if (AmountHeight >= 20)
                        break;
                }
                // Adds one slice for the rows past the 20th. Rows are summed in the same order as
                // in Set_Re_SortValueSum, so with 20 or fewer rows the two sums match and no slice
                // is added. With 25 rows whose top 20 add to 900 out of 1000, a single slice of
                // 100 covers the other 5.
                if (tmp_sum_yunRmb != this.zed_sort_value_sum)
                {
                    string Des = Num.Get_BaiFenLv(this.zed_sort_value_sum - tmp_sum_yunRmb, this.zed_sort_value_sum);
                    PieItem segment1 = this.zed.GraphPane.AddPieSlice(this.zed_sort_value_sum - tmp_sum_yunRmb, GDI.GetRandomColor(), Color.White, 45f, 0, "其它单位总合" + Des);
                }

                string tmp = new CALMENO.Report().Get_OrdSortName(this.zed_sort_name);
                this.zed.GraphPane.Title.Text = "发货客户排名 [ " + tmp + " ]";

                this.zed.GraphPane.AxisChange();
                this.zed.Refresh();
            }
        }
        /// <summary>
        /// 重新统计总合
        /// </summary>
        void Set_Re_SortValueSum()
        {
            this.zed_sort_value_sum = 0;
            for (int h = 0; h < this.DT.Rows.Count; h++)
            {
                this.zed_sort_value_sum = this.zed_sort_value_sum + Convert.ToDouble(this.DT.Rows[h][this.zed_sort_name]);
            }
        }
        #endregion
        #region "排序
        void Set_ZedSort_Click(object sender, EventArgs e)
        {
            // The cast needs the sender to be a RadioButton, and its Name becomes the column name,
            // so rep_wtSum sorts by the weight column. The table already in memory is re-sorted,
            // so new dates in the pickers take effect only after 查询 or a month button.
            RadioButton rb = (RadioButton)sender;
            this.zed_sort_name = rb.Name;
            Set_ReLoad_Data();
        }
        /// <summary>
        /// 重新载入
        /// </summary>
        void Set_ReLoad_Data()
        {
            string tmp = new CALMENO.Report().Get_OrdSortName(this.zed_sort_name);
            this.zed.GraphPane.Title.Text = "发货客户排名 [ " + tmp + " ]";

            // ToTable copies the rows in view order, so the row positions in DT, in the grid and
            // among the first 20 charted all follow the new ranking.
            this.DT.DefaultView.Sort = this.zed_sort_name + " desc";
            this.DT = this.DT.DefaultView.ToTable();

            // Rebinding raises Grid_DataBindingComplete, which renumbers the rank column.
            this.Grid.DataSource = this.DT;

            // 求总汇
            Set_Re_SortValueSum();
            Set_ShowGraph();
            this.zed.AxisChange();
            this.zed.Refresh();
        }
        #endregion
        #region "按钮
        /// <summary>
        /// Fetches again using whatever dates the two pickers currently hold.
        /// </summary>
        private void button_ChaXun_Click(object sender, EventArgs e)
        {
            Set_Load_Data();
        }

        /// <summary>
        /// 本月
        /// </summary>
        private void button_select_Click(object sender, EventArgs e)
        {
            DateTime DT = DateTime.Now.Date;
            this.A_date.Value = Convert.ToDateTime(DT.Year.ToString() + "-" + DT.Month.ToString() + "-" + "01");
            this.B_date.Value = this.A_date.Value.AddMonths(1).AddDays(-1);

            Set_Load_Data();
        }
        /// <summary>
        /// 上月
        /// </summary>
        private void buttonStr1_Click(object sender, EventArgs e)
        {
            DateTime DT = DateTime.Now.Date;

            // Goes back one month from today rather than from A_date. AddMonths handles the year
            // change, so from month 1 it gives month 12 of the previous year.
            this.A_date.Value = Convert.ToDateTime(DT.Year.ToString() + "-" + DT.Month.ToString() + "-" + "01").AddMonths(-1);
            this.B_date.Value = this.A_date.Value.AddMonths(1).AddDays(-1);

            Set_Load_Data();
        }
        /// <summary>
        /// 前一月
        /// </summary>
        private void buttonStr2_Click(object sender, EventArgs e)
        {
            // Steps from A_date's month rather than from today, so repeated clicks walk back one
            // month at a time, and B_date follows as that month's last day.
            DateTime DT = this.A_date.Value;
            this.A_date.Value = Convert.ToDateTime(DT.Year.ToString() + "-" + DT.Month.ToString() + "-" + "01").AddMonths(-1);
            this.B_date.Value = this.A_date.Value.AddMonths(1).AddDays(-1);

            Set_Load_Data();
        }
        /// <summary>
        /// 后一月
        /// </summary>
        private void buttonStr3_Click(object sender, EventArgs e)
        {
            DateTime DT = this.A_date.Value;
            // Same as the previous-month button, but steps forward one month from A_date's month.
            this.A_date.Value = Convert.ToDateTime(DT.Year.ToString() + "-" + DT.Month.ToString() + "-" + "01").AddMonths(1);
            this.B_date.Value = this.A_date.Value.AddMonths(1).AddDays(-1);

            Set_Load_Data();
        }
        #endregion

        private void Grid_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            // Column 0 is the unbound rank column and gets the 1-based row index. Because the grid
            // rows follow the sorted table, the index is the rank.
            foreach (DataGridViewRow r in this.Grid.Rows)
            {
                r.Cells[0].Value = (r.Index + 1);
            }
        }
        #region "导出
        private void button_export_Click(object sender, EventArgs e)
        {
            string A_date = this.A_date.Value.ToShortDateString();
            string B_date = this.B_date.Value.ToShortDateString();

            SaveFileDialog save = new SaveFileDialog();
            save.Filter = "Excel文件(*.xls)|*.xls";
            // Short dates can contain '/', which is not allowed in a Windows file name, so it is
            // replaced with '-'.
            save.FileName = ("发货客户排名_" + A_date + "_" + B_date).Replace('/', '-');
            save.RestoreDirectory = true;
            if (save.ShowDialog() == DialogResult.OK)
            {
                try
                {
                    CALMENO.Report Sol = new CALMENO.Report();
                    // Export_ClientOrder runs its own query for the same dates and company, so the
                    // file is built from that query rather than from the grid's sorted table.
                    DataTable DT = Sol.Export_ClientOrder(A_date, B_date , CONST.User_ComId);

                    // The success alert appears only when the write returns true; a false result
                    // shows nothing, and an exception from the query or the write shows its
                    // message.
                    if (IO2.Get_DataTable_Write_Xls(DT, save.FileName))
                    {
                        Veri.alert("保存完毕！", 1);
                    }
                }
                catch (Exception Exp)
                {
                    Veri.alert(Exp.Message.ToString(), 2); ;
                }
            }
        }
        #endregion

        private void zed_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            Set_ReportAutoChange();
        }

        void Set_ReportAutoChange()
        {
            // Toggles the layout. In chart mode the chart shrinks to 20% and radio_rdlc is
            // checked; otherwise it grows to 80% and radio_zed is checked, so the next
            // double-click reverses it. It keeps the same 5 px gap and 35 px reserve as
            // Set_ReportSizeChange.
            int group_zed_bottom_y = this.group_zed.Location.Y + this.group_zed.Height;
            int dSum_height = this.Height - group_zed_bottom_y;
            if (this.radio_zed.Checked)
            {
                this.zed.Height = Convert.ToInt32(dSum_height * 0.2);
                this.Grid.Location = new System.Drawing.Point(this.Grid.Location.X, this.zed.Location.Y + this.zed.Height + 5);
                this.Grid.Height = dSum_height - this.zed.Height - 35;

                this.radio_rdlc.Checked = true;
            }
            else
            {
                this.zed.Height = Convert.ToInt32(dSum_height * 0.8);
                this.Grid.Location = new System.Drawing.Point(this.Grid.Location.X, this.zed.Location.Y + this.zed.Height + 5);
                this.Grid.Height = dSum_height - this.zed.Height - 35;

                this.radio_zed.Checked = true;
            }
        }
    }
}
