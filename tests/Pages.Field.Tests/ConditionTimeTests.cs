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
            var s = PrimaryGears.GetSharedData("CM03300").Volatilly;
            s.SetValue("ID", 1);
            s.SetValue("TAIKAI", 11302);
            s.SetValue("HIDUKE", "2027/05/01");
            s.SetValue("JIKOKU", "9:00");
            s.SetValue("BASYO", "試験競技場");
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
