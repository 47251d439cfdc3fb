using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using MiteVio.DRADEBEX.ClientUtilities.SharedDataSchema;
using MiteVio.DRADEBEX.CoreGadgets;

namespace MiteVio.DRADEBEX.Tests
{
    /// <summary>
    /// The host with this project's pages, and a way to drive a page opened as a modal dialog
    /// (PrimaryGears.ShowDialog, as CM01700 / CM02300 open them) while it is shown.
    /// </summary>
    public static class Pages
    {
        public static Form Host()
        {
            Form host = TestHost.Create(typeof(CM02500.CM02500), typeof(CM02800.CM02800),
                typeof(CM02810.CM02810), typeof(CM02811.CM02811), typeof(CM01700.CM01700), typeof(CM01300.CM01300), typeof(CM01800.CM01800)
#if CM02000
                , typeof(CM02000.CM02000)
#endif
                );
            IntPtr handle = host.Handle;
            return host;
        }

        /// <summary>
        /// Opens the page as its caller does and runs drive on the dialog once it is shown; drive
        /// must close it (a button with a DialogResult, or Close).
        /// </summary>
        public static DialogResult Dialog<T>(string pageId, Action<T> drive) where T : Form
        {
            Form host = Host();
            Exception failed = null;
            host.BeginInvoke(new MethodInvoker(() =>
            {
                T form = Application.OpenForms.OfType<T>().Last();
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
            }));
            DialogResult result = PrimaryGears.ShowDialog(pageId);
            if (failed != null)
            {
                throw new Exception("while the dialog was shown", failed);
            }
            return result;
        }

        /// <summary>
        /// Runs job (a page's handler that opens a dialog with PrimaryGears.ShowDialog) and drive
        /// on that dialog once it is shown; drive must close it.
        /// </summary>
        public static void While<T>(Action job, Action<T> drive) where T : Form
        {
            Host();
            Exception failed = null;
            bool shown = false;
            var timer = new Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                T form = Application.OpenForms.OfType<T>().LastOrDefault(f => f.Visible);
                if (form == null)
                {
                    return;
                }
                timer.Stop();
                shown = true;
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
            timer.Start();
            try
            {
                job();
            }
            finally
            {
                timer.Stop();
            }
            if (failed != null)
            {
                throw new Exception("while the dialog was shown", failed);
            }
            if (!shown)
            {
                throw new Exception(typeof(T).Name + " was not shown");
            }
        }

        public static T Find<T>(Control form, string name) where T : Control
        {
            return (T)form.Controls.Find(name, true).Single();
        }

        /// <summary>Makes the grid's row of this athlete (KYOGISYANO in the first column) the current one.</summary>
        public static void Choose(DataGridView grid, int kyogisyano)
        {
            DataGridViewRow row = grid.Rows.Cast<DataGridViewRow>().Single(r => Convert.ToInt32(r.Cells[0].Value) == kyogisyano);
            grid.CurrentCell = row.Cells.Cast<DataGridViewCell>().First(c => c.Visible);
        }

        /// <summary>
        /// The athletes of one field-event heat as CM02300 hands them on: KYOGISYANO 9301.. with
        /// the given ranks (0 = no rank) and records, lanes 1...
        /// </summary>
        public static List<CM02300DataUnit> Athletes(params int[] ranks)
        {
            var list = new List<CM02300DataUnit>();
            for (int i = 0; i < ranks.Length; i++)
            {
                list.Add(new CM02300DataUnit
                {
                    KYOGISYANO = 9301 + i, LANE = i + 1, KUMI = 1, JYUNI = ranks[i], KYOGISYAMEI = "選手" + (i + 1),
                    KIROKU = ranks[i] == 0 ? 0 : 800 - ranks[i] * 10, COMMENT = string.Empty, COMMENTRYAKU = string.Empty,
                    NUMBER1 = string.Empty, NUMBER2 = 100 + i, SYOZOKUMEI = string.Empty, SYOZOKUMEIRYAKU = string.Empty,
                    KAZE = string.Empty, TOP8KAZE3 = string.Empty, TOP8KAZE5 = string.Empty,
                    SIGILIST = new List<CM02300DataUnitSub>()
                });
            }
            return list;
        }

        public static CM02300DataUnit No(this List<CM02300DataUnit> list, int kyogisyano)
        {
            return list.Single(u => u.KYOGISYANO == kyogisyano);
        }
    }
}
