/*
 * Builds and removes the grid's per-attempt columns, and assembles the comma-separated
 * comment-number and comment-abbreviation strings attached to a record. AddColumnsSigi reads
 * attempt entries from m_List, picked by m_Mode and, in mode 1, by the jump-off text box. It
 * inserts one read-only column per entry and counts them in m_Sigisu, and DeleteColumnsSigi later
 * removes them by their colSigi name prefix. The historical-record methods compare a record value
 * with entries of m_RekidaiList or, for combined entries, with the m_RekidaiListEx entry found
 * through SQL_SEL0640, then add or strip comment numbers. Both strings are then rebuilt from
 * m_DataSEL060a rows in PRINTNO order, with m_RekidaiKirokuCommentMasterList deciding tie comments
 * and which numbers the remove methods strip.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

using MiteVio.DRADEBEX.CoreGadgets.CodeMap;
using MiteVio.DRADEBEX.CoreGadgets.CustomControl;
using MiteVio.DRADEBEX.CoreGadgets.DataAccess;
using MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators;
using MiteVio.DRADEBEX.CoreGadgets.MissionAssistant;
using MiteVio.DRADEBEX.CoreGadgets.PageBuilder;
using MiteVio.DRADEBEX.ClientUtilities.SharedDataSchema;

namespace MiteVio.DRADEBEX.CM03000
{
    /// <summary>
    /// 記録を入力
    /// </summary>
    public partial class CM03000 : UserControl, IPage, IHostFunctionClient
    {
        #region 初期化処理

        /// <summary>
        /// 記録回数分の動的列を追加します
        /// </summary>
        private void AddColumnsSigi()
        {
            #region 適用対象のレコード/日付のデータのみ
            // 記録回数取得
            m_Sigisu = 0;
            // Mode 0 and modes above 1 take the attempt entries of the first m_List item, so
            // m_List must hold at least one item. Mode 1 is handled below, and a negative mode
            // adds no columns and leaves m_Sigisu at 0.
            if (this.m_Mode == 0 || this.m_Mode > 1)
            {
                int i = 0; // 0:通常ページの時点では固定
                // AND M003.EXTEND2 = 0
                List<CM03000DataUnitSub> sigiList = m_List[i].SIGILIST.FindAll(
                    (n) => { return n.EXTEND2 == 0; }
                );
            #endregion
            // CompareSigitiDesc sets the order here. Because each column is later inserted at
            // index 5, the last entry of this list ends up leftmost, so the on-screen order is the
            // reverse of this sorted order.
            sigiList.Sort(CompareSigitiDesc);
                for (int j = 0; j < sigiList.Count; j++)
                {
                    // 列追加
                    DataGridViewTextBoxColumn objColSigi = new DataGridViewTextBoxColumn();

                    // The header text is the entry's SIGITI, formatted by RecordConverter with the
                    // code of the Meters entry in the RecordingUnits group.
                    objColSigi.HeaderText = RecordConverter.ConvertToString(GenericCodeMap.GroupOf("RecordingUnits")["Meters"].Code, 0, sigiList[j].SIGITI);
                    // The colSigi_ prefix plus SIGINO gives each column a name that
                    // DeleteColumnsSigi can find. Two entries with the same SIGINO would produce
                    // the same column name.
                    objColSigi.Name = "colSigi_" + sigiList[j].SIGINO;
                    objColSigi.ReadOnly = true;
                    objColSigi.Width = COL_WIDTH_SIGI;
                    objColSigi.Resizable = DataGridViewTriState.False; // 列幅手動調整不可
                    objColSigi.SortMode = DataGridViewColumnSortMode.NotSortable; // 並び替え不可
                    // Inserting at index 5 pushes the attempt columns added earlier to the right.
                    // For sorted entries A, B, C the grid ends up with C, B, A at indices 5 to 7,
                    // and the columns that were at index 5 or later move right by the count.
                    this.dataGridMain.Columns.Insert(5, objColSigi);

                    // When this call ends, m_Sigisu equals the number of columns it added.
                    m_Sigisu++;
                }
            }
            #region 適用対象のジャンプオフのデータのみ(現状単位付)。
            else if (this.m_Mode == 1)
            {
                // With an empty jump-off box nothing is added and m_Sigisu stays 0.
                if (!String.IsNullOrEmpty(textBoxJumpOff.Text))
                {
                    // Picks the first m_List item whose EXTEND1 equals the box's Value. The same
                    // Value then filters that item's attempt entries by EXTEND2.
                    CM03000DataUnit data = this.m_List.Find(
                        (n) => { return n.EXTEND1 == textBoxJumpOff.Value; }
                    );
                    // With no matching item the method returns before adding any column, leaving
                    // m_Sigisu at 0.
                    if (data == null)
                    {
                        return;
                    }
                    // AND M003.EXTEND2 = @textBox_JumpOff.Value(ジャンプオフ区分)
                    List<CM03000DataUnitSub> sigiList = data.SIGILIST.FindAll(
                        (n) => { return n.EXTEND2 == textBoxJumpOff.Value; }
                    );
                    // ORDER BY M004.EXTEND3 DESC
                    sigiList.Sort((x,y) => { return y.EXTEND3 - x.EXTEND3; });
                    // Columns are built the same way as in the other branch. After the descending
                    // EXTEND3 sort and the repeated inserts at index 5, the entry with the
                    // smallest EXTEND3 ends up leftmost, so EXTEND3 rises from left to right.
                    for (int i = 0; i < sigiList.Count; i++)
                    {
                        // 列追加
                        DataGridViewTextBoxColumn objColSigi = new DataGridViewTextBoxColumn();

                        objColSigi.HeaderText = RecordConverter.ConvertToString(GenericCodeMap.GroupOf("RecordingUnits")["Meters"].Code, 0, sigiList[i].SIGITI);
                        objColSigi.Name = "colSigi_" + sigiList[i].SIGINO;
                        objColSigi.ReadOnly = true;
                        objColSigi.Width = COL_WIDTH_SIGI;
                        objColSigi.Resizable = DataGridViewTriState.False; // 列幅手動調整不可
                        objColSigi.SortMode = DataGridViewColumnSortMode.NotSortable; // 並び替え不可
                        this.dataGridMain.Columns.Insert(5, objColSigi);

                        m_Sigisu++;
                    }
                }
            }
            #endregion
        }

        /// <summary>
        /// 記録回数分の動的列を削除します
        /// </summary>
        private void DeleteColumnsSigi()
        {
            // Matching columns are collected first and removed in a second loop, because removing
            // from Columns while a foreach enumerates it would invalidate the enumerator.
            List<DataGridViewColumn> list = new List<DataGridViewColumn>();
            foreach (DataGridViewColumn objCol in this.dataGridMain.Columns)
            {
                // Every column that AddColumnsSigi creates carries this prefix, and so would any
                // other column whose name begins with it.
                if (objCol.Name.StartsWith("colSigi"))
                {
                    list.Add(objCol);
                }
            }
            foreach (DataGridViewColumn objCol in list)
            {
                dataGridMain.Columns.Remove(objCol);
            }
        }
        #endregion

        #region 歴代記録処理
     

        /// <summary>
        /// 説明:
        /// コメント番号を基に、コメント文字列を取得する
        ///
        /// パラメーター:
        /// 名前           型       入力/出力  説明
        /// --------------------------------------------------------
        /// strParamCommentNo  string   入力    コメント番号文字列
        ///
        /// 戻り値:
        /// コメント文字列
        /// </summary>
        private string GetCommentString(string strParamCommentNo)
        {

            // Null or empty input returns an empty string without looking at m_DataSEL060a.
            if (strParamCommentNo == null || strParamCommentNo.Length == 0)
            {
                return "";
            }

            // Tokens keep their input order, and unlike the historical-record methods this result
            // is not re-sorted by PRINTNO.
            string[] aryCommentNo = strParamCommentNo.Split(new char[] { ',' });
            System.Text.StringBuilder sb = new System.Text.StringBuilder();

            for (int i = 0; i < aryCommentNo.Length; i++)
            {
                // Empty tokens, as from "3,,7" or a trailing comma, are skipped. A non-numeric
                // token makes Convert.ToInt32 throw.
                if (!String.IsNullOrEmpty(aryCommentNo[i]))
                {
                    foreach (SQL_SEL060aUnit untSQL_SEL060aUnit in m_DataSEL060a)
                    {
                        // The first m_DataSEL060a row with this number is used, and numbers with
                        // no row are dropped silently.
                        if (untSQL_SEL060aUnit.COMMENTNO == Convert.ToInt32(aryCommentNo[i]))
                        {
                            sb.Append(",");
                            sb.Append(untSQL_SEL060aUnit.COMMENTRYAKU);
                            break;
                        }
                    }
                }
            }

            String strRet = sb.ToString();
            // Each abbreviation was appended after a comma, so only the first character is
            // removed. With 3 and 7 mapped to A and B, ",A,B" becomes "A,B".
            if (strRet.Length > 0)
            {
                strRet = strRet.Remove(0, 1);
            }

            return strRet;

        }


        /// <summary>
        /// 文字列変数の配列を結合
        /// </summary>
        /// <param name="str"></param>
        /// <returns></returns>
        private string MakeString(string[] str, bool isAddBr)
        {
            // Null and empty arrays both yield String.Empty.
            if (str == null)
            {
                return String.Empty;
            }

            if (str.Length == 0)
            {
                return String.Empty;
            }

            System.Text.StringBuilder sb = new System.Text.StringBuilder();
            for (int i = 0; i < str.Length; i++)
            {
                if (isAddBr == true && i != str.Length - 1) //最後の要素でないなら改行を付与
                {
                    // AppendLine adds Environment.NewLine, so {"a","b"} gives a, a newline, then b
                    // when isAddBr is true, and "ab" when it is false.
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
        /// 説明:
        /// リレー歴代記録情報を取得する
        ///
        /// パラメーター:
        /// 名前              型             入力/出力  説明
        /// --------------------------------------------------------
        /// intParamKyogishaNo  Integer        入力    選手番号
        /// dcmParamKiroku      decimal        入力
        /// strParamCommentNo   string         出力    コメント番号
        /// strParamCommentRyaku string         出力     コメント略称
        /// untParamKyougishaInf CM03000DataUnit               競技者情報 
        ///
        /// 戻り値:
        /// 歴代記録情報存在フラグ
        /// </summary>
        private bool MakeRekidaiCommentForCombine(int intParamKyogishaNo, decimal dcmParamKiroku, ref string strParamCommentNo,
                    ref string strParamCommentRyaku, CM03000DataUnit untParamKyougishaInf)
        {

            // Queries SQL_SEL0640 with m_Taikaino, the athlete number and m_Data.KYOGINO. Only the
            // returned KYOGINO is used, to find the matching m_RekidaiListEx entry.
            SQL_SEL0640Parameters objSQL_SEL0640Parms = new SQL_SEL0640Parameters();
            objSQL_SEL0640Parms.TAIKAINO = this.m_Taikaino;
            objSQL_SEL0640Parms.KYOGISYANO = intParamKyogishaNo;
            objSQL_SEL0640Parms.GATTAINO = m_Data.KYOGINO;
            SQL_SEL0640 objSQL_SEL0640 = ResultRegistration.ExecuteSQL_SEL0640(objSQL_SEL0640Parms);

            // With no row the method returns false and both ref strings are left unchanged.
            if (objSQL_SEL0640.Items.Length == 0)
            {
                return false;
            }

            // Only the first returned row is considered.
            SQL_SEL0640Unit unitSQL_SEL0640Data = objSQL_SEL0640.Items[0];

            RekidaiKirokuData untRekiKiData;

            untRekiKiData = m_RekidaiListEx.Find(delegate(RekidaiKirokuData n) { return n.KYOGINO == unitSQL_SEL0640Data.KYOGINO; });

            // A missing m_RekidaiListEx entry for that KYOGINO, or one without a list, also
            // returns false and changes nothing.
            if (untRekiKiData == null || untRekiKiData.LIST == null)
            {
                return false;
            }
            else
            {
                List<CM02600DataUnit> lstRekidaiInf = untRekiKiData.LIST;

                // bolRet becomes true once any comment number is added. Tie comments collect in
                // strTmpComment and are appended after the loop.
                bool bolRet = false;
                string strTmpComment = string.Empty;
              
                for (int i = 0; i < lstRekidaiInf.Count; i++)
                {
                    //competitionの値ごとに判別(startperiodがDateTime.minvalue(指定無し)の場合は何も変わらず)
                    Competition comp = CompetitionBundler.Current;

                    // An entry counts only if both checker calls accept its abbreviation for this
                    // athlete's KOJINSYOZOKUTIMEI, SEINEN and GAPPI, with the second call also
                    // given the current competition's StartPeriod.
                    if (m_rckRekidaiCheckerObj.RekidaiCheck(lstRekidaiInf[i].COMMENTRYAKU,untParamKyougishaInf.KOJINSYOZOKUTIMEI,untParamKyougishaInf.SEINEN) &&
                        m_rckRekidaiCheckerObj.RekidaiCheck1879(comp.StartPeriod,lstRekidaiInf[i].COMMENTRYAKU, untParamKyougishaInf.KOJINSYOZOKUTIMEI, untParamKyougishaInf.SEINEN, untParamKyougishaInf.GAPPI))
                    {

                        // A record strictly above the stored REKIDAIKIROKU appends that entry's
                        // own COMMENTNO to the incoming number string.
                        if (lstRekidaiInf[i].REKIDAIKIROKU < dcmParamKiroku)
                        {
                            strParamCommentNo = strParamCommentNo + "," + lstRekidaiInf[i].COMMENTNO;
                            bolRet = true;
                        }

                        // An exact tie instead adds the COMMENTNO of the master entry that
                        // directly follows the matching one in m_RekidaiKirokuCommentMasterList,
                        // so that list's order decides the tie comment.
                        if (lstRekidaiInf[i].REKIDAIKIROKU == dcmParamKiroku)
                        {
                            //歴代記録に関係する記録コメントマスターの取得
                            if (m_RekidaiKirokuCommentMasterList != null && m_RekidaiKirokuCommentMasterList.Count != 0)
                            {
                                int index = m_RekidaiKirokuCommentMasterList.FindIndex(n => { return n.COMMENTNO == lstRekidaiInf[i].COMMENTNO; });

                                // Nothing is added for this tie when the number is not in the
                                // master list (index -1) or matches its last entry. Example: with
                                // master numbers 21, 22, 23, a tie on 22 adds 23 and a tie on 23
                                // adds nothing.
                                if (0 <= index && index + 1 != m_RekidaiKirokuCommentMasterList.Count)
                                {
                                    if (!String.IsNullOrEmpty(strTmpComment))
                                    {
                                        strTmpComment += ',';
                                    }

                                    strTmpComment += m_RekidaiKirokuCommentMasterList[index + 1].COMMENTNO.ToString();
                                    bolRet = true;
                                }
                            }
                        }
                    }
                }

                // Tie numbers are placed after all strictly-above numbers, but the PRINTNO sort
                // below sets the final order.
                if (!String.IsNullOrEmpty(strTmpComment))
                {
                    strParamCommentNo = strParamCommentNo + "," + strTmpComment;
                }

                // If no number was added, both ref strings are returned exactly as they came in.
                if (bolRet)
                {
                    //出力順に並び替え
                    string[] aryCommentNoStr = strParamCommentNo.Split(new char[] { ',' });
                    List<CM02600DataUnit> lstCM02600DataUnit = new List<CM02600DataUnit>();
                    for (int i = 0; i < aryCommentNoStr.Length; i++)
                    {
                        // Empty tokens are skipped, such as the one produced when an empty
                        // incoming string is followed by the added comma.
                        if (!string.IsNullOrEmpty(aryCommentNoStr[i]))
                        {
                            foreach (SQL_SEL060aUnit untData in m_DataSEL060a)
                            {
                                // Numbers without an m_DataSEL060a row are dropped from the
                                // output.
                                if (untData.COMMENTNO == Convert.ToInt32(aryCommentNoStr[i]))
                                {
                                    CM02600DataUnit untCM02600Data_w = new CM02600DataUnit();
                                    untCM02600Data_w.COMMENTNO = untData.COMMENTNO;
                                    untCM02600Data_w.COMMENTRYAKU = untData.COMMENTRYAKU;
                                    untCM02600Data_w.PRINTNO = untData.PRINTNO;
                                    // A number that appears twice, for example once in the input
                                    // and once as an addition, is kept only once.
                                    if (!lstCM02600DataUnit.Exists(n => n.COMMENTNO == untCM02600Data_w.COMMENTNO))
                                    {
                                        lstCM02600DataUnit.Add(untCM02600Data_w);
                                    }
                                    break;
                                }
                            }
                        }
                    }

                    // List.Sort is not stable, so entries that share a PRINTNO may come out in
                    // either order.
                    lstCM02600DataUnit.Sort((x, y) => x.PRINTNO - y.PRINTNO);
                    System.Text.StringBuilder sbNo = new System.Text.StringBuilder();
                    System.Text.StringBuilder sbName = new System.Text.StringBuilder();
                    for (int j = 0; j < lstCM02600DataUnit.Count; j++)
                    {
                        sbNo.Append(",");
                        sbName.Append(",");
                        sbNo.Append(lstCM02600DataUnit[j].COMMENTNO);
                        sbName.Append(lstCM02600DataUnit[j].COMMENTRYAKU);
                    }
                    string strCommentNo = sbNo.ToString();
                    string strCommentRyaku = sbName.ToString();

                    // Both strings are replaced only when at least one number matched
                    // m_DataSEL060a, and the abbreviation string is rebuilt entirely from those
                    // rows. Example: input "5" plus a strict win adding 20 and a tie adding 22,
                    // with PRINTNO 3, 1 and 2, gives "20,22,5".
                    if (strCommentNo.Length > 0)
                    {
                        strCommentNo = strCommentNo.Remove(0, 1);
                        strCommentRyaku = strCommentRyaku.Remove(0, 1);
                        strParamCommentNo = strCommentNo;
                        strParamCommentRyaku = strCommentRyaku;
                    }
                }

                return bolRet;
            }
        }

        /// <summary>
        /// 説明：リレー歴代記録のコメントを削除する
        /// パラメータ名：		型	入力／出力	説明
        /// intParamKyogishaNo  int  入力          　
        /// strParamCommentNo   string  出力       　
        /// strParamCommentRyaku string  出力      　
        /// 戻り値：		無し	無し            　
        /// </summary>
        private void RemoveRekidaiCommentForCombine(int intParamKyogishaNo, ref string strParamCommentNo,
                    ref string strParamCommentRyaku)
        {
            // This flag marks each token found in the master list and is reset per token; this
            // method returns nothing.
            bool bolRet = false;
            string[] aryCommentNoStr = null;
            string strTmpCommentNo = string.Empty;
            string strTmpCommentRyaku = string.Empty;

            // データ抽出
            SQL_SEL0640Parameters objSQL_SEL0640Parms = new SQL_SEL0640Parameters();

            // 引数を格納する
            objSQL_SEL0640Parms.TAIKAINO = this.m_Taikaino;
            objSQL_SEL0640Parms.KYOGISYANO = intParamKyogishaNo;
            objSQL_SEL0640Parms.GATTAINO = m_Data.KYOGINO;

            // SQL_SEL0640を実行
            SQL_SEL0640 objSQL_SEL0640 = ResultRegistration.ExecuteSQL_SEL0640(objSQL_SEL0640Parms);
            SQL_SEL0640Unit unt0640Data = null;

            // With no SQL_SEL0640 row, or no m_RekidaiListEx entry with a list, both ref strings
            // stay unchanged. Beyond that presence check the entry's list is not used.
            if (objSQL_SEL0640.Items.Length > 0)
            {
                // データ抽出
                unt0640Data = objSQL_SEL0640.Items[0];

                    RekidaiKirokuData untRekiKiData = m_RekidaiListEx.Find(n => n.KYOGINO == unt0640Data.KYOGINO);
                
                    if (untRekiKiData != null && untRekiKiData.LIST != null)
                    {
                        List<CM02600DataUnit> lstCM02600Data = new List<CM02600DataUnit>();

                        // Tokens are compared as text with each master COMMENTNO.ToString(), so
                        // "07" or " 7" is not treated as 7, and non-numeric tokens do not throw.
                        aryCommentNoStr = strParamCommentNo.Split(new char[] { ',' });
                        foreach (string strCommentNo in aryCommentNoStr)
                        {
                            bolRet = false;
                            foreach (SQL_SEL0643Unit record in m_RekidaiKirokuCommentMasterList)
                            {
                                if (strCommentNo.Equals(record.COMMENTNO.ToString()))
                                {
                                    bolRet = true;
                                    break;
                                }
                            }

                            // Tokens that are not in the master list are kept in input order and
                            // joined with commas.
                            if (!bolRet)
                            {
                                if (strTmpCommentNo.Length > 0)
                                {
                                    strTmpCommentNo += ",";
                                }

                                strTmpCommentNo += strCommentNo;
                            }
                        }

                        // An empty remainder splits into one empty token, which matches nothing,
                        // so both outputs become empty.
                        aryCommentNoStr = strTmpCommentNo.Split(new char[] { ',' });
                        foreach (string strCommentNo in aryCommentNoStr)
                        {
                            // There is no break and no duplicate check here, so every
                            // m_DataSEL060a row with the number is added, and a token repeated in
                            // the input is added again.
                            foreach (SQL_SEL060aUnit untData in m_DataSEL060a)
                            {
                                if (strCommentNo.Equals(untData.COMMENTNO.ToString()))
                                {
                                    CM02600DataUnit untCM02600Data = new CM02600DataUnit();
                                    untCM02600Data.COMMENTNO = untData.COMMENTNO;
                                    untCM02600Data.COMMENTMEI = untData.COMMENTMEI;
                                    untCM02600Data.COMMENTRYAKU = untData.COMMENTRYAKU;
                                    untCM02600Data.PRINTNO = untData.PRINTNO;

                                    lstCM02600Data.Add(untCM02600Data);
                                }
                            }
                        }

                        // Output follows PRINTNO order, unmatched numbers are dropped, and the
                        // abbreviation string is rebuilt from the matched rows. Example: "5,22,20"
                        // with 22 in the master list becomes "20,5" when 20 has the lower PRINTNO.
                        lstCM02600Data.Sort((x, y) => x.PRINTNO - y.PRINTNO);
                        strTmpCommentNo = string.Empty;
                        strTmpCommentRyaku = string.Empty;

                        // Separators are added only between items, so no leading comma needs to be
                        // stripped.
                        for (int i = 0; i < lstCM02600Data.Count; i++)
                        {
                            if (strTmpCommentNo.Length > 0)
                            {
                                strTmpCommentNo += ",";
                            }

                            if (strTmpCommentRyaku.Length > 0)
                            {
                                strTmpCommentRyaku += ",";
                            }

                            strTmpCommentNo += lstCM02600Data[i].COMMENTNO;
                            strTmpCommentRyaku += lstCM02600Data[i].COMMENTRYAKU;
                        }

                        // Once past the lookup, both ref strings are overwritten even when nothing
                        // remains, leaving both empty.
                        strParamCommentNo = strTmpCommentNo;
                        strParamCommentRyaku = strTmpCommentRyaku;
                    }
            }


        }

        /// <summary>
        /// 説明:
        /// 歴代記録情報を取得する
        ///
        /// パラメーター:
        /// 名前                  型               入力/出力  説明
        /// --------------------------------------------------------
        /// untParamKyougishaInf  CM03000DataUnit  入力    競技者情報
        /// dcmParamKiroku        decimal          入力    記録
        ///
        /// 戻り値:
        /// 歴代記録情報
        /// </summary>
        private string GetRekidaiCommentVGA(CM03000DataUnit untParamKyougishaInf,
                    decimal dcmParamKiroku)
        {
            // Stays empty when no entry qualifies.
            string strTmpRekidaiStr = string.Empty;

            // Entries are tried in m_RekidaiList's stored order and the first one that qualifies
            // wins, so that order decides which abbreviation is returned.
            for (int i = 0; i < m_RekidaiList.Count; i++)
            {
                //competitionの値ごとに判別(startperiodがDateTime.minvalue(指定無し)の場合は何も変わらず)
                Competition comp = CompetitionBundler.Current;
                if (m_rckRekidaiCheckerObj.RekidaiCheck(m_RekidaiList[i].COMMENTRYAKU, untParamKyougishaInf.KOJINSYOZOKUTIMEI, untParamKyougishaInf.SEINEN) &&
                    m_rckRekidaiCheckerObj.RekidaiCheck1879(comp.StartPeriod, m_RekidaiList[i].COMMENTRYAKU, untParamKyougishaInf.KOJINSYOZOKUTIMEI, untParamKyougishaInf.SEINEN, untParamKyougishaInf.GAPPI))
                {
                    // Unlike MakeRekidaiComment, this also accepts a tie. Example: with entries at
                    // 10.5 then 10.0 and a record of 10.2, the first entry is skipped and the
                    // second one's abbreviation is returned.
                    if (dcmParamKiroku >= m_RekidaiList[i].REKIDAIKIROKU)
                    {
                        strTmpRekidaiStr = m_RekidaiList[i].COMMENTRYAKU;
                        break;
                    }
                }
            }

            return strTmpRekidaiStr;
        }


        /// <summary>
        /// 説明:
        /// 歴代記録のコメントを作成する
        ///
        /// パラメーター:
        /// 名前                  型               入力/出力  説明
        /// --------------------------------------------------------
        /// dcmParamKiroku        decimal          入力    記録
        /// strParamCommentNo     string           入出力  コメント番号
        /// strParamCommentRyaku  string           出力    コメント略称
        /// data                  CM03000DataUnit  入力    競技者情報
        ///
        /// 戻り値:
        /// 歴代記録情報存在フラグ
        /// </summary>
        private bool MakeRekidaiComment(decimal dcmParamKiroku, ref string strParamCommentNo, ref string strParamCommentRyaku, CM03000DataUnit data)
        {
            // Follows the same steps as MakeRekidaiCommentForCombine, but over m_RekidaiList with
            // no SQL lookup, so it has no early false return.
            bool retComment = false;
            string tmpComment = string.Empty;

            for (int i = 0; i < m_RekidaiList.Count; i++)
            {
                //competitionの値ごとに判別(startperiodがDateTime.minvalue(指定無し)の場合は何も変わらず)
                Competition comp = CompetitionBundler.Current;

                if (m_rckRekidaiCheckerObj.RekidaiCheck(m_RekidaiList[i].COMMENTRYAKU, data.KOJINSYOZOKUTIMEI, data.SEINEN) &&
                    m_rckRekidaiCheckerObj.RekidaiCheck1879(comp.StartPeriod, m_RekidaiList[i].COMMENTRYAKU, data.KOJINSYOZOKUTIMEI, data.SEINEN, data.GAPPI))
                {
                    // A record strictly above the stored value appends the entry's own number.
                    if (m_RekidaiList[i].REKIDAIKIROKU < dcmParamKiroku)
                    {
                        strParamCommentNo = strParamCommentNo + "," + m_RekidaiList[i].COMMENTNO;
                        retComment = true;
                    }
                
                    // On a tie, the master-list entry that follows the matching number is used, if
                    // there is one.
                    if (m_RekidaiList[i].REKIDAIKIROKU == dcmParamKiroku)
                    {
                        //歴代記録に関係する記録コメントマスターの取得
                        if (m_RekidaiKirokuCommentMasterList != null && m_RekidaiKirokuCommentMasterList.Count != 0)
                        {
                            int index = m_RekidaiKirokuCommentMasterList.FindIndex(n => { return n.COMMENTNO == m_RekidaiList[i].COMMENTNO; });

                            if (0 <= index && index + 1 != m_RekidaiKirokuCommentMasterList.Count)
                            {
                                if (!String.IsNullOrEmpty(tmpComment))
                                {
                                    tmpComment += ',';
                                }

                                tmpComment += m_RekidaiKirokuCommentMasterList[index + 1].COMMENTNO.ToString();
                                retComment = true;
                            }
                        }
                    }
                }
            }
                // Tie numbers follow the strictly-above ones until the PRINTNO sort below.
                if (!String.IsNullOrEmpty(tmpComment))
                {
                    strParamCommentNo = strParamCommentNo + "," + tmpComment;
                }

                // With no addition, both ref strings keep the values passed in.
                if (retComment)
                {
                    string[] aryCommentNoStr = strParamCommentNo.Split(new char[] { ',' });
                    List<CM02600DataUnit> lstCM02600DataUnit = new List<CM02600DataUnit>();
                    for (int i = 0; i < aryCommentNoStr.Length; i++)
                    {
                        if (!string.IsNullOrEmpty(aryCommentNoStr[i]))
                        {
                            foreach (SQL_SEL060aUnit untData in m_DataSEL060a)
                            {
                                if (untData.COMMENTNO == Convert.ToInt32(aryCommentNoStr[i]))
                                {
                                    CM02600DataUnit work = new CM02600DataUnit();
                                    work.COMMENTNO = untData.COMMENTNO;
                                    work.COMMENTRYAKU = untData.COMMENTRYAKU;
                                    work.PRINTNO = untData.PRINTNO;
                                    // Numbers are kept once each, by COMMENTNO.
                                    if (!lstCM02600DataUnit.Exists(n => work.COMMENTNO == n.COMMENTNO))
                                    {
                                        lstCM02600DataUnit.Add(work);
                                    }
                                    break;
                                }
                            }
                        }
                    }
                    lstCM02600DataUnit.Sort((x, y) => x.PRINTNO - y.PRINTNO);
                    System.Text.StringBuilder sbNo = new System.Text.StringBuilder();
                    System.Text.StringBuilder sbName = new System.Text.StringBuilder();
                    for(int i = 0;i < lstCM02600DataUnit.Count; i++)
                    {
                        sbNo.Append(",");
                        sbName.Append(",");
                        sbNo.Append(lstCM02600DataUnit[i].COMMENTNO);
                        sbName.Append(lstCM02600DataUnit[i].COMMENTRYAKU);
                    }
                    string strCommentNo = sbNo.ToString();
                    string strCommentRyaku = sbName.ToString();

                    // Both strings are replaced only when some number matched m_DataSEL060a.
                    // Example: "5" (PRINTNO 3) plus an added 20 (PRINTNO 1) gives "20,5" and the
                    // matching abbreviations.
                    if (strCommentNo.Length > 0)
                    {
                        strCommentNo = strCommentNo.Remove(0, 1);
                        strCommentRyaku = strCommentRyaku.Remove(0, 1);
                        strParamCommentNo = strCommentNo;
                        strParamCommentRyaku = strCommentRyaku;
                    }
                }

            return retComment;
        }


        /// <summary>
        /// Strips every comment number found in m_RekidaiKirokuCommentMasterList from the number
        /// string, then rebuilds both strings from m_DataSEL060a in PRINTNO order. It works like
        /// RemoveRekidaiCommentForCombine without the lookup, so it always overwrites both ref
        /// strings.
        /// </summary>
        private void RemoveRekidaiComment(ref string strParamCommentNo, ref string strParamCommentRyaku)
        {
            bool bolRet = false;
            string[] aryCommentNoStr = null;
            string strTmpCommentNo = string.Empty;
            string strTmpCommentRyaku = string.Empty;

            List<CM02600DataUnit> lstCM02600Data = new List<CM02600DataUnit>();

            // Tokens are compared as text, so "07" does not match 7, and they need not be numeric
            // because nothing is converted.
            aryCommentNoStr = strParamCommentNo.Split(new char[] { ',' });
            foreach (string strCommentNo in aryCommentNoStr)
            {
                bolRet = false;
             
                foreach(SQL_SEL0643Unit record in m_RekidaiKirokuCommentMasterList)
                {
                    if (strCommentNo.Equals(record.COMMENTNO.ToString()))
                    {
                        bolRet = true;
                        break;
                    }
                }

                if (!bolRet)
                {
                    if (strTmpCommentNo.Length > 0)
                    {
                        strTmpCommentNo += ",";
                    }

                    strTmpCommentNo += strCommentNo;
                }
            }

            // An empty remainder yields one empty token that matches nothing, which gives empty
            // outputs.
            aryCommentNoStr = strTmpCommentNo.Split(new char[] { ',' });
            foreach (string strCommentNo in aryCommentNoStr)
            {
                // There is no break and no duplicate check, so repeated tokens or repeated master
                // rows each add an entry.
                foreach (SQL_SEL060aUnit untData in m_DataSEL060a)
                {
                    if (strCommentNo.Equals(untData.COMMENTNO.ToString()))
                    {
                        CM02600DataUnit work = new CM02600DataUnit();
                        work.COMMENTNO = untData.COMMENTNO;
                        work.COMMENTMEI = untData.COMMENTMEI;
                        work.COMMENTRYAKU = untData.COMMENTRYAKU;
                        work.PRINTNO = untData.PRINTNO;
                        lstCM02600Data.Add(work);
                    }
                }
            }

            // Example: "5,22,20" with 22 in the master list, PRINTNO 3 for 5 and PRINTNO 1 for 20,
            // gives "20,5".
            lstCM02600Data.Sort((x, y) => x.PRINTNO - y.PRINTNO);
            strTmpCommentNo = string.Empty;
            strTmpCommentRyaku = string.Empty;

            for (int i = 0; i < lstCM02600Data.Count; i++)
            {
                if (strTmpCommentNo.Length > 0)
                {
                    strTmpCommentNo += ",";
                }

                if (strTmpCommentRyaku.Length > 0)
                {
                    strTmpCommentRyaku += ",";
                }

                strTmpCommentNo += lstCM02600Data[i].COMMENTNO;
                strTmpCommentRyaku += lstCM02600Data[i].COMMENTRYAKU;
            }

            strParamCommentNo = strTmpCommentNo;
            strParamCommentRyaku = strTmpCommentRyaku;
        }
        #endregion

        #region 正式記録連結コメント取得処理

        /// <summary>
        /// 説明:
        /// 正式記録連結コメントを作成する
        ///
        /// パラメーター:
        /// 名前                  型        入力/出力  説明
        /// --------------------------------------------------------
        /// strParamCommentNo     string    入出力  コメント番号
        /// strParamCommentRyaku  string    入出力  コメント略称
        /// aryParamCommentNM     string[]  入力    先頭に追加するコメント番号とコメント略称
        ///
        /// 解説:
        /// 追加したコメントを含め、出力順に並び替える。
        /// </summary>
        private void AppendNmComment(
            ref string strParamCommentNo,
            ref string strParamCommentRyaku,
            string[] aryParamCommentNM)
        {
            // Prepends the first element and a comma, so aryParamCommentNM needs at least two
            // elements. With an empty incoming string the result is "X,", and its trailing empty
            // token is skipped below.
            strParamCommentNo = MakeString(new string[] { aryParamCommentNM[0], ",", strParamCommentNo }, false);
            strParamCommentRyaku = MakeString(new string[] { aryParamCommentNM[1], ",", strParamCommentRyaku }, false);

            // Each non-empty token maps to its first m_DataSEL060a row. Unmatched numbers are
            // dropped, and duplicates are not removed.
            string[] aryCommentNo = strParamCommentNo.Split(new char[] { ',' });
            List<SQL_SEL060aUnit> lstCM02600DataUnit = new List<SQL_SEL060aUnit>();
            for (int i = 0; i < aryCommentNo.Length; i++)
            {
                if (!String.IsNullOrEmpty(aryCommentNo[i]))
                {
                    foreach (SQL_SEL060aUnit untData in m_DataSEL060a)
                    {
                        if (untData.COMMENTNO == Convert.ToInt32(aryCommentNo[i]))
                        {
                            SQL_SEL060aUnit untCM02600Data_w = new SQL_SEL060aUnit();
                            untCM02600Data_w.COMMENTNO = untData.COMMENTNO;
                            untCM02600Data_w.COMMENTRYAKU = untData.COMMENTRYAKU;
                            untCM02600Data_w.PRINTNO = untData.PRINTNO;
                            lstCM02600DataUnit.Add(untCM02600Data_w);
                            break;
                        }
                    }
                }
            }

            //出力順に並び替え
            lstCM02600DataUnit.Sort((x, y) => { return x.PRINTNO - y.PRINTNO; });
            System.Text.StringBuilder sbNo = new System.Text.StringBuilder();
            System.Text.StringBuilder sbName = new System.Text.StringBuilder();
            for (int j = 0; j < lstCM02600DataUnit.Count; j++)
            {
                sbNo.Append(",");
                sbName.Append(",");
                sbNo.Append(lstCM02600DataUnit[j].COMMENTNO);
                sbName.Append(lstCM02600DataUnit[j].COMMENTRYAKU);
            }

            // Both outputs are overwritten and become empty if nothing matched, and the
            // abbreviation string is rebuilt from the matched rows. Example: prepending 9 (PRINTNO
            // 1) to "5" (PRINTNO 3) gives "9,5".
            strParamCommentNo = sbNo.ToString();
            strParamCommentRyaku = sbName.ToString();

            if (strParamCommentNo.Length > 0)
            {
                strParamCommentNo = strParamCommentNo.Remove(0, 1);
                strParamCommentRyaku = strParamCommentRyaku.Remove(0, 1);
            }
        }
        #endregion
    }
}
