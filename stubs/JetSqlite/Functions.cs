// Stand-in for the Access (Jet) engine: Access's own functions, registered with SQLite.
using System;
using System.Globalization;
using Mono.Data.Sqlite;

namespace JetSqlite
{
    internal static class Functions
    {
        private static bool registered;

        internal static void Register()
        {
            if (registered) return;
            SqliteFunction.RegisterFunction(typeof(YearFunction));
            SqliteFunction.RegisterFunction(typeof(MonthFunction));
            SqliteFunction.RegisterFunction(typeof(CStrFunction));
            SqliteFunction.RegisterFunction(typeof(FormatFunction));
            SqliteFunction.RegisterFunction(typeof(RoundFunction));
            registered = true;
        }

        internal static DateTime ToDate(object value)
        {
            return value is DateTime ? (DateTime)value : DateTime.Parse(Convert.ToString(value, CultureInfo.InvariantCulture), CultureInfo.InvariantCulture);
        }
    }

    [SqliteFunction(Name = "Year", Arguments = 1, FuncType = FunctionType.Scalar)]
    internal class YearFunction : SqliteFunction
    {
        public override object Invoke(object[] args)
        {
            return args[0] == null || args[0] is DBNull ? (object)DBNull.Value : Functions.ToDate(args[0]).Year;
        }
    }

    [SqliteFunction(Name = "Month", Arguments = 1, FuncType = FunctionType.Scalar)]
    internal class MonthFunction : SqliteFunction
    {
        public override object Invoke(object[] args)
        {
            return args[0] == null || args[0] is DBNull ? (object)DBNull.Value : Functions.ToDate(args[0]).Month;
        }
    }

    [SqliteFunction(Name = "CStr", Arguments = 1, FuncType = FunctionType.Scalar)]
    internal class CStrFunction : SqliteFunction
    {
        public override object Invoke(object[] args)
        {
            // CStr of Null gives Null here, while in Access it is an error.
            return args[0] == null || args[0] is DBNull ? (object)DBNull.Value : Convert.ToString(args[0], CultureInfo.InvariantCulture);
        }
    }

    /// <summary>format(date, 'yyyy-mm-dd'): Access's mm is the month, nn the minutes.</summary>
    [SqliteFunction(Name = "format", Arguments = 2, FuncType = FunctionType.Scalar)]
    internal class FormatFunction : SqliteFunction
    {
        public override object Invoke(object[] args)
        {
            if (args[0] == null || args[0] is DBNull) return DBNull.Value;
            // Only dates are handled here, and the pattern is passed to .NET after this change.
            // Access's Format also formats numbers, and its hh is a 24-hour hour, where .NET's hh
            // is 12-hour.
            string f = Convert.ToString(args[1]).Replace("mm", "MM").Replace("nn", "mm");
            return Functions.ToDate(args[0]).ToString(f, CultureInfo.InvariantCulture);
        }
    }

    /// <summary>Jet's Round: half to even.</summary>
    [SqliteFunction(Name = "Round", Arguments = -1, FuncType = FunctionType.Scalar)]
    internal class RoundFunction : SqliteFunction
    {
        public override object Invoke(object[] args)
        {
            if (args[0] == null || args[0] is DBNull) return DBNull.Value;
            int digits = args.Length > 1 ? Convert.ToInt32(args[1]) : 0;
            return Math.Round(Convert.ToDouble(args[0], CultureInfo.InvariantCulture), digits);
        }
    }
}
