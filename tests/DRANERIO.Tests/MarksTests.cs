using System.IO;
using System.Linq;
using DRANERIO.DRANERIO;
using DRANERIO.DRANERIO.Module;
using Xunit;

namespace DRANERIO.Tests
{
    /// <summary>
    /// 全出力 on marks as the main program stores them: distances and heights in centimetres
    /// (KIROKUKUBUN 3), attempts as codes, times in seconds (the sample competition 7601).
    /// </summary>
    public class MarksTests : IClassFixture<SampleCompetition>
    {
        public MarksTests(SampleCompetition sample)
        {
        }

        private static string Result(string kekkaFlg)
        {
            return File.ReadAllText(Directory.GetFiles(ComDef.CNST_PATH_SHTML + "result", "*_" + kekkaFlg + "_*.json", SearchOption.AllDirectories).Single());
        }

        [Fact]
        public void AllOutputShowsTheMarksAsEntered()
        {
            OutputTests.RunOutput(TOLSMH004.CNST_OUTPUT_FLG_ALL);

            // 走幅跳 7m45 (+1.5) stored as 745, a foul as -1
            string longJump = Result("7601-2-6-0-1-6-6-0-3");
            Assert.Contains("\"Kiroku\":\"7.45<br/>+1.5\"", longJump);
            Assert.Contains("\"Kiroku2\":\"×\"", longJump);
            // 走高跳 1m75 with its heights and the attempt codes "-1,1,0" at 1m70
            string highJump = Result("7601-3-6-0-1-5-5-0-3");
            Assert.Contains("\"HeaderList\":[\"1.65\",\"1.70\",\"1.75\",\"1.78\"]", highJump);
            Assert.Contains("\"KirokuList\":[\"○\",\"×○\",\"○\",\"×××\"],\"Kiroku\":\"1.75\"", highJump);
            // 100m 10.123 as the program shows it, with the heat's wind
            Assert.Contains("\"Kiroku100\":\"10.13<br/>+0.8\"", Result("7601-1-6-0-1-1-1-0-1"));
        }
    }
}
