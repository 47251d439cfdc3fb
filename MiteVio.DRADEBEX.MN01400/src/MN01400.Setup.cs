/*
 * Runs a page that lists the tally groups of tournament m_Taikaino in kDGV and, for the current
 * group, shows its events as a checklist in kCLB and a results grid in rDGV with one column added
 * per event. The constructor sets up point labels, host functions, Excel availability and an
 * optional polling timer. SetKDGV reloads kDGV and calls SetKyogiList, which picks one of three
 * row builders by the group's method code; each builder feeds AddShuukeiKekkaRow, and a per-row
 * query then fills the event columns. Event numbers travel in column Tags and row keys in RowData
 * row Tags; the loading methods log exceptions instead of throwing them.
 */
using System;
using System.Threading;
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Data;

using MiteVio.DRADEBEX.CoreGadgets;
using MiteVio.DRADEBEX.CoreGadgets.Utilities;
using MiteVio.DRADEBEX.CoreGadgets.DataAccess;
using MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators;
using MiteVio.DRADEBEX.CoreGadgets.CodeMap;
using MiteVio.DRADEBEX.CoreGadgets.PageBuilder;
using MiteVio.DRADEBEX.UtilityEfml;
using Utility = MiteVio.DRADEBEX.UtilityEfml.Utility;


namespace MiteVio.DRADEBEX.MN01400
{
    /// <summary>
    /// 対抗戦集計 のドキュメントページクラスです。
    /// </summary>
    public partial class MN01400 : UserControl, IPage, IHostFunctionClient
    {
        #region Properties

        /// <summary>
        /// Holds the page's host functions; the constructor disables EXCEL and PRINT through this
        /// field's indexer, by the keys they were registered with, when Excel is absent.
        /// </summary>
        private PageHostFunctionHolder hostFunctions = new PageHostFunctionHolder();

        #endregion

        #region Constructors and Destructors

        /// <summary>
        /// 対抗戦集計 情報のドキュメントページクラスの新しいインスタンスを初期化します。
        /// </summary>
        public MN01400()
        {
            // Runs first so the designer controls used below, such as the rank labels, exist
            // before they are touched.
            InitializeComponent();

            #region トーナメント表示数の表示制御
            //対戦制設定から得点設定の件数を取得
            foreach (var item in PrimaryGears.MissionSettings.GetSection("Taiko").Values)
            {
                // Only non-empty entries of the Taiko section are considered, and an entry whose
                // value To_Int maps to int.MinValue is skipped, so it shows no label.
                if (!string.IsNullOrEmpty(item.Value))
                {
                    int nNum;
                    nNum = To_Int(item.Value);
                    if (int.MinValue != nNum)
                    {
                        // The entry key picks the label and the raw string, not nNum, becomes the
                        // label text, so a value of "05" is shown as 05点.
                        this.SetTokutenLabel(item.Key, item.Value);
                    }
                }
            }
            #endregion

            // The keys NEW, EXCEL, PRINT and REFRESH are the names used later to look functions
            // up, as the indexer below does; REFRESH is aligned to the right.
            HostFunctions.Register(
                new PageHostFunction("NEW", "登録", true),
                new PageHostFunction("EXCEL", "EXCEL起動", true),
                new PageHostFunction("PRINT", "EXCEL印刷", true),
                new PageHostFunction("REFRESH", "集計削除", true, FunctionIconAlignment.Right));
            // Calls of the registered functions are delivered to OnHostFunctionCalled.
            HostFunctions.Called += OnHostFunctionCalled;

            // With Excel present, the template folder is set before the print settings file is
            // read; without it, the two Excel-backed functions stay registered but disabled.
            if (PrimaryGears.MSExcelExists)
            {
                Utility.PrivateProFile.ReadTempletePath = PrimaryGears.TemplatesPath;
                Utility.PrivateProFile.ReadProFile(PrimaryGears.PrintSettingsPath);
            }
            else
            {
                hostFunctions["EXCEL"].Enabled = false;
                hostFunctions["PRINT"].Enabled = false;
            }

            // The timer is always created here, but it gets an interval and a Tick handler only
            // when Reload is a positive whole number of seconds; e.g. Reload "30" gives Interval
            // 30000 ms. For "0", a negative or non-numeric value it has no handler. It is left
            // stopped either way, so polling begins only once Start is called.
            _pollingTimer = new System.Windows.Forms.Timer();
            {
                int nSec = 0;
                if (int.TryParse(PrimaryGears.MissionSettings["Flag"]["Reload"].Value, out nSec) && 0 <nSec)
                {
                    _pollingTimer.Interval = nSec * 1000;
                    _pollingTimer.Tick += OnPolling;
                    _pollingTimer.Stop();
                }
            }
        }

        #endregion

        /// <summary>
        /// Refreshes the whole page through SetKDGV; an exception is logged and swallowed, leaving
        /// the page as far as it got instead of propagating.
        /// </summary>
        private void MN01400_Load()
        {
            try
            {
                SetKDGV();
            }
            catch (Exception ex)
            {
                LogSender.SendTraceLog(TraceType.Exception, ex);
            }
        }

        #region 内部コントロールのイベントハンドラ

        /// <summary>
        /// ラベルを設定します。
        /// </summary>
        /// <param name="strParamTaikouTokutenSetteiKB"></param>
        /// <param name="strParamTokuten"></param>
        private void SetTokutenLabel(string strParamTaikouTokutenSetteiKB, string strParamTokuten)
        {
            // Keys "1" to "10" each map to one rank label, which is given rank and points and made
            // visible; any other key matches no case and changes nothing. Example: key "3" with
            // points "5" gives lbl3th the text 3位：5点.
            switch (strParamTaikouTokutenSetteiKB)
            {
                case "1":
                    lbl1th.Text = "1位：" + strParamTokuten + "点";
                    lbl1th.Visible = true;
                    break;
                case "2":
                    lbl2th.Text = "2位：" + strParamTokuten + "点";
                    lbl2th.Visible = true;
                    break;
                case "3":
                    lbl3th.Text = "3位：" + strParamTokuten + "点";
                    lbl3th.Visible = true;
                    break;
                case "4":
                    lbl4th.Text = "4位：" + strParamTokuten + "点";
                    lbl4th.Visible = true;
                    break;
                case "5":
                    lbl5th.Text = "5位：" + strParamTokuten + "点";
                    lbl5th.Visible = true;
                    break;
                case "6":
                    lbl6th.Text = "6位：" + strParamTokuten + "点";
                    lbl6th.Visible = true;
                    break;
                case "7":
                    lbl7th.Text = "7位：" + strParamTokuten + "点";
                    lbl7th.Visible = true;
                    break;
                case "8":
                    lbl8th.Text = "8位：" + strParamTokuten + "点";
                    lbl8th.Visible = true;
                    break;
                case "9":
                    lbl9th.Text = "9位：" + strParamTokuten + "点";
                    lbl9th.Visible = true;
                    break;
                case "10":
                    lbl10th.Text = "10位：" + strParamTokuten + "点";
                    lbl10th.Visible = true;
                    break;
            }
        }

        /// <summary>
        /// DGV1を設定します。
        /// </summary>
        private void SetKDGV()
        {
            // Zero means nothing to restore: only a positive saved number triggers the reselection
            // after the reload.
            int nSaveTaikosenNo = 0;

            try
            {
                // The selected tally number is read before the rows are cleared, because clearing
                // discards the selection.
                if (0 < kDGV.SelectedRows.Count)
                {
                    nSaveTaikosenNo = To_Int(kDGV.SelectedRows[0].Cells["TaikosenNo"].Value);
                }

                // kCLB is emptied as well; SetKyogiList refills it from the row that is current
                // after the reload.
                kDGV.Rows.Clear();
                kCLB.Rows.Clear();
                Int32 intTAIKAINO = m_Taikaino;

                SQL_SEL1008Parameters args = new SQL_SEL1008Parameters();
                args.TAIKAINO = intTAIKAINO;
                // One unit per tally group of the tournament; each row's six values must follow
                // kDGV's column order: name, an empty cell, tally number, method code, selection
                // value and 0.
                SQL_SEL1008 res = OppositionTotal.ExecuteSQL_SEL1008(args);

                foreach (SQL_SEL1008Unit item in res)
                {
                    kDGV.Rows.Add(new object[] {
                        item.SYUKEIMEI,
                        string.Empty,
                        item.TAIKOSENNO,
                        item.HOUHOU,
                        item.SENTAKU,
                        0
                    });
                }

                #region カーソルを設定する
                // Every reloaded row whose TaikosenNo equals the saved number is selected again;
                // if no row has that number, nothing is reselected.
                if (0 < nSaveTaikosenNo)
                {
                    Int32 nTaikoSenNo;
                    foreach (DataGridViewRow dr in kDGV.Rows)
                    {
                        nTaikoSenNo = To_Int(dr.Cells["TaikosenNo"].Value);
                        if (nTaikoSenNo == nSaveTaikosenNo)
                        {
                            dr.Selected = true;
                        }
                    }
                }
                #endregion

                #region ボタンの表示を制御
                // Edit and delete need a current row in kDGV; the four score-edit buttons need at
                // least one row in rDGV.
                if (null != kDGV.CurrentRow)
                {
                    buttonEdit.Enabled = true;
                    buttonDelete.Enabled = true;
                }
                else
                {
                    buttonEdit.Enabled = false;
                    buttonDelete.Enabled = false;
                }
                if (0 < rDGV.Rows.Count)
                {
                    buttonJyuniEdit.Enabled = true;
                    buttonGeneralScoreEdit.Enabled = true;
                    BonusScoreEdit.Enabled = true;
                    ParticipationScoreEdit.Enabled = true;
                }
                else
                {
                    buttonJyuniEdit.Enabled = false;
                    buttonGeneralScoreEdit.Enabled = false;
                    BonusScoreEdit.Enabled = false;
                    ParticipationScoreEdit.Enabled = false;
                }
                #endregion

                // Rebuilds kCLB and rDGV for whichever kDGV row is current now.
                this.SetKyogiList();
            }
            catch (Exception ex)
            {
                LogSender.SendTraceLog(TraceType.Exception, ex);
            }
        }

        /// <summary>
        /// 競技・順位一覧をセットします。
        /// </summary>
        private void SetKyogiList()
        {
            try
            {
                // Rows of both grids are cleared first, so every path below leaves them empty
                // unless it rebuilds them; columns are handled separately.
                this.kCLB.Rows.Clear();
                this.rDGV.Rows.Clear();

                // With no tally groups, only the header and column set are reset: the header
                // returns to the two-line default and every column outside the five fixed ones,
                // i.e. the per-event columns, is removed.
                if (0 == kDGV.Rows.Count)
                {
                    #region 競技が無い場合は集計方法固定部も初期化して終了する
                    rDGV.Columns["syozoku_syozokuti"].HeaderText = "所属\r\n所属地";

                    // 動的にヘッダー生成した部分だけ取り除く
                    List<DataGridViewColumn> cols = new List<DataGridViewColumn>();

                    // Columns are collected first and removed in a second loop, since removing
                    // from rDGV.Columns while enumerating it would invalidate the enumerator.
                    foreach (DataGridViewColumn col in rDGV.Columns)
                    {
                        switch (col.Name)
                        {
                            case "jyuni":
                            case "syozoku_syozokuti":
                            case "TotalTokuten":
                            case "BonusTokuten":
                            case "SankaTokuten":
                                //削除処理から除外
                                break;
                            default:
                                cols.Add(col);
                                break;
                        }
                    }

                    // 不要列を削除
                    foreach (DataGridViewColumn col in cols)
                        rDGV.Columns.Remove(col);
                    #endregion
                    // Returning here skips GetStatus and SetInitialCheck, which run only after a
                    // full build.
                    return;
                }

                // Events and results are built only when a tally row is selected and current
                // (there is no current row while the page is left). Otherwise rDGV stays cleared.
                if (1 <= kDGV.SelectedRows.Count && null != kDGV.CurrentRow)
                {
                    #region 競技リストを生成 rDGVのヘッダー設定

                    // The tournament number and the current row's tally number key every query
                    // below: SEL1009 here, the chosen row builder, and SEL1013 per result row.
                    int intTaikaimei_Taikai = m_Taikaino;
                    int intTaikosen = To_Int(kDGV.CurrentRow.Cells["TaikosenNo"].Value);

                    SQL_SEL1009Parameters sql_sel1009Param = new SQL_SEL1009Parameters();
                    sql_sel1009Param.TAIKAINO = intTaikaimei_Taikai;
                    sql_sel1009Param.TAIKOSENNO = intTaikosen;
                    SQL_SEL1009 sql_sel1009Res = OppositionTotal.ExecuteSQL_SEL1009(sql_sel1009Param);

                    int nHouhou = To_Int(kDGV.CurrentRow.Cells["HouHou"].Value);

                    // The method code from HouHou is compared with three codes of the SyukeiHouhou
                    // group; the same chain later picks the row builder, so header and row text
                    // describe the same grouping. An unknown code blanks the header and, further
                    // down, adds no rows.
                    GenericCodeMap codemap = GenericCodeMap.GroupOf("SyukeiHouhou");
                    if (codemap.GetValue("Syozoku").Code == nHouhou)
                    {
                        this.rDGV.Columns["syozoku_syozokuti"].HeaderText = "所属\r\n所属地";
                    }
                    else if (codemap.GetValue("Syozokuti").Code == nHouhou)
                    {
                        this.rDGV.Columns["syozoku_syozokuti"].HeaderText = "所属地";
                    }
                    else if (codemap.GetValue("Kojinsyozokuti").Code == nHouhou)
                    {
                        this.rDGV.Columns["syozoku_syozokuti"].HeaderText = "個人所属地";
                    }
                    else
                    {
                        this.rDGV.Columns["syozoku_syozokuti"].HeaderText = string.Empty;
                    }

                    // 動的にヘッダー生成した部分だけ取り除く
                    List<DataGridViewColumn> cols = new List<DataGridViewColumn>();

                    // Removes the per-event columns of the previously shown group before this
                    // group's events add theirs, so event columns do not accumulate across
                    // selections.
                    foreach (DataGridViewColumn col in rDGV.Columns)
                    {
                        switch (col.Name)
                        {
                            case "jyuni":
                            case "syozoku_syozokuti":
                            case "TotalTokuten":
                            case "BonusTokuten":
                            case "SankaTokuten":
                                //削除処理から除外
                                break;
                            default:
                                cols.Add(col);
                                break;
                        }
                    }

                    // 不要列を削除
                    foreach (DataGridViewColumn col in cols)
                        rDGV.Columns.Remove(col);

                    // Numbers the generated column names Kyogi1, Kyogi2 and so on in query order;
                    // the number only keeps names distinct, since lookups go through the column
                    // Tag.
                    int nKyogiIndex = 1;

                    //競技一覧DGV行数
                    Int32 intRow;

                    //競技一覧DGVセット用構造体
                    KyogiItem stuKyogi = new KyogiItem();

                    //競技一覧HashTable
                    mKyogiHash = new Hashtable();

                    List<int> 競技NOList = new List<int>();

                    foreach (SQL_SEL1009Unit readSQL_SEL1009Unit in sql_sel1009Res)
                    {
                        //競技一覧行数
                        intRow = kCLB.Rows.Add();
                        //競技一覧行を取得
                        DataGridViewRow drKyogi = kCLB.Rows[intRow];
                        drKyogi.Cells[NAME.Index].Value = readSQL_SEL1009Unit.KYOGIMEI;
                        // An event is checked only when its KAKUTEI equals the Completed code of
                        // the EventState group; any other state leaves the check box as the new
                        // row created it.
                        if (readSQL_SEL1009Unit.KAKUTEI == GenericCodeMap.GroupOf("EventState").GetValue("Completed").Code)
                        {
                            //チェックボックスにチェック
                            DataGridViewCheckBoxCell ckbCell = (DataGridViewCheckBoxCell)(drKyogi.Cells[VALUE.Index]);
                            ckbCell.Value = ckbCell.TrueValue;
                        }

                        //競技情報をStructに格納
                        stuKyogi.ColIdx = this.rDGV.Columns.Add("Kyogi" + nKyogiIndex.ToString(), readSQL_SEL1009Unit.KYOGIMEI);
                        this.rDGV.Columns[stuKyogi.ColIdx].SortMode = DataGridViewColumnSortMode.NotSortable;
                        // The event number is stored as a boxed Int32 in the column Tag; the score
                        // pass below finds each score's column by testing Tag is Int32 and
                        // comparing it with KYOGINO.
                        this.rDGV.Columns[stuKyogi.ColIdx].Tag = readSQL_SEL1009Unit.KYOGINO;
                        stuKyogi.KyogiNo = readSQL_SEL1009Unit.KYOGINO;

                        // SYUKEI above zero sets the tally flag; zero or a negative value clears
                        // it.
                        if (0 < readSQL_SEL1009Unit.SYUKEI)
                        {
                            stuKyogi.SyukeiFLG = true;
                        }
                        else
                        {
                            stuKyogi.SyukeiFLG = false;
                        }
                        // Hashtable.Add throws on a duplicate key, but intRow comes from a freshly
                        // added kCLB row each time, so keys are distinct.
                        mKyogiHash.Add(intRow, stuKyogi);

                        競技NOList.Add(readSQL_SEL1009Unit.KYOGINO);
                        nKyogiIndex++;
                    }

                    #endregion

                    #region 集計結果一覧を生成：ヘッダーからrDGVの集計結果行を生成
                    // At most one builder runs, and only for a known code; each appends rows to
                    // rDGV through AddShuukeiKekkaRow, which tags them with RowData.
                    if (codemap.GetValue("Syozoku").Code == nHouhou)
                    {
                        // 所属別の集計結果一覧を作る
                        this.SQL_TaikosenKekkaBySyozoku(intTaikaimei_Taikai, intTaikosen);
                    }
                    else if (codemap.GetValue("Syozokuti").Code == nHouhou)
                    {
                        // 所属地別の集計結果一覧を作る
                        this.SQL_TaikosenKekkaBySyozokuti(intTaikaimei_Taikai, intTaikosen);
                    }
                    else if (codemap.GetValue("Kojinsyozokuti").Code == nHouhou)
                    {
                        // 個人所属地別の集計結果一覧を作る
                        this.SQL_TaikosenKekkaByKojinSyozokuti(intTaikaimei_Taikai, intTaikosen);
                    }

                    #endregion

                    #region 集計結果一覧からの得点セット
                    SQL_SEL1013Parameters sql_sel1013Param;
                    SQL_SEL1013 sql_sel1013Res;
                    // For each result row, SEL1013 with its tally number returns per-event scores;
                    // each score goes into the column whose Tag equals its event number, and a
                    // score whose event has no column is dropped.
                    foreach (DataGridViewRow dr in rDGV.Rows)
                    {
                        // The cast relies on the RowData Tag that AddShuukeiKekkaRow puts on every
                        // row it adds.
                        RowData rd = (RowData)dr.Tag;

                        //入賞データ検索
                        sql_sel1013Param = new SQL_SEL1013Parameters();
                        sql_sel1013Param.TAIKAINO = intTaikaimei_Taikai;
                        sql_sel1013Param.TAIKOSENNO = intTaikosen;
                        sql_sel1013Param.SYUKEINO = rd.SyukeiNo;
                        sql_sel1013Res = OppositionTotal.ExecuteSQL_SEL1013(sql_sel1013Param);

                        foreach (SQL_SEL1013Unit readSQL_SEL1013Unit in sql_sel1013Res)
                        {
                            //競技のColumnをセット(競技No)
                            foreach (DataGridViewColumn colmn in rDGV.Columns)
                            {
                                if (colmn.Tag is Int32)
                                {
                                    Int32 kyogino = (Int32)colmn.Tag;
                                    if (kyogino == readSQL_SEL1013Unit.KYOGINO)
                                    {
                                        // G29 prints the decimal without trailing zeros, e.g.
                                        // 12.50 becomes "12.5" and 3.0 becomes "3"; the ranking
                                        // list is kept unseen in the cell Tag.
                                        dr.Cells[colmn.Index].Value = readSQL_SEL1013Unit.TOKUTEN.ToString("G29");
                                        dr.Cells[colmn.Index].Tag = readSQL_SEL1013Unit.JYUNILIST;
                                    }
                                }
                            }
                        }
                    }
                    #endregion
                    //ボタン・競技リストチェックボックスの初期化処理
                    this.GetStatus();
                    //横行のチェック状態を初期化(配分率と配分点数一致チェック)
                    this.SetInitialCheck();
                }
            }
            catch (Exception ex)
            {
                LogSender.SendTraceLog(TraceType.Exception, ex);
            }
        }

        /// <summary>
        /// 所属別の集計結果一覧を作る
        /// </summary>
        private void SQL_TaikosenKekkaBySyozoku(int intParamTaikaiNo, int intParamTaikosenNo)
        {
            try
            {
                // Affiliation rows show name and place on two lines, matching the two-line header;
                // the affiliation number serves both as Code and as sort key, and name, place and
                // kana are all kept in RowData.
                SQL_SEL100aParameters sql_sel100aParam = new SQL_SEL100aParameters();
                sql_sel100aParam.TAIKAINO = intParamTaikaiNo;
                sql_sel100aParam.TAIKOSENNO = intParamTaikosenNo;
                SQL_SEL100a sql_sel100aRes = OppositionTotal.ExecuteSQL_SEL100a(sql_sel100aParam);

                foreach (SQL_SEL100aUnit readSQL_SEL100aUnit in sql_sel100aRes)
                {
                    this.AddShuukeiKekkaRow(readSQL_SEL100aUnit.SYOZOKUMEI + "\r\n" + readSQL_SEL100aUnit.SYOZOKUTIMEI,
                        readSQL_SEL100aUnit.JYUNI,
                        readSQL_SEL100aUnit.TOKUTEN,
                        readSQL_SEL100aUnit.BONUS,
                        readSQL_SEL100aUnit.SANKA,
                        readSQL_SEL100aUnit.SYUKEINO,
                        readSQL_SEL100aUnit.SYOZOKUNO,
                        readSQL_SEL100aUnit.SYOZOKUMEI,
                        readSQL_SEL100aUnit.SYOZOKUTIMEI,
                        readSQL_SEL100aUnit.SYOZOKUNO,
                        readSQL_SEL100aUnit.SYOZOKUKANA
                        );
                }
            }
            catch (Exception ex)
            {
                LogSender.SendTraceLog(TraceType.Exception, ex);
            }
        }

        /// <summary>
        /// 所属地別の集計結果一覧を作る
        /// </summary>
        private void SQL_TaikosenKekkaBySyozokuti(int intParamTaikaiNo, int intParamTaikosenNo)
        {

            try
            {
                // Place rows carry the place number as Code and PRINTNO as sort key; the
                // affiliation name and kana are passed empty for this grouping.
                SQL_SEL100eParameters sql_sel100eParam = new SQL_SEL100eParameters();
                sql_sel100eParam.TAIKAINO = intParamTaikaiNo;
                sql_sel100eParam.TAIKOSENNO = intParamTaikosenNo;
                SQL_SEL100e sql_sel100eRes = OppositionTotal.ExecuteSQL_SEL100e(sql_sel100eParam);

                foreach (SQL_SEL100eUnit readSQL_SEL100eUnit in sql_sel100eRes)
                {
                    this.AddShuukeiKekkaRow(readSQL_SEL100eUnit.SYOZOKUTIMEI,
                        readSQL_SEL100eUnit.JYUNI,
                        readSQL_SEL100eUnit.TOKUTEN,
                        readSQL_SEL100eUnit.BONUS,
                        readSQL_SEL100eUnit.SANKA,
                        readSQL_SEL100eUnit.SYUKEINO,
                        readSQL_SEL100eUnit.SYOZOKUTINO,
                        string.Empty,
                        readSQL_SEL100eUnit.SYOZOKUTIMEI,
                        readSQL_SEL100eUnit.PRINTNO,
                        string.Empty
                        );
                }
            }
            catch (Exception ex)
            {
                LogSender.SendTraceLog(TraceType.Exception, ex);
            }
        }

        /// <summary>
        /// 個人所属地別の集計結果一覧を作る
        /// </summary>
        private void SQL_TaikosenKekkaByKojinSyozokuti(int intParamTaikaiNo, int intParamTaikosenNo)
        {

            try
            {
                // Individual-place rows pass Int32.MinValue as Code and PRINTNO as sort key.
                SQL_SEL100fParameters sql_sel100fParam = new SQL_SEL100fParameters();
                sql_sel100fParam.TAIKAINO = intParamTaikaiNo;
                sql_sel100fParam.TAIKOSENNO = intParamTaikosenNo;

                SQL_SEL100f sql_sel100fRes = OppositionTotal.ExecuteSQL_SEL100f(sql_sel100fParam);


                foreach (SQL_SEL100fUnit readSQL_SEL100fUnit in sql_sel100fRes)
                {
                    // Units with a null or empty place name produce no row, so they also receive
                    // no scores in the SEL1013 pass.
                    if (!string.IsNullOrEmpty(readSQL_SEL100fUnit.KOJINSYOZOKUTIMEI))
                    {
                        this.AddShuukeiKekkaRow(readSQL_SEL100fUnit.KOJINSYOZOKUTIMEI,
                            readSQL_SEL100fUnit.JYUNI,
                            readSQL_SEL100fUnit.TOKUTEN,
                            readSQL_SEL100fUnit.BONUS,
                            readSQL_SEL100fUnit.SANKA,
                            readSQL_SEL100fUnit.SYUKEINO,
                            Int32.MinValue,
                            string.Empty,
                            readSQL_SEL100fUnit.KOJINSYOZOKUTIMEI,
                            readSQL_SEL100fUnit.PRINTNO,
                            string.Empty
                            );
                    }
                }
            }
            catch (Exception ex)
            {
                LogSender.SendTraceLog(TraceType.Exception, ex);
            }
        }

        /// <summary>
        /// 集計結果一覧行を追加します。
        /// </summary>
        /// <param name="strParamSyozokuSyozokuti" > 機能 = 「所属コード＋所属名」をセット ※＜例＞(1234 名古屋高校)</param>
        /// <param name="intParamJYUNI"            > 機能 = 順位をセット value=intParamJYUNI 0以下ならばセットしない </param>
        /// <param name="dcmParamTOKUTEN"          > 機能 = 得点をセット value=dcmParamTOKUTEN value=Int32.MinValue以下ならばセットしない </param>
        /// <param name="dcmParamBONUS"            > 機能 = ボーナスをセット value=dcmParamBONUS value=Int32.MinValue以下ならばセットしない </param>
        /// <param name="dcmParamSANKA"            > 機能 = 参加点をセット value=dcmParamSANKA　value=Int32.MinValue以下ならばセットしない </param>
        /// <param name="intParamSYUKEINO"         > 機能 = Tagにセットする 集計NO value=rSyukeiNo </param>
        /// <param name="intParamCode"             > 機能 = Tagにセットする 所属Noまたは所属地Noまたは、Int32.MinValue value=intParamCode </param>
        /// <param name="strParamSyozokuMei"       > 機能 = Tagにセットする 集計単位で動的にSQLを再実行する場合設定する</param>
        /// <param name="strParamSyozokutiMei"     > 機能 = Tagにセットする 集計単位で動的にSQLを再実行する場合設定する</param>
        /// <param name="intParamSortKey"          > 機能 = Tagにセットする 動的なソート用で使用する</param>
        /// <param name="strParamSyozokuKana"      > 機能 = Tagにセットする 集計単位で動的にSQLを再実行する場合設定する</param>
        /// <returns> rResult 正常に追加できた場合、行番号を返し異常の場合は、Int32.MinValueを返します</returns>
        private Int32 AddShuukeiKekkaRow(String strParamSyozokuSyozokuti, // 所属
                                 Int32 intParamJYUNI,              // 順位
                                 Decimal dcmParamTOKUTEN,          // 得点
                                 Decimal dcmParamBONUS,            // ボーナス
                                 Decimal dcmParamSANKA,            // 参加点
                                 Int32 intParamSYUKEINO,           // 集計NO
                                 Int32 intParamCode,               // 機能＝動的再取得用の引数 (所属Noまたは所属地Noまたは、Int32.MinValue)
                                 String strParamSyozokuMei,        // 機能＝動的再取得用の引数（所属名）
                                 String strParamSyozokutiMei,      // 機能＝動的再取得用の引数（所属地名）
                                 Int32 intParamSortKey,            // 機能＝動的再取得用　および　特殊ソート用にカラムが動的に生成しているため、画面のカラムインデックスが無意味
                                 String strParamSyozokuKana        // 機能＝動的再取得用の引数（所属カナ）
                                 )
        {
            // Starts at Int32.MinValue so a failure in Rows.Add itself returns that value; a
            // failure after the row exists returns the index of the partly filled row.
            Int32 nRow = Int32.MinValue;
            try
            {
                nRow = rDGV.Rows.Add();

                DataGridViewRow ndr = rDGV.Rows[nRow];
                ndr.Cells["syozoku_syozokuti"].Value = strParamSyozokuSyozokuti;

                #region 集計方法固定カラムマスタのカラム値を設定

                // A rank of 0 or below leaves the rank cell empty, e.g. JYUNI 0 shows a blank
                // rank.
                if (0 < intParamJYUNI)
                {
                    ndr.Cells["jyuni"].Value = intParamJYUNI; //順位
                }
                // Each decimal is compared with Int32.MinValue converted to decimal, so only
                // values above -2147483648 are shown; passing that value leaves the cell empty.
                if (Int32.MinValue < dcmParamTOKUTEN)
                {
                    ndr.Cells["TotalTokuten"].Value = DecimalToStriing(dcmParamTOKUTEN); //得点
                }
                if (Int32.MinValue < dcmParamBONUS)
                {
                    ndr.Cells["BonusTokuten"].Value = DecimalToStriing(dcmParamBONUS); //ボーナス
                }
                if (Int32.MinValue < dcmParamSANKA)
                {
                    ndr.Cells["SankaTokuten"].Value = DecimalToStriing(dcmParamSANKA); //参加点
                }

                #endregion

                #region データソースの形状に合わせて画面のスクロールと締め結果ファイルの出力が行われるため、
                                // サーバから送られてきたソートキーがNullならば、最終行となるようにINTの最大値を使用する
                if (Int32.MinValue == intParamSortKey)
                {
                    // A sort key of Int32.MinValue becomes Int32.MaxValue, so the row sorts after
                    // all others in ascending order.
                    intParamSortKey = Int32.MaxValue;
                }
                #endregion

                #region 行情報を構造体にまとめ、"Tag"にセット、戻り値を返して終了
                // RowData bundles the keys needed to query this row again; SetKyogiList reads it
                // back from the row Tag and uses SyukeiNo for the SEL1013 lookup.
                RowData stu行情報 = new RowData();
                stu行情報.SyukeiNo = intParamSYUKEINO;
                stu行情報.Code = intParamCode;
                stu行情報.SyozokuMei = strParamSyozokuMei;
                stu行情報.SyozokutiMei = strParamSyozokutiMei;
                stu行情報.SortKey = intParamSortKey; // 通常は、カラムのインデックスを入れて使用しますが

                // カラムが動的なため、カラムのインデックスが無意味なため別に用意しています。
                stu行情報.SyozokuKana = strParamSyozokuKana;
                ndr.Tag = stu行情報;

                // 正常終了時、 追加行数（最終行）を返却します
                return nRow;
                #endregion
            }
            catch (Exception ex)
            {
                // The exception is only logged, and the caller receives nRow as set so far.
                LogSender.SendTraceLog(TraceType.Exception, ex);
            }

            // 異常終了時、 その時点の行番号（未追加ならInt32.MinValue）を返却します
            return nRow;
        }
        #endregion
    }
}
