using System;
using System.Data;
using System.IO;
using CALMENO;
using Torlavan;
using Xunit;

namespace ZennoRix.Tests
{
    /// <summary>Torlavan.DB through CALMENO's callers, on a main.mdb the stand-in makes from main.sql.</summary>
    public class DataTests : IDisposable
    {
        /// <summary>
        /// xUnit makes a new instance for each test, so each test gets its own folder and database,
        /// and Dispose deletes them.
        /// </summary>
        private readonly string dir = Db.Fresh();

        public void Dispose() { Db.Drop(dir); }

        [Fact]
        public void NewDatabaseHoldsTheInstallRows()
        {
            Assert.True(File.Exists(Path.Combine(dir, "main.mdb")));
            DataTable provinces = new City().Get_ProvinceSelect();
            Assert.Equal(35, provinces.Rows.Count);
            Assert.Equal("北京", provinces.Rows[1]["city_province"]);
            Assert.Equal("Yes", DB.ExecuteScalar_ole("select sys_value from SystemInfo where sys_key = 'OneSetup'"));
            // A key with no row gives null, not DBNull.
            Assert.Null(DB.ExecuteScalar_ole("select sys_value from SystemInfo where sys_key = 'none'"));
        }

        [Fact]
        public void CountsComeBackAsInt32()
        {
            object count = DB.ExecuteScalar_ole("select count(*) from city");
            // count(*) must arrive as an int, not a long or a decimal, because callers convert and
            // compare it as Int32.
            Assert.IsType<int>(count);
            Assert.Equal(typeof(int), DB.ExecuteDataTable_ole("select city_id from city").Columns[0].DataType);
            // With the arguments FZ, 01 and 1, the number must be FZ01, then six digits, then
            // Z0001, then one digit.
            Assert.Matches("^FZ01[0-9]{6}Z0001[0-9]$", Fun.Get_NewLoadSn("FZ", "01", 1));
        }

        [Fact]
        public void IdentityAndBoolFollowTheInsert()
        {
            int id = DB.ExecuteIDENTITY("insert into Client (cli_name, cli_company) values (?, ?)", "王五", "x");
            // The second insert's identity is exactly one above the first one's.
            Assert.Equal(id, DB.ExecuteIDENTITY("insert into Client (cli_name) values ('赵六')") - 1);
            Assert.True(DB.ExecuteBool_ole("select cli_id from Client where cli_name = ?", "王五"));
            Assert.False(DB.ExecuteBool_ole("select cli_id from Client where cli_name = 'nobody'"));
            // The update has no where clause, so the 2 also shows that the new database held no
            // Client rows before these two inserts.
            Assert.Equal(2, DB.ExecuteNonQuery_ole("update Client set cli_tel = '1'"));
        }

        [Fact]
        public void PatchDdlAndIifRun()
        {
            BuDing b = new BuDing();
            Assert.True(b.Get_IsNowBuding());
            b.Set_WriteNowBuding();
            Assert.Equal("未更新", b.Get_BudingDT().Rows[0]["menu_ifdel"]);
            b.Set_ExecuteBuding(1);
            Assert.Equal("已更新", b.Get_BudingDT().Rows[0]["menu_ifdel"]);
            // This statement asserts nothing: the test fails only if it throws, for example if a
            // column it sets is missing after the patch.
            DB.ExecuteNonQuery_ole("update i_order set Ord_HdSdTime = Now(), ord_QsUserId = 1");
        }
    
        [Fact]
        public void AccessSqlRunsOnTheStandIn()
        {
            // 14:30 leaves room for the one-hour-later row to fall on the same day, while the row
            // a month earlier lies outside the one-day range.
            DateTime day = DateTime.Today.AddHours(14.5);
            DB.ExecuteNonQuery_ole("insert into Client (cli_name, cli_company) values ('甲', 'A公司')");
            foreach (string t in new[] { day.ToString(), day.AddHours(1).ToString(), day.AddMonths(-1).ToString() })
                DB.ExecuteNonQuery_ole("insert into i_order (ord_cliId_F, ord_comId, ord_addtime, ord_wtSum, ord_yunRmb) values (1, 1, '" + t + "', 1500, 10)");
            DataTable d = new CALMENO.Report().Get_OrdDay(day.ToShortDateString(), day.ToShortDateString(), 1);
            Assert.Equal(day.ToString("yyyy-MM-dd"), Assert.Single(d.Select())["rep_date"]);
            // Two rows fall on the day; their weights of 1500 each, 3000 in all, are reported as
            // 3.0.
            Assert.Equal(2, d.Rows[0]["rep_count"]);
            Assert.Equal(3.0, d.Rows[0]["rep_wtSum"]);
            DataTable m = new CALMENO.Report().Get_OrdMonth(day.AddMonths(-1).ToShortDateString(), day.ToShortDateString(), 1);
            // Each month is labelled by joining the year and month numbers with a dash, so the
            // month is not zero-padded.
            Assert.Equal(new object[] { day.AddMonths(-1).Year + "-" + day.AddMonths(-1).Month, day.Year + "-" + day.Month }, new[] { m.Rows[0]["rep_date"], m.Rows[1]["rep_date"] });
            Assert.Equal("A公司", new KeHu().Get_ZhongYaoKeHu_Name(1).Rows[1]["cli_company"]);
            Assert.Equal("【北京】北京", new CALMENO.SheZhi().Get_Com_list().Rows[0]["pro_city"]);
            // This matches the upper-case 'ADMIN' only if text comparison ignores case, as it does
            // in Access.
            Assert.Equal(1, DB.ExecuteScalar_ole("select count(*) from UserInfo where User_UID = 'ADMIN'"));
        }
    }
}
