using System.Reflection;
using System.Windows.Forms;
using MiteVio.DRADEBEX.CoreGadgets;
using MiteVio.DRADEBEX.CoreGadgets.CustomControl;
using MiteVio.DRADEBEX.CoreGadgets.Utilities;
using Xunit;

namespace MiteVio.DRADEBEX.Tests
{
    /// <summary>順位入力 CM02500, opened as the result pages open it (JYUNI in its shared data).</summary>
    [Collection("database")]
    public class CM02500Tests
    {
        // The rank goes to the caller's shared data, which is the dialog's own while it is open
        // (the callers read it back as GetSharedData("CM02500"), e.g. CM03000).
        private static SharedData Open(int jyuni)
        {
            Pages.Host();
            PrimaryGears.ShowPage("MN00100");
            // The seeded rank is what the dialog shows at start: 3 shows as "3".
            PrimaryGears.GetSharedData("CM02500").Volatilly.SetValue("JYUNI", jyuni);
            return PrimaryGears.GetSharedData("CM02500");
        }

        [Fact]
        public void TheRankEnteredGoesBackToTheCaller()
        {
            SharedData caller = Open(3);

            DialogResult result = Pages.Dialog<CM02500.CM02500>("CM02500", form =>
            {
                NumeralTextBox box = Pages.Find<NumeralTextBox>(form, "inputJyuni");
                Assert.Equal("3", box.Text);
                box.Text = "5";
                Pages.Find<Button>(form, "buttonInsert").PerformClick();
            });

            Assert.Equal(DialogResult.OK, result);
            Assert.Equal(5, System.Convert.ToInt32(caller.Volatilly["JYUNI"]));
        }

        [Fact]
        public void EnterOnAnEmptyBoxGivesRankZero()
        {
            SharedData caller = Open(0);

            DialogResult result = Pages.Dialog<CM02500.CM02500>("CM02500", form =>
            {
                // A seeded rank of 0 shows as an empty box, not "0".
                Assert.Equal(string.Empty, Pages.Find<NumeralTextBox>(form, "inputJyuni").Text);
                // Enter reaches the form's non-public OnKeyDown(object, KeyEventArgs) handler,
                // called here by reflection.
                typeof(CM02500.CM02500).GetMethod("OnKeyDown", BindingFlags.NonPublic | BindingFlags.Instance, null,
                        new[] { typeof(object), typeof(KeyEventArgs) }, null)
                    .Invoke(form, new object[] { form, new KeyEventArgs(Keys.Enter) });
            });

            Assert.Equal(DialogResult.OK, result);
            // An empty box hands back rank 0.
            Assert.Equal(0, System.Convert.ToInt32(caller.Volatilly["JYUNI"]));
        }
    }
}
