/*
 * Tests that drive the main window's menu jobs through the forms they open: the settings dialog
 * writes to the option INI, the HTML copy moves output into a chosen folder, and the version
 * dialog shows the version. Private controls and handlers are reached by reflection. ScreenUser
 * runs modal dialogs and collects their message texts, and in the copy test a timer stands in for
 * the user. The constructor loads the competition info and builds a Logger, which each dialog
 * receives by ref.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DRANERIO.DRANERIO;
using DRANERIO.DRANERIO.Module;
using MiteVio.DRADEBEX.Tests;
using Xunit;

// The jobs share the program's folders and INI files: one test at a time
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace DRANERIO.Tests
{
    /// <summary>
    /// The main window's menu jobs besides the outputs: オプション→設定, ファイル→HTMLファイルをコピー,
    /// ヘルプ→バージョン情報, each through the form the menu opens.
    /// </summary>
    public class MenuTests : IClassFixture<SampleCompetition>
    {
        private Logger log;

        /// <summary>
        /// GetTaikai must return true, so every test starts with the sample competition's info
        /// loaded.
        /// </summary>
        public MenuTests(SampleCompetition sample)
        {
            var taikai = new TaikaiInfo();
            Assert.True(taikai.GetTaikai());
            log = new Logger(taikai);
        }

        /// <summary>
        /// Reads a private instance field by name. A wrong name makes GetField return null, so
        /// GetValue throws; a wrong T throws on the cast.
        /// </summary>
        internal static T Get<T>(object form, string name)
        {
            return (T)form.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(form);
        }

        [Fact]
        public void SettingsAreSavedToTheOptionIni()
        {
            using (var dialog = new TOLSMH003())
            {
                dialog.SetInitialize(ref log);
                // The edits and the btnSave click run once the modal dialog is shown. The asserts
                // below then read both values back from the INI file.
                dialog.Shown += (s, e) =>
                {
                    Get<TextBox>(dialog, "txtPoweredByText").Text = "Powered by テスト";
                    Get<TextBox>(dialog, "txtInterval").Text = "30";
                    Get<Button>(dialog, "btnSave").PerformClick();
                };
                ScreenUser.Run(() => dialog.ShowDialog());
            }

            // I0002 must appear among the messages shown while the dialog ran.
            Assert.Contains(ScreenUser.Messages, m => m.Contains(ComMessage.CNST_MSG_I0002));
            Assert.Equal("Powered by テスト", ComIni.GetIniValue(ComDef.CNST_OPTION_SETTING_PATH, "Html", "PoweredByText"));
            Assert.Equal("30", ComIni.GetIniValue(ComDef.CNST_OPTION_SETTING_PATH, "Output", "Interval"));
        }

        [Fact]
        public void HtmlCopyMovesTheOutputToTheChosenFolder()
        {
            string target = Path.Combine(Path.GetTempPath(), "dranerio-copy");
            // Deleting and recreating the folder keeps a Copied.json from an earlier run from
            // satisfying the asserts.
            if (Directory.Exists(target))
            {
                Directory.Delete(target, true);
            }
            Directory.CreateDirectory(target);
            ComIni.SetIniValue(ComDef.CNST_OPTION_SETTING_PATH, "Html", "HtmlCopyPath", target);
            Directory.CreateDirectory(ComDef.CNST_PATH_SHTML);
            // A one-entry JSON in the shtml folder serves as the file to be moved.
            ComFunc.OutputJson(new System.Collections.Hashtable { { "A", "1" } }, "", "Copied.json");

            // The user answers OK to the confirmation (OKCancel: Mono's OK button carries no DialogResult, so
            // ScreenUser would cancel it) and to the message, and takes the folder the dialog offers: the copy
            // folder of the settings
            var messages = new System.Collections.Generic.List<string>();
            // Ticks every 100 ms during the modal loops. Only visible modal forms whose
            // DialogResult is still None are touched, so each dialog is answered once.
            var user = new Timer { Interval = 100 };
            user.Tick += (s, e) =>
            {
                foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.Visible && f.Modal && f.DialogResult == DialogResult.None).ToArray())
                {
                    var ok = f.Controls.OfType<Button>().FirstOrDefault(b => b.Text == "OK");
                    // Message boxes have their text recorded from the private msgbox_text field
                    // and get OK clicked. A form holding a TreeView is the folder dialog and is
                    // accepted.
                    if (f.GetType().Name == "MessageBoxForm" && ok != null)
                    {
                        messages.Add(Get<string>(f, "msgbox_text"));
                        ok.PerformClick();
                    }
                    else if (f.Controls.OfType<TreeView>().Any())
                    {
                        f.DialogResult = DialogResult.OK;
                    }
                }
            };
            using (var main = new TOLSMH001())
            {
                // TOLSMH001_Load runs before the click handler. Both private handlers are bound by
                // name as delegates.
                var job = (Action<object, EventArgs>)Delegate.CreateDelegate(typeof(Action<object, EventArgs>), main, "TOLSMH001_Load");
                job(main, EventArgs.Empty);
                job = (Action<object, EventArgs>)Delegate.CreateDelegate(typeof(Action<object, EventArgs>), main, "tsmiHtmlCopy_Click");
                // The timer runs only around the click, so it answers just the dialogs of the copy
                // job.
                user.Start();
                job(main, EventArgs.Empty);
                user.Stop();
            }

            // The confirmation C0004 must come before the info message I0001.
            Assert.Equal(new[] { ComMessage.CNST_MSG_C0004, ComMessage.CNST_MSG_I0001 }, messages);
            // The file must exist under syvoria/shtml in the target and be gone from the source,
            // so it was moved, not copied.
            Assert.True(File.Exists(Path.Combine(target, "syvoria/shtml/Copied.json")));
            Assert.False(File.Exists(ComDef.CNST_PATH_SHTML + "Copied.json"));
        }

        [Fact]
        public void VersionInfoShowsTheVersion()
        {
            using (var dialog = new TOLSMH002())
            {
                dialog.SetInitialize(ref log);
                bool okShown = false;
                dialog.Shown += (s, e) =>
                {
                    var ok = Get<Button>(dialog, "btnOk");
                    // Checks that the OK button lies inside the client area before clicking it.
                    okShown = dialog.ClientRectangle.Contains(ok.Bounds);
                    ok.PerformClick();
                };
                dialog.ShowDialog();

                Assert.Equal(ComVersion.CNST_VERSION, Get<Label>(dialog, "lblVersion").Text);
                Assert.True(okShown);
            }
        }
    }
}
