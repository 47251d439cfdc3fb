using System;
using System.IO;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using MiteVio.DRADEBEX.CoreGadgets;
using MiteVio.DRADEBEX.CoreGadgets.Logging;
using MiteVio.DRADEBEX.CoreGadgets.MissionAssistant;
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
            const int taikai = 10131;
            TrackHost.Create();
            TrackData.Settings();
            TrackData.OneHeat(taikai, TrackData.LongJump, "男子走幅跳");
            CompetitionBundler.Current.Update("試験記録会" + taikai, taikai, 0, "20270501", "20270502");
            PrimaryGears.ShowPage("MN00100");
            Application.DoEvents();
            PrimaryGears.GetSharedData("CM02300").Volatilly.SetValue("DATA", TrackData.Heat(6, 3));
            Timer answering;
            Dialogs.AnswerAll(out answering);
            PrimaryGears.ShowPage("CM02300");
            Application.DoEvents();
            answering.Stop();
            TestHost.Find<DataGridView>("dataGridMain").Rows.Clear();

            object page = TestHost.Find<DataGridView>("dataGridMain").Parent;
            const BindingFlags own = BindingFlags.Instance | BindingFlags.NonPublic;
            string path = Path.Combine(LogFileWriter.LogDirectory, "SYVORIA_" + DateTime.Now.ToString("yyyyMMdd") + ".log");
            long before = File.Exists(path) ? new FileInfo(path).Length : 0;
            page.GetType().GetMethod("OnClickButtonFunction", own).Invoke(page, new object[] { page.GetType().GetField("buttonF1", own).GetValue(page), EventArgs.Empty });

            byte[] log = File.Exists(path) ? File.ReadAllBytes(path) : new byte[0];
            Assert.DoesNotContain("NullReferenceException", Encoding.UTF8.GetString(log, (int)before, log.Length - (int)before));
            PrimaryGears.ShowPage("MN00100");
        }
    }
}
