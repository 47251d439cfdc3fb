using System;
using MiteVio.DRADEBEX.CoreGadgets.DataAccess;
using MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators;

namespace MiteVio.DRADEBEX.Tests
{
    /// <summary>
    /// Small data for the roll-call and field-event pages, written through the program's own 075
    /// insert evaluators. Keys of this test project: TAIKAINO 11000-11999, and the master rows
    /// (SYUMOKUNO, SYUBETUNO, SYOZOKUTINO) in the same range.
    /// </summary>
    public static class FieldData
    {
        public const int Prefecture = 11001;
        public const int Category = 11001;
        public const int HighJump = 11005;
        public const int Sprint = 11001;
        public const int Relay = 11004;
        public const int Final = 6;

        private static bool mastersWritten;

        /// <summary>The event masters (high jump, 100m, 4x100mR), a category and a prefecture.</summary>
        public static void Masters()
        {
            if (mastersWritten)
            {
                return;
            }
            Try(() => DataAccessClient.Evaluate(new SQL_INS0105(new SQL_INS0105Parameters { SYOZOKUTINO = Prefecture, SYOZOKUTIMEI = "試験県", SYOZOKUTIKANA = "シケンケン", PRINTNO = 1 })));
            Try(() => DataAccessClient.Evaluate(new SQL_INSf102(new SQL_INSf102Parameters { SYUBETUNO = Category, SYUBETUMEI = "一般", SYUBETUKANA = "イッパン", PRINTNO = 1 })));
            Try(() => DataAccessClient.Evaluate(new SQL_INSf101(new SQL_INSf101Parameters { SYUMOKUNO = HighJump, SYUMOKUMEI = "走高跳", SYUMOKUKANA = "ハシリタカトビ", KONSEIFLG = 0, KONSEISYUMOKUSUU = 0, KIROKUKUBUN = 3, SYUMOKUKUBUN = 5, PRINTNO = 1 })));
            Try(() => DataAccessClient.Evaluate(new SQL_INSf101(new SQL_INSf101Parameters { SYUMOKUNO = Sprint, SYUMOKUMEI = "100m", SYUMOKUKANA = "100m", KONSEIFLG = 0, KONSEISYUMOKUSUU = 0, KIROKUKUBUN = 1, SYUMOKUKUBUN = 1, PRINTNO = 2 })));
            Try(() => DataAccessClient.Evaluate(new SQL_INSf101(new SQL_INSf101Parameters { SYUMOKUNO = Relay, SYUMOKUMEI = "4x100mR", SYUMOKUKANA = "4x100mR", KONSEIFLG = 0, KONSEISYUMOKUSUU = 0, KIROKUKUBUN = 1, SYUMOKUKUBUN = 4, PRINTNO = 3 })));
            // the comment abbreviations that Mission.ini [Field] / [Absence] Comment name
            Try(() => DataAccessClient.Evaluate(new SQL_INSf103(new SQL_INSf103Parameters { COMMENTNO = 11001, COMMENTRYAKU = "NM", BUNRUI = "1", UTIWAKE = 0, COMMENTMEI = "記録なし", PRINTNO = 11001 })));
            Try(() => DataAccessClient.Evaluate(new SQL_INSf103(new SQL_INSf103Parameters { COMMENTNO = 11002, COMMENTRYAKU = "DNS", BUNRUI = "1", UTIWAKE = 0, COMMENTMEI = "欠場", PRINTNO = 11002 })));
            Try(() => DataAccessClient.Evaluate(new SQL_INSf103(new SQL_INSf103Parameters { COMMENTNO = 11003, COMMENTRYAKU = "試", BUNRUI = "1", UTIWAKE = 0, COMMENTMEI = "試験用のコメント", PRINTNO = 11003 })));
            mastersWritten = true;
        }

        /// <summary>A competition with one club.</summary>
        public static void Competition(int taikaino)
        {
            Masters();
            DataAccessClient.Evaluate(new SQL_INS0701(new SQL_INS0701Parameters { TAIKAINO = taikaino, TAIKAIMEI = "試験競技会" + taikaino, KAISI = "20270501", SYURYO = "20270502", TAIKAIFLG = 0 }));
            DataAccessClient.Evaluate(new SQL_INSf109(new SQL_INSf109Parameters { TAIKAINO = taikaino, SYOZOKUNO = 1, SYOZOKUTINO = Prefecture, SYOZOKUMEI = "試験クラブ", SYOZOKUKANA = "シケンクラブ", SYOZOKURYAKU = "試験ク", SYOZOKUSEISIKI = "試験クラブ" }));
        }

        /// <summary>An event with one final and one heat (grouping CompletedAll, roll call as given).</summary>
        public static void Event(int taikaino, int kyogino, int syumokuno, string kyogimei, int rollcallflg)
        {
            DataAccessClient.Evaluate(new SQL_INSf108(new SQL_INSf108Parameters { TAIKAINO = taikaino, KYOGINO = kyogino, SYUMOKUNO = syumokuno, SYUBETUNO = Category, SEIBETUNO = 1, KYOGIMEI = kyogimei, KYOGIKANA = kyogimei, KYOGISEISIKI = kyogimei, GATTAIFLG = 0 }));
            DataAccessClient.Evaluate(new SQL_INSf111(new SQL_INSf111Parameters { TAIKAINO = taikaino, KYOGINO = kyogino, SUBNO = 0, ROUNDNO = Final, ROUNDMEI = "決勝", KUMISUU = 1, KUMINONINZUU = 8, HIDUKE = "20270501", KAISI = "1000", SYOSYU = "0930", TYAKUDORI = 0, PLUS = 0, TUKAKIROKU = 0, KUMIWAKEFLG = 2, ROLLCALLFLG = rollcallflg, KYOGIFLG = 6, HOST = string.Empty, LANESUU = 8 }));
            DataAccessClient.Evaluate(new SQL_INSf112(new SQL_INSf112Parameters { TAIKAINO = taikaino, KYOGINO = kyogino, SUBNO = 0, ROUNDNO = Final, KUMINO = 1, KAISI = "1000", SYOSYU = "0930", ROLLCALLFLG = rollcallflg, KYOGIFLG = 6, HOST = string.Empty, STARTTIME = 0, LAPFLG = 0, KINOUFLG = 0 }));
        }

        /// <summary>An athlete (or, with team = true, a relay team) of the club.</summary>
        public static void Athlete(int taikaino, int kyogisyano, int number, string name, bool team)
        {
            DataAccessClient.Evaluate(new SQL_INSf10c(new SQL_INSf10cParameters { TAIKAINO = taikaino, KYOGISYANO = kyogisyano, SYOZOKUNO1 = 1, NUMBER1 = number.ToString(), NUMBER2 = number, KYOGISYAMEI = name, KYOGISYAKANA = name, KYOGISYARYAKU = name, KYOGISYASEISIKI = name, SEIBETU = 1, GAKUNEN = string.Empty, KOJINSYOZOKUTIMEI = string.Empty, KYOGISYAFLG = team ? 1 : 0 }));
        }

        /// <summary>
        /// An entry to the event (TBL_SANKAKYOGI) and on lane (order) lane of heat 1 of the final,
        /// present or absent.
        /// </summary>
        public static void Lane(int taikaino, int kyogino, int lane, int kyogisyano, int syukketu)
        {
            DataAccessClient.Evaluate(new SQL_INS0205(new SQL_INS0205Parameters { TAIKAINO = taikaino, KYOGINO = kyogino, KYOGISYANO = kyogisyano, KIROKU = 0, OPENFLG = 0, KIROKUFLG = 0 }));
            DataAccessClient.Evaluate(new SQL_INSf114(new SQL_INSf114Parameters { TAIKAINO = taikaino, KYOGINO = kyogino, SUBNO = 0, ROUNDNO = Final, KUMINO = 1, LANE = lane, SYUKKETU = syukketu, KYOGISYANO = kyogisyano }));
        }

        /// <summary>Heat 2 of the final of event kyogino, with one athlete (KYOGISYANO 4) on lane 1.</summary>
        public static void SecondHeat(int taikaino, int kyogino)
        {
            DataAccessClient.Evaluate(new SQL_INSf112(new SQL_INSf112Parameters { TAIKAINO = taikaino, KYOGINO = kyogino, SUBNO = 0, ROUNDNO = Final, KUMINO = 2, KAISI = "1030", SYOSYU = "1000", ROLLCALLFLG = 0, KYOGIFLG = 6, HOST = string.Empty, STARTTIME = 0, LAPFLG = 0, KINOUFLG = 0 }));
            Athlete(taikaino, 4, 104, "跳躍四郎", false);
            DataAccessClient.Evaluate(new SQL_INS0205(new SQL_INS0205Parameters { TAIKAINO = taikaino, KYOGINO = kyogino, KYOGISYANO = 4, KIROKU = 0, OPENFLG = 0, KIROKUFLG = 0 }));
            DataAccessClient.Evaluate(new SQL_INSf114(new SQL_INSf114Parameters { TAIKAINO = taikaino, KYOGINO = kyogino, SUBNO = 0, ROUNDNO = Final, KUMINO = 2, LANE = 1, SYUKKETU = 1, KYOGISYANO = 4 }));
        }

        /// <summary>A member of a relay team.</summary>
        public static void TeamMember(int taikaino, int teamno, int id, int kyogisyano)
        {
            DataAccessClient.Evaluate(new SQL_INSf110(new SQL_INSf110Parameters { TAIKAINO = taikaino, TEAMNO = teamno, ID = id, KYOGISYANO = kyogisyano }));
        }

        /// <summary>
        /// Competition taikaino with a high-jump final (KYOGINO 1, 3 athletes, roll call as given)
        /// and a 4x100mR final (KYOGINO 2, 2 teams of 5 members, no orders yet).
        /// </summary>
        public static void FieldCompetition(int taikaino, int highJumpRollCall)
        {
            Competition(taikaino);
            Event(taikaino, 1, HighJump, "男子走高跳", highJumpRollCall);
            Athlete(taikaino, 1, 101, "跳躍一郎", false);
            Athlete(taikaino, 2, 102, "跳躍二郎", false);
            Athlete(taikaino, 3, 103, "跳躍三郎", false);
            Lane(taikaino, 1, 1, 1, 1);
            Lane(taikaino, 1, 2, 2, 1);
            Lane(taikaino, 1, 3, 3, 1);

            Event(taikaino, 2, Relay, "男子4x100mR", 0);
            for (int t = 0; t < 2; t++)
            {
                int teamno = 50 + t;
                Athlete(taikaino, teamno, 500 + t, "試験クラブ" + (t == 0 ? "Ａ" : "Ｂ"), true);
                for (int m = 1; m <= 5; m++)
                {
                    int no = 10 + t * 10 + m;
                    Athlete(taikaino, no, 200 + t * 10 + m, "走者" + (t * 10 + m), false);
                    TeamMember(taikaino, teamno, m, no);
                }
                Lane(taikaino, 2, 3 + t, teamno, 1);
            }
        }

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
