/*
 * Builds the shared test setup for the round pages. Host creates the host form with the tested
 * page types. On its first call in the process it clears keys 12000-12999, seeds one competition
 * through the program's insert evaluators (events, athletes, rounds, lane entries, results and an
 * attempt) and starts a timer that answers message boxes. Every Host call then makes competition
 * 12001 current again. Dialog shows a page modally and posts the test's action to the UI thread
 * before the modal loop starts. Page, Find, Call and Field let tests reach the current page, named
 * controls and non-public members.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using MiteVio.DRADEBEX.CoreGadgets;
using MiteVio.DRADEBEX.CoreGadgets.DataAccess;
using MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators;
using MiteVio.DRADEBEX.CoreGadgets.MissionAssistant;
using MiteVio.DRADEBEX.CoreGadgets.PageBuilder;

namespace MiteVio.DRADEBEX.Tests
{
    /// <summary>
    /// The host with this project's pages and stand-ins for the pages that open them (MN01400,
    /// MN01500, MN01600, MN00900, CM01700 are not in the build yet), the competition 12001 made
    /// current with its data (through the program's own insert evaluators; keys 12000-12999), and a
    /// way to drive a page opened as a modal dialog and to answer the message boxes it shows.
    /// </summary>
    public static class Rounds
    {
        /// <summary>
        /// The competition number written as TAIKAINO in every seeded competition row and used by
        /// Clean to delete them.
        /// </summary>
        public const int Taikai = 12001;
        /// <summary>
        /// Event numbers (KYOGINO) within competition 12001. The men's and women's 100m both use
        /// item 12001 and differ only in sex (1 and 2 in Load).
        /// </summary>
        public const int Kyogi100m = 12001, KyogiLongJump = 12002, KyogiHighJump = 12003, KyogiRelay = 12004, KyogiWomen100m = 12005;
        /// <summary>
        /// Static, so it holds across all test classes in the process: seeding and the answering
        /// timer happen on the first Host call only.
        /// </summary>
        private static bool loaded;

        /// <summary>Messages shown (id and text) since the last Clear.</summary>
        public static readonly List<string> Messages = new List<string>();

        /// <summary>The answer a message box gets (OK for OK-only boxes).</summary>
        public static DialogResult Answer = DialogResult.OK;

        public static Form Host()
        {
            Form host = TestHost.Create(typeof(Caller), typeof(CM03700.CM03700), typeof(CM03800.CM03800),
                typeof(CM03900.CM03900), typeof(CM05000.CM05000), typeof(CM06400.CM06400), typeof(CM06600.CM06600), typeof(CM04100.CM04100),
                typeof(CM02000.CM02000), typeof(CM01900.CM01900), typeof(CM02600.CM02600), typeof(CM06300.CM06300));
            // Reading Handle creates the window handle, which BeginInvoke on the host (as in
            // Dialog) needs before the form has been shown.
            IntPtr handle = host.Handle;
            if (!loaded)
            {
                loaded = true;
                Load();
                // The answering timer runs on this host's thread, and only one is ever started
                // because this branch runs once.
                StartAnswering(host);
            }
            // Runs on every call, so each test finds competition 12001 current, whatever an
            // earlier test selected.
            CompetitionBundler.Current.Update("試験記録会12", Taikai, 0, "20270601", "20270602");
            return host;
        }

        /// <summary>Removes what an earlier run left in this project's key range (12000-12999).</summary>
        private static void Clean()
        {
            // Deletes run straight on SQL Server in one transaction, which is committed only after
            // every statement has run. The competition-scoped tables are cleared by TAIKAINO, with
            // the results and lane tables first and TBL_TAIKAI last.
            using (var connection = new System.Data.SqlClient.SqlConnection("Server=" + StandInDatabase.Server + ";Database=SYVORIA;User ID=sa;Password=stand-in"))
            {
                connection.Open();
                var transaction = connection.BeginTransaction();
                foreach (string table in new[] { "TBL_TAIKOU_KYOGI", "TBL_RESULT_SIGI", "TBL_RESULT", "TBL_LANE", "TBL_ORDER", "TBL_KUMI", "TBL_ROUND", "TBL_SANKAKYOGI", "TBL_KYOGI", "TBL_KYOGISYA", "TBL_SYOZOKU", "TBL_TAIKAI" })
                {
                    Run(connection, transaction, "DELETE FROM " + table + " WHERE TAIKAINO = @TAIKAINO", Taikai);
                }
                // These master tables carry no competition number, so their seeded rows are
                // removed by key range instead: Run binds 12000 to @FROM, and the upper bound
                // 12999 is written into the SQL.
                Run(connection, transaction, "DELETE FROM TBL_SYUMOKU_MASTER WHERE SYUMOKUNO BETWEEN @FROM AND 12999", 12000);
                Run(connection, transaction, "DELETE FROM TBL_SYUBETU WHERE SYUBETUNO BETWEEN @FROM AND 12999", 12000);
                Run(connection, transaction, "DELETE FROM TBL_SYOZOKUTI WHERE SYOZOKUTINO BETWEEN @FROM AND 12999", 12000);
                transaction.Commit();
            }
        }

        private static void Run(System.Data.SqlClient.SqlConnection connection, System.Data.SqlClient.SqlTransaction transaction, string sql, int value)
        {
            using (var command = new System.Data.SqlClient.SqlCommand(sql, connection, transaction))
            {
                command.Parameters.AddWithValue(sql.Contains("@FROM") ? "@FROM" : "@TAIKAINO", value);
                command.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Clean runs first, so a rerun starts from the same rows. The competition, the affiliation
        /// area, the club and the class go in before the events, athletes and rounds that refer to
        /// their numbers.
        /// </summary>
        private static void Load()
        {
            Clean();
            Insert(new SQL_INS0701(new SQL_INS0701Parameters { TAIKAINO = Taikai, TAIKAIMEI = "試験記録会12", KAISI = "20270601", SYURYO = "20270602", TAIKAIFLG = 0 }));
            Insert(new SQL_INSf104(new SQL_INSf104Parameters { SYOZOKUTINO = 12001, SYOZOKUTIMEI = "試験県", SYOZOKUTIKANA = "シケンケン", PRINTNO = 12001 }));
            Insert(new SQL_INS0202(new SQL_INS0202Parameters { TAIKAINO = Taikai, SYOZOKUNO = 12001, SYOZOKUTINO = 12001, SYOZOKUMEI = "試験クラブ", SYOZOKUKANA = "シケンクラブ", SYOZOKURYAKU = "試験", SYOZOKUSEISIKI = "試験クラブ" }));
            Insert(new SQL_INS0104(new SQL_INS0104Parameters { SYUBETUNO = 12001, SYUBETUMEI = "一般", SYUBETUKANA = "イッパン", PRINTNO = 12001 }));
            // The third argument (record kind) is 3 only for the two jumps. This matches
            // KIROKUKUBUN = 3, which Round(int) hands field events; the fourth argument matches
            // the SYUMOKUKUBUN it hands them (6 long jump, 5 high jump).
            Event(12001, "100m", 1, 1);
            Event(12002, "走幅跳", 3, 6);
            Event(12003, "走高跳", 3, 5);
            Event(12004, "4×100mR", 1, 4);
            // Bibs are 101, 102, 103 and 110. Athlete 12010 is the relay team, entered as one
            // competitor. Only bib 103 has sex 2 and runs the women's 100m.
            Athlete(12001, "", 101, "山田太郎", "ヤマダタロウ", 1);
            Athlete(12002, "", 102, "鈴木一郎", "スズキイチロウ", 1);
            Athlete(12003, "", 103, "佐藤花子", "サトウハナコ", 2);
            Athlete(12010, "", 110, "試験クラブA", "シケンクラブA", 1);
            // events: 100m men (round 1 heat 1, grouped), long jump men (final, not grouped),
            // high jump men (final), relay men, 100m women
            Kyogi(Kyogi100m, 12001, 1, "男子100m");
            Kyogi(KyogiLongJump, 12002, 1, "男子走幅跳");
            Kyogi(KyogiHighJump, 12003, 1, "男子走高跳");
            Kyogi(KyogiRelay, 12004, 1, "男子4×100mR");
            Kyogi(KyogiWomen100m, 12001, 2, "女子100m");
            // Round 1 is a heat and round 6 a final, matching RoundOf. The last argument is
            // KUMIWAKEFLG: 0 for the long jump only, 2 for the others.
            Round(Kyogi100m, 1, "予選", "20270601", "0930", 2);
            Round(KyogiLongJump, 6, "決勝", "20270601", "1000", 0);
            Round(KyogiHighJump, 6, "決勝", "20270602", "1000", 2);
            Round(KyogiWomen100m, 1, "予選", "20270601", "0940", 2);
            Round(KyogiRelay, 6, "決勝", "20270602", "1500", 2);
            // Arguments are heat and lane. In the men's 100m, bib 101 runs in lane 3 and bib 102
            // in lane 4; the field finals use lane 1 as the athlete's slot.
            Entry(Kyogi100m, 12001, 1, 3);
            Entry(Kyogi100m, 12002, 1, 4);
            Entry(KyogiLongJump, 12001, 1, 1);
            Entry(KyogiWomen100m, 12003, 1, 4);
            Entry(KyogiHighJump, 12002, 1, 1);
            // the relay team 12010 in lane 2, running 山田 then 鈴木
            Entry(KyogiRelay, 12010, 1, 2);
            // The relay's second runner: order 2 in the same heat and lane 2 is athlete 12002.
            // Entry already wrote order 1 for athlete 12001.
            Insert(new SQL_INSf113(new SQL_INSf113Parameters { TAIKAINO = Taikai, KYOGINO = KyogiRelay, SUBNO = 0, ROUNDNO = 6, KUMINO = 1, LANE = 2, SOUJUN = 2, KYOGISYANO = 12002 }));
            Result(KyogiRelay, 1, 2, 41.00m, 1, "");
            // results: 100m heat 1 (10.62 in lane 4 placed 2nd, 10.50 in lane 3 1st), long jump 7m10 (marks in metres are kept in centimetres)
            Result(Kyogi100m, 1, 3, 10.50m, 1, "1");
            Result(Kyogi100m, 1, 4, 10.62m, 2, "1");
            // 710 is the long jump mark in centimetres. The SQL_INSf117 row below records it as
            // attempt 1 (SIGINO 1) of the same lane, with "+1.2" in EXTEND1.
            Result(KyogiLongJump, 1, 1, 710m, 1, "");
            Insert(new SQL_INSf117(new SQL_INSf117Parameters
            {
                TAIKAINO = Taikai, KYOGINO = KyogiLongJump, SUBNO = 0, ROUNDNO = 6, KUMINO = 1, LANE = 1, SIGINO = 1, KIROKU = 710m,
                EXTEND1 = "+1.2", EXTEND2 = "", EXTEND3 = "", EXTEND4 = "", EXTEND5 = ""
            }));
        }

        /// <summary>
        /// Writes one item master row with the name also used as kana, KONSEIFLG 0 and PRINTNO
        /// equal to the item number.
        /// </summary>
        private static void Event(int no, string name, int kirokukubun, int syumokukubun)
        {
            Insert(new SQL_INS0101(new SQL_INS0101Parameters { SYUMOKUNO = no, SYUMOKUMEI = name, SYUMOKUKANA = name, KONSEIFLG = 0, KONSEISYUMOKUSUU = 0, KIROKUKUBUN = kirokukubun, SYUMOKUKUBUN = syumokukubun, PRINTNO = no }));
        }

        /// <summary>
        /// Every athlete belongs to club 12001. NUMBER1 is passed empty for all of them, so the bib
        /// is NUMBER2 alone.
        /// </summary>
        private static void Athlete(int no, string number1, int number2, string name, string kana, int sex)
        {
            Insert(new SQL_INS0203(new SQL_INS0203Parameters
            {
                TAIKAINO = Taikai, KYOGISYANO = no, SYOZOKUNO1 = 12001, NUMBER1 = number1, NUMBER2 = number2,
                KYOGISYAMEI = name, KYOGISYAKANA = kana, SEIBETU = sex, KYOGISYAFLG = 0
            }));
        }

        /// <summary>
        /// Every event uses class 12001. The event name also fills the kana and formal-name
        /// columns.
        /// </summary>
        private static void Kyogi(int kyogino, int syumokuno, int sex, string name)
        {
            Insert(new SQL_INSf108(new SQL_INSf108Parameters
            {
                TAIKAINO = Taikai, KYOGINO = kyogino, SYUMOKUNO = syumokuno, SYUBETUNO = 12001, SEIBETUNO = sex,
                KYOGIMEI = name, KYOGIKANA = name, KYOGISEISIKI = name, GATTAIFLG = 0
            }));
        }

        /// <summary>
        /// Writes the round row and its single heat (KUMISUU 1, heat 1). Both take start as their
        /// start and call time, with 8 lanes from lane 1 and KYOGIFLG 6.
        /// </summary>
        private static void Round(int kyogino, int roundno, string name, string day, string start, int grouped)
        {
            Insert(new SQL_INSf111(new SQL_INSf111Parameters
            {
                TAIKAINO = Taikai, KYOGINO = kyogino, SUBNO = 0, ROUNDNO = roundno, ROUNDMEI = name, KUMISUU = 1, KUMINONINZUU = 8,
                HIDUKE = day, KAISI = start, SYOSYU = start, BASYO = "1", TYAKUDORI = 2, PLUS = 2, KUMIWAKEFLG = grouped,
                ROLLCALLFLG = 0, KYOGIFLG = 6, HOST = "", KAISILANE = "1", LANESUU = 8
            }));
            Insert(new SQL_INSf112(new SQL_INSf112Parameters
            {
                TAIKAINO = Taikai, KYOGINO = kyogino, SUBNO = 0, ROUNDNO = roundno, KUMINO = 1, KAISI = start, SYOSYU = start,
                BASYO = "1", ROLLCALLFLG = 0, KYOGIFLG = 6, HOST = "", STARTTIME = 0, LAPFLG = 0, KINOUFLG = 0
            }));
        }

        /// <summary>
        /// Writes three rows: the event entry, the heat order row and the lane row. For the relay
        /// the order row's first runner is fixed to 12001, while the entry and lane rows hold the
        /// team. For example, Entry(KyogiRelay, 12010, 1, 2) gives order 1 = 12001 in lane 2 and
        /// lane row 12010.
        /// </summary>
        private static void Entry(int kyogino, int athlete, int kumi, int lane)
        {
            int first = kyogino == KyogiRelay ? 12001 : athlete;
            Insert(new SQL_INSf10d(new SQL_INSf10dParameters { TAIKAINO = Taikai, KYOGINO = kyogino, KYOGISYANO = athlete, OPENFLG = 0 }));
            Insert(new SQL_INSf113(new SQL_INSf113Parameters { TAIKAINO = Taikai, KYOGINO = kyogino, SUBNO = 0, ROUNDNO = RoundOf(kyogino), KUMINO = kumi, LANE = lane, SOUJUN = 1, KYOGISYANO = first }));
            Insert(new SQL_INSf114(new SQL_INSf114Parameters { TAIKAINO = Taikai, KYOGINO = kyogino, SUBNO = 0, ROUNDNO = RoundOf(kyogino), KUMINO = kumi, LANE = lane, SYUKKETU = 1, KYOGISYANO = athlete }));
        }

        /// <summary>
        /// ROUNDNO comes from RoundOf, so a result lands in the round Load created for that event.
        /// plus must be empty (stored as 0) or an integer string: "1" becomes PLUS 1, and anything
        /// else makes int.Parse throw.
        /// </summary>
        private static void Result(int kyogino, int kumi, int lane, decimal kiroku, int jyuni, string plus)
        {
            Insert(new SQL_INS0606(new SQL_INS0606Parameters
            {
                TAIKAINO = Taikai, KYOGINO = kyogino, SUBNO = 0, ROUNDNO = RoundOf(kyogino), KUMINO = kumi, LANE = lane,
                KIROKU = kiroku, JYUNI = jyuni, RCOMMENT = "", PLUS = plus == "" ? 0 : int.Parse(plus), RANK = 0, SANKOKIROKU = "",
                EXTEND1 = "", EXTEND2 = "2", EXTEND3 = "", EXTEND4 = "", EXTEND5 = ""
            }));
        }

        /// <summary>What MN00900 hands its monitors and CM06600 for a round of the test competition.</summary>
        public static ClientUtilities.SharedDataSchema.MN00900AndSomeData Round(int kyogino)
        {
            // Only the two jumps count as field events, which gives KIROKUKUBUN 3 instead of 1.
            // For example, KyogiHighJump gives ROUNDNO 6, ROUNDMEI 決勝, SYUMOKUKUBUN 5 and
            // KIROKUKUBUN 3. Any number other than the 100m, long jump and relay takes the high
            // jump's name and SYUMOKUKUBUN 5.
            bool field = kyogino == KyogiLongJump || kyogino == KyogiHighJump;
            return new ClientUtilities.SharedDataSchema.MN00900AndSomeData
            {
                KYOGINO = kyogino, SUBNO = 0, ROUNDNO = RoundOf(kyogino), KUMINO = 1, KUMISU = 1, PREROUNDNO = 0,
                KYOGIMEI = kyogino == Kyogi100m ? "男子100m" : kyogino == KyogiLongJump ? "男子走幅跳" : kyogino == KyogiRelay ? "男子4×100mR" : "男子走高跳",
                ROUNDMEI = RoundOf(kyogino) == 6 ? "決勝" : "予選", TYAKUDORI = 2, PLUS = 2, SEIBETUNO = 1,
                SYUMOKUKUBUN = kyogino == Kyogi100m ? 1 : kyogino == KyogiLongJump ? 6 : kyogino == KyogiRelay ? 4 : 5, KIROKUKUBUN = field ? 3 : 1,
                GATTAIFLG = 0
            };
        }

        /// <summary>
        /// 6 (final) for the long jump, high jump and relay, 1 (heat) for the rest. Load, Entry,
        /// Result and Round(int) all rely on this to agree on ROUNDNO.
        /// </summary>
        public static int RoundOf(int kyogino)
        {
            return (kyogino == KyogiLongJump || kyogino == KyogiHighJump || kyogino == KyogiRelay) ? 6 : 1;
        }

        /// <summary>
        /// Exceptions from the evaluator reach the caller. MonitorJobTests catches them for rows an
        /// earlier run left behind.
        /// </summary>
        public static void Insert(QueryEvaluator insert)
        {
            DataAccessClient.Evaluate(insert);
        }

        /// <summary>
        /// Message boxes (PrimaryGears.ShowError/ShowWarning/ShowQuestion) are answered with Answer
        /// and recorded in Messages, from a timer on the host's thread.
        /// </summary>
        private static void StartAnswering(Form host)
        {
            // A Windows Forms timer ticks on the UI thread, so it keeps firing while a page sits
            // in a modal loop waiting for its message box.
            var timer = new Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                // The list is copied first, because closing a box changes Application.OpenForms
                // during the loop.
                foreach (Form form in Application.OpenForms.Cast<Form>().ToList())
                {
                    if (form.Modal && form.GetType().Name.Contains("MessageBox") && form.Visible)
                    {
                        // Records the box title plus the texts of its controls longer than three
                        // characters, which drops short captions such as OK. Shown matches message
                        // ids against these strings.
                        Messages.Add(form.Text + " " + string.Join(" ", form.Controls.Cast<Control>().Select(c => c.Text).Where(t => t.Length > 3)));
                        // Setting DialogResult ends the box's modal loop with Answer as its
                        // result; the code set after ShowError/ShowWarning/ShowQuestion then goes
                        // on.
                        form.DialogResult = Answer;
                        form.Close();
                    }
                }
            };
            timer.Start();
        }

        /// <summary>
        /// Opens the page as its caller does (PrimaryGears.ShowDialog) and runs drive on the dialog
        /// once it is shown; drive must close it (a button with a DialogResult, or Close).
        /// </summary>
        public static DialogResult Dialog<T>(string pageId, Action<T> drive) where T : Form
        {
            // Host comes first, so the host handle exists for BeginInvoke and the seeded data is
            // in place.
            Form host = Host();
            Exception failed = null;
            // The queued action runs only once ShowDialog's modal loop is pumping messages. By
            // then the dialog is open, so the last open T is the one just shown.
            host.BeginInvoke(new MethodInvoker(() =>
            {
                T form = Application.OpenForms.OfType<T>().Last();
                try
                {
                    drive(form);
                }
                catch (Exception ex)
                {
                    failed = ex;
                }
                finally
                {
                    // Closes the form only if drive left it visible without a result, so
                    // ShowDialog returns and the test does not hang.
                    if (form.Visible && form.DialogResult == DialogResult.None)
                    {
                        form.Close();
                    }
                }
            }));
            DialogResult result = PrimaryGears.ShowDialog(pageId);
            if (failed != null)
            {
                // An exception from drive was caught inside the modal loop. It is wrapped and
                // thrown here, on the test's side, after the dialog has closed.
                throw new Exception("while the dialog was shown", failed);
            }
            return result;
        }

        /// <summary>The page the host shows now.</summary>
        public static IPage Page()
        {
            // Goes through Host, so it also makes competition 12001 current again.
            return ((CoreGadgets.GadgetAreas.MasterHostForm)Host()).CurrentPage;
        }

        /// <summary>Asserts that a message with the given id was shown.</summary>
        public static void Shown(string messageId)
        {
            // Substring match on the recorded messages. On failure every recorded message is
            // listed, separated by "|".
            Xunit.Assert.True(Messages.Any(m => m.Contains(messageId)), messageId + " not in: " + string.Join(" | ", Messages));
        }

        public static T Find<T>(Control form, string name) where T : Control
        {
            // Searches all nested controls. Single throws if the name is missing or used more than
            // once.
            return (T)form.Controls.Find(name, true).Single();
        }

        /// <summary>Calls a page's own (private) method, as its event handler would.</summary>
        public static object Call(object page, string method, params object[] args)
        {
            // Finds instance methods whether public or not. args must match the method's
            // parameters, as in OnClickButtonRanking(null, EventArgs.Empty).
            return page.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).Invoke(page, args);
        }

        public static object Field(object page, string field)
        {
            // Reads an instance field, public or not, by its exact name.
            return page.GetType().GetField(field, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(page);
        }
    }

    /// <summary>
    /// Stand-ins for the pages that open this project's pages (their parts are not in the build):
    /// a blank page with the caller's page ID, so the opened page sees that ID as RelativePageId.
    /// </summary>
    public abstract class CallerBase : UserControl, IPage
    {
        /// <summary>
        /// Each subclass returns the same ID that its PageDefinition attribute declares.
        /// </summary>
        public abstract string PageId { get; }
        public string PageName { get { return "呼出元 " + PageId; } }
        public Control Control { get { return this; } }
        public void OnPageChanged(PageChangedEventArgs e) { }
    }

    /// <summary>
    /// Of these callers, only Caller is in the type list Host passes to TestHost.Create.
    /// </summary>
    [PageDefinition(PageType.Normal, "MN01400")] public class Caller : CallerBase { public override string PageId { get { return "MN01400"; } } }
    [PageDefinition(PageType.Normal, "MN01500")] public class CallerMN01500 : CallerBase { public override string PageId { get { return "MN01500"; } } }
    [PageDefinition(PageType.Normal, "MN01600")] public class CallerMN01600 : CallerBase { public override string PageId { get { return "MN01600"; } } }
    [PageDefinition(PageType.Normal, "MN00900")] public class CallerMN00900 : CallerBase { public override string PageId { get { return "MN00900"; } } }
    [PageDefinition(PageType.Normal, "CM01700")] public class CallerCM01700 : CallerBase { public override string PageId { get { return "CM01700"; } } }
}
