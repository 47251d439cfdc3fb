/*
 * Writes the small set of rows that the result-entry page tests read, using the program's insert
 * evaluators through DataAccessClient, and adds a temporary settings file and an in-memory heat
 * description. Masters writes the shared master rows once per process. OneHeat calls it and then
 * builds a competition with one final, one heat and three athletes. MergedHistory, Laps and
 * Results add rows to that same competition, so OneHeat must run first for the same taikaino. The
 * heat, lane, lap and result rows use KYOGINO 1, ROUNDNO Final and KUMINO 1, and Heat repeats
 * these for the page side.
 */
using System;
using MiteVio.DRADEBEX.ClientUtilities.SharedDataSchema;
using MiteVio.DRADEBEX.CoreGadgets.DataAccess;
using MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators;

namespace MiteVio.DRADEBEX.Tests
{
    /// <summary>
    /// Small data for the result-entry pages (CM02300 field, CM02900 track), written through the
    /// program's own 075 insert evaluators. Keys of this test project: TAIKAINO 10000-10999, and the
    /// master rows (SYUMOKUNO, SYUBETUNO, SYOZOKUTINO) in the same range.
    /// </summary>
    public static class TrackData
    {
        public const int Prefecture = 10001;
        public const int Category = 10001;
        public const int Sprint = 10001;        // 100m（風有トラック）
        public const int LongJump = 10002;      // 走幅跳（跳種目(長さ)）
        public const int Distance = 9930;       // 3000m（走種目(走行距離)、ラップ付き）
        /// <summary>
        /// ROUNDNO of the only round. The round, heat, lane, lap and result rows and Heat all use
        /// it, so a change here has to stay one value for all of them.
        /// </summary>
        public const int Final = 6;

        private static bool mastersWritten;

        /// <summary>
        /// The business settings (Mission.ini) that the result pages read: comment short names and
        /// the record-judgment mode of length jumps.
        /// </summary>
        public static void Settings(string more = "")
        {
            // The file has a fixed name in the temp folder and is overwritten on each call, so
            // only the latest settings survive. The text in more is appended after JumpOfLength=0,
            // so a bare key such as Z=1 lands in [RecordJudgment], and any other section needs its
            // own header line.
            string path = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "dradebex-track-mission.ini");
            System.IO.File.WriteAllText(path, "[Field]\r\nComment=NM\r\n[Absence]\r\nComment=DNS\r\n[DontFinish]\r\nComment=DNF\r\n[Disqualification]\r\nComment=DQ\r\n[RecordJudgment]\r\nJumpOfLength=0\r\n" + more);
            MiteVio.DRADEBEX.CoreGadgets.PrimaryGears.MissionSettings.ReadProfile(path);
        }

        public static void Masters()
        {
            // After the first call in this process the inserts are skipped. A new process tries
            // them again and relies on Try for rows left from earlier runs.
            if (mastersWritten)
            {
                return;
            }
            Try(() => DataAccessClient.Evaluate(new SQL_INS0105(new SQL_INS0105Parameters { SYOZOKUTINO = Prefecture, SYOZOKUTIMEI = "試験県", SYOZOKUTIKANA = "シケンケン", PRINTNO = 1 })));
            Try(() => DataAccessClient.Evaluate(new SQL_INSf102(new SQL_INSf102Parameters { SYUBETUNO = Category, SYUBETUMEI = "一般", SYUBETUKANA = "イッパン", PRINTNO = 1 })));
            // The two events differ in KIROKUKUBUN and SYUMOKUKUBUN: 1/1 for Sprint and 3/6 for
            // LongJump. Heat must get the same pair with SYUMOKUKUBUN first, e.g. Heat(6, 3) for
            // the long jump.
            Try(() => DataAccessClient.Evaluate(new SQL_INSf101(new SQL_INSf101Parameters { SYUMOKUNO = Sprint, SYUMOKUMEI = "100m", SYUMOKUKANA = "100m", KONSEIFLG = 0, KONSEISYUMOKUSUU = 0, KIROKUKUBUN = 1, SYUMOKUKUBUN = 1, PRINTNO = 1 })));
            Try(() => DataAccessClient.Evaluate(new SQL_INSf101(new SQL_INSf101Parameters { SYUMOKUNO = LongJump, SYUMOKUMEI = "走幅跳", SYUMOKUKANA = "ハシリハバトビ", KONSEIFLG = 0, KONSEISYUMOKUSUU = 0, KIROKUKUBUN = 3, SYUMOKUKUBUN = 6, PRINTNO = 2 })));
            mastersWritten = true;
        }

        /// <summary>
        /// Competition taikaino with one final (KYOGINO 1) of the given event: one heat, three athletes
        /// (KYOGISYANO 1-3, bibs 101-103) on lanes 1-3, all present.
        /// </summary>
        public static void OneHeat(int taikaino, int syumokuno, string kyogimei, int gattaiflg = 0)
        {
            Masters();
            // The competition rows are not wrapped in Try, so any failing insert fails the calling
            // test instead of being passed over.
            DataAccessClient.Evaluate(new SQL_INS0701(new SQL_INS0701Parameters { TAIKAINO = taikaino, TAIKAIMEI = "試験競技会" + taikaino, KAISI = "20270501", SYURYO = "20270502", TAIKAIFLG = 0 }));
            DataAccessClient.Evaluate(new SQL_INSf109(new SQL_INSf109Parameters { TAIKAINO = taikaino, SYOZOKUNO = 1, SYOZOKUTINO = Prefecture, SYOZOKUMEI = "試験クラブ", SYOZOKUKANA = "シケンクラブ", SYOZOKURYAKU = "試験ク", SYOZOKUSEISIKI = "試験クラブ" }));
            DataAccessClient.Evaluate(new SQL_INSf108(new SQL_INSf108Parameters { TAIKAINO = taikaino, KYOGINO = 1, SYUMOKUNO = syumokuno, SYUBETUNO = Category, SEIBETUNO = 1, KYOGIMEI = kyogimei, KYOGIKANA = kyogimei, KYOGISEISIKI = kyogimei, GATTAIFLG = gattaiflg }));
            DataAccessClient.Evaluate(new SQL_INSf111(new SQL_INSf111Parameters { TAIKAINO = taikaino, KYOGINO = 1, SUBNO = 0, ROUNDNO = Final, ROUNDMEI = "決勝", KUMISUU = 1, KUMINONINZUU = 8, HIDUKE = "20270501", KAISI = "1000", SYOSYU = "0930", TYAKUDORI = 0, PLUS = 0, TUKAKIROKU = 0, KUMIWAKEFLG = 1, ROLLCALLFLG = 1, KYOGIFLG = 6, HOST = string.Empty, LANESUU = 8 }));
            DataAccessClient.Evaluate(new SQL_INSf112(new SQL_INSf112Parameters { TAIKAINO = taikaino, KYOGINO = 1, SUBNO = 0, ROUNDNO = Final, KUMINO = 1, KAISI = "1000", SYOSYU = "0930", ROLLCALLFLG = 1, KYOGIFLG = 6, HOST = string.Empty, STARTTIME = 0, LAPFLG = 0, KINOUFLG = 0 }));
            // i is the athlete number, the lane and the bib offset at once, so athlete i runs in
            // lane i with bib 100 + i (101 to 103).
            for (int i = 1; i <= 3; i++)
            {
                // Picks the i-th character, so i = 2 gives 試験二郎 and the three names differ.
                string name = "試験" + "一二三".Substring(i - 1, 1) + "郎";
                DataAccessClient.Evaluate(new SQL_INSf10c(new SQL_INSf10cParameters { TAIKAINO = taikaino, KYOGISYANO = i, SYOZOKUNO1 = 1, NUMBER1 = string.Empty, NUMBER2 = 100 + i, KYOGISYAMEI = name, KYOGISYAKANA = name, KYOGISYARYAKU = name, KYOGISYASEISIKI = name, SEIBETU = 1, GAKUNEN = string.Empty, KOJINSYOZOKUTIMEI = string.Empty, KYOGISYAFLG = 0 }));
                DataAccessClient.Evaluate(new SQL_INSf10d(new SQL_INSf10dParameters { TAIKAINO = taikaino, KYOGINO = 1, KYOGISYANO = i, KIROKU = 0, OPENFLG = 0, KIROKUFLG = 0 }));
                DataAccessClient.Evaluate(new SQL_INSf114(new SQL_INSf114Parameters { TAIKAINO = taikaino, KYOGINO = 1, SUBNO = 0, ROUNDNO = Final, KUMINO = 1, LANE = i, SYUKKETU = 1, KYOGISYANO = i }));
            }
        }

        /// <summary>
        /// The merged event KYOGINO 1 (GATTAIFLG 2) joins 男子100m (KYOGINO 2) and 女子100m (KYOGINO 3), each with one
        /// all-time record (10.00 / 11.00, comment 大会記録 COMMENTNO 10001).
        /// </summary>
        public static void MergedHistory(int taikaino)
        {
            // Precondition: OneHeat has already run for this taikaino with gattaiflg 2, creating
            // KYOGINO 1. This method adds only the comment master (through Try, because its key is
            // fixed), the two part events, their links and their records.
            Try(() => DataAccessClient.Evaluate(new SQL_INSf103(new SQL_INSf103Parameters { COMMENTNO = 10001, COMMENTRYAKU = "大会", BUNRUI = "1", UTIWAKE = 0, COMMENTMEI = "大会記録", PRINTNO = 1 })));
            string[] names = { "男子100m", "女子100m" };
            for (int i = 0; i < 2; i++)
            {
                // i = 0 gives 男子100m as KYOGINO 2 with SEIBETUNO 1, and i = 1 gives 女子100m as
                // KYOGINO 3 with SEIBETUNO 2. Both use the Sprint master that Masters writes.
                DataAccessClient.Evaluate(new SQL_INSf108(new SQL_INSf108Parameters { TAIKAINO = taikaino, KYOGINO = 2 + i, SYUMOKUNO = Sprint, SYUBETUNO = Category, SEIBETUNO = 1 + i, KYOGIMEI = names[i], KYOGIKANA = names[i], KYOGISEISIKI = names[i], GATTAIFLG = 1 }));
                DataAccessClient.Evaluate(new SQL_INS1503(new SQL_INS1503Parameters { TAIKAINO = taikaino, GATTAINO = 1, KYOGINO = 2 + i, SUBNO = 0, ROUNDNO = Final }));
                // REKIDAINO 1 + i and KIROKU 10.00m + i give the records 10.00 (記録1) and 11.00
                // (記録2). Both carry COMMENTNO 10001, written above.
                DataAccessClient.Evaluate(new SQL_INS0209(new SQL_INS0209Parameters { TAIKAINO = taikaino, REKIDAINO = 1 + i, KYOGINO = 2 + i, SABUNO = 0, COMMENTNO = 10001, KIROKU = 10.00m + i, SENSYUMEI = "記録" + (i + 1), SYOZOKUMEI = string.Empty, HIDUKE = "2020/05/01", SOKUTEI = 0, KOJINSYOZOKUTIMEI = string.Empty }));
            }
        }

        /// <summary>The laps 1000m / 2000m of the 3000m (LAPNO 9931-9932) and their times in the heat, as lap entry writes them.</summary>
        public static void Laps(int taikaino)
        {
            Try(() => DataAccessClient.Evaluate(new SQL_INSf101(new SQL_INSf101Parameters { SYUMOKUNO = Distance, SYUMOKUMEI = "3000m", SYUMOKUKANA = "3000m", KONSEIFLG = 0, KONSEISYUMOKUSUU = 0, KIROKUKUBUN = 1, SYUMOKUKUBUN = 3, PRINTNO = 4 })));
            for (int i = 0; i < 2; i++)
            {
                int lapno = 9931 + i;
                Try(() => DataAccessClient.Evaluate(new SQL_INSf105(new SQL_INSf105Parameters { LAPNO = lapno, LAPMEI = (i + 1) + "000m", LAPKANA = (i + 1) + "000m", KUBUNFLG = 0, BIKOU = string.Empty, PRINTNO = lapno })));
                Try(() => DataAccessClient.Evaluate(new SQL_INSf106(new SQL_INSf106Parameters { SYUMOKUNO = Distance, LAPNO = lapno, ID = i + 1 })));
                // KIROKU 160 + i × 165 gives 160 for the first lap and 325 for the second. NUMBER
                // "101" is the bib that OneHeat gives athlete 1, and the rows belong to KYOGINO 1,
                // so they fit a heat built with Distance.
                DataAccessClient.Evaluate(new SQL_INS030a(new SQL_INS030aParameters { TAIKAINO = taikaino, KYOGINO = 1, SUBNO = 0, ROUNDNO = Final, KUMINO = 1, LAPNO = lapno, KIROKU = 160m + i * 165m, NUMBER = "101", RCOMMENT = string.Empty, KYOGIFLG = 6, HOST = string.Empty, KYOGIFLG2 = 0, HOST2 = string.Empty }));
            }
        }

        /// <summary>Times of the three athletes (lanes 1-3: 10.52, 10.31, 10.77), as result entry writes them; lane 1 with the comment numbers given.</summary>
        public static void Results(int taikaino, string comment = "")
        {
            decimal[] times = { 10.52m, 10.31m, 10.77m };
            for (int lane = 1; lane <= 3; lane++)
            {
                // Goes through ResultRegistration rather than DataAccessClient, the same call that
                // result entry uses. JYUNI and RANK are 0, so no placing is supplied here.
                ResultRegistration.ExecuteSQL_INS0606(new SQL_INS0606Parameters { TAIKAINO = taikaino, KYOGINO = 1, SUBNO = 0, ROUNDNO = Final, KUMINO = 1, LANE = lane, JYUNI = 0, KIROKU = times[lane - 1], RCOMMENT = lane == 1 ? comment : string.Empty, SANKOKIROKU = string.Empty, PLUS = 0, RANK = 0, EXTEND1 = string.Empty, EXTEND2 = string.Empty, EXTEND3 = string.Empty, EXTEND4 = string.Empty, EXTEND5 = string.Empty });
            }
        }

        /// <summary>The heat as MN00900 hands it to the result-entry pages (shared "DATA").</summary>
        public static MN00900AndSomeData Heat(int syumokukubun, int kirokukubun)
        {
            // Built in memory only, with no database access. KYOGINO, ROUNDNO and KUMINO match the
            // rows that OneHeat writes, and GATTAIFLG is 0 whatever OneHeat was given.
            return new MN00900AndSomeData
            {
                KYOGINO = 1, SUBNO = 0, ROUNDNO = Final, KUMINO = 1, KUMISU = 1, KYOGIMEI = "試験種目", ROUNDMEI = "決勝",
                SEIBETUNO = 1, SYUMOKUKUBUN = syumokukubun, KIROKUKUBUN = kirokukubun, GATTAIFLG = 0,
            };
        }

        /// <summary>
        /// Runs one insert and swallows any exception it throws. Only inserts with fixed master
        /// keys use it; the per-competition inserts are called directly so their failures surface.
        /// </summary>
        private static void Try(Action action)
        {
            try
            {
                action();
            }
            catch (Exception)
            {
                // the master row is there already (an earlier run against the same database)
            }
        }
    }
}
