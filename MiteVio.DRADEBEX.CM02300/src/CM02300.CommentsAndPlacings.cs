/*
 * Part of the CM02300 score-entry control that keeps a competitor's comment columns up to date,
 * ranks the competitor list and moves the grid selection to the next attempt cell still to be
 * entered. Comments travel as two parallel comma-separated strings, one of comment numbers and one
 * of abbreviations. Whenever the builders here rebuild them, they resolve each number through
 * m_DataSEL060a, sort by PRINTNO and derive the abbreviations from that master, not from the
 * incoming abbreviation text. MakeCommentString combines GetCommentInfo, IsNoMarkTekiyou and
 * AppendNmComment or RemoveNmComment to add or drop the comment named by m_CommentStr2. It then
 * writes the number list back in one transaction. Attempt values share one encoding throughout: 0
 * is empty, -1, -2, -3 and -4 are marks, and positive values are records.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Diagnostics;
using System.Text;
using System.Windows.Forms;
using MiteVio.DRADEBEX.CoreGadgets.PageBuilder;
using MiteVio.DRADEBEX.ClientUtilities.SharedDataSchema;
using MiteVio.DRADEBEX.CoreGadgets.CodeMap;
using MiteVio.DRADEBEX.CoreGadgets.MissionAssistant;
using MiteVio.DRADEBEX.CoreGadgets.DataAccess;
using MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators;

namespace MiteVio.DRADEBEX.CM02300 {
	/// <summary>
	/// スコア入力フォーム
	/// </summary>
	public partial class CM02300 : UserControl, IPage, IHostFunctionClient {

		#region RekidaiCheck
        /// <summary>
        /// Appends the comment numbers of the m_RekidaiList entries that the given record earns to
        /// strParamCommentNo, then rewrites both ref strings in PRINTNO order, and returns whether
        /// anything was added. An entry counts only when both RekidaiCheck and RekidaiCheck1879
        /// accept it for this competitor's KOJINSYOZOKUTIMEI, SEINEN and GAPPI. On a false result
        /// both ref strings come back exactly as they went in.
        /// </summary>
        bool MakeRekidaiComment(
            decimal dcmParamKiroku,
            ref string strParamCommentNo,
            ref string strParamCommentRyaku,
            CM02300DataUnit untParamKyougishaInf
            )
        {
            bool ret = false;
            // Numbers earned by the tie case are collected here and appended only after the loop,
            // so they always follow the numbers from the strictly-below case.
            string strAddCommentNo = string.Empty;
            int recCount = m_RekidaiList.Count;

            for (int i = 0; i < recCount; i++)
            {
                // The current competition is read on each pass; its StartPeriod is the value
                // RekidaiCheck1879 tests against.
                var competition = CompetitionBundler.Current;

                // 年齢が一致、かつ1879歴代は指定された開催期間の場合
                if (this.m_rckRekidaiCheckerObj.RekidaiCheck(m_RekidaiList[i].COMMENTRYAKU,
                                                             untParamKyougishaInf.KOJINSYOZOKUTIMEI, untParamKyougishaInf.SEINEN)
                    && this.m_rckRekidaiCheckerObj.RekidaiCheck1879(competition.StartPeriod,
                                                                    m_RekidaiList[i].COMMENTRYAKU, untParamKyougishaInf.KOJINSYOZOKUTIMEI,
                                                                    untParamKyougishaInf.SEINEN, untParamKyougishaInf.GAPPI))
                {
                    // A stored value strictly below the given record adds the entry's own
                    // COMMENTNO with a leading comma. Example: "7" plus an entry numbered 12 gives
                    // "7,12". An empty incoming list gives ",12", whose empty first token is
                    // skipped in the rebuild.
                    if (m_RekidaiList[i].REKIDAIKIROKU < dcmParamKiroku)
                    {
                        strParamCommentNo = strParamCommentNo + "," + m_RekidaiList[i].COMMENTNO;
                        ret = true;
                    }

                    // 現在の記録で歴代を記録した場合
                    if (m_RekidaiList[i].REKIDAIKIROKU == dcmParamKiroku)
                    {
                        // 歴代記録で且つ記録が同じ場合は例外
                        if (m_RekidaiKirokuCommentMasterList != null && m_RekidaiKirokuCommentMasterList.Count != 0)
                        {
                            // On an exact tie, the entry's COMMENTNO is located in
                            // m_RekidaiKirokuCommentMasterList and the number of the following
                            // master row is used instead. A number that is missing there, or that
                            // sits in the last master row, adds nothing.
                            int index = m_RekidaiKirokuCommentMasterList.FindIndex(delegate(SQL_SEL0643Unit unit)
                            { return m_RekidaiList[i].COMMENTNO.Equals(unit.COMMENTNO); });
                            if (0 <= index && (index + 1) != m_RekidaiKirokuCommentMasterList.Count)
                            {
                                if (!string.IsNullOrEmpty(strAddCommentNo))
                                {
                                    strAddCommentNo = strAddCommentNo + ',';
                                }
                                strAddCommentNo += m_RekidaiKirokuCommentMasterList[index + 1].COMMENTNO.ToString();
                                ret = true;
                            }
                        }
                    }
                }
            }

            // Duplicates between the tie numbers and the strictly-below numbers are collapsed in
            // the rebuild below.
            if (!string.IsNullOrEmpty(strAddCommentNo))
            {
                strParamCommentNo = strParamCommentNo + "," + strAddCommentNo;
            }

            #region 出力順
            if (ret)
            {
                // 歴代データを略称、番号Mapperにマッピングし出力順を整理する
                string[] aryNoBuffer1 = strParamCommentNo.Split(Convert.ToChar(","));
                // Each non-empty token is looked up in m_DataSEL060a, which supplies the
                // abbreviation and PRINTNO, and only the first occurrence of a number is kept.
                // Numbers missing from that master drop out of both strings, and a non-numeric
                // token makes Convert.ToInt32 throw a FormatException. The list is then sorted by
                // PRINTNO ascending via subtraction. List.Sort is not stable, so items with equal
                // PRINTNO may come out in either order.
                List<CM02600DataUnit> listBuffer = new List<CM02600DataUnit>();

                for (int i = 0; i < aryNoBuffer1.Length; i++)
                {
                    if (!string.IsNullOrEmpty(aryNoBuffer1[i]))
                    {
                        foreach (SQL_SEL060aUnit DataUnit in this.m_DataSEL060a)
                        {
                            if (DataUnit.COMMENTNO == Convert.ToInt32(aryNoBuffer1[i]))
                            {
                                CM02600DataUnit work = new CM02600DataUnit();
                                work.COMMENTNO = DataUnit.COMMENTNO;
                                work.COMMENTRYAKU = DataUnit.COMMENTRYAKU;
                                work.PRINTNO = DataUnit.PRINTNO;
                                // 同じ番号は重複して追加しない
                                if (!listBuffer.Exists(delegate(CM02600DataUnit n) { return work.COMMENTNO == n.COMMENTNO; }))
                                {
                                    listBuffer.Add(work);
                                }
                                break;
                            }
                        }
                    }
                }

                // 出力順並び替え
                listBuffer.Sort(delegate(CM02600DataUnit x, CM02600DataUnit y) { return x.PRINTNO - y.PRINTNO; });

                // ストリングビルダー初期化
                StringBuilder SbNo = new StringBuilder();
                // Every item is written with a leading comma, so one Remove(0, 1) afterwards
                // yields the joined list. Example: 12/"A" with PRINTNO 3 and 7/"B" with PRINTNO 1
                // give ",7,12" and ",B,A", then "7,12" and "B,A".
                StringBuilder SbComRyaku = new StringBuilder();
                for (int i = 0; i < listBuffer.Count; i++)
                {
                    SbNo.Append(",");
                    SbComRyaku.Append(",");

                    SbNo.Append(listBuffer[i].COMMENTNO);
                    SbComRyaku.Append(listBuffer[i].COMMENTRYAKU);
                }

                string strSortedNo = SbNo.ToString();
                string strSortedRyaku = SbComRyaku.ToString();

                // 歴代が見つかった場合は頭の余計な文字を削除
                if (strSortedNo.Length > 0)
                {
                    // If no number survived the lookup, strParamCommentNo keeps the comma-joined
                    // text built above and strParamCommentRyaku is left untouched, even though the
                    // method returns true.
                    strParamCommentNo = strSortedNo.Remove(0, 1);
                    strParamCommentRyaku = strSortedRyaku.Remove(0, 1);
                }
            }
            #endregion
            return ret;
        }

        /// <summary>
        /// Drops every number listed in m_RekidaiKirokuCommentMasterList from strParamCommentNo,
        /// then rebuilds both strings from m_DataSEL060a in PRINTNO order. The master list is
        /// walked without a null check here, so it must be loaded before this is called.
        /// </summary>
        void RemoveRekidaiComment(ref string strParamCommentNo, ref string strParamCommentRyaku)
        {
            bool blnRep;

            string[] strNoBuff = null;
            string strNoBuff2 = string.Empty;
            string strComRyaku2 = string.Empty;
            List<CM02600DataUnit> lstRekidai = new List<CM02600DataUnit>();
            try
            {
                // Tokens are matched as text against each master COMMENTNO.ToString(). Kept tokens
                // are rejoined with commas placed only between items.
                strNoBuff = strParamCommentNo.Split(Convert.ToChar(","));
                foreach (string strNoBuff0 in strNoBuff)
                {
                    blnRep = false;
                    foreach (SQL_SEL0643Unit untRekCom2 in m_RekidaiKirokuCommentMasterList)
                    {
                        if (strNoBuff0 == untRekCom2.COMMENTNO.ToString())
                        {
                            blnRep = true;
                            break;
                        }
                    }
                    if (blnRep == false)
                    {
                        if (strNoBuff2.Length > 0)
                        {
                            strNoBuff2 += ",";
                        }
                        strNoBuff2 += strNoBuff0;
                    }
                }

                // Survivors are resolved in m_DataSEL060a with no break and no duplicate check, so
                // a number that is repeated in the input is emitted once per occurrence. An empty
                // input splits into one empty token that matches nothing, so both outputs become
                // empty.
                strNoBuff = strNoBuff2.Split(Convert.ToChar(","));
                foreach (string strNoBuff0 in strNoBuff)
                {
                    foreach (SQL_SEL060aUnit untSEL060aData in this.m_DataSEL060a)
                    {
                        if (strNoBuff0 == untSEL060aData.COMMENTNO.ToString())
                        {
                            CM02600DataUnit untSEL060aData_w = new CM02600DataUnit();
                            untSEL060aData_w.COMMENTNO = untSEL060aData.COMMENTNO;
                            untSEL060aData_w.COMMENTMEI = untSEL060aData.COMMENTMEI;
                            untSEL060aData_w.COMMENTRYAKU = untSEL060aData.COMMENTRYAKU;
                            untSEL060aData_w.PRINTNO = untSEL060aData.PRINTNO;
                            lstRekidai.Add(untSEL060aData_w);
                        }
                    }
                }
                // Ordered by PRINTNO with the same subtraction comparer that the other builders
                // use.
                lstRekidai.Sort(delegate(CM02600DataUnit x, CM02600DataUnit y) { return x.PRINTNO - y.PRINTNO; });

                strNoBuff2 = string.Empty;
                strComRyaku2 = string.Empty;

                // Separators are added only once a string is non-empty, so unlike the
                // StringBuilder versions no leading comma needs trimming.
                for (int i = 0; i < lstRekidai.Count; i++)
                {
                    if (strNoBuff2.Length > 0)
                    {
                        strNoBuff2 += ",";
                    }
                    if (strComRyaku2.Length > 0)
                    {
                        strComRyaku2 += ",";
                    }
                    strNoBuff2 += lstRekidai[i].COMMENTNO;
                    strComRyaku2 += lstRekidai[i].COMMENTRYAKU;
                }

                // Both ref strings are always replaced, including with empty strings when nothing
                // is left.
                strParamCommentNo = strNoBuff2;
                strParamCommentRyaku = strComRyaku2;
            }
            finally
            {
                lstRekidai = null;
            }
        }
        #endregion

        /// <summary>
        /// Adds the pair produced by GetCommentInfo (number in [0], abbreviation in [1]) and
        /// reorders the result by PRINTNO. The number is prefixed through MakeString. The
        /// abbreviation built on the next line is overwritten once the list is rebuilt from
        /// m_DataSEL060a, so the returned abbreviations come only from the master. There is no
        /// duplicate check here; MakeCommentString tests the abbreviation text before calling this.
        /// </summary>
        void AppendNmComment(ref string strParamCommentNo
                           , ref string strParamCommentRyaku
                           , string[] strParamCommentNM)
        {
            strParamCommentNo = MakeString(new string[] { strParamCommentNM[0], ",", strParamCommentNo }, false);
            strParamCommentRyaku = MakeString(new string[] { strParamCommentNM[1], ",", strParamCommentRyaku }, false);

            #region 出力順
            // Empty tokens are skipped and numbers unknown to m_DataSEL060a are dropped; a
            // non-numeric token throws in Convert.ToInt32.
            string[] aryNoBuffer1 = strParamCommentNo.Split(Convert.ToChar(","));
            List<SQL_SEL060aUnit> listBuffer = new List<SQL_SEL060aUnit>();

            for (int i = 0; i < aryNoBuffer1.Length; i++)
            {
                if (!string.IsNullOrEmpty(aryNoBuffer1[i]))
                {
                    foreach (SQL_SEL060aUnit DataUnit in this.m_DataSEL060a)
                    {
                        if (DataUnit.COMMENTNO == Convert.ToInt32(aryNoBuffer1[i]))
                        {
                            SQL_SEL060aUnit work = new SQL_SEL060aUnit();
                            work.COMMENTNO = DataUnit.COMMENTNO;
                            work.COMMENTRYAKU = DataUnit.COMMENTRYAKU;
                            work.PRINTNO = DataUnit.PRINTNO;
                            listBuffer.Add(work);
                            break;
                        }
                    }
                }
            }

            // 出力順並び替え
            listBuffer.Sort(delegate(SQL_SEL060aUnit x, SQL_SEL060aUnit y) { return x.PRINTNO - y.PRINTNO; });

            // ストリングビルダー初期化
            StringBuilder SbNo = new StringBuilder();
            StringBuilder SbComRyaku = new StringBuilder();
            for (int i = 0; i < listBuffer.Count; i++)
            {
                SbNo.Append(",");
                SbComRyaku.Append(",");

                SbNo.Append(listBuffer[i].COMMENTNO);
                SbComRyaku.Append(listBuffer[i].COMMENTRYAKU);
            }

            // If nothing resolved, both builders are empty, the trim below is skipped and both ref
            // strings become empty.
            strParamCommentNo = SbNo.ToString();
            strParamCommentRyaku = SbComRyaku.ToString();

            // 頭の余計な文字を削除
            if (strParamCommentNo.Length > 0)
            {
                strParamCommentNo = strParamCommentNo.Remove(0, 1);
                strParamCommentRyaku = strParamCommentRyaku.Remove(0, 1);
            }
            #endregion
        }

        /// <summary>
        /// Removes every token equal to strParamCommentNM[0] and rebuilds both strings from
        /// m_DataSEL060a in PRINTNO order. Neither strParamCommentNM[1] nor the incoming
        /// abbreviation string is consulted. Example: "5,9,5" with "9" removed gives "5,5", because
        /// repeated numbers are not collapsed.
        /// </summary>
        void RemoveNmComment(ref string strParamCommentNo, ref string strParamCommentRyaku, string[] strParamCommentNM)
        {
            string[] aryNoBuffer1 = strParamCommentNo.Split(Convert.ToChar(","));
            List<SQL_SEL060aUnit> listBuffer = new List<SQL_SEL060aUnit>();

            for (int i = 0; i < aryNoBuffer1.Length; i++)
            {
                // CompareTo compares the token text with the number string from GetCommentInfo,
                // not their numeric values.
                if (!string.IsNullOrEmpty(aryNoBuffer1[i]) && aryNoBuffer1[i].CompareTo(strParamCommentNM[0]) != 0)
                {
                    foreach (SQL_SEL060aUnit DataUnit in this.m_DataSEL060a)
                    {
                        if (DataUnit.COMMENTNO == Convert.ToInt32(aryNoBuffer1[i]))
                        {
                            SQL_SEL060aUnit work = new SQL_SEL060aUnit();
                            work.COMMENTNO = DataUnit.COMMENTNO;
                            work.COMMENTRYAKU = DataUnit.COMMENTRYAKU;
                            work.PRINTNO = DataUnit.PRINTNO;
                            listBuffer.Add(work);
                            break;
                        }
                    }
                }
            }

            // 出力順並び替え
            listBuffer.Sort(delegate(SQL_SEL060aUnit x, SQL_SEL060aUnit y) { return x.PRINTNO - y.PRINTNO; });

            // ストリングビルダー初期化
            StringBuilder SbNo = new StringBuilder();
            StringBuilder SbComRyaku = new StringBuilder();
            for (int i = 0; i < listBuffer.Count; i++)
            {
                SbNo.Append(",");
                SbComRyaku.Append(",");

                SbNo.Append(listBuffer[i].COMMENTNO);
                SbComRyaku.Append(listBuffer[i].COMMENTRYAKU);
            }

            strParamCommentNo = SbNo.ToString();
            strParamCommentRyaku = SbComRyaku.ToString();

            // 頭の余計な文字を削除
            if (strParamCommentNo.Length > 0)
            {
                strParamCommentNo = strParamCommentNo.Remove(0, 1);
                strParamCommentRyaku = strParamCommentRyaku.Remove(0, 1);
            }

        }

        /// <summary>
        /// Assigns JYUNI to every entry of m_List and leaves m_List in CompareHantei order. Attempt
        /// lists are first sorted with CompareSigi, so CompareHantei and CompareSigiList see them
        /// in that order. At the end they are put back in CompareSigino order, because other code
        /// here reads SIGILIST by attempt position (IsEndSigi, MoveNext).
        /// </summary>
        void SetJyuni()
        {
            #region listをソート
            for (int i = 0; i < m_List.Count; i++)
            {
                m_List[i].SIGILIST.Sort(CompareSigi);
            }
            m_List.Sort(CompareHantei);
            for (int i = 0; i < m_List.Count; i++)
            {
                // Only entries with a non-zero KIROKU and OPENFLG 0 get a rank, which is their
                // 1-based position. Unranked entries that CompareHantei places ahead still use up
                // positions in that numbering.
                if (m_List[i].KIROKU != 0 && m_List[i].OPENFLG == 0)
                {
                    m_List[i].JYUNI = i + 1;
                }
                else
                {
                    m_List[i].JYUNI = 0;
                }
                // When this entry and the previous one are both ranked and have equal KIROKU, the
                // previous rank is shared only if CompareSigiList returns 0; otherwise the
                // positional rank stays. Example: KIROKU 5.00, 5.00 and 4.80 with equal attempt
                // lists give 1, 1, 3. Because each entry copies its predecessor, a run of equal
                // entries all carry the first one's rank.
                if (i != 0 && m_List[i].JYUNI != 0 && m_List[i - 1].JYUNI != 0 && m_List[i - 1].KIROKU == m_List[i].KIROKU)
                {
                    int i2 = m_List[i].JYUNI;
                    Trace.WriteLine(i2);
                    Trace.WriteLine(m_List[i - 1].JYUNI);
                    if (CompareSigiList(m_List[i - 1].SIGILIST, m_List[i].SIGILIST) != 0)
                    {
                        m_List[i].JYUNI = i + 1;
                    }
                    else
                    {
                        m_List[i].JYUNI = m_List[i - 1].JYUNI;
                    }
                }
            }
            for (int i = 0; i < m_List.Count; i++)
            {
                m_List[i].SIGILIST.Sort(CompareSigino);
            }
            #endregion
        }

		/// <summary>
		/// Marks as Selected the next attempt cell that still needs input, searching rows in lane
		/// order, and then restores the user's column sort; CurrentCell is not assigned here. The
		/// starting attempt comes from the current cell's column. Columns 5, 7, 9, 11, 13 and 15
		/// map to attempts 1 to 6, and any other column starts from the first attempt.
		/// </summary>
		void MoveNext() {

            // ソートを保持する
            SortOrder currentSortOrder = dataGridMain.SortOrder;
            // The sort state is saved because the search below needs grid row order to equal lane
            // order.
            DataGridViewColumn sortedColumn = dataGridMain.SortedColumn;

            // 昇降ソートを解除してレーン順ソートにする
            dataGridMain.Sort(dataGridMain.Columns["colLane"], ListSortDirection.Ascending);

            // Batch input searches row by row. From the current row downwards it takes the first
            // empty attempt (KIROKU 0) of each present, unfinished competitor whose PLUS is not
            // RankedByOrder. If none is found, it wraps to the rows above.
            if (checkBoxBatchInput.Checked)
            {
                    bool blnExit = false;
                    // blnOut keeps the skip of attempts before firstcol in force until the first
                    // row that passes the filter has been searched; later rows are searched from
                    // their first attempt. The current row is included and searched from the
                    // current column, so an empty current cell is selected again.
                    bool blnOut = true;
                    int firstcol = 0;
                    if (dataGridMain.CurrentCell.ColumnIndex == 5) { firstcol = 0; }
                    if (dataGridMain.CurrentCell.ColumnIndex == 7) { firstcol = 1; }
                    if (dataGridMain.CurrentCell.ColumnIndex == 9) { firstcol = 2; }
                    if (dataGridMain.CurrentCell.ColumnIndex == 11) { firstcol = 3; }
                    if (dataGridMain.CurrentCell.ColumnIndex == 13) { firstcol = 4; }
                    if (dataGridMain.CurrentCell.ColumnIndex == 15) { firstcol = 5; }

                    foreach (DataGridViewRow row in this.dataGridMain.Rows)
                    {
                        if (this.dataGridMain.CurrentCell.RowIndex > row.Index) { continue; }//現在行より上の行は処理しない
                        // Rows are matched to m_List entries by the competitor number held in the
                        // first cell.
                        CM02300DataUnit untKyogisyaInf = m_List.Find(delegate(CM02300DataUnit n) { return n.KYOGISYANO == Convert.ToInt32(row.Cells[0].Value); });
                        if (untKyogisyaInf.PLUS != GenericCodeMap.GroupOf("AdvancingType")["RankedByOrder"].Code && untKyogisyaInf.SYUKKETU == GenericCodeMap.GroupOf("Attendance")["Presence"].Code)
                        {
                            for (int cols = 0; cols < m_Sigisuu; cols++)
                            {
                                if (blnOut == true && firstcol > cols) { continue; }
                                if (untKyogisyaInf.SIGILIST[cols].KIROKU == 0 && IsEndSigi(untKyogisyaInf.SIGILIST) == false)
                                {
                                    row.Cells["colSigi" + (cols + 1)].Selected = true;
                                    blnExit = true;
                                    break;
                                }
                            }
                            if (blnExit == true) { break; }
                            else { blnOut = false; }
                        }
                    }
                    if (blnExit == false)
                    {
                        // Wrap-around pass over the rows above the current one, each searched from
                        // its first attempt.
                        foreach (DataGridViewRow row in this.dataGridMain.Rows)
                        {
                            if (this.dataGridMain.CurrentCell.RowIndex <= row.Index) { break; }//現在行の上の行まで処理する
                            CM02300DataUnit untKyogisyaInf = m_List.Find(delegate(CM02300DataUnit n) { return n.KYOGISYANO == Convert.ToInt32(row.Cells[0].Value); });
                            if (untKyogisyaInf.PLUS != GenericCodeMap.GroupOf("AdvancingType")["RankedByOrder"].Code && untKyogisyaInf.SYUKKETU == GenericCodeMap.GroupOf("Attendance")["Presence"].Code)
                            {
                                for (int cols = 0; cols < m_Sigisuu; cols++)
                                {
                                    if (untKyogisyaInf.SIGILIST[cols].KIROKU == 0 && IsEndSigi(untKyogisyaInf.SIGILIST) == false)
                                    {
                                        row.Cells["colSigi" + (cols + 1)].Selected = true;
                                        blnExit = true;
                                        break;
                                    }
                                }
                                if (blnExit == true) { break; }
                            }
                        }
                    }
            }
            else
            {
                // Without batch input the search goes column by column. It first covers the rest
                // of the current attempt column below the current row, then every row of each
                // later attempt column, and stops at the first cell that passes all filters. It
                // never wraps back to earlier columns or rows, so no cell is selected if nothing
                // qualifies.
                bool blnJyunbanIsCompleted = false;

                int firstcol = 0;
                if (dataGridMain.CurrentCell.ColumnIndex == 5) { firstcol = 0; }
                if (dataGridMain.CurrentCell.ColumnIndex == 7) { firstcol = 1; }
                if (dataGridMain.CurrentCell.ColumnIndex == 9) { firstcol = 2; }
                if (dataGridMain.CurrentCell.ColumnIndex == 11) { firstcol = 3; }
                if (dataGridMain.CurrentCell.ColumnIndex == 13) { firstcol = 4; }
                if (dataGridMain.CurrentCell.ColumnIndex == 15) { firstcol = 5; }

                // 優先選出1回目が終了し2回目に移っている場合は
                // 1回目選出競技者を優先して処理する
                int thresholdSigilIndex = -1;
                // thresholdSigilIndex stays -1 when m_TopSensyutuShigitiList is empty, which
                // switches the mode-2 filter off.
                if (0 < m_TopSensyutuShigitiList.Count)
                {
                    // 最終試技順
                    thresholdSigilIndex = m_TopSensyutuShigitiList[m_TopSensyutuShigitiList.Count - 1];
                }

                for (int colCnt = 0; colCnt < m_Sigisuu; colCnt++)
                {
                    if (colCnt >= firstcol)
                    {
                        foreach (DataGridViewRow dgrTargetRow in this.dataGridMain.Rows)
                        {
                            if (colCnt != firstcol || this.dataGridMain.CurrentCell.RowIndex < dgrTargetRow.Index)
                            {
                                CM02300DataUnit untKyogisyaInf = m_List.Find(delegate(CM02300DataUnit n) { return n.KYOGISYANO == Convert.ToInt32(dgrTargetRow.Cells[0].Value); });
                                // 同一順位決定の場合は記録入力に移る対象外
                                if (untKyogisyaInf.PLUS != GenericCodeMap.GroupOf("AdvancingType")["RankedByOrder"].Code)
                                {
                                    // With m_SensyutuMode 1, attempts after the third (colCnt
                                    // above 2) are offered only to competitors whose TOP8SIGIJYUN3
                                    // is non-zero.
                                    if (colCnt <= 2 ||
                                        m_SensyutuMode != 1 ||
                                        untKyogisyaInf.TOP8SIGIJYUN3 != 0)
                                    {
                                        // With m_SensyutuMode 2 and a threshold present, every
                                        // column is limited to competitors for whom
                                        // GetTopN_Shigijun(thresholdSigilIndex) is non-zero.
                                        if (m_SensyutuMode != 2 ||
                                            0 > thresholdSigilIndex ||
                                            untKyogisyaInf.GetTopN_Shigijun(thresholdSigilIndex) != 0)
                                        {
                                            // The cell also needs the competitor present and
                                            // unfinished, and IsKirokuNyuryokuZumi must report
                                            // that attempt column as not yet entered.
                                            if ((!untKyogisyaInf.SYUKKETU.Equals(GenericCodeMap.GroupOf("Attendance")["Absence"].Code))
                                                && !IsKirokuNyuryokuZumi(colCnt, untKyogisyaInf.SIGILIST)
                                                && untKyogisyaInf.SYUKKETU == GenericCodeMap.GroupOf("Attendance")["Presence"].Code
                                                && IsEndSigi(untKyogisyaInf.SIGILIST) == false)
                                            {
                                                dgrTargetRow.Cells["colSigi" + (colCnt + 1)].Selected = true;
                                                blnJyunbanIsCompleted = true;
                                                break;
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                    if (blnJyunbanIsCompleted == true)
                    {
                        break;
                    }
                }
            }

            // ソートをもとに戻す
            if (currentSortOrder == SortOrder.Ascending)
            {
                // Only an ascending or descending sort is restored; with no previous sort the grid
                // stays in the lane order set above.
                dataGridMain.Sort(sortedColumn, ListSortDirection.Ascending);
            }
            else if (currentSortOrder == SortOrder.Descending)
            {
                dataGridMain.Sort(sortedColumn, ListSortDirection.Descending);
            }

		}
		////////////////////////////////////////////////////////////////////////////////////////////////

		#region メソッド
		////////////////////////////////////////////////////////////////////////////////////////////////
        bool IsEndSigi(List<CM02300DataUnitSub> list)
		{
            // True at once if an abstention (-3) appears among the first m_Sigisuu entries.
            // Otherwise it is true only when every one of those entries is a mark (-1, -2 or -4);
            // an empty (0) or positive entry makes it false. Example with m_Sigisuu 3: [-1, -2,
            // -1] gives true, and [-1, 0, -1] gives false. The list must hold at least m_Sigisuu
            // entries.
            bool bllRetFlg = true;

            for (int i = 0; i < m_Sigisuu; i++)
            {
                if (list[i].KIROKU == -3)
                {
                    return true;
                }
                //マーク欄は有効試技に含まれない
                if (list[i].KIROKU != -2 && list[i].KIROKU != -4 && list[i].KIROKU != -1)
                {
                    bllRetFlg = false;
                }
            }
            return bllRetFlg;
		}
        bool IsNoMarkTekiyou(List<CM02300DataUnitSub> untParamShigiInf)
        {
            // Decides from the first m_Sigisuu attempts whether MakeCommentString should attach
            // the m_CommentStr2 comment; it is added only when this is true and KIROKU is 0. An
            // abstention ends the scan with true. Only failures (-1) and passes (-2) are counted;
            // clears (-4) are not.
            bool ret = false;
            int countMark = 0; // マーク数

            for (int i = 0; i < m_Sigisuu; i++)
            {
                // 棄権 →対象外
                if (untParamShigiInf[i].KIROKU == -3)
                {
                    ret = true;
                    break;
                }

                // 失敗(×)、パス(－)はマークとして数え上げる
                if (untParamShigiInf[i].KIROKU == -1
                    || untParamShigiInf[i].KIROKU == -2)
                {
                    countMark++;
                }

                // 小学生特例混成種目の場合
                if (m_blnIsShougakuseiCombineKyougi)
                {
                    // 二試技目終了時に
                    // マーク数が二なら修正対象外
                    if (2.Equals(i + 1))
                    {
                        if (countMark.Equals(2))
                        {
                            ret = true;
                        }
                    }
                }

                // 三試技目でマーク数が三ならば対象外
                if ((3 == (i + 1)) && countMark == 3)
                {
                    // A true set at the second or third attempt is not cleared by the third
                    // attempt's own value; only entries from the fourth attempt onward can reset
                    // it.
                    ret = true;
                }

                // 四試技目以降は入力チェック
                if (3 < (i + 1))
                {
                    // 記録があるので記録入力修正の対象
                    if (untParamShigiInf[i].KIROKU != 0)
                    {
                        // Any non-zero value from the fourth attempt on, a clear or a positive
                        // record included, resets the result to false. Example with m_Sigisuu 6:
                        // [-1, -1, -1, 0, 0, 0] gives true, and [-1, -1, -1, -4, 0, 0] gives
                        // false.
                        ret = false;
                    }

                    // マーク数 == 記録欄数で終了なら修正対象外
                    if (countMark == m_Sigisuu)
                    {
                        // Checked after the reset, so when every attempt is a failure or pass the
                        // final entry still leaves the result true.
                        ret = true;
                    }
                }
            }
            return ret;
        }
		
        string MakeKirokuString(decimal dcmParamKiroku, int intParamKirokuKB)
		{
            // Turns one attempt value into display text. 0 gives an empty string, each mark code
            // gives the Title of its AttemptResult entry, and a positive value is formatted by
            // RecordConverter for record kind intParamKirokuKB. Any other negative value also
            // gives an empty string.
            if (dcmParamKiroku == 0)
			{
				return string.Empty;
			}
            if (dcmParamKiroku == -3)
			{
                return GenericCodeMap.GroupOf("AttemptResult")["Abstention"].Title;
			}
            if (dcmParamKiroku == -1)
			{
                return GenericCodeMap.GroupOf("AttemptResult")["Failure"].Title;
			}
            if (dcmParamKiroku == -2)
			{
                return GenericCodeMap.GroupOf("AttemptResult")["Pass"].Title;
			}
            if (dcmParamKiroku == -4)
			{
                return GenericCodeMap.GroupOf("AttemptResult")["Clear"].Title;
			}
            if (dcmParamKiroku > 0)
			{
				return RecordConverter.ConvertToString(intParamKirokuKB, 0, dcmParamKiroku);
			}
			return string.Empty;
		}

        /// <summary>
		/// 略称からコメント番号と略称を取得(マスタに存在するかを確認)
		/// </summary>
        /// <param name="strParamCommentRyaku">略称</param>
		private string[] GetCommentInfo(string strParamCommentRyaku)
		{
			// Returns { COMMENTNO as text, COMMENTRYAKU } for the first m_DataSEL060a row whose
			// abbreviation equals the argument under String.CompareTo. It returns null for a null
			// argument or when no row matches. AppendNmComment and RemoveNmComment rely on this
			// index order.
			string[] retArry = new string[2];
			// 存在しない場合
			if (strParamCommentRyaku == null)
			{
				return null;
			}
			bool blnFind = false;

			// マスタに存在するか確認する
			foreach (SQL_SEL060aUnit unit in this.m_DataSEL060a)
			{
				if (unit.COMMENTRYAKU.CompareTo(strParamCommentRyaku) == 0)
				{
					retArry[0] = unit.COMMENTNO.ToString();
					retArry[1] = unit.COMMENTRYAKU;
					blnFind = true;
					break;
				}
			}
			// 存在することが確認できた場合
			if (blnFind)
			{
				return retArry;
			}
			return null;
		}
		////////////////////////////////////////////////////////////////////////////////////////////////
		#endregion
		#region DB更新
		////////////////////////////////////////////////////////////////////////////////////////////////
		/// <summary>
		/// 略称コメント作成する
        /// DB更新を行う場合はuntParamResultInfのCOMMENT、COMMENTRYAKUを書き換える
		/// </summary>
		private string MakeCommentString(CM02300DataUnit untParamResultInf, bool blnParamIsDBUpdate)
		{
            // Returns the abbreviation string to display after deciding whether the m_CommentStr2
            // comment belongs on this result. If m_CommentStr2 has no master row, the stored
            // abbreviation is returned unchanged. With KIROKU 0 and IsNoMarkTekiyou true the
            // comment is added; otherwise it is removed if present. Without blnParamIsDBUpdate the
            // change is made only on copies, so the caller gets a preview and the unit is left as
            // it was.
            string retCommentStr = string.Empty;

            bool dbUpdateFlg = false;

            string[] strCmntNM = null;

            strCmntNM = GetCommentInfo(m_CommentStr2);

            if (strCmntNM == null)
            {
                retCommentStr = untParamResultInf.COMMENTRYAKU;
            }
            else
            {
                decimal dcmKiroku = untParamResultInf.KIROKU;
                bool blnFlg = IsNoMarkTekiyou(untParamResultInf.SIGILIST);

                // 記録がなく、コメント付与の対象である場合
                if (dcmKiroku == 0 && blnFlg != false)
                {
                    // すでにコメントが付けられていた場合は処理しない
                    if (untParamResultInf.COMMENTRYAKU.Length > 0 && untParamResultInf.COMMENTRYAKU.Contains(strCmntNM[1]))
                    {
                        // Presence is judged with Contains on COMMENTRYAKU, which must not be null
                        // because its Length is read first.
                        retCommentStr = untParamResultInf.COMMENTRYAKU;
                    }
                    //コメントが新規な場合
                    else
                    {
                        // Copies are passed by ref so the unit changes only when the caller asked
                        // for a DB update.
                        string spCOMMENT = untParamResultInf.COMMENT;
                        string spCOMMENTRYAKU = untParamResultInf.COMMENTRYAKU;
                        // コメントを追加
                        AppendNmComment(ref spCOMMENT, ref spCOMMENTRYAKU, strCmntNM);
                        // DB更新を行う場合
                        if (blnParamIsDBUpdate)
                        {
                            untParamResultInf.COMMENT = spCOMMENT;
                            untParamResultInf.COMMENTRYAKU = spCOMMENTRYAKU;
                            retCommentStr = untParamResultInf.COMMENTRYAKU;
                            dbUpdateFlg = true;
                        }
                        else
                        {
                            retCommentStr = spCOMMENTRYAKU;
                        }
                    }
                }

                //DB記録あり、やり直しした場合など
                else if (untParamResultInf.COMMENTRYAKU.Length > 0 && untParamResultInf.COMMENTRYAKU.Contains(strCmntNM[1]))
                {
                    // Reached when KIROKU is non-zero or IsNoMarkTekiyou is false while the
                    // abbreviation still contains the comment, so the comment is taken off again.
                    string spCOMMENT = untParamResultInf.COMMENT;
                    string spCOMMENTRYAKU = untParamResultInf.COMMENTRYAKU;
                    // コメントを削除
                    RemoveNmComment(ref spCOMMENT, ref spCOMMENTRYAKU, strCmntNM);
                    // DB更新を行う場合
                    if (blnParamIsDBUpdate)
                    {
                        untParamResultInf.COMMENT = spCOMMENT;
                        untParamResultInf.COMMENTRYAKU = spCOMMENTRYAKU;
                        retCommentStr = untParamResultInf.COMMENTRYAKU;
                        dbUpdateFlg = true;
                    }
                    else
                    {
                        retCommentStr = spCOMMENTRYAKU;
                    }
                }

                else
                {
                    // Neither case applies, so there is nothing to add or remove.
                    retCommentStr = untParamResultInf.COMMENTRYAKU;
                }
            }
            // DB更新を行う場合
            if (dbUpdateFlg)
            {
                // Runs only when a DB update was requested and the comment actually changed. Only
                // COMMENT, the number list, is passed to the database calls, keyed by LANE. When
                // UpdateResultComment returns 0, InsertResult_Comment is called instead. The event
                // state is then set to the UnderDiscussion code, and the work is committed inside
                // the same TransactionHelper scope.
                using (TransactionHelper.Scope)
                {
                    if (UpdateResultComment(untParamResultInf.LANE, untParamResultInf.COMMENT) == 0)
                    {
                        InsertResult_Comment(untParamResultInf.LANE, untParamResultInf.COMMENT);
                    }

                    UpdateKyogiFlg(GenericCodeMap.GroupOf("EventState").GetValue("UnderDiscussion").Code);
                    DataAccessClient.Commit();
                }
            }

			// The abbreviation string is returned on every path, whether or not the database was
			// written.
			return retCommentStr;
		}

		////////////////////////////////////////////////////////////////////////////////////////////////
		#endregion
	}
}
