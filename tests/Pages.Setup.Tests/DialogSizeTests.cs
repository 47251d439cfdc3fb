using System;
using System.Windows.Forms;
using MiteVio.DRADEBEX.ClientUtilities.SharedDataSchema;
using MiteVio.DRADEBEX.CoreGadgets;
using Xunit;

namespace MiteVio.DRADEBEX.Tests
{
    /// <summary>
    /// A page dialog whose designer turns its ControlBox off before its Text is set (Mono sized it as
    /// captionless, the caption then took its lowest pixels) shows its buttons whole when the host
    /// opens it (CM01600, opened as MN00500's 番組入力 opens it).
    /// </summary>
    [Collection("database")]
    public class DialogSizeTests
    {
        [Fact]
        public void CM01600ShowsItsOkAndCancelWhole()
        {
            Pages.Host();
            PrimaryGears.ShowPage("MN00100");
            PrimaryGears.GetSharedData("CM01600").Volatilly.SetValue("DATA", new MN00500AndCM01600Data { MODE = 0, CurrentTime = new DateTime(2027, 5, 1) });

            Pages.Dialog<CM01600.CM01600>("CM01600", form =>
            {
                Assert.True(form.ClientRectangle.Contains(Pages.Find<Button>(form, "buttonOK").Bounds));
                Assert.True(form.ClientRectangle.Contains(Pages.Find<Button>(form, "buttonCancel").Bounds));
            });
        }
    }
}
