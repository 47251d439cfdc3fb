using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using MiteVio.DRADEBEX.CoreGadgets;
using MiteVio.DRADEBEX.CoreGadgets.DataAccess;
using MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators;
using MiteVio.DRADEBEX.CoreGadgets.MissionAssistant;
using MiteVio.DRADEBEX.CoreGadgets.PageBuilder;

namespace MiteVio.DRADEBEX.Tests
{
    /// <summary>
    /// The host with this project's pages (relay record CM05500, restart CM05700, wind CM06000,
    /// competition names CM06700, inter-team totals CM07000, press output CM07100). Their callers
    /// (CM05100/CM05101, MN01000, MN01700) are not in the build: the tests hand the dialogs what the
    /// callers hand them. Competition keys 14000-14999.
    /// </summary>
    public static class Totals
    {
        public const int Taikai = 14001;

        /// <summary>Messages shown (id and text) since the last Clear.</summary>
        public static readonly List<string> Messages = new List<string>();

        private static bool answering;

        /// <summary>How the message boxes are answered.</summary>
        public static DialogResult Answer = DialogResult.OK;

        public static Form Host()
        {
            Form host = TestHost.Create(typeof(CM05500.CM05500), typeof(CM05700.CM05700), typeof(CM06000.CM06000),
                typeof(CM06700.CM06700), typeof(CM07000.CM07000), typeof(CM07100.CM07100), typeof(CM01900.CM01900), typeof(CM03300.CM03300), typeof(CM02600.CM02600),
                typeof(MN01000.MN01000), typeof(MN01100.MN01100), typeof(MN01200.MN01200), typeof(MN01300.MN01300), typeof(MN01400.MN01400),
                typeof(CM03600.CM03600), typeof(CM03000.CM03000));
            if (!host.Visible)
            {
                host.Show();
            }
            if (!answering)
            {
                Load();
                answering = true;
                var timer = new Timer { Interval = 50 };
                timer.Tick += (s, e) =>
                {
                    foreach (Form form in Application.OpenForms.Cast<Form>().ToList())
                    {
                        if (form.Modal && form.GetType().Name.Contains("MessageBox") && form.Visible)
                        {
                            Messages.Add(form.Text + " " + string.Join(" ", form.Controls.Cast<Control>().Select(c => c.Text).Where(t => t.Length > 3)));
                            form.DialogResult = Answer;
                            form.Close();
                        }
                    }
                };
                timer.Start();
            }
            return host;
        }

        /// <summary>Competitions 14001 (with one inter-team total) and 14002, through the program's own insert evaluators.</summary>
        private static void Load()
        {
            var check = new SQL_SEL1008(new SQL_SEL1008Parameters { TAIKAINO = Taikai });
            DataAccessClient.Evaluate(check);
            if (check.Items != null && check.Items.Length > 0)
            {
                return;
            }
            DataAccessClient.Evaluate(new SQL_INS0701(new SQL_INS0701Parameters { TAIKAINO = Taikai, TAIKAIMEI = "試験集計14", KAISI = "20270801", SYURYO = "20270801", TAIKAIFLG = 0 }));
            DataAccessClient.Evaluate(new SQL_INS0701(new SQL_INS0701Parameters { TAIKAINO = Taikai + 1, TAIKAIMEI = "試験プレス14", KAISI = "20270802", SYURYO = "20270802", TAIKAIFLG = 0 }));
            DataAccessClient.Evaluate(new SQL_INS1001(new SQL_INS1001Parameters { TAIKAINO = Taikai, TAIKOSENNO = 1, SYUKEIMEI = "試験対抗戦", HOUHOU = 0, SENTAKU = 0 }));
        }

        /// <summary>
        /// Runs drive on the dialog T once PrimaryGears.ShowDialog inside action opens it; a dialog
        /// that drive leaves open is closed.
        /// </summary>
        public static void WithDialog<T>(Action action, Action<T> drive) where T : Form
        {
            Host();
            Exception failed = null;
            var timer = new Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                T form = Application.OpenForms.OfType<T>().LastOrDefault(f => f.Visible);
                if (form == null) return;
                timer.Stop();
                try { drive(form); }
                catch (Exception ex) { failed = ex; }
                finally { if (form.Visible) form.Close(); }
            };
            timer.Start();
            try { action(); }
            finally { timer.Stop(); timer.Dispose(); }
            if (failed != null)
            {
                throw new Exception("while the dialog was shown", failed);
            }
        }

        public static T Find<T>(Control form, string name) where T : Control
        {
            return (T)form.Controls.Find(name, true).Single();
        }

        public static object Call(object target, string method, params object[] args)
        {
            return target.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).Invoke(target, args);
        }

        public static IPage Page()
        {
            return ((CoreGadgets.GadgetAreas.MasterHostForm)Host()).CurrentPage;
        }
    }
}
