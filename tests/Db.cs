using System;
using System.IO;

namespace ZennoRix.Tests
{
    /// <summary>A new main.mdb in a temporary folder for each test.</summary>
    static class Db
    {
        public static string Fresh()
        {
            string dir = Path.Combine(Path.GetTempPath(), "zr-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            AppDomain.CurrentDomain.SetData("DataDirectory", dir);
            Torlavan.DB.ExecuteScalar_ole("select count(*) from SystemInfo");
            return dir;
        }

        /// <summary>The first-run setup done, as a user's database is after it.</summary>
        public static void SetupDone()
        {
            Torlavan.DB.ExecuteNonQuery_ole("update SystemInfo set sys_value = 'No' where sys_key = 'OneSetup'");
        }

        /// <summary>
        /// Runs act in an application domain of its own on the database in dir, for the jobs that end
        /// the application (Application.Exit); returns what its message boxes said.
        /// </summary>
        public static string[] Isolated(string dir, CrossAppDomainDelegate act)
        {
            AppDomain domain = AppDomain.CreateDomain("isolated", null, AppDomain.CurrentDomain.SetupInformation);
            domain.SetData("DataDirectory", dir);
            domain.SetData("act", act);
            domain.DoCallBack(RunAct);
            return (string[])domain.GetData("said");
        }

        private static void RunAct()
        {
            ((CrossAppDomainDelegate)AppDomain.CurrentDomain.GetData("act"))();
            AppDomain.CurrentDomain.SetData("said", Ui.Said.ToArray());
        }

        public static void Drop(string dir)
        {
            try { Directory.Delete(dir, true); } catch (IOException) { }
        }
    }
}
