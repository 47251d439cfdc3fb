/*
 * Runs the output dialog TOLSMH004 end to end against a database that is loaded once from the
 * sample competition script, then checks the JSON files written under the SHTML output root and
 * the files in the Log folder. SampleCompetition is an xUnit class fixture, so it runs before any
 * test. It resets the working directory, deletes earlier output and logs, points the INI's
 * database entry at the TDS_PORT port and runs the script. Each test goes through RunOutput, which
 * loads or borrows the competition, logger, status and comment objects, shows the dialog and
 * requires the completion message. Execute runs raw SQL for both the fixture and the tests.
 */
using System;
using System.Data.SqlClient;
using System.IO;
using DRANERIO.DRANERIO;
using DRANERIO.DRANERIO.Module;
using MiteVio.DRADEBEX.Tests;
using Xunit;

namespace DRANERIO.Tests
{
    /// <summary>
    /// DRANERIO run from its output folder as start.sh runs it, against the SQL Server stand-in on
    /// 127.0.0.1,$TDS_PORT with the program's stored procedures, on the sample competition (076 SampleData, the
    /// one sample of the build, which start.sh --sample loads).
    /// </summary>
    public sealed class SampleCompetition
    {
        public SampleCompetition()
        {
            // The relative paths below (the output folder, Log and the sample script) resolve from
            // the test binaries' folder, so this must run first.
            Environment.CurrentDirectory = AppDomain.CurrentDomain.BaseDirectory;
            // Deleting old output and logs keeps files from earlier runs from satisfying the
            // asserts, such as the scan of every log file for error markers.
            foreach (string dir in new[] { ComDef.CNST_PATH_OUTPUT_HTML, "Log" })
            {
                if (Directory.Exists(dir))
                {
                    Directory.Delete(dir, true);
                }
            }
            // Falls back to 14330 when TDS_PORT is unset; the port follows a comma, the host,port
            // form of a SQL Server address.
            string port = Environment.GetEnvironmentVariable("TDS_PORT") ?? "14330";
            ComIni.SetIniValue(ComDef.CNST_SYVORIA_HTML_SETTING_PATH, "Database", "SyvoriaDatabaseIpAddress", "127.0.0.1," + port);
            ComFunc.Set_BASE_HTML();   // as the main form's start does
            // The script is reached five folders up from the binaries and runs as a single command
            // through Execute.
            OutputTests.Execute(File.ReadAllText("../../../../../記録公認申請用CSVデータ作成ソフト/SampleData/sample-competition.sql"));
        }
    }

    /// <summary>
    /// xUnit creates one SampleCompetition for all tests of this class and passes it to the
    /// constructor; the unused parameter is what makes that setup run first.
    /// </summary>
    public class OutputTests : IClassFixture<SampleCompetition>
    {
        /// <summary>
        /// File names are concatenated straight onto this root, so it must already end in a
        /// separator.
        /// </summary>
        private static readonly string shtml = ComDef.CNST_PATH_SHTML;

        public OutputTests(SampleCompetition sample)
        {
        }

        /// <summary>
        /// Path with fresh objects: the test fails if GetTaikai returns false, and after the dialog
        /// some message recorded by ScreenUser must contain the I0003 message text.
        /// </summary>
        internal static void RunOutput(byte flag)
        {
            var taikai = new TaikaiInfo();
            Assert.True(taikai.GetTaikai());
            var log = new Logger(taikai);
            var status = new OutputStatus();
            var comment = new CommentInfo();
            RunOutput(flag, taikai, log, status, comment);
            Assert.Contains(ScreenUser.Messages, m => m.Contains(ComMessage.CNST_MSG_I0003));
        }

        /// <summary>
        /// Overload for callers that hold the main form's own objects, as the auto-output test
        /// does; they reach SetInitialize by ref, so the dialog works on those same instances.
        /// </summary>
        private static void RunOutput(byte flag, TaikaiInfo taikai, Logger log, OutputStatus status, CommentInfo comment)
        {
            using (var output = new TOLSMH004())
            {
                output.SetInitialize(flag, ref log, ref status, ref taikai, ref comment);
                ScreenUser.Run(() => output.ShowDialog());
            }
        }

        [Fact]
        public void AllOutputWritesTheCompetitionAsJson()
        {
            RunOutput(TOLSMH004.CNST_OUTPUT_FLG_ALL);

            Assert.Contains("第76回記録会", File.ReadAllText(shtml + "Taikai.json"));
            Assert.Contains("山田 太郎", File.ReadAllText(shtml + "SyozokuPlayer.json"));
            Assert.Contains("男子100m", File.ReadAllText(shtml + "TimeTable.json"));
            // The fixture clears Log once per class, so this scan also covers logs left by earlier
            // tests in the same class.
            foreach (string log in Directory.GetFiles("Log"))
            {
                Assert.DoesNotContain("エラー有", File.ReadAllText(log));
            }
        }

        [Fact]
        public void RecordUpdateWritesTheRecords()
        {
            RunOutput(TOLSMH004.CNST_OUTPUT_FLG_REKIDAI);

            // Subfolders are searched too, so a record file anywhere under the output root
            // satisfies the check.
            Assert.NotEmpty(Directory.GetFiles(shtml, "Rekidai*.json", SearchOption.AllDirectories));
        }

        internal static void Execute(string sql)
        {
            // Uses the program's own connection string, which is built after the fixture has
            // written the database entry into the INI.
            using (var connection = new SqlConnection(ComFunc.GetConnectionString()))
            using (var command = new SqlCommand(sql, connection))
            {
                connection.Open();
                command.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// 自動出力：全出力のあとで競技の日付が前回のタイムテーブルにない日に移っても、その日のタイムテーブルが出る。
        /// </summary>
        [Fact]
        public void AutoOutputTakesARoundMovedToANewDay()
        {
            // Uses the real main form so that AutoOutput compares against the timetable state that
            // the full output left in that form's TaikaiInfo.
            using (var main = new TOLSMH001())
            {
                // The Load handler is non-public; it is bound by name to a delegate and called
                // directly, which sets up the form's fields without showing the form.
                var load = (Action<object, EventArgs>)Delegate.CreateDelegate(typeof(Action<object, EventArgs>), main, "TOLSMH001_Load");
                load(main, EventArgs.Empty);
                // These are the form's own instances; they go into the full output and are
                // inspected at the end, which ties the steps together.
                var taikai = MenuTests.Get<TaikaiInfo>(main, "PTaikaiInfo");
                var log = MenuTests.Get<Logger>(main, "PLogOutput");
                var status = MenuTests.Get<OutputStatus>(main, "POutputStatus");
                var comment = MenuTests.Get<CommentInfo>(main, "PCommentInfo");
                RunOutput(TOLSMH004.CNST_OUTPUT_FLG_ALL, taikai, log, status, comment);

                // 走幅跳の決勝を三日目に移す
                Execute("UPDATE dbo.TBL_ROUND SET HIDUKE = '20260615' WHERE TAIKAINO = 7601 AND KYOGINO = 2 AND ROUNDNO = 6");
                // The finally moves the round back to its original day even if waiting or
                // cancelling throws, so the shared database stays as the sample script left it.
                try
                {
                    // AutoOutput is private and returns a Task; it is invoked by reflection and
                    // the Task is kept so the test can wait for its end after cancelling.
                    var pass = (System.Threading.Tasks.Task)main.GetType().GetMethod("AutoOutput", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(main, null);
                    // Polls for up to 60 seconds until the form's timetable list gains the moved
                    // round's new day key, pumping the message loop so that work posted to the UI
                    // thread can run.
                    var until = DateTime.Now.AddSeconds(60);
                    while (!((System.Collections.Hashtable)taikai.GetHtbTimeTable()["TimeTableList"]).ContainsKey("20260615") && DateTime.Now < until)
                    {
                        System.Windows.Forms.Application.DoEvents();
                        System.Threading.Thread.Sleep(100);
                    }
                    // After the cancel, the loop below pumps messages until the task reports
                    // completion, so the restore and the asserts run only once the pass has ended.
                    MenuTests.Get<System.Threading.CancellationTokenSource>(main, "PCtsOutput").Cancel();
                    while (!pass.IsCompleted)
                    {
                        System.Windows.Forms.Application.DoEvents();
                        System.Threading.Thread.Sleep(100);
                    }
                }
                finally
                {
                    Execute("UPDATE dbo.TBL_ROUND SET HIDUKE = '20260613' WHERE TAIKAINO = 7601 AND KYOGINO = 2 AND ROUNDNO = 6");
                }

                // Checked after the row is moved back: the timetable held in memory must still
                // have the new day.
                Assert.True(((System.Collections.Hashtable)taikai.GetHtbTimeTable()["TimeTableList"]).ContainsKey("20260615"));
                foreach (string file in Directory.GetFiles("Log"))
                {
                    Assert.DoesNotContain(ComMessage.CNST_MSG_E0015, File.ReadAllText(file));
                }
            }
        }

        [Fact]
        public void UnchangedDataIsNotRewrittenWhenFileDiffJudgeIsOn()
        {
            // The INI setting stays on for later output in the same process.
            ComIni.SetIniValue(ComDef.CNST_SYVORIA_HTML_SETTING_PATH, "Output", "FileDiffJudgeFlg", "1");
            var data = new System.Collections.Hashtable { { "A", "1" } };
            ComFunc.OutputJson(data, "diff/", "Same.json");
            // Backdating makes an untouched file detectable: if the second write of identical data
            // is skipped, the timestamp stays at the backdated value.
            File.SetLastWriteTime(shtml + "diff/Same.json", new DateTime(2020, 1, 1));

            ComFunc.OutputJson(data, "diff/", "Same.json");
            Assert.Equal(new DateTime(2020, 1, 1), File.GetLastWriteTime(shtml + "diff/Same.json"));

            // A changed value must be written out, so the new value appears quoted in the file.
            data["A"] = "2";
            ComFunc.OutputJson(data, "diff/", "Same.json");
            Assert.Contains("\"2\"", File.ReadAllText(shtml + "diff/Same.json"));
        }
    }
}
