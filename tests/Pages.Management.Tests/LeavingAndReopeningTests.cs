/*
 * Opens the 走幅跳 heat of competition 9675 from MN00900 on the management host. A timer answers OK
 * to dialogs and collects what it saw. The shown page must be CM02300, with TBL_KUMI holding this
 * terminal's HOST and KINOUFLG 2. Clicking the メニュー button in the header panel must return to
 * MN00100 and leave the heat at ",0".
 */
using System;
using System.Data.SqlClient;
using System.Linq;
using System.Windows.Forms;
using MiteVio.DRADEBEX.CoreGadgets;
using MiteVio.DRADEBEX.CoreGadgets.PageBuilder;
using Xunit;

namespace MiteVio.DRADEBEX.Tests
{
    /// <summary>
    /// Leaving a result page by the header's メニュー button.
    /// Keys: TAIKAINO and 種目 9675.
    /// </summary>
    [Collection("database")]
    public class LeavingAndReopeningTests
    {
        /// <summary>
        /// Reads TBL_KUMI directly and returns HOST and KINOUFLG of the first row for the
        /// competition, joined by a comma. A database null HOST becomes an empty string, so a
        /// released heat reads ",0".
        /// </summary>
        private static string Lock(int taikaino)
        {
            using (var c = new SqlConnection("Data Source=" + StandInDatabase.Server + ";Initial Catalog=SYVORIA;User ID=sa;Password=stand-in"))
            {
                c.Open();
                var select = new SqlCommand("SELECT HOST, KINOUFLG FROM TBL_KUMI WHERE TAIKAINO = @TAIKAINO", c);
                select.Parameters.AddWithValue("@TAIKAINO", taikaino);
                using (SqlDataReader r = select.ExecuteReader())
                {
                    r.Read();
                    return Convert.ToString(r[0]) + "," + Convert.ToString(r[1]);
                }
            }
        }

        [Fact]
        public void MenuLeavesTheLongJumpPageThroughItsExitSoTheHeatIsFree()
        {
            const int taikaino = 9675;
            Form host = ManagementHost.Create();
            MN00900Tests.HeatOfKind(host, taikaino, 6, 3, "走幅跳");
            var seen = new System.Collections.Generic.List<string>();
            Timer timer = ManagementHost.Answer(DialogResult.OK, seen);
            MN00900Tests.OpenTheHeat();
            Assert.Equal("CM02300", ((IPage)ManagementHost.Shown(host)).PageId);
            Assert.Equal(PrimaryGears.HostName + ",2", Lock(taikaino));

            // The button is found by its text among the buttons of the host's panels. Exactly one
            // may match.
            host.Controls.OfType<Panel>().SelectMany(p => p.Controls.OfType<Button>()).Single(b => b.Text == "メニュー").PerformClick();
            Application.DoEvents();
            // The answering timer is stopped once the click has been processed, so it cannot
            // answer dialogs raised later.
            timer.Stop();

            Assert.Equal("MN00100", ((IPage)ManagementHost.Shown(host)).PageId);
            Assert.Equal(",0", Lock(taikaino));
            MN00900Tests.Close(taikaino);
        }
    }
}
