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
    /// Leaving a result page by the header's メニュー button, and a dialog opened again after 修正.
    /// Keys: TAIKAINO and 種目 9675, TAIKAINO 8595.
    /// </summary>
    [Collection("database")]
    public class LeavingAndReopeningTests
    {
        private static void AddPages(Form host)
        {
            var catalog = (CoreGadgets.GadgetAreas.PageCatalog)host.GetType()
                .GetField("catalog", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).GetValue(host);
            catalog.AddAssembly(typeof(CM02300.CM02300).Assembly);
            catalog.AddAssembly(typeof(MN00400.MN00400).Assembly);
            catalog.AddAssembly(typeof(CM00900.CM00900).Assembly);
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

        [Fact]
        public void NewAfterChangeOpensTheEventDialogEmpty()
        {
            const int taikaino = 8595;
            Form host = ManagementHost.Create();
            AddPages(host);
            MN00400Data.Competition(taikaino);
            try
            {
                CompetitionBundler.Current.Update("試験競技会" + taikaino, taikaino, 0, "20270601", "20270602");
                PrimaryGears.ShowPage("MN00100");
                PrimaryGears.ShowPage("MN00400");
                TestHost.Find<TabControl>("mainTabControl").SelectedIndex = 0;
                Application.DoEvents();
                DataGridView grid = TestHost.Find<DataGridView>("kyogiDataGridView");
                grid.ClearSelection();
                grid.Rows.Cast<DataGridViewRow>().First(r => r.Cells.Cast<DataGridViewCell>().Any(c => Convert.ToString(c.Value) == "男子試験100m")).Selected = true;
                Drive(host, "修正", f => Find<Button>(f, "buttonOk").PerformClick());

                string shown = null;
                Drive(host, "新規", f =>
                {
                    shown = Find<TextBox>(f, "competitionName").Text + "," + Find<ComboBox>(f, "itemNameCombo").Enabled;
                    Find<Button>(f, "buttonCancel").PerformClick();
                });

                Assert.Equal(",True", shown);
                Assert.Equal(3, CompetitionManagement.ExecuteSQL_SEL0203(new SQL_SEL0203Parameters { TAIKAINO = taikaino }).Items.Length);
            }
            finally
            {
                DataAccessClient.Evaluate(new SQL_DEL0715(new SQL_DEL0715Parameters { TAIKAINO = taikaino }));
            }
        }

        private static T Find<T>(Form form, string name) where T : Control
        {
            return (T)form.Controls.Find(name, true).Single();
        }

        /// <summary>Runs MN00400's host function caption; drive acts on CM00900 once it shows.</summary>
        private static void Drive(Form host, string caption, Action<CM00900.CM00900> drive)
        {
            MethodInvoker run = null;
            run = () =>
            {
                var form = Application.OpenForms.OfType<CM00900.CM00900>().FirstOrDefault();
                if (form == null || !form.Visible) { host.BeginInvoke(run); return; }
                drive(form);
            };
            host.BeginInvoke(run);
            var seen = new System.Collections.Generic.List<string>();
            Timer timer = ManagementHost.Answer(DialogResult.OK, seen);
            ManagementHost.Call(TestHost.Find<TabControl>("mainTabControl"), caption);
            timer.Stop();
            Application.DoEvents();
        }
    }
}
