using System;
using System.Linq;
using System.Windows.Forms;
using MiteVio.DRADEBEX.CoreGadgets;
using MiteVio.DRADEBEX.CoreGadgets.DataAccess;
using MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators;
using Xunit;

namespace MiteVio.DRADEBEX.Tests
{
    /// <summary>
    /// A jump-off for 1st place in CM03000 (高さの跳躍): the athletes on lanes 1 and 2 both cleared
    /// 1m80 and failed 1m85 three times; the jump-off at 1m85 (lane 1 ○, lane 2 ×) is entered through
    /// 選出 (CM03200), 試技値 登録 (CM01000) and 記録編集 (CM03100).
    /// </summary>
    [Collection("database")]
    public class JumpOffTests
    {
        /// <summary>The grid row of the athlete on lane lane (the jump-off lists its athletes in its own order).</summary>
        private static int Row(DataGridView grid, int lane)
        {
            return grid.Rows.Cast<DataGridViewRow>().Single(r => Convert.ToString(r.Cells[1].Value).Trim() == lane.ToString()).Index;
        }

        [Fact]
        public void TheJumpOffDecidesPlacesOneAndTwo()
        {
            const int taikaino = 11220;
            HighJumpTests.TiedFirst(taikaino);
            foreach (int lane in new[] { 1, 2 })
            {
                DataAccessClient.Evaluate(new SQL_INS0602(new SQL_INS0602Parameters { TAIKAINO = taikaino, KYOGINO = 1, SUBNO = 0, ROUNDNO = FieldData.Final, KUMINO = 1, LANE = lane, SIGINO = 2, KIROKU = 185, EXTEND1 = "-1,-1,-1", EXTEND3 = "0002" }));
            }
            var page = HighJumpTests.Show(taikaino);
            TestHost.Find<TextBox>("textBoxJumpOff").Text = "1";
            Field.WithDialog<CM03000.CM03200>(() => Field.Call(page, "OnClickButtonElectionJumpOff", null, EventArgs.Empty),
                dialog => Field.Click(Field.Get<Button>(dialog, "buttonOK")));
            var grid = TestHost.Find<DataGridView>("dataGridMain");
            grid.CurrentCell = grid.Rows[0].Cells[0];
            HighJumpTests.AddHeight(page, "1", "85");

            HighJumpTests.EnterAttempt(page, Row(grid, 1), "1", "radioButton1");
            HighJumpTests.EnterAttempt(page, Row(grid, 2), "1", "radioButton2");

            var results = ResultRegistration.ExecuteSQL_SEL0636(new SQL_SEL0636Parameters { TAIKAINO = taikaino, KYOGINO = 1, SUBNO = 0, ROUNDNO = FieldData.Final, KUMINO = 1 }).Cast<SQL_SEL0636Unit>().ToList();
            Assert.Equal(1, results.Single(r => r.LANE == 1).JYUNI);
            Assert.Equal(2, results.Single(r => r.LANE == 2).JYUNI);
            Assert.Equal(180m, results.Single(r => r.LANE == 2).KIROKU);   // the loser keeps his competition mark
            PrimaryGears.ShowPage("MN00100");
        }
    }
}
