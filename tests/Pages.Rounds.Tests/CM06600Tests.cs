/*
 * Tests the ranking dialog CM06600 as the result monitors open it on a round. Each test first
 * calls Open, which shows MN00900 and fills CM06600's volatile shared data (MODE, DATA,
 * KIROKU_DISP_FLG). Rounds.Dialog then shows the dialog and runs a callback on the form. The
 * callback reads the grid or radio-filtered rows and ends with an OK click, and the test asserts
 * on what it gathered. One test adds record rows for the women's 100m and points DATA at that
 * event, and the relay test reads the CM04100 order dialog that a double-click opens.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using MiteVio.DRADEBEX.CoreGadgets;
using MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators;
using MiteVio.DRADEBEX.CoreGadgets.Utilities;
using Xunit;

namespace MiteVio.DRADEBEX.Tests
{
    /// <summary>進出者・ランキング一覧 CM06600, opened by CM03900 / CM06400 (ShowDialog with MODE, DATA).</summary>
    [Collection("database")]
    public class CM06600Tests
    {
        /// <summary>
        /// Puts MODE, the round of the given event as DATA, and KIROKU_DISP_FLG 1 into CM06600's
        /// shared data after MN00900 is shown; it must run before the dialog opens.
        /// </summary>
        private static void Open(int mode, int kyogino)
        {
            Rounds.Host();
            PrimaryGears.ShowPage("MN00900");
            SharedData mine = PrimaryGears.GetSharedData("CM06600");
            mine.Volatilly.SetValue("MODE", mode);
            mine.Volatilly.SetValue("DATA", Rounds.Round(kyogino));
            mine.Volatilly.SetValue("KIROKU_DISP_FLG", 1);
        }

        private static string[] Row(DataGridViewRow row, params string[] columns)
        {
            // Convert.ToString turns a null cell into an empty string, so a blank cell compares as
            // "".
            return columns.Select(c => Convert.ToString(row.Cells[c].Value)).ToArray();
        }

        [Fact]
        public void TheRankingOfARoundListsItsAthletesByRecord()
        {
            Open(2, Rounds.Kyogi100m);
            DialogResult result = Rounds.Dialog<CM06600.CM06600>("CM06600", form =>
            {
                Assert.Equal("男子100m", Rounds.Find<Control>(form, "viewKyogimei").Text);
                var rows = Rounds.Find<DataGridView>(form, "dataGridMain").Rows.Cast<DataGridViewRow>().Where(r => r.Visible).ToList();
                // A name cell can hold several lines; only the part after the last newline is
                // compared.
                Assert.Equal(new[] { "山田太郎", "鈴木一郎" }, rows.Select(r => Convert.ToString(r.Cells["colKyogisyamei"].Value).Split('\n').Last()));
                // Read as rank, lane and place: the first listed athlete is rank 1 from lane 3
                // with place 1.
                Assert.Equal(new[] { "1", "3", "1" }, Row(rows[0], "colRank", "colLane", "colJyuni"));
                Assert.Equal(new[] { "2", "4", "2" }, Row(rows[1], "colRank", "colLane", "colJyuni"));
                Rounds.Find<Button>(form, "buttonOk").PerformClick();
            });
            // Any result other than None shows that the dialog was closed by the OK click.
            Assert.NotEqual(DialogResult.None, result);
        }

        [Fact]
        public void ATrackRankingWithANegativeAndAZeroRecordListsTheTimeBeforeTheZero()
        {
            Open(2, Rounds.Kyogi100m);
            // women's 100m heat 1: 11.80 in lane 3, -1 in lane 4 (佐藤花子, entered by Rounds), 0 in lane 5
            foreach (int lane in new[] { 3, 4, 5 })
            {
                // Lane 3 maps to 12001, lane 4 to 12003, and any other lane (here 5) to 12002.
                int athlete = lane == 3 ? 12001 : lane == 4 ? 12003 : 12002;
                // Lane 4's athlete is already entered, so only its record row is inserted.
                if (lane != 4)
                {
                    Rounds.Insert(new SQL_INSf10d(new SQL_INSf10dParameters { TAIKAINO = Rounds.Taikai, KYOGINO = Rounds.KyogiWomen100m, KYOGISYANO = athlete, OPENFLG = 0 }));
                    Rounds.Insert(new SQL_INSf114(new SQL_INSf114Parameters { TAIKAINO = Rounds.Taikai, KYOGINO = Rounds.KyogiWomen100m, SUBNO = 0, ROUNDNO = 1, KUMINO = 1, LANE = lane, SYUKKETU = 1, KYOGISYANO = athlete }));
                }
                Rounds.Insert(new SQL_INS0606(new SQL_INS0606Parameters
                {
                    TAIKAINO = Rounds.Taikai, KYOGINO = Rounds.KyogiWomen100m, SUBNO = 0, ROUNDNO = 1, KUMINO = 1, LANE = lane, KIROKU = lane == 3 ? 11.80m : lane == 4 ? -1m : 0m,
                    JYUNI = 0, RCOMMENT = "", PLUS = 0, RANK = 0, SANKOKIROKU = "", EXTEND1 = "", EXTEND2 = "2", EXTEND3 = "", EXTEND4 = "", EXTEND5 = ""
                }));
            }
            // Open already stored the men's round; a copy retargeted to the women's event replaces
            // it.
            var data = Rounds.Round(Rounds.Kyogi100m);
            data.KYOGINO = Rounds.KyogiWomen100m;
            PrimaryGears.GetSharedData("CM06600").Volatilly.SetValue("DATA", data);
            var names = new List<string>();
            Rounds.Dialog<CM06600.CM06600>("CM06600", form =>
            {
                names.AddRange(Rounds.Find<DataGridView>(form, "dataGridMain").Rows.Cast<DataGridViewRow>().Where(r => r.Visible)
                    .Select(r => Convert.ToString(r.Cells["colKyogisyamei"].Value).Split('\n').Last()));
                Rounds.Find<Button>(form, "buttonOk").PerformClick();
            });
            // The assertion message joins all names, so a failing order shows the full listing.
            Assert.Equal(3, names.Count);
            Assert.True(names.IndexOf("山田太郎") < names.IndexOf("鈴木一郎"), string.Join(" ", names));
        }

        [Fact]
        public void PlusAlphaListsOnlyTheAdvancersByRecord()
        {
            Open(2, Rounds.Kyogi100m);
            var counts = new List<int>();
            Rounds.Dialog<CM06600.CM06600>("CM06600", form =>
            {
                var grid = Rounds.Find<DataGridView>(form, "dataGridMain");
                // both 100m athletes went on by place (PLUS 1): 進出者 lists them, +α none
                foreach (string radio in new[] { "radioButtonPlus", "radioButtonPlusAlpha", "radioButtonAll" })
                {
                    // Each radio is checked in turn, and the visible rows are counted after each
                    // switch; expected 2, 0, 2.
                    Rounds.Find<RadioButton>(form, radio).Checked = true;
                    counts.Add(grid.Rows.Cast<DataGridViewRow>().Count(r => r.Visible));
                }
                Rounds.Find<Button>(form, "buttonOk").PerformClick();
            });
            Assert.Equal(new[] { 2, 0, 2 }, counts);
        }

        [Fact]
        public void ARelayTeamDoubleClickedShowsItsOrderInCM04100()
        {
            Open(2, Rounds.KyogiRelay);
            var members = new List<string>();
            Rounds.Dialog<CM06600.CM06600>("CM06600", form =>
            {
                var grid = Rounds.Find<DataGridView>(form, "dataGridMain");
                // The relay round lists one team row.
                Assert.Equal(1, grid.Rows.Count);
                // the order dialog is read and closed once it is shown
                form.BeginInvoke(new MethodInvoker(() =>
                {
                    var order = Application.OpenForms.OfType<CM04100.CM04100>().Single();
                    members.AddRange(Rounds.Find<DataGridView>(order, "dataGridMain").Rows.Cast<DataGridViewRow>()
                        .Select(r => r.Cells[0].Value + " " + r.Cells[2].Value));
                    Rounds.Find<Button>(order, "buttonClose").PerformClick();
                }));
                // DataGridViewCellEventArgs(0, 0) is column 0 of row 0, the only team.
                Rounds.Call(form, "OnCellDoubleClickDataGridMain", grid, new DataGridViewCellEventArgs(0, 0));
                Rounds.Find<Button>(form, "buttonOk").PerformClick();
            });
            Assert.Equal(new[] { "1 山田太郎", "2 鈴木一郎" }, members);
        }
    }
}
