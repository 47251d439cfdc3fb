using System;
using System.Linq;
using System.Windows.Forms;
using MiteVio.DRADEBEX.CoreGadgets;
using MiteVio.DRADEBEX.CoreGadgets.DataAccess;
using MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators;
using Xunit;

namespace MiteVio.DRADEBEX.Tests
{
    /// <summary>
    /// マスター管理 MN00200 as the host shows it from the menu: laps 15001-15003 made through the
    /// program's own insert evaluator (SQL_INS0106).
    /// </summary>
    [Collection("database")]
    public class MN00200Tests
    {
        private static bool loaded;

        private static MN00200.MN00200 Show()
        {
            Masters.Host();
            if (!loaded)
            {
                loaded = true;
                // once per database (the stand-in is started --fresh for a run); the delete test
                // takes 15003 out, so each missing lap is put back
                var present = MasterMaintenance.ExecuteSQL_SEL010f(new SQL_SEL010fParameters { KUBUNFLG = 0 }).Items.Select(u => u.LAPNO).ToList();
                foreach (int no in new[] { 15001, 15002, 15003 }.Where(n => !present.Contains(n)))
                {
                    DataAccessClient.Evaluate(new SQL_INS0106(new SQL_INS0106Parameters { LAPNO = no, LAPMEI = "試験" + no, LAPKANA = "シケン" + no, KUBUNFLG = 0, BIKOU = "備考" + no, PRINTNO = no }));
                }
            }
            PrimaryGears.ShowPage("MN00200");
            Application.DoEvents();
            return (MN00200.MN00200)TestHost.Find<TabControl>("masterTab").Parent;
        }

        private static DataGridViewRow Lap(int no)
        {
            return TestHost.Find<DataGridView>("lapDataGridView").Rows.Cast<DataGridViewRow>()
                .SingleOrDefault(r => Convert.ToInt32(r.Cells["LAP_NO"].Value) == no);
        }

        /// <summary>Answers the next message box (PrimaryGears.ShowQuestion) with the given result.</summary>
        private static string asked;

        private static void Answer(DialogResult answer)
        {
            asked = null;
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
                Button button = Controls(box).OfType<Button>().FirstOrDefault(b => b.DialogResult == answer);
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

        private static System.Collections.Generic.IEnumerable<Control> Controls(Control parent)
        {
            foreach (Control c in parent.Controls)
            {
                yield return c;
                foreach (Control d in Controls(c))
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
            DataGridViewRow row = Lap(15002);
            Assert.Equal("試験15002", row.Cells["LAP_NAME"].Value);
            Assert.Equal("備考15002", row.Cells["LAP_BIKO"].Value);
            Assert.True(Lap(15001).Index < row.Index);
        }

        [Fact]
        public void DeleteAskedAndAnsweredOkRemovesTheLapFromTheMaster()
        {
            MN00200.MN00200 page = Show();
            DataGridView grid = TestHost.Find<DataGridView>("lapDataGridView");
            grid.CurrentCell = Lap(15003).Cells[1];

            Answer(DialogResult.OK);
            page.HostFunctions.Call(page.HostFunctions["DELETE"]);
            Application.DoEvents();

            Assert.Equal("確認 (MN00200_MSG00)", asked);
            Assert.Null(Lap(15003));
            Assert.DoesNotContain(MasterMaintenance.ExecuteSQL_SEL010f(new SQL_SEL010fParameters { KUBUNFLG = 0 }).Items, u => u.LAPNO == 15003);
        }

        [Fact]
        public void DeleteAnsweredCancelKeepsTheLap()
        {
            MN00200.MN00200 page = Show();
            DataGridView grid = TestHost.Find<DataGridView>("lapDataGridView");
            grid.CurrentCell = Lap(15001).Cells[1];

            Answer(DialogResult.Cancel);
            page.HostFunctions.Call(page.HostFunctions["DELETE"]);
            Application.DoEvents();

            Assert.Equal("確認 (MN00200_MSG00)", asked);
            Assert.NotNull(Lap(15001));
            Assert.Contains(MasterMaintenance.ExecuteSQL_SEL010f(new SQL_SEL010fParameters { KUBUNFLG = 0 }).Items, u => u.LAPNO == 15001);
        }
    }
}
