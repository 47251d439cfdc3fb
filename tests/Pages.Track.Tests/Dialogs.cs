using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

namespace MiteVio.DRADEBEX.Tests
{
    /// <summary>
    /// Answers the next message box or page dialog that opens (a WinForms timer on the test's UI
    /// thread), as the user would, and keeps the caption/text it saw.
    /// </summary>
    public sealed class Dialogs
    {
        public string Seen { get; private set; }

        /// <summary>Every message box that opens until the timer stops is answered OK; their texts are kept.</summary>
        public static System.Collections.Generic.List<string> AnswerAll(out Timer timer)
        {
            var seen = new System.Collections.Generic.List<string>();
            timer = new Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                var form = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Modal && f.GetType().Name.Contains("MessageBox"));
                if (form == null) return;
                seen.Add(Text(form));
                form.DialogResult = DialogResult.OK;
            };
            timer.Start();
            return seen;
        }

        private static string Text(Form form)
        {
            // the message box draws its text itself: read it from its string fields
            var texts = form.GetType().GetFields(BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public)
                .Where(f => f.FieldType == typeof(string)).Select(f => (string)f.GetValue(form));
            return form.Text + "|" + string.Join("|", texts.Concat(form.Controls.Cast<Control>().Select(c => c.Text)));
        }

        /// <summary>drive, when given, answers the dialog itself (fills it and presses its button) instead of answer.</summary>
        public static Dialogs Answer(DialogResult answer, Func<Form, bool> which = null, Action<Form> drive = null)
        {
            var d = new Dialogs();
            var timer = new Timer { Interval = 100 };
            int ticks = 0;
            timer.Tick += (s, e) =>
            {
                if (++ticks > 100)
                {
                    timer.Stop();
                    return;
                }
                var form = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Modal && (which == null ? f.GetType().Name.Contains("MessageBox") : which(f)));
                if (form == null) return;
                timer.Stop();
                d.Seen = Text(form);
                if (drive != null) drive(form); else form.DialogResult = answer;
            };
            timer.Start();
            return d;
        }
    }
}
