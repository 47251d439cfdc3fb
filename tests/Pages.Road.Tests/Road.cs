/*
 * Supplies the shared fixture for the road and relay page tests: a host form with the pages under
 * test, competition 13001 seeded once through the program's insert evaluators, and helpers that
 * open a page with MN00900's data, read single values back with parameterised SQL, and drive modal
 * dialogs. Host is the entry point that every test reaches first. It seeds the data and starts a
 * timer that answers message boxes, and it does both only once per process. Modal dialogs are
 * handled by WinForms timers, which tick inside the dialog's own message loop while the opening
 * call is still blocked. Reflection helpers reach the pages' private handlers and fields.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using MiteVio.DRADEBEX.ClientUtilities.SharedDataSchema;
using MiteVio.DRADEBEX.CoreGadgets;
using MiteVio.DRADEBEX.CoreGadgets.DataAccess;
using MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators;
using MiteVio.DRADEBEX.CoreGadgets.MissionAssistant;
using MiteVio.DRADEBEX.CoreGadgets.PageBuilder;

namespace MiteVio.DRADEBEX.Tests
{
    /// <summary>
    /// The host with this project's pages (road race CM05200/CM05201, long relay CM05100/CM05101, lap
    /// entry CM05300, passing-time dialog CM05600), the competition 13001 made current with a road race
    /// (event 13001, two checkpoints) and a long relay (event 13002, two sections), loaded through the
    /// program's own insert evaluators (keys 13000-13999). MN00900, which opens these pages, is not in
    /// the build: the tests hand the pages what MN00900 hands them (DATA = MN00900AndSomeData).
    /// </summary>
    public static class Road
    {
        /// <summary>
        /// These keys are referred to by the tests: the syumoku, lap and event numbers here are the
        /// ones Load inserts.
        /// </summary>
        public const int Taikai = 13001;
        public const int KyogiRoad = 13001, KyogiRelay = 13002, KyogiLap = 13003;
        public const int LapA = 13001, LapB = 13002, LapR1 = 13011, LapR2 = 13012;
        /// <summary>
        /// Set before Load runs, so the seed and the answering timer are not repeated even if Load
        /// throws.
        /// </summary>
        private static bool loaded;

        /// <summary>Messages shown (id and text) since the last Clear.</summary>
        public static readonly List<string> Messages = new List<string>();

        /// <summary>The answer a message box gets.</summary>
        public static DialogResult Answer = DialogResult.OK;

        /// <summary>
        /// Creates or returns the host with the listed page types, and sets the current competition
        /// back to 13001 on every call, because other test classes switch it to their own
        /// competitions.
        /// </summary>
        public static Form Host()
        {
            Form host = TestHost.Create(typeof(CM05200.CM05200), typeof(CM05201.CM05201), typeof(CM05100.CM05100),
                typeof(CM05101.CM05101), typeof(CM05300.CM05300), typeof(CM01900.CM01900), typeof(CM05500.CM05500), typeof(CM05700.CM05700),
                typeof(CM03000.CM02400), typeof(CM02500.CM02500), typeof(CM02600.CM02600));
            if (!host.Visible)
            {
                // MasterHost shows its window; the pages test their panels' Visible
                host.Show();
            }
            // The one-time work runs in the first call in the process; a second answering timer
            // would answer every message box twice.
            if (!loaded)
            {
                loaded = true;
                Load();
                StartAnswering(host);
            }
            CompetitionBundler.Current.Update("試験ロード13", Taikai, 0, "20270701", "20270701");
            return host;
        }

        /// <summary>
        /// Seeds competition 13001 through the same insert evaluators the program uses, so the rows
        /// have the shape the pages expect.
        /// </summary>
        private static void Load()
        {
            // The rows persist in the database across runs, so an existing competition row means
            // everything below is already there.
            if (Convert.ToInt32(Scalar("SELECT COUNT(*) FROM TBL_TAIKAI WHERE TAIKAINO = @p0", Taikai)) > 0)
            {
                return;
            }
            Insert(new SQL_INS0701(new SQL_INS0701Parameters { TAIKAINO = Taikai, TAIKAIMEI = "試験ロード13", KAISI = "20270701", SYURYO = "20270701", TAIKAIFLG = 0 }));
            Insert(new SQL_INSf104(new SQL_INSf104Parameters { SYOZOKUTINO = 13001, SYOZOKUTIMEI = "試験県", SYOZOKUTIKANA = "シケンケン", PRINTNO = 13001 }));
            Insert(new SQL_INS0202(new SQL_INS0202Parameters { TAIKAINO = Taikai, SYOZOKUNO = 13001, SYOZOKUTINO = 13001, SYOZOKUMEI = "試験クラブ", SYOZOKUKANA = "シケンクラブ", SYOZOKURYAKU = "試験", SYOZOKUSEISIKI = "試験クラブ" }));
            Insert(new SQL_INS0104(new SQL_INS0104Parameters { SYUBETUNO = 13001, SYUBETUMEI = "一般", SYUBETUKANA = "イッパン", PRINTNO = 13001 }));
            // 種目: ロードレース (SYUMOKUKUBUN 9), 駅伝 (11), 10000m with laps (3); 記録区分 Time (2)
            Syumoku(13001, "10kmロード", 9);
            Syumoku(13002, "駅伝", 11);
            Syumoku(13003, "10000m", 3);
            // Each syumoku gets two laps with IDs 1 and 2. For the road race these are the 5km and
            // 10km checkpoints; for the relay they are sections 1区 and 2区.
            Lap(13001, LapA, 1, "5km");
            Lap(13001, LapB, 2, "10km");
            Lap(13002, LapR1, 1, "1区");
            Lap(13002, LapR2, 2, "2区");
            Lap(13003, 13021, 1, "1000m");
            Lap(13003, 13022, 2, "2000m");
            Kyogi(KyogiRoad, 13001, "男子10kmロード");
            Kyogi(KyogiRelay, 13002, "男子駅伝");
            Kyogi(KyogiLap, 13003, "男子10000m");
            Athlete(13001, 1301, "山田太郎", "ヤマダタロウ");
            Athlete(13002, 1302, "鈴木一郎", "スズキイチロウ");
            Athlete(13003, 1303, "佐藤次郎", "サトウジロウ");
            // Every event gets round 6 with group 1, and athletes 13001-13003 are entered in lanes
            // 1-3.
            foreach (int kyogi in new[] { KyogiRoad, KyogiRelay, KyogiLap })
            {
                Round(kyogi);
                for (int i = 1; i <= 3; i++)
                {
                    Entry(kyogi, 13000 + i, i);
                }
            }
        }

        /// <summary>
        /// KIROKUKUBUN is fixed at 2 (Time), so every syumoku here is timed; only SYUMOKUKUBUN
        /// varies.
        /// </summary>
        private static void Syumoku(int no, string name, int syumokukubun)
        {
            Insert(new SQL_INS0101(new SQL_INS0101Parameters { SYUMOKUNO = no, SYUMOKUMEI = name, SYUMOKUKANA = name, KONSEIFLG = 0, KONSEISYUMOKUSUU = 0, KIROKUKUBUN = 2, SYUMOKUKUBUN = syumokukubun, PRINTNO = no }));
        }

        /// <summary>
        /// Inserts the lap master row and then links it to the syumoku; ID is the lap's position
        /// within that syumoku.
        /// </summary>
        private static void Lap(int syumoku, int lapno, int id, string name)
        {
            Insert(new SQL_INSf105(new SQL_INSf105Parameters { LAPNO = lapno, LAPMEI = name, LAPKANA = name, KUBUNFLG = 0, BIKOU = "", PRINTNO = lapno }));
            Insert(new SQL_INS0103(new SQL_INS0103Parameters { SYUMOKUNO = syumoku, LAPNO = lapno, ID = id }));
        }

        private static void Athlete(int no, int number2, string name, string kana)
        {
            Insert(new SQL_INS0203(new SQL_INS0203Parameters
            {
                TAIKAINO = Taikai, KYOGISYANO = no, SYOZOKUNO1 = 13001, NUMBER1 = "", NUMBER2 = number2,
                KYOGISYAMEI = name, KYOGISYAKANA = kana, SEIBETU = 1, KYOGISYAFLG = 0
            }));
        }

        private static void Kyogi(int kyogino, int syumokuno, string name)
        {
            Insert(new SQL_INSf108(new SQL_INSf108Parameters
            {
                TAIKAINO = Taikai, KYOGINO = kyogino, SYUMOKUNO = syumokuno, SYUBETUNO = 13001, SEIBETUNO = 1,
                KYOGIMEI = name, KYOGIKANA = name, KYOGISEISIKI = name, GATTAIFLG = 0
            }));
        }

        /// <summary>
        /// STARTTIME is in seconds of the day: 32400 = 9 * 3600, that is 9:00:00, matching the
        /// KAISI of 0900.
        /// </summary>
        private static void Round(int kyogino)
        {
            Insert(new SQL_INSf111(new SQL_INSf111Parameters
            {
                TAIKAINO = Taikai, KYOGINO = kyogino, SUBNO = 0, ROUNDNO = 6, ROUNDMEI = "決勝", KUMISUU = 1, KUMINONINZUU = 8,
                HIDUKE = "20270701", KAISI = "0900", SYOSYU = "0830", BASYO = "1", TYAKUDORI = 0, PLUS = 0, KUMIWAKEFLG = 2,
                ROLLCALLFLG = 0, KYOGIFLG = 6, HOST = "", KAISILANE = "1", LANESUU = 8
            }));
            Insert(new SQL_INSf112(new SQL_INSf112Parameters
            {
                TAIKAINO = Taikai, KYOGINO = kyogino, SUBNO = 0, ROUNDNO = 6, KUMINO = 1, KAISI = "0900", SYOSYU = "0830",
                BASYO = "1", ROLLCALLFLG = 0, KYOGIFLG = 6, HOST = "", STARTTIME = 32400, LAPFLG = 0, KINOUFLG = 0
            }));
        }

        /// <summary>
        /// Each entry is two rows: one in the event's entry table and one in group 1's lane order
        /// at the given lane.
        /// </summary>
        private static void Entry(int kyogino, int athlete, int lane)
        {
            Insert(new SQL_INSf10d(new SQL_INSf10dParameters { TAIKAINO = Taikai, KYOGINO = kyogino, KYOGISYANO = athlete, OPENFLG = 0 }));
            Insert(new SQL_INSf114(new SQL_INSf114Parameters { TAIKAINO = Taikai, KYOGINO = kyogino, SUBNO = 0, ROUNDNO = 6, KUMINO = 1, LANE = lane, SYUKKETU = 0, KYOGISYANO = athlete }));
        }

        /// <summary>What MN00900 hands the page it opens (MN00900.cs, OnSelectKyogi).</summary>
        public static MN00900AndSomeData Data(int kyogino, int syumokukubun, int lapid, int lapno, string lapmei)
        {
            // The round, group and STARTTIME values are fixed to match what Round inserts; a page
            // handed other values would look for a round or group that Load never created.
            return new MN00900AndSomeData
            {
                KYOGINO = kyogino, SUBNO = 0, ROUNDNO = 6, PREROUNDNO = -1, KUMINO = 1, KUMISU = 1, ROUNDMEI = "決勝",
                KYOGIMEI = "試験", TYAKUDORI = 0, PLUS = 0, STARTTIME = 32400, SYUMOKUKUBUN = syumokukubun, KIROKUKUBUN = 2,
                SUBSYUMOKUKUBUN = syumokukubun, SUBKIROKUKUBUN = 2, LAPMEI = lapmei, LAPID = lapid, LAPNO = lapno,
                NEXTLAPNO = -1, PRELAPNO = -1, TUKAKIROKU = 0, SEIBETUNO = 1, GATTAIFLG = 0
            };
        }

        /// <summary>Opens the page as MN00900 does: DATA into the page's shared data, then ShowPage.</summary>
        public static IPage Open(string pageId, MN00900AndSomeData data)
        {
            Host();
            // leave the page shown before (as the user does through the menu), so it unlocks and resets
            PrimaryGears.ShowPage("MN00100");
            Application.DoEvents();
            // DATA has to be set in the page's shared data before ShowPage, because the page reads
            // it as it is shown.
            PrimaryGears.GetSharedData(pageId).Volatilly.SetValue("DATA", data);
            PrimaryGears.ShowPage(pageId);
            Application.DoEvents();
            return Page();
        }

        /// <summary>
        /// Inserts go through DataAccessClient, the path the program itself uses, rather than
        /// through Scalar's direct connection.
        /// </summary>
        public static void Insert(QueryEvaluator insert)
        {
            DataAccessClient.Evaluate(insert);
        }

        /// <summary>One value read back from the stand-in (checks only; parameters, no literals).</summary>
        public static object Scalar(string sql, params object[] values)
        {
            // Opens a new connection for each call, so reads see rows the pages have already
            // committed.
            using (var connection = new SqlConnection("Data Source=" + StandInDatabase.Server + ";Initial Catalog=SYVORIA;User ID=sa;Password=stand-in"))
            using (var command = new SqlCommand(sql, connection))
            {
                // Parameters are named by position, so the first value is @p0, the second @p1, and
                // so on, and the SQL has to use those names.
                for (int i = 0; i < values.Length; i++)
                {
                    command.Parameters.AddWithValue("@p" + i, values[i]);
                }
                connection.Open();
                // ExecuteScalar returns the first column of the first row, or null when the query
                // returns no rows.
                return command.ExecuteScalar();
            }
        }

        /// <summary>
        /// Answers every message box with Answer every 50 ms and records its caption and texts in
        /// Messages.
        /// </summary>
        private static void StartAnswering(Form host)
        {
            var timer = new Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                // OpenForms is copied to a list first, because closing a form changes the
                // collection while it is being enumerated.
                foreach (Form form in Application.OpenForms.Cast<Form>().ToList())
                {
                    // Only visible modal forms whose type name contains "MessageBox" are answered;
                    // other dialogs, such as CM05500, are left to WithDialog.
                    if (form.Modal && form.GetType().Name.Contains("MessageBox") && form.Visible)
                    {
                        // Only control texts longer than three characters are kept, so very short
                        // captions are left out of the record.
                        Messages.Add(form.Text + " " + string.Join(" ", form.Controls.Cast<Control>().Select(c => c.Text).Where(t => t.Length > 3)));
                        // Setting DialogResult before Close makes the blocked ShowDialog call
                        // return Answer to the page.
                        form.DialogResult = Answer;
                        form.Close();
                    }
                }
            };
            timer.Start();
        }

        /// <summary>
        /// Runs drive on the dialog T once the page opens it (PrimaryGears.ShowDialog inside action); drive
        /// must close it.
        /// </summary>
        public static void WithDialog<T>(Action action, Action<T> drive) where T : Form
        {
            Form host = TestHost.Create();
            Exception failed = null;
            // A WinForms timer ticks on the UI thread even while action is blocked inside the
            // dialog's modal loop; that is how drive gets to run at all.
            var timer = new Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                // The most recently opened visible T is chosen; until one appears, each tick does
                // nothing.
                T form = Application.OpenForms.OfType<T>().LastOrDefault(f => f.Visible);
                if (form == null) return;
                // The timer is stopped before drive runs, so drive is not called again for the
                // same dialog while it is still open.
                timer.Stop();
                // An exception from drive is stored rather than thrown inside the tick, and the
                // dialog is closed anyway, so action can return.
                try { drive(form); }
                catch (Exception ex) { failed = ex; }
                finally { if (form.Visible) form.Close(); }
            };
            timer.Start();
            // Stopping and disposing the timer in finally keeps it from acting on a dialog that a
            // later test opens.
            try { action(); }
            finally { timer.Stop(); timer.Dispose(); }
            // A failure from drive is rethrown only after action has returned, with the original
            // exception as the inner exception.
            if (failed != null)
            {
                throw new Exception("while the dialog was shown", failed);
            }
        }

        public static IPage Page()
        {
            // Returns the host's current page, which is why callers run DoEvents after ShowPage
            // before they call it.
            return ((CoreGadgets.GadgetAreas.MasterHostForm)TestHost.Create()).CurrentPage;
        }

        public static T Find<T>(Control form, string name) where T : Control
        {
            // Searches all nested controls; Single throws when there is no control or more than
            // one control with the name.
            return (T)form.Controls.Find(name, true).Single();
        }

        /// <summary>Calls a page's own (private) method, as its event handler would.</summary>
        public static object Call(object page, string method, params object[] args)
        {
            // Takes the first method with a matching name and parameter count, public or not;
            // overloads that differ only in parameter types are not told apart.
            MethodInfo info = page.GetType().GetMethods(BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public)
                .First(m => m.Name == method && m.GetParameters().Length == args.Length);
            try
            {
                return info.Invoke(page, args);
            }
            catch (TargetInvocationException ex)
            {
                // Unwraps reflection's wrapper, so a test sees the page's own exception type.
                throw ex.InnerException;
            }
        }

        public static object Field(object page, string name)
        {
            // Reads an instance field by name whether it is public or not; an unknown name makes
            // GetField return null, and the GetValue call then throws.
            return page.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(page);
        }
    }
}
