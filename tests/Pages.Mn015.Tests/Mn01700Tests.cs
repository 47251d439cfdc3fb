/*
 * Drives the MN01700 page through a shared test host and checks both its grids and the database
 * rows it writes. Host builds the host form and, on its first call only, seeds competition 18001
 * and starts a timer that answers every modal dialog, so a handler that opens one does not block
 * the test. Open shows the page, reloads it by reflection and returns the left grid. Call invokes
 * a private click handler by name. Each test ticks rows, presses a button and reads the dialog
 * texts the timer logged in Messages. TimeRaceTests and WordOutputTests call HostForTests too, so
 * the static fields here are shared by all three classes.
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
using Xunit;

namespace MiteVio.DRADEBEX.Tests
{
    /// <summary>
    /// 競技合体編集 MN01700 as the host creates it, on competition 18001 (keys 18000-18999): two men's
    /// 100m finals on 2027-07-01, grouped, one entrant each.
    /// </summary>
    [Collection("database")]
    public class Mn01700Tests
    {
        /// <summary>
        /// Competition number for every seeded row. WordOutputTests reads it as well.
        /// </summary>
        public const int Taikai = 18001;
        /// <summary>
        /// Set on the first Host call, so the deletes, inserts and timer happen once per process.
        /// Later calls only rebuild the host and make the competition current again.
        /// </summary>
        private static bool loaded;
        /// <summary>
        /// One entry per dialog the timer closes. Tests clear it before an action, then search it
        /// for a message id.
        /// </summary>
        internal static readonly List<string> Messages = new List<string>();
        /// <summary>
        /// When non-null, the timer types this into CM06700's name box before pressing OK. When
        /// null, the dialog keeps the name it proposes.
        /// </summary>
        internal static string EditName;
        /// <summary>
        /// While true, the timer leaves every modal dialog open.
        /// </summary>
        internal static bool Paused;

        private static Form Host()
        {
            // Called on every Host call; only the block under !loaded below is once-only.
            Form host = TestHost.Create(typeof(MN01700.MN01700), typeof(CM06700.CM06700), typeof(MN01500.MN01500), typeof(CM03800.CM03800), typeof(CM08000.CM08000));
            // Reading Handle makes WinForms create the window now, even though this form is never
            // shown.
            IntPtr handle = host.Handle;
            if (!loaded)
            {
                loaded = true;
                // Seeding runs before the timer starts, so no dialog can be answered while the old
                // rows are being deleted.
                Load();
                // A WinForms Timer ticks on the UI thread. A modal dialog pumps messages in its
                // own loop, so ticks keep firing while a handler waits on ShowDialog, and the tick
                // can close the dialog and let the handler go on.
                var timer = new Timer { Interval = 50 };
                timer.Tick += (s, e) =>
                {
                    // Copied with ToList because closing a form changes Application.OpenForms
                    // during the loop.
                    foreach (Form form in Application.OpenForms.Cast<Form>().ToList())
                    {
                        if (form.Modal && form.Visible && form != host && !Paused)
                        {
                            // CM06700 (競技登録) answers through its own OK button, with the name set in EditName
                            var names = form.Controls.Find("textBoxKyogimei", true);
                            // A single textBoxKyogimei is how the CM06700 dialog is recognised.
                            if (names.Length == 1)
                            {
                                if (EditName != null) { names[0].Text = EditName; }
                                ((Button)form.Controls.Find("buttonOk", true)[0]).PerformClick();
                                // Logged after OK, so the entry holds the name that was actually
                                // submitted.
                                Messages.Add("CM06700 " + names[0].Text);
                                // If OK closed the dialog, nothing more is needed. If it is still
                                // open, it falls through and is logged and closed like any other
                                // dialog.
                                if (!form.Visible) { continue; }
                            }
                            // Logs the type name, the title and the texts of the top-level
                            // controls. The tests look for ids such as MN01700_MSG02 in these
                            // strings.
                            Messages.Add(form.GetType().Name + " " + form.Text + " " + string.Join(" ", form.Controls.Cast<Control>().Select(c => c.Text)));
                            // Every other modal dialog is answered with OK, so confirmations let
                            // the handler continue.
                            form.DialogResult = DialogResult.OK;
                            form.Close();
                        }
                    }
                };
                timer.Start();
            }
            // Runs on every call, because PrintingData and TimeRaceTests make other competitions
            // current. It puts 18001 back, with flag 0 and a one-day range matching the seeded
            // row.
            CompetitionBundler.Current.Update("試験記録会18", Taikai, 0, "20270701", "20270701");
            return host;
        }

        /// <summary>
        /// Entry point for the other test classes, which need this host and its seeded heats.
        /// </summary>
        internal static Form HostForTests()
        {
            return Host();
        }

        /// <summary>
        /// Rows are written through the program's own insert evaluators, so they take the form the
        /// program writes.
        /// </summary>
        private static void Insert(QueryEvaluator insert)
        {
            DataAccessClient.Evaluate(insert);
        }

        /// <summary>
        /// Clears every row of the competition, then the master rows numbered 18001, then inserts
        /// the fixture. A second run therefore starts from the same state.
        /// </summary>
        private static void Load()
        {
            using (var connection = new System.Data.SqlClient.SqlConnection("Server=" + StandInDatabase.Server + ";Database=SYVORIA;User ID=sa;Password=stand-in"))
            {
                connection.Open();
                // Dependent tables such as merges, results, lanes and orders come before heats,
                // rounds, events and the competition row they refer to.
                foreach (string table in new[] { "TBL_GATTAI", "TBL_TAIKOU_KYOGI", "TBL_FURYOKU", "TBL_KUMI_EXTE", "TBL_ROUND_EXTE", "TBL_KYOGI_EXTE", "TBL_TIMETABLE", "TBL_RESULT_SIGI", "TBL_RESULT_LAP", "TBL_RESULT", "TBL_LANE", "TBL_ORDER", "TBL_KUMI", "TBL_ROUND", "TBL_SANKAKYOGI", "TBL_KYOGI", "TBL_KYOGISYA", "TBL_SYOZOKU", "TBL_TAIKAI" })
                {
                    using (var command = new System.Data.SqlClient.SqlCommand("DELETE FROM " + table + " WHERE TAIKAINO = @TAIKAINO", connection))
                    {
                        command.Parameters.AddWithValue("@TAIKAINO", Taikai);
                        command.ExecuteNonQuery();
                    }
                }
                // These master tables are keyed by their own numbers. The inserts below give those
                // rows the number 18001, so the competition number is passed as their key.
                foreach (string sql in new[] { "DELETE FROM TBL_SYUMOKU_MASTER WHERE SYUMOKUNO = @TAIKAINO", "DELETE FROM TBL_SYUBETU WHERE SYUBETUNO = @TAIKAINO", "DELETE FROM TBL_SYOZOKUTI WHERE SYOZOKUTINO = @TAIKAINO" })
                {
                    using (var command = new System.Data.SqlClient.SqlCommand(sql, connection))
                    {
                        command.Parameters.AddWithValue("@TAIKAINO", Taikai);
                        command.ExecuteNonQuery();
                    }
                }
            }
            Insert(new SQL_INS0701(new SQL_INS0701Parameters { TAIKAINO = Taikai, TAIKAIMEI = "試験記録会18", KAISI = "20270701", SYURYO = "20270701", TAIKAIFLG = 0 }));
            Insert(new SQL_INSf104(new SQL_INSf104Parameters { SYOZOKUTINO = 18001, SYOZOKUTIMEI = "試験県", SYOZOKUTIKANA = "シケンケン", PRINTNO = 18001 }));
            Insert(new SQL_INS0202(new SQL_INS0202Parameters { TAIKAINO = Taikai, SYOZOKUNO = 18001, SYOZOKUTINO = 18001, SYOZOKUMEI = "試験クラブ", SYOZOKUKANA = "シケンクラブ", SYOZOKURYAKU = "試験", SYOZOKUSEISIKI = "試験クラブ" }));
            Insert(new SQL_INS0104(new SQL_INS0104Parameters { SYUBETUNO = 18001, SYUBETUMEI = "一般", SYUBETUKANA = "イッパン", PRINTNO = 18001 }));
            Insert(new SQL_INS0101(new SQL_INS0101Parameters { SYUMOKUNO = 18001, SYUMOKUMEI = "100m", SYUMOKUKANA = "100m", KONSEIFLG = 0, KONSEISYUMOKUSUU = 0, KIROKUKUBUN = 1, SYUMOKUKUBUN = 1, PRINTNO = 18001 }));
            // i = 1 and 2 give events 18001 and 18002, each a round 6 final with one heat of up to
            // 8. Each event has one athlete whose number equals the event number.
            for (int i = 1; i <= 2; i++)
            {
                // Used both as the event number and as its athlete's number.
                int kyogino = 18000 + i;
                Insert(new SQL_INS0203(new SQL_INS0203Parameters { TAIKAINO = Taikai, KYOGISYANO = kyogino, SYOZOKUNO1 = 18001, NUMBER1 = "", NUMBER2 = 100 + i, KYOGISYAMEI = "選手" + i, KYOGISYAKANA = "センシュ" + i, SEIBETU = 1, KYOGISYAFLG = 0 }));
                Insert(new SQL_INSf108(new SQL_INSf108Parameters { TAIKAINO = Taikai, KYOGINO = kyogino, SYUMOKUNO = 18001, SYUBETUNO = 18001, SEIBETUNO = 1, KYOGIMEI = "男子100m" + i, KYOGIKANA = "100m", KYOGISEISIKI = "男子100m" + i, GATTAIFLG = 0 }));
                Insert(new SQL_INSf111(new SQL_INSf111Parameters
                {
                    TAIKAINO = Taikai, KYOGINO = kyogino, SUBNO = 0, ROUNDNO = 6, ROUNDMEI = "決勝", KUMISUU = 1, KUMINONINZUU = 8,
                    HIDUKE = "20270701", KAISI = "100" + i, SYOSYU = "0010", BASYO = "1", TYAKUDORI = 2, PLUS = 2, KUMIWAKEFLG = 2,
                    ROLLCALLFLG = 0, KYOGIFLG = 6, HOST = "", KAISILANE = "1", LANESUU = 8
                }));
                // The heat's SYOSYU "0010" is what Mn01600Tests expects back from
                // GetWordRoundData.
                Insert(new SQL_INSf112(new SQL_INSf112Parameters
                {
                    TAIKAINO = Taikai, KYOGINO = kyogino, SUBNO = 0, ROUNDNO = 6, KUMINO = 1, KAISI = "100" + i, SYOSYU = "0010",
                    BASYO = "1", ROLLCALLFLG = 0, KYOGIFLG = 6, HOST = "", STARTTIME = 0, LAPFLG = 0, KINOUFLG = 0
                }));
                Insert(new SQL_INSf10d(new SQL_INSf10dParameters { TAIKAINO = Taikai, KYOGINO = kyogino, KYOGISYANO = kyogino, OPENFLG = 0 }));
                // The order and lane rows use lane 3 + i, that is lane 4 for 18001 and lane 5 for
                // 18002. Because the lanes never clash, the merge test expects both to be kept.
                Insert(new SQL_INSf113(new SQL_INSf113Parameters { TAIKAINO = Taikai, KYOGINO = kyogino, SUBNO = 0, ROUNDNO = 6, KUMINO = 1, LANE = 3 + i, SOUJUN = 1, KYOGISYANO = kyogino }));
                Insert(new SQL_INSf114(new SQL_INSf114Parameters { TAIKAINO = Taikai, KYOGINO = kyogino, SUBNO = 0, ROUNDNO = 6, KUMINO = 1, LANE = 3 + i, SYUKKETU = 1, KYOGISYANO = kyogino }));
            }
        }

        /// <summary>
        /// Shows MN01700, then calls its Reload (public or not) so the grids reflect the current
        /// database. Returns the left grid of events.
        /// </summary>
        private static DataGridView Open()
        {
            Host();
            PrimaryGears.ShowPage("MN01700");
            Page().GetType().GetMethod("Reload", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).Invoke(Page(), null);
            return TestHost.Find<DataGridView>("dataGridLeft");
        }

        private static object Page()
        {
            // The page the host currently shows, cast to the host's form type.
            return ((CoreGadgets.GadgetAreas.MasterHostForm)Host()).CurrentPage;
        }

        private static void Call(string handler)
        {
            // Private click handlers take (sender, EventArgs). They get null and EventArgs.Empty,
            // as no real control raises them here.
            Page().GetType().GetMethod(handler, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(Page(), new object[] { null, EventArgs.Empty });
        }

        private static List<string> Names(DataGridView grid, string column)
        {
            // Convert.ToString turns a null cell into an empty string, so a blank cell never
            // throws here.
            return grid.Rows.Cast<DataGridViewRow>().Select(r => Convert.ToString(r.Cells[column].Value)).ToList();
        }

        /// <summary>
        /// Both finals are matched by prefix, so a cell carrying more than the event name still
        /// counts.
        /// </summary>
        [Fact]
        public void TheEventsOfTheChosenDayAreListed()
        {
            var grid = Open();
            Assert.Equal(new DateTime(2027, 7, 1), TestHost.Find<DateTimePicker>("dateTimePicker").Value.Date);
            Assert.Contains(Names(grid, "colLKyogimei"), n => n.StartsWith("男子100m1"));
            Assert.Contains(Names(grid, "colLKyogimei"), n => n.StartsWith("男子100m2"));
        }

        [Fact]
        public void MergingWithNothingCheckedOnlyWarns()
        {
            var grid = Open();
            // Column 0 is the check column. Setting it to 0 unticks every row.
            foreach (DataGridViewRow row in grid.Rows) { row.Cells[0].Value = 0; }
            Messages.Clear();
            Call("OnClickButtonUnion");
            // Lets any pending timer tick run, so a dialog still queued is closed and logged
            // before the assertion.
            Application.DoEvents();
            Assert.True(Messages.Any(m => m.Contains("MN01700_MSG02")), "messages: " + string.Join(" | ", Messages));
        }

        [Fact]
        public void MergingTwoGroupedFinalsMakesOneCombinedEventAndReleaseGivesThemBack()
        {
            var grid = Open();
            foreach (DataGridViewRow row in grid.Rows)
            {
                string name = Convert.ToString(row.Cells["colLKyogimei"].Value);
                // Ticks only the two 男子100m finals.
                row.Cells[0].Value = name.StartsWith("男子100m") ? 1 : 0;
            }
            Messages.Clear();
            Call("OnClickButtonUnion");
            var combined = TestHost.Find<DataGridView>("dataGridRightTop");
            Assert.True(combined.Rows.Count == 1, "combined: " + string.Join(",", Names(combined, "colRTKyogimei")) + " messages: " + string.Join(" | ", Messages));
            try
            {
                // The merged event gets a new number above both finals, so it is found among the
                // day's events by KYOGINO > 18002.
                var list = CombineEvents.ExecuteSQL_SEL1501(new SQL_SEL1501Parameters { TAIKAINO = Taikai, HIDUKE = "20270701" });
                Assert.Contains(list.Cast<SQL_SEL1501Unit>(), u => u.KYOGINO > 18002);
                int kyogino = list.Cast<SQL_SEL1501Unit>().First(u => u.KYOGINO > 18002).KYOGINO;
                // lanes 4 and 5 of the two finals are kept (no lane twice): the order rows go with them
                Assert.Equal(new[] { "4:18001", "5:18002" }, LanesOf("TBL_LANE", kyogino));
                // The order rows must carry the same lanes and athletes as the lane rows.
                Assert.Equal(LanesOf("TBL_LANE", kyogino), LanesOf("TBL_ORDER", kyogino));
            }
            finally
            {
                // In finally, so the merge is undone even when an assertion fails and later tests
                // still see two separate finals. Release acts on the current cell and selected
                // row, so both are set.
                combined.CurrentCell = combined.Rows[0].Cells["colRTKyogimei"];
                combined.Rows[0].Selected = true;
                Call("OnClickButtonRelease");
            }
            Assert.Equal(0, TestHost.Find<DataGridView>("dataGridRightTop").Rows.Count);
        }

        [Fact]
        public void MergingAFinalWhoseLapDataIsOpenOnAnotherHostIsRefused()
        {
            var grid = Open();
            // a lap row of the other final comes first; the lap row of 男子100m1 is open on another host
            Insert(new SQL_INS030a(new SQL_INS030aParameters { TAIKAINO = Taikai, KYOGINO = 18002, SUBNO = 0, ROUNDNO = 6, KUMINO = 1, LAPNO = 1, HOST = "" }));
            Insert(new SQL_INS030a(new SQL_INS030aParameters { TAIKAINO = Taikai, KYOGINO = 18001, SUBNO = 0, ROUNDNO = 6, KUMINO = 1, LAPNO = 1, HOST = "PC-B" }));
            try
            {
                foreach (DataGridViewRow row in grid.Rows)
                {
                    row.Cells[0].Value = Convert.ToString(row.Cells["colLKyogimei"].Value).StartsWith("男子100m") ? 1 : 0;
                }
                Messages.Clear();
                Call("OnClickButtonUnion");
                Application.DoEvents();
                // MSG05 must be shown, and no combined event may be made.
                Assert.True(Messages.Any(m => m.Contains("MN01700_MSG05")), "messages: " + string.Join(" | ", Messages));
                Assert.Equal(0, TestHost.Find<DataGridView>("dataGridRightTop").Rows.Count);
            }
            finally
            {
                // Evaluated in finally, so it runs for the competition whether or not the
                // assertions pass.
                Insert(new SQL_DEL0703(new SQL_DEL0703Parameters { TAIKAINO = Taikai }));
            }
        }
    
        /// <summary>
        /// Returns "LANE:KYOGISYANO" for each row of the given table and event, ordered by lane.
        /// The table name is concatenated into the SQL, so only the fixed names used above are
        /// passed.
        /// </summary>
        private static List<string> LanesOf(string table, int kyogino)
        {
            var lanes = new List<string>();
            using (var connection = new System.Data.SqlClient.SqlConnection("Server=" + StandInDatabase.Server + ";Database=SYVORIA;User ID=sa;Password=stand-in"))
            using (var command = new System.Data.SqlClient.SqlCommand("SELECT LANE, KYOGISYANO FROM " + table + " WHERE TAIKAINO = @TAIKAINO AND KYOGINO = @KYOGINO ORDER BY LANE", connection))
            {
                connection.Open();
                command.Parameters.AddWithValue("@TAIKAINO", Taikai);
                command.Parameters.AddWithValue("@KYOGINO", kyogino);
                using (var reader = command.ExecuteReader())
                {
                    while (reader.Read()) { lanes.Add(reader[0] + ":" + reader[1]); }
                }
            }
            return lanes;
        }

        [Fact]
        public void EditingTheCombinedEventWritesTheNamesFromCM06700()
        {
            var grid = Open();
            foreach (DataGridViewRow row in grid.Rows)
            {
                row.Cells[0].Value = Convert.ToString(row.Cells["colLKyogimei"].Value).StartsWith("男子100m") ? 1 : 0;
            }
            // Null during the merge, so any CM06700 shown then keeps its own name.
            EditName = null;
            Call("OnClickButtonUnion");
            var combined = TestHost.Find<DataGridView>("dataGridRightTop");
            Assert.Equal(1, combined.Rows.Count);
            combined.CurrentCell = combined.Rows[0].Cells["colRTKyogimei"];
            combined.Rows[0].Selected = true;
            try
            {
                // Set only around the edit, and reset in finally so later dialogs are not renamed.
                EditName = "男子100m合体";
                // Unlike the click handlers, OnClickEditButton takes no parameters, so it is
                // invoked with null.
                Page().GetType().GetMethod("OnClickEditButton", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(Page(), null);
            }
            finally
            {
                EditName = null;
            }

            var list = CombineEvents.ExecuteSQL_SEL1501(new SQL_SEL1501Parameters { TAIKAINO = Taikai, HIDUKE = "20270701" });
            // The merged event must now carry the name typed into CM06700.
            Assert.Contains(list.Cast<SQL_SEL1501Unit>(), u => u.KYOGINO > 18002 && u.KYOGIMEI == "男子100m合体");

            combined = TestHost.Find<DataGridView>("dataGridRightTop");
            // The selection is set again before release, which acts on the selected row.
            combined.CurrentCell = combined.Rows[0].Cells["colRTKyogimei"];
            combined.Rows[0].Selected = true;
            Call("OnClickButtonRelease");
            Assert.Equal(0, TestHost.Find<DataGridView>("dataGridRightTop").Rows.Count);
        }
    }
}
