/*
 * Opens the record-list dialog CM02600 with two records placed in its shared data and checks that
 * its grid shows one row per record. A Windows Forms timer started before ShowDialog finds the
 * dialog once it is up, reads the row count and closes it, because ShowDialog blocks until the
 * dialog closes.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using MiteVio.DRADEBEX.ClientUtilities.SharedDataSchema;
using MiteVio.DRADEBEX.CoreGadgets;
using Xunit;

namespace MiteVio.DRADEBEX.Tests
{
    /// <summary>
    /// CM02600 (歴代記録一覧), opened as the host opens it for CM02300 / CM02900: ShowDialog with LIST
    /// and KIROKUKUBUN in its shared data. It reads no database.
    /// </summary>
    [Collection("database")]
    public class CM02600Tests
    {
        /// <summary>
        /// The database collection keeps this test from running in parallel with the other UI
        /// tests, even though this dialog reads no database.
        /// </summary>
        [Fact]
        public void OpenShowsEveryRecordOfTheList()
        {
            TrackHost.Create();
            var list = new List<CM02600DataUnit>
            {
                new CM02600DataUnit { REKIDAINO = 1, COMMENTRYAKU = "大会記録", KYOGISYAMEI = "試験一郎", REKIDAIKIROKU = 10520, DATE = "20260501", PRINTNO = 1 },
                new CM02600DataUnit { REKIDAINO = 2, COMMENTRYAKU = "県記録", KYOGISYAMEI = "試験二郎", REKIDAIKIROKU = 10310, DATE = "20250501", PRINTNO = 2 },
            };
            // LIST and KIROKUKUBUN must be set before ShowDialog, since the dialog reads its
            // shared data while it opens.
            var data = PrimaryGears.GetSharedData("CM02600");
            data.Volatilly.SetValue("LIST", list);
            data.Volatilly.SetValue("KIROKUKUBUN", 1);

            // Starts at -1 so that a dialog that never opens fails the assertion instead of
            // matching by chance.
            int rows = -1;
            var timer = new Timer { Interval = 200 };
            timer.Tick += (s, e) =>
            {
                var form = Application.OpenForms.OfType<CM02600.CM02600>().FirstOrDefault();
                if (form == null) return;
                // Stopping on the first hit keeps the dialog from being read and closed on every
                // later tick.
                timer.Stop();
                rows = form.Controls.Find("dataGridViewMain", true).OfType<DataGridView>().Single().Rows.Count;
                form.Close();
            };
            timer.Start();
            PrimaryGears.ShowDialog("CM02600");

            Assert.Equal(2, rows);
        }
    }
}
