/*
 * Drives the EXCEL, OUTCSV and INCSV host functions of CM02200 and CM03000 on competitions built
 * by FieldData, then checks what they produced: the cells of the written workbook, or the mark the
 * CSV import stored. Each test puts the page's DATA into shared data before showing the page, and
 * ends back on MN00100.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using MiteVio.DRADEBEX.ClientUtilities.SharedDataSchema;
using MiteVio.DRADEBEX.CoreGadgets;
using MiteVio.DRADEBEX.CoreGadgets.DataAccess;
using MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;
using Xunit;

namespace MiteVio.DRADEBEX.Tests
{
    /// <summary>
    /// The report and CSV host functions of CM02200 and CM03000 as the user presses them: EXCEL起動
    /// asks CM01900 first (Field answers OK), CSV入力 asks for a file (ScreenUser). TAIKAINO 9251-.
    /// </summary>
    [Collection("database")]
    public class FieldReportTests
    {
        /// <summary>
        /// SYUMOKUNO of the long-relay event master. The first test that needs it inserts it, and
        /// it stays in the database afterwards.
        /// </summary>
        private const int LongRelay = 9211;   // 駅伝

        [Fact]
        public void ExcelOfALongRelayRollCallIsTheOrderSheetOfTheTeams()
        {
            FieldData.FieldCompetition(9251, 0);
            // The master insert throws when the row is already there, and that case is swallowed
            // so the test can run again on the same database.
            try
            {
                DataAccessClient.Evaluate(new SQL_INSf101(new SQL_INSf101Parameters { SYUMOKUNO = LongRelay, SYUMOKUMEI = "駅伝", SYUMOKUKANA = "エキデン", KONSEIFLG = 0, KONSEISYUMOKUSUU = 0, KIROKUKUBUN = 2, SYUMOKUKUBUN = 11, PRINTNO = 4 }));
            }
            catch (Exception)
            {
                // written by an earlier run
            }
            FieldData.Event(9251, 3, LongRelay, "男子駅伝", 0);
            // Teams 50 and 51, made by FieldCompetition, go on lanes 1 and 2. Each team's first
            // four members become orders 1-4: for t = 1 and r = 4 the runner is KYOGISYANO 24,
            // named 走者14. The fifth member of each team gets no order.
            for (int t = 0; t < 2; t++)
            {
                FieldData.Lane(9251, 3, 1 + t, 50 + t, 1);
                for (int r = 1; r <= 4; r++)
                {
                    RollCall.ExecuteSQL_INS0401(new SQL_INS0401Parameters { TAIKAINO = 9251, KYOGINO = 3, SUBNO = 0, ROUNDNO = FieldData.Final, KUMINO = 1, LANE = 1 + t, SOUJUN = r, KYOGISYANO = 10 + t * 10 + r });
                }
            }
            Field.Host();
            Field.Current(9251);
            PrimaryGears.ShowPage("MN00100");
            // RollCallData fills in high-jump values for any kyogino other than 2, so the event
            // fields are overwritten with the long relay's.
            var heat = Field.RollCallData(9251, 3);
            heat.SYUMOKUKUBUN = 11;
            heat.KIROKUKUBUN = 2;
            heat.KYOGIMEI = "男子駅伝";
            heat.SYUMOKUNO = LongRelay;
            PrimaryGears.GetSharedData("CM02200").Volatilly.SetValue("DATA", heat);
            PrimaryGears.ShowPage("CM02200");
            // A fresh directory on each run, so exactly one .xls is found in it afterwards.
            string dir = Path.Combine(Path.GetTempPath(), "field-reports-" + Guid.NewGuid().ToString("N"));
            Environment.SetEnvironmentVariable("OFFICE_STANDIN_SHOW_DIR", dir);

            var page = TestHost.Find<CM02200.CM02200>("CM02200");
            page.HostFunctions.Call(page.HostFunctions["EXCEL"]);

            string xls = Directory.GetFiles(dir, "*.xls").Single();
            Assert.Contains("080103", Path.GetFileName(xls));
            ISheet sheet;
            using (var stream = File.OpenRead(xls))
            {
                sheet = new HSSFWorkbook(stream).GetSheetAt(0);
            }
            // Flattens the first sheet into text, joining cells with commas and rows with
            // newlines. Rows never written come back null and are skipped.
            string text = string.Join("\n", Enumerable.Range(0, sheet.LastRowNum + 1).Select(r => sheet.GetRow(r)).Where(r => r != null)
                .Select(r => string.Join(",", r.Cells.Select(c => c.ToString()))));
            // 走者1 is team Ａ's first runner (KYOGISYANO 11) and 走者14 is team Ｂ's fourth (KYOGISYANO
            // 24). The sheet text serves as the failure message.
            Assert.True(text.Contains("試験クラブＡ") && text.Contains("走者1") && text.Contains("走者14"), text);
            PrimaryGears.ShowPage("MN00100");
        }

        [Fact]
        public void CsvInputOfTheHighJumpWritesTheMark()
        {
            FieldData.FieldCompetition(9252, 1);
            Field.Host();
            Field.Current(9252);
            PrimaryGears.ShowPage("MN00100");
            PrimaryGears.GetSharedData("CM03000").Volatilly.SetValue("DATA", Field.HighJumpData());
            PrimaryGears.ShowPage("CM03000");
            var page = TestHost.Find<CM03000.CM03000>("CM03000");
            string file = Path.Combine(Path.GetTempPath(), "highjump-csv-" + Guid.NewGuid().ToString("N") + ".csv");
            ScreenUser.Run(() => page.HostFunctions.Call(page.HostFunctions["OUTCSV"]), file);
            // ChangeExtension with null drops the extension, so …/highjump-csv-<guid>.csv becomes
            // …/highjump-csv-<guid>, and _RESULT.csv is appended to that. The row is written to
            // that file in Shift_JIS.
            string prefix = Path.ChangeExtension(file, null);
            File.AppendAllText(prefix + "_RESULT.csv", "1,0,6,1,1,1.80,1,,0,0,,,,,,\r\n", System.Text.Encoding.GetEncoding("shift-jis"));

            ScreenUser.Run(() => page.HostFunctions.Call(page.HostFunctions["INCSV"]), file);

            // Any notice raised during the calls fails the test, with the notices joined as the
            // message.
            Assert.True(ScreenUser.Notices.Count == 0, string.Join(" / ", ScreenUser.Notices));
            var lane = ResultRegistration.ExecuteSQL_SEL0601(new SQL_SEL0601Parameters { TAIKAINO = 9252, KYOGINO = 1, SUBNO = 0, ROUNDNO = FieldData.Final, KUMINO = 1, KYOGISYAFLG = 0 }).Items.Single(u => u.LANE == 1);
            // The 1.80 in the imported row is stored as 180.
            Assert.Equal(180m, lane.KIROKU);
            PrimaryGears.ShowPage("MN00100");
        }
    }
}
