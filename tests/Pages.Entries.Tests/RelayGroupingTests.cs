/*
 * Builds a small competition in the database through the program's insert evaluators, then opens
 * the CM01700 grouping page first on a 100m round and then on a relay round on the same host. The
 * test checks that the reused page lists the relay teams by lane and that a name search selects
 * the right team. Load writes the competition, its lookup rows, both events with one final round
 * and one heat each, the athletes, their entries and, for the relay only, the lane assignments. It
 * returns early when the competition already exists, so later runs reuse the stored rows. Open
 * sets the current competition and the DATA that CM01700 reads, then shows the page.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using MiteVio.DRADEBEX.ClientUtilities.SharedDataSchema;
using MiteVio.DRADEBEX.CoreGadgets;
using MiteVio.DRADEBEX.CoreGadgets.CodeMap;
using MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators;
using MiteVio.DRADEBEX.CoreGadgets.MissionAssistant;
using Xunit;

namespace MiteVio.DRADEBEX.Tests
{
    /// <summary>
    /// 組分編集 CM01700 on a relay round after an individual round on the reused page: competition
    /// 8851 with a 100m (event 8851, one athlete) and a 4x100mR (event 8852, teams A-D in lanes 1-4),
    /// made through the program's own insert evaluators (keys 8850-8869).
    /// </summary>
    [Collection("database")]
    public class RelayGroupingTests
    {
        /// <summary>
        /// The competition number and the 100m event number are both 8851.
        /// </summary>
        private const int Taikai = 8851, Kyogi100m = 8851, KyogiRelay = 8852;

        private static void Load()
        {
            // Rows written by an earlier run stay in the database, so Load inserts only when
            // competition 8851 is not yet valid.
            if (CompetitionBundler.GetCompetitionOf(Taikai).IsValid)
            {
                return;
            }
            CM01700Tests.Insert(new SQL_INS0701(new SQL_INS0701Parameters { TAIKAINO = Taikai, TAIKAIMEI = "試験記録会8851", KAISI = "20270601", SYURYO = "20270601", TAIKAIFLG = 0 }));
            CM01700Tests.Insert(new SQL_INS0104(new SQL_INS0104Parameters { SYUBETUNO = 8851, SYUBETUMEI = "一般", SYUBETUKANA = "イッパン", PRINTNO = 8851 }));
            CM01700Tests.Insert(new SQL_INSf104(new SQL_INSf104Parameters { SYOZOKUTINO = 8851, SYOZOKUTIMEI = "試験県", SYOZOKUTIKANA = "シケンケン", PRINTNO = 8851 }));
            CM01700Tests.Insert(new SQL_INS0202(new SQL_INS0202Parameters { TAIKAINO = Taikai, SYOZOKUNO = 8851, SYOZOKUTINO = 8851, SYOZOKUMEI = "クラブ", SYOZOKUKANA = "クラブ", SYOZOKURYAKU = "ク", SYOZOKUSEISIKI = "クラブ" }));
            foreach (int kyogino in new[] { Kyogi100m, KyogiRelay })
            {
                bool relay = kyogino == KyogiRelay;
                // SYUMOKUKUBUN 4 for the relay and 1 for the 100m.
                CM01700Tests.Insert(new SQL_INS0101(new SQL_INS0101Parameters { SYUMOKUNO = kyogino, SYUMOKUMEI = relay ? "4x100mR" : "100m", SYUMOKUKANA = "R", KONSEIFLG = 0, KONSEISYUMOKUSUU = 0, KIROKUKUBUN = 1, SYUMOKUKUBUN = relay ? 4 : 1, PRINTNO = kyogino }));
                CM01700Tests.Insert(new SQL_INSf108(new SQL_INSf108Parameters { TAIKAINO = Taikai, KYOGINO = kyogino, SYUMOKUNO = kyogino, SYUBETUNO = 8851, SEIBETUNO = 1, KYOGIMEI = "試験", KYOGIKANA = "シケン", KYOGISEISIKI = "試験", GATTAIFLG = 0 }));
                // One final round (ROUNDNO 6) with one heat of up to eight lanes; KUMIWAKEFLG is 2
                // for the relay and 0 for the 100m.
                CM01700Tests.Insert(new SQL_INSf111(new SQL_INSf111Parameters
                {
                    TAIKAINO = Taikai, KYOGINO = kyogino, SUBNO = 0, ROUNDNO = 6, ROUNDMEI = "決勝", KUMISUU = 1, KUMINONINZUU = 8, HIDUKE = "20270601", KAISI = "1000",
                    SYOSYU = "0930", BASYO = "1", TYAKUDORI = 0, PLUS = 0, KUMIWAKEFLG = relay ? 2 : 0, ROLLCALLFLG = 0, KYOGIFLG = 6, HOST = "", KAISILANE = "1", LANESUU = 8
                }));
                // A single heat per event, set to the Incomplete event state.
                CM01700Tests.Insert(new SQL_INSf112(new SQL_INSf112Parameters
                {
                    TAIKAINO = Taikai, KYOGINO = kyogino, SUBNO = 0, ROUNDNO = 6, KUMINO = 1, KAISI = "1000", SYOSYU = "0930", BASYO = "1", ROLLCALLFLG = 0,
                    KYOGIFLG = GenericCodeMap.GroupOf("EventState").GetValue("Incomplete").Code, HOST = "", STARTTIME = 0, LAPFLG = 0, KINOUFLG = 0
                }));
            }
            CM01700Tests.Insert(new SQL_INS0203(new SQL_INS0203Parameters { TAIKAINO = Taikai, KYOGISYANO = 8851, SYOZOKUNO1 = 8851, NUMBER1 = "", NUMBER2 = 851, KYOGISYAMEI = "選手", KYOGISYAKANA = "センシュ", SEIBETU = 1, KYOGISYAFLG = 0 }));
            // The 100m athlete gets an entry but no lane row, which is why the search on the
            // individual round below finds nothing.
            CM01700Tests.Insert(new SQL_INS0205(new SQL_INS0205Parameters { TAIKAINO = Taikai, KYOGISYANO = 8851, KYOGINO = Kyogi100m, KIROKU = 10.5m, KIROKUFLG = 2, OPENFLG = 0 }));
            // Teams 8861 to 8864 are relay entries (KYOGISYAFLG 1) with records 41 to 44, each
            // placed in the lane matching its number.
            for (int lane = 1; lane <= 4; lane++)
            {
                // "ABCD"[lane - 1] names lane 1 team A and lane 4 team D; these names are what the
                // grid assert compares.
                CM01700Tests.Insert(new SQL_INS0203(new SQL_INS0203Parameters { TAIKAINO = Taikai, KYOGISYANO = 8860 + lane, SYOZOKUNO1 = 8851, NUMBER1 = "", NUMBER2 = 0, KYOGISYAMEI = "試験リレー" + "ABCD"[lane - 1], KYOGISYAKANA = "シケンリレー", SEIBETU = 1, KYOGISYAFLG = 1 }));
                CM01700Tests.Insert(new SQL_INS0205(new SQL_INS0205Parameters { TAIKAINO = Taikai, KYOGISYANO = 8860 + lane, KYOGINO = KyogiRelay, KIROKU = 40m + lane, KIROKUFLG = 2, OPENFLG = 0 }));
                CM01700Tests.Insert(new SQL_INSf114(new SQL_INSf114Parameters { TAIKAINO = Taikai, KYOGINO = KyogiRelay, SUBNO = 0, ROUNDNO = 6, KUMINO = 1, LANE = lane, SYUKKETU = 0, KYOGISYANO = 8860 + lane }));
            }
        }

        private static CM01700.CM01700 Open(int kyogino, string eventKind)
        {
            // The host comes from CM01700Tests.Leave; its CurrentPage is read after ShowPage.
            var host = CM01700Tests.Leave();
            Load();
            // Makes 8851 the current competition so the page reads the rows Load wrote.
            CompetitionBundler.Current.Update("試験記録会8851", Taikai, 0, "20270601", "20270601");
            // KUMIWAKEFLG is CompletedAll for the relay and NotYet for the 100m, and SYUMOKUKUBUN
            // comes from the event kind passed in.
            PrimaryGears.GetSharedData("CM01700").Volatilly.SetValue("DATA", new MN00500AndCM01700Data
            {
                KYOGINO = kyogino, SUBNO = 0, ROUNDNO = 6, KYOGIMEI = "試験", ROUNDMEI = "決勝", KUMISU = 1, SYUMOKUKUBUN = AthleticEventMap.GetValue(eventKind).Code, KIROKUKUBUN = 1,
                KUMIWAKEFLG = GenericCodeMap.GroupOf("GroupingState").GetValue(kyogino == KyogiRelay ? "CompletedAll" : "NotYet").Code, GATTAIFLG = 0
            });
            PrimaryGears.ShowPage("CM01700");
            // The page just shown is the host's current page, so a second Open on the same host
            // returns the reused page.
            return (CM01700.CM01700)host.CurrentPage;
        }

        /// <summary>Searches as the 検索 button does (by number or by name) and tells whether a row was found.</summary>
        private static bool Search(CM01700.CM01700 page, bool byName, string text)
        {
            Pages.Find<RadioButton>(page, byName ? "rdoSearchByName" : "rdoSearchByNumber").Checked = true;
            Pages.Find<TextBox>(page, "txtSaerchConditions").Text = text;
            bool found = false;
            // SearchMain is non-public, so it is called by reflection inside ScreenUser.Run; its
            // bool result says whether a row was found.
            ScreenUser.Run(() => found = (bool)typeof(CM01700.CM01700).GetMethod("SearchMain", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(page, null));
            return found;
        }

        [Fact]
        public void ARelayRoundOpenedAfterAnIndividualRoundListsItsLanesAndFindsATeamByName()
        {
            // a search on the individual round first (its athlete is not grouped: not found)
            Assert.False(Search(Open(Kyogi100m, "TrackInWindy"), false, "851"));

            // Opened on the same host right after the 100m round.
            CM01700.CM01700 page = Open(KyogiRelay, "Relay");

            DataGridView grid = Pages.Find<DataGridView>(page, "dataGridView1_1");
            // For each lane 1 to 4, the row whose first cell is that lane must hold the matching
            // team name in its fourth cell.
            Assert.Equal(new[] { "試験リレーA", "試験リレーB", "試験リレーC", "試験リレーD" }, Enumerable.Range(1, 4).Select(l => grid.Rows.Cast<DataGridViewRow>().Single(r => Convert.ToInt32(r.Cells[0].Value) == l).Cells[3].Value));
            // A partial name is enough: "リレーD" finds team D.
            Assert.True(Search(page, true, "リレーD"));
            // The search selects the found row, which is lane 4.
            Assert.Equal(4, Convert.ToInt32(grid.SelectedRows[0].Cells[0].Value));
        }
    }
}
