/*
 * Drives the trunk-line screens end to end through Main's menus on a fresh database. Each test
 * loads orders onto a truck, then confirms, adjusts, cancels, revisits or prints that load. It
 * checks both the messages the screens show and the rows left in Loads, JczInfo and i_order. The
 * constructor's company, stations and three orders are shared by every test. The Load and Confirm
 * helpers fix the plate, driver and amounts that the later asserts look for.
 */
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Torlavan;
using Xunit;

namespace ZennoRix.Tests
{
    /// <summary>Trunk loading and departure (专线管理), on orders entered through 录入托单.</summary>
    public class TrunkTests : JobTests
    {
        /// <summary>
        /// Adds company 2 with two stations, then enters three orders to 郑州 for 张三, 李四 and 王五. The
        /// tests refer to these orders as ord_id 1, 2 and 3, in the order they were entered.
        /// </summary>
        public TrunkTests()
        {
            DB.ExecuteNonQuery_ole("insert into Company (Com_Name, Com_Short) values ('郑州分公司', 'ZZ')");
            // Both stations belong to company 2 through Sub_ComID; the tests pick them as subId 2
            // and 3.
            DB.ExecuteNonQuery_ole("insert into SubCompany (Sub_ComID, Sub_Name, Sub_Short) values (2, '郑州东站', '01')");
            DB.ExecuteNonQuery_ole("insert into SubCompany (Sub_ComID, Sub_Name, Sub_Short) values (2, '郑州西站', '02')");
            OrderTests.EnterAndSave(main, "张三", "郑州", new object[] { "电视", "纸箱", 2.0, 30.0, 0.5, 100.0 });
            OrderTests.EnterAndSave(main, "李四", "郑州", new object[] { "书", "纸箱", 1.0, 500.0, 0.1, 50.0 });
            OrderTests.EnterAndSave(main, "王五", "郑州", new object[] { "布", "包", 4.0, 40.0, 0.4, 60.0 });
        }

        /// <summary>货物配载 onto station subId of company 2; returns the load number.</summary>
        private string Load(Form pz, int subId, params int[] ordIds)
        {
            // The company and station are set before the truck fields and the ticks. A save
            // answers with a single message and moves on to 发车确认, which is why callers next open
            // FC_HS_check.
            Ui.Get<ComboBox>(pz, "select_com").SelectedValue = 2;
            Ui.Get<ComboBox>(pz, "select_sub").SelectedValue = subId;
            Ui.Set(pz, "CarNum", "豫A12345");
            Ui.Set(pz, "DriName", "赵师傅");
            Ui.Set(pz, "DriTel", "139");
            Tick(Grid(pz), "选择", ordIds);
            Assert.Equal(new[] { "保存成功，转入发车确认页面。" }, Ui.Click(pz, "buttonStr1_Click"));
            // The newest Loads row by load_id is taken as this save's load, so no other load may
            // be inserted in between.
            return (string)DB.ExecuteScalar_ole("select load_sn from Loads order by load_id desc");
        }

        /// <summary>发车确认 with amounts entered for the first station and the truck, collections handed to company 2, the loading list printed.</summary>
        private static void Confirm(Form check)
        {
            DataGridView grid = Grid(check);
            // Row 0 is the first unloading station. Its 300 shows up later in JczInfo.jcz_yingfRmb
            // and its 20 in Loads.load_FW_Rmb. The 800 lands in load_yunRmb.
            grid.Rows[0].Cells["jcz_yingfRmb"].Value = 300.0;
            grid.Rows[0].Cells["jcz_FW_rmb"].Value = 20.0;
            Ui.Set(check, "load_yunRmb", "800");
            Ui.Set(check, "load_limit_time", "2天");
            Ui.Set(check, "load_other", "小心轻放");
            Ui.Get<ComboBox>(check, "load_hd_comid").SelectedValue = 2;
            // The two prompts must come in this order. The second one is the print prompt after
            // which Load_Ord_print opens.
            Assert.Equal(new[] { "请确认数据的正确，确定发车？", "发车成功！是否打印装车清单？" }, Ui.Click(check, "button_next_Click"));
        }

        /// <summary>
        /// Walks a load from 货物配载 through 发车确认. A save without a plate is refused. A full save
        /// leaves the load at flag 3 with its two orders at ord_ifs 3 on station 2. Confirming
        /// moves the load to flag 5 and the orders to ord_ifs 5.
        /// </summary>
        [Fact]
        public void LoadTwoOrdersOntoANewTruckAndConfirmDeparture()
        {
            Form pz = Screen("货物配载ToolStripMenuItem_Click");
            Assert.Equal(3, Grid(pz).Rows.Count);
            Ui.Get<ComboBox>(pz, "select_com").SelectedValue = 2;
            Ui.Get<ComboBox>(pz, "select_sub").SelectedValue = 2;
            // The company and station are set but there is no plate, so the save stops at the
            // plate check.
            Assert.Equal(new[] { "请输入车牌号码" }, Ui.Click(pz, "buttonStr1_Click"));
            string sn = Load(pz, 2, 1, 2);
            Assert.Equal(3, DB.ExecuteScalar_ole("select load_flag from Loads where load_sn = ?", sn));
            Assert.Equal(2, DB.ExecuteScalar_ole("select count(*) from i_order where ord_ifs = 3 and ord_load_id = ? and ord_jczId = 2", sn));

            Form check = Ui.Open("FC_HS_check");
            Assert.Contains("豫A12345", Ui.Get<Label>(check, "label_top").Text);
            Assert.Equal(2, Grid(check).Rows[0].Cells["ord_idi"].Value);
            Confirm(check);
            DataRow load = DB.ExecuteDataTable_ole("select * from Loads where load_sn = ?", sn).Rows[0];
            Assert.Equal(5, load["load_flag"]);
            Assert.Equal(1, load["load_send_userId"]);
            Assert.Equal(800.0, load["load_yunRmb"]);
            Assert.Equal(2, load["load_ordNum"]);
            // load_wt is a double, so it is rounded to two places before the comparison.
            Assert.Equal(0.53, Math.Round((double)load["load_wt"], 2));
            Assert.Equal(20.0, load["load_FW_Rmb"]);
            Assert.Equal(2, load["load_hd_comid"]);
            Assert.NotNull(Ui.Open("Load_Ord_print"));
            Assert.Null(Ui.Open("Load_Print"));
            // Both orders went to station 2, so JczInfo holds exactly one station row for this
            // load.
            DataRow jcz = Assert.Single(DB.ExecuteDataTable_ole("select * from JczInfo where jcz_load_sn = ?", sn).Select());
            Assert.Equal(2, jcz["jcz_subid_D"]);
            Assert.Equal(300.0, jcz["jcz_yingfRmb"]);
            Assert.Equal(2, DB.ExecuteScalar_ole("select count(*) from i_order where ord_ifs = 5"));
            // Pressing confirm again on the same screen is refused once the load has departed.
            Assert.Equal(new[] { "该车辆已经发车或已取消配载！" }, Ui.Click(check, "button_next_Click"));
        }

        /// <summary>
        /// Takes order 2 off the load in 配载调整 and adds it back on station 3. It then sets 15 as
        /// each order's ord_HSzzRmb and confirms. This gives two JczInfo rows of 15 each and a load
        /// total of 30, and 付款物流 then lists the load for company 2.
        /// </summary>
        [Fact]
        public void AdjustATruckSetItsFeesAndConfirm()
        {
            string sn = Load(Screen("货物配载ToolStripMenuItem_Click"), 2, 1, 2);
            Form adjust = Adjust(sn);
            Tick(Ui.Get<DataGridView[]>(adjust, "Grid")[0], "减货", 2);
            Ui.Click(adjust, "buttonStr1_Click");
            Assert.Equal(0, DB.ExecuteScalar_ole("select ord_ifs from i_order where ord_id = 2"));
            // This button opens PZ_goods for this same load, so the order saved there joins sn
            // rather than a new load, as the count of 2 shows.
            Ui.Click(adjust, "buttonStr2_Click");
            Load(Ui.Open("PZ_goods"), 3, 2);
            Assert.Equal(2, DB.ExecuteScalar_ole("select count(*) from i_order where ord_load_id = ?", sn));
            // The 发车确认 screen that the save opens is closed unused; the load is confirmed later
            // from the fee screen.
            Ui.Open("FC_HS_check").Dispose();

            adjust = Adjust(sn);
            // With orders now on stations 2 and 3, the adjustment shows one grid per station.
            Assert.Equal(2, Ui.Get<DataGridView[]>(adjust, "Grid").Length);
            Ui.Click(adjust, "button_HD_Click");
            Form fees = Ui.Open("FC_HS");
            Ui.Run(() => fees.Show());
            foreach (DataGridViewRow r in Grid(fees).Rows) r.Cells["ord_HSzzRmb"].Value = 15.0;
            Ui.Click(fees, "button_next_Click");
            Form check = Ui.Open("FC_HS_check");
            Assert.Equal(2, Grid(check).Rows.Count);
            Confirm(check);
            DataTable jcz = DB.ExecuteDataTable_ole("select * from JczInfo where jcz_load_sn = ? order by jcz_subid_D", sn);
            Assert.Equal(new object[] { 15.0, 15.0 }, new[] { jcz.Rows[0]["jcz_zzRmb"], jcz.Rows[1]["jcz_zzRmb"] });
            Assert.Equal(30.0, DB.ExecuteScalar_ole("select load_ord_zzfRmbSum from Loads"));

            Form wl = Screen("TM_fkwl_Click");
            Ui.Get<ComboBox>(wl, "SelectCompany").SelectedValue = 2;
            Ui.Click(wl, "button_select_Click");
            Assert.Equal(2, Grid(wl).Rows.Count);
            Assert.Equal(sn, Grid(wl).Rows[1].Cells["load_sn"].Value);
            Grid(wl).Rows[1].Selected = true;
            Ui.Click(wl, "button_more_Click");
            Assert.Contains(main.MdiChildren, f => f is ZhuanXian.Load_Show);
        }

        /// <summary>
        /// Opens 配载调整, selects the load's row by its 装车单号 column and presses 下一步. PZTZ_Car.Next
        /// then opens PZTZ_goods maximized.
        /// </summary>
        private Form Adjust(string sn)
        {
            Form cars = Screen("配载调整ToolStripMenuItem_Click");
            Pick(Grid(cars), "装车单号", sn);
            Ui.Click(cars, "buttonStr1_Click");
            return Ui.Open("PZTZ_goods");
        }

        [Fact]
        public void CancelALoading()
        {
            string sn = Load(Screen("货物配载ToolStripMenuItem_Click"), 2, 1, 3);
            // ZZ-1 is inserted with no load_flag and no orders, and the cancel list leaves it out,
            // so only sn shows. It must also survive the cancel.
            DB.ExecuteNonQuery_ole("insert into Loads (load_sn, load_ComId, load_carId, load_driId) values ('ZZ-1', 2, 1, 1)");
            Form cancel = Screen("取消发车ToolStripMenuItem_Click");
            Assert.Equal(1, Grid(cancel).Rows.Count);
            Pick(Grid(cancel), "装车单号", sn);
            Assert.Equal(new[] { "确定要取消配载？", "删除完毕！" }, Ui.Click(cancel, "buttonStr1_Click"));
            Assert.Equal("ZZ-1", DB.ExecuteScalar_ole("select load_sn from Loads"));
            // Once the load is deleted, orders 1 and 3 are loadable again next to order 2.
            Assert.Equal(3, new CALMENO.ZhuanXian().Get_PZ_goods(1).Rows.Count);
        }

        /// <summary>
        /// Confirms a load, then exports it and opens it from 发车历史查询. It undoes the departure from
        /// Load_Show: the flag goes back to 3, JczInfo is emptied and the orders return to ord_ifs
        /// 3. Finally it confirms the load again from 发车确认.
        /// </summary>
        [Fact]
        public void FindADepartureChangeItAndConfirmAgain()
        {
            string sn = Load(Screen("货物配载ToolStripMenuItem_Click"), 2, 1, 2);
            Confirm(Ui.Open("FC_HS_check"));
            Form list = Screen("发车历史查询ToolStripMenuItem_Click");
            Pick(Grid(list), "load_sn", sn);
            // Ui.FileName answers the save dialog, so the sheet lands in the test's own folder,
            // where Xls.Cell(xls, 1, 1) must hold the load number.
            string xls = Ui.FileName = Path.Combine(dir, "loads.xls");
            Assert.Equal(new[] { "保存完毕！" }, Ui.Click(list, "button_Export_Click"));
            Assert.Equal(sn, Xls.Cell(xls, 1, 1));
            Ui.Click(list, "button_show_Click");
            Form show = Ui.Open("Load_Show");
            Assert.Equal("豫A12345", Ui.Get<Label>(show, "label_CarNum").Text);
            Assert.Equal("2天", Ui.Get<Label>(show, "label_load_limit_time").Text);
            Ui.Click(show, "buttonStr4_Click");
            Assert.Equal(3, DB.ExecuteScalar_ole("select load_flag from Loads where load_sn = ?", sn));
            Assert.Equal(0, DB.ExecuteScalar_ole("select count(*) from JczInfo"));
            Assert.Equal(2, DB.ExecuteScalar_ole("select count(*) from i_order where ord_ifs = 3"));
            // As in CancelALoading, a bare ZZ-1 is added, and 发车确认 still lists only sn.
            DB.ExecuteNonQuery_ole("insert into Loads (load_sn, load_ComId, load_carId, load_driId) values ('ZZ-1', 2, 1, 1)");
            Form fc = Screen("发车确认ToolStripMenuItem_Click");
            Assert.Equal(1, Grid(fc).Rows.Count);
            Pick(Grid(fc), "装车单号", sn);
            Ui.Click(fc, "buttonStr1_Click");
            Confirm(Ui.Open("FC_HS_check"));
            Assert.Equal(5, DB.ExecuteScalar_ole("select load_flag from Loads where load_sn = ?", sn));
        }

        /// <summary>
        /// With Com_DirNum 1, 货物配载 opens as PZ_goods_dirs with one tab per linked company. Its
        /// first tab, 河南线, links company 2, which becomes the selected company.
        /// </summary>
        [Fact]
        public void LoadByRouteForACompanyWithRoutes()
        {
            // Six routes to six linked companies all take 郑州, so its orders show on six tabs.
            for (int link = 2; link <= 7; link++)
            {
                DB.ExecuteNonQuery_ole("insert into dirinfo (dir_name, dir_comid, dir_Link_comId) values (?, 1, ?)", link == 2 ? "河南线" : "线" + link, link);
                // dct_dirId link - 1 assumes the six routes get ids 1 to 6 in insertion order.
                // Each route takes 郑州's city_id from the city table.
                DB.ExecuteNonQuery_ole("insert into dirinfo_city (dct_dirId, dct_cityId, dct_comId) select ?, city_id, 1 from city where city_name = '郑州'", link - 1);
            }
            CONST.Com_DirNum = 1;
            Form pz = Screen("货物配载ToolStripMenuItem_Click");
            Assert.IsType<ZhuanXian.PZ_goods_dirs>(pz);
            Assert.Equal(6, Ui.Get<TabControl>(pz, "tabs").TabPages.Count);
            Assert.Equal("河南线", Ui.Get<TabControl>(pz, "tabs").TabPages[0].Text);
            Assert.Equal(2, Ui.Get<ComboBox>(pz, "select_com").SelectedValue);
            // All three orders go to 郑州, so the first tab shows all of them.
            Assert.Equal(3, Grid(pz).Rows.Count);
            string sn = Load(pz, 2, 3);
            Assert.Equal(sn, DB.ExecuteScalar_ole("select ord_load_id from i_order where ord_id = 3"));
        }
    
        /// <summary>Each field the report's order data set declares is a column the trunk's query gives.</summary>
        private static void AllGiven(string report, string sn)
        {
            DataTable data = new CALMENO.ZhuanXian().Get_Load_ord_Mx(sn);
            // RefreshReport writes each data set's line as [name], a space, then tab-separated
            // field names. After the split on the space, the second piece is that field list.
            string head = report.Split('\n').First(l => l.StartsWith("[ZennoRix_ShuJuYuan_Load] "));
            foreach (string field in head.Trim().Split(' ')[1].Split('\t')) Assert.True(data.Columns.Contains(field), field);
        }

        /// <summary>
        /// Prints the 配载单 from the adjustment, then the fee sheet, loading list and contract from
        /// Load_Show after confirming, checking each for the values the helpers entered. A load
        /// whose orders were all taken off still prints a 配载单, with a header but no rows.
        /// </summary>
        [Fact]
        public void PrintTheLoadingListFeesContractAndLoadingSheet()
        {
            string sn = Load(Screen("货物配载ToolStripMenuItem_Click"), 2, 1, 2);
            Form adjust = Adjust(sn);
            Ui.Click(adjust, "button_print_Click");
            string pzd = Report(Ui.Open("Load_PzdPrint"));
            Assert.Contains("豫A12345", pzd);
            Assert.Contains("\t张三\t", pzd);
            Assert.Contains("\t李四\t", pzd);
            AllGiven(pzd, sn);
            Ui.Click(adjust, "buttonStr3_Click");
            Confirm(Ui.Open("FC_HS_check"));

            Form list = Screen("发车历史查询ToolStripMenuItem_Click");
            Pick(Grid(list), "load_sn", sn);
            Ui.Click(list, "button_show_Click");
            Form show = Ui.Open("Load_Show");
            Ui.Click(show, "buttonStr5_Click");
            string fees = Report(Ui.Open("Load_Print"));
            // The text after load_yunRmb:, up to the newline (char 10), must contain the 800 that
            // Confirm entered.
            Assert.Contains("800", fees.Split(new[] { "load_yunRmb: " }, StringSplitOptions.None)[1].Split((char)10)[0]);
            Assert.Contains("郑州东站\t300", fees);
            Ui.Click(show, "buttonStr1_Click");
            string loading = Report(Ui.Open("Load_Ord_print"));
            Assert.Contains("赵师傅", loading);
            // There are two lines starting with 郑州东站, one for each loaded order, since both unload
            // at the first station.
            Assert.Equal(2, loading.Split('\n').Count(l => l.StartsWith("郑州东站\t")));
            AllGiven(loading, sn);
            Ui.Click(show, "buttonStr6_Click");
            string contract = Report(Ui.Open("Load_Contract_Print"));
            Assert.Contains("豫A12345", contract);
            Assert.Contains("六、备注事项： 小心轻放", contract);
            // RefreshReport puts any undefined-parameter error at the top of the text. Its absence
            // shows that every parameter the contract screen sets is declared in the report.
            Assert.DoesNotContain("not defined", contract);

            string empty = Load(Screen("货物配载ToolStripMenuItem_Click"), 2, 3);
            // Emptying the load by hand leaves the report with no order rows, so its text ends at
            // the data set's header line, whose last field is ord_HSshRmb.
            DB.ExecuteNonQuery_ole("update i_order set ord_load_id = '', ord_ifs = 0 where ord_load_id = ?", empty);
            Ui.Click(Adjust(empty), "button_print_Click");
            string none = Report(Ui.Open("Load_PzdPrint"));
            Assert.EndsWith("ord_HSshRmb" + Environment.NewLine, none);
        }
    }
}
