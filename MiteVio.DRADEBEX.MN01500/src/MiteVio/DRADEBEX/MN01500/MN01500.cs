/*
 * Hosts a results page with three tabs (normal events, time races, mixed events) and routes the
 * host's function keys to the child controls and to Excel and report output. The constructor
 * registers the host functions and hands the same function holder and the same ExcelManager to all
 * three tab controls, so a workbook opened from one tab is the write target for every tab.
 * OnPageChanged resets the tabs and loads the competition number into _taikaino on activation. The
 * Excel and report handlers later read that number, so they depend on activation having run first.
 * Output goes either to the open workbook, cell by cell, or to report files built by
 * MakeExcelIFClass.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

using MiteVio.DRADEBEX.ClientUtilities;
using MiteVio.DRADEBEX.CoreGadgets.CodeMap;
using MiteVio.DRADEBEX.CoreGadgets.CustomControl;
using MiteVio.DRADEBEX.CoreGadgets.DataAccess;
using MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators;
using MiteVio.DRADEBEX.CoreGadgets.MissionAssistant;
using MiteVio.DRADEBEX.CoreGadgets.PageBuilder;
using MiteVio.DRADEBEX.CoreGadgets.Utilities;
using MiteVio.DRADEBEX.UtilityEfml;
using MiteVio.DRADEBEX.UtilityEfml.FinalList;
using MiteVio.DRADEBEX.UtilityEfml.Utility;
using MiteVio.DRADEBEX.MN01500.Util.Excel;
using MiteVio.Nans21.MN01500.Util.Office;

using PrimaryGears = MiteVio.DRADEBEX.CoreGadgets.PrimaryGears;
using MiteVio.DRADEBEX.MN01500.MixedRace;

namespace MiteVio.DRADEBEX.MN01500
{
    [PageDefinition(PageType.NormalPage, "MN01500")]
    [PageLinkage("CM03800")]
    public partial class MN01500 : UserControl, IPage, IHostFunctionClient
    {
        // ホストファンクション
        private PageHostFunctionHolder hostFunctions = new PageHostFunctionHolder();

        /// <summary>
        /// Excel管理クラス
        /// </summary>
        private ExcelManager _excelManager;

        // 紐付けページのページID
        private string _RelativePageId;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public MN01500()
        {
            // The designer must run first, because the child tab controls used below are created
            // only inside InitializeComponent.
            InitializeComponent();
            
            // Registers the five function keys by Id. OnHostFunctionCalled and the enable/disable
            // code look them up by these same Id strings, so a renamed Id must be changed in all
            // three places.
            this.HostFunctions.Register(
                   new PageHostFunction[]
                   {
                       new PageHostFunction("EXECUTE_EXCEL", "EXCEL起動"),
                       new PageHostFunction("COPY_EXCEL", "EXCEL貼付"),
                       new PageHostFunction("FINALLIST", "決勝一覧出力"),
                       new PageHostFunction("NEWKIROKULIST", "新記録一覧"),
                       new PageHostFunction("RELOAD", "再表示", true, FunctionIconAlignment.Center)
                   });

            // Subscribes only after registration, so the handler never sees a call for a function
            // that is not yet in the holder.
            this.HostFunctions.Called += new HostFunctionEventHandler(OnHostFunctionCalled);

            // Each tab control gets this page's own holder instance rather than a copy, so any
            // change one of them makes to a function is seen by the page and by the other tabs.
            controlNormalEvent.HostFunctions = this.HostFunctions;
            controlTimeRace.HostFunctions = this.HostFunctions;
            controlMixedRace.HostFunctions = this.HostFunctions;

            // The template path and print settings are loaded only when Excel is present.
            // Otherwise PrivateProFile keeps whatever it already held.
            if (PrimaryGears.MSExcelExists)
            {
                PrivateProFile.ReadTempletePath = PrimaryGears.TemplatesPath;
                PrivateProFile.ReadProFile(PrimaryGears.PrintSettingsPath);                
            }

            // A single manager is created per page instance and shared by the three tabs assigned
            // below.
            _excelManager = new ExcelManager();

            controlNormalEvent.Excel = _excelManager;
            controlTimeRace.Excel = _excelManager;
            controlMixedRace.Excel = _excelManager;
        }

        /// <summary>
        /// ページID
        /// </summary>
        public string PageId
        {
            // A fixed string that matches the Id given in the PageDefinition attribute on the
            // class.
            get { return "MN01500"; }
        }

        /// <summary>
        /// ページ名
        /// </summary>
        public string PageName
        {
            get { return "決勝一覧"; }
        }

        /// <summary>
        /// ページのコントロール
        /// </summary>
        public Control Control
        {
            get { return this; }
        }

        /// <summary>
        /// ホストファンクション
        /// </summary>
        public PageHostFunctionHolder HostFunctions
        {
            get { return hostFunctions; }
        }

        /// <summary>
        /// Dispatches on the called function's Id with exact string comparison. An Id that matches
        /// none of the five branches is ignored silently.
        /// </summary>
        private void OnHostFunctionCalled(HostFunctionEventArgs e)
        {
            if (e.CalledFunction.Id.Equals("EXECUTE_EXCEL"))
            {
                this.OnExecuteExcel();
            }
            else if (e.CalledFunction.Id.Equals("COPY_EXCEL"))
            {
                this.OnCopyExcel();
            }
            else if (e.CalledFunction.Id.Equals("RELOAD"))
            {
                this.ReloadDisplay();
            }
            else if (e.CalledFunction.Id.Equals("FINALLIST"))
            {
                //決勝一覧印刷
                ExecuteFinalList();
            }
            else if (e.CalledFunction.Id.Equals("NEWKIROKULIST"))
            {
                //新記録一覧印刷
                ExecuteNewKirokuList();
            }
        }

        /// <summary>
        /// ページ情報の更新要求に対する処理を行うイベントハンドラです。
        /// </summary>
        /// <param name="e">ページ情報の更新要求情報</param>
        public void OnPageChanged(PageChangedEventArgs e)
        {
            // A remembered related page with a different Id means the event comes from another
            // linked page. In that case the only action is to pass posted round data to the
            // normal-event tab, and the full reset below is skipped.
            if (!string.IsNullOrEmpty(_RelativePageId) && !e.RelativePageId.Equals(_RelativePageId))
            {
                if (e.OccurredEvent == PageHostEvent.Activated)
                {
                    // The posted value is pushed only when the normal-event tab is in front. Other
                    // tabs ignore it.
                    object postedData = e.SharedData.Volatilly["DATA"];
                    if (this.tabControl1.SelectedIndex == 0)
                    {
                        // The is-check covers both null and an object of another type. Either way
                        // the else branch clears the round by passing null.
                        if (postedData != null
                            && postedData is ClientUtilities.SharedDataSchema.ViewRoundData)
                        {
                            controlNormalEvent.SetRound(postedData as ClientUtilities.SharedDataSchema.ViewRoundData);
                        }
                        else
                        {
                            controlNormalEvent.SetRound(null);
                        }
                    }
                }

                // Returning here keeps the stored related page Id and the tab state unchanged for
                // this kind of event.
                return;
            }

            // On the first activation _RelativePageId is still null, so control always reaches
            // this reset and the Id gets stored here.
            if (e.OccurredEvent == PageHostEvent.Activated)
            {
                //紐付けページのページIDを保持
                _RelativePageId = e.RelativePageId;

                // Each tab is re-initialized on every activation, so nothing carries over from an
                // earlier visit.
                controlNormalEvent.Initialized();
                controlTimeRace.Initialized();
                controlMixedRace.Initialized();

                // Changing SelectedIndex raises SelectedIndexChanged, which may enable the Excel
                // functions. They are disabled on the next lines, after the handler has run, so
                // the disabled state is what remains.
                this.tabControl1.SelectedIndex = 0;

                // Both Excel functions start disabled until a tab reports IsExcel and the user
                // changes tabs, or until EXECUTE_EXCEL opens a workbook.
                this.HostFunctions["EXECUTE_EXCEL"].Enabled = false;
                this.HostFunctions["COPY_EXCEL"].Enabled = false;

                //MissionAssistantから大会情報取得
                GetCompetitionInformation();
            }
            else if (e.OccurredEvent == PageHostEvent.Deactivated)
            {
                // Clearing the stored Id means the next activation, whatever its related page,
                // runs the full reset path.
                _RelativePageId = string.Empty;

                controlNormalEvent.Initialized();
                controlTimeRace.Initialized();
                controlMixedRace.Initialized();
                // The shared manager is disposed here while the same instance stays assigned to
                // the three tabs and is used again after the next activation.
                _excelManager.Dispose();

                this.tabControl1.SelectedIndex = 0;
            }
        }

        #region - 再表示 -

        /// <summary>
        /// 再表示
        /// </summary>
        private void ReloadDisplay()
        {
            // Only the tab that is in front is reloaded. Any exception is logged and never reaches
            // the host.
            try
            {
                if (this.tabControl1.SelectedIndex == 0)
                {
                    controlNormalEvent.Reload();
                }
                else if (this.tabControl1.SelectedIndex == 1)
                {
                    controlTimeRace.Reload();
                }
                else if (this.tabControl1.SelectedIndex == 2)
                {
                    controlMixedRace.Reload();
                }
            }
            catch (Exception ex)
            {
                LogSender.SendTraceLog(TraceType.Error, ex);
            }
        }

        #endregion

        #region - タブ変更イベント -

        /// <summary>
        /// タブ変更時
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">EventArgs</param>
        private void tabControl1_SelectedIndexChanged(object sender, EventArgs e)
        {
            //通常競技
            if (this.tabControl1.SelectedIndex == 0)
            {
                // The same rule is applied to each tab: EXECUTE_EXCEL follows the tab's IsExcel,
                // and COPY_EXCEL also needs the manager to report IsAlive. For example, with
                // IsExcel true and no live workbook, only EXECUTE_EXCEL is enabled.
                if (controlNormalEvent.IsExcel)
                {
                    this.HostFunctions["EXECUTE_EXCEL"].Enabled = true;
                    this.HostFunctions["COPY_EXCEL"].Enabled = _excelManager.IsAlive;
                }
                else
                {
                    this.HostFunctions["EXECUTE_EXCEL"].Enabled = false;
                    this.HostFunctions["COPY_EXCEL"].Enabled = false;
                }
            }
            //タイムレース
            else if (this.tabControl1.SelectedIndex == 1)
            {
                if (controlTimeRace.IsExcel)
                {
                    this.HostFunctions["EXECUTE_EXCEL"].Enabled = true;
                    this.HostFunctions["COPY_EXCEL"].Enabled = _excelManager.IsAlive;
                }
                else
                {
                    this.HostFunctions["EXECUTE_EXCEL"].Enabled = false;
                    this.HostFunctions["COPY_EXCEL"].Enabled = false;
                }
            }
            //混成
            else if (this.tabControl1.SelectedIndex == 2)
            {
                if (controlMixedRace.IsExcel)
                {
                    this.HostFunctions["EXECUTE_EXCEL"].Enabled = true;
                    this.HostFunctions["COPY_EXCEL"].Enabled = _excelManager.IsAlive;
                }
                else
                {
                    this.HostFunctions["EXECUTE_EXCEL"].Enabled = false;
                    this.HostFunctions["COPY_EXCEL"].Enabled = false;
                }
            }
        }

        #endregion


        #region - 大会情報取得 -

        /// <summary>
        /// MissionAssistantから大会情報取得
        /// </summary>
        private void GetCompetitionInformation()
        {
            // Sets _taikaino, the competition number that every Excel and report call on this page
            // passes on.
            try
            {
                if (CompetitionBundler.Current.IsValid)
                {
                    this._taikaino = CompetitionBundler.Current.Number;
                }
                else
                {
                    // When the current competition is not valid, the page navigates back and
                    // _taikaino keeps its earlier value, which is 0 if no valid competition was
                    // ever loaded.
                    PrimaryGears.BackToPrevious();
                }
            }
            catch (Exception ex)
            {
                // Any failure while reading the competition also navigates back, and the exception
                // is then logged.
                PrimaryGears.BackToPrevious();
                LogSender.SendTraceLog(TraceType.Error, ex);
            }
        }

        #endregion


        #region - Excel 処理 -

        /// <summary>
        /// Filled by GetCompetitionInformation on activation and read by ExecuteFinalList and
        /// ExecuteNewKirokuList.
        /// </summary>
        private int _taikaino = 0;             // 大会番号

        /// <summary>
        /// Excel起動
        /// </summary>
        private void OnExecuteExcel()
        {
            try
            {
                CustomOpenFileDialog ofd = new CustomOpenFileDialog();
                // The workbook is opened through the shared manager, so whatever it opens becomes
                // the paste target for all three tabs.
                _excelManager.OpenFromDialog(ofd);

                // COPY_EXCEL is enabled only when OpenFromDialog returns without throwing. An
                // exception skips this line and goes to the log.
                this.HostFunctions["COPY_EXCEL"].Enabled = true;
            }
            catch (Exception ex)
            {
                LogSender.SendTraceLog(TraceType.Error, ex);
            }
        }

        private void OnCopyExcel()
        {
            try
            {
                // Takes the ResultGroup from the tab in front and writes it starting at the
                // manager's active row. A null group is ignored inside WriteExcel.
                if (this.tabControl1.SelectedIndex == 0)
                {
                    WriteExcel(controlNormalEvent.GetExcelResultData());
                }
                else if (this.tabControl1.SelectedIndex == 1)
                {
                    WriteExcel(controlTimeRace.GetExcelResultData());
                }
                else if (this.tabControl1.SelectedIndex == 2)
                {
                    WriteExcel(controlMixedRace.GetExcelResultData());
                }
            }
            catch (Exception ex)
            {
                LogSender.SendTraceLog(TraceType.Error, ex);
            }
        }

        private void OnExecuteExcel_DetailOrEasy()
        {
        }

        /// <summary>
        /// 外部ファイル出力
        /// </summary>
        /// <param name="group"></param>
        private void WriteExcel(ResultGroup group)
        {
            // A null group writes nothing, and the workbook is not activated.
            if (group == null) return;

            // Layout of one group: column 1 holds the date, column 2 holds the event name plus any
            // sub-rows, and the results start in column 3.
            int col = 1;

            // A one-day event gets only its date. A multi-day event gets the start date, and on
            // the mixed tab in a non-Simplicity mode it also gets "～" and the end date on the next
            // two rows.
            if (group.KAISI_HIDUKE.Equals(group.SYURYO_HIDUKE))
            {
                _excelManager.WriteCell(_excelManager.ActiveRowIndex, col, group.KAISI_HIDUKE);
            }
            else
            {
                _excelManager.WriteCell(_excelManager.ActiveRowIndex, col, group.KAISI_HIDUKE);

                // Reads the mixed tab's output mode, but the && with SelectedIndex == 2 means it
                // only takes effect on the mixed tab.
                if (controlMixedRace.ExcelOutputMode != OutputMode.Simplicity
                    && this.tabControl1.SelectedIndex == 2)
                {
                    _excelManager.WriteCell(_excelManager.ActiveRowIndex + 1, col, "～");
                    _excelManager.WriteCell(_excelManager.ActiveRowIndex + 2, col, group.SYURYO_HIDUKE);
                }
            }

            // The event name goes on the active row in column 2. For a mixed event, SUBMEI is
            // appended after a space.
            _excelManager.WriteCell(_excelManager.ActiveRowIndex,
                                col + 1, group.Round.IsMixedEvent ? group.Round.KYOGIMEI + " " + group.Round.SUBMEI : group.Round.KYOGIMEI);

            //混成競技
            if (controlMixedRace.ExcelOutputMode != OutputMode.Simplicity
                && group.SYUMOKU_LIST.Count > 0
                && this.tabControl1.SelectedIndex == 2)
            {
                // The names in SYUMOKU_LIST are written down column 2 starting two rows below the
                // active row. For example, three names fill rows +2, +3 and +4.
                int cnt = 0;
                foreach (string s in group.SYUMOKU_LIST)
                {
                    _excelManager.WriteCell(
                        _excelManager.ActiveRowIndex + 2 + cnt,
                        col + 1,
                        s
                        );

                    cnt++;
                }
            }

            #region e.t.相対時刻リレーの区間数

            //e.t.相対時刻リレーの区間数

            if (group.Round.SYUMOKUKUBUN == AthleticEventMap.GetValue("LongRelayRace").Code)
            {
                // For the long relay event category, the number of legs is looked up by
                // competition and event number, and one leg label is written per leg.
                SQL_SEL0b07Parameters SQLSEL0B07PARA = new SQL_SEL0b07Parameters();
                SQLSEL0B07PARA.TAIKAINO = group.Round.TAIKAINO;
                SQLSEL0B07PARA.KYOGINO = group.Round.KYOGINO;

                SQL_SEL0b07 SQLSEL0B07 = Finals.ExecuteSQL_SEL0b07(SQLSEL0B07PARA);

                // Only the first row of the query result is read. With no rows, no leg labels are
                // written.
                if (SQLSEL0B07.Items.Length > 0)
                {
                    // Labels start one row below the event name. For example, CNT_LAPID 3 writes
                    // the labels for legs 1, 2 and 3 on rows +1, +2 and +3 of column 2.
                    for (int no = 0; no < SQLSEL0B07[0].CNT_LAPID; no++)
                    {
                        _excelManager.WriteCell(_excelManager.ActiveRowIndex + 1 + no,
                                col + 1,
                                "第" + (no + 1) + "区間");
                    }
                }
            }

            #endregion

            // The group is enumerated as results placed side by side from column 3.
            WriteResult(_excelManager.ActiveRowIndex, col + 2, group);

            // The workbook is activated only after every cell of the group has been written.
            _excelManager.Active = true;
        }

        /// <summary>
        /// Each result gets a block three columns wide, so the k-th result (counting from 0) starts
        /// at colIndex + 3k. For example, with colIndex 3 the second result starts in column 6.
        /// </summary>
        private void WriteResult(int rowIndex, int colIndex, IEnumerable<IResult> resultList)
        {
            int incrementor = 0;
            foreach (IResult item in resultList)
            {
                WriteResult(rowIndex, colIndex + incrementor, item);

                // The step of 3 matches the three cells written per row by the ResultRow overload.
                incrementor += 3;    //列方向に
            }
        }

        /// <summary>
        /// The rows of one result go down from rowIndex, one row each, all within the same
        /// three-column block.
        /// </summary>
        private void WriteResult(int rowIndex, int colIndex, IResult result)
        {
            int incrementor = 0;
            foreach (ResultRow row in result)
            {
                WriteResult(rowIndex + incrementor, colIndex, row);

                incrementor++;        //行方向に
            }
        }

        /// <summary>
        /// Writes the left, centre and right values of a row into three adjacent cells.
        /// </summary>
        private void WriteResult(int rowIndex, int colIndex, ResultRow row)
        {
            _excelManager.WriteCell(rowIndex, colIndex, row.LeftColumn);
            _excelManager.WriteCell(rowIndex, colIndex + 1, row.CentralColumn);
            _excelManager.WriteCell(rowIndex, colIndex + 2, row.RightColumn);
        }

        #endregion
        /// <summary>
        /// 決勝一覧（F6）
        /// </summary>
        private void ExecuteFinalList()
        {
            try
            {
                // The mode is read from the mission settings. A missing or non-numeric value
                // throws, and the catch at the end of this method logs it.
                int mode = Convert.ToInt32(PrimaryGears.MissionSettings["TaikaiMode"]["Mode"].Value);
                // Mode 0 produces one report from the sort dialog's choices. Any other mode
                // produces one report per selected type, plus an extra scoring report.
                if (mode == 0) //通常一大会モード
                {
                    //50m走、200m走の出力並び選択画面
                    SelecetSortKind ssk = new SelecetSortKind();

                    // Closing the dialog with anything other than OK produces no output.
                    DialogResult result = ssk.ShowDialog();
                    if (result == DialogResult.OK)
                    {
                        // In mode 0 only the competition number, the sort kind and the sex flag
                        // are set. No save path is given here.
                        C150201 info = new C150201();
                        int SORT_KIND = ssk.SORT_KIND;
                        int SEIBETU_FLG = ssk.SEIBETU_FLG;

                        //パラメータセット
                        info.TAIKAINO = this._taikaino;
                        info.SORT_KIND = SORT_KIND;
                        info.SEIBETU_FLG = SEIBETU_FLG;

                        //EXCELOutput
                        new MakeExcelIFClass().Output(info);
                    }
                }
                else //即時集計（F6はすべての種別の印刷を行う。）
                {
                    //種別リスト取得
                    TaikaiInfoReg taikaiInfo = new TaikaiInfoReg();
                    // infoLSit collects the candidate types offered in the selection dialog.
                    List<TaikaiInfoReg.TAIKAI_INFO> infoLSit = new List<TaikaiInfoReg.TAIKAI_INFO>();
                    TaikaiInfoReg.TAIKAI_INFO info = new TaikaiInfoReg.TAIKAI_INFO();

                    #region 種別リストの取得
                    //--種別リストの取得

                    #region 対校リストに表示されている種別番号を取得する
                    //-----対校リストに表示されている種別番号を取得する
                    SQL_SEL0c07Parameters SQLSEL0C07PARA = new SQL_SEL0c07Parameters();
                    SQLSEL0C07PARA.TAIKAINO = this._taikaino;

                    // Fetches the type names listed for this competition. Each master type is kept
                    // below only if its name appears in this list.
                    SQL_SEL0c07 SQLSEL0C07 = Printing.ExecuteSQL_SEL0c07(SQLSEL0C07PARA);
                    #endregion

                    #region マスタの種別番号が対校リストに含まれているかをチェックする
                    //-----マスタの種別番号が対校リストに含まれているかをチェックする

                    bool exists;
                    // Walks every master type and keeps those whose name matches a listed name.
                    // The kept entry takes its number from the master row, so the order of the
                    // list follows the master.
                    SQL_SEL0106 SQLSEL0106 = MasterMaintenance.ExecuteSQL_SEL0106();
                    foreach (SQL_SEL0106Unit item in SQLSEL0106)
                    {
                        exists = false;
                        foreach (SQL_SEL0c07Unit ul in SQLSEL0C07)
                        {
                            // Names are matched with CompareTo == 0, which is the
                            // culture-sensitive comparison of string.CompareTo, not ordinal
                            // equality.
                            if (item.SYUBETUMEI.CompareTo(ul.SYUBETUMEI) == 0)
                            {
                                exists = true;
                                break;
                            }
                        }

                        // Each match adds a new TAIKAI_INFO object, so the list entries never
                        // share an instance.
                        if (exists)
                        {
                            if (info != null) { info = null; }
                            info = new TaikaiInfoReg.TAIKAI_INFO();

                            info.SYUBETU_NO = item.SYUBETUNO;
                            info.SYUBETU_MEI = item.SYUBETUMEI;
                            infoLSit.Add(info);
                        }
                    }
                    #endregion

                    #endregion

                    #region 大会出力Excel情報の取得
                    //--大会出力Excel情報の取得
                    taikaiInfo.TAIKAI_INFO_LIST = infoLSit;

                    // Cancelling the dialog stops before any directory is created or file is
                    // written.
                    DialogResult result = taikaiInfo.ShowDialog();
                    if (result != DialogResult.OK)
                    {
                        return;
                    }
                    #endregion

                    // Gives the competition-specific output directory. It is created if it does
                    // not exist, and it is an empty string when the setting is empty or "NULL".
                    string savepath = AdjustPath(PrimaryGears.PrintSettings["Print"]["ExcelDir"].Value);

                    #region 決勝一覧（対校以外）
                    //--決勝一覧（対校以外）
                    foreach (TaikaiInfoReg.TAIKAI_INFO selectInfo in taikaiInfo.TAIKAI_INFO_LIST)
                    {
                        #region 保存Excelのファイル名作成
                        //--保存Excelのファイル名作成
                        string fName = string.Empty;
                        string Name = string.Empty;
                        // Every file name has the form <14-digit timestamp>_<name>_決勝一覧.xls. The
                        // timestamp is taken again for each type, so files written in the same
                        // second share a prefix and differ only by name.
                        string addFileName = "_決勝一覧.xls";
                        DateTime now = DateTime.Now;
                        string prefix = now.ToString("yyyyMMddHHmmss");

                        // Uses the competition name when one is set and falls back to the type
                        // name otherwise.
                        if (string.IsNullOrEmpty(selectInfo.TAIKAI_MEI))
                        {
                            Name = selectInfo.SYUBETU_MEI;
                        }
                        else
                        {
                            Name = selectInfo.TAIKAI_MEI;
                        }

                        fName = prefix + "_" + Name + addFileName;
                        #endregion
                        string Path;
                        #region 印刷
                        //印刷開始

                        Path = System.IO.Path.Combine(savepath, fName);

                        // Each per-type report is requested with sort kind 0, and the sex flag is
                        // taken from the selection dialog.
                        int SORT_KIND = 0;

                        C150201 ski = new C150201();

                        ski.TAIKAINO = this._taikaino;
                        ski.SORT_KIND = SORT_KIND;
                        ski.SYUBETUNO = selectInfo.SYUBETU_NO;
                        ski.SYUBETUMEI = selectInfo.SYUBETU_MEI;
                        ski.KYOGIKAICODE = selectInfo.TAIKAI_CODE;
                        ski.TAIKAIMEI = selectInfo.TAIKAI_MEI;
                        ski.ExcelOutputSavePath = Path;
                        ski.SEIBETU_FLG = taikaiInfo.SEIBETU_FLG;

                        // One output call per entry in TAIKAI_INFO_LIST as it stands after the
                        // dialog has closed.
                        new MakeExcelIFClass().Output(ski);
                        #endregion
                    }
                    #endregion

                    #region 対校
                    //--対校    
                    SQL_SEL0b0fParameters SQLSEL0B0FPARA = new SQL_SEL0b0fParameters();
                    SQLSEL0B0FPARA.TAIKAINO = this._taikaino;

                    // Queries the scoring data for the competition. The combined scoring report is
                    // written only when the first table has at least one row.
                    SQL_SEL0b0f SQLSEL0B0F = Finals.ExecuteSQL_SEL0b0f(SQLSEL0B0FPARA);

                    #region 得点データなしの場合、出力しない
                    //--得点データなしの場合、出力しない
                    if (SQLSEL0B0F.ResultSet.Tables[0].Rows.Count > 0)
                    {
                        #region 保存Excelのファイル名作成
                        //--保存Excelのファイル名作成
                        string fName = string.Empty;
                        string Name = string.Empty;
                        // Unlike the per-type files, this name carries no type or competition
                        // name, only the timestamp prefix.
                        string addFileName = "決勝一覧_対校得点.xls";
                        DateTime now = DateTime.Now;
                        string prefix = now.ToString("yyyyMMddHHmmss");

                        fName = prefix + "_" + addFileName;
                        #endregion

                        string Path;

                        #region 印刷
                        //印刷開始
                        Path = System.IO.Path.Combine(savepath, fName);

                        // This report sets SORT_KIND, SYUBETUNO and KYOGIKAICODE to -1 and leaves
                        // the names empty, instead of using values from a selected type.
                        int SORT_KIND = -1;

                        C150201 ski = new C150201();

                        ski.TAIKAINO = this._taikaino;
                        ski.SORT_KIND = SORT_KIND;
                        ski.SYUBETUNO = -1;
                        ski.SYUBETUMEI = string.Empty;
                        ski.KYOGIKAICODE = -1;
                        ski.TAIKAIMEI = string.Empty;
                        ski.ExcelOutputSavePath = Path;
                        ski.SEIBETU_FLG = taikaiInfo.SEIBETU_FLG;

                        new MakeExcelIFClass().Output(ski);
                        #endregion
                    }
                    #endregion
                    #endregion

                }
            }
            catch (Exception ex)
            {
                LogSender.SendTraceLog(TraceType.Error, ex);
            }
        }

        /// <summary>
        /// 新記録一覧（F7）
        /// </summary>
        private void ExecuteNewKirokuList()
        {
            try
            {
                // Stays false unless the PbSb setting is enabled and the user chooses output in
                // the SelectPBSB dialog.
                bool pbsbOutputFlg = false;
                // The && chain checks that the section and the key exist before the value is
                // indexed and converted, so a missing entry leaves the flag false and does not
                // throw.
                if (PrimaryGears.MissionSettings.ContainsSection("PbSb")
                    && PrimaryGears.MissionSettings["PbSb"]
                    .ContainsKey("UsePbSb")
                    && Convert.ToInt32(PrimaryGears.MissionSettings["PbSb"]["UsePbSb"].Value) == 1)
                {
                    SelectPBSB pbsb = new SelectPBSB();
                    // Cancelling the PbSb dialog stops the whole new-record output, in both modes.
                    DialogResult result1 = pbsb.ShowDialog();
                    if (result1 != DialogResult.OK)
                    {
                        return;
                    }
                    else
                    {
                        pbsbOutputFlg = pbsb.OUTPUT_FLG;
                    }
                }


                // Uses the same mode switch as ExecuteFinalList: mode 0 gives a single report, and
                // any other mode gives one report per selected type.
                int mode = Convert.ToInt32(PrimaryGears.MissionSettings["TaikaiMode"]["Mode"].Value);
                if (mode == 0) //通常一大会モード
                {
                    C150301 info = new C150301();

                    //パラメータセット
                    info.TAIKAINO = this._taikaino;
                    // The PbSb choice is passed on in both modes.
                    info.PBSBOUTPUT_FLG = pbsbOutputFlg;

                    //EXCELOutput
                    new MakeExcelIFClass().Output(info);
                }
                else //即時集計（F7はすべての種別の印刷を行う。）
                {
                    //種別リスト取得
                    TaikaiInfoReg taikaiInfo = new TaikaiInfoReg();
                    List<TaikaiInfoReg.TAIKAI_INFO> infoLSit = new List<TaikaiInfoReg.TAIKAI_INFO>();
                    TaikaiInfoReg.TAIKAI_INFO info = new TaikaiInfoReg.TAIKAI_INFO();

                    #region 種別リストの取得
                    //--種別リストの取得

                    #region 対校リストに表示されている種別番号を取得する
                    //-----対校リストに表示されている種別番号を取得する
                    SQL_SEL0c07Parameters SQLSEL0C07PARA = new SQL_SEL0c07Parameters();
                    SQLSEL0C07PARA.TAIKAINO = this._taikaino;

                    SQL_SEL0c07 SQLSEL0C07 = Printing.ExecuteSQL_SEL0c07(SQLSEL0C07PARA);
                    #endregion

                    #region マスタの種別番号が対校リストに含まれているかをチェックする
                    //-----マスタの種別番号が対校リストに含まれているかをチェックする

                    bool exists;
                    // Builds the candidate type list with the same name match as ExecuteFinalList.
                    SQL_SEL0106 SQLSEL0106 = MasterMaintenance.ExecuteSQL_SEL0106();
                    foreach (SQL_SEL0106Unit item in SQLSEL0106)
                    {
                        exists = false;
                        foreach (SQL_SEL0c07Unit ul in SQLSEL0C07)
                        {
                            if (item.SYUBETUMEI.CompareTo(ul.SYUBETUMEI) == 0)
                            {
                                exists = true;
                                break;
                            }
                        }

                        if (exists)
                        {
                            if (info != null) { info = null; }
                            info = new TaikaiInfoReg.TAIKAI_INFO();

                            info.SYUBETU_NO = item.SYUBETUNO;
                            info.SYUBETU_MEI = item.SYUBETUMEI;

                            infoLSit.Add(info);
                        }
                    }

                    #endregion

                    #endregion

                    #region 大会出力Excel情報の取得
                    //--大会出力Excel情報の取得
                    taikaiInfo.TAIKAI_INFO_LIST = infoLSit;
                    // Unlike the final list, the selection dialog here is opened with NEWREC_FLG
                    // set.
                    taikaiInfo.NEWREC_FLG = true;
                    DialogResult result = taikaiInfo.ShowDialog();
                    if (result != DialogResult.OK)
                    {
                        return;
                    }
                    #endregion

                    // The files go to the same competition-specific directory as the final list
                    // reports.
                    string fp = AdjustPath(PrimaryGears.PrintSettings["Print"]["ExcelDir"].Value);

                    #region 新記録一覧
                    //--新記録一覧
                    foreach (TaikaiInfoReg.TAIKAI_INFO selectInfo in taikaiInfo.TAIKAI_INFO_LIST)
                    {
                        #region 保存Excelのファイル名作成
                        //--保存Excelのファイル名作成
                        string fName = string.Empty;
                        string Name = string.Empty;
                        string addFileName = "_新・タイ記録一覧.xls";
                        DateTime now = DateTime.Now;
                        string prefix = now.ToString("yyyyMMddHHmmss");



                        // The name part of the file name uses the same
                        // competition-name-or-type-name fallback as the final list.
                        if (string.IsNullOrEmpty(selectInfo.TAIKAI_MEI))
                        {
                            Name = selectInfo.SYUBETU_MEI;
                        }
                        else
                        {
                            Name = selectInfo.TAIKAI_MEI;
                        }

                        // Every file name has the form <timestamp>_<name>_新・タイ記録一覧.xls. No scoring
                        // file is written for new records.
                        fName = prefix + "_" + Name + addFileName;
                        #endregion

                        #region 印刷
                        //印刷開始
                        string Path = System.IO.Path.Combine(fp, fName);


                        C150301 kii = new C150301();

                        kii.TAIKAINO = this._taikaino;
                        kii.SYUBETUNO = selectInfo.SYUBETU_NO;
                        kii.SYUBETUMEI = selectInfo.SYUBETU_MEI;
                        kii.TAIKAIMEI = selectInfo.TAIKAI_MEI;
                        kii.KYOGIKAICODE = selectInfo.TAIKAI_CODE;
                        kii.PBSBOUTPUT_FLG = pbsbOutputFlg;
                        kii.ExcelOutputSavePath = Path;

                        // One report per selected type. Any exception ends the loop, so the types
                        // not yet processed get no file.
                        new MakeExcelIFClass().Output(kii);
                        #endregion
                    }
                    #endregion
                }
            }
            catch (Exception ex)
            {
                LogSender.SendTraceLog(TraceType.Error, ex);
            }
        }
        #region  大会ファイルパス調整
        /// <summary>
        /// 大会別ファイルパスに調整
        /// </summary>
        /// <param name="sourcePath">ファイルパス</param>
        /// <returns></returns>
        private string AdjustPath(string sourcePath)
        {
            // Returns an empty string for an empty or "NULL" setting. Path.Combine with an empty
            // first part returns just the file name, so the files are then written relative to the
            // current directory.
            string path = sourcePath;
            // "NULL" is compared case-insensitively, so "null" and "Null" also count as unset.
            if (string.IsNullOrEmpty(sourcePath)
                                || string.Compare(sourcePath, "NULL", true) == 0)
            {
                path = string.Empty;
            }
            else
            {
                // The competition title, after DeleteNotUsedStr, becomes a subfolder of the
                // configured directory. For example, a setting of "Out" gives Out\<title>.
                string competitionTitle =
                    CommonFunctions.DeleteNotUsedStr(CompetitionBundler.Current.Title);
                sourcePath = System.IO.Path.Combine(sourcePath, competitionTitle);
                path = sourcePath;

                // A relative setting is resolved against the process's current directory through
                // GetFullPath.
                if (!System.IO.Path.IsPathRooted(sourcePath))
                {
                    path = System.IO.Path.GetFullPath(sourcePath);
                }

                // The folder is created when it is missing, so later Path.Combine results always
                // point into a directory that exists.
                if (!System.IO.Directory.Exists(path))
                {
                    System.IO.Directory.CreateDirectory(path);
                }
            }
            // Returns either the empty string or the full, existing competition folder.
            return path;
        }
        #endregion

    }
}
