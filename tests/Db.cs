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

        public static void Drop(string dir)
        {
            try { Directory.Delete(dir, true); } catch (IOException) { }
        }
    }
}
