using System;
using System.Configuration;
using System.Data;
using System.Data.Common;

namespace Torlavan
{
    /// <summary>
    /// main.mdb, through the provider and connection string named "main" in the program's .config.
    /// Each call opens, runs and closes; values for ? placeholders are passed in order.
    /// </summary>
    public class DB
    {
        // Read once: under Mono, the first web-service call swaps the configuration system, after
        // which the program's connection strings can no longer be read.
        private static DbProviderFactory factory;
        private static string connectionString;

        private static DbCommand Command(string sql, object[] values)
        {
            if (factory == null)
            {
                ConnectionStringSettings cs = ConfigurationManager.ConnectionStrings["main"];
                connectionString = cs.ConnectionString;
                factory = DbProviderFactories.GetFactory(cs.ProviderName);
            }
            DbConnection conn = factory.CreateConnection();
            conn.ConnectionString = connectionString;
            DbCommand cmd = conn.CreateCommand();
            cmd.CommandText = sql;
            foreach (object value in values)
            {
                DbParameter p = cmd.CreateParameter();
                p.Value = value ?? DBNull.Value;
                cmd.Parameters.Add(p);
            }
            conn.Open();
            return cmd;
        }

        public static DataTable ExecuteDataTable_ole(string sql, params object[] values)
        {
            DataTable dt = new DataTable();
            using (DbCommand cmd = Command(sql, values))
            using (cmd.Connection)
            {
                DbDataAdapter da = factory.CreateDataAdapter();
                da.SelectCommand = cmd;
                da.Fill(dt);
            }
            return dt;
        }

        public static int ExecuteNonQuery_ole(string sql, params object[] values)
        {
            using (DbCommand cmd = Command(sql, values))
            using (cmd.Connection)
                return cmd.ExecuteNonQuery();
        }

        /// <summary>The first value of the first row; null when there is no row.</summary>
        public static object ExecuteScalar_ole(string sql, params object[] values)
        {
            using (DbCommand cmd = Command(sql, values))
            using (cmd.Connection)
                return cmd.ExecuteScalar();
        }

        /// <summary>True when the query returns a row.</summary>
        public static bool ExecuteBool_ole(string sql, params object[] values)
        {
            using (DbCommand cmd = Command(sql, values))
            using (cmd.Connection)
            using (DbDataReader dr = cmd.ExecuteReader())
                return dr.Read();
        }

        /// <summary>Runs the insert and returns the new row's id (SELECT @@IDENTITY on the same connection).</summary>
        public static int ExecuteIDENTITY(string sql, params object[] values)
        {
            using (DbCommand cmd = Command(sql, values))
            using (cmd.Connection)
            {
                cmd.ExecuteNonQuery();
                cmd.Parameters.Clear();
                cmd.CommandText = "SELECT @@IDENTITY";
                return Convert.ToInt32(cmd.ExecuteScalar());
            }
        }
    }
}
