using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;
using MiteVio.DRADEBEX.CoreGadgets.DataAccess;
using MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators;
using MiteVio.DRADEBEX.CoreGadgets.MissionAssistant.Html;
using Xunit;

namespace MiteVio.DRADEBEX.Tests
{
    /// <summary>
    /// MN00600's requests printed by the per-heat report classes (the Office stand-in writes the
    /// workbook it shows, or the HTML): the chosen list of the heat selected on the calendar tab, and
    /// the result pages of HTML出力.
    /// </summary>
    [Collection("database")]
    public class RoundReportTests
    {
        /// <summary>EXCEL起動 on the calendar tab for the first heat (男子100m 予選 1組) with the list of the given index; the cells of the workbook shown.</summary>
        private static string[] ExcelOfTheHeat(int list, int taikai = PrintingData.Taikai)
        {
            var page = PrintingData.Open(taikai);
            var grid = TestHost.Find<DataGridView>("dataGridCal");
            grid.ClearSelection();
            grid.Rows[0].Selected = true;
            TestHost.Find<ComboBox>("comboBoxCChyohyo").SelectedIndex = list;
            string dir = Path.Combine(Path.GetTempPath(), "mn00600-shown-" + Guid.NewGuid().ToString("N"));
            Environment.SetEnvironmentVariable("OFFICE_STANDIN_SHOW_DIR", dir);
            PrintingData.Press(page, "EXCEL");
            using (var stream = File.OpenRead(Directory.GetFiles(dir).Single()))
            {
                IWorkbook book = new HSSFWorkbook(stream);
                return Enumerable.Range(0, book.NumberOfSheets).Select(book.GetSheetAt)
                    .SelectMany(s => Enumerable.Range(0, s.LastRowNum + 1).Select(s.GetRow)).Where(r => r != null)
                    .SelectMany(r => r.Cells).Select(c => c.ToString()).ToArray();
            }
        }

        [Fact]
        public void ProgrammeListsTheAthletesOfTheRound()
        {
            string[] cells = ExcelOfTheHeat(0);   // プログラム: 全競技者一覧, by place
            Assert.Contains("男子100m", cells);
            Assert.True(Array.IndexOf(cells, "山田太郎86") > 0 && Array.IndexOf(cells, "山田太郎86") < Array.IndexOf(cells, "鈴木一郎86"), string.Join("|", cells));
        }

        [Fact]
        public void RollCallIsTheStartListOfTheHeatInLaneOrder()
        {
            string[] cells = ExcelOfTheHeat(2);   // ロールコール: 競技者スタートリスト
            Assert.Contains("予選 1組2着＋2", cells);
            int yamada = Array.IndexOf(cells, "山田太郎86"), suzuki = Array.IndexOf(cells, "鈴木一郎86");
            Assert.True(yamada > 0 && suzuki > yamada, string.Join("|", cells));
            Assert.Equal("3", cells[yamada - 2]);   // レーン, ﾅﾝﾊﾞｰ, 氏名
        }

        /// <summary>The result list of a combined event's 100m writes the mark in the 100m's unit (not the points unit), its last 0 kept, and the stored points.</summary>
        [Fact]
        public void CombinedResultListWritesTheMarkInItsEventsUnitAndThePoints()
        {
            PrintingData.Open();
            PrintingData.CombinedEvent(8611);
            string[] cells = ExcelOfTheHeat(1, 8611);   // リザルト: C090501
            Assert.Contains("11.00", cells);   // 10.991 rounded up to hundredths; kept as text by the template's mark column
            Assert.Contains("845", cells);
        }

        /// <summary>The result list of a combined event's heat without athletes is still written (C090501, an empty list under its heading).</summary>
        [Fact]
        public void CombinedResultListOfAHeatWithoutAthletesIsWritten()
        {
            PrintingData.Open();
            const int taikai = 8631;
            PrintingData.CombinedEvent(taikai, 8631, false);
            string[] cells = ExcelOfTheHeat(1, taikai);   // リザルト: C090501
            Assert.Contains("男子混成86", string.Join("|", cells));
        }

        /// <summary>The order sheet of a long relay's heat without teams is still written (C080103, the headings only).</summary>
        [Fact]
        public void LongRelayOrderSheetOfAHeatWithoutTeamsIsWritten()
        {
            PrintingData.Open();
            const int taikai = 8641;
            foreach (QueryEvaluator insert in new QueryEvaluator[]
            {
                new SQL_INS0701(new SQL_INS0701Parameters { TAIKAINO = taikai, TAIKAIMEI = "試験駅伝空86", KAISI = "20270701", SYURYO = "20270702", TAIKAIFLG = 1 }),
                new SQL_INS0101(new SQL_INS0101Parameters { SYUMOKUNO = 8641, SYUMOKUMEI = "駅伝空86", SYUMOKUKANA = "エキデン", KONSEIFLG = 0, KONSEISYUMOKUSUU = 0, KIROKUKUBUN = 2, SYUMOKUKUBUN = 11, PRINTNO = 8641 }),
                new SQL_INSf111(new SQL_INSf111Parameters { TAIKAINO = taikai, KYOGINO = 1, SUBNO = 0, ROUNDNO = 6, ROUNDMEI = "決勝", KUMISUU = 1, KUMINONINZUU = 8, HIDUKE = "20270701", KAISI = "0930", SYOSYU = "0930", BASYO = "1", KUMIWAKEFLG = 2, ROLLCALLFLG = 0, KYOGIFLG = 1, HOST = "", KAISILANE = "1", LANESUU = 8 }),
                new SQL_INSf112(new SQL_INSf112Parameters { TAIKAINO = taikai, KYOGINO = 1, SUBNO = 0, ROUNDNO = 6, KUMINO = 1, KAISI = "0930", SYOSYU = "0930", BASYO = "1", ROLLCALLFLG = 0, KYOGIFLG = 1, HOST = "", STARTTIME = 0, LAPFLG = 0, KINOUFLG = 0 })
            })
            {
                DataAccessClient.Evaluate(insert);
            }
            PrintingData.Kyogi(1, 8641, 8601, "男子駅伝空86", taikai);
            string[] cells = ExcelOfTheHeat(2, taikai);   // ロールコール: C080103
            Assert.Contains("ｵｰﾀﾞｰ", cells);
        }

        /// <summary>HTML出力 on the competition into a new folder; the folder.</summary>
        private static string HtmlOutput(int taikai)
        {
            string dir = Path.Combine(Path.GetTempPath(), "mn00600-html-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(Path.Combine(dir, "Html"));
            Directory.CreateDirectory(Path.Combine(dir, "Excel"));
            HtmlOutputMessage(taikai, dir);
            return dir;
        }

        /// <summary>HTML出力 on the competition into the folder; the dialog's message once it can be closed.</summary>
        private static string HtmlOutputMessage(int taikai, string dir)
        {
            var monitor = new MN00600.HtmlOutputStateMonitor(taikai, dir);
            string message = null;
            var timer = new Timer { Interval = 100 };
            timer.Tick += (s, e) => { if (monitor.Visible && monitor.Controls["btnClose"].Enabled) { message = monitor.Controls["lblMessage"].Text; monitor.Close(); } };
            timer.Start();
            monitor.ShowDialog();
            timer.Stop();
            return message;
        }

        [Fact]
        public void HtmlOutputWritesTheResultPageOfTheTrackRound()
        {
            PrintingData.Open();
            string dir = HtmlOutput(PrintingData.Taikai);
            string html = File.ReadAllText(Path.Combine(dir, "Html", "RS8601_0_1.html"));
            Assert.Contains("山田太郎86", html);
            Assert.True(File.Exists(Path.Combine(dir, "Excel", "RS8601_0_1.xls")));
            // 走幅跳 (a field event) has no result-list class
            Assert.False(File.Exists(Path.Combine(dir, "Html", "RS8602_0_6.html")));
        }

        /// <summary>A round of two heats gets one page under the round's name, with both heats one after the other.</summary>
        [Fact]
        public void HtmlOutputWritesOnePageForARoundOfTwoHeats()
        {
            PrintingData.Open();
            PrintingData.TwoHeats(8621);
            string html = File.ReadAllText(Path.Combine(HtmlOutput(8621), "Html", "RS8601_0_1.html"));
            int first = html.IndexOf(">1組<"), second = html.IndexOf(">2組<");
            Assert.True(first > 0 && html.IndexOf("山田太郎86") > first && second > html.IndexOf("山田太郎86") && html.IndexOf("鈴木一郎86") > second, html);
        }

        /// <summary>HTML出力 again while the last output's workbook of 男子100m 予選 is held open by another program: the output stops at that round, and the dialog says it failed.</summary>
        [Fact]
        public void HtmlOutputThatCannotSaveARoundSaysItFailed()
        {
            PrintingData.Open();
            string dir = HtmlOutput(PrintingData.Taikai);
            using (File.Open(Path.Combine(dir, "Excel", "RS8601_0_1.xls"), FileMode.Open, FileAccess.ReadWrite, FileShare.None))
            {
                Assert.Equal("出力に失敗しました。", HtmlOutputMessage(PrintingData.Taikai, dir));
            }
        }

        /// <summary>HTML出力 again while the last output's index is held open by another program: the index is not written, and the dialog says it failed.</summary>
        [Fact]
        public void HtmlOutputThatCannotSaveTheIndexSaysItFailed()
        {
            PrintingData.Open();
            DocumentFactories.LoadTemplates(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Templates", "KTHTML"));   // as the main window loads MHtmlTemplatesPath
            string dir = HtmlOutput(PrintingData.Taikai);
            using (File.Open(Path.Combine(dir, "Html", "PC_index.html"), FileMode.Open, FileAccess.ReadWrite, FileShare.None))
            {
                Assert.Equal("出力に失敗しました。", HtmlOutputMessage(PrintingData.Taikai, dir));
            }
        }
    }
}
