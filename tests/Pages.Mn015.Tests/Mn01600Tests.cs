using System.Windows.Forms;
using MiteVio.DRADEBEX.MN01600.TimeRace;
using MiteVio.DRADEBEX.MN01600.Util;
using Xunit;

namespace MiteVio.DRADEBEX.Tests
{
    /// <summary>
    /// Part 065 holds no page (its MN01600 page class was not shipped); its TimeRaceCtrl builds the
    /// round data for Word output from the database (CertificatePrinting.SEL0d0d).
    /// </summary>
    [Collection("database")]
    public class Mn01600Tests
    {
        [Fact]
        public void TheWordRoundDataOfAHeatComesFromTheDatabase()
        {
            Mn01700Tests.HostForTests();
            var control = new TimeRaceCtrl();
            control.Initialized();

            var round = control.GetWordRoundData(new ViewResultData { KYOGINO = 18001, SUBNO = 0, ROUNDNO = 6, KUMINO = 1 });

            Assert.NotNull(round);
            Assert.Equal("男子100m1", round.KYOGIMEI);
            Assert.Equal("決勝", round.ROUNDMEI);
            Assert.Equal("20270701", round.HIDUKE);
            // the heat's own duration (TBL_KUMI.SYOSYU) is handed on as text
            Assert.Equal("0010", round.SYOSYU);
        }

        [Fact]
        public void NoRoundDataForAnUnknownHeatOrNoSelection()
        {
            Mn01700Tests.HostForTests();
            var control = new TimeRaceCtrl();
            control.Initialized();

            Assert.Null(control.GetWordRoundData(null));
            Assert.Null(control.GetWordRoundData(new ViewResultData { KYOGINO = 18999, SUBNO = 0, ROUNDNO = 6, KUMINO = 1 }));
        }
    }
}
