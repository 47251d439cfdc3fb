/*
 * Tests MN00300's grid actions on seeded competitions. Show builds the management host, seeds the
 * competition (with an optional KYOGIJOCODE), shows the page and selects the row whose cells
 * contain 試験競技会 followed by the number. The edit test answers the CM00800 dialog from a timer that
 * polls every 100 ms while the grid's 修正 action runs. The CSV test exports the competition to a
 * file and imports that file back as a new competition.
 */
using System.IO;
using System.Linq;
using System.Windows.Forms;
using MiteVio.DRADEBEX.CoreGadgets;
using MiteVio.DRADEBEX.CoreGadgets.DataAccess;
using Xunit;

namespace MiteVio.DRADEBEX.Tests
{
    /// <summary>MN00300 (競技会基本情報): 修正 and the CSV functions. Keys: TAIKAINO 9700-9799.</summary>
    [Collection("database")]
    public class MN00300Tests
    {
        /// <summary>
        /// Pending messages are let run after showing the page and again after setting CurrentCell.
        /// The grid and its selection are then in place before an action reads them.
        /// </summary>
        private static DataGridView Show(int taikaino, decimal? kyogijocode = null)
        {
            ManagementHost.Create();
            ManagementHost.Competition(taikaino, 0, kyogijocode);
            PrimaryGears.ShowPage("MN00300");
            Application.DoEvents();
            var grid = TestHost.Find<DataGridView>("dataGridView1");
            grid.CurrentCell = grid.Rows.Cast<DataGridViewRow>().Single(r => r.Cells.Cast<DataGridViewCell>().Any(c => System.Convert.ToString(c.Value) == "試験競技会" + taikaino)).Cells[0];
            Application.DoEvents();
            return grid;
        }

        [Fact]
        public void MN00300EditsTheSelectedCompetitionInCM00800()
        {
            // a stored code comes into the dialog as the column's value (27101.000) and is taken back as it is
            var grid = Show(9701, 27101m);
            var timer = new Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                // Ticks that come before the dialog is visible just return. Once the dialog is
                // found, the timer stops, so the body runs only once.
                var form = Application.OpenForms.OfType<MN00300.CM00800>().FirstOrDefault(f => f.Visible);
                if (form == null) return;
                timer.Stop();
                Assert.Equal("試験競技会9701", form.Controls.Find("textBoxTAIKAIMEI", true).Single().Text);
                form.Controls.Find("textBoxTAIKAIMEI", true).Single().Text = "改名競技会9701";
                // a code with letters is refused with a warning, the dialog keeping what was typed
                form.Controls.Find("textBoxKYOGIKAICODE", true).Single().Text = "12ab";
                ((Button)form.Controls.Find("buttonOK", true).Single()).PerformClick();
                // The refused OK leaves the dialog visible and puts the 半角数字以外 warning in
                // ScreenUser.Messages.
                Assert.True(form.Visible);
                Assert.Contains(ScreenUser.Messages, m => m.Contains("半角数字以外"));
                form.Controls.Find("textBoxKYOGIKAICODE", true).Single().Text = "1234";
                ((Button)form.Controls.Find("buttonOK", true).Single()).PerformClick();
                // If the second OK did not end the dialog with OK, closing it lets the 修正 call
                // return. The database checks below then fail rather than the test hanging.
                if (form.DialogResult != DialogResult.OK) form.Close();
            };
            timer.Start();
            ScreenUser.Run(() => ManagementHost.Call(grid, "修正"));
            // Stopped again for the case where the dialog never appeared and the timer was still
            // polling.
            timer.Stop();

            Assert.Equal("改名競技会9701", ManagementHost.Read(9701).TAIKAIMEI);
            Assert.Equal(1234m, ManagementHost.Read(9701).KYOGIKAICODE);
            // KYOGIJOCODE must come back as 27101, and KAISI must keep its value. Only the edited
            // name and code change.
            Assert.Equal(27101m, ManagementHost.Read(9701).KYOGIJOCODE);
            Assert.Equal("20270501", ManagementHost.Read(9701).KAISI);
        }

        [Fact]
        public void MN00300WritesTheCompetitionCsvAndReadsItBackAsANewCompetition()
        {
            var grid = Show(9702);
            string file = Path.Combine(Path.GetTempPath(), "dradebex-mn00300-taikai.csv");
            // A fixed temp file is deleted first, so a file left from an earlier run cannot
            // satisfy the check. ScreenUser.Run hands its path to the export.
            File.Delete(file);
            ScreenUser.Run(() => ManagementHost.Call(grid, "CSV出力"), file);
            // The export is read back as Shift-JIS before searching for the competition name.
            Assert.Contains("試験競技会9702", File.ReadAllText(file, System.Text.Encoding.GetEncoding("shift-jis")));

            // The count is taken before the import, so the later check needs exactly one more
            // competition with that name.
            int before = CompetitionRegistration.ExecuteSQL_SEL0701().Count(u => u.TAIKAIMEI == "試験競技会9702");
            ScreenUser.Run(() => ManagementHost.Call(grid, "CSV入力"), file);
            Application.DoEvents();
            // Any notice raised during the import fails the test, with the notices joined into the
            // failure message.
            Assert.True(ScreenUser.Notices.Count == 0, string.Join(" / ", ScreenUser.Notices));
            Assert.Equal(before + 1, CompetitionRegistration.ExecuteSQL_SEL0701().Count(u => u.TAIKAIMEI == "試験競技会9702"));
            // The grid shown after the import lists both the original competition and the imported
            // copy.
            Assert.Equal(2, grid.Rows.Cast<DataGridViewRow>().Count(r => r.Cells.Cast<DataGridViewCell>().Any(c => System.Convert.ToString(c.Value) == "試験競技会9702")));
        }
    }
}
