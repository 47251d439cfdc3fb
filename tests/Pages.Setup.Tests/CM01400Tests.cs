/*
 * Tests the number-search dialog CM01400. Each test shows MN00100, fills CM01400's store, opens it
 * through Pages.Dialog, searches into the left grid, moves athletes between the grids and presses
 * OK. The test then checks the add and delete lists of athlete numbers written back.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using MiteVio.DRADEBEX.CoreGadgets;
using MiteVio.DRADEBEX.CoreGadgets.Utilities;
using Xunit;

namespace MiteVio.DRADEBEX.Tests
{
    /// <summary>ナンバー検索 CM01400, opened as MN00400 opens it (ShowDialog with TEAMNO, SYOZOKUNO, KYOGISYA_LIST).</summary>
    [Collection("database")]
    public class CM01400Tests
    {
        private static SharedData Open(List<object[]> members)
        {
            // The caller (MN00400) hands its data in CM01400's shared data and reads the lists back
            // from it: while the dialog is open the host joins the caller's store to it, so what
            // CM01400 writes to GetSharedData(caller) lands there.
            SharedData mine = PrimaryGears.GetSharedData("CM01400");
            mine.Volatilly.SetValue("TEAMNO", 1);
            mine.Volatilly.SetValue("SYOZOKUNO", 8001);
            mine.Volatilly.SetValue("KYOGISYA_LIST", members);
            // Both result lists are cleared, so a null or a list read afterwards is what the
            // dialog wrote in this test.
            mine.Volatilly.SetValue("KYOGISYA_ADD_LIST", null);
            mine.Volatilly.SetValue("KYOGISYA_DELETE_LIST", null);
            return mine;
        }

        /// <summary>
        /// Types the number, clicks search and returns cell 1 (the displayed number, such as N16)
        /// of each row in the left grid.
        /// </summary>
        private static List<string> Search(Form form, string number)
        {
            Pages.Find<TextBox>(form, "numberText").Text = number;
            Pages.Find<Button>(form, "buttonSearch").PerformClick();
            return Pages.Find<DataGridView>(form, "LeftDataGridView").Rows.Cast<DataGridViewRow>()
                .Select(r => Convert.ToString(r.Cells[1].Value)).ToList();
        }

        [Fact]
        public void AnAthleteFoundByNumberAndAddedGoesBackInTheAddList()
        {
            Pages.Host();
            PrimaryGears.ShowPage("MN00100");
            SharedData caller = Open(new List<object[]>());

            DialogResult result = Pages.Dialog<CM01400.CM01400>("CM01400", form =>
            {
                Assert.Equal(new[] { "N16" }, Search(form, "N16"));
                Pages.Find<DataGridView>(form, "LeftDataGridView").Rows[0].Selected = true;
                Pages.Find<Button>(form, "buttonAdd").PerformClick();
                Assert.Equal(1, Pages.Find<DataGridView>(form, "RightDataGridView").Rows.Count);
                Pages.Find<Button>(form, "buttonOk").PerformClick();
            });

            Assert.Equal(DialogResult.OK, result);
            Assert.Equal(new List<int> { 8001 }, caller.Volatilly["KYOGISYA_ADD_LIST"] as List<int>);
        }

        [Fact]
        public void TheSearchUsesPrefixNumberBothOrNothing()
        {
            Pages.Host();
            PrimaryGears.ShowPage("MN00100");
            Open(new List<object[]>());

            Pages.Dialog<CM01400.CM01400>("CM01400", form =>
            {
                // An empty search lists all three seeded athletes. They are sorted here because
                // the test does not depend on the grid's order.
                Assert.Equal(new[] { "25", "N16", "N17" }, Search(form, "").OrderBy(s => s).ToArray());
                // a lone letter is no number: everyone is listed
                Assert.Equal(3, Search(form, "N").Count);
                // "25" is matched as a number with no prefix. "N25" needs both prefix and number,
                // and no athlete has both.
                Assert.Equal(new[] { "25" }, Search(form, "25"));
                Assert.Empty(Search(form, "N25"));
            });
        }

        [Fact]
        public void AnAthleteAlreadyAddedIsGreyedAndNotAddedTwice()
        {
            Pages.Host();
            PrimaryGears.ShowPage("MN00100");
            SharedData caller = Open(new List<object[]>());

            Pages.Dialog<CM01400.CM01400>("CM01400", form =>
            {
                Search(form, "");
                DataGridView left = Pages.Find<DataGridView>(form, "LeftDataGridView");
                foreach (int athlete in new[] { 8001, 8002, 8001 })
                {
                    // Rows are picked by athlete number in cell 0. The third pass picks 8001
                    // again: the right grid stays at two rows, and the add list holds each athlete
                    // once in the order added.
                    left.CurrentCell = left.Rows.Cast<DataGridViewRow>().Single(r => Convert.ToInt32(r.Cells[0].Value) == athlete).Cells[1];
                    Pages.Find<Button>(form, "buttonAdd").PerformClick();
                }
                Assert.Equal(2, Pages.Find<DataGridView>(form, "RightDataGridView").Rows.Count);
                Pages.Find<Button>(form, "buttonOk").PerformClick();
            });

            Assert.Equal(new List<int> { 8001, 8002 }, caller.Volatilly["KYOGISYA_ADD_LIST"] as List<int>);
        }

        [Fact]
        public void RemovingAMemberTheCallerSentGoesBackInTheDeleteList()
        {
            Pages.Host();
            PrimaryGears.ShowPage("MN00100");
            // The caller already has athlete 8002 as a member, sent as one object[] row whose
            // first value is the athlete number.
            SharedData caller = Open(new List<object[]> { new object[] { 8002, "N", 17, "スズキハナコ", "鈴木花子", 2, "試験クラブ" } });

            Pages.Dialog<CM01400.CM01400>("CM01400", form =>
            {
                DataGridView right = Pages.Find<DataGridView>(form, "RightDataGridView");
                Assert.Equal(1, right.Rows.Count);
                right.CurrentCell = right.Rows[0].Cells[1];
                Pages.Find<Button>(form, "buttonDelete").PerformClick();
                Assert.Equal(0, right.Rows.Count);
                Pages.Find<Button>(form, "buttonOk").PerformClick();
            });

            Assert.Equal(new List<int> { 8002 }, caller.Volatilly["KYOGISYA_DELETE_LIST"] as List<int>);
            // Only a member the caller sent was removed. Nothing was added, so the add list stays
            // as Open left it, null.
            Assert.Null(caller.Volatilly["KYOGISYA_ADD_LIST"]);
        }

        [Fact]
        public void AllDeletePutsEveryMemberTheCallerSentInTheDeleteList()
        {
            Pages.Host();
            PrimaryGears.ShowPage("MN00100");
            SharedData caller = Open(new List<object[]>
            {
                new object[] { 8001, "N", 16, "ヤマダタロウ", "山田太郎", 1, "試験クラブ" },
                new object[] { 8002, "N", 17, "スズキハナコ", "鈴木花子", 2, "試験クラブ" }
            });

            Pages.Dialog<CM01400.CM01400>("CM01400", form =>
            {
                // 全削除 asks first (OK/Cancel); answered with OK as the user does
                var answer = new Timer { Interval = 100 };
                answer.Tick += (s, e) =>
                {
                    Form box = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Visible && f.GetType().Name.Contains("MessageBoxForm"));
                    Button ok = box == null ? null : box.Controls.OfType<Button>().FirstOrDefault(b => b.Text == "OK");
                    if (ok != null)
                    {
                        answer.Stop();
                        // Runs while buttonAllDelete's handler waits in the box's modal loop. The
                        // click closes the box and lets the handler go on.
                        ok.PerformClick();
                    }
                };
                answer.Start();
                Pages.Find<Button>(form, "buttonAllDelete").PerformClick();
                answer.Stop();
                Assert.Equal(0, Pages.Find<DataGridView>(form, "RightDataGridView").Rows.Count);
                Pages.Find<Button>(form, "buttonOk").PerformClick();
            });

            // Both members the caller sent end in the delete list, in the order they were sent.
            Assert.Equal(new List<int> { 8001, 8002 }, caller.Volatilly["KYOGISYA_DELETE_LIST"] as List<int>);
        }
    }
}
