/*
 * Builds the data for the competitor personal record sheet and hands it to the Excel output.
 * ExecutePrintMain pauses the polling timer, reads the revision and reprint choices from the
 * CM01900 dialog and calls ExecutePrint. ExecutePrint fills a C120101 parameter object around a
 * DataSet built by SetOutPutData. SetOutPutData turns each rDGV row into one competitor row plus
 * one row per event column, switching names to English when m_pbpParamObj is on. When the grid
 * holds exactly one long-jump column, GetKouninSaikouInf adds two more tables for competitors
 * whose average wind is over 2.0, rescoring their long jump from a final-round result and
 * recomputing totals on a grid copy.
 */
namespace MiteVio.DRADEBEX.MN01200
{
    using System;
    using System.Collections.Generic;
    using System.Windows.Forms;
    using System.Data;

    using MiteVio.DRADEBEX.CoreGadgets;
    using MiteVio.DRADEBEX.CoreGadgets.Utilities;
    using MiteVio.DRADEBEX.CoreGadgets.CodeMap;
    using MiteVio.DRADEBEX.CoreGadgets.DataAccess;
    using MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators;
    using MiteVio.DRADEBEX.CoreGadgets.MissionAssistant;
    using MiteVio.DRADEBEX.CoreGadgets.PageBuilder;
    using static MiteVio.DRADEBEX.ClientUtilities.CommonFunctions;
    using MiteVio.DRADEBEX.UtilityEfml;
    using MiteVio.DRADEBEX.UtilityEfml.MixedTotal;

    /// <summary>
    /// 競技者個人記録表の作成画面クラスです。
    /// </summary>
    public partial class MN01200 : UserControl, IPage, IHostFunctionClient
    {
        #region 共通ロジック

        /// <summary>
        /// 集計対象となる競技者かを判定する
        /// </summary>
        /// <param name="lstParamKyogisyaAll">全競技者データ</param>
        /// <param name="lstParamResultKyogisya">検索結果件数データ</param>
        /// <returns></returns>
        private bool ChkKyogisya(List<int> lstParamKyogisyaAll, List<int> lstParamResultKyogisya)
        {
            //返却値
            bool blnRet = false;

            try
            {
                // Returns true only when both lists have entries and every number in
                // lstParamKyogisyaAll also appears in lstParamResultKyogisya; extra or repeated
                // numbers in the result list do not matter. Example: all {3, 5} with result {5, 3,
                // 9} gives true, all {3, 5} with result {3} gives false at 5, and either list
                // empty gives false.
                if (lstParamKyogisyaAll.Count > 0 && lstParamResultKyogisya.Count > 0)
                {
                    // The flag starts true and is cleared on the first number missing from the
                    // result list; the loop stops there because one miss decides the answer.
                    blnRet = true;
                    foreach (int intKyougishaAll in lstParamKyogisyaAll)
                    {
                        //検索対象に含まれていない
                        if (lstParamResultKyogisya.Contains(intKyougishaAll) == false)
                        {
                            blnRet = false;
                            break;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                //エラーログの出力
                LogSender.SendTraceLog(TraceType.Error, ex);
            }
            // A null list throws at the Count check before blnRet changes, so that case is logged
            // and returns false.
            return blnRet;
        }

        #endregion

        /// ***********************************************************************************
        // ***** 個人記録表印刷処理　ここから *****
        // ***********************************************************************************
        #region 個人記録表印刷処理
        private void ExecutePrintMain(BaseInfo.prFlgItem pfiPrintType)
        {
            // sdaSelect receives the CM01900 dialog's shared data; the two int fields hold its raw
            // checkbox values before they become flags.
            SharedData sdaSelect = null;
            bool blnIsRevision = false;
            bool blnIsReprint = false;
            int intRevision = 0;
            int intReprint = 0;

            try
            {
                // Nothing is printed unless kDGV has rows, because ExecutePrint reads the kyogino
                // value from kDGV.CurrentRow. Stopping the polling timer keeps its ticks from
                // firing during the modal dialog and the print.
                if (kDGV.Rows.Count > 0)
                {
                    //---------------------------------
                    // ポーリングタイマーを停止
                    //---------------------------------
                    m_pollingTimer.Stop();

                    //---------------------------------
                    // ダイアログ呼び出し
                    //---------------------------------
                    DialogResult drethResult = PrimaryGears.ShowDialog("CM01900");

                    // Cancel or any other dialog result skips printing; the finally block still
                    // runs.
                    if (drethResult == DialogResult.OK)
                    {
                        // CM01900 passes its choices back through the shared data's Volatilly
                        // store under the keys REVISION and REPRINT.
                        sdaSelect = PrimaryGears.GetSharedData("CM01900");

                        //修正チェックボックスの値
                        intRevision = Convert.ToInt32(sdaSelect.Volatilly["REVISION"]);
                        // Only the value 1 counts as checked; 0 or any other number gives false,
                        // and Convert.ToInt32 turns a null object into 0, so an unset value also
                        // reads as false.
                        blnIsRevision = (intRevision == 1 ? true : false);

                        //再発行チェックボックスの値
                        intReprint = Convert.ToInt32(sdaSelect.Volatilly["REPRINT"]);
                        blnIsReprint = (intReprint == 1 ? true : false);

                        // ExecutePrint has no catch of its own, so its exceptions are logged by
                        // the catch below and not rethrown.
                        ExecutePrint(pfiPrintType, blnIsRevision, blnIsReprint);
                    }
                }
            }
            catch (Exception ex)
            {
                // Errors are only logged. The finally block starts the timer whenever it is not
                // enabled, even when kDGV was empty and this method never stopped it.
                LogSender.SendTraceLog(TraceType.Error, ex);
            }
            finally
            {
                //---------------------------------
                // ポーリングタイマーを再開
                //---------------------------------
                if (m_pollingTimer.Enabled == false)
                    m_pollingTimer.Start();
            }
        }

        /// <summary>
        /// プリント処理実行
        /// </summary>
        /// <param name="pfiParamPrintType"></param>
        /// <param name="blnParamIsRevision"></param>
        /// <param name="blnParamIsReprint"></param>
        private void ExecutePrint(BaseInfo.prFlgItem pfiParamPrintType, bool blnParamIsRevision, bool blnParamIsReprint)
        {

            // The DataSet lives only for this call: it is filled, handed to the output object as
            // ResultSet, and disposed once Output returns. There is no catch here, so failures
            // propagate to ExecutePrintMain.
            using (DataSet dstExcelOutData = new DataSet())
            {
                C120101 clsExcelPara = new C120101();
                MakeExcelIFClass clsExcelOut = new MakeExcelIFClass();

                try
                {
                    // Excel出力用データセットの作成
                    SetOutPutData(dstExcelOutData);

                    // The sheet is keyed by m_intTaikaiNo and the kyogino cell of kDGV's current
                    // row, with SUBNO fixed at 0.
                    clsExcelPara.TAIKAINO = m_intTaikaiNo;
                    clsExcelPara.KYOGINO = To_Int(kDGV.CurrentRow.Cells[kyogino.Index].Value);
                    clsExcelPara.SUBNO = 0;

                    // 再発行
                    clsExcelPara.SAIHAKKOU = blnParamIsReprint;
                    // 訂正                    
                    clsExcelPara.KAITEI = blnParamIsRevision;
                    // 印刷タイプ
                    clsExcelPara.prflg = pfiParamPrintType;
                    // 結果セット
                    clsExcelPara.ResultSet = dstExcelOutData;
                    //【出力形式】個人記録No：
                    clsExcelPara.PRINTTYPE = 0;
                    //【言語】英語
                    if (PrimaryGears.JPNToENG.Count > 0 && (bool)m_pbpParamObj.Value == true)
                    {
                        //【言語】英語
                        clsExcelPara.PRINTTYPE = 7;
                    }
                    // PRINTTYPE stays 0 unless PrimaryGears.JPNToENG has entries and m_pbpParamObj
                    // is on, in which case it is 7. KirokuTani passes the combo box's
                    // SelectedIndex, which is -1 when nothing is selected.
                    clsExcelPara.KirokuTani = cbxKirokuPrintTani.SelectedIndex;

                    // 印刷
                    clsExcelOut.Output(clsExcelPara);
                }
                finally
                {
                    // Clearing these locals drops only the references; the DataSet is still
                    // disposed by the enclosing using.
                    clsExcelPara = null;
                    clsExcelOut = null;
                }
            }
        }

        /// <summary>
        /// 出力用データの編集
        /// </summary>
        /// <param name="dstParamOutPutData">印刷用データ</param>        
        private void SetOutPutData(DataSet dstParamOutPutData)
        {
            // siSyumokuObj, kyogisya, mc and cyohyo are reused for every row and cell. cyohyo is
            // never constructed, so both branches below must set all ten of its fields before
            // AddKobetuInfRow reads them; a new field needs setting in both.
            SyumokuItem siSyumokuObj;
            KyogisyaItem kyogisya;

            MIXEDCELL mc;
            CyohyoKobetu cyohyo;
            DataGridViewCell dgvcell = null;
            DataTable dtbKyougisha = null;
            DataTable dtbKobetu = null;

            bool blnIsKirokuAri = false;
            bool blnIsOut = false;
            int intAbsenceCode = 0;
            // One CyohyoKyogisya is reused for all competitors. AddKyogisyaRow copies its values
            // into a new DataRow, and all thirteen fields it writes are reassigned on each pass,
            // so nothing carries over between rows.
            CyohyoKyogisya ckyChouhyouObj = new CyohyoKyogisya();

            try
            {
                // Both schemas add columns by name only, which makes them string columns; numbers
                // such as KIROKU or SYUKKETU are stored as their text.
                dtbKyougisha = GetKyogisyaInfSchema();
                dtbKobetu = GetKobetuInfSchema();

                //競技者が欠場であるか。
                intAbsenceCode = GenericCodeMap.GroupOf("Attendance").GetValue("Absence").Code;

                //競技者枠でループ
                foreach (DataGridViewRow dvrKyougishaRow in rDGV.Rows)
                {
                    // The cast requires every rDGV row to carry a KyogisyaItem in its Tag; if one
                    // does not, the exception ends the whole build through the catch below.
                    kyogisya = (KyogisyaItem)dvrKyougishaRow.Tag;

                    ckyChouhyouObj.COMMENT = kyogisya.RCOMMENT;
                    ckyChouhyouObj.GAKUNEN = kyogisya.GAKUNEN;

                    //記録が入力されているかの判定
                    blnIsKirokuAri = ExistsItemRecords(dvrKyougishaRow);

                    // An absent competitor who still has records entered gets JYUNI int.MinValue
                    // before JyuniCov converts the rank; absent competitors without records keep
                    // their rank as it is.
                    if (kyogisya.SYUKKETU == intAbsenceCode)
                    {
                        //記録が入力されていて、かつ、欠場
                        if (blnIsKirokuAri == true)
                        {
                            kyogisya.JYUNI = int.MinValue;
                        }
                    }

                    ckyChouhyouObj.JYUNI = JyuniCov(kyogisya);
                    ckyChouhyouObj.KYOGISYAKANA = kyogisya.KYOGISYAKANA;

                    // In English mode the kana field carries the English name instead, but only
                    // when one is set.
                    if ((bool)m_pbpParamObj.Value == true)
                    {
                        if (string.IsNullOrEmpty(kyogisya.KYOGISYAMEI_ENG) == false)
                        {
                            //英語表記に入れ替える
                            ckyChouhyouObj.KYOGISYAKANA = kyogisya.KYOGISYAMEI_ENG;
                        }
                    }

                    ckyChouhyouObj.KYOGISYAMEI = kyogisya.KYOGISYAMEI;
                    ckyChouhyouObj.KYOGISYANO = kyogisya.KYOGISYANO;
                    ckyChouhyouObj.NUMBER = kyogisya.NUMBER1;
                    // NUMBER2 is appended directly after NUMBER1 as its digits, with no separator,
                    // unless it is 0, int.MinValue or int.MaxValue, which count as no second
                    // number. For example, a NUMBER2 of 7 adds "7" to the end.
                    if (kyogisya.NUMBER2 != 0 &&
                        kyogisya.NUMBER2 != int.MinValue &&
                        kyogisya.NUMBER2 != int.MaxValue)
                    {
                        ckyChouhyouObj.NUMBER = ckyChouhyouObj.NUMBER + kyogisya.NUMBER2.ToString();
                    }

                    ckyChouhyouObj.SEINEN = kyogisya.SEINEN;
                    ckyChouhyouObj.SYOZOKUMEI = kyogisya.SYOZOKUMEI;

                    if ((bool)m_pbpParamObj.Value == true)
                    {
                        if (string.IsNullOrEmpty(kyogisya.SYOZOKUMEI_ENG) == false)
                        {
                            //英語表記に入れ替える
                            ckyChouhyouObj.SYOZOKUMEI = kyogisya.SYOZOKUMEI_ENG;
                        }
                    }

                    // In English mode the place field becomes the country when the place is empty,
                    // or place, full-width space and country when both are set; an empty country
                    // leaves the place unchanged.
                    ckyChouhyouObj.SYOZOKUTIMEI = kyogisya.KOJINSYOZOKUTIMEI;
                    if ((bool)m_pbpParamObj.Value == true)
                    {
                        if (string.IsNullOrEmpty(ckyChouhyouObj.SYOZOKUTIMEI) == true)
                        {
                            //国名に入れ替える
                            ckyChouhyouObj.SYOZOKUTIMEI = kyogisya.COUNTRY;
                        }
                        else if (string.IsNullOrEmpty(kyogisya.COUNTRY) == false)
                        {
                            //{所属地名　国名}
                            ckyChouhyouObj.SYOZOKUTIMEI = ckyChouhyouObj.SYOZOKUTIMEI + "　" + kyogisya.COUNTRY;
                        }
                    }
                    ckyChouhyouObj.TOKUTEN = kyogisya.TOKUTEN;
                    ckyChouhyouObj.SHIKAKU_KIROKU = kyogisya.SHIKAKU_KIROKU;
                    ckyChouhyouObj.SYOZOKUKANA = kyogisya.SYOZOKUKANA;

                    if ((bool)m_pbpParamObj.Value == true)
                    {
                        //所属名（英語）が設定されている場合はカナを空にする
                        if (string.IsNullOrEmpty(kyogisya.SYOZOKUMEI_ENG) == false)
                        {
                            ckyChouhyouObj.SYOZOKUKANA = string.Empty;
                        }
                    }

                    //競技者行を作成(競技者名、性別などの情報)
                    AddKyogisyaRow(ckyChouhyouObj, dtbKyougisha);

                    // 種目枠でループ（競技情報、記録・風力・得点）
                    foreach (DataGridViewColumn dvcNextColumns in rDGV.Columns)
                    {
                        // Only columns whose Tag is an Int32 are event columns; that tag is the
                        // key into m_htbSyumoku, and all other columns are skipped.
                        if (dvcNextColumns.Tag is Int32)
                        {
                            siSyumokuObj = (SyumokuItem)m_htbSyumoku[To_Int(dvcNextColumns.Tag)];

                            dgvcell = dvrKyougishaRow.Cells[dvcNextColumns.Index];

                            // blnIsOut starts true, so a cell without a MIXEDCELL tag prints
                            // blank. With a tag, it prints with data only when not absent and
                            // holding a record above 0 or a non-empty score. Example: a present
                            // competitor with KIROKU 0 and TOKUTEN "" still prints blank.
                            blnIsOut = true;
                            if (dgvcell.Tag is MIXEDCELL)
                            {
                                mc = (MIXEDCELL)dgvcell.Tag;

                                if (mc.SYUKKETU != intAbsenceCode)
                                {
                                    blnIsOut = false;
                                }
                                if (mc.KIROKU <= 0 && string.IsNullOrEmpty(mc.TOKUTEN))
                                {
                                    blnIsOut = true;
                                }

                            }

                            //データがない場合は空の情報で処理させる
                            if (blnIsOut == false)
                            {
                                // The data branch copies record, wind, flag, score and attendance
                                // from the cell, and takes event number, kind, record kind and
                                // name from siSyumokuObj.
                                mc = (MIXEDCELL)dgvcell.Tag;
                                cyohyo.KAZE = mc.KAZE;
                                cyohyo.KIROKU = mc.KIROKU;
                                cyohyo.KIROKUFLG = mc.KIROKUFLG;
                                cyohyo.KIROKUKUBUN = siSyumokuObj.KIROKUKUBUN;
                                cyohyo.KYOGISYANO = kyogisya.KYOGISYANO;
                                cyohyo.SYUMOKUKUBUN = siSyumokuObj.SYUMOKUKUBUN;
                                cyohyo.SYUMOKUMEI = siSyumokuObj.SYUMOKUMEI;

                                // The English event name prefers the short English name, then the
                                // full English name, and otherwise keeps the Japanese one; the
                                // blank branch below uses the same rule.
                                if ((bool)m_pbpParamObj.Value == true)
                                {
                                    if (string.IsNullOrEmpty(siSyumokuObj.SYUMOKUMEI_RYAKU_ENG) == false)
                                    {
                                        //英語表記に入れ替える
                                        cyohyo.SYUMOKUMEI = siSyumokuObj.SYUMOKUMEI_RYAKU_ENG;
                                    }
                                    else if (string.IsNullOrEmpty(siSyumokuObj.SYUMOKUMEI_ENG) == false)
                                    {
                                        //英語表記に入れ替える
                                        cyohyo.SYUMOKUMEI = siSyumokuObj.SYUMOKUMEI_ENG;
                                    }
                                }
                                cyohyo.SYUMOKUNO = siSyumokuObj.SYUMOKUNO;
                                cyohyo.TOKUTEN = mc.TOKUTEN;
                                cyohyo.SYUKKETU = mc.SYUKKETU;
                            }
                            else
                            {

                                // The blank branch marks the event as having no result: KIROKU -1,
                                // KIROKUFLG "3", empty wind and score, and SYUKKETU 0.
                                cyohyo.KAZE = string.Empty;
                                cyohyo.KIROKU = -1;
                                cyohyo.KIROKUFLG = "3";
                                cyohyo.KIROKUKUBUN = siSyumokuObj.KIROKUKUBUN;
                                cyohyo.KYOGISYANO = kyogisya.KYOGISYANO;
                                cyohyo.SYUMOKUKUBUN = siSyumokuObj.SYUMOKUKUBUN;
                                cyohyo.SYUMOKUMEI = siSyumokuObj.SYUMOKUMEI;

                                if ((bool)m_pbpParamObj.Value == true)
                                {
                                    if (string.IsNullOrEmpty(siSyumokuObj.SYUMOKUMEI_RYAKU_ENG) == false)
                                    {
                                        //英語表記に入れ替える
                                        cyohyo.SYUMOKUMEI = siSyumokuObj.SYUMOKUMEI_RYAKU_ENG;
                                    }
                                    else if (string.IsNullOrEmpty(siSyumokuObj.SYUMOKUMEI_ENG) == false)
                                    {
                                        //英語表記に入れ替える
                                        cyohyo.SYUMOKUMEI = siSyumokuObj.SYUMOKUMEI_ENG;
                                    }
                                }
                                cyohyo.SYUMOKUNO = siSyumokuObj.SYUMOKUNO;
                                cyohyo.TOKUTEN = string.Empty;
                                cyohyo.SYUKKETU = 0;

                                //コメントが入っている場合は欠場と認識する
                                if ((string)dvrKyougishaRow.Cells[dvcNextColumns.Index].Value == m_CommentStr)
                                {
                                    // The (string) cast above needs the cell Value to be a string
                                    // or null; any other type throws and ends the build through
                                    // the catch.
                                    cyohyo.SYUKKETU = 2;
                                }
                            }

                            //個別行作成(競技記録の情報)
                            AddKobetuInfRow(cyohyo, dtbKobetu);
                        }
                    }
                }

                //作成した、行を格納する
                dstParamOutPutData.Tables.Add(dtbKyougisha);
                // The competitor table goes in first and the per-event table second. Because the
                // DataSet arrives empty from ExecutePrint, they sit at positions 0 and 1, and any
                // wind tables follow at 2 and 3.
                dstParamOutPutData.Tables.Add(dtbKobetu);

                // 公認記録用の処理
                if (GetJumpOfLengthCount(rDGV) == 1)
                {
                    // The wind tables are built only when the grid has exactly one long-jump
                    // column; zero, or two and more, skip them. Exceptions from this call are
                    // logged by the catch below and the first two tables stay, so ExecutePrint
                    // still prints with what was added.
                    GetKouninSaikouInf(dstParamOutPutData);
                }
            }
            catch (Exception ex)
            {
                //エラーログの出力
                LogSender.SendTraceLog(TraceType.Error, ex);
            }
        }

        #region DataTable関係
        /// <summary>
        /// 競技者情報の作成
        /// </summary>
        /// <returns>競技者情報のデータテーブルを返す</returns>
        private DataTable GetKyogisyaInfSchema()
        {
            // Column names must match the names AddKyogisyaRow writes, because a DataRow indexer
            // throws for an unknown column name.
            return new DataTable
            {
                Columns =
                            {
                                "JYUNI"
                                , "NUMBER"
                                , "KYOGISYANO"
                                , "KYOGISYAMEI"
                                , "GAKUNEN"
                                , "SEINEN"
                                , "KYOGISYAKANA"
                                , "SYOZOKUMEI"
                                , "SYOZOKUTIMEI"
                                , "TOKUTEN"
                                , "COMMENT"
                                , "SHIKAKU_KIROKU"
                                , "SYOZOKUKANA"
                            }
            };
        }
        /// <summary>
        /// 競技者別競技成績情報の作成
        /// </summary>
        /// <returns>競技者別情報のデータテーブルを返す</returns>
        private DataTable GetKobetuInfSchema()
        {
            // Holds one row per competitor per event column, each carrying KYOGISYANO so its rows
            // can be matched to the competitor table.
            return new DataTable
            {
                Columns =
                            {
                                "KYOGISYANO"
                                , "SYUMOKUNO"
                                , "SYUMOKUMEI"
                                , "KIROKU"
                                , "KAZE"
                                , "TOKUTEN"
                                , "SYUMOKUKUBUN"
                                , "KIROKUKUBUN"
                                , "KIROKUFLG"
                                , "SYUKKETU"
                            }
            };
        }

        /// <summary>
        /// 競技者情報として使用するデータを作成する
        /// </summary>
        /// <param name="chkParamChouhyouObj">競技者情報格納用オブジェクト</param>
        /// <param name="dtbParamKyougisha">競技者情報として渡すデータテーブル</param>
        private void AddKyogisyaRow(CyohyoKyogisya chkParamChouhyouObj, DataTable dtbParamKyougisha)
        {
            // NewRow only builds a row with this table's columns; the row joins the table at the
            // Rows.Add call at the end.
            DataRow dtrRowItem = dtbParamKyougisha.NewRow();

            dtrRowItem["JYUNI"] = chkParamChouhyouObj.JYUNI;
            dtrRowItem["NUMBER"] = chkParamChouhyouObj.NUMBER;
            dtrRowItem["KYOGISYANO"] = chkParamChouhyouObj.KYOGISYANO;
            dtrRowItem["KYOGISYAMEI"] = chkParamChouhyouObj.KYOGISYAMEI;
            dtrRowItem["GAKUNEN"] = chkParamChouhyouObj.GAKUNEN;
            dtrRowItem["SEINEN"] = chkParamChouhyouObj.SEINEN;
            dtrRowItem["KYOGISYAKANA"] = chkParamChouhyouObj.KYOGISYAKANA;
            dtrRowItem["SYOZOKUMEI"] = chkParamChouhyouObj.SYOZOKUMEI;
            dtrRowItem["SYOZOKUTIMEI"] = chkParamChouhyouObj.SYOZOKUTIMEI;
            dtrRowItem["TOKUTEN"] = chkParamChouhyouObj.TOKUTEN;
            dtrRowItem["COMMENT"] = chkParamChouhyouObj.COMMENT;
            dtrRowItem["SHIKAKU_KIROKU"] = chkParamChouhyouObj.SHIKAKU_KIROKU;
            dtrRowItem["SYOZOKUKANA"] = chkParamChouhyouObj.SYOZOKUKANA;

            dtbParamKyougisha.Rows.Add(dtrRowItem);
        }

        /// <summary>
        /// 競技者別情報として使用するデータテーブル行を作成する
        /// </summary>
        /// <param name="chkParamChouhyouObj">競技者記録情報格納用オブジェクト</param>
        /// <param name="dtbParamKobetsuInf">競技記録情報として渡すデータテーブル</param>
        private void AddKobetuInfRow(CyohyoKobetu chkParamChouhyouObj, DataTable dtbParamKobetsuInf)
        {
            DataRow dtrRowItem = dtbParamKobetsuInf.NewRow();

            dtrRowItem["KYOGISYANO"] = chkParamChouhyouObj.KYOGISYANO;
            dtrRowItem["SYUMOKUNO"] = chkParamChouhyouObj.SYUMOKUNO;
            dtrRowItem["SYUMOKUMEI"] = chkParamChouhyouObj.SYUMOKUMEI;
            dtrRowItem["KIROKU"] = chkParamChouhyouObj.KIROKU;
            dtrRowItem["KAZE"] = chkParamChouhyouObj.KAZE;
            dtrRowItem["TOKUTEN"] = chkParamChouhyouObj.TOKUTEN;
            dtrRowItem["SYUMOKUKUBUN"] = chkParamChouhyouObj.SYUMOKUKUBUN;
            dtrRowItem["KIROKUKUBUN"] = chkParamChouhyouObj.KIROKUKUBUN;
            dtrRowItem["KIROKUFLG"] = chkParamChouhyouObj.KIROKUFLG;
            dtrRowItem["SYUKKETU"] = chkParamChouhyouObj.SYUKKETU;

            dtbParamKobetsuInf.Rows.Add(dtrRowItem);
        }
        #endregion

        /// ***********************************************************************************
        // ***** 公認記録処理 *****        
        // ***********************************************************************************
        /// <summary>
        /// 公認記録判定を行う
        /// </summary>
        /// <param name="dstParamOutPutData">個人記録情報</param>        
        private void GetKouninSaikouInf(DataSet dstParamOutPutData)
        {
            // Builds a competitor table and a per-event table for the wind check, and appends them
            // to dstParamOutPutData after the two tables already there.
            DataTable dtbKouninKyotokuInf = null;
            DataTable dtbKouninSyumokubetsuInf = null;

            bool blnIsKouninKiroku = false;
            int intTokuten = 0;
            int intKyougishaRowIndex = 0;

            // Every read and score change in this method goes to dgvTmprDGV, which is filled by
            // rDGVCopyTo; the row and column indexes stored in both tables refer to this grid.
            DataGridView dgvTmprDGV = new DataGridView();

            try
            {
                //戻り値の格納用テーブル作成
                dtbKouninSyumokubetsuInf = GetKouninShumokubetuInfSchema();
                dtbKouninKyotokuInf = GetKouninKyogishaInfSchema();

                //個人記録用グリッドビューをコピー
                rDGVCopyTo(dgvTmprDGV);

                //公認記録の判定対象となる競技者を抽出する
                foreach (DataGridViewRow dgvrNextRow in dgvTmprDGV.Rows)
                {
                    // Each row is tested separately; GetSankouKirokuTargetInf adds a competitor
                    // only when all its checks pass and the number is not already in the table.
                    GetSankouKirokuTargetInf(dgvrNextRow, dgvTmprDGV, dtbKouninKyotokuInf);
                }

                //各競技者ごとの公認記録判定用データを作成
                foreach (DataRow drwNextg in dtbKouninKyotokuInf.Rows)
                {
                    //公認記録の有無を判定する
                    blnIsKouninKiroku = GetKouninShumokubetsuInf(Convert.ToInt32(drwNextg["KYOGISYANO"]),
                                                                 Convert.ToDecimal(drwNextg["TRACKWINDY_SUM_KAZE"]),
                                                                 Convert.ToInt32(drwNextg["AVEKAZE_COUNT"]),
                                                                 Convert.ToInt32(drwNextg["KYOUGISHA_GRIDVIEW_ROW_INDEX"]),
                                                                 dgvTmprDGV,
                                                                 dtbKouninSyumokubetsuInf);

                    //判定用データを格納
                    drwNextg.BeginEdit();
                    // This replaces the true written when the row was created with
                    // GetKouninShumokubetsuInf's result, which is true only when a final-round
                    // long-jump row passed IsKouninKiroku and was rescored into the grid.
                    drwNextg["KOUNINKIROKU_FLAG"] = blnIsKouninKiroku;
                    drwNextg.EndEdit();
                }

                //歴代記録情報の取得
                GetRrekidaiKirokuInf();

                //合計得点を再計算する
                foreach (DataRow drwNextg in dtbKouninKyotokuInf.Rows)
                {
                    //グリッド内から合計得点を取得する
                    intKyougishaRowIndex = Convert.ToInt32(drwNextg["KYOUGISHA_GRIDVIEW_ROW_INDEX"]);
                    // Totals are recomputed only after the rescoring loop above, so a replaced
                    // long-jump score is included. The new total is written both to the table row
                    // and to the grid's Tokuten cell.
                    intTokuten = GetSougouTokuten(dgvTmprDGV, intKyougishaRowIndex);
                    drwNextg["TOKUTEN"] = intTokuten;
                    dgvTmprDGV.Rows[intKyougishaRowIndex].Cells[Tokuten.Index].Value = intTokuten;

                    //コメント情報を登録
                    SetRekidaiKirokuComment(dgvTmprDGV.Rows[intKyougishaRowIndex]);
                    // SetRekidaiKirokuComment fills the grid row's comment cell, so it has to run
                    // before that cell is read back here as text.
                    drwNextg["REKIDAI_COMMENT"] = dgvTmprDGV.Rows[intKyougishaRowIndex].Cells[comment.Index].Value.ToString();
                }

                //出力用データに格納する
                dstParamOutPutData.Tables.Add(dtbKouninKyotokuInf);
                // An exception anywhere above skips these adds; the finally block only drops the
                // grid reference.
                dstParamOutPutData.Tables.Add(dtbKouninSyumokubetsuInf);
            }
            finally
            {
                dgvTmprDGV = null;
            }
        }

        /// <summary>
        /// 公認記録判定で参照する対象データを作成する
        /// </summary>
        /// <param name="dvrParamTargetRow">対象行</param>
        /// <param name="dgvParamTargetView">対象ビュー</param>
        /// <param name="dtbParamKouninKyougishaInf">対象データテーブル</param>
        private void GetSankouKirokuTargetInf(DataGridViewRow dvrParamTargetRow,
                                              DataGridView dgvParamTargetView,
                                              DataTable dtbParamKouninKyougishaInf)
        {
            // Adds one competitor to the wind-check table when these checks pass, in order: rank
            // above 0, not absent, IsKirokuAri true, not yet in the table, at least one long-jump
            // column, a non-negative average wind, and an average that rounds up to more than 2.0.
            SyumokuItem siSyumoku;
            KyogisyaItem kyogisya;

            MIXEDCELL mc;
            DataGridViewCell dgvcell = null;
            DataRow[] drwResult = null;

            bool blnIsKirokuAri = false;
            int intSuryoRekkyouOfTrackCount = 0;
            int intAbsenceCode = 0;
            int intTmpCnt = 0;
            decimal dcmSumOfTrackAve = 0;
            decimal dcmSumOfTrack = 0;
            CyohyoKyogisya ckyChouhyouObj = new CyohyoKyogisya();

            //競技者が欠場であるか。
            intAbsenceCode = GenericCodeMap.GroupOf("Attendance").GetValue("Absence").Code;

            //選択行の競技者データ
            kyogisya = (KyogisyaItem)dvrParamTargetRow.Tag;

            //順位が入っていない場合はスルー
            if (kyogisya.JYUNI <= 0)
            {
                return;
            }

            //欠場はスルーする
            if (kyogisya.SYUKKETU == intAbsenceCode)
            {
                return;
            }

            //１行の中に記録が入っているかを判定する
            blnIsKirokuAri = IsKirokuAri(dgvParamTargetView, dvrParamTargetRow);

            //記録がなければスルー
            if (blnIsKirokuAri == false)
            {
                return;
            }

            //もし、競技者情報が追加済みならスルーする
            drwResult = null;
            // Select filters on KYOGISYANO with the number built into the expression text; any
            // match means this competitor was already added.
            drwResult = dtbParamKouninKyougishaInf.Select("KYOGISYANO = " + kyogisya.KYOGISYANO);
            if (drwResult.Length > 0)
            {
                return;
            }

            // カラムを順次取り出し風力を算出
            dcmSumOfTrackAve = 0;
            // Only cells that are not absent and hold a record above 0 or a score are used.
            // intTmpCnt counts such cells in both wind-event kinds, dcmSumOfTrackAve sums their
            // winds, and dcmSumOfTrack sums only the TrackInWindy winds.
            intTmpCnt = 0;
            dcmSumOfTrack = 0;
            foreach (DataGridViewColumn dvcNextColumnsg in dgvParamTargetView.Columns)
            {
                if (dvcNextColumnsg.Tag is Int32)
                {
                    siSyumoku = (SyumokuItem)m_htbSyumoku[To_Int(dvcNextColumnsg.Tag)];

                    //走り幅跳びの場合はカウントアップする
                    if (siSyumoku.SYUMOKUKUBUN == AthleticEventMap.GetValue("JumpOfLength").Code)
                    {
                        // Long-jump columns are counted whatever their cells hold; this count only
                        // decides the early return below.
                        intSuryoRekkyouOfTrackCount++;
                    }
                    dgvcell = dgvParamTargetView.Rows[dvrParamTargetRow.Index].Cells[dvcNextColumnsg.Index];
                    if (dgvcell.Tag is MIXEDCELL)
                    {
                        mc = (MIXEDCELL)dgvcell.Tag;

                        if (mc.SYUKKETU == intAbsenceCode)
                        {
                            continue;
                        }
                        if (mc.KIROKU <= 0 && string.IsNullOrEmpty(mc.TOKUTEN) == true)
                        {
                            continue;
                        }

                        if (siSyumoku.SYUMOKUKUBUN == AthleticEventMap.GetValue("TrackInWindy").Code ||
                           siSyumoku.SYUMOKUKUBUN == AthleticEventMap.GetValue("JumpOfLength").Code)
                        {
                            // -1 or an empty wind (decimal.MinValue from To_Decimal) marks a cell
                            // with no wind figure; it is left out of the sum but still counted by
                            // intTmpCnt below.
                            if (To_Decimal(mc.KAZE) != -1 && To_Decimal(mc.KAZE) != decimal.MinValue)
                            {
                                dcmSumOfTrackAve = dcmSumOfTrackAve + To_Decimal(mc.KAZE);
                            }

                            //風力ありトラック種目の風力合計を取る
                            if (siSyumoku.SYUMOKUKUBUN == AthleticEventMap.GetValue("TrackInWindy").Code)
                            {
                                if (To_Decimal(mc.KAZE) != -1 && To_Decimal(mc.KAZE) != decimal.MinValue)
                                {
                                    dcmSumOfTrack = dcmSumOfTrack + To_Decimal(mc.KAZE);
                                }
                            }
                            intTmpCnt++;
                        }
                    }
                }
            }

            //走り幅跳びの本数が入っていなければスルー
            if (intSuryoRekkyouOfTrackCount <= 0)
            {
                return;
            }

            //競技者情報 
            ckyChouhyouObj.KYOGISYAKANA = kyogisya.KYOGISYAKANA;
            // TOKUTEN is never set on this new object. GetKouninSaikouInf later overwrites that
            // column with the recomputed total.
            ckyChouhyouObj.KYOGISYAMEI = kyogisya.KYOGISYAMEI;

            //英語
            if ((bool)m_pbpParamObj.Value == true)
            {
                // In English mode the name becomes English name, line break, Japanese name, even
                // when the English name is empty.
                ckyChouhyouObj.KYOGISYAMEI = kyogisya.KYOGISYAMEI_ENG + Environment.NewLine + ckyChouhyouObj.KYOGISYAMEI;
            }

            ckyChouhyouObj.KYOGISYANO = kyogisya.KYOGISYANO;
            ckyChouhyouObj.NUMBER = kyogisya.NUMBER1;
            if (kyogisya.NUMBER2 != 0 &&
                kyogisya.NUMBER2 != int.MinValue &&
                kyogisya.NUMBER2 != int.MaxValue)
            {
                ckyChouhyouObj.NUMBER = ckyChouhyouObj.NUMBER + kyogisya.NUMBER2.ToString();
            }

            //風力平均値を算出
            if (intTmpCnt > 0)
            {
                // Example: winds 2.3 and 1.9 in two counted cells give 4.2 / 2 = 2.1. A counted
                // cell with no wind adds 0 to the sum but 1 to the count, so 2.3 alone over two
                // cells gives 1.15.
                dcmSumOfTrackAve = dcmSumOfTrackAve / intTmpCnt;
            }
            if (dcmSumOfTrackAve < 0)
            {
                return;
            }

            // 各競技者ごとの風力平均値 
            if (Math.Truncate((dcmSumOfTrackAve + 0.09M) * 10) / 10 <= 2M)
            {
                // Adding 0.09 and truncating at one decimal rounds the average up whenever its
                // hundredths are 1 or more; only a result above 2.0 goes on. Example: 2.0 gives
                // 20.9, truncated to 20, so 2.0 and it returns. 2.01 gives 21, so 2.1 and the row
                // is added. 2.005 gives 20.95, truncated to 20, and returns.
                return;
            }

            //競技者格納用の行追加（集計とインデックス情報を加味し、判定用テーブルに格納）
            AddKouninKyogishaInfRow(dvrParamTargetRow.Index,
                                    intTmpCnt,
                                    dcmSumOfTrackAve,
                                    dcmSumOfTrack,
                                    ckyChouhyouObj,
                                    dtbParamKouninKyougishaInf);
        }

        /// <summary>
        /// 対象ビューに含まれている走り幅跳びの種目数を調べる
        /// </summary>
        /// <param name="dtvParamTargetView">対象グリッドビュー</param>
        /// <returns></returns>
        private int GetJumpOfLengthCount(DataGridView dtvParamTargetView)
        {
            SyumokuItem siSyumoku;
            int intRet = 0;

            // Counts event columns whose SYUMOKUKUBUN equals the JumpOfLength code; SetOutPutData
            // builds the wind tables only when this returns exactly 1.
            foreach (DataGridViewColumn dvcNextColumng in dtvParamTargetView.Columns)
            {
                if (dvcNextColumng.Tag is Int32)
                {
                    siSyumoku = (SyumokuItem)m_htbSyumoku[To_Int(dvcNextColumng.Tag)];
                    if (siSyumoku.SYUMOKUKUBUN == AthleticEventMap.GetValue("JumpOfLength").Code)
                    {
                        intRet = intRet + 1;
                    }
                }
            }

            return intRet;
        }

        #region 公認記録関連の共通ロジック

        /// <summary>
        /// 公認記録判定で使用する競技者情報のデータテーブルスキーマ情報を作成する
        /// </summary>
        /// <returns>競技者情報スキーマを返す</returns>
        private DataTable GetKouninKyogishaInfSchema()
        {
            // Holds one row per competitor picked by GetSankouKirokuTargetInf.
            // KYOUGISHA_GRIDVIEW_ROW_INDEX points into the grid copy, and KOUNINKIROKU_FLAG is
            // later replaced by the rescoring result.
            return new DataTable
            {
                Columns =
                {
                    "NUMBER"
                    , "KYOGISYANO"
                    , "KYOGISYAMEI"
                    , "KYOGISYAKANA"
                    , "TOKUTEN"
                    , "AVEKAZE_COUNT"
                    , "AVERAGE_KAZE"
                    , "TRACKWINDY_SUM_KAZE"
                    , "KYOUGISHA_GRIDVIEW_ROW_INDEX"
                    , "KOUNINKIROKU_FLAG"
                    , "REKIDAI_COMMENT"
                }
            };
        }
        /// <summary>
        /// Schema for the per-event rows written when a long-jump result is rescored; the row and
        /// column index columns locate the changed cell in the grid copy.
        /// </summary>
        private DataTable GetKouninShumokubetuInfSchema()
        {
            return new DataTable
            {
                Columns =
                {
                    "KYOGISYANO"
                    , "SYUMOKUNO"
                    , "SYUMOKUMEI"
                    , "KIROKU"
                    , "KAZE"
                    , "TOKUTEN"
                    , "SYUMOKUKUBUN"
                    , "KIROKUKUBUN"
                    , "KIROKUFLG"
                    , "SYUKKETU"
                    , "KYOUGISHA_GRIDVIEW_ROW_INDEX"
                    , "KYOUGISHA_GRIDVIEW_COL_INDEX"
                }
            };
        }

        /// <summary>
        /// 公認記録判定に使用する種目別情報を作成する
        /// </summary>        
        /// <param name="intParamKyougishaNo">競技者番号</param>
        /// <param name="intParamKazeOfTrack">風力ありトラック種目の風力合計</param>
        /// <param name="intParamAveCount">風力の入力数</param>
        /// <param name="intParamTargetRowIndex">対象の行のインデックス</param>
        /// <param name="dtvParamTargetView">対象datagridビュー</param>
        /// <param name="dtbParamKouninShumokubetsuInf">競技者の種目ごとの情報を格納するデータテーブル</param>
        private bool GetKouninShumokubetsuInf(int intParamKyougishaNo,
                                              decimal intParamKazeOfTrack,
                                              int intParamAveCount,
                                              int intParamTargetRowIndex,
                                              DataGridView dtvParamTargetView,
                                              DataTable dtbParamKouninShumokubetsuInf)
        {
            // Looks at the long-jump cells of one grid row and fetches that competitor's
            // final-round results through SQL_SEL1211. It takes the first result row whose wind
            // IsKouninKiroku accepts, given the summed TrackInWindy wind and the count passed in.
            // That result overwrites record, points and wind in the cell and adds one row to the
            // per-event table.
            SyumokuItem siSyumokuObj;
            CyohyoKobetu ckbHyouSitu;
            DataGridViewCell dgvCell;
            MIXEDCELL mc;

            bool blnIsKirokuAri = false;
            int intGetScore = 0;
            int intSeibetsuNo;
            decimal dcmCenti = 0;
            decimal dcmKaze = 0;

            // One parameter object is refilled for each long-jump cell; the finally block only
            // drops the reference.
            SQL_SEL1211Parameters IParameters = new SQL_SEL1211Parameters();

            try
            {
                //種目数ループ（走り幅跳びが対象）
                foreach (DataGridViewColumn dvcNextColumn in dtvParamTargetView.Columns)
                {
                    if (dvcNextColumn.Tag is Int32)
                    {
                        siSyumokuObj = (SyumokuItem)m_htbSyumoku[To_Int(dvcNextColumn.Tag)];
                        if (siSyumokuObj.SYUMOKUKUBUN == AthleticEventMap.GetValue("JumpOfLength").Code)
                        {
                            dgvCell = dtvParamTargetView.Rows[intParamTargetRowIndex].Cells[dvcNextColumn.Index];

                            if (dgvCell.Tag is MIXEDCELL)
                            {
                                dgvCell = dtvParamTargetView.Rows[intParamTargetRowIndex].Cells[dvcNextColumn.Index];
                                mc = (MIXEDCELL)dgvCell.Tag;
                                //DBから性別を取る
                                intSeibetsuNo = GetKyougishaSeibetsNoByPK(m_intTaikaiNo, intParamKyougishaNo);

                                // A negative sex number means the competitor was not found. The
                                // exception thrown here passes through GetKouninSaikouInf, so
                                // neither wind table is added, and it is logged by SetOutPutData.
                                if (intSeibetsuNo < 0)
                                {
                                    throw new Exception("該当する競技者が見つかりません{競技者№＝" + intParamKyougishaNo.ToString() + "}");
                                }

                                //決勝の記録を検索する
                                IParameters.TAIKAINO = m_intTaikaiNo;
                                // The query is scoped by m_intTaikaiNo, kDGV's current kyogino,
                                // this column's event number as SUBNO, the Final round code and
                                // the competitor number.
                                IParameters.KYOGINO = To_Int(kDGV.CurrentRow.Cells[kyogino.Index].Value);
                                IParameters.SUBNO = siSyumokuObj.SYUMOKUNO;
                                IParameters.ROUNDNO = GenericCodeMap.GroupOf("RoundCode")["Final"].Code;
                                IParameters.KYOGISYANO = intParamKyougishaNo;

                                // When this query returns rows, the column loop ends after them
                                // whether or not one was accepted, so only the first long-jump
                                // column with final-round data is used.
                                SQL_SEL1211 sql_SEL1211 = MixedTotal.ExecuteSQL_SEL1211(IParameters);

                                //検索結果がある場合
                                if (sql_SEL1211.Items.Length > 0)
                                {
                                    //決勝記録データの風力を一つずつ取る
                                    foreach (DataRow NextRow in sql_SEL1211.ResultSet.Tables[0].Rows)
                                    {
                                        //風の判定を行う
                                        dcmKaze = To_Decimal(NextRow["KAZE"]);

                                        // The first result row accepted by IsKouninKiroku wins;
                                        // rows after it are not read.
                                        blnIsKirokuAri = IsKouninKiroku(dcmKaze, intParamKazeOfTrack, intParamAveCount);

                                        if (blnIsKirokuAri == true)
                                        {
                                            dcmCenti = To_Decimal(NextRow["KIROKU"]);
                                            // A negative record is scored and stored as 0.
                                            if (dcmCenti < 0)
                                            {
                                                dcmCenti = 0;
                                            }

                                            //得点を算出する
                                            intGetScore = MixedEventScore.GetScore(siSyumokuObj.SYUMOKUNO, intSeibetsuNo, 0, dcmCenti);

                                            //競技者に記録情報を格納(対象セル内記録情報)
                                            mc.KIROKU = dcmCenti;
                                            // The new score comes from MixedEventScore.GetScore
                                            // with the event number, the sex number and the
                                            // record; the cell's record, points and wind text are
                                            // overwritten.
                                            mc.TOKUTEN = intGetScore.ToString();
                                            mc.KAZE = dcmKaze.ToString();

                                            // Assigning mc back to the Tag makes the new values
                                            // visible to GetSougouTokuten, which reads points from
                                            // the Tag.
                                            dgvCell.Tag = mc;

                                            //公認記録の記録・風力・得点を格納する
                                            ckbHyouSitu.KYOGISYANO = intParamKyougishaNo;
                                            ckbHyouSitu.KAZE = dcmKaze.ToString(); //公認記録時の風力
                                            ckbHyouSitu.KIROKU = dcmCenti; //公認記録時の記録
                                            ckbHyouSitu.TOKUTEN = intGetScore.ToString(); //公認記録時の得点
                                            ckbHyouSitu.SYUMOKUMEI = siSyumokuObj.SYUMOKUMEI;

                                            //英語
                                            if ((bool)m_pbpParamObj.Value == true)
                                            {
                                                // In English mode only the full English name is used
                                                // here, without the short-name or Japanese fallback
                                                // that SetOutPutData applies.
                                                ckbHyouSitu.SYUMOKUMEI = siSyumokuObj.SYUMOKUMEI_ENG;
                                            }

                                            ckbHyouSitu.SYUMOKUNO = siSyumokuObj.SYUMOKUNO;
                                            ckbHyouSitu.SYUMOKUKUBUN = siSyumokuObj.SYUMOKUKUBUN;
                                            ckbHyouSitu.KIROKUKUBUN = siSyumokuObj.KIROKUKUBUN;
                                            ckbHyouSitu.KIROKUFLG = mc.KIROKUFLG;
                                            ckbHyouSitu.SYUKKETU = mc.SYUKKETU;

                                            blnIsKirokuAri = true;

                                            //行を作成して、判定用テーブルに格納する                                            
                                            AddKouninShumokubetuInfRow(intParamTargetRowIndex,
                                                                       dvcNextColumn.Index,
                                                                       ckbHyouSitu,
                                                                       dtbParamKouninShumokubetsuInf);

                                            //処理を抜ける
                                            break;
                                        }
                                    }

                                    //検索結果があった場合は種目のループを抜ける
                                    break;
                                }
                            }
                        }
                    }
                }
            }
            finally
            {
                IParameters = null;
            }
            // Still false when no long-jump cell had a MIXEDCELL tag or the query found nothing.
            // After the inner loop it holds the last IsKouninKiroku answer, which is true only
            // when a row was added.
            return blnIsKirokuAri;
        }

        /// <summary>
        /// 競技者得点を合計する
        /// </summary>
        /// <param name="dtvParamKyougisha">対象グリッドビューデータ</param>
        /// <param name="intParamTargetRowIndex">対象行のインデックス</param>
        /// <returns>合計値</returns>
        private int GetSougouTokuten(DataGridView dtvParamKyougisha, int intParamTargetRowIndex)
        {
            DataGridViewCell dgvCell = null;
            MIXEDCELL mc;
            int intRetTotal = 0;
            int intScore = 0;

            // Adds the integer points of every event cell in the row that has a MIXEDCELL tag,
            // counting any negative To_Int result as 0. Example: points "700" and "650" plus one
            // that To_Int makes negative total 1350.
            foreach (DataGridViewColumn dvcColumnItem in dtvParamKyougisha.Columns)
            {
                //種目のカラムのみ対象
                if (dvcColumnItem.Tag is Int32)
                {
                    //セルを取得し、内部情報を取得する
                    dgvCell = dtvParamKyougisha.Rows[intParamTargetRowIndex].Cells[dvcColumnItem.Index];

                    //セルの内部情報が記録情報であるか
                    if (dgvCell.Tag is MIXEDCELL)
                    {
                        dgvCell = dtvParamKyougisha.Rows[intParamTargetRowIndex].Cells[dvcColumnItem.Index];
                        mc = (MIXEDCELL)dgvCell.Tag;
                        intScore = To_Int(mc.TOKUTEN);
                        if (intScore < 0)
                        {
                            intScore = 0;
                        }
                        intRetTotal += intScore;
                    }
                }
            }
            return intRetTotal;
        }

        /// <summary>
        /// 公認記録判定対象者の行を追加する
        /// </summary>
        /// <param name="intParamTargetGridViewRowIndex">GRIDVIEW　ROW INDEX</param>
        /// <param name="intParamTargetAveKazeCount">風力の入力数</param>
        /// <param name="dcmPalamAveKaze">風の平均</param>
        /// <param name="dcmPalamKazeSumOfTrack">風力ありトラック種目の風力合計</param>
        /// <param name="chkParamChouhyouObj">対象の行</param>
        /// <param name="dtbParamKouninInf">公認記録判定用の行を格納するテーブル</param>
        /// <returns>データテーブルの行数を返す</returns>
        private int AddKouninKyogishaInfRow(int intParamTargetGridViewRowIndex,
                                            int intParamTargetAveKazeCount,
                                            decimal dcmPalamAveKaze,
                                            decimal dcmPalamKazeSumOfTrack,
                                            CyohyoKyogisya chkParamChouhyouObj,
                                            DataTable dtbParamKouninInf)
        {
            // Returns the table's row count after the add; GetSankouKirokuTargetInf discards it.
            int intRet = -1;
            DataRow rowInf = dtbParamKouninInf.NewRow();

            rowInf["NUMBER"] = chkParamChouhyouObj.NUMBER;
            rowInf["KYOGISYANO"] = chkParamChouhyouObj.KYOGISYANO;
            rowInf["KYOGISYAMEI"] = chkParamChouhyouObj.KYOGISYAMEI;
            rowInf["KYOGISYAKANA"] = chkParamChouhyouObj.KYOGISYAKANA;
            rowInf["TOKUTEN"] = chkParamChouhyouObj.TOKUTEN;
            rowInf["AVEKAZE_COUNT"] = intParamTargetAveKazeCount;
            // AVERAGE_KAZE keeps the unrounded average, while the caller's over-2.0 test used the
            // rounded-up value.
            rowInf["AVERAGE_KAZE"] = dcmPalamAveKaze;
            rowInf["TRACKWINDY_SUM_KAZE"] = dcmPalamKazeSumOfTrack;

            rowInf["KYOUGISHA_GRIDVIEW_ROW_INDEX"] = intParamTargetGridViewRowIndex;
            // This true is only a starting value; GetKouninSaikouInf replaces it with
            // GetKouninShumokubetsuInf's result.
            rowInf["KOUNINKIROKU_FLAG"] = true;

            dtbParamKouninInf.Rows.Add(rowInf);
            intRet = dtbParamKouninInf.Rows.Count;
            return intRet;
        }
        #endregion

        #endregion
    }
}
