using System.Windows.Forms;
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
            CM01600Tests.NewProgramme(form =>
            {
                Assert.True(form.ClientRectangle.Contains(Pages.Find<Button>(form, "buttonOK").Bounds));
                Assert.True(form.ClientRectangle.Contains(Pages.Find<Button>(form, "buttonCancel").Bounds));
            });
        }
    }
}
