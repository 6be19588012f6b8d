// Stand-in for SQL Server: runs translated batches against one SQLite file per database and answers in TDS tokens.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using Mono.Data.Sqlite;

namespace SqlServer
{
    class Db
    {
        static readonly object CreateLock = new object();
        static long tranCounter;
        SqliteConnection conn;
        public string Name;
        int depth; byte[] tran; // the open transaction's descriptor, null when none
        Dictionary<string, object> prms;
        TdsWriter w; int doneToken;

        static string FileOf(string name) { return Path.Combine(Program.DataDir, name.ToLowerInvariant() + ".db"); }

        /// <summary>Opens a database; 'conto' is created from conto.sql and 'master' empty when missing, others refuse.</summary>
        public static Db Open(string name)
        {
            // A missing 'conto' database is built from conto.sql and a missing 'master' created
            // empty, whereas SQL Server never creates a database at login and fails any unknown
            // name with error 4060.
            lock (CreateLock)
            {
                string file = FileOf(name);
                bool isNew = !File.Exists(file);
                if (isNew && !name.Equals("conto", StringComparison.OrdinalIgnoreCase) && !name.Equals("master", StringComparison.OrdinalIgnoreCase))
                    throw new SqlError(4060, "Cannot open database \"" + name + "\" requested by the login. The login failed.");
                var db = new Db(name);
                if (isNew && name.Equals("conto", StringComparison.OrdinalIgnoreCase))
                {
                    string script = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "conto.sql");
                    var w = new TdsWriter();
                    string err = File.Exists(script) ? db.Execute(File.ReadAllText(script), null, w, 0xFD) : "conto.sql is missing";
                    if (err != null)
                    {
                        db.Close();
                        foreach (var f in new[] { "", "-wal", "-shm" }) File.Delete(file + f);
                        Console.WriteLine("conto.sql: " + err);
                        throw new SqlError(4060, "Cannot open database \"" + name + "\" requested by the login. The login failed. (" + err + ")");
                    }
                }
                return db;
            }
        }

        Db(string name)
        {
            Name = name;
            conn = new SqliteConnection("Data Source=" + FileOf(name) + ";Version=3;Pooling=False;Journal Mode=WAL");
            conn.Open();
            // A lock that stays busy for more than 10 seconds fails and is reported as error 1222,
            // whereas SQL Server by default (LOCK_TIMEOUT -1) waits without limit.
            Exec("PRAGMA busy_timeout=10000");
            Exec("PRAGMA foreign_keys=ON");
        }

        public void Close() { try { if (tran != null) Exec("ROLLBACK"); } catch { } conn.Close(); }

        /// <summary>Connection reset from the pool: an open transaction is rolled back.</summary>
        public void Reset() { if (tran != null) { try { Exec("ROLLBACK"); } catch { } tran = null; } }

        public void Exec(string sql) { using (var c = new SqliteCommand(sql, conn)) c.ExecuteNonQuery(); }

        public object Scalar(string sql, params object[] nameValues)
        {
            using (var c = new SqliteCommand(sql, conn))
            {
                for (int i = 0; i < nameValues.Length; i += 2) c.Parameters.Add(new SqliteParameter((string)nameValues[i], nameValues[i + 1]));
                return c.ExecuteScalar();
            }
        }

        /// <summary>Runs a T-SQL batch; results and errors go to w. Returns the error message or null.</summary>
        public string Execute(string sql, Dictionary<string, object> parameters, TdsWriter writer, int token)
        {
            prms = parameters ?? new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase);
            Tsql.Current = this;
            w = writer; doneToken = token;
            try
            {
                Run(Tsql.Parse(sql));
                return null;
            }
            catch (Exception e)
            {
                var se = Errors.Map(e);
                w.Error(se.Number, se.Message);
                w.Done(token, 0x03, 0, 0);
                if (!(e is SqlError) && !(e is SqliteException)) Console.WriteLine(e);
                return se.Message;
            }
        }

        void Run(List<Node> nodes)
        {
            foreach (var n in nodes)
            {
                switch (n.Kind)
                {
                    case "if":
                        bool c = Convert.ToInt64(Query("SELECT CASE WHEN " + Tsql.Expr(n.Toks, 0, n.Toks.Count) + " THEN 1 ELSE 0 END")[0][0]) == 1;
                        Run(c ? n.Then : n.Else);
                        break;
                    case "block": Run(n.Then); break;
                    case "tran": Tran(n.Toks[0].V.ToUpperInvariant(), n.Toks.Count > 1 ? n.Toks[1].V : "", w); break;
                    case "noop": break;
                    case "createdb":
                        string f = FileOf(n.Toks[0].V);
                        if (File.Exists(f)) throw new SqlError(1801, "Database '" + n.Toks[0].V + "' already exists. Choose a different database name.");
                        using (var nc = new SqliteConnection("Data Source=" + f + ";Version=3;Pooling=False;Journal Mode=WAL")) nc.Open();
                        w.Done(doneToken, 1, 0, 0);
                        break;
                    default: Statement(n); break;
                }
            }
        }


        void Statement(Node n)
        {
            var tr = new Tsql(this, n.Toks);
            var list = tr.Translate();
            Exec("SAVEPOINT stmt"); // a failing statement leaves nothing behind
            try
            {
                foreach (var s in list) Run1(s, tr.Cmd, tr.Hints);
                if (list.Count == 0) w.Done(doneToken, 1, 0, 0);
                Exec("RELEASE stmt");
            }
            catch (Exception e)
            {
                if (e is SqliteException) Console.WriteLine("error: " + e.Message.Replace("\r\n", " ") + "\n  in: " + string.Join(";\n  ", list));
                try { Exec("ROLLBACK TO stmt"); Exec("RELEASE stmt"); } catch (SqliteException) { }
                throw;
            }
        }

        /// <summary>Throws what a T-SQL function failed with while the last statement ran.</summary>
        static void FnCheck()
        {
            var e = Fn.Failed; Fn.Failed = null;
            if (e != null) throw e as SqlError ?? new SqlError(245, "Conversion failed: " + e.Message);
        }

        SqliteCommand Cmd(string sql)
        {
            Fn.Failed = null;
            var c = new SqliteCommand(sql, conn);
            foreach (Match m in Regex.Matches(Regex.Replace(sql, "'[^']*'", ""), @"(?<![\w@])@\w+"))
            {
                if (c.Parameters.Contains(m.Value)) continue;
                object v;
                if (!prms.TryGetValue(m.Value, out v)) throw new SqlError(137, "Must declare the scalar variable \"" + m.Value + "\".");
                c.Parameters.Add(new SqliteParameter(m.Value, Conv.ToDb(v)));
            }
            return c;
        }

        List<object[]> Query(string sql)
        {
            var rows = new List<object[]>();
            using (var c = Cmd(sql))
            using (var r = c.ExecuteReader())
            {
                while (r.Read()) { var v = new object[r.FieldCount]; r.GetValues(v); rows.Add(v); }
            }
            FnCheck();
            return rows;
        }

        /// <summary>Runs one SQLite statement and writes its result set (if any) and DONE with the row count.</summary>
        void Run1(string sql, int cmd, Col[] hints)
        {
            using (var c = Cmd(sql))
            using (var r = c.ExecuteReader())
            {
                if (r.FieldCount == 0)
                {
                    r.Close();
                    FnCheck();
                    int n = r.RecordsAffected;
                    w.Done(doneToken, cmd == 0 ? 1 : 0x11, cmd, Math.Max(n, 0));
                    return;
                }
                var rows = new List<object[]>();
                while (r.Read()) { var v = new object[r.FieldCount]; r.GetValues(v); rows.Add(v); }
                FnCheck();
                var cols = new Col[r.FieldCount];
                for (int i = 0; i < cols.Length; i++)
                {
                    string decl = r.GetDataTypeName(i);
                    cols[i] = (hints != null && i < hints.Length ? hints[i] : null) ?? Col.FromDecl(decl) ?? Col.Infer(rows, i);
                    cols[i].Name = Regex.IsMatch(r.GetName(i), @"[()'|+*/,<>=]") ? "" : r.GetName(i);
                }
                var tw = new TdsWriter(); // complete before sending, so a conversion error cannot cut a row
                tw.ColMetadata(cols);
                foreach (var row in rows) tw.Row(cols, row);
                w.Raw(tw.Ms.ToArray());
                w.Done(doneToken, 0x11, 0xC1, rows.Count);
            }
        }

        /// <summary>Transaction requests (from the transaction manager or BEGIN TRAN/COMMIT/ROLLBACK in a batch).</summary>
        public void Tran(string op, string name, TdsWriter tw)
        {
            // The transaction name is ignored, so ROLLBACK always ends the whole transaction,
            // whereas SQL Server's ROLLBACK TRANSACTION with a savepoint name only undoes work
            // back to that savepoint.
            switch (op)
            {
                case "BEGIN":
                    if (tran != null) { depth++; return; }
                    depth = 1;
                    // BEGIN IMMEDIATE takes SQLite's database-wide write lock at once, so only one
                    // connection can hold a transaction at a time, unlike SQL Server's row and
                    // page locks taken as data is touched.
                    Exec("BEGIN IMMEDIATE");
                    tran = BitConverter.GetBytes(System.Threading.Interlocked.Increment(ref tranCounter));
                    tw.EnvChange(8, tran, null);
                    break;
                case "COMMIT":
                case "ROLLBACK":
                    if (op == "COMMIT" && depth > 1) { depth--; return; }
                    if (tran == null) throw new SqlError(op == "COMMIT" ? 3902 : 3903, "The " + op + " TRANSACTION request has no corresponding BEGIN TRANSACTION.");
                    try { Exec(op); } catch (SqliteException) { } // SQLite may have ended it already
                    tw.EnvChange(op == "COMMIT" ? 9 : 10, null, tran);
                    tran = null;
                    break;
            }
        }

        public bool IsTextColumn(string col)
        {
            return Scalar("SELECT 1 FROM sqlite_master m, pragma_table_info(m.name) p WHERE m.type = 'table' AND p.name = @c COLLATE NOCASE AND (p.type LIKE '%char%' OR p.type LIKE '%text%')", "@c", col) != null;
        }

        /// <summary>The declared type of a column of one of the named tables, as a result column.</summary>
        public Col DeclType(IEnumerable<string> tables, string col)
        {
            foreach (var tb in tables.Distinct(StringComparer.OrdinalIgnoreCase))
            {
                var ty = Scalar("SELECT type FROM pragma_table_info(@t) WHERE name = @c COLLATE NOCASE", "@t", tb, "@c", col) as string;
                if (ty != null) return Col.FromDecl(ty);
            }
            return null;
        }

        public string TableSql(string name)
        {
            var s = Scalar("SELECT sql FROM sqlite_master WHERE type='table' AND name=@n COLLATE NOCASE", "@n", name) as string;
            if (s == null) throw new SqlError(4902, "Cannot find the object \"" + name + "\" because it does not exist or you do not have permissions.");
            return s;
        }

        /// <summary>Replaces a table's CREATE statement in place (adding a constraint or default), as SQLite documents for such changes.</summary>
        public void SetTableSql(string name, string sql)
        {
            Exec(Regex.Replace(sql, "^CREATE TABLE \"[^\"]+\"", "CREATE TEMP TABLE \"schema_check\""));
            Exec("DROP TABLE temp.\"schema_check\"");
            long ver = Convert.ToInt64(Scalar("PRAGMA schema_version"));
            Exec("PRAGMA writable_schema=ON");
            try
            {
                using (var c = new SqliteCommand("UPDATE sqlite_master SET sql=@s WHERE type='table' AND name=@n COLLATE NOCASE", conn))
                {
                    c.Parameters.Add(new SqliteParameter("@s", sql)); c.Parameters.Add(new SqliteParameter("@n", name));
                    c.ExecuteNonQuery();
                }
                Exec("PRAGMA schema_version=" + (ver + 1));
            }
            finally { Exec("PRAGMA writable_schema=OFF"); }
        }
    }

    /// <summary>SQLite errors as SQL Server error numbers and messages.</summary>
    static class Errors
    {
        /// <summary>
        /// Every UNIQUE failure, also of a unique index, comes out as PRIMARY KEY violation 2627,
        /// whereas SQL Server names the actual PRIMARY KEY or UNIQUE constraint and uses 2601 for a
        /// duplicate in a unique index.
        /// </summary>
        static readonly object[][] Map1 =
        {
            new object[] { @"no such table: (?:\w+\.)?(\S+)", 208, "Invalid object name '{0}'." },
            new object[] { @"no such column: (?:\w+\.)?(\S+)", 207, "Invalid column name '{0}'." },
            new object[] { @"UNIQUE constraint failed: (\w+)", 2627, "Violation of PRIMARY KEY constraint. Cannot insert duplicate key in object 'dbo.{0}'." },
            new object[] { @"FOREIGN KEY constraint failed", 547, "The statement conflicted with the FOREIGN KEY constraint." },
            new object[] { @"(Conversion failed when converting date[^\r\n]*)", 241, "{0}" },
            new object[] { @"CHECK constraint failed: length", 8152, "String or binary data would be truncated." },
            new object[] { @"CHECK constraint failed", 547, "The statement conflicted with the CHECK constraint." },
            new object[] { @"NOT NULL constraint failed: (\w+)\.(\w+)", 515, "Cannot insert the value NULL into column '{1}', table 'dbo.{0}'; column does not allow nulls. INSERT fails." },
            new object[] { @"(?:table|index) ""?(\w+)""? already exists", 2714, "There is already an object named '{0}' in the database." },
            new object[] { @"near ""([^""]*)"": syntax error", 102, "Incorrect syntax near '{0}'." },
            new object[] { @"(?:incomplete input|syntax error)", 102, "Incorrect syntax." },
            new object[] { @"database is locked|busy", 1222, "Lock request time out period exceeded." },
        };

        public static SqlError Map(Exception e)
        {
            if (e is SqlError) return (SqlError)e;
            foreach (var m in Map1)
            {
                var x = Regex.Match(e.Message, (string)m[0], RegexOptions.IgnoreCase);
                if (x.Success) return new SqlError((int)m[1], string.Format((string)m[2], x.Groups[1].Value, x.Groups[2].Value));
            }
            // A message that matches no pattern gets number 50000, the number SQL Server gives to
            // messages raised by RAISERROR with text, not the engine error number SQL Server would
            // report.
            return new SqlError(50000, e.Message.Replace("\r", "").Replace("\n", " "));
        }
    }
}
