/*
 * Opens the CM03300 condition dialog modally after showing MN00100, with a reading seeded by
 * Reading in CM03300's volatile store under upper-case keys. OK writes the edited reading back to
 * MN01100's store under Pascal-case keys. Unchanged fields pass through, and only the temperature
 * is edited in the first test. The second test checks that a temperature containing letters is
 * refused: the dialog stays open, a message is shown and nothing is written back.
 */
using System.Windows.Forms;
using MiteVio.DRADEBEX.CoreGadgets;
using Xunit;

namespace MiteVio.DRADEBEX.Tests
{
    /// <summary>
    /// CM03300 コンディション編集, opened with ShowDialog as the condition list MN01100 opens it.
    /// </summary>
    [Collection("database")]
    public class ConditionTests
    {
        /// <summary>The reading MN01100 hands CM03300 to edit, taken at the time jikoku.</summary>
        internal static void Reading(string jikoku = "10:00")
        {
            var s = PrimaryGears.GetSharedData("CM03300").Volatilly;
            // ID and TAIKAI are numbers and the rest are strings; the asserts compare them back by
            // those types.
            s.SetValue("ID", 3);
            s.SetValue("TAIKAI", 11301);
            s.SetValue("HIDUKE", "2027/05/01");
            s.SetValue("JIKOKU", jikoku);
            s.SetValue("TENKI", "晴");
            s.SetValue("KION", "20.5");
            s.SetValue("FUKO", "北");
            s.SetValue("FUSOKU", "+1.2");
            s.SetValue("SITUDO", "55");
            s.SetValue("WBGT", "18.0");
            s.SetValue("KIATU", "1013");
            s.SetValue("BASYO", "試験競技場");
        }

        [Fact]
        public void OkHandsTheEditedReadingBack()
        {
            Field.Host();
            PrimaryGears.ShowPage("MN00100");
            Reading();
            DialogResult result = DialogResult.None;

            Field.WithDialog<CM03300.CM03300>(
                () => result = PrimaryGears.ShowDialog("CM03300"),
                dialog =>
                {
                    // The weather box offers exactly these four choices in this order.
                    Assert.Equal(new object[] { "晴", "曇", "雨", "雪" }, new System.Collections.ArrayList(Field.Get<ComboBox>(dialog, "comboBoxTenki").Items).ToArray());
                    Assert.True(Field.Get<TextBox>(dialog, "textBoxKiatu").Visible);
                    Field.Get<TextBox>(dialog, "textBoxKion").Text = "21.0";
                    Field.Click(Field.Get<Button>(dialog, "buttonOK"));
                });

            Assert.Equal(DialogResult.OK, result);
            var back = PrimaryGears.GetSharedData("MN01100").Volatilly;
            // Only the temperature was edited; the other asserts show the untouched values come
            // back unchanged.
            Assert.Equal("21.0", back["Kion"]);
            Assert.Equal("2027/05/01", back["Hiduke"]);
            Assert.Equal("+1.2", back["Fusoku"]);
            Assert.Equal("試験競技場", back["Basyo"]);
            Assert.Equal(3, back["Id"]);
            Assert.Equal(11301, back["Taikai"]);
        }

        [Fact]
        public void ATemperatureWithLettersIsRefusedAndTheDialogStaysOpen()
        {
            Field.Host();
            PrimaryGears.ShowPage("MN00100");
            Reading();
            // MN01100's store is emptied so a null Kion afterwards proves OK wrote nothing.
            PrimaryGears.GetSharedData("MN01100").Volatilly.Clear();
            bool stayed = false;

            Field.WithDialog<CM03300.CM03300>(
                () => PrimaryGears.ShowDialog("CM03300"),
                dialog =>
                {
                    Field.Get<TextBox>(dialog, "textBoxKion").Text = "20度";
                    Field.Click(Field.Get<Button>(dialog, "buttonOK"));
                    // A DialogResult still at None after the OK click means the input was refused
                    // and the modal dialog did not close.
                    stayed = dialog.DialogResult == DialogResult.None;
                    // Setting DialogResult on a modal form closes it, which lets the test end.
                    dialog.DialogResult = DialogResult.Cancel;
                });

            Assert.True(stayed);
            Assert.Contains(Field.Messages, m => m.Contains("気温に使用できない文字が含まれています"));
            Assert.Null(PrimaryGears.GetSharedData("MN01100").Volatilly["Kion"]);
        }
    }
}
