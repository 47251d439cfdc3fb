/*
 * Lists one relay section's results per team in a grid and lets the operator change times, passing
 * orders, comments, attendance and advanced starts, writing each change to the result tables.
 * OnPageChanged on Load reads the shared DATA object, registers this host in the lap status rows,
 * loads the successive-record and comment masters, builds m_mainList through UpdateSectionDataList
 * and paints it with DisplayMain. On Close it unregisters the host and clears state. Each edit
 * handler follows the same order: resolve the selected row to a SectionDataUnit, refuse when this
 * lap (and usually the next) is determined, refresh the start time, show a dialog through
 * PrimaryGears, and write rows inside a TransactionHelper scope. It then recounts orders and
 * record comments, updates the lap status, commits and calls OnReload. Per-lap rows use SIGINO =
 * LAPID*2 for the lap's own record and LAPID*2+1 for the next lap's start; on lap 1, SIGINO 1 also
 * holds the event start.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;

using MiteVio.DRADEBEX.CoreGadgets;
using MiteVio.DRADEBEX.CoreGadgets.PageBuilder;
using MiteVio.DRADEBEX.CoreGadgets.Utilities;
using MiteVio.DRADEBEX.CoreGadgets.DataAccess;
using MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators;
using MiteVio.DRADEBEX.CoreGadgets.CodeMap;
using MiteVio.DRADEBEX.CoreGadgets.MissionAssistant;
using MiteVio.DRADEBEX.ClientUtilities.SharedDataSchema;
using MiteVio.DRADEBEX.ClientUtilities.CSV;
using System.Collections.Generic;
using MiteVio.DRADEBEX.UtilityEfml;
using MiteVio.DRADEBEX.UtilityEfml.Utility;
using MiteVio.DRADEBEX.UtilityEfml.ResultRegistration;
using ResultRegistration = MiteVio.DRADEBEX.CoreGadgets.DataAccess.ResultRegistration;

namespace MiteVio.DRADEBEX.CM05101
{
    /// <summary>
    /// CM05101 ファイルの概要の説明です
    /// </summary>
    [PageDefinition(PageType.Full, "CM05101")]
    [PageLinkage(new string[] {
        "CM02500",      // 順位編集
        "CM05500",      // 記録入力
        "CM01900",      // EXCEL印刷
        "CM02600",      // 歴代記録
        "CM02400",      // ｺﾒﾝﾄ入力
        "CM05700" })]   // 区間繰上
    public class CM05101 : System.Windows.Forms.UserControl, IPage, IHostFunctionClient
    {
        // Designer container that owns the tooltip component. Dispose releases it only when
        // disposing is true and the container was created.
        private System.ComponentModel.IContainer components;

        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label viewLapmei;
        private System.Windows.Forms.Label viewKyogimei;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button buttonRekidai;
        // Its Enabled state also acts as a rule. OnPageChanged disables it on the last lap, and
        // OnClickButtonAdvancing returns early while it is disabled, which covers calls that come
        // from the grid's double-click and Enter handlers too.
        private System.Windows.Forms.Button buttonKuriage;
        private System.Windows.Forms.Button buttonDeleteKiroku;
        private System.Windows.Forms.Button buttonEditKiroku;
        private System.Windows.Forms.Button buttonRollCall;
        private System.Windows.Forms.Button buttonComment;
        // Holds the number to search for, at most 5 characters. SerchNumber compares its trimmed
        // text with either the number column or the team-number column, depending on
        // cbSearchNumberType.
        private System.Windows.Forms.TextBox inputNumber;
        private System.Windows.Forms.Button buttonInputKiroku;
        // Columns are added in a fixed order: teamno, teammei, number, kyogisyamei, tukatime,
        // comment, tukajyuni, kuriage, biko. The double-click and Enter handlers dispatch on
        // column indexes 4 to 7, so reordering columns changes which action a cell opens. Column 0
        // must hold TEAMNO, because both FindSelectedSectionData overloads map grid rows back to
        // m_mainList through it.
        private System.Windows.Forms.DataGridView dataGridMain;
        private System.Windows.Forms.Button buttonEditJyuni;
        private System.Windows.Forms.Label viewStartTime;
        private System.Windows.Forms.Label label4;
        // Item 0 is "ナンバー" and item 1 is "チームナンバー". The selection decides whether the number
        // column is visible and which column SerchNumber searches.
        private System.Windows.Forms.ComboBox cbSearchNumberType;
        private DataGridViewTextBoxColumn teamno;
        private DataGridViewTextBoxColumn teammei;
        private DataGridViewTextBoxColumn number;
        private DataGridViewTextBoxColumn kyogisyamei;
        private DataGridViewTextBoxColumn tukatime;
        private DataGridViewTextBoxColumn comment;
        private DataGridViewTextBoxColumn tukajyuni;
        private DataGridViewTextBoxColumn kuriage;
        private DataGridViewTextBoxColumn biko;
        // Shows its mark only while a positive correction value is loaded. ReadHoseiFlag clears it
        // and SetHoseiValueToControls sets it again.
        private System.Windows.Forms.Label lblStartHosei;
        private System.Windows.Forms.ToolTip ttpHoseiInfo;

        #region 定数定義

        /// <summary>不戦敗等の記録定義を繰り上げで使用するかを設定します</summary>
        const string MSN_SECTION_DNFRESULT = "DnfSectionRecord";

        /// <summary>補正値情報使用有無</summary>
        const string MSN_SECTION_FLAG = "DefSectionHoseiFlag";

        /// <summary>記録入力種別</summary>
        const string MSN_SECTION_INPUTTYPE = "DefSectionRecordInputType";
        
        #endregion 定数定義

        #region インスタンス変数

        /// <summary>ホストファンクションホルダ</summary>
        private PageHostFunctionHolder hostFunctions = new PageHostFunctionHolder();
        
        /// <summary>欠場時に記録を入力した場合に設定するコメントの文字列</summary>
        private readonly string m_absenceCommentString;

        /// <summary>リレーページID</summary>
        private string m_relativePageId;

        /// <summary>大会ＮＯ</summary>
        private int m_taikaino;

        /// <summary>共有データ情報</summary>
        private MN00900AndSomeData m_sData;
        
        /// <summary>表示用リスト</summary>
        private List<SectionDataUnit> m_mainList;
        
        /// <summary>歴代記録情報リスト</summary>
        private List<CM02600DataUnit> m_rekidaiList = null;

        /// <summary>歴代記録情報リスト(総合区間記録用)</summary>
        private List<CM02600DataUnit> m_rekidaiListIntegrate = null;
        
        /// <summary>歴代記録コメント情報リスト</summary>
        private List<SQL_SEL0643Unit> m_RekidaiKirokuCommentMasterList;
        
        /// <summary>コメント情報リスト</summary>
        private SQL_SEL060a m_commentDataList;

        /// <summary>最終区間かどうか（true:最終区間　false:最終区間以外）</summary>
        private bool m_isLastLap = false;
        
        /// <summary>最終選択行</summary>
        private DataGridViewRow m_lastSelectRow = null;
        
        /// <summary>区間確定以上かどうか</summary>
        private bool m_isSectionDetermine = false;
        
        /// <summary>次区間が区間確定以上かどうか</summary>
        private bool m_isNextSectionDetermine = false;
        
        /// <summary>記録用比較クラス</summary>
        private ComparerSection m_comparer;
        
        /// <summary>補正時間</summary>
        private decimal m_StartTimeHosei = 0;
        
        /// <summary>補正値使用フラグ(true→使用する、false→使用しない)</summary>
        private bool m_blnIsHoseiUse = false;
        
        /// <summary>補正値使用フラグ</summary>
        private bool m_blnHoseiFlag = false;
        
         /// <summary>記録補正テーブル存在フラグ(true→存在する、false→存在しない)</summary>
        private bool m_blnIsExists_Tbl_Hosei = false;
        
        /// <summary>歴代記録チェック用定義クラス</summary>
        private RekidaiChecker m_rchRekidaiCheckObj = new RekidaiChecker();

        /// <summary>不戦敗等の記録を区間記録に使用するか</summary>
        private bool m_dnfResult = true;

        #endregion インスタンス変数

        #region 公開プロパティ

        /// <summary>
        /// ページIDを取得
        /// </summary>
        public String PageId
        {
            // Fixed id that matches the PageDefinition attribute on the class.
            get { return "CM05101"; }
        }

        /// <summary>
        /// ページ名を取得
        /// </summary>
        public String PageName
        {
            // Title the host shows for this page.
            get { return "結果一覧（駅伝現地）"; }
        }

        /// <summary>
        /// UserControlを取得
        /// </summary>
        public Control Control
        {
            // The page is its own control, so the host embeds this UserControl instance directly.
            get { return this; }
        }

        /// <summary>
        /// ホストファンクションホルダを取得
        /// </summary>
        public PageHostFunctionHolder HostFunctions
        {
            // Holds the six functions registered in the constructor, whose Called event is wired
            // to OnHostFunctionCalled.
            get { return this.hostFunctions; }
        }

        #endregion 公開プロパティ

        #region 非公開メソッド

        /// <summary>
        /// ホストファンクションが呼び出しされた際の事後処理を行います。
        /// </summary>
        /// <param name="e">呼び出されたホストファンクションのイベント引数</param>
        private void OnHostFunctionCalled(HostFunctionEventArgs e)
        {
            //入力済み
            if (e.CalledFunction.Id.Equals("INPUT_COMPLETED"))
            {
                // INPUT_COMPLETED marks the lap Modified, offers printing and leaves the page. The
                // ids tested in this chain are the ones registered in the constructor.
                this.OnClickHostFunctionCompleted();
            }
            //EXCEL起動
            else if (e.CalledFunction.Id.Equals("EXCEL_EXE"))
            {
                // EXCEL_EXE and EXCEL_PRINT both show the CM01900 dialog first and differ only in
                // the print flag they pass to ExecuteExcel.
                this.OnClickHostFunctionExecuteExcel();
            }
            //EXCEL印刷
            else if (e.CalledFunction.Id.Equals("EXCEL_PRINT"))
            {
                this.OnClickHostFunctionPrintExcel();
            }
            //CSV入力
            else if (e.CalledFunction.Id.Equals("INPUT_CSV"))
            {
                // The CSV import writes results, then recounts orders and comments from the
                // current lap to the last lap, updates the lap status and reloads.
                this.OnClickHostFunctionInputCsv();
            }
            //CSV出力
            else if (e.CalledFunction.Id.Equals("OUTPUT_CSV"))
            {
                // The CSV export covers this lap's own row and its next-start row, LAPID*2 and
                // LAPID*2+1.
                this.OnClickHostFunctionOutputCsv();
            }
            //再表示
            else if (e.CalledFunction.Id.Equals("REPAINT"))
            {
                // Repaint rereads the start time and the list from the database and writes
                // nothing.
                this.OnReload();
            }

            // ReadIni runs after every call, including ids that matched no branch. The
            // successive-record checker used by MakeRekidaiComment therefore rereads its settings
            // before the next edit.
            this.m_rchRekidaiCheckObj.ReadIni();
        }

        /// <summary>
        /// ページ遷移時の事後処理を行います
        /// </summary>
        /// <param name="e">リレーページ遷移イベント引数</param>
        public void OnPageChanged(PageChangedEventArgs e)
        {
            // Once a relay page id is stored, events for other relay ids are ignored. While the id
            // is null or empty, which is before the first Load and after Close resets it, any
            // event passes this filter.
            if (!String.IsNullOrEmpty(m_relativePageId) && !e.RelativePageId.Equals(m_relativePageId))
            {
                return;
            }

            //ページ読込
            if (e.OccurredEvent == PageHostEvent.Load)
            {
                this.m_mainList = new List<SectionDataUnit>();

                // The id of the loading event becomes the filter at the top of this method until
                // Close clears it.
                this.m_relativePageId = e.RelativePageId;
                // Every query on this page keys on fields of this object: KYOGINO, SUBNO, ROUNDNO,
                // KUMINO, LAPID, LAPNO, NEXTLAPNO and STARTTIME. UpdateStartTime writes STARTTIME
                // back into this same object.
                this.m_sData = e.SharedData.Volatilly["DATA"] as MN00900AndSomeData;

                //大会番号取得。有効な大会がない場合は-1。
                if (CompetitionBundler.Current.IsValid)
                {
                    // The competition number is copied once per Load, and all later queries use
                    // this copy instead of reading CompetitionBundler again.
                    this.m_taikaino = CompetitionBundler.Current.Number;
                }
                else
                {
                    // With no valid competition, -1 is passed as TAIKAINO to every query on this
                    // page.
                    this.m_taikaino = -1;
                }

                // Registers this host in the status rows of the current lap, the next lap and the
                // relay point before anything is read. UnLockPage on Close removes it again.
                this.LockPage();        //区間ロック

                //SQL実行（TBL_COMMENT取得）
                SQL_SEL0620Parameters sql0620_param = new SQL_SEL0620Parameters();
                // Query 0620 is filtered only by competition and event, so it returns records for
                // every lap; the loop below splits them by SABUNO.
                sql0620_param.TAIKAINO = this.m_taikaino;
                sql0620_param.KYOGINO = this.m_sData.KYOGINO;
                SQL_SEL0620 sql0620 = ResultRegistration.ExecuteSQL_SEL0620(sql0620_param);

                //歴代記録情報リスト作成
                this.m_rekidaiList = new List<CM02600DataUnit>();
                // Two lists are kept. The current lap's records feed the CM02600 dialog, and the
                // SABUNO 0 rows are used by UpdateIntegrateRecord for the whole-race result.
                this.m_rekidaiListIntegrate = new List<CM02600DataUnit>();
                foreach (SQL_SEL0620Unit unit in sql0620)
                {
                    // Each row is copied into a new CM02600DataUnit with an empty LAPLIST.
                    // REKIDAIKIROKU is the value that MakeRekidaiComment later compares against a
                    // team's time.
                    CM02600DataUnit wk = new CM02600DataUnit();
                    wk.COMMENTNO = unit.COMMENTNO;
                    wk.COMMENTRYAKU = unit.COMMENTRYAKU;
                    wk.PRINTNO = unit.PRINTNO;
                    wk.REKIDAINO = unit.REKIDAINO;
                    wk.SOKUTEI = unit.SOKUTEI;
                    wk.KYOGISYAMEI = unit.SENSYUMEI;
                    wk.REKIDAIKIROKU = unit.KIROKU;
                    wk.DATE = unit.HIDUKE;
                    wk.LAPLIST = new List<CM02600DataUnitSub>();
                    // Example with LAPNO 3: a row with SABUNO 3 goes only to m_rekidaiList, a row
                    // with SABUNO 0 only to m_rekidaiListIntegrate, and a row with SABUNO 5 to
                    // neither. The two tests are independent, so if LAPNO is 0 one row lands in
                    // both lists.
                    if (unit.SABUNO == this.m_sData.LAPNO)
                    {//現在の区間(歴代一覧用)
                        this.m_rekidaiList.Add(wk); 
                    }
                    if (unit.SABUNO == 0)
                    {//現在の区間が0(総合区間記録用)
                        this.m_rekidaiListIntegrate.Add(wk); 
                    }
                }

                #region 歴代記録ｺﾒﾝﾄ情報初期化
                //歴代記録ｺﾒﾝﾄ情報初期化
                if (this.m_RekidaiKirokuCommentMasterList == null)
                {
                    // The master list is not cleared on Close, so a later Load empties and refills
                    // the same list instead of allocating a new one.
                    this.m_RekidaiKirokuCommentMasterList = new List<SQL_SEL0643Unit>();
                }
                else
                {
                    this.m_RekidaiKirokuCommentMasterList.Clear();
                }

                //歴代記録ｺﾒﾝﾄ情報取得
                SQL_SEL0643 sql0643 = ResultRegistration.ExecuteSQL_SEL0643();

                //歴代記録ｺﾒﾝﾄ情報作成
                foreach (SQL_SEL0643Unit unit in sql0643)
                {
                    this.m_RekidaiKirokuCommentMasterList.Add(unit);
                }
                #endregion 歴代記録ｺﾒﾝﾄ情報初期化

                // Must be loaded before UpdateSectionDataList below, because GetCommentString
                // turns each unit's comment numbers into abbreviations through this list.
                this.m_commentDataList = ResultRegistration.ExecuteSQL_SEL060a();

                // First build of the display list for this lap. OnReload repeats the same call
                // after every edit.
                this.m_mainList = this.UpdateSectionDataList(this.m_sData.LAPID);

                //TBL_LAPINFO取得
                SQL_SEL060e sql060e = GetLapData();
                // The laps are taken in the order query 060e returns them. The page counts as the
                // last lap when its LAPID equals the ID of the final row.
                this.m_isLastLap = sql060e[sql060e.Items.Length - 1].ID == this.m_sData.LAPID;

                if (this.m_isLastLap)
                {
                    // On the last lap there is no next section to advance into, so the advance
                    // button is disabled.
                    this.buttonKuriage.Enabled = false;
                }
                else
                {
                    this.buttonKuriage.Enabled = true;
                }

                //TBL_KEKKA取得
                SQL_SEL0634Unit sql0634unit = GetResultLapStatus(this.m_sData.LAPNO);
                // A missing status row counts as not determined. While this is true, the comment,
                // record, delete, order and advance handlers refuse to edit.
                this.m_isSectionDetermine = sql0634unit != null && sql0634unit.KYOGIFLG2 == GenericCodeMap.GroupOf("LapState")["Determined"].Code;

                //TBL_KEKKA取得
                sql0634unit = GetResultLapStatus(this.m_sData.NEXTLAPNO);
                // The next lap is checked as well, because record, delete, order and advance all
                // write the next lap's start row (LAPID*2+1). Comment input checks only the
                // current lap.
                this.m_isNextSectionDetermine = sql0634unit != null && sql0634unit.KYOGIFLG2 == GenericCodeMap.GroupOf("LapState")["Determined"].Code;

                this.inputNumber.Text = String.Empty;
                this.viewKyogimei.Text = this.m_sData.KYOGIMEI;
                this.viewLapmei.Text = this.m_sData.LAPMEI;
                // Shows the start time held in shared data. UpdateStartTime refreshes this label
                // from the database before each edit and reload.
                this.viewStartTime.Text = Util.ConvertToEventStartTime(this.m_sData.STARTTIME);

                //記録補正用コントロールにデータを設定する
                SetHoseiValueToControls();

                // Sorting the grid on tukajyuni routes row comparisons through
                // OnSortCompareDataGridMain. It also records tukajyuni as SortedColumn, which
                // DisplayMain reads to choose the comparer option for m_mainList.
                this.dataGridMain.Sort(this.dataGridMain.Columns["tukajyuni"], ListSortDirection.Ascending);
                // Setting index 0 fires SelectedIndexChanged, which shows the number column and
                // makes SerchNumber search by number.
                cbSearchNumberType.SelectedIndex = 0;
                // Fills the grid from m_mainList in list order, so the list's sort decides the row
                // order.
                this.DisplayMain();
            }
            //ページ終了
            else if (e.OccurredEvent == PageHostEvent.Close)
            {
                // Runs while m_sData is still set, because the unlock queries need its keys;
                // clearing m_sData before this call would break them.
                this.UnLockPage();      //区間ロック解除

                //各項目にnull値及び空文字を設定
                this.inputNumber.Text = String.Empty;
                // Removing all rows makes the next Load's DisplayMain add fresh rows instead of
                // overwriting stale ones.
                this.dataGridMain.Rows.Clear();
                // An empty id lets the next Load event through the relay-id filter at the top.
                this.m_relativePageId = String.Empty;
                this.m_taikaino = 0;
                this.m_sData = null;
                this.m_mainList = null;
                // m_rekidaiListIntegrate and the successive-record master list are left as they
                // are here; the next Load rebuilds both.
                this.m_rekidaiList = null;
                this.m_commentDataList = null;
                this.m_isLastLap = false;
                // Dropping the row reference stops OnSelectionChangedDataGridViewMain from
                // restyling a row that belonged to the cleared grid.
                this.m_lastSelectRow = null;
                this.m_isSectionDetermine = false;
                this.m_isNextSectionDetermine = false;
            }
        }

        /// <summary>
        /// 結果一覧にｺﾝﾄﾛｰﾙ情報を表示する
        /// </summary>
        private void OnCellDoubleClickDataGridViewMain(object sender, System.Windows.Forms.DataGridViewCellEventArgs e)
        {
            try
            {
                // Header cells report a row index of -1 and open nothing.
                if (e.RowIndex < 0)
                {
                    return;
                }

                // The column comes from the selected cell, not from e.ColumnIndex. With
                // MultiSelect off and CellSelect mode a single cell is selected, and each handler
                // called below reads that same selection to find its team.
                int columnIndex = (sender as DataGridView).SelectedCells[0].ColumnIndex;
                // Index 4 is tukatime, 5 comment, 6 tukajyuni and 7 kuriage; any other column does
                // nothing. The matching button is passed as sender, although the handlers do not
                // read it.
                if (columnIndex == 4)
                {
                    this.OnClickButtonEditRecord(this.buttonEditKiroku, new EventArgs());
                }
                else if (columnIndex == 5)
                {
                    this.OnClickButtonInputComment(this.buttonComment, new EventArgs());
                }
                else if (columnIndex == 6)
                {
                    this.OnClickButtonEditOrder(this.buttonEditJyuni, new EventArgs());
                }
                else if (columnIndex == 7)
                {
                    // The advance handler also checks buttonKuriage.Enabled, so on the last lap
                    // this call returns without opening a dialog.
                    this.OnClickButtonAdvancing(this.buttonKuriage, new EventArgs());
                }
            }
            catch (Exception ex)
            {
                //ｴﾗｰﾛｸﾞ出力
                LogSender.SendTraceLog(TraceType.ERROR, ex);
            }
        }

        /// <summary>
        /// 歴代記録ボタン押下イベント
        /// </summary>
        private void OnClickButtonSuccessiveRecord(object sender, EventArgs e)
        {
            try
            {
                //共有データ設定
                SharedData shared = PrimaryGears.GetSharedData("CM02600");
                // Passes the current lap's record list as built at Load; edits on this page do not
                // rebuild it.
                shared.Volatilly.SetValue("LIST", this.m_rekidaiList);
                shared.Volatilly.SetValue("KIROKUKUBUN", this.m_sData.KIROKUKUBUN);

                //CM02600起動
                PrimaryGears.ShowDialog("CM02600");
            }
            catch (Exception ex)
            {
                //ｴﾗｰﾛｸﾞ出力
                LogSender.SendTraceLog(TraceType.ERROR, ex);
            }
        }

        /// <summary>
        /// コメント入力ボタン押下イベント
        /// </summary>
        private void OnClickButtonInputComment(object sender, EventArgs e)
        {
            try
            {
                // Resolved through the selected cell's row and the team number in column 0. The
                // result is null when nothing is selected.
                SectionDataUnit data = this.FindSelectedSectionData();

                if (data == null)
                {
                    CommonMessage.ShowMessageIllegalAthlete();
                    return;
                }
                // Comment editing is blocked only by the current lap's determined state; unlike
                // record editing, it does not check the next lap.
                if (this.m_isSectionDetermine)
                {
                    CommonMessage.ShowMessageSectionDetermine(this.m_sData.LAPID);
                    return;
                }

                // Refreshes m_sData.STARTTIME before any write, because InsertInitialSigiData
                // stores it in the start row on lap 1.
                this.UpdateStartTime();
                
                SharedData shared = PrimaryGears.GetSharedData("CM02400");

                // COMMENT is the comma-separated list of comment numbers, not the abbreviations.
                // The dialog edits it and returns it under the same key.
                shared.Volatilly.SetValue("COMMENT", data.COMMENT);

                //ｺﾒﾝﾄ入力画面を起動
                DialogResult result = PrimaryGears.ShowDialog("CM02400");
                // Any result other than OK leaves everything unchanged and skips the reload.
                if (result == DialogResult.OK)
                {
                    SharedData shared400 = PrimaryGears.GetSharedData("CM02400");
                    // Convert.ToString turns a null value into an empty string, which is then
                    // written as the new comment.
                    string commentno = Convert.ToString(shared400.Volatilly["COMMENT"]);

                    string str = Convert.ToString(shared400.Volatilly["COMMENTSTR"]);

                    // The update, any inserts and the status change are issued inside one
                    // TransactionHelper scope and committed together at the end of the block.
                    using (TransactionHelper.Scope)
                    {
                        //更新対象のデータが存在しない場合は初期データをINSERTする
                        if (this.UpdateTBLResultSigi_Comment(this.m_sData.LAPID, data.LANE, commentno) == 0)
                        {
                            // When the lap row matched nothing, the initial rows are created with
                            // record 0 and the chosen comment. InsertInitialSigiData also creates
                            // the team's main result row and, on lap 1, the start row, if they are
                            // missing.
                            this.InsertInitialSigiData(data, 0, commentno,String.Empty, String.Empty, String.Empty);

                            //次の区間データ（最下行）が存在しない場合
                            if (this.m_isLastLap == false && !this.ExistResultSigi(data.LANE, this.m_sData.LAPID * 2 + 1))
                            {//TBL_RESULT区のINSERT
                                // Creates an empty next-start row (LAPID*2+1) so later record and
                                // advance updates have a row to update. On the last lap this row
                                // is never created.
                                this.InsertTBLResultSigi(data.LANE, this.m_sData.LAPID * 2 + 1, 0, String.Empty, String.Empty, String.Empty, String.Empty);
                            }
                        }

                        // Sets this lap's status to ExistsResult unless it is already Modified,
                        // and moves an event still in its Default state to UnderDiscussion.
                        this.UpdateLapStatus(); //区間ステータス更新

                        //COMMIT
                        DataAccessClient.Commit();
                    }

                    // Reload rebuilds m_mainList from the database, so the new abbreviation
                    // appears only after this call.
                    OnReload();
                }
            }
            catch (Exception ex)
            {
                //ｴﾗｰﾛｸﾞ出力
                LogSender.SendTraceLog(TraceType.ERROR, ex);
            }
        }

        /// <summary>
        /// 出欠ボタン押下イベント
        /// </summary>
        private void OnClickButtonRollCall(object sender, EventArgs e)
        {
            try
            {
                SectionDataUnit data = this.FindSelectedSectionData();
                if (data == null)
                {
                    CommonMessage.ShowMessageIllegalAthlete();
                    return;
                }

                // The lap list is read here only to count the laps for the check below.
                SQL_SEL060e sql060e = GetLapData();
                // Query 063c is run for this team's lane, keyed like every other query on this
                // page.
                SQL_SEL063c sql063c = ResultRegistration.ExecuteSQL_SEL063c(
                        new SQL_SEL063cParameters()
                        {
                            TAIKAINO = this.m_taikaino
                            , KYOGINO = this.m_sData.KYOGINO
                            , SUBNO = this.m_sData.SUBNO
                            , ROUNDNO = this.m_sData.ROUNDNO
                            , KUMINO = this.m_sData.KUMINO
                            , LANE = data.LANE
                        }
                    );
                
                // Order entry counts as confirmed only when the value returned for the lane equals
                // the number of laps. For a six-lap race, any value other than 6 stops the toggle
                // with a warning.
                if (sql063c[0].Column1 != sql060e.Items.Length)//ｵｰﾀﾞｰｴﾝﾄﾘｰが確定されているか
                {
                    PrimaryGears.ShowWarning(String.Empty, "オーダーエントリが確定していません\r\n出欠を変更できませんでした");
                    return;
                }

                // Attendance cannot change once any of the lane's rows holds a time or an order.
                // HasRecordResultSigi checks every row it gets back, not only this lap's.
                if (this.HasRecordResultSigi(data.LANE))
                {
                    CommonMessage.ShowMessageHasRecord();
                    return;
                }

                // Refreshes the start time before writing, in line with the other edit handlers.
                this.UpdateStartTime();

                // UPD0608 writes Absence when the loaded value is Presence and Presence otherwise.
                // When the loaded value was Presence, so the team is being marked absent, the same
                // scope also resets the team's JYUNI, KIROKU and EXTEND1 to EXTEND4 to zero and
                // empty.
                using (TransactionScopeHolder trans = TransactionHelper.Scope)
                {
                    //UPDATE
                    ResultRegistration.ExecuteSQL_UPD0608(
                        new SQL_UPD0608Parameters()
                        {
                            TAIKAINO = this.m_taikaino
                            , KYOGINO = this.m_sData.KYOGINO
                            , SUBNO = this.m_sData.SUBNO
                            , ROUNDNO = this.m_sData.ROUNDNO
                            , KUMINO = this.m_sData.KUMINO
                            , LANE = data.LANE
                            , SYUKKETU = data.SYUKKETU == GenericCodeMap.GroupOf("Attendance")["Presence"].Code ? GenericCodeMap.GroupOf("Attendance")["Absence"].Code : GenericCodeMap.GroupOf("Attendance")["Presence"].Code
                        }
                    );

                    //出場の場合、記録など初期化
                    if (data.SYUKKETU == GenericCodeMap.GroupOf("Attendance")["Presence"].Code)
                    {
                        //UPDATE
                        ResultRegistration.ExecuteSQL_UPD0609(
                            new SQL_UPD0609Parameters()
                            {
                                TAIKAINO = this.m_taikaino
                                , KYOGINO = this.m_sData.KYOGINO
                                , SUBNO = this.m_sData.SUBNO
                                , ROUNDNO = this.m_sData.ROUNDNO
                                , KUMINO = this.m_sData.KUMINO
                                , LANE = data.LANE
                                , EXTEND1 = String.Empty
                                , JYUNI = 0
                                , KIROKU = 0m
                                , EXTEND2 = String.Empty
                                , EXTEND3 = String.Empty
                                , EXTEND4 = String.Empty
                            }
                        );
                    }

                    //COMMIT
                    DataAccessClient.Commit();
                }
                
                // The reload shows the new attendance, including the grayed text DisplayMain gives
                // absent teams.
                OnReload();
            }
            catch (Exception ex)
            {
                //ｴﾗｰﾛｸﾞ出力
                LogSender.SendTraceLog(TraceType.ERROR, ex);
            }
        }
        
        /// <summary>
        /// 記録入力ボタン押下イベント
        /// </summary>
        private void OnClickButtonInputRecord(object sender, EventArgs e)
        {
            try
            {
                //検索位置入力欄の入力チェック
                if (this.inputNumber.Text.Equals(String.Empty) || this.inputNumber.Text.Length == 0)
                {
                    // An empty box does nothing. Any other text goes to SerchNumber, which opens
                    // record editing for the row that matches.
                    return;
                }
                
                //入力された検索位置を探す
                this.SerchNumber();
            }
            catch (Exception ex)
            {
                //ｴﾗｰﾛｸﾞ出力
                LogSender.SendTraceLog(TraceType.ERROR, ex);
            }
        }

        /// <summary>
        /// 記録編集ボタン押下イベント
        /// </summary>
        private void OnClickButtonEditRecord(object sender, EventArgs e)
        {
            // ret holds the row count of the record update; zero or less means the lap row does
            // not exist yet.
            int ret = 0;

            try
            {
                SectionDataUnit data = this.FindSelectedSectionData();

                if (data == null)
                {
                    CommonMessage.ShowMessageIllegalAthlete();
                    return;
                }

                //欠場だったら何もしないで終了
                if (data.SYUKKETU == GenericCodeMap.GroupOf("Attendance")["Absence"].Code)
                {
                    // Absent teams are skipped silently, without the message the other guards
                    // show.
                    return;
                }

                if (this.m_isSectionDetermine)
                {
                    CommonMessage.ShowMessageSectionDetermine(this.m_sData.LAPID);
                    return;
                }

                // The next lap's determined state also blocks editing, because the new time is
                // written into the next lap's start row; the message names LAPID + 1.
                if (this.m_isNextSectionDetermine)
                {
                    CommonMessage.ShowMessageSectionDetermine(this.m_sData.LAPID + 1);
                    return;
                }

                // Refreshed before the shared data is filled, since STARTTIME is both passed to
                // the dialog and added to the time for the next start.
                this.UpdateStartTime();

                SharedData shared = PrimaryGears.GetSharedData("CM05500");
                // A -1 time is sent to the dialog as 0. Any other value, 0 included, is sent
                // unchanged.
                shared.Volatilly.SetValue("KIROKU", data.TUKATIME != -1 ? data.TUKATIME : 00.00m);
                shared.Volatilly.SetValue("TEAMMEI", data.TEAMMEI);
                // NUMBER carries the team number as a string, not the runner's number.
                shared.Volatilly.SetValue("NUMBER", data.TEAMNO.ToString());
                shared.Volatilly.SetValue("KYOGISYAMEI", data.KYOGISYAMEI);
                shared.Volatilly.SetValue("STARTTIME", this.m_sData.STARTTIME);
                // The input type is read from the LongDistanceRelay setting on every call rather
                // than kept in a field.
                shared.Volatilly.SetValue("RECORDINPUTTYPE", PrimaryGears.MissionSettings["LongDistanceRelay"][MSN_SECTION_INPUTTYPE].Value);
                // The correction flag travels as 1 or 0, together with the correction value loaded
                // at Load.
                shared.Volatilly.SetValue("HOSEIFLAG",       this.m_blnIsHoseiUse==true ? 1 : 0);     
                shared.Volatilly.SetValue("STARTTIMEHOSEI",  this.m_StartTimeHosei);                         

                //記録入力画面を起動
                DialogResult result = PrimaryGears.ShowDialog("CM05500");
                // Cancelling the dialog leaves before any database work.
                if (result != DialogResult.OK)
                {
                    return;
                }

                SharedData sdOut = PrimaryGears.GetSharedData("CM05500");
                // The dialog returns the time under the same KIROKU key it was given.
                decimal kiroku = Convert.ToDecimal(sdOut.Volatilly["KIROKU"]);
                decimal old_tukatime;

                using (TransactionScopeHolder trans = TransactionHelper.Scope)
                {
                    //旧記録保持
                    old_tukatime = data.TUKATIME;
                    data.TUKATIME = kiroku;

                    // Clearing a time that was already empty changes nothing, so the method leaves
                    // before any write or Commit. The reload and MoveNext are skipped as well.
                    if (old_tukatime == 0 && kiroku == 0)
                    {
                        return;
                    }

                    // 1区の場合はスタートタイムも保存する
                    if (this.m_sData.LAPID == 1)
                    {
                        // On lap 1 the start row is SIGINO 1 (LAPID*2-1). It receives the event
                        // start time and an empty order.
                        this.UpdateTBLResultSigi_RecordAndOrder(data.LANE, this.m_sData.LAPID * 2 - 1, this.m_sData.STARTTIME, 0);
                    }

                    // Writes the time and the currently loaded TUKAJYUNI into the lap's own row,
                    // for example SIGINO 6 on lap 3. An order of 0 or less is stored as empty.
                    ret = this.UpdateTBLResultSigi_RecordAndOrder(data.LANE, this.m_sData.LAPID * 2, data.TUKATIME, data.TUKAJYUNI); //順位も同時に更新しておく

                    if (ret <= 0)
                    {
                        // InsertInitialSigiData inserts only rows that are missing, so a partly
                        // existing set of rows is completed rather than duplicated.
                        this.InsertInitialSigiData(data, data.TUKATIME, String.Empty, data.TUKAJYUNI.ToString(), String.Empty, String.Empty);
                    }

                    //最終区間以外で繰上げしていない場合は次区間スタートタイム
                    if (this.m_isLastLap == false && data.IsAdvancing == false)
                    {
                        //記録なしの場合は0
                        decimal advanceTargetKiroku = this.m_sData.STARTTIME + data.TUKATIME;
                        // Example: with STARTTIME 36000 and a time of 3725, the next start becomes
                        // 39725. A time of 0 writes 0, so the next lap has no start.
                        if (data.TUKATIME == 0)
                        {
                            advanceTargetKiroku = 0m;
                        }

                        // The row is updated first and inserted only when no row matched. This
                        // block is skipped for advanced teams, whose next-start row keeps the
                        // advance time.
                        if (this.UpdateTBLResultSigi_RecordAndOrder(data.LANE, this.m_sData.LAPID * 2 + 1, advanceTargetKiroku, 0) == 0)
                        {
                            this.InsertTBLResultSigi(data.LANE, this.m_sData.LAPID * 2 + 1, advanceTargetKiroku, String.Empty, String.Empty, String.Empty, String.Empty);
                        }
                    }

                    // Recounts orders and record comments for this lap and the next one only,
                    // because false stops the loop after LAPID+1. Only orders that changed are
                    // written.
                    this.UpdateSectionRecords(this.m_sData.LAPID, false);

                    //区間ステータス更新
                    this.UpdateLapStatus();

                    //COMMIT
                    DataAccessClient.Commit();
                }
                
                // Reload comes before MoveNext, because MoveNext scans the rebuilt grid for the
                // first present team still without a time.
                OnReload();
                // Moves the selection to the next present team without a time, in the same column,
                // so consecutive entries need no clicking.
                this.MoveNext();
            }
            catch (Exception ex)
            {
                //ｴﾗｰﾛｸﾞ出力
                LogSender.SendTraceLog(TraceType.ERROR, ex);
            }
        }

        /// <summary>
        /// 記録削除ボタン押下イベント
        /// </summary>
        private void OnClickButtonDeleteRecord(object sender, EventArgs e)
        {
            try
            {
                SectionDataUnit data = this.FindSelectedSectionData();

                if (data == null)
                {
                    CommonMessage.ShowMessageIllegalAthlete();
                    return;
                }

                // Delete uses the same guards as record editing: nothing selected, or this lap or
                // the next one determined.
                if (this.m_isSectionDetermine)
                {
                    CommonMessage.ShowMessageSectionDetermine(this.m_sData.LAPID);
                    return;
                }

                if (this.m_isNextSectionDetermine)
                {
                    CommonMessage.ShowMessageSectionDetermine(this.m_sData.LAPID + 1);
                    return;
                }

                // A team with no time has nothing to delete, and no message is shown.
                if (data.TUKATIME == 0)
                {
                    return;
                }

                this.UpdateStartTime();

                // The scope is disposed in the finally block, as a using block would do, so
                // disposal runs whether Commit was reached or an exception skipped it.
                TransactionScopeHolder trans = TransactionHelper.Scope;
                try
                {
                    // These in-memory values are replaced by the reload. The writes below use
                    // literal zeros and empty strings.
                    data.TUKATIME = 0m;
                    data.TUKAJYUNI = 0;
                    data.KUKANJYUNI = 0;
                    data.TUKAKIROKUJYUNI = 0;
                    // The comment first goes through RemakeSuccessiveRecord, which removes
                    // successive-record comment numbers earned by the deleted time and keeps the
                    // other comments, sorted by PRINTNO.
                    string comment = data.COMMENT;
                    string commentRyaku = data.COMMENTRYAKU;
                    this.RemakeSuccessiveRecord(this.m_rekidaiList, ref comment, ref commentRyaku);
                    // Writes record 0 and empty EXTEND2 to EXTEND4 into the lap's own row, so the
                    // stored orders are cleared along with the time.
                    this.UpdateTBLResultSigi_AllParameters(data.LANE, this.m_sData.LAPID * 2, 0, comment, String.Empty, String.Empty, String.Empty);

                    //繰上げしていない場合は次区間スタートタイム
                    if (!data.IsAdvancing)
                    {
                        // The next-start row is zeroed only when the team was not advanced; an
                        // advanced team keeps the advance time there.
                        this.UpdateTBLResultSigi_AllParameters(data.LANE, this.m_sData.LAPID * 2 + 1, 0, String.Empty, String.Empty, String.Empty, String.Empty);
                    }
                    // 1区の場合はスタートタイムも保存する
                    if (this.m_sData.LAPID == 1)
                    {
                        // On lap 1 the start row SIGINO 1 is zeroed as well.
                        this.UpdateTBLResultSigi_AllParameters(data.LANE, this.m_sData.LAPID * 2 - 1, 0, String.Empty, String.Empty, String.Empty, String.Empty);
                    }

                    // Runs after the writes so the recount sees the deleted time as missing.
                    this.UpdateSectionRecords(this.m_sData.LAPID, false);

                    this.UpdateLapStatus();

                    DataAccessClient.Commit();
                }
                finally
                {
                    if (trans != null)
                    {
                        trans.Dispose();
                    }
                }
                
                OnReload();
            }
            catch (Exception ex)
            {
                //ｴﾗｰﾛｸﾞ出力
                LogSender.SendTraceLog(TraceType.ERROR, ex);
            }
        }

        /// <summary>
        /// 順位編集ボタン押下イベント
        /// </summary>
        private void OnClickButtonEditOrder(object sender, EventArgs e)
        {
            // ret holds the row count of the most recent update. Each update below is followed by
            // an insert when it matched nothing.
            int ret = 0 ;
            int newOrder;

            SectionDataUnit data = null;
            SharedData shared = null;
            SharedData shared2 = null;

            try
            {
                data = this.FindSelectedSectionData();
                if (data == null)
                {
                    CommonMessage.ShowMessageIllegalAthlete();
                    return;
                }

                //欠場だったら何もしないで終了
                if (data.SYUKKETU == GenericCodeMap.GroupOf("Attendance")["Absence"].Code)
                {
                    return;
                }

                if (this.m_isSectionDetermine)
                {
                    CommonMessage.ShowMessageSectionDetermine(this.m_sData.LAPID);
                    return;
                }

                if (this.m_isNextSectionDetermine)
                {
                    CommonMessage.ShowMessageSectionDetermine(this.m_sData.LAPID + 1);
                    return;
                }

                //オープンチームだったら何もしないで終了
                if (data.OPENFLG == 1)
                {
                    // Open teams carry no order, and DisplayMain shows "OP" for them, so editing
                    // is refused with a message.
                    CommonMessage.ShowMessageOpenTeam();
                    return;
                }

                this.UpdateStartTime();

                shared = PrimaryGears.GetSharedData("CM02500");
                // int.MinValue marks an order that was never set. In that case no JYUNI is
                // written, and the dialog sees whatever the key already holds.
                if (data.TUKAJYUNI != int.MinValue)
                {
                    shared.Volatilly.SetValue("JYUNI", data.TUKAJYUNI);
                }

                //順位編集画面を起動
                DialogResult result = PrimaryGears.ShowDialog("CM02500");
                if (result != DialogResult.OK)
                {
                    return;
                }

                shared2 = PrimaryGears.GetSharedData("CM02500");
                // The dialog returns the chosen order under JYUNI.
                newOrder = Convert.ToInt32(shared2.Volatilly["JYUNI"]);

                //順位更新
                using (TransactionScopeHolder trans = TransactionHelper.Scope)
                {
                    // Changed in memory first so the inserts below carry the new order in their
                    // order strings.
                    data.TUKAJYUNI = newOrder;
                    //UPDATE
                    ret = ResultRegistration.ExecuteSQL_UPD0610(
                            new SQL_UPD0610Parameters()
                            {
                                TAIKAINO = this.m_taikaino
                                , KYOGINO = this.m_sData.KYOGINO
                                , SUBNO = this.m_sData.SUBNO
                                , ROUNDNO = this.m_sData.ROUNDNO
                                , KUMINO = this.m_sData.KUMINO
                                , SIGINO = this.m_sData.LAPID * 2
                                , LANE = data.LANE
                                , EXTEND2 = newOrder.ToString()//通過順位
                            }
                        );

                    // When UPD0610 matched no row, the lap rows are created with the new order and
                    // the loaded KUKANJYUNI and TUKAKIROKUJYUNI written as strings.
                    if (ret <= 0)
                    {
                        //INSERT
                        this.InsertInitialSigiData(data, 0, String.Empty, data.TUKAJYUNI.ToString(), data.KUKANJYUNI.ToString(), data.TUKAKIROKUJYUNI.ToString());
                        
                        //次の区間データ（最下行）が存在しない場合
                        if (this.m_isLastLap == false && !this.ExistResultSigi(data.LANE, this.m_sData.LAPID * 2 + 1))
                        {//TBL_RESULT区のINSERT
                            // Every insert path also makes sure the next lap's start row exists,
                            // unless this is the last lap.
                            this.InsertTBLResultSigi(data.LANE, this.m_sData.LAPID * 2 + 1, 0, String.Empty, String.Empty, String.Empty, String.Empty);
                        }
                    }

                    //1区の場合のみ区間順位を同時に更新
                    if (data.LAPID == 1)
                    {
                        //UPDATE
                        ret = this.UpdateTBLResultSigi_SectionOrder(data.LANE, this.m_sData.LAPID * 2, newOrder);

                        // On lap 1 the chosen order is also written to EXTEND3 by
                        // UpdateTBLResultSigi_SectionOrder. Zero updated rows leads to the same
                        // insert pair as above.
                        if (ret <= 0)
                        {
                            //INSERT
                            this.InsertInitialSigiData(data, 0, String.Empty, data.TUKAJYUNI.ToString(), newOrder.ToString(), data.TUKAKIROKUJYUNI.ToString());
                            
                            //次の区間データ（最下行）が存在しない場合
                            if (this.m_isLastLap == false && !this.ExistResultSigi(data.LANE, this.m_sData.LAPID * 2 + 1))
                            {//TBL_RESULT区のINSERT
                                this.InsertTBLResultSigi(data.LANE, this.m_sData.LAPID * 2 + 1, 0, String.Empty, String.Empty, String.Empty, String.Empty);
                            }
                        }

                        //UPDATE
                        ret = this.UpdateTBLResultSigi_RealRecordOrder(data.LANE, this.m_sData.LAPID * 2, newOrder);

                        // On lap 1 the order goes to EXTEND4 as well. After the first insert for
                        // this lane has run, these later insert calls find the rows already
                        // present and add nothing.
                        if (ret <= 0)
                        {
                            //INSERT
                            this.InsertInitialSigiData(data, 0, String.Empty, data.TUKAJYUNI.ToString(), data.KUKANJYUNI.ToString(), newOrder.ToString());
                            
                            //次の区間データ（最下行）が存在しない場合
                            if (this.m_isLastLap == false && !this.ExistResultSigi(data.LANE, this.m_sData.LAPID * 2 + 1))
                            {//TBL_RESULT区のINSERT
                                this.InsertTBLResultSigi(data.LANE, this.m_sData.LAPID * 2 + 1, 0, String.Empty, String.Empty, String.Empty, String.Empty);
                            }
                        }
                    }
                    //繰上げした場合のみ区間順位を更新しない
                    else if (data.IsAdvancing == false)
                    {
                        //UPDATE
                        ret = this.UpdateTBLResultSigi_RealRecordOrder(data.LANE, this.m_sData.LAPID * 2, newOrder);

                        // On later laps only EXTEND4 is updated, and only when the team was not
                        // advanced; an advanced team keeps its stored EXTEND4.
                        if (ret <= 0)
                        {
                            //INSERT
                            this.InsertInitialSigiData(data, 0, String.Empty, data.TUKAJYUNI.ToString(), data.KUKANJYUNI.ToString(), newOrder.ToString());
                            
                            //次の区間データ（最下行）が存在しない場合
                            if (this.m_isLastLap == false && !this.ExistResultSigi(data.LANE, this.m_sData.LAPID * 2 + 1))
                            {//TBL_RESULT区のINSERT
                                this.InsertTBLResultSigi(data.LANE, this.m_sData.LAPID * 2 + 1, 0, String.Empty, String.Empty, String.Empty, String.Empty);
                            }
                        }
                    }

                    //区間ステータス更新
                    this.UpdateLapStatus();

                    //COMMIT
                    DataAccessClient.Commit();
                }
                
                OnReload();
            }
            catch (Exception ex)
            {
                //ｴﾗｰﾛｸﾞ出力
                LogSender.SendTraceLog(TraceType.ERROR, ex);
            }
        }

        /// <summary>
        /// 区間繰上リスト画面を起動、
        /// 繰上げ対象の選手を取得
        /// 次区間記録として登録する
        /// </summary>
        private void OnClickButtonAdvancing(object sender, EventArgs e)
        {
            try
            {
                // 繰上ボタン制御
                SectionDataUnit data = this.FindSelectedSectionData();

                if (data == null)
                {
                    CommonMessage.ShowMessageIllegalAthlete();
                    return;
                }

                // Returns while the advance button is disabled, which OnPageChanged sets on the
                // last lap. This also stops calls from the grid's double-click and Enter handlers.
                if (!this.buttonKuriage.Enabled == true)
                {
                    return;
                }

                //欠場だったら何もしないで終了
                if (data.SYUKKETU == GenericCodeMap.GroupOf("Attendance")["Absence"].Code)
                {
                    // Absent teams cannot be advanced and get no message.
                    return;
                }

                if (this.m_isSectionDetermine)
                {
                    CommonMessage.ShowMessageSectionDetermine(this.m_sData.LAPID);
                    return;
                }

                if (this.m_isNextSectionDetermine)
                {
                    CommonMessage.ShowMessageSectionDetermine(this.m_sData.LAPID + 1);
                    return;
                }

                this.UpdateStartTime();

                // -1 means the selected team has no advance time yet. Otherwise its current
                // next-start time seeds the dialog.
                decimal advanceTime = -1m;
                if (data.IsAdvancing)
                {
                    advanceTime = data.NEXTSTARTTIME;
                }
                
                CM05101AndCM05700Data sharedData = new CM05101AndCM05700Data();
                // KURIAGETIME carries this time to CM05700, and the chosen time comes back in the
                // same field.
                sharedData.KURIAGETIME = advanceTime;

                List<CM05700DataUnit> members = new List<CM05700DataUnit>();
                // Every present team is offered, including the selected one; absent teams are left
                // out.
                foreach(SectionDataUnit unit in this.m_mainList)
                {
                    if (unit.SYUKKETU != GenericCodeMap.GroupOf("Attendance")["Absence"].Code)
                    {
                        CM05700DataUnit athlete = new CM05700DataUnit();
                        athlete.LANE = unit.LANE;
                        athlete.TEAMNO = unit.TEAMNO;
                        athlete.TEAMMEI = unit.TEAMMEI;
                        athlete.TEAMKANA = unit.TEAMKANA;
                        athlete.KYOGISYAMEI = unit.KYOGISYAMEI;
                        athlete.KYOGISYAKANA = unit.KYOGISYAKANA;
                        athlete.TUKAJYUNI = unit.TUKAJYUNI;
                        athlete.TUKATIME = unit.TUKATIME;
                        // IsEdit starts false, and only members the dialog marks as edited are
                        // written back below.
                        athlete.IsEdit = false;

                        bool IsAdvancing = false;
                        // A team starts ticked when it already shares the selected team's advance
                        // time, or when it is the selected team itself. Example: if the selected
                        // team was advanced at 40000, every team whose NEXTSTARTTIME is 40000
                        // starts ticked.
                        if (advanceTime >= 0 && unit.NEXTSTARTTIME == advanceTime)
                        {
                            IsAdvancing = true;
                        }
                        else if (data.TEAMNO == unit.TEAMNO)
                        {
                            IsAdvancing = true;
                        }

                        athlete.IsAdvancing = IsAdvancing;

                        members.Add(athlete);
                    }

                }

                // The list is empty only when every team is absent, and then no dialog is shown.
                if (members.Count == 0)
                {
                    CommonMessage.ShowMessage_NoAdvaning();
                    return;
                }

                sharedData.MEMBERS = members;

                //共有データ設定
                SharedData shared = PrimaryGears.GetSharedData("CM05700");
                shared.Volatilly.SetValue("DATA", sharedData);

                //区間繰上リスト画面起動
                DialogResult result = PrimaryGears.ShowDialog("CM05700");

                if (result == DialogResult.OK)
                {
                    SharedData shared2 = PrimaryGears.GetSharedData("CM05700");
                    // The edits are taken only from the MEMBERS list of the returned object.
                    CM05101AndCM05700Data reValue = shared2.Volatilly["DATA"] as CM05101AndCM05700Data;

                    //繰上げリストにチェックが入っているデータは
                    //区間記録リストの該当データを次区間記録として登録する
                    using (TransactionScopeHolder trans = TransactionHelper.Scope)
                    {
                        // Each member marked IsEdit is matched to m_mainList by LANE, not by team
                        // number. Members with no match are skipped.
                        foreach(CM05700DataUnit unit in reValue.MEMBERS)
                        {
                            if (unit.IsEdit == true)
                            {
                                SectionDataUnit target = this.m_mainList.Find(delegate(SectionDataUnit u) { return u.LANE == unit.LANE; });

                                if (target != null)
                                {
                                    decimal advanceTargetKiroku;
                                    // Three cases decide the next start. A member ticked as
                                    // advanced gets the chosen time. An unticked member with no
                                    // time gets 0. An unticked member with a time gets STARTTIME
                                    // plus its time, e.g. 36000 + 3725 = 39725, which undoes an
                                    // earlier advance.
                                    if (unit.IsAdvancing)
                                    {
                                        advanceTargetKiroku = reValue.KURIAGETIME;
                                    }
                                    else if (target.TUKATIME == 0)
                                    {
                                        //次区間記録を初期化
                                        advanceTargetKiroku = 0m;
                                    }
                                    else
                                    {
                                        advanceTargetKiroku = this.m_sData.STARTTIME + target.TUKATIME;
                                    }

                                    // Updates the next-start row (LAPID*2+1) and clears its
                                    // EXTEND2. A result of 0 means that row does not exist yet.
                                    if (ResultRegistration.ExecuteSQL_UPD060e(
                                            new SQL_UPD060eParameters()
                                            {
                                                TAIKAINO = this.m_taikaino
                                                , KYOGINO = this.m_sData.KYOGINO
                                                , SUBNO = this.m_sData.SUBNO
                                                , ROUNDNO = this.m_sData.ROUNDNO
                                                , KUMINO = this.m_sData.KUMINO
                                                , SIGINO = this.m_sData.LAPID * 2 + 1
                                                , LANE = unit.LANE
                                                , KIROKU = advanceTargetKiroku
                                                , EXTEND2 = String.Empty
                                            }
                                        ) == 0)
                                    {
                                        // Creates any missing rows of the current lap from the
                                        // team's loaded values before the next-start row is dealt
                                        // with.
                                        this.InsertInitialSigiData(target, target.TUKATIME, target.COMMENT, target.TUKAJYUNI.ToString(), target.KUKANJYUNI.ToString(), target.TUKAKIROKUJYUNI.ToString());
                                        
                                        //次区間ｴﾝﾄﾘｰが存在しない場合
                                        if (this.m_isLastLap == false && this.UpdateTBLResultSigi_AllParameters(unit.LANE, this.m_sData.LAPID * 2 + 1, advanceTargetKiroku, String.Empty, String.Empty, String.Empty, String.Empty) == 0)
                                        {//TBL_RESULT区のINSERT
                                            // When the follow-up update also matches nothing, the
                                            // next-start row is inserted with the chosen time.
                                            this.InsertTBLResultSigi(unit.LANE, this.m_sData.LAPID * 2 + 1, advanceTargetKiroku, String.Empty, String.Empty, String.Empty, String.Empty);
                                        }
                                    }
                                }
                            }
                        }

                        //次区間記録登録後に総合区間記録更新
                        this.UpdateSectionRecords(this.m_sData.LAPID, true);

                        //TBL_LAPINFO,TBL_KEKKAを「処理中」に更新
                        this.UpdateLapStatus_Advance();

                        //COMMIT
                        DataAccessClient.Commit();
                    }
                    
                    OnReload();
                }
            }
            catch (Exception ex)
            {
                //ｴﾗｰﾛｸﾞ出力
                LogSender.SendTraceLog(TraceType.ERROR, ex);
            }
        }

        /// <summary>
        /// 区間確定（入力済み）の場合の事後処理を行います
        /// </summary>
        private void OnClickHostFunctionCompleted()
        {
            try 
            {
                // A determined lap cannot be completed again; the warning carries its own message
                // id.
                if (this.m_isSectionDetermine)
                {
                    PrimaryGears.ShowWarning("CM05101_MSG00","区間が確定しています");
                    return;
                }

                // Sets both status columns of this lap to Modified and moves an event still in its
                // Default state to UnderDiscussion.
                this.UpdateLapStatus_Modified();    //ｽﾃｰﾀｽを「修正済み」へ更新
                // Opens the CM01900 dialog. Cancelling it skips printing, but the page still
                // closes below.
                this.PrintWatch();                  //EXCEL印刷
                // Leaves the page even when printing was cancelled or failed, because PrintWatch
                // catches its own errors.
                PrimaryGears.BackToPrevious();      //区間成績入力を閉じる
            }
            catch (Exception ex) 
            {
                //ｴﾗｰﾛｸﾞ出力
                LogSender.SendTraceLog(TraceType.ERROR, ex);
            }
        }

        /// <summary>
        /// 検索位置コンボボックスでﾅﾝﾊﾞｰを選択時はﾅﾝﾊﾞｰ列を表示し、
        /// ﾁｰﾑﾅﾝﾊﾞｰを選択時はﾅﾝﾊﾞｰ列を非表示にする
        /// </summary>
        private void cbSearchNumberType_SelectedIndexChanged(object sender, EventArgs e)
        {
            //ﾅﾝﾊﾞｰを選択時
            if (cbSearchNumberType.Text == "ナンバー")
            {
                //ﾅﾝﾊﾞｰ列を表示する
                this.dataGridMain.Columns["number"].Visible = true;
                // The test uses the display text, so a renamed item would fall through to the
                // branch that hides the column.
                return;
            }

            //ﾁｰﾑﾅﾝﾊﾞｰ選択時はﾅﾝﾊﾞｰを非表示
            this.dataGridMain.Columns["number"].Visible = false;
        }

        /// <summary>
        /// 結果一覧のソート時の比較を行います。
        /// </summary>
        private void OnSortCompareDataGridMain(object sender, DataGridViewSortCompareEventArgs e)
        {
            try
            {
                // Stays 0 for columns other than teamno and tukajyuni, so every pair in those
                // columns compares as equal.
                int iret = 0;

                //比較対象の行
                SectionDataUnit data1 = this.FindSelectedSectionData(e.RowIndex1);
                // Rows are mapped to units through the team number in column 0.
                SectionDataUnit data2 = this.FindSelectedSectionData(e.RowIndex2);

                //ﾁｰﾑﾅﾝﾊﾞｰでのｿｰﾄ時
                if (e.Column.Equals((sender as DataGridView).Columns["teamno"]))
                {
                    // Subtracting the team numbers gives ascending team-number order.
                    iret = data1.TEAMNO - data2.TEAMNO;
                }
                //通過順位でのｿｰﾄ時
                else if (e.Column.Equals((sender as DataGridView).Columns["tukajyuni"]))
                {
                    // Passing order is compared through the shared ComparerSection on the units,
                    // not on the cell text.
                    iret = this.m_comparer.CompareSectionOrderAsc(data1, data2);
                }

                // Handled must be true; otherwise the grid ignores SortResult and compares the
                // cell values itself.
                e.Handled = true;
                e.SortResult = iret;
            }
            catch (Exception ex)
            {
                //ｴﾗｰﾛｸﾞ出力
                LogSender.SendTraceLog(TraceType.ERROR, ex);
            }
        }

        /// <summary>
        /// ﾃﾞｰﾀｸﾞﾘｯﾄﾋﾞｭｰの行を色づける
        /// </summary>
        private void OnSortedDataGridMain(object sender, EventArgs e)
        {
            try
            {
                // After a sort the rows have moved, so the White and Gainsboro stripes are
                // reapplied by the new row index.
                foreach (DataGridViewRow row in this.dataGridMain.Rows)
                {
                    if (this.dataGridMain.SelectedCells.Count == 0)
                    {
                        row.DefaultCellStyle.BackColor = (row.Index % 2 == 0) ? Color.White : Color.Gainsboro;
                    }
                    else
                    {
                        // The selected row is skipped so it keeps the LightCyan set by
                        // OnSelectionChangedDataGridViewMain.
                        if (row.Index != this.dataGridMain.SelectedCells[0].RowIndex)
                        {
                            row.DefaultCellStyle.BackColor = (row.Index % 2 == 0) ? Color.White : Color.Gainsboro;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                //ｴﾗｰﾛｸﾞ出力
                LogSender.SendTraceLog(TraceType.ERROR, ex);
            }
        }

        /// <summary>
        /// グリッドビューで選択されている行の色を更新します
        /// </summary>
        private void OnSelectionChangedDataGridViewMain(object sender, EventArgs e)
        {
            try
            {
                if (this.dataGridMain.SelectedCells.Count > 0)
                {
                    //最後に選択していた行の色を戻す
                    if (this.m_lastSelectRow != null)
                    {
                        // The previously highlighted row gets its stripe color back by index
                        // before the new row is highlighted. m_lastSelectRow is the only record of
                        // which row that was.
                        this.m_lastSelectRow.DefaultCellStyle.BackColor = (this.m_lastSelectRow.Index % 2 == 0) ? Color.White : Color.Gainsboro;
                    }

                    //最後に選択した行色をLightCyanに
                    this.m_lastSelectRow = dataGridMain.Rows[this.dataGridMain.SelectedCells[0].RowIndex];
                    this.m_lastSelectRow.DefaultCellStyle.BackColor = Color.LightCyan;
                }
                else
                {
                    // With nothing selected, the last row is restored but the reference is kept,
                    // so the next selection restores it again without effect.
                    if (this.m_lastSelectRow != null)
                    {
                        this.m_lastSelectRow.DefaultCellStyle.BackColor = (this.m_lastSelectRow.Index % 2 == 0) ? Color.White : Color.Gainsboro;
                    }
                }
            }
            catch (Exception ex)
            {
                //ｴﾗｰﾛｸﾞ出力
                LogSender.SendTraceLog(TraceType.ERROR, ex);
            }
        }

        /// <summary>
        /// グリッドビューで列境界線をダブルクリックしたイベントをキャッチして
        /// ビューの行高を元に戻します。
        /// </summary>
        private void OnColumnDividerDoubleClickDataGridView(object sender, DataGridViewColumnDividerDoubleClickEventArgs e)
        {
            try
            {
                foreach (DataGridViewRow row in (sender as DataGridView).Rows)
                {
                    // 21 matches RowTemplate.Height and the MinimumHeight that DisplayMain gives
                    // new rows, which undoes growth from AutoResizeRows.
                    row.Height = 21;
                }
            }
            catch (Exception ex)
            {
                //ｴﾗｰﾛｸﾞ出力
                LogSender.SendTraceLog(TraceType.ERROR, ex);
            }
        }

        /// <summary>
        /// グリッドビューの行高を自動調整します
        /// </summary>
        private void OnColumnWidthChangedDataGridView(object sender, DataGridViewColumnEventArgs e)
        {
            // After a width change the rows are resized, so wrapped text in narrowed columns makes
            // rows taller.
            try
            {
                (sender as DataGridView).AutoResizeRows();
            }
            catch (Exception ex)
            {
                //ｴﾗｰﾛｸﾞ出力
                LogSender.SendTraceLog(TraceType.ERROR, ex);
            }
        }

        /// <summary>
        /// 検索位置入力枠でEnterキー押下時は、
        /// 入力された検索位置をリストの上から探す
        /// </summary>
        private void OnKeyDownInputNumber(object sender, KeyEventArgs e)
        {
            //入力時にEnterキーが押された場合
            if (e.KeyCode == Keys.Return || e.KeyCode == Keys.Return)
            {
                //検索位置入力欄の入力チェック
                if (this.inputNumber.Text.Equals(String.Empty) || this.inputNumber.Text.Length == 0)
                {
                    // Same empty check as the record input button, so Enter and the button lead to
                    // the same search.
                    return;
                }

                //入力された検索位置を探す
                this.SerchNumber();
            }
        }
        
        /// <summary>
        /// Enterキー押下時のビープ音を抑止する
        /// </summary>
        private void OnKeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                // Consuming the Enter character stops the beep. The KeyDown handlers do the actual
                // work for Enter.
                if (e.KeyChar == '\r' || e.KeyChar == '\r')
                {
                    //これで何とかビープ音抑止可能
                    e.Handled = true;
                }
            }
            catch (Exception ex)
            {
                //ｴﾗｰﾛｸﾞ出力
                LogSender.SendTraceLog(TraceType.ERROR, ex);
            }
        }
        
        /// <summary>
        /// [Enter]キー押下時のイベント
        /// </summary>
        private void OnKeyDownDataGridMain(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Return || e.KeyCode == Keys.Return)
                {
                    if (this.dataGridMain.SelectedCells.Count == 0)
                    {
                        return;
                    }

                    // Same column map as the double-click handler: 4 record, 5 comment, 6 order, 7
                    // advance.
                    int columnIndex = this.dataGridMain.SelectedCells[0].ColumnIndex;
                    if (columnIndex == 4) //記録入力
                    {
                        this.OnClickButtonEditRecord(this.buttonEditKiroku, new EventArgs());
                    }
                    else if (columnIndex == 5) //ｺﾒﾝﾄ
                    {
                        this.OnClickButtonInputComment(this.buttonComment, new EventArgs());
                    }
                    else if (columnIndex == 6) //順位編集
                    {
                        this.OnClickButtonEditOrder(this.buttonEditJyuni, new EventArgs());
                    }
                    else if (columnIndex == 7) //繰上げ
                    {
                        this.OnClickButtonAdvancing(this.buttonKuriage, new EventArgs());
                    }

                    // Handled is set for every Enter, even on columns with no action, so the grid
                    // does not act on the key itself.
                    e.Handled = true;
                }
            }
            catch (Exception ex)
            {
                //ｴﾗｰﾛｸﾞ出力
                LogSender.SendTraceLog(TraceType.ERROR, ex);
            }
        }

        /// <summary>
        /// 画面の再描画を行います
        /// </summary>
        private void OnReload()
        {
            try
            {
                // The start time is read first, because UpdateSectionDataList feeds STARTTIME into
                // the road race calculation.
                this.UpdateStartTime();

                // The list is rebuilt rather than patched, which is why every edit handler ends
                // with this call after its Commit.
                this.m_mainList = this.UpdateSectionDataList(this.m_sData.LAPID);

                //画面描画
                this.DisplayMain();
            }
            catch (Exception ex)
            {
                //ｴﾗｰﾛｸﾞ出力
                LogSender.SendTraceLog(TraceType.ERROR, ex);
            }
        }
        
        /// <summary>
        /// 現在の情報を検索して結果一覧を描画します
        /// </summary>
        private void DisplayMain()
        {
            try
            {
                // With no sorted column, the list is sorted with whatever option the comparer last
                // received.
                if (this.dataGridMain.SortedColumn == null)
                {
                    this.m_mainList.Sort(this.m_comparer);
                }
                else if (this.dataGridMain.SortedColumn.Name.Equals("tukajyuni"))
                {
                    // The list takes the grid's current column and direction because rows are
                    // refilled by index rather than sorted by the grid, so m_mainList order
                    // becomes row order.
                    this.m_comparer.SetComparerOption(SortKey.Order, this.dataGridMain.SortOrder);
                    this.m_mainList.Sort(this.m_comparer);
                }
                else if (this.dataGridMain.SortedColumn.Name.Equals("teamno"))
                {
                    this.m_comparer.SetComparerOption(SortKey.Default, this.dataGridMain.SortOrder);
                    this.m_mainList.Sort(this.m_comparer);
                }

                //DataGridViewの行数とﾃﾞｰﾀﾘｽﾄの件数が違えばDataGridViewの行数を調整(多い場合のみ)
                if (this.m_mainList.Count < this.dataGridMain.Rows.Count)
                {
                    // Surplus rows are removed from the end, so the remaining rows keep their
                    // indexes and are overwritten below. Example: 30 grid rows and 28 units
                    // removes rows 29 and 28.
                    for (int i = this.dataGridMain.Rows.Count - 1; i >= this.m_mainList.Count; i--)
                    {
                        this.dataGridMain.Rows.RemoveAt(i);
                    }
                }

                int idx = 0;
                foreach (SectionDataUnit unit in this.m_mainList)
                {
                    // Values are added in column order, so this list must stay in step with the
                    // nine designer columns.
                    List<object> rowData = new List<object>();
                    rowData.Add(unit.TEAMNO);
                    rowData.Add(unit.TEAMMEI);

                    string senshunoData = string.Empty;
                    // Absent teams show an empty number cell. Present teams show NUMBER1, when it
                    // is not empty, followed by NUMBER2 as text.
                    if (unit.SYUKKETU != GenericCodeMap.GroupOf("Attendance")["Absence"].Code)
                    {
                        if (!string.IsNullOrEmpty(unit.NUMBER1))
                        {
                            senshunoData = senshunoData + unit.NUMBER1;
                        }
                        rowData.Add(senshunoData + Convert.ToString(unit.NUMBER2));
                    }
                    else
                    {
                        rowData.Add(senshunoData);
                    }

                    rowData.Add(unit.KYOGISYAMEI);
                    // Times are formatted through RecordConverter by the event's KIROKUKUBUN, with
                    // the second argument fixed at 0.
                    rowData.Add(RecordConverter.ConvertToString(this.m_sData.KIROKUKUBUN, 0, unit.TUKATIME));

                    rowData.Add(this.MakeDisplayComment(unit));

                    // Open teams show "OP", and an order of 0 shows an empty cell.
                    rowData.Add(unit.OPENFLG == 1 ? "OP" : (unit.TUKAJYUNI == 0 ? string.Empty : unit.TUKAJYUNI.ToString()));

                    // The advance column shows the next start time only for advanced teams.
                    rowData.Add(unit.IsAdvancing ? Util.ConvertToEventStartTime(unit.NEXTSTARTTIME) : string.Empty);

                    rowData.Add(this.MakeRemarkString(unit));

                    //DataGridViewの行数が表示するﾃﾞｰﾀ件数より少なければ行を増やして設定する
                    if (idx < this.dataGridMain.Rows.Count)
                    {
                        // Existing rows are overwritten in place by index rather than removed and
                        // added again.
                        this.dataGridMain.Rows[idx].SetValues(rowData.ToArray());
                    }
                    else
                    {
                        // New rows get a minimum height of 21, so AutoResizeRows cannot shrink
                        // them below the template height.
                        this.dataGridMain.Rows.Add(rowData.ToArray());
                        //行の最小高さを21に設定
                        this.dataGridMain.Rows[dataGridMain.Rows.Count - 1].MinimumHeight = 21;
                    }

                    //欠場の場合、行全体の文字を灰色に
                    if (unit.SYUKKETU == GenericCodeMap.GroupOf("Attendance")["Absence"].Code)
                    {
                        // The fore color is set on every pass, because a reused row may still be
                        // gray from an absent team that was shown there before.
                        this.dataGridMain.Rows[idx].DefaultCellStyle.ForeColor = SystemColors.GrayText;
                    }
                    else
                    {
                        this.dataGridMain.Rows[idx].DefaultCellStyle.ForeColor = SystemColors.ControlText;
                    }

                    idx++;
                }

                // Rows grow to fit wrapped comments once all values are set.
                this.dataGridMain.AutoResizeRows();
            }
            catch (Exception ex)
            {
                //ｴﾗｰﾛｸﾞ出力
                LogSender.SendTraceLog(TraceType.ERROR, ex);
            }
        }

        /// <summary>
        /// 総合区間記録、歴代記録コメントを更新する
        /// </summary>
        /// <param name="intParamLapId">区間ID</param>
        /// <param name="blnParamIsUpdateAll">全区間の記録を更新するか（true:全区間　false:該当区間のみ）</param>
        private void UpdateSectionRecords(int intParamLapId, bool blnParamIsUpdateAll)
        {
            // Becomes true only when the last lap's units are written, and that triggers the press
            // step at the end.
            bool isIntegrateSectionRecordUpdated = false;

            //TBL_LAPINFO取得
            SQL_SEL060e sql060e = GetLapData();

            //TBL_COMMENT取得
            SQL_SEL0620 sql0620 = ResultRegistration.ExecuteSQL_SEL0620(new SQL_SEL0620Parameters() { TAIKAINO = this.m_taikaino, KYOGINO = this.m_sData.KYOGINO });

            // Laps before the current one are skipped, and with blnParamIsUpdateAll false the loop
            // stops after intParamLapId + 1. Example: LAPID 3 with false handles laps 3 and 4;
            // with true it handles lap 3 through the last lap.
            foreach (SQL_SEL060eUnit sql060eUnit in sql060e)
            {
                if (sql060eUnit.ID >= this.m_sData.LAPID)
                {
                    if (!blnParamIsUpdateAll && sql060eUnit.ID > intParamLapId + 1) //区間更新以外の場合で、総合区間記録の登録区間+1がIDとして入ったら処理終了
                    {
                        break;
                    }

                    //総合区間設定
                    List<SectionDataUnit> mainList = this.UpdateSectionDataList(sql060eUnit.ID);

                    //比較用にﾃﾞｰﾀを複製
                    List<SectionDataUnit> mainListBefore = new List<SectionDataUnit>();

                    // The clones keep a before-image, so only orders that actually change are
                    // written back.
                    foreach (SectionDataUnit mainListUnit in mainList)
                    {
                        mainListBefore.Add(mainListUnit.Clone());
                    }

                    // The successive-record list is rebuilt per lap from the single 0620 result,
                    // keeping the rows whose SABUNO equals that lap's LAPNO.
                    List<CM02600DataUnit> rekidaiKirokuKomentList = new List<CM02600DataUnit>();
                    foreach (SQL_SEL0620Unit sql0620Unit in sql0620)
                    {
                        CM02600DataUnit commentWork = new CM02600DataUnit();
                        commentWork.COMMENTNO = sql0620Unit.COMMENTNO;
                        commentWork.COMMENTRYAKU = sql0620Unit.COMMENTRYAKU;
                        commentWork.PRINTNO = sql0620Unit.PRINTNO;
                        commentWork.REKIDAINO = sql0620Unit.REKIDAINO;
                        commentWork.SOKUTEI = sql0620Unit.SOKUTEI;
                        commentWork.KYOGISYAMEI = sql0620Unit.SENSYUMEI;
                        commentWork.REKIDAIKIROKU = sql0620Unit.KIROKU;
                        commentWork.DATE = sql0620Unit.HIDUKE;
                        commentWork.LAPLIST = new List<CM02600DataUnitSub>();
                        if (sql0620Unit.SABUNO == sql060eUnit.LAPNO)
                        {//現在の区間
                            rekidaiKirokuKomentList.Add(commentWork);
                        }
                    }

                    //順位を作り直す
                    this.RemakeOrder(mainList);

                    //区間記録の更新がある場合は登録
                    foreach (SectionDataUnit mainListUnit in mainList)
                    {
                        string comment;
                        string commentRyaku;

                        // Before and after are matched by LANE, since RemakeOrder has resorted
                        // mainList.
                        SectionDataUnit target = mainListBefore.Find(delegate(SectionDataUnit u) { return u.LANE == mainListUnit.LANE; });

                        //区間順位取得・変更があれば更新
                        if (target != null)
                        {
                            // A change in any of the three orders rewrites all three into the lap
                            // row, with 0 or less stored as empty.
                            if ((mainListUnit.TUKAJYUNI != target.TUKAJYUNI) || (mainListUnit.KUKANJYUNI != target.KUKANJYUNI) || (mainListUnit.TUKAKIROKUJYUNI != target.TUKAKIROKUJYUNI))
                            {
                                this.UpdateTBLResultSigi_AllOrder(mainListUnit.LANE, sql060eUnit.ID, mainListUnit.TUKAJYUNI, mainListUnit.KUKANJYUNI, mainListUnit.TUKAKIROKUJYUNI);
                            }

                            //歴代記録チェック
                            comment = mainListUnit.COMMENT;
                            // comment holds comment numbers and commentRyaku their abbreviations.
                            // Both are rewritten by the two checks below.
                            commentRyaku = mainListUnit.COMMENTRYAKU;
                            // First strips earlier successive-record numbers. This returns true
                            // whenever the comment was non-empty, so a time that no longer
                            // qualifies loses its mark.
                            if (this.RemakeSuccessiveRecord(rekidaiKirokuKomentList, ref comment, ref commentRyaku)) //個人歴代で初期化
                            {//更新
                                this.UpdateTBLResultSigi_Comment(sql060eUnit.ID, mainListUnit.LANE, comment);
                            }

                            // Then, for a team with a section record, the current successive
                            // records are checked again. The merged comment is written, replacing
                            // the first write.
                            if (mainListUnit.KUKANKIROKU > 0 && this.MakeRekidaiComment(rekidaiKirokuKomentList, mainListUnit.KUKANKIROKU, comment, out comment, out commentRyaku, mainListUnit))
                            {//更新
                                this.UpdateTBLResultSigi_Comment(sql060eUnit.ID, mainListUnit.LANE, comment);
                            }
                        }
                    }

                    //最終区間の場合のみ総合区間記録を登録
                    if (sql060e[sql060e.Items.Length - 1].ID == sql060eUnit.ID)
                    {
                        // Runs for every unit of the last lap. It writes the unit's total record
                        // and TUKAKIROKUJYUNI into the team's main result row and refreshes its
                        // whole-race record comment.
                        foreach (SectionDataUnit recordUnit in mainList)
                        {
                            isIntegrateSectionRecordUpdated = true;

                            this.UpdateIntegrateRecord(recordUnit);
                        }
                    }
                }
            }

            if (isIntegrateSectionRecordUpdated)
            {
                // Runs once after all laps, and only when the last lap was processed.
                PressLongRelayRace.ExecutePress(PressLongRelayRace.PressType.BeforeRegist, this.m_taikaino, this.m_sData);
            }
        }

        /// <summary>
        /// 総合区間記録（全体順位、個人記録コメント）を更新する
        /// </summary>
        /// <param name="sduParamData">更新対象区間データ</param>
        private void UpdateIntegrateRecord(SectionDataUnit sduParamData)
        {
            //総合区間記録 記録/順位更新
            this.UpdateTBLResult_RecordAndOrder(sduParamData.LANE, sduParamData.TUKAKIROKUJYUNI, sduParamData.TUKAKIROKU);

            // Reads the team's stored RCOMMENT, the comment numbers on the whole-race result.
            SQL_SEL0623 sql0623 = ResultRegistration.ExecuteSQL_SEL0623(
                new SQL_SEL0623Parameters()
                {
                    TAIKAINO = this.m_taikaino
                    , KYOGINO = this.m_sData.KYOGINO
                    , SUBNO = this.m_sData.SUBNO
                    , ROUNDNO = this.m_sData.ROUNDNO
                    , KUMINO = this.m_sData.KUMINO
                    , LANE = sduParamData.LANE
                }
            );

            //COMMENTRYAKU（歴代記録用）取得
            if (sql0623.Items.Length > 0)
            {
                // Here record carries the comment numbers and comment carries the abbreviations;
                // only the numbers are written back.
                string record = sql0623[0].RCOMMENT;
                string comment = string.Empty;
                // Strips successive-record numbers using the SABUNO 0 list loaded at page Load.
                if (RemakeSuccessiveRecord(this.m_rekidaiListIntegrate, ref record, ref comment))
                {//更新
                    this.UpdateResult_Comment(sduParamData.LANE, record);
                }
                // A total of 0 or -1 means no finish time, so no new record comment is made and
                // the stripped comment from above stays.
                if (sduParamData.TUKAKIROKU != 0 && sduParamData.TUKAKIROKU != -1 && this.MakeRekidaiComment(this.m_rekidaiListIntegrate, sduParamData.TUKAKIROKU, record, out record, out comment, sduParamData))
                {//更新
                    this.UpdateResult_Comment(sduParamData.LANE, record);
                }
            }
        }

        /// <summary>
        /// （ロードレース用）通過記録・通過順位・区間記録の計算
        /// </summary>
        private void CalculationRoadraceRecord(int intParamNowLapId, SectionDataUnit sduParamData)
        {
            try
            {
                // Lap ids start at 1; 0 or below leaves the unit as loaded.
                if (intParamNowLapId <= 0)
                {
                    return;
                }

                //全区間の通過記録情報を取得する
                List<SQL_SEL063fUnit> params063fList = new List<SQL_SEL063fUnit>();
                // Asks with LAPNO one past this lap, so the row after the current one can supply
                // the next start time.
                SQL_SEL063fUnit[] params063f = this.GetResultSigiList(sduParamData.LANE, intParamNowLapId + 1);
                if (params063f != null && params063f.Length > 0)
                {
                    // A null result leaves the list empty, and the method then ends at the
                    // SectionCount check.
                    params063fList.AddRange(params063f);
                }

                // Valid0Flag becomes true when any lap up to this one has no time (0 or -1). It
                // forces both the section record and the total to 0 below.
                bool Valid0Flag = false;
                bool isLastLapExclude = false;

                // The calculator starts from the event start in m_sData, so UpdateStartTime must
                // run before the list is built.
                RoadraceRecord rrec = new RoadraceRecord(this.m_sData.STARTTIME);
                // Reads at most intParamNowLapId rows. Example: for lap 3 with four rows returned,
                // indexes 0 to 2 are registered and the fourth row only supplies a start time.
                for (int i = 0; i < intParamNowLapId && i < params063fList.Count; i++)
                {
                    if (params063fList[i].TUKATIME == 0 || params063fList[i].TUKATIME == -1)
                    {
                        Valid0Flag = true; //クリアした区間がある

                        if (i == params063fList.Count - 1)
                        {
                            isLastLapExclude = true;
                        }
                    }
                    //次区間スタートタイムが記録済みの場合（クリア出来ていない場合は繰り上げされている為、次の区間記録が登録されている）
                    if (i >= params063fList.Count - 1 || (params063fList[i + 1].STARTTIME != 0 && params063fList[i + 1].STARTTIME != -1))
                    {
                        //次区間記録が未入力の最終区間の場合
                        if (params063fList[i].ID != params063fList[params063fList.Count-1].ID && (i < params063fList.Count - 1))
                        {
                            // A row is registered with the next row's start time when that start
                            // is recorded and the row is not the last one. The i >= Count - 1 test
                            // runs first, so params063fList[i + 1] is never read past the end. A
                            // non-last row whose next start is 0 or -1 is not registered at all.
                            rrec.RegisterCheckPoint(params063fList[i].ID, params063fList[i].TUKATIME, params063fList[i + 1].STARTTIME);
                        }
                        else
                        {
                            // The last row, or a row whose ID equals the last row's ID, is
                            // registered without a next start.
                            rrec.RegisterCheckPoint(params063fList[i].ID, params063fList[i].TUKATIME, null);
                        }
                    }

                }

                //記録を取消した場合で、スタートタイムが記録入力されていたら繰上げ対象になるように変更
                if ((sduParamData.TUKATIME == 0 || sduParamData.TUKATIME == -1))
                {
                    // A team without a time but with a recorded next start is treated as advanced,
                    // so clearing a time keeps the advance shown.
                    if (sduParamData.NEXTSTARTTIME > 0)
                    {
                        sduParamData.IsAdvancing = true;
                    }
                }

                //計算項目が取得できなかった場合はreturn
                if (rrec.SectionCount == 0)
                {
                    // Nothing registered means nothing to compute, and the loaded values stay.
                    return;
                }

                RoadraceSection sectionResult = null;
                RoadraceSection sectionResultNext = null;
                // Sections are fetched only within SectionCount; a lap beyond it leaves the result
                // null.
                if (intParamNowLapId <= rrec.SectionCount)
                {
                    sectionResult = rrec.GetSection(intParamNowLapId);
                }
                if (intParamNowLapId + 1 <= rrec.SectionCount)
                {
                    sectionResultNext = rrec.GetSection(intParamNowLapId + 1);
                }

                //最終区間でない場合で「スタートタイム」の記録がない場合は次区間情報から繰上げ扱いと判定する
                if (this.m_isLastLap == false && sectionResultNext != null && sduParamData.IsAdvancing == false)
                {
                    // On any lap but the last, a team not already marked takes its advanced state
                    // from the next section.
                    sduParamData.IsAdvancing = sectionResultNext.IsAdvancing;
                }

                if (sectionResult == null)
                {
                    return;
                }
                
                // With m_dnfResult true, the default, any missing time up to this lap gives a
                // section record of 0. With it false, an invalid section with no missing time
                // keeps the KUKANKIROKU loaded from the database. A SectionRecord of -1 is stored
                // as 0 in both modes.
                if (this.m_dnfResult)
                {
                    if (sectionResult.IsValid && !Valid0Flag)
                    {
                        sduParamData.KUKANKIROKU = sectionResult.SectionRecord == -1m ? 0m : sectionResult.SectionRecord;
                    }
                    else
                    {
                        sduParamData.KUKANKIROKU = 0m;
                    }
                }
                else
                {
                    if (Valid0Flag)
                    {
                        sduParamData.KUKANKIROKU = 0m;
                    }
                    else if (sectionResult.IsValid && !Valid0Flag)
                    {
                        sduParamData.KUKANKIROKU = sectionResult.SectionRecord == -1m ? 0m : sectionResult.SectionRecord;
                    }
                }

                // The total becomes 0 when the section has no record time or any lap so far lacks
                // a time; otherwise RealRecordTime is used.
                if (sectionResult.RecordTime == -1 || Valid0Flag)
                {
                    sduParamData.TUKAKIROKU = 0m;
                }
                else
                {
                    sduParamData.TUKAKIROKU = sectionResult.RealRecordTime;
                }
            }
            catch (Exception ex)
            {
                //ｴﾗｰﾛｸﾞ出力
                LogSender.SendTraceLog(TraceType.ERROR, ex);
            }
        }

        /// <summary>
        /// 記録未入力先頭行を選択状態にして、trueを返却する
        /// 記録未入力先頭行が見つからなかった場合はfalseを返却する
        /// </summary>
        /// <returns>記録未入力の先頭行が見つかったか</returns>
        private bool MoveNext()
        {
            bool isResult = false;
            // Rows are scanned in displayed order, so the first match depends on the current sort.
            foreach (DataGridViewRow row in this.dataGridMain.Rows)
            {
                //行に対応するﾃﾞｰﾀを取得する
                SectionDataUnit target = this.FindSelectedSectionData(row.Index);

                //記録が未入力かつ、出場(1)の場合は処理を行う
                if (target.TUKATIME == 0 && target.SYUKKETU == 1)
                {
                    //現在、選択されている列のｾﾙを選択状態にする
                    int column = this.dataGridMain.SelectedCells[0].ColumnIndex;
                    this.dataGridMain.ClearSelection();  // Mono keeps the cell chosen before (.NET drops it: MultiSelect is off)
                    // Selects the cell in the same column as the previous selection, keeping the
                    // user in the column they were working in.
                    row.Cells[column].Selected = true;

                    isResult = true;
                    break;
                }
            }

            return isResult;
        }

        /// <summary>
        /// 選択されている選手を返却。選択されていない場合はnull。
        /// </summary>
        private SectionDataUnit FindSelectedSectionData()
        {
            // With nothing selected the result is null, which every edit handler turns into the
            // illegal-athlete message.
            if (this.dataGridMain.SelectedCells.Count == 0)
            {
                return null;
            }

            //選択されている行を取得
            int targetRowIndex = this.dataGridMain.SelectedCells[0].RowIndex;

            //作業用行indexが不正な場合はnull
            if (targetRowIndex < 0 || targetRowIndex >= this.dataGridMain.Rows.Count)
            {
                return null;
            }

            return this.m_mainList.Find(delegate(SectionDataUnit n)
            {
                // Rows are tied to units only through the team number in column 0. Team numbers
                // must be unique within the list, because List.Find returns the first match.
                return n.TEAMNO == Convert.ToInt32(this.dataGridMain.Rows[targetRowIndex].Cells[0].Value);
            });
        }

        /// <summary>
        /// 選択されている選手を返却。選択されていない場合はnull。
        /// </summary>
        private SectionDataUnit FindSelectedSectionData(int intParamRowIndex)
        {
            //作業用行indexが不正な場合はnull
            if (intParamRowIndex < 0 || intParamRowIndex >= this.dataGridMain.Rows.Count)
            {
                // Used by the sort comparison and MoveNext, which pass a row index instead of
                // relying on the selection.
                return null;
            }

            return this.m_mainList.Find(delegate(SectionDataUnit n)
            {
                return n.TEAMNO == Convert.ToInt32(this.dataGridMain.Rows[intParamRowIndex].Cells[0].Value);
            });
        }

        /// <summary>
        /// 備考欄の文字列を生成する。
        /// </summary>
        /// <param name="sduParamData">表示データ</param>
        /// <returns>備考欄に表示する文字列</returns>
        private string MakeRemarkString(SectionDataUnit sduParamData)
        {
            string resultString = string.Empty;
            if (sduParamData.SYUKKETU == GenericCodeMap.GroupOf("Attendance")["Absence"].Code)
            {
                // Absent teams show the absence title from the code map.
                resultString = GenericCodeMap.GroupOf("Attendance")["Absence"].Title;//欠場
            }
            else if (sduParamData.TUKAJYUNI != 0)
            {
                // Ties are found by counting units with the same TUKAJYUNI, the unit itself
                // included. Example: two teams at order 3 give a count of 2 and both show "同着". An
                // order of 0 is never counted.
                int count = 0;
                for (int i = 0; i < this.m_mainList.Count; i++)
                {
                    if (sduParamData.TUKAJYUNI ==this.m_mainList[i].TUKAJYUNI)
                    {
                        count++;
                    }
                }
                if (count > 1)
                {
                    resultString = "同着";
                }
            }

            return resultString;
        }

        /// <summary>
        /// コメント略称の文字列を生成する
        /// </summary>
        /// <param name="strParamCommentNo">コメント情報番号</param>
        /// <returns>コメント情報略称</returns>
        private string GetCommentString(string strParamCommentNo)
        {
            //コメントNoがnull、または未入力の場合は文字列を空白で返却
            if (strParamCommentNo != null && strParamCommentNo.Length > 0)
            {
                //コメントNoを','ごとに配列へ分割
                string[] strCommentAry = strParamCommentNo.Split(',');
                // Example: "3,,7" splits into "3", "" and "7". The empty part is skipped, and each
                // number is looked up in the comment master for its abbreviation. Numbers missing
                // from the master add nothing.
                StringBuilder sb = new StringBuilder();

                for (int i = 0; i < strCommentAry.Length; i++)
                {
                    if (!string.IsNullOrEmpty(strCommentAry[i]))
                    {
                        //コメント情報リスト分の情報を取得
                        foreach (SQL_SEL060aUnit unit in this.m_commentDataList)
                        {
                            // Convert.ToInt32 throws on a non-numeric part. Here that surfaces in
                            // UpdateSectionDataList's catch, which returns an empty list.
                            if (unit.COMMENTNO == Convert.ToInt32(strCommentAry[i]))
                            {
                                sb.Append(",");
                                sb.Append(unit.COMMENTRYAKU);
                                break;
                            }
                        }
                    }
                }
                string returnValue = sb.ToString();
                if (returnValue.Length != 0)
                {
                    // Every abbreviation was appended after a comma, so removing the first
                    // character gives a plain comma-separated list.
                    returnValue = returnValue.Remove(0, 1); //先頭の","を削除し戻り値へ設定
                }
                return returnValue;
            }
            else
            {
                return string.Empty;
            }
        }

        /// <summary>
        /// 表示コメントを作る
        /// </summary>
        /// <param name="sduParamData">表示データ</param>
        /// <returns>表示コメント</returns>
        private string MakeDisplayComment(SectionDataUnit sduParamData)
        {
            string returnComment = string.Empty;
            if (sduParamData.SYUKKETU == GenericCodeMap.GroupOf("Attendance")["Absence"].Code)
            {
                if (sduParamData.COMMENTRYAKU.Length > 0)
                {
                    // Absent teams show the configured absence text, followed by a comma and any
                    // other abbreviations.
                    returnComment = Util.MakeString(new string[] { this.m_absenceCommentString, ",", sduParamData.COMMENTRYAKU }, false);
                }
                else
                {
                    returnComment = this.m_absenceCommentString;
                }
            }
            else
            {
                returnComment = sduParamData.COMMENTRYAKU;
            }

            return returnComment;
        }

        /// <summary>
        /// 歴代記録チェック
        /// </summary>
        /// <param name="lstParamSuccessRecordList">歴代記録リスト</param>
        /// <param name="strParamCommentNo">コメント</param>
        /// <param name="strParamCommentRyaku">コメント略称</param>
        private bool RemakeSuccessiveRecord(List<CM02600DataUnit> lstParamSuccessRecordList, ref string strParamCommentNo, ref string strParamCommentRyaku)
        {
            // Example: comment "12,5,30" where 12 is in the successive-record master keeps "5,30".
            // Those numbers are looked up in the comment master and sorted by PRINTNO, so if 30
            // prints before 5 the result is "30,5" with the matching abbreviations.
            bool resultValue = false;
            string[] commentNoList = null;
            string preCommentNo = string.Empty;
            string preCommentRyaku = string.Empty;
            List<CM02600DataUnit> outList = new List<CM02600DataUnit>();
            try
            {
                // A null or empty comment returns false and leaves both refs unchanged.
                if (!string.IsNullOrEmpty(strParamCommentNo))
                {
                    commentNoList = strParamCommentNo.Split(',');

                    //歴代記録情報リストにないコメントは退避
                    foreach (string commentNo in commentNoList)
                    {
                        // resultValue serves as a per-number found flag here before it becomes the
                        // return value at the end.
                        resultValue = false;
                        foreach (SQL_SEL0643Unit recordUnit in this.m_RekidaiKirokuCommentMasterList)
                        {
                            if (commentNo.Equals(recordUnit.COMMENTNO.ToString()))
                            {
                                resultValue = true;
                                break;
                            }
                        }
                        if (!resultValue)
                        {
                            if (preCommentNo.Length > 0)
                            {
                                preCommentNo += ",";
                            }
                            preCommentNo += commentNo;
                        }
                    }
                    // When every number was stripped, this splits an empty string into one empty
                    // entry, which matches nothing and yields empty outputs.
                    commentNoList = preCommentNo.Split(',');

                    //退避対象のコメント情報を印字順でソートして戻り値に設定
                    foreach (string commentNo in commentNoList)
                    {
                        foreach (SQL_SEL060aUnit data060a in this.m_commentDataList)
                        {
                            if (commentNo.Equals(data060a.COMMENTNO.ToString()))
                            {
                                CM02600DataUnit unt02600Data = new CM02600DataUnit();
                                unt02600Data.COMMENTNO = data060a.COMMENTNO;
                                unt02600Data.COMMENTMEI = data060a.COMMENTMEI;
                                unt02600Data.COMMENTRYAKU = data060a.COMMENTRYAKU;
                                unt02600Data.PRINTNO = data060a.PRINTNO;
                                outList.Add(unt02600Data);
                            }
                        }
                    }

                    // PRINTNO subtraction sorts ascending by print order.
                    outList.Sort(
                         delegate(CM02600DataUnit x, CM02600DataUnit y)
                         {
                             return x.PRINTNO - y.PRINTNO;
                         }
                        );

                    preCommentNo = string.Empty;
                    preCommentRyaku = string.Empty;

                    for (int i = 0; i < outList.Count; i++)
                    {
                        if (preCommentNo.Length > 0)
                        {
                            preCommentNo += ",";
                        }
                        if (preCommentRyaku.Length > 0)
                        {
                            preCommentRyaku += ",";
                        }
                        preCommentNo += outList[i].COMMENTNO;
                        preCommentRyaku += outList[i].COMMENTRYAKU;
                    }
                    strParamCommentNo = preCommentNo;
                    strParamCommentRyaku = preCommentRyaku;
                    // Returns true for any non-empty input, even when nothing was stripped, so
                    // callers write the comment back in that case.
                    resultValue = true;
                }
            }
            finally
            {
                outList = null;
            }
            return resultValue;
        }

        /// <summary>
        /// 歴代記録コメントの処理
        /// </summary>
        /// <param name="lstParamRekidaiInf">歴代記録情報リスト</param>
        /// <param name="dcmParamKiroku">記録</param>
        /// <param name="strParamCommentNo">現在設定されているコメント番号</param>
        /// <param name="outstrParamCommentNo">結果コメント番号</param>
        /// <param name="outstrParamCommentRyaku">結果略称</param>
        /// <param name="sduParamTargetData">対象のデータ</param>
        /// <returns>処理結果（true:歴代記録コメント取得/false:歴代記録コメント取得失敗）</returns>
        private bool MakeRekidaiComment(List<CM02600DataUnit> lstParamRekidaiInf, decimal dcmParamKiroku, string strParamCommentNo, out string outstrParamCommentNo, out string outstrParamCommentRyaku, SectionDataUnit sduParamTargetData)
        {
            bool blnResult = false;
            int kirokuClass = 0;        //記録の種類(秒)
            int kirokuKubun = 0;        //記録区分
            int rekidaiIndex = -1;      //歴代記録コメントマスタ内の対象index
            string returnNo = string.Empty;     //コメント番号
            string returnString = string.Empty; //コメント略称
            string rekidaiNoString = string.Empty;
            string[] commBox;
            EventRecord myKiroku = null;
            EventRecord rekidaiKiroku = null;
            List<CM02600DataUnit> tmpList = new List<CM02600DataUnit>();

            // If no record applies, the outputs are the input comment and an empty abbreviation,
            // and false is returned.
            outstrParamCommentNo = strParamCommentNo;
            outstrParamCommentRyaku = string.Empty;

            //記録作る
            myKiroku = new EventRecord(dcmParamKiroku);

            //記録区分取得
            kirokuKubun = this.m_sData.KIROKUKUBUN;

            //記録の種類は秒
            kirokuClass = GenericCodeMap.GroupOf("MeasurementDivision").GetValue("Byou").Code;

            //歴代記録作る
            rekidaiKiroku = new EventRecord(kirokuKubun, kirokuClass, myKiroku.ToStringArray(kirokuKubun, kirokuClass));
            // The value compared below is the time rebuilt through EventRecord with the event's
            // record division and the seconds measurement class, not the raw decimal.
            for (int i = 0; i < lstParamRekidaiInf.Count; i++)
            {
                CM02600DataUnit undTargetData = lstParamRekidaiInf[i];

                // A record applies when the checker accepts its abbreviation for the team's
                // KOJINSYOZOKUTIMEI and SEINEN, and the time is not above it. A time equal to the
                // record takes the tie path, and a smaller time takes the new-record path.
                if (this.m_rchRekidaiCheckObj.RekidaiCheck(undTargetData.COMMENTRYAKU, sduParamTargetData.KOJINSYOZOKUTIMEI, sduParamTargetData.SEINEN) && rekidaiKiroku.Value <= undTargetData.REKIDAIKIROKU)
                {
                    if (rekidaiKiroku.Value.Equals(undTargetData.REKIDAIKIROKU))
                    {//歴代記録の記録と対象の記録が同じ場合
                        // On a tie, the comment number used is the one that follows the record's
                        // COMMENTNO in the master list.
                        if (this.m_RekidaiKirokuCommentMasterList != null && this.m_RekidaiKirokuCommentMasterList.Count != 0)
                        {
                            rekidaiIndex = this.m_RekidaiKirokuCommentMasterList.FindIndex(delegate(SQL_SEL0643Unit unit)
                            {
                                return unit.COMMENTNO == undTargetData.COMMENTNO;
                            });
                            // If the record's number is missing from the master or is its last
                            // entry, nothing is added; the check also keeps the next-entry read
                            // inside the list.
                            if (rekidaiIndex >= 0 && rekidaiIndex + 1 != this.m_RekidaiKirokuCommentMasterList.Count)
                            {
                                if (!rekidaiNoString.Equals(string.Empty))
                                {
                                    rekidaiNoString += ",";
                                }
                                rekidaiNoString += this.m_RekidaiKirokuCommentMasterList[rekidaiIndex + 1].COMMENTNO.ToString();
                                blnResult = true;
                            }
                        }
                    }
                    else
                    {//歴代記録の記録が対象の記録より大きい場合
                        if (returnNo.Length > 0)
                        {
                            returnNo += ",";
                        }
                        // A strictly better time adds the record's own COMMENTNO.
                        returnNo = returnNo + undTargetData.COMMENTNO;
                        blnResult = true;
                    }
                }
            }

            if (blnResult)
            {
                if (!rekidaiNoString.Equals(string.Empty))
                {
                    // When no better record was found, returnNo is empty and this builds a leading
                    // comma. The empty entry it creates is skipped at the split below.
                    returnNo = returnNo + "," + rekidaiNoString;
                }
                if (strParamCommentNo.Length > 0)
                {
                    if (returnNo.Length > 0)
                    {
                        returnNo += ",";
                    }
                    // The team's existing comment numbers are appended last, so they survive the
                    // rebuild.
                    returnNo += strParamCommentNo;
                }
                commBox = returnNo.Split(',');
                for (int i = 0; i < commBox.Length; i++)
                {
                    if (!string.IsNullOrEmpty(commBox[i]))
                    {
                        foreach (SQL_SEL060aUnit unit in this.m_commentDataList)
                        {
                            // A number is kept only if it appears in the comment master; numbers
                            // missing there are dropped.
                            if (unit.COMMENTNO.Equals(Convert.ToInt32(commBox[i])))
                            {
                                CM02600DataUnit unt02600DataWork = new CM02600DataUnit();
                                unt02600DataWork.COMMENTNO = unit.COMMENTNO;
                                unt02600DataWork.COMMENTRYAKU = unit.COMMENTRYAKU;
                                unt02600DataWork.PRINTNO = unit.PRINTNO;
                                if (tmpList.Exists(delegate(CM02600DataUnit n)
                                                   {
                                                       return unt02600DataWork.COMMENTNO == n.COMMENTNO;
                                                   }))
                                {
                                    // A duplicate number is dropped, and break ends the master
                                    // scan for that entry.
                                    break;
                                }
                                tmpList.Add(unt02600DataWork);
                                break;
                            }
                        }
                    }
                }
                // 印字順に並べて登録する
                tmpList.Sort(
                        delegate(CM02600DataUnit x, CM02600DataUnit y)
                        {
                            // Sorted ascending by PRINTNO before the numbers and abbreviations are
                            // joined.
                            return x.PRINTNO - y.PRINTNO;
                        }
                        );
                returnNo = string.Empty;
                returnString = string.Empty;
                for (int i = 0; i < tmpList.Count; i++)
                {
                    if (returnNo.Length > 0)
                    {
                        returnNo += ",";
                    }
                    if (returnString.Length > 0)
                    {
                        returnString += ",";
                    }
                    returnNo = returnNo + tmpList[i].COMMENTNO;
                    returnString += tmpList[i].COMMENTRYAKU;
                }
                // Example: new record number 41 with print order 2, plus the existing "5" with
                // print order 1, gives "5,41" and the two abbreviations in the same order.
                outstrParamCommentNo = returnNo;
                outstrParamCommentRyaku = returnString;
            }
            return blnResult;
        }

        /// <summary>
        /// 順位を作る
        /// </summary>
        /// <param name="intParamTeamNo">チーム番号</param>
        private SectionDataUnit RemakeOrder(int intParamTeamNo)
        {
            try
            {
                // Reorders the whole m_mainList in place, then returns the unit for the given
                // team, or null if it is missing or an error occurs.
                this.RemakeOrder(this.m_mainList);
                return this.m_mainList.Find(delegate(SectionDataUnit u) { return u.TEAMNO == intParamTeamNo; });
            }
            catch (Exception e)
            {
                LogSender.SendTraceLog(TraceType.ERROR, e);
            }

            return null;
        }

        /// <summary>
        /// 順位を作る
        /// </summary>
        /// <param name="lstParamTarget">対象リスト</param>
        private void RemakeOrder(List<SectionDataUnit> lstParamTarget)
        {
            //通過順位
            try
            {
                // Three passes each sort by one comparer and number the units in that order. The
                // list is left sorted by the last comparer.
                lstParamTarget.Sort(m_comparer.CompareRecordAsc);
                int juni = 1;
                for (int i = 0; i < lstParamTarget.Count; i++)
                {
                    // Only units with a positive TUKATIME and OPENFLG 0 are numbered; all others
                    // get 0.
                    if (lstParamTarget[i].TUKATIME > 0 && lstParamTarget[i].OPENFLG == 0)
                    {
                        // juni advances on every numbered unit, so a tie skips the following
                        // number.
                        lstParamTarget[i].TUKAJYUNI = juni++;
                        if (i > 0 && lstParamTarget[i].TUKAKIROKU == lstParamTarget[i - 1].TUKAKIROKU)
                        {
                            lstParamTarget[i].TUKAJYUNI = lstParamTarget[i - 1].TUKAJYUNI;
                        }
                    }
                    else
                    {
                        lstParamTarget[i].TUKAJYUNI = 0;
                    }
                }

                //個人区間記録
                lstParamTarget.Sort(m_comparer.CompareSectionRecordAsc);
                juni = 1;
                for (int i = 0; i < lstParamTarget.Count; i++)
                {
                    if (lstParamTarget[i].KUKANKIROKU > 0 && lstParamTarget[i].OPENFLG == 0)
                    {
                        lstParamTarget[i].KUKANJYUNI = juni++;
                        // Example: section records 100, 100 and 105 give orders 1, 1 and 3.
                        if (i > 0 && lstParamTarget[i].KUKANKIROKU == lstParamTarget[i - 1].KUKANKIROKU)
                        {
                            lstParamTarget[i].KUKANJYUNI = lstParamTarget[i - 1].KUKANJYUNI;
                        }
                    }
                    else
                    {
                        lstParamTarget[i].KUKANJYUNI = 0;
                    }
                }

                //総合区間記録
                lstParamTarget.Sort(m_comparer.CompareRealRecordAsc);
                juni = 1;
                for (int i = 0; i < lstParamTarget.Count; i++)
                {
                    if (lstParamTarget[i].TUKAKIROKU > 0 && lstParamTarget[i].OPENFLG == 0)
                    {
                        lstParamTarget[i].TUKAKIROKUJYUNI = juni++;
                        if (i > 0 && lstParamTarget[i].TUKAKIROKU == lstParamTarget[i - 1].TUKAKIROKU)
                        {
                            lstParamTarget[i].TUKAKIROKUJYUNI = lstParamTarget[i - 1].TUKAKIROKUJYUNI;
                        }
                    }
                    else
                    {
                        lstParamTarget[i].TUKAKIROKUJYUNI = 0;
                    }
                }
            }
            catch (Exception e)
            {
                LogSender.SendTraceLog(TraceType.ERROR, e);
            }
        }

        #region 記録補正用
        /// <summary>
        /// 補正値使用有無を読み込む
        /// </summary>
        private void ReadHoseiFlag()
        {
            this.m_blnHoseiFlag = false;
            int hoseiFlag = 0;
            // The flag is true only when the key exists and parses to 1. A missing key or a
            // non-numeric value gives false.
            if (PrimaryGears.MissionSettings["LongDistanceRelay"].ContainsKey(MSN_SECTION_FLAG)
                && int.TryParse(PrimaryGears.MissionSettings["LongDistanceRelay"][MSN_SECTION_FLAG].Value, out hoseiFlag)
                && hoseiFlag == 1)
            {
                this.m_blnHoseiFlag = true;
            }

            //記録補正テーブルの存在チェック
            this.m_blnIsExists_Tbl_Hosei = ExistsTBL_KIROKU_HOSEI();

            this.m_blnIsHoseiUse = false;
            // The mark is cleared here; SetHoseiValueToControls sets it again at Load when a
            // positive value exists.
            this.lblStartHosei.Text = string.Empty;
            // Correction is used only when the table exists and the setting is on.
            if (this.m_blnIsExists_Tbl_Hosei && this.m_blnHoseiFlag)
            {
                this.m_blnIsHoseiUse = true;
            }
        }

        /// <summary>
        /// 記録補正用コントロールにデータを設定する
        /// </summary>
        private void SetHoseiValueToControls()
        {
            // Reads the value only when the correction table exists and the input type setting is
            // "1"; otherwise m_StartTimeHosei keeps its earlier value. This check does not consult
            // m_blnIsHoseiUse.
            if (ExistsTBL_KIROKU_HOSEI()
                && PrimaryGears.MissionSettings["LongDistanceRelay"]["DefSectionRecordInputType"].Value == "1"
               )
            {
                SQL_SEL0644Unit toSql0644Unit = GetHoseiDataByPK(this.m_taikaino, this.m_sData.KYOGINO);
                if (toSql0644Unit != null)
                {
                    SetHoseiValueToControls(toSql0644Unit.HOSEI);
                }
            }
        }

        /// <summary>
        /// 記録補正用コントロールにデータを設定する
        /// </summary>
        /// <param name="dcmParamHosei">補正値</param>
        private void SetHoseiValueToControls(decimal dcmParamHosei)
        {
            // Any positive value shows the mark. Zero or a negative value clears it, but the value
            // is still stored.
            if (dcmParamHosei > 0)
            {
                this.lblStartHosei.Text = "補";
            }
            else
            {
                this.lblStartHosei.Text = string.Empty;
            }
            m_StartTimeHosei = dcmParamHosei;
        }
        #endregion 記録補正用

        /// <summary>
        /// 検索処理を行なう
        /// </summary>
        private void SerchNumber()
        {
            try
            {
                // -1 means no row matched.
                int index = -1;
                
                //入力された検索位置を探す
                foreach (DataGridViewRow r in this.dataGridMain.Rows)
                {
                    //ﾅﾝﾊﾞｰが検索位置ﾌﾟﾙﾀﾞｳﾝで指定されていたら
                    if (this.cbSearchNumberType.SelectedIndex == 0)
                    {
                        //記録一覧のﾅﾝﾊﾞｰで検索
                        if (Convert.ToString(r.Cells["number"].Value.ToString().Trim()).Equals(this.inputNumber.Text.Trim()))
                        {
                            // The first row whose trimmed text equals the trimmed input is taken,
                            // so a duplicate number resolves to the upper row.
                            index = r.Index;
                            break;
                        }
                    }
                    //指定されていなかったら
                    else
                    {
                        //記録一覧のﾁｰﾑナンバーで検索
                        if (Convert.ToString(r.Cells[0].Value.ToString().Trim()).Equals(this.inputNumber.Text.Trim()))
                        {
                            index = r.Index;
                            break;
                        }
                    }
                }
                
                //無ければ
                if (index == -1)
                {
                    CommonMessage.ShowMessageIllegalNumber();
                    return;
                }

                //記録を編集する
                this.dataGridMain.ClearSelection();  // Mono keeps the cell chosen before (.NET drops it: MultiSelect is off)
                // Selects column 3 (kyogisyamei) so the edit handler finds this row; MoveNext
                // afterwards stays in that column.
                this.dataGridMain.Rows[index].Cells[3].Selected = true;
                this.OnClickButtonEditRecord(this.buttonEditKiroku, new EventArgs());
                
                //ﾌｫｰｶｽを入力欄に設定し、入力欄の文字を全選択状態にする
                this.inputNumber.Focus();
                // Focus returns to the box with its text selected, so the next number typed
                // replaces it.
                this.inputNumber.SelectAll();
            }
            catch (Exception e)
            {
                LogSender.SendTraceLog(TraceType.ERROR, e);
            }
        }

        /// <summary>
        /// 該当区間データをロックする
        /// </summary>
        private void LockPage()
        {
            // The three lock writes are committed together.
            using (TransactionHelper.Scope)
            {
                // Records this host in HOST2 for the current and next lap and in HOST for the
                // current lap's relay point. Each call skips negative lap numbers.
                this.LockSection(this.m_sData.LAPNO);
                this.LockSection(this.m_sData.NEXTLAPNO);
                this.LockRelayPlace(this.m_sData.LAPNO);

                //COMMIT
                DataAccessClient.Commit();
            }
        }

        /// <summary>
        /// 区間データのロックを解除する
        /// </summary>
        private void UnLockPage()
        {
            using (TransactionHelper.Scope)
            {
                this.UnlockSection(this.m_sData.LAPNO);
                this.UnlockSection(this.m_sData.NEXTLAPNO);
                this.UnlockRelayPlace(this.m_sData.LAPNO);

                //COMMIT
                DataAccessClient.Commit();
            }
        }

        /// <summary>
        /// 区間成績入力（区間確定）
        /// </summary>
        /// <param name="intParamLapNo">ロック対象の区間番号</param>   
        private void LockSection(int intParamLapNo)
        {
            // A negative lap number has no row to lock.
            if (intParamLapNo < 0)
            {
                return;
            }

            string strLockInf = string.Empty;
            SQL_SEL0634Unit sql0634 = this.GetResultLapStatus(intParamLapNo);
            if (sql0634 != null)
            {
                strLockInf = sql0634.HOST2;
            }

            // Util.MakeHostName merges this host into the list read from HOST2. If the update
            // matches no row, a new status row is inserted with Default states and this host in
            // HOST2.
            string strLockData = Util.MakeHostName(strLockInf, PrimaryGears.HostName);

            //現情報UPDATE
            if (ResultRegistration.ExecuteSQL_UPD061c(
                    new SQL_UPD061cParameters()
                    {
                        TAIKAINO = this.m_taikaino
                        , KYOGINO = this.m_sData.KYOGINO
                        , SUBNO = this.m_sData.SUBNO
                        , ROUNDNO = this.m_sData.ROUNDNO
                        , KUMINO = this.m_sData.KUMINO
                        , LAPNO = intParamLapNo
                        , HOST2 = strLockData
                    }
                ) == 0)
            {
                //情報が無い場合はINSERTする
                ResultRegistration.ExecuteSQL_INS0607(
                    new SQL_INS0607Parameters()
                    {
                        TAIKAINO = this.m_taikaino
                        , KYOGINO = this.m_sData.KYOGINO
                        , SUBNO = this.m_sData.SUBNO
                        , ROUNDNO = this.m_sData.ROUNDNO
                        , KUMINO = this.m_sData.KUMINO
                        , LAPNO = intParamLapNo
                        , KYOGIFLG = GenericCodeMap.GroupOf("LapState")["Default"].Code
                        , HOST = String.Empty
                        , KYOGIFLG2 = GenericCodeMap.GroupOf("LapState")["Default"].Code
                        , HOST2 = PrimaryGears.HostName
                    }
                );
            }
        }

        /// <summary>
        /// 区間成績入力（中継所記録）
        /// </summary>
        /// <param name="intParamLapNo">ロック対象の区間番号</param>   
        private void LockRelayPlace(int intParamLapNo)
        {
            if (intParamLapNo < 0)
            {
                return;
            }

            string strLockInf = string.Empty;

            SQL_SEL0634Unit sql0634 = this.GetResultLapStatus(intParamLapNo);
            if (sql0634 != null)
            {
                // Same as LockSection, but for HOST. A new row gets this host in HOST and an empty
                // HOST2.
                strLockInf = sql0634.HOST;
            }

            string strLockData = Util.MakeHostName(strLockInf, PrimaryGears.HostName);

            //現情報UPDATE
            if (ResultRegistration.ExecuteSQL_UPD061d(
                    new SQL_UPD061dParameters()
                    {
                        TAIKAINO = this.m_taikaino
                        , KYOGINO = this.m_sData.KYOGINO
                        , SUBNO = this.m_sData.SUBNO
                        , ROUNDNO = this.m_sData.ROUNDNO
                        , KUMINO = this.m_sData.KUMINO
                        , LAPNO = intParamLapNo
                        , HOST = strLockData
                    }
                ) == 0)
            {
                //情報が無い場合はINSERTする
                ResultRegistration.ExecuteSQL_INS0607(
                    new SQL_INS0607Parameters()
                    {
                        TAIKAINO = this.m_taikaino
                        , KYOGINO = this.m_sData.KYOGINO
                        , SUBNO = this.m_sData.SUBNO
                        , ROUNDNO = this.m_sData.ROUNDNO
                        , KUMINO = this.m_sData.KUMINO
                        , LAPNO = intParamLapNo
                        , KYOGIFLG = GenericCodeMap.GroupOf("LapState")["Default"].Code
                        , HOST = PrimaryGears.HostName
                        , KYOGIFLG2 = GenericCodeMap.GroupOf("LapState")["Default"].Code
                        , HOST2 = String.Empty
                    }
                );
            }
        }

        /// <summary>
        /// 区間成績入力（区間確定）ロック解除
        /// </summary>
        /// <param name="intParamLapNo">ロック対象の区間番号</param>   
        private void UnlockSection(int intParamLapNo)
        {
            if (intParamLapNo < 0)
            {
                return;
            }

            string strLockInf = string.Empty;

            SQL_SEL0634Unit sql0634 = this.GetResultLapStatus(intParamLapNo);
            if (sql0634 != null)
            {
                // Util.DeleteTargetHostName removes this host from the HOST2 list, and the
                // remainder is written back. No row is inserted when none exists.
                strLockInf = sql0634.HOST2;
            }

            //ロック情報から自端末を除く
            string strLockData = Util.DeleteTargetHostName(strLockInf, PrimaryGears.HostName);

            //区間情報を更新
            ResultRegistration.ExecuteSQL_UPD061c(
                new SQL_UPD061cParameters()
                {
                    TAIKAINO = this.m_taikaino
                    , KYOGINO = this.m_sData.KYOGINO
                    , SUBNO = this.m_sData.SUBNO
                    , ROUNDNO = this.m_sData.ROUNDNO
                    , KUMINO = this.m_sData.KUMINO
                    , LAPNO = intParamLapNo
                    , HOST2 = strLockData
                }
            );
        }

        /// <summary>
        /// 区間成績入力（中継所記録）ロック解除
        /// </summary>
        /// <param name="intParamLapNo">ロック対象の区間番号</param>   
        private void UnlockRelayPlace(int intParamLapNo)
        {
            if (intParamLapNo < 0)
            {
                return;
            }

            string strLockInf = string.Empty;

            SQL_SEL0634Unit sql0634 = this.GetResultLapStatus(intParamLapNo);
            if (sql0634 != null)
            {
                // Same as UnlockSection, but the host is removed from HOST.
                strLockInf = sql0634.HOST;
            }

            //ロック情報から自端末を除く
            string strLockData = Util.DeleteTargetHostName(strLockInf, PrimaryGears.HostName);

            //区間情報を更新
            ResultRegistration.ExecuteSQL_UPD061d(
                new SQL_UPD061dParameters()
                {
                    TAIKAINO = this.m_taikaino
                    , KYOGINO = this.m_sData.KYOGINO
                    , SUBNO = this.m_sData.SUBNO
                    , ROUNDNO = this.m_sData.ROUNDNO
                    , KUMINO = this.m_sData.KUMINO
                    , LAPNO = intParamLapNo
                    , HOST = strLockData
                }
            );
        }

        /// <summary>
        /// 対象の区間のスタートタイムを取得する
        /// </summary>
        /// <returns>スタートタイム</returns>
        private decimal GetStartTime()
        {
            decimal dcmStartTime = 0;

            SQL_SEL0f04Parameters sqlPramater0f04 = new SQL_SEL0f04Parameters();

            try
            {
                sqlPramater0f04.TAIKAINO = this.m_taikaino;
                sqlPramater0f04.KYOGINO = this.m_sData.KYOGINO;
                sqlPramater0f04.SUBNO = this.m_sData.SUBNO;
                sqlPramater0f04.ROUNDNO = this.m_sData.ROUNDNO;
                sqlPramater0f04.KUMINO = this.m_sData.KUMINO;

                //競技情報、区間情報取得SQL実施
                SQL_SEL0f04 sqlResult0f04 = SituationMonitor.ExecuteSQL_SEL0f04(sqlPramater0f04);

                //スタート時刻取得
                if (sqlResult0f04[0].STARTTIME == -1 || sqlResult0f04[0].STARTTIME == 0)
                {
                    //スタート時刻未入力の場合は開始時刻(HHmm)を使用する
                    DateTime dt;
                    // Example: KAISI "0930" parses as 09:30 and gives 9*3600 + 30*60 = 34200. Text
                    // that does not parse as HHmm gives 0.
                    if (!DateTime.TryParseExact(sqlResult0f04[0].KAISI, "HHmm", null, System.Globalization.DateTimeStyles.None, out dt))
                    {
                        //変換に失敗した場合は、0.00に設定
                        dcmStartTime = 0.00m;
                    }
                    else
                    {
                        //開始時刻(HHmm)が設定されている場合は開始時刻の秒数を設定する
                        dcmStartTime = dt.Hour * 3600 + dt.Minute * 60;
                    }
                }
                else
                {
                    dcmStartTime = sqlResult0f04[0].STARTTIME;
                }
            }
            finally
            {
                sqlPramater0f04 = null;
            }

            return dcmStartTime;
        }

        /// <summary>
        /// 対象の区間のスタートタイムを取得し、画面に反映する
        /// </summary>
        private void UpdateStartTime()
        {
            // Same lookup and fallback as GetStartTime, but the result is also stored and shown.
            SQL_SEL0f04 sql0f04 = SituationMonitor.ExecuteSQL_SEL0f04(
                    new SQL_SEL0f04Parameters()
                    {
                        TAIKAINO = this.m_taikaino
                        , KYOGINO = this.m_sData.KYOGINO
                        , SUBNO = this.m_sData.SUBNO
                        , ROUNDNO = this.m_sData.ROUNDNO
                        , KUMINO = this.m_sData.KUMINO
                    }
                );
            Decimal startTime = 0m;
            //スタート時刻取得
            if (sql0f04[0].STARTTIME == -1 || sql0f04[0].STARTTIME == 0)
            {
                //スタート時刻未入力の場合は開始時刻(HHmm)を使用する
                DateTime dt;
                if (!DateTime.TryParseExact(sql0f04[0].KAISI, "HHmm", null, System.Globalization.DateTimeStyles.None, out dt))
                {
                    //変換に失敗した場合は、0.00に設定
                    startTime = 0.00m;
                }
                else
                {
                    //開始時刻(HHmm)が設定されている場合は開始時刻の秒数を設定する
                    startTime = dt.Hour * 3600 + dt.Minute * 60;
                }
            }
            else
            {
                startTime = sql0f04[0].STARTTIME;
            }

            // m_sData is the object taken from shared data at Load, so the new start time is seen
            // by anything else holding it. Every later time sum on this page uses it.
            this.m_sData.STARTTIME = startTime;
            this.viewStartTime.Text = Util.ConvertToEventStartTime(startTime);
        }

        /// <summary>
        /// 区間情報を取得する
        /// </summary>
        /// <return>区間情報</return>
        private SQL_SEL060e GetLapData()
        {
            // Filtered by competition and event only, so it lists every lap. Callers treat the
            // final row as the last lap.
            return ResultRegistration.ExecuteSQL_SEL060e(
                    new SQL_SEL060eParameters()
                    {
                        TAIKAINO = this.m_taikaino
                        , KYOGINO = this.m_sData.KYOGINO
                    }
                );
        }

        /// <summary>
        /// 対象区間の表示データリストを返却
        /// </summary>
        /// <param name="targetLapId">対象区間ID</param>
        /// <returns>区間成績表 表示データリスト</returns>
        private List<SectionDataUnit> UpdateSectionDataList(int targetLapId)
        {
            try
            {
                SQL_SEL0630Parameters sqlPram = new SQL_SEL0630Parameters();
                sqlPram.TAIKAINO = this.m_taikaino;
                sqlPram.KYOGINO = this.m_sData.KYOGINO;
                sqlPram.SUBNO = this.m_sData.SUBNO;
                sqlPram.ROUNDNO = this.m_sData.ROUNDNO;
                sqlPram.KUMINO = this.m_sData.KUMINO;
                // The lap id is passed as a string.
                sqlPram.LAPID = targetLapId.ToString();

                //各区間表示情報 取得SQL実施
                SQL_SEL0630 sqlResult0630 = ResultRegistration.ExecuteSQL_SEL0630(sqlPram);

                List<SectionDataUnit> resultData = new List<SectionDataUnit>();
                foreach (SQL_SEL0630Unit unit in sqlResult0630)
                {
                    // Each row is wrapped in a SectionDataUnit, and its comment numbers are turned
                    // into abbreviations straight away.
                    resultData.Add(new SectionDataUnit(unit));

                    //取得したｺﾒﾝﾄ情報（文字列）をｺﾒﾝﾄ略称に設定
                    resultData[resultData.Count - 1].COMMENTRYAKU = this.GetCommentString(resultData[resultData.Count - 1].COMMENT);
                }
            
                //画面に描画する区間ﾃﾞｰﾀ作成
                foreach (SectionDataUnit sectionData in resultData)
                {
                    //ﾛｰﾄﾞﾚｰｽで記録などの計算
                    this.CalculationRoadraceRecord(targetLapId, sectionData);
                }

                return resultData;
            }
            catch (Exception e)
            {
                LogSender.SendTraceLog(TraceType.ERROR, e);
            }

            // On any error an empty list is returned, and DisplayMain then removes every grid row.
            return new List<SectionDataUnit>();
        }

        /// <summary>
        /// 区間Noの新規ﾃﾞｰﾀを挿入する
        /// </summary>
        /// <param name="unit">対象データ</param>
        /// <param name="startTime">記録</param>
        /// <param name="comment">コメント</param>
        /// <param name="order">通過順位</param>
        /// <param name="sectionOrder">区間順位</param>
        /// <param name="realRecordOrder">通過記録順位</param>
        private void InsertInitialSigiData(SectionDataUnit unit, decimal startTime, string comment, string order, string sectionOrder, string realRecordOrder)
        {
            //ｴﾝﾄﾘｰ（TBL_RESULT）1行目が無ければINSERT
            if (this.ExistResult(unit.LANE) == false)
            {
                // The team's main result row is created first if it is missing.
                this.InsertTBLResult(unit.LANE);
            }

            // For lap 1 this is SIGINO 1, the start row. It is computed on every lap but used only
            // when LAPID is 1.
            int id = this.m_sData.LAPID * 2 - 1; //1区のｽﾀｰﾄﾀｲﾑINSERT用
            if (this.m_sData.LAPID == 1 && !this.ExistResultSigi(unit.LANE, id))
            {//TBL_RESULT区のINSERT
                this.InsertTBLResultSigi(unit.LANE, id, this.m_sData.STARTTIME, String.Empty, String.Empty, String.Empty, String.Empty);
            }

            //ｴﾝﾄﾘｰ（TBL_RESULT）存在しなければINSERT
            if (this.ExistResultSigi(unit.LANE, this.m_sData.LAPID * 2) == false)
            {//TBL_RESULT区のINSERT
                // startTime is the record for the lap's own row, and -1 is stored as 0. The order
                // strings are stored as given, including "0".
                this.InsertTBLResultSigi(unit.LANE, this.m_sData.LAPID * 2, startTime == -1 ? 0 : startTime, comment, order, sectionOrder, realRecordOrder);
            }           
        }

        /// <summary>
        /// 指定された区間の区間成績を返却
        /// </summary>
        /// <param name="lapNo">区間番号</param>
        /// <returns>区間成績データ</returns>
        private SQL_SEL0634Unit GetResultLapStatus(int  lapNo)
        {
            SQL_SEL0634 sql0634 = ResultRegistration.ExecuteSQL_SEL0634(
                    new SQL_SEL0634Parameters()
                    {
                        TAIKAINO = this.m_taikaino
                        , KYOGINO = this.m_sData.KYOGINO
                        , SUBNO = this.m_sData.SUBNO
                        , ROUNDNO = this.m_sData.ROUNDNO
                        , KUMINO = this.m_sData.KUMINO
                        , LAPNO = lapNo
                    }
                );

            // A null result or no rows gives null; otherwise the first row is used.
            if (sql0634 == null || sql0634.Items.Length == 0)
            {
                return null;
            }
            else
            {
                return sql0634.Items[0];
            }
        }

        /// <summary>
        /// TBL_RESULT区にInsertを行う
        /// </summary>
        /// <param name="lane">インサート対象レーン</param>
        /// <param name="sigiNo">区No</param>
        /// <param name="kiroku">記録</param>
        /// <param name="extend1">予備１</param>
        /// <param name="extend2">予備２</param>
        /// <param name="extend3">予備３</param>
        /// <param name="extend4">予備４</param>
        private void InsertTBLResultSigi(int lane, int sigiNo, decimal kiroku, string extend1, string extend2, string extend3, string extend4)
        {
            //INSERT
            ResultRegistration.ExecuteSQL_INS0608(
                new SQL_INS0608Parameters
                {                    
                    TAIKAINO = this.m_taikaino
                    , KYOGINO = this.m_sData.KYOGINO
                    , SUBNO = this.m_sData.SUBNO
                    , ROUNDNO = this.m_sData.ROUNDNO
                    , KUMINO = this.m_sData.KUMINO
                    , LANE = lane
                    , SIGINO = sigiNo
                    , KIROKU = kiroku
                    , EXTEND1 = extend1
                    , EXTEND2 = extend2
                    , EXTEND3 = extend3
                    , EXTEND4 = extend4
                    , EXTEND5 = String.Empty
                }
            );
        }

        /// <summary>
        /// TBL_RESULT区にUpdateを行う
        /// </summary>
        /// <param name="laneNo">更新対象レーン</param>
        /// <param name="sigiNo">区No</param>
        /// <param name="kiroku">記録</param>
        /// <param name="extend1">備考欄１</param>
        /// <param name="extend2">備考欄２</param>
        /// <param name="extend3">備考欄３</param>
        /// <param name="extend4">備考欄４</param>
        /// <returns>ｱｯﾌﾟﾃﾞｰﾄしたﾃﾞｰﾀ件数を返却</returns>
        private int UpdateTBLResultSigi_AllParameters(int laneNo, int sigiNo, decimal kiroku, string extend1, string extend2, string extend3, string extend4)
        {
            //UPDATE
            SQL_UPD0621Parameters sqlParam0621 = new SQL_UPD0621Parameters();
            sqlParam0621.TAIKAINO = this.m_taikaino;
            sqlParam0621.KYOGINO = this.m_sData.KYOGINO;
            sqlParam0621.SUBNO = this.m_sData.SUBNO;
            sqlParam0621.ROUNDNO = this.m_sData.ROUNDNO;
            sqlParam0621.KUMINO = this.m_sData.KUMINO;
            sqlParam0621.LANE = laneNo;
            sqlParam0621.SIGINO = sigiNo;
            sqlParam0621.KIROKU = kiroku;
            sqlParam0621.EXTEND1 = extend1;
            sqlParam0621.EXTEND2 = extend2;
            sqlParam0621.EXTEND3 = extend3;
            sqlParam0621.EXTEND4 = extend4;
            sqlParam0621.EXTEND5 = String.Empty;

            // Overwrites every column, EXTEND5 included, and returns the row count that callers
            // compare with 0 to decide on an insert.
            return ResultRegistration.ExecuteSQL_UPD0621(sqlParam0621);
        }

        /// <summary>
        /// TBL_RESULTに順位のUpdateを行う
        /// </summary>
        /// <param name="laneNo">更新対象レーン</param>
        /// <param name="order">順位</param>
        /// <returns>ｱｯﾌﾟﾃﾞｰﾄしたﾃﾞｰﾀ件数を返却</returns>
        private int UpdateTBLResult_Order(int laneNo, int order)
        {
            //UPDATE
            return ResultRegistration.ExecuteSQL_UPD0605(new SQL_UPD0605Parameters() { TAIKAINO = this.m_taikaino, KYOGINO = this.m_sData.KYOGINO, SUBNO = this.m_sData.SUBNO, ROUNDNO = this.m_sData.ROUNDNO, KUMINO = this.m_sData.KUMINO, LANE = laneNo, JYUNI = order });
        }

        /// <summary>
        /// TBL_RESULT区に順位のUpdateを行う
        /// </summary>
        /// <param name="laneNo">更新対象レーン</param>
        /// <param name="lapId">区間ID</param>
        /// <param name="order">通過順位</param>
        /// <param name="sectionOrder">区間順位</param>
        /// <param name="realOrder">通過記録順位</param>
        /// <returns>ｱｯﾌﾟﾃﾞｰﾄしたﾃﾞｰﾀ件数を返却</returns>
        private int UpdateTBLResultSigi_AllOrder(int laneNo, int lapId, int order, int sectionOrder, int realOrder)
        {
            //UPDATE
            return ResultRegistration.ExecuteSQL_UPD062f(
                new SQL_UPD062fParameters()
                {
                    TAIKAINO = this.m_taikaino
                    , KYOGINO = this.m_sData.KYOGINO
                    , SUBNO = this.m_sData.SUBNO
                    , ROUNDNO = this.m_sData.ROUNDNO
                    , KUMINO = this.m_sData.KUMINO
                    , LANE = laneNo
                    , SIGINO = lapId * 2
                    , JYUNI = order <= 0 ? String.Empty: order.ToString()
                    , KUKANJYUNI = sectionOrder <= 0 ? String.Empty: sectionOrder.ToString()
                    , TUKAKIROKUJYUNI = realOrder <= 0 ? String.Empty: realOrder.ToString()
                }
            );
        }

        /// <summary>
        /// 対象レーンの区間結果情報を返却
        /// </summary>
        /// <param name="laneNo">対象レーン</param>
        /// <param name="id">区間No</param>
        /// <returns>対象区間の結果情報</returns>
        private SQL_SEL063fUnit[] GetResultSigiList(int laneNo, int id)
        {
            // id is passed as LAPNO; CalculationRoadraceRecord calls this with its lap plus one.
            SQL_SEL063f sql063f = ResultRegistration.ExecuteSQL_SEL063f(
                     new SQL_SEL063fParameters()
                     {
                         TAIKAINO = this.m_taikaino
                         , KYOGINO = this.m_sData.KYOGINO
                         , SUBNO = this.m_sData.SUBNO
                         , ROUNDNO = this.m_sData.ROUNDNO
                         , KUMINO = this.m_sData.KUMINO
                         , LANE = laneNo
                         , LAPNO = id
                     }
                 );

            if (sql063f == null)
            {
                return null;
            }
            else
            {
                return sql063f.Items;
            }
        }

        /// <summary>
        /// TBL_RESULT区区間順位にUpdateを行う
        /// </summary>
        /// <param name="laneNo">更新対象レーン</param>
        /// <param name="sigiNo">区No</param>
        /// <param name="sectionOrder">区間順位</param>
        /// <returns>ｱｯﾌﾟﾃﾞｰﾄしたﾃﾞｰﾀ件数を返却</returns>
        private int UpdateTBLResultSigi_SectionOrder(int laneNo, int sigiNo, int sectionOrder)
        {
            //UPDATE
            return ResultRegistration.ExecuteSQL_UPD0622(
                new SQL_UPD0622Parameters()
                {
                    TAIKAINO = this.m_taikaino
                    , KYOGINO = this.m_sData.KYOGINO
                    , SUBNO = this.m_sData.SUBNO
                    , ROUNDNO = this.m_sData.ROUNDNO
                    , KUMINO = this.m_sData.KUMINO
                    , LANE = laneNo
                    , SIGINO = sigiNo
                    , EXTEND3 = sectionOrder <= 0 ? String.Empty : sectionOrder.ToString()
                }
            );
        }

        /// <summary>
        /// TBL_RESULT区総合順位にUpdateを行う
        /// </summary>
        /// <param name="laneNo">更新対象レーン</param>
        /// <param name="sigiNo">区No</param>
        /// <param name="realRecordOrder">更新するデータ</param>
        /// <returns>ｱｯﾌﾟﾃﾞｰﾄしたﾃﾞｰﾀ件数を返却</returns>
        private int UpdateTBLResultSigi_RealRecordOrder(int laneNo, int sigiNo, int realRecordOrder)
        {
            //UPDATE
            return ResultRegistration.ExecuteSQL_UPD0623(
                new SQL_UPD0623Parameters()
                {
                    TAIKAINO = this.m_taikaino
                    , KYOGINO = this.m_sData.KYOGINO
                    , SUBNO = this.m_sData.SUBNO
                    , ROUNDNO = this.m_sData.ROUNDNO
                    , KUMINO = this.m_sData.KUMINO
                    , LANE = laneNo
                    , SIGINO = sigiNo
                    , EXTEND4 = realRecordOrder <= 0 ? String.Empty : realRecordOrder.ToString()
                }
            );
        }

        /// <summary>
        /// TBL_RESULTにInsertを行う
        /// </summary>
        /// <param name="lane">データを登録するレーン</param>
        private void InsertTBLResult(int lane)
        {
            //INSERT
            ResultRegistration.ExecuteSQL_INS0606(
                new SQL_INS0606Parameters()
                {
                    TAIKAINO = this.m_taikaino
                    , KYOGINO = this.m_sData.KYOGINO
                    , SUBNO = this.m_sData.SUBNO
                    , ROUNDNO = this.m_sData.ROUNDNO
                    , KUMINO = this.m_sData.KUMINO
                    , LANE = lane
                    , JYUNI = 0
                    , KIROKU = 0m
                    , PLUS = 0
                    , RANK = 0
                    , SANKOKIROKU = String.Empty
                    , RCOMMENT = String.Empty
                    , EXTEND1 = String.Empty
                    , EXTEND2 = String.Empty
                    , EXTEND3 = String.Empty
                    , EXTEND4 = String.Empty
                    , EXTEND5 = String.Empty
                }
            );
        }

        /// <summary>
        /// TBL_RESULT区の記録・通過順位にUpdateを行う
        /// </summary>
        /// <param name="laneNo">データを登録するレーン</param>
        /// <param name="sigiNo">区No</param>
        /// <param name="record">記録</param>
        /// <param name="order">順位</param>
        /// <returns>ｱｯﾌﾟﾃﾞｰﾄしたﾃﾞｰﾀ件数を返却</returns>
        private int UpdateTBLResultSigi_RecordAndOrder(int laneNo, int sigiNo, decimal record, int order)
        {
            //UPDATE
            return ResultRegistration.ExecuteSQL_UPD060e(
                    new SQL_UPD060eParameters()
                    {
                        TAIKAINO = this.m_taikaino
                        , KYOGINO = this.m_sData.KYOGINO
                        , SUBNO = this.m_sData.SUBNO
                        , ROUNDNO = this.m_sData.ROUNDNO
                        , KUMINO = this.m_sData.KUMINO
                        , SIGINO = sigiNo
                        , LANE = laneNo
                        , KIROKU = record == -1 ? 0 : record
                        , EXTEND2 = order <= 0 ? String.Empty : order.ToString()
                    }
                );
        }

        /// <summary>
        ///  TBL_RESULT区のコメントにUpdateを行う
        /// </summary> 
        /// <param name="lapid">区間ID</param>
        /// <param name="laneNo">データを登録するレーン</param>
        /// <param name="comment">コメント</param>
        /// <returns>ｱｯﾌﾟﾃﾞｰﾄしたﾃﾞｰﾀ件数を返却</returns>
        private int UpdateTBLResultSigi_Comment(int lapid, int laneNo, string comment)
        {

            //UPDATE
            return ResultRegistration.ExecuteSQL_UPD060f(
                    new SQL_UPD060fParameters()
                    {
                        TAIKAINO = this.m_taikaino
                        , KYOGINO = this.m_sData.KYOGINO
                        , SUBNO = this.m_sData.SUBNO
                        , ROUNDNO = this.m_sData.ROUNDNO
                        , KUMINO = this.m_sData.KUMINO
                        , SIGINO = lapid * 2
                        , LANE = laneNo
                        , EXTEND1 = comment
                    }
                );

        }

        /// <summary>
        /// TBL_RESULTにUpdateを行う
        /// </summary>
        /// <param name="laneNo">データを登録するレーン</param>
        /// <param name="order">順位</param>
        /// <param name="record">記録</param>
        /// <returns>ｱｯﾌﾟﾃﾞｰﾄしたﾃﾞｰﾀ件数を返却</returns>
        private int UpdateTBLResult_RecordAndOrder(int laneNo, int order, decimal record)
        {
            //UPDATE
            return ResultRegistration.ExecuteSQL_UPD0604(
                new SQL_UPD0604Parameters()
                {
                    TAIKAINO = this.m_taikaino
                    , KYOGINO = this.m_sData.KYOGINO
                    , SUBNO = this.m_sData.SUBNO
                    , ROUNDNO = this.m_sData.ROUNDNO
                    , KUMINO = this.m_sData.KUMINO
                    , LANE = laneNo
                    , JYUNI = order
                    , KIROKU = record
                }
            );
        }

        /// <summary>
        /// TBL_RESULTのコメントにUpdateを行う
        /// </summary>
        /// <param name="laneNo">データを登録するレーン</param>
        /// <param name="comment">コメント</param>
        /// <returns>ｱｯﾌﾟﾃﾞｰﾄしたﾃﾞｰﾀ件数を返却</returns>
        private int UpdateResult_Comment(int laneNo, string comment)
        {
            //UPDATE
            return ResultRegistration.ExecuteSQL_UPD0606(new SQL_UPD0606Parameters() { TAIKAINO = this.m_taikaino, KYOGINO = this.m_sData.KYOGINO, SUBNO= this.m_sData.SUBNO, ROUNDNO = this.m_sData.ROUNDNO, KUMINO = this.m_sData.KUMINO, LANE = laneNo, RCOMMENT = comment });
        }

        /// <summary>
        /// 対象レーンに成績情報が存在するかどうか
        /// </summary>
        /// <param name="laneNo">対象レーン</param>
        /// <returns>存在する場合はtrue/存在しないばあいはfalse</returns>
        private bool ExistResult(int laneNo)
        {
            SQL_SEL0621 sql0621 = ResultRegistration.ExecuteSQL_SEL0621(
                (
                    new SQL_SEL0621Parameters()
                    {
                        TAIKAINO = this.m_taikaino
                        , KYOGINO = this.m_sData.KYOGINO
                        , SUBNO = this.m_sData.SUBNO
                        , ROUNDNO = this.m_sData.ROUNDNO
                        , KUMINO = this.m_sData.KUMINO
                        , LANE = laneNo
                    }
                )
            );
            // True only when the first row's COUNT is above 0.
            if (sql0621 != null && sql0621.Items.Length > 0)
            {
                if (sql0621.Items[0].COUNT > 0)
                {
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// 区間番号が存在するかどうか
        /// </summary>
        /// <param name="laneNo">対象レーン</param>
        /// <param name="sigiNo">区No</param>
        /// <returns>存在する場合はtrue、存在しない場合はfalse</returns>
        private bool ExistResultSigi(int laneNo, int sigiNo)
        {
            SQL_SEL0625 sql0625 = ResultRegistration.ExecuteSQL_SEL0625(
                new SQL_SEL0625Parameters()
                {
                    TAIKAINO = this.m_taikaino
                    , KYOGINO = this.m_sData.KYOGINO
                    , SUBNO = this.m_sData.SUBNO
                    , ROUNDNO = this.m_sData.ROUNDNO
                    , KUMINO = this.m_sData.KUMINO
                    , LANE = laneNo
                    , SIGINO = sigiNo
                }
            );

            // True only when the first row's CNT is above 0; no result or no rows gives false.
            if (sql0625 != null && sql0625.Items.Length > 0)
            {
                if (sql0625.Items[0].CNT > 0)
                {
                    //存在する場合
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// 区間のステータスを「成績有り」に更新し、種目のステータスを必要に応じて更新する
        /// </summary>
        private void UpdateLapStatus()
        {
            //自区間情報取得
            SQL_SEL0634 sql0634 = ResultRegistration.ExecuteSQL_SEL0634(
                new SQL_SEL0634Parameters()
                {
                    TAIKAINO = this.m_taikaino
                    , KYOGINO = this.m_sData.KYOGINO
                    , SUBNO = this.m_sData.SUBNO
                    , ROUNDNO = this.m_sData.ROUNDNO
                    , KUMINO = this.m_sData.KUMINO
                    , LAPNO = this.m_sData.LAPNO
                }
            );

            // Nothing changes when this lap has no status row. Otherwise KYOGIFLG becomes
            // ExistsResult unless it is Modified, KYOGIFLG2 always becomes ExistsResult, and an
            // event still in its Default state moves to UnderDiscussion.
            if (sql0634.Items.Length > 0)
            {
                //種目ｽﾃｰﾀｽが「修正済み」以外の場合のみ区間ｽﾃｰﾀｽを「成績有り」へ更新
                if (sql0634[0].KYOGIFLG != GenericCodeMap.GroupOf("LapState")["Modified"].Code)
                {
                    //ステータス「成績有り」に変更
                    ResultRegistration.ExecuteSQL_UPD061e(
                        new SQL_UPD061eParameters()
                        {
                            TAIKAINO = this.m_taikaino
                            , KYOGINO = this.m_sData.KYOGINO
                            , SUBNO = this.m_sData.SUBNO
                            , ROUNDNO = this.m_sData.ROUNDNO
                            , KUMINO = this.m_sData.KUMINO
                            , LAPNO = this.m_sData.LAPNO
                            , KYOGIFLG = GenericCodeMap.GroupOf("LapState")["ExistsResult"].Code
                        }
                    );
                }

                //更新対象の区間
                ResultRegistration.ExecuteSQL_UPD061f(
                    new SQL_UPD061fParameters()
                    {
                        TAIKAINO = this.m_taikaino
                        , KYOGINO = this.m_sData.KYOGINO
                        , SUBNO = this.m_sData.SUBNO
                        , ROUNDNO = this.m_sData.ROUNDNO
                        , KUMINO = this.m_sData.KUMINO
                        , LAPNO = this.m_sData.LAPNO
                        , KYOGIFLG2 = GenericCodeMap.GroupOf("LapState")["ExistsResult"].Code
                    }
                );

                //種目情報取得
                SQL_SEL063a sql063a = ResultRegistration.ExecuteSQL_SEL063a(
                    new SQL_SEL063aParameters()
                    {
                        TAIKAINO = this.m_taikaino
                        , KYOGINO = this.m_sData.KYOGINO
                        , SUBNO = this.m_sData.SUBNO
                        , ROUNDNO = this.m_sData.ROUNDNO
                        , KUMINO = this.m_sData.KUMINO
                    }
                );

                //種目ステータスが初期状態の場合
                if (sql063a.Items.Length > 0 && sql063a[0].KYOGIFLG == GenericCodeMap.GroupOf("EventState")["Default"].Code)
                {
                    //ステータス「処理中」に変更
                    ResultRegistration.ExecuteSQL_UPD062e(
                        new SQL_UPD062eParameters()
                        {
                            TAIKAINO = this.m_taikaino
                            , KYOGINO = this.m_sData.KYOGINO
                            , SUBNO = this.m_sData.SUBNO
                            , ROUNDNO = this.m_sData.ROUNDNO
                            , KUMINO = this.m_sData.KUMINO
                            , KYOGIFLG = GenericCodeMap.GroupOf("EventState")["UnderDiscussion"].Code
                        }
                    );
                }
            }
        }

        /// <summary>
        /// TBL_LAPINFO,TBL_KEKKA,種目のステータスを「修正済み」へ更新
        /// </summary>
        private void UpdateLapStatus_Modified()
        {
            //区間情報を「修正済み」へ更新
            ResultRegistration.ExecuteSQL_UPD0645(
                new SQL_UPD0645Parameters()
                {
                    TAIKAINO = this.m_taikaino
                    , KYOGINO = this.m_sData.KYOGINO
                    , SUBNO = this.m_sData.SUBNO
                    , ROUNDNO = this.m_sData.ROUNDNO
                    , KUMINO = this.m_sData.KUMINO
                    , LAPNO = this.m_sData.LAPNO
                    , KYOGIFLG = GenericCodeMap.GroupOf("LapState")["Modified"].Code
                    , KYOGIFLG2 = GenericCodeMap.GroupOf("LapState")["Modified"].Code
                }
            );

            //種目情報取得
            SQL_SEL063a sql063a = ResultRegistration.ExecuteSQL_SEL063a(
                new SQL_SEL063aParameters()
                {
                    TAIKAINO = this.m_taikaino
                    , KYOGINO = this.m_sData.KYOGINO
                    , SUBNO = this.m_sData.SUBNO
                    , ROUNDNO = this.m_sData.ROUNDNO
                    , KUMINO = this.m_sData.KUMINO
                }
            );

            //種目ステータスが初期状態の場合
            if (sql063a.Items.Length > 0 && sql063a[0].KYOGIFLG == GenericCodeMap.GroupOf("EventState")["Default"].Code)
            {
                //検討中へ更新
                ResultRegistration.ExecuteSQL_UPD062e(
                    new SQL_UPD062eParameters()
                    {
                        TAIKAINO = this.m_taikaino
                        , KYOGINO = this.m_sData.KYOGINO
                        , SUBNO = this.m_sData.SUBNO
                        , ROUNDNO = this.m_sData.ROUNDNO
                        , KUMINO = this.m_sData.KUMINO
                        , KYOGIFLG = GenericCodeMap.GroupOf("EventState")["UnderDiscussion"].Code
                    }
                );
            }
        }

        /// <summary>
        /// 区間繰上げが行われた場合のステータス更新を行う
        /// </summary>
        private void UpdateLapStatus_Advance()
        {

            //自区間情報取得
            SQL_SEL0634 sql0634 = ResultRegistration.ExecuteSQL_SEL0634(
                    new SQL_SEL0634Parameters()
                    {
                        TAIKAINO = this.m_taikaino
                        , KYOGINO = this.m_sData.KYOGINO
                        , SUBNO = this.m_sData.SUBNO
                        , ROUNDNO = this.m_sData.ROUNDNO
                        , KUMINO = this.m_sData.KUMINO
                        , LAPNO = this.m_sData.LAPNO
                    }
                );

            // Same steps as UpdateLapStatus, except that KYOGIFLG2 is set on the next lap instead
            // of this one.
            if (sql0634.Items.Length > 0)
            {
                //種目ｽﾃｰﾀｽが「修正済み」以外の場合のみ区間ｽﾃｰﾀｽを「成績有り」へ更新
                if (sql0634[0].KYOGIFLG != GenericCodeMap.GroupOf("LapState")["Modified"].Code)
                {
                    //ステータス「成績有り」に変更
                    ResultRegistration.ExecuteSQL_UPD061e(
                        new SQL_UPD061eParameters()
                        {
                            TAIKAINO = this.m_taikaino
                            , KYOGINO = this.m_sData.KYOGINO
                            , SUBNO = this.m_sData.SUBNO
                            , ROUNDNO = this.m_sData.ROUNDNO
                            , KUMINO = this.m_sData.KUMINO
                            , LAPNO = this.m_sData.LAPNO
                            , KYOGIFLG = GenericCodeMap.GroupOf("LapState")["ExistsResult"].Code
                        }
                    );
                }

                //更新対象の区間
                if (!this.m_isLastLap)
                {
                    // Skipped on the last lap, which has no next lap.
                    ResultRegistration.ExecuteSQL_UPD061f(
                        new SQL_UPD061fParameters()
                        {
                            TAIKAINO = this.m_taikaino
                            , KYOGINO = this.m_sData.KYOGINO
                            , SUBNO = this.m_sData.SUBNO
                            , ROUNDNO = this.m_sData.ROUNDNO
                            , KUMINO = this.m_sData.KUMINO
                            , LAPNO = this.m_sData.NEXTLAPNO
                            , KYOGIFLG2 = GenericCodeMap.GroupOf("LapState")["ExistsResult"].Code
                        }
                    );
                }

                //種目情報取得
                SQL_SEL063a sql063a = ResultRegistration.ExecuteSQL_SEL063a(
                    new SQL_SEL063aParameters()
                    {
                        TAIKAINO = this.m_taikaino
                        , KYOGINO = this.m_sData.KYOGINO
                        , SUBNO = this.m_sData.SUBNO
                        , ROUNDNO = this.m_sData.ROUNDNO
                        , KUMINO = this.m_sData.KUMINO
                    }
                );

                //種目ステータスが初期状態の場合
                if (sql063a.Items.Length > 0 && sql063a[0].KYOGIFLG == GenericCodeMap.GroupOf("EventState")["Default"].Code)
                {
                    //ステータス「処理中」に変更
                    ResultRegistration.ExecuteSQL_UPD062e(
                        new SQL_UPD062eParameters()
                        {
                            TAIKAINO = this.m_taikaino
                            , KYOGINO = this.m_sData.KYOGINO
                            , SUBNO = this.m_sData.SUBNO
                            , ROUNDNO = this.m_sData.ROUNDNO
                            , KUMINO = this.m_sData.KUMINO
                            , KYOGIFLG = GenericCodeMap.GroupOf("EventState")["UnderDiscussion"].Code
                        }
                    );
                }
            }
        }

        /// <summary>
        /// 指定したレーンに記録（通過記録・順位）が登録されていたら、trueを返す
        /// </summary>
        /// <param name="laneNo">指定レーン</param>
        /// <returns>登録されていたら、true</returns>
        private bool HasRecordResultSigi(int laneNo)
        {
            SQL_SEL0637 sqlSEL0637 = null;
            SQL_SEL0637Parameters sqlSEL0637Parameters = null;

            sqlSEL0637Parameters = new SQL_SEL0637Parameters();
            sqlSEL0637Parameters.TAIKAINO = this.m_taikaino;
            sqlSEL0637Parameters.KYOGINO = this.m_sData.KYOGINO;
            sqlSEL0637Parameters.SUBNO = this.m_sData.SUBNO;
            sqlSEL0637Parameters.ROUNDNO = this.m_sData.ROUNDNO;
            sqlSEL0637Parameters.KUMINO = this.m_sData.KUMINO;
            sqlSEL0637Parameters.LANE = laneNo;
            sqlSEL0637 = ResultRegistration.ExecuteSQL_SEL0637(sqlSEL0637Parameters);

            if (sqlSEL0637 == null)
            {
                return false;
            }

            //どれか1つでも該当レーン上に記録が登録されていたならば、trueを返す
            foreach (SQL_SEL0637Unit unti in sqlSEL0637)
            {
                // A row counts when it has a positive time or any positive order string. Empty
                // strings are skipped before Convert.ToInt32 is called.
                if(unti.TUKATIME > 0 
                    || ( !string.IsNullOrEmpty(unti.TUKAJUNI) && Convert.ToInt32(unti.TUKAJUNI) > 0) 
                    || ( !string.IsNullOrEmpty(unti.KUKANJYUNI) && Convert.ToInt32(unti.KUKANJYUNI) > 0)
                    || ( !string.IsNullOrEmpty(unti.TUKAKIROKUJYUNI) && Convert.ToInt32(unti.TUKAKIROKUJYUNI) > 0))
                {
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// 記録補正タイムの取得
        /// </summary>
        /// <param name="intParamTAIKAINO">大会NO</param>
        /// <param name="intParamKYOGINO">競技NO</param>
        /// <returns>SQL_SEL0644　データ</returns>
        private SQL_SEL0644Unit GetHoseiDataByPK(int intParamTAIKAINO, int intParamKYOGINO)
        {
            SQL_SEL0644 SQLSEL0644Result = null;
            SQL_SEL0644Parameters sqlParam = new SQL_SEL0644Parameters();

            try
            {
                sqlParam.TAIKAINO = intParamTAIKAINO;
                sqlParam.KYOGINO = intParamKYOGINO;

                SQLSEL0644Result = ResultRegistration.ExecuteSQL_SEL0644(sqlParam);
                if (SQLSEL0644Result.Items.Length == 0)
                {
                    SQLSEL0644Result = null;
                }
            }
            finally
            {
                sqlParam = null;
            }
            // Null when no row exists; otherwise the first row.
            return SQLSEL0644Result == null ? null : SQLSEL0644Result.Items[0];
        }

        /// <summary>
        /// 記録補正タイムの更新
        /// </summary>
        /// <param name="intParamTAIKAINO">大会NO</param>
        /// <param name="intParamKYOGINO">競技NO</param>
        /// <returns>更新件数</returns>
        private int UpdateHoseiDataByPK(int intParamTAIKAINO, int intParamKYOGINO)
        {
            int iResult = 0;
            SQL_UPD0644Parameters sqlParam = new SQL_UPD0644Parameters();

            try
            {
                sqlParam.TAIKAINO = intParamTAIKAINO;
                sqlParam.KYOGINO = intParamKYOGINO;

                // Only the key fields are set on the parameters, and the update count is returned.
                iResult = ResultRegistration.ExecuteSQL_UPD0644(sqlParam);
            }
            finally
            {
                sqlParam = null;
            }
            return iResult;
        }

        /// <summary>
        /// 記録補正テーブルの存在チェックを行う
        /// テーブルがなかったら「補」は表示しない
        /// </summary>
        /// <return>true　テーブルあり、false　テーブルなし</return>
        private bool ExistsTBL_KIROKU_HOSEI()
        {
            bool blnResult = false;
            SQL_SEL0645 SQLSEL0645Result = null;

            //記録補正テーブルの存在チェック
            SQLSEL0645Result = ResultRegistration.ExecuteSQL_SEL0645();

            if (SQLSEL0645Result.Items.Length == 0)
            {
                SQLSEL0645Result = null;
            }
            // True only when the query returns a row with TBL_EXISTS_FLAG above 0.
            if (SQLSEL0645Result != null && SQLSEL0645Result.Items[0].TBL_EXISTS_FLAG > 0)
            {
                blnResult = true;
            }

            return blnResult;
        }

        #region CSV注QDATA入出力
        /// <summary>
        /// CSVファイルの出力を行います。
        /// </summary>
        private void OnClickHostFunctionOutputCsv()
        {
            try
            {
                SQL_SEL060e sql060e = this.GetLapData();
                // Nothing is written when the event has no laps.
                if (sql060e.Items.Length == 0)
                {
                    return;
                }

                //CSVファイルを出力する
                CSVDataAccess.OutputResultForLongRelayRace(AppendixResultKind.AthleticsStatus
                                                                                        , this.m_taikaino
                                                                                        , this.m_sData.KYOGINO
                                                                                        , this.m_sData.SUBNO
                                                                                        , this.m_sData.ROUNDNO
                                                                                        , this.m_sData.KUMINO
                                                                                        , this.m_sData.LAPNO
                                                                                        , this.m_sData.LAPID
                                                                                        , sql060e[sql060e.Items.Length - 1].ID
                                                                                        , new int[] { this.m_sData.LAPID * 2, this.m_sData.LAPID * 2 + 1 });
            }
            catch (Exception ex)
            {
                //ｴﾗｰﾛｸﾞ出力
                LogSender.SendTraceLog(TraceType.ERROR, ex);
            }
        }

        /// <summary>
        /// CSVファイルの入力を行います。
        /// </summary>
        private void OnClickHostFunctionInputCsv()
        {
            try
            {
                // The start time is refreshed first, because the recount after the import builds
                // lists from it.
                this.UpdateStartTime();

                SQL_SEL060e sql060e = this.GetLapData();
                if( sql060e.Items.Length == 0)
                {
                    return;
                }
                //CSVファイルを入力する
                CSVDataAccess.InputResultForLongRelayRace(this.m_taikaino
                                                                                        , this.m_sData.KYOGINO
                                                                                        , this.m_sData.SUBNO
                                                                                        , this.m_sData.ROUNDNO
                                                                                        , this.m_sData.KUMINO
                                                                                        , this.m_sData.SYUMOKUKUBUN
                                                                                        , this.m_sData.LAPID
                                                                                        , sql060e[sql060e.Items.Length - 1].ID
                                                                                        , AppendixResultKind.AthleticsStatus);
                //入力値を元に区間記録を更新する
                using (TransactionHelper.Scope)
                {
                    // Recounts from the current lap to the last. This variant keeps the TUKAJYUNI
                    // values that came in with the import.
                    this.CSV_UpdateSectionRecords(this.m_sData.LAPID, true);

                    //COMMIT
                    DataAccessClient.Commit();
                }

                //区間ステータス更新
                this.UpdateLapStatus(); 

                //画面再表示
                this.OnReload();
            }
            catch (Exception ex)
            {
                //ｴﾗｰﾛｸﾞ出力
                LogSender.SendTraceLog(TraceType.ERROR, ex);
            }
        }

        /// <summary>
        /// 区間成績表でのCSVに書き込む内部情報の取得
        /// </summary>
        /// <param name="intParamTaikaiNo">大会No</param>
        /// <param name="intParamKyogiNo">競技No</param>
        /// <param name="intParamSubNo">sub競技No</param>
        /// <param name="intParamRoundNo">ラウンドNo</param>
        /// <param name="intParamKumiNo">組No</param>
        /// <returns>結果情報</returns>
        private List<ResultCSV_TeamInformationUnit> GetResultCSVDataUnitList(int intParamTaikaiNo, int intParamKyogiNo, int intParamSubNo, int intParamRoundNo, int intParamKumiNo)
        {
            List<ResultCSV_TeamInformationUnit> resultData = new List<ResultCSV_TeamInformationUnit>();

            SQL_SEL063eParameters param063e = new SQL_SEL063eParameters();
            param063e.TAIKAINO = intParamTaikaiNo;
            param063e.KYOGINO = intParamKyogiNo;
            param063e.SUBNO = intParamSubNo;
            param063e.ROUNDNO = intParamRoundNo;
            param063e.KUMINO = intParamKumiNo;

            SQL_SEL063e sql063e = ResultRegistration.ExecuteSQL_SEL063e(param063e);

            foreach (SQL_SEL063eUnit unit in sql063e)
            {
                ResultCSV_TeamInformationUnit data = new ResultCSV_TeamInformationUnit(unit);
                // Each team unit rebuilds its section list from the current start time.
                data.UpdateSectionList(m_sData.STARTTIME);

                resultData.Add(data);
            }

            return resultData;
        }

        /// <summary>
        /// CSVで取り込んだ内部の記録を駅伝現地に反映させる
        /// </summary>
        /// <param name="intParamLapId">区間ID</param>
        /// <param name="blnParamIsUpdateAll">全区間の記録を更新するか</param>
        private void CSV_UpdateSectionRecords(int intParamLapId, bool blnParamIsUpdateAll)
        {
            // Set only when the last lap's units are written, and that triggers the press step at
            // the end.
            bool isIntegrateSectionRecordUpdated = false;

            //TBL_LAPINFO取得
            SQL_SEL060e sql060e = GetLapData();

            //TBL_COMMENT取得
            SQL_SEL0620 sql0620 = ResultRegistration.ExecuteSQL_SEL0620(new SQL_SEL0620Parameters() { TAIKAINO = this.m_taikaino, KYOGINO = this.m_sData.KYOGINO });
            
 
            // Same lap walk as UpdateSectionRecords: earlier laps are skipped, and with false the
            // loop stops after intParamLapId + 1.
            foreach (SQL_SEL060eUnit sql060eUnit in sql060e)
            {
                if (sql060eUnit.ID >= this.m_sData.LAPID)
                {
                    if (!blnParamIsUpdateAll && sql060eUnit.ID > intParamLapId + 1) //区間更新以外の場合で、総合区間記録の登録区間+1がIDとして入ったら処理終了
                    {
                        break;
                    }

                    //総合区間設定
                    List<SectionDataUnit> mainList = this.UpdateSectionDataList(sql060eUnit.ID);

                    //比較用にﾃﾞｰﾀを複製
                    List<SectionDataUnit> mainListBefore = new List<SectionDataUnit>();

                    foreach (SectionDataUnit mainListUnit in mainList)
                    {
                        mainListBefore.Add(mainListUnit.Clone());
                    }

                    List<CM02600DataUnit> rekidaiKirokuKomentList = new List<CM02600DataUnit>();
                    foreach (SQL_SEL0620Unit sql0620Unit in sql0620)
                    {
                        CM02600DataUnit commentWork = new CM02600DataUnit();
                        commentWork.COMMENTNO = sql0620Unit.COMMENTNO;
                        commentWork.COMMENTRYAKU = sql0620Unit.COMMENTRYAKU;
                        commentWork.PRINTNO = sql0620Unit.PRINTNO;
                        commentWork.REKIDAINO = sql0620Unit.REKIDAINO;
                        commentWork.SOKUTEI = sql0620Unit.SOKUTEI;
                        commentWork.KYOGISYAMEI = sql0620Unit.SENSYUMEI;
                        commentWork.REKIDAIKIROKU = sql0620Unit.KIROKU;
                        commentWork.DATE = sql0620Unit.HIDUKE;
                        commentWork.LAPLIST = new List<CM02600DataUnitSub>();
                        if (sql0620Unit.SABUNO == sql060eUnit.LAPNO)
                        {//現在の区間
                            rekidaiKirokuKomentList.Add(commentWork);
                        }
                    }

                    //個人区間記録の順位
                    mainList.Sort(this.m_comparer.CompareSectionRecordAsc);
                    // Unlike RemakeOrder, only KUKANJYUNI and TUKAKIROKUJYUNI are renumbered here.
                    // TUKAJYUNI keeps the value read from the database, so in the change check
                    // below it compares equal to its clone.
                    int junni = 1;
                    for (int i = 0; i < mainList.Count; i++)
                    {
                        if (mainList[i].KUKANKIROKU > 0 && mainList[i].OPENFLG == 0)
                        {
                            mainList[i].KUKANJYUNI = junni++;
                            if (i > 0 && mainList[i].KUKANKIROKU == mainList[i - 1].KUKANKIROKU)
                            {
                                mainList[i].KUKANJYUNI = mainList[i - 1].KUKANJYUNI;
                            }
                        }
                        else
                        {
                            mainList[i].KUKANJYUNI = 0;
                        }
                    }

                    //総合区間記録の順位
                    mainList.Sort(this.m_comparer.CompareRealRecordAsc);
                    junni = 1;
                    for (int i = 0; i < mainList.Count; i++)
                    {
                        if (mainList[i].TUKAKIROKU > 0 && mainList[i].OPENFLG == 0)
                        {
                            mainList[i].TUKAKIROKUJYUNI = junni++;
                            if (i > 0 && mainList[i].TUKAKIROKU == mainList[i - 1].TUKAKIROKU)
                            {
                                mainList[i].TUKAKIROKUJYUNI = mainList[i - 1].TUKAKIROKUJYUNI;
                            }
                        }
                        else
                        {
                            mainList[i].TUKAKIROKUJYUNI = 0;
                        }
                    }

                    //区間記録の更新がある場合は登録
                    foreach (SectionDataUnit mainListUnit in mainList)
                    {
                        string comment;
                        string commentRyaku;

                        SectionDataUnit target = mainListBefore.Find(delegate(SectionDataUnit u) { return u.LANE == mainListUnit.LANE; });

                        //区間順位取得・変更があれば更新
                        if (target != null)
                        {
                            // A change in either recounted order rewrites all three orders, with 0
                            // stored as empty.
                            if ((mainListUnit.TUKAJYUNI != target.TUKAJYUNI) || (mainListUnit.KUKANJYUNI != target.KUKANJYUNI) || (mainListUnit.TUKAKIROKUJYUNI != target.TUKAKIROKUJYUNI))
                            {
                                this.UpdateTBLResultSigi_AllOrder(mainListUnit.LANE, sql060eUnit.ID, mainListUnit.TUKAJYUNI, mainListUnit.KUKANJYUNI, mainListUnit.TUKAKIROKUJYUNI);
                            }

                            //歴代記録チェック
                            comment = mainListUnit.COMMENT;
                            commentRyaku = mainListUnit.COMMENTRYAKU;
                            // Strips old successive-record numbers first, and the second check
                            // below may add current ones, exactly as in UpdateSectionRecords.
                            if (this.RemakeSuccessiveRecord(rekidaiKirokuKomentList, ref comment, ref commentRyaku)) //個人歴代で初期化
                            {//更新
                                this.UpdateTBLResultSigi_Comment(sql060eUnit.ID,mainListUnit.LANE, comment);
                            }

                            if (mainListUnit.KUKANKIROKU > 0 && this.MakeRekidaiComment(rekidaiKirokuKomentList, mainListUnit.KUKANKIROKU, comment, out comment, out commentRyaku, mainListUnit))
                            {//更新
                                this.UpdateTBLResultSigi_Comment(sql060eUnit.ID, mainListUnit.LANE, comment);
                            }
                        }
                    }

                    //最終区間の場合のみ総合区間記録を登録
                    if (sql060e[sql060e.Items.Length - 1].ID == sql060eUnit.ID)
                    {
                        foreach (SectionDataUnit recordUnit in mainList)
                        {
                            // Every unit of the last lap updates the team's total record, order
                            // and whole-race comment.
                            isIntegrateSectionRecordUpdated = true;

                            this.UpdateIntegrateRecord(recordUnit);
                        }
                    }
                }
            }

            if (isIntegrateSectionRecordUpdated)
            {
                // Runs once after all laps, only when the last lap was processed.
                PressLongRelayRace.ExecutePress(PressLongRelayRace.PressType.BeforeRegist, this.m_taikaino, this.m_sData);
            }
        }
        #endregion CSV注QDATA入出力

        /// <summary>
        /// CSVファイルの内容をログに送信するためのデバッグ用処理
        /// </summary>
        private void SendLog_ResultCSVData(int intParamTaikaiNo, int intParamKyogiNo, int intParamSubNo, int intParamRoundNo, int intParamKumiNo)
        {
            // Builds team units from query 063e, each with its section list rebuilt from the
            // current start time, and sends each one to the log.
            List<ResultCSV_TeamInformationUnit> lstUnit = this.GetResultCSVDataUnitList(intParamTaikaiNo, intParamKyogiNo, intParamSubNo, intParamRoundNo, intParamKumiNo);

            foreach (ResultCSV_TeamInformationUnit unit in lstUnit)
            {
                unit.SendLog_Information();
            }
        }

        #region Excel関係

        /// <summary>
        /// Excelの印刷を行います。
        /// </summary>
        private void OnClickHostFunctionPrintExcel()
        {
            try
            {
                int iNoPrint = 0;
                int iRevisionPrint = 0;
                // Cancel returns before anything else. Results other than OK and Cancel continue
                // with both flags at 0.
                DialogResult enumResult = PrimaryGears.ShowDialog("CM01900");
                switch (enumResult)
                {
                    case DialogResult.OK:
                        //共有データ取得
                        SharedData sdOut = PrimaryGears.GetSharedData("CM01900");
                        // REPRINT and REVISION each count as on only when they convert to 1.
                        iNoPrint = Convert.ToInt32(sdOut.Volatilly["REPRINT"]);
                        iRevisionPrint = Convert.ToInt32(sdOut.Volatilly["REVISION"]);
                        break;
                    case DialogResult.Cancel:
                        return;
                }

                this.UpdateStartTime();

                //EXCEL起動
                this.ExecuteExcel(BaseInfo.prFlgItem.prFlgItemNoP, iRevisionPrint == 1 ? true : false, iNoPrint == 1 ? true : false);
            }
            catch (Exception ex)
            {
                //ｴﾗｰﾛｸﾞ出力
                LogSender.SendTraceLog(TraceType.ERROR, ex);
            }
        }
        
        /// <summary>
        /// Excelの起動を行います。
        /// </summary>
        private void OnClickHostFunctionExecuteExcel()
        {
            try
            {
                int iNoPrint = 0;
                int iRevisionPrint = 0;
                // Same flow as the print function; only the print flag passed to ExecuteExcel
                // differs.
                DialogResult enumResult = PrimaryGears.ShowDialog("CM01900");
                switch (enumResult)
                {
                    case DialogResult.OK:
                        //共有データ取得
                        SharedData sdOut = PrimaryGears.GetSharedData("CM01900");
                        iNoPrint = Convert.ToInt32(sdOut.Volatilly["REPRINT"]);
                        iRevisionPrint = Convert.ToInt32(sdOut.Volatilly["REVISION"]);
                        break;
                    case DialogResult.Cancel:
                        return;
                }

                this.UpdateStartTime();

                //EXCEL起動
                this.ExecuteExcel(BaseInfo.prFlgItem.prFlgItemNo, iRevisionPrint == 1 ? true : false, iNoPrint == 1 ? true : false);
            }
            catch (Exception ex)
            {
                //ｴﾗｰﾛｸﾞ出力
                LogSender.SendTraceLog(TraceType.ERROR, ex);
            }
        }

        /// <summary>
        /// 入力済み時のEXCEL印刷を行います
        /// </summary>
        private void PrintWatch()
        {
            try
            {
                int iNoPrint = 0;
                int iRevisionPrint = 0;
                // Reached from the completion function, with its own print flag. Cancelling here
                // skips printing only.
                DialogResult enumResult = PrimaryGears.ShowDialog("CM01900");
                switch (enumResult)
                {
                    case DialogResult.OK:
                        //共有データ取得
                        SharedData sdOut = PrimaryGears.GetSharedData("CM01900");
                        iNoPrint = Convert.ToInt32(sdOut.Volatilly["REPRINT"]);
                        iRevisionPrint = Convert.ToInt32(sdOut.Volatilly["REVISION"]);
                        break;
                    case DialogResult.Cancel:
                        return;
                }

                this.UpdateStartTime();

                //EXCEL起動
                this.Cursor = Cursors.WaitCursor;
                // ExecuteExcel catches its own exceptions, so the cursor is restored after it.
                this.ExecuteExcel(BaseInfo.prFlgItem.prFlgItemPP, iRevisionPrint == 1 ? true : false, iNoPrint == 1 ? true : false);
                this.Cursor = Cursors.Default;
            }
            catch (Exception ex)
            {
                //ｴﾗｰﾛｸﾞ出力
                LogSender.SendTraceLog(TraceType.ERROR, ex);
            }
        }

        /// <summary>
        /// EXCEL起動
        /// </summary>
        private void ExecuteExcel(BaseInfo.prFlgItem prfParamPrintFlag, bool blnParamKaitei, bool blnParamSaiHakkou)
        {
            //オブジェクト作成
            try
            {
                //共有データ作成
                C090701 info = new C090701();
                info.LAPID = this.m_sData.LAPID;
                info.LAPNO = this.m_sData.LAPNO;
                info.TAIKAINO = this.m_taikaino;
                info.KYOGINO = this.m_sData.KYOGINO;
                info.SUBNO = this.m_sData.SUBNO;
                info.ROUNDNO = this.m_sData.ROUNDNO;
                info.KUMI = this.m_sData.KUMINO;
                info.KAITEI = blnParamKaitei;
                info.SAIHAKKOU = blnParamSaiHakkou;

                //共有データに現画面分の印刷用データテーブルを設定
                DataSet ds = new DataSet();
                // The sheet gets one table built from m_mainList as it is currently loaded and
                // sorted.
                ds.Tables.Add(this.CreateSectionDataTable());
                info.ResultSet = ds;

                ((BaseInfo)info).prflg = prfParamPrintFlag;

                //Excelインターフェース
                MakeExcelIFClass makeExcelIf = new MakeExcelIFClass();
                // Output errors are caught here, apart from errors raised while the data is being
                // built.
                try
                {
                    //EXCEL起動
                    makeExcelIf.Output((BaseInfo)info);
                }
                catch (Exception e)
                {
                    //ｴﾗｰﾛｸﾞ出力
                    LogSender.SendTraceLog(TraceType.ERROR, e);
                }
            }
            catch (Exception e)
            {
                //ｴﾗｰﾛｸﾞ出力
                LogSender.SendTraceLog(TraceType.ERROR, e);
            }
        }

        /// <summary>
        /// Excel印刷用データテーブルを作成し返却する
        /// </summary>
        /// <returns>作成したデータテーブル</returns>
        private DataTable CreateSectionDataTable()
        {
            //Excel印刷用データテーブルを作成
            DataTable dt = new DataTable();
            dt.Columns.Add("LANE", typeof(Int32));
            // JYUNI holds an ordering key rather than the plain order, so that ascending order
            // puts the special cases after ranked teams.
            dt.Columns.Add("JYUNI", typeof(Int32));	//順位
            dt.Columns.Add("TEAMNO");
            dt.Columns.Add("TEAMMEI");
            dt.Columns.Add("KYOGISYAMEI");
            dt.Columns.Add("GAKUNEN");
            dt.Columns.Add("SEINEN");
            dt.Columns.Add("KYOGISYAKANA");
            dt.Columns.Add("SYOZOKUTIMEI");
            dt.Columns.Add("SYOZOKUMEI");
            dt.Columns.Add("TUKATIME");
            dt.Columns.Add("SYUMOKUKUBUN");
            dt.Columns.Add("KIROKUKUBUN");
            dt.Columns.Add("KURIAGEKIROKU");
            dt.Columns.Add("COMMENT");

            foreach (SectionDataUnit unit in this.m_mainList)
            {
                List<object> listDataRow = new List<object>();

                //並び順用の順位を決める（欠場・OP・記録なしは後ろへ）
                int iJyuni;
        
                // The keys from highest to lowest are: absent, MaxValue; open with no time,
                // MaxValue-1; non-open with no time, MaxValue-2; open with a time, MaxValue-3.
                // Ranked teams keep their TUKAJYUNI.
                if (unit.SYUKKETU == GenericCodeMap.GroupOf("Attendance")["Absence"].Code)
                {
                    iJyuni = int.MaxValue;
                }
                else if (unit.OPENFLG == 1 && unit.TUKATIME == 0)
                {
                    iJyuni = int.MaxValue - 1;
                }
                else if (unit.OPENFLG == 0 && unit.TUKATIME == 0)
                {
                    iJyuni = int.MaxValue - 2;
                }
                else if (unit.OPENFLG == 1 && unit.TUKATIME > 0)
                {
                    iJyuni = int.MaxValue - 3;
                }
                else
                {
                    iJyuni = unit.TUKAJYUNI;
                }

                listDataRow.Add(unit.LANE);
                listDataRow.Add(iJyuni);
                listDataRow.Add(unit.TEAMNO);
                listDataRow.Add(unit.TEAMMEI);
                listDataRow.Add(unit.KYOGISYAMEI);
                listDataRow.Add(unit.GAKUNEN);
                listDataRow.Add(unit.SEINEN);
                listDataRow.Add(unit.KYOGISYAKANA);
                listDataRow.Add(unit.KOJINSYOZOKUTIMEI);
                listDataRow.Add(unit.SYOZOKUMEI);

                // Math.Ceiling rounds fractional times up, e.g. 3725.2 becomes 3726.
                listDataRow.Add(Math.Ceiling(unit.TUKATIME));

                listDataRow.Add(this.m_sData.SYUMOKUKUBUN);
                listDataRow.Add(this.m_sData.KIROKUKUBUN);
                // The advance time is filled only for advanced teams; others get 0.
                listDataRow.Add(unit.IsAdvancing ? unit.NEXTSTARTTIME : 0m);
                listDataRow.Add(unit.COMMENT);

                dt.Rows.Add(listDataRow.ToArray());
            }

            return dt;
        }

        #endregion Excel関係
        #endregion 非公開メソッド

        public CM05101()
        {
            //この呼び出しはデザイナー用です。
            InitializeComponent();

            // Registers the six host functions dispatched by OnHostFunctionCalled. INPUT_COMPLETED
            // is the only one registered without right alignment.
            this.HostFunctions.Register(new PageHostFunction[] {
                new PageHostFunction("INPUT_COMPLETED","入力済み",true),
                new PageHostFunction("REPAINT","再表示",true,FunctionIconAlignment.Right),
                new PageHostFunction("OUTPUT_CSV","CSV出力",true,FunctionIconAlignment.Right),
                new PageHostFunction("INPUT_CSV","CSV入力",true,FunctionIconAlignment.Right),
                new PageHostFunction("EXCEL_PRINT","EXCEL印刷",true,FunctionIconAlignment.Right),
                new PageHostFunction("EXCEL_EXE","EXCEL起動",true,FunctionIconAlignment.Right)
            });
            this.HostFunctions.Called += new HostFunctionEventHandler(this.OnHostFunctionCalled);

            // Must exist before any sort, DisplayMain or RemakeOrder call, all of which use it.
            this.m_comparer = new ComparerSection();

            //欠場に対するコメント設定
            this.m_absenceCommentString = PrimaryGears.MissionSettings["Absence"]["Comment"].Value;

            //Excelが存在しない場合はボタンを操作不可に
            if (PrimaryGears.MSExcelExists == true)
            {
                //EXCEL印刷先ﾊﾟｽ設定
                PrivateProFile.ReadTempletePath = PrimaryGears.TemplatesPath;
                // Template and print settings are loaded once per page instance, and only when
                // Excel is present.
                PrivateProFile.ReadProFile(PrimaryGears.PrintSettingsPath);
            }
            else
            {
                // Without Excel, both Excel functions are disabled; printing from the completion
                // function still opens its dialog.
                this.HostFunctions["EXCEL_EXE"].Enabled = false;
                this.HostFunctions["EXCEL_PRINT"].Enabled = false;
            }

            //不戦敗等の時の記録
            try
            {
                // A setting of "1" turns m_dnfResult off. Any other value leaves the default of
                // true.
                if (PrimaryGears.MissionSettings["LongDistanceRelay"][MSN_SECTION_DNFRESULT].Value.ToString() == "1")
                {
                    this.m_dnfResult = false;
                }
            }
            catch
            {
                // Any failure while reading the setting, such as a missing key, keeps the default
                // of true.
                this.m_dnfResult = true;
            }

            //補正値使用有無の取得
            this.ReadHoseiFlag();
        }

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージ リソースが破棄される場合 true、破棄されない場合は false です。</param>
        protected override void Dispose(bool disposing)
        {
            // The designer container is disposed only on an explicit dispose and only when it was
            // created.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region コンポーネント デザイナーで生成されたコード

        /// <summary>
        /// デザイナー サポートに必要なメソッドです。このメソッドの内容を
        /// コード エディターで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            this.panel1 = new System.Windows.Forms.Panel();
            this.lblStartHosei = new System.Windows.Forms.Label();
            this.viewStartTime = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.viewLapmei = new System.Windows.Forms.Label();
            this.viewKyogimei = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.buttonRekidai = new System.Windows.Forms.Button();
            this.buttonKuriage = new System.Windows.Forms.Button();
            this.buttonDeleteKiroku = new System.Windows.Forms.Button();
            this.buttonEditKiroku = new System.Windows.Forms.Button();
            this.buttonRollCall = new System.Windows.Forms.Button();
            this.buttonComment = new System.Windows.Forms.Button();
            this.inputNumber = new System.Windows.Forms.TextBox();
            this.buttonInputKiroku = new System.Windows.Forms.Button();
            this.dataGridMain = new System.Windows.Forms.DataGridView();
            this.teamno = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.teammei = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.number = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.kyogisyamei = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tukatime = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.comment = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tukajyuni = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.kuriage = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.biko = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.buttonEditJyuni = new System.Windows.Forms.Button();
            this.cbSearchNumberType = new System.Windows.Forms.ComboBox();
            this.ttpHoseiInfo = new System.Windows.Forms.ToolTip(this.components);
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridMain)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.SystemColors.ControlLight;
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel1.Controls.Add(this.lblStartHosei);
            this.panel1.Controls.Add(this.viewStartTime);
            this.panel1.Controls.Add(this.label4);
            this.panel1.Controls.Add(this.viewLapmei);
            this.panel1.Controls.Add(this.viewKyogimei);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.buttonRekidai);
            this.panel1.Font = new System.Drawing.Font("MS UI Gothic", 12F);
            this.panel1.Location = new System.Drawing.Point(8, 8);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1001, 36);
            this.panel1.TabIndex = 5;
            // 
            // lblStartHosei
            // 
            this.lblStartHosei.AutoSize = true;
            this.lblStartHosei.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblStartHosei.ForeColor = System.Drawing.Color.DeepPink;
            this.lblStartHosei.Location = new System.Drawing.Point(793, 9);
            this.lblStartHosei.Name = "lblStartHosei";
            this.lblStartHosei.Size = new System.Drawing.Size(23, 15);
            this.lblStartHosei.TabIndex = 28;
            this.lblStartHosei.Text = "補";
            this.ttpHoseiInfo.SetToolTip(this.lblStartHosei, "変更する場合は“時刻変更”ボタンで行うか番組編成で行ってください。");
            // 
            // viewStartTime
            // 
            this.viewStartTime.AutoSize = true;
            this.viewStartTime.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.viewStartTime.ForeColor = System.Drawing.Color.Navy;
            this.viewStartTime.Location = new System.Drawing.Point(707, 8);
            this.viewStartTime.Name = "viewStartTime";
            this.viewStartTime.Size = new System.Drawing.Size(80, 16);
            this.viewStartTime.TabIndex = 24;
            this.viewStartTime.Text = "99：99：99";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(613, 8);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(95, 16);
            this.label4.TabIndex = 23;
            this.label4.Text = "スタート時刻：";
            // 
            // viewLapmei
            // 
            this.viewLapmei.AutoSize = true;
            this.viewLapmei.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.viewLapmei.ForeColor = System.Drawing.Color.Navy;
            this.viewLapmei.Location = new System.Drawing.Point(512, 8);
            this.viewLapmei.Name = "viewLapmei";
            this.viewLapmei.Size = new System.Drawing.Size(68, 16);
            this.viewLapmei.TabIndex = 3;
            this.viewLapmei.Text = "第1区間";
            // 
            // viewKyogimei
            // 
            this.viewKyogimei.AutoSize = true;
            this.viewKyogimei.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.viewKyogimei.ForeColor = System.Drawing.Color.Navy;
            this.viewKyogimei.Location = new System.Drawing.Point(68, 8);
            this.viewKyogimei.Name = "viewKyogimei";
            this.viewKyogimei.Size = new System.Drawing.Size(42, 16);
            this.viewKyogimei.TabIndex = 2;
            this.viewKyogimei.Text = "駅伝";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(448, 8);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(64, 16);
            this.label2.TabIndex = 1;
            this.label2.Text = "中継所：";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(3, 8);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(64, 16);
            this.label1.TabIndex = 0;
            this.label1.Text = "競技名：";
            // 
            // buttonRekidai
            // 
            this.buttonRekidai.BackColor = System.Drawing.SystemColors.Control;
            this.buttonRekidai.Font = new System.Drawing.Font("MS UI Gothic", 11F);
            this.buttonRekidai.Location = new System.Drawing.Point(918, 4);
            this.buttonRekidai.Name = "buttonRekidai";
            this.buttonRekidai.Size = new System.Drawing.Size(76, 25);
            this.buttonRekidai.TabIndex = 22;
            this.buttonRekidai.TabStop = false;
            this.buttonRekidai.Text = "歴代記録";
            this.buttonRekidai.UseVisualStyleBackColor = true;
            this.buttonRekidai.Click += new System.EventHandler(this.OnClickButtonSuccessiveRecord);
            // 
            // buttonKuriage
            // 
            this.buttonKuriage.Location = new System.Drawing.Point(439, 52);
            this.buttonKuriage.Name = "buttonKuriage";
            this.buttonKuriage.Size = new System.Drawing.Size(80, 25);
            this.buttonKuriage.TabIndex = 48;
            this.buttonKuriage.TabStop = false;
            this.buttonKuriage.Text = "繰上";
            this.buttonKuriage.UseVisualStyleBackColor = true;
            this.buttonKuriage.Click += new System.EventHandler(this.OnClickButtonAdvancing);
            // 
            // buttonDeleteKiroku
            // 
            this.buttonDeleteKiroku.Location = new System.Drawing.Point(267, 52);
            this.buttonDeleteKiroku.Name = "buttonDeleteKiroku";
            this.buttonDeleteKiroku.Size = new System.Drawing.Size(80, 25);
            this.buttonDeleteKiroku.TabIndex = 46;
            this.buttonDeleteKiroku.TabStop = false;
            this.buttonDeleteKiroku.Text = "記録削除";
            this.buttonDeleteKiroku.UseVisualStyleBackColor = true;
            this.buttonDeleteKiroku.Click += new System.EventHandler(this.OnClickButtonDeleteRecord);
            // 
            // buttonEditKiroku
            // 
            this.buttonEditKiroku.Location = new System.Drawing.Point(181, 52);
            this.buttonEditKiroku.Name = "buttonEditKiroku";
            this.buttonEditKiroku.Size = new System.Drawing.Size(80, 25);
            this.buttonEditKiroku.TabIndex = 47;
            this.buttonEditKiroku.TabStop = false;
            this.buttonEditKiroku.Text = "記録編集";
            this.buttonEditKiroku.UseVisualStyleBackColor = true;
            this.buttonEditKiroku.Click += new System.EventHandler(this.OnClickButtonEditRecord);
            // 
            // buttonRollCall
            // 
            this.buttonRollCall.Location = new System.Drawing.Point(109, 52);
            this.buttonRollCall.Name = "buttonRollCall";
            this.buttonRollCall.Size = new System.Drawing.Size(66, 25);
            this.buttonRollCall.TabIndex = 45;
            this.buttonRollCall.TabStop = false;
            this.buttonRollCall.Text = "出/欠";
            this.buttonRollCall.UseVisualStyleBackColor = true;
            this.buttonRollCall.Click += new System.EventHandler(this.OnClickButtonRollCall);
            // 
            // buttonComment
            // 
            this.buttonComment.Location = new System.Drawing.Point(8, 52);
            this.buttonComment.Name = "buttonComment";
            this.buttonComment.Size = new System.Drawing.Size(95, 25);
            this.buttonComment.TabIndex = 44;
            this.buttonComment.TabStop = false;
            this.buttonComment.Text = "コメント入力";
            this.buttonComment.UseVisualStyleBackColor = true;
            this.buttonComment.Click += new System.EventHandler(this.OnClickButtonInputComment);
            // 
            // inputNumber
            // 
            this.inputNumber.Location = new System.Drawing.Point(862, 54);
            this.inputNumber.MaxLength = 5;
            this.inputNumber.Name = "inputNumber";
            this.inputNumber.Size = new System.Drawing.Size(61, 22);
            this.inputNumber.TabIndex = 51;
            this.inputNumber.TabStop = false;
            this.inputNumber.KeyDown += new System.Windows.Forms.KeyEventHandler(this.OnKeyDownInputNumber);
            // 
            // buttonInputKiroku
            // 
            this.buttonInputKiroku.Location = new System.Drawing.Point(929, 52);
            this.buttonInputKiroku.Name = "buttonInputKiroku";
            this.buttonInputKiroku.Size = new System.Drawing.Size(80, 25);
            this.buttonInputKiroku.TabIndex = 50;
            this.buttonInputKiroku.TabStop = false;
            this.buttonInputKiroku.Text = "記録入力";
            this.buttonInputKiroku.UseVisualStyleBackColor = true;
            this.buttonInputKiroku.Click += new System.EventHandler(this.OnClickButtonInputRecord);
            // 
            // dataGridMain
            // 
            this.dataGridMain.AllowUserToAddRows = false;
            this.dataGridMain.AllowUserToDeleteRows = false;
            this.dataGridMain.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.Gainsboro;
            this.dataGridMain.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dataGridMain.BackgroundColor = System.Drawing.SystemColors.Window;
            this.dataGridMain.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dataGridMain.ColumnHeadersHeight = 41;
            this.dataGridMain.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dataGridMain.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.teamno,
            this.teammei,
            this.number,
            this.kyogisyamei,
            this.tukatime,
            this.comment,
            this.tukajyuni,
            this.kuriage,
            this.biko});
            this.dataGridMain.Location = new System.Drawing.Point(8, 86);
            this.dataGridMain.Margin = new System.Windows.Forms.Padding(6, 4, 6, 4);
            this.dataGridMain.MultiSelect = false;
            this.dataGridMain.Name = "dataGridMain";
            this.dataGridMain.ReadOnly = true;
            this.dataGridMain.RowHeadersVisible = false;
            this.dataGridMain.RowsDefaultCellStyle.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.dataGridMain.RowTemplate.Height = 21;
            this.dataGridMain.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dataGridMain.Size = new System.Drawing.Size(1001, 556);
            this.dataGridMain.TabIndex = 52;
            this.dataGridMain.TabStop = false;
            this.dataGridMain.SortCompare += new System.Windows.Forms.DataGridViewSortCompareEventHandler(this.OnSortCompareDataGridMain);
            this.dataGridMain.Sorted += new System.EventHandler(this.OnSortedDataGridMain);
            this.dataGridMain.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.OnCellDoubleClickDataGridViewMain);
            this.dataGridMain.ColumnDividerDoubleClick += new System.Windows.Forms.DataGridViewColumnDividerDoubleClickEventHandler(this.OnColumnDividerDoubleClickDataGridView);
            this.dataGridMain.KeyDown += new System.Windows.Forms.KeyEventHandler(this.OnKeyDownDataGridMain);
            this.dataGridMain.ColumnWidthChanged += new System.Windows.Forms.DataGridViewColumnEventHandler(this.OnColumnWidthChangedDataGridView);
            this.dataGridMain.SelectionChanged += new System.EventHandler(this.OnSelectionChangedDataGridViewMain);
            // 
            // teamno
            // 
            this.teamno.HeaderText = "ﾁｰﾑ\r\nﾅﾝﾊﾞｰ";
            this.teamno.Name = "teamno";
            this.teamno.ReadOnly = true;
            this.teamno.Width = 80;
            // 
            // teammei
            // 
            this.teammei.HeaderText = "ﾁｰﾑ名";
            this.teammei.Name = "teammei";
            this.teammei.ReadOnly = true;
            this.teammei.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.teammei.Width = 150;
            // 
            // number
            // 
            this.number.HeaderText = "ﾅﾝﾊﾞｰ";
            this.number.Name = "number";
            this.number.ReadOnly = true;
            this.number.Visible = false;
            this.number.Width = 60;
            // 
            // kyogisyamei
            // 
            this.kyogisyamei.HeaderText = "競技者名";
            this.kyogisyamei.Name = "kyogisyamei";
            this.kyogisyamei.ReadOnly = true;
            this.kyogisyamei.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.kyogisyamei.Width = 150;
            // 
            // tukatime
            // 
            this.tukatime.HeaderText = "通過ﾀｲﾑ";
            this.tukatime.Name = "tukatime";
            this.tukatime.ReadOnly = true;
            this.tukatime.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // comment
            // 
            this.comment.HeaderText = "ｺﾒﾝﾄ";
            this.comment.Name = "comment";
            this.comment.ReadOnly = true;
            this.comment.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.comment.Width = 150;
            // 
            // tukajyuni
            // 
            this.tukajyuni.HeaderText = "通過順位";
            this.tukajyuni.Name = "tukajyuni";
            this.tukajyuni.ReadOnly = true;
            // 
            // kuriage
            // 
            this.kuriage.HeaderText = "繰上";
            this.kuriage.Name = "kuriage";
            this.kuriage.ReadOnly = true;
            this.kuriage.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // biko
            // 
            this.biko.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.biko.HeaderText = "備考";
            this.biko.Name = "biko";
            this.biko.ReadOnly = true;
            this.biko.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.biko.Width = 165;
            // 
            // buttonEditJyuni
            // 
            this.buttonEditJyuni.Location = new System.Drawing.Point(353, 52);
            this.buttonEditJyuni.Name = "buttonEditJyuni";
            this.buttonEditJyuni.Size = new System.Drawing.Size(80, 25);
            this.buttonEditJyuni.TabIndex = 53;
            this.buttonEditJyuni.TabStop = false;
            this.buttonEditJyuni.Text = "順位編集";
            this.buttonEditJyuni.UseVisualStyleBackColor = true;
            this.buttonEditJyuni.Click += new System.EventHandler(this.OnClickButtonEditOrder);
            // 
            // cbSearchNumberType
            // 
            this.cbSearchNumberType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbSearchNumberType.FormattingEnabled = true;
            this.cbSearchNumberType.Items.AddRange(new object[] {
            "ナンバー",
            "チームナンバー"});
            this.cbSearchNumberType.Location = new System.Drawing.Point(742, 54);
            this.cbSearchNumberType.Name = "cbSearchNumberType";
            this.cbSearchNumberType.Size = new System.Drawing.Size(112, 23);
            this.cbSearchNumberType.TabIndex = 54;
            this.cbSearchNumberType.SelectedIndexChanged += new System.EventHandler(this.cbSearchNumberType_SelectedIndexChanged);
            // 
            // ttpHoseiInfo
            // 
            this.ttpHoseiInfo.ToolTipTitle = "補正時間が設定されています。";
            // 
            // CM05101
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.Controls.Add(this.cbSearchNumberType);
            this.Controls.Add(this.buttonEditJyuni);
            this.Controls.Add(this.dataGridMain);
            this.Controls.Add(this.inputNumber);
            this.Controls.Add(this.buttonInputKiroku);
            this.Controls.Add(this.buttonKuriage);
            this.Controls.Add(this.buttonDeleteKiroku);
            this.Controls.Add(this.buttonEditKiroku);
            this.Controls.Add(this.buttonRollCall);
            this.Controls.Add(this.buttonComment);
            this.Controls.Add(this.panel1);
            this.Font = new System.Drawing.Font("MS UI Gothic", 11F);
            this.Name = "CM05101";
            this.Size = new System.Drawing.Size(1020, 652);
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.OnKeyPress);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridMain)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
