/*
 * Provides the record-entry page for one lap of a road race walk. On a Contents page event it
 * records this host against the race lap, loads history records, comment masters, the lap list and
 * the competitor rows into m_List, then shows them in dataGridMain sorted by passing rank. Button,
 * key and double-click handlers edit the selected competitor's passing time, rank, comment or
 * attendance: each writes inside a transaction, re-ranks m_List through SetJyuni where times
 * change, and redraws through DispMain. Grid rows map back to m_List by the hidden competitor
 * number in column 0, and closing the related tab clears the host claim and all loaded state.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Text;
using System.Windows.Forms;
using System.ComponentModel;
using System.Drawing;

using MiteVio.DRADEBEX.ClientUtilities.SharedDataSchema;
using MiteVio.DRADEBEX.ClientUtilities.CSV;
using MiteVio.DRADEBEX.CoreGadgets.DataAccess;
using MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators;
using MiteVio.DRADEBEX.CoreGadgets;
using MiteVio.DRADEBEX.CoreGadgets.CodeMap;
using MiteVio.DRADEBEX.CoreGadgets.MissionAssistant;
using MiteVio.DRADEBEX.CoreGadgets.PageBuilder;
using MiteVio.DRADEBEX.CoreGadgets.Utilities;
using MiteVio.DRADEBEX.UtilityEfml;
using MiteVio.DRADEBEX.UtilityEfml.Utility;
using MiteVio.DRADEBEX.UtilityEfml.ResultRegistration;
using ResultRegistration = MiteVio.DRADEBEX.CoreGadgets.DataAccess.ResultRegistration;
using MiteVio.DRADEBEX.CM05200;

namespace MiteVio.DRADEBEX.CM05201
{
    /// <summary>
    /// 道路競歩記録処理（計時）の記録入力を行います
    /// </summary>
    [PageLinkage("CM02500", "CM05600", "CM01900", "CM02600", "CM02400")]
    [PageDefinition(PageType.InputPage, "CM05201")]
    public partial class CM05201 : UserControl, IPage, IHostFunctionClient
    {
        /// <summary>
        /// Holds the page menu functions registered in the constructor. The HostFunctions property
        /// returns it to the host, and the constructor disables entries in it by id. The ids
        /// registered here are the same strings that OnHostFunctionCalled compares against, so the
        /// two places must change together.
        /// </summary>
        PageHostFunctionHolder hostFunctions = new PageHostFunctionHolder();
        /// <summary>
        /// 利便性向上の為の参照渡し引数
        /// </summary>
        private RekidaiChecker m_rchRekidaiCheckObj = new RekidaiChecker();

        /// <summary>
        /// 関連ページID
        /// </summary>
        private string relativePageId;
        /// <summary>
        /// 前画面から渡されたデータ
        /// </summary>
        private MN00900AndSomeData m_Data;
        /// <summary>
        /// 画面表示用リスト
        /// </summary>
        private List<CM05201DataUnit> m_List;
        /// <summary>
        /// 大会No
        /// </summary>
        private int m_Taikaino;
        /// <summary>
        /// 欠場時のコメント文字列
        /// </summary>
        private string m_CommentStr;
        /// <summary>
        /// 歴代記録リスト
        /// </summary>
        private List<CM02600DataUnit> m_RekidaiList;
        /// <summary>
        /// 歴代記録コメントマスタリスト
        /// </summary>
        private List<SQL_SEL0643Unit> m_RekidaiKirokuCommentMasterList;
        /// <summary>
        /// 最後に選択された行
        /// </summary>
        private DataGridViewRow m_LastSelectRow;
        /// <summary>
        /// コメント情報
        /// </summary>
        private SQL_SEL060a m_DataSEL060a;
        /// <summary>
        /// 最終ラップかどうか
        /// </summary>
        private bool m_IsLastLap;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public CM05201()
        {
            // Builds the controls and wires the grid and button events. Everything below relies on
            // the grid's column order by index: 0 competitor number (hidden), 1 and 2 the two
            // number parts (hidden), 3 displayed number, 4 name, 5 passing time, 6 comment, 7
            // passing rank, 8 remarks.
            InitializeComponent();

            // ページメニューボタンの初期化
            HostFunctions.Register(
                new PageHostFunction("HASINPUT", "入力済", true),
                new PageHostFunction("OUTCSV", "CSV出力", true, FunctionIconAlignment.Center),
                new PageHostFunction("INCSV", "CSV入力", true, FunctionIconAlignment.Center),
                new PageHostFunction("PRINT", "EXCEL印刷", true, FunctionIconAlignment.Center),
                new PageHostFunction("EXCEL", "EXCEL起動", true, FunctionIconAlignment.Center)
            );

            // ページメニューボタンの入力済ボタンが押下された時のイベントを登録
            HostFunctions.Called += new HostFunctionEventHandler(OnHostFunctionCalled);

            // Read once per page instance. DispMain puts this text in the comment column of every
            // absent competitor, ahead of any comment abbreviations they already have.
            m_CommentStr = PrimaryGears.MissionSettings["Absence"]["Comment"].Value;

            // When Excel is present, the template folder and print settings file are loaded into
            // PrivateProFile for the report output. When it is absent, the two Excel menu entries
            // are disabled instead and no settings are read.
            if (PrimaryGears.MSExcelExists)
            {
                PrivateProFile.ReadTempletePath = PrimaryGears.TemplatesPath;
                PrivateProFile.ReadProFile(PrimaryGears.PrintSettingsPath);
            }
            else
            {
                // The holder is indexed by the ids registered above, so these strings must match
                // those registrations exactly.
                hostFunctions["EXCEL"].Enabled = false;
                hostFunctions["PRINT"].Enabled = false;
            }
        }

        #region IPage メンバ

        /// <summary>
        /// ページIDを取得します
        /// </summary>
        public string PageId
        {
            // Must equal the id in the PageDefinition attribute, because both identify this page
            // to the page host.
            get { return "CM05201"; }
        }

        /// <summary>
        /// ページ名を取得します
        /// </summary>
        public string PageName
        {
            get { return "ロード・道路競歩_現地"; }
        }

        /// <summary>
        /// PageBuilderがページを読み込むために利用するプロパティです
        /// </summary>
        public Control Control
        {
            get { return this; }
        }

        /// <summary>
        /// ページメニューボタン情報を保持している PageHostFunctionHolder を取得します
        /// </summary>
        public PageHostFunctionHolder HostFunctions
        {
            get { return hostFunctions; }
        }

        /// <summary>
        /// hostFunctionを元に必要な処理を呼び出します
        /// </summary>
        /// <param name="e">引数</param>
        private void OnHostFunctionCalled(HostFunctionEventArgs e)
        {
            // Dispatches on the function id string. An id that matches none of the five branches
            // does nothing except the ReadIni call at the end, which runs after every dispatch
            // whatever the branch and reloads the settings that m_rchRekidaiCheckObj uses for its
            // history-record checks.
            if (e.CalledFunction.Id.Equals("HASINPUT"))
            {
                // (入力済)ボタン押下処理
                OnClickHasInput();
            }
            else if (e.CalledFunction.Id.Equals("EXCEL"))
            {
                // (EXCEL起動)ボタン押下処理
                OnClickButtonExcel();
            }
            else if (e.CalledFunction.Id.Equals("INCSV"))
            {
                // (CSV入力)ボタン押下処理
                OnClickButtonInputCSV();
            }
            else if (e.CalledFunction.Id.Equals("OUTCSV"))
            {
                // (CSV出力)ボタン押下処理
                OnClickButtonOutputCSV();
            }
            else if (e.CalledFunction.Id.Equals("PRINT"))
            {
                // (EXCEL印刷)ボタン押下処理
                OnClickButtonPrint();
            }
            //赤字通過表示用ファイルを読み込みます
            m_rchRekidaiCheckObj.ReadIni();
        }

        /// <summary>
        /// ページが切り替わった時に呼ばれます
        /// </summary>
        /// <param name="e">引数</param>
        public void OnPageChanged(PageChangedEventArgs e)
        {
            // ページに渡された時
            try
            {
                // After a first load, relativePageId holds the related page id, and events for any
                // other related page are ignored. Before the first load, and again after a tab
                // close resets it to empty, every event passes this filter.
                if (!String.IsNullOrEmpty(relativePageId))
                {
                    if (!e.RelativePageId.Equals(relativePageId))
                    {
                        return;
                    }
                }

                // The load order matters. m_Data must be set before any parameter is built, and
                // m_DataSEL060a must be loaded before the competitor loop, because
                // GetCommentString reads it to turn comment numbers into abbreviations.
                if (e.OccurredEvent == PageHostEvent.Contents)
                {
                    // ページに渡された時
                    this.relativePageId = e.RelativePageId;

                    // 大会情報を確認
                    Competition competition = CompetitionBundler.Current;
                    // An invalid competition shows an error and navigates back before any field is
                    // assigned, so the page keeps its earlier state.
                    if (!competition.IsValid)
                    {
                        PrimaryGears.ShowError("CM05201_MSG00", "選択された競技会情報が不正です");
                        PrimaryGears.BackToPrevious();
                        return;
                    }
                    // m_Taikaino is the first key of every query and update on this page until a
                    // tab close resets it to 0.
                    m_Taikaino = competition.Number;

                    // 画面リストをクリア
                    m_List = new List<CM05201DataUnit>();
                    // 前画面のパラメータとデータ取得
                    m_Data = e.SharedData.Volatilly["DATA"] as MN00900AndSomeData;

                    // UPD061d writes this machine's host name onto the row for this race lap. A
                    // return of 0 means no row matched, so INS0605 creates one with the LapState
                    // Default code and the same host. The update or insert and the commit happen
                    // in one transaction.
                    SQL_UPD061dParameters updParam = new SQL_UPD061dParameters();
                    updParam.TAIKAINO = m_Taikaino;
                    updParam.KYOGINO = m_Data.KYOGINO;
                    updParam.SUBNO = m_Data.SUBNO;
                    updParam.ROUNDNO = m_Data.ROUNDNO;
                    updParam.KUMINO = m_Data.KUMINO;
                    updParam.LAPNO = m_Data.LAPNO;
                    updParam.HOST = PrimaryGears.HostName;

                    using (TransactionScopeHolder tran = TransactionHelper.Scope)
                    {
                        // レース排他情報更新
                        if (ResultRegistration.ExecuteSQL_UPD061d(updParam) == 0)
                        {
                            // データが無い物として判断
                            SQL_INS0605Parameters insParam = new SQL_INS0605Parameters();
                            insParam.TAIKAINO = updParam.TAIKAINO;
                            insParam.KYOGINO = updParam.KYOGINO;
                            insParam.SUBNO = updParam.SUBNO;
                            insParam.ROUNDNO = updParam.ROUNDNO;
                            insParam.KUMINO = updParam.KUMINO;
                            insParam.LAPNO = updParam.LAPNO;
                            insParam.KYOGIFLG = GenericCodeMap.GroupOf("LapState")["Default"].Code;
                            insParam.HOST = updParam.HOST;
                            ResultRegistration.ExecuteSQL_INS0605(insParam);
                        }
                        DataAccessClient.Commit();
                    }

                    // 記録情報取得
                    SQL_SEL0607Parameters param0607 = new SQL_SEL0607Parameters();
                    // SEL0607 fetches the history records for this event and sub number, passed
                    // through SABUNO, and each row is wrapped in a CM02600DataUnit.
                    // MakeRekidaiComment later compares passing times against these records.
                    param0607.TAIKAINO = m_Taikaino;
                    param0607.KYOGINO = m_Data.KYOGINO;
                    param0607.SABUNO = m_Data.SUBNO;
                    SQL_SEL0607 retval0607 = ResultRegistration.ExecuteSQL_SEL0607(param0607);
                    m_RekidaiList = new List<CM02600DataUnit>();
                    foreach (SQL_SEL0607Unit qunData in retval0607)
                    {
                        m_RekidaiList.Add(new CM02600DataUnit(qunData));
                    }

                    // The comment master list is created once and cleared on later loads rather
                    // than replaced, so entries from a previously opened race do not survive. A
                    // tab close does not reset it.
                    if (m_RekidaiKirokuCommentMasterList == null)
                    {
                        m_RekidaiKirokuCommentMasterList = new List<SQL_SEL0643Unit>();
                    }
                    else
                    {
                        m_RekidaiKirokuCommentMasterList.Clear();
                    }
                    // The order of these rows is significant. For an equal time,
                    // MakeRekidaiComment takes the entry after the matched one in this list, so
                    // the query's row order defines which comment follows which.
                    SQL_SEL0643 recKirokuKomentoRetTable = ResultRegistration.ExecuteSQL_SEL0643();
                    foreach (SQL_SEL0643Unit recKirokuKomentoemOneRow in recKirokuKomentoRetTable)
                    {
                        m_RekidaiKirokuCommentMasterList.Add(recKirokuKomentoemOneRow);
                    }

                    // 歴代記録情報取得
                    for (int i = 0; i < m_RekidaiList.Count; i++)
                    {
                        // One SEL0608 query runs per history record, and its rows become that
                        // record's LAPLIST. The load therefore costs one extra round trip for each
                        // record returned above.
                        List<CM02600DataUnitSub> items = new List<CM02600DataUnitSub>();
                        SQL_SEL0608Parameters param0608 = new SQL_SEL0608Parameters();
                        param0608.TAIKAINO = m_Taikaino;
                        param0608.REKIDAINO = m_RekidaiList[i].REKIDAINO;
                        SQL_SEL0608 retval0608 = ResultRegistration.ExecuteSQL_SEL0608(param0608);
                        foreach (SQL_SEL0608Unit qun in retval0608)
                        {
                            items.Add(new CM02600DataUnitSub(qun));
                        }
                        m_RekidaiList[i].LAPLIST = items;
                    }

                    // ラップ情報に存在する最終ラップかどうか
                    SQL_SEL060eParameters param = new SQL_SEL060eParameters();
                    param.TAIKAINO = m_Taikaino;
                    param.KYOGINO = m_Data.KYOGINO;
                    // SEL060e returns the laps of the event, and the current lap counts as final
                    // when it equals the LAPNO of the last item returned. An empty result makes
                    // the index -1, which throws; the outer catch then logs it and leaves the
                    // remaining load steps undone.
                    SQL_SEL060e retVal = ResultRegistration.ExecuteSQL_SEL060e(param);
                    // Reset on every load so that a value from a previously opened lap cannot
                    // carry over.
                    m_IsLastLap = false;
                    if (retVal.Items[retVal.Items.Length - 1].LAPNO == m_Data.LAPNO)
                    {
                        m_IsLastLap = true;
                    }

                    // コメント情報取得
                    m_DataSEL060a = ResultRegistration.ExecuteSQL_SEL060a();

                    // 競技者情報取得
                    SQL_SEL0615Parameters param0615 = new SQL_SEL0615Parameters();
                    param0615.TAIKAINO = m_Taikaino;
                    param0615.KYOGINO = m_Data.KYOGINO;
                    param0615.SUBNO = m_Data.SUBNO;
                    param0615.ROUNDNO = m_Data.ROUNDNO;
                    param0615.KUMINO = m_Data.KUMINO;
                    param0615.SIGINO = m_Data.LAPNO;
                    // SEL0615 takes the lap number as SIGINO and returns one row per competitor.
                    // Each row becomes a CM05201DataUnit whose COMMENTRYAKU is built from the
                    // comment numbers stored in EXTEND1.
                    SQL_SEL0615 retVal0615 = ResultRegistration.ExecuteSQL_SEL0615(param0615);
                    foreach (SQL_SEL0615Unit temp in retVal0615)
                    {
                        CM05201DataUnit data = new CM05201DataUnit(temp);
                        data.COMMENTRYAKU = GetCommentString(temp.EXTEND1);
                        m_List.Add(data);
                    }

                    // 画面表示
                    this.inputNumber.Text = string.Empty;
                    this.viewKyogimei.Text = m_Data.KYOGIMEI;
                    this.viewLapmei.Text = this.m_Data.LAPMEI;
                    // Formats the start time held in seconds, for example 3725 becomes "1:02:05".
                    this.viewStartTime.Text = MakeStartTimeString(m_Data.STARTTIME);
                    // DispMain fills the grid first. The Sort call that follows then reorders the
                    // rows through OnSortCompareDataGridMain, which looks up each row's model by
                    // column 0 and compares with CompareJyuniAsc.
                    DispMain();

                    // 通過順でソートする
                    this.dataGridMain.Sort(this.dataGridMain.Columns[7], ListSortDirection.Ascending);

                    // 1行目を選択する
                    this.ActiveControl = this.dataGridMain;
                    // Selects the displayed-number cell of the first row when there is one, which
                    // fires SelectionChanged and gives that row the highlight colour.
                    if (this.dataGridMain.Rows.Count > 0)
                    {
                        this.dataGridMain.Rows[0].Cells[3].Selected = true;
                    }
                }
                // On a tab close, a null m_Data means the page was never loaded or was already
                // closed, so there is nothing to release. Otherwise the host column for the lap is
                // set back to an empty string and every loaded field is reset, so the next
                // Contents event starts from scratch.
                if (e.OccurredEvent == PageHostEvent.RelativeTabClose)
                {
                    if (m_Data == null)
                    {
                        return;
                    }

                    using (TransactionScopeHolder tran = TransactionHelper.Scope)
                    {
                        // レース排他情報削除
                        SQL_UPD061dParameters updParam = new SQL_UPD061dParameters();
                        updParam.TAIKAINO = m_Taikaino;
                        updParam.KYOGINO = m_Data.KYOGINO;
                        updParam.SUBNO = m_Data.SUBNO;
                        updParam.ROUNDNO = m_Data.ROUNDNO;
                        updParam.KUMINO = m_Data.KUMINO;
                        updParam.LAPNO = m_Data.LAPNO;
                        updParam.HOST = string.Empty;
                        ResultRegistration.ExecuteSQL_UPD061d(updParam);
                        DataAccessClient.Commit();
                    }

                    // 処理クローズにより使用されているリストを全てクリアする
                    this.inputNumber.Text = string.Empty;
                    this.dataGridMain.Rows.Clear();
                    m_Taikaino = 0;
                    this.relativePageId = string.Empty;
                    m_List = null;
                    m_RekidaiList = null;
                    m_Data = null;
                    m_LastSelectRow = null;
                    m_DataSEL060a = null;
                }
            }
            catch (Exception exp)
            {
                //　予期しない例外処理後、復帰可能な場合は処理を継続する
                LogSender.SendTraceLog(TraceType.ERROR, exp);
            }
        }
        #endregion

        #region hostFunctionイベント処理

        /// <summary>
        /// (入力済)ボタン押下処理
        /// </summary>
        private void OnClickHasInput()
        {
            // Writes every competitor's lap record in a single transaction. UPD060d updates time,
            // comment numbers and rank. When it affects no row, a result row is first created if
            // missing and then the lap record is inserted. The print dialog, the lap state change
            // to Modified and the commit follow, and the page closes only if nothing threw.
            try
            {
                using (TransactionScopeHolder tran = TransactionHelper.Scope)
                {

                    for (int i = 0; i < m_List.Count; i++)
                    {
                        // 記録情報の存在をチェックします
                        SQL_UPD060dParameters param = new SQL_UPD060dParameters();
                        param.TAIKAINO = m_Taikaino;
                        param.KYOGINO = m_Data.KYOGINO;
                        param.SUBNO = m_Data.SUBNO;
                        param.ROUNDNO = m_Data.ROUNDNO;
                        param.KUMINO = m_Data.KUMINO;
                        param.SIGINO = m_Data.LAPNO;
                        param.LANE = m_List[i].LANE;
                        param.KIROKU = m_List[i].TUKAKIROKU;
                        param.EXTEND1 = m_List[i].COMMENT;
                        // The rank is stored as text, so an unranked competitor is written as "0"
                        // and rank 3 as "3".
                        param.EXTEND2 = m_List[i].TUKAJYUNI.ToString();
                        // 記録情報に存在すれば更新します
                        if (ResultRegistration.ExecuteSQL_UPD060d(param) == 0)
                        {
                            // 記録情報が存在しなければ
                            if (!IsExistResult(m_List[i].LANE))
                            {
                                // 結果情報がなければ
                                InsertResult(m_List[i].LANE);
                            }
                            InsertResultSigi(m_List[i].LANE, m_List[i].TUKAKIROKU, m_List[i].COMMENT, m_List[i].TUKAJYUNI.ToString());
                        }
                    }

                    // Runs before the commit, while the transaction is still open. Cancelling its
                    // dialog only skips the report; the save and close still go ahead. The
                    // report's data comes from m_List through GetDataTable rather than from the
                    // database.
                    ExecutePrintWatch();

                    // ラップ情報を更新
                    UpdateLapState(GenericCodeMap.GroupOf("LapState")["Modified"].Code);

                    DataAccessClient.Commit();
                }

                // ページ終了
                PrimaryGears.BackToPrevious();
            }
            catch (Exception exp)
            {
                //　予期しない例外処理後、復帰可能な場合は処理を継続する
                LogSender.SendTraceLog(TraceType.ERROR, exp);
            }
        }

        /// <summary>
        /// エクセル起動ボタン押下処理
        /// </summary>
        private void OnClickButtonExcel()
        {
            try
            {
                // The CM01900 dialog decides the two report flags, and 1 in REPRINT or REVISION
                // turns the matching flag on. Cancel stops here. Any other dialog result falls
                // through and outputs the report with both flags false.
                bool isRepri = false;
                bool isRevi = false;

                // CM01900 記録印刷Excel
                DialogResult ret = PrimaryGears.ShowDialog("CM01900");

                switch (ret)
                {
                    case DialogResult.OK:
                        // データ取得
                        SharedData data = PrimaryGears.GetSharedData("CM01900");
                        int rep = Convert.ToInt32(data.Volatilly["REPRINT"]);
                        int revi = Convert.ToInt32(data.Volatilly["REVISION"]);
                        if (rep == 1)
                        {
                            isRepri = true;
                        }
                        if (revi == 1)
                        {
                            isRevi = true;
                        }
                        break;
                    case DialogResult.Cancel:
                        return;
                }
                // 道路競歩現地帳票を出力
                CyohyoRoadGenti(BaseInfo.prFlgItem.Excel, isRevi, isRepri);
            }
            catch (Exception exp)
            {
                LogSender.SendTraceLog(TraceType.ERROR, exp);
            }
        }

        /// <summary>
        /// EXCEL印刷ボタン押下処理
        /// </summary>
        private void OnClickButtonPrint()
        {
            try
            {
                // Same flow as the Excel start handler; the only difference is that the report is
                // sent with the Print flag.
                bool isRepri = false;
                bool isRevi = false;

                // CM01900 記録印刷Excel
                DialogResult ret = PrimaryGears.ShowDialog("CM01900");

                switch (ret)
                {
                    case DialogResult.OK:
                        // データ取得
                        SharedData data = PrimaryGears.GetSharedData("CM01900");
                        int rep = Convert.ToInt32(data.Volatilly["REPRINT"]);
                        int revi = Convert.ToInt32(data.Volatilly["REVISION"]);
                        if (rep == 1)
                        {
                            isRepri = true;
                        }
                        if (revi == 1)
                        {
                            isRevi = true;
                        }
                        break;
                    case DialogResult.Cancel:
                        return;
                }
                // 道路競歩現地帳票を出力
                CyohyoRoadGenti(BaseInfo.prFlgItem.Print, isRevi, isRepri);
            }
            catch (Exception exp)
            {
                LogSender.SendTraceLog(TraceType.ERROR, exp);
            }
        }

        /// <summary>
        /// 記録入力時の印刷を行う
        /// </summary>
        private void ExecutePrintWatch()
        {
            // Same dialog handling as the two menu handlers but without its own try block, so an
            // exception reaches OnClickHasInput's catch and the commit and page close there are
            // skipped.
            bool isRepri = false;
            bool isRevi = false;

            // CM01900 記録印刷Excel
            DialogResult ret = PrimaryGears.ShowDialog("CM01900");

            switch (ret)
            {
                case DialogResult.OK:
                    // データ取得
                    SharedData data = PrimaryGears.GetSharedData("CM01900");
                    int rep = Convert.ToInt32(data.Volatilly["REPRINT"]);
                    int revi = Convert.ToInt32(data.Volatilly["REVISION"]);
                    if (rep == 1)
                    {
                        isRepri = true;
                    }
                    if (revi == 1)
                    {
                        isRevi = true;
                    }
                    break;
                case DialogResult.Cancel:
                    return;
            }
            this.Cursor = Cursors.WaitCursor;

            // 道路競歩現地帳票を出力
            CyohyoRoadGenti(BaseInfo.prFlgItem.Watch, isRevi, isRepri);

            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// 道路競歩現地帳票クラスを呼出す
        /// </summary>
        /// <param name="prFlg">印刷処理フラグ</param>
        /// <param name="isRevision">訂正</param>
        /// <param name="isReprint">再印刷</param>
        private void CyohyoRoadGenti(BaseInfo.prFlgItem prFlg, bool isRevision, bool isReprint)
        {
            // データテーブルを作成
            System.Data.DataSet reportDataSet = new System.Data.DataSet();
            // The report receives a DataSet holding the single table built by GetDataTable. The
            // C090601 object carries the race keys, the lap, and the revision and reprint flags,
            // and MakeExcelIFClass.Output produces the report in the mode given by prFlg.
            reportDataSet.Tables.Add(this.GetDataTable());

            // 印刷情報設定
            C090601 cls = new C090601();
            cls.TAIKAINO = m_Taikaino;
            cls.KYOGINO = m_Data.KYOGINO;
            cls.SUBNO = m_Data.SUBNO;
            cls.ROUNDNO = m_Data.ROUNDNO;
            cls.KUMI = m_Data.KUMINO;
            cls.LAPNO = m_Data.LAPNO;
            cls.LAPID = m_Data.LAPID;
            cls.KAITEI = isRevision;
            cls.SAIHAKKOU = isReprint;
            ((BaseInfo)cls).prflg = prFlg;
            cls.ResultSet = reportDataSet;

            // 元クラスへ出力処理
            MakeExcelIFClass output = new MakeExcelIFClass();
            output.Output(cls);

        }

        /// <summary>
        /// 内部テーブル作成
        /// </summary>
        /// <returns>データテーブル</returns>
        private System.Data.DataTable GetDataTable()
        {
            // データテーブルを作成
            System.Data.DataTable retTbl = new System.Data.DataTable();
            // 列作成
            retTbl.Columns.Add("LANE", System.Type.GetType("System.Int32"));
            // LANE and JYUNI are typed Int32 so they hold numbers. The other columns take the
            // DataTable default type.
            retTbl.Columns.Add("JYUNI", System.Type.GetType("System.Int32"));
            retTbl.Columns.Add("NUMBER");
            retTbl.Columns.Add("KYOGISYAMEI");
            retTbl.Columns.Add("GAKUNEN");
            retTbl.Columns.Add("SEINEN");
            retTbl.Columns.Add("KYOGISYAKANA");
            retTbl.Columns.Add("SYOZOKUTIMEI");
            retTbl.Columns.Add("SYOZOKUMEI");
            retTbl.Columns.Add("TUKAKIROKU");
            retTbl.Columns.Add("SYUMOKUKUBUN");
            retTbl.Columns.Add("KIROKUKUBUN");
            retTbl.Columns.Add("COMMENT");
            retTbl.Columns.Add("NUMBER1");
            retTbl.Columns.Add("NUMBER2");

            // データを格納
            int jyuni;
            // The branches are tried in order, so absence wins over every other state. An absent
            // competitor gets int.MaxValue. An open entry without a time gets one below that, a
            // challenge entry without a time two below, and an open entry with a time three below.
            // Any other competitor gets their real passing rank, for example 5. In numeric order
            // these values all come after every real rank.
            foreach (CM05201DataUnit data in m_List)
            {
                // 試走権者データは、通過順位を欠場にする
                if (data.SYUKKETU == GenericCodeMap.GroupOf("Attendance")["Absence"].Code)
                {
                    jyuni = int.MaxValue;
                }
                else if (data.OPENFLG == 1 && data.TUKAKIROKU == 0)
                {
                    // オープンかつ記録なし
                    jyuni = 2147483646;
                }
                else if (data.OPENFLG == 0 && data.TUKAKIROKU == 0)
                {
                    // チャレンジかつ記録なし
                    jyuni = 2147483645;
                }
                else if (data.OPENFLG == 1 && data.TUKAKIROKU > 0)
                {
                    // オープンかつ記録あり
                    jyuni = 2147483644;
                }
                else
                {
                    jyuni = data.TUKAJYUNI;
                }

                // The NUMBER column joins the text part and the numeric part, for example "A" and
                // 12 give "A12". This is the same text the grid shows in column 3.
                retTbl.Rows.Add(new object[]{
                data.LANE, 
                jyuni,
                data.NUMBER1 + data.NUMBER2.ToString(),
                data.KYOGISYAMEI,
                data.GAKUNEN,
                data.SEINEN,
                data.KYOGISYAKANA,
                data.KOJINSYOZOKUTIMEI,
                data.SYOZOKUMEI,
                data.TUKAKIROKU,
                m_Data.SYUMOKUKUBUN,
                m_Data.KIROKUKUBUN,
                data.COMMENT,
                data.NUMBER1,
                data.NUMBER2});
            }

            return (retTbl);
        }
        #endregion

        #region コンポーネントイベント

        /// <summary>
        /// (記録編集)ボタン押下処理
        /// </summary>
        /// <param name="sender">(記録編集)ボタン</param>
        /// <param name="e">引数</param>
        private void OnClickButtonEditKiroku(object sender, EventArgs e)
        {
            try
            {
                // 1つも行が選択されていない場合
                if (dataGridMain.SelectedCells.Count == 0)
                {
                    return;
                }

                // DataGridの選択された列を取得
                int index = dataGridMain.SelectedCells[0].RowIndex;
                // The row is identified by the hidden competitor number in column 0 and matched in
                // m_List, because grid order and list order can differ.
                int selectKyogisyano = Convert.ToInt32(dataGridMain.Rows[index].Cells[0].Value);

                CM05201DataUnit data = m_List.Find(delegate(CM05201DataUnit n)
                                      {
                                          return n.KYOGISYANO == selectKyogisyano;
                                      });
                // A grid row whose competitor number is not in m_List shows an error and stops, so
                // nothing is written.
                if (data == null)
                {
                    PrimaryGears.ShowError("CM05201_MSG00", "選択されている競技者は不正データです");
                    return;
                }

                // 欠場の場合は処理を抜ける
                if (data.SYUKKETU == GenericCodeMap.GroupOf("Attendance")["Absence"].Code)
                {
                    // Absent competitors are skipped without any message, so double-clicking or
                    // pressing Enter on their time cell does nothing.
                    return;
                }

                // 記録入力モーダル
                SharedData data600 = PrimaryGears.GetSharedData("CM05600");
                // A stored time of -1 is sent to the dialog as 0; every other value, including 0,
                // is sent as it is.
                if (data.TUKAKIROKU != -1)
                {
                    data600.Volatilly.SetValue("KIROKU", data.TUKAKIROKU);
                }
                else
                {
                    data600.Volatilly.SetValue("KIROKU", 0);
                }
                data600.Volatilly.SetValue("NUMBER", data.NUMBER1 + data.NUMBER2.ToString());
                data600.Volatilly.SetValue("KYOGISYAMEI", data.KYOGISYAMEI);
                DialogResult ret600 = PrimaryGears.ShowDialog("CM05600");

                switch (ret600)
                {
                    case DialogResult.OK:
                        SharedData data061f = PrimaryGears.GetSharedData("CM05600");
                        // The dialog returns the time as a decimal, which replaces the
                        // competitor's passing time before ranks are recomputed.
                        decimal kiroku = Convert.ToDecimal(data061f.Volatilly["KIROKU"]);

                        using (TransactionScopeHolder tran = TransactionHelper.Scope)
                        {
                            // SetJyuni re-sorts m_List and recomputes every competitor's rank from
                            // the new time. Because one new time can shift other competitors'
                            // ranks, the loop below writes every lane's lap rank after this
                            // competitor's own record is updated or inserted.
                            data.TUKAKIROKU = kiroku;
                            SetJyuni();

                            // 記録情報の存在をチェックします
                            if (UpdateResultSigi(data.LANE, data.TUKAKIROKU, data.TUKAJYUNI) == 0)
                            {
                                // 記録情報が存在しなければ
                                if (!IsExistResult(data.LANE))
                                {
                                    // 結果情報がなければ
                                    InsertResult(data.LANE);
                                }
                                InsertResultSigi(data.LANE, data.TUKAKIROKU, data.COMMENT, data.TUKAJYUNI.ToString());
                            }

                            // 結果情報を再設定
                            for (int i = 0; i < m_List.Count; i++)
                            {
                                // Rewrites each lane's lap rank. The return value is ignored here,
                                // so a lane with no lap record yet gets no row from this call.
                                UpdateResultSigiJyuni(m_List[i].LANE, m_List[i].TUKAJYUNI);
                            }

                            // 最終走破だったら結果情報も更新
                            if (m_IsLastLap)
                            {
                                // On the final lap the result row also takes this time and rank,
                                // and every lane's result rank is rewritten. The stored result
                                // comment is then read back, stripped of history-record comments,
                                // saved, and, if the time is non-zero, rebuilt with any history
                                // records it matches or beats.
                                UpdateResultKirokuJyuni(data.LANE, data.TUKAJYUNI, data.TUKAKIROKU);

                                // 結果情報を再設定
                                for (int i = 0; i < m_List.Count; i++)
                                {
                                    UpdateResultJyuni(m_List[i].LANE, m_List[i].TUKAJYUNI);
                                }

                                // Both stay empty when SEL0623 finds no result row, so
                                // UpdateResultComment then writes an empty comment for this lane.
                                string commentNo = string.Empty;
                                string commentRyaku = string.Empty;
                                SQL_SEL0623 ret0623 = ResultRegistration.ExecuteSQL_SEL0623(
                                                new SQL_SEL0623Parameters
                                                {
                                                    TAIKAINO = m_Taikaino,
                                                    KYOGINO = m_Data.KYOGINO,
                                                    SUBNO = m_Data.SUBNO,
                                                    ROUNDNO = m_Data.ROUNDNO,
                                                    KUMINO = m_Data.KUMINO,
                                                    LANE = data.LANE
                                                });

                                if (ret0623.Items.Length > 0)
                                {
                                    commentNo = ret0623.Items[0].RCOMMENT;
                                    RemoveRekidaiComment(ref commentNo, ref commentRyaku);
                                }

                                // DB登録処理
                                this.UpdateResultComment(data.LANE, commentNo);

                                // A zero time cannot match any history record, so the comment
                                // stays as stripped above.
                                if (data.TUKAKIROKU != 0)
                                {
                                    if (MakeRekidaiComment(data.TUKAKIROKU, ref commentNo, ref commentRyaku, data))
                                    {
                                        // DB登録処理
                                        UpdateResultComment(data.LANE, commentNo);
                                    }
                                }
                            }
                            // ラップ情報を更新
                            UpdateLapState(GenericCodeMap.GroupOf("LapState")["ExistsResult"].Code);

                            DataAccessClient.Commit();
                        }
                        if (m_IsLastLap)
                        {
                            // Called only on the final lap and only after the commit, with the
                            // race keys and m_Data.
                            PressRoad.ExecutePress(PressRoad.PressType.BeforeRegist, m_Taikaino, m_Data);
                        }
                        // Redraws in the grid's current sort order. The new rank can move the
                        // edited competitor to another row.
                        DispMain();

                        // 移動できなかった場合かつ、通過ﾀｲﾑで編集中ならば
                        if (!MoveNext() && this.dataGridMain.SortedColumn.Index == 7)
                        {
                            // Reached when every present competitor already has a time and the
                            // grid is sorted by rank. The edited competitor may have moved, so
                            // their row is found again by competitor number, the cell in the same
                            // column is reselected, and the grid scrolls to show it.
                            int index2 = dataGridMain.SelectedCells[0].RowIndex;
                            if (Convert.ToInt32(dataGridMain.Rows[index2].Cells[0].Value) != data.KYOGISYANO)
                            {
                                // 今入力を行った行を選択状態にする
                                foreach (DataGridViewRow row in dataGridMain.Rows)
                                {
                                    if (Convert.ToInt32(row.Cells[0].Value) == data.KYOGISYANO)
                                    {
                                        int column = dataGridMain.SelectedCells[0].ColumnIndex;
                                        dataGridMain.ClearSelection();  // Mono keeps the cell chosen before (.NET drops it: MultiSelect is off)
                                        row.Cells[column].Selected = true;
                                        // Scrolls so the reselected row is the first visible row.
                                        dataGridMain.FirstDisplayedScrollingRowIndex = row.Index;
                                        break;
                                    }
                                }
                            }
                        }
                        break;
                    case DialogResult.Cancel:
                        return;
                }
            }
            catch (Exception exp)
            {
                //　予期しない例外処理後、復帰可能な場合は処理を継続する
                LogSender.SendTraceLog(TraceType.ERROR, exp);
            }
        }

        /// <summary>
        /// (記録削除)ボタン押下処理
        /// </summary>
        /// <param name="sender">(記録削除)ボタン</param>
        /// <param name="e">引数</param>
        private void OnClickButtonDeleteKiroku(object sender, EventArgs e)
        {
            try
            {
                // 1つも行が選択されていない場合
                if (dataGridMain.SelectedCells.Count == 0)
                {
                    return;
                }

                // DataGridの選択された列を取得
                int index = dataGridMain.SelectedCells[0].RowIndex;
                int selectKyogisyano = Convert.ToInt32(dataGridMain.Rows[index].Cells[0].Value);

                CM05201DataUnit data = m_List.Find(delegate(CM05201DataUnit n)
                                      {
                                          return n.KYOGISYANO == selectKyogisyano;
                                      });
                if (data == null)
                {
                    PrimaryGears.ShowError("CM05200_MSG00", "選択されている競技者は不正データです");
                    return;
                }

                // 記録が存在しない場合
                if (data.TUKAKIROKU == 0)
                {
                    // A zero time means there is nothing to delete.
                    return;
                }

                using (TransactionScopeHolder tran = TransactionHelper.Scope)
                {
                    // Time, KIROKU and rank are cleared before SetJyuni, which leaves this
                    // competitor unranked and closes the gap for everyone else. UpdateResultSigi's
                    // return is ignored, so no lap record is inserted when none exists.
                    data.TUKAKIROKU = 0;
                    data.KIROKU = 0;
                    data.TUKAJYUNI = 0;
                    SetJyuni();

                    UpdateResultSigi(data.LANE, data.TUKAKIROKU, data.TUKAJYUNI);

                    // 結果情報を再設定
                    for (int i = 0; i < m_List.Count; i++)
                    {
                        UpdateResultSigiJyuni(m_List[i].LANE, m_List[i].TUKAJYUNI);
                    }

                    if (m_IsLastLap)
                    {
                        SQL_SEL0623 ret0623 = ResultRegistration.ExecuteSQL_SEL0623(
                                        new SQL_SEL0623Parameters
                                        {
                                            TAIKAINO = m_Taikaino,
                                            KYOGINO = m_Data.KYOGINO,
                                            SUBNO = m_Data.SUBNO,
                                            ROUNDNO = m_Data.ROUNDNO,
                                            KUMINO = m_Data.KUMINO,
                                            LANE = data.LANE
                                        });
                        // 記録情報に存在すれば
                        if (ret0623.Items.Length > 0)
                        {
                            // On the final lap with an existing result row, history-record
                            // comments are stripped from the result comment, and the result time
                            // and rank are written as 0. Every lane's result rank is then
                            // rewritten, even when no result row was found for this lane.
                            string commentNo = ret0623.Items[0].RCOMMENT;
                            string commentRyaku = string.Empty;
                            RemoveRekidaiComment(ref commentNo, ref commentRyaku);
                            UpdateResultComment(data.LANE, commentNo);
                            UpdateResultKirokuJyuni(data.LANE, data.TUKAJYUNI, data.TUKAKIROKU);
                        }
                        // 結果情報を再設定
                        for (int i = 0; i < m_List.Count; i++)
                        {
                            UpdateResultJyuni(m_List[i].LANE, m_List[i].TUKAJYUNI);
                        }
                    }

                    DataAccessClient.Commit();
                }
                DispMain();
            }
            catch (Exception exp)
            {
                //　予期しない例外処理後、復帰可能な場合は処理を継続する
                LogSender.SendTraceLog(TraceType.ERROR, exp);
            }
        }

        /// <summary>
        /// (順位編集)ボタン押下処理
        /// </summary>
        /// <param name="sender">(順位編集)ボタン</param>
        /// <param name="e">引数</param>
        private void OnClickButtonEditJyuni(object sender, EventArgs e)
        {
            try
            {
                // 1つも行が選択されていない場合
                if (dataGridMain.SelectedCells.Count == 0)
                {
                    return;
                }

                // DataGridの選択された列を取得
                int index = dataGridMain.SelectedCells[0].RowIndex;
                int selectKyogisyano = Convert.ToInt32(dataGridMain.Rows[index].Cells[0].Value);

                CM05201DataUnit data = m_List.Find(delegate(CM05201DataUnit n)
                                      {
                                          return n.KYOGISYANO == selectKyogisyano;
                                      });
                if (data == null)
                {
                    PrimaryGears.ShowError("CM05201_MSG00", "選択されている競技者は不正データです");
                    return;
                }

                // 欠場の場合は処理を抜ける
                if (data.SYUKKETU == GenericCodeMap.GroupOf("Attendance")["Absence"].Code)
                {
                    return;
                }

                // オープン参加者は順位編集は行わない
                if (data.OPENFLG == 1)
                {
                    // Open participants never get a rank from SetJyuni either, so manual ranking
                    // is refused for them with a warning.
                    PrimaryGears.ShowWarning("CM05201_MSG00", "オープン参加者のため順位編集は行えません");
                    return;
                }

                // 順位編集モーダル
                SharedData data500 = PrimaryGears.GetSharedData("CM02500");
                // The current rank, 0 meaning unranked, is passed to the dialog unless it equals
                // int.MinValue.
                if (data.TUKAJYUNI != int.MinValue)
                {
                    data500.Volatilly.SetValue("JYUNI", data.TUKAJYUNI);
                }
                DialogResult ret500 = PrimaryGears.ShowDialog("CM02500");

                switch (ret500)
                {
                    case DialogResult.OK:
                        SharedData data061f = PrimaryGears.GetSharedData("CM02500");
                        // The chosen rank is stored as given and SetJyuni is not called, so other
                        // competitors keep their ranks. A later time edit or delete calls SetJyuni
                        // and recomputes every rank, which replaces this manual value.
                        int jyuni = Convert.ToInt32(data061f.Volatilly["JYUNI"]);

                        using (TransactionScopeHolder tran = TransactionHelper.Scope)
                        {
                            data.TUKAJYUNI = jyuni;

                            // 記録情報の存在をチェックします
                            if (UpdateResultSigiJyuni(data.LANE, jyuni) == 0)
                            {
                                // 記録情報が存在しなければ
                                if (!IsExistResult(data.LANE))
                                {
                                    // 結果情報がなければ
                                    InsertResult(data.LANE);
                                }
                                InsertResultSigi(data.LANE, data.TUKAKIROKU, data.COMMENT, data.TUKAJYUNI.ToString());
                            }

                            // 最終ラップならば結果情報を更新
                            if (m_IsLastLap)
                            {
                                // On the final lap only this lane's result rank is updated,
                                // matching the single-lane change above.
                                this.UpdateResultJyuni(data.LANE, jyuni);
                            }

                            // ラップ情報を更新
                            UpdateLapState(GenericCodeMap.GroupOf("LapState")["ExistsResult"].Code);

                            DataAccessClient.Commit();
                        }
                        DispMain();
                        break;
                    case DialogResult.Cancel:
                        // Cancel leaves data and grid untouched and skips the redraw.
                        break;
                }
            }
            catch (Exception exp)
            {
                LogSender.SendTraceLog(TraceType.ERROR, exp);
            }
        }

        /// <summary>
        /// (記録入力)ボタン押下処理
        /// </summary>
        /// <param name="sender">(記録入力)ボタン</param>
        /// <param name="e">引数</param>
        private void OnClickButtonInputKiroku(object sender, EventArgs e)
        {
            try
            {
                // 入力してない場合は処理を抜ける
                if (inputNumber.Text.Equals(string.Empty) || inputNumber.Text.Length == 0)
                {
                    return;
                }

                // 入力したナンバーと一致しているDataGridRowを取得
                int index = -1;
                foreach (DataGridViewRow row in this.dataGridMain.Rows)
                {
                    // Matches the typed number against the displayed number text in column 3, both
                    // trimmed, so typing "A12" finds the row showing "A12". The first matching row
                    // in display order wins.
                    if (Convert.ToString(row.Cells[3].Value.ToString().Trim()).Equals(inputNumber.Text.Trim()))
                    {
                        index = row.Index;
                        break;
                    }
                }

                // 一致しない場合は処理を抜ける
                if (index == -1)
                {
                    PrimaryGears.ShowWarning("CM05201_MSG00", "ナンバーが不正です");
                    return;
                }

                // 同じ行に該当するDataGridのカラムを選択状態にする
                dataGridMain.ClearSelection();  // Mono keeps the cell chosen before (.NET drops it: MultiSelect is off)
                // Selecting the time cell matters beyond the edit itself: after the edit, MoveNext
                // keeps the column of the current selection, so the cursor lands on the next
                // competitor's time cell.
                dataGridMain.Rows[index].Cells[5].Selected = true;

                // 記録入力
                OnClickButtonEditKiroku(this.buttonEditKiroku, new EventArgs());

                // Focus returns to the number box with its text selected, so the next number can
                // be typed straight over it.
                inputNumber.Focus();
                inputNumber.SelectAll();
            }
            catch (Exception exp)
            {
                LogSender.SendTraceLog(TraceType.ERROR, exp);
            }
        }

        /// <summary>
        /// (コメント入力)ボタン押下処理
        /// </summary>
        /// <param name="sender">(コメント入力)ボタン</param>
        /// <param name="e">引数</param>
        private void OnClickButtonComment(object sender, EventArgs e)
        {
            try
            {
                // 1つも行が選択されていない場合
                if (dataGridMain.SelectedCells.Count == 0)
                {
                    return;
                }
                // DataGridの選択された列を取得
                // 選択項目の競技者Noを取得して同等のものを選別する
                int index = dataGridMain.SelectedCells[0].RowIndex;
                int selectKyogisyano = Convert.ToInt32(dataGridMain.Rows[index].Cells[0].Value);

                CM05201DataUnit data = m_List.Find(delegate(CM05201DataUnit n)
                                      {
                                          return n.KYOGISYANO == selectKyogisyano;
                                      });
                if (data == null)
                {
                    PrimaryGears.ShowError("CM05201_MSG00", "選択されている競技者は不正データです");
                    return;
                }

                // コメント入力モーダル
                SharedData data400 = PrimaryGears.GetSharedData("CM02400");
                // The dialog gets the stored comment numbers and returns both the new numbers in
                // COMMENT and their abbreviations in COMMENTSTR.
                data400.Volatilly.SetValue("COMMENT", data.COMMENT);
                DialogResult ret400 = PrimaryGears.ShowDialog("CM02400");

                switch (ret400)
                {
                    case DialogResult.OK:
                        SharedData data400b = PrimaryGears.GetSharedData("CM02400");
                        string comment = Convert.ToString(data400b.Volatilly["COMMENT"]);
                        string commentStr = Convert.ToString(data400b.Volatilly["COMMENTSTR"]);

                        using (TransactionScopeHolder tran = TransactionHelper.Scope)
                        {
                            // 記録情報の存在をチェックします
                            if (ResultRegistration.ExecuteSQL_UPD060f(new SQL_UPD060fParameters
                            {
                                TAIKAINO = m_Taikaino,
                                KYOGINO = m_Data.KYOGINO,
                                SUBNO = m_Data.SUBNO,
                                ROUNDNO = m_Data.ROUNDNO,
                                KUMINO = m_Data.KUMINO,
                                SIGINO = m_Data.LAPNO,
                                LANE = data.LANE,
                                EXTEND1 = comment
                            }) == 0
                                )
                            {
                                // 記録情報が存在しなければ
                                if (!IsExistResult(data.LANE))
                                {
                                    // 結果情報がなければ
                                    InsertResult(data.LANE);
                                }
                                // The lap record is inserted with the new comment, while time and
                                // rank come from the model as they are.
                                InsertResultSigi(data.LANE, data.TUKAKIROKU, comment, data.TUKAJYUNI.ToString());
                            }

                            // ラップ情報を更新
                            UpdateLapState(GenericCodeMap.GroupOf("LapState")["ExistsResult"].Code);

                            DataAccessClient.Commit();
                            // The model is updated only after the commit, so an exception before
                            // it leaves m_List with the old comment.
                            data.COMMENT = comment;
                            data.COMMENTRYAKU = commentStr;
                        }

                        DispMain();
                        break;
                    case DialogResult.Cancel:
                        return;
                }
            }
            catch (Exception exp)
            {
                //　予期しない例外処理後、復帰可能な場合は処理を継続する
                LogSender.SendTraceLog(TraceType.ERROR, exp);
            }
        }

        /// <summary>
        /// (出・欠)ボタン押下処理
        /// </summary>
        /// <param name="sender">(出・欠)ボタン</param>
        /// <param name="e">引数</param>
        private void OnClickButtonRollCall(object sender, EventArgs e)
        {
            try
            {
                // 1つも行が選択されていない場合
                if (dataGridMain.SelectedCells.Count == 0)
                {
                    return;
                }
                // DataGridの選択された列を取得
                // 選択項目の競技者Noを取得して同等のものを選別する
                int index = dataGridMain.SelectedCells[0].RowIndex;
                int selectKyogisyano = Convert.ToInt32(dataGridMain.Rows[index].Cells[0].Value);

                CM05201DataUnit data = m_List.Find(delegate(CM05201DataUnit n)
                                      {
                                          return n.KYOGISYANO == selectKyogisyano;
                                      });
                if (data == null)
                {
                    PrimaryGears.ShowError("CM05201_MSG00", "選択されている競技者は不正データです");
                    return;
                }

                // 出→欠に変更の時に記録が登録されていれば処理を抜ける
                if (data.SYUKKETU == GenericCodeMap.GroupOf("Attendance")["Presence"].Code && data.TUKAKIROKU != 0 && data.TUKAKIROKU != -1)
                {
                    // Switching from present to absent is refused while a real time is stored.
                    // Both 0 and -1 count as no time.
                    PrimaryGears.ShowWarning("CM05201_MSG00", "記録が登録されています\r\n欠場にできません");
                    return;
                }

                using (TransactionScopeHolder tran = TransactionHelper.Scope)
                {
                    // 記録情報の存在をチェックします
                    ResultRegistration.ExecuteSQL_UPD0608(new SQL_UPD0608Parameters
                    {
                        TAIKAINO = m_Taikaino,
                        KYOGINO = m_Data.KYOGINO,
                        SUBNO = m_Data.SUBNO,
                        ROUNDNO = m_Data.ROUNDNO,
                        KUMINO = m_Data.KUMINO,
                        LANE = data.LANE,
                        SYUKKETU = (data.SYUKKETU == GenericCodeMap.GroupOf("Attendance")["Presence"].Code ?
                        GenericCodeMap.GroupOf("Attendance")["Absence"].Code : GenericCodeMap.GroupOf("Attendance")["Presence"].Code)
                    });

                    // 出に変更する場合
                    if (data.SYUKKETU == GenericCodeMap.GroupOf("Attendance")["Presence"].Code)
                    {
                        // This runs while the model still holds the old value, so it fires when a
                        // present competitor becomes absent. It resets the result row's rank, time
                        // and extension fields for that lane.
                        ResultRegistration.ExecuteSQL_UPD0609(new SQL_UPD0609Parameters
                        {
                            TAIKAINO = m_Taikaino,
                            KYOGINO = m_Data.KYOGINO,
                            SUBNO = m_Data.SUBNO,
                            ROUNDNO = m_Data.ROUNDNO,
                            KUMINO = m_Data.KUMINO,
                            LANE = data.LANE,
                            EXTEND1 = string.Empty,
                            JYUNI = 0,
                            KIROKU = 0,
                            EXTEND2 = string.Empty,
                            EXTEND3 = string.Empty,
                            EXTEND4 = string.Empty,
                        });
                    }
                    DataAccessClient.Commit();
                }
                // 通過順位情報を取る前に画面情報を切り替える
                data.SYUKKETU = (data.SYUKKETU == GenericCodeMap.GroupOf("Attendance")["Presence"].Code ?
                                GenericCodeMap.GroupOf("Attendance")["Absence"].Code : GenericCodeMap.GroupOf("Attendance")["Presence"].Code);

                // 通過順位情報を取る
                data.TUKAJYUNI = 0;

                // The model's attendance flips and its rank is cleared, but SetJyuni is not
                // called, so the other competitors' ranks stay as they were until the next time
                // edit.
                DispMain();
            }
            catch (Exception exp)
            {
                //　予期しない例外処理後、復帰可能な場合は処理を継続する
                LogSender.SendTraceLog(TraceType.ERROR, exp);
            }
        }

        /// <summary>
        /// 歴代記録ボタン押下処理
        /// </summary>
        /// <param name="sender">歴代記録ボタン</param>
        /// <param name="e">引数</param>
        private void OnClickButtonRekidai(object sender, EventArgs e)
        {
            // The dialog gets the loaded history records and the record division. Its result is
            // ignored, so nothing on this page changes.
            try
            {
                SharedData dat = PrimaryGears.GetSharedData("CM02600");
                dat.Volatilly.SetValue("LIST", m_RekidaiList);
                // 一覧画面に表示する情報(記録区分)を渡す
                dat.Volatilly.SetValue("KIROKUKUBUN", m_Data.KIROKUKUBUN);
                PrimaryGears.ShowDialog("CM02600");
            }
            catch (Exception exp)
            {
                //　予期しない例外処理後、復帰可能な場合は処理を継続する
                LogSender.SendTraceLog(TraceType.ERROR, exp);
            }
        }

        #endregion

        #region ソートとフォーカス

        /// <summary>
        /// DataGridViewの ソート時（リスト項目の順序変更後）の処理です。
        /// </summary>
        /// <param name="sender">イベント発生元風景</param>
        /// <param name="e">イベント発生のDataGridの各セルのSortEventArgs</param>
        private void OnSortCompareDataGridMain(object sender, DataGridViewSortCompareEventArgs e)
        {
            // Each compared row is looked up in m_List by its column-0 competitor number. Column 3
            // sorts by number and column 7 by rank. Any other column yields 0. The grid itself
            // reverses the result for a descending sort, so only ascending comparers are needed
            // here.
            try
            {
                int result = 0;
                CM05201DataUnit x = m_List.Find(n => n.KYOGISYANO == Convert.ToInt32(dataGridMain.Rows[e.RowIndex1].Cells[0].Value));
                CM05201DataUnit y = m_List.Find(n => n.KYOGISYANO == Convert.ToInt32(dataGridMain.Rows[e.RowIndex2].Cells[0].Value));
                if (e.Column.Equals(((DataGridView)sender).Columns[3]))
                {
                    result = CompareNumberAsc(x, y);
                }
                else if (e.Column.Equals(((DataGridView)sender).Columns[7]))
                {
                    result = CompareJyuniAsc(x, y);
                }
                e.Handled = true;
                e.SortResult = result;
            }
            catch (Exception exp)
            {
                LogSender.SendTraceLog(TraceType.ERROR, exp);
            }
        }

        /// <summary>
        /// DataGridViewの 明示的ソート後の処理をする。
        /// </summary>
        /// <param name="sender">イベント発生元風景</param>
        /// <param name="e">イベント発生のDataGridの各セルのSortEventArgs</param>
        private void OnSortedDataGridMain(object sender, EventArgs e)
        {
            // Row colours are stored per row object and travel with the rows during a sort. Every
            // row except the selected one is recoloured by its new position, White for even
            // indexes and Gainsboro for odd ones, so row 3 becomes Gainsboro. The selected row
            // keeps its LightCyan highlight.
            try
            {
                foreach (DataGridViewRow row in dataGridMain.Rows)
                {
                    // 1つも選択されてない状態なら
                    if (dataGridMain.SelectedCells.Count == 0)
                    {
                        row.DefaultCellStyle.BackColor = (row.Index % 2 == 0 ? Color.White : Color.Gainsboro);
                    }
                    else if (row.Index != dataGridMain.SelectedCells[0].RowIndex)
                    {
                        row.DefaultCellStyle.BackColor = (row.Index % 2 == 0 ? Color.White : Color.Gainsboro);
                    }
                }
            }
            catch (Exception ex)
            {
                LogSender.SendTraceLog(TraceType.ERROR, ex);
            }
        }

        /// <summary>
        /// DataGridViewの SelectionChanged 行選択状態が変更された時の処理です。
        /// </summary>
        /// <param name="sender">イベント発生元風景</param>
        /// <param name="e">イベント発生のDataGridの各セルのEventArgs</param>
        private void OnSelectionChangedDataGridViewMain(object sender, EventArgs e)
        {
            // The previously highlighted row gets its alternating colour back, based on its
            // current index, and the newly selected row turns LightCyan. When the selection is
            // empty, only the restore happens.
            try
            {
                // 何か選択されてれば
                if (dataGridMain.SelectedCells.Count > 0)
                {
                    // 変更前の行が選択されていれば
                    if (m_LastSelectRow != null)
                    {
                        m_LastSelectRow.DefaultCellStyle.BackColor = (m_LastSelectRow.Index % 2 == 0 ? Color.White : Color.Gainsboro);
                    }

                    // 現在の行を変更後の選択行とする
                    m_LastSelectRow = dataGridMain.Rows[dataGridMain.SelectedCells[0].RowIndex];
                    m_LastSelectRow.DefaultCellStyle.BackColor = Color.LightCyan;
                }
                else
                {
                    if (m_LastSelectRow != null)
                    {
                        m_LastSelectRow.DefaultCellStyle.BackColor = (m_LastSelectRow.Index % 2 == 0 ? Color.White : Color.Gainsboro);
                    }
                }
            }
            catch (Exception ex)
            {
                LogSender.SendTraceLog(TraceType.ERROR, ex);
            }
        }

        /// <summary>
        /// DataGridViewの ダブルクリック時の処理です
        /// </summary>
        /// <param name="sender">イベント発生元風景</param>
        /// <param name="e">イベント発生のDataGridの各セルのCellEventArgs</param>
        private void OnCellDoubleClickDataGridViewMain(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // A double-click on the column header has row index -1 and is ignored.
                if (e.RowIndex < 0)
                {
                    return;
                }

                // The action is chosen from the selected cell's column: 5 edits the time, 6 the
                // comment and 7 the rank. Double-clicks on other columns do nothing.
                int index = ((DataGridView)sender).SelectedCells[0].ColumnIndex;
                if (index == 5)
                {
                    OnClickButtonEditKiroku(this.buttonEditKiroku, new EventArgs());
                }
                else if (index == 6)
                {
                    OnClickButtonComment(this.buttonComment, new EventArgs());
                }
                else if (index == 7)
                {
                    OnClickButtonEditJyuni(this.buttonEditJyuni, new EventArgs());
                }
            }
            catch (Exception ex)
            {
                //　予期しない例外処理後、復帰可能な場合は処理を継続する
                LogSender.SendTraceLog(TraceType.ERROR, ex);
            }
        }

        /// <summary>
        /// 入力項目でのエンターキーイベント
        /// </summary>
        /// <param name="sender">入力項目</param>
        /// <param name="e">イベント引数</param>
        private void OnKeyDownInputNumber(object sender, KeyEventArgs e)
        {
            try
            {
                // Enter here does the same as the record-entry button, except that on a number
                // that matches no row it also reselects the box text so it can be retyped.
                if (e.KeyCode == System.Windows.Forms.Keys.Enter || e.KeyData == System.Windows.Forms.Keys.Enter)
                {
                    // 入力してない場合は処理を抜ける
                    if (inputNumber.Text.Equals(string.Empty) || inputNumber.Text.Length == 0)
                    {
                        return;
                    }

                    // 入力したナンバーと一致しているDataGridRowを取得
                    int index = -1;
                    foreach (DataGridViewRow row in this.dataGridMain.Rows)
                    {
                        if (Convert.ToString(row.Cells[3].Value.ToString().Trim()).Equals(inputNumber.Text.Trim()))
                        {
                            index = row.Index;
                            break;
                        }
                    }

                    // 一致しない場合は処理を抜ける
                    if (index == -1)
                    {
                        PrimaryGears.ShowWarning("CM05201_MSG00", "ナンバーが不正です");
                        inputNumber.SelectAll();
                        return;
                    }

                    // 同じ行に該当するDataGridのカラムを選択状態にする
                    dataGridMain.ClearSelection();  // Mono keeps the cell chosen before (.NET drops it: MultiSelect is off)
                    dataGridMain.Rows[index].Cells[5].Selected = true;

                    // 記録入力
                    OnClickButtonEditKiroku(this.buttonEditKiroku, new EventArgs());

                    inputNumber.Focus();
                    inputNumber.SelectAll();
                }
            }
            catch (Exception exp)
            {
                LogSender.SendTraceLog(TraceType.ERROR, exp);
            }
        }

        /// <summary>
        /// 入力項目でのKeyPress時に呼び出されます
        /// </summary>
        /// <param name="sender">入力項目</param>
        /// <param name="e">イベント引数</param>
        private void OnKeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                // (char)Keys.Enter and '\r' are the same character, so both tests catch Enter.
                // Marking it handled stops the text box from processing the key as a character
                // after KeyDown has acted on it.
                if (e.KeyChar == (char)System.Windows.Forms.Keys.Enter || e.KeyChar == '\r')
                {
                    e.Handled = true;
                }
            }
            catch (Exception exp)
            {
                LogSender.SendTraceLog(TraceType.ERROR, exp);
            }
        }

        /// <summary>
        /// DataGridViewの KeyDown 時に呼び出されます
        /// </summary>
        /// <param name="sender">イベント発生元風景</param>
        /// <param name="e">イベント発生のDataGridの各セルのKeyEventArgs</param>
        private void OnKeyDownDataGridMain(object sender, KeyEventArgs e)
        {
            try
            {
                // Enter on the time, comment or rank column opens the matching editor, using the
                // same column mapping as the double-click handler. The key is marked handled even
                // on other columns, which stops the grid's own Enter handling.
                if (e.KeyCode == System.Windows.Forms.Keys.Enter || e.KeyData == System.Windows.Forms.Keys.Enter)
                {
                    // 1つも選択されてなかったら処理しない
                    if (dataGridMain.SelectedCells.Count == 0)
                    {
                        return;
                    }

                    int index = dataGridMain.SelectedCells[0].ColumnIndex;
                    if (index == 5)
                    {
                        OnClickButtonEditKiroku(this.buttonEditKiroku, new EventArgs());
                    }
                    else if (index == 6)
                    {
                        OnClickButtonComment(this.buttonComment, new EventArgs());
                    }
                    else if (index == 7)
                    {
                        OnClickButtonEditJyuni(this.buttonEditJyuni, new EventArgs());
                    }

                    // 2重処理防止
                    e.Handled = true;
                }
            }
            catch (Exception exp)
            {
                //　予期しない例外処理後、復帰可能な場合は処理を継続する
                LogSender.SendTraceLog(TraceType.ERROR, exp);
            }
        }
        #endregion

        #region private method

        /// <summary>
        /// メイン項目を描画します
        /// </summary>
        private void DispMain()
        {
            // リストがnullの場合
            if (m_List == null)
            {
                // DataGridの表示を行わない
                this.dataGridMain.Rows.Clear();
                // A null list happens after a tab close. The grid is emptied rather than left
                // showing the previous race.
                return;
            }
            // リストの行数が0の場合
            if (m_List.Count == 0)
            {
                // DataGridの表示を行わない
                this.dataGridMain.Rows.Clear();
                // An empty list also empties the grid.
                return;
            }

            // DataGridViewのソート状況を結果情報にも反映させて作成
            System.Windows.Forms.SortOrder sortOrder = this.dataGridMain.SortOrder;
            // The list is put into the grid's current sort order because rows are rewritten by
            // position below, so grid row i must show m_List[i]. When the grid is not sorted, the
            // list keeps its current order.
            if (sortOrder == System.Windows.Forms.SortOrder.Ascending)
            {
                if (this.dataGridMain.SortedColumn.Index == 3)
                {
                    m_List.Sort(CompareNumberAsc);
                }
                else if (this.dataGridMain.SortedColumn.Index == 7)
                {
                    m_List.Sort(CompareJyuniAsc);
                }
            }
            else if (sortOrder == System.Windows.Forms.SortOrder.Descending)
            {
                if (this.dataGridMain.SortedColumn.Index == 3)
                {
                    m_List.Sort(CompareNumberDesc);
                }
                else if (this.dataGridMain.SortedColumn.Index == 7)
                {
                    m_List.Sort(CompareJyuniDesc);
                }
            }

            // 余分な行数を削除する
            if (m_List.Count < dataGridMain.Rows.Count)
            {
                // Surplus rows are removed from the end, so the remaining rows can be reused in
                // place with SetValues.
                for (int i = dataGridMain.Rows.Count - 1; i >= m_List.Count; i--)
                {
                    dataGridMain.Rows.RemoveAt(i);
                }
            }
            int rowIndex = 0;

            // データを格納
            for (int i = 0; i < m_List.Count; i++)
            {
                // Values are added in the grid's column order: competitor number, the two number
                // parts, the joined number, then the name.
                List<object> list = new List<object>();
                list.Add(m_List[i].KYOGISYANO);
                list.Add(m_List[i].NUMBER1);
                list.Add(m_List[i].NUMBER2);
                list.Add(m_List[i].NUMBER1 + m_List[i].NUMBER2.ToString());
                list.Add(m_List[i].KYOGISYAMEI);
                // The time is formatted by RecordConverter according to the race's record
                // division.
                list.Add(RecordConverter.ConvertToString(m_Data.KIROKUKUBUN, 0, m_List[i].TUKAKIROKU));

                if (m_List[i].SYUKKETU == GenericCodeMap.GroupOf("Attendance")["Absence"].Code)
                {
                    if (m_List[i].COMMENTRYAKU.Length > 0)
                    {
                        // An absent competitor's comment cell shows the absence text, then a
                        // comma, then any existing abbreviations, so "X" and "Y" give "X,Y".
                        // Without abbreviations it shows the absence text alone.
                        list.Add(MakeString(new string[] { m_CommentStr, ",", m_List[i].COMMENTRYAKU }, false));
                    }
                    else
                    {
                        list.Add(m_CommentStr);
                    }
                }
                else
                {
                    list.Add(m_List[i].COMMENTRYAKU);
                }
                // Open entries show "OP", and rank 0 shows blank.
                list.Add(m_List[i].OPENFLG == 1 ? "OP" : (m_List[i].TUKAJYUNI == 0 ? string.Empty : m_List[i].TUKAJYUNI.ToString()));
                string hantei = string.Empty;
                if (m_List[i].SYUKKETU == GenericCodeMap.GroupOf("Attendance")["Absence"].Code)
                {
                    // The remarks column shows the absence mark for absent competitors. Otherwise
                    // it shows the tie mark when another competitor shares the same non-zero rank.
                    // The count includes the competitor itself, so two competitors ranked 3 both
                    // get the mark.
                    hantei = "欠";
                }
                else if (m_List[i].TUKAJYUNI != 0)
                {
                    int count = 0;
                    for (int j = 0; j < m_List.Count; j++)
                    {
                        if (m_List[i].TUKAJYUNI == m_List[j].TUKAJYUNI)
                        {
                            count++;
                        }
                    }
                    if (count > 1)
                    {
                        hantei = "同着";
                    }
                }
                list.Add(hantei);

                // 行の内容をセット
                if (rowIndex < this.dataGridMain.Rows.Count)
                {
                    // Existing rows are overwritten in place and new rows are appended only when
                    // the list is longer than the grid.
                    this.dataGridMain.Rows[rowIndex].SetValues(list.ToArray());
                }
                else
                {
                    this.dataGridMain.Rows.Add(list.ToArray());
                }


                // 行の表示色をセット
                if (m_List[i].SYUKKETU == GenericCodeMap.GroupOf("Attendance")["Absence"].Code)
                {
                    // Absent competitors are drawn in grey text and all others in normal text; the
                    // colour is reset on every redraw because rows are reused.
                    this.dataGridMain.Rows[rowIndex].DefaultCellStyle.ForeColor = SystemColors.GrayText;
                }
                else
                {
                    this.dataGridMain.Rows[rowIndex].DefaultCellStyle.ForeColor = SystemColors.ControlText;
                }
                rowIndex++;
            }
        }

        /// <summary>
        /// 赤字通過関係なくなったコメントを現在のコメントから除外します
        /// </summary>
        /// <param name="strParamCommentNo">除外にあったコメントを除いたコメント番号群</param>
        /// <param name="strParamCommentRyaku">除外にあったコメントを除いたコメント番号略称群</param>
        /// <returns>除外処理が成功すればtrue、例外事象が起きた場合はfalse</returns>
        private bool RemoveRekidaiComment(ref string strParamCommentNo, ref string strParamCommentRyaku)
        {
            // Takes a comma-separated list of comment numbers and drops those in the
            // history-record comment master. The rest are rebuilt from the full comment master,
            // ordered by PRINTNO, and returned as numbers and abbreviations. For example "3,7,12"
            // with 7 in the history master becomes "3,12" plus their abbreviations, in PRINTNO
            // order.
            bool bolRetVal = false;
            string[] strTempExplodeCommentNos = null;
            string strTempCommentNos = string.Empty;
            string strTempCommentRyaku = string.Empty;
            List<CM02600DataUnit> trekRekidaiJouhouSortList = new List<CM02600DataUnit>();

            try
            {
                // A null or empty input returns false and leaves both ref arguments unchanged.
                // Exceptions are not caught here and reach the caller.
                if (string.IsNullOrEmpty(strParamCommentNo))
                {
                    return bolRetVal;
                }

                //保持コメント番号群を根拠純で一単位にしていきます
                strTempExplodeCommentNos = strParamCommentNo.Split(',');
                foreach (string strTempExplodeCommentNo in strTempExplodeCommentNos)
                {
                    //設定されていないコメント番号を走査していき
                    bool bolIsFind = false;
                    // 赤字通過で使うコメントかどうかを確認する
                    foreach (SQL_SEL0643Unit recKirokuKomentoOneRow in m_RekidaiKirokuCommentMasterList)
                    {
                        // The match is on text, so each piece must equal the master's comment
                        // number exactly as ToString writes it.
                        if (strTempExplodeCommentNo.Equals(recKirokuKomentoOneRow.COMMENTNO.ToString()))
                        {
                            bolIsFind = true;
                            break;
                        }
                    }
                    if (false == bolIsFind)
                    {
                        if (0 < strTempCommentNos.Length)
                        {
                            strTempCommentNos += ",";
                        }
                        strTempCommentNos = strTempCommentNos + strTempExplodeCommentNo;
                    }
                }
                // 残ったコメントをコメントマスタの情報で組み立てる
                strTempExplodeCommentNos = strTempCommentNos.Split(',');
                foreach (string strTempExplodeCommentNo in strTempExplodeCommentNos)
                {
                    foreach (SQL_SEL060aUnit undRekidaed in m_DataSEL060a)
                    {
                        // A number missing from the full comment master is dropped silently here,
                        // so it also disappears from the output.
                        if (strTempExplodeCommentNo.Equals(undRekidaed.COMMENTNO.ToString()))
                        {
                            CM02600DataUnit undTargetData = new CM02600DataUnit();
                            undTargetData.COMMENTNO = undRekidaed.COMMENTNO;
                            undTargetData.COMMENTMEI = undRekidaed.COMMENTMEI;
                            undTargetData.COMMENTRYAKU = undRekidaed.COMMENTRYAKU;
                            undTargetData.PRINTNO = undRekidaed.PRINTNO;
                            trekRekidaiJouhouSortList.Add(undTargetData);
                        }
                    }
                }
                // Sorts ascending by PRINTNO, so the print order, not the stored order, decides
                // the order of the rebuilt list.
                trekRekidaiJouhouSortList.Sort(delegate(CM02600DataUnit x, CM02600DataUnit y)
                {
                    return x.PRINTNO - y.PRINTNO;
                });
                strTempCommentNos = string.Empty;
                strTempCommentRyaku = string.Empty;
                for (int intCnt = 0; intCnt < trekRekidaiJouhouSortList.Count; intCnt++)
                {
                    if (0 < strTempCommentNos.Length)
                    {
                        strTempCommentNos += ",";
                    }
                    if (0 < strTempCommentRyaku.Length)
                    {
                        strTempCommentRyaku += ",";
                    }
                    strTempCommentNos = strTempCommentNos + trekRekidaiJouhouSortList[intCnt].COMMENTNO;
                    strTempCommentRyaku += trekRekidaiJouhouSortList[intCnt].COMMENTRYAKU;
                }
                strParamCommentNo = strTempCommentNos;
                strParamCommentRyaku = strTempCommentRyaku;

                bolRetVal = true;
            }
            finally
            {
                trekRekidaiJouhouSortList = null;
            }

            return (bolRetVal);
        }

        /// <summary>
        /// 赤字通過となるコメントを生出します
        /// </summary>
        /// <param name="dcmParamKiroku">精査する記録値</param>
        /// <param name="strParamCommentNo">除外にあったコメントを除いたコメント番号群</param>
        /// <param name="strParamCommentRyaku">除外にあったコメントを除いたコメント番号略称群</param>
        /// <param name="sduParamTargetData">精査するCM05201DataUnit</param>
        /// <returns>除外処理が成功すればtrue、例外事象が起きた場合はfalse</returns>
        private bool MakeRekidaiComment(decimal dcmParamKiroku, ref string strParamCommentNo, ref string strParamCommentRyaku, CM05201DataUnit sduParamTargetData)
        {
            // Compares a passing time with each history record that passes RekidaiCheck. A record
            // the time beats adds its own comment number. An equal record adds the comment that
            // follows its own in the history master list, if any. These are then merged with the
            // existing numbers, cleared of duplicates, ordered by PRINTNO and returned through the
            // ref arguments. It returns false and leaves the refs untouched when nothing was
            // added.
            bool bolIsChangeComment = false;
            int intGakunen = 0;
            int intSeinen = 0;
            string strTempRecordRankingNoList = string.Empty;
            string strTempCommentNos = string.Empty;
            string strTempCommentRyaku = string.Empty;
            string[] strTempExplodeCommentNos = null;
            EventRecord evrKirokuRonri = null;
            EventRecord evrKirokuHoujinn = null;
            List<CM02600DataUnit> trekRekidaiJouhouSortList = new List<CM02600DataUnit>();

            //記録形式のインスタンスを生成
            evrKirokuRonri = new EventRecord(dcmParamKiroku);
            //引数用変数割り当て
            intGakunen = m_Data.KIROKUKUBUN;
            // intGakunen actually holds the race's record division and intSeinen the
            // measurement-division code Byou. The two are used to turn the time into a string
            // array and back into a second EventRecord, whose Value is what each history record is
            // compared with.
            intSeinen = GenericCodeMap.GroupOf("MeasurementDivision").GetValue("Byou").Code;
            //通過ﾀｲﾑを保管した形式のインスタンスを生成
            evrKirokuHoujinn = new EventRecord((int)intGakunen, (int)intSeinen, evrKirokuRonri.ToStringArray(intGakunen, intSeinen));
            //歴代記録を精査します
            for (int intCnt = 0; intCnt < m_RekidaiList.Count; intCnt++)
            {
                CM02600DataUnit undTargetData = m_RekidaiList[intCnt];

                // RekidaiCheck decides from the record's comment abbreviation and the competitor's
                // team and birth-year fields whether the record applies to this competitor.
                // Records it rejects are skipped.
                if (m_rchRekidaiCheckObj.RekidaiCheck(undTargetData.COMMENTRYAKU, sduParamTargetData.KOJINSYOZOKUTIMEI, sduParamTargetData.SEINEN) == false)
                {
                    continue;
                }
                // A record whose value is lower than this time is not reached and is skipped. An
                // equal value takes the tie path, and a higher value counts as beaten.
                if (evrKirokuHoujinn.Value > undTargetData.REKIDAIKIROKU)
                {
                    continue;
                }
                if (evrKirokuHoujinn.Value.Equals(undTargetData.REKIDAIKIROKU))
                {
                    // For an equal time, the record's comment is found in the history master list
                    // and the entry after it is used. With entries A, B, C, a match on A adds B,
                    // while a match on C, the last entry, adds nothing.
                    if (m_RekidaiKirokuCommentMasterList != null && 0 < m_RekidaiKirokuCommentMasterList.Count)
                    {
                        // 赤字通過で使うコメントを元に同記録時の優先順位を確認する
                        int indexOfFindCommentNo = m_RekidaiKirokuCommentMasterList
                            .FindIndex(delegate(SQL_SEL0643Unit unit)
                            {
                                return unit.COMMENTNO == undTargetData.COMMENTNO;
                            });
                        if (0 <= indexOfFindCommentNo)
                        {
                            // 優先順位が最低ではないなら
                            if (indexOfFindCommentNo + 1 != m_RekidaiKirokuCommentMasterList.Count)
                            {
                                if (!strTempCommentNos.Equals(string.Empty))
                                {
                                    strTempCommentNos += ",";
                                }
                                strTempCommentNos += m_RekidaiKirokuCommentMasterList[indexOfFindCommentNo + 1].COMMENTNO.ToString();
                                bolIsChangeComment = true;
                            }
                        }
                    }
                }
                else
                {
                    // A beaten record contributes its own comment number.
                    if (0 < strTempRecordRankingNoList.Length)
                    {
                        strTempRecordRankingNoList = strTempRecordRankingNoList + ",";
                    }
                    strTempRecordRankingNoList = strTempRecordRankingNoList + undTargetData.COMMENTNO;
                    bolIsChangeComment = true;
                }
            }
            //走破中のゴールした択に、歴代記録一覧だけで赤字記録となる処理をしたならば
            if (bolIsChangeComment == true)
            {
                // The merged order is beaten-record numbers, then tie numbers, then the numbers
                // passed in. Only the first occurrence of each number is kept, and the result is
                // sorted by PRINTNO, so the merge order matters only for removing duplicates.
                if (false == strTempCommentNos.Equals(string.Empty))
                {
                    strTempRecordRankingNoList = strTempRecordRankingNoList + "," + strTempCommentNos;
                }
                if (0 < strParamCommentNo.Length)
                {
                    if (0 < strTempRecordRankingNoList.Length)
                    {
                        strTempRecordRankingNoList += ",";
                    }
                    strTempRecordRankingNoList += strParamCommentNo;
                }
                strTempExplodeCommentNos = strTempRecordRankingNoList.Split(',');
                //戻り値用変数を組み立てます（並び順は削除せずに表示優先度を確認して並び変えます）
                for (int intCnt = 0; intCnt < strTempExplodeCommentNos.Length; intCnt++)
                {
                    // Empty pieces are skipped; they appear when the list starts or ends with a
                    // comma.
                    if (string.IsNullOrEmpty(strTempExplodeCommentNos[intCnt]) == true)
                    {
                        continue;
                    }
                    foreach (SQL_SEL060aUnit undRekidaed in m_DataSEL060a)
                    {
                        // Each piece is converted with Convert.ToInt32, so a non-numeric piece
                        // throws FormatException, which is left to the caller's catch.
                        if (undRekidaed.COMMENTNO.Equals(Convert.ToInt32(strTempExplodeCommentNos[intCnt])))
                        {
                            CM02600DataUnit undTargetData = new CM02600DataUnit();
                            undTargetData.COMMENTNO = undRekidaed.COMMENTNO;
                            undTargetData.COMMENTRYAKU = undRekidaed.COMMENTRYAKU;
                            undTargetData.PRINTNO = undRekidaed.PRINTNO;
                            // 確保したコメント番号群にコメントマスタから取得した情報の主キーと被る
                            // ものがあった時には追加しない。
                            if (trekRekidaiJouhouSortList.Exists(n => undTargetData.COMMENTNO == n.COMMENTNO))
                            {
                                // A number already collected is not added again.
                                break;
                            }
                            trekRekidaiJouhouSortList.Add(undTargetData);
                            break;
                        }
                    }
                }
                // 優先順を確認する。
                trekRekidaiJouhouSortList.Sort(delegate(CM02600DataUnit x, CM02600DataUnit y)
                {
                    return x.PRINTNO - y.PRINTNO;
                });
                strTempCommentNos = string.Empty;
                strTempCommentRyaku = string.Empty;
                // 製作したコメント情報をコメント番号とコメント略称にする。
                for (int intCnt = 0; intCnt < trekRekidaiJouhouSortList.Count; intCnt++)
                {
                    if (0 < strTempCommentNos.Length)
                    {
                        strTempCommentNos += ",";
                    }
                    if (0 < strTempCommentRyaku.Length)
                    {
                        strTempCommentRyaku += ",";
                    }
                    strTempCommentNos = strTempCommentNos + trekRekidaiJouhouSortList[intCnt].COMMENTNO;
                    strTempCommentRyaku += trekRekidaiJouhouSortList[intCnt].COMMENTRYAKU;
                }
                strParamCommentNo = strTempCommentNos;
                strParamCommentRyaku = strTempCommentRyaku;
            }
            return (bolIsChangeComment);
        }

        /// <summary>
        /// commentNoStrをもとにコメント略称を返す
        /// </summary>
        /// <param name="commentNoStr">コメント番号</param>
        /// <returns>コメント略称</returns>
        private string GetCommentString(string commentNoStr)
        {
            // Turns comma-separated comment numbers into comma-separated abbreviations using
            // m_DataSEL060a. Empty pieces and unknown numbers are skipped. For example "3,,12"
            // with both known becomes their two abbreviations joined by one comma. A null or empty
            // input returns an empty string.
            const string separete = ",";
            if (commentNoStr != null && commentNoStr.Length > 0)
            {
                string[] commentNoAry = commentNoStr.Split(',');
                StringBuilder builder = new StringBuilder();
                for (int i = 0; i < commentNoAry.Length; i++)
                {
                    if (string.IsNullOrEmpty(commentNoAry[i]) == false)
                    {
                        foreach (SQL_SEL060aUnit unit in m_DataSEL060a)
                        {
                            if (unit.COMMENTNO == Convert.ToInt32(commentNoAry[i]))
                            {
                                builder.Append(separete);
                                builder.Append(unit.COMMENTRYAKU);
                                break;
                            }
                        }
                    }
                }
                string retStr = builder.ToString();
                if (retStr.Length != 0)
                {
                    // Every match was prefixed with a comma, so the one at the start is removed.
                    retStr = retStr.Remove(0, separete.Length);
                }
                return retStr;
            }
            return string.Empty;
        }

        /// <summary>
        /// 記録入力されていない、選手へ移動
        /// </summary>
        private bool MoveNext()
        {
            // Scans the grid rows in display order and selects the first present competitor whose
            // time is 0, keeping the currently selected column. It returns false when there is
            // none. A selected cell must already exist, because its column index is read.
            bool ret = false;
            // 全行から
            foreach (DataGridViewRow row in this.dataGridMain.Rows)
            {
                CM05201DataUnit data = m_List.Find(n => n.KYOGISYANO == Convert.ToInt32(row.Cells[0].Value));
                // 記録未入力の競技者に移動する
                if (data.TUKAKIROKU == 0 && data.SYUKKETU == GenericCodeMap.GroupOf("Attendance")["Presence"].Code)
                {
                    int column = this.dataGridMain.SelectedCells[0].ColumnIndex;
                    this.dataGridMain.ClearSelection();  // Mono keeps the cell chosen before (.NET drops it: MultiSelect is off)
                    row.Cells[column].Selected = true;
                    ret = true;
                    break;
                }
            }

            return ret;
        }

        /// <summary>
        ///　入力文字列の結合を行う
        /// </summary>
        private string MakeString(string[] str, bool isAddBr)
        {
            // パラメータがなければ処理させない。
            if (str == null)
            {
                // DispMain passes false, so the pieces are simply concatenated. With true, a line
                // break follows every piece except the last.
                return string.Empty;
            }
            if (str.Length == 0)
            {
                return string.Empty;
            }
            StringBuilder builder = new StringBuilder();
            for (int i = 0; i < str.Length; i++)
            {
                // 末尾以外は改行入れてやるよ
                if (isAddBr && i != str.Length - 1)
                {
                    builder.AppendLine(str[i]);
                }
                else
                {
                    builder.Append(str[i]);
                }
            }

            return builder.ToString();
        }

        /// <summary>
        /// スタート時間を文字列に変換する
        /// </summary>
        /// <param name="startTime">スタート時間</param>
        /// <returns>変換後文字列</returns>
        private string MakeStartTimeString(decimal startTime)
        {
            // Treats the value as seconds and formats it as h:mm:ss. Hours are not padded and
            // fractional seconds are truncated, so 3725.9 gives "1:02:05" and 36000 gives
            // "10:00:00".
            if (startTime == 0)
            {
                return "0:00:00";
            }
            StringBuilder builder = new StringBuilder();
            int h = Convert.ToInt32(Math.Truncate(startTime / 3600));
            int m = Convert.ToInt32(Math.Truncate(startTime % 3600 / 60));
            int s = Convert.ToInt32(Math.Truncate(startTime % 3600 % 60));
            builder.Append(h.ToString());
            builder.Append(":");
            if (m < 10)
            {
                builder.Append("0");
            }
            builder.Append(m.ToString());
            builder.Append(":");
            if (s < 10)
            {
                builder.Append("0");
            }
            builder.Append(s.ToString());
            return builder.ToString();
        }

        /// <summary>
        /// 通過順位を設定
        /// </summary>
        private void SetJyuni()
        {
            // 昇順で並び変える
            m_List.Sort(CompareHantei);

            // 通過順位取得
            for (int i = 0; i < m_List.Count; i++)
            {
                // 0の場合はセットしない
                if (m_List[i].TUKAKIROKU != 0 && m_List[i].OPENFLG == 0)
                {
                    // After sorting by CompareHantei, a challenge entry with a non-zero time gets
                    // its position plus 1, and open entries and zero times get 0. A competitor
                    // with the same time as the one before takes that competitor's rank, so times
                    // 100, 100 and 105 give ranks 1, 1 and 3.
                    m_List[i].TUKAJYUNI = i + 1;
                }
                else
                {
                    m_List[i].TUKAJYUNI = 0;
                }
                // 同記録参照
                if (i != 0)
                {
                    // 前の競技者と同記録の場合
                    if (m_List[i].TUKAJYUNI != 0 && m_List[i - 1].TUKAKIROKU == m_List[i].TUKAKIROKU)
                    {
                        // 前の情報の順位を代入
                        m_List[i].TUKAJYUNI = m_List[i - 1].TUKAJYUNI;
                    }
                }
            }
        }

        /// <summary>
        /// 判定比較
        /// </summary>
        /// <param name="x">比較データ1</param>
        /// <param name="y">比較データ2</param>
        /// <returns>大小の値</returns>
        private int CompareHantei(CM05201DataUnit x, CM05201DataUnit y)
        {
            // Sorts absent competitors last, with any other attendance codes ordered by their
            // numeric value. Then challenge entries (OPENFLG 0) come before open ones, and finally
            // faster times come first, with 0 and -1 placed last.
            int result = 0;
            int jyuni1 = x.SYUKKETU == GenericCodeMap.GroupOf("Attendance")["Absence"].Code ? int.MaxValue : x.SYUKKETU;
            int jyuni2 = y.SYUKKETU == GenericCodeMap.GroupOf("Attendance")["Absence"].Code ? int.MaxValue : y.SYUKKETU;
            result = jyuni1 - jyuni2;
            if (result != 0)
            {
                return result;
            }
            result = x.OPENFLG - y.OPENFLG;
            if (result != 0)
            {
                return result;
            }
            result = CompareKirokuAsc(x, y);
            return result;
        }

        /// <summary>
        /// 記録比較(速い順)
        /// </summary>
        /// <param name="x">比較データ1</param>
        /// <param name="y">比較データ2</param>
        /// <returns>大小の値</returns>
        private int CompareKirokuAsc(CM05201DataUnit x, CM05201DataUnit y)
        {
            // Times are multiplied by 1000 and truncated to int, so 83.4567 becomes 83456. A time
            // of 0 or -1 is replaced by int.MaxValue so that it sorts after every real time.
            int kiroku1 = x.TUKAKIROKU == -1 ? 0 : Convert.ToInt32(Math.Truncate(x.TUKAKIROKU * 1000));  // 1000倍して行う。
            int kiroku2 = y.TUKAKIROKU == -1 ? 0 : Convert.ToInt32(Math.Truncate(y.TUKAKIROKU * 1000));
            if (kiroku1 == 0)
            {
                kiroku1 = int.MaxValue;
            }
            if (kiroku2 == 0)
            {
                kiroku2 = int.MaxValue;
            }
            return kiroku1 - kiroku2;
        }

        /// <summary>
        /// 順位比較
        /// </summary>
        /// <param name="x">比較データ1</param>
        /// <param name="y">比較データ2</param>
        /// <returns>大小の値</returns>
        private int CompareJyuni(CM05201DataUnit x, CM05201DataUnit y)
        {
            // Rank 0 means unranked and is replaced by int.MaxValue so it sorts after every real
            // rank.
            int jyuni1 = x.TUKAJYUNI;
            int jyuni2 = y.TUKAJYUNI;
            if (jyuni1 == 0)
            {
                jyuni1 = int.MaxValue;
            }
            if (jyuni2 == 0)
            {
                jyuni2 = int.MaxValue;
            }
            return jyuni1 - jyuni2;
        }

        /// <summary>
        /// 順位比較(順位の昇順)
        /// </summary>
        /// <param name="x">比較データ1</param>
        /// <param name="y">比較データ2</param>
        /// <returns>大小の値</returns>
        private int CompareJyuniAsc(CM05201DataUnit x, CM05201DataUnit y)
        {
            int result = 0;
            // The comparison runs in order: attendance (absent last), rank (unranked last),
            // whether a time exists (zero or negative last), open flag, time, and finally number.
            // This is the order used both for the rank column sort and by DispMain.
            int jyuni1 = x.SYUKKETU == GenericCodeMap.GroupOf("Attendance")["Absence"].Code ? int.MaxValue : x.SYUKKETU;
            int jyuni2 = y.SYUKKETU == GenericCodeMap.GroupOf("Attendance")["Absence"].Code ? int.MaxValue : y.SYUKKETU;
            result = jyuni1 - jyuni2;
            if (result != 0)
            {
                return result;
            }
            result = this.CompareJyuni(x, y);
            if (result != 0)
            {
                return result;
            }
            jyuni1 = x.TUKAKIROKU <= 0 ? int.MaxValue : 0;
            jyuni2 = y.TUKAKIROKU <= 0 ? int.MaxValue : 0;
            result = jyuni1 - jyuni2;
            if (result != 0)
            {
                return result;
            }
            result = x.OPENFLG - y.OPENFLG;
            if (result != 0)
            {
                return result;
            }

            result = CompareKirokuAsc(x, y);
            if (result != 0)
            {
                return result;
            }

            return CompareNumberAsc(x, y);
        }

        /// <summary>
        /// 順位比較(順位の降順)
        /// </summary>
        /// <param name="x">比較データ1</param>
        /// <param name="y">比較データ2</param>
        /// <returns>大小の値</returns>
        private int CompareJyuniDesc(CM05201DataUnit x, CM05201DataUnit y)
        {
            // Negating the whole comparison also reverses the attendance step, so absent
            // competitors come first in descending order.
            return CompareJyuniAsc(x, y) * -1;
        }

        /// <summary>
        /// ナンバー比較(ナンバーの昇順)
        /// </summary>
        /// <param name="x">比較データ1</param>
        /// <param name="y">比較データ2</param>
        /// <returns>大小の値</returns>
        private int CompareNumberAsc(CM05201DataUnit x, CM05201DataUnit y)
        {
            int result = 0;
            // NUMBER1 is compared as text and NUMBER2 as a number, so "A" 9 comes before "A" 10,
            // although the joined texts "A9" and "A10" would sort the other way as strings. LANE
            // breaks remaining ties.
            result = string.Compare(x.NUMBER1, y.NUMBER1);
            if (result != 0)
            {
                return result;
            }
            result = x.NUMBER2 - y.NUMBER2;
            if (result != 0)
            {
                return result;
            }
            result = x.LANE - y.LANE;
            return result;
        }

        /// <summary>
        /// ナンバー比較(ナンバーの降順)
        /// </summary>
        /// <param name="x">比較データ1</param>
        /// <param name="y">比較データ2</param>
        /// <returns>大小の値</returns>
        private int CompareNumberDesc(CM05201DataUnit x, CM05201DataUnit y)
        {
            return CompareNumberAsc(x, y) * -1;
        }

        /// <summary>
        /// 結果情報登録処理
        /// </summary>
        private void InsertResult(int lane)
        {
            // Creates an empty result row for the lane, with zero rank, time and class values and
            // empty texts. Callers run it only after IsExistResult has returned false, and always
            // before inserting the lap record.
            SQL_INS0606Parameters param = new SQL_INS0606Parameters();
            param.TAIKAINO = m_Taikaino;
            param.KYOGINO = m_Data.KYOGINO;
            param.SUBNO = m_Data.SUBNO;
            param.ROUNDNO = m_Data.ROUNDNO;
            param.KUMINO = m_Data.KUMINO;
            param.LANE = lane;
            param.JYUNI = 0;
            param.KIROKU = 0;
            param.PLUS = 0;
            param.RANK = 0;
            param.SANKOKIROKU = string.Empty;
            param.RCOMMENT = string.Empty;
            param.EXTEND1 = string.Empty;
            param.EXTEND2 = string.Empty;
            param.EXTEND3 = string.Empty;
            param.EXTEND4 = string.Empty;
            param.EXTEND5 = string.Empty;
            ResultRegistration.ExecuteSQL_INS0606(param);
        }

        /// <summary>
        /// 記録情報登録
        /// </summary>
        private void InsertResultSigi(int lane, decimal kiroku, string extend1, string extend2)
        {
            // Inserts the lap record for the lane, where SIGINO is the current lap number. EXTEND1
            // holds the comment numbers and EXTEND2 the rank as text.
            SQL_INS0602Parameters param = new SQL_INS0602Parameters();
            param.TAIKAINO = m_Taikaino;
            param.KYOGINO = m_Data.KYOGINO;
            param.SUBNO = m_Data.SUBNO;
            param.ROUNDNO = m_Data.ROUNDNO;
            param.KUMINO = m_Data.KUMINO;
            param.SIGINO = m_Data.LAPNO;
            param.LANE = lane;
            param.KIROKU = kiroku;
            param.EXTEND1 = extend1;
            param.EXTEND2 = extend2;
            param.EXTEND3 = string.Empty;
            ResultRegistration.ExecuteSQL_INS0602(param);
        }

        /// <summary>
        /// 記録情報更新
        /// </summary>
        private int UpdateResultSigi(int lane, decimal kiroku, int jyuni)
        {
            // Updates the lap record's time and rank text and returns the number of rows affected.
            // Callers treat 0 as "no lap record yet".
            SQL_UPD060eParameters param = new SQL_UPD060eParameters();
            param.TAIKAINO = m_Taikaino;
            param.KYOGINO = m_Data.KYOGINO;
            param.SUBNO = m_Data.SUBNO;
            param.ROUNDNO = m_Data.ROUNDNO;
            param.KUMINO = m_Data.KUMINO;
            param.SIGINO = m_Data.LAPNO;
            param.LANE = lane;
            param.KIROKU = kiroku;
            param.EXTEND2 = jyuni.ToString();
            return ResultRegistration.ExecuteSQL_UPD060e(param);
        }

        /// <summary>
        /// 結果情報（記録、通過順位）更新
        /// </summary>
        private int UpdateResultKirokuJyuni(int lane, int jyuni, decimal kiroku)
        {
            // Writes rank and time to the lane's result row, which has no lap key. Callers use it
            // only on the final lap.
            SQL_UPD0604Parameters param = new SQL_UPD0604Parameters();
            param.TAIKAINO = m_Taikaino;
            param.KYOGINO = m_Data.KYOGINO;
            param.SUBNO = m_Data.SUBNO;
            param.ROUNDNO = m_Data.ROUNDNO;
            param.KUMINO = m_Data.KUMINO;
            param.LANE = lane;
            param.JYUNI = jyuni;
            param.KIROKU = kiroku;
            return ResultRegistration.ExecuteSQL_UPD0604(param);
        }

        /// <summary>
        /// 結果情報コメント更新
        /// </summary>
        private int UpdateResultComment(int lane, string comment)
        {
            // Writes the comma-separated comment numbers to the lane's result row.
            SQL_UPD0606Parameters param = new SQL_UPD0606Parameters();
            param.TAIKAINO = m_Taikaino;
            param.KYOGINO = m_Data.KYOGINO;
            param.SUBNO = m_Data.SUBNO;
            param.ROUNDNO = m_Data.ROUNDNO;
            param.KUMINO = m_Data.KUMINO;
            param.LANE = lane;
            param.RCOMMENT = comment;
            return ResultRegistration.ExecuteSQL_UPD0606(param);
        }

        /// <summary>
        /// 結果情報更新
        /// </summary>
        private int UpdateResultJyuni(int lane, int jyuni)
        {
            // Writes only the rank to the lane's result row.
            SQL_UPD0605Parameters param = new SQL_UPD0605Parameters();
            param.TAIKAINO = m_Taikaino;
            param.KYOGINO = m_Data.KYOGINO;
            param.SUBNO = m_Data.SUBNO;
            param.ROUNDNO = m_Data.ROUNDNO;
            param.KUMINO = m_Data.KUMINO;
            param.LANE = lane;
            param.JYUNI = jyuni;
            return ResultRegistration.ExecuteSQL_UPD0605(param);
        }

        /// <summary>
        /// 記録更新
        /// </summary>
        private int UpdateResultSigiJyuni(int lane, int jyuni)
        {
            // Writes only the rank text on the lap record. The rank-edit handler treats a return
            // of 0 as a missing record.
            SQL_UPD0610Parameters param = new SQL_UPD0610Parameters();
            param.TAIKAINO = m_Taikaino;
            param.KYOGINO = m_Data.KYOGINO;
            param.SUBNO = m_Data.SUBNO;
            param.ROUNDNO = m_Data.ROUNDNO;
            param.KUMINO = m_Data.KUMINO;
            param.SIGINO = m_Data.LAPNO;
            param.LANE = lane;
            param. EXTEND2 = jyuni.ToString();
            return ResultRegistration.ExecuteSQL_UPD0610(param);
        }

        /// <summary>
        /// 結果情報が存在するかを調べる
        /// </summary>
        /// <returns>結果情報が存在するならTrue、存在しないならFalse</returns>
        private bool IsExistResult(int lane)
        {
            // True only when the count in the first returned row is positive, and an empty result
            // counts as no result row.
            SQL_SEL0621Parameters param = new SQL_SEL0621Parameters();
            param.TAIKAINO = m_Taikaino;
            param.KYOGINO = m_Data.KYOGINO;
            param.SUBNO = m_Data.SUBNO;
            param.ROUNDNO = m_Data.ROUNDNO;
            param.KUMINO = m_Data.KUMINO;
            param.LANE = lane;
            SQL_SEL0621 ret = ResultRegistration.ExecuteSQL_SEL0621(param);
            if (ret.Items.Length > 0 && ret.Items[0].COUNT > 0)
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// ラップ情報の状態更新を行う
        /// </summary>
        private int UpdateLapState(int kyogiflg)
        {
            // Sets the lap's state code. Saving everything uses the LapState Modified code, and
            // the edit handlers use ExistsResult.
            SQL_UPD061eParameters param = new SQL_UPD061eParameters();
            param.TAIKAINO = m_Taikaino;
            param.KYOGINO = m_Data.KYOGINO;
            param.SUBNO = m_Data.SUBNO;
            param.ROUNDNO = m_Data.ROUNDNO;
            param.KUMINO = m_Data.KUMINO;
            param.LAPNO = m_Data.LAPNO;
            param.KYOGIFLG = kyogiflg;
            return ResultRegistration.ExecuteSQL_UPD061e(param);
        }

        #endregion

        #region CSV対応

        /// <summary>
        /// (CSV入力)ボタン押下処理
        /// </summary>
        private void OnClickButtonInputCSV()
        {
            try
            {
                // CSVDataAccess.InputResult imports results for the race. The competitor rows are
                // then reloaded exactly as on page load, and the grid is redrawn in its current
                // sort order. Ranks come from the database as imported and are not recomputed by
                // SetJyuni.
                CSVDataAccess.InputResult(m_Taikaino, m_Data.KYOGINO, m_Data.SUBNO, m_Data.ROUNDNO, m_Data.KUMINO, m_Data.SYUMOKUKUBUN);

                // 競技者情報取得
                SQL_SEL0615Parameters param0615 = new SQL_SEL0615Parameters();
                param0615.TAIKAINO = m_Taikaino;
                param0615.KYOGINO = m_Data.KYOGINO;
                param0615.SUBNO = m_Data.SUBNO;
                param0615.ROUNDNO = m_Data.ROUNDNO;
                param0615.KUMINO = m_Data.KUMINO;
                param0615.SIGINO = m_Data.LAPNO;
                SQL_SEL0615 retVal0615 = ResultRegistration.ExecuteSQL_SEL0615(param0615);
                // The list is cleared in place, so it must already exist; that is the case after a
                // page load.
                m_List.Clear();
                foreach (SQL_SEL0615Unit temp in retVal0615)
                {
                    CM05201DataUnit data = new CM05201DataUnit(temp);
                    data.COMMENTRYAKU = GetCommentString(temp.EXTEND1);
                    m_List.Add(data);
                }

                DispMain();
            }
            catch (Exception exp)
            {
                //　予期しない例外処理後、復帰可能な場合は処理を継続する
                LogSender.SendTraceLog(TraceType.ERROR, exp);
            }
        }

        /// <summary>
        /// (CSV出力)ボタン押下処理
        /// </summary>
        private void OnClickButtonOutputCSV()
        {
            try
            {
                // Exports the records of the current lap only, passing its lap number both as the
                // lap and as a one-element array.
                CSVDataAccess.OutputResult(AppendixResultKind.記録, m_Taikaino, m_Data.KYOGINO, m_Data.SUBNO, m_Data.ROUNDNO, m_Data.KUMINO, m_Data.LAPNO, new int[] { m_Data.LAPNO });
            }
            catch (Exception e)
            {
                //　予期しない例外処理後、復帰可能な場合は処理を継続する
                LogSender.SendTraceLog(TraceType.ERROR, e);
            }
        }
        #endregion
    }
}
