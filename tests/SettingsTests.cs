/*
 * Works through the settings and administration screens opened from Main: companies, stations,
 * routes, users and rights, cities, the log, backups and patches. Each dialog's handler is
 * registered with Ui.OnDialog before the click on the list screen. Results are checked against the
 * tables and against CONST. Several tests then dispose main and log in again through
 * LoginTests.LogIn, to see a change take effect for another user.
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
    /// <summary>Settings and administration screens, each from its menu item in Main.</summary>
    public class SettingsTests : JobTests
    {
        [Fact]
        public void AddAndEditACompanyThenLogInAsItsUser()
        {
            Form list = Screen("toolStripMenuItem1_Click");
            Ui.OnDialog("ComInfo", f =>
            {
                // An empty company is refused on its short name first; a letter typed into a rate
                // field is refused at once with its own message.
                Assert.Equal(new[] { "请输入公司简称！" }, Ui.Click(f, "button_Save_Click"));
                Ui.Set(f, "Com_Name", "郑州分公司");
                Ui.Set(f, "Com_Short", "ZZ");
                Assert.Equal(new[] { "请勿输入非数字" }, Ui.Run(() => Ui.Set(f, "Com_goobx_Ra", "x")));
                Ui.Set(f, "Com_goobx_Ra", "0.005");
                Ui.Set(f, "Com_HK_Ra", "0.02");
                Ui.Click(f, "button_Save_Click");
            });
            Ui.Click(list, "buttonStr1_Click");
            Assert.Equal(2, Grid(list).Rows.Count);
            // Company 2 is the one just added; the grid's other row is the company that was
            // already there.
            Pick(Grid(list), "ID", 2);
            Ui.OnDialog("ComInfo", f =>
            {
                Assert.Equal("ZZ", Ui.Get<Control>(f, "Com_Short").Text);
                Assert.Equal("0.02", Ui.Get<Control>(f, "Com_HK_Ra").Text);
                Ui.Set(f, "Com_Tel", "0371-2");
                Ui.Set(f, "Com_HK_Ra", "0.015");
                Ui.Click(f, "button_Save_Click");
            });
            Ui.Click(list, "buttonStr2_Click");
            DataRow com = DB.ExecuteDataTable_ole("select * from Company where Com_ID = 2").Rows[0];
            Assert.Equal("0371-2", com["Com_Tel"]);
            Assert.Equal(0.015, com["Com_HK_Ra"]);

            // Station 2 and user zz, with right 1, go straight into the tables for company 2 so
            // that the test can log in under it.
            DB.ExecuteNonQuery_ole("insert into SubCompany (Sub_ComID, Sub_Name, Sub_Short) values (2, '郑州站', '01')");
            DB.ExecuteNonQuery_ole("insert into UserInfo (User_ComID, User_SubID, User_Name, User_UID, User_Pwd, User_Limit) values (2, 2, '郑州员工', 'zz', '1', ',1,')");
            main.Dispose();
            Main zz = LoginTests.LogIn("zz", "1");
            Assert.Equal(2, CONST.User_ComId);
            Assert.Equal("ZZ", CONST.Com_Short);
            Ui.Click(zz, "录入托单ToolStripMenuItem_Click");
            Form order = Ui.Open("tuodan_add");
            Ui.Set(order, "ord_goobzRmb", "1000");
            Ui.Set(order, "ord_HKRmb", "2000");
            // Worked: 1000 × Com_goobx_Ra 0.005 = 5 and 2000 × Com_HK_Ra 0.015 = 30, so zz's order
            // form is expected to use company 2's rates.
            Assert.Equal("5", Ui.Get<Control>(order, "ord_goobxRmb").Text);
            Assert.Equal("30", Ui.Get<Control>(order, "ord_HKsxfRmb").Text);
        }

        [Fact]
        public void AddAndEditStations()
        {
            Form list = Screen("toolStripMenuItem2_Click");
            foreach (string name in new[] { "东站", "西站" })
            {
                Ui.OnDialog("SubInfo", f =>
                {
                    // Both stations go to company 1; with the existing one the list shows 3 rows,
                    // and Sub_ID 3 is the second added, 西站.
                    Ui.Get<ComboBox>(f, "Sub_ComID").SelectedValue = 1;
                    Ui.Set(f, "Sub_Name", name);
                    Ui.Click(f, "buttonStr1_Click");
                });
                Ui.Click(list, "buttonStr1_Click");
            }
            Assert.Equal(3, Grid(list).Rows.Count);
            Pick(Grid(list), "Sub_ID", 3);
            Ui.OnDialog("SubInfo", f =>
            {
                Assert.Equal("西站", Ui.Get<Control>(f, "Sub_Name").Text);
                Ui.Set(f, "Sub_Short", "09");
                Ui.Click(f, "buttonStr1_Click");
            });
            Ui.Click(list, "buttonStr2_Click");
            Assert.Equal("09", DB.ExecuteScalar_ole("select Sub_Short from SubCompany where Sub_ID = 3"));
        }

        [Fact]
        public void AddARouteWithTwoCities()
        {
            // Company 2 exists so that it can be picked as the route's dir_Link_comId.
            DB.ExecuteNonQuery_ole("insert into Company (Com_Name, Com_Short) values ('郑州分公司', 'ZZ')");
            Form list = Screen("运营线路ToolStripMenuItem_Click");
            Ui.OnDialog("Dirinfo_add", f =>
            {
                Ui.Set(f, "dir_name", "河南线");
                Ui.Get<ComboBox>(f, "dir_Link_comId").SelectedValue = 2;
                // The dialogs nest, Dirinfo_add then DirCity_list then DirCity_add, so each
                // handler registers the next before making its own click.
                Ui.OnDialog("DirCity_list", c =>
                {
                    Ui.OnDialog("DirCity_add", a =>
                    {
                        Ui.Get<ComboBox>(a, "select_pro").SelectedValue = "河南";
                        Ui.Click(a, "buttonStr1_Click");
                        // A second 河南 city is inserted between the two clicks; afterwards the
                        // route is expected to hold 2 cities.
                        DB.ExecuteNonQuery_ole("insert into city (city_name, city_province) values ('开封', '河南')");
                        Ui.Click(a, "buttonStr1_Click");
                        Ui.Click(a, "buttonStr3_Click");
                        Ui.Click(a, "buttonStr2_Click");
                    });
                    Ui.Click(c, "buttonStr1_Click");
                    Assert.Equal(2, Grid(c).Rows.Count);
                    c.Close();
                });
                Ui.Click(f, "buttonStr1_Click");
            });
            Ui.Click(list, "buttonStr1_Click");
            Assert.Equal(1, Grid(list).Rows.Count);
            Assert.Equal(2, DB.ExecuteScalar_ole("select count(*) from dirinfo_city where dct_dirId = 1"));
            // Saving the route is expected to set Com_DirNum for company 1 to 1, in the table and
            // in CONST alike.
            Assert.Equal(1, DB.ExecuteScalar_ole("select Com_DirNum from Company where Com_ID = 1"));
            Assert.Equal(1, CONST.Com_DirNum);
        }

        [Fact]
        public void AddAUserGiveRightsAndLogInAsThem()
        {
            Form list = Screen("用户管理ToolStripMenuItem_Click");
            UserDialog("admin");
            // A second admin account is refused with the duplicate-account message before li is
            // added as user 2.
            Assert.Contains("该帐号已经存在！", Ui.Click(list, "buttonStr1_Click"));
            UserDialog("li");
            Ui.Click(list, "buttonStr1_Click");
            Pick(Grid(list), "User_ID", 2);
            Ui.OnDialog("User_Limit", f =>
            {
                foreach (DataGridViewRow r in Settles(f).Rows)
                    r.Cells["xuanze"].Value = r.Cells["id"].Value.ToString() == "1" || r.Cells["id"].Value.ToString() == "94";
                Ui.Click(f, "button_Save_Click");
            });
            Ui.Click(list, "button_Limit_Click");
            Assert.Equal(",1,94,", DB.ExecuteScalar_ole("select User_Limit from UserInfo where User_ID = 2"));
            main.Dispose();
            Main m = LoginTests.LogIn("li", "pw");
            // With those rights, li is expected to get TM_ludan and TM_szcity but not TM_szuser.
            Assert.True(Ui.Get<ToolStripMenuItem>(m, "TM_ludan").Enabled);
            Assert.True(Ui.Get<ToolStripMenuItem>(m, "TM_szcity").Enabled);
            Assert.False(Ui.Get<ToolStripMenuItem>(m, "TM_szuser").Enabled);
        }

        /// <summary>
        /// Registers the UserInfo handler, which fills company 1, station 1, the given uid and the
        /// password pw twice; it must be called before the list's buttonStr1_Click.
        /// </summary>
        private static void UserDialog(string uid)
        {
            Ui.OnDialog("UserInfo", f =>
            {
                Ui.Get<ComboBox>(f, "User_ComID").SelectedValue = 1;
                Ui.Get<ComboBox>(f, "User_SubID").SelectedValue = 1;
                Ui.Set(f, "User_Name", "李");
                Ui.Set(f, "User_UID", uid);
                Ui.Set(f, "User_Pwd", "pw");
                Ui.Set(f, "User_Pwd2", "pw");
                Ui.Click(f, "buttonStr1_Click");
                f.Close();
            });
        }

        [Fact]
        public void AddACityWithItsInitials()
        {
            Form list = Screen("toolStripMenuItem9_Click");
            Ui.OnDialog("City", f =>
            {
                Ui.Get<ComboBox>(f, "Select_ProName").SelectedValue = "河南";
                Assert.Equal(new[] { "请输入城市名称！" }, Ui.Click(f, "buttonStr1_Click"));
                Ui.Set(f, "city_name", "郑州");
                // The checks run in order: a missing name, then a name already in city; only 洛阳 is
                // accepted.
                Assert.Equal(new[] { "该城市名称已经存在于系统中！" }, Ui.Click(f, "buttonStr1_Click"));
                Ui.Set(f, "city_name", "洛阳");
                Ui.Click(f, "buttonStr1_Click");
            });
            Ui.Click(list, "buttonStr3_Click");
            DataRow city = DB.ExecuteDataTable_ole("select * from city where city_name = '洛阳'").Rows[0];
            // The stored short forms are expected to be HN for 河南 and LY for 洛阳.
            Assert.Equal("HN", city["city_ProShort"]);
            Assert.Equal("LY", city["city_Short"]);
        }

        [Fact]
        public void SearchAndExportTheLog()
        {
            // Two log entries are written directly; only the second has a number that contains Z1.
            CALMENO.Log.Write_log(110, "ZG01T1", 1, "执行托单结算");
            CALMENO.Log.Write_log(103, "ZG01Z1", 1);
            Form list = Screen("日志查看ToolStripMenuItem_Click");
            Assert.Equal(2, Grid(list).Rows.Count);
            Ui.Set(list, "TextBox_sn", "Z1");
            Ui.Click(list, "button_select_Click");
            Assert.Equal("ZG01Z1", Grid(list).Rows[0].Cells["关联单号"].Value);
            Assert.Equal(1, Grid(list).Rows.Count);
            // A folder path ending in / is given, and the exported file is expected in dir under a
            // name matching 系统日志_*_*.xls.
            Ui.FileName = dir + "/";
            Assert.Equal(new[] { "保存完毕！" }, Ui.Click(list, "button_Export_Click"));
            string xls = Assert.Single(Directory.GetFiles(dir, "系统日志_*_*.xls"));
            // The cells in columns 1 and 2 are joined, so the check holds whichever of the two
            // carries the number.
            Assert.Contains("ZG01Z1", Xls.Cell(xls, 1, 1) + Xls.Cell(xls, 1, 2));
        }

        [Fact]
        public void BackUpBothWaysAndWhenMainCloses()
        {
            CONST.SystemPath = dir;
            // The time-stamped copies go to D:\zennorix888_backup, which here lies under the working folder.
            Environment.CurrentDirectory = Path.GetTempPath();
            // One second back, so that a backup stamped in the same second as the start still
            // counts.
            DateTime start = DateTime.Now.AddSeconds(-1);
            Form f = Screen("TM_beifen_Click");
            Assert.Equal(new[] { "数据自动备份成功！" }, Ui.Click(f, "button_Auto_Click"));
            string copy = Path.Combine(Path.GetTempPath(), "zr-backup-" + Guid.NewGuid().ToString("N") + ".mdb");
            Ui.FileName = copy;
            Assert.Equal(new[] { "数据自动备份成功！" }, Ui.Click(f, "button_Shou_Click"));
            // The manual copy is expected to match the size of main.mdb in dir, the folder that
            // SystemPath points at.
            Assert.Equal(new FileInfo(Path.Combine(dir, "main.mdb")).Length, new FileInfo(copy).Length);
            File.Delete(copy);
            // Waits just over a second so that the automatic backup at close falls in a later
            // second than the one from button_Auto_Click.
            System.Threading.Thread.Sleep(1100);
            // Closing Main ends the application (Application.Exit).
            Assert.Equal(new[] { "确认要退出系统？", "是否需要自动备份数据？建议每日最后退出时做数据备份。", "数据自动备份成功！" }, Db.Isolated(dir, CloseMain));
            // One backup folder is expected under the temp folder, holding two main*.mdb files
            // from this test: the automatic one and the one made at close.
            string backups = Assert.Single(Directory.GetDirectories(Path.GetTempPath(), "D*zennorix888_backup*"));
            Assert.Equal(2, new DirectoryInfo(backups).GetFiles("main*.mdb").Count(b => b.LastWriteTime >= start));
        }

        /// <summary>
        /// Passed to Db.Isolated; after logging in it sets the working folder and SystemPath again,
        /// this time taking the path from the AppDomain's DataDirectory entry.
        /// </summary>
        private static void CloseMain()
        {
            Main main = LoginTests.LogIn("admin", "admin");
            Environment.CurrentDirectory = Path.GetTempPath();
            CONST.SystemPath = (string)AppDomain.CurrentDomain.GetData("DataDirectory");
            Ui.Run(() => main.Close());
        }

        [Fact]
        public void ApplyPatchOneThenOpenTheReceiptScreens()
        {
            Form f = Screen("TM_buding_Click");
            // Opening the patch screen is expected to show one prompt by itself, before any click.
            Assert.Equal(new[] { "请点击确定来获取最新的补丁！" }, Ui.Said);
            Assert.Equal("未更新", Grid(f).Rows[0].Cells["menu_ifdel"].Value);
            Grid(f).Rows[0].Selected = true;
            Assert.Contains("恭喜，该补丁更新成功！", Ui.Click(f, "button_next_Click"));
            Assert.Equal("已更新", Grid(f).Rows[0].Cells["menu_ifdel"].Value);
            // A second opening of the patch screen, and each of the three screens after it, is
            // expected to show no message.
            Assert.Empty(Ui.Click(main, "TM_buding_Click"));
            foreach (string screen in new[] { "TM_HD_fahuo_Click", "TM_HD_fandan_Click", "TM_HD_chaxun_Click" })
                Assert.Empty(Ui.Click(main, screen));
        }
    }
}
