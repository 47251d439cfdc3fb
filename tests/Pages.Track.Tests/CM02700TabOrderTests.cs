using System.Linq;
using System.Windows.Forms;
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
            var data = CM02700Tests.Enter(form =>
            {
                form.Controls.Find("textBoxM", true).Single().Focus();
                Type(form, "7");
                Tab(form);
                Type(form, "30");
                CM02700Tests.Register(form);
            }, 7);

            Assert.Equal(730m, System.Convert.ToDecimal(data.Volatilly["KIROKU"]));
        }
    }
}
