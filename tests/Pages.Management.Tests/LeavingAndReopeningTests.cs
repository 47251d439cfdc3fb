using System;
using System.Data.SqlClient;
using System.Linq;
using System.Windows.Forms;
using MiteVio.DRADEBEX.CoreGadgets;
using MiteVio.DRADEBEX.CoreGadgets.DataAccess;
using MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators;
using MiteVio.DRADEBEX.CoreGadgets.MissionAssistant;
using MiteVio.DRADEBEX.CoreGadgets.PageBuilder;
using Xunit;

namespace MiteVio.DRADEBEX.Tests
{
    /// <summary>
    /// Leaving a result page by the header's メニュー button. Keys: TAIKAINO and 種目 9675.
    /// </summary>
    [Collection("database")]
    public class LeavingAndReopeningTests
    {
        private static void AddPages(Form host)
        {
            var catalog = (CoreGadgets.GadgetAreas.PageCatalog)host.GetType()
                .GetField("catalog", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).GetValue(host);
            catalog.AddAssembly(typeof(CM02300.CM02300).Assembly);
        }

        private static string Lock(SqlConnection c, int taikaino)
        {
            var select = new SqlCommand("SELECT HOST, KINOUFLG FROM TBL_KUMI WHERE TAIKAINO = @TAIKAINO", c);
            select.Parameters.AddWithValue("@TAIKAINO", taikaino);
            using (SqlDataReader r = select.ExecuteReader())
            {
                r.Read();
                return Convert.ToString(r[0]) + "," + Convert.ToString(r[1]);
            }
        }

        [Fact]
        public void MenuLeavesTheLongJumpPageThroughItsExitSoTheHeatIsFree()
        {
            const int taikaino = 9675;
            Form host = ManagementHost.Create();
            AddPages(host);
            ManagementHost.OneHeat(taikaino);
            DataAccessClient.Evaluate(new SQL_INSf101(new SQL_INSf101Parameters { SYUMOKUNO = taikaino, SYUMOKUMEI = "走幅跳", SYUMOKUKANA = "ハバトビ", KONSEIFLG = 0, KONSEISYUMOKUSUU = 0, KIROKUKUBUN = 3, SYUMOKUKUBUN = 6, PRINTNO = 3 }));
            using (var c = new SqlConnection("Data Source=" + StandInDatabase.Server + ";Initial Catalog=SYVORIA;User ID=sa;Password=stand-in"))
            {
                c.Open();
                var update = new SqlCommand("UPDATE TBL_KYOGI SET SYUMOKUNO = @SYUMOKUNO WHERE TAIKAINO = @TAIKAINO", c);
                update.Parameters.AddWithValue("@SYUMOKUNO", taikaino);
                update.Parameters.AddWithValue("@TAIKAINO", taikaino);
                update.ExecuteNonQuery();
                CompetitionBundler.Current.Update("試験競技会" + taikaino, taikaino, 0, "20270501", "20270502");
                PrimaryGears.ShowPage("MN00100");
                PrimaryGears.ShowPage("MN00900");
                Application.DoEvents();
                var seen = new System.Collections.Generic.List<string>();
                Timer timer = ManagementHost.Answer(DialogResult.OK, seen);
                var grid = TestHost.Find<DataGridView>("eventDataGrid");
                grid.Rows[0].Selected = true;
                var page = ManagementHost.Page(grid);
                page.GetType().GetMethod("OnEventDataGridCellDoubleClick", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)
                    .Invoke(page, new object[] { grid, new DataGridViewCellEventArgs(4, 0) });
                Application.DoEvents();
                Assert.Equal("CM02300", ((IPage)ManagementHost.Shown(host)).PageId);
                Assert.Equal(PrimaryGears.HostName + ",2", Lock(c, taikaino));

                host.Controls.OfType<Panel>().SelectMany(p => p.Controls.OfType<Button>()).Single(b => b.Text == "メニュー").PerformClick();
                Application.DoEvents();
                timer.Stop();

                Assert.Equal("MN00100", ((IPage)ManagementHost.Shown(host)).PageId);
                Assert.Equal(",0", Lock(c, taikaino));
            }
            CompetitionDeclarator.ExecuteSQL_UPD0501(new SQL_UPD0501Parameters { TAIKAINO = taikaino, TAIKAIFLG = 0 });
        }
    }
}
