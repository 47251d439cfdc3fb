/*
 * Drives the printing monitor's main form as a user would, through the shared Monitor setup. Tests
 * queue requests, press buttons found by name, and pump the message loop until a queue row reaches
 * status 1 or a file appears. All tests share one monitor form and one database and run together
 * in the database collection. Tests that stop observation, switch tabs or change mode restore them
 * at the end, often in finally, so later tests find the monitor observing in report mode.
 */
using System.IO;
using System.Linq;
using System.Windows.Forms;
using MiteVio.DRADEBEX.CoreGadgets;
using MiteVio.DRADEBEX.CoreGadgets.DataAccess;
using MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators;
using MiteVio.DRADEBEX.CoreGadgets.MissionAssistant.ExtraData;
using MiteVio.DRADEBEX.Services;
using Xunit;

namespace MiteVio.DRADEBEX.Tests
{
    /// <summary>
    /// The printing monitor's jobs, driven through its main form as a person would: queued requests are taken up
    /// by the observer (reports printed and backed up, mobile HTML pages written), Stop/Start, Reload, Reprint,
    /// Delete, All delete, the printer set-up and the finish-certificate mode.
    /// </summary>
    [Collection("database")]
    public class PrintMonitorTests
    {
        private static bool Done(int printNo)
        {
            return Monitor.StatusOf(printNo) == 1;   // 完了 (CmnData.mStatusTbl)
        }

        [Fact]
        public void ReportJobIsPrintedAndBackedUpThenReprinted()
        {
            FrmMain form = Monitor.Form();
            // The files are counted before queueing, so the checks compare with this count rather
            // than expecting an empty print folder, which other tests also write to.
            int before = Directory.GetFiles(Monitor.PrintDir).Length;
            // The backup name given here comes back as 結果一覧_8200.xls in the BackDir output folder.
            int no = Monitor.Queue(DataType.出力_帳票, RequestType.結果一覧, 1, 1, 1, "結果一覧_8200");

            Assert.True(Monitor.Pump(() => Done(no)));
            Assert.True(File.Exists(Path.Combine(Monitor.Output("BackDir"), "結果一覧_8200.xls")));
            Assert.Equal(before + 1, Directory.GetFiles(Monitor.PrintDir).Length);

            // 再印刷: the finished row (完了) is printed again from its backup
            var grid = Monitor.Find<DataGridView>(form, "DgvPrintList");
            // Waits up to 10 s until the grid's last row reads 完了 in column 1. Selecting that row
            // makes it the one that BtnRePrint acts on.
            Assert.True(Monitor.Pump(() => grid.Rows.Count > 0 && (string)grid[1, grid.Rows.Count - 1].Value == "完了", 10000));
            grid.CurrentCell = grid[0, grid.Rows.Count - 1];
            Monitor.Find<Button>(form, "BtnRePrint").PerformClick();
            // A second new file shows that the reprint produced one more printout.
            Assert.True(Monitor.Pump(() => Directory.GetFiles(Monitor.PrintDir).Length == before + 2));
        }

        [Fact]
        public void MobileHtmlJobsWriteTheResultIndexAndConditionPages()
        {
            Monitor.Form();
            int result = Monitor.Queue(DataType.通信データ, RequestType.結果一覧, 1, 1, 1);
            // The index and condition requests carry 0 for the event, round and heat.
            int index = Monitor.Queue(DataType.インデックスファイル, RequestType.結果一覧, 0, 0, 0);
            int condition = Monitor.Queue(DataType.通信データ, RequestType.コンディション, 0, 0, 0);

            Assert.True(Monitor.Pump(() => Done(result) && Done(index) && Done(condition)));
            // The page file name is checked as the monitor writes it, and its contents come from
            // the athlete and event that Load inserts.
            string page = Monitor.ReadSjis(Path.Combine(Monitor.Output("KtHtmlDir"), "RS1_0_1_1_0_0.html"));
            Assert.Contains("山田 太郎", page);
            Assert.Contains("男子100m", page);
            Assert.Contains("テスト記録会", Monitor.ReadSjis(Path.Combine(Monitor.Output("KtHtmlDir"), "index.html")));
            // 晴 is the TENKI value of the condition row that Load writes.
            Assert.Contains("<td>晴</td>", Monitor.ReadSjis(Path.Combine(Monitor.Output("KtHtmlDir"), "Condition.html")));
            // the copy for the backup folder, which the pages' links to the condition page look at
            Assert.True(File.Exists(Path.Combine(Monitor.Output("KtHtmlBackDir"), "Condition.html")));
        }

        [Fact]
        public void StoppedMonitorLeavesTheQueueUntilStartedAndDeleteRemovesRows()
        {
            FrmMain form = Monitor.Form();
            Monitor.Find<Button>(form, "BtnObserverStop").PerformClick();
            int no = Monitor.Queue(DataType.通信データ, RequestType.結果一覧, 1, 1, 1);
            // Pumps for 3 s with observation stopped so the timers get their chance to run. Status
            // 0 afterwards shows the row was left waiting.
            Monitor.Pump(() => false, 3000);
            Assert.Equal(0, Monitor.StatusOf(no));

            // 再読込 lists the waiting row (未処理) on the mobile tab
            Monitor.Find<Button>(form, "BtnReload").PerformClick();
            var grid = Monitor.Find<DataGridView>(form, "DgvMobileHtmlList");
            Assert.Contains(grid.Rows.Cast<DataGridViewRow>(), r => (string)r.Cells[0].Value == no.ToString() && (string)r.Cells[1].Value == "未処理");

            Monitor.Find<Button>(form, "BtnObserverStart").PerformClick();
            Assert.True(Monitor.Pump(() => Done(no)));

            // 削除 (answered Yes) removes the selected row
            Monitor.Find<TabControl>(form, "TabControl_CyoHyo").SelectedIndex = 1;
            Monitor.Find<Button>(form, "BtnReload").PerformClick();
            grid.CurrentCell = grid.Rows.Cast<DataGridViewRow>().Single(r => (string)r.Cells[0].Value == no.ToString()).Cells[0];
            Monitor.AnswerYes(() => Monitor.Find<Button>(form, "BtnDelete").PerformClick());
            // -1 from StatusOf means the row is gone.
            Assert.Equal(-1, Monitor.StatusOf(no));
            Monitor.Find<TabControl>(form, "TabControl_CyoHyo").SelectedIndex = 0;
        }

        [Fact]
        public void ClosingTheMonitorEndsItsObservation()
        {
            FrmMain form = Monitor.Form();
            // A second form is opened and closed here, so the shared form stays alive for the
            // other tests.
            FrmMain second = Monitor.Open();
            try
            {
                Assert.True(PrimaryGears.IsUnderObservationForPressWriting);
                // 終了 answered Yes ("監視処理も終了します"): the pages no longer see a monitor
                Monitor.AnswerYes(second.Close);
                Assert.False(PrimaryGears.IsUnderObservationForPressWriting);
            }
            finally
            {
                // Stop and then Start on the shared form turns observation back on after closing
                // the second form ended it.
                second.Dispose();
                Monitor.Find<Button>(form, "BtnObserverStop").PerformClick();
                Monitor.Find<Button>(form, "BtnObserverStart").PerformClick();
            }
        }

        [Fact]
        public void AllDeleteEmptiesTheQueueOfTheCompetition()
        {
            FrmMain form = Monitor.Form();
            Monitor.Find<Button>(form, "BtnObserverStop").PerformClick();
            Monitor.Queue(DataType.通信データ, RequestType.結果一覧, 1, 1, 1);
            Monitor.Queue(DataType.インデックスファイル, RequestType.結果一覧, 0, 0, 0);

            Monitor.AnswerYes(() => Monitor.Find<Button>(form, "BtnAllDelete").PerformClick());

            // Rows covers only statuses 0 to 2 of this competition, so empty means both queued
            // requests were removed.
            Assert.Empty(Monitor.Rows());
            Monitor.Find<Button>(form, "BtnObserverStart").PerformClick();
        }

        [Fact]
        public void AllDeleteLeavesTheRequestsOfADataKindNotObserved()
        {
            FrmMain form = Monitor.Form();
            Monitor.Find<Button>(form, "BtnObserverStop").PerformClick();
            int report = Monitor.Queue(DataType.出力_帳票, RequestType.結果一覧, 1, 1, 1);
            // Both are queued with observation stopped, so they stay at status 0 until All delete
            // runs.
            int certificate = Monitor.Queue(DataType.完走証_名簿, RequestType.結果一覧, 1, 1, 1);

            try
            {
                // the report monitor's 全削除 removes its own kinds only, not the certificate monitor's request
                Monitor.AnswerYes(() => Monitor.Find<Button>(form, "BtnAllDelete").PerformClick());

                Assert.Equal(-1, Monitor.StatusOf(report));
                Assert.Equal(0, Monitor.StatusOf(certificate));
            }
            finally
            {
                // Removes every remaining row of the competition, including the certificate
                // request, so it does not stay behind for later tests such as the one that expects
                // an empty queue.
                DataAccessClient.Evaluate(new SQL_DEL1901(new SQL_DEL1901Parameters { TAIKAINO = Monitor.Taikai, TYPENO = -1, TABLETMEI = "" }));
                Monitor.Find<Button>(form, "BtnObserverStart").PerformClick();
            }
        }

        [Fact]
        public void PrinterSetupRewritesTheStatusFileThatTheMonitorReads()
        {
            Monitor.Form();
            string file = Path.Combine(Monitor.Dir, "Status", "PrintObserver_StatusFile.dat");
            var sjis = System.Text.Encoding.GetEncoding("shift_jis");
            // Deleting the file first means the lines read below can only come from this OK.
            File.Delete(file);
            using (var setup = new FrmPrinterSetup())
            {
                setup.Show();
                Monitor.Find<Button>(setup, "BtnOK").PerformClick();
            }
            string[] written = File.ReadAllLines(file, sjis);
            // These lines follow Result=PDF and Tablet-1=TABLET1,PDF in Print2.ini.
            Assert.Contains("Printer,C,Result,PDF", written);
            Assert.Contains("Printer,F,TABLET1,PDF", written);

            // 削除 of the report row, then OK: the file loses it (the monitor re-reads the file; the line is put back after)
            using (var setup = new FrmPrinterSetup())
            {
                setup.Show();
                Monitor.Find<Button>(setup, "BtnCDel").PerformClick();
                Monitor.Find<Button>(setup, "BtnOK").PerformClick();
            }
            Assert.DoesNotContain("Printer,C,Result,PDF", File.ReadAllLines(file, sjis));
            // Pumps so the monitor reads the shortened file, then restores the lines saved earlier
            // and pumps again so it reads them back.
            Monitor.Pump(() => false, 1000);
            File.WriteAllLines(file, written, sjis);
            Monitor.Pump(() => false, 1000);
        }

        [Fact]
        public void CertificateModeShowsTheTabletListAndNeedsATemplateToStart()
        {
            Monitor.Form();
            // Certificate mode applies to the form opened next; the finally block restores report
            // mode.
            Monitor.WritePrint2("1");
            try
            {
                FrmMain certificates = Monitor.Open();
                Assert.True(Monitor.Find<TabControl>(certificates, "TabControl_FinishCertificate").Visible);
                Assert.False(Monitor.Find<TabControl>(certificates, "TabControl_CyoHyo").Visible);
                Assert.Contains("TABLET1", Monitor.Find<ComboBox>(certificates, "CboTablet").Items.Cast<string>());

                // ScreenUser.Run collects the messages shown during the click into
                // ScreenUser.Messages, which the next line searches.
                ScreenUser.Run(() => Monitor.Find<Button>(certificates, "BtnObserverStart").PerformClick());
                Assert.Contains(ScreenUser.Messages, m => m.Contains("完走証テンプレートパスが設定されていません"));
                // The start button stays enabled after the refused start.
                Assert.True(Monitor.Find<Button>(certificates, "BtnObserverStart").Enabled);
                certificates.Dispose();
            }
            finally
            {
                Monitor.WritePrint2("0");
            }
        }
    }
}
