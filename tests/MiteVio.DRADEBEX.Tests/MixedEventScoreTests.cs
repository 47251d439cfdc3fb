/*
 * Inserts two master rows flagged KONSEIFLG 1, a sprint (KIROKUKUBUN 1) and a jump (KIROKUKUBUN
 * 3). It then checks that MixedEventScore.GetScore picks the points table through the master row
 * of the event number it is given.
 */
using MiteVio.DRADEBEX.CoreGadgets.DataAccess;
using MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators;
using MiteVio.DRADEBEX.CoreGadgets.MissionAssistant;
using Xunit;

namespace MiteVio.DRADEBEX.Tests
{
    [Collection("database")]
    public class MixedEventScoreTests
    {
        /// <summary>The pages hand the sub-event's 種目 number (SUBNO); its master row names the table.</summary>
        [Fact]
        public void PointsComeFromTheEventTheNumberNames()
        {
            DataAccessClient.Evaluate(new SQL_INS0101(new SQL_INS0101Parameters { SYUMOKUNO = 9110, SYUMOKUMEI = "１００ｍ", SYUMOKUKANA = "100m", KONSEIFLG = 1, KONSEISYUMOKUSUU = 0, KIROKUKUBUN = 1, SYUMOKUKUBUN = 1, PRINTNO = 9110 }));
            DataAccessClient.Evaluate(new SQL_INS0101(new SQL_INS0101Parameters { SYUMOKUNO = 9111, SYUMOKUMEI = "走幅跳", SYUMOKUKANA = "ハシリハバトビ", KONSEIFLG = 1, KONSEISYUMOKUSUU = 0, KIROKUKUBUN = 3, SYUMOKUKUBUN = 6, PRINTNO = 9111 }));

            // 11.00 for event 9110 gives 861 points. For 9111, 700 is 7m00 in the format where 710
            // means 7m10, and gives 814 points.
            Assert.Equal(861, MixedEventScore.GetScore(9110, 1, 0, 11.00m));
            Assert.Equal(814, MixedEventScore.GetScore(9111, 1, 0, 700m));
        }
    }
}
