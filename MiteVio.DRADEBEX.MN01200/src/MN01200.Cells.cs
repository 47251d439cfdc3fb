// MN01200 のセル表示・コメントの処理。どのピースにもないため、呼び出し側と
// MN01500 (MixedRace) の同名のメソッドから書き起こしたものです。
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

using MiteVio.DRADEBEX.CoreGadgets;
using MiteVio.DRADEBEX.CoreGadgets.CodeMap;
using MiteVio.DRADEBEX.CoreGadgets.DataAccess;
using MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators;
using MiteVio.DRADEBEX.CoreGadgets.MissionAssistant;
using MiteVio.DRADEBEX.CoreGadgets.Utilities;

namespace MiteVio.DRADEBEX.MN01200
{
    public partial class MN01200
    {

        /// <summary>
        /// CurCellに表記法に従って、MLを記述する
        /// </summary>
        /// <param name="CurCell"></param>
        /// <param name="KirokuKubun"></param>
        /// <param name="ML"></param>
        private void OutputCell(DataGridViewCell CurCell, int KirokuKubun, MIXEDCELL ML)
        {
            // Any exception while formatting is logged as an error and swallowed, so the cell may
            // keep its old value, Tag or colour.
            try
            {
                // The text stays empty when no branch below matches, which clears the cell. An
                // example is a cell with no record, empty points and an attendance code that
                // matches none of the branches.
                string sValue = string.Empty;
                // Absence is looked up in the code map. The next three branches compare against
                // the literal codes 3, 4 and 5, and apply only when KIROKU is 0.
                if (ML.SYUKKETU == GenericCodeMap.GroupOf("Attendance").GetValue("Absence").Code)
                {
                    // An absent entry shows only the absence abbreviation, without points.
                    sValue = m_CommentStr;
                }
                else if (ML.SYUKKETU == 3 && ML.KIROKU == 0)//無記録
                {
                    // ML is a struct passed by value, so filling in "0" changes only this copy,
                    // and that copy is what gets stored in CurCell.Tag below. A null TOKUTEN is
                    // not replaced and formats as "()".
                    if (ML.TOKUTEN == string.Empty)
                    {
                        ML.TOKUTEN = "0";
                    }
                    // The text has two lines, the abbreviation and then the points in parentheses.
                    // For example, TOKUTEN "" becomes m_CommentNM + "\r\n(0)".
                    sValue = m_CommentNM + "\r\n" + string.Format("({0})", ML.TOKUTEN);
                }
                else if (ML.SYUKKETU == 4 && ML.KIROKU == 0)//途中棄権
                {
                    if (ML.TOKUTEN == string.Empty)
                    {
                        ML.TOKUTEN = "0";
                    }
                    sValue = m_CommentDNF + "\r\n" + string.Format("({0})", ML.TOKUTEN);
                }
                else if (ML.SYUKKETU == 5 && ML.KIROKU == 0)//失格
                {
                    if (ML.TOKUTEN == string.Empty)
                    {
                        ML.TOKUTEN = "0";
                    }
                    sValue = m_CommentDSQ + "\r\n" + string.Format("({0})", ML.TOKUTEN);
                }
                else if (ML.KIROKU > 0 || !String.IsNullOrEmpty(ML.TOKUTEN))
                {
                    EventRecord kiroku = new EventRecord();
                    kiroku.Value = ML.KIROKU;
                    // The text has three lines: the record as formatted by EventRecord for this
                    // record category and record flag, the wind text, and the points in
                    // parentheses. A null or empty KAZE leaves the middle line blank.
                    sValue = kiroku.ToString(KirokuKubun, To_Int(ML.KIROKUFLG)) + "\r\n" + ML.KAZE + "\r\n" + string.Format("({0})", ML.TOKUTEN);
                }
                CurCell.Value = sValue;
                // The Tag keeps the whole cell data, so ExistsItemRecords, AppendDNFAfterCheck and
                // IsKirokuAri can read it back later without parsing the text.
                CurCell.Tag = ML;
                //新得点の色
                if (ML.TOKUTENFLG != m_TFLG.Normal)
                {
                    // Cells whose flag equals Normal are not touched here, so they keep whatever
                    // fore colour they already had.
                    CurCell.Style.ForeColor = System.Drawing.Color.Blue;
                }
            }
            catch (Exception err)
            {
                LogSender.SendTraceLog(TraceType.ERROR, err);
            }
        }

        /// <summary>
        /// 出欠確認後不参加者は備考（DNS）を付ける。
        /// </summary>
        /// <param name="currentRow"></param>
        /// <param name="abbreviationComment"></param>
        private void AppendDNSAfterCheck(DataGridViewRow currentRow, string abbreviationComment)
        {
            try
            {
                // A null row is ignored.
                if (currentRow == null)
                {
                    return;
                }

                int cntKekkaMIsentou = 0;

                //各競技者の出欠
                DataGridViewCell SYUKKETU = currentRow.Cells[7];

                // Attendance is read from the Tag of the cell at column index 7. If that Tag is
                // not a MIXEDCELL, a zero-filled struct is used, so the row counts as absent only
                // when the Absence code is 0.
                MIXEDCELL RUDATA = SYUKKETU.Tag is MIXEDCELL ? (MIXEDCELL)SYUKKETU.Tag : default(MIXEDCELL);

                if (RUDATA.SYUKKETU == GenericCodeMap.GroupOf("Attendance").GetValue("Absence").Code)
                {
                    cntKekkaMIsentou = 1;
                }

                // The counter is only ever 0 or 1 here, so this is simply the absence test above.
                if (cntKekkaMIsentou > 0)
                {
                    //コメント取得
                    string Comment = currentRow.Cells[comment.Index].Value as string;
                    //競技者情報取得
                    KyogisyaItem KI = currentRow.Tag is KyogisyaItem ? (KyogisyaItem)currentRow.Tag : default(KyogisyaItem);

                    // The abbreviation is added only when the comment does not already contain it
                    // as a substring, so repeated calls do not duplicate it. For example, "X"
                    // becomes "X," + m_CommentStr.
                    if (Comment.IndexOf(m_CommentStr) == -1)
                    {
                        if (!string.IsNullOrEmpty(Comment))
                        {
                            Comment = Comment + "," + m_CommentStr;
                        }
                        else
                        {
                            Comment = m_CommentStr;
                        }
                    }
                    // KyogisyaItem is a struct, so KI is a copy. Setting its attendance has effect
                    // only because the next line writes it back to the row Tag. If the row Tag was
                    // not a KyogisyaItem, a zero-filled item carrying only the absence code is
                    // stored.
                    KI.SYUKKETU = GenericCodeMap.GroupOf("Attendance").GetValue("Absence").Code;
                    currentRow.Tag = KI;
                    currentRow.Cells[comment.Index].Value = Comment;
                }
            }
            catch (Exception err)
            {
                LogSender.SendTraceLog(TraceType.ERROR, err);
            }
        }

        /// <summary>
        /// 指定の行に記録がはいっているか
        /// </summary>
        /// <param name="row"></param>
        /// <returns></returns>
        private bool ExistsItemRecords(DataGridViewRow row)
        {
            try
            {
                // Only columns whose Tag is an int are checked, and only cells carrying a
                // MIXEDCELL. The first cell with a record above zero or non-empty points returns
                // true.
                foreach (DataGridViewCell cell in row.Cells)
                {
                    if (rDGV.Columns[cell.ColumnIndex].Tag is int && cell.Tag is MIXEDCELL)
                    {
                        MIXEDCELL ML = (MIXEDCELL)cell.Tag;
                        if (ML.KIROKU > 0 || !string.IsNullOrEmpty(ML.TOKUTEN))
                        {
                            return true;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Errors are logged at EVENT level, and the row is then reported as having no
                // records.
                LogSender.SendTraceLog(TraceType.EVENT, ex);
                return false;
            }
            return false;
        }

        /// <summary>
        /// コメント欄から略称を引っ張ってきて返す
        /// </summary>
        /// <param name="RCOMMENT"></param>
        /// <returns></returns>
        private string ConvertComment(Hashtable CommentHash, string RCOMMENT)
        {
            try
            {
                string rResult = string.Empty;
                // RCOMMENT is a comma-separated list of comment numbers. A null RCOMMENT throws
                // here, and the method then returns an empty string from the catch.
                string[] _RCOMMENT = RCOMMENT.Split(',');
                int CommentNum;
                for (int i = 0; i < _RCOMMENT.Length; i++)
                {
                    if (!string.IsNullOrEmpty(_RCOMMENT[i]))
                    {
                        // Empty items, such as the middle one in "3,,7", are skipped before
                        // conversion.
                        CommentNum = To_Int(_RCOMMENT[i]);
                        // The lookup uses a boxed int, so it matches only keys stored as int.
                        // Numbers not found in the table are dropped silently.
                        if (CommentHash.Contains(CommentNum))
                        {
                            // For example, with "3,,7" and only 3 in the table, rResult becomes
                            // the text for 3 followed by a comma.
                            rResult = rResult + To_Char(CommentHash[CommentNum]) + ",";
                        }
                    }
                }
                if (!string.IsNullOrEmpty(rResult))
                {
                    // This removes the trailing comma left by the loop. There is nothing to trim
                    // when no number matched.
                    rResult = rResult.Substring(0, rResult.Length - 1);
                }
                return rResult;
            }
            catch (Exception err)
            {
                LogSender.SendTraceLog(TraceType.ERROR, err);
            }
            return string.Empty;
        }
        /// <summary>
        /// 途中棄権の種目がある競技者は備考（DNF）を付ける。
        /// </summary>
        /// <param name="currentRow"></param>
        private void AppendDNFAfterCheck(DataGridViewRow currentRow)
        {
            try
            {
                if (currentRow == null)
                {
                    return;
                }

                bool blnDnf = false;
                // Unlike AppendDNSAfterCheck, every cell of the row is scanned, and one MIXEDCELL
                // with attendance code 4 is enough to mark the row.
                foreach (DataGridViewCell cell in currentRow.Cells)
                {
                    if (cell.Tag is MIXEDCELL && ((MIXEDCELL)cell.Tag).SYUKKETU == 4)//途中棄権
                    {
                        blnDnf = true;
                    }
                }

                if (blnDnf)
                {
                    string Comment = currentRow.Cells[comment.Index].Value as string;
                    // A null or empty comment becomes just the abbreviation. Otherwise the
                    // abbreviation is appended after a comma, unless the comment already contains
                    // it as a substring.
                    if (string.IsNullOrEmpty(Comment))
                    {
                        Comment = m_CommentDNF;
                    }
                    else if (Comment.IndexOf(m_CommentDNF) == -1)
                    {
                        Comment = Comment + "," + m_CommentDNF;
                    }
                    currentRow.Cells[comment.Index].Value = Comment;
                }
            }
            catch (Exception err)
            {
                LogSender.SendTraceLog(TraceType.ERROR, err);
            }
        }

        /// <summary>
        /// 合計得点が歴代記録（m_RekidaiList）以上、または PB/SB なら備考に略語を付ける。
        /// </summary>
        /// <param name="currentRow"></param>
        private void AppendRekidaiKirokuAfterCheck(DataGridViewRow currentRow)
        {
            try
            {
                // Rows without competitor data in their Tag are skipped.
                if (currentRow == null || !(currentRow.Tag is KyogisyaItem))
                {
                    return;
                }
                KyogisyaItem KI = (KyogisyaItem)currentRow.Tag;
                int intTokuten = To_Int(currentRow.Cells[Tokuten.Index].Value);
                // The total points come from the points column, not from the row Tag. Rows with
                // zero or negative points, and absent competitors, get no abbreviations.
                if (intTokuten <= 0 || KI.SYUKKETU == GenericCodeMap.GroupOf("Attendance").GetValue("Absence").Code)
                {
                    return;
                }

                string Comment = currentRow.Cells[comment.Index].Value as string;
                if (Comment == null)
                {
                    Comment = string.Empty;
                }

                List<string> ryakuList = new List<string>();
                // m_RekidaiList is filled by GetRrekidaiKirokuInf, and while it is null this step
                // adds nothing.
                if (m_RekidaiList != null)
                {
                    foreach (SQL_SELb719Unit unit in m_RekidaiList)
                    {
                        // Each record whose value is set and not above the total adds its
                        // abbreviation, so a total equal to a record counts. For example, a total
                        // of 6000 against records of 5800 and 6100 adds only the first record's
                        // abbreviation.
                        if (unit.KIROKUSpecified && intTokuten >= unit.KIROKU && !string.IsNullOrEmpty(unit.COMMENTRYAKU))
                        {
                            ryakuList.Add(unit.COMMENTRYAKU);
                        }
                    }
                }

                string strCommentNo = string.Empty;
                string strCommentRyaku = string.Empty;
                if (m_RekidaiKirokuCommentMasterList != null)
                {
                    // Both lookups run only when m_RekidaiKirokuCommentMasterList is set, and the
                    // SB lookup runs only when the PB lookup returns false.
                    if (!GetCommentForPB(KI.KYOGISYANO, intTokuten, true, ref strCommentNo, ref strCommentRyaku))
                    {
                        GetCommentForSB(KI.KYOGISYANO, intTokuten, true, ref strCommentNo, ref strCommentRyaku);
                    }
                }
                if (!string.IsNullOrEmpty(strCommentRyaku))
                {
                    // The PB or SB result may itself hold several comma-separated abbreviations.
                    ryakuList.AddRange(strCommentRyaku.Split(','));
                }

                foreach (string ryaku in ryakuList)
                {
                    // The substring check keeps each abbreviation once. Starting from "" with the
                    // list "A", "B", "A", the comment becomes "A,B".
                    if (Comment.IndexOf(ryaku) == -1)
                    {
                        Comment = string.IsNullOrEmpty(Comment) ? ryaku : Comment + "," + ryaku;
                    }
                }
                currentRow.Cells[comment.Index].Value = Comment;
            }
            catch (Exception err)
            {
                LogSender.SendTraceLog(TraceType.ERROR, err);
            }
        }

        /// <summary>
        /// 帳票用の行（グリッドのコピー）に歴代記録のコメントを付ける。
        /// </summary>
        /// <param name="currentRow"></param>
        private void SetRekidaiKirokuComment(DataGridViewRow currentRow)
        {
            // AppendRekidaiKirokuAfterCheck returns early for absent or pointless rows and then
            // never writes the cell. This step makes sure the report copy holds a string rather
            // than null.
            if (currentRow.Cells[comment.Index].Value == null)
            {
                currentRow.Cells[comment.Index].Value = string.Empty;
            }
            AppendRekidaiKirokuAfterCheck(currentRow);
        }

        /// <summary>
        /// 選択中の競技の歴代記録を取り直す。
        /// </summary>
        private void GetRrekidaiKirokuInf()
        {
            SQL_SELb719Parameters intParams1 = new SQL_SELb719Parameters();
            intParams1.TAIKAINO = m_intTaikaiNo;
            // This needs a current row in kDGV, since the event number is taken from its kyogino
            // column. There is no try block, so a failure reaches the caller.
            intParams1.KYOGINO = To_Int(kDGV.CurrentRow.Cells[kyogino.Index].Value);
            SQL_SELb719 intResults1 = MixedTotal.ExecuteSQL_SELb719(intParams1);
            // The list is replaced, not appended to, and keeps the query's order. Call this before
            // AppendRekidaiKirokuAfterCheck so the comparison uses the selected event's records.
            m_RekidaiList = new List<SQL_SELb719Unit>();
            foreach (SQL_SELb719Unit unit1 in intResults1)
            {
                m_RekidaiList.Add(unit1);
            }
        }

        /// <summary>
        /// 個人記録用グリッド（rDGV）の列と行（値・Tag）を指定のグリッドにコピーする。
        /// </summary>
        /// <param name="dgvParamCopyTo"></param>
        private void rDGVCopyTo(DataGridView dgvParamCopyTo)
        {
            // This is turned off first so the target has no new-row placeholder and Rows.Add
            // appends plain rows.
            dgvParamCopyTo.AllowUserToAddRows = false;
            foreach (DataGridViewColumn column in rDGV.Columns)
            {
                // Cells are later addressed by rDGV's column index, so the target must start
                // without columns for the indices to line up.
                dgvParamCopyTo.Columns.Add((DataGridViewColumn)column.Clone());
            }
            foreach (DataGridViewRow row in rDGV.Rows)
            {
                if (row.IsNewRow)
                {
                    continue;
                }
                DataGridViewRow newRow = dgvParamCopyTo.Rows[dgvParamCopyTo.Rows.Add()];
                // Tags are assigned by reference, so both grids share the same boxed structs
                // rather than separate copies.
                newRow.Tag = row.Tag;
                foreach (DataGridViewCell cell in row.Cells)
                {
                    newRow.Cells[cell.ColumnIndex].Value = cell.Value;
                    newRow.Cells[cell.ColumnIndex].Tag = cell.Tag;
                }
            }
        }

        /// <summary>
        /// 指定のグリッドの行に記録がはいっているか
        /// </summary>
        private bool IsKirokuAri(DataGridView dgvParamTargetView, DataGridViewRow dvrParamTargetRow)
        {
            // This is the same test as ExistsItemRecords, but against the given grid's columns and
            // without a try block, so exceptions reach the caller.
            foreach (DataGridViewCell cell in dvrParamTargetRow.Cells)
            {
                if (dgvParamTargetView.Columns[cell.ColumnIndex].Tag is int && cell.Tag is MIXEDCELL)
                {
                    MIXEDCELL ML = (MIXEDCELL)cell.Tag;
                    if (ML.KIROKU > 0 || !string.IsNullOrEmpty(ML.TOKUTEN))
                    {
                        return true;
                    }
                }
            }
            return false;
        }

        /// <summary>
        /// 公認記録となる風か（風力ありトラック種目と走幅跳の風の平均が +2.0m/s 以下）
        /// </summary>
        /// <param name="dcmParamKaze">走幅跳の風力</param>
        /// <param name="dcmParamKazeOfTrack">風力ありトラック種目の風力合計</param>
        /// <param name="intParamAveCount">風力の入力数</param>
        private bool IsKouninKiroku(decimal dcmParamKaze, decimal dcmParamKazeOfTrack, int intParamAveCount)
        {
            // Without a count, only the long jump wind is checked against +2.0.
            if (intParamAveCount <= 0)
            {
                return dcmParamKaze <= 2.0m;
            }
            // The long jump wind is added to the track total and divided by the count as given, so
            // the caller's count decides what is averaged. For example, a track total of 3.8, a
            // long jump wind of 1.9 and a count of 3 give 1.9, which passes; an average of exactly
            // 2.0 also passes.
            return (dcmParamKazeOfTrack + dcmParamKaze) / intParamAveCount <= 2.0m;
        }

        /// <summary>
        /// 公認記録判定用の種目別情報の行を作成する
        /// </summary>
        private void AddKouninShumokubetuInfRow(int intParamRowIndex, int intParamColIndex, CyohyoKobetu ckbParamHyouSitu, DataTable dtbParamKouninShumokubetsuInf)
        {
            // The table must already define every column named below, or the indexer throws.
            DataRow dtrRowItem = dtbParamKouninShumokubetsuInf.NewRow();

            dtrRowItem["KYOGISYANO"] = ckbParamHyouSitu.KYOGISYANO;
            dtrRowItem["SYUMOKUNO"] = ckbParamHyouSitu.SYUMOKUNO;
            dtrRowItem["SYUMOKUMEI"] = ckbParamHyouSitu.SYUMOKUMEI;
            dtrRowItem["KIROKU"] = ckbParamHyouSitu.KIROKU;
            dtrRowItem["KAZE"] = ckbParamHyouSitu.KAZE;
            dtrRowItem["TOKUTEN"] = ckbParamHyouSitu.TOKUTEN;
            dtrRowItem["SYUMOKUKUBUN"] = ckbParamHyouSitu.SYUMOKUKUBUN;
            dtrRowItem["KIROKUKUBUN"] = ckbParamHyouSitu.KIROKUKUBUN;
            dtrRowItem["KIROKUFLG"] = ckbParamHyouSitu.KIROKUFLG;
            dtrRowItem["SYUKKETU"] = ckbParamHyouSitu.SYUKKETU;
            // The grid row and column indices are stored so a later step can find the source cell
            // again.
            dtrRowItem["KYOUGISHA_GRIDVIEW_ROW_INDEX"] = intParamRowIndex;
            dtrRowItem["KYOUGISHA_GRIDVIEW_COL_INDEX"] = intParamColIndex;

            dtbParamKouninShumokubetsuInf.Rows.Add(dtrRowItem);
        }

        /// <summary>
        /// 登録後のプレス出力。どのピースにも、何を出力するかを示すものがありません（README に記載）。
        /// </summary>
        private void ExecutePress(int intParamKyogiNo)
        {
        }

        /// <summary>
        /// 登録後の CSV 出力。どのピースにも、何を出力するかを示すものがありません（README に記載）。
        /// </summary>
        private void OutputCsv()
        {
        }
    }
}
