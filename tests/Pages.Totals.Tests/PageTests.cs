/*
 * Opens CM07000 and CM07100 from the menu for a chosen current competition and checks the listed
 * totals, the rows queued for the press service, and the warning for an invalid competition.
 * Scalar is the read-back helper the other test classes also use.
 */
using System;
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
    /// <summary>
    /// In the "database" collection, so it never runs in parallel with the other classes using the
    /// same database.
    /// </summary>
    [Collection("database")]
    public class PageTests
    {
        /// <summary>One value read back from the stand-in (checks only; parameters, no literals).</summary>
        internal static object Scalar(string sql, params object[] values)
        {
            // A new connection per call, disposed by the using blocks. ExecuteScalar returns the
            // first column of the first row, or null when there is none.
            using (var connection = new SqlConnection("Data Source=" + StandInDatabase.Server + ";Initial Catalog=SYVORIA;User ID=sa;Password=stand-in"))
            using (var command = new SqlCommand(sql, connection))
            {
                // values[i] binds to @p{i}, so the SQL must name its parameters by position: @p0
                // is the first value, @p1 the second.
                for (int i = 0; i < values.Length; i++)
                {
                    command.Parameters.AddWithValue("@p" + i, values[i]);
                }
                connection.Open();
                return command.ExecuteScalar();
            }
        }

        /// <summary>
        /// Makes taikai the current competition; the other arguments are the same in every call in
        /// this class.
        /// </summary>
        private static void Current(int taikai)
        {
            CompetitionBundler.Current.Update("試験集計14", taikai, 0, "20270801", "20270801");
        }

        [Fact]
        public void CM07000_DisplayedPageListsTheCompetitionsTotals()
        {
            Totals.Host();
            const int taikai = Totals.Taikai;
            Current(taikai);
            // Goes through the menu first and then the page, with DoEvents after each so the page
            // finishes loading before the asserts.
            PrimaryGears.ShowPage("MN00100");
            Application.DoEvents();
            PrimaryGears.ShowPage("CM07000");
            Application.DoEvents();

            Assert.Equal("CM07000", Totals.Page().PageId);
            DataGridView summary = TestHost.Find<DataGridView>("kDGV");
            Assert.Contains(summary.Rows.Cast<DataGridViewRow>().SelectMany(r => r.Cells.Cast<DataGridViewCell>()),
                c => Convert.ToString(c.Value) == "試験対抗戦");
        }

        [Fact]
        public void CM07100_MasterListIsQueuedForThePressService()
        {
            Totals.Host();
            const int taikai = Totals.Taikai + 1;
            Current(taikai);
            PrimaryGears.ShowPage("MN00100");
            Application.DoEvents();
            PrimaryGears.ShowPage("CM07100");
            Application.DoEvents();
            Assert.Equal("CM07100", Totals.Page().PageId);
            // Counted beforehand because earlier runs may have left rows under the same file name.
            int before = Convert.ToInt32(Scalar("SELECT COUNT(*) FROM TBL_PRINT WHERE PRESS_FILENAME = @p0", "種目マスタ"));

            TestHost.Find<CheckBox>("checkBoxMasterList").Checked = true;
            TestHost.Find<CheckBox>("checkBoxProgramList").Checked = false;
            TestHost.Find<Button>("buttonOK").PerformClick();

            // each list goes to the press service's queue (TBL_PRINT) under its file name, the CSV text in IMAGE
            Assert.Equal(before + 1, Convert.ToInt32(Scalar("SELECT COUNT(*) FROM TBL_PRINT WHERE PRESS_FILENAME = @p0", "種目マスタ")));
            // The master list also queues a second file, so that count grows by one as well.
            Assert.Equal(before + 1, Convert.ToInt32(Scalar("SELECT COUNT(*) FROM TBL_PRINT WHERE PRESS_FILENAME = @p0", "競技者マスタ")));
        }

        [Fact]
        public void CM07100_InvalidCompetitionWarnsAndGoesBack()
        {
            Totals.Host();
            // An empty name with key 0 is an invalid competition.
            CompetitionBundler.Current.Update("", 0, 0, "", "");
            PrimaryGears.ShowPage("MN00100");
            Application.DoEvents();
            Totals.Messages.Clear();
            PrimaryGears.ShowPage("CM07100");
            Application.DoEvents();
            Assert.NotEmpty(Totals.Messages);
            // The page refused to open and the host went back to the menu.
            Assert.Equal("MN00100", Totals.Page().PageId);
        }
    }
}
