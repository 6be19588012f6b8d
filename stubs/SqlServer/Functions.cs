// Stand-in for SQL Server: T-SQL built-in functions that SQLite lacks, registered as SQLite functions.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Text;
using System.Text.RegularExpressions;
using Mono.Data.Sqlite;

namespace SqlServer
{
    abstract class Fn : SqliteFunction
    {
        [ThreadStatic] public static Exception Failed;

        public override object Invoke(object[] a)
        {
            if (Nulls(a)) return DBNull.Value;
            try { return Call(a); }
            catch (Exception e) { if (Failed == null) Failed = e; return DBNull.Value; } // no exception may cross SQLite's native frames
        }
        protected virtual bool Nulls(object[] a) { return Array.Exists(a, x => x == null || x is DBNull); }
        protected virtual object Call(object[] a) { return null; }
        protected static string Fmt(DateTime d) { return d.ToString(Wire.DateFormat, Wire.Inv); }
        protected static string Str(object v) { return Conv.Str(v); }
        protected static int Int(object v) { return Convert.ToInt32(v); }

        /// <summary>A DATEADD/DATEDIFF/DATEPART date part under its long name.</summary>
        protected static string Part(object p)
        {
            string s = Str(p).ToLowerInvariant();
            foreach (var n in new[] { "year yy yyyy", "quarter qq q", "month mm m", "dayofyear dy y", "week wk ww", "weekday dw", "hour hh", "minute mi n", "second ss s", "millisecond ms" })
                if (Array.IndexOf(n.Split(' '), s) >= 0) return n.Split(' ')[0];
            // An unknown date part name falls back to day here, whereas SQL Server rejects a date
            // part it does not know.
            return "day";
        }

        public static void Register()
        {
            foreach (var t in typeof(Fn).Assembly.GetTypes()) if (t.IsSubclassOf(typeof(Fn)) && !t.IsAbstract) RegisterFunction(t);
        }
    }

    [SqliteFunction(Name = "GETDATE", Arguments = 0)]
    class FGetDate : Fn { protected override object Call(object[] a) { return Fmt(DateTime.Now); } }

    [SqliteFunction(Name = "NEWID", Arguments = 0)]
    class FNewId : Fn { protected override object Call(object[] a) { return Guid.NewGuid().ToString().ToUpperInvariant(); } }

    [SqliteFunction(Name = "LEN", Arguments = 1)]
    class FLen : Fn { protected override object Call(object[] a) { return (long)Str(a[0]).TrimEnd(' ').Length; } }

    /// <summary>
    /// A negative length gives an empty string here and in RIGHTSTR below, whereas SQL Server's
    /// LEFT and RIGHT fail with an invalid length error.
    /// </summary>
    [SqliteFunction(Name = "LEFTSTR", Arguments = 2)]
    class FLeft : Fn { protected override object Call(object[] a) { string s = Str(a[0]); return s.Substring(0, Math.Max(0, Math.Min(Int(a[1]), s.Length))); } }

    [SqliteFunction(Name = "RIGHTSTR", Arguments = 2)]
    class FRight : Fn { protected override object Call(object[] a) { string s = Str(a[0]); return s.Substring(s.Length - Math.Max(0, Math.Min(Int(a[1]), s.Length))); } }

    [SqliteFunction(Name = "CHARINDEX", Arguments = -1)]
    class FCharIndex : Fn
    {
        protected override object Call(object[] a)
        {
            string s = Str(a[1]); int start = a.Length > 2 ? Math.Max(1, Int(a[2])) : 1;
            return start > s.Length ? 0L : (long)(s.IndexOf(Str(a[0]), start - 1, StringComparison.OrdinalIgnoreCase) + 1);
        }
    }

    /// <summary>DATEADD, DATEDIFF (counting part boundaries, as SQL Server does) and DATEPART over a part's length in months or ticks.</summary>
    abstract class DateFn : Fn
    {
        static readonly Dictionary<string, long> Months = new Dictionary<string, long> { { "year", 12 }, { "quarter", 3 }, { "month", 1 } };
        static readonly Dictionary<string, long> Ticks = new Dictionary<string, long> { { "week", 6048000000000 }, { "hour", 36000000000 }, { "minute", 600000000 }, { "second", 10000000 }, { "millisecond", 10000 } };
        protected static long Unit(object part, out bool months)
        {
            string p = Part(part); long u;
            months = Months.TryGetValue(p, out u);
            return months ? u : Ticks.TryGetValue(p, out u) ? u : 864000000000;
        }
        protected static long Count(DateTime d, long unit, bool months) { return months ? (d.Year * 12 + d.Month - 1) / unit : (d.Ticks + (unit == 6048000000000 ? 864000000000 : 0)) / unit; }
    }

    [SqliteFunction(Name = "DATEADD", Arguments = 3)]
    class FDateAdd : DateFn
    {
        protected override object Call(object[] a) { bool m; long u = Unit(a[0], out m); DateTime d = Conv.Date(a[2]); return Fmt(m ? d.AddMonths((int)(Int(a[1]) * u)) : d.AddTicks(Int(a[1]) * u)); }
    }

    [SqliteFunction(Name = "DATEDIFF", Arguments = 3)]
    class FDateDiff : DateFn
    {
        protected override object Call(object[] a) { bool m; long u = Unit(a[0], out m); return Count(Conv.Date(a[2]), u, m) - Count(Conv.Date(a[1]), u, m); }
    }

    [SqliteFunction(Name = "DATEPART", Arguments = 2)]
    class FDatePart : Fn
    {
        protected override object Call(object[] a)
        {
            DateTime d = Conv.Date(a[1]);
            switch (Part(a[0]))
            {
                case "year": return (long)d.Year;
                case "quarter": return (long)(d.Month + 2) / 3;
                case "month": return (long)d.Month;
                case "dayofyear": return (long)d.DayOfYear;
                case "week": return (long)(d.DayOfYear + (int)new DateTime(d.Year, 1, 1).DayOfWeek + 6) / 7;
                case "weekday": return (long)d.DayOfWeek + 1;
                case "hour": return (long)d.Hour;
                case "minute": return (long)d.Minute;
                case "second": return (long)d.Second;
                case "millisecond": return (long)d.Millisecond;
                default: return (long)d.Day;
            }
        }
    }

    /// <summary>CONVERT(type, value[, style]) and CAST(value AS type), the type passed as text.</summary>
    [SqliteFunction(Name = "CONVERT", Arguments = -1)]
    class FConvert : Fn
    {
        /// <summary>
        /// Only these styles are known; with any other style the text is kept as it is, whereas SQL
        /// Server knows many more styles and rejects one it does not.
        /// </summary>
        static readonly Dictionary<int, string> Styles = new Dictionary<int, string> { { 102, "yyyy.MM.dd" }, { 104, "dd.MM.yyyy" }, { 108, "HH:mm:ss" }, { 112, "yyyyMMdd" }, { 23, "yyyy-MM-dd" }, { 120, "yyyy-MM-dd HH:mm:ss" } };

        protected override bool Nulls(object[] a) { return a.Length < 2 || a[1] == null || a[1] is DBNull; }

        protected override object Call(object[] a)
        {
            string type = Str(a[0]).ToLowerInvariant(); object v = a[1]; string f;
            switch (type.Split('(')[0])
            {
                case "int": case "bigint": case "smallint": case "tinyint":
                    // The result is not checked against the range of the named integer type,
                    // whereas SQL Server fails with an arithmetic overflow error, for example for
                    // 300 converted to tinyint.
                    return v is string ? long.Parse(((string)v).Trim(), Wire.Inv) : (long)Math.Truncate(Convert.ToDouble(v));
                case "bit": return Conv.Bool(v is string ? v : Convert.ToDouble(v) != 0) ? 1L : 0L;
                // Decimal and money values become doubles here, so they lose the exact fixed scale
                // SQL Server keeps for these types.
                case "decimal": case "numeric": case "money": case "float": case "real": case "smallmoney": return Convert.ToDouble(Conv.Num(v), Wire.Inv);
                case "date": return Conv.Date(v).ToString("yyyy-MM-dd 00:00:00.000", Wire.Inv);
                case "datetime": case "smalldatetime": case "datetime2": return Fmt(Conv.Date(v));
                case "uniqueidentifier": return Conv.Guid(v).ToString().ToUpperInvariant();
            }
            string s = Str(v);
            if (a.Length > 2 && v is string && Wire.IsDateText(s) && Styles.TryGetValue(Int(a[2]), out f)) s = Conv.Date(v).ToString(f, Wire.Inv);
            var m = Regex.Match(type, @"\((\d+)\)");
            int n = m.Success ? int.Parse(m.Groups[1].Value) : type.Contains("(") ? int.MaxValue : 30;
            return s.Length > n ? s.Substring(0, n) : s;
        }
    }

    /// <summary>LIKE as SQL Server does it: case-insensitive also beyond ASCII, with [..] character classes.</summary>
    [SqliteFunction(Name = "LIKE", Arguments = 2)]
    class FLike : Fn
    {
        static readonly Dictionary<string, Regex> Cache = new Dictionary<string, Regex>();

        protected override object Call(object[] a)
        {
            string p = Str(a[0]); Regex r;
            lock (Cache)
                if (!Cache.TryGetValue(p, out r))
                {
                    var sb = new StringBuilder("^");
                    for (int i = 0, e; i < p.Length; i++)
                    {
                        char c = p[i];
                        if (c == '%') sb.Append(".*");
                        else if (c == '_') sb.Append('.');
                        else if (c == '[' && (e = p.IndexOf(']', i + 1)) > i + 1) { sb.Append('[').Append(p.Substring(i + 1, e - i - 1).Replace("\\", "\\\\")).Append(']'); i = e; }
                        else sb.Append(Regex.Escape(c.ToString()));
                    }
                    Cache[p] = r = new Regex(sb.Append("$").ToString(), RegexOptions.IgnoreCase | RegexOptions.Singleline | RegexOptions.CultureInvariant);
                }
            return r.IsMatch(Str(a[1])) ? 1L : 0L;
        }
    }

    /// <summary>The text columns' collation: case-insensitive, accents kept, trailing spaces ignored.</summary>
    [SqliteFunction(Name = "CI", FuncType = FunctionType.Collation)]
    class FCi : Fn
    {
        public override int Compare(string x, string y) { return string.Compare(x.TrimEnd(' '), y.TrimEnd(' '), CultureInfo.InvariantCulture, CompareOptions.IgnoreCase); }
    }
}
