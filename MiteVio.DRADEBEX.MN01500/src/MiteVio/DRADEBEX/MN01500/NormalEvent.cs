/*
 * Shows the results of one group of a selected round in a read-only grid, with paging between
 * groups and a switch to a combined view across rounds. Initialized loads the competition number,
 * the comment master list and two setting strings, then clears the display; SetRound then fills
 * the header labels, sets the page from the round's group number and count, and reloads. Reload
 * runs DipslayGridMain, which queries through UpdateMainList, sorts with CompareRecord and writes
 * one grid row per result. The fields _PageNo, _PageMax and _IsEventAdditionMode are shared by the
 * query, the comparers, the paging buttons and the Excel commands, so every handler updates them
 * before calling Reload. HostFunctions must be assigned before Initialized or SetRound runs,
 * because both switch its EXECUTE_EXCEL and COPY_EXCEL entries. GetExcelResultData reuses the same
 * query and sort to build export data.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;
using System.Drawing;
using MiteVio.DRADEBEX.ClientUtilities.SharedDataSchema;
using MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators;
using MiteVio.DRADEBEX.MN01500.Util;

namespace MiteVio.DRADEBEX.MN01500
{
    /// <summary>クラス[NormalEvent]の定義</summary>
    public partial class NormalEvent : UserControl
    {
        #region コンストラクタ

        /// <summary>
        /// Only builds the controls; Initialized must still run afterwards to load the comment list
        /// and settings that the grid fill depends on.
        /// </summary>
        public NormalEvent()
        {
            InitializeComponent();
        }
        #endregion

        #region パブリック変数
        /// <summary>
        /// Round whose group is on screen; SetRound only overwrites it with a non-null round, so
        /// clearing it needs a direct assignment of null, as Initialized does.
        /// </summary>
        public MiteVio.DRADEBEX.ClientUtilities.SharedDataSchema.ViewRoundData SelectedRound
        {
            get { return this._selectedRound; }
            set { this._selectedRound = value; }
        }
        /// <summary>
        /// Command table of the hosting page; SetRound and OnChangeEventAddition index it by
        /// EXECUTE_EXCEL and COPY_EXCEL, so it has to be set before either runs.
        /// </summary>
        public MiteVio.DRADEBEX.CoreGadgets.PageBuilder.PageHostFunctionHolder HostFunctions
        {
            get { return this.hostFunctions; }
            set { this.hostFunctions = value; }
        }

        /// <summary>
        /// True only while a round is selected and the combined view is off, the same state in
        /// which SetRound and OnChangeEventAddition enable EXECUTE_EXCEL.
        /// </summary>
        public Boolean IsExcel
        {
            get { return ((this.SelectedRound != null) && (!this._IsEventAdditionMode)); }
        }

        /// <summary>
        /// COPY_EXCEL is enabled only while this is non-null and IsAlive; assigning it does not
        /// refresh that command, which is recomputed by SetRound or on leaving the combined view.
        /// </summary>
        public MiteVio.Nans21.MN01500.Util.Office.ExcelManager Excel
        {
            get { return this._excel; }
            set { this._excel = value; }
        }
        #endregion

        #region プライベート変数
        /// <summary>
        /// Sent as TAIKAINO in every grid query; stays 0 on first use if the current competition is
        /// not valid when Initialized runs.
        /// </summary>
        int _competitionNumber;                                                         //対象大会
        MiteVio.DRADEBEX.ClientUtilities.SharedDataSchema.ViewRoundData _selectedRound;               //選択したラウンドデータ
        MiteVio.DRADEBEX.CoreGadgets.PageBuilder.PageHostFunctionHolder hostFunctions;
        MiteVio.Nans21.MN01500.Util.Office.ExcelManager _excel;                               //自組エクセル処理    //204.10.21 add
        /// <summary>
        /// Comment master rows loaded once in Initialized; both GetCommentString overloads search
        /// it for each comment number.
        /// </summary>
        SQL_SEL060a _CommentDataList;                                                   //comment data 2013.8.28 add
        /// <summary>
        /// Absence text from the settings, put in front of any other comment for absent competitors
        /// in both the grid and the Excel data.
        /// </summary>
        String _addsenceCommentString;
        String _noRecordCommentString;
        /// <summary>
        /// Display name of the current group, recomputed whenever the page changes and shown by
        /// ChangeStatePreAndNextButton(true).
        /// </summary>
        private string _KumiMei = String.Empty;
        /// <summary>
        /// When true the query asks for several rounds, rows without a mark or with an open entry
        /// are dropped, CompareOrder_Gassan sorts, and paging and Excel commands are off.
        /// </summary>
        bool _IsEventAdditionMode;
        /// <summary>
        /// Current group number, -1 when nothing is shown; any value below 1 makes UpdateMainList
        /// return null and both paging handlers return at once.
        /// </summary>
        int _PageNo;
        /// <summary>
        /// Number of groups in the round, -1 when nothing is shown; the next button is disabled
        /// when _PageNo equals it.
        /// </summary>
        int _PageMax;
        #endregion

        #region プライベート定数

        #endregion

        #region プライベート構造体

        #endregion

        #region プライベート列挙体

        #endregion

        #region public関数

        /// <summary>
        /// 初期化
        /// </summary>
        public void Initialized()
        {
            try
            {

                // Without a valid current competition the number keeps its previous value.
                if (MiteVio.DRADEBEX.CoreGadgets.MissionAssistant.CompetitionBundler.Current.IsValid)
                {
                    this._competitionNumber =
                        MiteVio.DRADEBEX.CoreGadgets.MissionAssistant.CompetitionBundler.Current.Number;
                }
                // Loaded before any grid fill because GetCommentString iterates this list for
                // every row that has comment numbers.
                this._CommentDataList = MiteVio.DRADEBEX.CoreGadgets.DataAccess.ResultRegistration.ExecuteSQL_SEL060a();    //2013.8.28add

                this._addsenceCommentString =
                    MiteVio.DRADEBEX.CoreGadgets.PrimaryGears.MissionSettings["Absence"]["Comment"].Value;
                this._noRecordCommentString =
                    MiteVio.DRADEBEX.CoreGadgets.PrimaryGears.MissionSettings["Field"]["Comment"].Value;    //2013.8.26add

                // Sets paging to -1, hides the round column and empties the grid before the round
                // itself is cleared.
                this.Reset();
                // Cleared first because SetRound ignores a null argument and would otherwise keep
                // showing an earlier round.
                this.SelectedRound = null;                 //トラック付加情報
                // With no round this takes the clearing branch: labels become a dash and paging
                // and both Excel commands are disabled.
                this.SetRound(null);

            }
            catch (Exception exception)
            {
                // Any failure, including a HostFunctions that is not yet assigned, is logged here
                // and the control keeps whatever state it had reached.
                MiteVio.DRADEBEX.CoreGadgets.Utilities.
                   LogSender.SendTraceLog(MiteVio.DRADEBEX.CoreGadgets.Utilities.TraceType.Error,
                                                                             exception);
            }

        }



        /// <summary>
        /// 指定のラウンドをコントロールに設定する
        /// </summary>
        public void SetRound(MiteVio.DRADEBEX.ClientUtilities.SharedDataSchema.ViewRoundData round)
        {
            // A null argument keeps the current round, so SetRound(null) re-applies the display of
            // the round already selected.
            if (round != null)
            {
                this.SelectedRound = round;
            }

            // Clearing branch: every label shows a dash, column headers are hidden, and page
            // numbers go to -1 so the paging handlers and UpdateMainList do nothing.
            if (this.SelectedRound == null)                //ラウンド名なしならクリアする。
            {
                this.ViewEventName.Text = "－";
                this.ViewRoundName.Text = "－";
                this.ViewClassNo.Text = "－";
                this.ViewTyakudori.Text = "－";
                this.buttonEventAddition.Enabled = false;
                this.dataGridNormal.ColumnHeadersVisible = false;
                this._PageNo = -1;
                this._PageMax = -1;
                this.viewNowPageNo.Text = "－";
                this.viewMaxPageNo.Text = "－";
                this.buttonPreviousClass.Enabled = false;
                this.buttonNextClass.Enabled = false;
                // Export and paste are disabled along with paging because no round is shown to
                // export.
                this.hostFunctions["EXECUTE_EXCEL"].Enabled = false;      //excel保存 2014.10.21 add
                this.hostFunctions["COPY_EXCEL"].Enabled = false;         //excel貼付 2014.10.21 add
                return;
            }

            // 種目区分
            int eventKubun = (this.SelectedRound.IsMixedEvent)
                                   ? this.SelectedRound.SUBSYUMOKUKUBUN
                                   : this.SelectedRound.SYUMOKUKUBUN;
            // 記録区分
            int recordKubun = (this.SelectedRound.IsMixedEvent)
                                    ? this.SelectedRound.SUBKIROKUKUBUN
                                    : this.SelectedRound.KIROKUKUBUN;
            //(競技名)ラウンド
            this.ViewEventName.Text = this.SelectedRound.KYOGIMEI +
                                      (this.SelectedRound.IsMixedEvent
                                           ? " " + this.SelectedRound.SUBMEI
                                           : String.Empty);
            // Mixed events keep the dash, since their round name is not shown; the sub-event name
            // was added to the event label instead.
            this.ViewRoundName.Text = "－";        //ラウンド名はひとまず－で初期化する
            //ラウンドがある場合
            if (!this.SelectedRound.IsMixedEvent)
            {//ラウンド
                ViewRoundName.Text = this.SelectedRound.ROUNDMEI;
            }
            //組
            ViewClassNo.Text = "－";


            // Computed now so that ChangeStatePreAndNextButton(true) further down can copy it into
            // ViewClassNo, which is first set to a dash.
            this._KumiMei =
                MiteVio.DRADEBEX.ClientUtilities.CommonFunctions.GetKumiMeiByShutsuryokuKB(
                this.SelectedRound.TAIKAINO, this.SelectedRound.KYOGINO, this.SelectedRound.SUBNO, this.SelectedRound.ROUNDNO, this.SelectedRound.KUMINO);
            //着取りa
            ViewTyakudori.Text = "－";

            // The caption is reset to the track wording each time because a previous field round
            // may have changed it.
            this.label23.Text = "着取+α：";
            // Field events show the qualifying mark, formatted with the record kind of the
            // sub-event for mixed events or of the event otherwise.
            if (this.SelectedRound.IsFieldEvent)                                                                    //フィールドでは記録を表示
            {
                this.label23.Text = "通過記録：";

                // When IsFinalRound is set the value stays a dash.
                if (!this.SelectedRound.IsFinalRound)
                {
                    this.ViewTyakudori.Text =
                        MiteVio.DRADEBEX.CoreGadgets.MissionAssistant.RecordConverter.ConvertToString(recordKubun, 0, this.SelectedRound.TUKAKIROKU);    //2014.10.20modify
                }
            }
            else
                if ((this.SelectedRound.IsTrackEvent) || (this.SelectedRound.IsRoadRaceEvent))
                {
                    // Track and road races show a value built from the group count, TYAKUDORI and
                    // PLUS; other kinds keep the dash.
                    if (!this.SelectedRound.IsFinalRound)
                    {
                        this.ViewTyakudori.Text =
                            Utility.ConvertToTyakudoriPlusString(this.SelectedRound.KUMISUU, this.SelectedRound.TYAKUDORI, this.SelectedRound.PLUS);
                    }
                }

            // Applying a round always returns to the per-group view, undoing a combined view left
            // over from the previous round, and hides the round column again.
            this.dataGridNormal.ColumnHeadersVisible = true;
            this.buttonEventAddition.Enabled = true;
            this.buttonEventAddition.Text = "競技合算";
            this.dataGridNormal.Columns[0].Visible = false;
            this._IsEventAdditionMode = false;
            //チーム競技の場合は、競技者名→ﾁｰﾑ名となる
            if (this.SelectedRound.IsTeamEvent)
            {
                // Column 3 is the name column; its two-line header names the team for team events
                // and the competitor otherwise.
                this.dataGridNormal.Columns[3].HeaderText = Utility.MakeString(true, new[] { "ｶﾅ", "ﾁｰﾑ名" });
            }
            else
            {
                this.dataGridNormal.Columns[3].HeaderText = Utility.MakeString(true, new[] { "ｶﾅ", "競技者名" });
            }

            //Excel
            hostFunctions["EXECUTE_EXCEL"].Enabled = true;      //excel保存 2014.10.20 add
            // Paste is offered only when an Excel instance exists and reports IsAlive.
            hostFunctions["COPY_EXCEL"].Enabled = (this.Excel != null) && (this.Excel.IsAlive);         //excel貼付 2014.10.20 add

            //ページ情報
            this._PageNo = this.SelectedRound.KUMINO;
            // Group number and group count come straight from the round; for example group 2 of 3
            // shows 2 / 3 and enables both paging buttons.
            this._PageMax = this.SelectedRound.KUMISUU;
            this.viewNowPageNo.Text = this._PageNo.ToString();
            this.viewMaxPageNo.Text = this._PageMax.ToString();

            this.viewNowPageNo.ForeColor = SystemColors.ControlText;
            this.viewMaxPageNo.ForeColor = SystemColors.ControlText;
            // Shows _KumiMei and the page counters, then sets each paging button through
            // CheckPreAndNextButton.
            this.ChangeStatePreAndNextButton(true);

            // Column 7 holds points and is shown only for mixed events, matching DipslayGridMain,
            // which fills points only in that case.
            this.dataGridNormal.Columns[7].Visible = this.SelectedRound.IsMixedEvent;

            //ボタン活性制御
            this.CheckPreAndNextButton();

            //2014.12.31 add 顧客上申修正
            Boolean _seikenFlag = this.dataGridNormal.Columns["tokuten"].Visible;
            // When the points column is hidden, the name and affiliation columns grow by 40 each
            // and the comment column by 30, so the 110 pixels of the hidden column are handed to
            // the others (40 + 40 + 30 = 110).
            dataGridNormal.Columns["kyogisyamei"].Width = 170 + (_seikenFlag ? 0 : 40);    //2014.12.12modify
            dataGridNormal.Columns["syozokumei"].Width = 170 + (_seikenFlag ? 0 : 40);
            dataGridNormal.Columns["comment"].Width = 170 + (_seikenFlag ? 0 : 30);
            //2014.12.31 add end 顧客上申修正

            //ﾘﾛｰﾄﾞ
            this.Reload();
        }



        /// <summary>
        /// Public entry for refreshing the grid with the current round, page and mode; errors are
        /// logged and not rethrown.
        /// </summary>
        public void Reload()
        {
            try
            {
                // DipslayGridMain reads _PageNo and _IsEventAdditionMode, so callers change those
                // first and then call this.
                this.DipslayGridMain();        //メイングリッド表示

            }
            catch (Exception exception)
            {
                MiteVio.DRADEBEX.CoreGadgets.Utilities.
                    LogSender.SendTraceLog(MiteVio.DRADEBEX.CoreGadgets.Utilities.TraceType.Error,
                                                                              exception);
            }
        }
        /// <summary>
        /// Returns the control to an empty state without touching the header labels; called from
        /// Initialized before the round is cleared.
        /// </summary>
        private void Reset()
        {
            try
            {
                this._PageNo = -1;
                this._PageMax = -1;
                this.buttonEventAddition.Text = "競技合算";
                this.dataGridNormal.Columns[0].Visible = false;
                // Left true here; SetRound sets it back to false when a round is applied, so
                // IsExcel stays false until then.
                this._IsEventAdditionMode = true;
                this.ChangeStatePreAndNextButton(false);
                // Rows are removed outright; DipslayGridMain later adds rows back as needed.
                this.dataGridNormal.Rows.Clear();
            }
            catch (Exception exception)
            {
                MiteVio.DRADEBEX.CoreGadgets.Utilities.
                    LogSender.SendTraceLog(MiteVio.DRADEBEX.CoreGadgets.Utilities.TraceType.Error,
                                                                              exception);
            }
        }
        /// <summary>
        /// タイムテーブル
        /// (button)
        /// </summary>
        private void OnDisplayTimeTable(Object sender, EventArgs e)
        {
            try
            {
                // Asks the host to open another page by its id; a failure is only logged.
                MiteVio.DRADEBEX.CoreGadgets.PrimaryGears.ShowPage("CM03800"); 
            }
            catch (Exception exception)
            {
                MiteVio.DRADEBEX.CoreGadgets.Utilities.
                    LogSender.SendTraceLog(MiteVio.DRADEBEX.CoreGadgets.Utilities.TraceType.Error,
                                                                              exception);
            }
        }

        #endregion

        #region private関数

        /// <summary>
        /// 競技合算表示への切り替えボタンの処理です。
        /// </summary>
        private void OnChangeEventAddition(Object sender, EventArgs e)
        {
            try
            {
                // Switching on: the round column becomes visible because rows now come from
                // several rounds, and group-specific labels and paging are blanked.
                if (!this._IsEventAdditionMode)
                {
                    this.buttonEventAddition.Text = "合算解除";
                    this.dataGridNormal.Columns[0].Visible = true;
                    this._IsEventAdditionMode = true;
                    // Blanks the group name and page counters but leaves _PageNo, _PageMax and
                    // _KumiMei intact, so switching back can restore them.
                    this.ChangeStatePreAndNextButton(false);
                    this.ViewRoundName.Text = "－";
                    this.ViewClassNo.Text = "－";
                    this.ViewTyakudori.Text = "－";
                    //Excel
                    hostFunctions["EXECUTE_EXCEL"].Enabled = false;      //excel保存 2014.10.21 add
                    // Export and paste are disabled because IsExcel is false in this mode.
                    hostFunctions["COPY_EXCEL"].Enabled = false;         //excel貼付 2014.10.21 add

                }
                else
                {
                    this.buttonEventAddition.Text = "競技合算";
                    this.dataGridNormal.Columns[0].Visible = false;
                    this._IsEventAdditionMode = false;
                    // Restores the group name and page counters from the fields, which kept their
                    // values while the combined view was on.
                    ChangeStatePreAndNextButton(true);
                    this.ViewRoundName.Text = "－";
                    // Rebuilds the round name, caption and qualifying value with the same rules
                    // SetRound uses, since entering the combined view replaced them with dashes.
                    if (!this.SelectedRound.IsMixedEvent)
                    {//ラウンド
                        ViewRoundName.Text = this.SelectedRound.ROUNDMEI;
                    }
                    //着取りa
                    this.ViewTyakudori.Text = "－";
                    this.label23.Text = "着取+α：";
                    if (this.SelectedRound.IsFieldEvent)                                                                    //フィールドでは記録を表示
                    {
                        label23.Text = "通過記録：";
                        if (!this.SelectedRound.IsFinalRound)
                        {
                            // Uses the sub-event record kind for mixed events, as SetRound does
                            // through recordKubun.
                            this.ViewTyakudori.Text = MiteVio.DRADEBEX.CoreGadgets.MissionAssistant.RecordConverter.
                                                         ConvertToString((this.SelectedRound.IsMixedEvent
                                                                              ?
                                                                                  this.SelectedRound
                                                                                      .SUBKIROKUKUBUN
                                                                              : this.SelectedRound.KIROKUKUBUN), 0,
                                                                         this.SelectedRound.TUKAKIROKU);    //2014.10.20modify

                        }
                    }
                    else
                        if ((this.SelectedRound.IsTrackEvent) || (this.SelectedRound.IsRoadRaceEvent))
                        {
                            if (!this.SelectedRound.IsFinalRound)
                            {
                                this.ViewTyakudori.Text =
                                    Utility.ConvertToTyakudoriPlusString(this.SelectedRound.KUMISUU, this.SelectedRound.TYAKUDORI, this.SelectedRound.PLUS);
                            }
                        }
                    //Excel
                    hostFunctions["EXECUTE_EXCEL"].Enabled = true;      //excel保存 2014.10.20 add
                    // Paste again depends on a live Excel instance.
                    hostFunctions["COPY_EXCEL"].Enabled = (this.Excel != null) && (this.Excel.IsAlive);         //excel貼付 2014.10.20 add
                }

                // Reloads after the flag changes because the query, the row filter and the sort
                // order all read it.
                this.Reload();
            }
            catch (Exception exception)
            {
                MiteVio.DRADEBEX.CoreGadgets.Utilities.
                    LogSender.SendTraceLog(MiteVio.DRADEBEX.CoreGadgets.Utilities.TraceType.Error,
                                                                              exception);
            }
        }
        /// <summary>
        /// メイングリッドでの前組ボタンの処理です。
        /// </summary>
        private void OnGridNormalPreviousPage(Object sender, EventArgs e)
        {
            // No round loaded (page -1) or page 0: nothing to page.
            if (this._PageNo < 1)
            {
                return;
            }

            // At the first group the number stays at 1, but the name, label and grid are still
            // refreshed.
            if (this._PageNo > 1)
            {
                this._PageNo--;
            }
            // Group name is looked up for the new page number with the round's own keys.
            this._KumiMei = MiteVio.DRADEBEX.ClientUtilities.CommonFunctions.GetKumiMeiByShutsuryokuKB(
                this.SelectedRound.TAIKAINO, this.SelectedRound.KYOGINO, this.SelectedRound.SUBNO, this.SelectedRound.ROUNDNO, this._PageNo);
            this.ViewClassNo.Text = this._KumiMei;
            this.viewNowPageNo.Text = this._PageNo.ToString();
            // Button states follow the new page, for example moving from 2 to 1 disables the
            // previous button.
            this.CheckPreAndNextButton();
            this.Reload();
        }
        /// <summary>
        /// メイングリッドでの次組ボタンの処理です。
        /// </summary>
        private void OnGridNormalNextPage(Object sender, EventArgs e)
        {
            if (this._PageNo < 1)
            {
                return;
            }

            // Clamped at the last group; with _PageMax 3 and page 3 the number stays 3 while the
            // grid still reloads.
            if (this._PageNo < this._PageMax)
            {
                this._PageNo++;
            }
            this._KumiMei = MiteVio.DRADEBEX.ClientUtilities.CommonFunctions.GetKumiMeiByShutsuryokuKB(
               this.SelectedRound.TAIKAINO, this.SelectedRound.KYOGINO, this.SelectedRound.SUBNO, this.SelectedRound.ROUNDNO, this._PageNo);

            this.ViewClassNo.Text = this._KumiMei;
            this.viewNowPageNo.Text = this._PageNo.ToString();
            this.CheckPreAndNextButton();
            this.Reload();
        }
        /// <summary>
        /// Derives both button states from the page fields only; it does not look at the
        /// combined-view flag, so callers in that mode disable the buttons afterwards through
        /// ChangeStatePreAndNextButton(false).
        /// </summary>
        private void CheckPreAndNextButton()
        {
            if (this._PageNo <= 1)
            {
                this.buttonPreviousClass.Enabled = false;
            }
            else
            {
                this.buttonPreviousClass.Enabled = true;
            }

            // Uses equality, so with _PageMax 3 page 3 disables next while page 2 enables both
            // buttons.
            if (this._PageNo == this._PageMax)
            {
                this.buttonNextClass.Enabled = false;
            }
            else
            {
                this.buttonNextClass.Enabled = true;
            }
        }
        /// <summary>
        /// false blanks the group name and counters and disables both buttons; true shows the
        /// stored name and counters and recomputes the buttons.
        /// </summary>
        private void ChangeStatePreAndNextButton(Boolean enabled)
        {
            if (!enabled)
            {
                this.ViewClassNo.Text = "－";
                this.viewNowPageNo.Text = "－";
                this.viewMaxPageNo.Text = "－";
                this.buttonPreviousClass.Enabled = false;
                this.buttonNextClass.Enabled = false;
                return;
            }

            this.ViewClassNo.Text = this._KumiMei;
            this.viewNowPageNo.Text = this._PageNo.ToString();
            this.viewMaxPageNo.Text = this._PageMax.ToString();
            this.CheckPreAndNextButton();
        }
        /// <summary>
        /// DBからメイングリッド情報を取得
        /// </summary>
        private SQL_SEL0b06 UpdateMainList()
        {

            // Returns null with no round or a page below 1, which DipslayGridMain treats as
            // nothing to show.
            if ((this._PageNo < 1)
                || (SelectedRound == null))
            {
                return null;
            }

            SQL_SEL0b06Parameters updParam = new SQL_SEL0b06Parameters();
            updParam.TAIKAINO = this._competitionNumber;
            updParam.KYOGINO = this.SelectedRound.KYOGINO;
            updParam.SUBNO = this.SelectedRound.SUBNO;
            updParam.ROUNDNO = this.SelectedRound.ROUNDNO;
            // The current page is always sent as the group number, in the combined view as well.
            updParam.KUMINO = this._PageNo;
            // The mode is passed as the text TRUE or FALSE rather than as a Boolean.
            if (this._IsEventAdditionMode)
            {
                updParam.ISPURALROUND = "TRUE";
            }
            else
            {
                updParam.ISPURALROUND = "FALSE";
            }
            return (MiteVio.DRADEBEX.CoreGadgets.DataAccess.Finals.ExecuteSQL_SEL0b06(updParam));

        }

        /// <summary>
        /// 画面のグリッドを更新する
        /// </summary>
        private void DipslayGridMain()
        {
            try
            {
                // 種目区分
                int eventKubun = (this.SelectedRound.IsMixedEvent)
                                       ? this.SelectedRound.SUBSYUMOKUKUBUN
                                       : this.SelectedRound.SYUMOKUKUBUN;
                // 記録区分
                int recordKubun = (this.SelectedRound.IsMixedEvent)
                                        ? this.SelectedRound.SUBKIROKUKUBUN
                                        : this.SelectedRound.KIROKUKUBUN;
                // Reaching the null check means the grid is left exactly as it was, with no rows
                // cleared.
                SQL_SEL0b06 result = this.UpdateMainList();
                if (result == null)
                {
                    return;
                }
                // Copied into a list so it can be sorted and filtered without changing
                // result.Items.
                List<SQL_SEL0b06Unit> sel0b06List = new List<SQL_SEL0b06Unit>(result.Items);
                // CompareRecord picks the normal or combined ordering from the mode flag at the
                // time of sorting.
                sel0b06List.Sort(CompareRecord);

                //合算時のみの処理．ただし記録なし、オープンを除く
                if (this._IsEventAdditionMode)
                {
                    // Walks backwards so that RemoveAt does not shift the rows still to be
                    // checked; a mark of 0 or -1 or an open entry is removed.
                    for (int i = sel0b06List.Count - 1; i >= 0; i--)
                    {
                        if (sel0b06List[i].KIROKU == 0 ||
                            sel0b06List[i].KIROKU == -1 ||
                            sel0b06List[i].OPENFLG == 1)
                        {
                            sel0b06List.RemoveAt(i);
                        }
                    }
                }

                //グリッド行数の調整
                if (sel0b06List.Count < this.dataGridNormal.Rows.Count)
                {
                    // Surplus rows are removed from the end, so the remaining rows can be reused
                    // in place below.
                    for (int i = this.dataGridNormal.Rows.Count - 1; i >= sel0b06List.Count; i--)
                    {
                        this.dataGridNormal.Rows.RemoveAt(i);
                    }
                }

                int rowIndex = 0;
                List<object> lineData;
                String nameKana;
                Int32 reitenNo;
                string _zairyu;        //2014.10.13 add
                string _comment;
                foreach (SQL_SEL0b06Unit sel0b06Unit in sel0b06List)
                {
                    // Values are added in the grid's column order: round, lane, number, name,
                    // affiliation, record, rank, points, comment, advancement.
                    lineData = new List<object>();
                    lineData.Add(sel0b06Unit.ROUNDMEI);

                    lineData.Add(sel0b06Unit.LANE);

                    // For long relays the number column shows KYOGISYANO, for relays it stays
                    // empty, and other events show a number built from NUMBER1 and NUMBER2.
                    if (this.SelectedRound.SYUMOKUKUBUN ==
                        ((MiteVio.DRADEBEX.CoreGadgets.CodeMap.GenericCodeValue)
                         (MiteVio.DRADEBEX.CoreGadgets.CodeMap.AthleticEventMap.GetValue(
                                           "LongRelayRace"))).Code)
                    {
                        lineData.Add(sel0b06Unit.KYOGISYANO);
                    }
                    else
                        if (this.SelectedRound.SYUMOKUKUBUN ==
                            ((MiteVio.DRADEBEX.CoreGadgets.CodeMap.GenericCodeValue)
                             (MiteVio.DRADEBEX.CoreGadgets.CodeMap.AthleticEventMap.GetValue(
                                               "Relay"))).Code)
                        {
                            lineData.Add(null);
                        }
                    else
                    {
                        lineData.Add(Utility.ConvertToZekkenNumber(sel0b06Unit.NUMBER1, sel0b06Unit.NUMBER2));
                    }

                    // Kana and name go into one cell through Utility.MakeString with true, the
                    // same call used for the two-line column headers.
                    lineData.Add(Utility.MakeString(true, new String[] { sel0b06Unit.KYOGISYAKANA, sel0b06Unit.KYOGISYAMEI }));
                    // Team events show the team's affiliation field; individual events use the
                    // personal affiliation field.
                    String syozokuTeamName = this.SelectedRound.IsTeamEvent
                                                 ? sel0b06Unit.SYOZOKUTIMEI
                                                 : sel0b06Unit.KOJINSYOZOKUTIMEI;
                    lineData.Add(Utility.MakeString(true, new String[] { sel0b06Unit.SYOZOKUMEI, syozokuTeamName }));
                    //種目ロング標識
                    reitenNo = 0;
                    // Only track events read EXTEND2; a missing or non-numeric value becomes 0 and
                    // is passed to the record formatter as its second argument.
                    if (this.SelectedRound.IsTrackEvent)
                    {
                        if (!Int32.TryParse(sel0b06Unit.EXTEND2, out reitenNo))
                        {
                            reitenNo = 0;
                        }
                    }
                    // A mark of -1 is formatted as 0.
                    _zairyu = MiteVio.DRADEBEX.CoreGadgets.MissionAssistant.RecordConverter.ConvertToString(recordKubun, reitenNo, (sel0b06Unit.KIROKU == -1) ? 0 : sel0b06Unit.KIROKU);

                    lineData.Add(_zairyu);                       //2014.10.13 modify
                    //順位
                    lineData.Add((sel0b06Unit.OPENFLG == 1)
                                     ? "OP"
                                     : (sel0b06Unit.JYUNI == 0 || sel0b06Unit.JYUNI == int.MinValue) ? String.Empty : sel0b06Unit.JYUNI.ToString());

                    //得点
                    String strTokuten = ((sel0b06Unit.EXTEND3 == null) ||
                                         ((sel0b06Unit.EXTEND3 != null) &&
                                         (string.IsNullOrEmpty(sel0b06Unit.EXTEND3))))
                                            ? String.Empty
                                            : sel0b06Unit.EXTEND3;
                    // Points are filled only for mixed events and empty otherwise; an empty or
                    // null EXTEND3 also gives an empty cell.
                    lineData.Add(this.SelectedRound.IsMixedEvent ? strTokuten : String.Empty);
                    //コメント
                    _comment = this.GetCommentString(sel0b06Unit.RCOMMENT);        //2013.8.28modify begin

                    // Absent competitors get the absence text first; with other comments the
                    // result joins them with a comma, otherwise only the absence text is shown.
                    if (sel0b06Unit.SYUKKETU == MiteVio.DRADEBEX.CoreGadgets.CodeMap.GenericCodeMap.GroupOf("Attendance")["Absence"].Code)             //欠場者を保存
                    {
                        if (!String.IsNullOrEmpty(_comment))
                        {
                            lineData.Add(Utility.MakeString(false, new String[] { this._addsenceCommentString, ",", _comment }));
                        }
                        else
                        {
                            lineData.Add(Utility.MakeString(false, new String[] { this._addsenceCommentString }));
                        }
                    }
                    else
                    {
                        lineData.Add(_comment);
                    }

                    //2013.8.28modify end
                    //通過
                    lineData.Add((MiteVio.DRADEBEX.CoreGadgets.CodeMap.GenericCodeMap.GroupOf("AdvancingType").IsDefined(sel0b06Unit.PLUS)
                                     ? MiteVio.DRADEBEX.CoreGadgets.CodeMap.GenericCodeMap.GroupOf("AdvancingType")[sel0b06Unit.PLUS]
                                           .Title
                                     : String.Empty));

                    // Existing rows are overwritten with SetValues and new rows added only past
                    // the current count, so the grid keeps as many rows as sel0b06List.
                    if (rowIndex < this.dataGridNormal.Rows.Count)
                    {
                        this.dataGridNormal.Rows[rowIndex].SetValues(lineData.ToArray());
                    }
                    else
                    {
                        this.dataGridNormal.Rows.Add(lineData.ToArray());
                    }

                    // Color is set in both branches because reused rows keep the style of the
                    // competitor they showed before.
                    if (sel0b06Unit.SYUKKETU == MiteVio.DRADEBEX.CoreGadgets.CodeMap.GenericCodeMap.GroupOf("Attendance")["Absence"].Code)
                    {
                        this.dataGridNormal.Rows[rowIndex].DefaultCellStyle.ForeColor = SystemColors.GrayText;
                    }
                    else
                    {
                        this.dataGridNormal.Rows[rowIndex].DefaultCellStyle.ForeColor = SystemColors.ControlText;
                    }

                    rowIndex++;
                }
            }
            catch (Exception exception)
            {
                MiteVio.DRADEBEX.CoreGadgets.Utilities.
                   LogSender.SendTraceLog(MiteVio.DRADEBEX.CoreGadgets.Utilities.TraceType.Error,
                                                                             exception);
            }
        }

        //メイングリッド表示順制御
        private int CompareRecord(SQL_SEL0b06Unit x, SQL_SEL0b06Unit y)
        {
            // Used as the List.Sort comparison; the mode flag decides between the per-group and
            // the combined ordering.
            if (this._IsEventAdditionMode)
            {
                return CompareOrder_Gassan(x, y);    //合算
            }
            else
            {
                return CompareOrder_Normal(x, y);   //通常
            }
        }
        /// <summary>
        /// 通常順位
        /// </summary>
        private int CompareOrder_Normal(SQL_SEL0b06Unit x, SQL_SEL0b06Unit y)
        {
            // The kind is taken from the sub-event whenever SUBNO is above 0.
            int kubun = (this.SelectedRound.SUBNO > 0) ? this.SelectedRound.SUBSYUMOKUKUBUN : this.SelectedRound.SYUMOKUKUBUN;
            int keisu = 1;
            // For long jump, high jump and throwing kinds the record comparison is reversed so the
            // larger mark ranks first; other kinds keep ascending marks.
            if (kubun == ((MiteVio.DRADEBEX.CoreGadgets.CodeMap.GenericCodeValue)(MiteVio.DRADEBEX.CoreGadgets.CodeMap.AthleticEventMap.GetValue("JumpOfLength"))).Code
                || kubun == ((MiteVio.DRADEBEX.CoreGadgets.CodeMap.GenericCodeValue)(MiteVio.DRADEBEX.CoreGadgets.CodeMap.AthleticEventMap.GetValue("JumpOfHeight"))).Code
                || kubun == ((MiteVio.DRADEBEX.CoreGadgets.CodeMap.GenericCodeValue)(MiteVio.DRADEBEX.CoreGadgets.CodeMap.AthleticEventMap.GetValue("Throwing"))).Code)
            {
                keisu = -1;
            }

            //欠場者をビリにする
            int ret = 0;
            // Absence codes are replaced by int.MaxValue so absent competitors sort after the
            // rest; other attendance codes order by their value.
            int v1 = x.SYUKKETU == MiteVio.DRADEBEX.CoreGadgets.CodeMap.GenericCodeMap.GroupOf("Attendance")["Absence"].Code ? int.MaxValue : x.SYUKKETU;
            int v2 = y.SYUKKETU == MiteVio.DRADEBEX.CoreGadgets.CodeMap.GenericCodeMap.GroupOf("Attendance")["Absence"].Code ? int.MaxValue : y.SYUKKETU;
            ret = v1 - v2;
            if (ret != 0)
            {
                return ret;//欠場
            }

            // Open entries (OPENFLG 1) sort after regular ones.
            ret = x.OPENFLG - y.OPENFLG;
            if (ret != 0)
            {
                return ret;//オープン
            }
            // An existing rank decides next; a rank of 0 counts as larger than any real rank, so
            // unranked competitors follow the ranked ones.
            ret = CompareValue(x.JYUNI, y.JYUNI);
            if (ret != 0)
            {
                return ret;//予約順位
            }
            //32255
            int v3 = x.KIROKU <= 0 ? int.MaxValue : 0;
            // A mark of 0 or below sorts after every positive mark, for field as well as track
            // kinds, since this step is not multiplied by keisu.
            int v4 = y.KIROKU <= 0 ? int.MaxValue : 0;
            ret = v3 - v4;
            if (ret != 0)
            {
                return ret;//予約順位
            }

            // Non-positive marks reach this line only against each other, because the step above
            // already placed them after positive ones. A keisu of -1 for jumps and throws puts the
            // longer or higher mark first. Track times stay ascending.
            ret = CompareDecimal(x.KIROKU, y.KIROKU) * keisu;
            if (ret != 0)
            {
                return ret;//記録
            }

            // For the windy track kind and the long jump kind, equal marks are ordered by EXTEND1
            // as a decimal, with empty taken as 0.
            if (kubun == ((MiteVio.DRADEBEX.CoreGadgets.CodeMap.GenericCodeValue)(MiteVio.DRADEBEX.CoreGadgets.CodeMap.AthleticEventMap.GetValue("TrackInWindy"))).Code
                || kubun == ((MiteVio.DRADEBEX.CoreGadgets.CodeMap.GenericCodeValue)(MiteVio.DRADEBEX.CoreGadgets.CodeMap.AthleticEventMap.GetValue("JumpOfLength"))).Code)
            {

                // Convert.ToDecimal throws on text that is not a number; that exception leaves the
                // sort and is logged by DipslayGridMain's handler, leaving the grid unchanged.
                Decimal decExtend1 = string.IsNullOrEmpty(x.EXTEND1) ? 0 : Convert.ToDecimal(x.EXTEND1);
                Decimal decExtend2 = string.IsNullOrEmpty(y.EXTEND1) ? 0 : Convert.ToDecimal(y.EXTEND1);
                ret = CompareDecimal(decExtend1, decExtend2);
                if (ret != 0)
                {
                    return ret;//風
                }
            }

            // Remaining ties are broken by competitor number for road races and by lane for every
            // other kind.
            if (MiteVio.DRADEBEX.CoreGadgets.CodeMap.AthleticEventMap.GetValue(kubun).Category.Id.Equals("Roadrace"))
            {
                return x.KYOGISYANO - y.KYOGISYANO;//競技者番号
            }
            else
            {
                return x.LANE - y.LANE;//レーン
            }
        }
        /// <summary>
        /// 合算順位
        /// </summary>
        private int CompareOrder_Gassan(SQL_SEL0b06Unit x, SQL_SEL0b06Unit y)
        {
            // Unlike CompareOrder_Normal there is no attendance, open or rank step: rows are
            // ordered by mark first, since DipslayGridMain has already dropped unmarked and open
            // rows in this mode.
            int kubun = (this.SelectedRound.SUBNO > 0) ? this.SelectedRound.SUBSYUMOKUKUBUN : this.SelectedRound.SYUMOKUKUBUN;
            int keisu = 1;
            if (kubun == ((MiteVio.DRADEBEX.CoreGadgets.CodeMap.GenericCodeValue)(MiteVio.DRADEBEX.CoreGadgets.CodeMap.AthleticEventMap.GetValue("JumpOfLength"))).Code
                || kubun == ((MiteVio.DRADEBEX.CoreGadgets.CodeMap.GenericCodeValue)(MiteVio.DRADEBEX.CoreGadgets.CodeMap.AthleticEventMap.GetValue("JumpOfHeight"))).Code
                || kubun == ((MiteVio.DRADEBEX.CoreGadgets.CodeMap.GenericCodeValue)(MiteVio.DRADEBEX.CoreGadgets.CodeMap.AthleticEventMap.GetValue("Throwing"))).Code)
            {
                keisu = -1;
            }

            int ret = 0;

            //記録
            ret = CompareDecimal(x.KIROKU, y.KIROKU) * keisu;
            // A difference in the mark, in thousandths, decides immediately.
            if (ret != 0)
            {
                return ret;
            }

            // For the windy track and long jump kinds the wind value is the last key, so rows
            // equal in both mark and wind compare as equal.
            if (kubun == ((MiteVio.DRADEBEX.CoreGadgets.CodeMap.GenericCodeValue)(MiteVio.DRADEBEX.CoreGadgets.CodeMap.AthleticEventMap.GetValue("TrackInWindy"))).Code
                || kubun == ((MiteVio.DRADEBEX.CoreGadgets.CodeMap.GenericCodeValue)(MiteVio.DRADEBEX.CoreGadgets.CodeMap.AthleticEventMap.GetValue("JumpOfLength"))).Code)
            {

                Decimal decExtend1 = string.IsNullOrEmpty(x.EXTEND1) ? 0 : Convert.ToDecimal(x.EXTEND1);
                Decimal decExtend2 = string.IsNullOrEmpty(y.EXTEND1) ? 0 : Convert.ToDecimal(y.EXTEND1);
                return CompareDecimal(decExtend1, decExtend2);//風
            }

            int chk = 0;
            // Relays and long relays skip the bib-number step, because their rows carry no
            // individual number.
            if (kubun != ((MiteVio.DRADEBEX.CoreGadgets.CodeMap.GenericCodeValue)(MiteVio.DRADEBEX.CoreGadgets.CodeMap.AthleticEventMap.GetValue("Relay"))).Code
                && kubun != ((MiteVio.DRADEBEX.CoreGadgets.CodeMap.GenericCodeValue)(MiteVio.DRADEBEX.CoreGadgets.CodeMap.AthleticEventMap.GetValue("LongRelayRace"))).Code)
            {
                chk = CompareNumberAsc(x, y);
                if (chk != 0)
                {
                    return chk;//背番号
                }
            }

            // After the bib number, competitor number and then round number break remaining ties.
            chk = x.KYOGISYANO - y.KYOGISYANO;
            if (chk != 0)
            {
                return chk;//競技者
            }
            return x.ROUNDNO - y.ROUNDNO;//ラウンド
        }

        /// <summary>
        /// Returns the difference of the two marks in truncated thousandths; for example 10.25 and
        /// 10.5 give 10250 - 10500 = -250, so 10.25 sorts first unless a caller multiplies by -1.
        /// </summary>
        private int CompareDecimal(decimal x, decimal y)
        {
            // A lane without a result reads its mark as decimal.MinValue (no mark), as -1 is.
            if (x == -1 || x == decimal.MinValue)
            {
                // -1 and decimal.MinValue are turned into 0 first so that the next step treats
                // them like a zero mark.
                x = 0;
            }

            if (y == -1 || y == decimal.MinValue)
            {
                y = 0;
            }

            // Marks are compared in thousandths, truncated: 10.1234 becomes 10123 and 10.1239 also
            // becomes 10123, so they tie. A mark of 0, -1 or no mark becomes int.MaxValue and so
            // counts as larger than any real mark.
            Int32 intX = Convert.ToInt32(System.Math.Truncate(x * 1000));
            Int32 intY = Convert.ToInt32(System.Math.Truncate(y * 1000));
            if (intX == 0)
            {
                intX = int.MaxValue;
            }

            if (intY == 0)
            {
                intY = int.MaxValue;
            }

            return intX - intY;
        }

        /// <summary>
        /// Orders ranks ascending with 0 treated as int.MaxValue; ranks 1 and 3 give -2, while 2
        /// against 0 gives a negative result, so the ranked row comes first.
        /// </summary>
        private int CompareValue(int x, int y)
        {
            Int32 intX = x;
            Int32 intY = y;
            if (intX == 0)
            {
                intX = int.MaxValue;
            }

            if (intY == 0)
            {
                intY = int.MaxValue;
            }

            return intX - intY;
        }

        /// <summary>
        /// Orders by bib number: the text part NUMBER1 first, then the numeric part NUMBER2
        /// ascending.
        /// </summary>
        private int CompareNumberAsc(SQL_SEL0b06Unit x, SQL_SEL0b06Unit y)
        {
            int ret = 0;

            // string.Compare places a null NUMBER1 before any non-null value.
            ret = string.Compare(x.NUMBER1, y.NUMBER1);
            if (ret != 0)
            {
                return ret;
            }

            return x.NUMBER2 - y.NUMBER2;
        }
        #endregion

        #region とりあえず作成した関数
        /// <summary>
        /// ｺﾒﾝﾄを取得する。試技数が付与されているため編集  2013.8.28add
        /// </summary>
        private string GetCommentString(string commentNoStr)
        {
            // Turns a comma-separated list of comment numbers into their short texts joined by
            // commas; for example 3,,5 skips the empty entry and, with both numbers found, yields
            // their two short texts joined by one comma.
            if (commentNoStr != null && commentNoStr.Length > 0)
            {
                // Split keeps empty entries, which the loop skips.
                string[] commentnums = commentNoStr.Split(',');
                StringBuilder _comment = new StringBuilder();
                for (int i = 0; i < commentnums.Length; i++)
                {
                    if (string.IsNullOrEmpty(commentnums[i]))
                    {
                        continue;
                    }

                    // Linear search of the master list; the first matching COMMENTNO is used and
                    // numbers without a match are dropped silently.
                    foreach (SQL_SEL060aUnit _unit in this._CommentDataList)                    //コメント情報を格納
                    {
                        // Convert.ToInt32 throws for a non-numeric entry, which is caught and
                        // logged by DipslayGridMain when called from there.
                        if (_unit.COMMENTNO == System.Convert.ToInt32(commentnums[i]))
                        {
                            _comment.Append(",");
                            _comment.Append(_unit.COMMENTRYAKU);
                            break;
                        }
                    }
                }
                string _commentStr = _comment.ToString();
                if (_commentStr.Length != 0)
                {
                    // Each text was appended with a leading comma, so only the first character is
                    // removed to drop the separator before the first text.
                    _commentStr = _commentStr.Remove(0, 1);
                }
                return  _commentStr;
            }
            else
            {
                return "";
            }
        }

        /// <summary>
        /// ｺﾒﾝﾄを区切り文字指定で取得する。
        /// </summary>
        private string GetCommentString(string commentNoStr, string splitCode)
        {
            // Same lookup as the other overload, but each found text is preceded by splitCode
            // instead of a comma.
            if (commentNoStr != null && commentNoStr.Length > 0)
            {
                string[] commentnums = commentNoStr.Split(',');
                StringBuilder _comment = new StringBuilder();
                for (int i = 0; i < commentnums.Length; i++)
                {
                    if (string.IsNullOrEmpty(commentnums[i]))
                    {
                        continue;
                    }

                    foreach (SQL_SEL060aUnit _unit in this._CommentDataList)                    //コメント情報を格納
                    {
                        if (_unit.COMMENTNO == System.Convert.ToInt32(commentnums[i]))
                        {
                            _comment.Append(splitCode);
                            _comment.Append(_unit.COMMENTRYAKU);
                            break;
                        }
                    }
                }
                string _commentStr = _comment.ToString();
                if (_commentStr.Length != 0)
                {
                    // Removes one character, which matches the single-space separator passed by
                    // GetExcelResultData.
                    _commentStr = _commentStr.Remove(0, 1);
                }
                return _commentStr;
            }
            else
            {
                return "";
            }
        }


        #endregion

        #region Excel用
        //グリッドからExcelへ記録を出力する場合のデータを作成
        public MiteVio.DRADEBEX.MN01500.Util.Excel.ResultGroup GetExcelResultData()
        {
            // Has no null check of its own: UpdateMainList returns null with no round or a page
            // below 1, and result.Items would then throw here.
            SQL_SEL0b06 result = this.UpdateMainList();
            List<SQL_SEL0b06Unit> sel0b06List = new List<SQL_SEL0b06Unit>(result.Items);
            // Same ordering as the grid, so Excel rows appear in the on-screen order for the
            // current mode.
            sel0b06List.Sort(CompareRecord);

            List<MiteVio.DRADEBEX.MN01500.Util.Excel.ResultData> resultDataList = new List<MiteVio.DRADEBEX.MN01500.Util.Excel.ResultData>();
            string _comment;
            foreach (SQL_SEL0b06Unit sel0b06Unit in sel0b06List)
            {
                // Comments are joined with spaces here, unlike the commas used in the grid.
                _comment = GetCommentString(sel0b06Unit.RCOMMENT, " ");      //2013.8.28modify begin
                if (sel0b06Unit.SYUKKETU == MiteVio.DRADEBEX.CoreGadgets.CodeMap.GenericCodeMap.GroupOf("Attendance")["Absence"].Code)             //欠場者を保存
                {
                    if (!String.IsNullOrEmpty(_comment))
                    {
                        // RCOMMENT on each fetched unit is replaced by the finished text; the
                        // units come from a new query on every call, so the grid data is not
                        // affected.
                        sel0b06Unit.RCOMMENT = Utility.MakeString(false, new String[] { this._addsenceCommentString, " ", _comment });
                    }
                    else
                    {
                        sel0b06Unit.RCOMMENT = Utility.MakeString(false, new String[] { this._addsenceCommentString });
                    }
                }
                else
                {
                    sel0b06Unit.RCOMMENT = _comment;
                }

                //2013.8.28modify end
                resultDataList.Add(new MiteVio.DRADEBEX.MN01500.Util.Excel.ResultData(sel0b06Unit, this.SelectedRound.KYOGIMEI));
            }

            // Wraps the rows with the selected round so the export carries the round's details
            // alongside the results.
            return new MiteVio.DRADEBEX.MN01500.Util.Excel.ResultGroup(this.SelectedRound, resultDataList);
        }

        #endregion 

    }
}
