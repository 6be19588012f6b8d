// Stand-in for SQL Server: the TDS 7.4 wire format (packets, tokens, column types and parameter values).
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Text;

namespace SqlServer
{
    /// <summary>A result column with the SQL Server type it is sent as: Kind is int, bit, decimal, money, float, datetime, guid, nvarchar, varbinary or timestamp.</summary>
    class Col
    {
        public string Name, Kind = "int";
        public int Size = -1; public byte Prec = 18, Scale;
        public bool Long { get { return (Kind == "nvarchar" || Kind == "varbinary") && (Size <= 0 || Size > 4000); } }

        /// <summary>
        /// smalldatetime, date and datetime2 all go out as datetime, smallmoney as money, and char,
        /// varchar, text, ntext and xml as nvarchar, so a client sees fewer types than SQL Server,
        /// which sends each declared type as itself.
        /// </summary>
        static readonly Dictionary<string, string> Kinds = new Dictionary<string, string> {
            { "int", "int 4" }, { "bigint", "int 8" }, { "smallint", "int 2" }, { "tinyint", "int 1" }, { "bit", "bit" }, { "float", "float 8" }, { "real", "float 4" },
            { "money", "money" }, { "smallmoney", "money" }, { "decimal", "decimal" }, { "numeric", "decimal" }, { "datetime", "datetime" }, { "smalldatetime", "datetime" },
            { "date", "datetime" }, { "datetime2", "datetime" }, { "nvarchar", "nvarchar" }, { "varchar", "nvarchar" }, { "nchar", "nvarchar" }, { "char", "nvarchar" },
            { "sysname", "nvarchar" }, { "text", "nvarchar" }, { "ntext", "nvarchar" }, { "xml", "nvarchar" }, { "varbinary", "varbinary" }, { "binary", "varbinary" },
            { "image", "varbinary" }, { "rowversion", "timestamp" }, { "timestamp", "timestamp" }, { "uniqueidentifier", "guid" } };

        /// <summary>Maps a declared column type (as kept in the SQLite schema) to a TDS type; null when undeclared.</summary>
        public static Col FromDecl(string decl)
        {
            string t = (decl ?? "").ToLowerInvariant().Trim(), k;
            if (!Kinds.TryGetValue(t.Split('(', ' ')[0], out k)) return null;
            var m = System.Text.RegularExpressions.Regex.Match(t, @"\((-?\d+)\s*(?:,\s*(\d+))?\)");
            var c = new Col { Kind = k.Split(' ')[0], Size = k.Contains(" ") ? int.Parse(k.Split(' ')[1]) : m.Success ? int.Parse(m.Groups[1].Value) : -1 };
            if (c.Kind == "decimal") { c.Prec = (byte)(c.Size > 0 ? c.Size : 18); c.Scale = (byte)(m.Groups[2].Success ? int.Parse(m.Groups[2].Value) : 0); }
            if (t.StartsWith("text") || t.StartsWith("ntext") || t.StartsWith("image")) c.Size = -1;
            return c;
        }

        /// <summary>The type of an undeclared (computed) column, from the values it holds.</summary>
        public static Col Infer(List<object[]> rows, int i)
        {
            bool any = false, big = false, dt = true, dbl = false, str = false, bin = false;
            foreach (var r in rows)
            {
                object v = r[i];
                if (v == null || v is DBNull) continue;
                any = true;
                if (v is string) { str = true; dt &= Wire.IsDateText((string)v); }
                else if (v is byte[]) bin = true;
                else if (v is double) dbl = true;
                else if (v is Guid) return new Col { Kind = "guid" };
                else if (!(v is DateTime)) { dt = false; long l = Convert.ToInt64(v); big |= l > int.MaxValue || l < int.MinValue; }
            }
            // A computed column's type is taken from the values it holds in this result, not from
            // its expression as in SQL Server; a column with only nulls goes out as int.
            return new Col { Kind = !any ? "int" : bin ? "varbinary" : str ? (dt ? "datetime" : "nvarchar") : dbl ? "float" : dt ? "datetime" : "int", Size = big ? 8 : bin || str ? -1 : dbl ? 8 : 4 };
        }
    }

    static class Wire
    {
        public static readonly CultureInfo Inv = CultureInfo.InvariantCulture;
        /// <summary>
        /// Every nvarchar column is sent with this one collation, whatever it was declared with,
        /// where SQL Server sends each column's own collation.
        /// </summary>
        public static readonly byte[] Collation = { 0x09, 0x04, 0xD0, 0x00, 0x34 };
        public const string DateFormat = "yyyy-MM-dd HH:mm:ss.fff";

        public static bool IsDateText(string s)
        {
            return s.Length >= 19 && s.Length <= 23 && s[4] == '-' && s[7] == '-' && s[10] == ' ' && s[13] == ':' && char.IsDigit(s[0]);
        }

        /// <summary>Reads one message (all packets up to end of message): its type and status and payload.</summary>
        public static byte[] Read(Stream s, out byte type, out byte status)
        {
            var ms = new MemoryStream(); var h = new byte[8]; type = 0; status = 0; bool first = true;
            while (true)
            {
                if (!Full(s, h, 8)) return null;
                if (first) { type = h[0]; status = h[1]; first = false; }
                int len = (h[2] << 8) | h[3];
                var body = new byte[len - 8];
                if (!Full(s, body, body.Length)) return null;
                ms.Write(body, 0, body.Length);
                if ((h[1] & 1) != 0) return ms.ToArray();
            }
        }

        static bool Full(Stream s, byte[] b, int n)
        {
            for (int p = 0; p < n;) { int k = s.Read(b, p, n - p); if (k <= 0) return false; p += k; }
            return true;
        }

        /// <summary>Sends a payload as packets of at most packetSize bytes.</summary>
        public static void Send(Stream s, byte type, byte[] data, int packetSize)
        {
            int chunk = packetSize - 8, p = 0; byte id = 1;
            do
            {
                int n = Math.Min(chunk, data.Length - p); bool last = p + n >= data.Length;
                var buf = new byte[n + 8];
                // The SPID field of every packet holds a fixed value and the window byte stays 0,
                // where SQL Server puts the session's own SPID there.
                buf[0] = type; buf[1] = (byte)(last ? 1 : 0); buf[2] = (byte)((n + 8) >> 8); buf[3] = (byte)(n + 8); buf[4] = 0; buf[5] = 0x34; buf[6] = id++;
                Array.Copy(data, p, buf, 8, n);
                s.Write(buf, 0, buf.Length);
                p += n;
            } while (p < data.Length);
            s.Flush();
        }
    }

    /// <summary>Reads the little-endian fields of a client message.</summary>
    class TdsReader
    {
        public byte[] B; public int P;
        public TdsReader(byte[] b) { B = b; }
        public bool More { get { return P < B.Length; } }
        public byte U8() { return B[P++]; }
        public ushort U16() { P += 2; return BitConverter.ToUInt16(B, P - 2); }
        public int I32() { P += 4; return BitConverter.ToInt32(B, P - 4); }
        public long I64() { P += 8; return BitConverter.ToInt64(B, P - 8); }
        public byte[] Bytes(int n) { var r = new byte[n]; Array.Copy(B, P, r, 0, n); P += n; return r; }
        public string Chars(int n) { P += 2 * n; return Encoding.Unicode.GetString(B, P - 2 * n, 2 * n); }
        public string BVarChar() { return Chars(U8()); }
        public void SkipHeaders() { P += BitConverter.ToInt32(B, P); }

        /// <summary>Reads an RPC parameter's TYPE_INFO and value (SqlClient sends the nullable types) as a .NET value or DBNull.</summary>
        public object Value()
        {
            byte t = U8();
            switch (t)
            {
                case 0x26: case 0x68: case 0x6D: case 0x6E: case 0x6F: case 0x24:
                    {
                        U8(); int n = U8();
                        if (n == 0) return DBNull.Value;
                        switch (t)
                        {
                            case 0x26: return n == 1 ? U8() : n == 2 ? (short)U16() : n == 4 ? I32() : (object)I64();
                            case 0x68: return U8() != 0;
                            case 0x6D: return n == 4 ? BitConverter.ToSingle(Bytes(4), 0) : BitConverter.ToDouble(Bytes(8), 0);
                            case 0x24: return new Guid(Bytes(16));
                            case 0x6E: if (n == 4) return I32() / 10000m; long hi = I32(); return ((hi << 32) | (uint)I32()) / 10000m;
                        }
                        if (n == 4) return new DateTime(1900, 1, 1).AddDays(U16()).AddMinutes(U16());
                        return new DateTime(1900, 1, 1).AddDays(I32()).AddMilliseconds(Math.Round((uint)I32() / 0.3));
                    }
                case 0x6A: case 0x6C:
                    {
                        U8(); U8(); byte scale = U8(); int n = U8();
                        if (n == 0) return DBNull.Value;
                        bool pos = U8() == 1; var w = new int[4];
                        for (int i = 0; i < (n - 1) / 4; i++) w[i] = I32();
                        return new decimal(w[0], w[1], w[2], !pos, scale);
                    }
                case 0x28: case 0x2A: // date, datetime2
                    {
                        byte scale = t == 0x2A ? U8() : (byte)0; int n = U8();
                        if (n == 0) return DBNull.Value;
                        long ticks = 0;
                        for (int i = 0; i < n - 3; i++) ticks |= (long)U8() << (8 * i);
                        for (int i = scale; i < 7; i++) ticks *= 10;
                        return new DateTime(1, 1, 1).AddDays(U8() | (U8() << 8) | (U8() << 16)).AddTicks(t == 0x2A ? ticks : 0);
                    }
                case 0xA5: case 0xAD: case 0xA7: case 0xAF: case 0xE7: case 0xEF:
                    {
                        int max = U16();
                        if (t != 0xA5 && t != 0xAD) P += 5;
                        if (max != 0xFFFF) { int n = U16(); return n == 0xFFFF ? DBNull.Value : Decode(t, Bytes(n)); }
                        if (I64() == -1) return DBNull.Value;
                        var ms = new MemoryStream();
                        for (int n; (n = I32()) != 0;) ms.Write(Bytes(n), 0, n);
                        return Decode(t, ms.ToArray());
                    }
                case 0x22: case 0x23: case 0x63: // image, text, ntext
                    {
                        I32(); if (t != 0x22) P += 5;
                        int n = I32(); return n == -1 ? DBNull.Value : Decode(t, Bytes(n));
                    }
            }
            throw new SqlError(8016, "The incoming tabular data stream (TDS) remote procedure call (RPC) protocol stream is incorrect. Type 0x" + t.ToString("X2") + " is not supported.");
        }

        static object Decode(byte t, byte[] d)
        {
            if (t == 0xA5 || t == 0xAD || t == 0x22) return d;
            return (t == 0xE7 || t == 0xEF || t == 0x63 ? Encoding.Unicode : Encoding.GetEncoding(1252)).GetString(d);
        }
    }

    /// <summary>Builds a server response out of tokens.</summary>
    class TdsWriter
    {
        public MemoryStream Ms = new MemoryStream();
        public void U8(int v) { Ms.WriteByte((byte)v); }
        public void U16(int v) { U8(v); U8(v >> 8); }
        public void I32(int v) { U16(v); U16(v >> 16); }
        public void I64(long v) { I32((int)v); I32((int)(v >> 32)); }
        public void Raw(byte[] b) { Ms.Write(b, 0, b.Length); }
        public void BVarChar(string s) { U8(s.Length); Raw(Encoding.Unicode.GetBytes(s)); }
        public void UsVarChar(string s) { U16(s.Length); Raw(Encoding.Unicode.GetBytes(s)); }

        /// <summary>An ENVCHANGE token; strings go as B_VARCHAR, byte arrays as B_VARBYTE.</summary>
        public void EnvChange(int type, object nv, object ov)
        {
            var t = new TdsWriter(); t.U8(type); t.Val(nv); t.Val(ov);
            U8(0xE3); U16((int)t.Ms.Length); Raw(t.Ms.ToArray());
        }
        void Val(object v)
        {
            if (v is string) BVarChar((string)v);
            else { var b = (byte[])v ?? new byte[0]; U8(b.Length); Raw(b); }
        }

        public void LoginAck()
        {
            const string name = "SQL Server stand-in";
            U8(0xAD); U16(1 + 4 + 1 + 2 * name.Length + 4); U8(1);
            Raw(new byte[] { 0x74, 0, 0, 4 }); BVarChar(name); Raw(new byte[] { 11, 0, 0, 0 });
        }

        public void Done(int token, int status, int cmd, long count)
        {
            U8(token); U16(status); U16(cmd); I64(count);
        }

        public void Error(int number, string msg, int cls = 16)
        {
            var t = new TdsWriter();
            t.I32(number); t.U8(1); t.U8(cls); t.UsVarChar(msg); t.BVarChar("stand-in"); t.BVarChar(""); t.I32(1);
            U8(0xAA); U16((int)t.Ms.Length); Raw(t.Ms.ToArray());
        }

        public void ColMetadata(Col[] cols)
        {
            U8(0x81); U16(cols.Length);
            foreach (var c in cols)
            {
                bool ts = c.Kind == "timestamp";
                // Every column but timestamp is flagged nullable, whatever its declaration, where
                // SQL Server sends each column's real nullability.
                I32(ts ? 80 : 0); U16(ts ? 0 : 1);
                switch (c.Kind)
                {
                    case "int": U8(0x26); U8(c.Size); break;
                    case "bit": U8(0x68); U8(1); break;
                    // Decimals always use the 17-byte length, where SQL Server sizes the value by
                    // precision (5, 9, 13 or 17 bytes).
                    case "decimal": U8(0x6A); U8(17); U8(c.Prec); U8(c.Scale); break;
                    case "money": U8(0x6E); U8(8); break;
                    case "float": U8(0x6D); U8(c.Size); break;
                    case "datetime": U8(0x6F); U8(8); break;
                    case "guid": U8(0x24); U8(16); break;
                    case "timestamp": U8(0xAD); U16(8); break;
                    case "varbinary": U8(0xA5); U16(c.Long ? 0xFFFF : c.Size); break;
                    default: U8(0xE7); U16(c.Long ? 0xFFFF : 2 * c.Size); Raw(Wire.Collation); break;
                }
                BVarChar(c.Name ?? "");
            }
        }

        public void Row(Col[] cols, object[] vals)
        {
            U8(0xD1);
            for (int i = 0; i < cols.Length; i++) Value(cols[i], vals[i]);
        }

        void Value(Col c, object v)
        {
            bool nul = v == null || v is DBNull;
            if (c.Kind == "nvarchar" || c.Kind == "varbinary" || c.Kind == "timestamp")
            {
                if (nul) { if (c.Long) I64(-1); else U16(0xFFFF); return; }
                byte[] b = c.Kind == "nvarchar" ? Encoding.Unicode.GetBytes(Conv.Str(v)) : Conv.Bin(v);
                if (c.Kind == "timestamp") Array.Resize(ref b, 8);
                if (!c.Long) { U16(b.Length); Raw(b); return; }
                I64(b.Length); if (b.Length > 0) { I32(b.Length); Raw(b); } I32(0);
                return;
            }
            if (nul) { U8(0); return; }
            switch (c.Kind)
            {
                case "int":
                    long l = Convert.ToInt64(Conv.Num(v));
                    long hi = c.Size == 1 ? l >> 8 : l >> (8 * c.Size - 1); // tinyint is unsigned
                    if (c.Size < 8 && hi != 0 && hi != -1 || c.Size == 1 && l < 0) throw new SqlError(8115, "Arithmetic overflow error converting expression to data type int.");
                    U8(c.Size); for (int i = 0; i < c.Size; i++) U8((int)(l >> (8 * i))); break;
                case "bit": U8(1); U8(Conv.Bool(v) ? 1 : 0); break;
                case "float": U8(c.Size); Raw(c.Size == 4 ? BitConverter.GetBytes(Convert.ToSingle(Conv.Num(v))) : BitConverter.GetBytes(Convert.ToDouble(Conv.Num(v)))); break;
                case "money": { U8(8); long m = (long)Math.Round(Conv.Dec(v) * 10000m); I32((int)(m >> 32)); I32((int)m); break; }
                case "decimal":
                    {
                        decimal d = Math.Round(Conv.Dec(v), c.Scale);
                        for (int i = 0; i < c.Scale; i++) d *= 10;
                        int[] bits = decimal.GetBits(decimal.Truncate(Math.Abs(d)));
                        U8(17); U8(d < 0 ? 0 : 1); I32(bits[0]); I32(bits[1]); I32(bits[2]); I32(0);
                        break;
                    }
                case "datetime": { DateTime d = Conv.Date(v); U8(8); I32((d.Date - new DateTime(1900, 1, 1)).Days); I32((int)Math.Round(d.TimeOfDay.TotalMilliseconds * 0.3)); break; }
                case "guid": U8(16); Raw(Conv.Guid(v).ToByteArray()); break;
            }
        }
    }

    /// <summary>Lenient conversions of stored SQLite values to the types the columns are sent as.</summary>
    static class Conv
    {
        public static object Num(object v)
        {
            if (v is bool) return (bool)v ? 1 : 0;
            if (v is string) return decimal.Parse((string)v, NumberStyles.Float, Wire.Inv);
            return v;
        }
        public static decimal Dec(object v) { return v is string ? decimal.Parse((string)v, NumberStyles.Float, Wire.Inv) : Convert.ToDecimal(Num(v), Wire.Inv); }
        public static bool Bool(object v)
        {
            if (v is string) { string s = ((string)v).Trim(); return s == "1" || s.Equals("true", StringComparison.OrdinalIgnoreCase); }
            return Convert.ToBoolean(v);
        }
        public static DateTime Date(object v)
        {
            if (v is DateTime) return (DateTime)v;
            if (v is long || v is double || v is int) return new DateTime(1900, 1, 1).AddDays(Convert.ToDouble(v)); // as SQL Server reads a number as a date
            DateTime d; string s = Convert.ToString(v, Wire.Inv).Trim();
            if (DateTime.TryParseExact(s, new[] { "yyyyMMdd", "yyyyMMdd HH:mm:ss", "yyyy.MM.dd", "yyyy.MM.dd.", "yyyy.MM.dd HH:mm:ss", "yyyy.MM.dd. HH:mm:ss" }, Wire.Inv, DateTimeStyles.None, out d)) return d;
            if (DateTime.TryParse(s, Wire.Inv, DateTimeStyles.None, out d)) return d;
            throw new SqlError(241, "Conversion failed when converting date and/or time from character string.");
        }
        public static Guid Guid(object v)
        {
            if (v is Guid) return (Guid)v;
            if (v is byte[]) return new Guid((byte[])v);
            return new Guid(Convert.ToString(v, Wire.Inv));
        }
        public static byte[] Bin(object v)
        {
            if (v is byte[]) return (byte[])v;
            if (v is Guid) return ((Guid)v).ToByteArray();
            return Encoding.UTF8.GetBytes(Str(v));
        }
        public static string Str(object v)
        {
            if (v is DateTime) return ((DateTime)v).ToString(Wire.DateFormat, Wire.Inv);
            if (v is Guid) return ((Guid)v).ToString().ToUpperInvariant();
            if (v is bool) return (bool)v ? "1" : "0";
            if (v is double) return ((double)v).ToString("R", Wire.Inv);
            return Convert.ToString(v, Wire.Inv);
        }

        /// <summary>A client value as it is stored in SQLite: dates as sortable text, bits as 0/1, guids as text.</summary>
        public static object ToDb(object v)
        {
            if (v == null || v is DBNull) return DBNull.Value;
            if (v is bool) return (bool)v ? 1L : 0L;
            if (v is DateTime || v is Guid) return Str(v);
            if (v is decimal) return (double)(decimal)v;
            if (v is float) return (double)(float)v;
            if (v is byte || v is short || v is int) return Convert.ToInt64(v);
            return v;
        }
    }

    class SqlError : Exception
    {
        public int Number;
        public SqlError(int number, string msg) : base(msg) { Number = number; }
    }
}
