/*
 * Lists competitions as a read-only grid and, when one is picked, stores it as the current
 * competition and moves to another page. On the WillEnter event, OnPageChanged records the calling
 * page, chooses the page to move to next, and fills the grid from ExecuteSQL_SEL0231.
 * Double-clicking a row or pressing Return copies the current row into CompetitionBundler.Current
 * and then calls ShowPage. Both handlers rely on the page ids set during WillEnter, so that event
 * must come first.
 */
namespace MiteVio.DRADEBEX.CM00200
{
    using System;
    using System.Collections.Generic;
    using System.Windows.Forms;

    using MiteVio.DRADEBEX.CoreGadgets;
    using MiteVio.DRADEBEX.CoreGadgets.CodeMap;
    using MiteVio.DRADEBEX.CoreGadgets.DataAccess;
    using MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators;
    using MiteVio.DRADEBEX.CoreGadgets.MissionAssistant;
    using MiteVio.DRADEBEX.CoreGadgets.PageBuilder;

    [PageDefinition(PageType.SelectableNABasicPage, "CM00200")]
    public partial class CM00200 : UserControl, IPage, IHostFunctionClient
    {
        private PageHostFunctionHolder hostFunctions = new PageHostFunctionHolder();
        private string _relativePageId;
        private string _nextPageId;

        /// <summary>
        /// フォーム初期化を行います。
        /// </summary>
        public CM00200()
        {
            this.InitializeComponent();
        }

        // From IPage
        public string PageId
        {
            get { return "CM00200"; }
        }

        // From IPage
        public string PageName
        {
            get { return "競技会一覧"; }
        }

        // From IPage
        public Control Control
        {
            get { return this; }
        }

        // From IHostFunctionClient
        public PageHostFunctionHolder HostFunctions
        {
            get { return this.hostFunctions; }
        }

        // From IPage
        public void OnPageChanged(PageChangedEventArgs e)
        {
            if (e.OccurredEvent == PageHostEvent.WillEnter)
            {
                this._relativePageId = e.RelativePageId;

                // A caller of MN00100 supplies the next page through shared volatile data under
                // "NEXTPAGEID"; any other caller is also where the selection goes on to.
                if (this._relativePageId.Equals("MN00100"))
                {
                    this._nextPageId = Convert.ToString(e.SharedData.Volatilly["NEXTPAGEID"]);
                }
                else
                {
                    this._nextPageId = this._relativePageId;
                }

                this.UpdateConventionDataGridView();
            }
            else if (e.OccurredEvent == PageHostEvent.DidLeave)
            {
                // Clearing the rows here means that, if the next query returns null, the grid is
                // left empty rather than showing old rows.
                this._relativePageId = string.Empty;
                this.conventionDataGridView.Rows.Clear();
            }
        }
        /// <summary>
        /// 大会一覧表を更新します。
        /// </summary>
        private void UpdateConventionDataGridView()
        {
            SQL_SEL0231 sel0231 = CompetitionManagement.ExecuteSQL_SEL0231();

            // A null result returns before Rows.Clear, so the grid keeps whatever it held.
            if (sel0231 == null)
            {
                return;
            }

            this.conventionDataGridView.Rows.Clear();
            // The group is looked up both by state name (Opened, NotOpen, AlreadyClosed) and by
            // code (TAIKAIFLG) when the rows are built.
            GenericCodeGroup states = GenericCodeMap.GroupOf("CompetitionState");

           //開催中、発表前、終了済みのグループにわける
            List<List<SQL_SEL0231Unit>> unitsGroup = new List<List<SQL_SEL0231Unit>>();
            unitsGroup.Add(new List<SQL_SEL0231Unit>());
            unitsGroup.Add(new List<SQL_SEL0231Unit>());
            unitsGroup.Add(new List<SQL_SEL0231Unit>());

            // A unit whose TAIKAIFLG matches none of the three codes joins no group and so is
            // never shown; within a group, units keep their order in Items.
            Array.ForEach(sel0231.Items, delegate(SQL_SEL0231Unit unit)
            {
                if (unit.TAIKAIFLG == states["Opened"].Code)
                {
                    unitsGroup[0].Add(unit);
                }
                else if (unit.TAIKAIFLG == states["NotOpen"].Code)
                {
                    unitsGroup[1].Add(unit);
                }
                else if (unit.TAIKAIFLG == states["AlreadyClosed"].Code)
                {
                    unitsGroup[2].Add(unit);
                }
            });

            //上記グループの順で行を表表示する。
            foreach (List<SQL_SEL0231Unit> units in unitsGroup)
            {
                foreach (SQL_SEL0231Unit unit in units)
                {
                    // Values must follow the grid's column order, since SetConventionInfo reads
                    // cells by index: 0 number, 1 start, 2 end, 3 state code, 4 period, 5 name, 6
                    // state title.
                    this.conventionDataGridView.Rows.Add(new object[] { 
                        unit.TAIKAINO,
                        unit.KAISI,
                        unit.SYURYO,
                        unit.TAIKAIFLG,
                        this.ConvertToDateTimeFormat(unit.KAISI, "yyyyMMdd", "yyyy/MM/dd") + "～" + this.ConvertToDateTimeFormat(unit.SYURYO, "yyyyMMdd", "yyyy/MM/dd"),
                        unit.TAIKAIMEI,
                        states[unit.TAIKAIFLG].Title
                    });
                }
            }
        }
        private void OnConventionDataGridViewCellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // Clicks on the column header report RowIndex -1 and are ignored.
            if (e.RowIndex < 0)
            {
                return;
            }

            this.SetConventionInfo();
            PrimaryGears.ShowPage(this._nextPageId);
        }

        private void OnKeyDown(object sender, KeyEventArgs e)
        {
            // After Escape, the Return check below cannot match, so only the return to the calling
            // page happens.
            if (e.KeyCode == Keys.Escape)
            {
                PrimaryGears.ShowPage(this._relativePageId);
            }

            // On an empty grid, Return does nothing.
            if (((DataGridView)sender).RowCount <= 0)
            {
                return;
            }

            if (e.KeyCode == Keys.Return || e.KeyCode == Keys.Return)
            {
                this.SetConventionInfo();
                PrimaryGears.ShowPage(this._nextPageId);
            }
        }
        private void SetConventionInfo()
        {
            // With no current row nothing is stored, yet both callers still call ShowPage.
            DataGridViewRow row = this.conventionDataGridView.CurrentRow;

            if (row == null)
            {
                return;
            }

            // The start and end passed here are the raw yyyyMMdd cell values, not the formatted
            // period text.
            CompetitionBundler.Current.Update(
                    Convert.ToString(row.Cells[5].Value),
                    Convert.ToInt32(row.
                    Cells[0].Value),
                    Convert.ToInt32(row.Cells[3].Value),
                    Convert.ToString(row.Cells[1].Value),
                    Convert.ToString(row.Cells[2].Value)
                );
        }
        /// <summary>
        /// Reformats a date string; for example, yyyyMMdd text becomes yyyy/MM/dd. On a null or
        /// unparsable target it returns an empty string instead of throwing, so a bad date leaves
        /// only "～" on that side.
        /// </summary>
        private string ConvertToDateTimeFormat(string target, string fromFormat, string toFormat)
        {
            DateTime dateTime;

            if (DateTime.TryParseExact(target, fromFormat, null, System.Globalization.DateTimeStyles.None, out dateTime))
            {
                return dateTime.ToString(toFormat);
            }

            return string.Empty;
        }
    }
}
