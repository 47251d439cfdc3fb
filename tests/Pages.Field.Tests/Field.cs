using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using MiteVio.DRADEBEX.ClientUtilities.SharedDataSchema;
using MiteVio.DRADEBEX.CoreGadgets;
using MiteVio.DRADEBEX.CoreGadgets.DataAccess;
using MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators;
using MiteVio.DRADEBEX.CoreGadgets.MissionAssistant;

namespace MiteVio.DRADEBEX.Tests
{
    /// <summary>
    /// The host with the roll-call and field-event pages (CM02200, CM02201, CM03000, CM03100,
    /// CM03300), the settings those pages read, message boxes answered while a test runs, and a
    /// way to drive a page opened as a modal dialog.
    /// </summary>
    public static class Field
    {
        public static DialogResult Answer = DialogResult.OK;
        public static readonly List<string> Messages = new List<string>();
        private static bool started;

        public static Form Host()
        {
            Form host = TestHost.Create(typeof(CM02200.CM02200), typeof(CM02201.CM02201), typeof(CM03000.CM03000),
                typeof(CM03100.CM03100), typeof(CM03300.CM03300), typeof(CM01900.CM01900), typeof(MN00800.MN00800));
            IntPtr handle = host.Handle;
            if (!started)
            {
                started = true;
                // the program's dates and times are Japanese ("2027/05/01"), as on the machines it runs on
                CultureInfo.DefaultThreadCurrentCulture = CultureInfo.GetCultureInfo("ja-JP");
                Thread.CurrentThread.CurrentCulture = CultureInfo.GetCultureInfo("ja-JP");
                WriteSettings();
                StartAnswering();
            }
            Answer = DialogResult.OK;
            Messages.Clear();
            return host;
        }

        /// <summary>Makes taikaino the current competition (as choosing it in CM00200 does).</summary>
        public static void Current(int taikaino)
        {
            CompetitionBundler.Current.Update("試験競技会" + taikaino, taikaino, 0, "20270501", "20270502");
        }

        /// <summary>
        /// Mission.ini / Print.ini beside the host's Main.ini with what these pages read: the
        /// weather and wind lists (CM03300), the pressure field (Print.ini Kiatu), the comment
        /// abbreviations of "no mark" and absence (CM03000).
        /// </summary>
        private static void WriteSettings()
        {
            string dir = Path.GetDirectoryName(PrimaryGears.MissionSettingsPath);
            File.WriteAllText(PrimaryGears.MissionSettingsPath,
                "[Condition]\r\nWeather=晴,曇,雨,雪\r\nWindDirection=北,北東,東,南東,南,南西,西,北西\r\n" +
                "[Absence]\r\nComment=DNS\r\n[Field]\r\nComment=NM\r\n", new UTF8Encoding(true));
            File.WriteAllText(PrimaryGears.PrintSettingsPath, "[Print]\r\nKiatu=1\r\n", new UTF8Encoding(true));
            PrimaryGears.MissionSettings.Reload();
            PrimaryGears.PrintSettings.Reload();
        }

        /// <summary>Answers every message box with Answer and keeps its text in Messages; CM01900 with OK.</summary>
        private static void StartAnswering()
        {
            var timer = new System.Windows.Forms.Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                foreach (Form form in Application.OpenForms.Cast<Form>().ToList())
                {
                    if (form is CM01900.CM01900 && form.Visible)
                    {
                        // the report options asked before printing: OK, as they stand
                        ((Button)form.Controls.Find("buttonOK", true).Single()).PerformClick();
                    }
                    if (form.Modal && form.GetType().Name.Contains("MessageBox") && form.Visible)
                    {
                        // Mono's message box draws its text itself (field msgbox_text); the caption carries the message id
                        FieldInfo text = form.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic);
                        Messages.Add(form.Text + " " + (text == null ? string.Empty : Convert.ToString(text.GetValue(form))));
                        form.DialogResult = Answer;
                        form.Close();
                    }
                }
            };
            timer.Start();
        }

        /// <summary>
        /// Runs action (which opens the dialog T through PrimaryGears.ShowDialog) and drive on the
        /// dialog once it is shown; drive must close it.
        /// </summary>
        public static void WithDialog<T>(Action action, Action<T> drive) where T : Form
        {
            Host();
            Exception failed = null;
            bool shown = false;
            var timer = new System.Windows.Forms.Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                T form = Application.OpenForms.OfType<T>().LastOrDefault(f => f.Visible);
                if (form == null) return;
                timer.Stop();
                shown = true;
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
            if (!shown)
            {
                throw new Exception(typeof(T).Name + " was not shown");
            }
        }

        public static T Get<T>(object page, string field)
        {
            return (T)page.GetType().GetField(field, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(page);
        }

        public static object Call(object page, string method, params object[] args)
        {
            return page.GetType().GetMethods(BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public)
                .Single(m => m.Name == method && m.GetParameters().Length == args.Length).Invoke(page, args);
        }

        public static void Click(Button button)
        {
            button.PerformClick();
        }

        /// <summary>The roll-call detail's DATA, as the roll-call list MN00800 hands it.</summary>
        public static MN00800AndCM02200Data RollCallData(int taikaino, int kyogino)
        {
            bool relay = kyogino == 2;
            return new MN00800AndCM02200Data
            {
                TAIKAINO = taikaino, KYOGINO = kyogino, SUBNO = 0, ROUNDNO = FieldData.Final, KUMINO = 1, PREROUNDNO = -1,
                SYUMOKUKUBUN = relay ? 4 : 5, KIROKUKUBUN = relay ? 1 : 3, ROUNDMEI = "決勝", ROUNDSUU = 1,
                KYOGIMEI = relay ? "男子4x100mR" : "男子走高跳", SYUMOKUNO = relay ? FieldData.Relay : FieldData.HighJump, KUMISUU = 1
            };
        }

        /// <summary>The high-jump page's DATA, as the result list MN00900 hands it.</summary>
        public static MN00900AndSomeData HighJumpData()
        {
            return new MN00900AndSomeData
            {
                KYOGINO = 1, SUBNO = 0, ROUNDNO = FieldData.Final, PREROUNDNO = -1, KUMINO = 1, KUMISU = 1, ROUNDMEI = "決勝",
                KYOGIMEI = "男子走高跳", SYUMOKUKUBUN = 5, KIROKUKUBUN = 3, SEIBETUNO = 1, GATTAIFLG = 0
            };
        }

        public static SQL_SEL063aUnit Heat(int taikaino, int kyogino)
        {
            return ResultRegistration.ExecuteSQL_SEL063a(new SQL_SEL063aParameters { TAIKAINO = taikaino, KYOGINO = kyogino, SUBNO = 0, ROUNDNO = FieldData.Final, KUMINO = 1 }).Cast<SQL_SEL063aUnit>().Single();
        }

        public static List<SQL_SEL0401Unit> Lanes(int taikaino, int kyogino)
        {
            return RollCall.ExecuteSQL_SEL0401(new SQL_SEL0401Parameters { TAIKAINO = taikaino, KYOGINO = kyogino, SUBNO = 0, ROUNDNO = FieldData.Final, KUMINO = 1 }).Cast<SQL_SEL0401Unit>().ToList();
        }

        public static List<SQL_SEL0635Unit> Attempts(int taikaino, int lane)
        {
            return ResultRegistration.ExecuteSQL_SEL0635(new SQL_SEL0635Parameters { TAIKAINO = taikaino, KYOGINO = 1, SUBNO = 0, ROUNDNO = FieldData.Final, KUMINO = 1, LANE = lane }).Cast<SQL_SEL0635Unit>().ToList();
        }
    }
}
