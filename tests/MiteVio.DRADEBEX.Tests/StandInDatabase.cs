using System;
using System.Net.Sockets;
using MiteVio.DRADEBEX.CoreGadgets.DataAccess;
using Xunit;

namespace MiteVio.DRADEBEX.Tests
{
    /// <summary>
    /// The database as the program reaches it: DataAccessClient.BreakIn against the SQL Server
    /// stand-in that `stubs/database.sh start` runs on 127.0.0.1,$TDS_PORT (14330) with the schema loaded.
    /// </summary>
    public sealed class StandInDatabase
    {
        public static readonly int Port = int.Parse(Environment.GetEnvironmentVariable("TDS_PORT") ?? "14330");
        public static readonly string Server = "127.0.0.1," + Port;

        public StandInDatabase()
        {
            // BreakIn asks to retry in a dialog when it cannot connect; fail fast instead.
            using (var probe = new TcpClient())
            {
                probe.Connect("127.0.0.1", Port);
            }
            DataAccessClient.BreakIn(Server, "SYVORIA", "sa", "stand-in");
        }
    }

    [CollectionDefinition("database")]
    public sealed class DatabaseCollection : ICollectionFixture<StandInDatabase>
    {
    }
}
