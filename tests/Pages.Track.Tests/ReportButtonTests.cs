/*
 * Presses the report and CSV host functions of CM02900 and CM02300 and inspects the files they
 * leave. Open builds a heat as the other page tests do and also sets its SUBSYUMOKUKUBUN. While
 * the page is shown, an AnswerAll timer answers with OK any message boxes that appear; Open then
 * walks up from the grid to the IPage control. Press points the print and show folder variables at
 * a new temporary folder, answers CM01900 with OK and returns that folder. Sheet opens the
 * folder's only .xls with NPOI, and Text flattens its rows. Csv runs a host function under
 * ScreenUser with a chosen file.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using MiteVio.DRADEBEX.CoreGadgets;
using MiteVio.DRADEBEX.CoreGadgets.DataAccess;
using MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators;
using MiteVio.DRADEBEX.CoreGadgets.MissionAssistant;
using MiteVio.DRADEBEX.CoreGadgets.PageBuilder;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;
using Xunit;

namespace MiteVio.DRADEBEX.Tests
{
    /// <summary>
    /// The report and CSV host functions of CM02900 / CM02300 as the user presses them: EXCEL起動 and
    /// EXCEL印刷 ask CM01900 first (answered OK), CSV出力/入力 ask for a file (ScreenUser). Each test
    /// has its own competition, TAIKAINO 9201-.
    /// </summary>
    [Collection("database")]
    public class ReportButtonTests
    {
        /// <summary>
        /// Serves as the event number of the relay master row and of the relay heats that the tests
        /// build.
        /// </summary>
        internal const int Relay = 9201;   // 4x100mR（リレー）

        /// <summary>
        /// settings goes to TrackData.Settings, and subsyumokukubun defaults to 0 for a plain
        /// event.
        /// </summary>
        internal static IHostFunctionClient Open(string pageId, int taikai, int syumokuno, int syumokukubun, string kyogimei, Action<int> more = null, string settings = "", int subsyumokukubun = 0)
        {
            TrackHost.Create();
            TrackData.Settings(settings);
            TrackData.OneHeat(taikai, syumokuno, kyogimei);
            if (more != null)
            {
                more(taikai);
            }
            CompetitionBundler.Current.Update("試験記録会" + taikai, taikai, 0, "20270501", "20270502");
            PrimaryGears.ShowPage("MN00100");
            var heat = TrackData.Heat(syumokukubun, 1);
            heat.SUBSYUMOKUKUBUN = subsyumokukubun;
            PrimaryGears.GetSharedData(pageId).Volatilly.SetValue("DATA", heat);
            // Any message box raised while the page loads is answered OK, and its text is
            // collected but not checked.
            Timer answering;
            Dialogs.AnswerAll(out answering);
            PrimaryGears.ShowPage(pageId);
            Application.DoEvents();
            answering.Stop();
            // The page may sit more than one level above the grid, so parents are climbed until
            // one implements IPage.
            Control page = TestHost.Find<DataGridView>("dataGridMain");
            while (!(page is IPage))
            {
                page = page.Parent;
            }
            return (IHostFunctionClient)page;
        }

        /// <summary>Presses the host function, answers CM01900 with OK; returns the folder the Office stand-in wrote to.</summary>
        internal static string Press(IHostFunctionClient page, string id)
        {
            // A new folder per press means the folder holds only this press's output, which lets
            // Single() in Sheet and the asserts find exactly one file.
            string dir = Path.Combine(Path.GetTempPath(), "track-reports-" + Guid.NewGuid().ToString("N"));
            // Both the print and the show variables point at the same folder, so EXCEL and PRINT
            // leave their files in one place.
            Environment.SetEnvironmentVariable("OFFICE_STANDIN_PRINT_DIR", dir);
            Environment.SetEnvironmentVariable("OFFICE_STANDIN_SHOW_DIR", dir);
            var timer = new Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                Form dialog = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.GetType().Name == "CM01900" && f.Visible);
                if (dialog == null) return;
                timer.Stop();
                ((Button)dialog.Controls.Find("buttonOK", true).Single()).PerformClick();
            };
            timer.Start();
            // The call blocks while CM01900 is modal, and the timer presses its OK button.
            page.HostFunctions.Call(page.HostFunctions[id]);
            timer.Stop();
            return dir;
        }

        internal static ISheet Sheet(string dir)
        {
            // The workbook is built from the stream inside the using block, and only its first
            // sheet is returned.
            using (var stream = File.OpenRead(Directory.GetFiles(dir, "*.xls").Single()))
            {
                return new HSSFWorkbook(stream).GetSheetAt(0);
            }
        }

        internal static string Text(ISheet sheet)
        {
            // Rows 0 to LastRowNum are visited and rows that do not exist are skipped. Each row
            // becomes its cells joined by commas, and rows are joined by newlines.
            return string.Join("\n", Enumerable.Range(0, sheet.LastRowNum + 1).Select(r => sheet.GetRow(r)).Where(r => r != null)
                .Select(r => string.Join(",", r.Cells.Select(c => c.ToString()))));
        }

        /// <summary>Two teams (KYOGISYANO 11, 12) on lanes 4 and 5 of the relay heat, four runners each in TBL_ORDER.</summary>
        internal static void Teams(int taikai)
        {
            for (int t = 0; t < 2; t++)
            {
                int team = 11 + t;
                // Substring picks Ａ for t 0 and Ｂ for t 1, giving 試験クラブＡ on lane 4 and 試験クラブＢ on
                // lane 5.
                string name = "試験クラブ" + "ＡＢ".Substring(t, 1);
                // The team row carries KYOGISYAFLG 1, while its runners below carry 0.
                DataAccessClient.Evaluate(new SQL_INSf10c(new SQL_INSf10cParameters { TAIKAINO = taikai, KYOGISYANO = team, SYOZOKUNO1 = 1, NUMBER1 = string.Empty, NUMBER2 = 0, KYOGISYAMEI = name, KYOGISYAKANA = name, KYOGISYARYAKU = name, KYOGISYASEISIKI = name, SEIBETU = 1, GAKUNEN = string.Empty, KOJINSYOZOKUTIMEI = string.Empty, KYOGISYAFLG = 1 }));
                DataAccessClient.Evaluate(new SQL_INSf10d(new SQL_INSf10dParameters { TAIKAINO = taikai, KYOGINO = 1, KYOGISYANO = team, KIROKU = 0, OPENFLG = 0, KIROKUFLG = 0 }));
                DataAccessClient.Evaluate(new SQL_INSf114(new SQL_INSf114Parameters { TAIKAINO = taikai, KYOGINO = 1, SUBNO = 0, ROUNDNO = TrackData.Final, KUMINO = 1, LANE = 4 + t, SYUKKETU = 1, KYOGISYANO = team }));
                for (int r = 1; r <= 4; r++)
                {
                    // Runner numbers are 20 + t*10 + r, and bibs are 200 more. Team A therefore
                    // has runners 21-24 with bibs 221-224, and team B has runners 31-34 with bibs
                    // 231-234.
                    int no = 20 + t * 10 + r;
                    string runner = "走者" + (t * 10 + r);
                    DataAccessClient.Evaluate(new SQL_INSf10c(new SQL_INSf10cParameters { TAIKAINO = taikai, KYOGISYANO = no, SYOZOKUNO1 = 1, NUMBER1 = string.Empty, NUMBER2 = 200 + no, KYOGISYAMEI = runner, KYOGISYAKANA = runner, KYOGISYARYAKU = runner, KYOGISYASEISIKI = runner, SEIBETU = 1, GAKUNEN = string.Empty, KOJINSYOZOKUTIMEI = string.Empty, KYOGISYAFLG = 0 }));
                    // Each runner is written in running order SOUJUN 1 to 4 on its team's lane.
                    RollCall.ExecuteSQL_INS0401(new SQL_INS0401Parameters { TAIKAINO = taikai, KYOGINO = 1, SUBNO = 0, ROUNDNO = TrackData.Final, KUMINO = 1, LANE = 4 + t, SOUJUN = r, KYOGISYANO = no });
                }
            }
        }

        internal static void RelayMaster()
        {
            try
            {
                // SYUMOKUKUBUN 4 matches the 4 that the relay tests pass to Open for the heat.
                DataAccessClient.Evaluate(new SQL_INSf101(new SQL_INSf101Parameters { SYUMOKUNO = Relay, SYUMOKUMEI = "4x100mR", SYUMOKUKANA = "4x100mR", KONSEIFLG = 0, KONSEISYUMOKUSUU = 0, KIROKUKUBUN = 1, SYUMOKUKUBUN = 4, PRINTNO = 3 }));
            }
            catch (Exception)
            {
                // written by an earlier run
            }
        }

        private static SQL_SEL0601Unit Lane(int taikai, int lane)
        {
            return ResultRegistration.ExecuteSQL_SEL0601(new SQL_SEL0601Parameters { TAIKAINO = taikai, KYOGINO = 1, SUBNO = 0, ROUNDNO = TrackData.Final, KUMINO = 1, KYOGISYAFLG = 0 }).Items.Single(u => u.LANE == lane);
        }

        /// <summary>CSV出力 (or CSV入力) with the file base the user picks in the file dialog.</summary>
        private static void Csv(IHostFunctionClient page, string id, string file)
        {
            ScreenUser.Run(() => page.HostFunctions.Call(page.HostFunctions[id]), file);
        }

        /// <summary>
        /// The CSV files are read and rewritten in Shift-JIS.
        /// </summary>
        private static readonly System.Text.Encoding ShiftJis = System.Text.Encoding.GetEncoding("shift-jis");

        [Fact]
        public void ExcelOfARelayHeatListsTheTeamsAndTheirRunners()
        {
            TrackData.Masters();
            RelayMaster();
            ISheet sheet = Sheet(Press(Open("CM02900", 9201, Relay, 4, "男子4x100mR", Teams), "EXCEL"));

            Assert.Equal("男子4x100mR", sheet.GetRow(0).GetCell(0).ToString());
            string text = Text(sheet);
            Assert.Contains("4,試験クラブＡ,1,221,走者1", text);
            // Team B's fourth leg: running order 4, bib 234, runner 走者14, with empty cells before
            // them.
            Assert.Contains(",,,,,,,,,,,,4,,234,,走者14", text);
        }

        [Fact]
        public void PrintOfACombinedEventsHeatLeavesItsResultListAsPdf()
        {
            // The test returns early, and so passes, when no directory on PATH holds a soffice
            // file.
            if (!Environment.GetEnvironmentVariable("PATH").Split(Path.PathSeparator).Any(d => File.Exists(Path.Combine(d, "soffice"))))
            {
                return;   // PrintOut converts through LibreOffice; without it there is nothing to check
            }
            string dir = Press(Open("CM02900", 9202, TrackData.Sprint, 8, "男子十種100m", t => TrackData.Results(t)), "PRINT");

            string pdf = Directory.GetFiles(dir, "*.pdf").Single();
            Assert.Contains("090501", Path.GetFileName(pdf));
            // The file must really be a PDF: its first four characters are %PDF.
            Assert.StartsWith("%PDF", File.ReadAllText(pdf).Substring(0, 4));
        }

        [Fact]
        public void CsvOutputWritesTheHeatsResults()
        {
            var page = Open("CM02900", 9204, TrackData.Sprint, 2, "男子100m", t => TrackData.Results(t));
            string file = Path.Combine(Path.GetTempPath(), "track-csv-" + Guid.NewGuid().ToString("N") + ".csv");
            Csv(page, "OUTCSV", file);

            // The output name is the chosen file without its extension plus _RESULT.csv, e.g.
            // track-csv-x.csv gives track-csv-x_RESULT.csv.
            string[] lines = File.ReadAllLines(Path.ChangeExtension(file, null) + "_RESULT.csv", ShiftJis);
            // After the header, the first six fields of each line are the heat keys 1,0,6,1, then
            // the lane and its time.
            Assert.Equal(new[] { "1,0,6,1,1,10.52", "1,0,6,1,2,10.31", "1,0,6,1,3,10.77" }, lines.Skip(1).Select(l => string.Join(",", l.Split(',').Take(6))));
        }

        [Fact]
        public void CsvInputWritesTheEditedTimes()
        {
            var page = Open("CM02900", 9205, TrackData.Sprint, 2, "男子100m", t => TrackData.Results(t));
            string file = Path.Combine(Path.GetTempPath(), "track-csv-" + Guid.NewGuid().ToString("N") + ".csv");
            Csv(page, "OUTCSV", file);
            string result = Path.ChangeExtension(file, null) + "_RESULT.csv";
            // The trailing comma anchors the match to the whole time field, so only lane 1
            // changes, from 10.52 to 10.11.
            File.WriteAllText(result, File.ReadAllText(result, ShiftJis).Replace("1,0,6,1,1,10.52,", "1,0,6,1,1,10.11,"), ShiftJis);

            Csv(page, "INCSV", file);

            // Any notice ScreenUser collected fails the test and is shown in the message.
            Assert.True(ScreenUser.Notices.Count == 0, string.Join(" / ", ScreenUser.Notices));
            Assert.Equal(10.11m, Lane(9205, 1).KIROKU);
            // Lane 2 keeps its original 10.31, so only the edited line was taken over.
            Assert.Equal(10.31m, Lane(9205, 2).KIROKU);
        }

        [Fact]
        public void FieldCsvInputWritesTheMarkAndTheAttempt()
        {
            var page = Open("CM02300", 9206, TrackData.LongJump, 6, "男子走幅跳");
            string file = Path.Combine(Path.GetTempPath(), "field-csv-" + Guid.NewGuid().ToString("N") + ".csv");
            Csv(page, "OUTCSV", file);
            string prefix = Path.ChangeExtension(file, null);
            // One result line and one attempt line for lane 1 are appended, each with the mark
            // 7.05.
            File.AppendAllText(prefix + "_RESULT.csv", "1,0,6,1,1,7.05,1,,0,0,,,,,,\r\n", ShiftJis);
            File.AppendAllText(prefix + "_RESULT_SIGI.csv", "1,0,6,1,1,1,7.05,,,,,\r\n", ShiftJis);

            Csv(page, "INCSV", file);

            Assert.True(ScreenUser.Notices.Count == 0, string.Join(" / ", ScreenUser.Notices));
            // The CSV's 7.05 is stored as 705, a hundred times the written value.
            Assert.Equal(705m, Lane(9206, 1).KIROKU);
        }
    }
}
