using System;
using System.Linq;
using System.Windows.Forms;
using MiteVio.DRADEBEX.CoreGadgets;

namespace MiteVio.DRADEBEX.Tests
{
    /// <summary>
    /// The host with this test project's pages, and a way to drive a page opened as a modal dialog
    /// (PrimaryGears.ShowDialog) while it is shown. Keys of this project: TAIKAINO 15000-15999; MN00200's masters 8400-8499.
    /// </summary>
    public static class Masters
    {
        public static Form Host()
        {
            Form host = TestHost.Create(typeof(CM08100.CM08100), typeof(CM08200.CM08200), typeof(CM08000.CM08000), typeof(MN00200.MN00200), typeof(CM00300.CM00300), typeof(MN08000.MN08000),
                typeof(CM00600.CM00600), typeof(CM04700.CM04700), typeof(CM04900.CM04900), typeof(CM08300.CM08300));
            IntPtr handle = host.Handle;
            return host;
        }

        /// <summary>
        /// Opens the page as its caller does (PrimaryGears.ShowDialog) and runs drive on the dialog
        /// once it is shown; drive must close it (a button with a DialogResult, or Close).
        /// </summary>
        public static DialogResult Dialog<T>(string pageId, Action<T> drive) where T : Form
        {
            Form host = Host();
            Exception failed = null;
            MethodInvoker run = null;
            run = () =>
            {
                T form = Application.OpenForms.OfType<T>().LastOrDefault();
                if (form == null || !form.Visible)
                {
                    host.BeginInvoke(run);
                    return;
                }
                try
                {
                    drive(form);
                }
                catch (Exception ex)
                {
                    failed = ex;
                }
                finally
                {
                    if (form.Visible)
                    {
                        form.Close();
                    }
                }
            };
            host.BeginInvoke(run);
            DialogResult result = PrimaryGears.ShowDialog(pageId);
            if (failed != null)
            {
                throw new Exception("while the dialog was shown", failed);
            }
            return result;
        }

        /// <summary>
        /// Closes the next message box (PrimaryGears.ShowWarning) once it is up and hands back its text.
        /// </summary>
        public static void CloseNextMessage(Form host, Action<string> seen)
        {
            MethodInvoker run = null;
            run = () =>
            {
                Form box = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.GetType().Name.Contains("MessageBox"));
                if (box == null)
                {
                    host.BeginInvoke(run);
                    return;
                }
                seen(box.Text);
                box.Close();
            };
            host.BeginInvoke(run);
        }

        public static T Find<T>(Control form, string name) where T : Control
        {
            return (T)form.Controls.Find(name, true).Single();
        }
    }
}
