using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using MiteVio.DRADEBEX.ClientUtilities.SharedDataSchema;
using MiteVio.DRADEBEX.CoreGadgets;
using MiteVio.DRADEBEX.CoreGadgets.DataAccess;
using MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators;
using Xunit;

namespace MiteVio.DRADEBEX.Tests
{
    /// <summary>
    /// The order of MN01900's 競技情報 list (MN01903) on a field heat. The page is shown by
    /// MN01900BoardTests.Show, whose class loads the INI and user32 stand-ins. Keys: TAIKAINO 9763,
    /// the long-jump master SYUMOKUNO 11006.
    /// </summary>
    [Collection("database")]
    public class MN01903SortTests
    {
        [Fact]
        public void EqualLongJumpMarksListTheLowerWindFirst()
        {
            FieldData.Masters();
            try
            {
                DataAccessClient.Evaluate(new SQL_INSf101(new SQL_INSf101Parameters { SYUMOKUNO = 11006, SYUMOKUMEI = "走幅跳", SYUMOKUKANA = "ハシリハバトビ", KONSEIFLG = 0, KONSEISYUMOKUSUU = 0, KIROKUKUBUN = 3, SYUMOKUKUBUN = 6, PRINTNO = 4 }));
            }
            catch (Exception) { }   // left by an earlier run
            var page = MN01900BoardTests.Show(9763, "[Denko]\r\nDenkoNo=48\r\n");
            DataAccessClient.Evaluate(new SQL_INSf109(new SQL_INSf109Parameters { TAIKAINO = 9763, SYOZOKUNO = 1, SYOZOKUTINO = FieldData.Prefecture, SYOZOKUMEI = "試験クラブ", SYOZOKUKANA = "シケンクラブ", SYOZOKURYAKU = "試験ク", SYOZOKUSEISIKI = "試験クラブ" }));
            FieldData.Event(9763, 1, 11006, "男子走幅跳", 0);
            // two jumpers placed equal with 7m10, the first with a wind of 0.0, the second -1.2
            foreach (int no in new[] { 1, 2 })
            {
                FieldData.Athlete(9763, no, 100 + no, no == 1 ? "跳躍一郎" : "跳躍二郎", false);
                FieldData.Lane(9763, 1, no, no, 1);
                ResultRegistration.ExecuteSQL_INS0606(new SQL_INS0606Parameters { TAIKAINO = 9763, KYOGINO = 1, SUBNO = 0, ROUNDNO = FieldData.Final, KUMINO = 1, LANE = no, JYUNI = 1, KIROKU = 710m, RCOMMENT = "", SANKOKIROKU = "", PLUS = 0, RANK = 0, EXTEND1 = no == 1 ? "0.0" : "-1.2", EXTEND2 = "", EXTEND3 = "", EXTEND4 = "", EXTEND5 = "" });
            }

            page.tabControl1.SelectedIndex = 2;  // 競技情報, in リザルト
            PrimaryGears.GetSharedData("MN01900").Volatilly.SetValue("DATA", new ViewRoundData { TAIKAINO = 9763, KYOGINO = 1, ROUNDNO = FieldData.Final, KUMINO = 1, KUMISUU = 1, ROUNDMEI = "決勝", KYOGIMEI = "男子走幅跳", HIDUKE = "20270501", SYUMOKUKUBUN = 6, KIROKUKUBUN = 3 });
            PrimaryGears.ShowPage("MN01900");

            Assert.Equal(new[] { "跳躍二郎", "跳躍一郎" }, page.MN01903.ResultDGV.Rows.Cast<DataGridViewRow>().Select(r => Convert.ToString(r.Cells["kyogisyamei"].Value).Split('\n').Last()));
            Directory.SetCurrentDirectory(AppDomain.CurrentDomain.BaseDirectory);
        }
    }
}
