/*
 * Builds the round result reports (printed, previewed, and a timing-check variant) from the loaded
 * round data, and reads and writes the extension-9 value of competitor rows. Each button handler
 * loads the print settings and passes the sub event category to the CM01900 dialog through its
 * shared volatile store. It then reads back the reprint and revision flags and dispatches on
 * SYUMOKUKUBUN to the track, relay or combined-event builder. Each builder fills a DataSet from
 * m_Data and m_List, picks a report parameter class by UseReactiontime, and hands it to
 * MakeExcelIFClass. The timing-check handler may also register an extra print request once every
 * competitor in the heat is flagged as finished.
 */
using System;
using System.Data;
using System.Windows.Forms;
using MiteVio.DRADEBEX.ClientUtilities;
using MiteVio.DRADEBEX.ClientUtilities.SharedDataSchema;
using MiteVio.DRADEBEX.CoreGadgets;
using MiteVio.DRADEBEX.CoreGadgets.CodeMap;
using MiteVio.DRADEBEX.CoreGadgets.DataAccess;
using MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators;
using MiteVio.DRADEBEX.CoreGadgets.MissionAssistant.ExtraImage;
using MiteVio.DRADEBEX.CoreGadgets.PageBuilder;
using MiteVio.DRADEBEX.CoreGadgets.Utilities;
using MiteVio.DRADEBEX.UtilityEfml;
using MiteVio.DRADEBEX.UtilityEfml.Utility;
using MiteVio.DRADEBEX.UtilityEfml.ResultRegistration;
using prFlgItem = MiteVio.DRADEBEX.UtilityEfml.BaseInfo.prFlgItem;



namespace MiteVio.DRADEBEX.CM02900
{
    ///------------------------------------------------------------------------------------              
	/// <summary>CM02900 結果登録必要データ取得（IPageクラス）</summary>
	///------------------------------------------------------------------------------------
    public partial class CM02900 : UserControl, IPage, IHostFunctionClient
    {
        #region フィールド
        #endregion フィールド

        //P_KYOGISYAから必要な値を退避させておくクラス
        private class P_KyogisyaInfo
        {
            /// <summary>
            /// Both fields are copied straight from a SQL_SELb797 row in GetPKyougishaInf, and they
            /// are the only values kept per competitor.
            /// </summary>
            public int KYOGISYANO;  // 競技者ＩＤ
            public string EXTEND9;  // 拡張項目９


        }

        /// <summary>P_KYOGISYA→m_P_KyogisyaInfoListに登録</summary>
        private void GetPKyougishaInf()
        {
            //初期化
            m_P_KyogisyaInfoList.Clear();

            //P_KYOGISYAから値を探す。
            SQL_SELb797Parameters param = new SQL_SELb797Parameters();
            // The only filter is the tournament number in m_Taikaino. The list therefore holds one
            // entry per row that the query returns for the whole tournament, not for the current
            // heat.
            param.TAIKAINO = this.m_Taikaino;
            SQL_SELb797 result787 = ResultRegistration.ExecuteSQL_SELb797(param);

            // Because the list was cleared above, calling this again replaces the earlier contents
            // instead of appending duplicates. An empty result leaves the list empty.
            foreach (SQL_SELb797Unit unit in result787)
            {
                //クラスインスタンス化
                P_KyogisyaInfo thisClass = new P_KyogisyaInfo();

                //競技者No・拡張項目９を退避
                thisClass.KYOGISYANO = unit.KYOGISYANO;
                // EXTEND9 is kept exactly as the query returned it, with no trimming or null
                // replacement.
                thisClass.EXTEND9 = unit.EXTEND9;

                //退避
                m_P_KyogisyaInfoList.Add(thisClass);
            }
        }

         ///----------------------------------------------	
        /// <summary>	
        /// 競技者情報登録処理（P_KYOGISYA）	
        /// </summary>	
        /// <param name="intParamKyougishaNo">競技者No</param>	
        /// <param name="strParamExtend9">拡張項目９</param>	
        ///----------------------------------------------
        private int InsertKyogisyaExte_extend9(int intParamKyougishaNo, string strParamExtend9)
        {
            //Param生成
            SQL_INS020dParameters param = new SQL_INS020dParameters();
            // Only the tournament number, competitor number and extension 9 come from the caller.
            // Every other column of the new row gets a fixed value: empty strings, the country
            // code "JPN", and zero for the numeric extensions.
            param.TAIKAINO = this.m_Taikaino;
            param.KYOGISYANO = intParamKyougishaNo;
            param.KYOGISYAMEI_E = string.Empty;
            param.COUNTRY = "JPN";
            param.KOJINSYOZOKUTIMEI_E = string.Empty;
            // Int32.Parse("0") and Decimal.Parse("0") simply produce zero, so EXTEND1 to EXTEND6
            // are all stored as 0.
            param.EXTEND1 = Int32.Parse("0");
            param.EXTEND2 = Int32.Parse("0");
            param.EXTEND3 = Int32.Parse("0"); ;
            param.EXTEND4 = Decimal.Parse("0");
            param.EXTEND5 = Decimal.Parse("0");
            param.EXTEND6 = Decimal.Parse("0");
            param.EXTEND7 = string.Empty;
            param.EXTEND8 = string.Empty;
            param.EXTEND9 = strParamExtend9;
            // The insert runs through CompetitionManagement, while the matching update below runs
            // through ResultRegistration. The call's return value is passed back unchanged.
            int ret = CompetitionManagement.ExecuteSQL_INS020d(param);

            return ret;
        }

        /// <summary>
        /// Changes only EXTEND9 of the row keyed by the current tournament and the given competitor
        /// number, and returns the value that ExecuteSQL_UPD0332 reports.
        /// </summary>
        private int UpdateKyogisyaExte_extend9(int intParamKyougishaNo, string strParamExtend9)
        {

            SQL_UPD0332Parameters param = new SQL_UPD0332Parameters();
            param.TAIKAINO = this.m_Taikaino;
            param.KYOGISYANO = intParamKyougishaNo;
            param.EXTEND9 = strParamExtend9;
            int affected = ResultRegistration.ExecuteSQL_UPD0332(param);

            return affected;
        }

        #region 帳票出力
        ///=========================================================
        /// <summary>“印刷”ボタン選択処理</summary>
        ///=========================================================
        private void OnClickButtonPrint()
        {
            // Any exception thrown by the dialog or by report output is written to the trace log
            // and swallowed, so a failed print never leaves this click handler.
            try
            {
                // プログラムリスト出力オプション＞印刷設定
                PrivateProFile.ReadProFile(PrimaryGears.PrintSettingsPath);
                // SUBSYUMOKUKUBUN, not SYUMOKUKUBUN, is stored in the CM01900 shared data before
                // the dialog opens. The dialog therefore sees the sub category, while the branch
                // below still uses the main category.
                SharedData shared = PrimaryGears.GetSharedData("CM01900");
                shared.Volatilly.SetValue("SYUMOKUKUBUN", this.m_Data.SUBSYUMOKUKUBUN);

                // Both flags start false. They keep that value for any dialog result other than OK
                // or Cancel.
                Boolean blnReprint = false;
                Boolean blnRevision = false;

                DialogResult dr = PrimaryGears.ShowDialog("CM01900");
                switch (dr)
                {
                    case DialogResult.OK:
                        // The dialog leaves REPRINT and REVISION in the same shared store. Only
                        // the value 1 turns a flag on: for example REPRINT 1 gives true, while 0
                        // or 2 give false, and a null value gives false because Convert.ToInt32
                        // returns 0 for it.
                        int reprint = Convert.ToInt32(shared.Volatilly["REPRINT"]);
                        int revision = Convert.ToInt32(shared.Volatilly["REVISION"]);
                        blnReprint = (reprint == 1) ? true : false;
                        blnRevision = (revision == 1) ? true : false;
                        break;
                    case DialogResult.Cancel:
                        // Cancel ends the click with no output at all.
                        return;
                    default:
                        break;
                }

                //補助競技記録種目区分NO（計時Ｆ）
                if (this.m_Data.SYUMOKUKUBUN == AthleticEventMap.GetValue("TrackInWindy").Code ||
                    this.m_Data.SYUMOKUKUBUN == AthleticEventMap.GetValue("TrackInWindless").Code ||
                    this.m_Data.SYUMOKUKUBUN == AthleticEventMap.GetValue("TrackWithLap").Code ||
                    this.m_Data.SYUMOKUKUBUN == AthleticEventMap.GetValue("TrackLapSeparate").Code
                    )
                {
                    // All four timed track categories (with wind, without wind, with laps, laps
                    // separate) share one builder. If SYUMOKUKUBUN matches none of the six codes
                    // checked here, nothing is output and no message is shown.
                    this.CyohyoTrack(prFlgItem.Print, blnRevision, blnReprint);
                }
                //補助競技記録種目区分NO（リレー）
                else if (this.m_Data.SYUMOKUKUBUN == AthleticEventMap.GetValue("Relay").Code)
                {
                    // Relay output has its own builder because it adds a per-runner table beside
                    // the team table.
                    this.CyohyoRelay(prFlgItem.Print, blnRevision, blnReprint);
                }
                //補助競技記録種目区分NO（混成競技）
                else if (this.m_Data.SYUMOKUKUBUN == AthleticEventMap.GetValue("Mixed").Code)
                {
                    // The combined-event builder is reached only when SYUMOKUKUBUN equals the
                    // Mixed code. That is why it reads SUBSYUMOKUKUBUN to decide on lap data.
                    this.CyohyoKonsei(prFlgItem.Print, blnRevision, blnReprint);
                }
            }
            catch (Exception ex)
            {
                // traceログを出力
                LogSender.SendTraceLog(TraceType.Error, ex);
            }
        }

        ///=========================================================
        /// <summary>“エクセル出力”ボタン選択処理</summary>
        ///=========================================================
        private void OnClickButtonExcel()
        {
            // This follows the same dialog and dispatch steps as the print button, including
            // logging and swallowing exceptions. The only difference is the output flag passed to
            // the builders.
            try
            {
                // プログラムリスト出力オプション＞印刷設定
                PrivateProFile.ReadProFile(PrimaryGears.PrintSettingsPath);
                SharedData shared = PrimaryGears.GetSharedData("CM01900");
                shared.Volatilly.SetValue("SYUMOKUKUBUN", this.m_Data.SUBSYUMOKUKUBUN);

                Boolean blnReprint = false;
                Boolean blnRevision = false;

                DialogResult dr = PrimaryGears.ShowDialog("CM01900");
                switch (dr)
                {
                    // The flags are read back from the shared store exactly as in the print
                    // handler: a stored 1 means true.
                    case DialogResult.OK:
                        int reprint = Convert.ToInt32(shared.Volatilly["REPRINT"]);
                        int revision = Convert.ToInt32(shared.Volatilly["REVISION"]);
                        blnReprint = (reprint == 1) ? true : false;
                        blnRevision = (revision == 1) ? true : false;
                        break;
                    case DialogResult.Cancel:
                        return;
                    default:
                        break;
                }

                //補助競技記録種目区分NO（計時Ｆ）
                if (this.m_Data.SYUMOKUKUBUN == AthleticEventMap.GetValue("TrackInWindy").Code ||
                    this.m_Data.SYUMOKUKUBUN == AthleticEventMap.GetValue("TrackInWindless").Code ||
                    this.m_Data.SYUMOKUKUBUN == AthleticEventMap.GetValue("TrackWithLap").Code ||
                    this.m_Data.SYUMOKUKUBUN == AthleticEventMap.GetValue("TrackLapSeparate").Code
                    )
                {
                    // Here PreView is passed instead of Print. This flag is the only value that
                    // distinguishes this handler's output from the print button's.
                    this.CyohyoTrack(prFlgItem.PreView, blnRevision, blnReprint);
                }
                //補助競技記録種目区分NO（リレー）
                else if (this.m_Data.SYUMOKUKUBUN == AthleticEventMap.GetValue("Relay").Code)
                {
                    this.CyohyoRelay(prFlgItem.PreView, blnRevision, blnReprint);
                }
                //補助競技記録種目区分NO（混成競技）
                else if (this.m_Data.SYUMOKUKUBUN == AthleticEventMap.GetValue("Mixed").Code)
                {
                    this.CyohyoKonsei(prFlgItem.PreView, blnRevision, blnReprint);
                }
            }
            catch (Exception ex)
            {
                // traceログを出力
                LogSender.SendTraceLog(TraceType.Error, ex);
            }
        }
        ///=========================================================
        /// <summary>“計時監察印刷”ボタン選択処理</summary>
        ///=========================================================
        private void ExecutePrintWatch()
        {
            // プログラムリスト出力オプション＞印刷設定
            PrivateProFile.ReadProFile(PrimaryGears.PrintSettingsPath);
            // Unlike the two button handlers, this method has no try/catch, so exceptions from the
            // dialog, the builders or the queries reach its caller.
            SharedData shared = PrimaryGears.GetSharedData("CM01900");
            shared.Volatilly.SetValue("SYUMOKUKUBUN", this.m_Data.SUBSYUMOKUKUBUN);

            Boolean blnReprint = false;
            Boolean blnRevision = false;

            DialogResult dr = PrimaryGears.ShowDialog("CM01900");
            switch (dr)
            {
                case DialogResult.OK:
                    int reprint = Convert.ToInt32(shared.Volatilly["REPRINT"]);
                    int revision = Convert.ToInt32(shared.Volatilly["REVISION"]);
                    blnReprint = (reprint == 1) ? true : false;
                    blnRevision = (revision == 1) ? true : false;
                    break;
                case DialogResult.Cancel:
                    // Cancel returns before the cursor is changed, so no cursor reset is needed on
                    // this path.
                    return;
                default:
                    break;
            }

            //カーソル砂時計
            this.Cursor = Cursors.WaitCursor;

            //補助競技記録種目区分NO（計時Ｆ）
            if (this.m_Data.SYUMOKUKUBUN == AthleticEventMap.GetValue("TrackInWindy").Code ||
                this.m_Data.SYUMOKUKUBUN == AthleticEventMap.GetValue("TrackInWindless").Code ||
                this.m_Data.SYUMOKUKUBUN == AthleticEventMap.GetValue("TrackWithLap").Code ||
                this.m_Data.SYUMOKUKUBUN == AthleticEventMap.GetValue("TrackLapSeparate").Code
                )
            {
                // PrintWatch is the output flag for all three builders in this handler.
                this.CyohyoTrack(prFlgItem.PrintWatch, blnRevision, blnReprint);
            }
            //補助競技記録種目区分NO（リレー）
            else if (this.m_Data.SYUMOKUKUBUN == AthleticEventMap.GetValue("Relay").Code)
            {
                this.CyohyoRelay(prFlgItem.PrintWatch, blnRevision, blnReprint);
            }
            //補助競技記録種目区分NO（混成競技）
            else if (this.m_Data.SYUMOKUKUBUN == AthleticEventMap.GetValue("Mixed").Code)
            {
                this.CyohyoKonsei(prFlgItem.PrintWatch, blnRevision, blnReprint);
            }

            //カーソル元に戻す
            this.Cursor = Cursors.Default;

            // 速報記録表　印刷設定＞印刷対象＞ラウンド別結果入力・リアルタイム「なし」の時無視
            bool isPrintThisRound = false;
            // Combined events never reach the extra print request, whatever the print settings
            // say.
            if (this.m_Data.SYUMOKUKUBUN != AthleticEventMap.GetValue("Mixed").Code)
            {
                // The extra request is considered only when the round-result output setting equals
                // the ResultRegistration code or the All code. Any other setting leaves
                // isPrintThisRound false.
                int observeData = PrimaryGears.GetPrintingObserverRoundResultOutputKbn();
                if (observeData == GenericCodeMap.GroupOf("PrintingRoundRisultOutputKbn")["ResultRegistration"].Code ||
                    observeData == GenericCodeMap.GroupOf("PrintingRoundRisultOutputKbn")["All"].Code)
                {
                    isPrintThisRound = true;
                }
            }


            // ラウンドの競技フラグを取得し、全員の競技が終わっているかをチェック
            if (isPrintThisRound)
            {
                //競技フラグが１でない競技者が１人でもいればfalse
                SQL_SELb787Parameters param_SELb787 = new SQL_SELb787Parameters();

                // This completion check is scoped to a single heat (KUMINO) of the current event,
                // sub number and round.
                param_SELb787.TAIKAINO = m_Taikaino;
                param_SELb787.KYOGINO = this.m_Data.KYOGINO;
                param_SELb787.SUBNO = this.m_Data.SUBNO;
                param_SELb787.ROUNDNO = this.m_Data.ROUNDNO;
                param_SELb787.KUMINO = this.m_Data.KUMINO;

                SQL_SELb787 Result_SELb787 = ResultRegistration.ExecuteSQL_SELb787(param_SELb787);

                // The flag starts true. A heat whose query returns no rows therefore still counts
                // as complete and still triggers the request.
                bool isAllShowRoundInfo = true;
                if (0 < Result_SELb787.Items.Length)
                {
                    foreach (SQL_SELb787Unit item in Result_SELb787)
                    {
                        // Every row must have KYOGIFLG exactly 1. The first row with any other
                        // value clears the flag and stops the scan.
                        if (item.KYOGIFLG != 1)
                        {
                            isAllShowRoundInfo = false;
                            break;
                        }
                    }
                }
                if (isAllShowRoundInfo)
                {
                    // The request describes the whole round rather than the heat that was checked.
                    // GroupNo is fixed to 0 even though the completion query used KUMINO.
                    ExtraImageData param = new ExtraImageData();
                    param.CompetitionNo = m_Taikaino;               //大会No
                    param.EventNo = this.m_Data.KYOGINO;            //競技No
                    param.SubNo = this.m_Data.SUBNO;                //補助No
                    param.RoundNo = this.m_Data.ROUNDNO;            //ラウンドNo
                    param.GroupNo = 0;                              //組No
                    // The data type is the semi-final cut result and the request type is Print, so
                    // no output file path is given.
                    param.DataType = DataType.SemiFinalCutResult;   // データ種別 
                    param.RequestType = RequestType.Print;          // 処理種別 
                    param.TargetFilePath = string.Empty;            // 出力ファイルパス
                    // The revision and reprint choices from the dialog are forwarded unchanged to
                    // the extra request.
                    param.KaiteiFlg = blnRevision;                  // 改訂判定フラグ
                    param.RePrintFlg = blnReprint;                  // 再印刷判定フラグ
                    // Setting this to true asks for the result without the passing (qualification)
                    // information.
                    param.TukaInfoNonDispFlg = true;                // 通過情報なし有無

                    // Registration happens only after the main report above has been output, so
                    // both use the same dialog choices.
                    ExtraImageRecorder.Register(param);
                }
            }
        }

        ///=========================================================
        /// <summary>計時Ｆ帳票出力処理</summary>
        /// <param name="pfiParamPrintFlag">印刷位置FLAG（印刷ボタン、エクセルボタン）</param>
        ///=========================================================
        private void CyohyoTrack(prFlgItem pfiParamPrintFlag, bool blnParamIsRevision, bool blnParamIsReprint)
        {
            // １つのデータセットにテーブルを合体
            DataSet dataSet = new DataSet();
            
            //記録表見出し印刷処理
            dataSet.Tables.Add(GetDataTableForTrack());

            // ラウンド情報の補助競技記録種目区分NO取得のチェック
            if (this.m_Data.SYUMOKUKUBUN == AthleticEventMap.GetValue("TrackWithLap").Code ||
                this.m_Data.SYUMOKUKUBUN == AthleticEventMap.GetValue("TrackLapSeparate").Code)
            {
                
                // The lap table is added only for the two lap categories. The heading table always
                // stays first in the DataSet and the lap table second, and the report side
                // receives them in that order.
                dataSet.Tables.Add(GetDataTableForTrackLap());
            }

            // 帳票フォーマットに値を設定します

            //反応時間使っているかどうか判定
            if (this.UseReactiontime)
            {

                // Reaction-time rounds use C090111 and others use C090101. Both receive identical
                // keys, flags and the same DataSet, so only the report layout differs.
                C090111 param = new C090111();

                //大会Ｎｏ
                param.TAIKAINO = this.m_Taikaino;

                //競技Ｎｏ
                param.KYOGINO = this.m_Data.KYOGINO;

                //補助Ｎｏ
                param.SUBNO = this.m_Data.SUBNO;

                //ラウンドＮｏ
                param.ROUNDNO = this.m_Data.ROUNDNO;

                //組Ｎｏ
                param.KUMI = this.m_Data.KUMINO;

                //改訂フラグ
                param.KAITEI = blnParamIsRevision;

                //再印刷フラグ
                param.SAIHAKKOU = blnParamIsReprint;

                //印刷FLAG（印刷ボタン、エクセルボタン）
                ((BaseInfo)param).prflg = pfiParamPrintFlag;
                
                //データセットを渡す
                param.ResultSet = dataSet;

                //出力処理（帳票IF経由）
                MakeExcelIFClass iMakeExcel = new MakeExcelIFClass();
                // The DataSet, keys and flags all reach the output layer only through this
                // parameter object.
                iMakeExcel.Output(param);

            }
            else
            {

                // This branch fills the same fields as the reaction-time branch; only the
                // parameter class differs.
                C090101 param = new C090101();

                //大会Ｎｏ
                param.TAIKAINO = this.m_Taikaino;

                //競技Ｎｏ
                param.KYOGINO = this.m_Data.KYOGINO;

                //補助Ｎｏ
                param.SUBNO = this.m_Data.SUBNO;

                //ラウンドＮｏ
                param.ROUNDNO = this.m_Data.ROUNDNO;

                //組Ｎｏ
                param.KUMI = this.m_Data.KUMINO;

                //改訂フラグ
                param.KAITEI = blnParamIsRevision;

                //再印刷フラグ
                param.SAIHAKKOU = blnParamIsReprint;

                //印刷FLAG（印刷ボタン、エクセルボタン）
                ((BaseInfo)param).prflg = pfiParamPrintFlag;

                //データセットを渡す
                param.ResultSet = dataSet;

                //出力処理（帳票IF経由）
                MakeExcelIFClass iMakeExcel = new MakeExcelIFClass();
                // Output receives the non-reaction-time parameter, with the same DataSet as above.
                iMakeExcel.Output(param);

            }
        }

        ///=========================================================
        /// <summary>リレー帳票出力処理</summary>
        /// <param name="pfiParamPrintFlag">印刷位置FLAG（印刷ボタン、エクセルボタン）</param>
        ///=========================================================
        private void CyohyoRelay(prFlgItem pfiParamPrintFlag, bool blnParamIsRevision, bool blnParamIsReprint)
        {
            // １つのデータセットにテーブルを合体
            DataSet dataSet = new DataSet();

            //記録表見出し印刷処理
            dataSet.Tables.Add(GetDataTableForRelay());

            //各チームの各走者氏名を取得
            SQL_SEL060cParameters param = new SQL_SEL060cParameters();
            // The runner query uses the same five keys as the round data, so the runner table
            // covers only the current heat.
            param.TAIKAINO = this.m_Taikaino;
            param.KYOGINO = this.m_Data.KYOGINO;
            param.SUBNO = this.m_Data.SUBNO;
            param.ROUNDNO = this.m_Data.ROUNDNO;
            param.KUMINO = this.m_Data.KUMINO;
            // The query result is not checked here. An empty result just gives a runner table with
            // columns and no rows.
            SQL_SEL060c Result = ResultRegistration.ExecuteSQL_SEL060c(param);

            //リレーの各チームの走順印刷処理
            dataSet.Tables.Add(GetDataTableForRelayOrder(Result));

            //反応時間使っているかどうか判定
            if (this.UseReactiontime)
            {

                // Reaction-time relays use C090112 and others use C090102, with the same two-table
                // DataSet in both cases.
                C090112 param2 = new C090112();

                //大会Ｎｏ
                param2.TAIKAINO = this.m_Taikaino;

                //競技Ｎｏ
                param2.KYOGINO = this.m_Data.KYOGINO;

                //補助Ｎｏ
                param2.SUBNO = this.m_Data.SUBNO;

                //ラウンドＮｏ
                param2.ROUNDNO = this.m_Data.ROUNDNO;

                //組Ｎｏ
                param2.KUMI = this.m_Data.KUMINO;

                //改訂フラグ
                param2.KAITEI = blnParamIsRevision;

                //再印刷フラグ
                param2.SAIHAKKOU = blnParamIsReprint;

                //印刷FLAG（印刷ボタン、エクセルボタン）
                ((BaseInfo)param2).prflg = pfiParamPrintFlag;

                //データセットを渡す
                param2.ResultSet = dataSet;

                //出力処理（帳票IF経由）
                MakeExcelIFClass iMakeExcel = new MakeExcelIFClass();
                // Both relay layouts get the team table first and the runner table second.
                iMakeExcel.Output(param2);

            }
            else
            {
                // This branch fills the same fields as the reaction-time relay branch.
                C090102 param2 = new C090102();

                //大会Ｎｏ
                param2.TAIKAINO = this.m_Taikaino;

                //競技Ｎｏ
                param2.KYOGINO = this.m_Data.KYOGINO;

                //補助Ｎｏ
                param2.SUBNO = this.m_Data.SUBNO;

                //ラウンドＮｏ
                param2.ROUNDNO = this.m_Data.ROUNDNO;

                //組Ｎｏ
                param2.KUMI = this.m_Data.KUMINO;

                //改訂フラグ
                param2.KAITEI = blnParamIsRevision;

                //再印刷フラグ
                param2.SAIHAKKOU = blnParamIsReprint;

                //印刷FLAG（印刷ボタン、エクセルボタン）
                ((BaseInfo)param2).prflg = pfiParamPrintFlag;

                //データセットを渡す
                param2.ResultSet = dataSet;

                //出力処理（帳票IF経由）
                MakeExcelIFClass iMakeExcel = new MakeExcelIFClass();
                // The non-reaction-time relay parameter carries the same two-table DataSet.
                iMakeExcel.Output(param2);

            }
        }

        ///=========================================================
        /// <summary>混成競技帳票出力処理</summary>
        /// <param name="pfiParamPrintFlag">印刷位置FLAG（印刷ボタン、エクセルボタン）</param>
        ///=========================================================
        private void CyohyoKonsei(prFlgItem pfiParamPrintFlag, bool blnParamIsRevision, bool blnParamIsReprint)
        {
            // １つのデータセットにテーブルを合体
            DataSet dataSet = new DataSet();

            //記録表見出し印刷処理
            dataSet.Tables.Add(GetDataTableForMixedTrack());

            // 補助競技記録種目区分NO取得のチェック
            if (this.m_Data.SUBSYUMOKUKUBUN == AthleticEventMap.GetValue("TrackWithLap").Code ||
                this.m_Data.SUBSYUMOKUKUBUN == AthleticEventMap.GetValue("TrackLapSeparate").Code)
            {
                //記録表見出し印刷処理
                dataSet.Tables.Add(GetDataTableForMixedTrackLap());
            }

            //反応時間使っているかどうか判定
            if (this.UseReactiontime)
            {
                // Combined events use C090511 with reaction time and C090501 without it. The lap
                // table above was added based on SUBSYUMOKUKUBUN, because SYUMOKUKUBUN is always
                // the Mixed code when this method is reached from the handlers.
                C090511 param = new C090511();

                //大会Ｎｏ
                param.TAIKAINO = this.m_Taikaino;

                //競技Ｎｏ
                param.KYOGINO = this.m_Data.KYOGINO;

                //補助Ｎｏ
                param.SUBNO = this.m_Data.SUBNO;

                //ラウンドＮｏ
                param.ROUNDNO = this.m_Data.ROUNDNO;

                //組Ｎｏ
                param.KUMI = this.m_Data.KUMINO;

                //改訂フラグ
                param.KAITEI = blnParamIsRevision;

                //再印刷フラグ
                param.SAIHAKKOU = blnParamIsReprint;

                //印刷FLAG（印刷ボタン、エクセルボタン）
                ((BaseInfo)param).prflg = pfiParamPrintFlag;

                //データセットを渡す
                param.ResultSet = dataSet;

                //出力処理（帳票IF経由）
                MakeExcelIFClass iMakeExcel = new MakeExcelIFClass();
                // Output runs synchronously, before the handler goes on.
                iMakeExcel.Output(param);
            }
            else
            {
                // This branch fills the same fields as the reaction-time branch; only the
                // parameter class differs.
                C090501 param = new C090501();

                //大会Ｎｏ
                param.TAIKAINO = this.m_Taikaino;

                //競技Ｎｏ
                param.KYOGINO = this.m_Data.KYOGINO;

                //補助Ｎｏ
                param.SUBNO = this.m_Data.SUBNO;

                //ラウンドＮｏ
                param.ROUNDNO = this.m_Data.ROUNDNO;

                //組Ｎｏ
                param.KUMI = this.m_Data.KUMINO;

                //改訂フラグ
                param.KAITEI = blnParamIsRevision;

                //再印刷フラグ
                param.SAIHAKKOU = blnParamIsReprint;

                //印刷FLAG（印刷ボタン、エクセルボタン）
                ((BaseInfo)param).prflg = pfiParamPrintFlag;

                //データセットを渡す
                param.ResultSet = dataSet;

                //出力処理（帳票IF経由）
                MakeExcelIFClass iMakeExcel = new MakeExcelIFClass();
                // The non-reaction-time combined-event parameter carries the same DataSet.
                iMakeExcel.Output(param);
            }
        }

        ///=========================================================
        /// <summary>計時Ｆ帳票出力用データテーブル作成処理</summary>
        ///=========================================================
        private DataTable GetDataTableForTrack()
        {
            // Rows are added below by position, so the 21 columns defined here must stay in
            // exactly the same order as the 21 values in each object array.
            DataTable loTable = new DataTable();

            //カラム定義
            loTable.Columns.Add("ROUNDMEI");            // ラウンド名称
            // Columns added without a type are string columns, so values such as KUMINO, KIROKU
            // and REACTIONTIME are stored as their string form.
            loTable.Columns.Add("KUMINO");              // 組No
            loTable.Columns.Add("TYAKUDORI");           // 着取
            loTable.Columns.Add("KAZE");                // 風
            // JYUNI and LANE are Int32 columns so that rank and lane compare as numbers. For
            // example, rank 10 comes after rank 9 rather than before 2.
            loTable.Columns.Add("JYUNI", Type.GetType("System.Int32"));  // 順位
            loTable.Columns.Add("LANE", Type.GetType("System.Int32"));   // レーン
            // NUMBER holds NUMBER1 joined with the string form of NUMBER2. The right operand is a
            // string, so the two are always concatenated, never added.
            loTable.Columns.Add("NUMBER");              // ﾅﾝﾊﾞｰ
            loTable.Columns.Add("KYOGISYAMEI");         // 競技者名
            loTable.Columns.Add("GAKUNEN");             // 学年
            loTable.Columns.Add("SEINEN");              // 性年
            loTable.Columns.Add("KYOGISYAKANA");        // 競技者名（かな）
            // SYOZOKUTIMEI is filled from the row's KOJINSYOZOKUTIMEI, not from a field named
            // SYOZOKUTIMEI.
            loTable.Columns.Add("SYOZOKUTIMEI");        // 所属名
            loTable.Columns.Add("SYOZOKUMEI");          // 所属名
            loTable.Columns.Add("KIROKU");              // 記録
            loTable.Columns.Add("SYUMOKUKUBUN");        // 種目区分
            loTable.Columns.Add("KIROKUKUBUN");         // 記録区分
            loTable.Columns.Add("KIROKUFLG");           // 記録ﾌﾗｸﾞ
            loTable.Columns.Add("COMMENT");             //備考
            loTable.Columns.Add("PLUS");                //+
            loTable.Columns.Add("REACTIONTIME");//反応時間
            loTable.Columns.Add("SYOZOKUKANA");         // 所属名（かな）


            //出力対象行
            int intJyuni;
            // One output row is produced for each m_List entry, in list order. The heading values
            // come from m_Data, and the wind comes from the inputWind text box as it reads at
            // output time. TYAKUDORI is formatted from the heat count, places and plus count; for
            // example 3, 2 and 2 give "3組2着＋2".
            foreach (CM02900DataUnit row in m_List)
            {
                // 欠場は優先順位をつけない。
                if (row.SYUKKETU == GenericCodeMap.GroupOf("Attendance")["Absence"].Code)
                {
                    // Absence is checked first, so an absent competitor gets Int32.MaxValue
                    // whatever OPENFLG and KIROKU hold.
                    intJyuni = System.Int32.MaxValue;
                }
                // 空行（公開ﾌﾗｸﾞ=1,記録=0）は優先順位の次に。
                else if (row.OPENFLG == 1 && row.KIROKU == 0)
                {
                    // Published rows without a record get the value just below the absentee value.
                    intJyuni = System.Int32.MaxValue - 1;
                }
                // 白紙行（公開ﾌﾗｸﾞ=0,記録=0）は優先順位の次の次に。
                else if (row.OPENFLG == 0 && row.KIROKU == 0)
                {
                    // Unpublished rows without a record rank just below that value.
                    intJyuni = System.Int32.MaxValue - 2;
                }
                else if (row.OPENFLG == 1 && row.KIROKU > 0)
                {
                    // Published rows that already have a record are also kept out of the real
                    // ranking, with MaxValue - 3.
                    intJyuni = System.Int32.MaxValue - 3;
                }
                else
                {
                    // Only the remaining rows, such as OPENFLG 0 with a positive record, keep
                    // their real JYUNI. Sorted ascending, ranks 1, 2, 3 come first, then MaxValue
                    // - 3 (published with a record), MaxValue - 2 (blank), MaxValue - 1 (published
                    // but empty), and MaxValue (absent) last.
                    intJyuni = row.JYUNI;
                }

                //ここから
                loTable.Rows.Add(
                    new Object[]{m_Data.ROUNDMEI,//ラウンドメイ
                        m_Data.KUMINO,//組No
                        string.Format("{0}組{1}着＋{2}", m_Data.KUMISU, m_Data.TYAKUDORI, m_Data.PLUS),//着ドリ
                        inputWind.Text,//風
                        intJyuni,//順位,
                        row.LANE,//レーン
                        row.NUMBER1 + row.NUMBER2.ToString(),//ナンバー
                        row.KYOGISYAMEI,//競技者名
                        row.GAKUNEN,//学年
                        row.SEINEN,//性年
                        row.KYOGISYAKANA,//競技者名（かな）
                        row.KOJINSYOZOKUTIMEI,//所属名
                        row.SYOZOKUMEI,//所属名
                        row.KIROKU,//記録
                        m_Data.SYUMOKUKUBUN,//種目区分
                        m_Data.KIROKUKUBUN,//記録区分
                        row.KIROKUFLG,//記録フラグ
                        row.COMMENT,//コメント
                        row.PLUS,//プラス
                        row.REACTIONTIME,//反応時間
                        row.SYOZOKUKANA//所属名（かな）
                    });
            }

            //データテーブルを返します
            return loTable;
        }

        ///=========================================================
        /// <summary>リレー帳票出力用データテーブル作成処理</summary>
        ///=========================================================
        private DataTable GetDataTableForRelay()
        {
            // There are 16 columns and no wind column. The object array below must follow the same
            // positional order.
            DataTable loTable = new DataTable();

            //カラム定義
            loTable.Columns.Add("ROUNDMEI");            // ラウンド名称
            loTable.Columns.Add("KUMINO");              // 組No
            loTable.Columns.Add("TYAKUDORI");           // 着取
            // JYUNI is numeric here too, so the substitute values below order the same way as in
            // the track table.
            loTable.Columns.Add("JYUNI", Type.GetType("System.Int32"));  // 順位
            loTable.Columns.Add("LANE", Type.GetType("System.Int32"));   // レーン
            // For a relay the team name comes from the row's KYOGISYAMEI, and the kana name from
            // its KYOGISYAKANA.
            loTable.Columns.Add("TEAMMEI");             // チーム名
            loTable.Columns.Add("SYOZOKUTIMEI");        // 所属名
            loTable.Columns.Add("KIROKU");              // 記録
            loTable.Columns.Add("SYUMOKUKUBUN");        // 種目区分
            loTable.Columns.Add("KIROKUKUBUN");         // 記録区分
            loTable.Columns.Add("KIROKUFLG");           // 記録ﾌﾗｸﾞ
            loTable.Columns.Add("COMMENT");             //備考
            loTable.Columns.Add("PLUS");                //+
            loTable.Columns.Add("REACTIONTIME");//反応時間
            loTable.Columns.Add("SYOZOKUKANA");         // 所属名（かな）
            loTable.Columns.Add("TEAMMEIKANA");         // チーム名（かな）


            //出力対象行
            int intJyuni;
            // One row is produced per team entry in m_List, with the same heading values and
            // TYAKUDORI format as the track table.
            foreach (CM02900DataUnit row in m_List)
            {
                // 欠場は優先順位をつけない。
                if (row.SYUKKETU == GenericCodeMap.GroupOf("Attendance")["Absence"].Code && row.OPENFLG == 0)
                {
                    // Unlike the track table, absence gets MaxValue only when OPENFLG is 0. An
                    // absent team with OPENFLG 1 and record 0 falls through and gets MaxValue - 1
                    // instead.
                    intJyuni = System.Int32.MaxValue;
                }
                // 空行（公開ﾌﾗｸﾞ=1,記録=0）は優先順位の次に。
                else if (row.OPENFLG == 1 && row.KIROKU == 0)
                {
                    // Published teams without a record get the value just below the absentee
                    // value.
                    intJyuni = System.Int32.MaxValue - 1;
                }
                // 白紙行（公開ﾌﾗｸﾞ=0,記録=0）は優先順位の次の次に。
                else if (row.OPENFLG == 0 && row.KIROKU == 0)
                {
                    // Unpublished teams without a record rank just below that value.
                    intJyuni = System.Int32.MaxValue - 2;
                }
                else if (row.OPENFLG == 1 && row.KIROKU > 0)
                {
                    // Published teams that already have a record are kept out of the real ranking
                    // with MaxValue - 3.
                    intJyuni = System.Int32.MaxValue - 3;
                }
                else
                {
                    // Only the remaining rows keep their real JYUNI, for example a team with
                    // OPENFLG 0 and a positive record.
                    intJyuni = row.JYUNI;
                }

                //ここから
                loTable.Rows.Add(
                    new Object[]{m_Data.ROUNDMEI,//ラウンドメイ
                        m_Data.KUMINO,//組No
                         string.Format("{0}組{1}着＋{2}", m_Data.KUMISU, m_Data.TYAKUDORI, m_Data.PLUS),//着ドリ
                        intJyuni,//順位
                        row.LANE,//レーン
                        row.KYOGISYAMEI,//チーム名（リレーは競技者名カラム）
                        row.SYOZOKUTIMEI,//所属名
                        row.KIROKU,//記録
                        m_Data.SYUMOKUKUBUN,//種目区分
                        m_Data.KIROKUKUBUN,//記録区分
                        row.KIROKUFLG,//記録ﾌﾗｸﾞ
                        row.COMMENT,//コメント
                        row.PLUS,//プラス
                        row.REACTIONTIME,//反応時間
                        row.SYOZOKUKANA,//所属名（かな）
                        row.KYOGISYAKANA//チーム名（かな）
                    });
            }

            //データテーブルを返します
            return loTable;
        }

        ///=========================================================
        /// <summary>リレー順位一覧表　データテーブル設定処理</summary>
        /// <param name="SEL060cParamData">リレー走者情報</param>
        ///=========================================================
        private DataTable GetDataTableForRelayOrder(SQL_SEL060c SEL060cParamData)
        {
            // The runner table is separate from the team table. LANE and SOUJUN are numeric so
            // that runners order by lane and then by running position.
            DataTable wkTable = new DataTable();
            wkTable.Columns.Add("LANE", Type.GetType("System.Int32"));      // レーン
            wkTable.Columns.Add("SOUJUN", Type.GetType("System.Int32"));    // 走順
            wkTable.Columns.Add("NUMBER");                                  // ﾅﾝﾊﾞｰ
            wkTable.Columns.Add("KYOGISYAMEI");                             // 競技者名
            wkTable.Columns.Add("GAKUNEN");                                 // 学年
            wkTable.Columns.Add("SEINEN");                                  // 性年
            wkTable.Columns.Add("KYOGISYAKANA");                            // 競技者名（かな）
            // As in the track table, this column is filled from the runner's KOJINSYOZOKUTIMEI.
            wkTable.Columns.Add("SYOZOKUTIMEI");                            // 所属名
            wkTable.Columns.Add("SYOZOKUMEI");                              // 所属名

            // リレー１名毎のデータテーブル追加
            foreach (SQL_SEL060cUnit row in SEL060cParamData)
            {
                // One row is produced per runner returned by the query, with values placed by
                // position in the column order above. NUMBER is built the same way as in the track
                // table.
                wkTable.Rows.Add(
                    new Object[]{row.LANE,
                             row.SOUJUN,
                             row.NUMBER1 + row.NUMBER2.ToString(),
                             row.KYOGISYAMEI,
                             row.GAKUNEN,
                             row.SEINEN,
                             row.KYOGISYAKANA,
                             row.KOJINSYOZOKUTIMEI,
                             row.SYOZOKUMEI
                    });
            }

            // データテーブルを返します
            return wkTable;
        }
        #endregion 帳票出力


    }
}
