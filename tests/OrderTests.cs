/*
 * Enters orders through the 录入托单 form and follows them through the received-orders list, waybill
 * layout and printing, and settlement. Enter and Type reproduce a user's typing, and EnterAndSave
 * wraps them for these tests and for the setup in ReportTests. Every test works on the main and
 * dir inherited from JobTests. Each test checks the forms' messages together with rows in i_order,
 * ord_acc, ord_allgoo and the other tables.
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
    /// <summary>Order entry, received orders, waybill printing and settlement, from Main's menus.</summary>
    public class OrderTests : JobTests
    {
        /// <summary>Enters an order through 录入托单 as a user types it; returns the form.</summary>
        internal static Form Enter(Main main, string shipper, string city, params object[][] goods)
        {
            Ui.Click(main, "录入托单ToolStripMenuItem_Click");
            Form f = Ui.Open("tuodan_add");
            Ui.Set(f, "cli_nameF", shipper);
            Ui.Set(f, "cli_companyF", shipper + "公司");
            Ui.Set(f, "cli_telF", "0371-1");
            Ui.Set(f, "cli_nameD", "收货人");
            // The province combo takes the province that the city table lists for that city, and
            // it is set before the city combo.
            Ui.Get<ComboBox>(f, "ord_province").SelectedValue = DB.ExecuteScalar_ole("select city_province from city where city_name = ?", city);
            Ui.Get<ComboBox>(f, "ord_city").SelectedValue = city;
            for (int i = 0; i < goods.Length; i++) Type(f, i, goods[i]);
            // Every order gets ord_nowRmb 20 and ord_HKRmb 1000, and later figures build on them;
            // for example, a freight of 100 leaves 80 owed.
            Ui.Set(f, "ord_nowRmb", "20");
            Ui.Set(f, "ord_HKRmb", "1000");
            return f;
        }

        /// <summary>Types a goods line into the grid's line i, cell by cell; 运费合计 follows each.</summary>
        private static void Type(Form f, int i, object[] line)
        {
            DataGridView grid = Ui.Get<DataGridView>(f, "Grid");
            double before;
            // If the total is empty or not a number, TryParse sets before to 0, so the first line
            // starts from nothing.
            double.TryParse(Ui.Get<Control>(f, "ord_yunRmb").Text, out before);
            // Cell c takes line[c]; index 5 holds the amount the total must grow by, and it must
            // be a boxed double or the cast below throws.
            for (int c = 0; c < line.Length; c++) grid.Rows[i].Cells[c].Value = line[c];
            // Worked: typing 100.0 onto an empty total expects "100", and then 80.0 on row 1
            // expects "180".
            Assert.Equal((before + (double)line[5]).ToString(), Ui.Get<Control>(f, "ord_yunRmb").Text);
        }

        internal static void EnterAndSave(Main main, string shipper, string city, params object[][] goods)
        {
            Form f = Enter(main, shipper, city, goods);
            Assert.StartsWith("保存成功", Assert.Single(Ui.Click(f, "button_Save_Click")));
            f.Dispose();
        }

        [Fact]
        public void EnterNewOrders()
        {
            // The empty shipper name is checked first, so the save is refused with one message
            // before the other fields matter.
            Form f = Enter(main, "", "郑州", new object[] { "电视", "纸箱", 2.0, 30.0, 0.5, 100.0 });
            Assert.Equal(new[] { "请输入发货人姓名！" }, Ui.Click(f, "button_Save_Click"));
            Ui.Set(f, "cli_nameF", "张三");
            Ui.Set(f, "cli_companyF", "张三公司");
            Type(f, 1, new object[] { "冰箱", "木箱", 1.0, 50.0, 1.0, 80.0 });
            string said = Assert.Single(Ui.Click(f, "button_Save_Click"));
            // The order number begins with ZG01; ZG is the Com_Short that LoginTests expects for
            // the admin's company.
            Assert.StartsWith("保存成功！托单号：ZG01", said);
            f.Dispose();
            EnterAndSave(main, "张三", "郑州", new object[] { "衣服", "包", 3.0, 9.0, 0.2, 40.0 });

            DataTable orders = DB.ExecuteDataTable_ole("select * from i_order order by ord_id");
            Assert.Equal(2, orders.Rows.Count);
            DataRow o = orders.Rows[0];
            Assert.Equal("电视,冰箱", o["ord_nameSum"]);
            Assert.Equal(3.0, o["ord_numSum"]);
            // Worked: freight 100 + 80 = 180, and 160 owed matches 180 less the 20 typed into
            // ord_nowRmb; the 3.0 pieces come from 2 + 1.
            Assert.Equal(180.0, o["ord_yunRmb"]);
            Assert.Equal(160.0, o["ord_oweRmb"]);
            Assert.Equal(10.0, o["ord_HKsxfRmb"]);
            Assert.Equal(Fun(o["ord_cityId"]), Convert.ToInt32(DB.ExecuteScalar_ole("select city_id from city where city_name = '郑州'")));
            Assert.Equal(DateTime.Today, ((DateTime)o["ord_addtime"]).Date);
            // Both orders name the same shipper and consignee; only two Client rows are expected,
            // and both orders point at one shipper row.
            Assert.Equal(2, DB.ExecuteScalar_ole("select count(*) from Client"));
            Assert.Equal(o["ord_cliId_F"], orders.Rows[1]["ord_cliId_F"]);
            // There are three goods rows: two from the first order and one from the second.
            Assert.Equal(3, DB.ExecuteScalar_ole("select count(*) from ord_allgoo"));
            Assert.Equal(160.0, DB.ExecuteScalar_ole("select oac_oweRmb from ord_acc where oac_ordId = ?", o["ord_id"]));
            Assert.Equal(1000.0, DB.ExecuteScalar_ole("select oac_HKDRmb from ord_acc where oac_ordId = ?", o["ord_id"]));
        }

        private static int Fun(object o) { return Convert.ToInt32(o); }

        [Fact]
        public void FindExportOpenAndChangeAReceivedOrder()
        {
            EnterAndSave(main, "张三", "郑州", new object[] { "电视", "纸箱", 2.0, 30.0, 0.5, 100.0 });
            EnterAndSave(main, "李四", "郑州", new object[] { "书", "纸箱", 1.0, 5.0, 0.1, 50.0 });
            Ui.Click(main, "收货记录ToolStripMenuItem_Click");
            Form list = Ui.Open("tuodan_list");
            DataGridView grid = Ui.Get<DataGridView>(list, "Grid");
            Assert.Equal(2, grid.Rows.Count);
            Ui.Get<ComboBox>(list, "Select_Name").SelectedValue = "ClientF.cli_company";
            Ui.Set(list, "Select_Value", "张三");
            Ui.Click(list, "buttonStr1_Click");
            Assert.Equal(1, grid.Rows.Count);
            string xls = Ui.FileName = Path.Combine(dir, "orders.xls");
            Assert.Equal(new[] { "保存完毕！" }, Ui.Click(list, "buttonStr1_Click_1"));
            Assert.Equal("张三", Xls.Cell(xls, 1, 12));

            // After the 张三 filter, row 0 is the only row, so the order opened is order 1.
            grid.Rows[0].Selected = true;
            Ui.Click(list, "button_show_Click");
            Form f = Ui.Open("tuodan_add");
            Ui.Run(() => f.Show());
            Assert.Equal("张三", Ui.Get<Control>(f, "cli_nameF").Text);
            Assert.Equal("郑州", Ui.Get<ComboBox>(f, "ord_city").SelectedValue);
            Assert.Equal("电视", Ui.Get<DataGridView>(f, "Grid").Rows[0].Cells["ago_name"].Value);
            // Setting ord_shRmb to 15 is expected to raise freight from 100 to 115 and the amount
            // owed from 80 to 95, still 20 below it.
            Ui.Set(f, "ord_shRmb", "15");
            Ui.Click(f, "button_Save_Click");
            Assert.Equal(115.0, DB.ExecuteScalar_ole("select ord_yunRmb from i_order where ord_id = 1"));
            Assert.Equal(95.0, DB.ExecuteScalar_ole("select oac_oweRmb from ord_acc order by oac_ordId limit 1"));
            // Saving an order that was opened again is expected to keep one goods row for order 1,
            // not add a second one.
            Assert.Equal(1, DB.ExecuteScalar_ole("select count(*) from ord_allgoo where ago_ordid = 1"));
        }
    
        [Fact]
        public void LayOutAndPreviewAWaybill()
        {
            EnterAndSave(main, "张三", "郑州", new object[] { "电视", "纸箱", 2.0, 30.0, 0.5, 100.0 }, new object[] { "冰箱", "木箱", 1.0, 50.0, 1.0, 80.0 });
            Ui.Click(main, "托单打印设置ToolStripMenuItem_Click");
            Form layout = Ui.Get<Form>(main, "window");
            Ui.Get<ListBox>(layout, "listBox_ys").SelectedIndex = 0;
            // The 30 typed here is expected to be stored as Pr_Left 113, and the print table later
            // carries the same 113.
            Ui.Set(layout, "Pr_Left_obj", "30");
            Ui.Set(layout, "Pr_Top_obj", "20");
            Ui.Click(layout, "buttonStr2_Click");
            Assert.Contains("保存成功！", Ui.Click(layout, "button_Save_Click"));
            Assert.Equal(113, DB.ExecuteScalar_ole("select Pr_Left from PrintInfo where Pr_ID = 1"));

            Ui.Click(main, "收货记录ToolStripMenuItem_Click");
            Form list = Ui.Get<Form>(main, "window");
            Ui.Get<DataGridView>(list, "Grid").Rows[0].Selected = true;
            Ui.Click(list, "button_show_Click");
            Form order = Ui.Open("tuodan_add");
            Ui.Run(() => order.Show());
            // The handler is registered before the print click and closes the preview dialog when
            // it comes up.
            Ui.OnDialog("PrintPreviewDialog", f => f.Close());
            Ui.Click(order, "button_print_Click");
            DataTable print = Ui.Get<DataTable>(order, "printDT");
            DataRow sn = print.Select("Pr_ID = 1")[0];
            Assert.Equal(113, sn["Pr_Left"]);
            // Pr_ID 1 carries the order number; ord_chunRmb prints as 180, the freight of the two
            // goods lines.
            Assert.StartsWith("ZG01", (string)sn["ord_value"]);
            Assert.Equal("张三", print.Select("Pr_Tab_List = 'cli_nameF'")[0]["ord_value"]);
            Assert.Equal("180", print.Select("Pr_Tab_List = 'ord_chunRmb'")[0]["ord_value"]);
        }

        [Fact]
        public void SettleAnOrderAndAClient()
        {
            EnterAndSave(main, "张三", "郑州", new object[] { "电视", "纸箱", 2.0, 30.0, 0.5, 100.0 });
            EnterAndSave(main, "李四", "郑州", new object[] { "书", "纸箱", 1.0, 5.0, 0.1, 50.0 });
            new CALMENO.BuDing().Set_ExecuteBuding(1);
            Ui.Click(main, "托单结算ToolStripMenuItem_Click");
            Form list = Ui.Get<Form>(main, "window");
            DataGridView grid = Settles(list);
            Assert.Equal(2, grid.Rows.Count);
            // Cell 0 of the second row is expected to hold 2, the id of the second order.
            Assert.Equal(2, grid.Rows[1].Cells[0].Value);
            grid.Rows[0].Selected = true;
            Ui.OnDialog("ord_one", f =>
            {
                // Worked: order 1 owes 80.00, its freight of 100 less the 20 paid; paying 79.9 is
                // expected to leave 0.10 for the next dialog.
                Assert.Equal("80.00", Ui.Get<Control>(f, "oac_oweRmb").Text);
                Ui.Set(f, "oac_oweRmb_N", "79.9");
                // GetRange(0, 1) checks only the first message, the confirmation, and ignores
                // whatever follows it.
                Assert.Equal(new[] { "确定保存吗？" }, Ui.Click(f, "button_Save_Click").GetRange(0, 1));
            });
            Ui.Click(list, "button_one_Click");
            grid.Rows[0].Selected = true;
            Ui.OnDialog("ord_one", f =>
            {
                Assert.Equal("0.10", Ui.Get<Control>(f, "oac_oweRmb").Text);
                Ui.Click(f, "button_SetFill_Click");
                // After button_SetFill_Click, ticking Oac_JS_End is expected to bring oac_oweRmb
                // to 0, set Oac_JS_FuserID to 1 and remove the order from the list.
                Ui.Get<CheckBox>(f, "Oac_JS_End").Checked = true;
                Assert.Equal(new[] { "确定结算完毕吗？" }, Ui.Click(f, "button_Save_Click").GetRange(0, 1));
            });
            Ui.Click(list, "button_one_Click");
            DataRow acc = DB.ExecuteDataTable_ole("select * from ord_acc where oac_ordId = 1").Rows[0];
            Assert.Equal(0.0, acc["oac_oweRmb"]);
            Assert.Equal(1, acc["Oac_JS_FuserID"]);
            Assert.Equal(1, grid.Rows.Count);
            // Each of the two saves is expected to log one entry of type 110.
            Assert.Equal(2, DB.ExecuteScalar_ole("select count(*) from loginfo where log_ltpid = 110"));

            Ui.Click(main, "客户结算ToolStripMenuItem_Click");
            Form clients = Ui.Get<Form>(main, "window");
            // Only client 3, expected to be 李四, is selected; the window that button_next_Click
            // opens is taken as the last entry of MdiChildren.
            foreach (DataGridViewRow r in Settles(clients).Rows) r.Selected = r.Cells["cli_ID"].Value.Equals(3);
            Ui.Click(clients, "button_next_Click");
            Form mine = main.MdiChildren[main.MdiChildren.Length - 1];
            DataGridView rows = Settles(mine);
            Assert.Equal("李四", Assert.Single(((DataTable)rows.DataSource).Select())["cli_name"]);
        }
    }
}
