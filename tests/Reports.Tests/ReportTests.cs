using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using MiteVio.DRADEBEX.ClientUtilities.SharedDataSchema;
using MiteVio.DRADEBEX.CoreGadgets;
using MiteVio.DRADEBEX.CoreGadgets.MissionAssistant;
using MiteVio.DRADEBEX.UtilityEfml.Utility;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;
using Xunit;
using prFlgItem = MiteVio.DRADEBEX.UtilityEfml.BaseInfo.prFlgItem;

namespace MiteVio.DRADEBEX.Tests
{
    /// <summary>
    /// The reports as the pages print them: the page's own report step hands its condition class to
    /// MakeExcelIFClass.Output, the report class fills the shipped template (081 Templates, copied
    /// beside the program) with the rows of the stand-in database, and the Office stand-in writes the
    /// workbook (Excel shown) or a PDF (PrintOut). Each test has its own competition, TAIKAINO 8101-.
    /// </summary>
    [Collection("database")]
    public class ReportTests
    {
        /// <summary>The page of the given id with the heat of competition taikai (100m final, lanes 1-3), entered as the menus enter it.</summary>
        private static Control Enter(string pageId, int taikai, object data, bool results)
        {
            TestHost.Create(typeof(CM02900.CM02900), typeof(CM02200.CM02200)).Show();
            // Mission.ini: the comment short names, and the first lane of a heat ([Program] Start)
            string mission = Path.Combine(Path.GetTempPath(), "dradebex-reports-mission.ini");
            File.WriteAllText(mission, "[Absence]\r\nComment=DNS\r\n[DontFinish]\r\nComment=DNF\r\n[Disqualification]\r\nComment=DQ\r\n[Field]\r\nComment=NM\r\n[Program]\r\nStart=1\r\n");
            PrimaryGears.MissionSettings.ReadProfile(mission);
            TrackData.OneHeat(taikai, TrackData.Sprint, "男子100m");
            if (results)
            {
                TrackData.Results(taikai);
            }
            CompetitionBundler.Current.Update("試験記録会" + taikai, taikai, 0, "20270501", "20270502");
            PrimaryGears.ShowPage("MN00100");
            PrimaryGears.GetSharedData(pageId).Volatilly.SetValue("DATA", data);
            PrimaryGears.ShowPage(pageId);
            Application.DoEvents();
            // the print buttons read Print.ini first; the templates come from PrimaryGears.TemplatesPath
            PrivateProFile.ReadProFile(PrimaryGears.PrintSettingsPath);
            return TestHost.Find<Control>(pageId);
        }

        private static Control TrackPage(int taikai)
        {
            return Enter("CM02900", taikai, TrackData.Heat(2, 1), true);
        }

        /// <summary>Runs the page's report step (a private method, as its buttons call it); returns the folder the stand-in wrote to.</summary>
        private static string Print(Control page, string step, prFlgItem flag, bool revision, bool reprint)
        {
            string dir = Path.Combine(Path.GetTempPath(), "reports-" + Guid.NewGuid().ToString("N"));
            Environment.SetEnvironmentVariable(flag == prFlgItem.ExcelVisible ? "OFFICE_STANDIN_SHOW_DIR" : "OFFICE_STANDIN_PRINT_DIR", dir);
            page.GetType().GetMethod(step, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(page, new object[] { flag, revision, reprint });
            return dir;
        }

        private static ISheet Sheet(string dir)
        {
            using (var stream = File.OpenRead(Directory.GetFiles(dir).Single()))
            {
                return new HSSFWorkbook(stream).GetSheetAt(0);
            }
        }

        private static string Cell(ISheet sheet, int row, int col)
        {
            ICell cell = sheet.GetRow(row - 1)?.GetCell(col - 1);
            return cell == null ? null : cell.ToString();
        }

        private static int RowOf(ISheet sheet, int col, string text)
        {
            return Enumerable.Range(1, sheet.LastRowNum + 1).First(r => Cell(sheet, r, col) == text);
        }

        [Fact]
        public void TrackResultListHoldsTheHeatsResults()
        {
            ISheet sheet = Sheet(Print(TrackPage(8101), "CyohyoTrack", prFlgItem.PreView, false, false));

            Assert.Equal("男子100m", Cell(sheet, 1, 1));
            Assert.Equal("1組", sheet.SheetName);
            int head = RowOf(sheet, 7, "氏名");
            Assert.Equal(new[] { "試験二郎", "試験一郎", "試験三郎" }, new[] { 1, 2, 3 }.Select(i => Cell(sheet, head + i, 7)));
            Assert.Equal(new[] { "102", "101", "103" }, new[] { 1, 2, 3 }.Select(i => Cell(sheet, head + i, 5)));
            // KIROKUFLG 0 is hand timing: 10.31 is rounded up to tenths
            Assert.Equal("10.4", Cell(sheet, head + 1, 15));
            // paging: the heading rows (title to the rule under the round notes) repeat on every page,
            // the print area is the list from there to the last athlete
            Assert.Equal(0, sheet.RepeatingRows.FirstRow);
            Assert.Equal(8, sheet.RepeatingRows.LastRow + 1);
            Assert.EndsWith("!$A$9:$S$" + (head + 3), sheet.Workbook.GetPrintArea(0));
        }

        [Fact]
        public void ResultListOfAHeatWithoutTimesIsAStartList()
        {
            ISheet sheet = Sheet(Print(Enter("CM02900", 8104, TrackData.Heat(2, 1), false), "CyohyoTrack", prFlgItem.PreView, false, false));

            int head = RowOf(sheet, 7, "氏名");
            Assert.Equal(new[] { null, "ﾚｰﾝ", "順位", "記録" }, new[] { 1, 3, 15, 17 }.Select(c => Cell(sheet, head, c)));
            Assert.Equal(new[] { "1", "2", "3" }, new[] { 1, 2, 3 }.Select(i => Cell(sheet, head + i, 3)));
            Assert.True(string.IsNullOrEmpty(Cell(sheet, head + 1, 1)));
        }

        [Fact]
        public void PrintingTheResultListLeavesAPdf()
        {
            if (!Environment.GetEnvironmentVariable("PATH").Split(Path.PathSeparator).Any(d => File.Exists(Path.Combine(d, "soffice"))))
            {
                return;   // PrintOut converts through LibreOffice; without it there is nothing to check
            }
            string pdf = Directory.GetFiles(Print(TrackPage(8102), "CyohyoTrack", prFlgItem.Print, false, false), "*.pdf").Single();

            Assert.StartsWith("%PDF", File.ReadAllText(pdf).Substring(0, 4));
            Assert.Contains("090101", Path.GetFileName(pdf));
        }

        /// <summary>A hand time in minutes whose tenths round up to a full minute carries into the minute (the entry marks of the programme and start lists).</summary>
        [Fact]
        public void HandTimeRoundingUpToAFullMinuteCarriesIntoTheMinute()
        {
            Type units = typeof(MiteVio.DRADEBEX.Services.PrintUtility.MakeExcelIFClass).Assembly.GetType("MiteVio.DRADEBEX.Services.PrintUtility.Common.xml.RecordingUnits");
            object converter = Activator.CreateInstance(units, true);
            MethodInfo convert = units.GetMethod("ConvertDisplay", BindingFlags.Instance | BindingFlags.NonPublic, null, new[] { typeof(int), typeof(decimal), typeof(int), typeof(int) }, null);
            // 記録区分 Time (2), 走種目(走行距離) (3), 手動 (1): 14:59.95 → 15:00.0
            Assert.Equal("15:00.0", convert.Invoke(converter, new object[] { 2, 899.95m, 3, 1 }));
        }

        [Fact]
        public void StartListOfTheRollCallMarksARevisedReprint()
        {
            var heat = new MN00800AndCM02200Data
            {
                TAIKAINO = 8103, KYOGINO = 1, SUBNO = 0, ROUNDNO = TrackData.Final, KUMINO = 1, PREROUNDNO = -1, SYUMOKUKUBUN = 2,
                KIROKUKUBUN = 1, ROUNDMEI = "決勝", ROUNDSUU = 1, KYOGIMEI = "男子100m", SYUMOKUNO = TrackData.Sprint, KUMISUU = 1
            };
            ISheet sheet = Sheet(Print(Enter("CM02200", 8103, heat, false), "ExecuteExcel", prFlgItem.Excel, true, true));

            Assert.Equal(1, RowOf(sheet, 1, "男子100m［改訂］［再印刷］"));
            int head = RowOf(sheet, 5, "氏名(生年)");
            Assert.Equal(new[] { "1", "2", "3" }, new[] { 1, 2, 3 }.Select(i => Cell(sheet, head + i, 1)));
            Assert.Equal("試験一郎", Cell(sheet, head + 1, 5));
        }
    }
}
