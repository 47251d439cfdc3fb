/*
 * Before each test, the constructor empties and then seeds the rows of one relay event in the
 * Monitor.Taikai competition. The test asks DBAccesser.SelectOutPutInfo for the roll-call output
 * of that event's heat 2 and checks the rows it gets back. Dispose deletes the same event rows
 * again. xUnit builds a new instance for each test, so every test starts from this freshly seeded
 * state. The "database" collection keeps these tests from running at the same time as the other
 * tests that share the database.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators;
using MiteVio.DRADEBEX.CoreGadgets.MissionAssistant.ExtraData;
using MiteVio.DRADEBEX.Services.DataUnit;
using Xunit;

namespace MiteVio.DRADEBEX.Tests
{
    /// <summary>
    /// The monitor's data of a long relay (event 3 of competition 8200, two sections): one team in lane 1 of
    /// heat 2 and its two runners in order.
    /// </summary>
    [Collection("database")]
    public class LongRelayRequestsTests : IDisposable
    {
        /// <summary>
        /// Drop runs both before the inserts and in Dispose, so leftover rows from an interrupted
        /// run cannot turn the inserts into duplicates. It leaves the TBL_SYOZOKUTI and
        /// TBL_SYUMOKU_MASTER rows in place; the constructor replaces those separately.
        /// </summary>
        private const string Drop = "DELETE FROM TBL_KYOGI WHERE TAIKAINO = @T AND KYOGINO = 3; DELETE FROM TBL_ROUND WHERE TAIKAINO = @T AND KYOGINO = 3;"
            + "DELETE FROM TBL_LANE WHERE TAIKAINO = @T AND KYOGINO = 3; DELETE FROM TBL_ORDER WHERE TAIKAINO = @T AND KYOGINO = 3;"
            + "DELETE FROM TBL_KYOGISYA WHERE TAIKAINO = @T AND KYOGISYANO = 10;";

        private static void Sql(string text)
        {
            using (var connection = new SqlConnection("Server=" + StandInDatabase.Server + ";Database=SYVORIA;User ID=sa;Password=stand-in"))
            using (var command = new SqlCommand(text, connection))
            {
                // Every statement in the batch uses this one @T parameter for TAIKAINO.
                command.Parameters.AddWithValue("@T", Monitor.Taikai);
                connection.Open();
                command.ExecuteNonQuery();
            }
        }

        public LongRelayRequestsTests()
        {
            Monitor.Form();
            // The round declares two heats (KUMISUU 2). Team 10 goes in lane 1 of heat 2, and its
            // two TBL_ORDER rows give legs (SOUJUN) 1 and 2 to competitors 1 and 2. Those two
            // competitors are not inserted here.
            Sql(Drop + "DELETE FROM TBL_SYOZOKUTI WHERE SYOZOKUTINO = 1; INSERT INTO TBL_SYOZOKUTI (SYOZOKUTINO, SYOZOKUTIMEI, SYOZOKUTIKANA, PRINTNO) VALUES (1, '東京', 'トウキョウ', 1);"
                + "DELETE FROM TBL_SYUMOKU_MASTER WHERE SYUMOKUNO = 8203; INSERT INTO TBL_SYUMOKU_MASTER (SYUMOKUNO, SYUMOKUMEI, KIROKUKUBUN, SYUMOKUKUBUN, PRINTNO, KONSEIFLG) VALUES (8203, '駅伝', 1, 11, 3, 0);"
                + "INSERT INTO TBL_KYOGI (TAIKAINO, KYOGINO, SYUMOKUNO, SYUBETUNO, SEIBETUNO, KYOGIMEI, GATTAIFLG) VALUES (@T, 3, 8203, 1, 1, '男子駅伝', 0);"
                + "INSERT INTO TBL_ROUND (TAIKAINO, KYOGINO, SUBNO, ROUNDNO, ROUNDMEI, KUMISUU, HIDUKE, KAISI, SYOSYU, TYAKUDORI, PLUS, BASYO, TUKAKIROKU, KUMIWAKEFLG, ROLLCALLFLG, KYOGIFLG) VALUES (@T, 3, 0, 1, '決勝', 2, '20260701', '10:00', '09:40', 0, 0, '競技場', 0, 2, 1, 1);"
                + "INSERT INTO TBL_KYOGISYA (TAIKAINO, KYOGISYANO, SYOZOKUNO1, NUMBER1, NUMBER2, KYOGISYAMEI, KYOGISYAKANA, SEIBETU, GAKUNEN, SEINEN, KOJINSYOZOKUTIMEI, KYOGISYAFLG) VALUES (@T, 10, 1, '', 1, 'A大学', 'エーダイガク', 1, '', '', '東京', 1);"
                + "INSERT INTO TBL_LANE (TAIKAINO, KYOGINO, SUBNO, ROUNDNO, KUMINO, LANE, SYUKKETU, KYOGISYANO) VALUES (@T, 3, 0, 1, 2, 1, 1, 10);"
                + "INSERT INTO TBL_ORDER (TAIKAINO, KYOGINO, SUBNO, ROUNDNO, KUMINO, LANE, SOUJUN, KYOGISYANO) VALUES (@T, 3, 0, 1, 2, 1, 1, 1), (@T, 3, 0, 1, 2, 1, 2, 2);");
        }

        public void Dispose()
        {
            Sql(Drop);
        }

        private static object Data(string method, params object[] args)
        {
            // DBAccesser is found by name in the assembly that holds ViewResultData, and its
            // public static method is called with a null target. If no method has that name,
            // GetMethod returns null and the Invoke call throws.
            return typeof(ViewResultData).Assembly.GetType("MiteVio.DRADEBEX.Services.DBAccesser").GetMethod(method).Invoke(null, args);
        }

        [Fact]
        public void RollCallOfALongRelayHeatListsItsTeamWithTheRunnersInOrder()
        {
            // the roll call of heat 2 as the queue holds it: no section number
            var request = new ContextDataDetail(new SQL_SEL1901Unit
            {
                TYPENO = (int)DataType.出力_帳票, KINOUNO = (int)RequestType.ロールコール, TAIKAINO = Monitor.Taikai, KYOGINO = 3, SUBNO = 0, ROUNDNO = 1,
                KUMINO = 2, KUKANNO = 0, TABLETMEI = "", BACKUPFILEMEI = ""
            });
            var ds = (DataSet)Data("SelectOutPutInfo", request);
            var rows = ds.Tables[0].Rows.Cast<DataRow>().ToArray();
            // The expected names are in SOUJUN order: leg 1 first, then leg 2.
            Assert.Equal(new[] { "山田 太郎", "佐藤 次郎" }, rows.Select(r => (string)r["KYOGISYAMEI"]).ToArray());
            Assert.All(rows, r => Assert.Equal(2, (int)r["KUMINO"]));
            Assert.All(rows, r => Assert.Equal("A大学", (string)r["TEAMMEI"]));
        }
    }
}
