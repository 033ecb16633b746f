/*
 * Drives the login form and the main window as a user would, on the folder that Db.Fresh gives
 * each test. LogIn fills the account and password, clicks the login button and returns the Main
 * that opens; SettingsTests reuses it to switch users. The tests cover the first-run refusal, the
 * login messages, menu rights and the stock child window, and the usage report sent to a
 * WebService.exe started under mono.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;
using Torlavan;
using Xunit;

namespace ZennoRix.Tests
{
    /// <summary>Log in, first-run setup and the main window, through Login as Program starts it.</summary>
    public class LoginTests : IDisposable
    {
        /// <summary>
        /// xUnit creates a new instance for every test, so each test gets its own dir and Dispose
        /// runs when that test ends.
        /// </summary>
        private readonly string dir = Db.Fresh();

        public void Dispose() { Ui.CloseAll(); Db.Drop(dir); }

        /// <summary>
        /// SettingsTests also calls this, after disposing their own Main, to log in as the users
        /// they have just created.
        /// </summary>
        internal static Main LogIn(string uid, string pwd)
        {
            Login login = new Login();
            login.Show();
            Ui.Set(login, "User_UID", uid);
            Ui.Set(login, "User_Pwd", pwd);
            Ui.Click(login, "buttonStr1_Click");
            // The busy animation's frames are looked for beside the running program, here the test
            // runner: its one message comes now rather than from the animation's thread.
            Ui.Run(() => Assert.NotNull(Wait.Login_img));
            return (Main)Ui.Open("Main");
        }

        [Fact]
        public void NewInstallIsRefusedBySetupsExpiryCheck()
        {
            Assert.Contains("版本已经过期，无法再初始化，请下载最新版本。", Db.Isolated(dir, FirstLogin));
            // Besides the refusal, the run is expected to leave SystemInfo's OneSetup value at
            // Yes.
            Assert.Equal("Yes", DB.ExecuteScalar_ole("select sys_value from SystemInfo where sys_key = 'OneSetup'"));
        }

        /// <summary>
        /// Passed to Db.Isolated; an ObjectDisposedException from the click is swallowed so the
        /// method still returns normally.
        /// </summary>
        private static void FirstLogin()
        {
            Login login = new Login();
            login.Show();
            Ui.Set(login, "User_UID", "admin");
            Ui.Set(login, "User_Pwd", "admin");
            try { Ui.Click(login, "buttonStr1_Click"); }
            catch (ObjectDisposedException) { }
        }

        [Fact]
        public void LoginChecksAccountAndPasswordThenOpensMain()
        {
            Db.SetupDone();
            Login login = new Login();
            login.Show();
            // With both fields empty the account comes first; each click is expected to yield
            // exactly one message until the right password is typed.
            Assert.Equal(new[] { "请输入登陆帐号！" }, Ui.Click(login, "buttonStr1_Click"));
            Ui.Set(login, "User_UID", "admin");
            Assert.Equal(new[] { "请输入登陆密码！" }, Ui.Click(login, "buttonStr1_Click"));
            Ui.Set(login, "User_Pwd", "wrong");
            Assert.Equal(new[] { "用户验证失败！" }, Ui.Click(login, "buttonStr1_Click"));
            Assert.Null(Ui.Open("Main"));

            Ui.Set(login, "User_Pwd", "admin");
            Ui.Click(login, "buttonStr1_Click");
            Main main = (Main)Ui.Open("Main");
            // A successful login is expected to hide the login form, not close it, and to fill
            // CONST with the admin company's values.
            Assert.False(login.Visible);
            Assert.Contains("管理员", Ui.Get<ToolStripStatusLabel>(main, "StatusLabel").Text);
            Assert.Contains("总公司", Ui.Get<ToolStripStatusLabel>(main, "StatusLabel").Text);
            Assert.Equal("ZG", CONST.Com_Short);
            Assert.Equal(800, CONST.Print_ord_W);
        }

        [Fact]
        public void MainShowsStockAndMenusByRights()
        {
            Db.SetupDone();
            DB.ExecuteNonQuery_ole("insert into Client (cli_name) values ('甲')");
            // T1 and T2 differ only in ord_ifs 3; the stock window is expected to list one row, so
            // only T1 counts there.
            DB.ExecuteNonQuery_ole("insert into i_order (ord_sn, ord_cliId_F, ord_cliId_D, ord_comId, ord_last_comId) values ('T1', 1, 1, 1, 1)");
            DB.ExecuteNonQuery_ole("insert into i_order (ord_sn, ord_cliId_F, ord_cliId_D, ord_comId, ord_last_comId, ord_ifs) values ('T2', 1, 1, 1, 1, 3)");
            // User_Limit is a comma-wrapped list of right ids; with ',2,' the clerk is expected to
            // get TM_ludanchaxun but not TM_ludan.
            DB.ExecuteNonQuery_ole("insert into UserInfo (User_ComID, User_SubID, User_Name, User_UID, User_Pwd, User_Limit) values (1, 1, '员工', 'clerk', '1', ',2,')");
            Main main = LogIn("clerk", "1");
            Form stock = Assert.Single(main.MdiChildren);
            Assert.Equal("Mian_in", stock.GetType().Name);
            Assert.Equal(1, ((System.Data.DataTable)Ui.Get<DataGridView>(stock, "Grid").DataSource).Rows.Count);
            Assert.False(Ui.Get<ToolStripMenuItem>(main, "TM_ludan").Enabled);
            Assert.True(Ui.Get<ToolStripMenuItem>(main, "TM_ludanchaxun").Enabled);
            main.Dispose();

            // admin has every right, whatever is ticked.
            DB.ExecuteNonQuery_ole("update UserInfo set User_Limit = ',2,' where User_UID = 'admin'");
            main = LogIn("admin", "admin");
            Assert.True(Ui.Get<ToolStripMenuItem>(main, "TM_ludan").Enabled);
            Ui.Click(main, "关于我们ToolStripMenuItem_Click");
            Assert.Contains(main.MdiChildren, f => f is About);
        }

        [Fact]
        public void MainReportsUsageToTheWebService()
        {
            Db.SetupDone();
            string record = Path.Combine(dir, "ws-record.txt");
            string exe = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "WebService.exe");
            Process ws = Process.Start(new ProcessStartInfo("mono", exe + " http://127.0.0.1:8731/ 1.0.0.0 " + record) { UseShellExecute = false });
            // The try makes sure the service process is killed even when LogIn or an assertion
            // fails.
            try
            {
                System.Threading.Thread.Sleep(1500);
                LogIn("admin", "admin");
                // Polls up to 100 times at 100 ms, about 10 s, until the record exists and ends in
                // a newline, so a half-written line is never read.
                for (int i = 0; i < 100 && !(File.Exists(record) && File.ReadAllText(record).EndsWith(Environment.NewLine)); i++)
                    System.Threading.Thread.Sleep(100);
                string line = File.ReadAllText(record);
                Assert.StartsWith("WriteInfo typeid=208 HDID=" + CONST.HDID + " r=", line);
                // Worked: for "... r=AB12 p=...", splitting on " r=" leaves "AB12 p=..." and
                // splitting on the space leaves "AB12", whose Pwd.Get_DiyPwd value must follow as
                // p=.
                string sn = line.Split(new[] { " r=" }, StringSplitOptions.None)[1].Split(' ')[0];
                Assert.Contains(" p=" + Pwd.Get_DiyPwd(sn) + " cname=货运发物流有限公司", line);
            }
            finally { ws.Kill(); }
        }
    }
}
