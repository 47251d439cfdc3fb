// TdsStandIn: a SQL Server stand-in for tests and local runs, not part of the product.
// It listens on 127.0.0.1 for TDS 7.4 (as Mono's System.Data.SqlClient speaks it) and hands every
// statement to PostgreSQL through Npgsql, after a small rewrite of the T-SQL that PostgreSQL lacks
// (SqlRewriter.cs) and with compatibility objects created at start (compat.sql). It has no data or
// answers of its own.
//
//   dotnet TdsStandIn.dll --port 14330 --pg "Host=127.0.0.1;Port=5432;Username=syvoria;Password=..;Database=syvoria"
//                         [--schema file.sql]
//
// --schema runs the file's batches (split on lines that are just GO) through the same rewrite into
// PostgreSQL at start, so a T-SQL schema is loaded "through the stand-in".
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;
using Npgsql;

namespace TdsStandIn
{
    static class Program
    {
        internal static string PgConnectionString;
        internal static bool Verbose;

        static int Main(string[] args)
        {
            Encoding.RegisterProvider(CodePagesEncodingProvider.Instance);
            int port = 14330;
            string pg = null, schema = null;
            for (int i = 0; i < args.Length; i++)
            {
                switch (args[i])
                {
                    case "--port": port = int.Parse(args[++i]); break;
                    case "--pg": pg = args[++i]; break;
                    case "--schema": schema = args[++i]; break;
                    case "--verbose": Verbose = true; break;
                    default: Console.Error.WriteLine("unknown argument " + args[i]); return 2;
                }
            }
            if (pg == null)
            {
                Console.Error.WriteLine("usage: TdsStandIn --port 14330 --pg \"Host=127.0.0.1;Port=5432;Username=..;Database=syvoria\" [--schema file.sql] [--verbose]");
                return 2;
            }
            if (Environment.GetEnvironmentVariable("TDS_STANDIN_VERBOSE") == "1") Verbose = true;
            var csb = new NpgsqlConnectionStringBuilder(pg) { SearchPath = "dbo,public", Enlist = false };
            PgConnectionString = csb.ConnectionString;

            using (var cn = new NpgsqlConnection(PgConnectionString))
            {
                cn.Open();
                string compat = Path.Combine(AppContext.BaseDirectory, "compat.sql");
                using (var cmd = new NpgsqlCommand(File.ReadAllText(compat), cn)) cmd.ExecuteNonQuery();
                Console.Error.WriteLine("compat.sql applied");
                if (schema != null) LoadSchema(cn, schema);
            }

            var listener = new TcpListener(IPAddress.Loopback, port);
            listener.Start();
            Console.Error.WriteLine("TdsStandIn listening on 127.0.0.1:" + port);
            while (true)
            {
                var client = listener.AcceptTcpClient();
                client.NoDelay = true;
                var t = new Thread(() => new TdsSession(client).Run()) { IsBackground = true };
                t.Start();
            }
        }

        static void LoadSchema(NpgsqlConnection cn, string path)
        {
            string text = File.ReadAllText(path);
            var batches = Regex.Split(text, @"^\s*GO\s*;?\s*$", RegexOptions.Multiline | RegexOptions.IgnoreCase);
            int ok = 0, failed = 0, skipped = 0;
            foreach (var batch in batches)
            {
                if (batch.Trim().Length == 0) continue;
                foreach (var st in SqlRewriter.Rewrite(batch))
                {
                    if (st.Kind == StmtKind.Skip) { skipped++; continue; }
                    try
                    {
                        using (var cmd = new NpgsqlCommand(st.Sql, cn)) cmd.ExecuteNonQuery();
                        ok++;
                    }
                    catch (PostgresException e) when (e.SqlState == "42P07" || e.SqlState == "42710" || e.SqlState == "42P16" && e.Message.Contains("multiple primary keys") || e.SqlState == "23505")
                    {
                        // already there (the database was kept from an earlier start: tables, views, rows)
                        skipped++;
                    }
                    catch (Exception e)
                    {
                        failed++;
                        Console.Error.WriteLine("schema: FAILED: " + e.Message);
                        Console.Error.WriteLine("  T-SQL: " + Shorten(batch.Trim()));
                        Console.Error.WriteLine("  PG:    " + Shorten(st.Sql));
                    }
                }
            }
            Console.Error.WriteLine("schema " + path + ": " + ok + " statements ran, " + skipped + " skipped or already present, " + failed + " failed");
        }

        internal static string Shorten(string s) => s.Length > 600 ? s.Substring(0, 600) + " ..." : s;
    }
}
