/*
 * Partial code of the 関門 data-entry screen, covering four jobs: routing the Enter key and sort
 * events from its grids, turning recorder comment numbers into abbreviated text, and sending
 * result and 関門 rows to the database through ResultRegistration. It also covers CSV import and
 * export and report output. Every SQL helper keys its parameters by m_Taikaino and m_Data's
 * KYOGINO, SUBNO, ROUNDNO and KUMINO, and the lap-level ones add m_Lapno, so m_Data and m_Lapno
 * must already describe the current heat and lap. The comment routines share m_DataSEL060a as the
 * number-to-abbreviation table and m_RekidaiKirokuCommentMasterList as the ordered list of
 * recorder comments. CSV and report actions branch on comboBoxViewMode, where index 0 is the
 * overall view and 1 the 関門 view. The report actions fill CM01900 shared data, show that dialog,
 * and hand the returned reprint and revision flags to CyohyoRoad.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Text;
using System.Windows.Forms;

using MiteVio.DRADEBEX.ClientUtilities.SharedDataSchema;
using MiteVio.DRADEBEX.CoreGadgets;
using MiteVio.DRADEBEX.CoreGadgets.PageBuilder;
using MiteVio.DRADEBEX.CoreGadgets.Utilities;
using MiteVio.DRADEBEX.CoreGadgets.DataAccess;
using MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators;
using MiteVio.DRADEBEX.CoreGadgets.CodeMap;
using MiteVio.DRADEBEX.CoreGadgets.MissionAssistant;
using MiteVio.DRADEBEX.UtilityEfml.Utility;
using MiteVio.DRADEBEX.ClientUtilities.CSV;
using prFlgItem = MiteVio.DRADEBEX.UtilityEfml.BaseInfo.prFlgItem;
using ResultRegistration = MiteVio.DRADEBEX.CoreGadgets.DataAccess.ResultRegistration;

namespace MiteVio.DRADEBEX.CM05200
{
    /// <summary>
    /// 関門データ入力画面
    /// </summary>
    public partial class CM05200 : UserControl, IPage, IHostFunctionClient
    {
        #region イベントハンドラ

        /// <summary>
        /// 画面キーダウンイベント
        /// </summary>
        /// <param name="sender">イベント発生元</param>
        /// <param name="e">イベントパラメータ</param>
        private void OnKeyDownDataGridMain(object sender, KeyEventArgs e)
        {
            // Any exception from reading the grid selection or from the button handlers it
            // triggers is logged here, so it never escapes the key event.
            try
            {
                // Only Enter is acted on; every other key falls through untouched and keeps the
                // grid's normal handling.
                if ((e.KeyCode == Keys.Return) || (e.KeyCode == Keys.Return))
                {
                    // The visible panel picks the column map: on the main grid column 4 opens
                    // record editing and 5 opens comments, while the sub grid uses 5, 6 and 8.
                    if (panelMain.Visible)
                    {
                        //表示モードが総合選択時
                        if (dataGridMain.SelectedCells.Count == 0)
                        {
                            // With no selected cell there is no column to map, so it returns
                            // before SelectedCells[0] is read, and e.Handled stays false.
                            return;
                        }
                        // Only the first selected cell's column counts; for example a cell in
                        // column 3 matches nothing, yet the key is still marked handled below.
                        int columnIndex = dataGridMain.SelectedCells[0].ColumnIndex;
                        if (columnIndex == 4)
                        {
                            this.OnClickButtonEditKiroku(buttonEditKiroku, new System.EventArgs());
                        }
                        else if (columnIndex == 5)
                        {
                            this.OnClickButtonComment(buttonComment, new System.EventArgs());
                        }
                    }
                    else if (panelSub.Visible)
                    {
                        //表示モードが関門選択時
                        int columnIndex = (sender as DataGridView).SelectedCells[0].ColumnIndex;
                        // Columns 7 and any others not listed trigger nothing here.
                        if (columnIndex == 5)
                        {
                            this.OnClickButtonEditJyuni(buttonEditJyuni, new System.EventArgs());
                        }
                        else if (columnIndex == 6)
                        {
                            this.OnClickButtonEditKiroku(buttonEditKiroku, new System.EventArgs());
                        }
                        else if (columnIndex == 8)
                        {
                            this.OnClickButtonComment(buttonComment, new System.EventArgs());
                        }
                    }
                    // Marks the Enter as handled for every Enter that reaches this point, whether
                    // or not a column matched.
                    e.Handled = true;
                }
            }
            catch (Exception ex)
            {
                // Errors are logged at Error level and the key press then simply has no effect.
                LogSender.SendTraceLog(TraceType.Error, ex);
            }
        }

        /// <summary>
        /// 画面ソートイベント
        /// </summary>
        /// <param name="sender">イベント発生元</param>
        /// <param name="e">イベントパラメータ</param>
        private void OnSortCompareDataGridMain(object sender, DataGridViewSortCompareEventArgs e)
        {
            try
            {
                // The comparison itself lives in CompareDataGridMain; any exception it throws is
                // logged instead of breaking the grid's sort.
                CompareDataGridMain(sender, e);
            }
            catch (Exception ex)
            {
                LogSender.SendTraceLog(TraceType.Error, ex);
            }
        }

        /// <summary>
        /// 画面ソートイベント
        /// </summary>
        /// <param name="sender">イベント発生元</param>
        /// <param name="e">イベントパラメータ</param>
        private void OnSortedDataGridMain(object sender, EventArgs e)
        {
            try
            {
                // Post-sort work is delegated to SortedDataGridMain under the same logging guard.
                this.SortedDataGridMain(sender, e);
            }
            catch (Exception ex)
            {
                LogSender.SendTraceLog(TraceType.Error, ex);
            }
        }

        /// <summary>
        /// 画面ソートイベント
        /// </summary>
        /// <param name="sender">イベント発生元</param>
        /// <param name="e">イベントパラメータ</param>
        private void OnSortCompareDataGridSubRight(object sender, DataGridViewSortCompareEventArgs e)
        {
            try
            {
                // The sub grid's comparisons go through CompareDataGridSubRight, with exceptions
                // logged instead of thrown.
                this.CompareDataGridSubRight(sender, e);
            }
            catch (Exception ex)
            {
                LogSender.SendTraceLog(TraceType.Error, ex);
            }
        }

        /// <summary>
        /// 画面ソートイベント
        /// </summary>
        /// <param name="sender">イベント発生元</param>
        /// <param name="e">イベントパラメータ</param>
        private void OnSortedDataGridSubRight(object sender, EventArgs e)
        {
            try
            {
                // Post-sort work for the sub grid is delegated to SortedDataGridSubRight.
                this.SortedDataGridSubRight(sender, e);
            }
            catch (Exception ex)
            {
                LogSender.SendTraceLog(TraceType.Error, ex);
            }
        }
        #endregion

        #region メソッド

        /// <summary>
        /// 着取表記を生成する
        /// </summary>
        /// <param name="intParamKumisuu">組数</param>
        /// <param name="intParamChakudori">着取数</param>
        /// <param name="intParamPlus">プラス</param>
        /// <returns>"組数-着取数+プラス"のような形式で取得</returns>
        public string TyakudoriPlusToStr(int intParamKumisuu, int intParamChakudori, int intParamPlus)
        {
            // The placeholder needs both counts to be zero, whatever intParamKumisuu is: (3,0,0)
            // gives "－", while (3,0,2) gives "3-0+2".
            if (intParamChakudori == 0 && intParamPlus == 0)
            {
                return "－";
            }
            // The parts are joined as "組数-着取数+プラス"; for example (3,2,1) gives "3-2+1".
            return intParamKumisuu.ToString() + "-" + intParamChakudori.ToString() + "+" + intParamPlus.ToString();
        }
        #endregion

        #region 記録員コメントに関する処理
        /// <summary>
        /// コメント→番号から名称への変換
        /// </summary>
        /// <param name="commentNoStr">コメント番号文字列</param>
        /// <returns>コメント文字列</returns>
        private string GetCommentString(string commentNoStr)
        {
            // Null or empty input returns string.Empty without reading the lookup table.
            if (commentNoStr != null && commentNoStr.Length > 0)
            {
                // Input is a comma-separated list of comment numbers, such as "3,,7".
                string[] splitStr = commentNoStr.Split(',');
                StringBuilder commentStr = new StringBuilder();

                for (int i = 0; i < splitStr.Length; i++)
                {
                    // Empty segments, such as those from ",," or a trailing comma, are skipped; a
                    // non-numeric segment makes Convert.ToInt32 throw, and this method does not
                    // catch that.
                    if (!string.IsNullOrEmpty(splitStr[i]))
                    {
                        // Linear search of m_DataSEL060a for each number; the first row with that
                        // COMMENTNO wins, and numbers with no row are dropped silently. Output
                        // order follows the input, not PRINTNO.
                        foreach (SQL_SEL060aUnit row in m_DataSEL060a)
                        {
                            if (row.COMMENTNO == Convert.ToInt32(splitStr[i]))
                            {
                                // Each abbreviation is written with a leading comma, and the first
                                // comma is stripped afterwards. For example, "3,7" mapped to A and
                                // B builds ",A,B" and returns "A,B".
                                commentStr.Append(",");
                                commentStr.Append(row.COMMENTRYAKU);
                                break;
                            }
                        }
                    }
                }

                string str = commentStr.ToString();
                if (str.Length > 0)
                {
                    // Runs only when at least one number matched; if none did, the result is an
                    // empty string.
                    str = str.Remove(0, 1);
                }
                return str;
            }
            return string.Empty;
        }

        /// <summary>
        /// 各関門の記録からそれに伴った記録員コメントの付与
        /// </summary>
        /// <param name="dcmParamKiroku">入力した記録</param>
        /// <param name="strParamCommentNo">コメント番号文字列　参照変数で渡す</param>
        /// <param name="strParamCommenRyaku">コメント文字列　参照変数で渡す</param>
        /// <param name="dtuParamKukanInf">区間情報</param>
        /// <returns>true 付与した false 付与してない</returns>
        private bool MakeRekidaiComment(decimal dcmParamKiroku, ref string strParamCommentNo, ref string strParamCommenRyaku, CM05200DataUnitKanmon dtuParamKukanInf)
        {
            // Becomes true when any m_RekidaiList entry contributes a comment number below; the
            // ref strings are rewritten only in that case.
            bool blnReturn = false;
            int intKiroku;
            int byou;
            // Holds the master-list index of an exactly matched comment; FindIndex gives -1 when
            // the number is absent.
            int kinitu = -1;
            string strCommentNoTemp = string.Empty;
            string strCommentNoNext = string.Empty;
            string strCommentNameTemp = string.Empty;
            string[] splitgroup = null;
            EventRecord now;
            EventRecord kyori;
            List<CM02600DataUnit> lstRetComment = new List<CM02600DataUnit>();

            now = new EventRecord(dcmParamKiroku);       //現在変更した記録(1/100秒)

            intKiroku = m_Data.KIROKUKUBUN;             //記録区分
            // The Byou code of the MeasurementDivision group, passed with the record class to
            // rebuild the record below.
            byou = GenericCodeMap.GroupOf("MeasurementDivision").GetValue("Byou").Code;
            // kyori is rebuilt from now's string form under the screen's record class
            // (KIROKUKUBUN), so all comparisons below use kyori.Value, not the raw dcmParamKiroku.
            kyori = new EventRecord(intKiroku,byou, now.ToStringArray(intKiroku,byou));

            #region 記録員コメント処理
            // An entry qualifies only if RekidaiCheck passes for its abbreviation, the team name
            // and SEINEN, and the entered record is at or below the entry's REKIDAIKIROKU.
            for (int i = 0; i < m_RekidaiList.Count; i++)
            {
                //記録員コメント処理
                CM02600DataUnit undTargetData = m_RekidaiList[i];
                if (m_rchRekidaiCheckObj.RekidaiCheck(undTargetData.COMMENTRYAKU, dtuParamKukanInf.KOJINSYOZOKUTIMEI, dtuParamKukanInf.SEINEN)
                    && ((kyori.Value <= undTargetData.REKIDAIKIROKU)))
                {
                    //入力した記録と記録員コメントマスターの記録が一致
                    if (kyori.Value.Equals(undTargetData.REKIDAIKIROKU))
                    {

                        //記録員コメント連記処理
                        if (m_RekidaiKirokuCommentMasterList != null && m_RekidaiKirokuCommentMasterList.Count != 0)
                        {
                            //一致したコメントの次のコメントを連記する
                            kinitu = m_RekidaiKirokuCommentMasterList.FindIndex(unit => unit.COMMENTNO == undTargetData.COMMENTNO);

                            //最後のコメントではない場合のみ追加
                            if ((kinitu >= 0) && kinitu + 1 != m_RekidaiKirokuCommentMasterList.Count)
                            {
                                if (!strCommentNoNext.Equals(string.Empty))
                                {
                                    strCommentNoNext += ",";
                                }
                                strCommentNoNext += m_RekidaiKirokuCommentMasterList[kinitu + 1].COMMENTNO.ToString();
                                // blnReturn is set only when a following comment exists, so a tie
                                // on the last master comment alone leaves the method returning
                                // false.
                                blnReturn = true;
                            }

                        }
                    }
                    //入力した記録が記録員コメントマスターの記録より小さい場合のみ
                    else
                    {
                        if (strCommentNoTemp.Length > 0)
                        {
                            strCommentNoTemp += ",";
                        }
                        // A record strictly below the entry's record adds that entry's own comment
                        // number.
                        strCommentNoTemp += undTargetData.COMMENTNO;
                        blnReturn = true;
                    }
                }
            }
            #endregion

            //処理
            if (blnReturn)
            {
                //連記処理コメントのコメント番号を付け足し
                if (!strCommentNoNext.Equals(string.Empty))
                {
                    // Follow-on numbers go after the direct ones. If no direct number exists this
                    // builds a leading comma, such as ",12", and the empty segment is skipped at
                    // the split below.
                    strCommentNoTemp += "," + strCommentNoNext;
                }
                //リストにないコメントが来る可能性を考慮
                if (strParamCommentNo.Length > 0)
                {
                    if (strCommentNoTemp.Length > 0)
                    {
                        strCommentNoTemp += ",";
                    }

                    strCommentNoTemp += strParamCommentNo;
                }

                // The merged list is turned into units through m_DataSEL060a; numbers with no row
                // there are dropped.
                splitgroup = strCommentNoTemp.Split(',');
                for (int i = 0; i < splitgroup.Length; i++)
                {
                    if (!string.IsNullOrEmpty(splitgroup[i]))
                    {
                        foreach (SQL_SEL060aUnit unit in m_DataSEL060a)
                        {
                            if (unit.COMMENTNO.Equals(Convert.ToInt32(splitgroup[i])))
                            {
                                CM02600DataUnit unt02600DataWork = new CM02600DataUnit();
                                unt02600DataWork.COMMENTNO = unit.COMMENTNO;
                                unt02600DataWork.COMMENTRYAKU = unit.COMMENTRYAKU;
                                unt02600DataWork.PRINTNO = unit.PRINTNO;

                                //重複するものは省く
                                if (lstRetComment.Exists((n) => { return unt02600DataWork.COMMENTNO == n.COMMENTNO; }))
                                {
                                    break;
                                }
                                else
                                {
                                    lstRetComment.Add(unt02600DataWork);
                                    break;
                                }
                            }
                        }
                    }
                }

                //ソートさせる
                lstRetComment.Sort((x, y) => x.PRINTNO - y.PRINTNO);

                // Both ref strings are rebuilt together, so the i-th number matches the i-th
                // abbreviation. For example, merged "12,5,5", with PRINTNO 2 for 12 and 1 for 5,
                // yields "5,12" with their abbreviations in the same order.
                strCommentNoTemp = string.Empty;
                strCommentNameTemp = string.Empty;
                for (int i = 0; i < lstRetComment.Count; i++)
                {
                    if (strCommentNoTemp.Length > 0)
                    {
                        strCommentNoTemp += ",";
                    }
                    if (strCommentNameTemp.Length > 0)
                    {
                        strCommentNameTemp += ",";
                    }

                    strCommentNoTemp += lstRetComment[i].COMMENTNO;
                    strCommentNameTemp += lstRetComment[i].COMMENTRYAKU;
                }
                // Reached only when blnReturn is true; otherwise the caller's strings are returned
                // unchanged.
                strParamCommentNo = strCommentNoTemp;
                strParamCommenRyaku = strCommentNameTemp;
            }
            return blnReturn;
        }

        /// <summary>
        /// コメントが適応できるかチェックし、出来ない場合はコメントを削る
        /// </summary>
        /// <param name="strParamCommentNo">コメント番号列</param>
        /// <param name="strParamCommentRyaku">コメント略称列</param>
        /// <returns>削ったかのフラグ</returns>
        private bool RemoveRekidaiComment(ref string strParamCommentNo, ref string strParamCommentRyaku)
        {
            // Reset for each number while filtering, then forced to true at the end for any
            // non-empty input.
            bool blnFlg = false;
            string[] splitgroup = null;
            string strNumber = string.Empty;
            string strName = string.Empty;
            List<CM02600DataUnit> lstRetComment = new List<CM02600DataUnit>();
            try
            {
                // Null or empty input returns false and leaves both ref strings untouched.
                if (!string.IsNullOrEmpty(strParamCommentNo))
                {
                    splitgroup = strParamCommentNo.Split(',');
                    //まず適応の出来ないコメントを選別
                    foreach (string no in splitgroup)
                    {
                        blnFlg = false;
                        //どんな記録員コメントが可能か探索
                        foreach (SQL_SEL0643Unit undRekidaiKirokuTarget in m_RekidaiKirokuCommentMasterList)
                        {
                            //対象の記録員コメントを発見したなら
                            if (no.Equals(undRekidaiKirokuTarget.COMMENTNO.ToString()))
                            {
                                blnFlg = true;
                                break;
                            }
                        }

                        //記録員コメントとして適応されていなければ
                        if (!blnFlg)
                        {
                            if (strNumber.Length > 0)
                            {
                                strNumber += ",";
                            }
                            strNumber += no;
                        }
                    }
                    // If every number was removed, strNumber is empty; Split then yields one empty
                    // string that matches no row, so both refs become empty.
                    splitgroup = strNumber.Split(',');

                    //番号、名を格納する処理を行う
                    foreach (string no in splitgroup)
                    {
                        // There is no break and no duplicate check, so a number repeated in the
                        // input, or a COMMENTNO repeated in m_DataSEL060a, produces repeated
                        // entries.
                        foreach (SQL_SEL060aUnit unit in m_DataSEL060a)
                        {
                            if (no.Equals(unit.COMMENTNO.ToString()))
                            {
                                CM02600DataUnit unt02600DataWork = new CM02600DataUnit();
                                unt02600DataWork.COMMENTNO = unit.COMMENTNO;
                                // COMMENTMEI is copied here but only the number and abbreviation
                                // reach the output.
                                unt02600DataWork.COMMENTMEI = unit.COMMENTMEI;
                                unt02600DataWork.COMMENTRYAKU = unit.COMMENTRYAKU;
                                unt02600DataWork.PRINTNO = unit.PRINTNO;

                                //格納
                                lstRetComment.Add(unt02600DataWork);
                            }
                        }
                    }

                    //ソートさせる
                    lstRetComment.Sort((x, y) => x.PRINTNO - y.PRINTNO);

                    strNumber = string.Empty;
                    strName = string.Empty;
                    for (int i = 0; i < lstRetComment.Count; i++)
                    {
                        if (strNumber.Length > 0)
                        {
                            strNumber += ",";
                        }
                        if (strName.Length > 0)
                        {
                            strName += ",";
                        }

                        strNumber += lstRetComment[i].COMMENTNO;
                        strName += lstRetComment[i].COMMENTRYAKU;
                    }
                    strParamCommentNo = strNumber;
                    strParamCommentRyaku = strName;

                    // Returns true whenever the input was non-empty, even if nothing was removed.
                    blnFlg = true;
                }
            }
            finally
            {
                lstRetComment = null;
            }
            return blnFlg;
        }
        #endregion

        #region 小物

        /// <summary>
        /// 配列結合
        /// </summary>
        /// <param name="str">結合する文字列配列</param>
        /// <param name="isAddBr">要素間に改行を入れるか</param>
        /// <returns>結合した文字列</returns>
        private string MakeString(string[] str, bool isAddBr)
        {
            // A null array and an empty array both give string.Empty.
            if (str == null)
            {
                return string.Empty;
            }

            if (str.Length == 0)
            {
                return string.Empty;
            }

            StringBuilder sb = new StringBuilder();

            for (int i = 0; i < str.Length; i++)
            {
                // AppendLine runs for every element but the last, so there is no trailing newline.
                // For example, ["a","b","c"] with isAddBr gives "a", "b", "c" on separate lines,
                // and without it gives "abc".
                if (isAddBr && (i != str.Length - 1))
                {
                    sb.AppendLine(str[i]);
                }
                else
                {
                    sb.Append(str[i]);
                }
            }

            return sb.ToString();
        }

        /// <summary>
        /// スタート時刻表記生成処理
        /// </summary>
        /// <param name="startTime">秒単位の開始時刻差</param>
        /// <returns>h:mm:ss</returns>
        private string MakeStartTimeString(decimal startTime)
        {
            // Zero returns the formatted zero time directly, skipping the arithmetic.
            if (startTime == 0)
            {
                return "0:00:00";
            }
            StringBuilder strReturn = new StringBuilder();
            // Hours are truncated and never wrapped at 24. For example, 3725.4 gives h=1,
            // m=truncate(125.4/60)=2, s=5, so the result is "1:02:05".
            int h = Convert.ToInt32(decimal.Truncate(startTime / 3600));
            int m = Convert.ToInt32(decimal.Truncate((startTime % 3600) / 60));
            // Seconds go through Convert.ToInt32 without Truncate, so fractional seconds are
            // rounded rather than cut: 5.6 becomes 6.
            int s = Convert.ToInt32((startTime % 3600) % 60);
            strReturn.Append(h.ToString());
            strReturn.Append(":");
            // Minutes and seconds are zero-padded to two digits; hours are not padded.
            if (m < 10)
            {
                strReturn.Append("0");
            }
            strReturn.Append(m.ToString());
            strReturn.Append(":");
            if (s < 10)
            {
                strReturn.Append("0");
            }
            strReturn.Append(s.ToString());

            return strReturn.ToString();
        }
        #endregion

        #region SQL発行関連

        /// <summary>
        /// 結果テーブルのデータ新規登録
        /// </summary>
        /// <param name="lane">レーン番号</param>
        private void InsertResult(int lane)
        {
            // Inserts a placeholder result row for the lane, keyed by m_Taikaino and m_Data's
            // keys, with zero rank, record, plus and RANK and empty text fields, so later updates
            // have a row to change.
            SQL_INS0606Parameters Parameters = new SQL_INS0606Parameters();

            Parameters.TAIKAINO = m_Taikaino;
            Parameters.KYOGINO = m_Data.KYOGINO;
            Parameters.SUBNO = m_Data.SUBNO;
            Parameters.ROUNDNO = m_Data.ROUNDNO;
            Parameters.KUMINO = m_Data.KUMINO;
            Parameters.LANE = lane;
            Parameters.JYUNI = 0;
            Parameters.KIROKU = 0;
            Parameters.PLUS = 0;
            Parameters.RANK = 0;
            Parameters.SANKOKIROKU = string.Empty;
            Parameters.RCOMMENT = string.Empty;
            Parameters.EXTEND1 = string.Empty;
            Parameters.EXTEND2 = string.Empty;
            Parameters.EXTEND3 = string.Empty;
            Parameters.EXTEND4 = string.Empty;
            Parameters.EXTEND5 = string.Empty;

            ResultRegistration.ExecuteSQL_INS0606(Parameters);
        }

        /// <summary>
        /// 結果テーブルのコメントのみのデータ新規登録
        /// </summary>
        /// <param name="lane">レーン番号</param>
        /// <param name="comment">記録員コメント</param>
        private void InsertResult_Comment(int lane, string comment)
        {
            // Same blank row as InsertResult, except that RCOMMENT carries the given recorder
            // comment.
            SQL_INS0606Parameters Parameters = new SQL_INS0606Parameters();

            Parameters.TAIKAINO = m_Taikaino;
            Parameters.KYOGINO = m_Data.KYOGINO;
            Parameters.SUBNO = m_Data.SUBNO;
            Parameters.ROUNDNO = m_Data.ROUNDNO;
            Parameters.KUMINO = m_Data.KUMINO;
            Parameters.LANE = lane;
            Parameters.JYUNI = 0;
            Parameters.KIROKU = 0;
            Parameters.PLUS = 0;
            Parameters.RANK = 0;
            Parameters.SANKOKIROKU = string.Empty;
            Parameters.RCOMMENT = comment;
            Parameters.EXTEND1 = string.Empty;
            Parameters.EXTEND2 = string.Empty;
            Parameters.EXTEND3 = string.Empty;
            Parameters.EXTEND4 = string.Empty;
            Parameters.EXTEND5 = string.Empty;

            ResultRegistration.ExecuteSQL_INS0606(Parameters);
        }

        /// <summary>
        /// 関門結果テーブル　新規登録
        /// </summary>
        /// <param name="lane">レーン番号</param>
        /// <param name="kiroku">記録</param>
        /// <param name="extend1">拡張項目1</param>
        /// <param name="extend2">拡張項目2</param>
        private void InsertResultSigi(int lane, decimal kiroku, string extend1, string extend2)
        {
            // m_Lapno supplies SIGINO, so it must already name the current 関門 before this is
            // called.
            SQL_INS0602Parameters Parameters = new SQL_INS0602Parameters();

            Parameters.TAIKAINO = m_Taikaino;
            Parameters.KYOGINO = m_Data.KYOGINO;
            Parameters.SUBNO = m_Data.SUBNO;
            Parameters.ROUNDNO = m_Data.ROUNDNO;
            Parameters.KUMINO = m_Data.KUMINO;
            Parameters.SIGINO = m_Lapno;
            Parameters.LANE = lane;
            Parameters.KIROKU = kiroku;
            Parameters.EXTEND1 = extend1;
            Parameters.EXTEND2 = extend2;
            Parameters.EXTEND3 = string.Empty;

            ResultRegistration.ExecuteSQL_INS0602(Parameters);
        }

        /// <summary>
        /// 関門情報テーブル　更新（記録、順位）
        /// </summary>
        /// <param name="lane">レーン番号</param>
        /// <param name="kiroku">記録</param>
        /// <param name="jyuni">順位</param>
        private int UpdateResultSigi(int lane, decimal kiroku, int jyuni)
        {
            // The rank is stored as text in EXTEND2, and the lap comes from m_Lapno. Note the
            // argument order here is (lane, kiroku, jyuni).
            SQL_UPD060eParameters Parameters = new SQL_UPD060eParameters();

            Parameters.TAIKAINO = m_Taikaino;
            Parameters.KYOGINO = m_Data.KYOGINO;
            Parameters.SUBNO = m_Data.SUBNO;
            Parameters.ROUNDNO = m_Data.ROUNDNO;
            Parameters.KUMINO = m_Data.KUMINO;
            Parameters.SIGINO = m_Lapno;
            Parameters.LANE = lane;
            Parameters.KIROKU = kiroku;
            Parameters.EXTEND2 = jyuni.ToString();

            // Returns whatever ExecuteSQL_UPD060e returns.
            return ResultRegistration.ExecuteSQL_UPD060e(Parameters);
        }

        /// <summary>
        /// 結果情報テーブル　更新（記録、順位）
        /// </summary>
        /// <param name="lane">レーン番号</param>
        /// <param name="jyuni">順位</param>
        /// <param name="kiroku">記録</param>
        private int UpdateResultKirokuJyuni(int lane, int jyuni, decimal kiroku)
        {
            // Argument order is (lane, jyuni, kiroku), unlike UpdateResultSigi's (lane, kiroku,
            // jyuni).
            SQL_UPD0604Parameters Parameters = new SQL_UPD0604Parameters();

            Parameters.TAIKAINO = m_Taikaino;
            Parameters.KYOGINO = m_Data.KYOGINO;
            Parameters.SUBNO = m_Data.SUBNO;
            Parameters.ROUNDNO = m_Data.ROUNDNO;
            Parameters.KUMINO = m_Data.KUMINO;
            Parameters.LANE = lane;
            Parameters.JYUNI = jyuni;
            Parameters.KIROKU = kiroku;

            return ResultRegistration.ExecuteSQL_UPD0604(Parameters);
        }

        /// <summary>
        /// 結果情報テーブル　更新（記録員コメント）
        /// </summary>
        /// <param name="lane">レーン番号</param>
        /// <param name="comment">記録員コメント</param>
        private int UpdateResultComment(int lane, string comment)
        {
            SQL_UPD0606Parameters Parameters = new SQL_UPD0606Parameters();

            Parameters.TAIKAINO = m_Taikaino;
            Parameters.KYOGINO = m_Data.KYOGINO;
            Parameters.SUBNO = m_Data.SUBNO;
            Parameters.ROUNDNO = m_Data.ROUNDNO;
            Parameters.KUMINO = m_Data.KUMINO;
            Parameters.LANE = lane;
            Parameters.RCOMMENT = comment;

            return ResultRegistration.ExecuteSQL_UPD0606(Parameters);
        }

        /// <summary>
        /// 結果テーブル　順位更新
        /// </summary>
        /// <param name="lane">レーン番号</param>
        /// <param name="jyuni">順位</param>
        private int UpdateResultJyuni(int lane, int jyuni)
        {
            SQL_UPD0605Parameters Parameters = new SQL_UPD0605Parameters();

            Parameters.TAIKAINO = m_Taikaino;
            Parameters.KYOGINO = m_Data.KYOGINO;
            Parameters.SUBNO = m_Data.SUBNO;
            Parameters.ROUNDNO = m_Data.ROUNDNO;
            Parameters.KUMINO = m_Data.KUMINO;
            Parameters.LANE = lane;
            Parameters.JYUNI = jyuni;

            return ResultRegistration.ExecuteSQL_UPD0605(Parameters);
        }
        /// <summary>
        /// 関門結果テーブル　順位更新
        /// </summary>
        /// <param name="lapno">ラップNo</param>
        /// <param name="lane">レーン番号</param>
        /// <param name="jyuni">順位</param>
        private int UpdateResultSigiJyuni(int lapno, int lane, int jyuni)
        {
            // Unlike UpdateResultSigi, the lap number comes in as an argument rather than from
            // m_Lapno, so other laps can be re-ranked; the rank again goes into EXTEND2 as text.
            SQL_UPD0610Parameters Parameters = new SQL_UPD0610Parameters();

            Parameters.TAIKAINO = m_Taikaino;
            Parameters.KYOGINO = m_Data.KYOGINO;
            Parameters.SUBNO = m_Data.SUBNO;
            Parameters.ROUNDNO = m_Data.ROUNDNO;
            Parameters.KUMINO = m_Data.KUMINO;
            Parameters.SIGINO = lapno;
            Parameters.LANE = lane;
            Parameters.EXTEND2 = jyuni.ToString();

            return ResultRegistration.ExecuteSQL_UPD0610(Parameters);
        }

        /// <summary>
        /// 結果テーブル　存在チェック
        /// </summary>
        /// <param name="lane">レーン番号</param>
        /// <returns>存在する場合true</returns>
        private bool IsExistResult(int lane)
        {
            SQL_SEL0621Parameters Parameters = new SQL_SEL0621Parameters();

            Parameters.TAIKAINO = m_Taikaino;
            Parameters.KYOGINO = m_Data.KYOGINO;
            Parameters.SUBNO = m_Data.SUBNO;
            Parameters.ROUNDNO = m_Data.ROUNDNO;
            Parameters.KUMINO = m_Data.KUMINO;
            Parameters.LANE = lane;

            SQL_SEL0621 DataSEL0621 = ResultRegistration.ExecuteSQL_SEL0621(Parameters);
            // True only when the query returned at least one row and its COUNT is positive; an
            // empty Items array gives false.
            if (DataSEL0621.Items.Length > 0 && DataSEL0621.Items[0].COUNT > 0)
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// Loads the lap list for the current heat into m_DataSEL061e for later use by other
        /// members.
        /// </summary>
        private void GetLapList()
        {
            SQL_SEL061eParameters SQLParam = new SQL_SEL061eParameters();

            SQLParam.TAIKAINO = m_Taikaino;
            SQLParam.KYOGINO = m_Data.KYOGINO;
            SQLParam.SUBNO = m_Data.SUBNO;
            SQLParam.ROUNDNO = m_Data.ROUNDNO;
            SQLParam.KUMINO = m_Data.KUMINO;

            m_DataSEL061e = ResultRegistration.ExecuteSQL_SEL061e(SQLParam);
        }

        /// <summary>
        /// Sets KYOGIFLG for the lap named by m_Lapno and returns ExecuteSQL_UPD061e's result.
        /// </summary>
        private int UpdateLapState(int kyogiflg)
        {
            SQL_UPD061eParameters Parameters = new SQL_UPD061eParameters();

            Parameters.TAIKAINO = m_Taikaino;
            Parameters.KYOGINO = m_Data.KYOGINO;
            Parameters.SUBNO = m_Data.SUBNO;
            Parameters.ROUNDNO = m_Data.ROUNDNO;
            Parameters.KUMINO = m_Data.KUMINO;
            Parameters.LAPNO = m_Lapno;
            Parameters.KYOGIFLG = kyogiflg;

            return ResultRegistration.ExecuteSQL_UPD061e(Parameters);
        }
        /// <summary>
        /// Sets KYOGIFLG at heat level, with no lap number involved.
        /// </summary>
        private int UpdateKyogiFlg(int kyogiflg)
        {
            SQL_UPD0627Parameters Parameters = new SQL_UPD0627Parameters();

            Parameters.TAIKAINO = m_Taikaino;
            Parameters.KYOGINO = m_Data.KYOGINO;
            Parameters.SUBNO = m_Data.SUBNO;
            Parameters.ROUNDNO = m_Data.ROUNDNO;
            Parameters.KUMINO = m_Data.KUMINO;
            Parameters.KYOGIFLG = kyogiflg;

            return ResultRegistration.ExecuteSQL_UPD0627(Parameters);
        }

        #endregion

        #region CSV処理

        private void OnClickButtonInputCSV()
        {
            try
            {
                // Imports the CSV result first, then reloads the view: index 0 calls ReloadSougou,
                // 1 calls ReloadKanmon, and any other index skips the reload.
                CSVDataAccess.InputResult(m_Taikaino, m_Data.KYOGINO, m_Data.SUBNO, m_Data.ROUNDNO, m_Data.KUMINO, m_Data.SYUMOKUKUBUN);

                if (comboBoxViewMode.SelectedIndex == 0)
                {
                    // 総合
                    this.ReloadSougou();
                }
                else if (comboBoxViewMode.SelectedIndex == 1)
                {
                    // 関門
                    this.ReloadKanmon();
                }
            }
            catch (Exception ex)
            {
                LogSender.SendTraceLog(TraceType.Error, ex);
            }
        }

        private void OnClickButtonOutputCSV()
        {
            try
            {
                if (comboBoxViewMode.SelectedIndex == 0)
                {
                    // In the overall view every lap number is collected for the export. The
                    // SEL060e query is filtered by TAIKAINO and KYOGINO only, and the lap argument
                    // passed is 0.
                    List<int> lapNoList = new List<int>();

                    SQL_SEL060eParameters SQLParam060e = new SQL_SEL060eParameters();
                    SQLParam060e.TAIKAINO = m_Taikaino;
                    SQLParam060e.KYOGINO = m_Data.KYOGINO;
                    SQL_SEL060e mSel060e = ResultRegistration.ExecuteSQL_SEL060e(SQLParam060e);

                    foreach (SQL_SEL060eUnit unit in mSel060e)
                    {
                        lapNoList.Add(unit.LAPNO);
                    }

                    CSVDataAccess.OutputResult(AppendixResultKind.KounsenByGekan, m_Taikaino, m_Data.KYOGINO, m_Data.SUBNO, m_Data.ROUNDNO, m_Data.KUMINO, 0, lapNoList.ToArray());
                }
                else if (comboBoxViewMode.SelectedIndex == 1)
                {
                    // ファイル作成
                    if (m_Lapno == 0)
                    {
                        // 関門が選択されていない場合は処理中止
                        PrimaryGears.ShowWarning("CM05200_MSG00", "関門が選択されていません");
                        // In the 関門 view, m_Lapno 0 means no 関門 is chosen, so a warning is shown
                        // and nothing is exported.
                        return;
                    }
                    // Exports only the selected lap, passing m_Lapno both as the lap argument and
                    // as the single entry of the lap array.
                    CSVDataAccess.OutputResult(AppendixResultKind.KounsenByKanmon, m_Taikaino, m_Data.KYOGINO, m_Data.SUBNO, m_Data.ROUNDNO, m_Data.KUMINO, m_Lapno, new int[] { m_Lapno });
                }
            }
            catch (Exception ex)
            {
                LogSender.SendTraceLog(TraceType.Error, ex);
            }
        }

        #endregion

        #region 各帳票出力

        private void OnClickButtonPrint()
        {
            try
            {
                // 帳票用のINIを取得
                PrivateProFile.ReadProFile(PrimaryGears.PrintSettingsPath);

                SharedData prmShared = PrimaryGears.GetSharedData("CM01900");
                // MODE tells CM01900 which output is requested: 2 here for print, 1 for Excel and
                // 3 for the 中間成績一覧.
                prmShared.Volatilly.SetValue("MODE", 2);
                prmShared.Volatilly.SetValue("SYUMOKUKUBUN", m_Data.SUBSYUMOKUKUBUN);
                bool REPRINT = false;
                bool REVISION = false;

                // OK reads REPRINT and REVISION, where only the value 1 means true. Cancel aborts.
                // Any other dialog result goes on with both flags false.
                switch (PrimaryGears.ShowDialog("CM01900"))
                {
                    case System.Windows.Forms.DialogResult.OK:
                        int intRepr = Convert.ToInt32(prmShared.Volatilly["REPRINT"]);
                        int intRevis = Convert.ToInt32(prmShared.Volatilly["REVISION"]);
                        REPRINT = intRepr == 1 ? true : false;
                        REVISION = intRevis == 1 ? true : false;
                        break;

                    case System.Windows.Forms.DialogResult.Cancel:
                        return;
                }

                // Hands the chosen flags to CyohyoRoad with IS_BROWS as the output kind.
                CyohyoRoad(prFlgItem.IS_BROWS, REVISION, REPRINT);
            }
            catch (Exception ex)
            {
                LogSender.SendTraceLog(TraceType.Error, ex);
            }
        }

        private void OnClickButtonExcel()
        {
            try
            {
                // 帳票用のINIを取得
                PrivateProFile.ReadProFile(PrimaryGears.PrintSettingsPath);

                SharedData prmShared = PrimaryGears.GetSharedData("CM01900");
                prmShared.Volatilly.SetValue("MODE", 1);
                prmShared.Volatilly.SetValue("SYUMOKUKUBUN", m_Data.SUBSYUMOKUKUBUN);
                bool REPRINT = false;
                bool REVISION = false;

                switch (PrimaryGears.ShowDialog("CM01900"))
                {
                    case System.Windows.Forms.DialogResult.OK:
                        int intRepr = Convert.ToInt32(prmShared.Volatilly["REPRINT"]);
                        int intRevis = Convert.ToInt32(prmShared.Volatilly["REVISION"]);
                        REPRINT = intRepr == 1 ? true : false;
                        REVISION = intRevis == 1 ? true : false;
                        break;

                    case System.Windows.Forms.DialogResult.Cancel:
                        return;
                }

                // Same dialog flow as OnClickButtonPrint, but the report is produced with
                // IS_EXCEL.
                CyohyoRoad(prFlgItem.IS_EXCEL, REVISION, REPRINT);
            }
            catch (Exception ex)
            {
                LogSender.SendTraceLog(TraceType.Error, ex);
            }
        }

        /// <summary>
        /// 中間成績一覧
        /// </summary>
        private void ExecutePrintWatch()
        {
            // 帳票用のINIを取得
            PrivateProFile.ReadProFile(PrimaryGears.PrintSettingsPath);

            // 帳票出力情報取得
            SharedData prmShared = PrimaryGears.GetSharedData("CM01900");
            // Mode 3 selects the 中間成績一覧 options in CM01900.
            prmShared.Volatilly.SetValue("MODE", 3);
            prmShared.Volatilly.SetValue("SYUMOKUKUBUN", m_Data.SUBSYUMOKUKUBUN);
            bool REPRINT = false;
            bool REVISION = false;

            switch (PrimaryGears.ShowDialog("CM01900"))
            {
                case System.Windows.Forms.DialogResult.OK:
                    int intRepr = Convert.ToInt32(prmShared.Volatilly["REPRINT"]);
                    int intRevis = Convert.ToInt32(prmShared.Volatilly["REVISION"]);
                    REPRINT = intRepr == 1 ? true : false;
                    REVISION = intRevis == 1 ? true : false;
                    break;

                case System.Windows.Forms.DialogResult.Cancel:
                    // Cancel leaves the cursor unchanged, because the wait cursor is set only
                    // after the dialog closes.
                    return;
            }

            // The wait cursor is shown only while CyohyoRoad builds the IS_WATCH output, then
            // reset to the default.
            this.Cursor = Cursors.WaitCursor;
            CyohyoRoad(prFlgItem.IS_WATCH, REVISION, REPRINT);
            this.Cursor = Cursors.Default;

        }

        #endregion
    }
}
