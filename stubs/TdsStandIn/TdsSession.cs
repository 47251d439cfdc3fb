// SQL Server stand-in (tests and local runs only): one TDS 7.4 client connection, backed by one
// PostgreSQL connection. PRELOGIN (no encryption), LOGIN7, SQL batches, RPC sp_executesql with typed
// parameters, transaction-manager requests, result sets, row counts and errors as TDS tokens.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net.Sockets;
using System.Numerics;
using System.Text;
using System.Text.RegularExpressions;
using Npgsql;
using NpgsqlTypes;

namespace TdsStandIn
{
    /// <summary>
    /// Serves one client connection for its whole life: Run reads each TDS message, dispatches it
    /// by type, and every handler writes tokens into outBuf, which Flush then cuts into packets of
    /// packetSize. Login must come first, because it opens the PostgreSQL connection that batches,
    /// RPCs and transaction requests use. tx, when set, is the open PostgreSQL transaction that
    /// every command joins. Batches, sp_executesql and stored procedure calls all end in Execute,
    /// which runs the rewritten statements in order and sends each result set through SendResult.
    /// </summary>
    sealed class TdsParam
    {
        public string Name;
        public byte Type;
        public object Value;     // DBNull.Value for NULL
        public NpgsqlDbType DbType;
    }

    sealed class TdsSession
    {
        // Japanese_CI_AS: LCID 0x0411, ignore case/kana/width, sort id 0 -> the client encodes varchar as code page 932
        static readonly byte[] Collation = { 0x11, 0x04, 0xD0, 0x00, 0x00 };
        static readonly Encoding Utf16 = Encoding.Unicode;

        readonly TcpClient client;
        readonly NetworkStream net;
        int packetSize = 4096;
        NpgsqlConnection pg;
        NpgsqlTransaction tx;
        long txId;
        string database = "SYVORIA";
        readonly MemoryStream outBuf = new MemoryStream();

        public TdsSession(TcpClient c) { client = c; net = c.GetStream(); }

        public void Run()
        {
            try
            {
                while (true)
                {
                    var msg = ReadMessage(out byte type, out byte status);
                    if (msg == null) break;
                    if ((status & 0x08) != 0) ResetConnection();
                    switch (type)
                    {
                        case 18: PreLogin(); break;
                        case 16: Login(msg); break;
                        case 1: Batch(msg); break;
                        case 3: Rpc(msg); break;
                        case 14: TransactionManager(msg); break;
                        // An attention is only acknowledged. Requests are handled one at a time
                        // until they finish, so unlike SQL Server nothing is ever cancelled.
                        case 6: Done(0xFD, 0x20, 0, 0); Flush(); break;
                        default:
                            Error(50000, "TdsStandIn: unsupported TDS message type " + type, 16);
                            Done(0xFD, 0x02, 0, 0); Flush(); break;
                    }
                }
            }
            catch (IOException) { }
            catch (SocketException) { }
            catch (Exception e) { Console.Error.WriteLine("session: " + e); }
            finally
            {
                try { tx?.Rollback(); } catch { }
                try { pg?.Dispose(); } catch { }
                try { client.Close(); } catch { }
            }
        }

        // ------------------------------------------------------------------ packets
        byte[] ReadMessage(out byte type, out byte firstStatus)
        {
            type = 0; firstStatus = 0;
            var data = new MemoryStream();
            var hdr = new byte[8];
            bool first = true;
            while (true)
            {
                if (!ReadExact(hdr, 8)) return null;
                if (first) { type = hdr[0]; firstStatus = hdr[1]; first = false; }
                int len = (hdr[2] << 8) | hdr[3];
                var body = new byte[len - 8];
                if (!ReadExact(body, body.Length)) return null;
                data.Write(body, 0, body.Length);
                if ((hdr[1] & 0x01) != 0) break;
            }
            return data.ToArray();
        }

        bool ReadExact(byte[] b, int n)
        {
            int off = 0;
            while (off < n)
            {
                int r = net.Read(b, off, n - off);
                if (r <= 0) return false;
                off += r;
            }
            return true;
        }

        void Flush(byte type = 4)
        {
            var all = outBuf.ToArray();
            outBuf.SetLength(0);
            int max = packetSize - 8, off = 0;
            byte id = 1;
            do
            {
                int n = Math.Min(max, all.Length - off);
                bool last = off + n >= all.Length;
                var pkt = new byte[n + 8];
                pkt[0] = type; pkt[1] = (byte)(last ? 1 : 0);
                pkt[2] = (byte)((n + 8) >> 8); pkt[3] = (byte)(n + 8);
                pkt[6] = id++;
                Buffer.BlockCopy(all, off, pkt, 8, n);
                net.Write(pkt, 0, pkt.Length);
                off += n;
            } while (off < all.Length);
            net.Flush();
        }

        // ------------------------------------------------------------------ token writers
        void B(byte b) => outBuf.WriteByte(b);
        void Bytes(byte[] b) => outBuf.Write(b, 0, b.Length);
        void U16(int v) { B((byte)v); B((byte)(v >> 8)); }
        void I32(int v) => Bytes(BitConverter.GetBytes(v));
        void U32(uint v) => Bytes(BitConverter.GetBytes(v));
        void I64(long v) => Bytes(BitConverter.GetBytes(v));
        void BVarChar(string s) { B((byte)s.Length); Bytes(Utf16.GetBytes(s)); }
        void USVarChar(string s) { U16(s.Length); Bytes(Utf16.GetBytes(s)); }

        void Done(byte token, int status, int curCmd, long count)
        {
            B(token); U16(status); U16(curCmd); I64(count);
        }

        void EnvChange(byte type, byte[] newVal, byte[] oldVal)
        {
            B(0xE3); U16(1 + 1 + newVal.Length + 1 + oldVal.Length);
            B(type); B((byte)newVal.Length); Bytes(newVal); B((byte)oldVal.Length); Bytes(oldVal);
        }

        void EnvChangeString(byte type, string newVal, string oldVal)
        {
            var n = Utf16.GetBytes(newVal); var o = Utf16.GetBytes(oldVal);
            B(0xE3); U16(1 + 1 + n.Length + 1 + o.Length);
            B(type); B((byte)newVal.Length); Bytes(n); B((byte)oldVal.Length); Bytes(o);
        }

        void Error(int number, string message, byte cls, byte state = 1)
        {
            var server = "TdsStandIn";
            int len = 4 + 1 + 1 + 2 + message.Length * 2 + 1 + server.Length * 2 + 1 + 0 + 4;
            B(0xAA); U16(len);
            I32(number); B(state); B(cls);
            // The line number is always sent as 1 and the procedure name as empty, where SQL
            // Server gives the real line and procedure.
            USVarChar(message); BVarChar(server); BVarChar(""); I32(1);
        }

        // ------------------------------------------------------------------ login
        void PreLogin()
        {
            // VERSION, ENCRYPTION (NOT_SUP), INSTOPT, MARS, terminator
            var opts = new List<(byte tok, byte[] data)>
            {
                (0, new byte[] { 12, 0, 0x0F, 0xA0, 0, 0 }),
                (1, new byte[] { 2 }),
                (2, new byte[] { 0 }),
                (4, new byte[] { 0 }),
            };
            int off = opts.Count * 5 + 1;
            var head = new MemoryStream(); var body = new MemoryStream();
            foreach (var (tok, data) in opts)
            {
                head.WriteByte(tok); head.WriteByte((byte)(off >> 8)); head.WriteByte((byte)off);
                head.WriteByte((byte)(data.Length >> 8)); head.WriteByte((byte)data.Length);
                body.Write(data, 0, data.Length); off += data.Length;
            }
            head.WriteByte(0xFF);
            Bytes(head.ToArray()); Bytes(body.ToArray());
            Flush();
        }

        void Login(byte[] m)
        {
            // Only the packet size and the database name are read from LOGIN7. The user name and
            // password are ignored and any login is accepted, whereas SQL Server checks them.
            int requested = BitConverter.ToInt32(m, 8);
            if (requested >= 512 && requested <= 32767) packetSize = requested;
            int dbOff = BitConverter.ToUInt16(m, 68), dbLen = BitConverter.ToUInt16(m, 70);
            string db = dbLen > 0 ? Utf16.GetString(m, dbOff, dbLen * 2) : "";
            // The database name is not checked and does not choose which PostgreSQL database is
            // used; it is only echoed back in the ENVCHANGE. SQL Server refuses a database that
            // does not exist.
            if (db.Length > 0) database = db;
            try
            {
                pg = new NpgsqlConnection(Program.PgConnectionString);
                pg.Open();
            }
            catch (Exception e)
            {
                Error(4060, "TdsStandIn: cannot reach PostgreSQL: " + e.Message, 20);
                Done(0xFD, 0x02, 0, 0);
                Flush();
                throw new IOException("login failed");
            }
            EnvChangeString(1, database, "master");
            EnvChange(7, Collation, new byte[0]);
            EnvChangeString(2, "us_english", "");
            EnvChangeString(4, packetSize.ToString(CultureInfo.InvariantCulture), "4096");
            // LOGINACK
            string prog = "Microsoft SQL Server";
            B(0xAD); U16(1 + 4 + 1 + prog.Length * 2 + 4);
            B(1); B(0x74); B(0x00); B(0x00); B(0x04);
            BVarChar(prog);
            B(12); B(0); B(0x0F); B(0xA0);
            Done(0xFD, 0, 0, 0);
            Flush();
        }

        void ResetConnection()
        {
            // A reset here only rolls back the open transaction. Unlike SQL Server, which also
            // restores the login's database and session state, the current database name and the
            // PostgreSQL session's own settings and temporary tables are kept.
            if (tx != null) { try { tx.Rollback(); } catch { } tx = null; }
            EnvChange(18, new byte[0], new byte[0]);
        }

        // ------------------------------------------------------------------ requests
        static int SkipAllHeaders(byte[] m)
        {
            if (m.Length < 4) return 0;
            int total = BitConverter.ToInt32(m, 0);
            return total >= 4 && total <= m.Length ? total : 0;
        }

        void Batch(byte[] m)
        {
            int off = SkipAllHeaders(m);
            string sql = Utf16.GetString(m, off, m.Length - off);
            Execute(sql, new List<TdsParam>(), false);
            Flush();
        }

        void Rpc(byte[] m)
        {
            int p = SkipAllHeaders(m);
            int nameLen = BitConverter.ToUInt16(m, p); p += 2;
            string proc;
            if (nameLen == 0xFFFF) { int id = BitConverter.ToUInt16(m, p); p += 2; proc = id == 10 ? "sp_executesql" : "#" + id; }
            else { proc = Utf16.GetString(m, p, nameLen * 2); p += nameLen * 2; }
            p += 2; // option flags
            var ps = new List<TdsParam>();
            try
            {
                while (p < m.Length)
                {
                    if (m[p] == 0x80 || m[p] == 0xFF) break; // next RPC in a batch: not used by SqlCommand
                    ps.Add(ReadParam(m, ref p));
                }
            }
            catch (Exception e)
            {
                Error(8016, "TdsStandIn: cannot read RPC parameters: " + e.Message, 16);
                Done(0xFE, 0x02, 0, 0); Flush(); return;
            }
            if (!proc.Equals("sp_executesql", StringComparison.OrdinalIgnoreCase))
            {
                StoredProcedure(proc, ps);
                Flush(); return;
            }
            if (ps.Count == 0)
            {
                Error(8144, "TdsStandIn: sp_executesql without a statement", 16);
                Done(0xFE, 0x02, 0, 0); Flush(); return;
            }
            string sql = ps[0].Value as string ?? "";
            // The parameter definition string, which is the second argument, is skipped. Each
            // argument is typed only by the TDS type it arrived with, not by the declared types as
            // in SQL Server.
            var args = ps.Skip(2).ToList();
            Execute(sql, args, true);
            Flush();
        }

        /// <summary>
        /// A stored procedure call (CommandType.StoredProcedure): the procedure is a PostgreSQL function
        /// (or procedure) of that name in dbo, called with named arguments; a set-returning function
        /// gives the result set.
        /// </summary>
        void StoredProcedure(string proc, List<TdsParam> ps)
        {
            string name = proc.Replace("[", "").Replace("]", "");
            int dot = name.LastIndexOf('.');
            if (dot >= 0) name = name.Substring(dot + 1);
            string kind = null;
            try
            {
                using (var c = new NpgsqlCommand("SELECT p.prokind::text FROM pg_proc p JOIN pg_namespace n ON n.oid = p.pronamespace WHERE n.nspname IN ('dbo', 'public') AND p.proname = lower(@n) ORDER BY n.nspname LIMIT 1", pg, tx))
                {
                    c.Parameters.AddWithValue("n", name);
                    kind = c.ExecuteScalar() as string;
                }
            }
            catch (Exception e) { kind = null; Console.Error.WriteLine("procedure lookup: " + e.Message); }
            if (kind == null)
            {
                Error(2812, "Could not find stored procedure '" + proc + "'.", 16);
                Finish(true, true); return;
            }
            for (int i = 0; i < ps.Count; i++) if (ps[i].Name.Length == 0) ps[i].Name = "@_p" + i;
            var args = string.Join(", ", ps.Select(p => p.Name.StartsWith("@_p") ? p.Name : p.Name.TrimStart('@') + " => " + p.Name));
            string sql = kind == "p" ? "CALL " + name + "(" + args + ")" : "SELECT * FROM " + name + "(" + args + ")";
            Execute(sql, ps, true);
        }

        void TransactionManager(byte[] m)
        {
            int p = SkipAllHeaders(m);
            int req = BitConverter.ToUInt16(m, p);
            try
            {
                switch (req)
                {
                    case 5: // begin
                        if (tx == null) tx = pg.BeginTransaction();
                        txId++;
                        EnvChange(8, BitConverter.GetBytes(txId), new byte[0]);
                        break;
                    case 7: // commit
                        if (tx != null) { tx.Commit(); tx = null; }
                        EnvChange(9, new byte[0], BitConverter.GetBytes(txId));
                        break;
                    case 8: // rollback
                        if (tx != null) { tx.Rollback(); tx = null; }
                        EnvChange(10, new byte[0], BitConverter.GetBytes(txId));
                        break;
                    case 9: // save
                        // A save request creates no savepoint, unlike SQL Server's SAVE
                        // TRANSACTION, so there is nothing to roll back to later.
                        break;
                    default:
                        Error(50000, "TdsStandIn: unsupported transaction request " + req, 16);
                        Done(0xFD, 0x02, 0, 0); Flush(); return;
                }
            }
            catch (Exception e)
            {
                if (tx != null && req != 5) { try { tx.Dispose(); } catch { } tx = null; }
                Error(3902, e.Message, 16);
                Done(0xFD, 0x02, 0, 0); Flush(); return;
            }
            Done(0xFD, 0, 0, 0);
            Flush();
        }

        // ------------------------------------------------------------------ parameters
        TdsParam ReadParam(byte[] m, ref int p)
        {
            var prm = new TdsParam();
            int nl = m[p++];
            prm.Name = Utf16.GetString(m, p, nl * 2); p += nl * 2;
            p++; // status
            byte type = m[p++];
            prm.Type = type;
            switch (type)
            {
                case 0x26: // INTN
                    {
                        int max = m[p++]; int len = m[p++];
                        prm.DbType = max == 8 ? NpgsqlDbType.Bigint : max == 2 || max == 1 ? NpgsqlDbType.Smallint : NpgsqlDbType.Integer;
                        if (len == 0) { prm.Value = DBNull.Value; break; }
                        long v = len == 1 ? m[p] : len == 2 ? BitConverter.ToInt16(m, p) : len == 4 ? BitConverter.ToInt32(m, p) : BitConverter.ToInt64(m, p);
                        p += len;
                        prm.Value = prm.DbType == NpgsqlDbType.Bigint ? (object)v : prm.DbType == NpgsqlDbType.Smallint ? (object)(short)v : (object)(int)v;
                        break;
                    }
                case 0x38: prm.DbType = NpgsqlDbType.Integer; prm.Value = BitConverter.ToInt32(m, p); p += 4; break;
                case 0x7F: prm.DbType = NpgsqlDbType.Bigint; prm.Value = BitConverter.ToInt64(m, p); p += 8; break;
                case 0x68: // BITN
                    {
                        p++; int len = m[p++];
                        prm.DbType = NpgsqlDbType.Boolean;
                        if (len == 0) prm.Value = DBNull.Value; else { prm.Value = m[p] != 0; p += len; }
                        break;
                    }
                case 0x6D: // FLTN
                    {
                        int max = m[p++]; int len = m[p++];
                        prm.DbType = max == 4 ? NpgsqlDbType.Real : NpgsqlDbType.Double;
                        if (len == 0) prm.Value = DBNull.Value;
                        else { prm.Value = len == 4 ? (object)BitConverter.ToSingle(m, p) : BitConverter.ToDouble(m, p); p += len; }
                        break;
                    }
                case 0x6E: // MONEYN
                    {
                        p++; int len = m[p++];
                        prm.DbType = NpgsqlDbType.Numeric;
                        if (len == 0) { prm.Value = DBNull.Value; break; }
                        long raw = len == 4 ? BitConverter.ToInt32(m, p) : ((long)BitConverter.ToInt32(m, p) << 32) | BitConverter.ToUInt32(m, p + 4);
                        p += len;
                        prm.Value = raw / 10000m;
                        break;
                    }
                case 0x6A: case 0x6C: // DECIMALN / NUMERICN
                    {
                        p++; byte prec = m[p++]; byte scale = m[p++]; int len = m[p++];
                        prm.DbType = NpgsqlDbType.Numeric;
                        if (len == 0) { prm.Value = DBNull.Value; break; }
                        bool positive = m[p] == 1;
                        var mag = new byte[len - 1 + 1];
                        Buffer.BlockCopy(m, p + 1, mag, 0, len - 1);
                        p += len;
                        var bi = new BigInteger(mag);
                        if (!positive) bi = -bi;
                        prm.Value = (decimal)bi / Pow10(scale);
                        break;
                    }
                case 0x6F: // DATETIMN
                    {
                        p++; int len = m[p++];
                        prm.DbType = NpgsqlDbType.Timestamp;
                        if (len == 0) { prm.Value = DBNull.Value; break; }
                        if (len == 8)
                        {
                            int days = BitConverter.ToInt32(m, p); uint ticks = BitConverter.ToUInt32(m, p + 4);
                            prm.Value = new DateTime(1900, 1, 1).AddDays(days).AddTicks((long)Math.Round(ticks * (10000000.0 / 300.0)));
                        }
                        else
                        {
                            int days = BitConverter.ToUInt16(m, p); int mins = BitConverter.ToUInt16(m, p + 2);
                            prm.Value = new DateTime(1900, 1, 1).AddDays(days).AddMinutes(mins);
                        }
                        p += len;
                        break;
                    }
                case 0x28: // DATE
                    {
                        int len = m[p++];
                        prm.DbType = NpgsqlDbType.Date;
                        if (len == 0) { prm.Value = DBNull.Value; break; }
                        int days = m[p] | (m[p + 1] << 8) | (m[p + 2] << 16); p += 3;
                        prm.Value = new DateTime(1, 1, 1).AddDays(days);
                        break;
                    }
                case 0x2A: case 0x29: // DATETIME2 / TIME
                    {
                        int scale = m[p++]; int len = m[p++];
                        prm.DbType = type == 0x2A ? NpgsqlDbType.Timestamp : NpgsqlDbType.Time;
                        if (len == 0) { prm.Value = DBNull.Value; break; }
                        int tlen = type == 0x2A ? len - 3 : len;
                        long t = 0;
                        for (int i = tlen - 1; i >= 0; i--) t = (t << 8) | m[p + i];
                        long ticks = t * (long)Math.Pow(10, 7 - scale);
                        if (type == 0x2A)
                        {
                            int days = m[p + tlen] | (m[p + tlen + 1] << 8) | (m[p + tlen + 2] << 16);
                            prm.Value = new DateTime(1, 1, 1).AddDays(days).AddTicks(ticks);
                        }
                        else prm.Value = new TimeSpan(ticks);
                        p += len;
                        break;
                    }
                case 0x24: // GUID
                    {
                        p++; int len = m[p++];
                        prm.DbType = NpgsqlDbType.Uuid;
                        if (len == 0) { prm.Value = DBNull.Value; break; }
                        var g = new byte[16]; Buffer.BlockCopy(m, p, g, 0, 16); p += 16;
                        prm.Value = new Guid(g);
                        break;
                    }
                case 0xA7: case 0xAF: case 0xE7: case 0xEF: // BIGVARCHAR, BIGCHAR, NVARCHAR, NCHAR
                    {
                        int max = BitConverter.ToUInt16(m, p); p += 2;
                        var coll = new byte[5]; Buffer.BlockCopy(m, p, coll, 0, 5); p += 5;
                        bool unicode = type == 0xE7 || type == 0xEF;
                        prm.DbType = NpgsqlDbType.Unknown;
                        byte[] raw = max == 0xFFFF ? ReadPlp(m, ref p) : ReadUShortLen(m, ref p);
                        prm.Value = raw == null ? (object)DBNull.Value : unicode ? Utf16.GetString(raw) : EncodingOf(coll).GetString(raw);
                        break;
                    }
                case 0x23: case 0x63: // TEXT, NTEXT
                    {
                        p += 4;
                        var coll = new byte[5]; Buffer.BlockCopy(m, p, coll, 0, 5); p += 5;
                        prm.DbType = NpgsqlDbType.Unknown;
                        var raw = ReadIntLen(m, ref p);
                        prm.Value = raw == null ? (object)DBNull.Value : type == 0x63 ? Utf16.GetString(raw) : EncodingOf(coll).GetString(raw);
                        break;
                    }
                case 0xA5: case 0xAD: // BIGVARBINARY, BIGBINARY
                    {
                        int max = BitConverter.ToUInt16(m, p); p += 2;
                        prm.DbType = NpgsqlDbType.Bytea;
                        var raw = max == 0xFFFF ? ReadPlp(m, ref p) : ReadUShortLen(m, ref p);
                        prm.Value = raw == null ? (object)DBNull.Value : raw;
                        break;
                    }
                case 0x22: // IMAGE
                    {
                        p += 4;
                        prm.DbType = NpgsqlDbType.Bytea;
                        var raw = ReadIntLen(m, ref p);
                        prm.Value = raw == null ? (object)DBNull.Value : raw;
                        break;
                    }
                default:
                    throw new NotSupportedException("parameter " + prm.Name + " has TDS type 0x" + type.ToString("X2"));
            }
            return prm;
        }

        static decimal Pow10(int n) { decimal r = 1; for (int i = 0; i < n; i++) r *= 10; return r; }

        static byte[] ReadUShortLen(byte[] m, ref int p)
        {
            int len = BitConverter.ToUInt16(m, p); p += 2;
            if (len == 0xFFFF) return null;
            var r = new byte[len]; Buffer.BlockCopy(m, p, r, 0, len); p += len; return r;
        }

        static byte[] ReadIntLen(byte[] m, ref int p)
        {
            int len = BitConverter.ToInt32(m, p); p += 4;
            if (len == -1) return null;
            var r = new byte[len]; Buffer.BlockCopy(m, p, r, 0, len); p += len; return r;
        }

        static byte[] ReadPlp(byte[] m, ref int p)
        {
            ulong total = BitConverter.ToUInt64(m, p); p += 8;
            if (total == 0xFFFFFFFFFFFFFFFF) return null;
            var ms = new MemoryStream();
            while (true)
            {
                int chunk = BitConverter.ToInt32(m, p); p += 4;
                if (chunk == 0) break;
                ms.Write(m, p, chunk); p += chunk;
            }
            return ms.ToArray();
        }

        static Encoding EncodingOf(byte[] coll)
        {
            int lcid = coll[0] | (coll[1] << 8) | ((coll[2] & 0x0F) << 16);
            byte sortId = coll[4];
            try
            {
                if (sortId != 0) return Encoding.GetEncoding(1252);
                int cp = lcid == 0 ? 1252 : new CultureInfo(lcid).TextInfo.ANSICodePage;
                return Encoding.GetEncoding(cp);
            }
            catch { return Encoding.GetEncoding(932); }
        }

        // ------------------------------------------------------------------ execution
        void Execute(string tsql, List<TdsParam> args, bool rpc)
        {
            byte doneTok = rpc ? (byte)0xFF : (byte)0xFD;
            List<Stmt> stmts;
            try { stmts = SqlRewriter.Rewrite(tsql); }
            catch (Exception e)
            {
                Error(102, "TdsStandIn: cannot rewrite the statement: " + e.Message, 15);
                Finish(rpc, true); return;
            }
            var spell = SqlRewriter.Spellings(tsql);
            var unnamed = SqlRewriter.UnnamedExpressionNames(tsql);
            bool failed = false;
            foreach (var st in stmts)
            {
                if (st.Kind == StmtKind.Skip) continue;
                if (Program.Verbose) Console.Error.WriteLine("SQL: " + st.Sql);
                bool sp = tx != null;
                try
                {
                    if (sp) Simple("SAVEPOINT tds_stmt");
                    using (var cmd = new NpgsqlCommand(st.Sql, pg, tx))
                    {
                        foreach (var a in args)
                        {
                            var np = new NpgsqlParameter(a.Name.TrimStart('@'), a.DbType) { Value = a.Value };
                            cmd.Parameters.Add(np);
                        }
                        using (var rd = cmd.ExecuteReader())
                        {
                            bool any = false;
                            do
                            {
                                if (rd.FieldCount > 0 && !(rd.FieldCount == 1 && rd.GetDataTypeName(0) == "void"))
                                {
                                    long n = SendResult(rd, spell, unnamed);
                                    Done(doneTok, 0x10 | 0x01, 0xC1, n);
                                    any = true;
                                }
                            } while (rd.NextResult());
                            if (!any)
                            {
                                if (st.Kind == StmtKind.Dml) Done(doneTok, 0x10 | 0x01, st.CurCmd, Math.Max(0, rd.RecordsAffected));
                                else Done(doneTok, 0x01, 0, 0);
                            }
                        }
                    }
                    if (sp) Simple("RELEASE SAVEPOINT tds_stmt");
                }
                catch (Exception e)
                {
                    if (sp) { try { Simple("ROLLBACK TO SAVEPOINT tds_stmt"); Simple("RELEASE SAVEPOINT tds_stmt"); } catch { } }
                    var pe = e as PostgresException;
                    Console.Error.WriteLine("error: " + e.Message + "\n  T-SQL: " + Program.Shorten(tsql) + "\n  PG:    " + Program.Shorten(st.Sql));
                    // Only the SQLSTATEs listed in MapError get a SQL Server error number, and
                    // every other error gets 50000. The message text is PostgreSQL's, not SQL
                    // Server's.
                    Error(pe != null ? MapError(pe.SqlState) : 50000, pe != null ? pe.MessageText + " (PostgreSQL " + pe.SqlState + ")" : e.Message, 16);
                    failed = true;
                    // The batch stops at its first failing statement. SQL Server carries on after
                    // most statement-level errors, such as a constraint violation.
                    break;
                }
            }
            Finish(rpc, failed);
        }

        void Finish(bool rpc, bool failed)
        {
            if (rpc)
            {
                B(0x79); I32(failed ? -6 : 0);
                Done(0xFE, failed ? 0x02 : 0, 0xE0, 0);
            }
            else Done(0xFD, failed ? 0x02 : 0, 0, 0);
        }

        void Simple(string sql)
        {
            using (var c = new NpgsqlCommand(sql, pg, tx)) c.ExecuteNonQuery();
        }

        static int MapError(string state)
        {
            switch (state)
            {
                case "23505": return 2627;
                case "23503": return 547;
                case "23502": return 515;
                case "22001": return 8152;
                case "42P01": return 208;
                case "42703": return 207;
                case "42601": return 102;
                case "40P01": return 1205;
                case "22012": return 8134;
                case "42P07": return 2714;
                default: return 50000;
            }
        }

        // ------------------------------------------------------------------ result sets
        sealed class Col
        {
            public string Name;
            public byte Kind;      // 'i' int, 'b' bit, 'd' decimal, 'f' float, 'r' real, 't' datetime, 's' string, 'x' binary
            public int Size;       // int size, or string max chars (0 = max)
            public byte Prec, Scale;
        }

        long SendResult(NpgsqlDataReader rd, Dictionary<string, string> spell, HashSet<string> unnamed)
        {
            int n = rd.FieldCount;
            var rows = new List<object[]>();
            while (rd.Read())
            {
                var r = new object[n];
                for (int i = 0; i < n; i++)
                {
                    try { r[i] = rd.GetValue(i); }
                    catch (InvalidCastException) { r[i] = rd.GetProviderSpecificValue(i)?.ToString() ?? (object)DBNull.Value; }
                }
                rows.Add(r);
            }
            var schema = rd.GetColumnSchema();
            var cols = new Col[n];
            for (int i = 0; i < n; i++)
            {
                string name = rd.GetName(i);
                if (name == "?column?" || (schema[i].TableOID == 0 && unnamed.Contains(name))) name = "";
                else if (schema[i].TableOID != 0) name = name.ToUpperInvariant(); // a table column: the schema's own (upper-case) name, as SQL Server gives it
                else if (spell.TryGetValue(name, out var orig)) name = orig;
                else name = name.ToUpperInvariant();
                var c = new Col { Name = name };
                var ft = rd.GetFieldType(i);
                string dtn = rd.GetDataTypeName(i);
                if (ft == typeof(int)) { c.Kind = (byte)'i'; c.Size = 4; }
                else if (ft == typeof(short)) { c.Kind = (byte)'i'; c.Size = 2; }
                else if (ft == typeof(byte)) { c.Kind = (byte)'i'; c.Size = 1; }
                else if (ft == typeof(long))
                {
                    c.Kind = (byte)'i'; c.Size = 8;
                    // a computed bigint (COUNT, SUM of int) comes back as int, as SQL Server types it
                    bool computed = schema[i].TableOID == 0;
                    if (computed && rows.All(r => r[i] is DBNull || (long)r[i] >= int.MinValue && (long)r[i] <= int.MaxValue)) c.Size = 4;
                }
                else if (ft == typeof(bool)) c.Kind = (byte)'b';
                else if (ft == typeof(decimal))
                {
                    c.Kind = (byte)'d';
                    var mm = Regex.Match(dtn, @"\((\d+),(\d+)\)");
                    if (mm.Success) { c.Prec = byte.Parse(mm.Groups[1].Value); c.Scale = byte.Parse(mm.Groups[2].Value); }
                    else
                    {
                        c.Prec = 38;
                        int sc = 0;
                        foreach (var r in rows) if (r[i] is decimal d) sc = Math.Max(sc, (decimal.GetBits(d)[3] >> 16) & 0xFF);
                        c.Scale = (byte)Math.Min(sc, 18);
                    }
                }
                else if (ft == typeof(double)) c.Kind = (byte)'f';
                else if (ft == typeof(float)) c.Kind = (byte)'r';
                else if (ft == typeof(DateTime)) c.Kind = (byte)'t';
                else if (ft == typeof(byte[])) c.Kind = (byte)'x';
                else
                {
                    c.Kind = (byte)'s';
                    var mm = Regex.Match(dtn, @"\((\d+)\)");
                    c.Size = mm.Success && int.Parse(mm.Groups[1].Value) <= 4000 ? int.Parse(mm.Groups[1].Value) : 0;
                    if (ft != typeof(string))
                        foreach (var r in rows) if (!(r[i] is DBNull)) r[i] = System.Convert.ToString(r[i], CultureInfo.InvariantCulture);
                }
                cols[i] = c;
            }

            // COLMETADATA
            B(0x81); U16(n);
            foreach (var c in cols)
            {
                // Every column is reported as nullable, whatever the PostgreSQL column allows,
                // where SQL Server reports each column's real nullability.
                U32(0); U16(0x0001 | 0x0008); // nullable, updateable unknown
                switch ((char)c.Kind)
                {
                    case 'i': B(0x26); B((byte)c.Size); break;
                    case 'b': B(0x68); B(1); break;
                    case 'd': B(0x6A); B(17); B(c.Prec); B(c.Scale); break;
                    case 'f': B(0x6D); B(8); break;
                    case 'r': B(0x6D); B(4); break;
                    // All timestamps go out as 8-byte datetime and keep only 1/300-second
                    // precision, where SQL Server sends datetime2 columns at their own precision.
                    case 't': B(0x6F); B(8); break;
                    case 'x': B(0xA5); U16(0xFFFF); break;
                    // Every other type, varchar included, is sent as nvarchar with the fixed
                    // collation, where SQL Server keeps varchar columns as varchar.
                    default: B(0xE7); U16(c.Size == 0 ? 0xFFFF : c.Size * 2); Bytes(Collation); break;
                }
                BVarChar(c.Name);
            }
            // ROWs
            foreach (var r in rows)
            {
                B(0xD1);
                for (int i = 0; i < n; i++) WriteValue(cols[i], r[i]);
                if (outBuf.Length > 1 << 20) { FlushPartial(); }
            }
            return rows.Count;
        }

        void FlushPartial()
        {
            // send full packets now, keep the rest for later
            var all = outBuf.ToArray();
            int max = packetSize - 8;
            int full = (all.Length / max) * max;
            if (full == all.Length) full -= max;
            if (full <= 0) return;
            int off = 0;
            while (off < full)
            {
                var pkt = new byte[max + 8];
                pkt[0] = 4; pkt[1] = 0;
                pkt[2] = (byte)((max + 8) >> 8); pkt[3] = (byte)(max + 8);
                Buffer.BlockCopy(all, off, pkt, 8, max);
                net.Write(pkt, 0, pkt.Length);
                off += max;
            }
            outBuf.SetLength(0);
            outBuf.Write(all, full, all.Length - full);
        }

        void WriteValue(Col c, object v)
        {
            bool isNull = v == null || v is DBNull;
            switch ((char)c.Kind)
            {
                case 'i':
                    if (isNull) { B(0); break; }
                    B((byte)c.Size);
                    long l = System.Convert.ToInt64(v);
                    if (c.Size == 1) B((byte)l);
                    else if (c.Size == 2) U16((int)l);
                    else if (c.Size == 4) I32((int)l);
                    else I64(l);
                    break;
                case 'b':
                    if (isNull) { B(0); break; }
                    B(1); B((bool)v ? (byte)1 : (byte)0); break;
                case 'd':
                    {
                        if (isNull) { B(0); break; }
                        decimal d = (decimal)v;
                        // scale the unscaled integer to c.Scale
                        int cur = (decimal.GetBits(Math.Abs(decimal.Round(d, c.Scale)))[3] >> 16) & 0xFF;
                        var bits = decimal.GetBits(Math.Abs(decimal.Round(d, c.Scale)));
                        var mant = new BigInteger((uint)bits[0]) | (new BigInteger((uint)bits[1]) << 32) | (new BigInteger((uint)bits[2]) << 64);
                        mant *= BigInteger.Pow(10, c.Scale - cur);
                        var mb = mant.ToByteArray();
                        var buf = new byte[16];
                        Buffer.BlockCopy(mb, 0, buf, 0, Math.Min(16, mb.Length));
                        B(17); B(d >= 0 ? (byte)1 : (byte)0); Bytes(buf);
                        break;
                    }
                case 'f':
                    if (isNull) { B(0); break; }
                    B(8); Bytes(BitConverter.GetBytes(System.Convert.ToDouble(v))); break;
                case 'r':
                    if (isNull) { B(0); break; }
                    B(4); Bytes(BitConverter.GetBytes(System.Convert.ToSingle(v))); break;
                case 't':
                    {
                        if (isNull) { B(0); break; }
                        var dt = (DateTime)v;
                        // Values below datetime's lower bound are silently raised to that bound
                        // instead of being sent as they are.
                        if (dt < new DateTime(1753, 1, 1)) dt = new DateTime(1753, 1, 1);
                        int days = (int)(dt.Date - new DateTime(1900, 1, 1)).TotalDays;
                        uint ticks = (uint)Math.Round(dt.TimeOfDay.Ticks * 300.0 / 10000000.0);
                        B(8); I32(days); U32(ticks);
                        break;
                    }
                case 'x':
                    WritePlp(isNull ? null : (byte[])v); break;
                default:
                    {
                        if (c.Size == 0) { WritePlp(isNull ? null : Utf16.GetBytes((string)v)); break; }
                        if (isNull) { U16(0xFFFF); break; }
                        var b = Utf16.GetBytes((string)v);
                        U16(b.Length); Bytes(b);
                        break;
                    }
            }
        }

        void WritePlp(byte[] b)
        {
            if (b == null) { I64(-1); return; }
            I64(b.Length);
            if (b.Length > 0) { I32(b.Length); Bytes(b); }
            I32(0);
        }
    }
}
