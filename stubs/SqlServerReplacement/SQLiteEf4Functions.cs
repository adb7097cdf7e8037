// Stand-in for SQL Server (part of stubs/SqlServerReplacement): the SQL Server functions CHARINDEX and REVERSE that
// EF4's SQL for SQLite uses, written for SQLite.
using System;
using System.Data.SQLite;

namespace SqlServerReplacement
{
    // System.Data.SQLite.Linq's SQL generator emits CHARINDEX (String.StartsWith/EndsWith/Contains/IndexOf) and
    // REVERSE (EndsWith).  The 1.0.x SQLite.Interop native library had them built in; the plain e_sqlite3
    // used by System.Data.SQLite 2.0.4 does not ("SQL logic error no such function: CHARINDEX").
    // Registered globally (for every SQLiteConnection opened afterwards) by SQLiteEf4ProviderServices.
    internal static class SQLiteEf4Functions
    {
        public static void Register()
        {
            SQLiteFunction.RegisterFunction(typeof(CharIndex2));
            SQLiteFunction.RegisterFunction(typeof(CharIndex3));
            SQLiteFunction.RegisterFunction(typeof(Reverse));
        }

        // CHARINDEX(find, text [, start]) -> 1-based position of find in text, 0 if absent (SQL Server semantics)
        internal static object CharIndex(object find, object text, object start)
        {
            if (find == null || find is DBNull || text == null || text is DBNull) return DBNull.Value;
            string f = Convert.ToString(find), t = Convert.ToString(text);
            int from = 0;
            if (start != null && !(start is DBNull)) from = Math.Max(0, Convert.ToInt32(start) - 1);
            if (from > t.Length) return 0L;
            return (long)(t.IndexOf(f, from, StringComparison.Ordinal) + 1);
        }

        [SQLiteFunction(Name = "CHARINDEX", Arguments = 2, FuncType = FunctionType.Scalar)]
        private sealed class CharIndex2 : SQLiteFunction
        {
            public override object Invoke(object[] args) { return CharIndex(args[0], args[1], null); }
        }

        [SQLiteFunction(Name = "CHARINDEX", Arguments = 3, FuncType = FunctionType.Scalar)]
        private sealed class CharIndex3 : SQLiteFunction
        {
            public override object Invoke(object[] args) { return CharIndex(args[0], args[1], args[2]); }
        }

        [SQLiteFunction(Name = "REVERSE", Arguments = 1, FuncType = FunctionType.Scalar)]
        private sealed class Reverse : SQLiteFunction
        {
            public override object Invoke(object[] args)
            {
                if (args[0] == null || args[0] is DBNull) return DBNull.Value;
                char[] c = Convert.ToString(args[0]).ToCharArray();
                Array.Reverse(c);
                return new string(c);
            }
        }
    }
}
