// Stand-in for SQL Server: splits T-SQL batches into statements and translates them to SQLite (token based).
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;

namespace SqlServer
{
    class Tok
    {
        public char K; // w word, i quoted identifier, s string, n number, x hex, o operator
        public string V;
        public Tok(char k, string v) { K = k; V = v; }
        public bool Is(params string[] words) { return K == 'w' && words.Any(x => x.Equals(V, StringComparison.OrdinalIgnoreCase)); }
        public string U { get { return K == 'w' ? V.ToUpperInvariant() : V; } }
    }

    /// <summary>A parsed statement: plain SQL (Toks), an IF with Then/Else, a BEGIN..END block, a transaction request, ...</summary>
    class Node
    {
        public string Kind = "sql";
        public List<Tok> Toks = new List<Tok>();
        public List<Node> Then, Else;
    }

    class Tsql
    {
        static readonly HashSet<string> Starts = new HashSet<string> { "SELECT", "INSERT", "UPDATE", "DELETE", "CREATE", "ALTER", "DROP", "IF", "BEGIN", "COMMIT", "ROLLBACK", "SAVE", "SET", "DECLARE", "EXEC", "EXECUTE", "PRINT", "USE", "GO", "TRUNCATE", "ELSE", "END", "RETURN", "WHILE", "RAISERROR", "THROW" };

        static readonly Regex TokRx = new Regex(@"\s+|--[^\n]*|/\*.*?(?:\*/|$)|(?<s>N?'(?:[^']|'')*'?)|(?<i>\[(?:[^\]]|\]\])*\]?|""(?:[^""]|"""")*""?)|0x(?<x>[0-9a-f]*)" +
            @"|(?<n>(?:\d+\.?\d*|\.\d+)(?:e[-+]?\d+)?)|(?<w>[\p{L}_@#][\p{L}\p{N}_@#$]*)|(?<o><=|>=|<>|!=|!<|!>|\|\||.)", RegexOptions.Singleline | RegexOptions.IgnoreCase);

        static string Unquote(string v, char q) { return v.Substring(1, v.Length - (v.Length > 1 && v[v.Length - 1] == q ? 2 : 1)).Replace(q + "" + q, q + ""); }

        public static List<Tok> Lex(string s)
        {
            var t = new List<Tok>();
            foreach (Match m in TokRx.Matches(s))
            {
                string v = m.Value;
                if (m.Groups["s"].Success) t.Add(new Tok('s', Unquote(v.Substring(v.IndexOf('\'')), '\'')));
                else if (m.Groups["i"].Success) t.Add(new Tok('i', Unquote(v, v[0] == '[' ? ']' : '"')));
                else if (m.Groups["x"].Success) t.Add(new Tok('x', m.Groups["x"].Value));
                else foreach (var k in new[] { "n", "w", "o" }) if (m.Groups[k].Success) t.Add(new Tok(k[0], v));
            }
            // [dbo].[X] -> X, sys.x -> one word
            for (int k = 0; k + 2 < t.Count; k++)
            {
                if (t[k + 1].V != "." || t[k + 1].K != 'o' || (t[k].K != 'w' && t[k].K != 'i') || (t[k + 2].K != 'w' && t[k + 2].K != 'i')) continue;
                if (t[k].V.Equals("dbo", StringComparison.OrdinalIgnoreCase)) { t.RemoveRange(k, 2); k--; }
                else if (t[k].V.Equals("sys", StringComparison.OrdinalIgnoreCase)) { t[k] = new Tok('w', "sys." + t[k + 2].V); t.RemoveRange(k + 1, 2); }
            }
            return t;
        }

        public static List<Node> Parse(string sql) { var t = Lex(sql); int i = 0; return Block(t, ref i, false); }

        static List<Node> Block(List<Tok> t, ref int i, bool inBlock)
        {
            var list = new List<Node>();
            while (i < t.Count)
            {
                if (t[i].V == ";" && t[i].K == 'o') { i++; continue; }
                if (inBlock && t[i].Is("END")) { i++; return list; }
                list.Add(One(t, ref i));
            }
            if (inBlock) throw new SqlError(102, "Incorrect syntax near 'END'.");
            return list;
        }

        static Node One(List<Tok> t, ref int i)
        {
            var tk = t[i]; var nx = i + 1 < t.Count ? t[i + 1] : new Tok('o', "");
            if (tk.Is("IF"))
            {
                var n = new Node { Kind = "if" }; int s = ++i;
                i = End(t, s, s, true); n.Toks = t.GetRange(s, i - s);
                if (i >= t.Count) throw new SqlError(102, "Incorrect syntax near the IF condition.");
                n.Then = new List<Node> { One(t, ref i) };
                while (i < t.Count && t[i].V == ";") i++;
                n.Else = new List<Node>();
                if (i < t.Count && t[i].Is("ELSE")) { i++; n.Else.Add(One(t, ref i)); }
                return n;
            }
            if (tk.Is("BEGIN") && !nx.Is("TRAN", "TRANSACTION")) { i++; return new Node { Kind = "block", Then = Block(t, ref i, true) }; }
            if (tk.Is("BEGIN", "COMMIT", "ROLLBACK"))
            {
                var n = new Node { Kind = "tran" }; n.Toks.Add(new Tok('w', tk.U)); i++;
                if (i < t.Count && t[i].Is("TRAN", "TRANSACTION", "WORK")) i++;
                if (i < t.Count && (t[i].K == 'i' || (t[i].K == 'w' && !Starts.Contains(t[i].U)))) n.Toks.Add(t[i++]);
                return n;
            }
            if (tk.Is("CREATE") && nx.Is("DATABASE")) { i += 3; return new Node { Kind = "createdb", Toks = { t[i - 1] } }; }
            int st = i;
            i = End(t, st, i + 1, false);
            var node = new Node { Toks = t.GetRange(st, i - st) };
            // SET, PRINT, USE and GO statements are dropped here: SET options are not applied,
            // PRINT sends no message and USE changes no database, unlike SQL Server.
            if (tk.Is("SET", "PRINT", "USE", "GO")) node.Kind = "noop";
            return node;
        }

        /// <summary>The index where the statement starting at s ends (the next statement's first token).</summary>
        static int End(List<Tok> t, int s, int j, bool cond)
        {
            int depth = 0, cs = 0; bool values = false, select = false, set = false;
            string first = cond ? "" : t[s].U;
            for (; j < t.Count; j++)
            {
                var x = t[j];
                if (x.K == 'o')
                {
                    if (Op(x, "(")) depth++;
                    else if (Op(x, ")")) depth--;
                    else if (x.V == ";" && depth == 0) return j;
                    continue;
                }
                if (x.K != 'w' || depth > 0) continue;
                string u = x.U;
                if (u == "CASE") { cs++; continue; }
                if (u == "END" && cs > 0) { cs--; continue; }
                if (u == "VALUES") values = true;
                if (!Starts.Contains(u) || cs > 0) continue;
                if (cond) return j;
                string prev = t[j - 1].U;
                if (u == "SELECT" && (new[] { "UNION", "ALL", "EXCEPT", "INTERSECT", "AS" }.Contains(prev) || (first == "INSERT" && !values && !select))) { select = true; continue; }
                if ((u == "DELETE" || u == "UPDATE") && prev == "ON") continue;
                if (u == "SET" && ((first == "UPDATE" && !set) || prev == "DELETE" || prev == "UPDATE")) { set = true; continue; }
                if (u == "DROP" && first == "ALTER" && j - s <= 3) continue;
                if (u == "IF" && (prev == "TABLE" || prev == "INDEX" || prev == "VIEW")) continue;
                return j;
            }
            return t.Count;
        }

        public static bool Op(Tok x, string v) { return x.K == 'o' && x.V == v; }


        static int Close(List<Tok> t, int open)
        {
            int d = 0;
            for (int k = open; k < t.Count; k++)
            {
                if (t[k].K != 'o') continue;
                if (Op(t[k], "(")) d++;
                else if (Op(t[k], ")") && --d == 0) return k;
            }
            throw new SqlError(102, "Incorrect syntax: missing ')'.");
        }

        public static string Q(string name) { return "\"" + name.Replace("\"", "\"\"") + "\""; }

        static readonly HashSet<string> TableHints = new HashSet<string> { "NOLOCK", "ROWLOCK", "UPDLOCK", "READPAST", "HOLDLOCK", "TABLOCK", "TABLOCKX", "PAGLOCK", "READUNCOMMITTED", "READCOMMITTED", "SERIALIZABLE", "XLOCK" };

        static readonly HashSet<string> Bounds = new HashSet<string> { "SELECT", "FROM", "WHERE", "AND", "OR", "WHEN", "THEN", "ELSE", "END", "AS", "SET", "ON", "BY", "VALUES", "NOT", "LIKE", "IS", "IN", "HAVING", "=", "<", ">", "<=", ">=", "<>", "!=", ",", ";" };
        [ThreadStatic] public static Db Current;

        /// <summary>Whether + joins strings: a string literal in the same chain of operands, or a text column next to it.</summary>
        static bool Concat(List<Tok> t, int i, int a, int b)
        {
            int l = i, r = i, d = 0;
            Func<Tok, bool> bound = y => y.K != 's' && Bounds.Contains(y.U);
            while (l > a && !(d == 0 && (bound(t[l - 1]) || Op(t[l - 1], "(")))) { if (Op(t[l - 1], ")")) d++; else if (Op(t[l - 1], "(")) d--; l--; }
            while (r + 1 < b && !(d == 0 && (bound(t[r + 1]) || Op(t[r + 1], ")")))) { if (Op(t[r + 1], "(")) d++; else if (Op(t[r + 1], ")")) d--; r++; }
            if (t.Skip(l).Take(r - l + 1).Any(y => y.K == 's')) return true;
            Func<Tok, bool> text = y => (y.K == 'i' || (y.K == 'w' && !y.V.StartsWith("@"))) && Current != null && Current.IsTextColumn(y.V);
            return (i > a && text(t[i - 1])) || (i + 1 < b && text(t[i + 1]));
        }

        /// <summary>Translates an expression or a DML/query statement token range to SQLite text.</summary>
        public static string Expr(List<Tok> t, int a, int b)
        {
            var sb = new StringBuilder();
            var limits = new Dictionary<int, string>();
            for (int i = a; i < b; i++)
            {
                string lim;
                if (limits.TryGetValue(i, out lim)) sb.Append(lim);
                var x = t[i]; string u = x.U;
                Tok nx = i + 1 < b ? t[i + 1] : new Tok('o', "");
                bool call = nx.K == 'o' && Op(nx, "(");
                string o = null;
                switch (x.K)
                {
                    case 'i': o = Q(x.V); break;
                    case 's': o = "'" + x.V.Replace("'", "''") + "'"; break;
                    case 'x': o = "X'" + (x.V.Length % 2 == 1 ? "0" : "") + x.V + "'"; break;
                    case 'n': o = x.V; break;
                    case 'o': o = x.V == "+" && Concat(t, i, a, b) ? "||" : x.V; break;
                }
                if (o == null)
                {
                    switch (u)
                    {
                        case "GETDATE": case "SYSDATETIME": case "CURRENT_TIMESTAMP": o = "GETDATE()"; if (call) i = Close(t, i + 1); break;
                        case "YEAR": case "MONTH": case "DAY": if (call) { o = "DATEPART('" + u + "',"; i++; } break;
                        // SCOPE_IDENTITY, @@IDENTITY and IDENT_CURRENT all become SQLite's last
                        // inserted rowid, so scopes are not kept apart and IDENT_CURRENT's table
                        // argument is dropped, where SQL Server keeps the three distinct.
                        case "SCOPE_IDENTITY": case "@@IDENTITY": case "IDENT_CURRENT":
                            o = "last_insert_rowid()"; if (call) i = Close(t, i + 1); break;
                        case "@@ROWCOUNT": o = "changes()"; break;
                        case "ISNULL": o = "IFNULL"; break;
                        case "LEFT": case "RIGHT": o = call ? u + "STR" : u; break;
                        // Index and storage options (CLUSTERED, NONCLUSTERED, ROWGUIDCOL,
                        // TEXTIMAGE_ON, ON [PRIMARY], NOT FOR REPLICATION and INCLUDE column
                        // lists) are dropped and have no effect.
                        case "CLUSTERED": case "NONCLUSTERED": case "ROWGUIDCOL": o = ""; break;
                        case "TEXTIMAGE_ON": o = ""; i++; break;
                        case "ON": if (nx.K == 'i' && nx.V.Equals("PRIMARY", StringComparison.OrdinalIgnoreCase)) { o = ""; i++; } break;
                        // Whatever collation is named, the CI collation is used in its place.
                        case "COLLATE": o = "COLLATE CI"; i++; break;
                        case "NOT": if (nx.Is("FOR")) { o = ""; i += 2; } break;
                        case "INCLUDE": if (call) { o = ""; i = Close(t, i + 1); } break;
                        case "WITH":
                            if (call)
                            {
                                int c = Close(t, i + 1);
                                // WITH (...) table hints such as NOLOCK are removed, so they
                                // change no locking, unlike SQL Server.
                                if (t.Skip(i + 2).Take(c - i - 2).Any(y => Op(y, "=") || TableHints.Contains(y.U))) { o = ""; i = c; }
                            }
                            break;
                        case "DELETE": if (!nx.Is("FROM") && !(i > a && t[i - 1].Is("ON"))) o = "DELETE FROM"; break;
                        case "INSERT": if (!nx.Is("INTO") && i == a) o = "INSERT INTO"; break;
                        case "TOP":
                            {
                                int e = i + 1; string n;
                                if (Op(t[e], "(")) { int c = Close(t, e); n = Expr(t, e + 1, c); e = c + 1; } else { n = Expr(t, e, e + 1); e++; }
                                // TOP n PERCENT sets no LIMIT, so every row comes back, where SQL
                                // Server returns only that share of the rows.
                                if (e < b && t[e].Is("PERCENT")) { e++; n = null; }
                                int d = 0, k = e;
                                for (; k < b; k++) { if (Op(t[k], "(") && t[k].K == 'o') d++; else if (Op(t[k], ")") && t[k].K == 'o' && --d < 0) break; }
                                if (n != null) { if (k >= b) limits[b] = " LIMIT " + n; else limits[k] = " LIMIT " + n + " "; }
                                o = ""; i = e - 1; break;
                            }
                        case "CONVERT":
                            if (call)
                            {
                                int c = Close(t, i + 1), comma = i + 2;
                                if (Op(t[comma + 1], "(")) comma = Close(t, comma + 1) + 1; else comma++;
                                o = "CONVERT('" + string.Join("", t.Skip(i + 2).Take(comma - i - 2).Select(y => y.V)) + "'," + Expr(t, comma + 1, c) + ")"; i = c;
                            }
                            break;
                        case "CAST":
                            if (call)
                            {
                                int c = Close(t, i + 1), d = 0, k = i + 2;
                                for (; k < c; k++) { if (Op(t[k], "(")) d++; else if (Op(t[k], ")")) d--; else if (d == 0 && t[k].Is("AS")) break; }
                                o = "CONVERT('" + string.Join("", t.Skip(k + 1).Take(c - k - 1).Select(y => y.V)) + "'," + Expr(t, i + 2, k) + ")"; i = c;
                            }
                            break;
                        case "DATEADD": case "DATEDIFF": case "DATEPART":
                            if (call) { o = u + "('" + t[i + 2].V + "',"; i += 3; }
                            break;
                        case "OBJECT_ID":
                            if (call)
                            {
                                int c = Close(t, i + 1);
                                string name = Regex.Replace(t[i + 2].V, @"^(\[?dbo\]?\.)|[\[\]]", "", RegexOptions.IgnoreCase);
                                // OBJECT_ID gives 1 for an existing table or view and null
                                // otherwise, not an object id, and ignores any type argument;
                                // other kinds of object, such as procedures, are never found.
                                o = "(SELECT 1 FROM sqlite_master WHERE type IN ('table','view') AND name = '" + name.Replace("'", "''") + "' COLLATE NOCASE)"; i = c;
                            }
                            break;
                        // sys.database_files yields only a size column, computed from SQLite's
                        // page count as a number of 8 KB pages.
                        case "SYS.DATABASE_FILES": o = "(SELECT CAST(page_count * page_size / 8192 AS INTEGER) AS size FROM pragma_page_count(), pragma_page_size())"; break;
                    }
                }
                if (o == null) o = x.V.StartsWith("#") ? Q(x.V) : x.V;
                if (o.Length == 0) continue;
                if (sb.Length > 0 && o != "." && o != "," && o != ")" && !(sb[sb.Length - 1] == '.' || sb[sb.Length - 1] == '(')) sb.Append(' ');
                sb.Append(o);
            }
            string end;
            if (limits.TryGetValue(b, out end)) sb.Append(end);
            return sb.ToString();
        }

        // ---- statements ----
        Db db; List<Tok> t;
        public int Cmd;
        public Col[] Hints;

        public Tsql(Db db, List<Tok> toks) { this.db = db; t = toks; }

        /// <summary>The SQLite statements for one T-SQL statement.</summary>
        public List<string> Translate()
        {
            string u0 = t[0].U, u1 = t.Count > 1 ? t[1].U : "";
            Cmd = u0 == "INSERT" ? 0xC3 : u0 == "DELETE" ? 0xC4 : u0 == "UPDATE" ? 0xC5 : u0 == "SELECT" ? 0xC1 : 0;
            if (u0 == "CREATE" && u1 == "TABLE") return CreateTable();
            if (u0 == "ALTER" && u1 == "TABLE") return AlterTable();
            if (u0 == "DROP" && (u1 == "TABLE" || u1 == "VIEW"))
            {
                bool ifx = t.Count > 3 && t[2].Is("IF");
                return t.Skip(ifx ? 4 : 2).Where(x => x.V != ",").Select(x => "DROP " + u1 + (ifx ? " IF EXISTS " : " ") + Q(x.V)).ToList();
            }
            if (u0 == "SELECT") Hints = SelectHints();
            return new List<string> { Expr(t, 0, t.Count) };
        }

        /// <summary>Result types SQLite cannot tell: CAST/CONVERT targets and SUM/MIN/MAX/ISNULL over a declared column.</summary>
        Col[] SelectHints()
        {
            int p = 1, e, d = 0;
            if (t.Count > p && t[p].Is("DISTINCT")) p++;
            if (t.Count > p && t[p].Is("TOP")) p += Op(t[p + 1], "(") ? Close(t, p + 1) - p + 1 : 2;
            for (e = p; e < t.Count; e++)
            {
                if (Op(t[e], "(")) d++; else if (Op(t[e], ")")) d--;
                else if (d == 0 && t[e].Is("FROM", "UNION", "WHERE", "ORDER", "GROUP")) break;
            }
            var items = Split(t, p, e); var r = new Col[items.Count];
            for (int i = 0; i < items.Count; i++)
            {
                var x = items[i];
                if (x[x.Count - 1].V == "*" && x.Count <= 3) break;
                if (x[0].Is("SCOPE_IDENTITY", "@@IDENTITY")) r[i] = Col.FromDecl("decimal(38,0)");
                if (x[0].Is("NEWID")) r[i] = Col.FromDecl("uniqueidentifier");
                if (x.Count < 4 || x[1].V != "(") continue;
                int c = Close(x, 1);
                if (x[0].Is("CAST")) { int a = x.FindIndex(y => y.Is("AS")); r[i] = Col.FromDecl(string.Join("", x.Skip(a + 1).Take(c - a - 1).Select(y => y.V))); }
                else if (x[0].Is("CONVERT")) r[i] = Col.FromDecl(string.Join("", x.Skip(2).Take(Op(x[3], "(") ? Close(x, 3) - 1 : 1).Select(y => y.V)));
                else if (x[0].Is("SUM", "MIN", "MAX", "ISNULL", "COALESCE"))
                {
                    int k = 2; if (x[k].V != ")" && k + 2 < c && x[k + 1].V == ".") k += 2;
                    if (x[k].K == 'w' || x[k].K == 'i') r[i] = db.DeclType(t.Where(y => y.K == 'w' || y.K == 'i').Select(y => y.V), x[k].V);
                }
            }
            return r;
        }

        public static List<List<Tok>> Split(List<Tok> t, int a, int b)
        {
            var r = new List<List<Tok>>(); int d = 0, s = a;
            for (int k = a; k <= b; k++)
            {
                if (k == b || (d == 0 && Op(t[k], ",") && t[k].K == 'o')) { if (k > s) r.Add(t.GetRange(s, k - s)); s = k + 1; continue; }
                if (t[k].K == 'o' && Op(t[k], "(")) d++; else if (t[k].K == 'o' && Op(t[k], ")")) d--;
            }
            return r;
        }

        static readonly Regex TextType = new Regex(@"^n?(var)?char|^n?text|^sysname|^uniqueidentifier", RegexOptions.IgnoreCase);

        /// <summary>A column definition; rowversion is set when it is a timestamp.</summary>
        static string Column(List<Tok> c, bool pkIdentity, out bool rowversion)
        {
            int k = 2;
            string type = c[1].V.ToLowerInvariant();
            if (c.Count > 2 && Op(c[2], "(")) { int e = Close(c, 2); type += "(" + string.Join(",", c.Skip(3).Take(e - 3).Where(y => y.V != ",").Select(y => y.Is("max") ? "-1" : y.V)) + ")"; k = e + 1; }
            bool identity = c.Skip(k).Any(y => y.Is("IDENTITY"));
            rowversion = type == "timestamp" || type == "rowversion";
            var rest = new List<Tok>();
            for (; k < c.Count; k++)
            {
                // The IDENTITY(seed, increment) arguments are skipped: numbers come from SQLite's
                // rowid, not from the declared seed and step.
                if (c[k].Is("IDENTITY")) { if (k + 1 < c.Count && Op(c[k + 1], "(")) k = Close(c, k + 1); continue; }
                if (pkIdentity && c[k].Is("PRIMARY")) { k++; continue; }
                rest.Add(c[k]);
            }
            string r = Expr(rest, 0, rest.Count);
            if (identity && pkIdentity) return Q(c[0].V) + " INTEGER PRIMARY KEY AUTOINCREMENT " + r;
            // A rowversion column gets 8 random bytes on insert and on each update (by
            // RowVersionTrigger) instead of SQL Server's database-wide increasing value, so values
            // do not sort in order of change.
            if (rowversion) return Q(c[0].V) + " rowversion DEFAULT (randomblob(8))";
            var len = Regex.Match(type, @"^n?(var)?(char|binary)\((\d+)\)");
            // Declared lengths of char, varchar and binary columns are enforced by a CHECK, so an
            // overlong value fails as a CHECK constraint rather than with SQL Server's truncation
            // error.
            if (len.Success) r += " CHECK (length(" + Q(c[0].V) + ") <= " + len.Groups[3].Value + ")";
            if (TextType.IsMatch(type) && !r.Contains("COLLATE")) r += " COLLATE CI";
            return (Q(c[0].V) + " " + type + " " + r).TrimEnd();
        }

        List<string> CreateTable()
        {
            string table = t[2].V;
            int open = 3, close = Close(t, open);
            var els = Split(t, open + 1, close);
            string ident = null; List<string> pk = null;
            foreach (var e in els)
            {
                int p = e[0].Is("CONSTRAINT") ? 2 : 0;
                if (e.Count > p && e[p].Is("PRIMARY")) pk = e.Skip(p).TakeWhile(y => y.V != ")").Where(y => y.K == 'i' || (y.K == 'w' && !y.Is("PRIMARY", "KEY", "CLUSTERED", "NONCLUSTERED", "ASC", "DESC"))).Select(y => y.V).ToList();
                else if (e.Count > 1 && e.Skip(2).Any(y => y.Is("IDENTITY"))) { ident = e[0].V; if (e.Any(y => y.Is("PRIMARY"))) pk = new List<string> { ident }; }
            }
            bool pkIdent = ident != null && pk != null && pk.Count == 1 && pk[0].Equals(ident, StringComparison.OrdinalIgnoreCase);
            var outEls = new List<string>(); var extra = new List<string>();
            foreach (var e in els)
            {
                bool constraint = e[0].Is("CONSTRAINT", "PRIMARY", "UNIQUE", "FOREIGN", "CHECK");
                if (constraint)
                {
                    if (pkIdent && e.Any(y => y.Is("PRIMARY"))) continue;
                    outEls.Add(Expr(e, 0, e.Count)); continue;
                }
                bool rv;
                outEls.Add(Column(e, pkIdent && e[0].V.Equals(ident, StringComparison.OrdinalIgnoreCase), out rv));
                if (rv) extra.Add(RowVersionTrigger(table, e[0].V));
                if (!pkIdent && e[0].V == ident) // an identity that is not the key takes the rowid, which SCOPE_IDENTITY() returns
                {
                    outEls[outEls.Count - 1] = outEls[outEls.Count - 1].Replace("NOT NULL", "");
                    extra.Add("CREATE TRIGGER " + Q("id_" + table) + " AFTER INSERT ON " + Q(table) + " FOR EACH ROW WHEN NEW." + Q(ident) + " IS NULL BEGIN UPDATE " + Q(table) + " SET " + Q(ident) + " = NEW.rowid WHERE rowid = NEW.rowid; END");
                }
            }
            var dates = els.Where(e => !e[0].Is("CONSTRAINT", "PRIMARY", "UNIQUE", "FOREIGN", "CHECK") && e.Count > 1 && Regex.IsMatch(e[1].V, "^(small)?date(time2?)?$", RegexOptions.IgnoreCase)).Select(e => Q(e[0].V)).ToList();
            foreach (var when in dates.Count > 0 ? new[] { "INSERT", "UPDATE" } : new string[0]) // dates are kept in one sortable text form
                extra.Add("CREATE TRIGGER " + Q("dt_" + when + "_" + table) + " AFTER " + when + " ON " + Q(table) + " FOR EACH ROW BEGIN SELECT RAISE(ABORT, 'Conversion failed when converting date and/or time from character string.') WHERE " +
                    string.Join(" OR ", dates.Select(d => "NEW." + d + " IS NOT NULL AND " + ToDate("NEW." + d) + " IS NULL")) + "; UPDATE " + Q(table) + " SET " +
                    string.Join(", ", dates.Select(d => d + " = " + ToDate(d))) + " WHERE rowid = NEW.rowid; END");
            var r = new List<string> { "CREATE TABLE " + Q(table) + " (\n  " + string.Join(",\n  ", outEls) + "\n)" };
            r.AddRange(extra);
            return r;
        }

        static string ToDate(string col) { return "CONVERT('datetime', CAST(" + col + " AS TEXT))"; }

        static string RowVersionTrigger(string table, string col)
        {
            return "CREATE TRIGGER " + Q("rv_" + table + "_" + col) + " AFTER UPDATE ON " + Q(table) + " FOR EACH ROW WHEN NEW." + Q(col) + " IS OLD." + Q(col) +
                " BEGIN UPDATE " + Q(table) + " SET " + Q(col) + " = randomblob(8) WHERE rowid = NEW.rowid; END";
        }

        List<string> AlterTable()
        {
            string table = t[2].V; int p = 3;
            var r = new List<string>();
            if (p < t.Count && t[p].Is("WITH")) p += 2;
            // WITH CHECK/NOCHECK, CHECK/NOCHECK CONSTRAINT, ALTER COLUMN, ENABLE/DISABLE TRIGGER
            // and DROP CONSTRAINT produce no statements and leave the table as it was, while SQL
            // Server applies them.
            if (p >= t.Count || t[p].Is("CHECK", "NOCHECK", "ALTER", "ENABLE", "DISABLE") || (t[p].Is("DROP") && t[p + 1].Is("CONSTRAINT"))) return r;
            if (t[p].Is("DROP")) { p += t[p + 1].Is("COLUMN") ? 2 : 1; r.Add("ALTER TABLE " + Q(table) + " DROP COLUMN " + Q(t[p].V)); return r; }
            if (!t[p].Is("ADD")) throw new SqlError(102, "Incorrect syntax near '" + t[p].V + "'.");
            p++;
            string name = "c_" + table + "_" + Guid.NewGuid().ToString("N").Substring(0, 8);
            if (t[p].Is("CONSTRAINT")) { name = t[p + 1].V; p += 2; }
            if (t[p].Is("DEFAULT"))
            {
                int f = p; while (f < t.Count && !t[f].Is("FOR")) f++;
                string expr = Expr(t, p + 1, f), col = t[f + 1].V, sql = db.TableSql(table);
                var rx = new Regex("^(\\s*\"" + Regex.Escape(col) + "\"\\s[^\\n]*?)(,?)$", RegexOptions.Multiline | RegexOptions.IgnoreCase);
                if (!rx.IsMatch(sql)) throw new SqlError(1752, "Column '" + col + "' in table '" + table + "' is invalid for creating a default constraint.");
                db.SetTableSql(table, rx.Replace(sql, m => m.Groups[1].Value + " DEFAULT " + expr + m.Groups[2].Value, 1));
                return r;
            }
            if (t[p].Is("FOREIGN", "CHECK"))
            {
                string sql = db.TableSql(table); int last = sql.LastIndexOf(')');
                db.SetTableSql(table, sql.Substring(0, last).TrimEnd() + ",\n  CONSTRAINT " + Q(name) + " " + Expr(t, p, t.Count) + "\n)");
                return r;
            }
            if (t[p].Is("PRIMARY", "UNIQUE"))
            {
                int o = p; while (t[o].V != "(") o++;
                // A PRIMARY KEY or UNIQUE constraint added later becomes only a unique index named
                // after the constraint, not a table constraint as in SQL Server.
                r.Add("CREATE UNIQUE INDEX " + Q(name) + " ON " + Q(table) + " " + Expr(t, o, Close(t, o) + 1));
                return r;
            }
            foreach (var c in Split(t, p, t.Count))
            {
                bool rv;
                r.Add("ALTER TABLE " + Q(table) + " ADD COLUMN " + Column(c, false, out rv));
                if (rv) r.Add(RowVersionTrigger(table, c[0].V));
            }
            return r;
        }
    }
}
