/*
 * Keeps the result comments and placings for one heat whose attempts are marked clear, failure,
 * abstention or not yet. MakeCommentString resolves m_CommentStr2 through GetCommentInfo against
 * the master rows in m_DataSEL060a. It then adds that comment with AppendNmComment or strips it
 * with RemoveNmComment, and when asked it saves the comment and an event state in one transaction.
 * SetJyuni fills JYUNI on m_List, either from the sorted records or, in mode 1, from jump-off
 * results that it builds in EXTEND5 and saves per lane under the keys of m_Data. The other helpers
 * look up an event number by GATTAINO, load m_RekidaiList for an event number, and find an
 * attempt's index by its number.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Data;

using MiteVio.DRADEBEX.CoreGadgets;
using MiteVio.DRADEBEX.CoreGadgets.PageBuilder;
using MiteVio.DRADEBEX.CoreGadgets.CodeMap;
using MiteVio.DRADEBEX.ClientUtilities;
using MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators;
using MiteVio.DRADEBEX.ClientUtilities.SharedDataSchema;
using MiteVio.DRADEBEX.CoreGadgets.DataAccess;


namespace MiteVio.DRADEBEX.CM03000
{
    public partial class CM03000 : UserControl, IPage, IHostFunctionClient
    {
        #region メソッド

        /// <summary>
        /// コメント無しのコメントNoリスト、コメント略称リストを生成する
        /// </summary>
        /// <param name="strParamCommentNo">(ref)コメントNoのリストを編集対象として与えて下さい。</param>
        /// <param name="strParamCommentRyaku">(ref)コメント略称のリストを編集対象として与えて下さい。</param>
        /// <param name="aryParamCommentNM">コメント無しのコメント略称が含まれます。</param>
        private void RemoveNmComment(ref string strParamCommentNo, ref string strParamCommentRyaku, string[] aryParamCommentNM)
        {
            //リスト[,]が区切り文字として付与されている
            string[] aryCNo = strParamCommentNo.Split(',');
            // The rows are rebuilt from the master list m_DataSEL060a, not from the incoming
            // abbreviation string, so the abbreviations always match the numbers that are kept;
            // the value strParamCommentRyaku has on input is never read.
            List<SQL_SEL060aUnit> ListSQL_SEL060aUnit = new List<SQL_SEL060aUnit>();
            for (int i = 0; i < aryCNo.Length; i++)
            {
                // Empty pieces, such as those left by a leading, trailing or doubled comma, are
                // skipped before any number conversion.
                if (!string.IsNullOrEmpty(aryCNo[i]))
                {
                    // aryParamCommentNM[0] is the comment number as text from GetCommentInfo, and
                    // the match is a string comparison, so "7" is removed but "07" is not.
                    if (aryCNo[i].CompareTo(aryParamCommentNM[0]) != 0)
                    {
                        // Each remaining piece must parse as an integer for Convert.ToInt32,
                        // otherwise a FormatException ends the method; numbers with no master row
                        // are dropped, while a number listed twice is kept twice.
                        foreach (SQL_SEL060aUnit unit in m_DataSEL060a)
                        {
                            if (unit.COMMENTNO == Convert.ToInt32(aryCNo[i]))
                            {
                                // The list is built of new units holding only the three fields
                                // needed, not of the master entries themselves.
                                SQL_SEL060aUnit unt = new SQL_SEL060aUnit();
                                unt.COMMENTNO = unit.COMMENTNO;
                                unt.COMMENTRYAKU = unit.COMMENTRYAKU;
                                unt.PRINTNO = unit.PRINTNO;
                                ListSQL_SEL060aUnit.Add(unt);
                                break;
                            }
                        }
                    }
                }
            }
            // Orders the kept comments by print order, lowest first; List.Sort is not stable, so
            // two comments with the same PRINTNO may come out in either order.
            ListSQL_SEL060aUnit.Sort(delegate(SQL_SEL060aUnit x, SQL_SEL060aUnit y)
            {
                return x.PRINTNO - y.PRINTNO;
            }
            );
            // Each item is written with a leading comma, so kept numbers 3 and 5 give ",3,5" and
            // only the first character has to be cut afterwards.
            StringBuilder sb = new StringBuilder();
            StringBuilder sb2 = new StringBuilder();
            for (int i = 0; i < ListSQL_SEL060aUnit.Count; i++)
            {
                sb.Append(",");
                sb2.Append(",");
                sb.Append(ListSQL_SEL060aUnit[i].COMMENTNO);
                sb2.Append(ListSQL_SEL060aUnit[i].COMMENTRYAKU);
            }
            strParamCommentNo = sb.ToString();
            strParamCommentRyaku = sb2.ToString();
            // When nothing is kept, both outputs stay empty strings; otherwise the leading comma
            // of each is cut, turning ",3,5" into "3,5". Both builders got the same number of
            // commas, so checking one length is enough.
            if (strParamCommentNo.Length != 0)
            {
                strParamCommentNo = strParamCommentNo.Remove(0, 1);
                strParamCommentRyaku = strParamCommentRyaku.Remove(0, 1);
            }
        }

        /// <summary>
        /// 順位設定 成績順にしてJYUNI
        /// </summary>
        private void SetJyuni()
        {
            // Every mode other than 1 ranks by record, while mode 1 ranks only the jump-off named
            // in textBoxJumpOff; a negative m_Mode matches neither branch and changes nothing.
            if (m_Mode == 0 || m_Mode > 1)
            {
                //記録の優勢劣勢保留を判定する比較メソッドを元に記録リストをソート
                m_List.Sort(CompareHantei);
                // After the sort the list order is the placing order, and index i + 1 is the
                // candidate place.
                for (int i = 0; i < m_List.Count; i++)
                {
                    // Only entries with a non-zero record and an OPENFLG of zero are placed; the
                    // rest get 0, which also keeps them out of the tie handling below.
                    if (m_List[i].KIROKU != 0 && m_List[i].OPENFLG == 0)
                    {
                        m_List[i].JYUNI = i + 1;
                    }
                    else
                    {
                        m_List[i].JYUNI = 0;
                    }
                    //順位が決まっている場合
                    if (i != 0 && m_List[i].JYUNI != 0 && m_List[i - 1].JYUNI != 0)
                    {
                        //前の記録が実数で、実数が同じ場合
                        if (m_List[i - 1].KIROKU == m_List[i].KIROKU)
                        {
                            // Equal records are split by CompareSigi, and a non-zero result keeps
                            // the place from the list position. Example: records 5.00, 5.00, 4.80
                            // with CompareSigi returning 0 for the pair give places 1, 1 and 3,
                            // because the third entry still takes i + 1.
                            int result = CompareSigi(m_List[i], m_List[i - 1]);
                            if (result != 0)
                            {
                                m_List[i].JYUNI = i + 1;
                            }
                            else
                            {
                                // Only a tie for first place gets the extra CompareSigiEndType
                                // check; lower ties share the previous place as soon as
                                // CompareSigi returns 0. Because each tied entry copies its
                                // predecessor, a whole run of ties shares the place of the first
                                // entry in the run.
                                if (m_List[i - 1].JYUNI == 1)
                                {
                                    result = CompareSigiEndType(m_List[i], m_List[i - 1]);
                                    if (result != 0)
                                    {
                                        m_List[i].JYUNI = i + 1;
                                    }
                                    else
                                    {
                                        m_List[i].JYUNI = m_List[i - 1].JYUNI;
                                    }

                                }
                                else
                                {
                                    m_List[i].JYUNI = m_List[i - 1].JYUNI;
                                }
                            }
                        }
                    }
                }
                //記録に欠場・失格がセットされている場合
                for (int i = 0; i < m_List.Count; i++)
                {
                    // An EXTEND5 that is set (neither 0 nor Int32.MinValue) overrides the computed
                    // place; this runs after the ranking loop, so the tie comparisons above still
                    // see the computed places.
                    if (m_List[i].EXTEND5 != 0 && m_List[i].EXTEND5 != Int32.MinValue)
                    {
                        m_List[i].JYUNI = m_List[i].EXTEND5;
                    }
                }
            }
            else if (m_Mode == 1)
            {
                // A jump-off number of zero or below means there is nothing to rank, and nothing
                // is changed or saved.
                if (textBoxJumpOff.Value <= 0)
                {
                    return;
                }
                // workList holds the competitors taking part in this jump-off, marked by EXTEND1
                // equal to the jump-off number.
                List<CM03000DataUnit> workList = m_List.FindAll(delegate(CM03000DataUnit n)
                {
                    if (n.EXTEND1 == textBoxJumpOff.Value)
                    {
                        return true;
                    }
                    return false;
                });

                for (int i = 0; i < workList.Count; i++)
                {
                    // workSubList holds this competitor's attempts that belong to the jump-off,
                    // marked by EXTEND2, in SIGILIST order.
                    List<CM03000DataUnitSub> workSubList = workList[i].SIGILIST.FindAll(delegate(CM03000DataUnitSub n)
                    {
                        if (n.EXTEND2 == textBoxJumpOff.Value)
                        {
                            return true;
                        }
                        return false;
                    });
                    // Jump-off 1 derives each competitor's jump-off place from the attempt
                    // results; later jump-offs only mark competitors who have a recorded attempt,
                    // in the else branch.
                    if (textBoxJumpOff.Value == 1)
                    {
                        for (int j = 0; j < workSubList.Count; j++)
                        {
                            // For the first attempt of the jump-off, data stays false and control
                            // goes straight to the placing step below.
                            if (0 < j)
                            {
                                // data becomes true if any earlier attempt by this competitor in
                                // the jump-off is still NotYet.
                                bool data = false;
                                for (int x = j - 1; 0 <= x; x--)
                                {
                                    if (workSubList[x].SIGI[0] == GenericCodeMap.GroupOf("AttemptResult")["NotYet"].Code)
                                    {
                                        data = true;
                                    }
                                }
                                if (!data)
                                {
                                    // cntAsInt counts clears at this height, cntAsCk counts NotYet
                                    // results, and workCnt counts every result that is not a
                                    // clear, NotYet included.
                                    int cntAsInt = 0;
                                    int cntAsCk = 0;
                                    int workCnt = 0;
                                    // Counts the results of every jump-off competitor at this
                                    // jump-off height (the same SIGINO); every jump-off competitor
                                    // has it, since a jump-off height is added for all of them.
                                    for (int z = 0; z < workList.Count; z++)
                                    {
                                        CM03000DataUnitSub work = workList[z].SIGILIST.Find(delegate(CM03000DataUnitSub n)
                                        {
                                            if (n.SIGINO == workSubList[j].SIGINO)
                                            {
                                                return true;
                                            }
                                            return false;
                                        });
                                        if (work.SIGI[0] == GenericCodeMap.GroupOf("AttemptResult")["Clear"].Code)
                                        {
                                            cntAsInt += 1;
                                        }
                                        else
                                        {
                                            if (work.SIGI[0] == GenericCodeMap.GroupOf("AttemptResult")["NotYet"].Code)
                                            {
                                                cntAsCk += 1;
                                            }
                                            workCnt++;
                                        }

                                    }
                                    // data is set when exactly one competitor cleared, when
                                    // someone has yet to jump, or when nobody cleared. Example:
                                    // with three competitors where two clear and one fails, no
                                    // condition holds, so the height is placed afresh by the step
                                    // below instead of being added to earlier results.
                                    if (cntAsInt == 1)
                                    {
                                        data = true;
                                    }
                                    if (0 < cntAsCk)
                                    {
                                        data = true;
                                    }
                                    if (workCnt == workList.Count)
                                    {
                                        data = true;
                                    }
                                }
                                // With data set, a result at this height adds to the value already
                                // in EXTEND5 instead of replacing it; NotYet and Clear results
                                // leave it unchanged.
                                if (data)
                                {
                                    if (workSubList[j].SIGI[0] == GenericCodeMap.GroupOf("AttemptResult")["NotYet"].Code || workSubList[j].SIGI[0] == GenericCodeMap.GroupOf("AttemptResult")["Clear"].Code)
                                    {
                                        continue;
                                    }
                                    // An abstaining competitor is charged one for each competitor
                                    // who cleared or failed at the same height.
                                    if (workSubList[j].SIGI[0] == GenericCodeMap.GroupOf("AttemptResult")["Abstention"].Code)
                                    {
                                        // The competitors compared against are those of this
                                        // jump-off (EXTEND1 equal to the EXTEND2 of this height),
                                        // at the same jump-off height.
                                        List<CM03000DataUnit> workList2 = workList.FindAll(delegate(CM03000DataUnit n)
                                        {
                                            if (workSubList[j].EXTEND2 == n.EXTEND1)
                                            {
                                                return true;
                                            }
                                            return false;
                                        });
                                        // Both filters use the jump-off number, so workList2 holds
                                        // the same competitors as workList. Example: if two others
                                        // cleared and one failed at this height, EXTEND5 grows by
                                        // 3.
                                        int workVar1 = 0;
                                        for (int y = 0; y < workList2.Count; y++)
                                        {
                                            CM03000DataUnitSub work = workList2[y].SIGILIST.Find(delegate(CM03000DataUnitSub n)
                                            {
                                                if (n.SIGINO == workSubList[j].SIGINO)
                                                {
                                                    return true;
                                                }
                                                return false;
                                            });
                                            if (work.SIGI[0] == GenericCodeMap.GroupOf("AttemptResult")["Clear"].Code)
                                            {
                                                workVar1++;
                                            }
                                            if (work.SIGI[0] == GenericCodeMap.GroupOf("AttemptResult")["Failure"].Code)
                                            {
                                                workVar1++;
                                            }
                                        }
                                        workList[i].EXTEND5 = workList[i].EXTEND5 + workVar1;
                                        continue;
                                    }
                                    // Any other result, such as a failure, adds the number of
                                    // competitors who cleared this height.
                                    if (workSubList[j].SIGI[0] != GenericCodeMap.GroupOf("AttemptResult")["Clear"].Code)
                                    {
                                        List<CM03000DataUnit> workList2 = workList.FindAll(delegate(CM03000DataUnit n)
                                        {
                                            if (workSubList[j].EXTEND2 == n.EXTEND1)
                                            {
                                                return true;
                                            }
                                            return false;
                                        });
                                        int workVar1 = 0;
                                        for (int y = 0; y < workList2.Count; y++)
                                        {
                                            CM03000DataUnitSub work = workList2[y].SIGILIST.Find(delegate(CM03000DataUnitSub n)
                                            {
                                                if (n.SIGINO == workSubList[j].SIGINO)
                                                {
                                                    return true;
                                                }
                                                return false;
                                            });
                                            if (work.SIGI[0] == GenericCodeMap.GroupOf("AttemptResult")["Clear"].Code)
                                            {
                                                workVar1++;
                                            }
                                        }
                                        workList[i].EXTEND5 = workList[i].EXTEND5 + workVar1;
                                        continue;
                                    }

                                }
                            }
                            //=====2番目以降のJumpOffの場合 ここまで=====
                            if (workSubList[j].SIGI[0] != GenericCodeMap.GroupOf("AttemptResult")["NotYet"].Code)
                            {
                                // Here the place is set outright: a clear in jump-off 1 gives
                                // place 1, and a NotYet attempt leaves EXTEND5 as it is.
                                if (workSubList[j].SIGI[0] == GenericCodeMap.GroupOf("AttemptResult")["Clear"].Code)
                                {
                                    workList[i].EXTEND5 = textBoxJumpOff.Value;
                                }
                                // An abstention ranks after everyone who cleared or failed at this
                                // height. Example: A clears, B fails and C abstains, so C gets 1 +
                                // 2 = 3.
                                if (workSubList[j].SIGI[0] == GenericCodeMap.GroupOf("AttemptResult")["Abstention"].Code)
                                {
                                    List<CM03000DataUnit> workList2 = workList.FindAll(delegate(CM03000DataUnit n)
                                    {
                                        if (workSubList[j].EXTEND2 == n.EXTEND1)
                                        {
                                            return true;
                                        }
                                        return false;
                                    });
                                    int workVar1 = 1;
                                    for (int y = 0; y < workList2.Count; y++)
                                    {
                                        CM03000DataUnitSub work = workList2[y].SIGILIST.Find(delegate(CM03000DataUnitSub n)
                                        {
                                            if (n.SIGINO == workSubList[j].SIGINO)
                                            {
                                                return true;
                                            }
                                            return false;
                                        });
                                        if (work.SIGI[0] == GenericCodeMap.GroupOf("AttemptResult")["Clear"].Code)
                                        {
                                            workVar1++;
                                        }
                                        if (work.SIGI[0] == GenericCodeMap.GroupOf("AttemptResult")["Failure"].Code)
                                        {
                                            workVar1++;
                                        }
                                    }
                                    workList[i].EXTEND5 = workVar1;
                                }
                                else if (workSubList[j].SIGI[0] != GenericCodeMap.GroupOf("AttemptResult")["Clear"].Code)
                                {
                                    // A failure ranks after only those who cleared. In the same
                                    // example B gets 1 + 1 = 2, while A keeps 1.
                                    List<CM03000DataUnit> workList2 = workList.FindAll(delegate(CM03000DataUnit n)
                                    {
                                        if (workSubList[j].EXTEND2 == n.EXTEND1)
                                        {
                                            return true;
                                        }
                                        return false;
                                    });
                                    int workVar1 = 1;
                                    for (int y = 0; y < workList2.Count; y++)
                                    {
                                        CM03000DataUnitSub work = workList2[y].SIGILIST.Find(delegate(CM03000DataUnitSub n)
                                        {
                                            if (n.SIGINO == workSubList[j].SIGINO)
                                            {
                                                return true;
                                            }
                                            return false;
                                        });
                                        if (work.SIGI[0] == GenericCodeMap.GroupOf("AttemptResult")["Clear"].Code)
                                        {
                                            workVar1++;
                                        }
                                    }
                                    workList[i].EXTEND5 = workVar1;
                                }

                            }

                        }

                    }

                    else
                    {
                        // For later jump-offs the attempts are walked from the last one back; the
                        // first recorded result sets EXTEND5 to the jump-off number, and a
                        // competitor whose attempts are all NotYet keeps the earlier value.
                        for (int j = workSubList.Count - 1; j >= 0; j--)
                        {
                            if (workSubList[j].SIGI[0] != GenericCodeMap.GroupOf("AttemptResult")["NotYet"].Code)
                            {
                                workList[i].EXTEND5 = textBoxJumpOff.Value;
                                break;
                            }
                        }
                    }
                }

                // All placings of this jump-off are written inside one transaction scope and
                // committed together after the loop.
                using (TransactionScopeHolder thisTransaction = TransactionHelper.Scope)
                {
                    for (int i = 0; i < workList.Count; i++)
                    {
                        // EXTEND5 is saved as a zero-padded string of four characters, so 3
                        // becomes "0003" and 12 becomes "0012"; values with four or more digits
                        // get no padding.
                        int workCntCh = 4 - workList[i].EXTEND5.ToString().Length;
                        string workStr = "";
                        for (int j = 0; j < workCntCh; j++)
                        {
                            workStr = workStr + "0";
                        }
                        workStr = workStr + workList[i].EXTEND5.ToString();
                        // The place in memory is set to the same value, so the list matches what
                        // is saved.
                        workList[i].JYUNI = workList[i].EXTEND5;
                        // Each row is addressed by the meet, event, sub, round and heat keys of
                        // m_Data plus the competitor's lane.
                        ResultRegistration.ExecuteSQL_UPD0629(new SQL_UPD0629Parameters
                        {
                            TAIKAINO = m_Taikaino,
                            KYOGINO = m_Data.KYOGINO,
                            SUBNO = m_Data.SUBNO,
                            ROUNDNO = m_Data.ROUNDNO,
                            KUMINO = m_Data.KUMINO,
                            LANE = workList[i].LANE,
                            EXTEND5 = workStr
                        });
                    }
                    DataAccessClient.Commit();
                }
            }
        }

        /// <summary>
        /// Returns the first row of m_DataSEL060a whose abbreviation equals the argument, as
        /// {number as text, abbreviation}. A null argument or no match returns null, so callers
        /// must check before indexing.
        /// </summary>
        private string[] GetCommentInfo(string strParamCommentRyaku)
        {
            string[] aryComment = new string[2];
            if (strParamCommentRyaku == null)
            {
                return null;
            }
            bool blnBui = false;
            foreach (SQL_SEL060aUnit unit in m_DataSEL060a)
            {
                if (unit.COMMENTRYAKU.CompareTo(strParamCommentRyaku) == 0)
                {
                    aryComment[0] = unit.COMMENTNO.ToString();
                    aryComment[1] = unit.COMMENTRYAKU;
                    blnBui = true;
                    break;
                }
            }
            if (blnBui)
            {
                return aryComment;
            }
            return null;
        }
        /// <summary>
        /// Returns the abbreviation text to show for a competitor after adding or stripping the
        /// comment named by m_CommentStr2. With blnParamIsDBUpdate false it only previews the
        /// result and changes neither the unit nor the database.
        /// </summary>
        private string MakeCommentString(CM03000DataUnit lstParamKyougishaInf, bool blnParamIsEndShigi, bool blnParamIsDBUpdate)
        {
            string str;
            str = string.Empty;
            bool blnIsUpdate = false;
            string[] aryComment = GetCommentInfo(m_CommentStr2);
            if (aryComment != null)
            {
                // A competitor with no record (KIROKU of 0) whose attempts are finished should
                // carry the comment; in every other case it should not.
                if (lstParamKyougishaInf.KIROKU == 0 && blnParamIsEndShigi != false)
                {
                    //NMへ成績コメントを付加した成績コメントを表示させるために
                    if (lstParamKyougishaInf.COMMENTRYAKU.Length > 0 && lstParamKyougishaInf.COMMENTRYAKU.Contains(aryComment[1]) == true)
                    {
                        // Presence is tested by substring, so an abbreviation that merely contains
                        // the comment's abbreviation also counts as present, and nothing is added.
                        str = lstParamKyougishaInf.COMMENTRYAKU;
                    }
                    else
                    {
                        string wkComment = lstParamKyougishaInf.COMMENT;
                        string wkCommentRyaku = lstParamKyougishaInf.COMMENTRYAKU;
                        // AppendNmComment works on copies, so the unit changes only when
                        // blnParamIsDBUpdate asks for it.
                        AppendNmComment(ref wkComment, ref wkCommentRyaku, aryComment);
                        if (blnParamIsDBUpdate == true)
                        {
                            lstParamKyougishaInf.COMMENT = wkComment;
                            lstParamKyougishaInf.COMMENTRYAKU = wkCommentRyaku;
                            str = lstParamKyougishaInf.COMMENTRYAKU;
                            blnIsUpdate = true;
                        }
                        else
                        {
                            str = wkCommentRyaku;
                        }
                    }
                }
                else
                {
                    //NM状態ならば
                    if (lstParamKyougishaInf.COMMENTRYAKU.Length > 0 && lstParamKyougishaInf.COMMENTRYAKU.Contains(aryComment[1]) == true)
                    {
                        // COMMENT holds the comment numbers separated by commas; RemoveNmComment
                        // filters them, puts them in print order and rebuilds the abbreviations
                        // alongside.
                        string wkComment = lstParamKyougishaInf.COMMENT;
                        string wkCommentRyaku = lstParamKyougishaInf.COMMENTRYAKU;
                        RemoveNmComment(ref wkComment, ref wkCommentRyaku, aryComment);
                        if (blnParamIsDBUpdate == true)
                        {
                            lstParamKyougishaInf.COMMENT = wkComment;
                            lstParamKyougishaInf.COMMENTRYAKU = wkCommentRyaku;
                            str = lstParamKyougishaInf.COMMENTRYAKU;
                            blnIsUpdate = true;
                        }
                        else
                        {
                            str = wkCommentRyaku;
                        }
                    }
                    else
                    {
                        // The comment is not present, so there is nothing to strip and the
                        // abbreviation is shown unchanged.
                        str = lstParamKyougishaInf.COMMENTRYAKU;
                    }
                }
                // The database is touched only when the unit was changed in this call.
                if (blnIsUpdate)
                {
                    using (TransactionScopeHolder thisTransaction = TransactionHelper.Scope)
                    {
                        //成績コメントを更新
                        int result = this.UpdateResultComment(lstParamKyougishaInf.LANE, lstParamKyougishaInf.COMMENT);
                        // When the update touched no result row, a result row carrying the new
                        // comment is inserted for the lane.
                        if (result == 0)
                        {
                            var whereParam = new Dictionary<string, object>();
                            whereParam.Add("COMMENT", lstParamKyougishaInf.COMMENT);
                            this.InsertResult(lstParamKyougishaInf.LANE, whereParam);
                        }

                        //競技テーブルを更新.. state event
                        this.UpdateKyogiFlg(GenericCodeMap.GroupOf("EventState").GetValue("UnderDiscussion").Code);

                        // The result comment and the event state change are committed together.
                        DataAccessClient.Commit();
                    }
                }
            }
            else
            {
                // If m_CommentStr2 names no known comment, the stored abbreviation is returned
                // unchanged and nothing is saved.
                str = lstParamKyougishaInf.COMMENTRYAKU;
            }

            return str;
        }

        /// <summary>
        /// Looks up the event number for a competitor under the given GATTAINO; the second
        /// parameter is the GATTAINO and the third the competitor number. Only the first returned
        /// row is used, and -1 means no row was found.
        /// </summary>
        private int GetKyogiNoForKyogiGattai(int intParamTaikaino, int intParamGaiitaiNo, int intParamKyougishaNo)
        {
            //戻り値用
            int intRetKyougiNo = -1;

            var thisQuery = ResultRegistration.ExecuteSQL_SEL0640(new SQL_SEL0640Parameters
            {
                TAIKAINO = intParamTaikaino,
                KYOGISYANO = intParamKyougishaNo,
                GATTAINO = intParamGaiitaiNo
            });

            if (thisQuery.Items.Length > 0)
            {
                intRetKyougiNo = thisQuery.Items[0].KYOGINO;
            }

            return intRetKyougiNo;
        }

        /// <summary>
        /// Loads m_RekidaiList from the first m_RekidaiListEx entry whose KYOGINO matches. If there
        /// is no such entry, or its LIST is null, m_RekidaiList keeps whatever it held before.
        /// </summary>
        private void SetRekidaiDataByKyogiNo(int intParamKyougiNo)
        {
            //とりあえず件数は常に１件であること前提
            int intLoopCnt = 1;

            //競技NOに該当する自己記録を取得する
            RekidaiKirokuData unt2600List = m_RekidaiListEx.Find(delegate(RekidaiKirokuData n)
            {
                if (n.KYOGINO == intParamKyougiNo)
                {
                    return true;
                }
                return false;
            });


            if (unt2600List != null && unt2600List.LIST != null)
            {
                // An empty LIST leaves m_RekidaiList as an empty list, creating one if it was
                // null.
                if (unt2600List.LIST.Count <= 0)
                {
                    //件数ゼロなら初期化
                    if (m_RekidaiList == null)
                    {
                        m_RekidaiList = new List<CM02600DataUnit>();
                    }
                    else
                    {
                        m_RekidaiList.Clear();
                    }
                }
                else
                {
                    // intLoopCnt takes the real row count, so every row is copied when there is
                    // more than one.
                    intLoopCnt = unt2600List.LIST.Count;
                    CM02600DataUnit[] aryWork = new CM02600DataUnit[intLoopCnt];

                    //コピーする
                    unt2600List.LIST.CopyTo(aryWork);

                    //クリア＆Nullを渡す
                    if (m_RekidaiList != null)
                    {
                        // The previous list is emptied before it is replaced, so any other
                        // reference to that old list sees it empty.
                        m_RekidaiList.Clear();
                        m_RekidaiList = null;
                    }
                    // The new list is separate from LIST, so adding or removing rows in one does
                    // not change the other.
                    m_RekidaiList = new List<CM02600DataUnit>(aryWork);
                    aryWork = null;
                }

            }

            unt2600List = null;
        }

        /// <summary>
        /// Scans SIGILIST in order and returns the index of the first attempt whose SIGINO matches,
        /// or -1 if none does.
        /// </summary>
        private int GetShigiListIndexByShigiNo(int intParamTargetShigiNo, CM03000DataUnit unt3000ParamData)
        {

            int intRetLstShigiIndex = -1;

            for (int j = 0; j < unt3000ParamData.SIGILIST.Count; j++)
            {
                if (unt3000ParamData.SIGILIST[j].SIGINO == intParamTargetShigiNo)
                {
                    intRetLstShigiIndex = j;
                    break;
                }
            }


            return intRetLstShigiIndex;

        }

        #endregion
    }
}
