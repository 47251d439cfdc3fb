/*
 * Checks how CM02000 picks advancers for event 9300. Open clears the round 1 results with
 * SQL_DEL030a, writes one empty result row per athlete with SQL_INS0601, builds the list CM02000
 * reads with the records given by the test, and clears CM01700's DATA. Any DATA there afterwards
 * therefore comes from confirming. Results reads the stored rows back, keyed by athlete number.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using MiteVio.DRADEBEX.ClientUtilities.SharedDataSchema;
using MiteVio.DRADEBEX.CoreGadgets;
using MiteVio.DRADEBEX.CoreGadgets.CodeMap;
using MiteVio.DRADEBEX.CoreGadgets.DataAccess;
using MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators;
using MiteVio.DRADEBEX.CoreGadgets.MissionAssistant;
using MiteVio.DRADEBEX.CoreGadgets.Utilities;
using Xunit;

namespace MiteVio.DRADEBEX.Tests
{
    /// <summary>
    /// 進出者編集 CM02000, opened as CM01700 opens it (DATA = CM01700AndCM02000Data): the round
    /// 1 results of event 9300 (two heats of three) in TBL_RESULT, made afresh through SQL_DEL030a / SQL_INS0601.
    /// </summary>
    [Collection("database")]
    public class CM02000Tests
    {
        /// <summary>
        /// The advancers are chosen from round 1 of event 9300, SUBNO 1, for round 2.
        /// </summary>
        private const int Taikai = 9300, Kyogino = 9300, Subno = 1, PreRound = 1;

        private static int Code(string group, string name)
        {
            return GenericCodeMap.GroupOf(group).GetValue(name).Code;
        }

        private static CM01700AndCM02000Data Open(int plus, params decimal[] records)
        {
            Pages.Host();
            CompetitionBundler.Current.Update("試験記録会", Taikai, 0, "20270601", "20270602");
            var data = new CM01700AndCM02000Data
            {
                KYOGINO = Kyogino, SUBNO = Subno, ROUNDNO = PreRound + 1, PREROUNDNO = PreRound, ROUNDMEI = "決勝", KYOGIMEI = "試験走",
                SYUMOKUKUBUN = AthleticEventMap.GetValue("TrackInWindy").Code, KIROKUKUBUN = 1, KUMISU = 2, TYAKUDORI = 1, PLUS = plus,
                LIST = new List<CM01700DataUnitEX>()
            };
            // Clearing first lets each test start from result rows of its own.
            DataAccessClient.Evaluate(new SQL_DEL030a(new SQL_DEL030aParameters { TAIKAINO = Taikai, KYOGINO = Kyogino, SUBNO = Subno, ROUNDNO = PreRound }));
            // heat k (1, 2), lane l (1..3): athlete 9300 + 3(k-1) + l, placed l-th in the heat;
            // the first of each heat goes on by place (as the stored data says).
            for (int i = 0; i < records.Length; i++)
            {
                // i / 3 and i % 3 lay six records over two heats of three lanes: i = 4 gives heat
                // 2, lane 2, athlete 9305.
                int kumi = i / 3 + 1, lane = i % 3 + 1;
                DataAccessClient.Evaluate(new SQL_INS0601(new SQL_INS0601Parameters { TAIKAINO = Taikai, KYOGINO = Kyogino, SUBNO = Subno, ROUNDNO = PreRound, KUMINO = kumi, LANE = lane }));
                data.LIST.Add(new CM01700DataUnitEX
                {
                    KUMI = kumi, LANE = lane, KYOGISYANO = 9301 + i, KYOGISYAMEI = "選手" + (i + 1), KYOGISYAKANA = "センシュ", NUMBER1 = string.Empty,
                    NUMBER2 = 101 + i, SYOZOKUMEI = "試験クラブ", KIROKU = records[i], JYUNI = lane, OPENFLG = 0,
                    SYUKKETU = Code("Attendance", "Presence"), PLUS = lane == 1 ? Code("AdvancingType", "RankedByOrder") : 0
                });
            }
            // CM02000 reads this DATA when opened; CM01700's DATA is set to null so that a
            // confirmed result is the only thing that can fill it.
            PrimaryGears.GetSharedData("CM02000").Volatilly.SetValue("DATA", data);
            PrimaryGears.GetSharedData("CM01700").Volatilly.SetValue("DATA", null);
            return data;
        }

        private static Dictionary<int, SQL_SEL0328Unit> Results()
        {
            // (KUMINO - 1) * 3 + LANE + 9300 maps each row back to the athlete Open placed there,
            // so heat 2, lane 1 gives 9304; a repeated heat and lane would make ToDictionary
            // throw.
            return ProgramOrganization.ExecuteSQL_SEL0328(new SQL_SEL0328Parameters { TAIKAINO = Taikai, KYOGINO = Kyogino, SUBNO = Subno, ROUNDNO = PreRound })
                .ToDictionary(u => (u.KUMINO - 1) * 3 + u.LANE + 9300);
        }

        [Fact]
        public void ConfirmingWritesRankAndAdvancingTypeAndHandsTheAdvancersToCM01700()
        {
            // 9301 and 9304 win their heats and go on by place. Of the rest, 9302 (1080) and 9305
            // (1090) are the fastest two and go on by time, while 9303 (1120) and 9306 (1100) do
            // not.
            Open(2, 1050m, 1080m, 1120m, 1060m, 1090m, 1100m);

            DialogResult result = Pages.Dialog<CM02000.CM02000>("CM02000", form =>
            {
                Pages.Find<Button>(form, "buttonFixation").PerformClick();
            });

            Assert.Equal(DialogResult.OK, result);
            int byOrder = Code("AdvancingType", "RankedByOrder"), byRecord = Code("AdvancingType", "RankedByRecord");
            var rows = Results();
            Assert.Equal(new[] { byOrder, byRecord, 0, byOrder, byRecord, 0 }, Enumerable.Range(9301, 6).Select(n => rows[n].PLUS).ToArray());
            var back = (CM01700AndCM02000Data)PrimaryGears.GetSharedData("CM01700").Volatilly["DATA"];
            Assert.Equal(new[] { 9301, 9302, 9304, 9305 }, back.LIST.Select(u => u.KYOGISYANO).OrderBy(n => n).ToArray());
            foreach (CM01700DataUnitEX unit in back.LIST)
            {
                // Each advancer's rank in the list handed back matches the RANK stored for them.
                Assert.Equal(unit.RANKING, rows[unit.KYOGISYANO].RANK);
            }
            Assert.Equal(new[] { 1, 2, 3, 4 }, back.LIST.Select(u => u.RANKING).OrderBy(n => n).ToArray());
        }

        [Fact]
        public void ByRecordPlacesGoToTheFastestOfTheRestAndStayInMemoryUntilConfirmed()
        {
            // With one place by time, 9305 (1090) beats 9302 (1095) and takes it.
            var data = Open(1, 1050m, 1095m, 1120m, 1060m, 1090m, 1100m);

            DialogResult result = Pages.Dialog<CM02000.CM02000>("CM02000", form =>
            {
                // The marks can be read on data while the form is still open, so they are set in
                // memory before anything is confirmed.
                Assert.Equal(Code("AdvancingType", "RankedByRecord"), data.LIST.Single(u => u.KYOGISYANO == 9305).PLUS);
                Assert.Equal(0, data.LIST.Single(u => u.KYOGISYANO == 9302).PLUS);
                Pages.Find<Button>(form, "buttonClose").PerformClick();
            });

            Assert.NotEqual(DialogResult.OK, result);
            // Closing without confirming hands nothing back to CM01700.
            Assert.Null(PrimaryGears.GetSharedData("CM01700").Volatilly["DATA"]);
        }
    }
}
