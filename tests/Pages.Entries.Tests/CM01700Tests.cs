/*
 * Drives the CM01700 grouping page end to end against the database. Each test rebuilds competition
 * 8801 through Load, sets the shared DATA the page opens on and shows the page through
 * PrimaryGears. It then works the page by setting its controls and by reflection through Field,
 * Call and Function. Results are checked both in the page's private m_List and in the tables, read
 * back with the raw Sql helper. Pages that CM01700 opens (CM01800, CM02000, CM01300) are driven
 * inside Pages.While, and AnswerOk's timer answers message boxes. The last two tests build a bare
 * page with Heat and call the lane rule methods directly, without Load.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using MiteVio.DRADEBEX.ClientUtilities.SharedDataSchema;
using MiteVio.DRADEBEX.CoreGadgets;
using MiteVio.DRADEBEX.CoreGadgets.CodeMap;
using MiteVio.DRADEBEX.CoreGadgets.CustomControl;
using MiteVio.DRADEBEX.CoreGadgets.DataAccess;
using MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators;
using MiteVio.DRADEBEX.CoreGadgets.MissionAssistant;
using MiteVio.DRADEBEX.CoreGadgets.PageBuilder;
using Xunit;

namespace MiteVio.DRADEBEX.Tests
{
    /// <summary>
    /// 組分編集 CM01700, opened as MN00500 (absent) opens it (DATA = MN00500AndCM01700Data): men's
    /// 100m 8801 of competition 8801, round 1 in one heat of eight lanes, eight entrants of three clubs (8801-8808,
    /// best record first), made through the program's own insert evaluators (keys 8800-8899).
    /// </summary>
    [Collection("database")]
    public class CM01700Tests
    {
        /// <summary>
        /// Every row Load writes and every query below is keyed by these values, and the literal
        /// 8801 in the SQL strings must stay in step with them.
        /// </summary>
        private const int Taikai = 8801, Kyogino = 8801, Round = 1;

        /// <summary>The host, gone back from the CM01700 that a test before left shown.</summary>
        internal static CoreGadgets.GadgetAreas.MasterHostForm Leave()
        {
            // The host is shared by the tests of this collection, so a page left current by one
            // test is still current when the next one starts.
            var host = (CoreGadgets.GadgetAreas.MasterHostForm)Pages.Host();
            // a registration before leaves its RequestBackToPrevious queued: let it run now
            Application.DoEvents();
            // Only CM01700 is backed out of; any other current page is left as it is.
            if (host.CurrentPage is CM01700.CM01700)
            {
                PrimaryGears.BackToPrevious();
            }
            return host;
        }

        /// <summary>
        /// With the defaults this opens a freshly loaded, ungrouped round 1. Passing "CompletedAll"
        /// or another round skips Load, so the page opens on whatever the test's earlier steps
        /// wrote.
        /// </summary>
        private static CM01700.CM01700 Open(string grouping = "NotYet", int round = Round, int preRound = 0)
        {
            var host = Leave();
            // Reloading here would wipe the lanes and results a test has just registered before
            // reopening, as the all-delete and advancers tests do.
            if (grouping == "NotYet" && round == Round)
            {
                Load();
            }
            CompetitionBundler.Current.Update("試験記録会88", Taikai, 0, "20270601", "20270602");
            // DATA has to be in place before ShowPage, because it is what the page opens on.
            // KUMIWAKEFLG is the GroupingState code for the grouping name, so "CompletedAll" opens
            // an already grouped round. TYAKUDORI 2 and PLUS 2 are the two by place and two by
            // time that the advancers test expects.
            PrimaryGears.GetSharedData("CM01700").Volatilly.SetValue("DATA", new MN00500AndCM01700Data
            {
                KYOGINO = Kyogino, SUBNO = 0, ROUNDNO = round, PREROUNDNO = preRound, KYOGIMEI = "男子100m", ROUNDMEI = "予選",
                KUMISU = 1, TYAKUDORI = 2, PLUS = 2, SYUMOKUKUBUN = AthleticEventMap.GetValue("TrackInWindy").Code, KIROKUKUBUN = 1,
                KUMIWAKEFLG = GenericCodeMap.GroupOf("GroupingState").GetValue(grouping).Code, GATTAIFLG = 0
            });
            // After ShowPage the host's CurrentPage is the new page, which this cast relies on.
            PrimaryGears.ShowPage("CM01700");
            return (CM01700.CM01700)host.CurrentPage;
        }

        /// <summary>
        /// Load deletes every row of competition 8801, plus the master rows 8801 and clubs
        /// 8801-8803 that it uses, and then rebuilds them in order: competition, masters, event,
        /// round, heat, clubs, athletes and entries.
        /// </summary>
        private static void Load()
        {
            // The whole text is sent as one batch over one connection; none of these statements
            // returns rows.
            Sql("DELETE FROM TBL_SHUPPATSU_KAKUNIN WHERE TAIKAINO = 8801; DELETE FROM TBL_RESULT WHERE TAIKAINO = 8801; DELETE FROM TBL_RANKING WHERE TAIKAINO = 8801; DELETE FROM TBL_ORDER WHERE TAIKAINO = 8801;"
                + " DELETE FROM TBL_LANE WHERE TAIKAINO = 8801; DELETE FROM TBL_KUMI WHERE TAIKAINO = 8801; DELETE FROM TBL_ROUND WHERE TAIKAINO = 8801;"
                + " DELETE FROM TBL_SANKAKYOGI WHERE TAIKAINO = 8801; DELETE FROM TBL_KYOGI WHERE TAIKAINO = 8801; DELETE FROM TBL_KYOGISYA_EXTE WHERE TAIKAINO = 8801; DELETE FROM TBL_KYOGISYA WHERE TAIKAINO = 8801;"
                + " DELETE FROM TBL_SYOZOKU WHERE TAIKAINO = 8801; DELETE FROM TBL_TAIKAI WHERE TAIKAINO = 8801; DELETE FROM TBL_SYUMOKU_MASTER WHERE SYUMOKUNO = 8801;"
                + " DELETE FROM TBL_SYUBETU WHERE SYUBETUNO = 8801; DELETE FROM TBL_SYOZOKUTI WHERE SYOZOKUTINO BETWEEN 8801 AND 8803");
            Insert(new SQL_INS0701(new SQL_INS0701Parameters { TAIKAINO = Taikai, TAIKAIMEI = "試験記録会88", KAISI = "20270601", SYURYO = "20270602", TAIKAIFLG = 0 }));
            Insert(new SQL_INS0104(new SQL_INS0104Parameters { SYUBETUNO = 8801, SYUBETUMEI = "一般", SYUBETUKANA = "イッパン", PRINTNO = 8801 }));
            Insert(new SQL_INS0101(new SQL_INS0101Parameters { SYUMOKUNO = 8801, SYUMOKUMEI = "100m", SYUMOKUKANA = "100m", KONSEIFLG = 0, KONSEISYUMOKUSUU = 0, KIROKUKUBUN = 1, SYUMOKUKUBUN = 1, PRINTNO = 8801 }));
            Insert(new SQL_INSf108(new SQL_INSf108Parameters { TAIKAINO = Taikai, KYOGINO = Kyogino, SYUMOKUNO = 8801, SYUBETUNO = 8801, SEIBETUNO = 1, KYOGIMEI = "男子100m", KYOGIKANA = "男子100m", KYOGISEISIKI = "男子100m", GATTAIFLG = 0 }));
            // KUMISUU 1, KUMINONINZUU 8, KAISILANE "1" and LANESUU 8 give the single heat of eight
            // lanes from lane 1 that every lane assertion in the tests counts on.
            Insert(new SQL_INSf111(new SQL_INSf111Parameters
            {
                TAIKAINO = Taikai, KYOGINO = Kyogino, SUBNO = 0, ROUNDNO = Round, ROUNDMEI = "予選", KUMISUU = 1, KUMINONINZUU = 8, HIDUKE = "20270601", KAISI = "0930",
                SYOSYU = "0930", BASYO = "1", TYAKUDORI = 2, PLUS = 2, KUMIWAKEFLG = 0, ROLLCALLFLG = 0, KYOGIFLG = 6, HOST = "", KAISILANE = "1", LANESUU = 8
            }));
            // Heat 1 of round 1 is stored in the EventState "Incomplete" state.
            Insert(new SQL_INSf112(new SQL_INSf112Parameters
            {
                TAIKAINO = Taikai, KYOGINO = Kyogino, SUBNO = 0, ROUNDNO = Round, KUMINO = 1, KAISI = "0930", SYOSYU = "0930", BASYO = "1", ROLLCALLFLG = 0,
                KYOGIFLG = GenericCodeMap.GroupOf("EventState").GetValue("Incomplete").Code, HOST = "", STARTTIME = 0, LAPFLG = 0, KINOUFLG = 0
            }));
            // Each club gets a master row (SQL_INSf104) and a competition row (SQL_INS0202) under
            // the same number, 8801 to 8803.
            for (int club = 1; club <= 3; club++)
            {
                Insert(new SQL_INSf104(new SQL_INSf104Parameters { SYOZOKUTINO = 8800 + club, SYOZOKUTIMEI = "試験県" + club, SYOZOKUTIKANA = "シケンケン", PRINTNO = 8800 + club }));
                Insert(new SQL_INS0202(new SQL_INS0202Parameters { TAIKAINO = Taikai, SYOZOKUNO = 8800 + club, SYOZOKUTINO = 8800 + club, SYOZOKUMEI = "クラブ" + club, SYOZOKUKANA = "クラブ", SYOZOKURYAKU = "ク" + club, SYOZOKUSEISIKI = "クラブ" + club }));
            }
            for (int i = 1; i <= 8; i++)
            {
                // (i - 1) % 3 + 1 deals the athletes round the three clubs: 8801, 8804 and 8807 go
                // to club 8801; 8802, 8805 and 8808 to 8802; 8803 and 8806 to 8803.
                Insert(new SQL_INS0203(new SQL_INS0203Parameters { TAIKAINO = Taikai, KYOGISYANO = 8800 + i, SYOZOKUNO1 = 8800 + (i - 1) % 3 + 1, NUMBER1 = "", NUMBER2 = 800 + i, KYOGISYAMEI = "選手" + i, KYOGISYAKANA = "センシュ", SEIBETU = 1, KYOGISYAFLG = 0 }));
                // The entry record is 10.40 + i / 10, so athlete 8801 has 10.50 and 8808 has
                // 11.20. Lower numbers therefore have better records, which is why 8808 ranks last
                // in the CSV test.
                Insert(new SQL_INS0205(new SQL_INS0205Parameters { TAIKAINO = Taikai, KYOGISYANO = 8800 + i, KYOGINO = Kyogino, KIROKU = 10.40m + i / 10m, KIROKUFLG = 2, OPENFLG = 0 }));
            }
        }

        /// <summary>
        /// Writes go through the program's own data access client rather than raw SQL, so the rows
        /// carry whatever that evaluator adds.
        /// </summary>
        internal static void Insert(QueryEvaluator insert)
        {
            DataAccessClient.Evaluate(insert);
        }

        /// <summary>
        /// Sql opens its own connection, runs the text as one batch and returns every row of every
        /// result set in order, each as an object array; statements without a result set add
        /// nothing.
        /// </summary>
        private static List<object[]> Sql(string sql)
        {
            var rows = new List<object[]>();
            using (var connection = new SqlConnection("Server=" + StandInDatabase.Server + ";Database=SYVORIA;User ID=sa;Password=stand-in"))
            using (var command = new SqlCommand(sql, connection))
            {
                connection.Open();
                using (var reader = command.ExecuteReader())
                {
                    // The do-while on NextResult reads result sets after the first as well;
                    // callers such as Host take [0][0] from the first one.
                    do
                    {
                        while (reader.Read())
                        {
                            var row = new object[reader.FieldCount];
                            reader.GetValues(row);
                            rows.Add(row);
                        }
                    } while (reader.NextResult());
                }
            }
            return rows;
        }

        /// <summary>
        /// The HOST column of round 1 is what opening the page fills with PrimaryGears.HostName and
        /// leaving it clears again, as the first test checks. Indexing [0] throws if the round row
        /// is missing.
        /// </summary>
        private static string Host()
        {
            return Convert.ToString(Sql("SELECT HOST FROM TBL_ROUND WHERE TAIKAINO = 8801 AND KYOGINO = 8801 AND ROUNDNO = 1")[0][0]);
        }

        /// <summary>
        /// Reads a private instance field of the page by name. A renamed field makes GetField
        /// return null, so this throws instead of failing an assertion.
        /// </summary>
        private static T Field<T>(object page, string name)
        {
            return (T)typeof(CM01700.CM01700).GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(page);
        }

        /// <summary>
        /// Call picks the one non-public method, instance or static, with this name and argument
        /// count; two overloads of the same arity would make Single throw.
        /// </summary>
        private static object Call(object page, string name, params object[] args)
        {
            return typeof(CM01700.CM01700).GetMethods(BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Static)
                .Single(m => m.Name == name && m.GetParameters().Length == args.Length).Invoke(page, args);
        }

        /// <summary>
        /// Raises a host function as the host would, passing id for both of PageHostFunction's
        /// first two arguments; the id picks the action, such as "UNIONDIVISION_REGIST",
        /// "ALLDELETE", "CSVOUT", "CSVIN" or "PLUS".
        /// </summary>
        private static void Function(object page, string id)
        {
            Call(page, "OnHostFunctionCalled", new HostFunctionEventArgs(new PageHostFunction(id, id, true)));
        }

        /// <summary>Groups by method A (zigzag) with the given lane rule (index of the group combo).</summary>
        private static List<CM01700DataUnit> Group(CM01700.CM01700 page, string rule)
        {
            Find<ComboBox>(page, "cmbKumiwakeHoushiki").SelectedIndex = 0;
            var group = Find<ComboBox>(page, "inputGroupComboBox");
            // IndexOf returns -1 for a rule text not in the combo, which leaves no rule selected.
            group.SelectedIndex = group.Items.IndexOf(rule);
            // The click runs inside ScreenUser.Run; the list returned afterwards is the page's
            // m_List as the grouping left it.
            ScreenUser.Run(() => Call(page, "OnClickButtonKumiwake", Find<Button>(page, "buttonKumiwake"), EventArgs.Empty));
            return Field<List<CM01700DataUnit>>(page, "m_List");
        }

        /// <summary>Runs job, answering its message boxes with OK (Mono's OK button carries no DialogResult).</summary>
        private static void AnswerOk(Action job)
        {
            // A Windows Forms timer ticks through the message loop, and the loop that a modal box
            // runs keeps pumping it, so OK is clicked every 100 ms while job waits on a box.
            var timer = new Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                foreach (Form box in Application.OpenForms.Cast<Form>().Where(f => f.Visible && f.GetType().Name.Contains("MessageBoxForm")).ToList())
                {
                    // First throws if a matched box has no button whose text is "OK".
                    box.Controls.OfType<Button>().First(b => b.Text == "OK").PerformClick();
                }
            };
            timer.Start();
            try
            {
                job();
            }
            finally
            {
                // Stopping in finally keeps a failing job from leaving a timer that clicks boxes
                // in later tests.
                timer.Stop();
            }
        }

        private static T Find<T>(Control page, string name) where T : Control
        {
            // The search covers the whole control tree, and Single throws when the name is missing
            // or used twice.
            return (T)page.Controls.Find(name, true).Single();
        }

        [Fact]
        public void OpeningLocksTheRoundListsTheEntrantsAndLeavingUnlocks()
        {
            var page = Open();

            // Opening writes this machine's host name into round 1 and lists all eight entrants
            // 8801-8808.
            Assert.Equal(PrimaryGears.HostName, Host());
            Assert.Equal(Enumerable.Range(8801, 8), Field<List<CM01700DataUnit>>(page, "m_List").Select(u => u.KYOGISYANO).OrderBy(n => n));

            // Leaving the page clears HOST back to an empty string.
            PrimaryGears.BackToPrevious();
            Assert.Equal(string.Empty, Host());
        }

        [Fact]
        public void TheFourPanelLayoutCountsAPageForTheLeftoverHeats()
        {
            var page = Open();
            // KUMISU and m_CurrentTopKumi are set by hand, so m_PageSum can only come from the
            // recount that the radio change triggers.
            Field<MN00500AndCM01700Data>(page, "m_Data").KUMISU = 6;
            typeof(CM01700.CM01700).GetField("m_CurrentTopKumi", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(page, 1);

            // Six heats at four a page gives 4 + 2, which is two pages.
            Find<RadioButton>(page, "radio4Men").Checked = true;

            // six heats from heat 1: heats 1-4 and 5-6
            Assert.Equal(2, Field<int>(page, "m_PageSum"));
        }

        [Fact]
        public void TheLastPageOfFiveHeatsTwoAPageIsPageThreeOfThree()
        {
            var page = Open();
            // Five heats at two a page gives 2 + 2 + 1, which is three pages.
            Field<MN00500AndCM01700Data>(page, "m_Data").KUMISU = 5;
            typeof(CM01700.CM01700).GetField("m_CurrentTopKumi", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(page, 2);
            Find<RadioButton>(page, "radio2Men").Checked = true;

            // 最終ページ from heat 2 goes past heat 5 and comes back to it: heats 1-2, 3-4, 5
            Call(page, "OnClickButtonPage", Find<Button>(page, "btnFinalPage"), EventArgs.Empty);

            // Top heat 5 is the only heat on page 3, so the final-page jump has to stop there and
            // not at heat 6 or 7.
            Assert.Equal(new[] { 5, 3, 3 }, new[] { Field<int>(page, "m_CurrentTopKumi"), Field<int>(page, "m_PageNow"), Field<int>(page, "m_PageSum") });
        }

        [Fact]
        public void Grouping2008DrawsTheFourBestInLanes3To6AndRegisteringWritesTheLanes()
        {
            // The four best records, 8801-8804, must land in lanes 3-6, the fifth and sixth in
            // 7-8, and the seventh and eighth in 1-2. Ordering by athlete number lines up rank
            // order with the slices below.
            var page = Open();
            var list = Group(page, "シードレーン（２００８改正）");

            Assert.All(list, u => Assert.Equal(1, u.KUMI));
            int[] lanes = list.OrderBy(u => u.KYOGISYANO).Select(u => u.LANE).ToArray();
            Assert.Equal(new[] { 3, 4, 5, 6 }, lanes.Take(4).OrderBy(l => l));
            Assert.Equal(new[] { 7, 8 }, lanes.Skip(4).Take(2).OrderBy(l => l));
            Assert.Equal(new[] { 1, 2 }, lanes.Skip(6).OrderBy(l => l));

            // Registering writes each unit's heat, lane and athlete to TBL_LANE; KYOGISYANO > 0
            // leaves out lane rows with no athlete.
            ScreenUser.Run(() => Function(page, "UNIONDIVISION_REGIST"));

            var rows = Sql("SELECT KUMINO, LANE, KYOGISYANO FROM TBL_LANE WHERE TAIKAINO = 8801 AND KYOGINO = 8801 AND ROUNDNO = 1 AND KYOGISYANO > 0");
            Assert.Equal(list.Select(u => u.KUMI + "/" + u.LANE + "/" + u.KYOGISYANO).OrderBy(s => s), rows.Select(r => r[0] + "/" + r[1] + "/" + r[2]).OrderBy(s => s));
            // After registering, the round's KUMIWAKEFLG holds the GroupingState "CompletedAll"
            // code.
            Assert.Equal(GenericCodeMap.GroupOf("GroupingState").GetValue("CompletedAll").Code, Convert.ToInt32(Sql("SELECT KUMIWAKEFLG FROM TBL_ROUND WHERE TAIKAINO = 8801")[0][0]));
        }

        [Fact]
        public void AllDeleteErasesTheRegisteredLanes()
        {
            var page = Open();
            Group(page, "ランダム");
            ScreenUser.Run(() => Function(page, "UNIONDIVISION_REGIST"));
            Assert.NotEmpty(Sql("SELECT 1 FROM TBL_LANE WHERE TAIKAINO = 8801 AND KYOGISYANO > 0"));
            // Lets the return to the previous page, queued by registering, run before the host's
            // current page is checked.
            Application.DoEvents();
            // registering goes back to the page that opened it
            Assert.IsNotType<CM01700.CM01700>(((CoreGadgets.GadgetAreas.MasterHostForm)Pages.Host()).CurrentPage);

            // Reopening as "CompletedAll" skips Load, so the registered lanes are still there for
            // ALLDELETE, whose confirmation box AnswerOk clicks through.
            page = Open("CompletedAll");
            AnswerOk(() => Function(page, "ALLDELETE"));

            Assert.Empty(Sql("SELECT 1 FROM TBL_LANE WHERE TAIKAINO = 8801 AND KYOGISYANO > 0"));
            // Deleting also sets KUMIWAKEFLG back to 0.
            Assert.Equal(0, Convert.ToInt32(Sql("SELECT KUMIWAKEFLG FROM TBL_ROUND WHERE TAIKAINO = 8801")[0][0]));
        }

        [Fact]
        public void CsvOutWritesTheRankingsAndCsvInReadsThemBack()
        {
            var page = Open();
            // A unique name in the temp folder keeps runs from reading each other's files.
            string file = Path.Combine(Path.GetTempPath(), "cm01700-" + Guid.NewGuid().ToString("N") + ".csv");
            var list = Field<List<CM01700DataUnit>>(page, "m_List");

            ScreenUser.Run(() => Function(page, "CSVOUT"), file);
            Assert.True(File.Exists(file));
            // The page writes the file in Shift_JIS, so it is read and written back in the same
            // encoding.
            string[] lines = File.ReadAllLines(file, System.Text.Encoding.GetEncoding("shift_jis"));
            Assert.Contains(lines, l => l.Contains("選手1"));

            // the athlete 8808 (rank 8) is given rank 1 in the file
            File.WriteAllLines(file, lines.Select(l => l.Contains("選手8") ? l.Substring(0, l.LastIndexOf(',') + 1) + "1" : l), System.Text.Encoding.GetEncoding("shift_jis"));
            // The line for 選手8 keeps everything up to its last comma and gets 1 as its last field,
            // so the rank has to be the file's last column.
            ScreenUser.Run(() => Function(page, "CSVIN"), file);
            // list is the m_List reference taken before CSVIN, so the assertion holds only if the
            // import updates those units in place.
            Assert.Equal(1, list.Single(u => u.KYOGISYANO == 8808).RANKING);
        }

        /// <summary>The athlete numbers in lanes 1..8 of heat 1.</summary>
        private static int[] ByLane(CM01700.CM01700 page)
        {
            var list = Field<List<CM01700DataUnit>>(page, "m_List");
            // Single throws when a lane of heat 1 is empty or filled twice, so ByLane also checks
            // that all eight lanes hold exactly one athlete.
            return Enumerable.Range(1, 8).Select(l => list.Single(u => u.KUMI == 1 && u.LANE == l).KYOGISYANO).ToArray();
        }

        private static void MoveOrSwap(CM01700.CM01700 page, string button, int fromLane, int toLane)
        {
            Find<NumeralTextBox>(page, "inputFromKumi").Text = "1";
            Find<NumeralTextBox>(page, "inputFromLane").Text = fromLane.ToString();
            Find<NumeralTextBox>(page, "inputToKumi").Text = "1";
            Find<NumeralTextBox>(page, "inputToLane").Text = toLane.ToString();
            // One handler serves both the swap and the move buttons, and the sender tells them
            // apart.
            Call(page, "OnClickButtonMove", Find<Button>(page, button), EventArgs.Empty);
        }

        /// <summary>Clicks the row of the given lane in the one-heat grid (as a click on the screen selects it).</summary>
        private static void ClickLane(CM01700.CM01700 page, int lane)
        {
            var grid = Find<DataGridView>(page, "dataGridView1_1");
            // Finds the grid row whose first cell shows the lane, since the row's index need not
            // match the lane.
            int row = grid.Rows.Cast<DataGridViewRow>().First(r => Convert.ToInt32(r.Cells[0].Value) == lane).Index;
            grid.Rows[row].Selected = true;
            // Setting Selected raises no cell click, so the handler is called directly to let the
            // page see the selection.
            Call(page, "OnCellClickDataGridView", grid, new DataGridViewCellEventArgs(0, row));
        }

        [Fact]
        public void SwappingTwoLanesExchangesThemAndMovingALaneClosesTheGap()
        {
            var page = Open();
            Group(page, "ランダム");
            int[] before = ByLane(page);

            // Swapping lanes 3 and 6 exchanges indexes 2 and 5 and leaves the other six lanes
            // alone.
            MoveOrSwap(page, "buttonChange", 3, 6);
            Assert.Equal(new[] { before[0], before[1], before[5], before[3], before[4], before[2], before[6], before[7] }, ByLane(page));

            before = ByLane(page);
            // Moving lane 1 to lane 8 puts that athlete in lane 8 and shifts lanes 2-8 down one,
            // giving before[1..7] followed by before[0].
            MoveOrSwap(page, "buttonMove", 1, 8);
            Assert.Equal(before.Skip(1).Concat(before.Take(1)), ByLane(page));

            ScreenUser.Run(() => Function(page, "UNIONDIVISION_REGIST"));
            var rows = Sql("SELECT LANE, KYOGISYANO FROM TBL_LANE WHERE TAIKAINO = 8801 AND ROUNDNO = 1 AND KUMINO = 1 AND KYOGISYANO > 0 ORDER BY LANE");
            // The registered lanes, read in lane order, must show the moved order.
            Assert.Equal(before.Skip(1).Concat(before.Take(1)), rows.Select(r => Convert.ToInt32(r[1])));
        }

        [Fact]
        public void ManualGroupingInCM01800PutsTheChosenAthleteInTheLaneGiven()
        {
            var page = Open();
            Group(page, "ランダム");
            int[] before = ByLane(page);
            // Selecting lane 2 makes its athlete CM01800's current row.
            ClickLane(page, 2);

            Pages.While<CM01800.CM01800>(() => Call(page, "OnClickButtonManual", Find<Button>(page, "buttonManual"), EventArgs.Empty), form =>
            {
                var grid = Pages.Find<DataGridView>(form, "dgvKyogisya");
                Assert.Equal(before[1], ((CM01700DataUnit)grid.CurrentRow.Tag).KYOGISYANO);
                // The athlete from lane 2 goes to lane 7, and the athlete from lane 7 goes to lane
                // 2.
                grid.CurrentRow.Cells["colLane"].Value = "7";
                grid.Rows.Cast<DataGridViewRow>().Single(r => ((CM01700DataUnit)r.Tag).KYOGISYANO == before[6]).Cells["colLane"].Value = "2";
                Pages.Find<Button>(form, "buttonOK").PerformClick();
            });

            // Only lanes 2 and 7 change after OK.
            Assert.Equal(new[] { before[0], before[6], before[2], before[3], before[4], before[5], before[1], before[7] }, ByLane(page));
            // the grid shows the list in its order: heat and lane
            Assert.Equal(Enumerable.Range(1, 8), Field<List<CM01700DataUnit>>(page, "m_List").Select(u => u.LANE));
        }

        [Fact]
        public void AdvancersChosenInCM02000BecomeTheNextRoundsEntrants()
        {
            var page = Open();
            var list = Group(page, "ランダム");
            // Grouped and registered, so round 1 has a lane for every athlete before its results
            // are written.
            ScreenUser.Run(() => Function(page, "UNIONDIVISION_REGIST"));
            // round 1 results: athlete 8800 + n placed n-th; the final (round 6) follows it
            foreach (CM01700DataUnit unit in list)
            {
                // Each athlete gets a result row at their heat and lane, with place and time
                // following the athlete number: 8803 is placed third in 10.70.
                Insert(new SQL_INS0601(new SQL_INS0601Parameters { TAIKAINO = Taikai, KYOGINO = Kyogino, SUBNO = 0, ROUNDNO = Round, KUMINO = unit.KUMI, LANE = unit.LANE }));
                Insert(new SQL_UPD0604(new SQL_UPD0604Parameters
                {
                    TAIKAINO = Taikai, KYOGINO = Kyogino, SUBNO = 0, ROUNDNO = Round, KUMINO = unit.KUMI, LANE = unit.LANE,
                    KIROKU = 10.40m + (unit.KYOGISYANO - 8800) / 10m, JYUNI = unit.KYOGISYANO - 8800, EXTEND2 = "", EXTEND3 = "", EXTEND4 = ""
                }));
            }
            // Round 6 of the same event is the round that reopening with round 6 and preRound 1
            // edits.
            Insert(new SQL_INSf111(new SQL_INSf111Parameters
            {
                TAIKAINO = Taikai, KYOGINO = Kyogino, SUBNO = 0, ROUNDNO = 6, ROUNDMEI = "決勝", KUMISUU = 1, KUMINONINZUU = 8, HIDUKE = "20270602", KAISI = "1500",
                SYOSYU = "1500", BASYO = "1", TYAKUDORI = 0, PLUS = 0, KUMIWAKEFLG = 0, ROLLCALLFLG = 0, KYOGIFLG = 6, HOST = "", KAISILANE = "1", LANESUU = 8
            }));
            // Lets the return queued by registering run, so Open's Leave starts from the host
            // page.
            Application.DoEvents();
            page = Open("NotYet", 6, Round);

            // PLUS opens CM02000 over the round 1 results, and its fixation button confirms the
            // choice.
            Pages.While<CM02000.CM02000>(() => Function(page, "PLUS"), form => Pages.Find<Button>(form, "buttonFixation").PerformClick());

            // two by place and two by time from the one heat: places 1 to 4, without heat or lane
            var entrants = Field<List<CM01700DataUnit>>(page, "m_List");
            Assert.Equal(new[] { 8801, 8802, 8803, 8804 }, entrants.Select(u => u.KYOGISYANO).OrderBy(n => n));
            // The sum is 0 only when both values are 0 (assuming neither is negative), so no
            // advancer has a heat or lane yet.
            Assert.All(entrants, u => Assert.Equal(0, u.KUMI + u.LANE));
            // The four advancers are also marked in round 1's TBL_RESULT rows.
            Assert.Equal(4, Sql("SELECT 1 FROM TBL_RESULT WHERE TAIKAINO = 8801 AND ROUNDNO = 1 AND PLUS > 0").Count);
        }

        [Fact]
        public void AnAthleteAddedThroughCM01300IsRegisteredAndEnteredInTheEvent()
        {
            var page = Open();

            // The new athlete gets no NUMBER1, NUMBER2 899 and club クラブ2, which is club 8802.
            Pages.While<CM01300.CM01300>(() => Call(page, "InsertKyougishaInfFromButton"), form =>
            {
                Pages.Find<TextBox>(form, "inputNumber1").Text = string.Empty;
                Pages.Find<TextBox>(form, "inputNumber2").Text = "899";
                Pages.Find<TextBox>(form, "inputKyogisyamei").Text = "新選手";
                Pages.Find<TextBox>(form, "inputKyogisyakana").Text = "シンセンシュ";
                var club = Pages.Find<ComboBox>(form, "comboSyozoku1");
                club.SelectedIndex = club.Items.IndexOf("クラブ2");
                Pages.Find<Button>(form, "buttonOK").PerformClick();
            });

            // Single needs the name to be unique in competition 8801, which holds because Load
            // wipes the competition first.
            var row = Sql("SELECT KYOGISYANO, NUMBER2, SYOZOKUNO1 FROM TBL_KYOGISYA WHERE TAIKAINO = 8801 AND KYOGISYAMEI = '新選手'").Single();
            Assert.Equal(new object[] { 899, 8802 }, new[] { row[1], row[2] }.Select(v => (object)Convert.ToInt32(v)));
            // Adding the athlete also enters them in event 8801.
            Assert.Single(Sql("SELECT 1 FROM TBL_SANKAKYOGI WHERE TAIKAINO = 8801 AND KYOGINO = 8801 AND KYOGISYANO = " + row[0]));
            Assert.Contains(Field<List<CM01700DataUnit>>(page, "m_List"), u => u.KYOGISYAMEI == "新選手");
        }

        [Fact]
        public void EditingTheChosenAthleteInCM01300UpdatesTheAthlete()
        {
            var page = Open();
            Group(page, "ランダム");
            int first = ByLane(page)[0];
            // Selecting lane 1 makes that athlete the one CM01300 opens on.
            ClickLane(page, 1);

            Pages.While<CM01300.CM01300>(() => Call(page, "UpdateKyougishaInfWithGrid"), form =>
            {
                var name = Pages.Find<TextBox>(form, "inputKyogisyamei");
                Assert.Equal("選手" + (first - 8800), name.Text);
                name.Text = "改名選手";
                Pages.Find<Button>(form, "buttonOK").PerformClick();
            });

            Assert.Equal("改名選手", Sql("SELECT KYOGISYAMEI FROM TBL_KYOGISYA WHERE TAIKAINO = 8801 AND KYOGISYANO = " + first)[0][0]);
            // The rename reaches both the stored athlete and the page's list.
            Assert.Equal("改名選手", Field<List<CM01700DataUnit>>(page, "m_List").Single(u => u.KYOGISYANO == first).KYOGISYAMEI);
        }

        // ---- the grouping rules ----

        private static CM01700.CM01700 Heat(params int[] clubs)
        {
            // A host has to exist before the page is constructed. The page is never shown; m_List
            // is replaced by reflection.
            Pages.Host();
            var page = new CM01700.CM01700();
            var list = new List<CM01700DataUnit>();
            typeof(CM01700.CM01700).GetField("m_List", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(page, list);
            for (int i = 0; i < clubs.Length; i++)
            {
                // Entry i (from 0) goes to heat i % 2 + 1 with rank i + 1, club clubs[i] and
                // record 10.4 + i/10, so heat 1 holds ranks 1, 3, 5, ... and heat 2 holds ranks 2,
                // 4, 6, ....
                list.Add(new CM01700DataUnit { KUMI = i % 2 + 1, KYOGISYANO = 8801 + i, RANKING = i + 1, SYOZOKUNO = clubs[i], KIROKU = 10.4m + i / 10m });
            }
            return page;
        }

        private static int[] LanesByRank(CM01700.CM01700 page, int kumi)
        {
            // Returns lanes in rank order within one heat, so Take(n) gives the lanes of that
            // heat's n best.
            return Field<List<CM01700DataUnit>>(page, "m_List").Where(u => u.KUMI == kumi).OrderBy(u => u.RANKING).Select(u => u.LANE).ToArray();
        }

        [Fact]
        public void SeedLaneRulesPlaceEachRankGroupInItsLanes()
        {
            // Eighteen entries give nine per heat, all in club 0. Each call below regroups heat 1
            // and overwrites the lanes of the call before it.
            var page = Heat(new int[18]);
            Call(page, "NewGrouping2", 1, 8, 1, 0, 1);          // before 2008: 4 best in 3-6, others 1, 2, 7, 8
            Assert.Equal(new[] { 3, 4, 5, 6 }, LanesByRank(page, 1).Take(4).OrderBy(l => l));
            Call(page, "NewGrouping3", 1, 9, 2, 0, 1);          // 2008, lanes 2-10: 4 best in 4-7, 5th-6th in 8-9, rest 2, 3, 10
            int[] lanes = LanesByRank(page, 1);
            Assert.Equal(new[] { 4, 5, 6, 7 }, lanes.Take(4).OrderBy(l => l));
            Assert.Equal(new[] { 8, 9 }, lanes.Skip(4).Take(2).OrderBy(l => l));
            Assert.Equal(new[] { 2, 3, 10 }, lanes.Skip(6).OrderBy(l => l));
            Call(page, "NewGrouping4_200m", 1, 8, 1, 0, 1);     // 2024 200m: 3 best in 5-7
            Assert.Equal(new[] { 5, 6, 7 }, LanesByRank(page, 1).Take(3).OrderBy(l => l));
            Call(page, "NewGrouping4_400m", 1, 9, 1, 0, 1);     // 2024 400m on 9 lanes: lane 9 joins the last draw
            Assert.Equal(new[] { 1, 2, 9 }, LanesByRank(page, 1).Skip(6).OrderBy(l => l));
            Call(page, "NewGrouping5_Straight", 1);             // WA 9 lanes straight: 3 best in 4-6, then 3/7, 2/8, 1/9
            Assert.Equal(new[] { 4, 5, 6 }, LanesByRank(page, 1).Take(3).OrderBy(l => l));
            Assert.Equal(new[] { 3, 7 }, LanesByRank(page, 1).Skip(3).Take(2).OrderBy(l => l));
        }

        [Fact]
        public void SeedLanesAreTheCentreFourLanesAndTheDispersionSwapsOnlyWithinARankGroup()
        {
            // With no clubs, Heat gives an empty list; only lanes 3 to 6 must answer true for
            // arguments 1 and 8.
            Assert.Equal(new[] { false, false, true, true, true, true, false, false }, Enumerable.Range(1, 8).Select(l => (bool)Call(Heat(), "IsGroupingDispersion", l, 1, 8)));

            // heat 1 holds ranks 1, 3, 5, 7, heat 2 ranks 2, 4, 6, 8; ranks 1 and 3 share club 1
            var page = Heat(1, 2, 1, 3, 2, 3, 4, 5);
            // Heat 1 has clubs 1, 1, 2, 4 and heat 2 has clubs 2, 3, 3, 5, so both heats start
            // with a repeated club and the check below can pass only once athletes change heats.
            Call(page, "NewGrouping3", 1, 8, 1, 0, 1);
            Call(page, "NewGrouping3", 2, 8, 1, 0, 1);
            Call(page, "NewDispersionSyozoku");

            var list = Field<List<CM01700DataUnit>>(page, "m_List");
            Assert.All(list.GroupBy(u => u.KUMI), heat => Assert.Equal(heat.Count(), heat.Select(u => u.SYOZOKUNO).Distinct().Count()));
            // Ranks 1 to 4 are the two seeds of each heat, and they must stay in lanes 3-6 after
            // the dispersion.
            Assert.All(list.Where(u => u.RANKING <= 4), u => Assert.InRange(u.LANE, 3, 6));
        }
    }
}
