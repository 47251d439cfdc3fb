using System.Windows.Forms;
using MiteVio.DRADEBEX.CoreGadgets;
using Xunit;

namespace MiteVio.DRADEBEX.Tests
{
    /// <summary>
    /// A dialog that warns inside OK stays open with what was typed: Mono starts closing a modal form
    /// as soon as a button sets its DialogResult, so the OK buttons set it only once the checks pass
    /// (CM03300 コンディション編集, opened as the condition list MN01100 opens it).
    /// </summary>
    [Collection("database")]
    public class DialogWarningTests
    {
        [Fact]
        public void CM03300WarnsOfABadTemperatureWithoutClosingThenHandsTheCorrectedOneBack()
        {
            Field.Host();
            PrimaryGears.ShowPage("MN00100");
            ConditionTests.Reading();
            DialogResult result = DialogResult.None;

            Field.WithDialog<CM03300.CM03300>(
                () => result = PrimaryGears.ShowDialog("CM03300"),
                dialog =>
                {
                    int closings = 0;
                    dialog.FormClosing += (o, e) => closings++;
                    TextBox kion = Field.Get<TextBox>(dialog, "textBoxKion");
                    kion.Text = "2a.5";
                    Field.Click(Field.Get<Button>(dialog, "buttonOK"));
                    Assert.Equal(0, closings);
                    Assert.Contains(Field.Messages, m => m.Contains("気温に使用できない文字が含まれています"));
                    Assert.Equal("2a.5", kion.Text);
                    kion.Text = "24.5";
                    Field.Click(Field.Get<Button>(dialog, "buttonOK"));
                    Assert.Equal(1, closings);
                });

            Assert.Equal(DialogResult.OK, result);
            Assert.Equal("24.5", PrimaryGears.GetSharedData("MN01100").Volatilly["Kion"]);
        }
    }
}
