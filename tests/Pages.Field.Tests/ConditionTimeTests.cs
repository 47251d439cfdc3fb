using System.Windows.Forms;
using MiteVio.DRADEBEX.CoreGadgets;
using Xunit;

namespace MiteVio.DRADEBEX.Tests
{
    /// <summary>
    /// CM03300 opened with the time MN01100's 新規 hands it before 10 o'clock ("9:00", the hour not
    /// zero-padded), whatever the hour the test runs at.
    /// </summary>
    [Collection("database")]
    public class ConditionTimeTests
    {
        [Fact]
        public void AnHourWithoutALeadingZeroIsReadAndHandedBack()
        {
            Field.Host();
            PrimaryGears.ShowPage("MN00100");
            ConditionTests.Reading("9:00");
            PrimaryGears.GetSharedData("MN01100").Volatilly.Clear();
            DialogResult result = DialogResult.None;

            Field.WithDialog<CM03300.CM03300>(
                () => result = PrimaryGears.ShowDialog("CM03300"),
                dialog => Field.Click(Field.Get<Button>(dialog, "buttonOK")));

            Assert.Equal(DialogResult.OK, result);
            Assert.Equal("09:00", PrimaryGears.GetSharedData("MN01100").Volatilly["Jikoku"]);
        }
    }
}
