/*
 * Tests for two actions of the print monitor. The first leaves a queued report row at status 2 as
 * if printing had stopped, and runs 再印刷 on it. The status must go back to 0, and once the observer
 * runs again it must reach 1 and write its workbook. The second opens the printer set-up, fills
 * the certificate printer dialog from a timer and picks a template. After OK, it reads the status
 * file as Shift_JIS and then puts back the file as it was.
 */
using System.IO;
using System.Linq;
using System.Windows.Forms;
using MiteVio.DRADEBEX.CoreGadgets.DataAccess;
using MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators;
using MiteVio.DRADEBEX.CoreGadgets.MissionAssistant.ExtraData;
using MiteVio.DRADEBEX.Services;
using Xunit;

namespace MiteVio.DRADEBEX.Tests
{
    /// <summary>
    /// 再印刷 of a job left unfinished (印刷中) puts it back into the queue, and the finish-certificate printer
    /// dialog (新規 in the printer set-up) and the template "..." button reach the status file.
    /// </summary>
    [Collection("database")]
    public class RequeueAndCertificatePrinterTests
    {
        [Fact]
        public void RePrintOfAnUnfinishedJobQueuesItAgain()
        {
            FrmMain form = Monitor.Form();
            // The observer is stopped so the row does not move on before the test sets its status.
            Monitor.Find<Button>(form, "BtnObserverStop").PerformClick();
            int no = Monitor.Queue(DataType.出力_帳票, RequestType.結果一覧, 1, 1, 1, "結果一覧_8200_再");
            // Status 2 is written straight to the row, so the job looks stopped mid-print although
            // it never ran.
            DataAccessClient.Evaluate(new SQL_UPD1902(new SQL_UPD1902Parameters { PRINTNO = no, STATUS = 2 }));   // left 印刷中
            Monitor.Find<Button>(form, "BtnReload").PerformClick();
            var grid = Monitor.Find<DataGridView>(form, "DgvPrintList");
            // Setting CurrentCell selects the grid row whose first cell is the PRINTNO text; the
            // re-print button acts on this selection.
            grid.CurrentCell = grid.Rows.Cast<DataGridViewRow>().Single(r => (string)r.Cells[0].Value == no.ToString()).Cells[0];

            Monitor.Find<Button>(form, "BtnRePrint").PerformClick();
            // The observer is still stopped here, so the 0 can only come from the re-print.
            Assert.Equal(0, Monitor.StatusOf(no));

            Monitor.Find<Button>(form, "BtnObserverStart").PerformClick();
            Assert.True(Monitor.Pump(() => Monitor.StatusOf(no) == 1));
            // The workbook is named after the output name given to Queue, plus ".xls".
            Assert.True(File.Exists(Path.Combine(Monitor.Output("BackDir"), "結果一覧_8200_再.xls")));
        }

        [Fact]
        public void NewTabletPrinterAndTemplateAreWrittenToTheStatusFile()
        {
            Monitor.Form();
            string file = Path.Combine(Monitor.Dir, "Status", "PrintObserver_StatusFile.dat");
            string template = Path.Combine(Monitor.Dir, "完走証.docx");
            // An empty file is enough here; the test only checks the path that is written.
            File.WriteAllText(template, "");
            var sjis = System.Text.Encoding.GetEncoding("shift_jis");
            // The earlier contents are kept for restoring; null means the file did not exist and
            // is deleted at the end.
            string[] before = File.Exists(file) ? File.ReadAllLines(file, sjis) : null;
            using (var setup = new FrmPrinterSetup())
            {
                setup.Show();
                // The timer starts before BtnFNew is clicked because the dialog is filled in from
                // its Tick. Windows Forms timers tick on the UI thread, so they keep firing while
                // a modal dialog runs its own message loop.
                var timer = new Timer { Interval = 100 };
                timer.Tick += (s, e) =>
                {
                    var dialog = Application.OpenForms.OfType<FrmFinishCertificatePrinterSetup>().FirstOrDefault(f => f.Visible);
                    // Until a visible dialog is found, each tick returns and the next one tries
                    // again 100 ms later.
                    if (dialog == null) return;
                    // Stopped before filling in, so a later tick does not work on the same dialog
                    // again.
                    timer.Stop();
                    Monitor.Find<TextBox>(dialog, "TxtTabletMei").Text = "TABLET9";
                    // OK is posted with BeginInvoke, so the click runs after this Tick handler has
                    // returned.
                    dialog.BeginInvoke(new MethodInvoker(Monitor.Find<Button>(dialog, "BtnOK").PerformClick));
                };
                timer.Start();
                Monitor.Find<Button>(setup, "BtnFNew").PerformClick();
                // Stopped again in case the click returned without the dialog ever being found.
                timer.Stop();
                ScreenUser.Run(() => Monitor.Find<Button>(setup, "BtnTemplate").PerformClick(), template);
                Monitor.Find<Button>(setup, "BtnOK").PerformClick();
            }
            string[] written = File.ReadAllLines(file, sjis);
            // Expected lines: the tablet name and PDF under key F, and the template path under key
            // FT.
            Assert.Contains("Printer,F,TABLET9,PDF", written);
            Assert.Contains("Printer,FT," + template, written);
            if (before == null) File.Delete(file); else File.WriteAllLines(file, before, sjis);
            // Clears the shared static template path, so the next test does not start with this
            // test's template.
            CmnData.mstrFinishCertificateTemplatePath = string.Empty;
            // The condition never holds; the call only lets pending window messages run before the
            // next test.
            Monitor.Pump(() => false, 1000);
        }
    }
}
