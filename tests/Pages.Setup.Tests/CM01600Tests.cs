using System;
using System.Linq;
using System.Windows.Forms;
using MiteVio.DRADEBEX.ClientUtilities.SharedDataSchema;
using MiteVio.DRADEBEX.CoreGadgets;
using Xunit;

namespace MiteVio.DRADEBEX.Tests
{
    /// <summary>
    /// 番組入力 CM01600 and 時刻入力 CM02100, opened as MN00500 (not shipped) would open them: ShowDialog
    /// with the shared item DATA.
    /// </summary>
    [Collection("database")]
    public class CM01600Tests
    {
        [Fact]
        public void ANewProgrammeListsTheCompetitionsEventsAndCountsTheChosenEventsEntrants()
        {
            Pages.Host();
            PrimaryGears.ShowPage("MN00100");
            PrimaryGears.GetSharedData("CM01600").Volatilly.SetValue("DATA", new MN00500AndCM01600Data { MODE = 0, CurrentTime = new DateTime(2027, 5, 1) });

            Pages.Dialog<CM01600.CM01600>("CM01600", form =>
            {
                ComboBox events = Pages.Find<ComboBox>(form, "comboBoxEvent");
                var names = events.Items.Cast<object>().Select(i => i.ToString()).ToList();
                Assert.Contains("試験女子試験走 ", names);
                int index = names.IndexOf("試験女子試験走 ");
                events.SelectedIndex = index;
                Assert.Equal("2", Pages.Find<TextBox>(form, "viewRegCount").Text);
            });
        }

        [Fact]
        public void TheHeatTimesAndVenueGoBackToTheCallerAsDATA()
        {
            Pages.Host();
            PrimaryGears.ShowPage("MN00100");
            var mine = PrimaryGears.GetSharedData("CM02100");
            mine.Volatilly.SetValue("SYUMOKUKUBUN", 1);
            mine.Volatilly.SetValue("IS_ROUND_DISP", false);
            mine.Volatilly.SetValue("DATA", new MN00500AndCM02100Data { KUMISUU = 3, KUMINO = 2, KAISI = "0930", SYOSYU = "0915", BASYO = "1" });
            var caller = PrimaryGears.GetSharedData("MN00100");
            caller.Volatilly.SetValue("DATA", null);

            DialogResult result = Pages.Dialog<CM02100.CM02100>("CM02100", form =>
            {
                ComboBox place = Pages.Find<ComboBox>(form, "competitionPlaceCombobox");
                Assert.Equal("トラック", place.Text);
                // 開始 10:15, 招集 (endTime) 10:00; without the round grid btnOK takes the click
                Pages.Find<DateTimePicker>(form, "startTime").Value = new DateTime(2027, 5, 1, 10, 15, 0);
                Pages.Find<DateTimePicker>(form, "endTime").Value = new DateTime(2027, 5, 1, 10, 0, 0);
                Pages.Find<Button>(form, "btnOK").PerformClick();
            });

            Assert.Equal(DialogResult.OK, result);
            var data = (MN00500AndCM02100Data)caller.Volatilly["DATA"];
            Assert.Equal("1015", data.KAISI);
            Assert.Equal("1000", data.SYOSYU);
            Assert.Equal(2, data.KUMINO);
            Assert.Equal("1", data.BASYO);
        }
    }
}
