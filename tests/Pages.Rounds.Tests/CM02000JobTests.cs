/*
 * Tests CM02000, the advancers editor, opened over CM01700 with two athletes handed in through
 * shared DATA. Run prepares the advancing-type master, sets DATA, opens the dialog and posts a
 * callback that answers CM01900 with OK, then lets each test press buttons. The advancing marks
 * are read back from the same DATA object. The Excel button's workbook is read with NPOI from a
 * temporary folder, and 確定 is checked through the row it leaves in TBL_PRINT.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using MiteVio.DRADEBEX.ClientUtilities.SharedDataSchema;
using MiteVio.DRADEBEX.CoreGadgets;
using MiteVio.DRADEBEX.CoreGadgets.CodeMap;
using MiteVio.DRADEBEX.CoreGadgets.DataAccess;
using MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;
using Xunit;

namespace MiteVio.DRADEBEX.Tests
{
    /// <summary>
    /// 進出者編集 CM02000, opened as CM01700 opens it: the advancing marks edited in memory, and the
    /// report steps, which ask CM01900 for reprint/revision (answered here with OK), then print
    /// through the report library (the Office stand-in writes the workbook it shows) or, on 確定,
    /// register the print-watch request.
    /// </summary>
    [Collection("database")]
    public class CM02000JobTests
    {
        /// <summary>Opens CM02000 on two athletes of round 1 of the event (9301: no rows, so 確定 writes none), runs press (CM01900 answered OK, 改訂版 ticked when revision) and closes it.</summary>
        private static void Run(int kyogino, bool revision, Action<Form> press)
        {
            Rounds.Host();
            // the advancing-type master (global): the two built-in types the page looks up, and one other
            foreach (var type in new[] { "RankedByOrder", "RankedByRecord", "Salvage" })
            {
                // Each type's code comes from the AdvancingType code group. A master row is added
                // only when SEL0125 has no COMMENTNO with that code, so repeated runs never insert
                // it twice.
                int code = GenericCodeMap.GroupOf("AdvancingType")[type].Code;
                if (!MasterMaintenance.ExecuteSQL_SEL0125().Any(u => u.COMMENTNO == code))
                {
                    // The short name is the type's first letter, and the print number equals the
                    // code.
                    Rounds.Insert(new SQL_INS010c(new SQL_INS010cParameters { COMMENTNO = code, COMMENTRYAKU = type.Substring(0, 1), COMMENTIMI = type, BIKO = string.Empty, PRINTNO = code }));
                }
            }
            // CM01700 is shown first so that CM02000 opens over it.
            PrimaryGears.ShowPage("CM01700");
            // LIST order puts 山田太郎 (place 1) in row 0 and 鈴木一郎 (place 2) in row 1; the tests rely
            // on that order.
            PrimaryGears.GetSharedData("CM02000").Volatilly.SetValue("DATA", new CM01700AndCM02000Data
            {
                KYOGINO = kyogino, SUBNO = 0, ROUNDNO = 6, PREROUNDNO = 1, ROUNDMEI = "決勝", KYOGIMEI = "男子100m",
                SYUMOKUKUBUN = 1, KIROKUKUBUN = 1, KUMISU = 1, TYAKUDORI = 2, PLUS = 0,
                LIST = new List<CM01700DataUnitEX> { Athlete(12001, 3, 101, "山田太郎", 10.50m, 1), Athlete(12002, 4, 102, "鈴木一郎", 10.62m, 2) }
            });
            Rounds.Dialog<CM02000.CM02000>("CM02000", form =>
            {
                // The callback is queued before press runs. If press opens CM01900 modally, that
                // dialog's message loop runs the callback, which ticks 改訂版 as asked and clicks OK.
                // If no CM01900 is open by then, it returns without doing anything.
                form.BeginInvoke(new MethodInvoker(() =>
                {
                    Form dialog = Application.OpenForms.OfType<CM01900.CM01900>().LastOrDefault();
                    if (dialog == null)
                    {
                        return;
                    }
                    Rounds.Find<CheckBox>(dialog, "rightCheckBox").Checked = revision;
                    Rounds.Find<Button>(dialog, "buttonOK").PerformClick();
                }));
                press(form);
            });
        }

        private static CM01700DataUnitEX Athlete(int no, int lane, int number, string name, decimal kiroku, int jyuni)
        {
            // Every athlete is in heat 1 with SYUKKETU 1 and PLUS 0, so no one starts with an
            // advancing mark.
            return new CM01700DataUnitEX
            {
                KUMI = 1, LANE = lane, KYOGISYANO = no, KYOGISYAMEI = name, KYOGISYAKANA = string.Empty, COMMENT = string.Empty,
                NUMBER1 = string.Empty, NUMBER2 = number, SYOZOKUMEI = "試験クラブ", KIROKU = kiroku, JYUNI = jyuni, OPENFLG = 0, SYUKKETU = 1, PLUS = 0
            };
        }

        [Fact]
        public void DeleteAddAndOtherAddSetTheSelectedAthletesAdvancingType()
        {
            var plus = new List<int>();
            Run(9302, false, form =>
            {
                var grid = Rounds.Find<DataGridView>(form, "dataGridView");
                // The page edits this same DATA object, so PLUS is read straight from LIST after
                // each click.
                var data = (CM01700AndCM02000Data)PrimaryGears.GetSharedData("CM02000").Volatilly["DATA"];
                foreach (string button in new[] { "OnClickButtonDelete", "btnOtherAdd_Click", "OnClickButtonDelete", "OnClickButtonAdd" })
                {
                    // Row 1 (鈴木一郎) is selected alone before each click, so every button acts on
                    // the same athlete.
                    grid.ClearSelection();
                    grid.Rows[1].Selected = true;
                    Rounds.Call(form, button, null, EventArgs.Empty);
                    plus.Add(data.LIST.Single(u => u.KYOGISYANO == 12002).PLUS);
                }
                Rounds.Find<Button>(form, "buttonClose").PerformClick();
            });

            // the second row (鈴木一郎): cleared, the other type (Salvage), cleared, by record
            Assert.Equal(new[] { 0, 3, 0, 2 }, plus);
        }

        [Fact]
        public void ExcelButtonShowsTheListOfAllAthletes()
        {
            // A fresh folder per test. The report writes the workbook it shows there, and exactly
            // one file is expected.
            string dir = Path.Combine(Path.GetTempPath(), "cm02000-" + Guid.NewGuid().ToString("N"));
            Environment.SetEnvironmentVariable("OFFICE_STANDIN_SHOW_DIR", dir);
            Run(Rounds.Kyogi100m, false, form =>
            {
                Rounds.Find<RadioButton>(form, "radioButtonAll").Checked = true;
                Rounds.Find<Button>(form, "buttonExcel").PerformClick();
                Rounds.Find<Button>(form, "buttonClose").PerformClick();
            });

            // Single() fails the test if the folder holds no file or more than one.
            using (var stream = File.OpenRead(Directory.GetFiles(dir).Single()))
            {
                ISheet sheet = new HSSFWorkbook(stream).GetSheetAt(0);
                // Flattens every row's cells to strings in order, skipping null rows.
                var cells = Enumerable.Range(0, sheet.LastRowNum + 1).Select(sheet.GetRow).Where(r => r != null)
                    .SelectMany(r => r.Cells).Select(c => c.ToString()).ToList();
                Assert.Equal("男子100m", cells[0]);
                // 山田太郎 must appear after the title and before 鈴木一郎, matching LIST order. The
                // joined cells are passed as the failure message.
                Assert.True(cells.IndexOf("山田太郎") > 0 && cells.IndexOf("山田太郎") < cells.IndexOf("鈴木一郎"), string.Join("|", cells));
            }
        }

        [Fact]
        public void ExcelButtonShowsTheAdvancersList()
        {
            string dir = Path.Combine(Path.GetTempPath(), "cm02000-" + Guid.NewGuid().ToString("N"));
            Environment.SetEnvironmentVariable("OFFICE_STANDIN_SHOW_DIR", dir);
            Run(Rounds.Kyogi100m, false, form =>
            {
                // 山田太郎 advances by place; the page adds 鈴木一郎 by record (2 places in 1 heat)
                var data = (CM01700AndCM02000Data)PrimaryGears.GetSharedData("CM02000").Volatilly["DATA"];
                // Only 山田太郎 is marked before the Excel button is pressed, and radioButtonPlus
                // picks the advancers list.
                data.LIST.Single(u => u.KYOGISYANO == 12001).PLUS = GenericCodeMap.GroupOf("AdvancingType")["RankedByOrder"].Code;
                Rounds.Find<RadioButton>(form, "radioButtonPlus").Checked = true;
                Rounds.Find<Button>(form, "buttonExcel").PerformClick();
                Rounds.Find<Button>(form, "buttonClose").PerformClick();
            });

            using (var stream = File.OpenRead(Directory.GetFiles(dir).Single()))
            {
                var book = new HSSFWorkbook(stream);
                Func<string, List<string>> cells = name => Enumerable.Range(0, book.GetSheet(name).LastRowNum + 1).Select(book.GetSheet(name).GetRow)
                    .Where(r => r != null).SelectMany(r => r.Cells).Select(c => c.ToString()).ToList();
                Assert.Contains("山田太郎", cells("進出競技者一覧"));
                Assert.Contains("鈴木一郎", cells("進出競技者一覧"));
                // 鈴木一郎 must be on the ＋α sheet and 山田太郎 must not.
                Assert.Equal(new[] { false, true }, new[] { "山田太郎", "鈴木一郎" }.Select(cells("＋α競技者").Contains));
            }
        }

        [Fact]
        public void ConfirmingRegistersTheAdvancersPrintWatchRequest()
        {
            // 確定 prints the advancers list of the round before (round 1 of 9301) first
            Rounds.Insert(new SQL_INSf111(new SQL_INSf111Parameters
            {
                TAIKAINO = Rounds.Taikai, KYOGINO = 9301, SUBNO = 0, ROUNDNO = 1, ROUNDMEI = "予選", KUMISUU = 1, KUMINONINZUU = 8, HIDUKE = "20270601",
                KAISI = "0930", SYOSYU = "0930", BASYO = "1", TYAKUDORI = 2, PLUS = 0, KUMIWAKEFLG = 2, ROLLCALLFLG = 0, KYOGIFLG = 6, HOST = "", KAISILANE = "1", LANESUU = 8
            }));
            // Passing true ticks 改訂版 in CM01900 before OK is clicked.
            Run(9301, true, form => Rounds.Find<Button>(form, "buttonFixation").PerformClick());

            // TBL_PRINT is read directly with SqlClient rather than through Rounds.
            using (var connection = new System.Data.SqlClient.SqlConnection("Server=" + StandInDatabase.Server + ";Database=SYVORIA;User ID=sa;Password=stand-in"))
            using (var command = new System.Data.SqlClient.SqlCommand("SELECT KINOUNO, ROUNDNO, CYOHYOFLG FROM TBL_PRINT WHERE TAIKAINO = 12001 AND KYOGINO = 9301", connection))
            {
                connection.Open();
                using (var reader = command.ExecuteReader())
                {
                    // At least one print request must exist; only the first row read is checked.
                    Assert.True(reader.Read());
                    // 記録証 (Kirokubi) of round 1, revision ticked in CM01900
                    Assert.Equal(new[] { 35, 1, 1 }, new[] { reader.GetInt32(0), reader.GetInt32(1), reader.GetInt32(2) });
                }
            }
        }
    }
}
