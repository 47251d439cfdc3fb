/*
 * Drives the master page MN00200 through its host functions (NEW, EDIT, DELETE, RELOAD, EXCEL,
 * CSVOUT, CSVIN, PRINTORDERCHANGE) and checks the database and grids afterwards. Show builds the
 * host, seeds laps, events and a category once per process, opens the page and selects a tab. That
 * selection fills that tab's grid. Row looks a record up in a grid by a named column and returns
 * null when absent, so it serves both presence and absence checks. With opens a page's dialog
 * through a host function and drives it while it is modal. Answer does the same for a confirmation
 * box.
 */
using System;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using MiteVio.DRADEBEX.CoreGadgets;
using MiteVio.DRADEBEX.CoreGadgets.DataAccess;
using MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators;
using MiteVio.DRADEBEX.CoreGadgets.Logging;
using Xunit;

namespace MiteVio.DRADEBEX.Tests
{
    /// <summary>
    /// マスター管理 MN00200 as the host shows it from the menu. Data made through the program's own
    /// insert evaluators: laps 8401-8403, events 8401-8402, category 8401 (keys 8400-8499).
    /// </summary>
    [Collection("database")]
    public class MN00200Tests
    {
        /// <summary>
        /// Set on the first Show, so host.Show and the seeding run once per test process.
        /// </summary>
        private static bool loaded;

        private static MN00200.MN00200 Show(int tab = 0)
        {
            Form host = Masters.Host();
            if (!loaded)
            {
                loaded = true;
                // shown, so that the tab control raises its tab changes (Mono: not while hidden)
                host.Show();
                // once per database (the stand-in is started --fresh for a run); the delete test
                // takes 8403 out, so each missing lap is put back
                var present = MasterMaintenance.ExecuteSQL_SEL010f(new SQL_SEL010fParameters { KUBUNFLG = 0 }).Items.Select(u => u.LAPNO).ToList();
                // Only missing laps are inserted. A lap 8403 removed by the delete test in an
                // earlier run is restored, and existing laps are not duplicated.
                foreach (int no in new[] { 8401, 8402, 8403 }.Where(n => !present.Contains(n)))
                {
                    DataAccessClient.Evaluate(new SQL_INS0106(new SQL_INS0106Parameters { LAPNO = no, LAPMEI = "試験" + no, LAPKANA = "シケン" + no, KUBUNFLG = 0, BIKOU = "備考" + no, PRINTNO = no }));
                }
                // Event 8401 stands for this whole block. If it exists, 8402 and category 8401 are
                // taken to exist too.
                if (!MasterMaintenance.ExecuteSQL_SEL011b().Items.Any(u => u.SYUMOKUNO == 8401))
                {
                    MasterMaintenance.ExecuteSQL_INSf101(new SQL_INSf101Parameters { SYUMOKUNO = 8401, SYUMOKUMEI = "100m", SYUMOKUKANA = "ヒャク", KIROKUKUBUN = 1, SYUMOKUKUBUN = 1, PRINTNO = 8401, BIKOU = "" });
                    MasterMaintenance.ExecuteSQL_INSf101(new SQL_INSf101Parameters { SYUMOKUNO = 8402, SYUMOKUMEI = "走高跳", SYUMOKUKANA = "ハシリタカトビ", KIROKUKUBUN = 3, SYUMOKUKUBUN = 5, PRINTNO = 8402, BIKOU = "" });
                    MasterMaintenance.ExecuteSQL_INS0104(new SQL_INS0104Parameters { SYUBETUNO = 8401, SYUBETUMEI = "一般", SYUBETUKANA = "イッパン", PRINTNO = 8401 });
                }
            }
            PrimaryGears.ShowPage("MN00200");
            // Pumps messages so the page's setup handlers run before the tab is selected, and
            // again after, so the tab-change handler fills the grid before the caller reads it.
            Application.DoEvents();
            TestHost.Find<TabControl>("masterTab").SelectedIndex = tab;
            Application.DoEvents();
            // The tab control sits directly on the page, so its parent is the page object.
            return (MN00200.MN00200)TestHost.Find<TabControl>("masterTab").Parent;
        }

        private static DataGridViewRow Row(string grid, string column, int no)
        {
            // SingleOrDefault gives null for no match but still throws if two rows share the
            // number.
            return TestHost.Find<DataGridView>(grid).Rows.Cast<DataGridViewRow>()
                .SingleOrDefault(r => Convert.ToInt32(r.Cells[column].Value) == no);
        }

        private static void Call(MN00200.MN00200 page, string id)
        {
            // Looks up the host function by id and runs it. Functions that open a dialog or a
            // message box return only after it closes. The DoEvents then lets the page finish
            // refreshing its grid.
            page.HostFunctions.Call(page.HostFunctions[id]);
            Application.DoEvents();
        }

        /// <summary>Runs job and, once the page's dialog of type T is up, drive on it.</summary>
        private static void With<T>(MN00200.MN00200 page, string id, Action<T> drive) where T : Form
        {
            Form host = Masters.Host();
            Exception failed = null;
            MethodInvoker run = null;
            // Re-queues itself through BeginInvoke until the newest form of type T is visible. It
            // runs inside the dialog's modal loop that Call starts, and the finally closes the
            // dialog if drive left it open so Call can return.
            run = () =>
            {
                T form = Application.OpenForms.OfType<T>().LastOrDefault();
                if (form == null || !form.Visible)
                {
                    // Queued again, not looped, so the message loop keeps running and the dialog
                    // can appear.
                    host.BeginInvoke(run);
                    return;
                }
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
                    if (form.Visible)
                    {
                        form.Close();
                    }
                }
            };
            host.BeginInvoke(run);
            Call(page, id);
            // The exception from drive is caught on the UI thread and kept, then surfaced here
            // after the dialog has closed.
            Assert.Null(failed);
        }

        /// <summary>Answers the next message box (PrimaryGears.ShowQuestion) with the given result.</summary>
        private static string asked;

        private static void Answer(DialogResult answer)
        {
            // Reset so a caption from an earlier question cannot satisfy the next assertion.
            asked = null;
            // A WinForms timer ticks on the UI thread, including inside the modal loop of the
            // message box, so it can find and answer the box while DELETE is still waiting on it.
            // It polls every 100 ms.
            var timer = new Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                Form box = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Modal && f.GetType().Name.Contains("MessageBox"));
                if (box == null)
                {
                    return;
                }
                timer.Stop();
                asked = box.Text;
                // When the box has no button with the wanted result, setting DialogResult on the
                // modal box still ends it with that answer.
                Button button = Buttons(box).FirstOrDefault(b => b.DialogResult == answer);
                if (button != null)
                {
                    button.PerformClick();
                }
                else
                {
                    box.DialogResult = answer;
                }
            };
            timer.Start();
        }

        /// <summary>
        /// Depth-first walk that yields buttons at any depth, since a box's buttons may sit inside
        /// nested panels.
        /// </summary>
        private static System.Collections.Generic.IEnumerable<Button> Buttons(Control parent)
        {
            foreach (Control c in parent.Controls)
            {
                if (c is Button)
                {
                    yield return (Button)c;
                }
                foreach (Button d in Buttons(c))
                {
                    yield return d;
                }
            }
        }

        [Fact]
        public void ThePageOpensOnTheLapTabWithTheLapMasterInPrintOrder()
        {
            Show();

            Assert.Equal(0, TestHost.Find<TabControl>("masterTab").SelectedIndex);
            // the 障害区分 and 障害年齢区分 tabs are taken out in the constructor
            Assert.Equal(8, TestHost.Find<TabControl>("masterTab").TabPages.Count);
            DataGridViewRow row = Row("lapDataGridView", "LAP_NO", 8402);
            Assert.Equal("試験8402", row.Cells["LAP_NAME"].Value);
            Assert.Equal("備考8402", row.Cells["LAP_BIKO"].Value);
            // The laps were seeded with PRINTNO equal to their number, so print order puts 8401
            // above 8402.
            Assert.True(Row("lapDataGridView", "LAP_NO", 8401).Index < row.Index);
        }

        [Fact]
        public void ReloadShowsARowWrittenSinceTheTabWasFilled()
        {
            MN00200.MN00200 page = Show(4);
            Assert.NotNull(Row("classificationDataGridView", "SYUBETU_NO", 8401));
            // Written after tab 4 has been filled, so only a reread can show it.
            MasterMaintenance.ExecuteSQL_INS0104(new SQL_INS0104Parameters { SYUBETUNO = 8402, SYUBETUMEI = "少年", SYUBETUKANA = "ショウネン", PRINTNO = 8402 });

            // a filled tab is not read again on a tab change, only by 再表示
            TestHost.Find<TabControl>("masterTab").SelectedIndex = 0;
            TestHost.Find<TabControl>("masterTab").SelectedIndex = 4;
            Assert.Null(Row("classificationDataGridView", "SYUBETU_NO", 8402));
            Call(page, "RELOAD");

            Assert.Equal("少年", Row("classificationDataGridView", "SYUBETU_NO", 8402).Cells["SYUBETU_NAME"].Value);
            // Removed again so the next run starts with only category 8401 from this test.
            MasterMaintenance.ExecuteSQL_DEL0104(new SQL_DEL0104Parameters { SYUBETUNO = 8402 });
        }

        [Fact]
        public void NewEventEnteredInCM00300IsNumberedAfterTheLastAndGetsItsEnglishName()
        {
            MN00200.MN00200 page = Show(3);
            // Taken from the database before NEW. For example, with 8402 the highest event, the
            // new one must be 8403.
            int last = MasterMaintenance.ExecuteSQL_SEL011b().Items.Max(u => u.SYUMOKUNO);

            With<CM00300.CM00300>(page, "NEW", form =>
            {
                Masters.Find<TextBox>(form, "inputSyumokuName").Text = "試験200m";
                Masters.Find<TextBox>(form, "inputSyumokuKana").Text = "シケン";
                Masters.Find<TextBox>(form, "inputSyumokuEng").Text = "200m";
                Masters.Find<Button>(form, "okButton").PerformClick();
            });

            var added = MasterMaintenance.ExecuteSQL_SEL011b().Items.Single(u => u.SYUMOKUNO == last + 1);
            Assert.Equal("試験200m", added.SYUMOKUMEI);
            Assert.Equal("200m", added.SYUMOKUMEI_E);
            Assert.NotNull(Row("itemDataGridView", "SYUMOKU_NO", added.SYUMOKUNO));
        }

        [Fact]
        public void EditOpensCM00300WithTheRowAndWritesTheChangedName()
        {
            MN00200.MN00200 page = Show(3);
            // Row 8402 becomes the current row, which EDIT opens.
            TestHost.Find<DataGridView>("itemDataGridView").CurrentCell = Row("itemDataGridView", "SYUMOKU_NO", 8402).Cells[1];
            string shown = null;

            With<CM00300.CM00300>(page, "EDIT", form =>
            {
                TextBox name = Masters.Find<TextBox>(form, "inputSyumokuName");
                shown = name.Text;
                name.Text = "走高跳（改）";
                Masters.Find<Button>(form, "okButton").PerformClick();
            });

            Assert.Equal("走高跳", shown);
            Assert.Equal("走高跳（改）", MasterMaintenance.ExecuteSQL_SEL011b().Items.Single(u => u.SYUMOKUNO == 8402).SYUMOKUMEI);
            // Puts the seeded values back so reruns and other tests see the original name.
            MasterMaintenance.ExecuteSQL_UPDf101(new SQL_UPDf101Parameters { SYUMOKUNO = 8402, SYUMOKUMEI = "走高跳", SYUMOKUKANA = "ハシリタカトビ", KONSEIFLG = 0, KONSEISYUMOKUSUU = 0, KIROKUKUBUN = 3, SYUMOKUKUBUN = 5, PRINTNO = 8402, BIKOU = "" });
        }

        [Fact]
        public void DeleteAskedAndAnsweredOkRemovesTheLapFromTheMaster()
        {
            MN00200.MN00200 page = Show();
            // The current row is the one DELETE removes. 8403 is restored by Show on the next
            // process's first call.
            TestHost.Find<DataGridView>("lapDataGridView").CurrentCell = Row("lapDataGridView", "LAP_NO", 8403).Cells[1];

            // Armed before DELETE because the question box blocks Call until it is answered.
            Answer(DialogResult.OK);
            Call(page, "DELETE");

            // The caption carries the message id, so this checks which question was asked.
            Assert.Equal("確認 (MN00200_MSG00)", asked);
            Assert.Null(Row("lapDataGridView", "LAP_NO", 8403));
            Assert.DoesNotContain(MasterMaintenance.ExecuteSQL_SEL010f(new SQL_SEL010fParameters { KUBUNFLG = 0 }).Items, u => u.LAPNO == 8403);
        }

        [Fact]
        public void DeleteAnsweredCancelKeepsTheLap()
        {
            MN00200.MN00200 page = Show();
            TestHost.Find<DataGridView>("lapDataGridView").CurrentCell = Row("lapDataGridView", "LAP_NO", 8401).Cells[1];

            Answer(DialogResult.Cancel);
            Call(page, "DELETE");

            Assert.Equal("確認 (MN00200_MSG00)", asked);
            Assert.NotNull(Row("lapDataGridView", "LAP_NO", 8401));
            Assert.Contains(MasterMaintenance.ExecuteSQL_SEL010f(new SQL_SEL010fParameters { KUBUNFLG = 0 }).Items, u => u.LAPNO == 8401);
        }

        [Fact]
        public void ExcelHandsTheEventListToTheReportLibrarySortedLikeTheGrid()
        {
            MN00200.MN00200 page = Show(3);
            DataGridView grid = TestHost.Find<DataGridView>("itemDataGridView");
            // Column 1 is the event number. The log line then names SYUMOKUNO with 降順, showing the
            // grid's sort is passed on.
            grid.Sort(grid.Columns[1], ListSortDirection.Descending);
            string log = Path.Combine(LogFileWriter.LogDirectory, "SYVORIA_" + DateTime.Now.ToString("yyyyMMdd") + ".log");
            // The log's length before EXCEL, so only what this call appends is read.
            long before = File.Exists(log) ? new FileInfo(log).Length : 0;

            Call(page, "EXCEL");

            string written;
            // FileShare.ReadWrite lets the file be opened while the program's logger still holds
            // it for writing.
            using (var stream = new FileStream(log, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
            {
                stream.Seek(before, SeekOrigin.Begin);
                written = new StreamReader(stream).ReadToEnd();
            }
            Assert.Contains("[020101マスター管理\t種目一覧]", written);
            Assert.Contains("出力形式：Excel 表示", written);
            Assert.Contains("並び替えフィールド名：SYUMOKUNO(降順)", written);
            Assert.DoesNotContain("[FATAL]", written);
        }

        [Fact]
        public void CsvOutputWritesTheCategoriesAndInputReadsThemBack()
        {
            MN00200.MN00200 page = Show(4);
            string file = Path.Combine(Path.GetTempPath(), "mn00200-" + Guid.NewGuid().ToString("N") + ".csv");
            // Code page 932 is Shift_JIS, the encoding the CSV is read and rewritten with.
            Encoding sjis = Encoding.GetEncoding(932);

            // ScreenUser.Run is given the temporary file path for the call, so the CSV is written
            // to that file.
            ScreenUser.Run(() => Call(page, "CSVOUT"), file);
            string[] lines = File.ReadAllLines(file, sjis);
            Assert.Contains(lines, l => l.StartsWith("8401,") && l.Contains(",一般,"));

            // Builds a row from the header. The name columns get 壮年 and ソウネン, and every other
            // column gets 8409, so the number and the print number are both 8409.
            string added = string.Join(",", lines[0].Split(',').Select(h => h == "種別名" ? "壮年" : h == "種別名カナ" ? "ソウネン" : "8409"));
            File.WriteAllLines(file, lines.Concat(new[] { added }), sjis);
            ScreenUser.Run(() => Call(page, "CSVIN"), file);

            // No notices means the import raised no message.
            Assert.Empty(ScreenUser.Notices);
            Assert.Equal("壮年", MasterMaintenance.ExecuteSQL_SEL0106().Items.Single(u => u.SYUBETUNO == 8409).SYUBETUMEI);
            Assert.NotNull(Row("classificationDataGridView", "SYUBETU_NO", 8409));
        }

        [Fact]
        public void NewAndEditOnTheGatewayTabGoThroughCM04700()
        {
            MN00200.MN00200 page = Show(1);
            // KUBUNFLG 2 selects the gateway rows of the same lap table. The laps use 0 and the
            // section test uses 1.
            int gateway = 2;

            With<CM04700.CM04700>(page, "NEW", form =>
            {
                Masters.Find<TextBox>(form, "txtName").Text = "試験関門";
                Masters.Find<Button>(form, "btnOK").PerformClick();
            });
            var added = MasterMaintenance.ExecuteSQL_SEL010f(new SQL_SEL010fParameters { KUBUNFLG = gateway }).Items.Single(u => u.LAPMEI == "試験関門");
            // Cell 2 is chosen as the current cell so EDIT takes the new gateway's row.
            TestHost.Find<DataGridView>("gatewayDataGridView").CurrentCell = Row("gatewayDataGridView", "KUKAN_NO", added.LAPNO).Cells[2];
            string shown = null;

            With<CM04700.CM04700>(page, "EDIT", form =>
            {
                shown = Masters.Find<TextBox>(form, "txtName").Text;
                Masters.Find<TextBox>(form, "txtBiko").Text = "備考G";
                Masters.Find<Button>(form, "btnOK").PerformClick();
            });

            Assert.Equal("試験関門", shown);
            Assert.Equal("備考G", MasterMaintenance.ExecuteSQL_SEL010f(new SQL_SEL010fParameters { KUBUNFLG = gateway }).Items.Single(u => u.LAPNO == added.LAPNO).BIKOU);
        }

        [Fact]
        public void CM00600HandsBackTheGroupCodeAndTheBreakdownFlag()
        {
            MN00200.MN00200 page = Show(5);

            With<CM00600.CM00600>(page, "NEW", form =>
            {
                Masters.Find<TextBox>(form, "txtRyaku").Text = "試験DQ";
                ComboBox group = Masters.Find<ComboBox>(form, "cmbGroup");
                // Selected by the exact item text, so a missing 失格 item gives index -1 and no
                // group.
                group.SelectedIndex = group.FindStringExact("失格");
                Masters.Find<CheckBox>(form, "chkUtiwake").Checked = true;
                Masters.Find<Button>(form, "btnOK").PerformClick();
            });

            var added = MasterMaintenance.ExecuteSQL_SEL0117().Items.Single(u => u.COMMENTRYAKU == "試験DQ");
            // The group chosen as 失格 is stored in BUNRUI as the string "2", and the checked box as
            // 1 in UTIWAKE.
            Assert.Equal("2", added.BUNRUI);
            Assert.Equal(1, added.UTIWAKE);
        }

        [Fact]
        public void CM08300RefusesAShortNameThatAnotherRowHas()
        {
            MasterMaintenance.ExecuteSQL_INS010c(new SQL_INS010cParameters { COMMENTNO = 8470, COMMENTRYAKU = "試1", COMMENTIMI = "", BIKO = "", PRINTNO = 8470 });
            MasterMaintenance.ExecuteSQL_INS010c(new SQL_INS010cParameters { COMMENTNO = 8471, COMMENTRYAKU = "試2", COMMENTIMI = "", BIKO = "", PRINTNO = 8471 });
            MN00200.MN00200 page = Show(6);
            // RELOAD because the two comments were inserted after the tab may already have been
            // filled.
            Call(page, "RELOAD");
            TestHost.Find<DataGridView>("advancingCommentDataGridView").CurrentCell = Row("advancingCommentDataGridView", "ADVANCING_COMMENTNO", 8471).Cells[2];
            string seen = null;
            bool stayed = false;

            With<CM08300.CM08300>(page, "EDIT", form =>
            {
                // 試1 is 8470's short name, so renaming 8471 to it must be refused.
                Masters.Find<TextBox>(form, "txtRyaku").Text = "試1";
                // Watched on the host form because that is where the warning is looked for while
                // CM08300 is open.
                Masters.CloseNextMessage(Masters.Host(), text => seen = text);
                Masters.Find<Button>(form, "btnOK").PerformClick();
                // Still None after the refused OK, so the dialog did not close.
                stayed = form.DialogResult == DialogResult.None;
            });

            Assert.Equal("警告 (CM08300_MSG03)", seen);
            Assert.True(stayed);
            Assert.Equal("試2", MasterMaintenance.ExecuteSQL_SEL0125().Items.Single(u => u.COMMENTNO == 8471).COMMENTRYAKU);
        }

        [Fact]
        public void PrintOrderChangeInCM04900RenumbersTheRowsInTheOrderShown()
        {
            // KUBUNFLG 1 is the section kind, shown on tab 2.
            int section = 1;
            DataAccessClient.Evaluate(new SQL_INS0106(new SQL_INS0106Parameters { LAPNO = 8460, LAPMEI = "区間A", LAPKANA = "", KUBUNFLG = section, BIKOU = "", PRINTNO = 1 }));
            DataAccessClient.Evaluate(new SQL_INS0106(new SQL_INS0106Parameters { LAPNO = 8461, LAPMEI = "区間B", LAPKANA = "", KUBUNFLG = section, BIKOU = "", PRINTNO = 2 }));
            MN00200.MN00200 page = Show(2);
            Call(page, "RELOAD");

            With<CM04900.CM04900>(page, "PRINTORDERCHANGE", form =>
            {
                DataGridView order = Masters.Find<DataGridView>(form, "dgvOrder");
                order.CurrentCell = order.Rows.Cast<DataGridViewRow>().Single(r => Convert.ToInt32(r.Cells[1].Value) == 8461).Cells[2];
                // Moves 8461 above 8460 before OK writes the order back.
                Masters.Find<Button>(form, "btnUp").PerformClick();
                Masters.Find<Button>(form, "btnOK").PerformClick();
            });

            var rows = MasterMaintenance.ExecuteSQL_SEL010f(new SQL_SEL010fParameters { KUBUNFLG = section }).Items;
            Assert.True(rows.Single(u => u.LAPNO == 8461).PRINTNO < rows.Single(u => u.LAPNO == 8460).PRINTNO);
            // Print numbers must run 1..n with no gaps or repeats. With only these two rows, 8461
            // gets 1 and 8460 gets 2.
            Assert.Equal(Enumerable.Range(1, rows.Length), rows.Select(u => u.PRINTNO).OrderBy(n => n));
        }
    }
}
