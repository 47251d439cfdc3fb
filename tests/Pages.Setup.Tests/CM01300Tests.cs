/*
 * Builds the combined-event sub-dialog frmMixedUchiwakeKiroku directly and shows it modally over
 * the host with two marks. One is a timed mark (record kind 1, flag 2); the other is a jump of 512
 * cm (kind 3). A queued action reads the grid and the title label and clicks OK. The test then
 * checks each row shows the mark number, the item name and the formatted mark, and that OK left
 * the marks' values unchanged.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using MiteVio.DRADEBEX.ClientUtilities.SharedDataSchema;
using MiteVio.DRADEBEX.CM01300;
using MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators;
using MiteVio.DRADEBEX.CoreGadgets.MissionAssistant;
using Xunit;

namespace MiteVio.DRADEBEX.Tests
{
    /// <summary>
    /// 混成 内訳競技 資格記録 (frmMixedUchiwakeKiroku), the sub-dialog of the CM01300 page (not shipped):
    /// opened as that page would open it, with the competitor's marks in PARAM_DATAUNIT.
    /// </summary>
    [Collection("database")]
    public class CM01300Tests
    {
        /// <summary>
        /// Builds a mark of competitor 8001 in event 8010; id is the row number the grid shows
        /// first.
        /// </summary>
        private static CM01300DataUnit Mark(int id, int syumokuNo, decimal kiroku, int kirokuKubun, int flag)
        {
            return new CM01300DataUnit(new SQL_SELb801Unit
            {
                TAIKAINO = Pages.Taikai, KYOGISYANO = 8001, KYOGINO = 8010, ID = id, SYUMOKUNO = syumokuNo,
                KIROKU = kiroku, KIROKUFLG = flag, KIROKUKUBUN = kirokuKubun
            });
        }

        [Fact]
        public void TheSubEventsOfTheCombinedEventAreListedWithTheCompetitorsMarks()
        {
            Form host = Pages.Host();
            var marks = new List<CM01300DataUnit> { Mark(1, 8001, 12.34m, 1, 2), Mark(2, 8011, 512m, 3, 0) };
            var form = new frmMixedUchiwakeKiroku { MODE = 0, TAIKAINO = Pages.Taikai, KYOGINO = 8010, SYUMOKUNO = 8001, PARAM_DATAUNIT = marks };
            string[][] rows = null;
            string title = null;
            // Queued before ShowDialog and run once the modal loop pumps messages, when the grid
            // has been filled.
            host.BeginInvoke(new MethodInvoker(() =>
            {
                DataGridView grid = Pages.Find<DataGridView>(form, "dgvSyumokuList");
                rows = grid.Rows.Cast<DataGridViewRow>().Select(r => r.Cells.Cast<DataGridViewCell>().Select(c => Convert.ToString(c.Value)).ToArray()).ToArray();
                title = Pages.Find<Label>(form, "lblKyogiMei").Text;
                Pages.Find<Button>(form, "btnOK").PerformClick();
            }));

            DialogResult result = form.ShowDialog(host);

            Assert.Equal(DialogResult.OK, result);
            Assert.Equal("試験男子試験混成", title);
            // The timed mark's expected text comes from EventRecord.ToString(1, 2), that is record
            // kind 1 and flag 2, instead of a literal. The jump's 512 cm is expected as 5m12.
            Assert.Equal(new[] { "1", "試験走", new EventRecord { Value = 12.34m }.ToString(1, 2) }, rows[0]);
            Assert.Equal(new[] { "2", "試験跳", "5m12" }, rows[1]);
            // read-only: OK hands the marks back unchanged
            Assert.Equal(12.34m, marks[0].EVENT_RECORD.Value);
            Assert.Equal(512m, marks[1].EVENT_RECORD.Value);
        }
    }
}
