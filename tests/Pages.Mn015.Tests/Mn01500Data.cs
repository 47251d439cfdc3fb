/*
 * Rebuilds competition 8701 from scratch on the server it is given. Deletes over a direct
 * connection clear every competition-keyed table and the master rows 8701 and 8702. The program's
 * own insert queries then add the competition, prefecture, club, category and 100m master, a final
 * 8701 and a time race 8702 with heats, athletes, orders, lanes and results, a drawn final 8704
 * without results, and a combined event 8703. Athletes are numbered event × 10 + i, so 87011 and
 * 87012 for the final and 87021 and 87022 for the time race. Events 8704 and 8703 reuse 87011 and
 * 87012, so they rely on the 8701 pass of the loop running first.
 */
using System.Data.SqlClient;
using MiteVio.DRADEBEX.CoreGadgets.DataAccess;
using MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators;

namespace MiteVio.DRADEBEX.Tests
{
    /// <summary>
    /// 決勝一覧 MN01500 data, competition 8701 (keys 8700-8799): a men's 100m final (8701, two results) and a
    /// 100m time race (8702, round 7, two heats, totalled) and a combined event
    /// (8703, master 8702 with the 100m as its one item, totalled for both athletes of the final) and a final drawn without results
    /// (8704, the same two athletes), loaded through the program's own insert queries.
    /// Also used by the scratch seed of the MasterHost run.
    /// </summary>
    public static class Mn01500Data
    {
        /// <summary>
        /// Also used as the key of the prefecture, club, category and 100m master rows. Taikai + 1
        /// (8702) is the combined master's key, which happens to equal the time race's event number
        /// in a different table.
        /// </summary>
        public const int Taikai = 8701;

        private static void Insert(QueryEvaluator insert)
        {
            DataAccessClient.Evaluate(insert);
        }

        public static void Load(string server)
        {
            using (var connection = new SqlConnection("Server=" + server + ";Database=SYVORIA;User ID=sa;Password=stand-in"))
            {
                connection.Open();
                // The competition-keyed tables are cleared from the combined and time-race totals
                // down to the competition row itself.
                foreach (string sql in new[] { "TBL_KONSEI_KOBETU", "TBL_KONSEI_SYUKEI", "TBL_TIMERACE", "TBL_RESULT", "TBL_LANE", "TBL_ORDER", "TBL_KUMI", "TBL_ROUND", "TBL_SANKAKYOGI", "TBL_KYOGI", "TBL_KYOGISYA", "TBL_SYOZOKU", "TBL_TAIKAI" })
                {
                    using (var command = new SqlCommand("DELETE FROM " + sql + " WHERE TAIKAINO = @NO", connection))
                    {
                        command.Parameters.AddWithValue("@NO", Taikai);
                        command.ExecuteNonQuery();
                    }
                }
                // These master tables have no competition column. The offsets are computed in SQL,
                // so one binding clears combined master 8702, event masters 8701 and 8702,
                // category 8701 and prefecture 8701.
                foreach (string sql in new[] { "DELETE FROM TBL_KONSEI_MASTER WHERE SYUMOKUNO = @NO + 1", "DELETE FROM TBL_SYUMOKU_MASTER WHERE SYUMOKUNO IN (@NO, @NO + 1)", "DELETE FROM TBL_SYUBETU WHERE SYUBETUNO = @NO", "DELETE FROM TBL_SYOZOKUTI WHERE SYOZOKUTINO = @NO" })
                {
                    using (var command = new SqlCommand(sql, connection))
                    {
                        command.Parameters.AddWithValue("@NO", Taikai);
                        command.ExecuteNonQuery();
                    }
                }
            }
            Insert(new SQL_INS0701(new SQL_INS0701Parameters { TAIKAINO = Taikai, TAIKAIMEI = "試験記録会87", KAISI = "20270801", SYURYO = "20270801", TAIKAIFLG = 0 }));
            // The prefecture number 8701 is the one the club row below names in SYOZOKUTINO.
            Insert(new SQL_INSf104(new SQL_INSf104Parameters { SYOZOKUTINO = Taikai, SYOZOKUTIMEI = "試験県", SYOZOKUTIKANA = "シケンケン", PRINTNO = 1 }));
            Insert(new SQL_INS0202(new SQL_INS0202Parameters { TAIKAINO = Taikai, SYOZOKUNO = Taikai, SYOZOKUTINO = Taikai, SYOZOKUMEI = "試験クラブ", SYOZOKUKANA = "シケンクラブ", SYOZOKURYAKU = "試験", SYOZOKUSEISIKI = "試験クラブ" }));
            Insert(new SQL_INS0104(new SQL_INS0104Parameters { SYUBETUNO = Taikai, SYUBETUMEI = "一般", SYUBETUKANA = "イッパン", PRINTNO = 1 }));
            Insert(new SQL_INS0101(new SQL_INS0101Parameters { SYUMOKUNO = Taikai, SYUMOKUMEI = "100m", SYUMOKUKANA = "100m", KONSEIFLG = 0, KONSEISYUMOKUSUU = 0, KIROKUKUBUN = 1, SYUMOKUKUBUN = 1, PRINTNO = 1 }));
            // 8701: final (round 6, one heat); 8702: time race (round 7, two heats)
            for (int e = 1; e <= 2; e++)
            {
                // For e = 1 this gives event 8701 in round 6, the final; for e = 2 it gives event
                // 8702 in round 7, the time race.
                int kyogino = 8700 + e, round = e == 1 ? 6 : 7;
                Insert(new SQL_INSf108(new SQL_INSf108Parameters { TAIKAINO = Taikai, KYOGINO = kyogino, SYUMOKUNO = Taikai, SYUBETUNO = Taikai, SEIBETUNO = 1, KYOGIMEI = e == 1 ? "男子100m" : "男子100mTR", KYOGIKANA = "100m", KYOGISEISIKI = "男子100m", GATTAIFLG = 0 }));
                // KUMISUU = e gives one heat to the final and two to the time race. The start time
                // becomes "1001" or "1002".
                Insert(new SQL_INSf111(new SQL_INSf111Parameters
                {
                    TAIKAINO = Taikai, KYOGINO = kyogino, SUBNO = 0, ROUNDNO = round, ROUNDMEI = e == 1 ? "決勝" : "タイムレース", KUMISUU = e, KUMINONINZUU = 8,
                    HIDUKE = "20270801", KAISI = "100" + e, SYOSYU = "0010", BASYO = "1", TYAKUDORI = 0, PLUS = 0, KUMIWAKEFLG = 2,
                    ROLLCALLFLG = 0, KYOGIFLG = 6, HOST = "", KAISILANE = "1", LANESUU = 8
                }));
                for (int i = 1; i <= 2; i++)
                {
                    // The final puts both athletes into heat 1, while the time race puts athlete i
                    // into heat i. The athlete number is kyogino × 10 + i, for example 8702 × 10 +
                    // 2 = 87022.
                    int kumi = e == 1 ? 1 : i, no = kyogino * 10 + i;
                    // A heat row is written once per heat: only at i = 1 for the final, whose two
                    // athletes share heat 1, and at each i for the time race.
                    if (e == 2 || i == 1)
                    {
                        Insert(new SQL_INSf112(new SQL_INSf112Parameters
                        {
                            TAIKAINO = Taikai, KYOGINO = kyogino, SUBNO = 0, ROUNDNO = round, KUMINO = kumi, KAISI = "100" + e, SYOSYU = "0010",
                            BASYO = "1", ROLLCALLFLG = 0, KYOGIFLG = 2, HOST = "", STARTTIME = 0, LAPFLG = 0, KINOUFLG = 0
                        }));
                    }
                    // NUMBER2 takes the last three digits of the athlete number, for example 87011
                    // % 1000 = 11.
                    Insert(new SQL_INS0203(new SQL_INS0203Parameters { TAIKAINO = Taikai, KYOGISYANO = no, SYOZOKUNO1 = Taikai, NUMBER1 = "", NUMBER2 = no % 1000, KYOGISYAMEI = "選手" + no, KYOGISYAKANA = "センシュ", SEIBETU = 1, KYOGISYAFLG = 0 }));
                    Insert(new SQL_INSf10d(new SQL_INSf10dParameters { TAIKAINO = Taikai, KYOGINO = kyogino, KYOGISYANO = no, OPENFLG = 0 }));
                    // Lane is 3 + i, so lanes 4 and 5. The order row below and the result use the
                    // same lane, which keeps the three rows matched on heat and lane.
                    Insert(new SQL_INSf113(new SQL_INSf113Parameters { TAIKAINO = Taikai, KYOGINO = kyogino, SUBNO = 0, ROUNDNO = round, KUMINO = kumi, LANE = 3 + i, SOUJUN = 1, KYOGISYANO = no }));
                    Insert(new SQL_INSf114(new SQL_INSf114Parameters { TAIKAINO = Taikai, KYOGINO = kyogino, SUBNO = 0, ROUNDNO = round, KUMINO = kumi, LANE = 3 + i, SYUKKETU = 1, KYOGISYANO = no }));
                    // The rank is i, and the time is 10 + 0.2 × i, giving 10.20 for rank 1 and
                    // 10.40 for rank 2. The Excel test reads back 10.20 for athlete 87011.
                    ResultRegistration.ExecuteSQL_INS0606(new SQL_INS0606Parameters { TAIKAINO = Taikai, KYOGINO = kyogino, SUBNO = 0, ROUNDNO = round, KUMINO = kumi, LANE = 3 + i, JYUNI = i, KIROKU = 10m + 0.2m * i, RCOMMENT = string.Empty, SANKOKIROKU = string.Empty, PLUS = 0, RANK = 0, EXTEND1 = string.Empty, EXTEND2 = string.Empty, EXTEND3 = string.Empty, EXTEND4 = string.Empty, EXTEND5 = string.Empty });
                    // The total stores the time as text formatted "0.00", for example "10.20".
                    // PREJYUNI is 1 for both athletes, and the heat and lane repeat those of the
                    // result.
                    if (e == 2)
                    {
                        // the time-race totals as MN01300's 登録 writes them
                        TimeraceTotal.ExecuteSQL_INS0e01(new SQL_INS0e01Parameters { TAIKAINO = Taikai, KYOGINO = kyogino, SENSYUNO = no, JYUNI = i, PREJYUNI = 1, KIROKU = (10m + 0.2m * i).ToString("0.00"), KAZE = "", KUMI = kumi, LANE = 3 + i, RCOMMENT = "" });
                    }
                }
            }
            // 8704: a final with its lanes drawn and no results yet
            Insert(new SQL_INSf108(new SQL_INSf108Parameters { TAIKAINO = Taikai, KYOGINO = 8704, SYUMOKUNO = Taikai, SYUBETUNO = Taikai, SEIBETUNO = 1, KYOGIMEI = "男子100m決勝前", KYOGIKANA = "100m", KYOGISEISIKI = "男子100m", GATTAIFLG = 0 }));
            // Round 6 with a single heat and start "1003"; only the heat row follows, with no
            // result rows.
            Insert(new SQL_INSf111(new SQL_INSf111Parameters { TAIKAINO = Taikai, KYOGINO = 8704, SUBNO = 0, ROUNDNO = 6, ROUNDMEI = "決勝", KUMISUU = 1, KUMINONINZUU = 8, HIDUKE = "20270801", KAISI = "1003", SYOSYU = "0010", BASYO = "1", TYAKUDORI = 0, PLUS = 0, KUMIWAKEFLG = 2, ROLLCALLFLG = 0, KYOGIFLG = 6, HOST = "", KAISILANE = "1", LANESUU = 8 }));
            Insert(new SQL_INSf112(new SQL_INSf112Parameters { TAIKAINO = Taikai, KYOGINO = 8704, SUBNO = 0, ROUNDNO = 6, KUMINO = 1, KAISI = "1003", SYOSYU = "0010", BASYO = "1", ROLLCALLFLG = 0, KYOGIFLG = 2, HOST = "", STARTTIME = 0, LAPFLG = 0, KINOUFLG = 0 }));
            // No athlete rows are inserted here, because 87011 and 87012 already exist from the
            // 8701 pass; only entries, orders and lanes are added.
            for (int i = 1; i <= 2; i++)
            {
                int no = 87010 + i;
                Insert(new SQL_INSf10d(new SQL_INSf10dParameters { TAIKAINO = Taikai, KYOGINO = 8704, KYOGISYANO = no, OPENFLG = 0 }));
                Insert(new SQL_INSf113(new SQL_INSf113Parameters { TAIKAINO = Taikai, KYOGINO = 8704, SUBNO = 0, ROUNDNO = 6, KUMINO = 1, LANE = 3 + i, SOUJUN = 1, KYOGISYANO = no }));
                Insert(new SQL_INSf114(new SQL_INSf114Parameters { TAIKAINO = Taikai, KYOGINO = 8704, SUBNO = 0, ROUNDNO = 6, KUMINO = 1, LANE = 3 + i, SYUKKETU = 1, KYOGISYANO = no }));
            }
            // combined event: master 8702 (混成, 得点) holding the 100m, its totals and item results
            Insert(new SQL_INS0101(new SQL_INS0101Parameters { SYUMOKUNO = Taikai + 1, SYUMOKUMEI = "二種競技", SYUMOKUKANA = "ニシュ", KONSEIFLG = 1, KONSEISYUMOKUSUU = 1, KIROKUKUBUN = 4, SYUMOKUKUBUN = 8, PRINTNO = 2 }));
            // Item ID 1 of combined master 8702 points at the 100m master 8701, matching
            // KONSEISYUMOKUSUU = 1 on the master row.
            MasterMaintenance.ExecuteSQL_INS0102(new SQL_INS0102Parameters { SYUMOKUNO = Taikai + 1, ID = 1, KONSEINO = Taikai });
            // Event 8703 takes master 8702, which is how it becomes the combined event the mixed
            // tab lists.
            Insert(new SQL_INSf108(new SQL_INSf108Parameters { TAIKAINO = Taikai, KYOGINO = 8703, SYUMOKUNO = Taikai + 1, SYUBETUNO = Taikai, SEIBETUNO = 1, KYOGIMEI = "男子二種競技", KYOGIKANA = "ニシュ", KYOGISEISIKI = "男子二種競技", GATTAIFLG = 0 }));
            for (int i = 1; i <= 2; i++)
            {
                int no = 87010 + i;
                Insert(new SQL_INSf10d(new SQL_INSf10dParameters { TAIKAINO = Taikai, KYOGINO = 8703, KYOGISYANO = no, OPENFLG = 0 }));
                // Athlete i gets rank i and 1100 − 100 × i points, so 1000 for 87011 and 900 for
                // 87012; the mixed tab test expects "1000" in its first row.
                MixedTotal.ExecuteSQL_INS1201(new SQL_INS1201Parameters { TAIKAINO = Taikai, KYOGINO = 8703, KYOGISYANO = no, JYUNI = i, TOKUTEN = 1100 - 100 * i, RCOMMENT = "", TOKUTENFLG = 0 });
                // The per-item row repeats the athlete's 100m time and the same points, stored
                // here as text.
                MixedTotal.ExecuteSQL_INS1202(new SQL_INS1202Parameters { TAIKAINO = Taikai, KYOGISYANO = no, KYOGINO = 8703, SYUMOKUNO = Taikai, KIROKU = 10m + 0.2m * i, KIROKUFLG = "0", TOKUTEN = (1100 - 100 * i).ToString(), SYUKKETU = 1, KAZE = "", TOKUTENFLG = "0" });
            }
        }
    }
}
