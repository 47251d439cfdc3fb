/*
 * Drives CM02700 through its own controls and checks what it writes back to its shared data. Enter
 * fills the shared data, starts a UI timer and opens the dialog with ShowDialog. On the first tick
 * that finds the visible dialog, the timer hands it to a callback that types values and presses
 * Register. Enter returns the shared data only after the dialog closes. CM02700TabOrderTests
 * reuses Enter and Register.
 */
using System.Linq;
using System.Windows.Forms;
using MiteVio.DRADEBEX.CoreGadgets;
using MiteVio.DRADEBEX.CoreGadgets.Utilities;
using Xunit;

namespace MiteVio.DRADEBEX.Tests
{
    /// <summary>
    /// CM02700 (投てき・長さの跳躍記録入力), opened with ShowDialog and the shared data that CM02300 hands
    /// it (attempt 1 of a long jump, no devices). It writes KIROKU/KAZE back; no database.
    /// </summary>
    [Collection("database")]
    public class CM02700Tests
    {
        /// <summary>
        /// Opens CM02700 as CM02300 does for attempt 1 of the given event (6 a long jump, with wind;
        /// 7 a throw, without) and lets user drive it.
        /// </summary>
        internal static SharedData Enter(System.Action<Form> user, int syumokukubun = 6)
        {
            TrackHost.Create();
            // Runs before the shared data is filled and the dialog opens, so each test starts from
            // the same settings.
            TrackData.Settings();
            SharedData data = PrimaryGears.GetSharedData("CM02700");
            data.Volatilly.SetValue("KIROKU", 0m);
            data.Volatilly.SetValue("KAZE", string.Empty);
            data.Volatilly.SetValue("WINDDEVICE", false);
            // Only event 6 asks for wind. Event 7 leaves KAZEFLG false.
            data.Volatilly.SetValue("KAZEFLG", syumokukubun == 6);
            data.Volatilly.SetValue("AUTO", false);
            data.Volatilly.SetValue("DEVICE", false);
            data.Volatilly.SetValue("SIGISU", 1);
            data.Volatilly.SetValue("NUMBER", "101");
            data.Volatilly.SetValue("NUMBER_DISPINFO", "101");
            data.Volatilly.SetValue("KYOGISYAMEI_DISPINFO", "試験一郎");
            data.Volatilly.SetValue("LANE_DISPINFO", "1");
            data.Volatilly.SetValue("LANE", "   1");
            data.Volatilly.SetValue("SYUMOKUKUBUN", syumokukubun);

            var timer = new Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                var form = Application.OpenForms.OfType<CM02700.CM02700>().FirstOrDefault(f => f.Visible);
                if (form == null) return;
                // The timer stops before user runs, so the callback drives the dialog only once.
                timer.Stop();
                user(form);
            };
            timer.Start();
            // Blocks until the dialog closes. Enter does not close it, so user's actions must end
            // it.
            PrimaryGears.ShowDialog("CM02700");
            timer.Stop();
            return data;
        }

        /// <summary>
        /// PerformClick raises buttonRegist's Click event as a real press would.
        /// </summary>
        internal static void Register(Form form)
        {
            ((Button)form.Controls.Find("buttonRegist", true).Single()).PerformClick();
        }

        [Fact]
        public void RegisterHandsTheDistanceAndWindBack()
        {
            var data = Enter(form =>
            {
                form.Controls.Find("textBoxM", true).Single().Text = "7";
                form.Controls.Find("textBoxCM", true).Single().Text = "5";
                form.Controls.Find("textBoxWind", true).Single().Text = "+1.2";
                Register(form);
            });

            // Traced: "7" metres and "5" centimetres give 7 × 100 + 5 = 705.
            Assert.Equal(705m, System.Convert.ToDecimal(data.Volatilly["KIROKU"]));   // centimetres; "5" is read as 05
            Assert.Equal("+1.2", System.Convert.ToString(data.Volatilly["KAZE"]));
        }

        [Fact]
        public void TheResultRadiosHandBackTheirCodes()
        {
            var data = Enter(form =>
            {
                ((RadioButton)form.Controls.Find("radioButton2", true).Single()).Checked = true;   // パス
                Register(form);
            });

            // With the pass radio checked, KIROKU comes back as the code -2 instead of a distance.
            Assert.Equal(-2m, System.Convert.ToDecimal(data.Volatilly["KIROKU"]));
        }

        [Fact]
        public void ADistanceWithoutWindIsDroppedWhenTheUserAgrees()
        {
            // Assigned inside the callback, so it holds the message-box answerer once Enter
            // returns.
            Dialogs question = null;
            var data = Enter(form =>
            {
                form.Controls.Find("textBoxM", true).Single().Text = "6";
                form.Controls.Find("textBoxCM", true).Single().Text = "90";
                // Set up before Register, so the question the dialog raises on Register is
                // answered OK.
                question = Dialogs.Answer(DialogResult.OK);
                Register(form);
            });

            Assert.Contains("風力を未入力にすることはできません", question.Seen);
            // A KIROKU of 0 means the 6.90 m typed was not handed back.
            Assert.Equal(0m, System.Convert.ToDecimal(data.Volatilly["KIROKU"]));
        }
    }
}
