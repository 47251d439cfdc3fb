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
            Environment.CurrentDirectory = AppDomain.CurrentDomain.BaseDirectory;
            foreach (string dir in new[] { ComDef.CNST_PATH_OUTPUT_HTML, "Log" })
            {
                if (Directory.Exists(dir))
                {
                    Directory.Delete(dir, true);
                }
            }
            string port = Environment.GetEnvironmentVariable("TDS_PORT") ?? "14330";
            ComIni.SetIniValue(ComDef.CNST_SYVORIA_HTML_SETTING_PATH, "Database", "SyvoriaDatabaseIpAddress", "127.0.0.1," + port);
            ComFunc.Set_BASE_HTML();   // as the main form's start does
            using (var connection = new SqlConnection(ComFunc.GetConnectionString()))
            using (var command = new SqlCommand(File.ReadAllText("../../../../../076_CSV/SampleData/sample-competition.sql"), connection))
            {
                connection.Open();
                command.ExecuteNonQuery();
            }
        }
    }

    public class OutputTests : IClassFixture<SampleCompetition>
    {
        private static readonly string shtml = ComDef.CNST_PATH_SHTML;

        public OutputTests(SampleCompetition sample)
        {
        }

        internal static void RunOutput(byte flag)
        {
            var taikai = new TaikaiInfo();
            Assert.True(taikai.GetTaikai());
            var log = new Logger(taikai);
            var status = new OutputStatus();
            var comment = new CommentInfo();
            using (var output = new TOLSMH004())
            {
                output.SetInitialize(flag, ref log, ref status, ref taikai, ref comment);
                ScreenUser.Run(() => output.ShowDialog());
            }
            Assert.Contains(ScreenUser.Messages, m => m.Contains(ComMessage.CNST_MSG_I0003));
        }

        [Fact]
        public void AllOutputWritesTheCompetitionAsJson()
        {
            RunOutput(TOLSMH004.CNST_OUTPUT_FLG_ALL);

            Assert.Contains("第76回記録会", File.ReadAllText(shtml + "Taikai.json"));
            Assert.Contains("山田 太郎", File.ReadAllText(shtml + "SyozokuPlayer.json"));
            Assert.Contains("男子100m", File.ReadAllText(shtml + "TimeTable.json"));
            foreach (string log in Directory.GetFiles("Log"))
            {
                Assert.DoesNotContain("エラー有", File.ReadAllText(log));
            }
        }

        [Fact]
        public void RecordUpdateWritesTheRecords()
        {
            RunOutput(TOLSMH004.CNST_OUTPUT_FLG_REKIDAI);

            Assert.NotEmpty(Directory.GetFiles(shtml, "Rekidai*.json", SearchOption.AllDirectories));
        }

        [Fact]
        public void UnchangedDataIsNotRewrittenWhenFileDiffJudgeIsOn()
        {
            ComIni.SetIniValue(ComDef.CNST_SYVORIA_HTML_SETTING_PATH, "Output", "FileDiffJudgeFlg", "1");
            var data = new System.Collections.Hashtable { { "A", "1" } };
            ComFunc.OutputJson(data, "diff/", "Same.json");
            File.SetLastWriteTime(shtml + "diff/Same.json", new DateTime(2020, 1, 1));

            ComFunc.OutputJson(data, "diff/", "Same.json");
            Assert.Equal(new DateTime(2020, 1, 1), File.GetLastWriteTime(shtml + "diff/Same.json"));

            data["A"] = "2";
            ComFunc.OutputJson(data, "diff/", "Same.json");
            Assert.Contains("\"2\"", File.ReadAllText(shtml + "diff/Same.json"));
        }
    }
}
