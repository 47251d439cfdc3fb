/*
 * Provides shared seed data and helpers for the MN00600 printing tests. Open builds the host. On
 * its first call only, it shows the host and seeds competition 8601, which has a 100m heats round
 * with two results and a long-jump final. On every call, it makes a competition current and shows
 * MN00100 and then MN00600, returning the page found in the control tree. CombinedEvent and
 * TwoHeats add further competitions under numbers the caller picks, using the same row builders.
 * LogOf captures what a job appends to the day's log file.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using MiteVio.DRADEBEX.CoreGadgets;
using MiteVio.DRADEBEX.CoreGadgets.DataAccess;
using MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators;
using MiteVio.DRADEBEX.CoreGadgets.Logging;
using MiteVio.DRADEBEX.CoreGadgets.MissionAssistant;

namespace MiteVio.DRADEBEX.Tests
{
    /// <summary>
    /// The host with MN00600 (印刷), the competition 8601 made current with two events on 2027/07/01
    /// (男子100m 予選 of 一般86 with two results, 男子走幅跳 決勝 of 高校86), one club, written through the
    /// program's own insert evaluators (keys 8600-8699).
    /// </summary>
    public static class PrintingData
    {
        /// <summary>
        /// Taikai and Kyogi100m share the number 8601. The long jump is event 8602.
        /// </summary>
        public const int Taikai = 8601, Kyogi100m = 8601, KyogiLongJump = 8602;
        /// <summary>
        /// Makes the show-and-seed step run once per process.
        /// </summary>
        private static bool loaded;

        public static MN00600.MN00600 Open(int taikai = Taikai)
        {
            Form host = TestHost.Create(typeof(MN00600.MN00600));
            if (!loaded)
            {
                loaded = true;
                // The host is shown before seeding, on the first call only.
                host.Show();
                Load();
            }
            // The name and two-day range match the 8601 row. A caller may pass another
            // competition, such as one built by CombinedEvent or TwoHeats, and it is made current
            // under this same name.
            CompetitionBundler.Current.Update("試験記録会86", taikai, 1, "20270701", "20270702");
            // Showing MN00100 first switches away, so MN00600 is shown again after the current
            // competition changes.
            PrimaryGears.ShowPage("MN00100");
            PrimaryGears.ShowPage("MN00600");
            return Page(host);
        }

        public static MN00600.MN00600 Page(Control c)
        {
            // Depth-first search: returns the control itself if it is an MN00600, otherwise the
            // first match among its children, or null if there is none.
            return c as MN00600.MN00600 ?? c.Controls.Cast<Control>().Select(Page).FirstOrDefault(p => p != null);
        }

        public static void Press(MN00600.MN00600 page, string id)
        {
            // Looks up the host function by id and calls it through the page's function holder.
            page.HostFunctions.Call(page.HostFunctions[id]);
        }

        /// <summary>What the job added to today's log file.</summary>
        public static string LogOf(Action job)
        {
            // The log file is named "SYVORIA_" plus today's yyyyMMdd. Its length before the job is
            // the offset where new text starts, or 0 when there is no file yet.
            string path = Path.Combine(LogFileWriter.LogDirectory, "SYVORIA_" + DateTime.Now.ToString("yyyyMMdd") + ".log");
            long before = File.Exists(path) ? new FileInfo(path).Length : 0;
            job();
            byte[] all = File.ReadAllBytes(path);
            // Decodes only the bytes after that offset as UTF-8. ReadAllBytes throws if the job
            // left no log file at all.
            return System.Text.Encoding.UTF8.GetString(all, (int)before, all.Length - (int)before);
        }

        private static void Load()
        {
            using (var connection = new System.Data.SqlClient.SqlConnection("Server=" + StandInDatabase.Server + ";Database=SYVORIA;User ID=sa;Password=stand-in"))
            {
                connection.Open();
                // Clears rows by competition, dependents before parents. The master deletes cover
                // the whole 8601–8699 range, so the 8602 masters and CombinedEvent's default 8611
                // and 8612 disciplines go too.
                foreach (string sql in new[] { "DELETE FROM TBL_RESULT WHERE TAIKAINO = @N", "DELETE FROM TBL_LANE WHERE TAIKAINO = @N", "DELETE FROM TBL_ORDER WHERE TAIKAINO = @N",
                    "DELETE FROM TBL_KUMI WHERE TAIKAINO = @N", "DELETE FROM TBL_ROUND WHERE TAIKAINO = @N", "DELETE FROM TBL_SANKAKYOGI WHERE TAIKAINO = @N",
                    "DELETE FROM TBL_KYOGI WHERE TAIKAINO = @N", "DELETE FROM TBL_KYOGISYA WHERE TAIKAINO = @N", "DELETE FROM TBL_SYOZOKU WHERE TAIKAINO = @N",
                    "DELETE FROM TBL_TAIKAI WHERE TAIKAINO = @N", "DELETE FROM TBL_SYUMOKU_MASTER WHERE SYUMOKUNO BETWEEN @N AND 8699",
                    "DELETE FROM TBL_SYUBETU WHERE SYUBETUNO BETWEEN @N AND 8699", "DELETE FROM TBL_SYOZOKUTI WHERE SYOZOKUTINO BETWEEN @N AND 8699" })
                {
                    using (var command = new System.Data.SqlClient.SqlCommand(sql, connection))
                    {
                        command.Parameters.AddWithValue("@N", Taikai);
                        command.ExecuteNonQuery();
                    }
                }
            }
            // TAIKAIFLG 1 and a two-day range, as Open passes to CompetitionBundler.
            Insert(new SQL_INS0701(new SQL_INS0701Parameters { TAIKAINO = Taikai, TAIKAIMEI = "試験記録会86", KAISI = "20270701", SYURYO = "20270702", TAIKAIFLG = 1 }));
            Insert(new SQL_INSf104(new SQL_INSf104Parameters { SYOZOKUTINO = 8601, SYOZOKUTIMEI = "試験県86", SYOZOKUTIKANA = "シケンケン", PRINTNO = 8601 }));
            Insert(new SQL_INS0202(new SQL_INS0202Parameters { TAIKAINO = Taikai, SYOZOKUNO = 8601, SYOZOKUTINO = 8601, SYOZOKUMEI = "試験クラブ86", SYOZOKUKANA = "シケンクラブ", SYOZOKURYAKU = "試験", SYOZOKUSEISIKI = "試験クラブ86" }));
            Insert(new SQL_INS0104(new SQL_INS0104Parameters { SYUBETUNO = 8601, SYUBETUMEI = "一般86", SYUBETUKANA = "イッパン", PRINTNO = 8601 }));
            Insert(new SQL_INS0104(new SQL_INS0104Parameters { SYUBETUNO = 8602, SYUBETUMEI = "高校86", SYUBETUKANA = "コウコウ", PRINTNO = 8602 }));
            Insert(new SQL_INS0101(new SQL_INS0101Parameters { SYUMOKUNO = 8601, SYUMOKUMEI = "100m", SYUMOKUKANA = "100m", KONSEIFLG = 0, KONSEISYUMOKUSUU = 0, KIROKUKUBUN = 1, SYUMOKUKUBUN = 1, PRINTNO = 8601 }));
            Insert(new SQL_INS0101(new SQL_INS0101Parameters { SYUMOKUNO = 8602, SYUMOKUMEI = "走幅跳", SYUMOKUKANA = "走幅跳", KONSEIFLG = 0, KONSEISYUMOKUSUU = 0, KIROKUKUBUN = 3, SYUMOKUKUBUN = 6, PRINTNO = 8602 }));
            // The 100m uses category 8601 (一般86) and the long jump uses category 8602 (高校86), each
            // with its own discipline.
            Kyogi(Kyogi100m, 8601, 8601, "男子100m");
            Kyogi(KyogiLongJump, 8602, 8602, "男子走幅跳");
            // Each round has one heat. Results are seeded only for the 100m round 1.
            Round(Kyogi100m, 1, "予選", "0930");
            Round(KyogiLongJump, 6, "決勝", "1000");
            Athlete(8601, 101, "山田太郎86");
            Athlete(8602, 102, "鈴木一郎86");
            // Athlete 8601 is in lane 3 with 10.50 and rank 1. Athlete 8602 is in lane 4 with
            // 10.62 and rank 2. The long jump gets no entries.
            Entry(8601, 3, 10.50m, 1);
            Entry(8602, 4, 10.62m, 2);
        }

        /// <summary>
        /// Competition <paramref name="taikai"/> with the combined event 1 (混成86 <paramref name="syumoku"/> of 100m
        /// <paramref name="syumoku"/> + 1) and its 100m 決勝 1組: unless <paramref name="athlete"/> is false, athlete 8601
        /// with a mark and the points stored as CM02900 stores them.
        /// </summary>
        public static void CombinedEvent(int taikai, int syumoku = 8611, bool athlete = true)
        {
            // The sub-event discipline follows the combined one: 8612 for the default 8611.
            int hundred = syumoku + 1;
            Insert(new SQL_INS0701(new SQL_INS0701Parameters { TAIKAINO = taikai, TAIKAIMEI = "試験混成86", KAISI = "20270701", SYURYO = "20270702", TAIKAIFLG = 1 }));
            Insert(new SQL_INS0101(new SQL_INS0101Parameters { SYUMOKUNO = syumoku, SYUMOKUMEI = "混成86", SYUMOKUKANA = "コンセイ", KONSEIFLG = 0, KONSEISYUMOKUSUU = 1, KIROKUKUBUN = 4, SYUMOKUKUBUN = 8, PRINTNO = syumoku }));
            Insert(new SQL_INS0101(new SQL_INS0101Parameters { SYUMOKUNO = hundred, SYUMOKUMEI = "100m", SYUMOKUKANA = "100m", KONSEIFLG = 1, KONSEISYUMOKUSUU = 0, KIROKUKUBUN = 1, SYUMOKUKUBUN = 1, PRINTNO = hundred }));
            // Links combined discipline syumoku, as item ID 1, to the 100m discipline.
            Insert(new SQL_INS0102(new SQL_INS0102Parameters { SYUMOKUNO = syumoku, ID = 1, KONSEINO = hundred }));
            // The combined event is event 1 of the given competition, in category 8601.
            Kyogi(1, syumoku, 8601, "男子混成86", taikai);
            // The round and heat are keyed by SUBNO = the 100m discipline number, not 0 as in the
            // single events.
            Insert(new SQL_INSf111(new SQL_INSf111Parameters { TAIKAINO = taikai, KYOGINO = 1, SUBNO = hundred, ROUNDNO = 6, ROUNDMEI = "決勝", KUMISUU = 1, KUMINONINZUU = 8, HIDUKE = "20270701", KAISI = "0930", SYOSYU = "0930", BASYO = "1", KUMIWAKEFLG = 2, ROLLCALLFLG = 0, KYOGIFLG = 1, HOST = "", KAISILANE = "1", LANESUU = 8 }));
            Insert(new SQL_INSf112(new SQL_INSf112Parameters { TAIKAINO = taikai, KYOGINO = 1, SUBNO = hundred, ROUNDNO = 6, KUMINO = 1, KAISI = "0930", SYOSYU = "0930", BASYO = "1", ROLLCALLFLG = 0, KYOGIFLG = 1, HOST = "", STARTTIME = 0, LAPFLG = 0, KINOUFLG = 0 }));
            // With athlete false, the competition has its event, round and heat, but no entrant or
            // result.
            if (!athlete)
            {
                return;
            }
            // Athlete 8601 is added under the given competition. Athlete always uses club 8601.
            Athlete(8601, 101, "山田太郎86", taikai);
            Insert(new SQL_INSf10d(new SQL_INSf10dParameters { TAIKAINO = taikai, KYOGINO = 1, KYOGISYANO = 8601, OPENFLG = 0 }));
            Insert(new SQL_INSf114(new SQL_INSf114Parameters { TAIKAINO = taikai, KYOGINO = 1, SUBNO = hundred, ROUNDNO = 6, KUMINO = 1, LANE = 4, SYUKKETU = 1, KYOGISYANO = 8601 }));
            // The result is lane 4, KIROKU 10.991 and rank 1, with the EXTEND values exactly as
            // written.
            Insert(new SQL_INS0606(new SQL_INS0606Parameters
            {
                TAIKAINO = taikai, KYOGINO = 1, SUBNO = hundred, ROUNDNO = 6, KUMINO = 1, LANE = 4, KIROKU = 10.991m, JYUNI = 1, RCOMMENT = "", PLUS = 0, RANK = 0,
                SANKOKIROKU = "", EXTEND1 = "+0.5", EXTEND2 = "2", EXTEND3 = "845", EXTEND4 = "0", EXTEND5 = ""
            }));
        }

        /// <summary>Competition <paramref name="taikai"/> with 男子100m 予選 in two heats: 山田太郎86 in 1組 and 鈴木一郎86 in 2組, each with a result.</summary>
        public static void TwoHeats(int taikai)
        {
            Insert(new SQL_INS0701(new SQL_INS0701Parameters { TAIKAINO = taikai, TAIKAIMEI = "試験二組86", KAISI = "20270701", SYURYO = "20270702", TAIKAIFLG = 1 }));
            Kyogi(Kyogi100m, 8601, 8601, "男子100m", taikai);
            // kumisuu 2 creates heat rows 1 and 2.
            Round(Kyogi100m, 1, "予選", "0930", taikai, 2);
            Athlete(8601, 101, "山田太郎86", taikai);
            Athlete(8602, 102, "鈴木一郎86", taikai);
            // Both athletes are in lane 4 with 10.5 and rank 1, so their rows differ only by heat.
            Entry(8601, 4, 10.5m, 1, taikai, 1);
            Entry(8602, 4, 10.5m, 1, taikai, 2);
        }

        /// <summary>
        /// The short, kana and full names are all the given name. GATTAIFLG is 0.
        /// </summary>
        internal static void Kyogi(int kyogino, int syumokuno, int syubetuno, string name, int taikai = Taikai)
        {
            Insert(new SQL_INSf108(new SQL_INSf108Parameters
            {
                TAIKAINO = taikai, KYOGINO = kyogino, SYUMOKUNO = syumokuno, SYUBETUNO = syubetuno, SEIBETUNO = 1,
                KYOGIMEI = name, KYOGIKANA = name, KYOGISEISIKI = name, GATTAIFLG = 0
            }));
        }

        /// <summary>
        /// SYOSYU is set to the start time. One heat row is written for each heat from 1 to
        /// kumisuu, so kumisuu 0 leaves the round with no heats.
        /// </summary>
        private static void Round(int kyogino, int roundno, string name, string start, int taikai = Taikai, int kumisuu = 1)
        {
            Insert(new SQL_INSf111(new SQL_INSf111Parameters
            {
                TAIKAINO = taikai, KYOGINO = kyogino, SUBNO = 0, ROUNDNO = roundno, ROUNDMEI = name, KUMISUU = kumisuu, KUMINONINZUU = 8,
                HIDUKE = "20270701", KAISI = start, SYOSYU = start, BASYO = "1", TYAKUDORI = 2, PLUS = 2, KUMIWAKEFLG = 2,
                ROLLCALLFLG = 0, KYOGIFLG = 6, HOST = "", KAISILANE = "1", LANESUU = 8
            }));
            for (int kumi = 1; kumi <= kumisuu; kumi++)
            {
                Insert(new SQL_INSf112(new SQL_INSf112Parameters
                {
                    TAIKAINO = taikai, KYOGINO = kyogino, SUBNO = 0, ROUNDNO = roundno, KUMINO = kumi, KAISI = start, SYOSYU = start,
                    BASYO = "1", ROLLCALLFLG = 0, KYOGIFLG = 6, HOST = "", STARTTIME = 0, LAPFLG = 0, KINOUFLG = 0
                }));
            }
        }

        /// <summary>
        /// Every athlete belongs to club 8601, whatever the competition.
        /// </summary>
        private static void Athlete(int no, int number2, string name, int taikai = Taikai)
        {
            Insert(new SQL_INS0203(new SQL_INS0203Parameters
            {
                TAIKAINO = taikai, KYOGISYANO = no, SYOZOKUNO1 = 8601, NUMBER1 = "", NUMBER2 = number2,
                KYOGISYAMEI = name, KYOGISYAKANA = name, SEIBETU = 1, KYOGISYAFLG = 0
            }));
        }

        /// <summary>An athlete in a heat (1 unless given) of the 100m 予選 with a result.</summary>
        private static void Entry(int athlete, int lane, decimal kiroku, int jyuni, int taikai = Taikai, int kumino = 1)
        {
            // Always enters the 100m event, round 1, SUBNO 0. Each entry writes participation,
            // order, lane and result rows in the given heat.
            Insert(new SQL_INSf10d(new SQL_INSf10dParameters { TAIKAINO = taikai, KYOGINO = Kyogi100m, KYOGISYANO = athlete, OPENFLG = 0 }));
            Insert(new SQL_INSf113(new SQL_INSf113Parameters { TAIKAINO = taikai, KYOGINO = Kyogi100m, SUBNO = 0, ROUNDNO = 1, KUMINO = kumino, LANE = lane, SOUJUN = 1, KYOGISYANO = athlete }));
            Insert(new SQL_INSf114(new SQL_INSf114Parameters { TAIKAINO = taikai, KYOGINO = Kyogi100m, SUBNO = 0, ROUNDNO = 1, KUMINO = kumino, LANE = lane, SYUKKETU = 1, KYOGISYANO = athlete }));
            Insert(new SQL_INS0606(new SQL_INS0606Parameters
            {
                TAIKAINO = taikai, KYOGINO = Kyogi100m, SUBNO = 0, ROUNDNO = 1, KUMINO = kumino, LANE = lane,
                KIROKU = kiroku, JYUNI = jyuni, RCOMMENT = "", PLUS = 0, RANK = 0, SANKOKIROKU = "",
                EXTEND1 = "+1.0", EXTEND2 = "", EXTEND3 = "", EXTEND4 = "", EXTEND5 = ""
            }));
        }

        /// <summary>
        /// Writes through the program's own insert evaluators.
        /// </summary>
        private static void Insert(QueryEvaluator insert)
        {
            DataAccessClient.Evaluate(insert);
        }
    }
}
