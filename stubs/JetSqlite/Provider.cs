// Stand-in for the Access (Jet) engine's ADO.NET provider: the connection string's Data Source
// names main.mdb, kept as an SQLite file; a missing one is made from main.sql in the program's
// folder. Commands run the translated SQL; whole numbers come back as Int32, as from Jet.
using System;
using System.Data;
using System.Data.Common;
using System.IO;
using System.Text.RegularExpressions;
using Mono.Data.Sqlite;

namespace JetSqlite
{
    public sealed class JetFactory : DbProviderFactory
    {
        public static readonly JetFactory Instance = new JetFactory();

        public override DbConnection CreateConnection() { return new JetConnection(); }
        public override DbCommand CreateCommand() { return new JetCommand(); }
        public override DbParameter CreateParameter() { return new SqliteParameter(); }
        public override DbDataAdapter CreateDataAdapter() { return new JetDataAdapter(); }
    }

    public sealed class JetDataAdapter : DbDataAdapter
    {
    }

    public sealed class JetConnection : DbConnection
    {
        internal readonly SqliteConnection Inner = new SqliteConnection();
        private string connectionString;
        private string path;

        public override string ConnectionString
        {
            get { return connectionString; }
            set
            {
                connectionString = value;
                // Only Data Source is read; the other keys in the connection string, such as
                // Provider, are ignored, while the OLE DB provider for Jet reads them.
                DbConnectionStringBuilder b = new DbConnectionStringBuilder { ConnectionString = value };
                string dir = AppDomain.CurrentDomain.GetData("DataDirectory") as string ?? AppDomain.CurrentDomain.BaseDirectory;
                path = Path.GetFullPath(Convert.ToString(b["Data Source"]).Replace("|DataDirectory|", dir + Path.DirectorySeparatorChar).Replace('\\', Path.DirectorySeparatorChar));
                Inner.ConnectionString = "Data Source=" + path;
            }
        }

        public override string Database { get { return path; } }
        public override string DataSource { get { return path; } }
        public override string ServerVersion { get { return Inner.ServerVersion; } }
        public override ConnectionState State { get { return Inner.State; } }
        public override void ChangeDatabase(string databaseName) { throw new NotSupportedException(); }
        public override void Close() { Inner.Close(); }

        public override void Open()
        {
            Functions.Register();
            // A missing database file is created here and filled from main.sql.
            // OleDbConnection.Open fails instead when the .mdb file does not exist.
            bool create = !File.Exists(path);
            Inner.Open();
            if (!create) return;
            string script = Regex.Replace(File.ReadAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "main.sql")), @"^--.*$", "", RegexOptions.Multiline);
            using (SqliteTransaction tx = Inner.BeginTransaction())
            {
                foreach (string statement in script.Split(new[] { ";\n", ";\r\n" }, StringSplitOptions.RemoveEmptyEntries))
                {
                    if (statement.Trim().Length == 0) continue;
                    using (SqliteCommand cmd = Inner.CreateCommand())
                    {
                        cmd.CommandText = AccessSql.Translate(statement);
                        cmd.ExecuteNonQuery();
                    }
                }
                tx.Commit();
            }
        }

        protected override DbTransaction BeginDbTransaction(IsolationLevel isolationLevel) { return Inner.BeginTransaction(isolationLevel); }
        protected override DbCommand CreateDbCommand() { return new JetCommand { Connection = this }; }
        protected override void Dispose(bool disposing) { if (disposing) Inner.Dispose(); base.Dispose(disposing); }
    }

    public sealed class JetCommand : DbCommand
    {
        private readonly SqliteCommand inner = new SqliteCommand();
        private JetConnection connection;

        public override string CommandText { get; set; }
        public override int CommandTimeout { get { return inner.CommandTimeout; } set { inner.CommandTimeout = value; } }
        public override CommandType CommandType { get; set; }
        public override bool DesignTimeVisible { get; set; }
        public override UpdateRowSource UpdatedRowSource { get; set; }

        protected override DbConnection DbConnection
        {
            get { return connection; }
            set { connection = (JetConnection)value; inner.Connection = connection == null ? null : connection.Inner; }
        }

        protected override DbParameterCollection DbParameterCollection { get { return inner.Parameters; } }
        protected override DbTransaction DbTransaction { get { return inner.Transaction; } set { inner.Transaction = (SqliteTransaction)value; } }
        public override void Cancel() { inner.Cancel(); }
        /// <summary>
        /// Prepare does nothing here, while OleDbCommand.Prepare prepares the command at the data
        /// source.
        /// </summary>
        public override void Prepare() { }
        protected override DbParameter CreateDbParameter() { return inner.CreateParameter(); }

        private SqliteCommand Ready()
        {
            inner.CommandText = AccessSql.Translate(CommandText);
            foreach (SqliteParameter p in inner.Parameters)
                if (p.Value is DateTime) p.Value = ((DateTime)p.Value).ToString("yyyy-MM-dd HH:mm:ss");
            return inner;
        }

        protected override DbDataReader ExecuteDbDataReader(CommandBehavior behavior) { return new JetReader(Ready().ExecuteReader(behavior)); }
        public override int ExecuteNonQuery() { return Ready().ExecuteNonQuery(); }
        public override object ExecuteScalar() { return JetReader.Jet(Ready().ExecuteScalar()); }
        protected override void Dispose(bool disposing) { if (disposing) inner.Dispose(); base.Dispose(disposing); }
    }

    /// <summary>SQLite's rows as Jet gives them: 64-bit whole numbers as Int32.</summary>
    public sealed class JetReader : DbDataReader
    {
        private readonly DbDataReader inner;

        internal JetReader(DbDataReader inner) { this.inner = inner; }

        internal static object Jet(object value) { return value is long ? (object)unchecked((int)(long)value) : value; }

        public override Type GetFieldType(int i) { Type t = inner.GetFieldType(i); return t == typeof(long) ? typeof(int) : t; }
        public override object GetValue(int i) { return Jet(inner.GetValue(i)); }

        public override int GetValues(object[] values)
        {
            int n = Math.Min(values.Length, FieldCount);
            for (int i = 0; i < n; i++) values[i] = GetValue(i);
            return n;
        }

        public override object this[int i] { get { return GetValue(i); } }
        public override object this[string name] { get { return GetValue(GetOrdinal(name)); } }
        public override int Depth { get { return inner.Depth; } }
        public override int FieldCount { get { return inner.FieldCount; } }
        public override bool HasRows { get { return inner.HasRows; } }
        public override bool IsClosed { get { return inner.IsClosed; } }
        public override int RecordsAffected { get { return inner.RecordsAffected; } }
        public override void Close() { inner.Close(); }
        public override DataTable GetSchemaTable() { return inner.GetSchemaTable(); }
        public override bool NextResult() { return inner.NextResult(); }
        public override bool Read() { return inner.Read(); }
        public override string GetDataTypeName(int i) { return inner.GetDataTypeName(i); }
        public override string GetName(int i) { return inner.GetName(i); }
        public override int GetOrdinal(string name) { return inner.GetOrdinal(name); }
        public override bool IsDBNull(int i) { return inner.IsDBNull(i); }
        public override bool GetBoolean(int i) { return Convert.ToBoolean(GetValue(i)); }
        public override byte GetByte(int i) { return Convert.ToByte(GetValue(i)); }
        public override long GetBytes(int i, long o, byte[] b, int bo, int l) { return inner.GetBytes(i, o, b, bo, l); }
        public override char GetChar(int i) { return inner.GetChar(i); }
        public override long GetChars(int i, long o, char[] b, int bo, int l) { return inner.GetChars(i, o, b, bo, l); }
        public override DateTime GetDateTime(int i) { return Convert.ToDateTime(GetValue(i)); }
        public override decimal GetDecimal(int i) { return Convert.ToDecimal(GetValue(i)); }
        public override double GetDouble(int i) { return Convert.ToDouble(GetValue(i)); }
        public override float GetFloat(int i) { return Convert.ToSingle(GetValue(i)); }
        public override Guid GetGuid(int i) { return inner.GetGuid(i); }
        public override short GetInt16(int i) { return Convert.ToInt16(GetValue(i)); }
        public override int GetInt32(int i) { return Convert.ToInt32(GetValue(i)); }
        public override long GetInt64(int i) { return Convert.ToInt64(GetValue(i)); }
        public override string GetString(int i) { return Convert.ToString(GetValue(i)); }
        public override System.Collections.IEnumerator GetEnumerator() { return new DbEnumerator(this); }
    }
}
