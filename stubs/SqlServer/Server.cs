// Stand-in for SQL Server: listens on 127.0.0.1:<port>, one thread per client connection, one SQLite file per database.
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;

namespace SqlServer
{
    static class Program
    {
        public static string DataDir;

        static void Main(string[] args)
        {
            int port = args.Length > 0 ? int.Parse(args[0]) : 14330;
            DataDir = Path.GetFullPath(args.Length > 1 ? args[1] : "data");
            Directory.CreateDirectory(DataDir);
            Fn.Register();
            var listener = new TcpListener(IPAddress.Loopback, port);
            listener.Start();
            Console.WriteLine("SQL Server stand-in on 127.0.0.1:" + port + ", data in " + DataDir);
            while (true)
            {
                TcpClient client = listener.AcceptTcpClient();
                client.NoDelay = true;
                var t = new Thread(() => new Session(client).Run());
                t.IsBackground = true;
                t.Start();
            }
        }
    }

    /// <summary>One client connection: login, then batches, RPCs and transaction requests.</summary>
    class Session
    {
        TcpClient client; Stream s; int packetSize = 4096; Db db;

        public Session(TcpClient c) { client = c; s = c.GetStream(); }

        public void Run()
        {
            try
            {
                while (true)
                {
                    byte type, status;
                    byte[] msg = Wire.Read(s, out type, out status);
                    if (msg == null) break;
                    var w = new TdsWriter();
                    if ((status & 0x08) != 0 && db != null) db.Reset();
                    switch (type)
                    {
                        case 0x12: PreLogin(w); break;
                        case 0x10: if (!Login(new TdsReader(msg), w)) { Send(w); return; } break;
                        case 0x01: Batch(new TdsReader(msg), w); break;
                        case 0x03: Rpc(new TdsReader(msg), w); break;
                        case 0x0E: Tm(new TdsReader(msg), w); break;
                        case 0x06: w.Done(0xFD, 0x20, 0, 0); break;
                        default: w.Error(4002, "The incoming tabular data stream (TDS) protocol stream is incorrect."); w.Done(0xFD, 2, 0, 0); break;
                    }
                    Send(w);
                }
            }
            catch (Exception ex) { Console.WriteLine("connection: " + ex.Message); }
            finally
            {
                if (db != null) db.Close();
                client.Close();
            }
        }

        void Send(TdsWriter w) { Wire.Send(s, 0x04, w.Ms.ToArray(), packetSize); }

        void PreLogin(TdsWriter w)
        {
            // VERSION, ENCRYPTION (NOT_SUP), INSTOPT, THREADID, MARS
            byte[][] data = { new byte[] { 11, 0, 0, 0, 0, 0 }, new byte[] { 2 }, new byte[] { 0 }, new byte[0], new byte[] { 0 } };
            int off = data.Length * 5 + 1;
            for (int i = 0; i < data.Length; i++)
            {
                w.U8(i); w.U8(off >> 8); w.U8(off); w.U8(0); w.U8(data[i].Length); off += data[i].Length;
            }
            w.U8(0xFF);
            foreach (var d in data) w.Raw(d);
        }

        bool Login(TdsReader r, TdsWriter w)
        {
            // Only the packet size and the database name are read from the login packet; user name
            // and password are never checked, so every login to a database that can be opened
            // succeeds, whereas SQL Server authenticates it first.
            r.P = 8; int size = r.I32();
            if (size >= 512 && size <= 32767) packetSize = size;
            r.P = 68; int ib = r.U16(), cch = r.U16();
            r.P = ib; string dbName = r.Chars(cch);
            if (dbName == "") dbName = "master";
            try { db = Db.Open(dbName); }
            catch (SqlError e)
            {
                w.Error(e.Number, e.Message, 11);
                w.Error(18456, "Login failed for user.", 14);
                w.Done(0xFD, 2, 0, 0);
                return false;
            }
            w.EnvChange(1, dbName, "master");
            w.EnvChange(7, Wire.Collation, null);
            w.LoginAck();
            w.EnvChange(4, packetSize.ToString(), "4096");
            w.Done(0xFD, 0, 0, 0);
            return true;
        }

        void Batch(TdsReader r, TdsWriter w)
        {
            r.SkipHeaders();
            string sql = Encoding.Unicode.GetString(r.B, r.P, r.B.Length - r.P);
            db.Execute(sql, null, w, 0xFD);
            w.Done(0xFD, 0, 0, 0);
        }

        void Rpc(TdsReader r, TdsWriter w)
        {
            r.SkipHeaders();
            while (r.More)
            {
                int n = r.U16(); string proc;
                if (n == 0xFFFF) { int id = r.U16(); proc = id == 10 ? "sp_executesql" : "#" + id; }
                else proc = r.Chars(n);
                r.U16();
                var prms = new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase);
                var list = new List<object>();
                try
                {
                    while (r.More && r.B[r.P] != 0x80 && r.B[r.P] != 0xFF)
                    {
                        string name = r.BVarChar(); r.U8();
                        object v = r.Value();
                        list.Add(v);
                        if (name != "") prms[name.StartsWith("@") ? name : "@" + name] = v;
                    }
                }
                catch (SqlError e) { w.Error(e.Number, e.Message); w.Done(0xFE, 2, 0, 0); return; }
                // Only sp_executesql is run; any other procedure, including the other special
                // procedure ids such as sp_prepare and sp_execute, gets error 2812, which SQL
                // Server reports only for a procedure that does not exist.
                if (proc.Equals("sp_executesql", StringComparison.OrdinalIgnoreCase) && list.Count > 0)
                    db.Execute(Conv.Str(list[0]), prms, w, 0xFF);
                else
                    w.Error(2812, "Could not find stored procedure '" + proc + "'.");
                w.Done(0xFE, 0, 0, 0);
                if (r.More) r.U8();
            }
        }

        void Tm(TdsReader r, TdsWriter w)
        {
            r.SkipHeaders();
            int req = r.U16();
            Func<string> name = () => r.Chars(r.U8() / 2); // the name's length is given in bytes here
            try
            {
                switch (req)
                {
                    case 5: r.U8(); db.Tran("BEGIN", name(), w); break;
                    case 7: db.Tran("COMMIT", name(), w); if (r.More && (r.U8() & 1) != 0) db.Tran("BEGIN", "", w); break;
                    case 8: db.Tran("ROLLBACK", name(), w); if (r.More && (r.U8() & 1) != 0) db.Tran("BEGIN", "", w); break;
                    default: throw new SqlError(4002, "Transaction manager request " + req + " is not supported.");
                }
                w.Done(0xFD, 0, 0, 0);
            }
            catch (Exception e)
            {
                var se = e as SqlError;
                w.Error(se != null ? se.Number : 3902, e.Message);
                w.Done(0xFD, 2, 0, 0);
            }
        }
    }
}
