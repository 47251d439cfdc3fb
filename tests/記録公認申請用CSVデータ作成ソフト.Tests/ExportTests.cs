/*
 * Tests that export competition data to CSV from the sample competition 7601.
 * SampleCompetitionFixture runs once for the test class. It finds the repository root, starts the
 * database with stubs/database.sh, fills the static DataUnit settings and loads the sample SQL one
 * statement per line. ExportTests checks the columns and row counts of the NansDB_Connecter
 * queries. It also drives the Timetable form's 全件出力 through a timer that steps through the save
 * dialog and the log window, and reads the CSV files back as Shift_JIS. Other tests change the
 * shared data or DataUnit for one run and restore them in finally, or call a private formatting
 * method through reflection.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using Xunit;

namespace 記録公認申請用CSVデータ作成ソフト.Tests
{
    /// <summary>
    /// データベース（stubs/database.sh の SQL Server stand-in）に見本の大会 7601 を入れる。
    /// </summary>
    public class SampleCompetitionFixture
    {
        public const int TAIKAINO = 7601;
        /// <summary>
        /// The folder holding stubs/database.sh; the sample SQL path is built from it.
        /// </summary>
        public readonly string Root;

        /// <summary>
        /// As an IClassFixture it is built once and shared by every test of ExportTests, so the
        /// database and sample rows exist before the first test.
        /// </summary>
        public SampleCompetitionFixture()
        {
            string dir = AppDomain.CurrentDomain.BaseDirectory;
            // Walks up from the test binary folder. If no ancestor holds the script,
            // GetDirectoryName finally returns null and Path.Combine throws ArgumentNullException.
            while (!File.Exists(Path.Combine(dir, "stubs", "database.sh")))
            {
                dir = Path.GetDirectoryName(dir);
            }
            Root = dir;

            // The script path is quoted so spaces in it survive, and "start" is passed to the
            // script.
            ProcessStartInfo psi = new ProcessStartInfo("bash", "\"" + Path.Combine(Root, "stubs", "database.sh") + "\" start");
            psi.UseShellExecute = false;
            using (Process p = Process.Start(psi))
            {
                p.WaitForExit();
                // A failing start throws here, which fails every test of the class before any
                // query runs.
                if (p.ExitCode != 0)
                {
                    throw new InvalidOperationException("stubs/database.sh start failed: " + p.ExitCode);
                }
            }

            string server = "127.0.0.1," + (Environment.GetEnvironmentVariable("TDS_PORT") ?? "14330");
            // These statics are read by Connect and Execute, and they stay set for the whole
            // class.
            DataUnit.NANSSRVIP = server;
            DataUnit.NANSUSER = "sa";
            DataUnit.NANSPASS = "x";
            DataUnit.NANSDB = "SYVORIA";
            DataUnit.TAIKAINO = TAIKAINO;
            DataUnit.KAISAI = "東京";
            DataUnit.TOUROKUTI = 1;
            // Stays false except during Multi_category_export, which sets it and resets it in
            // finally.
            DataUnit.SYUBETU_TAIKAI_FLG = false;

            // 見本データの文を 1 文ずつ stand-in に送る
            string sql = File.ReadAllText(Path.Combine(Root, "記録公認申請用CSVデータ作成ソフト", "SampleData", "sample-competition.sql"), Encoding.UTF8);
            string cs = "Data Source=" + server + ";Initial Catalog=SYVORIA;User ID=sa;Password=x";
            using (SqlConnection cnn = new SqlConnection(cs))
            {
                cnn.Open();
                // Each statement must be on one line: lines are split on '\n' and sent one by one,
                // so a statement spread over several lines would be sent in pieces. Trim also
                // drops the '\r' of CRLF files; for example "INSERT ...;\r" becomes "INSERT ...".
                foreach (string line in sql.Split('\n'))
                {
                    string text = line.Trim();
                    // Blank lines and whole-line -- comments are not sent.
                    if (text.Length == 0 || text.StartsWith("--"))
                    {
                        continue;
                    }
                    // The trailing semicolon is cut off before the statement is run on its own.
                    using (SqlCommand cmd = new SqlCommand(text.TrimEnd(';'), cnn))
                    {
                        cmd.ExecuteNonQuery();
                    }
                }
            }
        }
    }

    public class ExportTests : IClassFixture<SampleCompetitionFixture>
    {
        private readonly SampleCompetitionFixture fixture;

        /// <summary>
        /// xUnit passes the shared fixture, so its constructor has already run before any test
        /// here.
        /// </summary>
        public ExportTests(SampleCompetitionFixture fixture)
        {
            this.fixture = fixture;
        }

        /// <summary>
        /// Opens a new connector from the DataUnit settings on each call.
        /// </summary>
        private static NansDB_Connecter Connect()
        {
            NansDB_Connecter con = new NansDB_Connecter();
            con.DBConnect(DataUnit.NANSSRVIP, DataUnit.NANSUSER, DataUnit.NANSPASS, DataUnit.NANSDB);
            return con;
        }

        /// <summary>
        /// Asserts exactly one table and each named column in it. Extra columns are allowed, and
        /// the message names any column that is missing.
        /// </summary>
        private static void HasColumns(DataSet ds, params string[] columns)
        {
            Assert.Single(ds.Tables);
            foreach (string column in columns)
            {
                Assert.True(ds.Tables[0].Columns.Contains(column), "column " + column);
            }
        }

        [Fact]
        public void Connector_queries_run_and_return_the_columns_the_form_reads()
        {
            NansDB_Connecter con = Connect();
            int t = SampleCompetitionFixture.TAIKAINO;

            // The row counts in the comment below add up as 9 + 3 + 2 + 2 + 4 = 20.
            DataSet common = con.GetCommonData_maga(t);
            HasColumns(common, "kyogino", "subno", "roundno", "kumino", "lane", "syubetuno", "gattaiflg", "syumokukubun", "ko_syumokukubun",
                "混成種目", "クラス", "競技会名", "競技会コード", "Name of Competition", "競技場", "競技場コード", "Venue", "開催年", "taikai_kaisi",
                "taikai_syuryo", "競技実施月日", "競技開始時間", "競技名", "Event", "種目", "Discipline", "kyogi_seibetu", "OPENFLG", "順位",
                "選手名／チーム名", "フリガナ", "氏名アルファベット", "JAAFID", "登録都道府県", "国籍", "keisokuhouhou", "kiroku", "備考",
                "syukketu", "kumisuu", "競技者No", "SYUKEINO");
            // 100m 9・走幅跳 3・走高跳 2・リレー 2・混成 4
            Assert.Equal(20, common.Tables[0].Rows.Count);
            // The column types are pinned as well: kyogino is int, kiroku and 競技会コード are decimal.
            Assert.Equal(typeof(int), common.Tables[0].Columns["kyogino"].DataType);
            Assert.Equal(typeof(decimal), common.Tables[0].Columns["kiroku"].DataType);
            Assert.Equal(typeof(decimal), common.Tables[0].Columns["競技会コード"].DataType);

            HasColumns(con.GetTrack_maga(t, 1, 0, 1, 1, 3), "Round", "ラウンド", "tyakudori", "plus", "組", "組名", "レーン／試技順", "ナンバー",
                "学年", "seinen", "gappi", "団体ID", "所属", "リアクションタイム", "風速", "通過");
            // Each query gets competition t and the numbers of one event of the sample data. The
            // row counts checked below follow from those sample rows.
            DataSet lj = con.GetLJ_maga(t, 2, 0, 6, 1, 1);
            HasColumns(lj, "通過基準", "sigino", "kiroku", "sigi_wind");
            Assert.Equal(3, lj.Tables[0].Rows.Count);
            DataSet hj = con.GetHJ_maga(t, 3, 0, 6, 1, 1);
            HasColumns(hj, "Round", "kiroku", "sigi_kekka");
            Assert.Equal(4, hj.Tables[0].Rows.Count);
            DataSet jumpOff = con.GetHJ_JyuniKetteisen_maga(t, 3, 0, 6, 1, 1);
            HasColumns(jumpOff, "JumpOffId", "EXTEND1", "sort", "kiroku", "sigi_kekka");
            // Unlike GetHJ_maga, the jump-off query has no Round column.
            Assert.False(jumpOff.Tables[0].Columns.Contains("Round"));
            HasColumns(con.GetHJ_JyuniKetteisen_BestKiroku(t, 3, 0, 6, 1, 1), "KIROKU");
            DataSet relay = con.GetRely_maga(t, 4, 0, 6, 1, 4);
            HasColumns(relay, "soujun", "kyogisyano", "number", "性別", "選手", "フリガナ", "選手名アルファベット", "JAAFID", "団体ID", "所属",
                "登録都道府県", "国籍", "学年", "seinen", "gappi");
            Assert.Equal(4, relay.Tables[0].Rows.Count);
            DataSet members = con.GetRelayMember_2(t, 4, 0, 6, 1, 4);
            HasColumns(members, "競技者No", "number1", "number2", "競技者名", "競技者カナ", "競技者名英字", "所属No", "個人所属地");
            // The member query gives one row more than the relay query above: 5 rows against 4.
            Assert.Equal(5, members.Tables[0].Rows.Count);
            HasColumns(con.GetRoad_maga(t, 1, 0, 6, 1, 4), "kanmoncd", "kiroku", "jyuni");
            HasColumns(con.GetLapmei(2), "lapno", "lapmei");
            HasColumns(con.GetEkiden_maga(t, 4, 0, 6, 1, 4), "sigino", "kiroku", "競技者No", "区間名", "ナンバー", "個人所属地名", "区間順位", "通過順位");
            HasColumns(con.GetTeamMember_maga(t, 50), "競技者No", "ナンバー", "競技者名", "個人所属地名", "生年", "月日");
            HasColumns(con.GetKonseiList_maga(t), "kyogino", "syubetuno", "syumokukubun");
            HasColumns(con.GetKonseiDate_maga(t, 5), "kaisi", "syuryo");
            HasColumns(con.GetKonseiStarttime_maga(t, 5), "subno", "hiduke", "kaisi");
            HasColumns(con.GetKonsei_maga(t, 5), "tokuten", "kyogisyano", "順位");
            DataSet uchiwake = con.GetKonsei_uchiwake_maga(t, 5, 9);
            HasColumns(uchiwake, "id", "syumokukubun", "kirokuflg", "記録", "風", "syumokuno", "内訳得点");
            Assert.Equal(2, uchiwake.Tables[0].Rows.Count);
            HasColumns(con.GetKonseiLjSigi_maga(t, 5, 7602, 9), "sigino", "kiroku", "sigi_wind");
            HasColumns(con.GetCommentList(), "COMMENTNO", "COMMENTRYAKU", "BUNRUI", "COMMENTMEI");
            HasColumns(con.GetAdvancingCommentList(), "ｺﾒﾝﾄNo", "ｺﾒﾝﾄ略称", "ｺﾒﾝﾄ意味");
            HasColumns(con.GetAnyTimeRaceInfo(t), "集計NO", "集計名", "集計名英字", "競技NO", "SUBNO", "ID");
            HasColumns(con.GetAnyTimeRaceShuukeiInf(t, 1), "SYUKEINO", "順位", "kiroku");
            HasColumns(con.GetTimelaceShuukeiInf(t, 1, 7), "順位", "kiroku");
            HasColumns(con.GetTaikosenKyogiSeibetu(t, 1), "seibetuno");
            DataSet timetable = con.GetTimetable(t);
            HasColumns(timetable, "競技No", "サブNo", "RCD", "組", "種別名", "syubetuno");
            // The sample timetable has 8 rows.
            Assert.Equal(8, timetable.Tables[0].Rows.Count);
        }

        private static T Field<T>(object o, string name)
        {
            // Reads a private instance field by name. A missing field gives a
            // NullReferenceException, and a field of another type fails on the cast.
            return (T)o.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(o);
        }

        /// <summary>
        /// 画面の「全件出力」：種目のグループごとに result_グループ.csv を書き（データのない駅伝は書かない）、
        /// ログの画面にそのパスを出す。各ファイルの行の中身も見る。
        /// </summary>
        [Fact]
        public void Export_all_rows_writes_one_csv_per_event_group_and_shows_the_log()
        {
            // A fresh folder for each run, so files from an earlier run cannot satisfy
            // File.Exists.
            string dir = Path.Combine(Path.GetTempPath(), "076_export_" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            string log = ExportAll(dir);

            // Each group's file must exist, and its full path must appear in the log text.
            string[] groups = { "トラック", "リレー", "高さの跳躍", "長さ・投てき", "混成" };
            foreach (string group in groups)
            {
                string path = Path.Combine(dir, "result_" + group + ".csv");
                Assert.True(File.Exists(path), path);
                Assert.Contains(path, log);
            }
            // 駅伝・ロードはデータがないので書かない
            Assert.False(File.Exists(Path.Combine(dir, "result_駅伝.csv")));

            Encoding sjis = Encoding.GetEncoding("Shift_JIS");
            string[] track = File.ReadAllLines(Path.Combine(dir, "result_トラック.csv"), sjis);
            // The first line is the header; data rows follow.
            Assert.StartsWith("競技会名,競技会コード,Name of Competition,", track[0]);
            // 予選 6 人・決勝 3 人・混成の 100m 2 人
            Assert.Equal(1 + 6 + 3 + 2, track.Length);
            // The final's row for the sample winner.
            string winner = track.First(l => l.Contains(",決勝,Final,") && l.Contains("山田 太郎"));
            // The row must have as many comma-separated fields as the header.
            Assert.Equal(track[0].Split(',').Length, winner.Split(',').Length);
            Assert.Contains(",26130001,\"The 76th Records Meet\",東京スタジアム,131010,", winner);
            // The reaction time, the wind and the record notes are checked as fixed text.
            Assert.Contains(",10.13,10.123,0.139,+0.8,,大会新,,大会新記録,", winner);
            string dq = track.First(l => l.Contains("伊藤 誠"));
            Assert.Contains(",DQ TR16.8,失格 不正スタート,", dq);
            // track[1] is the first heat row and carries its round's advancing rule.
            Assert.Contains(",予選,Heats,2組 2着+2,", track[1]);

            string[] jump = File.ReadAllLines(Path.Combine(dir, "result_長さ・投てき.csv"), sjis);
            string first = jump.First(l => l.Contains("佐藤 健"));
            // Each trial's mark with its wind, in trial order, after the best mark.
            Assert.Contains(",7m45,+1.5,,,,,7m20,+0.9,×,+1.1,7m45,+1.5,", first);
            Assert.Contains(",OP,", jump.First(l => l.Contains("伊藤 誠")));

            string[] high = File.ReadAllLines(Path.Combine(dir, "result_高さの跳躍.csv"), sjis);
            // Each height is followed by its attempt string.
            Assert.Contains(",1m75,,大会新,,大会新記録,1m65,○,1m70,×○,1m75,○,1m78,×××,", high[1]);

            string[] konsei = File.ReadAllLines(Path.Combine(dir, "result_混成.csv"), sjis);
            // A header and two athletes.
            Assert.Equal(3, konsei.Length);
            Assert.Contains(",1621,,,,11.03,+0.5,06.13,854,6m80,+1.0,06.14,767,", konsei[1]);

            Directory.Delete(dir, true);
        }

        /// <summary>
        /// Runs one statement on a new connection to the same server and database as the fixture.
        /// </summary>
        private static void Execute(string sql)
        {
            string cs = "Data Source=" + DataUnit.NANSSRVIP + ";Initial Catalog=SYVORIA;User ID=sa;Password=x";
            using (SqlConnection cnn = new SqlConnection(cs))
            using (SqlCommand cmd = new SqlCommand(sql, cnn))
            {
                cnn.Open();
                cmd.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// 「全件出力」を押して保存ダイアログに dir の result.csv を入れ、出力後のログの画面を読んで閉じる。
        /// </summary>
        private static string ExportAll(string dir)
        {
            // Set in step 2 from the log window; it stays null if the run ends before that step.
            string log = null;
            // An exception inside Tick would not reach the test's assertions, so it is kept here
            // and checked after Run returns.
            Exception failure = null;

            // The form runs as the main form of Application.Run on the test thread, and every step
            // below runs in a Tick of this timer. Step numbers move forward before each action,
            // because ticks keep firing while the action's window is open.
            Timetable form = new Timetable();
            Timer timer = new Timer();
            timer.Interval = 300;
            int step = 0;
            timer.Tick += (s, e) =>
            {
                try
                {
                    if (step == 0)
                    {
                        step = 1;
                        // The click is posted with BeginInvoke, so this Tick returns before the
                        // button's work starts.
                        form.BeginInvoke((Action)(() => Field<Button>(form, "btnOutputAll").PerformClick()));
                    }
                    else if (step == 1)
                    {
                        SaveFileDialog dialog = Field<SaveFileDialog>(form, "sfdSaveDialog");
                        // Reads the save dialog's window from the private fields of FileDialog
                        // (form, fileNameComboBox, openSaveButton).
                        Form dialogForm = (Form)typeof(FileDialog).GetField("form", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(dialog);
                        // Until that window exists and is visible, each tick returns and tries
                        // again.
                        if (dialogForm == null || !dialogForm.Visible)
                        {
                            return;
                        }
                        step = 2;
                        ((ComboBox)typeof(FileDialog).GetField("fileNameComboBox", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(dialog)).Text = Path.Combine(dir, "result.csv");
                        ((Button)typeof(FileDialog).GetField("openSaveButton", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(dialog)).PerformClick();
                    }
                    else if (step == 2)
                    {
                        // The log window is found among the open forms.
                        Form viewLog = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f is ViewLog);
                        if (viewLog == null)
                        {
                            return;
                        }
                        step = 3;
                        // The first TextBox holds the log; closing the window lets the export
                        // finish.
                        log = viewLog.Controls.OfType<TextBox>().First().Text;
                        viewLog.Close();
                    }
                    else if (step == 3)
                    {
                        // One tick later the main form is closed, which ends Application.Run.
                        timer.Stop();
                        form.Close();
                    }
                }
                catch (Exception ex)
                {
                    // The timer is stopped and the form closed, so Run returns and the error is
                    // reported by Assert.Null.
                    failure = ex;
                    timer.Stop();
                    form.Close();
                }
            };
            // The timer starts only once the form is shown, so the first click hits a visible
            // form.
            form.Shown += (s, e) => timer.Start();
            Application.Run(form);

            Assert.Null(failure);
            Assert.NotNull(log);
            return log;
        }

        /// <summary>
        /// 種別大会の「全件出力」：混成の組（5）のあとも結果の表はそのままで、二つ目の種別にも結果の行が出る。
        /// </summary>
        [Fact]
        public void Multi_category_export_writes_the_results_of_every_category()
        {
            // A folder of its own, so the single-category file names of the other test cannot mix
            // in.
            string dir = Path.Combine(Path.GetTempPath(), "076_multi_" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            // 100m を二つ目の種別「高校」に移す
            Execute("DELETE FROM dbo.TBL_SYUBETU WHERE SYUBETUNO = 7602");
            // Deleting first means a row left by an aborted run cannot collide with this insert.
            Execute("INSERT INTO dbo.TBL_SYUBETU (SYUBETUNO, SYUBETUMEI, SYUBETUKANA, PRINTNO) VALUES (7602, '高校', 'コウコウ', 7602)");
            // Only event 1, the 100m, moves to category 7602.
            Execute("UPDATE dbo.TBL_KYOGI SET SYUBETUNO = 7602 WHERE TAIKAINO = 7601 AND KYOGINO = 1");
            // With the flag set, file names start with the category name.
            DataUnit.SYUBETU_TAIKAI_FLG = true;
            try
            {
                ExportAll(dir);
            }
            finally
            {
                // The flag and the data are restored in reverse order before any assertion runs.
                DataUnit.SYUBETU_TAIKAI_FLG = false;
                Execute("UPDATE dbo.TBL_KYOGI SET SYUBETUNO = 7601 WHERE TAIKAINO = 7601 AND KYOGINO = 1");
                Execute("DELETE FROM dbo.TBL_SYUBETU WHERE SYUBETUNO = 7602");
            }

            Encoding sjis = Encoding.GetEncoding("Shift_JIS");
            // The combined events stay in the first category and keep their file after category 5.
            Assert.True(File.Exists(Path.Combine(dir, "一般_result_混成.csv")));
            // 予選 6 人・決勝 3 人
            string[] track = File.ReadAllLines(Path.Combine(dir, "高校_result_トラック.csv"), sjis);
            // The second category has only event 1's rows, so there are no combined 100m rows in
            // this file: 1 + 6 + 3 = 10.
            Assert.Equal(1 + 6 + 3, track.Length);
            Assert.Contains(track, l => l.Contains(",決勝,Final,") && l.Contains("山田 太郎"));

            Directory.Delete(dir, true);
        }

        /// <summary>
        /// 駅伝：到着の記録がない区間（途中棄権）の行も書ける。
        /// </summary>
        [Fact]
        public void Ekiden_leg_without_a_time_is_written_with_blank_times()
        {
            NansDB_Connecter con = Connect();
            int t = SampleCompetitionFixture.TAIKAINO;
            // The relay's final row for lane 4 from the common data. Select returns an array, so
            // no match would throw on [0].
            DataRow result = con.GetCommonData_maga(t).Tables[0].Select("kyogino = 4 AND roundno = 6 AND lane = 4")[0];
            // The leg table from the query; two rows are added to it below.
            DataTable legs = con.GetEkiden_maga(t, 4, 0, 6, 1, 4).Tables[0];
            // 1区：中継 0 で出て、到着の記録なし
            for (int sigino = 1; sigino <= 2; sigino++)
            {
                DataRow leg = legs.NewRow();
                leg["sigino"] = sigino;
                // Leg 1 gets 0 and leg 2 gets no time. The cast to object is needed because
                // decimal and DBNull have no common type for ?:.
                leg["kiroku"] = sigino == 1 ? (object)0m : DBNull.Value;
                leg["競技者No"] = 1;
                leg["区間名"] = "1区";
                legs.Rows.Add(leg);
            }

            // Calls the private formatter on a new form with the table's first row, the whole leg
            // table and the result row.
            string text = (string)typeof(Timetable).GetMethod("EkidenFormat_maga", BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(new Timetable(), new object[] { legs.Rows[0], legs, result });

            // The row must still be written, with the leg name followed by "*,".
            Assert.Contains("1区*,", text);
        }
    }
}
