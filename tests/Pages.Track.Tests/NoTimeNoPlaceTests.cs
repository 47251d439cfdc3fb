using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using MiteVio.DRADEBEX.ClientUtilities.SharedDataSchema;
using MiteVio.DRADEBEX.CoreGadgets;
using Xunit;

namespace MiteVio.DRADEBEX.Tests
{
    /// <summary>
    /// CM02900 on a heat just grouped (lanes, no result rows), as MN00900 opens it: the lanes get result
    /// rows with no time, and when one athlete's time is set the others get no place.
    /// </summary>
    [Collection("database")]
    public class NoTimeNoPlaceTests
    {
        [Fact]
        public void AthletesWithoutATimeGetNoPlace()
        {
            const int taikai = 10031;
            CM02900Tests.Open(taikai, 2);

            Assert.All(CM02900Tests.Lanes(taikai), u => Assert.Equal(0m, u.KIROKU));

            // the time of the athlete on lane 2, as 記録編集 sets it before SetJyuni
            object page = TestHost.Find<DataGridView>("dataGridMain").Parent;
            const BindingFlags own = BindingFlags.Instance | BindingFlags.NonPublic;
            var list = (List<CM02900DataUnit>)page.GetType().GetField("m_List", own).GetValue(page);
            list.Single(u => u.LANE == 2).KIROKU = 10.50m;
            page.GetType().GetMethod("SetJyuni", own).Invoke(page, null);

            Assert.Equal(1, list.Single(u => u.LANE == 2).JYUNI);
            Assert.All(list.Where(u => u.LANE != 2), u => Assert.Equal(0, u.JYUNI));
            PrimaryGears.ShowPage("MN00100");
        }
    }
}
