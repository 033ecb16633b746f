/*
 * Drives the local delivery, collection and receipt screens end to end, checking each step by what
 * the database, the grids, the printed reports and the exported spreadsheets hold afterwards. Each
 * test starts from the JobTests base (a new database with setup done and admin logged in), and the
 * constructor then enters three orders. Plan and Confirm are the shared steps: Plan puts the
 * ticked orders on a new load and returns its number, and Confirm dispatches the load that the
 * confirm screen has open, then hands back its print screen. The steps within a test must keep
 * their order, because each screen lists only the orders left in the state that the earlier steps
 * set.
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
    /// <summary>Local delivery (下线), cash on delivery (货款) and receipts (回单), on orders entered through 录入托单.</summary>
    public class LocalTests : JobTests
    {
        /// <summary>
        /// The call order fixes the ids: 张三 gets 1, 李四 2 and 王五 3. Tick, Pick and the name checks
        /// below depend on this. For example, the sheet for orders 1 and 2 lists 张三, and the load
        /// that keeps only order 3 lists 王五.
        /// </summary>
        public LocalTests()
        {
            OrderTests.EnterAndSave(main, "张三", "北京", new object[] { "电视", "纸箱", 2.0, 30.0, 0.5, 100.0 });
            OrderTests.EnterAndSave(main, "李四", "北京", new object[] { "书", "纸箱", 1.0, 5.0, 0.1, 50.0 });
            OrderTests.EnterAndSave(main, "王五", "北京", new object[] { "布", "包", 4.0, 40.0, 0.4, 60.0 });
        }

        /// <summary>安排发货 of these orders to a carrier; returns the load number.</summary>
        private string Plan(Form select, params int[] ordIds)
        {
            // The carrier fields are filled in first: with the carrier name empty, saving stops at
            // 请输入承运单位！, which the first test checks before it calls this.
            Ui.Set(select, "LoadCyName", "京A88888");
            Ui.Set(select, "LoadCyLinkMen", "钱师傅");
            Ui.Set(select, "LoadCyTel", "138");
            Tick(Grid(select), "选择", ordIds);
            Assert.Equal(new[] { "保存成功，转入发货确认页面。" }, Ui.Click(select, "button_next_Click"));
            // The load just saved is taken as the one with the highest LoadID, which holds only
            // while a test creates loads one at a time.
            return (string)DB.ExecuteScalar_ole("select LoadSN from Loads_Xx order by LoadID desc");
        }

        /// <summary>发货确认 with a fare typed for each order and part of the collection paid now.</summary>
        private static Form Confirm(Form ok)
        {
            Ui.Run(() => ok.Show());
            // A fare of 10 goes on every order row, and the first test later finds that fare on
            // both orders.
            foreach (DataGridViewRow r in Grid(ok).Rows) r.Cells["runx_yunRmb"].Value = 10.0;
            // 600 of the collection is paid now, so with a total of 2000 the amount left to pay is
            // 1400.
            Ui.Set(ok, "LoadCysHkFirstRmb", "600");
            Ui.Click(ok, "LoadCysHkFirstRmb_KeyUp");
            Assert.Equal(new[] { "请确认数据的正确，确定发车？", "发车成功！是否打印装车清单？" }, Ui.Click(ok, "button_next_Click"));
            // The second message offers to print the loading list, and the print screen it opens
            // is what is returned.
            return Ui.Open("LoadXx_Print");
        }

        [Fact]
        public void PlanConfirmAndPrintAShipment()
        {
            Form select = Screen("安排发货ToolStripMenuItem_Click");
            Assert.Equal(3, Grid(select).Rows.Count);
            // Saving with no carrier is refused before any load is written.
            Assert.Equal(new[] { "请输入承运单位！" }, Ui.Click(select, "button_next_Click"));
            string sn = Plan(select, 1, 2);
            // ord_load_id holds the load number, not LoadID, so it is matched against sn.
            Assert.Equal(2, DB.ExecuteScalar_ole("select count(*) from i_order where ord_ifs = 3 and ord_load_id = ?", sn));

            Form ok = Screen("发货确认ToolStripMenuItem_Click");
            Pick(Grid(ok), "LoadSN", sn);
            Ui.Click(ok, "button_next_Click");
            // The confirm screen opened by the button is found as the last MDI child of its type.
            string sheet = Report(Confirm(main.MdiChildren.Last(f => f is XiaXian.XxFhOkCl)));
            DataRow load = DB.ExecuteDataTable_ole("select * from Loads_Xx where LoadSN = ?", sn).Rows[0];
            Assert.Equal(5, load["Load_Bz"]);
            Assert.Equal(2000.0, load["LoadHkSumRmb"]);
            // 2000 − 600 typed in Confirm = 1400.
            Assert.Equal(1400.0, load["LoadCysHkLastRmb"]);
            Assert.Equal(2, DB.ExecuteScalar_ole("select count(*) from ord_runX where runx_yunRmb = 10"));
            // ReportText lists each parameter as name: value, so this line is the parameter that
            // the print screen sets, with two decimals and 元.
            Assert.Contains("LoadCysHkLastRmb: 1400.00 元", sheet);
            // Report rows are tab-joined field values, so the tabs on both sides mean 张三 is a
            // whole field and not part of one.
            Assert.Contains("\t张三\t", sheet);
        }

        [Fact]
        public void AdjustAShipmentRemovingOrdersOneAtATime()
        {
            string sn = Plan(Screen("安排发货ToolStripMenuItem_Click"), 1, 2, 3);
            Form change = Screen("发货调整ToolStripMenuItem_Click");
            Pick(Grid(change), "LoadSN", sn);
            Ui.Click(change, "buttonStr1_Click");
            Form main2 = Ui.Open("XxFhChangeMain");
            Ui.Run(() => main2.Show());
            Tick(Grid(main2), "减货", 1);
            // Orders are removed one click at a time, each ticked again before its own click.
            Ui.Click(main2, "buttonStr1_Click");
            Tick(Grid(main2), "减货", 2);
            Ui.Click(main2, "buttonStr1_Click");
            Assert.Equal(1, DB.ExecuteScalar_ole("select count(*) from Loads_Xx"));
            // Only order 3 remains, and the load survives while any order is left on it.
            Assert.Equal(3, DB.ExecuteScalar_ole("select ord_id from i_order where ord_load_id = ?", sn));
            Ui.Set(main2, "LoadCyName", "京B1");
            Ui.Click(main2, "buttonStr3_Click");
            Assert.Equal("京B1", DB.ExecuteScalar_ole("select LoadCyName from Loads_Xx"));
            Ui.Click(main2, "buttonStr4_Click");
            string pzd = Report(Ui.Open("LoadXx_PzdPrint"));
            Assert.Contains("\t王五\t", pzd);
            // Order 1 is added back through the goods selection, which brings the load to two
            // orders.
            Ui.Click(main2, "buttonStr2_Click");
            Form select = Ui.Open("SelectGoods");
            Ui.Run(() => select.Show());
            Tick(Grid(select), "选择", 1);
            Ui.Click(select, "button_next_Click");
            Assert.Equal(2, DB.ExecuteScalar_ole("select count(*) from i_order where ord_load_id = ?", sn));

            // Removing every order left dissolves the load.
            change = Screen("发货调整ToolStripMenuItem_Click");
            Pick(Grid(change), "LoadSN", sn);
            Ui.Click(change, "buttonStr1_Click");
            main2 = Ui.Open("XxFhChangeMain");
            Ui.Run(() => main2.Show());
            // Ticking both orders still on the load removes the last of them, so the load row is
            // deleted and the adjust screen closes itself.
            Tick(Grid(main2), "减货", 1, 3);
            Assert.Equal(new[] { "确定要减去选中的货物？", "执行完毕！" }, Ui.Click(main2, "buttonStr1_Click"));
            Assert.Equal(0, DB.ExecuteScalar_ole("select count(*) from Loads_Xx"));
            Assert.Equal(0, DB.ExecuteScalar_ole("select count(*) from i_order where ord_load_id = ?", sn));
            Assert.True(main2.IsDisposed);
        }

        [Fact]
        public void CancelAShipment()
        {
            string sn = Plan(Screen("安排发货ToolStripMenuItem_Click"), 1);
            Form cancel = Screen("取消发货ToolStripMenuItem_Click");
            Pick(Grid(cancel), "LoadSN", sn);
            Assert.Equal(new[] { "确定要取消发车？", "执行成功" }, Ui.Click(cancel, "buttonStr1_Click"));
            Assert.Equal(0, DB.ExecuteScalar_ole("select count(*) from Loads_Xx"));
            // Cancelling deletes the load and puts order 1 back to ord_ifs 0.
            Assert.Equal(0, DB.ExecuteScalar_ole("select ord_ifs from i_order where ord_id = 1"));
        }

        [Fact]
        public void FindAShipmentExportAndChangeIt()
        {
            string sn = Plan(Screen("安排发货ToolStripMenuItem_Click"), 1, 2);
            Confirm(Ui.Open("XxFhOkCl"));
            Form list = Screen("发货历史查询ToolStripMenuItem_Click");
            Pick(Grid(list), "LoadSN", sn);
            // The export goes into the test's temporary folder, so Dispose removes it along with
            // the database.
            string xls = Ui.FileName = Path.Combine(dir, "xx.xls");
            Assert.Equal(new[] { "保存完毕！" }, Ui.Click(list, "button_Export_Click"));
            // Row 0 holds the headers (the receipts test reads one there), so row 1 is the first
            // load, and its number is looked for in columns 0 to 2.
            Assert.Contains(sn, Enumerable.Range(0, 3).Select(c => Xls.Cell(xls, 1, c)));
            Ui.Click(list, "button_show_Click");
            Form show = Ui.Open("LoadXx_Show");
            Ui.Run(() => show.Show());
            Ui.Click(show, "buttonStr1_Click");
            Assert.Contains("京A88888", Report(Ui.Open("LoadXx_Print")));
            Ui.Click(show, "buttonStr4_Click");
            Assert.Equal(0, DB.ExecuteScalar_ole("select count(*) from i_order where ord_ifs = 5"));
        }

        [Fact]
        public void RecordCollectionsAndPayOutOneByOneAndSeveral()
        {
            Form luru = Screen("货款录入ToolStripMenuItem_Click");
            // Settles comes first, since a list that keeps repainting would starve the dialog that
            // the next click opens.
            Pick(Settles(luru), "ord_id", 1);
            // The dialog's steps are set up before the click that opens it.
            Ui.OnDialog("HK_LuRu_One", f =>
            {
                Ui.Set(f, "oac_HKyishouRmb", "1000");
                Ui.Click(f, "buttonStr2_Click");
            });
            Ui.Click(luru, "button_SetOne_Click");
            // Entering 1000 received for order 1 leaves nothing owed on it.
            Assert.Equal(0.0, DB.ExecuteScalar_ole("select oac_HKDRmb from ord_acc where oac_ordId = 1"));
            Tick(Grid(luru), "选择", 2, 3);
            Ui.OnDialog("HK_LuRu_More", f => Ui.Click(f, "button_Save_Click"));
            Ui.Click(luru, "button_SetAll_Click");
            // The batch records the full amount for orders 2 and 3, so nothing is owed on any
            // order.
            Assert.Equal(0.0, DB.ExecuteScalar_ole("select sum(oac_HKDRmb) from ord_acc"));

            Form fk = Screen("货款放款ToolStripMenuItem_Click");
            Pick(Settles(fk), "ord_id", 1);
            Ui.OnDialog("HK_FangKuan_One", f =>
            {
                Ui.Set(f, "oac_HK_benci_Rmb", "1000");
                Ui.Click(f, "button_Save_Click");
            });
            Ui.Click(fk, "button_SetOne_Click");
            // Paying out 1000 for order 1 leaves nothing to pay out on it.
            Assert.Equal(0.0, DB.ExecuteScalar_ole("select oac_HKFRmb from ord_acc where oac_ordId = 1"));
            Tick(Grid(fk), "选择", 2, 3);
            Ui.OnDialog("HK_FangKuan_More", f => Ui.Click(f, "button_Save_Click"));
            Ui.Click(fk, "button_SetAll_Click");
            Assert.Equal(0.0, DB.ExecuteScalar_ole("select sum(oac_HKFRmb) from ord_acc"));

            Form query = Screen("货款查询ToolStripMenuItem_Click");
            Pick(Settles(query), "ord_id", 2);
            Ui.OnDialog("HK_Show", f =>
            {
                // Order 2 was paid out in the batch, and its detail shows 1000 paid out and 李四,
                // the name it was entered with.
                Assert.Equal("1000", Ui.Get<Control>(f, "oac_HKyifangRmb").Text);
                Assert.Equal("李四", Ui.Get<Control>(f, "cli_nameF").Text);
                f.Close();
            });
            Ui.Click(query, "button_Show_Click");
            string xls = Ui.FileName = Path.Combine(dir, "hk.xls");
            Assert.Equal(new[] { "保存完毕！" }, Ui.Click(query, "button_Export_Click"));
        }

        [Fact]
        public void ReceiveReturnAndFindReceipts()
        {
            // The patch is run first because the receipt steps below read and write Ord_HdSdTime
            // and ord_QsName.
            new CALMENO.BuDing().Set_ExecuteBuding(1);
            // Only orders 1 and 2 are marked as needing a receipt, so the receipt list shows those
            // two alone.
            DB.ExecuteNonQuery_ole("update i_order set ord_HD_num = 1 where ord_id < 3");
            Form fahuo = Screen("TM_HD_fahuo_Click");
            Assert.Equal(2, Grid(fahuo).Rows.Count);
            Tick(Grid(fahuo), "选择", 1, 2);
            Assert.Equal(new[] { "确定选中单据已经全部收到回单吗？", "保存完毕！" }, Ui.Click(fahuo, "button_next_Click"));
            // Orders whose receipts have been received leave this list, and their receipt time is
            // set to today.
            Assert.Equal(0, Grid(fahuo).Rows.Count);
            Assert.Equal(DateTime.Today, ((DateTime)DB.ExecuteScalar_ole("select Ord_HdSdTime from i_order where ord_id = 1")).Date);

            Form fandan = Screen("TM_HD_fandan_Click");
            Tick(Grid(fandan), "选择", 2);
            Ui.OnDialog("fandan_queren", f =>
            {
                // The confirm dialog lists only the ticked order, and it refuses to save until a
                // signer name is given.
                Assert.Equal(1, Grid(f).Rows.Count);
                Assert.Equal(new[] { "请填写返单签收人姓名。" }, Ui.Click(f, "button_next_Click"));
                Ui.Set(f, "ord_QsName", "孙签收");
                Ui.Click(f, "button_next_Click");
            });
            Ui.Click(fandan, "button_next_Click");
            Assert.Equal("孙签收", DB.ExecuteScalar_ole("select ord_QsName from i_order where ord_id = 2"));
            // Order 1 has not been returned, so it stays on the list.
            Assert.Equal(1, Grid(fandan).Rows.Count);

            Form chaxun = Screen("TM_HD_chaxun_Click");
            Assert.Equal(2, Grid(chaxun).Rows.Count);
            string xls = Ui.FileName = Path.Combine(dir, "hd.xls");
            Assert.Equal(new[] { "保存完毕！" }, Ui.Click(chaxun, "button_Export_Click"));
            // Column 12 of the header row is the receipt signer column.
            Assert.Equal("返单签收人", Xls.Cell(xls, 0, 12));
        }
    }
}
