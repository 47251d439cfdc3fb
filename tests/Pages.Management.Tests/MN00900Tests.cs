/*
 * Drives the MN00900 result-registration page on competitions from ManagementHost.OneHeat. For
 * some tests, the events of that competition are pointed at a newly written event master by a
 * direct UPDATE of TBL_KYOGI. The tests check the track and field filter, the lap lock held while
 * CM05300 is open, the refusal to delete a leg's records when the next leg is determined, and
 * which page a heat opens by its event kind. When a test ends, Close sets its competition back to
 * 未開催.
 */
using System.Data.SqlClient;
using System.Linq;
using System.Windows.Forms;
using MiteVio.DRADEBEX.CoreGadgets;
using MiteVio.DRADEBEX.CoreGadgets.DataAccess;
using MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators;
using MiteVio.DRADEBEX.CoreGadgets.MissionAssistant;
using Xunit;

namespace MiteVio.DRADEBEX.Tests
{
    /// <summary>MN00900 (結果登録): the category filters and ラップ編集 (the lap lock around CM05300). Keys: TAIKAINO 9700-9799, 種目/ラップ 9701-9702.</summary>
    [Collection("database")]
    public class MN00900Tests
    {
        private static string[] Hosts(int taikaino)
        {
            // HOST of the lap-state rows of heat 1 in event 1's final. The lap test expects one
            // row per lap, so two values.
            return ResultRegistration.ExecuteSQL_SEL062c(new SQL_SEL062cParameters { TAIKAINO = taikaino, KYOGINO = 1, SUBNO = 0, ROUNDNO = ManagementHost.Final, KUMINO = 1 }).Select(u => u.HOST).ToArray();
        }

        /// <summary>Back to 未開催, so that MN00700's test can still open one competition.</summary>
        internal static void Close(int taikaino)
        {
            // TAIKAIFLG 0 is 未開催.
            CompetitionDeclarator.ExecuteSQL_UPD0501(new SQL_UPD0501Parameters { TAIKAINO = taikaino, TAIKAIFLG = 0 });
        }

        [Fact]
        public void MN00900FiltersTheHeatsByCategory()
        {
            ManagementHost.Create();
            // Competition 9732 keeps OneHeat's 100m, a track event.
            ManagementHost.OneHeat(9732);   // one 100m heat
            CompetitionBundler.Current.Update("試験競技会9732", 9732, 0, "20270501", "20270502");
            PrimaryGears.ShowPage("MN00100");
            Application.DoEvents();
            PrimaryGears.ShowPage("MN00900");
            Application.DoEvents();
            var grid = TestHost.Find<DataGridView>("eventDataGrid");

            // Field must hide the only heat and Track must show it again; counting only visible
            // rows measures that.
            TestHost.Find<RadioButton>("radioButtonField").Checked = true;
            Application.DoEvents();
            Assert.Equal(0, grid.Rows.GetRowCount(DataGridViewElementStates.Visible));   // rows are hidden, not removed
            TestHost.Find<RadioButton>("radioButtonTrack").Checked = true;
            Application.DoEvents();
            Assert.Equal(1, grid.Rows.GetRowCount(DataGridViewElementStates.Visible));
            Close(9732);
        }

        [Fact]
        public void MN00900LapEditLocksTheLapsWhileCM05300IsOpen()
        {
            const int taikaino = 9731;
            ManagementHost.Create();
            ManagementHost.OneHeat(taikaino);
            // the heat's event becomes a 5000m (TrackWithLap) with two laps
            try
            {
                // Event master 9701 (SYUMOKUKUBUN 3) with laps 9701 and 9702 linked in order. The
                // empty catch ignores any failure of these inserts, such as the rows being there
                // already.
                DataAccessClient.Evaluate(new SQL_INSf101(new SQL_INSf101Parameters { SYUMOKUNO = 9701, SYUMOKUMEI = "5000m", SYUMOKUKANA = "5000m", KONSEIFLG = 0, KONSEISYUMOKUSUU = 0, KIROKUKUBUN = 1, SYUMOKUKUBUN = 3, PRINTNO = 2 }));
                for (int i = 1; i <= 2; i++)
                {
                    DataAccessClient.Evaluate(new SQL_INSf105(new SQL_INSf105Parameters { LAPNO = 9700 + i, LAPMEI = i + "000m", LAPKANA = string.Empty, KUBUNFLG = 0, BIKOU = string.Empty, PRINTNO = i }));
                    DataAccessClient.Evaluate(new SQL_INSf106(new SQL_INSf106Parameters { SYUMOKUNO = 9701, LAPNO = 9700 + i, ID = i }));
                }
            }
            catch (System.Exception) { }
            // Every event of this competition is pointed at master 9701 with a parameterised
            // UPDATE.
            using (var c = new SqlConnection("Data Source=" + StandInDatabase.Server + ";Initial Catalog=SYVORIA;User ID=sa;Password=stand-in"))
            {
                c.Open();
                var update = new SqlCommand("UPDATE TBL_KYOGI SET SYUMOKUNO = 9701 WHERE TAIKAINO = @TAIKAINO", c);
                update.Parameters.AddWithValue("@TAIKAINO", taikaino);
                update.ExecuteNonQuery();
            }
            CompetitionBundler.Current.Update("試験競技会" + taikaino, taikaino, 0, "20270501", "20270502");
            PrimaryGears.ShowPage("MN00100");
            Application.DoEvents();
            PrimaryGears.ShowPage("MN00900");
            Application.DoEvents();
            var grid = TestHost.Find<DataGridView>("eventDataGrid");
            // Setting the current cell selects the heat before the lap edit.
            grid.CurrentCell = grid.Rows[0].Cells[1];
            Application.DoEvents();

            string[] whileOpen = null;
            // CM05300 opens modally inside PerformClick, so a 100 ms timer finds it, reads the lap
            // hosts while it is open, then presses OK and stops itself.
            var timer = new Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                var form = Application.OpenForms.OfType<CM05300.CM05300>().FirstOrDefault(f => f.Visible);
                if (form == null) return;
                timer.Stop();
                whileOpen = Hosts(taikaino);
                ((Button)form.Controls.Find("buttonOk", true).Single()).PerformClick();
            };
            timer.Start();
            TestHost.Find<Button>("buttonEditLap").PerformClick();
            timer.Stop();

            // While the dialog was open, both laps held this machine's host name. After OK, every
            // HOST must be empty again.
            Assert.Equal(new[] { PrimaryGears.HostName, PrimaryGears.HostName }, whileOpen);
            Assert.All(Hosts(taikaino), h => Assert.True(string.IsNullOrEmpty(h)));
            Close(taikaino);
        }
    

        /// <summary>
        /// Static, so the page assemblies are added only on the first HeatOfKind call in the
        /// process.
        /// </summary>
        private static bool pagesAdded;

        /// <summary>
        /// Competition taikaino whose one heat is of 種目 taikaino (named name, of the kind and record kind given),
        /// shown in MN00900; the host gets the high jump, long jump and road race pages.
        /// </summary>
        internal static void HeatOfKind(Form host, int taikaino, int syumokukubun, int kirokukubun, string name)
        {
            if (!pagesAdded)
            {
                // Reads the host's private catalog field so that the CM03000, CM02300 and CM05200
                // pages can be shown.
                var catalog = (CoreGadgets.GadgetAreas.PageCatalog)host.GetType()
                    .GetField("catalog", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).GetValue(host);
                catalog.AddAssembly(typeof(CM03000.CM03000).Assembly);
                catalog.AddAssembly(typeof(CM02300.CM02300).Assembly);
                catalog.AddAssembly(typeof(CM05200.CM05200).Assembly);
                pagesAdded = true;
            }
            ManagementHost.OneHeat(taikaino);
            // The event master reuses taikaino as its SYUMOKUNO, so each competition has its own
            // master. There is no catch here, so a failed insert fails the test.
            DataAccessClient.Evaluate(new SQL_INSf101(new SQL_INSf101Parameters { SYUMOKUNO = taikaino, SYUMOKUMEI = name, SYUMOKUKANA = name, KONSEIFLG = 0, KONSEISYUMOKUSUU = 0, KIROKUKUBUN = kirokukubun, SYUMOKUKUBUN = syumokukubun, PRINTNO = 3 }));
            using (var c = new SqlConnection("Data Source=" + StandInDatabase.Server + ";Initial Catalog=SYVORIA;User ID=sa;Password=stand-in"))
            {
                c.Open();
                // Points every event of the competition at that master.
                var update = new SqlCommand("UPDATE TBL_KYOGI SET SYUMOKUNO = @SYUMOKUNO WHERE TAIKAINO = @TAIKAINO", c);
                update.Parameters.AddWithValue("@SYUMOKUNO", taikaino);
                update.Parameters.AddWithValue("@TAIKAINO", taikaino);
                update.ExecuteNonQuery();
            }
            CompetitionBundler.Current.Update("試験競技会" + taikaino, taikaino, 0, "20270501", "20270502");
            PrimaryGears.ShowPage("MN00100");
            Application.DoEvents();
            PrimaryGears.ShowPage("MN00900");
            Application.DoEvents();
        }

        /// <summary>記録削除 of leg 1 of a 駅伝 heat is refused while leg 2 is 確定. Keys: TAIKAINO and 種目 9674, ラップ 9741-9742.</summary>
        [Fact]
        public void MN00900KeepsTheRecordsOfALegWhoseNextLegIsDetermined()
        {
            const int taikaino = 9674;
            Form host = ManagementHost.Create();
            // Kind 11 with record kind 2, named 駅伝. Legs 1 and 2 are laps 9741 and 9742 in that
            // order.
            HeatOfKind(host, taikaino, 11, 2, "駅伝");
            for (int id = 1; id <= 2; id++)
            {
                DataAccessClient.Evaluate(new SQL_INSf105(new SQL_INSf105Parameters { LAPNO = 9740 + id, LAPMEI = id + "区", LAPKANA = string.Empty, KUBUNFLG = 0, BIKOU = string.Empty, PRINTNO = id }));
                DataAccessClient.Evaluate(new SQL_INSf106(new SQL_INSf106Parameters { SYUMOKUNO = taikaino, LAPNO = 9740 + id, ID = id }));
                // LapState Determined on leg 2
                DataAccessClient.Evaluate(new SQL_INS030a(new SQL_INS030aParameters { TAIKAINO = taikaino, KYOGINO = 1, SUBNO = 0, ROUNDNO = 6, KUMINO = 1, LAPNO = 9740 + id, KYOGIFLG = 0, HOST = string.Empty, KYOGIFLG2 = id == 2 ? 2 : 0, HOST2 = string.Empty }));
            }
            PrimaryGears.ShowPage("MN00100");
            Application.DoEvents();
            PrimaryGears.ShowPage("MN00900");
            Application.DoEvents();
            var grid = TestHost.Find<DataGridView>("eventDataGrid");
            grid.ClearSelection();
            grid.Rows[1].Selected = true;   // leg 1 (row 0 is the 総合 row)

            var seen = new System.Collections.Generic.List<string>();
            // Message boxes are answered OK and their texts kept, both for the assert and for its
            // failure text.
            Timer timer = ManagementHost.Answer(DialogResult.OK, seen);
            ManagementHost.Call(grid, "記録削除");
            timer.Stop();

            Assert.True(seen.Any(m => m.Contains("競技結果が確定しています（区間）")), "messages: " + string.Join(" / ", seen));
            Close(taikaino);
        }

        /// <summary>Opens the heat of MN00900's first row as a double-click on it does.</summary>
        internal static void OpenTheHeat()
        {
            var grid = TestHost.Find<DataGridView>("eventDataGrid");
            grid.Rows[0].Selected = true;
            var page = ManagementHost.Page(grid);
            // Invokes the page's private double-click handler by reflection with cell column 4 of
            // row 0, instead of raising a real click. DoEvents then lets the chosen page show.
            page.GetType().GetMethod("OnEventDataGridCellDoubleClick", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)
                .Invoke(page, new object[] { grid, new DataGridViewCellEventArgs(4, 0) });
            Application.DoEvents();
        }

        /// <summary>MN00900 routes a heat by its event's kind: high jump, long jump and road race (総合) heats open their pages. Keys: TAIKAINO and 種目 9671-9673.</summary>
        [Theory]
        [InlineData(9671, 5, 3, "CM03000")]
        [InlineData(9672, 6, 3, "CM02300")]
        [InlineData(9673, 9, 2, "CM05200")]
        public void MN00900OpensThePageOfTheHeatsEventKind(int taikaino, int syumokukubun, int kirokukubun, string pageId)
        {
            Form host = ManagementHost.Create();
            // pageId doubles as the event name. Kinds 5, 6 and 9, with record kinds 3, 3 and 2,
            // must open CM03000, CM02300 and CM05200.
            HeatOfKind(host, taikaino, syumokukubun, kirokukubun, pageId);

            var seen = new System.Collections.Generic.List<string>();
            Timer timer = ManagementHost.Answer(DialogResult.OK, seen);
            OpenTheHeat();
            timer.Stop();

            Assert.True(((CoreGadgets.PageBuilder.IPage)ManagementHost.Shown(host)).PageId == pageId, "messages: " + string.Join(" / ", seen));
            // The opened page gets MN00900's heat under the DATA key of its shared data. OneHeat's
            // heat is event 1, heat 1.
            var data = (ClientUtilities.SharedDataSchema.MN00900AndSomeData)PrimaryGears.GetSharedData(pageId).Volatilly["DATA"];
            Assert.Equal(1, data.KYOGINO);
            Assert.Equal(1, data.KUMINO);
            Close(taikaino);
        }
    }
}
