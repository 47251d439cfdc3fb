/*
 * Checks the previous and next heat buttons of the CM03900 and CM06400 result pages, and the
 * comment list their COMMENT host function opens, on a separate competition seeded once per
 * process. Open seeds that competition with Load the first time and makes it current. It then
 * takes round data from Rounds.Round, points it at this competition's event with two heats, puts
 * it into the page's DATA and shows the page over MN00900. The theory steps forward to heat 2 and
 * back to heat 1, reading the grid each time. The comment test queues a check that runs while
 * CM06300 is open and then closes it.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using MiteVio.DRADEBEX.CoreGadgets;
using MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators;
using MiteVio.DRADEBEX.CoreGadgets.MissionAssistant;
using MiteVio.DRADEBEX.CoreGadgets.PageBuilder;
using Xunit;

namespace MiteVio.DRADEBEX.Tests
{
    /// <summary>
    /// 前組 / 次組 of the result monitors on a final in two heats (competition 12002 of its own, so that
    /// the other tests' event lists stay as they are; long jump 12006, high jump 12007: 山田太郎 in heat 1,
    /// 鈴木一郎 in heat 2), and their コメント button, which opens the comment list CM06300.
    /// </summary>
    [Collection("database")]
    public class MonitorHeatTests
    {
        private const int Taikai = 12002, LongJump = 12006, HighJump = 12007;
        /// <summary>
        /// Static, so seeding happens once per process. The flag is raised before seeding, so a
        /// failure is not retried by the next test.
        /// </summary>
        private static bool loaded;

        private static Control Open(string pageId, int kyogino)
        {
            Rounds.Host();
            if (!loaded)
            {
                loaded = true;
                // Any exception here, whether from the competition insert or from Load, ends the
                // seeding at that point and is swallowed. Rows kept from an earlier run therefore
                // make the whole of Load be skipped.
                try
                {
                    Rounds.Insert(new SQL_INS0701(new SQL_INS0701Parameters { TAIKAINO = Taikai, TAIKAIMEI = "試験記録会12B", KAISI = "20270601", SYURYO = "20270602", TAIKAIFLG = 0 }));
                    Load();
                }
                catch (Exception) { }   // left by an earlier run
            }
            // Runs on every Open, so the page reads this competition whatever another test made
            // current before.
            CompetitionBundler.Current.Update("試験記録会12B", Taikai, 0, "20270601", "20270602");
            // The round data comes from the base competition's long or high jump. KYOGINO is
            // repointed to this competition's event, and KUMISU is set to 2 so the page has a
            // second heat to step to.
            var data = Rounds.Round(kyogino == LongJump ? Rounds.KyogiLongJump : Rounds.KyogiHighJump);
            data.KYOGINO = kyogino;
            data.KUMISU = 2;
            PrimaryGears.ShowPage("MN00900");
            PrimaryGears.GetSharedData(pageId).Volatilly.SetValue("DATA", data);
            PrimaryGears.ShowPage(pageId);
            return (Control)Rounds.Page();
        }

        private static void Load()
        {
            Rounds.Insert(new SQL_INS0202(new SQL_INS0202Parameters { TAIKAINO = Taikai, SYOZOKUNO = 12001, SYOZOKUTINO = 12001, SYOZOKUMEI = "試験クラブ", SYOZOKUKANA = "シケンクラブ", SYOZOKURYAKU = "試験", SYOZOKUSEISIKI = "試験クラブ" }));
            Rounds.Insert(new SQL_INS0203(new SQL_INS0203Parameters { TAIKAINO = Taikai, KYOGISYANO = 12001, SYOZOKUNO1 = 12001, NUMBER1 = "", NUMBER2 = 101, KYOGISYAMEI = "山田太郎", KYOGISYAKANA = "ヤマダタロウ", SEIBETU = 1, KYOGISYAFLG = 0 }));
            Rounds.Insert(new SQL_INS0203(new SQL_INS0203Parameters { TAIKAINO = Taikai, KYOGISYANO = 12002, SYOZOKUNO1 = 12001, NUMBER1 = "", NUMBER2 = 102, KYOGISYAMEI = "鈴木一郎", KYOGISYAKANA = "スズキイチロウ", SEIBETU = 1, KYOGISYAFLG = 0 }));
            foreach (int kyogino in new[] { LongJump, HighJump })
            {
                Rounds.Insert(new SQL_INSf108(new SQL_INSf108Parameters { TAIKAINO = Taikai, KYOGINO = kyogino, SYUMOKUNO = kyogino == LongJump ? 12002 : 12003, SYUBETUNO = 12001, SEIBETUNO = 1, KYOGIMEI = "男子2組", KYOGIKANA = "男子2組", KYOGISEISIKI = "男子2組", GATTAIFLG = 0 }));
                // One round numbered 6 with two heats (KUMISUU 2). The heat rows, entries and
                // results below all use ROUNDNO 6 and SUBNO 0 to match it.
                Rounds.Insert(new SQL_INSf111(new SQL_INSf111Parameters { TAIKAINO = Taikai, KYOGINO = kyogino, SUBNO = 0, ROUNDNO = 6, ROUNDMEI = "決勝", KUMISUU = 2, KUMINONINZUU = 8, HIDUKE = "20270601", KAISI = "1100", SYOSYU = "1100", BASYO = "1", TYAKUDORI = 2, PLUS = 2, KUMIWAKEFLG = 2, ROLLCALLFLG = 0, KYOGIFLG = 6, HOST = "", KAISILANE = "1", LANESUU = 8 }));
                for (int kumi = 1; kumi <= 2; kumi++)
                {
                    // Heat 1 gets athlete 12001 (山田太郎) and heat 2 gets athlete 12002 (鈴木一郎), each
                    // alone in lane 1.
                    int athlete = 12000 + kumi;
                    // Long jump: 720 - 10 = 710 and 720 - 20 = 700, shown as 7m10 and 7m00. High
                    // jump: 215 - 5 = 210 and 215 - 10 = 205, shown as 2m10 and 2m05. These are
                    // the values the theory expects.
                    decimal kiroku = kyogino == LongJump ? 720m - kumi * 10 : 215m - kumi * 5;
                    Rounds.Insert(new SQL_INSf112(new SQL_INSf112Parameters { TAIKAINO = Taikai, KYOGINO = kyogino, SUBNO = 0, ROUNDNO = 6, KUMINO = kumi, KAISI = "1100", SYOSYU = "1100", BASYO = "1", ROLLCALLFLG = 0, KYOGIFLG = 6, HOST = "", STARTTIME = 0, LAPFLG = 0, KINOUFLG = 0 }));
                    Rounds.Insert(new SQL_INSf10d(new SQL_INSf10dParameters { TAIKAINO = Taikai, KYOGINO = kyogino, KYOGISYANO = athlete, OPENFLG = 0 }));
                    Rounds.Insert(new SQL_INSf113(new SQL_INSf113Parameters { TAIKAINO = Taikai, KYOGINO = kyogino, SUBNO = 0, ROUNDNO = 6, KUMINO = kumi, LANE = 1, SOUJUN = 1, KYOGISYANO = athlete }));
                    Rounds.Insert(new SQL_INSf114(new SQL_INSf114Parameters { TAIKAINO = Taikai, KYOGINO = kyogino, SUBNO = 0, ROUNDNO = 6, KUMINO = kumi, LANE = 1, SYUKKETU = 1, KYOGISYANO = athlete }));
                    Rounds.Insert(new SQL_INS0606(new SQL_INS0606Parameters { TAIKAINO = Taikai, KYOGINO = kyogino, SUBNO = 0, ROUNDNO = 6, KUMINO = kumi, LANE = 1, KIROKU = kiroku, JYUNI = 1, RCOMMENT = "", PLUS = 0, RANK = 0, SANKOKIROKU = "", EXTEND1 = "", EXTEND2 = "2", EXTEND3 = "", EXTEND4 = "", EXTEND5 = "" }));
                    // an attempt: the long jump's wind in EXTEND1, the high jump's marks at the bar height (cleared first time)
                    Rounds.Insert(new SQL_INSf117(new SQL_INSf117Parameters { TAIKAINO = Taikai, KYOGINO = kyogino, SUBNO = 0, ROUNDNO = 6, KUMINO = kumi, LANE = 1, SIGINO = 1, KIROKU = kiroku, EXTEND1 = kyogino == LongJump ? "+1.2" : "1,0,0", EXTEND2 = "", EXTEND3 = "", EXTEND4 = "", EXTEND5 = "" }));
                }
            }
        }

        private static string Rows()
        {
            // Each row's cells are joined by spaces and the rows by " / ". Contains can then find
            // names and marks anywhere in the grid, and the whole text doubles as the failure
            // message.
            return string.Join(" / ", TestHost.Find<DataGridView>("dataGridMain").Rows.Cast<DataGridViewRow>()
                .Select(r => string.Join(" ", r.Cells.Cast<DataGridViewCell>().Select(c => Convert.ToString(c.Value)))));
        }

        [Theory]
        [InlineData("CM03900", LongJump, "7m10", "7m00")]
        [InlineData("CM06400", HighJump, "2m10", "2m05")]
        public void NextAndPreviousHeatShowThatHeatsAthletes(string pageId, int kyogino, string first, string second)
        {
            Control page = Open(pageId, kyogino);
            Assert.Contains("山田太郎", Rows());
            // The page opens on heat 1, so the previous button is off.
            Assert.False(TestHost.Find<Button>("buttonPre").Enabled);

            // The handler is called by name with a null sender, standing in for the button's
            // click.
            Rounds.Call(page, "OnClickButtonNext", null, EventArgs.Empty);
            string rows = Rows();
            // On heat 2 only 鈴木一郎 and the heat 2 mark are listed. viewPage reads 2/2 and Next is
            // off at the last heat.
            Assert.True(rows.Contains("鈴木一郎") && rows.Contains(second) && !rows.Contains("山田太郎"), rows);
            Assert.Equal("2/2", TestHost.Find<Label>("viewPage").Text);
            Assert.False(TestHost.Find<Button>("buttonNext").Enabled);

            Rounds.Call(page, "OnClickButtonPre", null, EventArgs.Empty);
            rows = Rows();
            Assert.True(rows.Contains("山田太郎") && rows.Contains(first) && !rows.Contains("鈴木一郎"), rows);
            Assert.Equal("1/2", TestHost.Find<Label>("viewPage").Text);
            PrimaryGears.BackToPrevious();
        }

        [Fact]
        public void CommentOpensTheCommentListInPrintOrder()
        {
            // PRINTNO equals COMMENTNO, so NM (12001) prints before DNS (12002). DNS is inserted
            // first so that insertion order does not match print order.
            foreach (var comment in new[] { Tuple.Create(12002, "DNS", "欠場"), Tuple.Create(12001, "NM", "記録なし") })
            {
                try
                {
                    Rounds.Insert(new SQL_INS0107(new SQL_INS0107Parameters { COMMENTNO = comment.Item1, COMMENTRYAKU = comment.Item2, BUNRUI = "1", COMMENTMEI = comment.Item3, PRINTNO = comment.Item1 }));
                }
                catch (Exception) { }   // left by an earlier run
            }
            Control page = Open("CM03900", LongJump);
            string[] shown = null;
            // Queued before the COMMENT call, so it runs only once the UI thread pumps messages
            // again, here with CM06300 open. Last() takes the newest CM06300, and closing it lets
            // the call return.
            page.BeginInvoke(new MethodInvoker(() =>
            {
                var dialog = Application.OpenForms.OfType<CM06300.CM06300>().Last();
                shown = Rounds.Find<DataGridView>(dialog, "dataGridViewMain").Rows.Cast<DataGridViewRow>()
                    .Select(r => r.Cells[0].Value + " " + r.Cells[1].Value).ToArray();
                dialog.Close();
            }));
            var functions = ((IHostFunctionClient)page).HostFunctions;
            // The COMMENT entry is looked up among the page's host functions and run, which opens
            // CM06300.
            functions.Call(functions["COMMENT"]);
            PrimaryGears.BackToPrevious();

            Assert.NotNull(shown);
            // Both comments must be listed, with NM first, matching PRINTNO 12001 before 12002.
            // The shown rows serve as the failure message.
            Assert.True(Array.IndexOf(shown, "NM 記録なし") >= 0 && Array.IndexOf(shown, "NM 記録なし") < Array.IndexOf(shown, "DNS 欠場"), string.Join(" | ", shown));
        }
    }
}
