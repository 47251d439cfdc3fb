/*
 * Runs TimeRaceCtrl in a plain form, on competition 9601, with the two Word host functions its
 * page would register. Load clears the competition, then inserts one event run as round 7 with one
 * heat. The heat has two runners in lanes 1 and 2, each with a heat result and a tally row. The
 * test checks the event's status, that EXECUTE_WORD becomes enabled, the ranked results grid and
 * the menu's print tick. The ticked row must then be the only row in GetWordResultData.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using MiteVio.DRADEBEX.CoreGadgets.DataAccess;
using MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators;
using MiteVio.DRADEBEX.CoreGadgets.MissionAssistant;
using MiteVio.DRADEBEX.CoreGadgets.PageBuilder;
using MiteVio.DRADEBEX.MN01600.TimeRace;
using Xunit;

namespace MiteVio.DRADEBEX.Tests
{
    /// <summary>
    /// TimeRaceCtrl (065) with the host functions its absent page would give it, on competition 9601
    /// (keys 9600-9699): a men's 100m time race (round 7), one heat, two entrants, tallied.
    /// </summary>
    [Collection("database")]
    public class TimeRaceTests
    {
        /// <summary>
        /// Used as the competition number and also as the event, club, district, category and
        /// discipline numbers.
        /// </summary>
        private const int Taikai = 9601;

        private static void Insert(QueryEvaluator insert)
        {
            DataAccessClient.Evaluate(insert);
        }

        /// <summary>
        /// Unlike Mn01700Tests, there is no once-only flag, so every call deletes and reinserts the
        /// fixture.
        /// </summary>
        private static void Load()
        {
            using (var connection = new System.Data.SqlClient.SqlConnection("Server=" + StandInDatabase.Server + ";Database=SYVORIA;User ID=sa;Password=stand-in"))
            {
                connection.Open();
                // One parameterised DELETE per table by competition, with TBL_TIMERACE and the
                // results before the parents. The three master deletes keyed by the same number
                // follow.
                foreach (string sql in new[] { "TBL_TIMERACE", "TBL_RESULT", "TBL_LANE", "TBL_ORDER", "TBL_KUMI", "TBL_ROUND", "TBL_SANKAKYOGI", "TBL_KYOGI", "TBL_KYOGISYA", "TBL_SYOZOKU", "TBL_TAIKAI" }.Select(t => "DELETE FROM " + t + " WHERE TAIKAINO = @NO")
                    .Concat(new[] { "DELETE FROM TBL_SYUMOKU_MASTER WHERE SYUMOKUNO = @NO", "DELETE FROM TBL_SYUBETU WHERE SYUBETUNO = @NO", "DELETE FROM TBL_SYOZOKUTI WHERE SYOZOKUTINO = @NO" }))
                {
                    using (var command = new System.Data.SqlClient.SqlCommand(sql, connection))
                    {
                        command.Parameters.AddWithValue("@NO", Taikai);
                        command.ExecuteNonQuery();
                    }
                }
            }
            Insert(new SQL_INS0701(new SQL_INS0701Parameters { TAIKAINO = Taikai, TAIKAIMEI = "試験タイムレース96", KAISI = "20270801", SYURYO = "20270801", TAIKAIFLG = 0 }));
            Insert(new SQL_INSf104(new SQL_INSf104Parameters { SYOZOKUTINO = Taikai, SYOZOKUTIMEI = "試験県", SYOZOKUTIKANA = "シケンケン", PRINTNO = Taikai }));
            Insert(new SQL_INS0202(new SQL_INS0202Parameters { TAIKAINO = Taikai, SYOZOKUNO = Taikai, SYOZOKUTINO = Taikai, SYOZOKUMEI = "試験クラブ", SYOZOKUKANA = "シケンクラブ", SYOZOKURYAKU = "試験", SYOZOKUSEISIKI = "試験クラブ" }));
            Insert(new SQL_INS0104(new SQL_INS0104Parameters { SYUBETUNO = Taikai, SYUBETUMEI = "一般", SYUBETUKANA = "イッパン", PRINTNO = Taikai }));
            Insert(new SQL_INS0101(new SQL_INS0101Parameters { SYUMOKUNO = Taikai, SYUMOKUMEI = "100m", SYUMOKUKANA = "100m", KONSEIFLG = 0, KONSEISYUMOKUSUU = 0, KIROKUKUBUN = 1, SYUMOKUKUBUN = 1, PRINTNO = Taikai }));
            // The event number is the competition number, 9601.
            Insert(new SQL_INSf108(new SQL_INSf108Parameters { TAIKAINO = Taikai, KYOGINO = Taikai, SYUMOKUNO = Taikai, SYUBETUNO = Taikai, SEIBETUNO = 1, KYOGIMEI = "男子100mTR", KYOGIKANA = "100m", KYOGISEISIKI = "男子100mTR", GATTAIFLG = 0 }));
            Insert(new SQL_INSf111(new SQL_INSf111Parameters
            {
                TAIKAINO = Taikai, KYOGINO = Taikai, SUBNO = 0, ROUNDNO = 7, ROUNDMEI = "タイムレース", KUMISUU = 1, KUMINONINZUU = 8, HIDUKE = "20270801", KAISI = "1000",
                SYOSYU = "0010", BASYO = "1", TYAKUDORI = 0, PLUS = 0, KUMIWAKEFLG = 2, ROLLCALLFLG = 0, KYOGIFLG = 1, HOST = "", KAISILANE = "1", LANESUU = 8
            }));
            Insert(new SQL_INSf112(new SQL_INSf112Parameters { TAIKAINO = Taikai, KYOGINO = Taikai, SUBNO = 0, ROUNDNO = 7, KUMINO = 1, KAISI = "1000", SYOSYU = "0010", BASYO = "1", ROLLCALLFLG = 0, KYOGIFLG = 1, HOST = "", STARTTIME = 0, LAPFLG = 0, KINOUFLG = 0 }));
            for (int i = 1; i <= 2; i++)
            {
                // Runner numbers are 96011 and 96012.
                int no = Taikai * 10 + i;
                Insert(new SQL_INS0203(new SQL_INS0203Parameters { TAIKAINO = Taikai, KYOGISYANO = no, SYOZOKUNO1 = Taikai, NUMBER1 = "", NUMBER2 = 10 + i, KYOGISYAMEI = "走者" + i, KYOGISYAKANA = "ソウシャ" + i, SEIBETU = 1, KYOGISYAFLG = 0 }));
                Insert(new SQL_INSf10d(new SQL_INSf10dParameters { TAIKAINO = Taikai, KYOGINO = Taikai, KYOGISYANO = no, OPENFLG = 0 }));
                Insert(new SQL_INSf113(new SQL_INSf113Parameters { TAIKAINO = Taikai, KYOGINO = Taikai, SUBNO = 0, ROUNDNO = 7, KUMINO = 1, LANE = i, SOUJUN = 1, KYOGISYANO = no }));
                Insert(new SQL_INSf114(new SQL_INSf114Parameters { TAIKAINO = Taikai, KYOGINO = Taikai, SUBNO = 0, ROUNDNO = 7, KUMINO = 1, LANE = i, SYUKKETU = 1, KYOGISYANO = no }));
                // Heat results: KIROKU = 1040 + 30·i gives 1070 for lane 1 and 1100 for lane 2,
                // and JYUNI = i puts lane 1 first.
                Insert(new SQL_INSf115(new SQL_INSf115Parameters { TAIKAINO = Taikai, KYOGINO = Taikai, SUBNO = 0, ROUNDNO = 7, KUMINO = 1, LANE = i, KIROKU = 1040 + 30 * i, JYUNI = i, RCOMMENT = "", EXTEND2 = "2" }));
                // lane 2 runs faster: the tally ranks it first
                Insert(new SQL_INS0e01(new SQL_INS0e01Parameters { TAIKAINO = Taikai, KYOGINO = Taikai, SENSYUNO = no, JYUNI = 3 - i, KIROKU = "10." + (90 - 20 * i), KAZE = "+1.0", KUMI = 1, LANE = i, PREJYUNI = i, RCOMMENT = "" }));
            }
        }

        [Fact]
        public void ATalliedTimeRaceIsShownRankedAndATickedRowGivesItsWordResult()
        {
            // Gets the shared host before this class's own rows are written.
            Mn01700Tests.HostForTests();
            Load();
            // Makes 9601 current, since HostForTests has just made 18001 current.
            CompetitionBundler.Current.Update("試験タイムレース96", Taikai, 0, "20270801", "20270801");
            var control = new TimeRaceCtrl { Dock = DockStyle.Fill };
            var functions = new PageHostFunctionHolder();
            // Both functions are registered with false. The assertion below shows the control
            // turns EXECUTE_WORD on for a tallied event.
            functions.Register(new PageHostFunction("EXECUTE_WORD", "Word出力", false), new PageHostFunction("PRINT_WORD", "Word印刷", false));
            control.HostFunctions = functions;
            using (var form = new Form())
            {
                form.Controls.Add(control);
                form.Show();
                control.Initialized();

                var events = (DataGridView)control.Controls.Find("kDGV", true)[0];
                var results = (DataGridView)control.Controls.Find("rDGV", true)[0];
                // The row of this event in the event grid must show 集計済.
                Assert.Equal("集計済", events.Rows.Cast<DataGridViewRow>().Single(r => Convert.ToInt32(r.Cells["kyogino"].Value) == Taikai).Cells["status"].Value);
                Assert.True(functions["EXECUTE_WORD"].Enabled);
                // Ranks 1 and 2 come from the tally rows, not from the heat order.
                Assert.Equal(new[] { "1", "2" }, results.Rows.Cast<DataGridViewRow>().Select(r => Convert.ToString(r.Cells["jyuni"].Value)));
                // The record cell joins the tally record and the wind with CRLF. Row 0 is lane 2,
                // with "10.50" and "+1.0".
                Assert.Equal("10.50\r\n+1.0", results.Rows[0].Cells["kiroku"].Value);
                Assert.Equal(2, Convert.ToInt32(results.Rows[0].Cells["lane"].Value));

                // the right-click menu's 印刷チェック on the selected row
                results.ClearSelection();
                results.Rows[0].Selected = true;
                var menu = (ContextMenuStrip)results.ContextMenuStrip;
                // a right-click names the grid as the menu's source; under Mono Show alone does not
                typeof(ContextMenuStrip).GetMethod("SetSourceControl", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic)?.Invoke(menu, new object[] { results });
                menu.Show(results, new System.Drawing.Point(10, 60));
                menu.Items["mniCheckOn"].PerformClick();
                menu.Close();
                // Only the selected first row gets its print box ticked.
                Assert.Equal(new[] { true, false }, results.Rows.Cast<DataGridViewRow>().Select(r => Convert.ToBoolean(r.Cells["print"].Value)));
                // Only ticked rows are returned: runner 2 in lane 2, rank 1.
                var word = Assert.Single(control.GetWordResultData());
                Assert.Equal("走者2", word.KYOGISYAMEI);
                Assert.Equal(2, word.LANE);
                Assert.Equal(1, word.JYUNI);
            }
        }
    }
}
