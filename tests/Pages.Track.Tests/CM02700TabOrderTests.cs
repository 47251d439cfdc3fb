using System.Linq;
using System.Windows.Forms;
using MiteVio.DRADEBEX.CoreGadgets;
using MiteVio.DRADEBEX.CoreGadgets.Utilities;
using Xunit;

namespace MiteVio.DRADEBEX.Tests
{
    /// <summary>
    /// CM02700 as CM02300 opens it for a throw (no wind): the distance typed as 7, Tab, 30 goes to
    /// metres and centimetres.
    /// </summary>
    [Collection("database")]
    public class CM02700TabOrderTests
    {
        /// <summary>Text typed into the focused box.</summary>
        private static void Type(Form form, string text)
        {
            ((TextBox)form.ActiveControl).SelectedText = text;
        }

        /// <summary>The Tab key, as the focused box hands it to its form (PreProcessMessage of WM_KEYDOWN).</summary>
        private static void Tab(Form form)
        {
            Message key = Message.Create(form.ActiveControl.Handle, 0x0100, (System.IntPtr)Keys.Tab, System.IntPtr.Zero);
            form.ActiveControl.PreProcessMessage(ref key);
        }

        [Fact]
        public void TabMovesFromMetresToCentimetres()
        {
            TrackHost.Create();
            TrackData.Settings();
            SharedData data = PrimaryGears.GetSharedData("CM02700");
            data.Volatilly.SetValue("KIROKU", 0m);
            data.Volatilly.SetValue("KAZE", string.Empty);
            data.Volatilly.SetValue("WINDDEVICE", false);
            data.Volatilly.SetValue("KAZEFLG", false);
            data.Volatilly.SetValue("AUTO", false);
            data.Volatilly.SetValue("DEVICE", false);
            data.Volatilly.SetValue("SIGISU", 1);
            data.Volatilly.SetValue("NUMBER", "101");
            data.Volatilly.SetValue("NUMBER_DISPINFO", "101");
            data.Volatilly.SetValue("KYOGISYAMEI_DISPINFO", "試験一郎");
            data.Volatilly.SetValue("LANE_DISPINFO", "1");
            data.Volatilly.SetValue("LANE", "   1");
            data.Volatilly.SetValue("SYUMOKUKUBUN", 7);

            var timer = new Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                var form = Application.OpenForms.OfType<CM02700.CM02700>().FirstOrDefault(f => f.Visible);
                if (form == null) return;
                timer.Stop();
                form.Controls.Find("textBoxM", true).Single().Focus();
                Type(form, "7");
                Tab(form);
                Type(form, "30");
                ((Button)form.Controls.Find("buttonRegist", true).Single()).PerformClick();
            };
            timer.Start();
            PrimaryGears.ShowDialog("CM02700");
            timer.Stop();

            Assert.Equal(730m, System.Convert.ToDecimal(data.Volatilly["KIROKU"]));
        }
    }
}
