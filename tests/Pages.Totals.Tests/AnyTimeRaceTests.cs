/*
 * Tests the any-time tab of MN01300. The test builds a group of two finished finals under
 * competition 9983 and opens the page from the menu. It totals the group and registers it, which
 * enables the comment button. It then picks comment 任 in CM02400 for one row and registers again.
 * The last check reads the stored comment number from TBL_ANY_TIMERACE_KEKKA. Dispose returns to
 * MN00100 after the test.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using MiteVio.DRADEBEX.CoreGadgets;
using MiteVio.DRADEBEX.CoreGadgets.DataAccess;
using MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators;
using MiteVio.DRADEBEX.CoreGadgets.MissionAssistant;
using MiteVio.DRADEBEX.CoreGadgets.PageBuilder;
using Xunit;

namespace MiteVio.DRADEBEX.Tests
{
    /// <summary>
    /// MN01300's any-time tab (任意 タイムレース集計) on a group of two finished finals, as the menu opens
    /// the page. Competition key 9983.
    /// </summary>
    [Collection("database")]
    public class AnyTimeRaceTests : IDisposable
    {
        /// <summary>
        /// The key also serves as the comment master number and, multiplied by 10, as the event
        /// master number 99830.
        /// </summary>
        private const int Taikai = 9983;

        public void Dispose()
        {
            PrimaryGears.ShowPage("MN00100");
        }

        /// <summary>
        /// Finals 1 and 2 (one finished heat each, athlete n in event n with a mark), comment 任, and
        /// any-time group 1 over both finals as MN01300's 新規 stores it from CM08000 (INS0e02, INS0e03).
        /// </summary>
        private static void Group()
        {
            int syumoku = Taikai * 10;
            DataAccessClient.Evaluate(new SQL_INS0101(new SQL_INS0101Parameters { SYUMOKUNO = syumoku, SYUMOKUMEI = "800m", SYUMOKUKANA = "800m", KONSEIFLG = 0, KONSEISYUMOKUSUU = 0, KIROKUKUBUN = 1, SYUMOKUKUBUN = 2, PRINTNO = syumoku }));
            DataAccessClient.Evaluate(new SQL_INS0104(new SQL_INS0104Parameters { SYUBETUNO = syumoku, SYUBETUMEI = "一般", SYUBETUKANA = "イッパン", PRINTNO = syumoku }));
            // COMMENTNO equals Taikai, so the final check compares RCOMMENT with
            // Taikai.ToString(). The grid shows the abbreviation 任 instead.
            DataAccessClient.Evaluate(new SQL_INSf103(new SQL_INSf103Parameters { COMMENTNO = Taikai, COMMENTRYAKU = "任", BUNRUI = "0", UTIWAKE = 0, COMMENTMEI = "任意の試験", PRINTNO = Taikai }));
            // Group 1 is stored once. The loop adds its two members with INS0e03.
            DataAccessClient.Evaluate(new SQL_INS0e02(new SQL_INS0e02Parameters { TAIKAINO = Taikai, SYUKEINO = 1, SYUKEIMEI = "任意800m", SYUKEIMEI_E = "" }));
            // For each k (1 and 2) the loop adds event k with a final (ROUNDNO 6, SUBNO 0), one
            // heat, athlete k in lane 1, a result row, and group member ID k pointing at that
            // final.
            for (int k = 1; k <= 2; k++)
            {
                DataAccessClient.Evaluate(new SQL_INSf108(new SQL_INSf108Parameters { TAIKAINO = Taikai, KYOGINO = k, SYUMOKUNO = syumoku, SYUBETUNO = syumoku, SEIBETUNO = 1, KYOGIMEI = "男子800m" + k, KYOGIKANA = "ダンシ", KYOGISEISIKI = "男子800m" + k, GATTAIFLG = 0 }));
                DataAccessClient.Evaluate(new SQL_INSf111(new SQL_INSf111Parameters { TAIKAINO = Taikai, KYOGINO = k, SUBNO = 0, ROUNDNO = 6, ROUNDMEI = "決勝", KUMISUU = 1, KUMINONINZUU = 8, HIDUKE = "20270901", KAISI = "1000", SYOSYU = "1000", BASYO = "1", TYAKUDORI = 0, PLUS = 0, KUMIWAKEFLG = 2, ROLLCALLFLG = 0, KYOGIFLG = 1, HOST = "", KAISILANE = "1", LANESUU = 8 }));
                DataAccessClient.Evaluate(new SQL_INSf112(new SQL_INSf112Parameters { TAIKAINO = Taikai, KYOGINO = k, SUBNO = 0, ROUNDNO = 6, KUMINO = 1, KAISI = "1000", SYOSYU = "1000", BASYO = "1", ROLLCALLFLG = 0, KYOGIFLG = 1, HOST = "", STARTTIME = 0, LAPFLG = 0, KINOUFLG = 0 }));
                DataAccessClient.Evaluate(new SQL_INSf10c(new SQL_INSf10cParameters { TAIKAINO = Taikai, KYOGISYANO = k, NUMBER1 = k.ToString(), KYOGISYAMEI = "走者" + k, KYOGISYAKANA = "ソウシャ", KYOGISYARYAKU = "走者", KYOGISYASEISIKI = "走者" + k, SEIBETU = 1, GAKUNEN = "", SEINEN = "", GAPPI = "", KOJINSYOZOKUTIMEI = "", RIKUREN = "", KYOGISYAFLG = 0 }));
                DataAccessClient.Evaluate(new SQL_INS0205(new SQL_INS0205Parameters { TAIKAINO = Taikai, KYOGINO = k, KYOGISYANO = k, OPENFLG = 0, KIROKUFLG = 0 }));
                DataAccessClient.Evaluate(new SQL_INSf114(new SQL_INSf114Parameters { TAIKAINO = Taikai, KYOGINO = k, SUBNO = 0, ROUNDNO = 6, KUMINO = 1, LANE = 1, SYUKKETU = 1, KYOGISYANO = k }));
                DataAccessClient.Evaluate(new SQL_INS0601(new SQL_INS0601Parameters { TAIKAINO = Taikai, KYOGINO = k, SUBNO = 0, ROUNDNO = 6, KUMINO = 1, LANE = 1 }));
                // Rows are chosen by event, so athlete 1 gets mark 1195 and athlete 2 gets mark
                // 1196, each with rank 1 in their own final.
                PageTests.Scalar("UPDATE TBL_RESULT SET KIROKU = @p1, JYUNI = 1, EXTEND2 = '0' WHERE TAIKAINO = @p0 AND KYOGINO = @p2", Taikai, 1194 + k, k);
                DataAccessClient.Evaluate(new SQL_INS0e03(new SQL_INS0e03Parameters { TAIKAINO = Taikai, SYUKEINO = 1, ID = k, KYOGINO = k, SUBNO = 0, ROUNDNO = 6 }));
            }
        }

        /// <summary>
        /// Register answers the confirmation with Yes and always puts back OK, even when the call
        /// throws.
        /// </summary>
        private static void Register(IHostFunctionClient page)
        {
            Totals.Answer = DialogResult.Yes;
            try
            {
                page.HostFunctions.Call(page.HostFunctions["NEW"]);
            }
            finally
            {
                Totals.Answer = DialogResult.OK;
            }
        }

        [Fact]
        public void MN01300_AnyTimeCommentChosenInCM02400IsStoredByRegister()
        {
            Group();
            Totals.Host();
            CompetitionBundler.Current.Update("試験任意" + Taikai, Taikai, 0, "20270901", "20270902");
            PrimaryGears.ShowPage("MN00100");
            PrimaryGears.ShowPage("MN01300");
            var page = (IHostFunctionClient)Totals.Page();
            // Index 1 is the any-time tab. Its controls are looked up inside anyTimeRaceCtrl.
            TestHost.Find<TabControl>("tabControl").SelectedIndex = 1;
            Control anyTime = TestHost.Find<Control>("anyTimeRaceCtrl");
            Totals.Find<Button>(anyTime, "buttonSyukei").PerformClick();
            // コメント入力 opens once the group is registered (集計済)
            Register(page);
            DataGridView results = Totals.Find<DataGridView>(anyTime, "DgvResultList");
            // The test expects the second grid row to belong to athlete 2, whose stored comment
            // the final query reads.
            results.CurrentCell = results.Rows[1].Cells["ClmComment"];
            Totals.WithDialog<CM03000.CM02400>(() => Totals.Find<Button>(anyTime, "buttonComment").PerformClick(), form =>
            {
                var list = Totals.Find<CheckedListBox>(form, "listComment");
                // The item is found by the abbreviation followed by a space. If no item matched,
                // FindIndex would give -1 and SetItemChecked would throw.
                list.SetItemChecked(list.Items.Cast<string>().ToList().FindIndex(i => i.StartsWith("任 ")), true);
                Totals.Find<Button>(form, "buttonOK").PerformClick();
            });
            // After OK, the chosen comment appears in the row's comment cell as its abbreviation
            // only.
            Assert.Equal("任", results.Rows[1].Cells["ClmComment"].Value);
            // The second 登録 stores the comment. The first one only made the comment button usable.
            Register(page);
            // The stored value is the comment number, so it is compared as text with Taikai.
            Assert.Equal(Taikai.ToString(), Convert.ToString(PageTests.Scalar("SELECT RCOMMENT FROM TBL_ANY_TIMERACE_KEKKA WHERE TAIKAINO = @p0 AND KYOGISYANO = 2", Taikai)));
        }
    }
}
