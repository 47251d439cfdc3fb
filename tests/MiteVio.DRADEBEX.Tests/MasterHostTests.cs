/*
 * Defines two pages that log every page event into Heard and builds the host through TestHost. The
 * first test checks the order of Left and Entered events when switching to a page and going back.
 * The second checks that choosing a competition row in CM00200 makes it current and returns to the
 * page before. Heard is static and shared by both pages, so each test clears it just before the
 * steps it checks.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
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
    /// The main window as MasterHost's Main creates it: PrimaryGears.CreateMasterHost with the INI
    /// files and a page-definition file, then pages switched through PrimaryGears.
    /// </summary>
    [Collection("database")]
    public class MasterHostTests
    {
        /// <summary>
        /// Entries read "page-id event relative-id". On Left the relative id is the page being
        /// switched to; on Entered it is the page come from.
        /// </summary>
        internal static readonly List<string> Heard = new List<string>();

        [PageDefinition(PageType.Normal, "TP0001")]
        public class FirstPage : UserControl, IPage
        {
            public string PageId { get { return "TP0001"; } }
            public string PageName { get { return "試験1"; } }
            public Control Control { get { return this; } }
            public void OnPageChanged(PageChangedEventArgs e)
            {
                Heard.Add(PageId + " " + (e.OccurredEvent == PageHostEvent.Entered ? "Entered" : e.OccurredEvent == PageHostEvent.Left ? "Left" : e.OccurredEvent.ToString()) + " " + e.RelativePageId);
            }
        }

        /// <summary>
        /// Re-implements IPage explicitly, so the host sees id TP0002 and this handler while the
        /// inherited public members still say TP0001. The expected log shows the host calls through
        /// the interface.
        /// </summary>
        [PageDefinition(PageType.Inner, "TP0002")]
        public class SecondPage : FirstPage, IPage
        {
            string IPage.PageId { get { return "TP0002"; } }
            void IPage.OnPageChanged(PageChangedEventArgs e)
            {
                Heard.Add("TP0002 " + (e.OccurredEvent == PageHostEvent.Entered ? "Entered" : "Left") + " " + e.RelativePageId);
            }
        }

        private static Form Host()
        {
            return TestHost.Create(typeof(MasterHostTests), typeof(MiteVio.DRADEBEX.CM00200.CM00200));
        }

        [Fact]
        public void ThePageLeftHearsFirstAndTheNewPageLearnsWhereItCameFrom()
        {
            Host();
            PrimaryGears.ShowPage("TP0001");
            Heard.Clear();

            PrimaryGears.ShowPage("TP0002");
            PrimaryGears.BackToPrevious();

            // The page being left is notified before the page being entered, both on the switch
            // and on the way back.
            Assert.Equal(new[] { "TP0001 Left TP0002", "TP0002 Entered TP0001", "TP0002 Left TP0001", "TP0001 Entered TP0002" }, Heard);
        }

        [Fact]
        public void ChoosingACompetitionInCM00200MakesItCurrentAndGoesBack()
        {
            // Competition 9201 must exist before CM00200 fills its grid.
            DataAccessClient.Evaluate(new SQL_INS0701(new SQL_INS0701Parameters
            {
                TAIKAINO = 9201, TAIKAIMEI = "春季記録会", KAISI = "20270401", SYURYO = "20270402", TAIKAIFLG = 0
            }));
            Host();
            PrimaryGears.ShowPage("TP0001");
            PrimaryGears.ShowPage("CM00200");

            var grid = TestHost.Find<DataGridView>("conventionDataGridView");
            // Picks the row by its first column. Single() throws if the number is listed twice.
            var row = grid.Rows.Cast<DataGridViewRow>().Single(r => Convert.ToInt32(r.Cells[0].Value) == 9201);
            // Column 4 joins the start and end dates with ～. Column 6 shows the state title, 未開催
            // for TAIKAIFLG 0.
            Assert.Equal("2027/04/01～2027/04/02", row.Cells[4].Value);
            Assert.Equal("未開催", row.Cells[6].Value);
            grid.CurrentCell = row.Cells[4];
            Heard.Clear();

            // Calls Control's protected OnKeyDown through reflection to deliver Return to the grid
            // without a real key press.
            typeof(Control).GetMethod("OnKeyDown", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(grid, new object[] { new KeyEventArgs(Keys.Return) });

            Assert.Equal(9201, CompetitionBundler.Current.Number);
            Assert.Equal("春季記録会", ((Competition)CompetitionBundler.Current).Title);
            // Only TP0001's Entered from CM00200 is logged, so CM00200 went back to the page it
            // came from.
            Assert.Equal(new[] { "TP0001 Entered CM00200" }, Heard);
        }
    }
}
