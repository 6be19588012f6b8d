// Stand-in for SQL Server: T-SQL built-in functions that SQLite lacks, registered as SQLite functions.
using System;
using System.Globalization;
using Mono.Data.Sqlite;

namespace SqlServer
{
    abstract class Fn : SqliteFunction
    {
        protected static bool Null(object[] a) { foreach (var x in a) if (x == null || x is DBNull) return true; return false; }
        protected static string Fmt(DateTime d) { return d.ToString(Wire.DateFormat, Wire.Inv); }
        protected static string Part(object p)
        {
            switch (Convert.ToString(p).ToLowerInvariant())
            {
                case "yy": case "yyyy": case "year": return "year";
                case "qq": case "q": case "quarter": return "quarter";
                case "mm": case "m": case "month": return "month";
                case "dy": case "y": case "dayofyear": return "dayofyear";
                case "wk": case "ww": case "week": return "week";
                case "dw": case "weekday": return "weekday";
                case "hh": case "hour": return "hour";
                case "mi": case "n": case "minute": return "minute";
                case "ss": case "s": case "second": return "second";
                case "ms": case "millisecond": return "millisecond";
                default: return "day";
            }
        }
        public static void Register()
        {
            foreach (var t in typeof(Fn).Assembly.GetTypes()) if (t.IsSubclassOf(typeof(Fn)) && !t.IsAbstract) RegisterFunction(t);
        }
    }

    [SqliteFunction(Name = "GETDATE", Arguments = 0, FuncType = FunctionType.Scalar)]
    class FGetDate : Fn { public override object Invoke(object[] a) { return Fmt(DateTime.Now); } }

    [SqliteFunction(Name = "GETUTCDATE", Arguments = 0, FuncType = FunctionType.Scalar)]
    class FGetUtcDate : Fn { public override object Invoke(object[] a) { return Fmt(DateTime.UtcNow); } }

    [SqliteFunction(Name = "NEWID", Arguments = 0, FuncType = FunctionType.Scalar)]
    class FNewId : Fn { public override object Invoke(object[] a) { return Guid.NewGuid().ToString().ToUpperInvariant(); } }

    [SqliteFunction(Name = "LEN", Arguments = 1, FuncType = FunctionType.Scalar)]
    class FLen : Fn { public override object Invoke(object[] a) { return Null(a) ? (object)DBNull.Value : (long)Conv.Str(a[0]).TrimEnd(' ').Length; } }

    [SqliteFunction(Name = "LEFTSTR", Arguments = 2, FuncType = FunctionType.Scalar)]
    class FLeft : Fn
    {
        public override object Invoke(object[] a)
        {
            if (Null(a)) return DBNull.Value;
            string s = Conv.Str(a[0]); int n = Math.Max(0, Convert.ToInt32(a[1]));
            return s.Substring(0, Math.Min(n, s.Length));
        }
    }

    [SqliteFunction(Name = "RIGHTSTR", Arguments = 2, FuncType = FunctionType.Scalar)]
    class FRight : Fn
    {
        public override object Invoke(object[] a)
        {
            if (Null(a)) return DBNull.Value;
            string s = Conv.Str(a[0]); int n = Math.Min(Math.Max(0, Convert.ToInt32(a[1])), s.Length);
            return s.Substring(s.Length - n);
        }
    }

    [SqliteFunction(Name = "CHARINDEX", Arguments = -1, FuncType = FunctionType.Scalar)]
    class FCharIndex : Fn
    {
        public override object Invoke(object[] a)
        {
            if (Null(a)) return DBNull.Value;
            string s = Conv.Str(a[1]); int start = a.Length > 2 ? Math.Max(1, Convert.ToInt32(a[2])) : 1;
            if (start > s.Length) return 0L;
            return (long)(s.IndexOf(Conv.Str(a[0]), start - 1, StringComparison.OrdinalIgnoreCase) + 1);
        }
    }

    [SqliteFunction(Name = "YEAR", Arguments = 1, FuncType = FunctionType.Scalar)]
    class FYear : Fn { public override object Invoke(object[] a) { return Null(a) ? (object)DBNull.Value : (long)Conv.Date(a[0]).Year; } }

    [SqliteFunction(Name = "MONTH", Arguments = 1, FuncType = FunctionType.Scalar)]
    class FMonth : Fn { public override object Invoke(object[] a) { return Null(a) ? (object)DBNull.Value : (long)Conv.Date(a[0]).Month; } }

    [SqliteFunction(Name = "DAY", Arguments = 1, FuncType = FunctionType.Scalar)]
    class FDay : Fn { public override object Invoke(object[] a) { return Null(a) ? (object)DBNull.Value : (long)Conv.Date(a[0]).Day; } }

    [SqliteFunction(Name = "DATEADD", Arguments = 3, FuncType = FunctionType.Scalar)]
    class FDateAdd : Fn
    {
        public override object Invoke(object[] a)
        {
            if (Null(a)) return DBNull.Value;
            DateTime d = Conv.Date(a[2]); double n = Convert.ToDouble(a[1]); int i = (int)n;
            switch (Part(a[0]))
            {
                case "year": d = d.AddYears(i); break;
                case "quarter": d = d.AddMonths(3 * i); break;
                case "month": d = d.AddMonths(i); break;
                case "week": d = d.AddDays(7 * i); break;
                case "hour": d = d.AddHours(i); break;
                case "minute": d = d.AddMinutes(i); break;
                case "second": d = d.AddSeconds(i); break;
                case "millisecond": d = d.AddMilliseconds(n); break;
                default: d = d.AddDays(i); break;
            }
            return Fmt(d);
        }
    }

    [SqliteFunction(Name = "DATEDIFF", Arguments = 3, FuncType = FunctionType.Scalar)]
    class FDateDiff : Fn
    {
        public override object Invoke(object[] a)
        {
            if (Null(a)) return DBNull.Value;
            DateTime x = Conv.Date(a[1]), y = Conv.Date(a[2]);
            switch (Part(a[0]))
            {
                case "year": return (long)(y.Year - x.Year);
                case "quarter": return (long)((y.Year - x.Year) * 4 + (y.Month - 1) / 3 - (x.Month - 1) / 3);
                case "month": return (long)((y.Year - x.Year) * 12 + y.Month - x.Month);
                case "week": return (long)Math.Floor(((y.Date - x.Date).TotalDays + (int)x.DayOfWeek) / 7);
                case "hour": return (long)(y.Date.AddHours(y.Hour) - x.Date.AddHours(x.Hour)).TotalHours;
                case "minute": return (long)Math.Round((y.Date.AddHours(y.Hour).AddMinutes(y.Minute) - x.Date.AddHours(x.Hour).AddMinutes(x.Minute)).TotalMinutes);
                case "second": return (long)Math.Round((y.AddMilliseconds(-y.Millisecond) - x.AddMilliseconds(-x.Millisecond)).TotalSeconds);
                case "millisecond": return (long)(y - x).TotalMilliseconds;
                default: return (long)(y.Date - x.Date).TotalDays;
            }
        }
    }

    [SqliteFunction(Name = "DATEPART", Arguments = 2, FuncType = FunctionType.Scalar)]
    class FDatePart : Fn
    {
        public override object Invoke(object[] a)
        {
            if (Null(a)) return DBNull.Value;
            DateTime d = Conv.Date(a[1]);
            switch (Part(a[0]))
            {
                case "year": return (long)d.Year;
                case "quarter": return (long)((d.Month - 1) / 3 + 1);
                case "month": return (long)d.Month;
                case "dayofyear": return (long)d.DayOfYear;
                case "week": return (long)CultureInfo.InvariantCulture.Calendar.GetWeekOfYear(d, CalendarWeekRule.FirstDay, DayOfWeek.Sunday);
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
    [SqliteFunction(Name = "CONVERT", Arguments = -1, FuncType = FunctionType.Scalar)]
    class FConvert : Fn
    {
        public override object Invoke(object[] a)
        {
            if (a.Length < 2 || a[1] == null || a[1] is DBNull) return DBNull.Value;
            string type = Convert.ToString(a[0]).ToLowerInvariant(), b = type.Split('(')[0];
            object v = a[1];
            switch (b)
            {
                case "int": case "bigint": case "smallint": case "tinyint":
                    return v is string ? long.Parse(((string)v).Trim(), Wire.Inv) : (long)Math.Truncate(Convert.ToDouble(v));
                case "bit": return Conv.Bool(v is string ? v : Convert.ToDouble(v) != 0) ? 1L : 0L;
                case "decimal": case "numeric": case "money": case "float": case "real": case "smallmoney":
                    return Convert.ToDouble(Conv.Num(v), Wire.Inv);
                case "date": return Conv.Date(v).ToString("yyyy-MM-dd 00:00:00.000", Wire.Inv);
                case "datetime": case "smalldatetime": case "datetime2": return Fmt(Conv.Date(v));
                case "uniqueidentifier": return Conv.Guid(v).ToString().ToUpperInvariant();
            }
            string s = Conv.Str(v);
            if (a.Length > 2 && v is string && Wire.IsDateText(s))
            {
                string f = null;
                switch (Convert.ToInt32(a[2]))
                {
                    case 102: f = "yyyy.MM.dd"; break;
                    case 104: f = "dd.MM.yyyy"; break;
                    case 108: f = "HH:mm:ss"; break;
                    case 112: f = "yyyyMMdd"; break;
                    case 23: f = "yyyy-MM-dd"; break;
                    case 120: f = "yyyy-MM-dd HH:mm:ss"; break;
                }
                if (f != null) s = Conv.Date(v).ToString(f, Wire.Inv);
            }
            var m = System.Text.RegularExpressions.Regex.Match(type, @"\((\d+)\)");
            int n = m.Success ? int.Parse(m.Groups[1].Value) : type.Contains("(") ? int.MaxValue : 30;
            return s.Length > n ? s.Substring(0, n) : s;
        }
    }
}

namespace SqlServer
{
    /// <summary>LIKE as SQL Server does it: case-insensitive also beyond ASCII, with [..] character classes.</summary>
    [SqliteFunction(Name = "LIKE", Arguments = 2, FuncType = FunctionType.Scalar)]
    class FLike : Fn
    {
        static readonly System.Collections.Generic.Dictionary<string, System.Text.RegularExpressions.Regex> Cache = new System.Collections.Generic.Dictionary<string, System.Text.RegularExpressions.Regex>();

        public override object Invoke(object[] a)
        {
            if (Null(a)) return DBNull.Value;
            string p = Conv.Str(a[0]); System.Text.RegularExpressions.Regex r;
            lock (Cache)
                if (!Cache.TryGetValue(p, out r))
                {
                    var sb = new System.Text.StringBuilder("^");
                    for (int i = 0; i < p.Length; i++)
                    {
                        char c = p[i]; int e;
                        if (c == '%') sb.Append(".*");
                        else if (c == '_') sb.Append('.');
                        else if (c == '[' && (e = p.IndexOf(']', i + 1)) > i + 1) { sb.Append('[').Append(p.Substring(i + 1, e - i - 1).Replace("\\", "\\\\")).Append(']'); i = e; }
                        else sb.Append(System.Text.RegularExpressions.Regex.Escape(c.ToString()));
                    }
                    Cache[p] = r = new System.Text.RegularExpressions.Regex(sb.Append("$").ToString(), System.Text.RegularExpressions.RegexOptions.IgnoreCase | System.Text.RegularExpressions.RegexOptions.Singleline | System.Text.RegularExpressions.RegexOptions.CultureInvariant);
                }
            return r.IsMatch(Conv.Str(a[1])) ? 1L : 0L;
        }
    }

    /// <summary>The text columns' collation: case-insensitive, accents kept, trailing spaces ignored.</summary>
    [SqliteFunction(Name = "CI", FuncType = FunctionType.Collation)]
    class FCi : Fn
    {
        public override int Compare(string x, string y) { return string.Compare(x.TrimEnd(' '), y.TrimEnd(' '), CultureInfo.InvariantCulture, CompareOptions.IgnoreCase); }
    }
}
