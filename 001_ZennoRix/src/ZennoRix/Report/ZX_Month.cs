/*
 * Shows one year of monthly line-haul dispatch statistics as both a ZedGraph line chart and a
 * read-only grid, with an option to overlay the previous year's curve. Set_Load_Data queries the
 * current Year and fills any missing months, so DT always holds twelve rows in month order.
 * Set_Load_HistoryData does the same for the year before into ODT. Set_DrawGrath then turns the
 * column named by zed_sort_name into chart points. Every year-navigation button changes the shared
 * Year field and then calls load before draw, because drawing reads whatever DT and ODT hold at
 * that moment.
 */
using System;
using System.Windows.Forms;
using System.Data;
using ZedGraph;

namespace ZennoRix.Report
{
    public class ZX_Month : Cyrovan.FormStr
    {
        /// <summary>
        /// Builds fixed grid columns bound by DataPropertyName to the report's column names and
        /// sets the chart's static styling; data is bound later in the Load handler.
        /// </summary>
        public ZX_Month()
        {
            InitializeComponent();
            // With auto-generation off, only the columns added below appear, even if the query
            // returns more fields.
            Grid.AutoGenerateColumns = false;
            Grid.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            Grid.MultiSelect = false;
            Grid.RowHeadersWidth = 20;

            DataGridViewColumn dc = new DataGridViewTextBoxColumn();
            dc.Name = "日期"; dc.DataPropertyName = "rep_date";
            dc.SortMode = DataGridViewColumnSortMode.NotSortable;
            Grid.Columns.Add(dc);

            dc = new DataGridViewTextBoxColumn();
            dc.Name = "发车量"; dc.DataPropertyName = "rep_count";
            dc.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            dc.SortMode = DataGridViewColumnSortMode.NotSortable;
            Grid.Columns.Add(dc);
            
            dc = new DataGridViewTextBoxColumn();
            dc.Name = "票数"; dc.DataPropertyName = "rep_ordnum";
            dc.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            dc.SortMode = DataGridViewColumnSortMode.NotSortable;
            Grid.Columns.Add(dc);

            dc = new DataGridViewTextBoxColumn();
            dc.Name = "件数"; dc.DataPropertyName = "rep_num";
            dc.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            dc.SortMode = DataGridViewColumnSortMode.NotSortable;
            Grid.Columns.Add(dc);

            dc = new DataGridViewTextBoxColumn();
            dc.Name = "重量[T]"; dc.DataPropertyName = "rep_wt"; 
            dc.DefaultCellStyle.Alignment =DataGridViewContentAlignment.MiddleRight;
            // The "f" format shows fixed-point numbers with the culture's default number of
            // decimals; count columns keep their raw form.
            dc.DefaultCellStyle.Format = "f";
            dc.SortMode = DataGridViewColumnSortMode.NotSortable;
            Grid.Columns.Add(dc);

            dc = new DataGridViewTextBoxColumn();
            dc.Name = "体积"; dc.DataPropertyName = "rep_vol";
            dc.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            dc.DefaultCellStyle.Format = "f";
            dc.SortMode = DataGridViewColumnSortMode.NotSortable;
            Grid.Columns.Add(dc);

            dc = new DataGridViewTextBoxColumn();
            dc.Name = "直送提付"; dc.DataPropertyName = "rep_zisongtfRmb";
            dc.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            dc.DefaultCellStyle.Format = "f";
            dc.SortMode = DataGridViewColumnSortMode.NotSortable;
            Grid.Columns.Add(dc);

            dc = new DataGridViewTextBoxColumn();
            dc.Name = "预付"; dc.DataPropertyName = "rep_yufuRmb";
            dc.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            dc.DefaultCellStyle.Format = "f";
            dc.SortMode = DataGridViewColumnSortMode.NotSortable;
            Grid.Columns.Add(dc);

            dc = new DataGridViewTextBoxColumn();
            dc.Name = "到付"; dc.DataPropertyName = "rep_daofuRmb";
            dc.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            dc.DefaultCellStyle.Format = "f";
            dc.SortMode = DataGridViewColumnSortMode.NotSortable;
            Grid.Columns.Add(dc);

            dc = new DataGridViewTextBoxColumn();
            dc.Name = "回单付"; dc.DataPropertyName = "rep_hdfufRmb";
            dc.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            dc.DefaultCellStyle.Format = "f";
            dc.SortMode = DataGridViewColumnSortMode.NotSortable;
            Grid.Columns.Add(dc);

            dc = new DataGridViewTextBoxColumn();
            dc.Name = "中转费"; dc.DataPropertyName = "rep_zzRmb";
            dc.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            dc.DefaultCellStyle.Format = "f";
            dc.SortMode = DataGridViewColumnSortMode.NotSortable;
            Grid.Columns.Add(dc);

            dc = new DataGridViewTextBoxColumn();
            dc.Name = "送货费"; dc.DataPropertyName = "rep_shRmb";
            dc.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            dc.DefaultCellStyle.Format = "f";
            dc.SortMode = DataGridViewColumnSortMode.NotSortable;
            Grid.Columns.Add(dc);

            dc = new DataGridViewTextBoxColumn();
            dc.Name = "服务费"; dc.DataPropertyName = "rep_FW_rmb";
            dc.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            dc.DefaultCellStyle.Format = "f";
            dc.SortMode = DataGridViewColumnSortMode.NotSortable;
            Grid.Columns.Add(dc);

            dc = new DataGridViewTextBoxColumn();
            dc.Name = "车辆运费"; dc.DataPropertyName = "rep_yunRmb";
            dc.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            dc.DefaultCellStyle.Format = "f";
            dc.SortMode = DataGridViewColumnSortMode.NotSortable;
            Grid.Columns.Add(dc);

            dc = new DataGridViewTextBoxColumn();
            dc.Name = "托单纯运费"; dc.DataPropertyName = "rep_ordChunRmb";
            dc.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            dc.DefaultCellStyle.Format = "f";
            dc.SortMode = DataGridViewColumnSortMode.NotSortable;
            Grid.Columns.Add(dc);

            dc = new DataGridViewTextBoxColumn();
            dc.Name = "毛利"; dc.DataPropertyName = "rep_maoli";
            dc.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            dc.DefaultCellStyle.Format = "f";
            dc.SortMode = DataGridViewColumnSortMode.NotSortable;
            Grid.Columns.Add(dc);

            dc = new DataGridViewTextBoxColumn();
            // The rate column is bound to a string field, so it gets no numeric format and is
            // shown as delivered.
            dc.Name = "毛利率"; dc.DataPropertyName = "rep_maolilvStr";
            dc.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            dc.SortMode = DataGridViewColumnSortMode.NotSortable;
            Grid.Columns.Add(dc);

            // Runs after all columns are added, so widths fit both headers and cell content.
            Grid.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.AllCells;

            zed.GraphPane.XAxis.MajorGrid.IsVisible = true;
            zed.GraphPane.YAxis.MajorGrid.IsVisible = true;
            zed.GraphPane.Title.Text = "专线发车月统计 [ 发车量 ]";
            zed.GraphPane.Title.FontSpec.Size = 12;
            zed.GraphPane.XAxis.Title.Text = "月份";
            zed.GraphPane.XAxis.Scale.FontSpec.Size = 10;
            zed.GraphPane.XAxis.Title.FontSpec.Size = 10;
            zed.GraphPane.YAxis.Title.Text = "发车量";
            zed.GraphPane.YAxis.Title.FontSpec.Size = 10;
            zed.GraphPane.YAxis.Scale.FontSpec.Size = 10;
            zed.GraphPane.Legend.FontSpec.Size = 10;
        }
        /// <summary>
        /// DT holds the selected year, always twelve rows after Set_Load_Data. ODT holds the
        /// previous year aligned to the same twelve slots. Both are replaced on each load.
        /// </summary>
        DataTable DT, ODT;     
        /// <summary>
        /// Chart point lists for the current and previous year. X runs from 1 to 12 to match the
        /// twelve text labels set in the Load handler.
        /// </summary>
        PointPairList zed_ppl,zed_oldppl;
        /// <summary>
        /// Year selected for display. It is shared by loading, drawing, the titles and the export
        /// range.
        /// </summary>
        int Year;
        /// <summary>
        /// Name of the data column plotted on the chart. It is set from the clicked radio button's
        /// Name, so button names must match column names.
        /// </summary>
        string zed_sort_name;
        string zed_x_title;

        /// <summary>
        /// Stretches the panels to the primary screen width and sets the default year and chart
        /// column, then sizes, loads and draws in that order.
        /// </summary>
        private void ZX_Month_Load(object sender, EventArgs e)
        {
            int w = Screen.PrimaryScreen.Bounds.Width;
            int H = 0;
            group_select.Width = w - 10;
            H += group_select.Height; H += 10;
            group_zed.Width = w- 10;
            H += group_select.Height; H += 10;
            zed.Width =w- 10;
            Grid.Width = w- 10;

            Year = DateTime.Now.Date.Year;
            // Matches the rep_maoli radio button, which the designer marks as Checked, so the
            // first chart agrees with the selected option.
            zed_sort_name = "rep_maoli";

            // Builds "1月,2月,…,12月" and splits it into twelve text labels. On a text axis, point X
            // = 1 takes the first label.
            String sx = ""; int i=1;
            while (i < 13){
                if (i == 1) { }
                else { sx += ","; }
                sx += i.ToString() + "月";
                i++;
            }
            zed.GraphPane.XAxis.Scale.MaxAuto = true;
            zed.GraphPane.XAxis.Type = AxisType.Text;
            zed.GraphPane.XAxis.Scale.TextLabels = sx.Split(',');

            Set_ReportSizeChange();
            Set_Load_Data();
            Set_DrawGrath();
        }
        /// <summary>
        /// Queries the report for 1 January to 31 December of Year. It then merges the result into
        /// exactly twelve rows, filling absent months with rows that carry only rep_date.
        /// </summary>
        private void Set_Load_Data()
        {
            DateTime t1 = Convert.ToDateTime(Year + "-01-01");
            // The first day of the next year minus one day gives 31 December, so the range covers
            // leap years without special cases.
            DateTime t2 = Convert.ToDateTime((Year + 1) + "-01-01").AddDays(-1);
            CALMENO.Report R = new CALMENO.Report();
            DataTable dt=R.Get_ZX_Month(t1.ToShortDateString(), t2.ToShortDateString(), CONST.User_ComId);

            DT = new DataTable();
            // Clone copies only the schema, so DT starts empty but can accept ImportRow from dt.
            DT = dt.Clone();

            // i walks the query rows and m walks months 1–12. This expects dt ordered by month
            // with rep_date in the unpadded form "YYYY-M". Example: if dt has "2023-2" and
            // "2023-5", months 1, 3, 4 and 6–12 get blank rows, and months 2 and 5 take dt rows 0
            // and 1.
            int i = 0; 
            int m = 1;
            while (m <= 12)
            {
                if (i >= dt.Rows.Count) {
                    DataRow nr = DT.NewRow();
                    nr["rep_date"] = Year.ToString() + "-" + m.ToString();
                    DT.Rows.Add(nr);
                }
                else {
                    // A query row is consumed only when its date equals the current month.
                    // Otherwise a placeholder is inserted and the same row is compared with the
                    // next month.
                    if (!dt.Rows[i]["rep_date"].ToString().Equals(Year.ToString() + "-" + m.ToString())) {
                        DataRow nr = DT.NewRow();
                        nr["rep_date"] = Year.ToString() + "-" + m.ToString();
                        DT.Rows.Add(nr);
                    }
                    else {
                        DT.ImportRow(dt.Rows[i]);
                        i++;
                    }
                }
                m++; 
            }

            Grid.DataSource = DT;

            // When the comparison box is ticked, the previous year is reloaded too, so the overlay
            // follows year navigation.
            if (Show_OldMonth.Checked)
            {//读取去年的数据
                Set_Load_HistoryData();
            }
        }
        /// <summary>
        /// Same twelve-month merge as Set_Load_Data, but for the year before Year. Rows are matched
        /// against dt1.Year, while placeholder rows are labelled with Year.
        /// </summary>
        private void Set_Load_HistoryData()
        {
            DateTime dt1 = Convert.ToDateTime(Year + "-01-01");
            DateTime dt2 = Convert.ToDateTime((Year + 1) + "-01-01").AddDays(-1);
            dt1 = dt1.AddYears(-1);
            dt2 = dt2.AddYears(-1);
            CALMENO.Report R = new CALMENO.Report();
            // The range is shifted back one year with AddYears, which keeps it running from 1
            // January to 31 December.
            DataTable dt = R.Get_ZX_Month(dt1.ToShortDateString(), dt2.ToShortDateString(), CONST.User_ComId);

            ODT = new DataTable();
            ODT = dt.Clone();

            int i = 0; 
            int m = 1;
            while (m <= 12)
            {
                if (i >= dt.Rows.Count) {
                    DataRow nr = ODT.NewRow();
                    nr["rep_date"] = Year.ToString() + "-" + m.ToString();
                    ODT.Rows.Add(nr);
                }
                else {
                    if (!dt.Rows[i]["rep_date"].ToString().Equals(dt1.Year.ToString() + "-" + m.ToString())) {
                        DataRow nr = ODT.NewRow();
                        nr["rep_date"] = Year.ToString() + "-" + m.ToString();
                        ODT.Rows.Add(nr);
                    }
                    else {
                        ODT.ImportRow(dt.Rows[i]);
                        i++;
                    }
                }
                m++;
            }

        }

        /// <summary>
        /// Rebuilds the chart from DT, and from ODT when the comparison box is ticked, using the
        /// column in zed_sort_name.
        /// </summary>
        private void Set_DrawGrath()
        {
            // Curves are cleared before the null check, so the chart is left empty when no data
            // has been loaded.
            zed.GraphPane.CurveList.Clear();
            zed.GraphPane.GraphObjList.Clear();
            if (DT == null) { return; }

            zed_ppl = new PointPairList();
            for (int i = 0; i < DT.Rows.Count; i++)
            {
                // Months without data hold DBNull and are plotted as 0, so every curve has twelve
                // points.
                if (Convert.IsDBNull(DT.Rows[i][zed_sort_name])) { zed_ppl.Add(i + 1, 0); }
                else { zed_ppl.Add(i + 1, Convert.ToDouble(DT.Rows[i][zed_sort_name])); }
            }
            
            if (Show_OldMonth.Checked)
            {
                if (ODT != null)
                {
                    zed_oldppl = new PointPairList();
                    for (int i = 0; i < ODT.Rows.Count; i++)
                    {
                        if (Convert.IsDBNull(ODT.Rows[i][zed_sort_name])) { zed_oldppl.Add(i + 1, 0); }
                        else { zed_oldppl.Add(i + 1, Convert.ToDouble(ODT.Rows[i][zed_sort_name])); }
                    }
                }
                // The previous-year curve is added before the current one, which puts it first in
                // CurveList and the legend.
                LineItem lit_2 = zed.GraphPane.AddCurve((Year - 1).ToString() + "年", zed_oldppl, Rep.Line_Color_2, SymbolType.Diamond);
                lit_2.Line.Width = Rep.Line_Width_2;
            }

            LineItem lit = zed.GraphPane.AddCurve(Year.ToString() + "年", zed_ppl, Rep.Line_Color_1, SymbolType.Diamond);
            lit.Line.Width = Rep.Line_Width_1;
            zed.GraphPane.XAxis.Title.Text = Year.ToString() + "年";

            // Looks up a display name for the plotted column and uses it for both the Y-axis title
            // and the chart title.
            string SortName = new CALMENO.Report().Get_ZxSortName(zed_sort_name);
            zed.GraphPane.YAxis.Title.Text = SortName;
            zed.GraphPane.Title.Text = "专线发车月统计 [ " + SortName + " ]";

            {
                Rep a = new Rep();
                a.Show_X_Label(zed.GraphPane);
            }
            // AxisChange recalculates axis ranges from the new points; Refresh then repaints the
            // control.
            zed.AxisChange();
            zed.Refresh();
        }
        /// <summary>
        /// Builds and draws the previous-year curve when the box is ticked and only one curve is on
        /// the chart.
        /// </summary>
        private void Show_OldMonth_CheckedChanged(object sender, EventArgs e)
        {
            if (Show_OldMonth.Checked)
            {
                // A count of 1 means only the current-year curve is drawn, so the history is
                // fetched and the chart redrawn. With two curves nothing is done.
                if (zed.GraphPane.CurveList.Count == 1)
                {
                    Set_Load_HistoryData();
                    Set_DrawGrath();
                }
            }
        }
        /// <summary>
        /// Shared Click handler for the chart-data radio buttons. The sender's Name becomes the
        /// plotted column, and the chart is redrawn without querying again.
        /// </summary>
        private void Set_ZedSort_Click(object sender, EventArgs e)
        {
            RadioButton b = (RadioButton)sender;

            zed_sort_name = b.Name;
            Set_DrawGrath();
        }
        /// <summary>
        /// Splits the height below group_zed between chart and grid: 70% chart in chart mode,
        /// otherwise 30%. The grid sits 5 px under the chart and takes the rest minus 35. Example:
        /// yh = 400 in chart mode gives chart 280 and grid 85.
        /// </summary>
        private void Set_ReportSizeChange()
        { 
            int y1 = group_zed.Location.Y + group_zed.Height;
            int yh = this.Height - y1;
            if (radio_zed.Checked)
            {
                zed.Height = Convert.ToInt32(yh * 0.7);

                Grid.Location = new System.Drawing.Point(Grid.Location.X, zed.Location.Y + zed.Height + 5);
                Grid.Height = yh - zed.Height - 35;
            }
            else
            {
                zed.Height = Convert.ToInt32(yh * 0.3);

                Grid.Location = new System.Drawing.Point(Grid.Location.X, zed.Location.Y + zed.Height + 5);
                Grid.Height = yh - zed.Height - 35;
            }
        }
        private void radio_rdlc_Click(object sender, EventArgs e)
        {
            Set_ReportSizeChange();
        }
        /// <summary>
        /// Ticking the box loads and adds the previous-year curve when it is not shown. Unticking
        /// just redraws, and Set_DrawGrath then skips the old curve.
        /// </summary>
        private void Show_OldMonth_Click(object sender, EventArgs e)
        {
            if (Show_OldMonth.Checked)
            {
                if (zed.GraphPane.CurveList.Count == 1)
                {
                    Set_Load_HistoryData();
                    Set_DrawGrath();
                }
            }
            else
            {
                Set_DrawGrath();
            }
        }
        /// <summary>
        /// Resets to the current calendar year, then reloads and redraws.
        /// </summary>
        private void button_select_Click(object sender, EventArgs e)
        {
            Year= DateTime.Now.Year;
            Set_Load_Data();
            Set_DrawGrath();
        }
        /// <summary>
        /// Jumps to the year before today, regardless of the year currently shown.
        /// </summary>
        private void buttonStr1_Click(object sender, EventArgs e)
        {
            Year=DateTime.Now.AddYears(-1).Year;
            Set_Load_Data();
            Set_DrawGrath();
        }
        /// <summary>
        /// Steps one year back from the displayed year. Load runs before draw so the chart reads
        /// the new DT.
        /// </summary>
        private void buttonStr2_Click(object sender, EventArgs e)
        {        
            Year--;
            Set_Load_Data();
            Set_DrawGrath();
        }
        /// <summary>
        /// Steps one year forward from the displayed year.
        /// </summary>
        private void buttonStr3_Click(object sender, EventArgs e)
        {
            Year++;
            Set_Load_Data();
            Set_DrawGrath();
        }
        /// <summary>
        /// Exports the displayed year through a separate report query to an .xls file. A success
        /// alert is shown only when the write returns true, and any exception's message is shown as
        /// an alert of level 2.
        /// </summary>
        private void button_export_Click(object sender, EventArgs e)
        {
            DateTime t1 = Convert.ToDateTime(Year + "-01-01");
            DateTime t2 = Convert.ToDateTime((Year + 1) + "-01-01").AddDays(-1);

            SaveFileDialog d = new SaveFileDialog();
            d.Filter = "Excel文件(*.xls)|*.xls";
            // The default file name carries the year, so exports of different years don't
            // overwrite each other by default.
            d.FileName = "专线发车月统计_" + t1.Year.ToString() + "年";
            d.RestoreDirectory = true;
            if (d.ShowDialog() == DialogResult.OK)
            {
                try
                {
                    CALMENO.Report R = new CALMENO.Report();
                    DataTable dt = R.Export_ZX_Month(t1.ToShortDateString(), t2.ToShortDateString(), CONST.User_ComId);
                    if (Torlavan.IO2.Get_DataTable_Write_Xls(dt, d.FileName))
                    {
                        Torlavan.Veri.alert("保存完毕！", 1);
                    }
                }
                catch (Exception ex)
                {
                    Torlavan.Veri.alert(ex.Message.ToString(), 2);
                }
            }
        }

        /// <summary>
        /// Double-clicking the chart toggles between the large-chart and large-grid layouts.
        /// </summary>
        private void zed_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            Set_ReportAutoChange();
        }
        /// <summary>
        /// Toggles the layout. In chart mode the chart shrinks to 20% and the report radio button
        /// is checked; otherwise the chart grows to 80% and the chart radio button is checked. Grid
        /// placement follows the same formula as Set_ReportSizeChange.
        /// </summary>
        private void Set_ReportAutoChange()
        { 
            int y1 = group_zed.Location.Y + group_zed.Height;
            int yh = this.Height - y1;

            if (radio_zed.Checked)
            {
                zed.Height = Convert.ToInt32(yh * 0.2);

                Grid.Location = new System.Drawing.Point(Grid.Location.X, zed.Location.Y + zed.Height + 5);
                Grid.Height = yh - zed.Height - 35;

                radio_rdlc.Checked = true;
            }
            else
            {
                zed.Height = Convert.ToInt32(yh * 0.8);

                Grid.Location = new System.Drawing.Point(Grid.Location.X, zed.Location.Y + zed.Height + 5);
                Grid.Height = yh - zed.Height - 35;

                radio_zed.Checked = true;
            }
        }

        /// <summary>
        /// Container for designer components, released in Dispose.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Releases the designer components on explicit disposal before the base form cleans up.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer-generated layout. It wires every chart-data radio button to Set_ZedSort_Click,
        /// both view radio buttons to radio_rdlc_Click, the comparison box to its Click handler and
        /// the form's Load event to ZX_Month_Load.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.zed = new Cyrovan.Zed();
            this.Grid = new Cyrovan.DataGridViewStr();
            this.group_zed = new Cyrovan.GroupBoxStr();
            this.Show_OldMonth = new System.Windows.Forms.CheckBox();
            this.rep_yunRmb = new Cyrovan.RadioButtonStr();
            this.rep_shRmb = new Cyrovan.RadioButtonStr();
            this.rep_zzRmb = new Cyrovan.RadioButtonStr();
            this.label3 = new System.Windows.Forms.Label();
            this.rep_ordChunRmb = new Cyrovan.RadioButtonStr();
            this.rep_vol = new Cyrovan.RadioButtonStr();
            this.rep_wt = new Cyrovan.RadioButtonStr();
            this.rep_num = new Cyrovan.RadioButtonStr();
            this.rep_count = new Cyrovan.RadioButtonStr();
            this.rep_maoli = new Cyrovan.RadioButtonStr();
            this.rep_maolilv = new Cyrovan.RadioButtonStr();
            this.label1 = new System.Windows.Forms.Label();
            this.group_select = new Cyrovan.GroupBoxStr();
            this.button_export = new Cyrovan.ButtonStr();
            this.radio_rdlc = new Cyrovan.RadioButtonStr();
            this.radio_zed = new Cyrovan.RadioButtonStr();
            this.label4 = new System.Windows.Forms.Label();
            this.buttonStr3 = new Cyrovan.ButtonStr();
            this.buttonStr2 = new Cyrovan.ButtonStr();
            this.buttonStr1 = new Cyrovan.ButtonStr();
            this.label2 = new System.Windows.Forms.Label();
            this.button_select = new Cyrovan.ButtonStr();
            ((System.ComponentModel.ISupportInitialize)(this.Grid)).BeginInit();
            this.group_zed.SuspendLayout();
            this.group_select.SuspendLayout();
            this.SuspendLayout();
            // 
            // zed
            // 
            this.zed.IsEnableHZoom = false;
            this.zed.IsEnableVZoom = false;
            this.zed.IsShowContextMenu = false;
            this.zed.IsShowPointValues = true;
            this.zed.Location = new System.Drawing.Point(2, 82);
            this.zed.Name = "zed";
            this.zed.ScrollGrace = 0D;
            this.zed.ScrollMaxX = 0D;
            this.zed.ScrollMaxY = 0D;
            this.zed.ScrollMaxY2 = 0D;
            this.zed.ScrollMinX = 0D;
            this.zed.ScrollMinY = 0D;
            this.zed.ScrollMinY2 = 0D;
            this.zed.Size = new System.Drawing.Size(759, 324);
            this.zed.TabIndex = 24;
            this.zed.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.zed_MouseDoubleClick);
            // 
            // Grid
            // 
            this.Grid.AllowUserToAddRows = false;
            this.Grid.AllowUserToDeleteRows = false;
            this.Grid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.Grid.Location = new System.Drawing.Point(2, 412);
            this.Grid.Name = "Grid";
            this.Grid.ReadOnly = true;
            this.Grid.RowTemplate.Height = 23;
            this.Grid.Size = new System.Drawing.Size(759, 114);
            this.Grid.TabIndex = 23;
            // 
            // group_zed
            // 
            this.group_zed.Controls.Add(this.Show_OldMonth);
            this.group_zed.Controls.Add(this.rep_yunRmb);
            this.group_zed.Controls.Add(this.rep_shRmb);
            this.group_zed.Controls.Add(this.rep_zzRmb);
            this.group_zed.Controls.Add(this.label3);
            this.group_zed.Controls.Add(this.rep_ordChunRmb);
            this.group_zed.Controls.Add(this.rep_vol);
            this.group_zed.Controls.Add(this.rep_wt);
            this.group_zed.Controls.Add(this.rep_num);
            this.group_zed.Controls.Add(this.rep_count);
            this.group_zed.Controls.Add(this.rep_maoli);
            this.group_zed.Controls.Add(this.rep_maolilv);
            this.group_zed.Controls.Add(this.label1);
            this.group_zed.Location = new System.Drawing.Point(2, 38);
            this.group_zed.Name = "group_zed";
            this.group_zed.Size = new System.Drawing.Size(828, 41);
            this.group_zed.TabIndex = 22;
            this.group_zed.TabStop = false;
            // 
            // Show_OldMonth
            // 
            this.Show_OldMonth.AutoSize = true;
            this.Show_OldMonth.Location = new System.Drawing.Point(684, 15);
            this.Show_OldMonth.Name = "Show_OldMonth";
            this.Show_OldMonth.Size = new System.Drawing.Size(204, 16);
            this.Show_OldMonth.TabIndex = 19;
            this.Show_OldMonth.Text = "图表中显示前一年数据曲线以对比";
            this.Show_OldMonth.UseVisualStyleBackColor = true;
            this.Show_OldMonth.Click += new System.EventHandler(this.Show_OldMonth_Click);
            // 
            // rep_yunRmb
            // 
            this.rep_yunRmb.AutoSize = true;
            this.rep_yunRmb.Cursor = System.Windows.Forms.Cursors.Hand;
            this.rep_yunRmb.Location = new System.Drawing.Point(424, 15);
            this.rep_yunRmb.Name = "rep_yunRmb";
            this.rep_yunRmb.Size = new System.Drawing.Size(71, 16);
            this.rep_yunRmb.TabIndex = 18;
            this.rep_yunRmb.Text = "车辆运费";
            this.rep_yunRmb.UseVisualStyleBackColor = true;
            this.rep_yunRmb.Click += new System.EventHandler(this.Set_ZedSort_Click);
            // 
            // rep_shRmb
            // 
            this.rep_shRmb.AutoSize = true;
            this.rep_shRmb.Cursor = System.Windows.Forms.Cursors.Hand;
            this.rep_shRmb.Location = new System.Drawing.Point(359, 15);
            this.rep_shRmb.Name = "rep_shRmb";
            this.rep_shRmb.Size = new System.Drawing.Size(59, 16);
            this.rep_shRmb.TabIndex = 17;
            this.rep_shRmb.Text = "送货费";
            this.rep_shRmb.UseVisualStyleBackColor = true;
            this.rep_shRmb.Click += new System.EventHandler(this.Set_ZedSort_Click);
            // 
            // rep_zzRmb
            // 
            this.rep_zzRmb.AutoSize = true;
            this.rep_zzRmb.Cursor = System.Windows.Forms.Cursors.Hand;
            this.rep_zzRmb.Location = new System.Drawing.Point(294, 15);
            this.rep_zzRmb.Name = "rep_zzRmb";
            this.rep_zzRmb.Size = new System.Drawing.Size(59, 16);
            this.rep_zzRmb.TabIndex = 16;
            this.rep_zzRmb.Text = "中转费";
            this.rep_zzRmb.UseVisualStyleBackColor = true;
            this.rep_zzRmb.Click += new System.EventHandler(this.Set_ZedSort_Click);
            // 
            // label3
            // 
            this.label3.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label3.Location = new System.Drawing.Point(667, 12);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(2, 23);
            this.label3.TabIndex = 14;
            // 
            // rep_ordChunRmb
            // 
            this.rep_ordChunRmb.AutoSize = true;
            this.rep_ordChunRmb.Cursor = System.Windows.Forms.Cursors.Hand;
            this.rep_ordChunRmb.Location = new System.Drawing.Point(501, 15);
            this.rep_ordChunRmb.Name = "rep_ordChunRmb";
            this.rep_ordChunRmb.Size = new System.Drawing.Size(59, 16);
            this.rep_ordChunRmb.TabIndex = 13;
            this.rep_ordChunRmb.Text = "纯运费";
            this.rep_ordChunRmb.UseVisualStyleBackColor = true;
            this.rep_ordChunRmb.Click += new System.EventHandler(this.Set_ZedSort_Click);
            // 
            // rep_vol
            // 
            this.rep_vol.AutoSize = true;
            this.rep_vol.Cursor = System.Windows.Forms.Cursors.Hand;
            this.rep_vol.Location = new System.Drawing.Point(241, 15);
            this.rep_vol.Name = "rep_vol";
            this.rep_vol.Size = new System.Drawing.Size(47, 16);
            this.rep_vol.TabIndex = 12;
            this.rep_vol.Text = "体积";
            this.rep_vol.UseVisualStyleBackColor = true;
            this.rep_vol.Click += new System.EventHandler(this.Set_ZedSort_Click);
            // 
            // rep_wt
            // 
            this.rep_wt.AutoSize = true;
            this.rep_wt.Cursor = System.Windows.Forms.Cursors.Hand;
            this.rep_wt.Location = new System.Drawing.Point(188, 15);
            this.rep_wt.Name = "rep_wt";
            this.rep_wt.Size = new System.Drawing.Size(47, 16);
            this.rep_wt.TabIndex = 11;
            this.rep_wt.Text = "重量";
            this.rep_wt.UseVisualStyleBackColor = true;
            this.rep_wt.Click += new System.EventHandler(this.Set_ZedSort_Click);
            // 
            // rep_num
            // 
            this.rep_num.AutoSize = true;
            this.rep_num.Cursor = System.Windows.Forms.Cursors.Hand;
            this.rep_num.Location = new System.Drawing.Point(135, 15);
            this.rep_num.Name = "rep_num";
            this.rep_num.Size = new System.Drawing.Size(47, 16);
            this.rep_num.TabIndex = 10;
            this.rep_num.Text = "件数";
            this.rep_num.UseVisualStyleBackColor = true;
            this.rep_num.Click += new System.EventHandler(this.Set_ZedSort_Click);
            // 
            // rep_count
            // 
            this.rep_count.AutoSize = true;
            this.rep_count.Cursor = System.Windows.Forms.Cursors.Hand;
            this.rep_count.Location = new System.Drawing.Point(70, 15);
            this.rep_count.Name = "rep_count";
            this.rep_count.Size = new System.Drawing.Size(59, 16);
            this.rep_count.TabIndex = 9;
            this.rep_count.Text = "发车量";
            this.rep_count.UseVisualStyleBackColor = true;
            this.rep_count.Click += new System.EventHandler(this.Set_ZedSort_Click);
            // 
            // rep_maoli
            // 
            this.rep_maoli.AutoSize = true;
            this.rep_maoli.Checked = true;
            this.rep_maoli.Cursor = System.Windows.Forms.Cursors.Hand;
            this.rep_maoli.Location = new System.Drawing.Point(559, 15);
            this.rep_maoli.Name = "rep_maoli";
            this.rep_maoli.Size = new System.Drawing.Size(47, 16);
            this.rep_maoli.TabIndex = 8;
            this.rep_maoli.TabStop = true;
            this.rep_maoli.Text = "毛利";
            this.rep_maoli.UseVisualStyleBackColor = true;
            this.rep_maoli.Click += new System.EventHandler(this.Set_ZedSort_Click);
            // 
            // rep_maolilv
            // 
            this.rep_maolilv.AutoSize = true;
            this.rep_maolilv.Cursor = System.Windows.Forms.Cursors.Hand;
            this.rep_maolilv.Location = new System.Drawing.Point(610, 15);
            this.rep_maolilv.Name = "rep_maolilv";
            this.rep_maolilv.Size = new System.Drawing.Size(59, 16);
            this.rep_maolilv.TabIndex = 7;
            this.rep_maolilv.Text = "毛利率";
            this.rep_maolilv.UseVisualStyleBackColor = true;
            this.rep_maolilv.Click += new System.EventHandler(this.Set_ZedSort_Click);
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
            this.group_select.TabIndex = 5;
            this.group_select.TabStop = false;
            // 
            // button_export
            // 
            this.button_export.Location = new System.Drawing.Point(552, 12);
            this.button_export.Name = "button_export";
            this.button_export.Size = new System.Drawing.Size(61, 23);
            this.button_export.TabIndex = 19;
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
            this.radio_rdlc.Click += new System.EventHandler(this.radio_rdlc_Click);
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
            this.radio_zed.Click += new System.EventHandler(this.radio_rdlc_Click);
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
            this.buttonStr3.Text = "后一年";
            this.buttonStr3.UseVisualStyleBackColor = true;
            this.buttonStr3.Click += new System.EventHandler(this.buttonStr3_Click);
            // 
            // buttonStr2
            // 
            this.buttonStr2.Location = new System.Drawing.Point(202, 12);
            this.buttonStr2.Name = "buttonStr2";
            this.buttonStr2.Size = new System.Drawing.Size(61, 23);
            this.buttonStr2.TabIndex = 9;
            this.buttonStr2.Text = "前一年";
            this.buttonStr2.UseVisualStyleBackColor = true;
            this.buttonStr2.Click += new System.EventHandler(this.buttonStr2_Click);
            // 
            // buttonStr1
            // 
            this.buttonStr1.Location = new System.Drawing.Point(127, 12);
            this.buttonStr1.Name = "buttonStr1";
            this.buttonStr1.Size = new System.Drawing.Size(42, 23);
            this.buttonStr1.TabIndex = 8;
            this.buttonStr1.Text = "去年";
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
            this.button_select.Text = "今年";
            this.button_select.UseVisualStyleBackColor = true;
            this.button_select.Click += new System.EventHandler(this.button_select_Click);
            // 
            // ZX_Month
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(780, 507);
            this.Controls.Add(this.zed);
            this.Controls.Add(this.Grid);
            this.Controls.Add(this.group_zed);
            this.Controls.Add(this.group_select);
            this.MaximizeBox = true;
            this.Name = "ZX_Month";
            this.Text = "专线发车月统计";
            this.Load += new System.EventHandler(this.ZX_Month_Load);
            ((System.ComponentModel.ISupportInitialize)(this.Grid)).EndInit();
            this.group_zed.ResumeLayout(false);
            this.group_zed.PerformLayout();
            this.group_select.ResumeLayout(false);
            this.group_select.PerformLayout();
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Designer-created controls. The chart-data radio buttons are named after data columns,
        /// because Set_ZedSort_Click reads the Name as the column to plot.
        /// </summary>
        private Cyrovan.GroupBoxStr group_select;
        private Cyrovan.ButtonStr button_export;
        private Cyrovan.RadioButtonStr radio_rdlc;
        private Cyrovan.RadioButtonStr radio_zed;
        private System.Windows.Forms.Label label4;
        private Cyrovan.ButtonStr buttonStr3;
        private Cyrovan.ButtonStr buttonStr2;
        private Cyrovan.ButtonStr buttonStr1;
        private System.Windows.Forms.Label label2;
        private Cyrovan.ButtonStr button_select;
        private Cyrovan.Zed zed;
        private Cyrovan.DataGridViewStr Grid;
        private Cyrovan.GroupBoxStr group_zed;
        private Cyrovan.RadioButtonStr rep_yunRmb;
        private Cyrovan.RadioButtonStr rep_shRmb;
        private Cyrovan.RadioButtonStr rep_zzRmb;
        private System.Windows.Forms.Label label3;
        private Cyrovan.RadioButtonStr rep_ordChunRmb;
        private Cyrovan.RadioButtonStr rep_vol;
        private Cyrovan.RadioButtonStr rep_wt;
        private Cyrovan.RadioButtonStr rep_num;
        private Cyrovan.RadioButtonStr rep_count;
        private Cyrovan.RadioButtonStr rep_maoli;
        private Cyrovan.RadioButtonStr rep_maolilv;
        private System.Windows.Forms.Label label1;
        /// <summary>
        /// Comparison checkbox. Its Checked state decides whether history is loaded and whether a
        /// second curve is drawn.
        /// </summary>
        private System.Windows.Forms.CheckBox Show_OldMonth;
    }
}
