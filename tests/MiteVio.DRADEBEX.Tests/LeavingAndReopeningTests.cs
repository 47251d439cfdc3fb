using System.Linq;
using System.Windows.Forms;
using MiteVio.DRADEBEX.CoreGadgets;
using MiteVio.DRADEBEX.CoreGadgets.PageBuilder;
using Xunit;

namespace MiteVio.DRADEBEX.Tests
{
    /// <summary>
    /// The host's rule for leaving a page by the header's メニュー button (pages TP0004-TP0005, shown by
    /// no other test).
    /// </summary>
    [Collection("database")]
    public class LeavingAndReopeningTests
    {
        private static readonly System.Collections.Generic.List<string> Leaving = new System.Collections.Generic.List<string>();

        [PageDefinition(PageType.Normal, "TP0004")]
        public class EntryPage : UserControl, IPage
        {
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

        private static Form Host()
        {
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
            Leaving.Clear();

            host.Controls.OfType<Panel>().SelectMany(p => p.Controls.OfType<Button>()).Single(b => b.Text == "メニュー").PerformClick();

            Assert.Equal(new[] { "TP0005 TP0004" }, Leaving);
        }
    }
}
