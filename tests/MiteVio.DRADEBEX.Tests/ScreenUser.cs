/*
 * Runs a job while a 100 ms WinForms timer polls the open forms and answers them. File dialogs
 * take the queued paths, message boxes are confirmed, and the status monitor has its error lines
 * recorded before it is closed. All state is static. Run clears Notices, Messages and the path
 * queue, but the set of handled forms keeps every form it has answered.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

namespace MiteVio.DRADEBEX.Tests
{
    /// <summary>
    /// Answers the dialogs a job opens as a person would: file dialogs with the queued paths,
    /// message boxes with Yes/OK, and the CSV status window (its error list is kept, then closed).
    /// </summary>
    public static class ScreenUser
    {
        /// <summary>
        /// Status-monitor error lines other than the no-error line, collected during one Run.
        /// </summary>
        public static readonly List<string> Notices = new List<string>();
        /// <summary>
        /// Each message box as "title: text".
        /// </summary>
        public static readonly List<string> Messages = new List<string>();
        private static readonly Queue<string> files = new Queue<string>();
        /// <summary>
        /// Forms already answered, so a form still open on a later tick is not answered twice.
        /// Forms are only ever added.
        /// </summary>
        private static readonly HashSet<Form> handled = new HashSet<Form>();

        public static void Run(Action job, params string[] answers)
        {
            Notices.Clear();
            Messages.Clear();
            foreach (string answer in answers)
            {
                files.Enqueue(answer);
            }
            // A Windows.Forms timer ticks on this thread, so Drive runs only while the job pumps
            // messages, as a modal ShowDialog does.
            var timer = new Timer { Interval = 100 };
            timer.Tick += (s, e) => Drive();
            timer.Start();
            try
            {
                job();
            }
            finally
            {
                // Stopped, and unused paths discarded, even when the job throws, so they cannot
                // answer a dialog in the next Run.
                timer.Stop();
                files.Clear();
            }
        }

        private static void Drive()
        {
            foreach (Form f in Application.OpenForms.Cast<Form>().ToArray())
            {
                if (!f.Visible || handled.Contains(f))
                {
                    continue;
                }
                string type = f.GetType().FullName;
                // The status monitor is not added to handled. It is skipped on each tick until its
                // close button is enabled, then read and closed.
                if (type.EndsWith(".StatusMonitor"))
                {
                    var close = (Button)Field(f, "closeButton");
                    if (!close.Enabled)
                    {
                        continue;
                    }
                    foreach (object item in ((ListBox)Field(f, "errorList")).Items)
                    {
                        // Skips the line the monitor shows when there are no errors.
                        if (item.ToString() != "エラーはありません。")
                        {
                            Notices.Add(item.ToString());
                        }
                    }
                    f.Close();
                }
                else if (type.Contains("MessageBoxForm"))
                {
                    handled.Add(f);
                    Messages.Add(f.Text + ": " + (Field(f, "msgbox_text") as string));
                    var buttons = All(f).OfType<Button>().ToArray();
                    // Prefers a Yes button, then OK. With neither, the form is closed instead.
                    var yes = buttons.FirstOrDefault(b => b.DialogResult == DialogResult.Yes) ?? buttons.FirstOrDefault(b => b.DialogResult == DialogResult.OK);
                    // BeginInvoke defers the click until this tick returns, so the message box's
                    // own modal loop processes it.
                    f.BeginInvoke(new MethodInvoker(() => { if (yes != null) yes.PerformClick(); else f.Close(); }));
                }
                else if (All(f).Any(c => c.GetType().Name == "MWFFileView"))
                {
                    handled.Add(f);
                    // With no queued path left, the dialog is cancelled.
                    if (files.Count == 0)
                    {
                        f.DialogResult = DialogResult.Cancel;
                        continue;
                    }
                    // Types the next path into the editable plain ComboBox, then presses the
                    // accept button, or the first button found when there is none.
                    All(f).OfType<ComboBox>().First(c => c.GetType() == typeof(ComboBox) && c.DropDownStyle == ComboBoxStyle.DropDown).Text = files.Dequeue();
                    (f.AcceptButton as Button ?? All(f).OfType<Button>().First()).PerformClick();
                }
            }
        }

        /// <summary>
        /// Walks up the base types because GetField with NonPublic does not find private fields
        /// declared on a base class. Returns null when no type declares the name.
        /// </summary>
        private static object Field(object o, string name)
        {
            for (var t = o.GetType(); t != null; t = t.BaseType)
            {
                var fi = t.GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public);
                if (fi != null)
                {
                    return fi.GetValue(o);
                }
            }
            return null;
        }

        /// <summary>
        /// Depth-first: each control is yielded before its children.
        /// </summary>
        private static IEnumerable<Control> All(Control c)
        {
            foreach (Control x in c.Controls)
            {
                yield return x;
                foreach (var y in All(x))
                {
                    yield return y;
                }
            }
        }
    }
}
