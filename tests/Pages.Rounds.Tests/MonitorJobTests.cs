using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using MiteVio.DRADEBEX.CoreGadgets;
using MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators;
using MiteVio.DRADEBEX.CoreGadgets.PageBuilder;
using Xunit;

namespace MiteVio.DRADEBEX.Tests
{
    /// <summary>
    /// The dialogs the result monitors CM03900 / CM06400 open, shown as MN00900 shows a field round:
    /// ランキング -> CM06600 (MODE 2), 歴代記録 -> CM02600 with the event's all-time records.
    /// </summary>
    [Collection("database")]
    public class MonitorJobTests
    {
        /// <summary>Shows the monitor on the round, runs job on it and hands read the dialog of type T once shown (then closes it).</summary>
        private static void Run<T>(string pageId, int kyogino, Action<Control> job, Action<T> read) where T : Form
        {
            Rounds.Host();
            PrimaryGears.ShowPage("MN00900");
            PrimaryGears.GetSharedData(pageId).Volatilly.SetValue("DATA", Rounds.Round(kyogino));
            PrimaryGears.ShowPage(pageId);
            var page = (Control)Rounds.Page();
            Exception failed = null;
            page.BeginInvoke(new MethodInvoker(() =>
            {
                T dialog = Application.OpenForms.OfType<T>().Last();
                try { read(dialog); } catch (Exception ex) { failed = ex; } finally { dialog.Close(); }
            }));
            job(page);
            PrimaryGears.BackToPrevious();
            Assert.Null(failed);
        }

        [Theory]
        [InlineData("CM03900", Rounds.KyogiLongJump, "男子走幅跳")]
        [InlineData("CM06400", Rounds.KyogiHighJump, "男子走高跳")]
        public void RankingOpensCM06600OnTheRound(string pageId, int kyogino, string kyogimei)
        {
            string shown = null;
            Run<CM06600.CM06600>(pageId, kyogino, page => Rounds.Call(page, "OnClickButtonRanking", null, EventArgs.Empty),
                dialog => shown = Rounds.Find<Control>(dialog, "viewKyogimei").Text);

            Assert.Equal(kyogimei, shown);
            Assert.Equal(2, PrimaryGears.GetSharedData("CM06600").Volatilly["MODE"]);
        }

        [Theory]
        [InlineData("CM03900", Rounds.KyogiLongJump)]
        [InlineData("CM06400", Rounds.KyogiHighJump)]
        public void AllTimeRecordsOpenCM02600WithTheEventsRecords(string pageId, int kyogino)
        {
            // the record kind 9301 and one all-time record of the event, through the master and record inserts
            try
            {
                Rounds.Insert(new SQL_INS0107(new SQL_INS0107Parameters { COMMENTNO = 9301, COMMENTRYAKU = "大", BUNRUI = "1", COMMENTMEI = "大会記録", PRINTNO = 9301 }));
            }
            catch (Exception) { }   // left by an earlier run
            try
            {
                Rounds.Insert(new SQL_INS0209(new SQL_INS0209Parameters { TAIKAINO = Rounds.Taikai, REKIDAINO = kyogino, KYOGINO = kyogino, SABUNO = 0, COMMENTNO = 9301, KIROKU = 800m, SENSYUMEI = "記録保持者", SYOZOKUMEI = "試験クラブ", HIDUKE = "20200601", SOKUTEI = 0, KOJINSYOZOKUTIMEI = string.Empty }));
            }
            catch (Exception) { }
            var records = new List<string>();
            Run<CM02600.CM02600>(pageId, kyogino, page => ((IHostFunctionClient)page).HostFunctions.Call(((IHostFunctionClient)page).HostFunctions["REKIDAI"]),
                dialog => records.AddRange(Rounds.Find<DataGridView>(dialog, "dataGridViewMain").Rows.Cast<DataGridViewRow>().Select(r => Convert.ToString(r.Cells[2].Value))));

            // the record column: 800 cm as the long/high jump records show it
            Assert.Contains("8m00", records);
        }
    }
}
