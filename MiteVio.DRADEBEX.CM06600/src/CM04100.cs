// CM04100 (リレーオーダー): the shipped part lacks this page. Written in its plainest working form
// from its one caller, CM06600.ShowDialogOrder: it is handed "DATA" (the SQL_SEL0602 result, the
// members of one relay team in running order) and hands nothing back. It lists the members; 閉じる
// closes it.
using System;
using System.Drawing;
using System.Windows.Forms;
using MiteVio.DRADEBEX.CoreGadgets;
using MiteVio.DRADEBEX.CoreGadgets.PageBuilder;
using MiteVio.DRADEBEX.CoreGadgets.Utilities;
using MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators;

namespace MiteVio.DRADEBEX.CM04100
{
    /// <summary>
    /// Registers the form with the page host as a dialog under the id CM04100.
    /// </summary>
    [PageDefinition(PageType.Dialog, "CM04100")]
    public class CM04100 : Form, IPage
    {
        private DataGridView dataGridMain;
        private Button buttonClose;

        public CM04100()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Builds a read-only grid with four columns (running order, number, name, affiliation) and
        /// a close button. That button returns Cancel and is also the CancelButton, so Escape
        /// closes the dialog too.
        /// </summary>
        private void InitializeComponent()
        {
            this.dataGridMain = new DataGridView();
            this.buttonClose = new Button();

            this.dataGridMain.Name = "dataGridMain";
            this.dataGridMain.Location = new Point(12, 12);
            this.dataGridMain.Size = new Size(560, 240);
            this.dataGridMain.ReadOnly = true;
            this.dataGridMain.AllowUserToAddRows = false;
            this.dataGridMain.AllowUserToDeleteRows = false;
            this.dataGridMain.RowHeadersVisible = false;
            this.dataGridMain.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dataGridMain.Columns.Add("colSoujun", "走順");
            this.dataGridMain.Columns.Add("colNumber", "ﾅﾝﾊﾞｰ");
            this.dataGridMain.Columns.Add("colKyogisyamei", "競技者名");
            this.dataGridMain.Columns.Add("colSyozokumei", "所属");
            this.dataGridMain.Columns["colKyogisyamei"].Width = 180;
            this.dataGridMain.Columns["colSyozokumei"].Width = 180;

            this.buttonClose.Name = "buttonClose";
            this.buttonClose.Text = "閉じる";
            this.buttonClose.Location = new Point(472, 264);
            this.buttonClose.Size = new Size(100, 28);
            this.buttonClose.DialogResult = DialogResult.Cancel;

            this.ClientSize = new Size(584, 304);
            this.Controls.Add(this.dataGridMain);
            this.Controls.Add(this.buttonClose);
            this.CancelButton = this.buttonClose;
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Name = "CM04100";
            this.Text = "リレーオーダー";
        }

        public string PageId
        {
            get { return "CM04100"; }
        }

        public string PageName
        {
            get { return "リレーオーダー"; }
        }

        public Control Control
        {
            get { return this; }
        }

        public void OnPageChanged(PageChangedEventArgs e)
        {
            try
            {
                if (e.OccurredEvent == PageHostEvent.Entered)
                {
                    // Clearing before the null check means missing DATA shows an empty list rather
                    // than the previous team.
                    this.dataGridMain.Rows.Clear();

                    // The as cast gives null for anything that is not an SQL_SEL0602, and the next
                    // check treats that the same as no data.
                    SQL_SEL0602 order = e.SharedData.Volatilly["DATA"] as SQL_SEL0602;

                    if (order == null)
                    {
                        return;
                    }

                    foreach (SQL_SEL0602Unit unit in order)
                    {
                        // The number cell joins NUMBER1 and NUMBER2 as text, so values 3 and 12
                        // show as "312".
                        this.dataGridMain.Rows.Add(unit.SOUJUN, unit.NUMBER1 + unit.NUMBER2.ToString(), unit.KYOGISYAMEI, unit.SYOZOKUMEI);
                    }
                }
            }
            catch (Exception ex)
            {
                // Errors are logged, and the dialog stays open with whatever rows were added.
                LogSender.SendTraceLog(TraceType.Error, ex);
            }
        }
    }
}
