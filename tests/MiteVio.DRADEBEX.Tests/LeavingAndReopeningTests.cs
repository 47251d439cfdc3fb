/*
 * Defines three pages and a static log, then drives the host through PrimaryGears to check two
 * rules. The header's メニュー button leaves the current page towards the one shown before it. A
 * dialog's shared data hands in only values set since its last opening, while the answer it writes
 * stays readable to the caller. Host passes this assembly's types to TestHost, so the
 * PageDefinition attributes here are registered.
 */
using System.Linq;
using System.Windows.Forms;
using MiteVio.DRADEBEX.CoreGadgets;
using MiteVio.DRADEBEX.CoreGadgets.PageBuilder;
using MiteVio.DRADEBEX.CoreGadgets.Utilities;
using Xunit;

namespace MiteVio.DRADEBEX.Tests
{
    /// <summary>
    /// The host's rules for leaving a page by the header's メニュー button and for the values a dialog's
    /// shared data hands over (pages TP0003-TP0005, shown by no other test).
    /// </summary>
    [Collection("database")]
    public class LeavingAndReopeningTests
    {
        /// <summary>
        /// Shared by EntryPage and ResultPage. Each Left event adds "page-id relative-id", and the
        /// list is cleared just before the click.
        /// </summary>
        private static readonly System.Collections.Generic.List<string> Leaving = new System.Collections.Generic.List<string>();

        [PageDefinition(PageType.Normal, "TP0004")]
        public class EntryPage : UserControl, IPage
        {
            /// <summary>
            /// Virtual so that ResultPage reuses OnPageChanged and logs under its own id.
            /// </summary>
            public virtual string PageId { get { return "TP0004"; } }
            public string PageName { get { return "試験4"; } }
            public Control Control { get { return this; } }
            public void OnPageChanged(PageChangedEventArgs e)
            {
                if (e.OccurredEvent == PageHostEvent.Left) Leaving.Add(PageId + " " + e.RelativePageId);
            }
        }

        [PageDefinition(PageType.Normal, "TP0005")]
        public class ResultPage : EntryPage
        {
            public override string PageId { get { return "TP0005"; } }
        }

        [PageDefinition(PageType.Dialog, "TP0003")]
        public class ValuesDialog : UserControl, IPage
        {
            internal static string Seen;
            public string PageId { get { return "TP0003"; } }
            public string PageName { get { return "試験3"; } }
            public Control Control { get { return this; } }
            public void OnPageChanged(PageChangedEventArgs e)
            {
                if (e.OccurredEvent != PageHostEvent.Entered) return;
                // Missing values join as empty strings, so a dialog given nothing records ",".
                Seen = e.SharedData.Volatilly["MODE"] + "," + e.SharedData.Volatilly["NAME"];
                // Writes an answer and goes back at once, so ShowDialog returns without user
                // input.
                e.SharedData.Volatilly.SetValue("NAME", "入力");
                PrimaryGears.BackToPrevious();
            }
        }

        private static Form Host()
        {
            // TestHost builds the host only once per process, so later calls get the same form,
            // and only the first call's types are registered.
            Form host = TestHost.Create(typeof(MasterHostTests), typeof(MiteVio.DRADEBEX.CM00200.CM00200));
            host.Show();
            return host;
        }

        [Fact]
        public void TheMenuButtonLeavesThePageTowardsThePageItCameFrom()
        {
            Form host = Host();
            PrimaryGears.ShowPage("MN00100");
            PrimaryGears.ShowPage("TP0004");
            PrimaryGears.ShowPage("TP0005");
            // Cleared after the setup navigation so that only the click's Left events remain.
            Leaving.Clear();

            // Looks for the button by its text among the buttons directly inside the host's
            // panels. Single() throws if there are none or several.
            host.Controls.OfType<Panel>().SelectMany(p => p.Controls.OfType<Button>()).Single(b => b.Text == "メニュー").PerformClick();

            // TP0005 left towards TP0004, the page shown before it, rather than towards MN00100.
            Assert.Equal(new[] { "TP0005 TP0004" }, Leaving);
        }

        [Fact]
        public void ADialogGetsOnlyTheValuesSetForThisOpeningAndItsAnswerStaysReadable()
        {
            Host();
            PrimaryGears.ShowPage("TP0004");
            SharedData data = PrimaryGears.GetSharedData("TP0003");
            data.Volatilly.SetValue("MODE", 1);
            data.Volatilly.SetValue("NAME", "修正");

            // First opening: the dialog sees the MODE and NAME set above and overwrites NAME,
            // which the caller then reads.
            PrimaryGears.ShowDialog("TP0003");
            Assert.Equal("1,修正", ValuesDialog.Seen);
            Assert.Equal("入力", data.Volatilly["NAME"]);

            PrimaryGears.ShowDialog("TP0003");
            // Nothing was set since the last opening, so both the old values and the dialog's own
            // answer are withheld.
            Assert.Equal(",", ValuesDialog.Seen);

            data.Volatilly.SetValue("NAME", "新規");
            PrimaryGears.ShowDialog("TP0003");
            // A value set after the last opening is handed in; MODE stays empty.
            Assert.Equal(",新規", ValuesDialog.Seen);
        }
    }
}
