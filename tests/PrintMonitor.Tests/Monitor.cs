/*
 * Sets up and drives the printing monitor for all the tests of one process. Form creates a fresh
 * temporary folder of INI files, applies them through PrimaryGears, loads competition 8200
 * straight into the database, and opens one FrmMain that every later call reuses. Queue adds
 * requests the way pages do, and Rows and StatusOf read them back across statuses 0 to 2. Pump
 * runs the Windows Forms message loop so the monitor's timers act between checks. AnswerYes clicks
 * through message boxes that a job opens, and Find and ReadSjis let tests inspect controls and
 * written pages.
 */
using System;
using System.Data.SqlClient;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using MiteVio.DRADEBEX.CoreGadgets;
using MiteVio.DRADEBEX.CoreGadgets.DataAccess;
using MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators;
using MiteVio.DRADEBEX.CoreGadgets.MissionAssistant.ExtraData;
using MiteVio.DRADEBEX.Services;

namespace MiteVio.DRADEBEX.Tests
{
    /// <summary>
    /// The printing monitor as its Main starts it (PrimaryGears.ApplySettings, then FrmMain), with INI files in a
    /// temporary folder pointing at the stand-in and at temporary output folders, and competition 8200 being held
    /// with one 100m heat (two athletes with results) and a weather row (keys 8200-8299).
    /// </summary>
    public static class Monitor
    {
        public const int Taikai = 8200;
        /// <summary>
        /// A new GUID per process, so each run starts with empty folders. Because the field is
        /// static readonly, every test and every INI path shares this one folder.
        /// </summary>
        public static readonly string Dir = Path.Combine(Path.GetTempPath(), "printmonitor-" + Guid.NewGuid().ToString("N"));
        public static readonly string PrintDir = Path.Combine(Dir, "print");
        private static FrmMain form;

        /// <summary>The monitor in report mode (PrintKind 0), observing.</summary>
        public static FrmMain Form()
        {
            // Only the first call does the setup, and its order matters. The folders and INI files
            // come first, because ApplySettings gets Dir as its profiles path; then the data is
            // loaded; then the form is opened.
            if (form == null)
            {
                Directory.CreateDirectory(PrintDir);
                // PrintDir is handed to the process through an environment variable. The tests
                // then count files there to see each printout.
                Environment.SetEnvironmentVariable("OFFICE_STANDIN_PRINT_DIR", PrintDir);
                File.WriteAllText(Path.Combine(Dir, "Main.ini"), "[Database]\r\nServer=" + StandInDatabase.Server + "\r\nDatabase=SYVORIA\r\nUser=sa\r\nPassword=stand-in\r\n");
                string bin = AppDomain.CurrentDomain.BaseDirectory;
                // File.Copy without overwrite throws if the target exists; the fresh Dir and the
                // one-time setup keep it absent.
                File.Copy(Path.Combine(bin, "Settings", "Mission.ini"), Path.Combine(Dir, "Mission.ini"));
                WritePrint2("0");
                PrimaryGears.ApplySettings(new InitialParameters
                {
                    PrivateProfilesPath = Dir,
                    FixedConfigurationPath = Path.Combine(bin, "Configurations"),
                    TemplatesPath = Path.Combine(bin, "Templates"),
                    MHtmlTemplatesPath = Path.Combine(bin, "Templates", "KTHTML")
                });
                Load();
                form = Open();
            }
            return form;
        }

        public static void WritePrint2(string printKind)
        {
            // Each folder key maps to a folder of the same name under Dir, e.g.
            // BackDir=<Dir>\BackDir, which Output extends with the competition folder. The tests
            // pass "0" for report mode and "1" for certificate mode.
            File.WriteAllText(Path.Combine(Dir, "Print2.ini"), "[Printer]\r\nPrintKind=" + printKind + "\r\nDeleteAll=1\r\n"
                + string.Join("", new[] { "HtmlDir", "BackDir", "KtHtmlDir", "KtHtmlBackDir", "FinishCertificateBackDir" }.Select(k => k + "=" + Path.Combine(Dir, k) + "\r\n"))
                + "StatusFileDir=" + Path.Combine(Dir, "Status") + "\r\nResult=PDF\r\nTabletCount=1\r\nTablet-1=TABLET1,PDF\r\n", Encoding.UTF8);
            // Reload makes the rewritten file apply to forms opened afterwards, which the
            // certificate test relies on.
            PrimaryGears.Print2Settings.Reload();
        }

        public static FrmMain Open()
        {
            var f = new FrmMain();
            f.Show();
            // Pumps for 500 ms after Show so the form's load and first timer ticks run before the
            // caller inspects it.
            Pump(() => false, 500);
            return f;
        }

        /// <summary>The output folder of the competition under the given Print2.ini folder key.</summary>
        public static string Output(string key)
        {
            // For example, Output("BackDir") gives <Dir>\BackDir\8200_テスト記録会, with the number and
            // name that Load writes into TBL_TAIKAI.
            return Path.Combine(Dir, key, Taikai + "_テスト記録会");
        }

        /// <summary>Queues a request as a page does (SQL_INS200b, the evaluator of ExtraImageRecorder) and returns its PRINTNO.</summary>
        public static int Queue(DataType type, RequestType request, int kyogi, int round, int kumi, string backup = "")
        {
            var p = new SQL_INS200bParameters
            {
                TYPENO = (int)type, KINOUNO = (int)request, STATUS = 0, TAIKAINO = Taikai, CATEGORYNO = 0, KYOGINO = kyogi, SUBNO = 0,
                ROUNDNO = round, KUMINO = kumi, KUKANNO = 0, KYOGISYANO = 0, CYOHYOFLG = 0, KAITEI = 0, SAIHAKKOU = 0, TABLETMEI = "",
                BACKUPFILEMEI = backup, EXTEND1 = "0", EXTEND2 = "", EXTEND3 = "", EXTEND4 = "", EXTEND5 = ""
            };
            DataAccessClient.Evaluate(new SQL_INS200b(p));
            // The new row is taken to be the competition's highest PRINTNO. It is read right after
            // the insert and before any pumping, so the observer's timers have not yet handled it.
            return Rows().Max(r => r.PRINTNO);
        }

        /// <summary>The queue rows of competition 8200 (all data types).</summary>
        public static SQL_SEL1901Unit[] Rows()
        {
            // Queries statuses 0, 1 and 2 with TYPENO -1, then filters on TAIKAINO here. Rows of
            // other competitions or other statuses are left out, and a null Items counts as no
            // rows.
            return new[] { 0, 1, 2 }.SelectMany(status =>
            {
                var q = new SQL_SEL1901(new SQL_SEL1901Parameters { STATUS = status, TYPENO = -1 });
                DataAccessClient.Evaluate(q);
                return q.Items ?? new SQL_SEL1901Unit[0];
            }).Where(u => u.TAIKAINO == Taikai).ToArray();
        }

        public static int StatusOf(int printNo)
        {
            var row = Rows().FirstOrDefault(r => r.PRINTNO == printNo);
            // -1 means there is no such row, which the delete tests assert.
            return row == null ? -1 : row.STATUS;
        }

        /// <summary>Runs the message loop (timers) until the condition holds or the time is up.</summary>
        public static bool Pump(Func<bool> done, int ms = 60000)
        {
            var watch = Stopwatch.StartNew();
            // done is checked before each pass, so a condition that is already true returns at
            // once. Pump(() => false, n) just keeps the monitor running for about n ms and returns
            // false.
            while (!done())
            {
                if (watch.ElapsedMilliseconds > ms) return false;
                Application.DoEvents();
                Thread.Sleep(50);
            }
            return true;
        }

        /// <summary>Runs a job that asks Yes/No in a message box, answering Yes (Mono's buttons carry no DialogResult).</summary>
        public static void AnswerYes(Action job)
        {
            // A Windows Forms timer ticks on the UI thread, including inside the modal loop of a
            // message box that job opens, so the handler can reach that box.
            var timer = new System.Windows.Forms.Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                // ToArray takes a snapshot first, because a click closes the box and changes
                // OpenForms.
                foreach (Form box in Application.OpenForms.Cast<Form>().Where(f => f.Visible && f.GetType().Name.Contains("MessageBoxForm")).ToArray())
                {
                    Button yes = box.Controls.OfType<Button>().FirstOrDefault(b => b.Text == "Yes" || b.Text == "OK");
                    // BeginInvoke queues the click so it runs after the tick handler returns.
                    if (yes != null) box.BeginInvoke(new MethodInvoker(yes.PerformClick));
                }
            };
            timer.Start();
            // The timer stops even when job throws.
            try { job(); } finally { timer.Stop(); }
        }

        public static T Find<T>(Form f, string name) where T : Control
        {
            // Searches nested controls too. Single throws unless exactly one control has the name,
            // and the cast throws if the control has another type.
            return (T)f.Controls.Find(name, true).Single();
        }

        public static string ReadSjis(string path)
        {
            return File.ReadAllText(path, Encoding.GetEncoding("shift_jis"));
        }

        private static void Load()
        {
            // Runs as one batch. Other competitions get TAIKAIFLG 0 and 8200 is inserted with 1,
            // and each table is cleared for 8200 before its insert, so a rerun on the same
            // database starts from the same rows. Athletes 1 and 2 run in lanes 3 and 4 with 10.52
            // and 10.81, and the last statement empties the competition's print queue.
            const string data = @"
UPDATE TBL_TAIKAI SET TAIKAIFLG = 0 WHERE TAIKAINO <> @T;
DELETE FROM TBL_TAIKAI WHERE TAIKAINO = @T;
INSERT INTO TBL_TAIKAI (TAIKAINO, TAIKAIMEI, KAISI, SYURYO, TAIKAIFLG) VALUES (@T, 'テスト記録会', '20260701', '20260702', 1);
DELETE FROM TBL_SYUMOKU_MASTER WHERE SYUMOKUNO = 8201;
INSERT INTO TBL_SYUMOKU_MASTER (SYUMOKUNO, SYUMOKUMEI, KIROKUKUBUN, SYUMOKUKUBUN, PRINTNO, KONSEIFLG) VALUES (8201, '100m', 1, 1, 1, 0);
DELETE FROM TBL_SYOZOKU WHERE TAIKAINO = @T;
INSERT INTO TBL_SYOZOKU (TAIKAINO, SYOZOKUNO, SYOZOKUTINO, SYOZOKUMEI) VALUES (@T, 1, 1, 'A大学');
DELETE FROM TBL_KYOGISYA WHERE TAIKAINO = @T;
INSERT INTO TBL_KYOGISYA (TAIKAINO, KYOGISYANO, SYOZOKUNO1, NUMBER1, NUMBER2, KYOGISYAMEI, KYOGISYAKANA, SEIBETU, GAKUNEN, SEINEN, KOJINSYOZOKUTIMEI, KYOGISYAFLG) VALUES
 (@T, 1, 1, '', 11, '山田 太郎', 'ヤマダ タロウ', 1, '3', '2004', '東京', 0), (@T, 2, 1, '', 12, '佐藤 次郎', 'サトウ ジロウ', 1, '2', '2005', '東京', 0);
DELETE FROM TBL_KYOGI WHERE TAIKAINO = @T;
INSERT INTO TBL_KYOGI (TAIKAINO, KYOGINO, SYUMOKUNO, SYUBETUNO, SEIBETUNO, KYOGIMEI, GATTAIFLG) VALUES (@T, 1, 8201, 1, 1, '男子100m', 0);
DELETE FROM TBL_ROUND WHERE TAIKAINO = @T;
INSERT INTO TBL_ROUND (TAIKAINO, KYOGINO, SUBNO, ROUNDNO, ROUNDMEI, KUMISUU, HIDUKE, KAISI, SYOSYU, TYAKUDORI, PLUS, BASYO, TUKAKIROKU, KUMIWAKEFLG, ROLLCALLFLG, KYOGIFLG) VALUES
 (@T, 1, 0, 1, '予選', 1, '20260701', '10:00', '09:40', 2, 2, '競技場', 0, 2, 1, 1);
DELETE FROM TBL_KUMI WHERE TAIKAINO = @T;
INSERT INTO TBL_KUMI (TAIKAINO, KYOGINO, SUBNO, ROUNDNO, KUMINO, KAISI, SYOSYU, BASYO, ROLLCALLFLG, KYOGIFLG, HOST, KINOUFLG) VALUES (@T, 1, 0, 1, 1, '10:00', '09:40', '競技場', 1, 1, '', 0);
DELETE FROM TBL_LANE WHERE TAIKAINO = @T;
INSERT INTO TBL_LANE (TAIKAINO, KYOGINO, SUBNO, ROUNDNO, KUMINO, LANE, SYUKKETU, KYOGISYANO) VALUES (@T, 1, 0, 1, 1, 3, 1, 1), (@T, 1, 0, 1, 1, 4, 1, 2);
DELETE FROM TBL_RESULT WHERE TAIKAINO = @T;
INSERT INTO TBL_RESULT (TAIKAINO, KYOGINO, SUBNO, ROUNDNO, KUMINO, LANE, KIROKU, JYUNI, RCOMMENT, PLUS, EXTEND1, EXTEND2, EXTEND5) VALUES
 (@T, 1, 0, 1, 1, 3, 10.52, 1, '', 1, '', '', '0.145'), (@T, 1, 0, 1, 1, 4, 10.81, 2, '', 1, '', '', '0.160');
DELETE FROM TBL_SANKAKYOGI WHERE TAIKAINO = @T;
INSERT INTO TBL_SANKAKYOGI (TAIKAINO, KYOGINO, KYOGISYANO, KIROKU, OPENFLG) VALUES (@T, 1, 1, 10.45, 0), (@T, 1, 2, 10.70, 0);
DELETE FROM TBL_CONDITION WHERE TAIKAINO = @T;
INSERT INTO TBL_CONDITION (ID, TAIKAINO, HIDUKE, JIKOKU, TENKI, KION, SITUDO, FUSOKU, FUKO, BASYO) VALUES (8201, @T, '2026/07/01', '10:00', '晴', '25.0', '60', '1.2', '北', '競技場');
DELETE FROM TBL_PRINT_OBSERVER WHERE TAIKAINO = @T;";
            // Uses a direct connection to the same server and database that Main.ini names, not
            // DataAccessClient.
            using (var connection = new SqlConnection("Server=" + StandInDatabase.Server + ";Database=SYVORIA;User ID=sa;Password=stand-in"))
            using (var command = new SqlCommand(data, connection))
            {
                command.Parameters.AddWithValue("@T", Taikai);
                connection.Open();
                command.ExecuteNonQuery();
            }
        }
    }
}
