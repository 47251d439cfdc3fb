/*
 * Seeds a final of event 1 for competition 11222 with two lanes. Both lanes have attempt 1 at 1m80
 * with EXTEND1 "1,0,0". At 1m85, attempt 2, lane 1 has "1,0,0" and lane 2 has "-1,-1,-1", the
 * string the jump-off test uses for three failures. The test shows the high-jump page, puts the
 * cursor in the first visible column and runs 順付 through its click handler. It then reads the
 * places back with SEL0636.
 */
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
    /// 順付 in CM03000 (高さの跳躍) with the cursor where the page opens it (the 試技 column): the
    /// places are given from the attempts (lane 1 cleared 1m85, lane 2 failed it).
    /// </summary>
    [Collection("database")]
    public class PlacesReorderTests
    {
        [Fact]
        public void ReorderFromTheFirstColumnGivesThePlaces()
        {
            const int taikaino = 11222;
            FieldData.FieldCompetition(taikaino, 1);
            foreach (int lane in new[] { 1, 2 })
            {
                // The result rows start with JYUNI 0, so any place read afterwards was written by
                // 順付. KIROKU is 185 for lane 1 and 180 for lane 2.
                DataAccessClient.Evaluate(new SQL_INSf115(new SQL_INSf115Parameters { TAIKAINO = taikaino, KYOGINO = 1, SUBNO = 0, ROUNDNO = FieldData.Final, KUMINO = 1, LANE = lane, KIROKU = lane == 1 ? 185 : 180, JYUNI = 0 }));
                DataAccessClient.Evaluate(new SQL_INS0602(new SQL_INS0602Parameters { TAIKAINO = taikaino, KYOGINO = 1, SUBNO = 0, ROUNDNO = FieldData.Final, KUMINO = 1, LANE = lane, SIGINO = 1, KIROKU = 180, EXTEND1 = "1,0,0", EXTEND3 = "0001" }));
                DataAccessClient.Evaluate(new SQL_INS0602(new SQL_INS0602Parameters { TAIKAINO = taikaino, KYOGINO = 1, SUBNO = 0, ROUNDNO = FieldData.Final, KUMINO = 1, LANE = lane, SIGINO = 2, KIROKU = 185, EXTEND1 = lane == 1 ? "1,0,0" : "-1,-1,-1", EXTEND3 = "0002" }));
            }
            var page = HighJumpTests.Show(taikaino);
            var grid = TestHost.Find<DataGridView>("dataGridMain");
            // Taking the first column with Visible set, rather than Cells[0], reproduces where the
            // page leaves the cursor when it opens.
            grid.CurrentCell = grid.Rows[0].Cells[grid.Columns.Cast<DataGridViewColumn>().First(c => c.Visible).Index];

            // The handler is invoked by name with a null sender, as the button click would reach
            // it.
            Field.Call(page, "btnJyuniFurinaoshi_Click", null, EventArgs.Empty);

            var results = ResultRegistration.ExecuteSQL_SEL0636(new SQL_SEL0636Parameters { TAIKAINO = taikaino, KYOGINO = 1, SUBNO = 0, ROUNDNO = FieldData.Final, KUMINO = 1 }).Cast<SQL_SEL0636Unit>().ToList();
            Assert.Equal(1, results.Single(r => r.LANE == 1).JYUNI);
            Assert.Equal(2, results.Single(r => r.LANE == 2).JYUNI);
            PrimaryGears.ShowPage("MN00100");
        }
    }
}
