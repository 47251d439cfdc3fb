/*
 * Tests for the print monitor. Each test opens the monitor form, puts request rows into its queue
 * (through ExtraImageRecorder, Monitor.Queue or a direct insert), lets the monitor work with
 * Monitor.Pump until StatusOf shows the status it waits for, and then checks the written pages,
 * the form's grid or what DBAccesser returns for a row. Status 1 is treated as done, 2 as left
 * printing and 0 as waiting. Extra rows are put straight into the competition database through
 * Sql. Every row a test adds is removed again, in a finally block or at the end of the test. The
 * xUnit collection "database" keeps these tests from running in parallel with other tests of that
 * collection.
 */
using System.Data.SqlClient;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using MiteVio.DRADEBEX.CoreGadgets.DataAccess;
using MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators;
using MiteVio.DRADEBEX.CoreGadgets.MissionAssistant;
using MiteVio.DRADEBEX.CoreGadgets.MissionAssistant.ExtraData;
using MiteVio.DRADEBEX.Services;
using MiteVio.DRADEBEX.Services.DataUnit;
using Xunit;
using Page = MiteVio.DRADEBEX.CoreGadgets.MissionAssistant.ExtraImage;

namespace MiteVio.DRADEBEX.Tests
{
    /// <summary>
    /// The monitor on requests as the main program's pages queue them (ExtraImageRecorder) and on the
    /// queue rows they leave: the kinds it reads, the dates and the 対抗戦 link of the mobile pages, the
    /// links of the index pages, the result list of a heat with several queue rows, the data of a finish
    /// certificate and a failed output.
    /// </summary>
    [Collection("database")]
    public class ProgramRequestsTests
    {
        /// <summary>
        /// Runs the text as one batch on the competition database and reads nothing back. A
        /// statement that fails throws out of the calling test.
        /// </summary>
        private static void Sql(string text)
        {
            using (var connection = new SqlConnection("Server=" + StandInDatabase.Server + ";Database=SYVORIA;User ID=sa;Password=stand-in"))
            using (var command = new SqlCommand(text, connection))
            {
                // @T is bound to Monitor.Taikai for every batch, whether the text uses it or not,
                // so each statement that names @T touches only the monitor's competition.
                command.Parameters.AddWithValue("@T", Monitor.Taikai);
                connection.Open();
                command.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// xUnit builds a new instance for each test, so this region row is written again before
        /// every test.
        /// </summary>
        public ProgramRequestsTests()
        {
            // the affiliation's region, which the result list and the certificate join as the pages enter it
            Monitor.Form();
            // Deleting before inserting leaves exactly one row numbered 1, whatever an earlier run
            // left behind.
            Sql("DELETE FROM TBL_SYOZOKUTI WHERE SYOZOKUTINO = 1; INSERT INTO TBL_SYOZOKUTI (SYOZOKUTINO, SYOZOKUTIMEI, SYOZOKUTIKANA, PRINTNO) VALUES (1, '東京', 'トウキョウ', 1);");
        }

        /// <summary>The monitor's data access (DBAccesser, internal to the report library) as FrmMain calls it.</summary>
        private static object Data(string method, params object[] args)
        {
            // Finds the type by its full name in the assembly that holds ViewResultData and calls
            // its public static method of that name with args. An unknown type name gives null and
            // so a NullReferenceException, and an error inside the method comes back wrapped in a
            // TargetInvocationException.
            return typeof(ViewResultData).Assembly.GetType("MiteVio.DRADEBEX.Services.DBAccesser").GetMethod(method).Invoke(null, args);
        }

        private static void Delete(int printNo)
        {
            // Removes the queue row with this PRINTNO; the tests call it for the rows they queued.
            DataAccessClient.Evaluate(new SQL_DEL1902(new SQL_DEL1902Parameters { PRINTNO = printNo }));
        }

        [Fact]
        public void APagesRequestWritesTheHeatWithItsDateAndTheIndexLinksTheOppositionPage()
        {
            FrmMain form = Monitor.Form();
            // The competition's first date, 20260701, is the one the heat page must show as
            // 2026/7/1.
            CompetitionBundler.Current.Update("テスト記録会", Monitor.Taikai, 1, "20260701", "20260702");
            // The TBL_TAIKOU row is what gives the index its 対抗戦 link; it is deleted again at the
            // end of the test.
            Sql("DELETE FROM TBL_TAIKOU WHERE TAIKAINO = @T; INSERT INTO TBL_TAIKOU (TAIKAINO, TAIKOSENNO, SYUKEIMEI, HOUHOU, SENTAKU) VALUES (@T, 1, '男子対校戦', 1, 1);");

            // as CM03000 asks after 確定 (its own kind Field)
            Page.ExtraImageRecorder.RequestToCreateMHtml(Page.RequestType.Field, 1, 0, 1, 1);
            // The index request goes in after the page request, so its row has the higher PRINTNO.
            Page.ExtraImageRecorder.RequestToCreateMHtmlIndex(Page.RequestType.Field);
            // After ordering by PRINTNO, Skip(Length - 2) keeps the two newest rows, the ones the
            // two requests just queued. For example, with 10 rows it skips 8, and rows[0] is the
            // page request's row.
            SQL_SEL1901Unit[] rows = Monitor.Rows().OrderBy(r => r.PRINTNO).Skip(Monitor.Rows().Length - 2).ToArray();
            // The page request was made with kind Field, yet its row must carry KINOUNO 結果一覧.
            Assert.Equal((int)RequestType.結果一覧, rows[0].KINOUNO);

            // Both rows must reach status 1 before their files are read.
            Assert.True(Monitor.Pump(() => rows.All(r => Monitor.StatusOf(r.PRINTNO) == 1)));
            // The page is read as Shift_JIS. It must show the date filled in and no {day}
            // placeholder left over.
            string page = Monitor.ReadSjis(Path.Combine(Monitor.Output("KtHtmlDir"), "RS1_0_1_1_0_0.html"));
            Assert.Contains("2026/7/1", page);
            Assert.DoesNotContain("{day}", page);
            Assert.Contains("<a href=\"index_14.html\">対抗戦</a>", Monitor.ReadSjis(Path.Combine(Monitor.Output("KtHtmlDir"), "index.html")));
            Assert.True(File.Exists(Path.Combine(Monitor.Output("KtHtmlDir"), "index_14.html")));

            // the mobile list shows the kind
            Monitor.Find<Button>(form, "BtnReload").PerformClick();
            var grid = Monitor.Find<DataGridView>(form, "DgvMobileHtmlList");
            // The grid row is matched on the PRINTNO text in its first cell, and Single fails
            // unless exactly one row matches; the third cell holds the kind text.
            Assert.Equal("ﾘｻﾞﾙﾄﾘｽﾄ", (string)grid.Rows.Cast<DataGridViewRow>().Single(r => (string)r.Cells[0].Value == rows[0].PRINTNO.ToString()).Cells[2].Value);
            Sql("DELETE FROM TBL_TAIKOU WHERE TAIKAINO = @T;");
        }

        // a women's long jump (event 2, its final on 2026/7/2) and its removal, for the tests of the index pages
        private const string AddWomensLongJump = "DELETE FROM TBL_SYUBETU WHERE SYUBETUNO = 1; INSERT INTO TBL_SYUBETU (SYUBETUNO, SYUBETUMEI, PRINTNO) VALUES (1, '一般', 1);"
            + "DELETE FROM TBL_SYUMOKU_MASTER WHERE SYUMOKUNO = 8202; INSERT INTO TBL_SYUMOKU_MASTER (SYUMOKUNO, SYUMOKUMEI, KIROKUKUBUN, SYUMOKUKUBUN, PRINTNO, KONSEIFLG) VALUES (8202, '走幅跳', 3, 6, 2, 0);"
            + "INSERT INTO TBL_KYOGI (TAIKAINO, KYOGINO, SYUMOKUNO, SYUBETUNO, SEIBETUNO, KYOGIMEI, GATTAIFLG) VALUES (@T, 2, 8202, 1, 2, '女子走幅跳', 0);"
            + "INSERT INTO TBL_ROUND (TAIKAINO, KYOGINO, SUBNO, ROUNDNO, ROUNDMEI, KUMISUU, HIDUKE, KAISI, SYOSYU, TYAKUDORI, PLUS, BASYO, TUKAKIROKU, KUMIWAKEFLG, ROLLCALLFLG, KYOGIFLG) VALUES (@T, 2, 0, 6, '決勝', 1, '20260702', '11:00', '10:30', 0, 0, '競技場', 0, 0, 1, 1);";
        /// <summary>
        /// Removes only the competition's event 2 and its round. AddWomensLongJump inserts those
        /// two rows without deleting first, so each use of it is followed by this in a finally
        /// block.
        /// </summary>
        private const string DropWomensLongJump = "DELETE FROM TBL_KYOGI WHERE TAIKAINO = @T AND KYOGINO = 2; DELETE FROM TBL_ROUND WHERE TAIKAINO = @T AND KYOGINO = 2;";

        [Fact]
        public void EveryLinkOfTheIndexPagesOpensAWrittenPageAndPlace()
        {
            Monitor.Form();
            // a women's long jump beside the men's 100m: the kind pages are numbered sex first (index_2 men's track, index_7 women's field)
            Sql(AddWomensLongJump);
            try
            {
                // A heat data row and an index row, both of kind 結果一覧; the index is checked only
                // after both are done.
                int[] rows = { Monitor.Queue(DataType.通信データ, RequestType.結果一覧, 1, 1, 1), Monitor.Queue(DataType.インデックスファイル, RequestType.結果一覧, 0, 0, 0) };
                Assert.True(Monitor.Pump(() => rows.All(r => Monitor.StatusOf(r) == 1)));
                string dir = Monitor.Output("KtHtmlDir");
                Assert.Contains("<a href=\"index_7.html\">フィールド(女子)</a>", Monitor.ReadSjis(Path.Combine(dir, "index.html")));
                foreach (string page in Directory.GetFiles(dir, "index*.html"))
                {
                    // Group 1 is the file part of the href, up to # or the closing quote, and
                    // group 2 is the anchor after #. For example, href="index_7.html#a" gives
                    // "index_7.html" and "a", and href="#a" gives "" and "a".
                    foreach (Match link in Regex.Matches(Monitor.ReadSjis(page), "href=\"([^\"#]*)#?([^\"]*)\""))
                    {
                        // An empty file part means the link points into the same page.
                        string target = link.Groups[1].Value == "" ? page : Path.Combine(dir, link.Groups[1].Value);
                        // The target must exist and, when the link has an anchor, contain
                        // name="anchor". The message names the page and the link that failed.
                        Assert.True(File.Exists(target) && (link.Groups[2].Value == "" || Monitor.ReadSjis(target).Contains("name=\"" + link.Groups[2].Value + "\"")), page + " " + link.Value);
                    }
                }
            }
            finally
            {
                // The long jump is removed even when an assertion fails, so later tests see the
                // men's 100m only.
                Sql(DropWomensLongJump);
            }
        }

        [Fact]
        public void TheIndexLinksOnlyTheKindsThatTheEventsHaveNow()
        {
            Monitor.Form();
            Sql(AddWomensLongJump);
            try
            {
                string index = Path.Combine(Monitor.Output("KtHtmlDir"), "index.html");
                int first = Monitor.Queue(DataType.インデックスファイル, RequestType.結果一覧, 0, 0, 0);
                // The first index is built while the women's long jump exists, so it must link
                // index_7.
                Assert.True(Monitor.Pump(() => Monitor.StatusOf(first) == 1));
                Assert.Contains("index_7.html", Monitor.ReadSjis(index));

                // the women's long jump is gone: the next index has no women's field link
                Sql(DropWomensLongJump);
                // A new index row built after the drop must no longer link index_7, while the
                // men's track link index_2 stays.
                int second = Monitor.Queue(DataType.インデックスファイル, RequestType.結果一覧, 0, 0, 0);
                Assert.True(Monitor.Pump(() => Monitor.StatusOf(second) == 1));
                string page = Monitor.ReadSjis(index);
                Assert.Contains("index_2.html", page);
                Assert.DoesNotContain("index_7.html", page);
            }
            finally
            {
                // Running the drop a second time deletes nothing more, so it is harmless after the
                // drop in the try block.
                Sql(DropWomensLongJump);
            }
        }

        [Fact]
        public void ResultListOfAHeatWithSeveralQueueRowsHasEachAthleteOnce()
        {
            FrmMain form = Monitor.Form();
            // The observer is stopped so the three rows stay in the queue while the report data is
            // read. The finally block starts it again.
            Monitor.Find<Button>(form, "BtnObserverStop").PerformClick();
            // Two identical heat data rows and one report row for the same heat, with the output
            // name given as the last argument.
            int[] queued = {
                Monitor.Queue(DataType.通信データ, RequestType.結果一覧, 1, 1, 1),
                Monitor.Queue(DataType.通信データ, RequestType.結果一覧, 1, 1, 1),
                Monitor.Queue(DataType.出力_帳票, RequestType.結果一覧, 1, 1, 1, "結果一覧_8200_組")
            };
            try
            {
                var report = new ContextDataDetail(Monitor.Rows().Single(r => r.PRINTNO == queued[2]));
                // SelectOutPutInfo returns a DataSet, and the athlete names are read from
                // KYOGISYAMEI of its first table.
                var names = ((System.Data.DataSet)Data("SelectOutPutInfo", report)).Tables[0].Rows.Cast<System.Data.DataRow>().Select(r => (string)r["KYOGISYAMEI"]);
                // The heat's two athletes must appear once each and in this order, even though the
                // heat has two queue rows.
                Assert.Equal(new[] { "山田 太郎", "佐藤 次郎" }, names.ToArray());
            }
            finally
            {
                // All three rows are deleted before the observer restarts, so it never prints
                // them.
                foreach (int no in queued) Delete(no);
                Monitor.Find<Button>(form, "BtnObserverStart").PerformClick();
            }
        }

        [Fact]
        public void FinishCertificateDataOfAnAthleteHasNameClubPlaceAndMark()
        {
            Monitor.Form();
            // The row is inserted directly with kind 区間 and athlete 1, the way a tablet would
            // queue a certificate list.
            DataAccessClient.Evaluate(new SQL_INS200b(new SQL_INS200bParameters
            {
                TYPENO = (int)DataType.完走証_名簿, KINOUNO = (int)RequestType.区間, STATUS = 0, TAIKAINO = Monitor.Taikai, CATEGORYNO = 0, KYOGINO = 1,
                SUBNO = 0, ROUNDNO = 1, KUMINO = 1, KUKANNO = 0, KYOGISYANO = 1, CYOHYOFLG = 0, KAITEI = 0, SAIHAKKOU = 0, TABLETMEI = "TABLET1",
                BACKUPFILEMEI = "完走証_11", EXTEND1 = "", EXTEND2 = "", EXTEND3 = "", EXTEND4 = "", EXTEND5 = ""
            }));
            // The insert returns no number, so the newest row of this type, the one with the
            // highest PRINTNO, is taken as the one just added.
            SQL_SEL1901Unit row = Monitor.Rows().Where(r => r.TYPENO == (int)DataType.完走証_名簿).OrderBy(r => r.PRINTNO).Last();
            try
            {
                var data = (ViewResultData)Data("SelectWordOutPutInfo", new ContextDataDetail(row));
                Assert.Equal("山田 太郎", data.KYOGISYAMEI);
                Assert.Equal("A大学", data.SYOZOKUMEI);
                Assert.Equal(1, data.JYUNI);
                // The mark comes back as the decimal 10.52.
                Assert.Equal(10.52m, data.KIROKU);
            }
            finally
            {
                Delete(row.PRINTNO);
            }
        }

        [Fact]
        public void AnOutputThatFailsIsNotShownAsDone()
        {
            Monitor.Form();
            // a report kind that 051 prints no report for: nothing is written
            int no = Monitor.Queue(DataType.出力_帳票, RequestType.区間, 1, 1, 1, "区間_8200");

            // Status 2 must be reached first, so the monitor did start the job.
            Assert.True(Monitor.Pump(() => Monitor.StatusOf(no) == 2));   // 印刷中, not 完了
            // The condition never holds, so this call only gives the monitor more time before the
            // status is read again.
            Monitor.Pump(() => false, 2000);
            // After that extra time the row must still be 2, not 1.
            Assert.Equal(2, Monitor.StatusOf(no));
            Delete(no);
        }
    }
}
