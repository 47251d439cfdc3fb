/*
 * Tests for the relay pages and the lap entry dialog. The first two open a page through Road.Open
 * with Road.Data and check that the HOST column of the heat or section now holds this machine's
 * name. The lap test fills the CM05300 shared data the way MN00900 does, drives the dialog, and
 * then checks both the stored lap and the list returned in MN00900's shared data.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using MiteVio.DRADEBEX.ClientUtilities.SharedDataSchema;
using MiteVio.DRADEBEX.CoreGadgets;
using MiteVio.DRADEBEX.CoreGadgets.CodeMap;
using MiteVio.DRADEBEX.CoreGadgets.PageBuilder;
using MiteVio.DRADEBEX.CoreGadgets.Utilities;
using Xunit;

namespace MiteVio.DRADEBEX.Tests
{
    /// <summary>CM05100 (駅伝総合、区間), CM05101 (駅伝現地) and the lap entry CM05300.</summary>
    [Collection("database")]
    public class RelayAndLapTests
    {
        [Fact]
        public void CM05100_OpenLocksTheHeatAndShowsASectionColumnPerLeg()
        {
            IPage page = Road.Open("CM05100", Road.Data(Road.KyogiRelay, 11, 0, 0, ""));

            Assert.Equal("CM05100", page.PageId);
            // Opening CM05100 writes this host into the heat row, which is how the heat is locked.
            Assert.Equal(PrimaryGears.HostName, Convert.ToString(Road.Scalar("SELECT HOST FROM TBL_KUMI WHERE TAIKAINO = @p0 AND KYOGINO = @p1 AND KUMINO = 1", Road.Taikai, Road.KyogiRelay)));
            DataGridView grid = TestHost.Find<DataGridView>("dataGridIntegrate");
            // one column per section (SEL060e), named by the lap ID
            Assert.Equal("sectionData1,sectionData2", string.Join(",", grid.Columns.Cast<DataGridViewColumn>().Where(c => c.Name.StartsWith("sectionData")).Select(c => c.Name)));
        }

        [Fact]
        public void CM05101_OpenLocksTheSection()
        {
            IPage page = Road.Open("CM05101", Road.Data(Road.KyogiRelay, 11, 1, Road.LapR1, "1区"));

            Assert.Equal("CM05101", page.PageId);
            // Opening CM05101 locks only the section's lap row, matched by LAPNO.
            Assert.Equal(PrimaryGears.HostName, Convert.ToString(Road.Scalar("SELECT HOST FROM TBL_RESULT_LAP WHERE TAIKAINO = @p0 AND KYOGINO = @p1 AND LAPNO = @p2", Road.Taikai, Road.KyogiRelay, Road.LapR1)));
        }

        [Fact]
        public void CM05300_LapTimeIsWrittenAndTheListGoesBackToMN00900()
        {
            Road.Host();
            // KIROKU -1 on both laps before any time is entered.
            var list = new List<CM05300DataUnit>
            {
                new CM05300DataUnit { LAPNO = 13021, ID = 1, LAPMEI = "1000m", NUMBER = "", KIROKU = -1, KYOGIFLG2 = 0 },
                new CM05300DataUnit { LAPNO = 13022, ID = 2, LAPMEI = "2000m", NUMBER = "", KIROKU = -1, KYOGIFLG2 = 0 }
            };
            // what MN00900 hands CM05300 before PrimaryGears.ShowDialog("CM05300") (MN00900.cs:728)
            SharedData data = PrimaryGears.GetSharedData("CM05300");
            data.Volatilly.SetValue("LIST", list);
            data.Volatilly.SetValue("TAIKAINO", Road.Taikai);
            data.Volatilly.SetValue("KYOGINO", Road.KyogiLap);
            data.Volatilly.SetValue("SUBNO", 0);
            data.Volatilly.SetValue("ROUNDNO", 6);
            data.Volatilly.SetValue("KUMINO", 1);
            // The seconds recording unit is what makes panelSec visible in the dialog.
            data.Volatilly.SetValue("KIROKUKUBUN", GenericCodeMap.GroupOf("RecordingUnits")["Seconds"].Code);

            DialogResult result = DialogResult.None;
            Road.WithDialog<CM05300.CM05300>(() => result = PrimaryGears.ShowDialog("CM05300"), dialog =>
            {
                Assert.True(Road.Find<Panel>(dialog, "panelSec").Visible);
                Road.Find<ComboBox>(dialog, "comboBoxSokutei").SelectedIndex = 1; // 手動
                Road.Find<TextBox>(dialog, "textBoxNumber").Text = "1301";
                Road.Find<TextBox>(dialog, "textBoxSec").Text = "175";
                // Seconds 175 and fraction 3 are stored as 175.3.
                Road.Find<TextBox>(dialog, "textBoxMsec").Text = "3";
                // The entry lands on the first lap, 13021, which the assertions below check.
                Road.Find<Button>(dialog, "buttonInput").PerformClick();
                Road.Find<Button>(dialog, "buttonOk").PerformClick();
            });

            Assert.Equal(DialogResult.OK, result);
            Assert.Equal(175.3m, Convert.ToDecimal(Road.Scalar("SELECT KIROKU FROM TBL_RESULT_LAP WHERE TAIKAINO = @p0 AND KYOGINO = @p1 AND LAPNO = 13021", Road.Taikai, Road.KyogiLap)));
            Assert.Equal("1301", Convert.ToString(Road.Scalar("SELECT NUMBER FROM TBL_RESULT_LAP WHERE TAIKAINO = @p0 AND KYOGINO = @p1 AND LAPNO = 13021", Road.Taikai, Road.KyogiLap)));
            // The updated list comes back in MN00900's shared data, not in CM05300's.
            var back = (List<CM05300DataUnit>)PrimaryGears.GetSharedData("MN00900").Volatilly["LIST"];
            Assert.Equal(175.3m, back.Single(u => u.LAPNO == 13021).KIROKU);
            Assert.Equal("1301", back.Single(u => u.LAPNO == 13021).NUMBER);
        }
    }
}
