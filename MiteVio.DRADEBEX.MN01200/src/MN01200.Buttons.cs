/*
 * Code-behind for a ranking-registration tally screen: the constructor wires the host function
 * buttons (register, Excel, print, clear tally), reads comment texts, code maps and settings, and
 * prepares a polling timer. The tally button fills the right-hand grid rDGV with each competitor's
 * adopted results for the checked events of the competition selected in kDGV. The register button
 * writes that grid to the database in one transaction, then refreshes, prints, publishes and
 * exports. The clear button deletes the stored tally, and the comment and rank buttons edit the
 * selected competitor through the CM02400 and CM02500 dialogs, handing values over through shared
 * data.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using MiteVio.DRADEBEX.CoreGadgets;
using MiteVio.DRADEBEX.CoreGadgets.CodeMap;
using MiteVio.DRADEBEX.CoreGadgets.DataAccess;
using MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators;
using MiteVio.DRADEBEX.CoreGadgets.MissionAssistant.ExtraImage;
using MiteVio.DRADEBEX.CoreGadgets.PageBuilder;
using MiteVio.DRADEBEX.CoreGadgets.Utilities;
using MiteVio.DRADEBEX.UtilityEfml;
using prFlgItem = MiteVio.DRADEBEX.UtilityEfml.BaseInfo.prFlgItem;
using Utility = MiteVio.DRADEBEX.UtilityEfml.Utility;


namespace MiteVio.DRADEBEX.MN01200
{
    /// <summary>
    /// ランキング登録の集計画面
    /// </summary>
    public partial class MN01200 : UserControl, IPage, IHostFunctionClient
    {
        /// <summary>
        /// Holds the host function buttons. The constructor disables the EXCEL and PRINT entries
        /// through this field when Excel is not available.
        /// </summary>
        private PageHostFunctionHolder hostFunctions = new PageHostFunctionHolder();
        /// <summary>
        /// Extra parameters passed only to the PRINT host function. The constructor adds one
        /// checkbox entry to it.
        /// </summary>
        private PrecachedFunctionParameters m_pbpParamObj = new PrecachedFunctionParameters();

        #region public MN01200() //コンストラクタ
        /// <summary>
        /// Runs every setup step once, in order: host functions, print settings, comment texts and
        /// codes, record-comment master, score-flag codes, polling timer and the PB/SB switch.
        /// </summary>
        public MN01200()
        {
            InitializeComponent();

            // The value is a label and the text false, separated by a semicolon, and is attached
            // to the PRINT button below.
            m_pbpParamObj.AddValue("CheckBoxZZ", "ワールドランキング申請用;false");
            HostFunctions.Register(new PageHostFunction[]
            {
                new PageHostFunction("NEW", "登録", true),
                new PageHostFunction("EXCEL", "EXCEL起動", true),
                new PageHostFunction("PRINT", "EXCEL印刷", true, FunctionIconAlignment.Left, m_pbpParamObj),
                new PageHostFunction("REFRESH", "集計クリア", true, FunctionIconAlignment.Right)
            });
            // Button presses reach this page through OnHostFunctionCalled, which is registered
            // after the four functions exist.
            HostFunctions.Called += new HostFunctionEventHandler(OnHostFunctionCalled);

            // The Excel template and print settings are read only when Excel is present. Otherwise
            // the two Excel-based buttons are turned off so they cannot be pressed.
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

            //コメント設定
            m_CommentStr = PrimaryGears.MissionSettings["Absence"]["Comment"].Value;
            // The texts for absence, no mark, did-not-finish and disqualification come from
            // mission settings. The last three are matched against the comment master below to
            // find their numeric codes.
            m_CommentNM = PrimaryGears.MissionSettings["Field"]["Comment"].Value;
            // The did-not-finish comment text is used by the code lookup loop below.
            m_CommentDNF = PrimaryGears.MissionSettings["DontFinish"]["Comment"].Value;
            // The disqualification comment text is used by the code lookup loop below.
            m_CommentDSQ = PrimaryGears.MissionSettings["Disqualification"]["Comment"].Value;

            //コメントコード取得
            m_SEL1206Data = MixedTotal.ExecuteSQL_SEL1206();
            // Each comment-master row is matched by its abbreviation against the three setting
            // texts. If no row matches a text, that code field keeps whatever value it already
            // had. If several rows match, the last one wins.
            foreach (SQL_SEL1206Unit unit in m_SEL1206Data)
            {
                if (unit.COMMENTRYAKU == m_CommentNM)
                {
                    m_CommentCodeNM = unit.COMMENTNO;
                }
                else if (unit.COMMENTRYAKU == m_CommentDNF)
                {
                    m_CommentCodeDNF = unit.COMMENTNO;
                }
                else if (unit.COMMENTRYAKU == m_CommentDSQ)
                {
                    m_CommentCodeDSQ = unit.COMMENTNO;
                }
            }

            //歴代記録コメントマスタ取得
            if (m_RekidaiKirokuCommentMasterList == null)
            {
                // The list is created on first use, or emptied, before it is filled. Calling this
                // setup again therefore does not add duplicates.
                m_RekidaiKirokuCommentMasterList = new List<SQL_SEL0643Unit>();
            }
            else
            {
                m_RekidaiKirokuCommentMasterList.Clear();
            }
            // Every record-comment master row is copied into the list.
            // AppendRekidaiKirokuAfterCheck uses the list later when it tags record-setting rows.
            SQL_SEL0643 sel0643Data = ResultRegistration.ExecuteSQL_SEL0643();
            foreach (SQL_SEL0643Unit unit in sel0643Data)
            {
                m_RekidaiKirokuCommentMasterList.Add(unit);
            }

            //得点フラグ
            m_TFLG.Normal = GenericCodeMap.GroupOf("TokutenFLG").GetValue("SyukeiNormal").Code;
            m_TFLG.Edit = GenericCodeMap.GroupOf("TokutenFLG").GetValue("SyukeiEdit").Code;
            m_TFLG.BrankEdit = GenericCodeMap.GroupOf("TokutenFLG").GetValue("BrankEdit").Code;

            //ポーリング
            m_pollingTimer = new Timer();
            int reloadSeconds = 0;
            // The Reload setting is in seconds. For example, "30" gives an interval of 30000 ms. A
            // value that is not a number, or is 0 or below, leaves the timer without an interval
            // or a Tick handler.
            if (int.TryParse(PrimaryGears.MissionSettings["Flag"]["Reload"].Value, out reloadSeconds) && reloadSeconds > 0)
            {
                m_pollingTimer.Interval = reloadSeconds * 1000;
                m_pollingTimer.Tick += new EventHandler(OnPolling);
                // The timer is left stopped here, so polling does not begin when the page is
                // built.
                m_pollingTimer.Stop();
            }

            //PB・SB使用
            if (PrimaryGears.MissionSettings.ContainsSection("PbSb")
                && PrimaryGears.MissionSettings["PbSb"].ContainsKey("UsePbSb")
                && Convert.ToInt32(PrimaryGears.MissionSettings["PbSb"]["UsePbSb"].Value) == 1)
            {
                // PB/SB use is turned on only when the PbSb section and its UsePbSb key both exist
                // and the value converts to 1.
                m_blnIsUsePBSB = true;
            }
        }
        #endregion

        #region private void MN01200_Load() //画面初期化
        /// <summary>
        /// Fills the competition grid kDGV. Any exception is logged rather than shown, so a failed
        /// load leaves the grid as it was.
        /// </summary>
        private void MN01200_Load()
        {
            try
            {
                SetKDGV();
            }
            catch (Exception ex)
            {
                LogSender.SendTraceLog(TraceType.Error, ex);
            }

        }
        #endregion

        #region private void OnPolling(object sender, EventArgs e) //ポーリング
        /// <summary>
        /// Timer handler. Errors are logged so a failed refresh does not stop later ticks.
        /// </summary>
        private void OnPolling(object sender, EventArgs e)
        {

            try
            {
                GetStatus();
            }
            catch (Exception ex)
            {
                LogSender.SendTraceLog(TraceType.Error, ex);
            }
        }
        #endregion

        #region private void OnClickButtonSyukei(object sender, EventArgs e)
        /// <summary>
        /// 集計ボタンクリック(競技単位)
        /// </summary>
        private void OnClickButtonSyukei(object sender, EventArgs e)
        {
            // Works in four stages: it checks the selection, builds the competitor list, collects
            // the checked events, and then lays the adopted results for each event over the
            // matching competitor cells. Record and DNS/DNF comments are added at the end.
            try
            {
                // All three grids must have rows and kDGV must have a current row. Otherwise the
                // handler returns without any message.
                if (kDGV.Rows.Count < 1)
                {
                    return;
                }
                if (kDGV.CurrentRow == null)
                {
                    return;
                }
                //CLBチェック
                if (kCLB.Rows.Count < 1)
                {
                    return;
                }
                //指定した競技の競技者一覧を取得
                DataGridViewRow drow = kDGV.CurrentRow;
                // The competition's competitor list is stored in the kDGV row's Tag.
                // SetKyogisyaList then rebuilds the right-hand rows from it.
                int intKyogiNo = To_Int(drow.Cells[kyogino.Index].Value);
                drow.Tag = GetKobetuKyogisyaList(intKyogiNo);

                SetKyogisyaList();

                //未登録チェック
                bool blnIsKakutei = false;
                //種目リスト作るべよ
                List<SyumokuItem> syumokuList = new List<SyumokuItem>();
                // Each kCLB row is one event. Checked rows add their SyumokuItem from m_htbSyumoku
                // to syumokuList.
                foreach (DataGridViewRow dr in kCLB.Rows)
                {
                    DataGridViewCheckBoxCell cell = (DataGridViewCheckBoxCell)dr.Cells[VALUE.Index];
                    if (Equals(cell.Value, cell.TrueValue))
                    {
                        int syumokuNo = To_Int(dr.Cells[S_SYUMOKUNO.Index].Value);
                        SyumokuItem _syumokuItem = (SyumokuItem)m_htbSyumoku[syumokuNo];
                        syumokuList.Add(_syumokuItem);
                    }
                    // blnIsKakutei becomes true as soon as any kCLB row is not read-only. When
                    // every row is read-only, the MSG01 warning is shown and nothing is tallied.
                    if (dr.ReadOnly != true)
                    {
                        blnIsKakutei = true;
                        
                    }
                }

                //未確定アラート
                if (!(blnIsKakutei))
                {
                    PrimaryGears.ShowWarning("MN01200_MSG01", "この競技は全組確定していません");
                    return;
                }
                //選択アラート
                if (syumokuList.Count <= 0)
                {
                    PrimaryGears.ShowWarning("MN01200_MSG02", "競技を選択してください");
                    return;
                }

                /*
                 * 採用情報取得SQL(SEL1204)
                 */
                var SEL1204SqlParam = new SQL_SEL1204Parameters();
                // SEL1204 returns the adopted results for every competitor in the selected
                // competition. kyogiNoList collects the checked event numbers.
                SEL1204SqlParam.TAIKAINO = m_intTaikaiNo;
                SEL1204SqlParam.KYOGINO = To_Int(kDGV.CurrentRow.Cells[kyogino.Index].Value);
                var SEL1204Data = MixedTotal.ExecuteSQL_SEL1204(SEL1204SqlParam);

                List<int> kyogiNoList = new List<int>();

                foreach (SyumokuItem item in syumokuList)
                {
                    kyogiNoList.Add(item.SYUMOKUNO);
                }

                /*
                 * 取得した情報を、競技コードをキーにした2重Hashtableに格納
                 * テーブル側で集約しないのは、更新日付順でレコードを取得しなければいけないため
                 */
                var allKyougiHashtable = new Hashtable();
                // Two levels of lookup: event number, then competitor number, then one MIXEDCELL.
                // Only the first row for each event and competitor pair is stored, so the order of
                // the query rows decides which result is used.
                Hashtable kyogiHashtable;
                MIXEDCELL mCell = new MIXEDCELL();
                foreach (var v in SEL1204Data)
                {
                    //競技No
                    if (!allKyougiHashtable.Contains(v.SYUMOKUNO))
                    {
                        // 競技なし
                        // 個人種目なので競技の中に人
                        kyogiHashtable = new Hashtable();
                        allKyougiHashtable.Add(v.SYUMOKUNO, kyogiHashtable);
                    }
                    else
                    {
                        kyogiHashtable = (Hashtable)allKyougiHashtable[v.SYUMOKUNO];
                    }
                    if (!kyogiHashtable.Contains(v.KYOGISYANO))
                    {
                        mCell.KAZE = v.KAZE;
                        mCell.KIROKU = v.KIROKU;
                        mCell.KIROKUFLG = v.KIROKUFLG;
                        mCell.SYUKKETU = v.SYUKKETU;
                        // RCOMMENT is a comma-separated list of comment codes. The attendance code
                        // is overridden only when the mark is 0 or less. For example, with "12,7",
                        // DNF code 7 and KIROKU 0, SYUKKETU becomes 4. When several matching codes
                        // appear, the last one in the list wins.
                        string[] comments = v.RCOMMENT.Split(',');
                        foreach (string str in comments)
                        {
                            if (str == m_CommentCodeNM.ToString() && mCell.KIROKU <= 0)
                            {
                                mCell.SYUKKETU = 3;//記録なし
                            }
                            else if (str == m_CommentCodeDNF.ToString() && mCell.KIROKU <= 0)
                            {
                                mCell.SYUKKETU = 4;//途中棄権
                            }
                            else if (str == m_CommentCodeDSQ.ToString() && mCell.KIROKU <= 0)
                            {
                                mCell.SYUKKETU = 5;//失格
                            }
                        }
                        // The score is copied as it is, and the score flag starts at 0 for every
                        // adopted result.
                        mCell.TOKUTEN = v.TOKUTEN;
                        mCell.TOKUTENFLG = 0;
                        kyogiHashtable.Add(v.KYOGISYANO, mCell);
                        allKyougiHashtable[v.SYUMOKUNO] = kyogiHashtable;
                    }
                }

                //列の数だけループ
                foreach (SyumokuItem kItem in syumokuList)
                {
                    // The loop runs per checked event, then per right-hand row. Rows whose
                    // competitor has no adopted result for an event keep their cell untouched.
                    if (allKyougiHashtable.Contains(kItem.SYUMOKUNO))
                    {
                        //採用情報が有った場合はその人のセルに入る
                        kyogiHashtable = (Hashtable)allKyougiHashtable[kItem.SYUMOKUNO];
                    }
                    else
                    {
                        //情報が無くても大丈夫
                        kyogiHashtable = new Hashtable();
                    }
                    //行の数だけループ
                    foreach (DataGridViewRow dr in rDGV.Rows)
                    {
                        // Each rDGV row carries its KyogisyaItem in Tag. The competitor number is
                        // the join key to the adopted results.
                        KyogisyaItem kyogiItem = (KyogisyaItem)dr.Tag;
                        if (kyogiHashtable.Contains(kyogiItem.KYOGISYANO))
                        {
                            //競技者の採用情報が有ったら
                            mCell = (MIXEDCELL)kyogiHashtable[kyogiItem.KYOGISYANO];
                            //DGVにセット
                            OutputCell(dr.Cells[kItem.RDGVColIdx], kItem.KIROKUKUBUN, mCell);
                            // A cell still blue after OutputCell is reset to the normal text
                            // colour.
                            if (dr.Cells[kItem.RDGVColIdx].Style.ForeColor == Color.Blue)
                            {
                                //OutputCellで成績が入ったら成績のセルを変更しているが
                                //入らないと青いままなのでここで修正
                                dr.Cells[kItem.RDGVColIdx].Style.ForeColor = SystemColors.ControlText;
                            }
                        }
                    }
                }

                // レコード系
                {
                    /*
                     * 歴代記録情報取得（SELb719）
                     */
                    var selb719SqlParam = new SQL_SELb719Parameters();
                    selb719SqlParam.TAIKAINO = m_intTaikaiNo;
                    selb719SqlParam.KYOGINO = To_Int(kDGV.CurrentRow.Cells[kyogino.Index].Value);
                    var selb719Data = MixedTotal.ExecuteSQL_SELb719(selb719SqlParam);
                    // The all-time record list is replaced on every tally, so it describes only
                    // the currently selected competition.
                    m_RekidaiList = new List<SQL_SELb719Unit>();
                    foreach (var v in selb719Data)
                        this.m_RekidaiList.Add(v);

                    // DNS and DNF comments are added per row before the sort, so the sort works on
                    // the final comments.
                    foreach (DataGridViewRow dr in rDGV.Rows)
                    {
                        //DNSコメントをつける
                        AppendDNSAfterCheck(dr, ((KyogisyaItem)dr.Tag).RCOMMENT);
                        AppendDNFAfterCheck(dr);
                    }
                    //記録順で再ソート
                    SortRDGV(false, true);
                    // The order is: sort by record, refresh status, load entry information, then
                    // add record comments to each row in the new order.
                    GetStatus();
                    GetSankaKyougiInf();
                    foreach (DataGridViewRow dr in rDGV.Rows)
                    {
                        //レコードならレコードコメントをつける
                        AppendRekidaiKirokuAfterCheck(dr);
                    }
                }
            }
            catch (Exception ex)
            {
                LogSender.SendTraceLog(TraceType.Error, ex);
            }
        }
        #endregion

        #region private void OnClickButtonReload(object sender, EventArgs e)
        /// <summary>
        /// 再取得ボタンクリック
        /// </summary>
        private void OnClickButtonReload(object sender, EventArgs e)
        {
            try
            {
                GetStatus();
            }
            catch (Exception ex)
            {
                LogSender.SendTraceLog(TraceType.Error, ex);
            }
        }
        #endregion

        #region private void OnClickButtonRegist()
        /// <summary>
        /// 登録ボタンクリック
        /// </summary>
        private void OnClickButtonRegist()
        {
            try
            {
                // Nothing is registered when the right-hand grid is empty or the user does not
                // answer Yes.
                if (rDGV.Rows.Count < 1)
                {
                    return;
                }
                if (PrimaryGears.ShowQuestion("MN01200_MSG03", "集計された情報をデータベースに登録します", MessageBoxButtons.YesNo) != DialogResult.Yes)
                {
                    return;
                }
                // Every delete, update and insert for the competition runs inside one transaction
                // scope. DataAccessClient.Commit is called only after every row has been written.
                using (var transaction = TransactionHelper.Scope)
                {
                    int kyogino;
                    KyogisyaItem kyogisyaItem;
                    SyumokuItem syumokuItem;
                    MIXEDCELL mCell;
                    // The competition number comes from the current kDGV row, so kDGV must still
                    // have a current row when this runs.
                    kyogino = To_Int(kDGV.CurrentRow.Cells[this.kyogino.Index].Value);

                    /*
                     * 用済になった課題確定情報を削除
                     */
                    var DEL1202SqlParam = new SQL_DEL1202Parameters();
                    DEL1202SqlParam.TAIKAINO = m_intTaikaiNo;
                    DEL1202SqlParam.KYOGINO = kyogino;
                    // The stored per-event results for this competition are deleted first. They
                    // are inserted again row by row below, so registering twice does not add
                    // duplicates.
                    MixedTotal.ExecuteSQL_DEL1202(DEL1202SqlParam);

                    /*
                     * 課題確定対象の競技者を登録
                     */
                    foreach (DataGridViewRow row in rDGV.Rows)
                    {
                        //レース結果テーブルに更新or挿入
                        //出力データの取得
                        kyogisyaItem = (KyogisyaItem)row.Tag;

                        // An absent competitor, or one with a negative rank, is stored with rank
                        // 0.
                        if (kyogisyaItem.SYUKKETU == GenericCodeMap.GroupOf("Attendance")["Absence"].Code || kyogisyaItem.JYUNI < 0)
                        {
                            kyogisyaItem.JYUNI = 0;
                        }
                        if (kyogisyaItem.JYUNI < 0)
                        {
                            kyogisyaItem.JYUNI = 0;
                        }

                        /*
                         * この人が入っているかのカウント
                         */
                        var SEL120dSqlParam = new SQL_SEL120dParameters();
                        SEL120dSqlParam.TAIKAINO = m_intTaikaiNo;
                        SEL120dSqlParam.KYOGINO = kyogino;
                        SEL120dSqlParam.KYOGISYANO = kyogisyaItem.KYOGISYANO;
                        // SEL120d counts the stored ranking rows for this competitor. A count
                        // above 0 means UPD1201; no rows or a count of 0 means INS1201. Both write
                        // the same rank, comment and score fields.
                        var SEL120dData = MixedTotal.ExecuteSQL_SEL120d(SEL120dSqlParam);

                        var isInClude = false;
                        if (0 < SEL120dData.Items.Length && SEL120dData.Items[0].CNT > 0)
                        {
                            isInClude = true;
                        }

                        if (isInClude)
                        {
                            /*
                             * UPD
                             */
                            var UPD1201SqlParam = new SQL_UPD1201Parameters();
                            UPD1201SqlParam.JYUNI = kyogisyaItem.JYUNI;
                            UPD1201SqlParam.KYOGINO = kyogino;
                            UPD1201SqlParam.KYOGISYANO = kyogisyaItem.KYOGISYANO;
                            UPD1201SqlParam.RCOMMENT = kyogisyaItem.RCOMMENT;
                            UPD1201SqlParam.TAIKAINO = m_intTaikaiNo;
                            UPD1201SqlParam.TOKUTEN = kyogisyaItem.TOKUTEN;
                            UPD1201SqlParam.TOKUTENFLG = kyogisyaItem.TOKUTENFLG;
                            MixedTotal.ExecuteSQL_UPD1201(UPD1201SqlParam);
                        }
                        else
                        {
                            /*
                             * INS
                             */
                            var INS1201SqlParam = new SQL_INS1201Parameters();
                            INS1201SqlParam.JYUNI = kyogisyaItem.JYUNI;
                            INS1201SqlParam.KYOGINO = kyogino;
                            INS1201SqlParam.KYOGISYANO = kyogisyaItem.KYOGISYANO;
                            INS1201SqlParam.RCOMMENT = kyogisyaItem.RCOMMENT;
                            INS1201SqlParam.TAIKAINO = m_intTaikaiNo;
                            INS1201SqlParam.TOKUTEN = kyogisyaItem.TOKUTEN;
                            INS1201SqlParam.TOKUTENFLG = kyogisyaItem.TOKUTENFLG;
                            MixedTotal.ExecuteSQL_INS1201(INS1201SqlParam);
                        }

                        /*
                         * 競技者の成績情報を手動変更しなかった場合内部成績もついでに登録
                         */
                        foreach (DataGridViewColumn column in rDGV.Columns)
                        {
                            // Only columns whose Tag is an int (an event number) and cells whose
                            // Tag is a MIXEDCELL are written. Cells without a result are skipped.
                            if (column.Tag is int && row.Cells[column.Index].Tag is MIXEDCELL)
                            {
                                //選択種目の場合はそのまま登録
                                //成績単位
                                syumokuItem = (SyumokuItem)m_htbSyumoku[To_Int(column.Tag)];
                                //競技者の成績
                                mCell = (MIXEDCELL)row.Cells[column.Index].Tag;

                                // A KIROKU of decimal.MinValue or decimal.MaxValue is stored as 0.
                                if (mCell.KIROKU == decimal.MinValue || mCell.KIROKU == decimal.MaxValue)
                                    mCell.KIROKU = new decimal(0);

                                var INS1202SqlParam = new SQL_INS1202Parameters();
                                INS1202SqlParam.KAZE = mCell.KAZE;
                                INS1202SqlParam.KIROKU = mCell.KIROKU;
                                INS1202SqlParam.KIROKUFLG = mCell.KIROKUFLG;
                                INS1202SqlParam.KYOGINO = kyogino;
                                INS1202SqlParam.KYOGISYANO = kyogisyaItem.KYOGISYANO;
                                INS1202SqlParam.SYUKKETU = mCell.SYUKKETU;
                                INS1202SqlParam.SYUMOKUNO = syumokuItem.SYUMOKUNO;
                                INS1202SqlParam.TAIKAINO = m_intTaikaiNo;
                                INS1202SqlParam.TOKUTEN = mCell.TOKUTEN;
                                // The score flag is converted to text with To_Char for the INS1202
                                // parameter.
                                INS1202SqlParam.TOKUTENFLG = To_Char(mCell.TOKUTENFLG);
                                MixedTotal.ExecuteSQL_INS1202(INS1202SqlParam);

                            }
                        }
                    }

                    // After the commit, the list is reloaded and the print, press release, MHTML
                    // requests and CSV output run in that order. An exception in any of them is
                    // logged, and the commit call has already been made.
                    DataAccessClient.Commit();
                    //一覧再読込
                    GetStatus();

                    //ここにプリント
                    ExecutePrintMain(prFlgItem.printHTML);

                    //プレスリリース
                    ExecutePress(kyogino);

                    // The MHTML request uses the value in column index 2 of the current kDGV row
                    // as its number.
                    ExtraImageRecorder.RequestToCreateMHtml(RequestType.RankingTotalScore, Convert.ToInt32(kDGV.CurrentRow.Cells[2].Value), 0, 0, 0);
                    ExtraImageRecorder.RequestToCreateMHtmlIndex(RequestType.RankingTotalScore);

                    //csv
                    OutputCsv();
                }


            }
            catch (Exception ex)
            {
                LogSender.SendTraceLog(TraceType.Error, ex);
            }

        }
        #endregion

        #region private void OnClickButtonSyukeiClear()
        /// <summary>
        /// 集計解除ボタンクリック
        /// </summary>
        private void OnClickButtonSyukeiClear()
        {
            try
            {
                // Clearing removes both the per-event results (DEL1202) and the ranking rows
                // (DEL1201) for the selected competition, in one transaction, after a Yes answer.
                if (kDGV.Rows.Count < 1)
                {
                    return;
                }
                if (PrimaryGears.ShowQuestion("MN01200_MSG04", "集計された情報をデータベースから削除します", MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    using (var transaction = TransactionHelper.Scope)
                    {
                        int kyogino = To_Int(kDGV.CurrentRow.Cells[this.kyogino.Index].Value);
                        var DEL1202SqlParam = new SQL_DEL1202Parameters();
                        DEL1202SqlParam.TAIKAINO = m_intTaikaiNo;
                        DEL1202SqlParam.KYOGINO = kyogino;
                        MixedTotal.ExecuteSQL_DEL1202(DEL1202SqlParam);

                        var DEL1201SqlParam = new SQL_DEL1201Parameters();
                        DEL1201SqlParam.TAIKAINO = m_intTaikaiNo;
                        DEL1201SqlParam.KYOGINO = kyogino;
                        MixedTotal.ExecuteSQL_DEL1201(DEL1201SqlParam);

                        DataAccessClient.Commit();

                        //CLB画面硬直バグ
                        kDGV_Ch(this.kDGV, new EventArgs());

                        // The same MHTML page and index as after registration are requested again,
                        // so the published output matches the cleared data.
                        ExtraImageRecorder.RequestToCreateMHtml(RequestType.RankingTotalScore, Convert.ToInt32(kDGV.CurrentRow.Cells[2].Value), 0, 0, 0);
                        ExtraImageRecorder.RequestToCreateMHtmlIndex(RequestType.RankingTotalScore);
                    }
                }
            }
            catch (Exception ex)
            {
                LogSender.SendTraceLog(TraceType.Error, ex);
            }
        }
        #endregion

        #region private void OnClickButtonComment(object sender, EventArgs e)
        /// <summary>
        /// コメント編集ボタンクリック
        /// </summary>
        private void OnClickButtonComment(object sender, EventArgs e)
        {
            try
            {
                // Needs at least one right-hand row. The selected row's RCOMMENT code list is
                // passed to dialog CM02400 through its shared data.
                if (rDGV.Rows.Count < 1)
                {
                    PrimaryGears.ShowWarning("MN01200_MSG06", "画面右で行を選択してください");
                    return;
                }
                DataGridViewRow row = rDGV.CurrentRow;
                {
                    To_Int(row.Cells[kyogisyano.Index].Value);
                    string comment = string.Empty;
                    KyogisyaItem kyogiItem;
                    bool blnExistInRDGV = false;
                    kyogiItem = (KyogisyaItem)row.Tag;
                    // RCOMMENT holds the stored comment codes, while the comment column shows the
                    // display text that the dialog returns as COMMENTSTR.
                    comment = kyogiItem.RCOMMENT;
                    blnExistInRDGV = true;

                    SharedData data = PrimaryGears.GetSharedData(@"CM02400");
                    data.Volatilly.SetValue("COMMENT", comment);

                    var result = PrimaryGears.ShowDialog(@"CM02400");

                    // OK stores the new codes in the row's item and shows the new text. Abort
                    // leaves the row as it is. Cancel and any other result return at once.
                    switch (result)
                    {
                        case DialogResult.OK: //確定
                            data = PrimaryGears.GetSharedData(@"CM02400");
                            comment = To_Char(data.Volatilly["COMMENT"]);      // 備考
                            var commentStr = To_Char(data.Volatilly["COMMENTSTR"]);  // 備考
                            // blnExistInRDGV is set to true above, so this branch runs on every
                            // OK.
                            if (blnExistInRDGV)
                            {
                                kyogiItem.RCOMMENT = comment;
                                row.Tag = kyogiItem;
                            }
                            row.Cells[this.comment.Index].Value = commentStr;

                            // Only absent competitors get the DNS comment check again after their
                            // comment changes.
                            if (kyogiItem.SYUKKETU == GenericCodeMap.GroupOf("Attendance").GetValue("Absence").Code)
                            {
                                //DNSコメントをつける
                                AppendDNSAfterCheck(row, kyogiItem.RCOMMENT);
                            }

                            break;

                        case DialogResult.Abort: //削除
                            //何もしない
                            break;
                        case DialogResult.Cancel: //キャンセル
                            return;
                        default:
                            return;
                    }
                }
            }
            catch (Exception ex)
            {
                LogSender.SendTraceLog(TraceType.Error, ex);
            }
        }
        #endregion

        /// <summary>
        /// Edits the rank of the selected right-hand row through dialog CM02500. It is refused for
        /// absent competitors and for open entrants (OPENFLG 1).
        /// </summary>
        private void OnClickButtonEditJyuni(object sender, EventArgs e)
        {
            try
            {
                if (rDGV.Rows.Count < 1)
                {
                    PrimaryGears.ShowWarning("MN01200_MSG06", "画面右で行を選択してください");
                    return;
                }
                DataGridViewRow _dgvrow = rDGV.CurrentRow;
                KyogisyaItem _kyogisya = (KyogisyaItem)_dgvrow.Tag;
                if (_kyogisya.SYUKKETU == GenericCodeMap.GroupOf("Attendance")["Absence"].Code)
                {
                    // 欠場者選択の場合は順位編集できない
                    PrimaryGears.ShowWarning("MN01200_MSG07", "欠場者は順位編集を行えません");
                    return;
                }
                if (_kyogisya.OPENFLG == 1)
                {
                    //オープンフラグが1になっていたら順位編集出来ないよ！
                    PrimaryGears.ShowWarning("MN01200_MSG08", "オープン参加者のため順位編集は行えません");
                    return;
                }
                // A negative stored rank is shown to the dialog as 0.
                int intJyuni = _kyogisya.JYUNI;
                if (intJyuni < 0)
                {
                    intJyuni = 0;
                }

                SharedData data = PrimaryGears.GetSharedData(@"CM02500");
                data.Volatilly.SetValue("JYUNI", intJyuni);

                var result = PrimaryGears.ShowDialog(@"CM02500");

                switch (result)
                {
                    case DialogResult.OK: //確定
                        data = PrimaryGears.GetSharedData(@"CM02500");
                        int intEditJyuni = To_Int(data.Volatilly["JYUNI"]);

                        // The dialog's rank is stored first and then passed through JyuniCov. The
                        // converted value is what is kept and shown through JyuniDisplay.
                        _kyogisya.JYUNI = intEditJyuni;

                        _kyogisya.JYUNI = this.JyuniCov(_kyogisya);
                        //格納済みオブジェクトへの反映

                        //更新
                        _dgvrow.Tag = _kyogisya;
                        _dgvrow.Cells[this.jyuni.Index].Value = JyuniDisplay(_kyogisya.JYUNI);

                        // The rows are re-sorted by rank and their heights are refitted so the
                        // edited row moves to its new place.
                        SortOrderRDGV(true, true);
                        rDGV.AutoResizeRows();

                        break;

                    case DialogResult.Cancel: //キャンセル
                        // Cancel and any other result leave the row unchanged.
                        break;

                    default:
                        break;
                }
            }
            catch (Exception ex)
            {
                LogSender.SendTraceLog(TraceType.Error, ex);
            }
        }
    }

}
