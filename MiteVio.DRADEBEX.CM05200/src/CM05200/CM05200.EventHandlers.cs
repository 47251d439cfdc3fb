/*
 * Drives a two-mode race-progress page: an overall view (panelMain with dataGridMain) and a
 * checkpoint view (panelSub with dataGridSubLeft and dataGridSubRight), chosen through
 * comboBoxViewMode. When the page is entered, it writes a lock row through SQL_UPD062d with
 * KINOUFLG 2 and this host's name. It then adds one grid column per lap, loads relay record data
 * and the comment master, shows the overall view and starts the refresh timer. Switching modes
 * moves that lock, and closing releases it and resets every field so the next Enter starts clean.
 * Edit buttons stop the refresh timer around their dialogs and restart it only when m_interval is
 * positive, and most handlers log exceptions to the trace log instead of letting them propagate.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using MiteVio.DRADEBEX.ClientUtilities.SharedDataSchema;
using MiteVio.DRADEBEX.CoreGadgets;
using MiteVio.DRADEBEX.CoreGadgets.CodeMap;
using MiteVio.DRADEBEX.CoreGadgets.DataAccess;
using MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators;
using MiteVio.DRADEBEX.CoreGadgets.MissionAssistant;
using MiteVio.DRADEBEX.CoreGadgets.PageBuilder;
using MiteVio.DRADEBEX.CoreGadgets.Utilities;
using MiteVio.DRADEBEX.UtilityEfml.Utility;

namespace MiteVio.DRADEBEX.CM05200
{
    /// <summary>
    /// CM05200
    /// </summary>
    public partial class CM05200 : UserControl, IPage, IHostFunctionClient
    {
        /// <summary>
        /// 行インデックス
        /// </summary>
        private int m_SaveLeftIndex = -1;

        /// <summary>
        /// 連携チェックオブジェクト
        /// </summary>
        private RekidaiChecker m_rchRekidaiCheckObj = new RekidaiChecker();

        /// <summary>
        /// ホスト制御オブジェクト
        /// </summary>
        private PageHostFunctionHolder hostFunctions = new PageHostFunctionHolder();

        /// <summary>
        /// Initializes a new instance of CM05200
        /// </summary>
        public CM05200()
            : base()
        {
            // This call is required by the Windows Form Designer.
            InitializeComponent();

            //画面ファンクション
            HostFunctions.Register(new PageHostFunction[]
                {
                    // [Application Commands]
                    new PageHostFunction("DETERMINE", "確定", true),
                    new PageHostFunction("DISCUSSION", "審議", true),
                    // [File Commands]
                    new PageHostFunction("RELOAD", "再表示", true, FunctionIconAlignment.Right),
                    new PageHostFunction("OUTCSV", "CSV出力", true, FunctionIconAlignment.Right),
                    new PageHostFunction("INCSV", "CSV入力", true, FunctionIconAlignment.Right),
                    new PageHostFunction("PRINT", "EXCEL印刷", true, FunctionIconAlignment.Right),
                    new PageHostFunction("EXCEL", "EXCEL起動", true, FunctionIconAlignment.Right)
                });

            //コンボボックスの初期化
            comboBoxViewMode.Items.Add("総合");
            // Index 0 is the overall view and index 1 the checkpoint view;
            // OnSelectedIndexChangedComboBoxViewMode branches on exactly these two indexes, so the
            // order of these Add calls is part of that contract.
            comboBoxViewMode.Items.Add("関門");

            //ホスト制御イベントの登録
            HostFunctions.Called += OnHostFunctionCalled;

            //抹消理由コメント
            m_CommentStr = PrimaryGears.MissionSettings["Absence"]["Comment"].Value;

            //Excel機能の有効化
            if (PrimaryGears.MSExcelExists)
            {
                //帳票印刷設定の読み込み
                PrivateProFile.ReadTempletePath = PrimaryGears.TemplatesPath;
                // Print settings and template paths are read only when MSExcelExists is true, so
                // the PRINT and EXCEL functions have their configuration only in that case.
                PrivateProFile.ReadProFile(PrimaryGears.PrintSettingsPath);
            }
            else
            {
                // Without the spreadsheet application, the EXCEL and PRINT host functions are
                // disabled instead of loading print settings, so neither command can be triggered
                // from the host.
                hostFunctions["EXCEL"].Enabled = false;
                hostFunctions["PRINT"].Enabled = false;
            }

            //再表示タイマー初期化
            m_RefreshTimer = new Timer();
            // The Reload setting is taken as seconds and turned into milliseconds; for example, a
            // value of "30" gives 30 * 1000 = 30000 ms.
            try
            {
                m_interval = Convert.ToInt32(PrimaryGears.MissionSettings["Flag"]["Reload"].Value) * 1000;
            }
            catch
            {
                // A missing or non-numeric Reload setting makes the conversion throw, and the
                // interval falls back to 0, which turns auto-refresh off.
                m_interval = 0;
            }
            // The Tick handler is attached only for a positive interval; with 0 or less the timer
            // still exists but has no handler, and every later Start call in this class is also
            // guarded by m_interval > 0.
            if (m_interval > 0)
            {
                m_RefreshTimer.Interval = m_interval;
                m_RefreshTimer.Tick += OnUpdateTickTime;
            }
            // The timer stays stopped here and is first started by the Enter branch of
            // OnPageChanged.
            m_RefreshTimer.Stop();
        }

        /// <summary>
        /// 画面発動イベントハンドラ
        /// </summary>
        /// <param name="e">画面切り替わりイベントパラメータ</param>
        public void OnPageChanged(PageChangedEventArgs e)
        {
            // Any exception in Enter or Close is logged and swallowed, so the page can be left
            // with part of its data loaded or part of its state reset.
            try
            {
                //自身への制御ではないなら何もしない
                if (!string.IsNullOrEmpty(relativePageId) && !e.RelativePageId.Equals(relativePageId)) return;

                //活動開始
                if (e.OccurredEvent == PageHostEvent.Enter)
                {
                    //キープされているページ相対IDを保存する
                    relativePageId = e.RelativePageId;

                    //現在の競技会情報を取得
                    Competition cmp = CompetitionBundler.Current;

                    // An invalid competition shows an error and returns to the previous page
                    // before any lock row is written or any data is loaded.
                    if (!cmp.IsValid)
                    {
                        PrimaryGears.ShowError("CM05200_MSG00", "選択された競技会情報が不正です");
                        PrimaryGears.BackToPrevious();
                        return;
                    }

                    // m_Taikaino is the first key of every lock and query below, and Close resets
                    // it to 0.
                    m_Taikaino = cmp.Number;

                    // Fresh lists are created on each Enter, because Close sets both of them to
                    // null.
                    m_SougouList = new List<CM05200DataUnit>();
                    m_KanmonList = new List<CM05200DataUnitKanmon>();

                    //競技情報
                    m_Data = e.SharedData.Volatilly["DATA"] as MN00900AndSomeData;

                    //排他設定
                    using (TransactionScopeHolder transaction = TransactionHelper.Scope)
                    {
                        // The lock row is keyed by competition, event, sub number, round and
                        // group; flag 2 plus this host's name marks the group as in use by this
                        // terminal. The commit inside the scope makes it visible to other
                        // terminals at once, and the same key is cleared with flag 0 on Close and
                        // when switching to the checkpoint view.
                        SQL_UPD062dParameters lockParam = new SQL_UPD062dParameters();
                        lockParam.TAIKAINO = m_Taikaino;
                        lockParam.KYOGINO = m_Data.KYOGINO;
                        lockParam.SUBNO = m_Data.SUBNO;
                        lockParam.ROUNDNO = m_Data.ROUNDNO;
                        lockParam.KUMINO = m_Data.KUMINO;
                        lockParam.HOST = PrimaryGears.HostName;		                // ホスト名
                        lockParam.KINOUFLG = 2;	                                    // 記録入力使用中フラグ（排他中）
                        ResultRegistration.ExecuteSQL_UPD062d(lockParam);
                        DataAccessClient.Commit();
                    }

                    // SQL_SEL060e returns the lap names for this event; each result row becomes
                    // one read-only, unsortable text column headed with its LAPMEI.
                    SQL_SEL060eParameters sQL_SEL060Ep = new SQL_SEL060eParameters();
                    sQL_SEL060Ep.TAIKAINO = m_Taikaino;
                    sQL_SEL060Ep.KYOGINO = m_Data.KYOGINO;
                    SQL_SEL060e sQL_SEL060Er = ResultRegistration.ExecuteSQL_SEL060e(sQL_SEL060Ep);
                    {
                        // lapi counts the lap columns; each column is inserted at 6 + lapi, so
                        // laps keep their query order after the first six fixed columns. For
                        // example, three laps land at indexes 6, 7 and 8.
                        int lapi = 0;
                        //DataGridView列の追加
                        foreach (SQL_SEL060eUnit dr in sQL_SEL060Er)
                        {
                            DataGridViewTextBoxColumn dataGridViewTextBoxColumn = new DataGridViewTextBoxColumn();
                            dataGridViewTextBoxColumn.HeaderText = dr.LAPMEI;
                            dataGridViewTextBoxColumn.Name = "colMainLap" + lapi.ToString();
                            dataGridViewTextBoxColumn.ReadOnly = true;
                            dataGridViewTextBoxColumn.Width = 125;
                            Font x = new Font("ＭＳ ゴシック", 12);
                            dataGridViewTextBoxColumn.SortMode = DataGridViewColumnSortMode.NotSortable;
                            // Close removes the column at index 6 until seven columns remain,
                            // which undoes exactly these inserts so that re-entering the page does
                            // not stack lap columns.
                            dataGridMain.Columns.Insert(6 + lapi, dataGridViewTextBoxColumn);
                            lapi++;
                        }

                        #region 連携のための有効な競技記録データを中継テーブルから取得

                        // This query fetches the relay-table competition records for the current
                        // event and sub number, which become m_RekidaiList.
                        SQL_SEL0607Parameters sQL_SEL0607P = new SQL_SEL0607Parameters();
                        sQL_SEL0607P.TAIKAINO = m_Taikaino;
                        sQL_SEL0607P.KYOGINO = m_Data.KYOGINO;
                        sQL_SEL0607P.SABUNO = m_Data.SUBNO;
                        SQL_SEL0607 sQL_SEL0607R = ResultRegistration.ExecuteSQL_SEL0607(sQL_SEL0607P);

                        //リストに格納
                        m_RekidaiList = new List<CM02600DataUnit>();

                        foreach (var cobj in sQL_SEL0607R)
                        {
                            // Each result row is wrapped in a CM02600DataUnit; this list is later
                            // passed to the CM02600 page by OnClickButtonRekidai.
                            m_RekidaiList.Add(new CM02600DataUnit(cobj));
                        }
                        #endregion

                        #region 取得した競技記録データの数だけ

                        #region 取得した競技記録データの数だけ目的の競技に紐付く中継データを取得する。
                        // For each record, one SQL_SEL0608 query runs, keyed by competition and
                        // that record's REKIDAINO, and its rows are stored in the record's
                        // LAPLIST. With N records, N queries run.
                        for (int i = 0; i < m_RekidaiList.Count; i++)
                        {
                            List<CM02600DataUnitSub> reModelList = new List<CM02600DataUnitSub>();

                            //パラメータ
                            SQL_SEL0608Parameters sQL_SEL0608P = new SQL_SEL0608Parameters();
                            sQL_SEL0608P.TAIKAINO = m_Taikaino;
                            sQL_SEL0608P.REKIDAINO = m_RekidaiList[i].REKIDAINO;
                            SQL_SEL0608 sQL_SEL0608R = ResultRegistration.ExecuteSQL_SEL0608(sQL_SEL0608P);
                            foreach (SQL_SEL0608Unit dr in sQL_SEL0608R)
                            {
                                reModelList.Add(new CM02600DataUnitSub(dr));
                            }
                            //記録中継区分保持
                            m_RekidaiList[i].LAPLIST = reModelList;
                        }
                        #endregion

                        #region 記録中継コメントマスタ保持
                        // The comment master list is created once and then cleared on each later
                        // Enter, so reloading does not duplicate its entries.
                        if (m_RekidaiKirokuCommentMasterList == null)
                        {
                            m_RekidaiKirokuCommentMasterList = new List<SQL_SEL0643Unit>();
                        }
                        else
                        {
                            m_RekidaiKirokuCommentMasterList.Clear();
                        }

                        // SQL_SEL0643 takes no parameters, so the whole comment master is loaded
                        // every time the page is entered.
                        SQL_SEL0643 sQL_SEL0643R = ResultRegistration.ExecuteSQL_SEL0643();
                        //リストに追加
                        foreach (SQL_SEL0643Unit kirokuKumikomi in sQL_SEL0643R)
                        {
                            m_RekidaiKirokuCommentMasterList.Add(kirokuKumikomi);
                        }

                        #endregion

                        #endregion

                        //Excel用マスタ
                        m_DataSEL060a = ResultRegistration.ExecuteSQL_SEL060a();

                        //メイン情報取得
                        GetMainData();
                        //ラップ情報取得
                        GetLapList();

                        //入力欄初期化
                        inputNumber.Text = string.Empty;

                        //初期表示設定
                        comboBoxViewMode.SelectedIndex = 0; //総合
                        panelMain.Visible = true;

                        // SetSougou runs after SelectedIndex is set to 0 and before the
                        // SelectedIndexChanged handler is subscribed. The initial selection
                        // therefore does not run the mode-switch code, which would recheck and
                        // rewrite the lock. Close unsubscribes again, so the handler is never
                        // attached twice across repeated Enter and Close.
                        SetSougou();
                        //コンボボックスイベント登録
                        comboBoxViewMode.SelectedIndexChanged += OnSelectedIndexChangedComboBoxViewMode;

                        //画面共通情報出力
                        viewKyogimei.Text = m_Data.KYOGIMEI;
                        viewRoundmei.Text = m_Data.ROUNDMEI;
                        viewKumi.Text = m_Data.KUMINO.ToString();
                        // The placement display starts as a dash.
                        viewTyakudori.Text = "－";
                        // The start time is kept in m_StartTime as well as shown as formatted
                        // text, and it is reset to 0 on Close.
                        m_StartTime = m_Data.STARTTIME;
                        viewStartTime.Text = MakeStartTimeString(m_Data.STARTTIME);

                        //表示順で並び替え
                        dataGridMain.Sort(dataGridMain.Columns[3], ListSortDirection.Ascending);
                        // DispMain runs after the grid is sorted ascending on its fourth column
                        // (index 3), the display order.
                        DispMain();

                        //コントロールフォーカス
                        this.ActiveControl = dataGridMain;

                        //タイマーが設定されていたらスタートする
                        if (m_interval > 0)
                        {
                            // The refresh timer starts only for a positive interval, matching the
                            // guard used everywhere else.
                            m_RefreshTimer.Start();
                        }
                    }
                }
                else if (e.OccurredEvent == PageHostEvent.Close)
                {
                    // A Close that arrives before a successful Enter finds m_Data null and
                    // returns, because no lock was taken and nothing was loaded.
                    if (m_Data == null)
                    {
                        //開始されていない場合は何もしない
                        return;
                    }

                    //再表示タイマを止めておく
                    if (m_RefreshTimer != null)
                    {
                        // The timer is stopped first so that a tick cannot reload a grid while it
                        // is being cleared below.
                        m_RefreshTimer.Stop();
                    }

                    // Releasing the lock and committing happen inside one transaction scope.
                    using (TransactionScopeHolder transaction = TransactionHelper.Scope)
                    {
                        //排他情報を解除
                        if (panelSub.Visible)
                        {
                            // In the checkpoint view, UnLock does the release; in the overall
                            // view, the flag-2 row written on Enter is cleared directly with an
                            // empty host and flag 0.
                            UnLock();
                        }
                        else
                        {
                            //排他解除
                            SQL_UPD062dParameters parameters = new SQL_UPD062dParameters();
                            parameters.TAIKAINO = m_Taikaino;
                            parameters.KYOGINO = m_Data.KYOGINO;
                            parameters.SUBNO = m_Data.SUBNO;
                            parameters.ROUNDNO = m_Data.ROUNDNO;
                            parameters.KUMINO = m_Data.KUMINO;
                            parameters.HOST = string.Empty;		                // ホスト名（クリア）
                            parameters.KINOUFLG = 0;	                        // 記録入力使用中フラグ（解除）
                            ResultRegistration.ExecuteSQL_UPD062d(parameters);
                        }
                        // A single commit covers whichever release path ran.
                        DataAccessClient.Commit();
                    }
                    //システム制御用変数を初期化
                    comboBoxViewMode.SelectedIndexChanged -= OnSelectedIndexChangedComboBoxViewMode;
                    inputNumber.Text = string.Empty;
                    comboBoxViewMode.SelectedIndex = -1;

                    dataGridMain.Rows.Clear();

                    //イベント削除
                    SetDataGridSubLeftSelectionChangedEventHandler(false);

                    // Both checkpoint grids are emptied after the left grid's selection handler is
                    // detached, so clearing rows raises no selection work.
                    dataGridSubLeft.Rows.Clear();
                    dataGridSubRight.Rows.Clear();

                    // Removing index 6 repeatedly deletes the inserted lap columns one by one
                    // until seven remain. For example, ten columns (three laps) take three
                    // removals.
                    if (dataGridMain.Columns.Count > 7)
                    {
                        while (dataGridMain.Columns.Count > 7)
                        {
                            dataGridMain.Columns.RemoveAt(6);
                        }
                    }

                    // All per-page state goes back to its initial values, so the next Enter
                    // rebuilds everything.
                    m_Taikaino = 0;
                    m_StartTime = 0;
                    //ページ相対IDクリア
                    relativePageId = string.Empty;

                    m_SougouList = null;
                    m_KanmonList = null;

                    m_DataSEL060a = null;
                    m_DataSEL061e = null;

                    m_SaveLeftIndex = -1;
                    m_Lapno = 0;
                    m_RekidaiList = null;
                    // With m_Data null, a second Close returns early at the check at the top of
                    // this branch.
                    m_Data = null;
                    m_LastSelectRow = null;

                    // Both panels end hidden, so the timer handler, if it ever ran, would find
                    // neither view visible and do nothing.
                    panelMain.Visible = false;
                    panelSub.Visible = false;
                }
            }
            catch (Exception ex)
            {
                // Errors are only logged; the page receives no indication that Enter or Close
                // failed.
                LogSender.SendTraceLog(TraceType.ErrorTrace, ex);
            }
        }

        #region タイマーイベント
        /// <summary>
        /// 自動更新タイマー
        /// </summary>
        private void OnUpdateTickTime(object sender, System.EventArgs e)
        {
            // A tick reloads whichever view is visible; when neither panel is visible, it does
            // nothing.
            if (panelMain.Visible)
            {
                ReloadSougou();
            }
            else if (panelSub.Visible)
            {
                ReloadKanmon();
            }
        }
        #endregion

        #region ボタンイベント
        /// <summary>
        /// スタート時刻変更ボタンを押す
        /// </summary>
        private void OnClickButtonTimeChange(object sender, EventArgs e)
        {
            try
            {
                // The start-time change acts only in the overall view, and the button does nothing
                // in the checkpoint view.
                if (panelMain.Visible)
                {
                    // 総合画面の場合
                    ChangeStartTime();
                }
            }
            catch (Exception ex)
            {
                LogSender.SendTraceLog(TraceType.ErrorTrace, ex);
            }
        }

        /// <summary>
        /// 連携更新ボタンを押す
        /// </summary>
        private void OnClickButtonRekidai(object sender, EventArgs e)
        {
            try
            {

                // m_RekidaiList and the record category are placed in the CM02600 page's volatile
                // shared data under LIST and KIROKUKUBUN before that page is shown, which is how
                // it receives them.
                SharedData reSD = PrimaryGears.GetSharedData("CM02600");
                //パラメータに引数の値を入れる
                reSD.Volatilly.SetValue("LIST", m_RekidaiList);
                reSD.Volatilly.SetValue("KIROKUKUBUN", m_Data.KIROKUKUBUN);

                //子供のページを開きます
                PrimaryGears.ShowDialog("CM02600");
            }
            catch (Exception ex)
            {
                LogSender.SendTraceLog(TraceType.ErrorTrace, ex);
            }
        }
        #endregion

        #region コンボボックスイベント
        /// <summary>
        /// コンボボックスの変更イベント
        /// </summary>
        private void OnSelectedIndexChangedComboBoxViewMode(object sender, EventArgs e)
        {
            try
            {
                //総合選択
                if (comboBoxViewMode.SelectedIndex == 0)
                {
                    // Reselecting the overall view while it is already shown returns early, so the
                    // lock is not rewritten.
                    if (panelMain.Visible)
                    {
                        return;
                    }
                    //排他確認
                    SQL_SEL063aParameters parameters = new SQL_SEL063aParameters();
                    parameters.TAIKAINO = m_Taikaino;
                    parameters.KYOGINO = m_Data.KYOGINO;
                    parameters.SUBNO = m_Data.SUBNO;
                    parameters.ROUNDNO = m_Data.ROUNDNO;
                    parameters.KUMINO = m_Data.KUMINO;

                    // The left grid's selection handler is detached before the lock check; the
                    // warning path reattaches it because it stays in the checkpoint view.
                    SetDataGridSubLeftSelectionChangedEventHandler(false);

                    SQL_SEL063a rtn = ResultRegistration.ExecuteSQL_SEL063a(parameters);
                    if (rtn.Items.Length > 0)
                    {
                        // Another terminal holds the record-entry lock when the flag equals the
                        // ResultRegistration function code and the host is non-empty and differs
                        // from this machine's name. An empty host or this machine's own name does
                        // not block the switch.
                        if (rtn[0].KINOUFLG == GenericCodeMap.GroupOf("FunctionUseCode")["ResultRegistration"].Code
                            && !string.IsNullOrEmpty(rtn[0].HOST) && !PrimaryGears.HostName.Equals(rtn[0].HOST))
                        {
                            PrimaryGears.ShowWarning("CM05200_MSG00", "他の端末(" + rtn[0].HOST + ")で入力中です");
                            // Setting index 1 re-enters this handler, but panelSub is still
                            // visible, so the checkpoint branch returns immediately and only the
                            // combo box is reverted.
                            comboBoxViewMode.SelectedIndex = 1; //戻る
                            SetDataGridSubLeftSelectionChangedEventHandler(true);
                            return;
                        }
                    }
                    // The overall view takes the group lock again with flag 2 and this host's
                    // name, committed at once.
                    using (TransactionScopeHolder transaction = TransactionHelper.Scope)
                    {
                        SQL_UPD062dParameters updateParam = new SQL_UPD062dParameters();
                        updateParam.TAIKAINO = m_Taikaino;
                        updateParam.KYOGINO = m_Data.KYOGINO;
                        updateParam.SUBNO = m_Data.SUBNO;
                        updateParam.ROUNDNO = m_Data.ROUNDNO;
                        updateParam.KUMINO = m_Data.KUMINO;
                        updateParam.HOST = PrimaryGears.HostName;		            // ホスト名
                        updateParam.KINOUFLG = 2;	                                // 記録入力使用中フラグ（排他中）
                        ResultRegistration.ExecuteSQL_UPD062d(updateParam);
                        DataAccessClient.Commit();
                    }

                    //関門画面の排他解除
                    UnLock();

                    //関門画面初期化
                    ResetKanmon();

                    //画面再構築
                    SetSougou();

                    //総合状況表示の設定
                    GetMainData();
                    // The order matters: the checkpoint lock is released, the checkpoint view is
                    // reset, the overall view is rebuilt, and its data is reloaded and displayed
                    // before the panels are swapped.
                    DispMain();

                    //切り替え
                    panelMain.Visible = true;
                    // The panel visibility set here decides which view later ticks and buttons act
                    // on.
                    panelSub.Visible = false;

                    this.ActiveControl = dataGridMain;
                }
                //関門選択
                else if (comboBoxViewMode.SelectedIndex == 1)
                {
                    // Reselecting the checkpoint view while it is already shown returns early.
                    if (panelSub.Visible)
                    {
                        return;
                    }

                    // The overall view is reset and its group lock is cleared with flag 0 before
                    // the checkpoint view is built.
                    ResetSougou();

                    //ロック解除
                    using (TransactionScopeHolder transaction = TransactionHelper.Scope)
                    {
                        SQL_UPD062dParameters updateParam = new SQL_UPD062dParameters();
                        updateParam.TAIKAINO = m_Taikaino;
                        updateParam.KYOGINO = m_Data.KYOGINO;
                        updateParam.SUBNO = m_Data.SUBNO;
                        updateParam.ROUNDNO = m_Data.ROUNDNO;
                        updateParam.KUMINO = m_Data.KUMINO;
                        updateParam.HOST = string.Empty;		                    // ホスト名
                        updateParam.KINOUFLG = 0;	                                // 記録入力使用中フラグ（解除）
                        ResultRegistration.ExecuteSQL_UPD062d(updateParam);
                        DataAccessClient.Commit();
                    }

                    //関門画面初期化
                    SetKanmon();

                    // Lap data is reloaded before the checkpoint list is filled, so the left grid
                    // reflects current data.
                    GetLapList();
                    //関門一覧表示
                    DispDataGridViewLeft();

                    dataGridSubLeft.ClearSelection();
                    // With no checkpoint selected, the right grid starts empty; it is then sorted
                    // on column 5 (rank) ascending. The selection handler is attached only
                    // afterward, so filling and clearing do not trigger it.
                    dataGridSubRight.Rows.Clear();
                    // 並び順を、順位の昇順で並び替えます。
                    dataGridSubRight.Sort(dataGridSubRight.Columns[5], ListSortDirection.Ascending);

                    //イベント登録
                    SetDataGridSubLeftSelectionChangedEventHandler(true);

                    //切り替え
                    panelMain.Visible = false;
                    // The focus moves to the checkpoint list so the user can pick a checkpoint at
                    // once.
                    panelSub.Visible = true;

                    this.ActiveControl = dataGridSubLeft;
                }
            }
            catch (Exception ex)
            {
                LogSender.SendTraceLog(TraceType.ErrorTrace, ex);
            }
        }
        #endregion

        #region 編集ボタン
        /// <summary>
        /// コメントボタンを押す
        /// </summary>
        private void OnClickButtonComment(object sender, EventArgs e)
        {
            // The refresh timer is stopped while the comment dialog runs, so an automatic reload
            // cannot rebuild the grid under the edit; it restarts only for a positive interval.
            try
            {
                //再表示タイマのスレッドを止める
                m_RefreshTimer.Stop();

                // When neither panel is visible, no edit runs, but the timer is still restarted if
                // it is enabled.
                if (panelMain.Visible)
                {
                    //総合
                    EditCommentSougou();
                }
                else if (panelSub.Visible)
                {
                    //関門
                    EditCommentKanmon();
                }

                //再表示タイマーのスレッドの再開
                if (m_interval > 0)
                {
                    m_RefreshTimer.Start();
                }
            }
            catch (Exception ex)
            {
                LogSender.SendTraceLog(TraceType.ErrorTrace, ex);
            }
        }

        /// <summary>
        /// 点呼報告ボタンを押す
        /// </summary>
        private void OnClickButtonRollCall(object sender, EventArgs e)
        {
            try
            {
                //再表示タイマのスレッドを止める
                m_RefreshTimer.Stop();

                // Any state other than a visible overall panel goes to the checkpoint roll-call
                // edit.
                if (panelMain.Visible)
                {
                    //総合
                    EditRollCallSougou();
                }
                else
                {
                    //関門
                    EditRollCallKanmon();
                }

                //再表示タイマーのスレッドの再開
                if (m_interval > 0)
                {
                    m_RefreshTimer.Start();
                }
            }
            catch (Exception ex)
            {
                LogSender.SendTraceLog(TraceType.ErrorTrace, ex);
            }
        }

        /// <summary>
        /// データ編集ボタンを押す
        /// </summary>
        private void OnClickButtonEditKiroku(object sender, EventArgs e)
        {
            try
            {
                // Record editing applies only when the checkpoint view is showing; otherwise the
                // click does nothing and the timer is left as it is.
                if (!(panelMain.Visible) && panelSub.Visible)
                {
                    //再表示タイマのスレッドを止める
                    m_RefreshTimer.Stop();
                    EditKirokuKanmon();
                    //再表示タイマーのスレッドの再開
                    if (m_interval > 0)
                    {
                        m_RefreshTimer.Start();
                    }
                }
            }
            catch (Exception ex)
            {
                LogSender.SendTraceLog(TraceType.ErrorTrace, ex);
            }
        }

        /// <summary>
        /// データ削除ボタンを押す
        /// </summary>
        private void OnClickButtonDeleteKiroku(object sender, EventArgs e)
        {
            try
            {
                // Deletion applies only in the checkpoint view, with the timer paused around it.
                if (!(panelMain.Visible) && panelSub.Visible)
                {
                    //再表示タイマのスレッドを止める
                    m_RefreshTimer.Stop();
                    DeleteKirokuKanmon();
                    //再表示タイマーのスレッドの再開
                    if (m_interval > 0)
                    {
                        m_RefreshTimer.Start();
                    }
                }
            }
            catch (Exception ex)
            {
                LogSender.SendTraceLog(TraceType.ErrorTrace, ex);
            }
        }

        /// <summary>
        /// 順位変更ボタンを押す
        /// </summary>
        private void OnClickButtonEditJyuni(object sender, EventArgs e)
        {
            try
            {
                // Rank changes apply only in the checkpoint view, with the same timer pause.
                if (!(panelMain.Visible) && panelSub.Visible)
                {
                    //再表示タイマのスレッドを止める
                    m_RefreshTimer.Stop();
                    EditJyuniKanmon();
                    //再表示タイマーのスレッドの再開
                    if (m_interval > 0)
                    {
                        m_RefreshTimer.Start();
                    }
                }
            }
            catch (Exception ex)
            {
                LogSender.SendTraceLog(TraceType.ErrorTrace, ex);
            }
        }

        /// <summary>
        /// 記録入力ボタンを押す
        /// </summary>
        private void OnClickButtonInputKiroku(object sender, EventArgs e)
        {
            try
            {
                // Number entry works only in the checkpoint view.
                if (!(panelMain.Visible) && panelSub.Visible)
                {
                    // Empty input returns without a search or a warning.
                    if (inputNumber.Text.Equals(string.Empty) || inputNumber.Text.Length == 0)
                    {
                        return;
                    }

                    int index = -1;

                    // The right grid is searched in order for a row whose column 3 (the number),
                    // trimmed, equals the trimmed input; the first match wins if numbers repeat.
                    foreach (DataGridViewRow row in dataGridSubRight.Rows)
                    {
                        if (Convert.ToString(row.Cells[3].Value.ToString().Trim()).Equals(inputNumber.Text.Trim()))
                        {
                            index = row.Index;
                            break;
                        }
                    }

                    // No matching number shows a warning and leaves the selection unchanged.
                    if (index == -1)
                    {
                        PrimaryGears.ShowWarning("CM05200_MSG00", "ナンバーが不正です");
                        return;
                    }

                    dataGridSubRight.ClearSelection();  // Mono keeps the cell chosen before (.NET drops it: MultiSelect is off)
                    // Selecting the record cell (column 6) of the matched row gives the
                    // record-edit handler its target row.
                    dataGridSubRight.Rows[index].Cells[6].Selected = true;

                    // Reusing the edit-button handler also brings its checkpoint-view check and
                    // timer pause and restart.
                    OnClickButtonEditKiroku(buttonEditKiroku, new System.EventArgs());

                    // The focus goes back to the number box with its text selected, so the next
                    // number can be typed straight over it.
                    inputNumber.Focus();
                    inputNumber.SelectAll();
                }
            }
            catch (Exception ex)
            {
                LogSender.SendTraceLog(TraceType.ErrorTrace, ex);
            }
        }
        #endregion

        #region イベント
        /// <summary>
        /// DataGridViewのSelectionChangedイベント
        /// 指定色に着色します
        /// </summary>
        private void OnSelectionChangedDataGridView(object sender, EventArgs e)
        {
            try
            {
                // Both grids share one m_LastSelectRow. The previously highlighted row gets its
                // stripe color back by row index parity (even rows White, odd rows Gainsboro; row
                // 0 white, row 3 gray), and the row of the first selected cell turns LightCyan.
                if (sender.Equals(dataGridMain))
                {
                    if (dataGridMain.SelectedCells.Count > 0)
                    {
                        // m_LastSelectRow may belong to the other grid, since it is shared; it is
                        // restored either way.
                        if (m_LastSelectRow != null)
                        {
                            //奇数または偶数に対応
                            m_LastSelectRow.DefaultCellStyle.BackColor = (m_LastSelectRow.Index % 2 == 0) ?
                                 Color.White : Color.Gainsboro;
                        }
                        DataGridViewRow row = dataGridMain.Rows[dataGridMain.SelectedCells[0].RowIndex];
                        m_LastSelectRow = row;
                        row.DefaultCellStyle.BackColor = Color.LightCyan;
                    }
                }
                else if (sender.Equals(dataGridSubRight))
                {
                    if (dataGridSubRight.SelectedCells.Count > 0)
                    {
                        if (m_LastSelectRow != null)
                        {
                            //奇数または偶数に対応
                            m_LastSelectRow.DefaultCellStyle.BackColor = (m_LastSelectRow.Index % 2 == 0) ?
                                 Color.White : Color.Gainsboro;
                        }
                        DataGridViewRow row = dataGridSubRight.Rows[dataGridSubRight.SelectedCells[0].RowIndex];
                        m_LastSelectRow = row;
                        row.DefaultCellStyle.BackColor = Color.LightCyan;
                    }
                }
            }
            catch (Exception ex)
            {
                LogSender.SendTraceLog(TraceType.ErrorTrace, ex);
            }
        }
        /// <summary>
        /// CellDoubleClickイベント
        /// 指定のセルで起動するイベントを指定します
        /// </summary>
        private void OnCellDoubleClickDataGridView(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // Double clicks on the column header (RowIndex -1) are ignored.
                if (e.RowIndex < 0)
                {
                    return;
                }
                if (panelMain.Visible)
                {
                    // The column index of the first selected cell decides the action; in the
                    // overall view, only column 5 (remarks) opens the comment edit.
                    int row = (sender as DataGridView).SelectedCells[0].ColumnIndex;
                    if (row == 5)
                    {
                        //備考
                        OnClickButtonComment(buttonComment, new System.EventArgs());
                    }
                }
                else if (panelSub.Visible)
                {
                    int row = (sender as DataGridView).SelectedCells[0].ColumnIndex;
                    // In the checkpoint view, column 5 opens the rank change, column 6 the record
                    // edit and column 8 the comment edit; other columns do nothing.
                    if (row == 5) //順位
                    {
                        OnClickButtonEditJyuni(buttonEditJyuni, new System.EventArgs());
                    }
                    else if (row == 6) //記録
                    {
                        OnClickButtonEditKiroku(buttonEditKiroku, new System.EventArgs());
                    }
                    else if (row == 8) //備考
                    {
                        OnClickButtonComment(buttonComment, new System.EventArgs());
                    }
                }
            }
            catch (Exception ex)
            {
                LogSender.SendTraceLog(TraceType.ErrorTrace, ex);
            }
        }
        /// <summary>
        /// 列境界線ダブルクリックイベント
        /// 行の高さを41に戻して、画面を整えます
        /// </summary>
        private void OnColumnDividerDoubleClickDataGridView(object sender, DataGridViewColumnDividerDoubleClickEventArgs e)
        {
            try
            {
                // Double-clicking a column divider sets every row of that grid back to a fixed
                // height of 41.
                foreach (DataGridViewRow row in (sender as DataGridView).Rows)
                {
                    row.Height = 41;
                }
            }
            catch (Exception ex)
            {
                LogSender.SendTraceLog(TraceType.ErrorTrace, ex);
            }
        }
        /// <summary>
        /// 列幅変更イベント
        /// 行の高さを調整します
        /// </summary>
        private void OnColumnWidthChangedDataGridView(object sender, DataGridViewColumnEventArgs e)
        {
            // After a column width change, rows are auto-sized to fit the new wrapping of their
            // contents.
            try
            {
                (sender as DataGridView).AutoResizeRows();
            }
            catch (Exception ex)
            {
                LogSender.SendTraceLog(TraceType.ErrorTrace, ex);
            }
        }
        /// <summary>
        /// 入力データチェック
        /// </summary>
        private void OnKeyDownInputNumber(object sender, KeyEventArgs e)
        {
            try
            {
                // Pressing Enter runs the same number lookup as the input button; without its
                // empty-text check, empty input is searched too and matches only a row whose
                // number cell is blank.
                if (e.KeyCode == Keys.Return || e.KeyCode == Keys.Return)
                {
                    if (panelSub.Visible)
                    {
                        int index = -1;

                        foreach (DataGridViewRow row in dataGridSubRight.Rows)
                        {
                            if (Convert.ToString(row.Cells[3].Value.ToString().Trim()).Equals(inputNumber.Text.Trim()))
                            {
                                index = row.Index;
                                break;
                            }
                        }

                        if (index == -1)
                        {
                            PrimaryGears.ShowWarning("CM05200_MSG00", "ナンバーが不正です");
                            // After a failed lookup, the text is selected so the user can retype
                            // the number directly.
                            inputNumber.SelectAll();
                            return;
                        }

                        dataGridSubRight.ClearSelection();  // Mono keeps the cell chosen before (.NET drops it: MultiSelect is off)
                        dataGridSubRight.Rows[index].Cells[6].Selected = true;
                        // A found number selects that row's record cell and opens the record edit,
                        // just as the input button does.
                        OnClickButtonEditKiroku(buttonEditKiroku, new System.EventArgs());

                        inputNumber.Focus();
                        inputNumber.SelectAll();
                    }
                }
            }
            catch (Exception ex)
            {
                LogSender.SendTraceLog(TraceType.ErrorTrace, ex);
            }
        }
        /// <summary>
        /// エンターキー抑止(コンボボックスの押下防止)
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnKeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                // Marking a carriage return as handled keeps the Enter key's character from being
                // processed further by the control this handler is attached to.
                if (e.KeyChar == '\r' || e.KeyChar == '\r') e.Handled = true;
            }
            catch (Exception ex)
            {
                LogSender.SendTraceLog(TraceType.ErrorTrace, ex);
            }
        }
        #endregion
    }
}
