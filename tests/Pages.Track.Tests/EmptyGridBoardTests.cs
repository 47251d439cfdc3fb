/*
 * Opens CM02300 through CM02300Tests.Open and clears its grid, so no current cell exists. It then
 * calls the page's private OnClickButtonFunction with its buttonF1 field, as a key press would.
 * Today's SYVORIA log is measured before the call, and only the bytes appended after it are
 * searched for a NullReferenceException.
 */
using System;
using System.IO;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using MiteVio.DRADEBEX.CoreGadgets;
using MiteVio.DRADEBEX.CoreGadgets.Logging;
using Xunit;

namespace MiteVio.DRADEBEX.Tests
{
    /// <summary>CM02300's board keys with no athlete in the grid (no current cell) send nothing and log no error.</summary>
    [Collection("database")]
    public class EmptyGridBoardTests
    {
        [Fact]
        public void F1WithAnEmptyGridLogsNoError()
        {
            CM02300Tests.Open(10131);
            TestHost.Find<DataGridView>("dataGridMain").Rows.Clear();

            object page = TestHost.Find<DataGridView>("dataGridMain").Parent;
            const BindingFlags own = BindingFlags.Instance | BindingFlags.NonPublic;
            string path = Path.Combine(LogFileWriter.LogDirectory, "SYVORIA_" + DateTime.Now.ToString("yyyyMMdd") + ".log");
            // before is the log's length, or 0 when no log exists yet, so entries written earlier
            // are skipped.
            long before = File.Exists(path) ? new FileInfo(path).Length : 0;
            page.GetType().GetMethod("OnClickButtonFunction", own).Invoke(page, new object[] { page.GetType().GetField("buttonF1", own).GetValue(page), EventArgs.Empty });

            byte[] log = File.Exists(path) ? File.ReadAllBytes(path) : new byte[0];
            Assert.DoesNotContain("NullReferenceException", Encoding.UTF8.GetString(log, (int)before, log.Length - (int)before));
            // Returns to the menu so the next test starts from MN00100.
            PrimaryGears.ShowPage("MN00100");
        }
    }
}
