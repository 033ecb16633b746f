/*
 * Opens each statistics report from Main's menu over one fixed set of data and checks its grid
 * sums, chart and Excel export. The constructor saves three orders through
 * OrderTests.EnterAndSave, moves the third to another day and inserts one load with its JczInfo
 * row and one Loads_Xx row. Each InlineData case then runs on a fresh instance with that same
 * data.
 */
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Torlavan;
using Xunit;
using ZedGraph;

namespace ZennoRix.Tests
{
    /// <summary>Statistics (统计分析): each report's grid, chart and export.</summary>
    public class ReportTests : JobTests
    {
        public ReportTests()
        {
            OrderTests.EnterAndSave(main, "张三", "郑州", new object[] { "电视", "纸箱", 2.0, 1500.0, 0.5, 100.0 });
            OrderTests.EnterAndSave(main, "李四", "郑州", new object[] { "书", "纸箱", 1.0, 500.0, 0.1, 50.0 });
            OrderTests.EnterAndSave(main, "张三", "郑州", new object[] { "布", "包", 4.0, 40.0, 0.4, 60.0 });
            // Moves order 3 to another day of the same month: one day back, or forward to the 2nd
            // when today is the 1st.
            string earlier = DateTime.Today.AddDays(DateTime.Today.Day > 1 ? -1 : 1).ToString();
            DB.ExecuteNonQuery_ole("update i_order set ord_addtime = ? where ord_id = 3", Convert.ToDateTime(earlier));
            DB.ExecuteNonQuery_ole("insert into CarInfo (CarNum) values ('豫A1')");
            DB.ExecuteNonQuery_ole("insert into DriverInfo (DriName) values ('赵')");
            // One load of two orders with freight 80 and 150 in order charges; together with
            // JczInfo's 5 and 15, this matches the 50 the load cases expect (150 − 80 − 5 − 15).
            DB.ExecuteNonQuery_ole("insert into Loads (load_sn, load_ComId, load_SubId, load_carId, load_driId, load_flag, load_sendTime, load_send_userId, load_ordNum, load_num, load_wt, load_vol, load_yunRmb, load_ord_chunRmbSum) values ('Z1', 1, 1, 1, 1, 5, ?, 1, 2, 3, 2.0, 0.6, 80, 150)", DateTime.Now);
            DB.ExecuteNonQuery_ole("insert into JczInfo (jcz_load_sn, jcz_subid_D, jcz_shRmb, jcz_zzRmb) values ('Z1', 1, 5, 15)");
            // The Loads_Xx row's 60 less 20 matches the 40 that the last two cases expect.
            DB.ExecuteNonQuery_ole("insert into Loads_Xx (LoadSN, LoadComID, LoadSubID, Load_Bz, LoadConsignmentDate, LoadOrderNumSum, LoadGooNumSum, LoadGooGwtSum, LoadGooGcSum, Loadord_chunRmbSum, LoadCysFareRmb) values ('X1', 1, 1, 5, ?, 1, 4, 0.04, 0.4, 60, 20)", DateTime.Now);
        }

        /// <summary>
        /// Each case gives the menu handler, a count column with its expected total, a money column
        /// with its total, and the radio button that switches the chart's measure; the order
        /// reports expect 3 orders and 100 + 50 + 60 = 210.
        /// </summary>
        [Theory]
        [InlineData("收货量日统计ToolStripMenuItem_Click", "rep_count", 3, "rep_yunRmb", 210.0, "rep_numSum")]
        [InlineData("收货量月统计ToolStripMenuItem_Click", "rep_count", 3, "rep_yunRmb", 210.0, "rep_numSum")]
        [InlineData("发货客户排名ToolStripMenuItem_Click", "rep_count", 3, "rep_yunRmb", 210.0, "rep_numSum")]
        [InlineData("发货客户量动态ToolStripMenuItem_Click", "rep_count", 2, "rep_yunRmb", 160.0, "rep_numSum")]
        [InlineData("toolStripMenuItem5_Click", "rep_count", 1, "rep_maoli", 50.0, "rep_yunRmb")]
        [InlineData("toolStripMenuItem6_Click", "rep_count", 1, "rep_maoli", 50.0, "rep_yunRmb")]
        [InlineData("toolStripMenuItem7_Click", "rep_count", 1, "rep_maoli", 40.0, "rep_count")]
        [InlineData("toolStripMenuItem8_Click", "rep_count", 1, "rep_maoli", 40.0, "rep_count")]
        public void ReportShowsSumsChartAndExport(string menu, string countColumn, int count, string sumColumn, double sum, string measure)
        {
            Ui.Click(main, menu);
            Form report = Ui.Get<Form>(main, "window");
            if (report is Report.Client_Trend)
            {
                // Here the second client entry is chosen and queried; the case expects 张三's 2
                // orders, 100 + 60 = 160.
                Ui.Get<ComboBox>(report, "Select_Zykh").SelectedIndex = 1;
                Ui.Click(report, "button_ChaXun_Click");
            }
            DataTable dt = (DataTable)Settles(report).DataSource;
            // Rows whose count is null are left out of both sums.
            DataRow[] rows = dt.Select(countColumn + " IS NOT NULL");
            Assert.Equal(count, rows.Sum(r => Convert.ToInt32(r[countColumn])));
            // The comparison is to 2 decimal places, so floating-point sums of money still match.
            Assert.Equal(sum, rows.Sum(r => Convert.ToDouble(r[sumColumn])), 2);
            if (dt.Columns.Contains("rep_rebateRmb"))
                Assert.Equal("返款", Ui.Get<DataGridView>(report, "Grid").Columns.Cast<DataGridViewColumn>().First(c => c.DataPropertyName == "rep_rebateRmb").Name);

            GraphPane pane = Ui.Get<ZedGraphControl>(report, "zed").GraphPane;
            Assert.NotEmpty(pane.CurveList);
            string title = pane.Title.Text;
            if (report is Report.XX_Day || report is Report.XX_Month) Assert.EndsWith("[ 承运运费 ]", title);
            // Choosing another measure must change the chart title; apart from Client_Order, the x
            // axis is expected to step by exactly 1.
            Ui.ClickOn(report, "Set_ZedSort_Click", Ui.Get<RadioButton>(report, measure));
            Assert.NotEqual(title, pane.Title.Text);
            if (!(report is Report.Client_Order))
            {
                Assert.Equal(1.0, pane.XAxis.Scale.MajorStep);
                Assert.False(pane.XAxis.Scale.MajorStepAuto);
            }
            CheckBox previous = report.Controls.Find("Show_OldMonth", true).OfType<CheckBox>().FirstOrDefault();
            if (previous != null)
            {
                previous.Checked = !previous.Checked;
                // The handler is invoked under whichever name the report declares; ticked is
                // expected to give two curves and unticked one.
                Ui.Click(report, report.GetType().GetMethod("Show_OldMonth_Click", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance) != null ? "Show_OldMonth_Click" : "Show_OldMonth_CheckedChanged");
                Assert.Equal(previous.Checked ? 2 : 1, pane.CurveList.Count);
            }
            string xls = Ui.FileName = Path.Combine(dir, "report.xls");
            Assert.Equal(new[] { "保存完毕！" }, Ui.Click(report, "button_export_Click"));
            Assert.True(new FileInfo(xls).Length > 0);
            // Only the daily report also saves the chart image, and it then expects
            // buttonStr3_Click to leave no row with a count.
            if (report is Report.Ord_Day)
            {
                string png = Ui.FileName = Path.Combine(dir, "chart.png");
                Ui.Click(Ui.Get<ZedGraphControl>(report, "zed"), "cmItem_saveImg_Click");
                Assert.True(File.Exists(png));
                Ui.Click(report, "buttonStr3_Click");
                Assert.Empty(((DataTable)Ui.Get<DataGridView>(report, "Grid").DataSource).Select(countColumn + " IS NOT NULL"));
            }
        }
    }
}
