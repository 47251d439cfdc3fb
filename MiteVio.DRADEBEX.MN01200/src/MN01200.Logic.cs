/*
 * Totals, sorts and ranks the competitor rows of the rDGV grid, and provides the record lookups
 * and value conversions around it. SortRDGV can first recompute each row's total score into its
 * KyogisyaItem Tag and Tokuten cell. It then exchange-sorts the grid with CompRow or
 * CompRowJyuniSort, using MoveRow to swap row contents in place, and hands the result to
 * SetJyuniRDGV. GetSankaKyougiInf loads personal and season bests for the event selected in kDGV
 * into m_SankaKyogugiExteInf. IsPersonalBestMixed, IsSeasonBestMixed and the GetCommentFor helpers
 * read that list, so it must be filled before they run. ShowDialogKyougisha copies the selected
 * competitor's details into CM01300 shared data and then opens that dialog.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Text.RegularExpressions;
using System.Windows.Forms;

using MiteVio.DRADEBEX.CoreGadgets;
using MiteVio.DRADEBEX.CoreGadgets.Utilities;
using MiteVio.DRADEBEX.CoreGadgets.DataAccess;
using MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators;
using MiteVio.DRADEBEX.CoreGadgets.CodeMap;
using MiteVio.DRADEBEX.CoreGadgets.MissionAssistant;
using MiteVio.DRADEBEX.CoreGadgets.PageBuilder;
using MiteVio.DRADEBEX.ClientUtilities;
using MiteVio.DRADEBEX.ClientUtilities.SharedDataSchema;



namespace MiteVio.DRADEBEX.MN01200
{
    //----------------------------------------------
    public partial class MN01200 : UserControl, IPage, IHostFunctionClient
    {
        #region ロジック部

        // +++++++++++++++++++++++++++++++++++++++++++++++++
        #region //メモリのみソート（スレッド２で実行）
        /// <summary>
        /// メモリのみソート（スレッド２で実行）。メインスレッドはこのソートを待つ必要はない。
        /// </summary>
        /// <param name="blnParamJyuniFlag">順位ソート</param>
        /// <param name="blnParamTotalTokutenFlag">トータル得点計算</param>
        void SortRDGV(bool blnParamJyuniFlag, bool blnParamTotalTokutenFlag)
        {
            // Any exception during totalling or sorting is logged and swallowed, so the caller
            // never sees it and the grid can be left partly sorted.
            try
            {
                // 0件の場合
                if (rDGV.Rows.Count <= 0) { return; }

                // 変数宣言
                DataGridViewRow row1, row2;

                // トータル得点計算
                if (blnParamTotalTokutenFlag)
                {
                    // 競技者情報
                    KyogisyaItem kyogisyaItem;
                    int totalTokuten;
                    List<int> grpList = new List<int>();
                    foreach (DataGridViewColumn col in rDGV.Columns)
                    {
                        // Columns whose Tag is an int are treated as group columns;
                        // IsAthleticAbsence and HasAthleticRecord pick them out with the same
                        // test.
                        if (col.Tag is int && !grpList.Contains(col.Index))
                        {
                            grpList.Add(col.Index);
                        }
                    }

                    // グループ・印・記録種別は無視して合計得点を最初に計算する
                    foreach (DataGridViewRow row in rDGV.Rows)
                    {
                        // Each row Tag must hold a KyogisyaItem; any other object makes the cast
                        // throw, and the outer catch then ends the whole sort.
                        kyogisyaItem = (KyogisyaItem)row.Tag;
                        totalTokuten = 0;

                        // 失格
                        if (IsAthleticAbsence(row))
                        {
                            // An absent row gets a total of 0, so no old score reaches the TOKUTEN
                            // comparison in CompRow.
                            kyogisyaItem.TOKUTEN = 0;
                            row.Cells[Tokuten.Index].Value = string.Empty;
                        }
                        // 記録あり
                        else
                        {
                            // Rows that are not absent take their total from GetSougouTokututen
                            // and keep it in TOKUTEN, the score key both comparers use.
                            totalTokuten = GetSougouTokututen(row);
                            kyogisyaItem.TOKUTEN = totalTokuten;
                        }
                        // Stores the updated item back in the row Tag so the comparers below read
                        // the new TOKUTEN.
                        row.Tag = kyogisyaItem;
                        // The Tokuten cell is cleared here and refilled only below, so a row with
                        // no entered result shows blank. The comparers also rank blank rows after
                        // filled ones. For example, a total of 0 with no mark anywhere stays
                        // blank, while a total of 0 with one entered mark shows 0.
                        row.Cells[Tokuten.Index].Value = string.Empty;

                        // Scans from the comment column to the last column. The first MIXEDCELL
                        // with a positive KIROKU or a non-empty TOKUTEN marks the row as having a
                        // result and stops the scan.
                        for (int c = comment.Index; c < rDGV.Columns.Count; c++)
                        {
                            if (row.Cells[c].Tag is MIXEDCELL)
                            {
                                MIXEDCELL mc = (MIXEDCELL)row.Cells[c].Tag;
                                if (mc.KIROKU > 0 ||
                                    !string.IsNullOrEmpty(mc.TOKUTEN))
                                {
                                    row.Cells[Tokuten.Index].Value = totalTokuten;
                                    break;
                                }
                            }
                        }
                        // A blue Tokuten text color is reset to the normal control text color once
                        // the total has been recalculated.
                        if (row.Cells[Tokuten.Index].Style.ForeColor == Color.Blue)
                        {
                            row.Cells[Tokuten.Index].Style.ForeColor = SystemColors.ControlText;
                        }
                    }
                }

                // 順位ソート
                for (int l1 = 0; l1 < rDGV.Rows.Count; l1++)
                {
                    // Exchange sort: position l1 is compared with every later position, and the
                    // contents swap whenever l1 ranks after. Assuming all earlier keys tie, totals
                    // 4800, 5200 and 5000 run as follows. At l1=0, 4800 swaps with 5200, and 5200
                    // then stays ahead of 5000. At l1=1, 4800 swaps with 5000, giving 5200, 5000,
                    // 4800.
                    row1 = rDGV.Rows[l1];
                    // row1 keeps pointing at the same grid row, so after a swap the next
                    // comparison uses the content that was just moved into it.
                    for (int l2 = l1 + 1; l2 < rDGV.Rows.Count; l2++)
                    {
                        row2 = rDGV.Rows[l2];
                        // The flag selects the comparer; CompRowJyuniSort adds the stored JYUNI as
                        // a key between attendance and the score keys.
                        if (blnParamJyuniFlag)
                        {
                            // 一行目が大きい場合入れ替え
                            if (CompRowJyuniSort(row1, row2))
                            {
                                // Only Tags, values and styles move; the row objects and their
                                // indexes stay where they are.
                                MoveRow(row1, row2);
                            }
                        }
                        else
                        {
                            // 一行目が大きい場合入れ替え
                            if (CompRow(row1, row2))
                            {
                                MoveRow(row1, row2);
                            }
                        }
                    }
                }

                // 順位
                SetJyuniRDGV();
                // Resizes every row to its new content, because values and styles have moved
                // between rows.
                rDGV.AutoResizeRows();
            }
            catch (Exception e)
            {
                LogSender.SendTraceLog(TraceType.Error, e);
            }
        }
        #endregion

        // +++++++++++++++++++++++++++++++++++++++++++++++++
		#region //選手欠場
		/// <summary>
        /// 選手欠場
        /// </summary>
        /// <param name="dgvParamRowObj">データグリッドビューの行オブジェクト</param>
        /// <returns>true:欠場、false:欠場以外</returns>
        bool IsAthleticAbsence(DataGridViewRow dgvParamRowObj)
        {
            // Returns true when any group-column cell (column Tag is an int) holds a MIXEDCELL
            // whose SYUKKETU equals the Attendance/Absence code, so one absent group marks the
            // whole row.
            try
            {
                // 列単位
                foreach (DataGridViewCell cel in dgvParamRowObj.Cells)
                {
                    // グループ単位
                    if (rDGV.Columns[cel.ColumnIndex].Tag is int &&
                        cel.Tag is MIXEDCELL &&
                        ((MIXEDCELL)cel.Tag).SYUKKETU == GenericCodeMap.GroupOf("Attendance").GetValue("Absence").Code)
                    {
                        return true;
                    }
                }
                // Cells without a MIXEDCELL tag, and cells outside the group columns, never count
                // toward absence.
                return false;
            }
            catch (Exception e)
            {
                LogSender.SendTraceLog(TraceType.ErrorKeep, e);
            }
            // After a logged exception the row is reported as absent, which in SortRDGV sets its
            // total to 0.
            return true;
        }
        #endregion

        // +++++++++++++++++++++++++++++++++++++++++++++++++
		#region //記録なし
		/// <summary>
	    /// 記録なし
	    /// </summary>
	    /// <param name="dgvParamRowObj">データグリッドビューの行オブジェクト</param>
	    /// <returns>true:記録なし、false:記録あり</returns>
	    bool HasAthleticRecord(DataGridViewRow dgvParamRowObj)
	    {
	        // Returns true when any group-column MIXEDCELL has a KIROKU above 0 or a non-empty
	        // TOKUTEN string. A KIROKU of 0 with an empty TOKUTEN counts as no record.
	        try
	        {
	            // 列単位
	            foreach (DataGridViewCell cel in dgvParamRowObj.Cells)
	            {
	                // グループ単位
	                if (rDGV.Columns[cel.ColumnIndex].Tag is int && cel.Tag is MIXEDCELL)
	                {
	                    if (((MIXEDCELL)cel.Tag).KIROKU > 0 || !string.IsNullOrEmpty(((MIXEDCELL)cel.Tag).TOKUTEN))
	                    {
	                        return true;
	                    }
	                }
	            }
                return false;
	        }
	        catch (Exception e)
	        {
	            LogSender.SendTraceLog(TraceType.ErrorKeep, e);
	        }
	        // After a logged exception the row is reported as having no record.
	        return false;
	    }
	    #endregion

        // +++++++++++++++++++++++++++++++++++++++++++++++++
        #region //行比較
        /// <summary>
        /// 大きい場合=true
        /// </summary>
        bool CompRow(DataGridViewRow dgvParamRowObj1, DataGridViewRow dgvParamRowObj2)
        {
            // Returns true when row1 should be placed after row2, so SortRDGV's swap-on-true gives
            // ascending order. Keys are tested in turn, and each is reached only when every
            // earlier key ties.
            try
            {
                KyogisyaItem row1 = (KyogisyaItem)dgvParamRowObj1.Tag;
                KyogisyaItem row2 = (KyogisyaItem)dgvParamRowObj2.Tag;
                int sa;
                int syu1;
                int syu2;

                // ①出欠（欠場がj最下位、欠場以外は出欠コードが上のほうが上位）
                syu1 = row1.SYUKKETU == GenericCodeMap.GroupOf("Attendance").GetValue("Absence").Code ? int.MaxValue : row1.SYUKKETU;
                syu2 = row2.SYUKKETU == GenericCodeMap.GroupOf("Attendance").GetValue("Absence").Code ? int.MaxValue : row2.SYUKKETU;
                sa = syu1 - syu2;
                if (sa != 0)
                {
                    return sa > 0;
                }

                // ②トータル得点数（記録ありが有位）
                syu1 = string.IsNullOrEmpty(Convert.ToString(dgvParamRowObj1.Cells[Tokuten.Index].Value)) ? 0 : 1;
                syu2 = string.IsNullOrEmpty(Convert.ToString(dgvParamRowObj2.Cells[Tokuten.Index].Value)) ? 0 : 1;
                sa = syu1 - syu2;
                if (sa != 0)
                {
                    return sa < 0;
                }

                // ③オープン(オープン選手は上位、オープンが複数ある場合は入力された得点)
                sa = row1.OPENFLG - row2.OPENFLG;
                if (sa != 0)
                {
                    return sa > 0;
                }

                // ④総合同士
                sa = row1.TOKUTEN - row2.TOKUTEN;
                if (sa != 0)
                {
                    return sa < 0;
                }

                // ⑤所属チーム名でソート
                sa = string.Compare(row1.NUMBER1, row2.NUMBER1);
                if (sa != 0)
                {
                    return sa > 0;
                }

                // ⑥チームの種類別No.
                syu1 = row1.NUMBER2 == int.MinValue ? int.MaxValue : row1.NUMBER2;
                syu2 = row2.NUMBER2 == int.MinValue ? int.MaxValue : row2.NUMBER2;
                sa = syu1 - syu2;
                if (sa != 0)
                {
                    return sa > 0;
                }

                // ⑦競技者No
                sa = row1.KYOGISYANO - row2.KYOGISYANO;
                return sa > 0;
            }
            catch (Exception e)
            {
                LogSender.SendTraceLog(TraceType.Error, e);
            }
            // A comparison that throws returns false, leaving the two rows unswapped.
            return false;
        }
        /// <summary>
        /// 大きい場合=true 順位バージョン
        /// </summary>
        bool CompRowJyuniSort(DataGridViewRow dgvParamRowObj1, DataGridViewRow dgvParamRowObj2)
        {
            // Applies the same key order as CompRow, with the stored JYUNI inserted directly after
            // attendance.
            try
            {
                KyogisyaItem row1 = (KyogisyaItem)dgvParamRowObj1.Tag;
                KyogisyaItem row2 = (KyogisyaItem)dgvParamRowObj2.Tag;
                int sa;
                int syu1;
                int syu2;

                // ①出欠（欠場がj最下位、欠場以外は出欠コードが上のほうが上位）
                syu1 = row1.SYUKKETU == GenericCodeMap.GroupOf("Attendance").GetValue("Absence").Code ? int.MaxValue : row1.SYUKKETU;
                syu2 = row2.SYUKKETU == GenericCodeMap.GroupOf("Attendance").GetValue("Absence").Code ? int.MaxValue : row2.SYUKKETU;
                sa = syu1 - syu2;
                if (sa != 0)
                {
                    return sa > 0;
                }

                // ② jyuni物
                syu1 = row1.JYUNI <= 0 ? int.MaxValue : row1.JYUNI;
                syu2 = row2.JYUNI <= 0 ? int.MaxValue : row2.JYUNI;
                sa = syu1 - syu2;
                if (sa != 0)
                {
                    return sa > 0;
                }

                // ③トータル得点数（記録ありが有位）
                syu1 = string.IsNullOrEmpty(Convert.ToString(dgvParamRowObj1.Cells[Tokuten.Index].Value)) ? 0 : 1;
                syu2 = string.IsNullOrEmpty(Convert.ToString(dgvParamRowObj2.Cells[Tokuten.Index].Value)) ? 0 : 1;
                sa = syu1 - syu2;
                if (sa != 0)
                {
                    return sa < 0;
                }

                // ④オープン(オープン選手は上位、オープンが複数ある場合は入力された得点)
                sa = row1.OPENFLG - row2.OPENFLG;
                if (sa != 0)
                {
                    return sa > 0;
                }

                // ⑤総合同士
                sa = row1.TOKUTEN - row2.TOKUTEN;
                if (sa != 0)
                {
                    return sa < 0;
                }

                // ⑥所属チーム名でソート
                sa = string.Compare(row1.NUMBER1, row2.NUMBER1);
                if (sa != 0)
                {
                    return sa > 0;
                }

                // ⑦チームの種類別No.
                syu1 = row1.NUMBER2 == int.MinValue ? int.MaxValue : row1.NUMBER2;
                syu2 = row2.NUMBER2 == int.MinValue ? int.MaxValue : row2.NUMBER2;
                sa = syu1 - syu2;
                if (sa != 0)
                {
                    return sa > 0;
                }

                // ⑧競技者No
                sa = row1.KYOGISYANO - row2.KYOGISYANO;
                return sa > 0;
            }
            catch (Exception e)
            {
                LogSender.SendTraceLog(TraceType.Error, e);
            }
            return false;
        }
        #endregion

        // +++++++++++++++++++++++++++++++++++++++++++++++++
        #region //行移動
        /// <summary>
        /// 行移動(セルのマージは対象外)
        /// </summary>
        /// <param name="dgvParamRowObj1">データグリッドビューの行オブジェクト１</param>
        /// <param name="dgvParamRowObj2">データグリッドビューの行オブジェクト２</param>
        void MoveRow(DataGridViewRow dgvParamRowObj1, DataGridViewRow dgvParamRowObj2)
        {
            // Swaps the complete content of two rows. The Tag moves first, so each KyogisyaItem
            // travels with its cells.
            try
            {
                //行 Tag情報
                object tag;
                tag = dgvParamRowObj1.Tag;
                dgvParamRowObj1.Tag = dgvParamRowObj2.Tag;
                dgvParamRowObj2.Tag = tag;

                //セル
                object chg;
                DataGridViewCell c2;
                DataGridViewCellStyle style;
                int c;
                // Each cell of row1 is paired with the row2 cell at the same column index; both
                // rows come from the same grid, so their columns line up.
                foreach (DataGridViewCell c1 in dgvParamRowObj1.Cells)
                {
                    c = c1.ColumnIndex;
                    c2 = dgvParamRowObj2.Cells[c];

                    // Tag
                    chg = c1.Tag;
                    c1.Tag = c2.Tag;
                    c2.Tag = chg;

                    // Value
                    chg = c1.Value;
                    c1.Value = c2.Value;
                    c2.Value = chg;

                    // Style
                    style = c1.Style;
                    // c1 receives a clone of c2's style, and c2 takes over c1's original style
                    // object.
                    c1.Style = c2.Style.Clone();
                    c2.Style = style;
                }
            }
            catch (Exception e)
            {
                // A failure partway through is only logged, which leaves the two rows partly
                // exchanged.
                LogSender.SendTraceLog(TraceType.Error, e);
            }
        }
        #endregion

        // +++++++++++++++++++++++++++++++++++++++++++++++++
        #region //レート記録取得
        /// <summary>
        /// 記録取得
        /// </summary>
        void GetSankaKyougiInf()
        {
            // nullチェック
            if (kDGV.CurrentRow == null) { return; }

            // クリア
            if (m_SankaKyogugiExteInf == null)
            {
                // The list is created on first use; IsPersonalBestMixed and IsSeasonBestMixed
                // iterate it.
                m_SankaKyogugiExteInf = new List<SQL_SELb722Unit>();
            }
            // The list is emptied before reloading, so entries from a previously selected event do
            // not remain. When kDGV has no current row, the method returns before this point and
            // the old entries are kept.
            m_SankaKyogugiExteInf.Clear();

            List<SQL_SELb722Unit> temp = new List<SQL_SELb722Unit>();
            SQL_SELb722Parameters parameters = new SQL_SELb722Parameters();
            // There is no catch here: a failing query propagates to the caller after the finally
            // block runs.
            try
            {
                parameters.TAIKAINO = m_intTaikaiNo;
                DataGridViewRow row = kDGV.CurrentRow;
                // The event number comes from the kyogino cell of the current kDGV row; an
                // unparsable value becomes int.MinValue through To_Int and is sent as it stands.
                int no = To_Int(row.Cells[kyogino.Index].Value);
                parameters.KYOGINO = no;
                SQL_SELb722 sqlUnit = ResultRegistration.ExecuteSQL_SELb722(parameters);

                foreach (SQL_SELb722Unit sqlUnits in sqlUnit)
                {
                    temp.Add(sqlUnits);
                }
                SQL_SELb722Unit tempFind;
                // Keeps only query rows for competitors present in rDGV, in rDGV row order.
                // Competitors missing from the query are skipped, and for each grid row only the
                // first matching query row is taken.
                for (int i = 0; i < rDGV.Rows.Count; i++)
                {
                    tempFind = temp.Find(
                        delegate(SQL_SELb722Unit obj)
                        {
                            // Each rDGV row Tag must be a KyogisyaItem for the match on
                            // KYOGISYANO.
                            return obj.KYOGISYANO == ((KyogisyaItem)rDGV.Rows[i].Tag).KYOGISYANO;
                        });
                    if (tempFind != null)
                    {
                        m_SankaKyogugiExteInf.Add(tempFind);
                    }
                }
            }
            finally
            {
                temp = null;
                parameters = null;
            }
        }
        #endregion

        // +++++++++++++++++++++++++++++++++++++++++++++++++
        #region //記録備考取得
        /// <summary>
        /// 記録備考取得：PB判定あり
        /// </summary>
        /// <param name="intParamKyougishaNo">競技者NO</param>
        /// <param name="intParamKiroku">記録</param>
        /// <param name="blnParamIsTieFlag">タイ記録許可フラグ</param>
        /// <param name="strParamCommentNo">備考NO</param>
        /// <param name="strParamCommentRyaku">備考略語</param>
        /// <returns>
        /// PB判定中フラグ（True:PB判定中、False：PB判定中ではない）
        /// </returns>
        bool GetCommentForPB(int intParamKyougishaNo, decimal intParamKiroku, bool blnParamIsTieFlag, ref string strParamCommentNo, ref string strParamCommentRyaku)
        {
            // When IsPersonalBestMixed reports 1 (new best) or 2 (tie), every comment master row
            // whose COMMENTRYAKU equals CS_COMMENTRYAKU_PB is appended to both ref strings.
            bool retPb = false;

            // PB記録混同時
            if (IsPersonalBestMixed(intParamKyougishaNo, intParamKiroku, blnParamIsTieFlag) > 0)
            {

                // 連絡略語がPBだったら情報を押し込む
                foreach (SQL_SEL0643Unit wkResultItem in m_RekidaiKirokuCommentMasterList)
                {
                    // string.Equals compares ordinally and is case-sensitive, so only an exact
                    // abbreviation match qualifies.
                    if (wkResultItem.COMMENTRYAKU.Equals(CS_COMMENTRYAKU_PB))
                    {
                        // コメントNo
                        if (strParamCommentNo.Length > 0)
                        {
                            // A comma is added only when the string already has content. For
                            // example, with COMMENTNO 12, "" becomes "12" and "3" becomes "3,12".
                            strParamCommentNo += ",";
                        }
                        strParamCommentNo += wkResultItem.COMMENTNO;

                        // コメント略語
                        if (strParamCommentRyaku.Length > 0)
                        {
                            strParamCommentRyaku += ",";
                        }
                        strParamCommentRyaku += wkResultItem.COMMENTRYAKU;

                        // The method returns true only if at least one PB master row was appended.
                        // A PB with no matching master row returns false and leaves both strings
                        // unchanged.
                        retPb = true;
                    }
                }
            }

            return retPb;
        }

        /// <summary>
        /// 記録備考取得:SB判定あり
        /// </summary>
        /// <param name="intParamKyougishaNo"></param>
        /// <param name="intParamKiroku"></param>
        /// <param name="blnParamIsTieFlag"></param>
        /// <param name="strParamCommentNo"></param>
        /// <param name="strParamCommentRyaku"></param>
        /// <returns>
        /// SB判定中フラグ（True:SB判定中、False：SB判定中ではない）
        /// </returns>
        bool GetCommentForSB(int intParamKyougishaNo, decimal intParamKiroku, bool blnParamIsTieFlag, ref string strParamCommentNo, ref string strParamCommentRyaku)
        {
            // Works like GetCommentForPB but uses IsSeasonBestMixed and CS_COMMENTRYAKU_SB.
            // Applied to the same strings after the PB call, it appends the SB entries after the
            // PB ones.
            bool retSb = false;

            // SB記録混同時
            if (IsSeasonBestMixed(intParamKyougishaNo, intParamKiroku, blnParamIsTieFlag) > 0)
            {
                // 連絡略語がSBだったら情報を押し込む
                foreach (SQL_SEL0643Unit wkResultItem in m_RekidaiKirokuCommentMasterList)
                {
                    if (wkResultItem.COMMENTRYAKU.Equals(CS_COMMENTRYAKU_SB))
                    {
                        // コメントNo
                        if (strParamCommentNo.Length > 0)
                        {
                            // Uses the same comma rule as the PB version: a comma is added only
                            // before a second or later entry.
                            strParamCommentNo += ",";
                        }
                        strParamCommentNo += wkResultItem.COMMENTNO;

                        // コメント略語
                        if (strParamCommentRyaku.Length > 0)
                        {
                            strParamCommentRyaku += ",";
                        }
                        strParamCommentRyaku += wkResultItem.COMMENTRYAKU;

                        // As with PB, true means at least one SB master row was appended.
                        retSb = true;
                    }
                }
            }
            return retSb;
        }
        #endregion

        // +++++++++++++++++++++++++++++++++++++++++++++++++
        #region //パーソナルベスト判定
        /// <summary>
        /// パーソナルベスト判定
        /// </summary>
        /// <param name="kyogisyaNo">判定値の競技者Noです。</param>
        /// <param name="tokuten">判定値の得点です。</param>
        /// <param name="tieFlg">タイ記録許可フラグです。（true：許可する、false：許可しない）</param>
        /// <returns>
        /// ０：判定値が記録を更新していません。
        /// １：判定値が記録を更新しています。
        /// ２：判定値が記録タイです。（但し、タイ記録許可フラグがtrueの場合のみ）
        /// </returns>
        int IsPersonalBestMixed(int kyogisyaNo, decimal tokuten, bool tieFlg)
        {
            // Takes the PERSONALBESTKIROKU of the first m_SankaKyogugiExteInf entry for this
            // competitor and compares it with the given value.
            int result = 0;
            decimal recordValue = 0;

            foreach (SQL_SELb722Unit sql in m_SankaKyogugiExteInf)
            {
                if (sql.KYOGISYANO == kyogisyaNo)
                {
                    recordValue = sql.PERSONALBESTKIROKU;
                    break;
                }
            }

            // 参加協議記録データに記録がある時のみ判定を行う。
            if (0 < recordValue)
            {

                // データベースとの値の判定
                if (recordValue < tokuten)
                {
                    // A larger value counts as better: a stored 5000 against 5100 gives 1.
                    result = 1;
                }

                // 同じ時、
                if (tieFlg == true && recordValue == tokuten)
                {
                    // Equal values give 2 only when tieFlg is true; with tieFlg false, a stored
                    // 5000 against 5000 gives 0.
                    result = 2;
                }
            }

            // The result stays 0 when the competitor has no entry or a stored best of 0 or less,
            // so a first mark is never reported as a new best.
            return result;


        }
        #endregion パーソナルベスト判定

        // +++++++++++++++++++++++++++++++++++++++++++++++++
        #region //シーズンベスト判定
        /// <summary>
        /// シーズンベスト判定
        /// </summary>
        /// <param name="kyogisyaNo">判定値の競技者Noです。</param>
        /// <param name="tokuten">判定値の記録です。</param>
        /// <param name="tieFlg">タイ記録許可フラグです。（true ：許可する、false :許可しない）</param>
        /// <returns>
        /// ０：判定値が記録を更新していません。
        /// １：判定値が記録を更新しています。
        /// ２：判定値が記録がタイです。（但し、タイ記録許可フラグがtrueの場合のみ）。
        /// </returns>
        int IsSeasonBestMixed(int kyogisyaNo, decimal tokuten, bool tieFlg)
        {
            // Uses the same comparison as IsPersonalBestMixed, but against SEASONBESTKIROKU.
            int result = 0;
            decimal recordValue = 0;

            foreach (SQL_SELb722Unit sql in m_SankaKyogugiExteInf)
            {
                if (sql.KYOGISYANO == kyogisyaNo)
                {
                    recordValue = sql.SEASONBESTKIROKU;
                    break;
                }
            }

            // 参加協議記録データに記録がある時のみ判定を行う。
            if (0 < recordValue)
            {

                // データベースとの値の判定
                if (recordValue < tokuten)
                {
                    // A value above the stored season best gives 1.
                    result = 1;
                }

                // 同じ時、
                if (tieFlg == true && recordValue == tokuten)
                {
                    // Equality gives 2 only when ties are allowed.
                    result = 2;
                }
            }

            // This is 0 when there is no entry or the stored season best is not positive.
            return result;
        }
        #endregion

        // +++++++++++++++++++++++++++++++++++++++++++++++++
        #region //ダイアログ呼出
        /// <summary>
        /// ダイアログ呼出（選手情報）
        /// </summary>
        void ShowDialogKyougisha()
        {
            // nullチェック
            if (rDGV.SelectedCells.Count == 0) { return; }

            // ためのSetter
            DataGridViewRow row = rDGV.Rows[rDGV.SelectedCells[0].RowIndex];
            // The competitor number is read from the row of the first selected cell, through the
            // column named kyogisyano.
            int no = Convert.ToInt32(row.Cells["kyogisyano"].Value);
            SQL_SEL0212Parameters p = new SQL_SEL0212Parameters();
            p.TAIKAINO = m_intTaikaiNo;
            p.KYOGISYANO = no;
            // Only the first result row is used; result[0] is read throughout without checking how
            // many rows came back.
            SQL_SEL0212 result = CompetitionManagement.ExecuteSQL_SEL0212(p);

            // 競技者情報をセットする
            SharedData cm01300 = PrimaryGears.GetSharedData("CM01300");
            // Every value is written to CM01300's volatile shared data before ShowDialog at the
            // end; MODE and READONLY are both set to 1.
            cm01300.Volatilly.SetValue("MODE", 1);
            cm01300.Volatilly.SetValue("READONLY", 1);
            cm01300.Volatilly.SetValue("KYOGISYANO", result[0].KYOGISYANO);
            cm01300.Volatilly.SetValue("NUMBER1", result[0].NUMBER1);
            cm01300.Volatilly.SetValue("NUMBER2", result[0].NUMBER2);
            cm01300.Volatilly.SetValue("KYOGISYAMEI", result[0].KYOGISYAMEI);
            cm01300.Volatilly.SetValue("KYOGISYAKANA", result[0].KYOGISYAKANA);
            cm01300.Volatilly.SetValue("KYOGISYARYAKU", result[0].KYOGISYARYAKU);
            cm01300.Volatilly.SetValue("KYOGISYAENG", result[0].KYOGISYAMEI_E);
            cm01300.Volatilly.SetValue("COUNTRY", result[0].COUNTRY);
            cm01300.Volatilly.SetValue("SYOZOKUENG", result[0].SYOZOKUMEI_E);
            //団体名称(略)を設定
            cm01300.Volatilly.SetValue("RIKUREN", result[0].RIKUREN);
            // 登録情報設定
            cm01300.Volatilly.SetValue("SYOZOKUNO_1", result[0].SYOZOKUNO1);
            // An int.MinValue in SYOZOKUNO2 means no second affiliation, so the SYOZOKUNO_2 key is
            // not written in that case.
            if (result[0].SYOZOKUNO2 != int.MinValue)
            {
                cm01300.Volatilly.SetValue("SYOZOKUNO_2", result[0].SYOZOKUNO2);
            }
            cm01300.Volatilly.SetValue("KOJINSYOZOKUTIMEI", result[0].KOJINSYOZOKUTIMEI);
            cm01300.Volatilly.SetValue("GAKUNEN", result[0].GAKUNEN);
            cm01300.Volatilly.SetValue("GAPPI", result[0].GAPPI);
            cm01300.Volatilly.SetValue("SEIBETUNO", result[0].SEIBETU);
            cm01300.Volatilly.SetValue("SEINEN", result[0].SEINEN);

            //複合競技会対応
            bool pbSbUse = false;
            // pbSbUse becomes true only when section PbSb contains key UsePbSb whose value
            // converts to 1; a missing section or key leaves it false.
            if (PrimaryGears.MissionSettings.ContainsSection("PbSb") && PrimaryGears.MissionSettings["PbSb"].ContainsKey("UsePbSb") && Convert.ToInt32(PrimaryGears.MissionSettings["PbSb"]["UsePbSb"].Value) == 1)
            {
                pbSbUse = true;
            }

            // Each entry is an object array with KYOGINO at index 0, which is read back when the
            // per-event records are fetched.
            List<object[]> entries = new List<object[]>();
            if (pbSbUse)
            {
                //混合競技のケース
                //混合競技者情報の取得
                SQL_SELb721Parameters p1 = new SQL_SELb721Parameters();
                p1.TAIKAINO = m_intTaikaiNo;
                p1.KYOGISYANO = p.KYOGISYANO;
                // Fetches the competitor's events through SELb721 and adds one entry per returned
                // row.
                SQL_SELb721 result2 = CompetitionManagement.ExecuteSQL_SELb721(p1);
                foreach (SQL_SELb721Unit tmp in result2)
                {
                    //参加競技取得
                    SQL_SEL0260 resultSet = CompetitionManagement.ExecuteSQL_SEL0260(new SQL_SEL0260Parameters()
                    {
                        TAIKAINO = m_intTaikaiNo,
                        KYOGINO = tmp.KYOGINO,
                        KYOGISYANO = p.KYOGISYANO
                    });
                    bool mixedNo = true;
                    // mixedNo stays true unless SEL0260 returns a first row whose COUNT is above
                    // 0.
                    if (resultSet.Items.Length > 0 && resultSet.Items[0].COUNT > 0) { mixedNo = false; }

                    // Builds an 18-element array: KYOGINO, KIROKU, OPENFLG, KIROKUFLG, mixedNo,
                    // the PB value and flag, the SB value and flag, then EXTEND1 to EXTEND9. The
                    // array length the dialog receives therefore depends on pbSbUse.
                    entries.Add(new object[] {tmp.KYOGINO, tmp.KIROKU, tmp.OPENFLG, tmp.KIROKUFLG,
						                              mixedNo, tmp.PERSONALBESTKIROKU, tmp.KIROKUFLG_PB, tmp.SEASONBESTKIROKU, tmp.KIROKUFLG_SB
						                              , tmp.EXTEND1, tmp.EXTEND2, tmp.EXTEND3, tmp.EXTEND4, tmp.EXTEND5
						                              , tmp.EXTEND6, tmp.EXTEND7, tmp.EXTEND8, tmp.EXTEND9
                    });
                }
            }
            else
            {
                //個別グループが使われないので、全部同じに
                SQL_SEL0245Parameters p1 = new SQL_SEL0245Parameters();
                p1.TAIKAINO = m_intTaikaiNo;
                p1.KYOGISYANO = p.KYOGISYANO;
                SQL_SEL0245 result2 = CompetitionManagement.ExecuteSQL_SEL0245(p1);
                foreach (SQL_SEL0245Unit tmp in result2)
                {
                    // Without PbSb, each entry carries only the first four fields.
                    entries.Add(new object[] { tmp.KYOGINO, tmp.KIROKU, tmp.OPENFLG, tmp.KIROKUFLG });
                }

            }
            //複合競技対応ここから
            if (entries.Count > 0)
            {
                // ENTRY_KYOGI and MIXED_UCHIWAKE_KIROKU are written only when there is at least
                // one entry; with none, this call leaves both keys unset.
                cm01300.Volatilly.SetValue("ENTRY_KYOGI", entries);
                //混合競技者情報取得
                List<CM01300DataUnit> mixedList = new List<CM01300DataUnit>();
                foreach (object[] tmp in entries)
                {
                    SQL_SELb801Parameters p1 = new SQL_SELb801Parameters();
                    p1.TAIKAINO = m_intTaikaiNo;
                    p1.KYOGISYANO = result[0].KYOGISYANO;
                    // tmp[0] is KYOGINO in both array shapes.
                    p1.KYOGINO = System.Convert.ToInt32(tmp[0]);
                    // Runs one SELb801 query per entry, wraps every returned row in a
                    // CM01300DataUnit, and collects the rows for all events into one list.
                    SQL_SELb801 result2 = CompetitionManagement.ExecuteSQL_SELb801(p1);
                    foreach (SQL_SELb801Unit result3 in result2)
                    {
                        //result3 を元に独自クラス(CM01300DataUnit)に変換
                        CM01300DataUnit item3 = new CM01300DataUnit(result3);
                        mixedList.Add(item3);
                    }
                }
                cm01300.Volatilly.SetValue("MIXED_UCHIWAKE_KIROKU", mixedList);

            }
            //複合競技対応ここまで
            PrimaryGears.ShowDialog("CM01300");
        }
        #endregion

        // +++++++++++++++++++++++++++++++++++++++++++++++++
        #region //ＴｏＸｘＸ

        /// <summary>
        /// ＴｏＣｈａｒ
        /// </summary>
        /// <param name="Value">変換値</param>
        /// <returns>変換文字列</returns>
        string To_Char(object Value)
        {
            // null and DBNull become an empty string, and anything else becomes its ToString().
            // To_Int, To_Decimal and To_Bool all parse this text.
            try
            {
                //null チェック
                if (Value == null || Value == System.DBNull.Value) { return string.Empty; }

                return Value.ToString();
            }
            catch (System.Exception e)
            {
                LogSender.SendTraceLog(TraceType.Error, e);
            }

            return string.Empty;
        }
        /// <summary>
        /// ＴｏＣｈａｒ
        /// </summary>
        /// <param name="Value">変換値</param>
        /// <returns>変換文字列</returns>
        string To_Char(int Value)
        {
            // int.MinValue is treated as "no value" and becomes an empty string; for example, 42
            // gives "42".
            try
            {
                //null チェック
                if (Value == int.MinValue) { return string.Empty; }

                return Value.ToString();
            }
            catch (System.Exception e)
            {
                LogSender.SendTraceLog(TraceType.Error, e);
            }

            return string.Empty;
        }

        /// <summary>
        /// ＴｏＩｎｔ
        /// </summary>
        /// <param name="Value">変換値</param>
        /// <returns>変換int</returns>
        int To_Int(object Value)
        {
            // Returns int.MinValue for null, DBNull, empty text, non-integer text such as "12.5",
            // or out-of-range numbers. To_Char(int) turns that same value back into an empty
            // string.
            try
            {
                // ＴｏＸｈａｒでstringはok
                string wk = To_Char(Value);

                //ＴｒｙＰａｒｓｅ
                int ret;
                if (int.TryParse(wk, out ret)) { return ret; }
            }
            catch (System.Exception e)
            {
                LogSender.SendTraceLog(TraceType.Error, e);
            }

            return int.MinValue;
        }

        /// <summary>
        /// ＴｏＤｅｃｉｍａｌＣＴ
        /// </summary>
        /// <param name="Value">変換値</param>
        /// <returns>変換decimal</returns>
        decimal To_Decimal(object Value)
        {
            // Returns decimal.MinValue whenever the text from To_Char does not parse as a decimal,
            // including null and DBNull.
            try
            {
                // ＴｏＸｈａｒでstringはok
                string wk = To_Char(Value);

                //ＴｒｙＰａｒｓｅ
                decimal ret;
                if (decimal.TryParse(wk, out ret)) { return ret; }
            }
            catch (System.Exception e)
            {
                LogSender.SendTraceLog(TraceType.Error, e);
            }

            return decimal.MinValue;
        }

        /// <summary>
        /// ＴｏＢｏｏｌ
        /// </summary>
        /// <param name="Value">変換値</param>
        /// <returns>変換bool</returns>
        bool To_Bool(object Value)
        {
            // bool.TryParse accepts only "true" or "false", ignoring case, so input such as "1" or
            // "yes" returns false.
            try
            {
                // ＴｏＸｈａｒでstringはok
                string wk = To_Char(Value);

                //ＴｒｙＰａｒｓｅ
                bool ret;
                if (bool.TryParse(wk, out ret)) { return ret; }
            }
            catch (System.Exception e)
            {
                LogSender.SendTraceLog(TraceType.Error, e);
            }

            return false;
        }
        #endregion

        // +++++++++++++++++++++++++++++++++++++++++++++++++
        #region //JyuniCov
        /// <summary>
        /// JyuniCov・順位表示を順位移動値に変換（0が大量発生するケース）
        /// </summary>
        /// <param name="K">KyogisyaItem</param>
        /// <returns>変換値</returns>
        int JyuniCov(KyogisyaItem K)
        {
            // Maps an item to a rank sort key. Real ranks keep their value, and special states
            // take the top of the int range so they follow every real rank: int.MaxValue-3 for
            // open with a score, -2 for unranked, -1 for open without a score, and int.MaxValue
            // for absent.
            try
            {
                // ソートの時にオープンが下すぎるのでオープンは成績より上に見せる
                    if (K.OPENFLG == 1)
                {
                    // 現在は記録無しはOPENより下に見せる
                    if (K.TOKUTEN == 0 || K.TOKUTEN == int.MinValue || K.TOKUTEN == int.MaxValue)
                    {
                        // OP(記録無し)
                        return (int.MaxValue - 1);
                    }
                }

                // OP(記録あり)
                if (K.OPENFLG == 1) { return (int.MaxValue - 3); }

                //欠場の場合
                if (GenericCodeMap.GroupOf("Attendance").GetValue("Absence").Code == K.SYUKKETU)
                {
                    //最下位 オープンなら欠場の方が上に見せる
                    if (K.OPENFLG == 1) { return (int.MaxValue); }
                    return (int.MaxValue);
                }

                // +++++NUMERIC_UPDOWNの時は０をソート時に下に見せる
                //順位０
                if (K.JYUNI == 0 || K.JYUNI == int.MinValue || K.JYUNI == int.MaxValue)
                    return (int.MaxValue - 2);

                // A JYUNI of 0, int.MinValue or int.MaxValue has already been mapped to
                // int.MaxValue-2 above; every other rank passes through unchanged.
                return K.JYUNI;

            }
            catch (System.Exception e)
            {
                LogSender.SendTraceLog(TraceType.Error, e);
            }
            // After a logged exception the item gets the absent key, which sorts last.
            return int.MaxValue;
        }
        #endregion

        // +++++++++++++++++++++++++++++++++++++++++++++++++
        #region //JyuniDisplay
        /// <summary>
        /// JyuniDisplay・順位表示を順位表示値に変換（0が大量発生するケース）
        /// </summary>
        /// <param name="Jyuni">Jyuni</param>
        /// <returns>変換値</returns>
        string JyuniDisplay(int Jyuni)
        {
            // Reverses the special keys from JyuniCov: int.MaxValue-2 and int.MaxValue show blank,
            // and int.MaxValue-1 and -3 show "OP". For example, an open row with TOKUTEN 0 maps to
            // int.MaxValue-1 and shows "OP", while rank 4 shows "4".
            try
            {
                switch (Jyuni)
                {
                    // ブランク(記録無し・欠場)
                    case (int.MaxValue - 2):
                    case (int.MaxValue):
                        return string.Empty;
                    // OP(記録なし・記録あり)
                    case (int.MaxValue - 1):
                    case (int.MaxValue - 3):
                        return "OP";
                    default:
                        return Jyuni.ToString();
                }
            }
            catch (System.Exception e)
            {
                LogSender.SendTraceLog(TraceType.Error, e);
            }
            return string.Empty;
        }
        #endregion

        // +++++++++++++++++++++++++++++++++++++++++++++++++
        #region //ボタンの無駄な制御を防ぐ
        /// <summary>
        /// ボタンの不要な変更を防ぐ（不要なチラつきを防止する）
        /// </summary>
        /// <param name="CurButton">カレント状態</param>
        /// <param name="NewEnabled">カレント状態</param>
        void ButtonChange(Button CurButton, bool NewEnabled)
        {
            // Enabled is assigned only when the requested state differs from the current one.
            try
            {
                //ボタンが変更された時のみ
                if (NewEnabled != CurButton.Enabled)
                {
                    CurButton.Enabled = NewEnabled;
                }
            }
            catch (System.Exception e)
            {
                LogSender.SendTraceLog(TraceType.Error, e);
            }
        }
        #endregion

        // +++++++++++++++++++++++++++++++++++++++++++++++++
        #region //数値チェック

        /// <summary>
        /// 数値であるかのチェック
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        private bool IsNumber(string value)
        {
            // Matches one or more ASCII digits only, so an empty string, a sign or a decimal point
            // fails. Because $ also matches before a final newline, "12\n" still passes.
            Regex regex = new Regex(@"^[0-9]+$");
            Match match = regex.Match(value);
            return match.Success;
        }
        #endregion

        // +++++++++++++++++++++++++++++++++++++++++++++++++
        #region 宣言-記録規程

        /// <summary>
        /// 記録文字列を求める
        /// </summary>
        /// <param name="dKiroku">記録</param>
        /// <param name="extend2">拡張２</param>
        /// <returns>記録文字列</returns>
        private string ChgKiroku(decimal dKiroku, string extend2)
        {
            string retVal = string.Empty;
            // A negative record returns an empty string; zero and positive records are formatted.
            if ( dKiroku >= 0)
            {
                int holeKiroku = 0;
                // When extend2 parses as an integer, that value is passed as RecordConverter's
                // second argument; null, empty or non-integer text passes 0 instead.
                if (!string.IsNullOrEmpty(extend2) &&  int.TryParse(extend2, out holeKiroku))
                {
                    // The record type comes from the kirokukubun cell of kDGV's current row, so a
                    // current row must exist when this runs.
                    retVal = RecordConverter.ConvertToString(Convert.ToInt32(kDGV.CurrentRow.Cells["kirokukubun"].Value), holeKiroku, dKiroku);
                }
                else
                {
                    retVal = RecordConverter.ConvertToString(Convert.ToInt32(kDGV.CurrentRow.Cells["kirokukubun"].Value), 0, dKiroku);
                }
            }
            return retVal;
        }
        #endregion
    }
    #endregion
}
