/*
 * Builds and outputs the result reports and data exchanges for one competition group, described by
 * m_Data with one entry per athlete in m_List, within the meet numbered m_Taikaino. The Excel,
 * print and view handlers each reload the print settings and show the CM01900 dialog for reprint
 * and revision flags. They then pick one of three report builders by event kind and round, and
 * every builder gets the same three-table DataSet from GetDataSet plus a sort flag taken from the
 * grid. The CSV handlers import results and rebuild the grid, or export them. The press methods
 * write a timestamped CSV snapshot of the group's results and hand it to ExtraImageRecorder, and
 * small helpers read, insert or update competitor extension fields through the data-access layer.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Data;
using System.Diagnostics;
using System.Windows.Forms;
using MiteVio.DRADEBEX.CoreGadgets;
using MiteVio.DRADEBEX.CoreGadgets.CodeMap;
using MiteVio.DRADEBEX.CoreGadgets.Utilities;
using MiteVio.DRADEBEX.ClientUtilities.SharedDataSchema;

namespace MiteVio.DRADEBEX.CM03000
{
    partial class CM03000
    {
        /// <summary>競技者の拡張８を更新する</summary>
        /// <param name="intParamKyougishaNo">競技者番号</param>
        /// <param name="strParamExtend8">拡張８</param>
        /// <returns></returns>
        private int UpdateKyogisyaExte_extend8(int intParamKyougishaNo, string strParamExtend8) 
        { 
            // Sets EXTEND8 for one competitor of the current meet (m_Taikaino) and passes back
            // whatever integer ExecuteSQL_UPD0328 returns, unchanged.
            return 
 
                MiteVio.DRADEBEX.CoreGadgets.DataAccess.ResultRegistration.ExecuteSQL_UPD0328(new 
 
                    MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators.SQL_UPD0328Parameters() 
 
                    { 
                        TAIKAINO = m_Taikaino, 
                        KYOGISYANO = intParamKyougishaNo, 
                        EXTEND8 = strParamExtend8 
 
                    }); 
        } 

        #region 公式記録・風速

        /// <summary>
        /// Reloads m_P_KyogisyaInfoList from the SELb797 query for the current meet, keeping only
        /// each competitor's number and EXTEND9 value.
        /// </summary>
        private void GetPKyougishaInf()
        {
            // Cleared first so that repeated calls replace the list instead of appending the same
            // competitors again.
            m_P_KyogisyaInfoList.Clear();

            MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators.SQL_SELb797Parameters prmSQL_SELb797 =
                new MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators.SQL_SELb797Parameters();

            prmSQL_SELb797.TAIKAINO = m_Taikaino;

            MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators.SQL_SELb797 sql_SELb797Data =
                MiteVio.DRADEBEX.CoreGadgets.DataAccess.ResultRegistration.ExecuteSQL_SELb797(prmSQL_SELb797);

            // One P_KyogisyaInfo is added per returned row, in query order; an empty result leaves
            // the list empty.
            foreach (MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators.SQL_SELb797Unit sql_SELb797Unit in sql_SELb797Data)
            {
                P_KyogisyaInfo kyogisyaInfo = new P_KyogisyaInfo();
                kyogisyaInfo.KYOGISYANO = sql_SELb797Unit.KYOGISYANO;
                kyogisyaInfo.EXTEND9 = sql_SELb797Unit.EXTEND9;
                m_P_KyogisyaInfoList.Add(kyogisyaInfo);
            }
        }

        /// <summary>競技者の拡張９を登録する</summary>
        /// <param name="intParamKyougishaNo">競技者番号</param>
        /// <param name="strParamExtend9">拡張９</param>
        /// <returns></returns>
        private int InsertKyogisyaExte_extend9(int intParamKyougishaNo,
            string strParamExtend9)
        {
            // Inserts a full extension row in which only EXTEND9 carries caller data: the country
            // is fixed to "JPN", the numeric EXTEND1 to EXTEND6 are 0 and the other text fields
            // are empty strings. The call's return value is passed back unchanged.
            int intRet =

            MiteVio.DRADEBEX.CoreGadgets.DataAccess.CompetitionManagement.ExecuteSQL_INS020d(new

            MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators.SQL_INS020dParameters()

            {
                TAIKAINO = m_Taikaino,
                KYOGISYANO = intParamKyougishaNo,
                KYOGISYAMEI_E = string.Empty,
                COUNTRY = "JPN",
                KOJINSYOZOKUTIMEI_E = string.Empty,
                EXTEND1 = 0,
                EXTEND2 = 0,
                EXTEND3 = 0,
                EXTEND4 = 0,
                EXTEND5 = 0,
                EXTEND6 = 0,
                EXTEND7 = string.Empty,
                EXTEND8 = string.Empty,
                EXTEND9 = strParamExtend9

            });

            return intRet;
        }

        #region 記録無効

        /// <summary>競技者の拡張９を更新する</summary>
        /// <param name="intParamKyougishaNo">競技者番号</param>
        /// <param name="strParamExtend9">拡張９</param>
        /// <returns></returns>
        private int UpdateKyogisyaExte_extend9(int intParamKyougishaNo,
            string strParamExtend9)
        {
            // Changes only EXTEND9 of an existing row keyed by meet and competitor number, unlike
            // the insert above, which writes every field; the UPD0332 result is returned as is.
            int intRet =

            MiteVio.DRADEBEX.CoreGadgets.DataAccess.ResultRegistration.ExecuteSQL_UPD0332(new

            MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators.SQL_UPD0332Parameters()

            {
                TAIKAINO = m_Taikaino,
                KYOGISYANO = intParamKyougishaNo,
                EXTEND9 = strParamExtend9

            });

            return intRet;
        }

        #endregion

        #endregion

        #region Excel出力処理

        /// <summary>
        /// Excel出力、プレビュー処理
        /// </summary>
        private void OnClickButtonExcel()
        {
            // Any exception from loading settings, from the dialog or from report output is only
            // sent to the trace log, so the user gets no message from this handler.
            try
            {
                // Print settings are read from the settings file again on every click, before the
                // dialog opens.
                UtilityEfml.Utility.PrivateProFile.ReadProFile(PrimaryGears.PrintSettingsPath);
                // The CM01900 dialog gets the sub event kind from this shared data, and its
                // REPRINT and REVISION answers are read back from the same Volatilly store after
                // it closes.
                SharedData sdSharedData = PrimaryGears.GetSharedData("CM01900");
                //種目区分を受け渡す
                sdSharedData.Volatilly.SetValue("SYUMOKUKUBUN", m_Data.SUBSYUMOKUKUBUN);

                //再発行
                bool blnIsReprint = false;
                //改定版
                bool blnIsRevision = false;

                // OK reads the two answers and Cancel ends without output; any other dialog result
                // falls through with both flags left false.
                switch (PrimaryGears.ShowDialog("CM01900"))
                {
                    case DialogResult.OK:
                        // Only a converted value of 1 turns a flag on; 0 or any other number
                        // leaves it false.
                        int intIsReprint = Convert.ToInt32(sdSharedData.Volatilly["REPRINT"]);
                        int intIsRevision = Convert.ToInt32(sdSharedData.Volatilly["REVISION"]);

                        blnIsReprint = (intIsReprint == 1) ? true : false;
                        blnIsRevision = (intIsRevision == 1) ? true : false;
                        break;
                    case DialogResult.Cancel:
                        return;
                }

                //帳票処理
                //ＥｘｃｅｌＣｌａｓｓを利用

                //高く跳ぶ
                if (m_Data.SYUMOKUKUBUN == AthleticEventMap.GetValue("JumpOfHeight").Code)
                {
                    // For high jump, any round other than the Final code goes to the preliminary
                    // report (C090201) and the Final round goes to the final report (C090202);
                    // this handler passes prFlgPrint to whichever builder is chosen.
                    if (m_Data.ROUNDNO != GenericCodeMap.GroupOf("RoundCode")["Final"].Code)
                    {
                        //予選のみ、予選・決勝の場合の処理
                        Chohyou_JumpPreliminary(UtilityEfml.BaseInfo.prFlgItem.prFlgPrint, blnIsRevision, blnIsReprint);
                    }
                    else
                    {
                        //決勝のみの場合の処理
                        Chohyou_Jump(UtilityEfml.BaseInfo.prFlgItem.prFlgPrint, blnIsRevision, blnIsReprint);
                    }
                }
                //混成競技
                else if (m_Data.SYUMOKUKUBUN == AthleticEventMap.GetValue("Mixed").Code)
                {
                    // Mixed events use C090502, and event kinds that are neither high jump nor
                    // mixed produce no output at all.
                    Chohyou_JumpKonsei(UtilityEfml.BaseInfo.prFlgItem.prFlgPrint, blnIsRevision, blnIsReprint);
                }
            }
            catch (Exception e)
            {
                // Errors are logged as FrameworkError and not rethrown.
                LogSender.SendTraceLog(TraceType.FrameworkError, e);
            }
        }

        /// <summary>
        /// 印刷処理
        /// </summary>
        private void OnClickButtonPrint()
        {
            // Same flow as the Excel handler, except that every builder here receives prFlgPreview
            // as its output flag.
            try
            {
                UtilityEfml.Utility.PrivateProFile.ReadProFile(PrimaryGears.PrintSettingsPath);
                SharedData sdSharedData = PrimaryGears.GetSharedData("CM01900");
                //種目区分を受け渡す
                sdSharedData.Volatilly.SetValue("SYUMOKUKUBUN", m_Data.SUBSYUMOKUKUBUN);

                //再発行
                bool blnIsReprint = false;
                //改定版
                bool blnIsRevision = false;

                // Dialog handling matches the Excel handler: only OK with a value of 1 sets a
                // flag, and Cancel returns before any report is built.
                switch (PrimaryGears.ShowDialog("CM01900"))
                {
                    case DialogResult.OK:
                        int intIsReprint = Convert.ToInt32(sdSharedData.Volatilly["REPRINT"]);
                        int intIsRevision = Convert.ToInt32(sdSharedData.Volatilly["REVISION"]);

                        blnIsReprint = (intIsReprint == 1) ? true : false;
                        blnIsRevision = (intIsRevision == 1) ? true : false;
                        break;
                    case DialogResult.Cancel:
                        return;
                }

                //帳票処理
                //ＥｘｃｅｌＣｌａｓｓを利用

                //高く跳ぶ
                if (m_Data.SYUMOKUKUBUN == AthleticEventMap.GetValue("JumpOfHeight").Code)
                {
                    // The same round test as above chooses between the preliminary and final high
                    // jump reports.
                    if (m_Data.ROUNDNO != GenericCodeMap.GroupOf("RoundCode")["Final"].Code)
                    {
                        //予選のみ、予選・決勝の場合の処理
                        Chohyou_JumpPreliminary(UtilityEfml.BaseInfo.prFlgItem.prFlgPreview, blnIsRevision, blnIsReprint);
                    }
                    else
                    {
                        //決勝のみの場合の処理
                        Chohyou_Jump(UtilityEfml.BaseInfo.prFlgItem.prFlgPreview, blnIsRevision, blnIsReprint);
                    }
                }
                //混成競技
                else if (m_Data.SYUMOKUKUBUN == AthleticEventMap.GetValue("Mixed").Code)
                {
                    Chohyou_JumpKonsei(UtilityEfml.BaseInfo.prFlgItem.prFlgPreview, blnIsRevision, blnIsReprint);
                }

            }
            catch (Exception e)
            {
                LogSender.SendTraceLog(TraceType.FrameworkError, e);
            }
        }

        /// <summary>
        /// 計時員記録表用帳票をプレビューする
        /// </summary>
        private void ExecutePrintWatch()
        {
            // Same dialog flow again, but here the builders receive prFlgView and the wait cursor
            // is shown while the report is produced.
            try
            {
                UtilityEfml.Utility.PrivateProFile.ReadProFile(PrimaryGears.PrintSettingsPath);
                SharedData sdSharedData = PrimaryGears.GetSharedData("CM01900");

                sdSharedData.Volatilly.SetValue("SYUMOKUKUBUN", m_Data.SUBSYUMOKUKUBUN);

                //再発行
                bool blnIsReprint = false;
                //改定版
                bool blnIsRevision = false;

                switch (PrimaryGears.ShowDialog("CM01900"))
                {
                    case DialogResult.OK:
                        int intIsReprint = Convert.ToInt32(sdSharedData.Volatilly["REPRINT"]);
                        int intIsRevision = Convert.ToInt32(sdSharedData.Volatilly["REVISION"]);

                        blnIsReprint = (intIsReprint == 1) ? true : false;
                        blnIsRevision = (intIsRevision == 1) ? true : false;
                        break;
                    case DialogResult.Cancel:
                        return;
                }
                // The wait cursor is set only after the dialog has closed, so it does not appear
                // while the user is still choosing options.
                Cursor = Cursors.WaitCursor;
                //高く跳ぶ
                if (m_Data.SYUMOKUKUBUN == AthleticEventMap.GetValue("JumpOfHeight").Code)
                {
                    if (m_Data.ROUNDNO != GenericCodeMap.GroupOf("RoundCode")["Final"].Code)
                    {
                        //予選のみ、予選・決勝の場合の処理
                        Chohyou_JumpPreliminary(UtilityEfml.BaseInfo.prFlgItem.prFlgView, blnIsRevision, blnIsReprint);
                    }
                    else
                    {
                        //決勝のみの場合の処理
                        Chohyou_Jump(UtilityEfml.BaseInfo.prFlgItem.prFlgView, blnIsRevision, blnIsReprint);
                    }
                }
                //混成競技
                else if (m_Data.SYUMOKUKUBUN == AthleticEventMap.GetValue("Mixed").Code)
                {
                    Chohyou_JumpKonsei(UtilityEfml.BaseInfo.prFlgItem.prFlgView, blnIsRevision, blnIsReprint);
                }
                // The default cursor is restored once the chosen builder returns.
                Cursor = Cursors.Default;
            }
            catch (Exception e)
            {
                LogSender.SendTraceLog(TraceType.FrameworkError, e);
            }
        }

        /// <summary>
        /// 高さとびで予選のみ、予選・決勝の帳票の処理
        /// </summary>
        /// <param name="prFlg">印刷Flag</param>
        /// <param name="blnParamIsRevision">改訂を含みますか</param>
        /// <param name="blnParamIsReprint">再発行</param>
        private void Chohyou_JumpPreliminary(UtilityEfml.BaseInfo.prFlgItem prFlg, bool blnParamIsRevision, bool blnParamIsReprint)
        {
            // Copies the group keys from m_Data, the reprint and revision flags and the output
            // flag into the C090201 request, attaches the DataSet and a sort flag, and hands it to
            // MakeExcelIFClass.Output.
            UtilityEfml.ResultRegistration.C090201 C090 = new UtilityEfml.ResultRegistration.C090201();

            //大会番号
            C090.TAIKAINO = m_Taikaino;
            //競技番号
            C090.KYOGINO = m_Data.KYOGINO;
            //サブ番号
            C090.SUBNO = m_Data.SUBNO;
            //ラウンド番号
            C090.ROUNDNO = m_Data.ROUNDNO;
            //組
            C090.KUMI = m_Data.KUMINO;

            //再発行を含む
            C090.SAIHAKKOU = blnParamIsReprint;
            // KAITEI carries the revision flag and SAIHAKKOU the reprint flag; the callers pass
            // them in the order revision, then reprint.
            C090.KAITEI = blnParamIsRevision;

            //印刷FLGの設定
            C090.prflg = prFlg;

            //詳細画面のDataTable
            C090.ResultSet = GetDataSet();

            //ソート指定
            if (dataGridMain.SortedColumn == null && chkIsInputSort.Checked)
            {
                // An unsorted grid with the input-order checkbox ticked gives 1, whatever the
                // output flag is.
                C090.SortFlg = 1;
            }
            else
            {
                // Otherwise the view flag gives 2; for print and preview, a grid sorted on column
                // index 1 gives 1 and any other state gives 2. For example, a grid sorted on
                // column 1 gives 1 with prFlgPreview and 2 with prFlgView, and an unsorted grid
                // with the box unticked gives 2 with prFlgPrint.
                C090.SortFlg = (prFlg == UtilityEfml.BaseInfo.prFlgItem.prFlgView) ? 2 :
                    dataGridMain.SortedColumn != null && dataGridMain.SortedColumn.Index == 1 ? 1 : 2;
            }

            // A new MakeExcelIFClass is created for each output call.
            UtilityEfml.MakeExcelIFClass clasMak = new UtilityEfml.MakeExcelIFClass();
            clasMak.Output(C090);
        }

        /// <summary>
        /// 高く跳ぶ決勝の帳票の処理
        /// </summary>
        /// <param name="prFlg">印刷Flag</param>
        /// <param name="blnParamIsRevision">改訂を含みますか</param>
        /// <param name="blnParamIsReprint">再発行</param>
        private void Chohyou_Jump(UtilityEfml.BaseInfo.prFlgItem prFlg, bool blnParamIsRevision, bool blnParamIsReprint)
        {
            // Setup is identical to the preliminary builder; only the request type differs,
            // C090202, which is used for high jump finals.
            UtilityEfml.ResultRegistration.C090202 C090 = new UtilityEfml.ResultRegistration.C090202();

            //大会番号
            C090.TAIKAINO = m_Taikaino;
            //競技番号
            C090.KYOGINO = m_Data.KYOGINO;
            //サブ番号
            C090.SUBNO = m_Data.SUBNO;
            //ラウンド番号
            C090.ROUNDNO = m_Data.ROUNDNO;
            //組
            C090.KUMI = m_Data.KUMINO;

            //再発行を含む
            C090.SAIHAKKOU = blnParamIsReprint;
            C090.KAITEI = blnParamIsRevision;

            //印刷FLGの設定
            C090.prflg = prFlg;

            //詳細画面のDataTable
            C090.ResultSet = GetDataSet();

            //ソート指定
            if (dataGridMain.SortedColumn == null && chkIsInputSort.Checked)
            {
                C090.SortFlg = 1;
            }
            else
            {
                // Same sort-flag rules as the preliminary report.
                C090.SortFlg = (prFlg == UtilityEfml.BaseInfo.prFlgItem.prFlgView) ? 2 :
                    dataGridMain.SortedColumn != null && dataGridMain.SortedColumn.Index == 1 ? 1 : 2;
            }

            UtilityEfml.MakeExcelIFClass clasMak = new UtilityEfml.MakeExcelIFClass();
            clasMak.Output(C090);
        }

        /// <summary>
        /// 混成競技の帳票の処理
        /// </summary>
        /// <param name="prFlg">印刷Flag</param>
        /// <param name="blnParamIsRevision">改訂を含みますか</param>
        /// <param name="blnParamIsReprint">再発行</param>
        private void Chohyou_JumpKonsei(UtilityEfml.BaseInfo.prFlgItem prFlg, bool blnParamIsRevision, bool blnParamIsReprint)
        {
            // Setup is identical again, with request type C090502, which is used for mixed events.
            UtilityEfml.ResultRegistration.C090502 C090 = new UtilityEfml.ResultRegistration.C090502();

            //大会番号
            C090.TAIKAINO = m_Taikaino;
            //競技番号
            C090.KYOGINO = m_Data.KYOGINO;
            //サブ番号
            C090.SUBNO = m_Data.SUBNO;
            //ラウンド番号
            C090.ROUNDNO = m_Data.ROUNDNO;
            //組
            C090.KUMI = m_Data.KUMINO;

            //再発行を含む
            C090.SAIHAKKOU = blnParamIsReprint;
            C090.KAITEI = blnParamIsRevision;

            //印刷FLGの設定
            C090.prflg = prFlg;

            //詳細画面のDataTable
            C090.ResultSet = GetDataSet();

            //ソート指定
            if (dataGridMain.SortedColumn == null && chkIsInputSort.Checked)
            {
                C090.SortFlg = 1;
            }
            else
            {
                // Same sort-flag rules as the other two builders.
                C090.SortFlg = (prFlg == UtilityEfml.BaseInfo.prFlgItem.prFlgView) ? 2 :
                    dataGridMain.SortedColumn != null && dataGridMain.SortedColumn.Index == 1 ? 1 : 2;
            }

            UtilityEfml.MakeExcelIFClass clasMak = new UtilityEfml.MakeExcelIFClass();
            clasMak.Output(C090);
        }

        /// <summary>
        /// 詳細画面のDataTableを返す
        /// </summary>
        /// <returns></returns>
        private DataSet GetDataSet()
        {
            // Every call rebuilds all three tables from m_List and m_Data, so the report shows
            // what those fields hold at the moment of output.
            DataSet myDataSet = new DataSet();
            // No table names are set here; the tables go in a fixed order: athlete summary first,
            // attempts second, jump-off detail third.
            myDataSet.Tables.Add(GetKyougishaInf());
            myDataSet.Tables.Add(GetShigiInf());
            myDataSet.Tables.Add(GetJumpOffInf());
            return myDataSet;
        }

        /// <summary>
        /// まとめ画面のDataTableを作成する
        /// </summary>
        /// <returns>まとめ画面のDataTable</returns>
        private DataTable GetKyougishaInf()
        {
            // Builds one row per entry in m_List with 19 columns; only JYUNI and LANE are typed as
            // Int32, and the rest use the default string type.
            DataTable dtDataTable = new DataTable();
            dtDataTable.Columns.Add("ROUNDMEI");
            dtDataTable.Columns.Add("KUMINO");
            dtDataTable.Columns.Add("TUKAKIROKU");
            dtDataTable.Columns.Add("JYUNI", System.Type.GetType("System.Int32"));
            dtDataTable.Columns.Add("LANE", System.Type.GetType("System.Int32"));
            dtDataTable.Columns.Add("NUMBER");
            dtDataTable.Columns.Add("KYOGISYAMEI");
            dtDataTable.Columns.Add("GAKUNEN");
            dtDataTable.Columns.Add("SEINEN");
            dtDataTable.Columns.Add("KYOGISYAKANA");
            dtDataTable.Columns.Add("SYOZOKUTIMEI");
            dtDataTable.Columns.Add("SYOZOKUMEI");
            dtDataTable.Columns.Add("KIROKU");
            dtDataTable.Columns.Add("SYUMOKUKUBUN");
            dtDataTable.Columns.Add("KIROKUKUBUN");
            dtDataTable.Columns.Add("PLUS");
            dtDataTable.Columns.Add("TOKUTEN");
            dtDataTable.Columns.Add("COMMENT");
            dtDataTable.Columns.Add("SYOZOKUKANA");

            //種目区分
            int intSyumoku = m_Data.SYUMOKUKUBUN;
            //記録区分
            int intKirokuKubun = m_Data.KIROKUKUBUN;

            //混成A・混成BかB入力（高く跳ぶ）か
            int intKonseiFlg = 0;

            //混成競技の場合はサブ種目名とサブ記録区分を使用する
            if (intSyumoku == AthleticEventMap.GetValue("Mixed").Code)
            {
                // For mixed events, the event kind and record kind written to each row come from
                // the sub fields, and intKonseiFlg enables the points text below.
                intSyumoku = m_Data.SUBSYUMOKUKUBUN;
                intKirokuKubun = m_Data.SUBKIROKUKUBUN;
                intKonseiFlg = 1;
            }

            // Rows follow the order of m_List; no sorting is done here.
            for (int intLoop = 0; intLoop < m_List.Count; intLoop++)
            {
                int intJyuni = 0;

                // The checks run in this order and the first match wins: absence, then OPENFLG 1
                // with no record, then OPENFLG 0 with no record, then OPENFLG 1 with a record, and
                // otherwise the stored rank. For example, a present athlete with OPENFLG 1 and
                // KIROKU 0 gets int.MaxValue - 1, while one with OPENFLG 0 and a positive KIROKU
                // keeps JYUNI.
                if (m_List[intLoop].SYUKKETU == GenericCodeMap.GroupOf("Attendance")["Absence"].Code)
                {
                    //出欠　欠場
                    intJyuni = int.MaxValue;    //並び順max
                }
                else if (m_List[intLoop].OPENFLG == 1 && m_List[intLoop].KIROKU == 0)
                {
                    //記録なし・棄権
                    intJyuni = int.MaxValue - 1;    //並び順max-1
                }
                else if (m_List[intLoop].OPENFLG == 0 && m_List[intLoop].KIROKU == 0)
                {
                    //以下、記録なし
                    intJyuni = int.MaxValue - 2;    //並び順max-2
                }
                else if (m_List[intLoop].OPENFLG == 1 && m_List[intLoop].KIROKU > 0)
                {
                    //失格
                    intJyuni = int.MaxValue - 3;    //並び順max-3
                }

                else
                {
                    //順位
                    intJyuni = m_List[intLoop].JYUNI;
                }

                // Holds the text for the TOKUTEN column, which stays empty for events that are not
                // mixed.
                string strKonseiTenkai = string.Empty;
                // For mixed events, the points are written when there is a record or positive
                // points, or when the abbreviated comment contains any of m_CommentStr2,
                // m_CommentStr3 or m_CommentStr4; in that last case, points of 0 are written as
                // "0".
                if (intKonseiFlg == 1)
                {
                    //混成（記録あり
                    if (m_List[intLoop].KIROKU > 0 || (m_List[intLoop].TOKUTEN > 0))
                    {
                        //混成の予選のコメントは展開表示する
                        strKonseiTenkai = m_List[intLoop].TOKUTEN.ToString();
                    }
                    if (m_List[intLoop].COMMENTRYAKU.Contains(m_CommentStr2)
                        || m_List[intLoop].COMMENTRYAKU.Contains(m_CommentStr3)
                        || m_List[intLoop].COMMENTRYAKU.Contains(m_CommentStr4))
                    {
                        //混成の予選のコメントは展開表示する
                        strKonseiTenkai = m_List[intLoop].TOKUTEN.ToString();
                    }
                }


                // Values are positional and must stay in the same order as the 19 columns added
                // above. SYOZOKUTIMEI is filled from KOJINSYOZOKUTIMEI, and NUMBER joins NUMBER1
                // and NUMBER2 as text, because the right operand is already a string.
                dtDataTable.Rows.Add(new object[] 
                    {   m_Data.ROUNDMEI,
                        m_Data.KUMINO,
                        m_Data.TUKAKIROKU,
                        intJyuni,
                        m_List[intLoop].LANE,
                        m_List[intLoop].NUMBER1 + m_List[intLoop].NUMBER2.ToString(),
                        m_List[intLoop].KYOGISYAMEI,
                        m_List[intLoop].GAKUNEN,
                        m_List[intLoop].SEINEN,
                        m_List[intLoop].KYOGISYAKANA,
                        m_List[intLoop].KOJINSYOZOKUTIMEI,
                        m_List[intLoop].SYOZOKUMEI,
                        m_List[intLoop].KIROKU,
                        intSyumoku,
                        intKirokuKubun,
                        m_List[intLoop].PLUS,
                        strKonseiTenkai,
                        m_List[intLoop].COMMENT,
                        m_List[intLoop].SYOZOKUKANA
                    }
                );
            }
            return dtDataTable;
        }

        /// <summary>
        /// まとめ画面のDataTableを作成する
        /// </summary>
        /// <returns>詳細試技領域のDataTable</returns>
        private DataTable GetShigiInf()
        {
            // Adds one row per attempt of every athlete, linked to its athlete only by LANE;
            // athletes with an empty SIGILIST add no rows.
            DataTable dtDataTable = new DataTable();
            dtDataTable.Columns.Add("LANE", System.Type.GetType("System.Int32"));
            dtDataTable.Columns.Add("SIGINO", System.Type.GetType("System.Int32"));
            dtDataTable.Columns.Add("SIGITI", System.Type.GetType("System.Decimal"));
            dtDataTable.Columns.Add("SIGISEIHI");
            dtDataTable.Columns.Add("EXTEND2");

            for (int intRowLoop = 0; intRowLoop < m_List.Count; intRowLoop++)
            {
                for (int intColumnLoop = 0; intColumnLoop < m_List[intRowLoop].SIGILIST.Count; intColumnLoop++)
                {
                    // SIGISEIHI holds the attempt's SIGI as converted by ConvertSigiToExtend1, and
                    // SIGITI goes into a Decimal column.
                    dtDataTable.Rows.Add(new object[] 
                    {   
                        m_List[intRowLoop].LANE,
                        m_List[intRowLoop].SIGILIST[intColumnLoop].SIGINO,
                        m_List[intRowLoop].SIGILIST[intColumnLoop].SIGITI,
                        m_List[intRowLoop].SIGILIST[intColumnLoop].ConvertSigiToExtend1(m_List[intRowLoop].SIGILIST[intColumnLoop].SIGI),
                        m_List[intRowLoop].SIGILIST[intColumnLoop].EXTEND2
                    });
                }
            }
            return dtDataTable;
        }

        /// <summary>
        /// 決勝の跳高帳票に渡すDataTableの作成処理
        /// </summary>
        /// <returns></returns>
        private DataTable GetJumpOffInf()
        {
            // Adds one row per attempt of every athlete in m_List, as GetShigiInf does, with the
            // athlete's fields repeated on each row; every column except LANE and SIGINO uses the
            // default string type.
            DataTable dtDataTable = new DataTable();

            dtDataTable.Columns.Add("KETTEISENNO");
            dtDataTable.Columns.Add("JYUNIKETTEISENMEI");
            dtDataTable.Columns.Add("JYUNI");
            dtDataTable.Columns.Add("NUMBER");
            dtDataTable.Columns.Add("KYOGISYAMEI");
            dtDataTable.Columns.Add("GAKUNEN");
            dtDataTable.Columns.Add("SEINEN");
            dtDataTable.Columns.Add("KYOGISYAKANA");
            dtDataTable.Columns.Add("SYOZOKUTIMEI");
            dtDataTable.Columns.Add("SYOZOKUMEI");
            dtDataTable.Columns.Add("LANE", System.Type.GetType("System.Int32"));
            dtDataTable.Columns.Add("SIGINO", System.Type.GetType("System.Int32"));
            dtDataTable.Columns.Add("SIGITI");
            dtDataTable.Columns.Add("KETTEISENFLG");
            dtDataTable.Columns.Add("SIGISEIHI");
            dtDataTable.Columns.Add("SIGIJYUN");
            dtDataTable.Columns.Add("SYOZOKUKANA");


            for (int intRowLoop = 0; intRowLoop < m_List.Count; intRowLoop++)
            {
                for (int intColumnLoop = 0; intColumnLoop < m_List[intRowLoop].SIGILIST.Count; intColumnLoop++)
                {
                    // Values are added by position, so this order must match the 17 columns above.
                    // The athlete's EXTEND1, EXTEND2 and EXTEND5 fill KETTEISENNO,
                    // JYUNIKETTEISENMEI and JYUNI, and the attempt's EXTEND2 fills KETTEISENFLG.
                    List<object> listDataRow = new List<object>();
                    listDataRow.Add(m_List[intRowLoop].EXTEND1);
                    listDataRow.Add(m_List[intRowLoop].EXTEND2);
                    listDataRow.Add(m_List[intRowLoop].EXTEND5);
                    listDataRow.Add(m_List[intRowLoop].NUMBER1 + m_List[intRowLoop].NUMBER2.ToString());
                    listDataRow.Add(m_List[intRowLoop].KYOGISYAMEI);
                    listDataRow.Add(m_List[intRowLoop].GAKUNEN);
                    listDataRow.Add(m_List[intRowLoop].SEINEN);
                    listDataRow.Add(m_List[intRowLoop].KYOGISYAKANA);
                    listDataRow.Add(m_List[intRowLoop].KOJINSYOZOKUTIMEI);
                    listDataRow.Add(m_List[intRowLoop].SYOZOKUMEI);
                    listDataRow.Add(m_List[intRowLoop].LANE);
                    listDataRow.Add(m_List[intRowLoop].SIGILIST[intColumnLoop].SIGINO);
                    listDataRow.Add(m_List[intRowLoop].SIGILIST[intColumnLoop].SIGITI);
                    listDataRow.Add(m_List[intRowLoop].SIGILIST[intColumnLoop].EXTEND2);
                    listDataRow.Add(m_List[intRowLoop].SIGILIST[intColumnLoop].ConvertSigiToExtend1(m_List[intRowLoop].SIGILIST[intColumnLoop].SIGI));
                    //３桁以下の場合、表示は0から始める
                    int loopA = (4 - m_List[intRowLoop].SIGILIST[intColumnLoop].EXTEND3.ToString().Length);
                    // Left-pads EXTEND3 with zeros to four characters for SIGIJYUN, so 7 becomes
                    // "0007" and 123 becomes "0123"; a value already four or more characters long
                    // gets no padding, because loopA is then zero or negative.
                    string strA = string.Empty;
                    for (int loop = 0; loop < loopA; loop++)
                    {
                        strA += "0";
                    }
                    strA += m_List[intRowLoop].SIGILIST[intColumnLoop].EXTEND3.ToString();
                    listDataRow.Add(strA);
                    listDataRow.Add(m_List[intRowLoop].SYOZOKUKANA);

                    dtDataTable.Rows.Add(listDataRow.ToArray());
                }
            }
            return dtDataTable;
        }

        #endregion


        #region CSV処理

        /// <summary>
        /// CSVファイルから結果情報を入力し、各画面の表示を更新する処理を行います。
        /// </summary>
        private void OnClickButtonInputCSV()
        {
            // Errors from the import and from the reload are both only logged, and nothing is
            // shown to the user from this handler.
            try
            {
                //確定入力CSVを追加するフォルダ（直下）にCSVを入れる。
                //「確定入力」ボタン押すとCSVファイルを見にいって、中身をDBに突っ込む（CSV読込中はCMNGに通知を送る）。
                MiteVio.DRADEBEX.ClientUtilities.CSV.CSVDataAccess.InputResult
                    (m_Taikaino, m_Data.KYOGINO, m_Data.SUBNO, m_Data.ROUNDNO,
                    m_Data.KUMINO, m_Data.SYUMOKUKUBUN);

                //ＣＳＶ取込みの時
                GetMainData();

                //表示を更新
                DeleteColumnsSigi();
                // After InputResult takes in the CSV for this group, GetMainData reloads the data.
                // The attempt columns are then removed and added again, and DispMain redraws, so
                // the grid is rebuilt after the fresh load.
                AddColumnsSigi();
                DispMain();
            }
            catch (Exception e)
            {
                MiteVio.DRADEBEX.CoreGadgets.Utilities.LogSender.SendTraceLog(
                    MiteVio.DRADEBEX.CoreGadgets.Utilities.TraceType.FrameworkError, e);
            }
        }

        /// <summary>
        /// 結果情報をCSVファイルに書き出す処理を行います。
        /// </summary>
        private void OnClickButtonOutputCSV()
        {
            // Exports the current group, identified by meet, competition, sub, round and group
            // numbers; unlike the import, no event kind is passed.
            try
            {
                //「CSV作成」ボタン押すと情報が揃って競技組別に１ファイル出来上がる。
                //出来上がったＣＳＶファイルは、生成組結果用というフォルダに出来る。
                //そのファイルを他の人に渡す事になる。
                MiteVio.DRADEBEX.ClientUtilities.CSV.CSVDataAccess.OutputResult
                    (m_Taikaino, m_Data.KYOGINO, m_Data.SUBNO, m_Data.ROUNDNO,
                    m_Data.KUMINO);
            }
            catch (Exception e)
            {
                MiteVio.DRADEBEX.CoreGadgets.Utilities.LogSender.SendTraceLog(
                    MiteVio.DRADEBEX.CoreGadgets.Utilities.TraceType.FrameworkError, e);
            }
        }

        #endregion


        #region プレス処理

        /// <summary>
        /// プレス処理を行う
        /// </summary>
        /// <param name="prtParamType">プレスタイプ</param>
        private void ExecutePress(PressType prtParamType, int intParamKyougishaNo)
        {
            // Nothing is written unless the press-writing observation flag is on.
            if (!PrimaryGears.IsUnderObservationForPressWriting)
            {
                return;
            }

            // The timestamp is twelve digits: two-digit year, month, day, 24-hour hour, minute and
            // second. In the BeforeRegist case, the group press and the individual press share it.
            string strData = DateTime.Now.ToString("yyMMddHHmmss");

            // Press types other than the two handled here write nothing.
            switch (prtParamType)
            {
                case PressType.BeforeRegist:
                    //組の情報
                    BeforeRegistKumiPress(strData);
                    //個人の情報
                    BeforeRegistKojinPress(intParamKyougishaNo, strData);
                    break;

                case PressType.AfterRegist:
                    //組の情報
                    AfterRegistPress(strData);
                    break;

                default:
                    //例外
                    break;
            }
        }

        /// <summary>
        /// プレス処理を行うためのスレッドプロシージャデリゲ－ト
        /// </summary>
        /// <param name="strParamFileName">プレスファイル名</param>
        /// <param name="strParamBody">プレスファイル内容</param>
        private void PressRegister(string strParamFileName, string strParamBody)
        {
            // Hands the file path and the CSV body to ExtraImageRecorder as WorkData with the
            // default request type; this method writes no file itself and is called directly
            // within this class.
            MiteVio.DRADEBEX.CoreGadgets.MissionAssistant.ExtraImage.ExtraImageRecorder.Register(
                new MiteVio.DRADEBEX.CoreGadgets.MissionAssistant.ExtraImage.ExtraImageData()
                {
                    DataType = MiteVio.DRADEBEX.CoreGadgets.MissionAssistant.ExtraImage.DataType.WorkData,
                    RequestType = MiteVio.DRADEBEX.CoreGadgets.MissionAssistant.ExtraImage.RequestType.Default,
                    TargetFilePath = strParamFileName,
                    OptionalData = strParamBody
                });
        }

        /// <summary>
        /// 組情報をプレスする
        /// </summary>
        private void BeforeRegistKumiPress(string strParamData)
        {
            // Writes a CSV snapshot of the group's results, with one line per athlete who has a
            // record or whose attempts IsEndShigi reports as finished, ordered by rank and then by
            // lane.
            StringBuilder strbCSV = new StringBuilder();
            StringBuilder strbLog = new StringBuilder();
            string strFileName = GetPressFileName("C", "P", strParamData);



            // Athletes with KIROKU 0 are kept only when IsEndShigi returns true for their attempt
            // list.
            List<CM03000DataUnit> lstSortData =
                m_List.FindAll(delegate(CM03000DataUnit n)
                {
                    return n.KIROKU != 0 || IsEndShigi(n.SIGILIST);
                });

            // Rank 0 is treated as int.MaxValue, so unranked athletes come after ranked ones, and
            // ties, including two unranked athletes, fall back to ascending lane. For example,
            // ranks 2 and 0 compare as 2 and int.MaxValue, which puts rank 2 first; two rank-0
            // athletes in lanes 5 and 3 put lane 3 first.
            lstSortData.Sort(delegate(CM03000DataUnit x, CM03000DataUnit y)
            {
                int intRet = 0;
                int intTmpX = x.JYUNI == 0 ? int.MaxValue : x.JYUNI;
                int intTmpY = y.JYUNI == 0 ? int.MaxValue : y.JYUNI;
                intRet = intTmpX - intTmpY;
                if (intRet != 0)
                {
                    return intRet;
                }

                return x.LANE - y.LANE;
            });

            // The log builder and the Trace output mark the start with the competition name, while
            // the CSV body itself has no header line.
            strbLog.AppendLine("▼▼▼" + m_Data.KYOGIMEI + "確定前結果リスト（C-P）プレス開始▼▼▼");
            strbLog.AppendLine("FileName:" + strFileName);
            Trace.WriteLine("▼▼▼" + m_Data.KYOGIMEI + "確定前結果リスト（C-P）プレス開始▼▼▼");

            MiteVio.DRADEBEX.ClientUtilities.SharedDataSchema.CM03000DataUnit clsData;
            StringBuilder strbLText;

            // Mixed events format their records with the sub record kind.
            int intRecord = m_Data.KIROKUKUBUN;
            if (m_Data.SYUMOKUKUBUN ==
                AthleticEventMap.GetValue("Mixed").Code)
            {
                intRecord = m_Data.SUBKIROKUKUBUN;
            }
            // m_Mode is held at 0 for the whole loop, and its previous value is put back before
            // the file is registered.
            int intTmpMode = m_Mode;
            m_Mode = 0;
            for (int i = 0; i < lstSortData.Count; i++)
            {
                clsData = lstSortData[i];
                strbLText = new StringBuilder();

                // Each line has seven fields: competitor number, lane, rank (empty when it is 0),
                // formatted record, two empty fields, and the comment.
                strbLText.Append(clsData.KYOGISYANO);
                strbLText.Append(",");
                strbLText.Append(clsData.LANE);
                strbLText.Append(",");
                strbLText.Append(clsData.JYUNI == 0 ? string.Empty : clsData.JYUNI.ToString());
                strbLText.Append(",");
                strbLText.Append(MakeKirokuStringForPress(clsData.KIROKU, intRecord));
                strbLText.Append(",");
                strbLText.Append(string.Empty);
                strbLText.Append(",");
                strbLText.Append(string.Empty);
                strbLText.Append(",");
                string strComment = string.Empty;
                // Absent athletes get m_CommentStr, joined with a comma and the abbreviated
                // comment when that comment is non-empty; everyone else gets MakeCommentString,
                // with IsEndShigi(SIGILIST, -1) as its second argument.
                if (clsData.SYUKKETU == GenericCodeMap.GroupOf("Attendance")["Absence"].Code)
                {
                    if (clsData.COMMENTRYAKU.Length > 0)
                    {
                        strComment = MakeString(new string[] { m_CommentStr, ",", clsData.COMMENTRYAKU }, false);
                    }
                    else
                    {
                        strComment = m_CommentStr;
                    }
                }
                else
                {
                    strComment = MakeCommentString(
                        clsData, IsEndShigi(clsData.SIGILIST, -1), false);
                }

                strComment = RemakeCommentString(strComment);
                // After RemakeCommentString, all commas are stripped, including the one joined in
                // for absentees, so the comment never adds fields to the CSV line.
                strComment = strComment.Replace(",", string.Empty);
                strbLText.Append(strComment);

                Trace.WriteLine(strbLText.ToString());
                strbCSV.AppendLine(strbLText.ToString());
            }
            Trace.WriteLine("▲▲▲プレス終了▲▲▲");

            strbLog.Append(strbCSV.ToString());
            strbLog.AppendLine("▲▲▲プレス終了▲▲▲");

            // The mode is restored first, and then the whole body is passed to PressRegister under
            // the name built by GetPressFileName("C", "P", timestamp).
            m_Mode = intTmpMode;
            PressRegister(strFileName, strbCSV.ToString());
        }
        #endregion

    }
}
