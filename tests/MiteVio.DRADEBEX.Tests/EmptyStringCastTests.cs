/*
 * Inserts two record comments, 9301 with an empty BUNRUI and 9302 with "1". It then checks that
 * SEL0643 runs without error, lists 9302 and leaves 9301 out.
 */
using System.Linq;
using MiteVio.DRADEBEX.CoreGadgets.DataAccess;
using MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators;
using Xunit;

namespace MiteVio.DRADEBEX.Tests
{
    /// <summary>An empty varchar compared with an integer is 0, as SQL Server converts it (comments 9301-9302).</summary>
    [Collection("database")]
    public class EmptyStringCastTests
    {
        [Fact]
        public void RecordCommentsWithAnEmptyKindAreLeftOutNotAnError()
        {
            MasterMaintenance.ExecuteSQL_INS0107(new SQL_INS0107Parameters { COMMENTNO = 9301, COMMENTRYAKU = "空", BUNRUI = string.Empty, COMMENTMEI = "分類なし", PRINTNO = 9301 });
            MasterMaintenance.ExecuteSQL_INS0107(new SQL_INS0107Parameters { COMMENTNO = 9302, COMMENTRYAKU = "大", BUNRUI = "1", COMMENTMEI = "大会記録", PRINTNO = 9302 });

            // The query must not fail on the empty BUNRUI row. That value compares as 0, so the
            // row drops out of the list.
            int[] listed = ResultRegistration.ExecuteSQL_SEL0643().Items.Select(u => u.COMMENTNO).ToArray();

            Assert.Contains(9302, listed);
            Assert.DoesNotContain(9301, listed);
        }
    }
}
