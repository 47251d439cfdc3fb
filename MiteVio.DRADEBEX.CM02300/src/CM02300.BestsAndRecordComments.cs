/*
 * Works out the best and record comments for competitor results on this competitor selection
 * screen, and sets combined event scores. GetSankaKyougiInf loads each listed competitor's stored
 * personal and season bests into m_SankaKyogugiExteInf. IsPersonalBest and IsSeasonBest read that
 * list, so it must be filled before they run. GetCommentForPB and GetCommentForSB turn a hit into
 * comment numbers and abbreviations, appended to comma-separated ref strings. The historic record
 * methods add or strip record comments and rebuild both strings in PRINTNO order from
 * m_DataSEL060a, and SetKonsei and SetKonsei2 fill in a competitor's combined event score from the
 * mark.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Text;
using System.Windows.Forms;
using Microsoft.VisualBasic;
using MiteVio.DRADEBEX.ClientUtilities.SharedDataSchema;
using MiteVio.DRADEBEX.CoreGadgets.CodeMap;
using MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators;
using MiteVio.DRADEBEX.CoreGadgets.MissionAssistant;
using MiteVio.DRADEBEX.CoreGadgets.PageBuilder;
using MiteVio.DRADEBEX.CoreGadgets.DataAccess;


namespace MiteVio.DRADEBEX.CM02300
{
    /// <summary>
    ///CM02300.cs='競技者選択画面'
    /// </summary>
    public partial class CM02300 : UserControl, IPage
    {
        #region 自己新・季新データ処理

        /// <summary>
        /// Rebuilds m_SankaKyogugiExteInf from a SELb722 query on the current meet (m_Taikaino) and
        /// event (m_Data.KYOGINO). Only rows whose competitor number appears in dataGridMain are
        /// kept, in grid row order, so the list tracks the grid as it is when this runs.
        /// </summary>
        private void GetSankaKyougiInf()
        {
            if(m_SankaKyogugiExteInf == null)
            {
                m_SankaKyogugiExteInf = new List<SQL_SELb722Unit>();
            }

            // The list is cleared on every call, so a rerun replaces the old bests rather than
            // adding to them.
            m_SankaKyogugiExteInf.Clear();
            List<SQL_SELb722Unit> lstWork = new List<SQL_SELb722Unit>();
            SQL_SELb722Parameters goSELb722Params = new SQL_SELb722Parameters();

            goSELb722Params.TAIKAINO = this.m_Taikaino;
            goSELb722Params.KYOGINO = this.m_Data.KYOGINO;

            foreach (SQL_SELb722Unit unit in ResultRegistration.ExecuteSQL_SELb722(goSELb722Params))
            {
                lstWork.Add(unit);
            }

             // For each grid row, List.Find keeps only the first query row with that competitor
             // number. A competitor listed twice in the grid is therefore added twice.
             foreach(DataGridViewRow dgvRow in this.dataGridMain.Rows)
            {
                SQL_SELb722Unit unit = lstWork.Find(
                    delegate(SQL_SELb722Unit s)
                    {
                        // Convert.ToInt32 turns a null cell value into 0, so an empty competitor
                        // cell only matches a query row with competitor number 0.
                        return s.KYOGISYANO == Convert.ToInt32(dgvRow.Cells[this.colKyogisyano.Name].Value);
                    });

                // Grid competitors with no stored bests are left out, and IsPersonalBest and
                // IsSeasonBest then return 0 for them.
                if (unit != null)
                {
                    this.m_SankaKyogugiExteInf.Add(unit);
                }
            }
        }

        /// <summary>
        /// 自己新が取れたのか
        /// </summary>
        /// <param name="intParamLaneNo"></param>
        /// <param name="intParamKyougishaNo"></param>
        /// <param name="intParamKiroku"></param>
        /// <param name="blnParamIsTieFlag"></param>
        /// <param name="strParamCommentNo"></param>
        /// <param name="strParamCommentRyaku"></param>
        /// <returns></returns>
        private bool GetCommentForPB(int intParamLaneNo, int intParamKyougishaNo, decimal intParamKiroku, bool blnParamIsTieFlag, ref string strParamCommentNo, ref string strParamCommentRyaku)
        {
            // Returns true only when IsPersonalBest reports a new record (1) or a tie (2) and at
            // least one entry in m_RekidaiKirokuCommentMasterList has the abbreviation
            // CS_COMMENTRYAKU_PB. Both ref strings must be non-null, because their Length is read.
            bool blnResult = false;

            //自己新記録
            if (this.IsPersonalBest(intParamKyougishaNo, intParamKiroku, blnParamIsTieFlag) > 0)
            {
                foreach (SQL_SEL0643Unit unitCommentMaster in this.m_RekidaiKirokuCommentMasterList)
                {
                    if (unitCommentMaster.COMMENTRYAKU.Equals(CS_COMMENTRYAKU_PB))
                    {//個人新記録/タイ記録
                        // Each match is appended with a comma only when the string already has
                        // content. For example, "3" plus comment number 12 gives "3,12", and an
                        // empty string plus 12 gives "12".
                        if (strParamCommentNo.Length > 0)
                        {
                            strParamCommentNo = strParamCommentNo + ",";
                        }

                        strParamCommentNo = strParamCommentNo + unitCommentMaster.COMMENTNO;
                        if (strParamCommentRyaku.Length > 0)
                        {
                            strParamCommentRyaku = strParamCommentRyaku + ",";
                        }

                        strParamCommentRyaku = strParamCommentRyaku + unitCommentMaster.COMMENTRYAKU;
                        blnResult = true;
                    }
                }
            }

            return blnResult;
        }

        /// <summary>
        /// 季節新記録
        /// </summary>
        /// <param name="intParamLaneNo"></param>
        /// <param name="intParamKyougishaNo"></param>
        /// <param name="intParamKiroku"></param>
        /// <param name="blnParamIsTieFlag"></param>
        /// <param name="strParamCommentNo"></param>
        /// <param name="strParamCommentRyaku"></param>
        /// <returns></returns>
        private bool GetCommentForSB(int intParamLaneNo, int intParamKyougishaNo, decimal intParamKiroku, bool blnParamIsTieFlag, ref string strParamCommentNo, ref string strParamCommentRyaku)
        {
            // Works like GetCommentForPB, but tests IsSeasonBest and matches master entries whose
            // abbreviation is CS_COMMENTRYAKU_SB.
            bool blnResult = false;

            //季節新記録
            if (this.IsSeasonBest(intParamKyougishaNo, intParamKiroku, blnParamIsTieFlag) > 0)
            {
                //季新記録
                foreach (SQL_SEL0643Unit unitCommentMaster in this.m_RekidaiKirokuCommentMasterList)
                {
                    if (unitCommentMaster.COMMENTRYAKU.Equals(CS_COMMENTRYAKU_SB))
                    {//季節新記録/タイ記録
                        if (strParamCommentNo.Length > 0)
                        {
                            strParamCommentNo = strParamCommentNo + ",";
                        }

                        strParamCommentNo = strParamCommentNo + unitCommentMaster.COMMENTNO;
                        if (strParamCommentRyaku.Length > 0)
                        {
                            strParamCommentRyaku = strParamCommentRyaku + ",";
                        }

                        strParamCommentRyaku = strParamCommentRyaku + unitCommentMaster.COMMENTRYAKU;
                        blnResult = true;
                    }
                }
            }

            return blnResult;
        }

        /// <summary>
        /// 自己新が取れたのか
        /// </summary>
        /// <param name="kyogisyaNo"></param>
        /// <param name="kiroku"></param>
        /// <param name="tieFlg"></param>
        /// <returns>0:該当なし 1:新記録 2:タイ記録</returns>
        private int IsPersonalBest(int kyogisyaNo, decimal kiroku, bool tieFlg)
        {
            // Returns 0 (no hit), 1 (new personal best) or 2 (tie). Track and relay events count a
            // lower mark as better, and the jump and throw events count a higher one as better.
            // The stored best is taken from m_SankaKyogugiExteInf, so GetSankaKyougiInf must have
            // run first.
            int intResult = 0;
            decimal dcmBestKiroku = 0;
            bool blnIsTrack = false;
            bool blnIsField = false;

            //トラック種目(記録が小さいほど良い)
            if (m_Data.SYUMOKUKUBUN == AthleticEventMap.GetValue("TrackInWindy").Code
                || m_Data.SYUMOKUKUBUN == AthleticEventMap.GetValue("TrackInWindless").Code
                || m_Data.SYUMOKUKUBUN == AthleticEventMap.GetValue("TrackWithLap").Code
                || m_Data.SYUMOKUKUBUN == AthleticEventMap.GetValue("TrackLapSeparate").Code
                || m_Data.SYUMOKUKUBUN == AthleticEventMap.GetValue("Relay").Code)
            {
                blnIsTrack = true;
            }
            //フィールド種目(記録が大きいほど良い)
            else if (m_Data.SYUMOKUKUBUN == AthleticEventMap.GetValue("JumpOfHeight").Code
                || m_Data.SYUMOKUKUBUN == AthleticEventMap.GetValue("JumpOfLength").Code
                || m_Data.SYUMOKUKUBUN == AthleticEventMap.GetValue("Throwing").Code)
            {
                blnIsField = true;
            }
            else
            {
                // Any other event type never yields a personal best comment.
                return intResult;
            }

            // A competitor can have several entries here when they appear in more than one grid
            // row.
            foreach (SQL_SELb722Unit unit in this.m_SankaKyogugiExteInf)
            {
                if (unit.KYOGISYANO == kyogisyaNo)
                {
                    // A stored value of 0 or less counts as no record. It is replaced by the next
                    // entry's value, so the best becomes whichever positive value turns up first,
                    // and then the comparisons below apply.
                    if (dcmBestKiroku <= 0)
                    {
                        dcmBestKiroku = unit.PERSONALBESTKIROKU;
                    }
                    else
                    {
                        // Across several entries for one competitor, a track event keeps the
                        // largest stored value and a field event keeps the smallest.
                        if (blnIsTrack && dcmBestKiroku < unit.PERSONALBESTKIROKU)
                        {
                            dcmBestKiroku = unit.PERSONALBESTKIROKU;
                        }

                        if (blnIsField && unit.PERSONALBESTKIROKU < dcmBestKiroku)
                        {
                            dcmBestKiroku = unit.PERSONALBESTKIROKU;
                        }
                    }
                }
            }

            // With no positive stored best the result stays 0. Track example: best 10.50 and mark
            // 10.42 gives 1. Field example: best 6.80 and mark 7.05 gives 1.
            if (dcmBestKiroku > 0)
            {
                if (blnIsTrack && kiroku < dcmBestKiroku)
                {
                    intResult = 1;
                }

                if (blnIsField && dcmBestKiroku < kiroku)
                {
                    intResult = 1;
                }

                //タイ記録
                if (tieFlg && dcmBestKiroku == kiroku)
                {
                    // A tie overrides the comparisons above, but only when tieFlg is set. An equal
                    // mark without the flag returns 0.
                    intResult = 2;
                }
            }

            return intResult;
        }

        /// <summary>
        /// 季節新が取れたのか
        /// </summary>
        /// <param name="kyogisyaNo"></param>
        /// <param name="kiroku"></param>
        /// <param name="tieFlg"></param>
        /// <returns>0:該当なし 1:新記録 2:タイ記録</returns>
        private int IsSeasonBest(int kyogisyaNo, decimal kiroku, bool tieFlg)
        {
            // Same rules and return codes as IsPersonalBest, but compares against the stored
            // season best (SEASONBESTKIROKU).
            int intResult = 0;
            decimal dcmBestKiroku = 0;
            bool blnIsTrack = false;
            bool blnIsField = false;

            //トラック種目(記録が小さいほど良い)
            if (m_Data.SYUMOKUKUBUN == AthleticEventMap.GetValue("TrackInWindy").Code
                || m_Data.SYUMOKUKUBUN == AthleticEventMap.GetValue("TrackInWindless").Code
                || m_Data.SYUMOKUKUBUN == AthleticEventMap.GetValue("TrackWithLap").Code
                || m_Data.SYUMOKUKUBUN == AthleticEventMap.GetValue("TrackLapSeparate").Code
                || m_Data.SYUMOKUKUBUN == AthleticEventMap.GetValue("Relay").Code)
            {
                blnIsTrack = true;
            }
            //フィールド種目(記録が大きいほど良い)
            else if (m_Data.SYUMOKUKUBUN == AthleticEventMap.GetValue("JumpOfHeight").Code
                || m_Data.SYUMOKUKUBUN == AthleticEventMap.GetValue("JumpOfLength").Code
                || m_Data.SYUMOKUKUBUN == AthleticEventMap.GetValue("Throwing").Code)
            {
                blnIsField = true;
            }
            else
            {
                return intResult;
            }

            // Collects the season best in the same way as IsPersonalBest, including how values of
            // 0 or less are skipped.
            foreach (SQL_SELb722Unit unit in this.m_SankaKyogugiExteInf)
            {
                if (unit.KYOGISYANO == kyogisyaNo)
                {
                    if (dcmBestKiroku <= 0)
                    {
                        dcmBestKiroku = unit.SEASONBESTKIROKU;
                    }
                    else
                    {
                        if (blnIsTrack && dcmBestKiroku < unit.SEASONBESTKIROKU)
                        {
                            dcmBestKiroku = unit.SEASONBESTKIROKU;
                        }

                        if (blnIsField && unit.SEASONBESTKIROKU < dcmBestKiroku)
                        {
                            dcmBestKiroku = unit.SEASONBESTKIROKU;
                        }
                    }
                }
            }

            // For example, a track season best of 2:05.30 and a mark of 2:04.90 gives 1. An equal
            // mark gives 2 only when tieFlg is set.
            if (dcmBestKiroku > 0)
            {
                if (blnIsTrack && kiroku < dcmBestKiroku)
                {
                    intResult = 1;
                }

                if (blnIsField && dcmBestKiroku < kiroku)
                {
                    intResult = 1;
                }

                //タイ記録
                if (tieFlg && dcmBestKiroku == kiroku)
                {
                    intResult = 2;
                }
            }

            return intResult;
        }

        #endregion

        #region 混成得点を設定

        /// <summary>
        /// 混成得点を設定
        /// </summary>
        /// <param name="untParamKyougishaInf"></param>
        private void SetKonsei(CM02300DataUnit untParamKyougishaInf)
        {

            // A mark of 0 means no mark. Outside the flagged combined event mode, it clears the
            // score and the manual input flag. In that mode, the existing score is handed to
            // SetTokutenForShougakuseiCombined instead.
            if (untParamKyougishaInf.KIROKU == 0)
            {
                if(m_blnIsShougakuseiCombineKyougi == true)
                {
                    this.SetTokutenForShougakuseiCombined(untParamKyougishaInf.TOKUTEN, untParamKyougishaInf);
                    return;
                }
                untParamKyougishaInf.TOKUTEN = 0;
                untParamKyougishaInf.IsManualInputTOKUTEN = 0;
            }
            else
            {
                // The default score comes from MixedEventScore.GetScore, using the event's SUBNO,
                // its sex number SEIBETUNO and the mark.
                int intTokutenDefault = MixedEventScore.GetScore(
                    m_Data.SUBNO, m_Data.SEIBETUNO, 0, untParamKyougishaInf.KIROKU);

                // SetTokutenForShougakuseiCombined runs only in the flagged mode. When it returns
                // true it has decided the score, and the rule below is skipped.
                if (m_blnIsShougakuseiCombineKyougi == true && this.SetTokutenForShougakuseiCombined(intTokutenDefault, untParamKyougishaInf))
                {
                    return;
                }

                // A manually entered score survives only while it is at least the computed
                // default. For example, manual 850 with default 800 is kept, but default 900
                // replaces it and clears the manual flag. A score that was not entered by hand is
                // always recomputed.
                if ((intTokutenDefault > untParamKyougishaInf.TOKUTEN) ||
                    untParamKyougishaInf.IsManualInputTOKUTEN == 0)
                {
                    untParamKyougishaInf.TOKUTEN = intTokutenDefault;
                    untParamKyougishaInf.IsManualInputTOKUTEN = 0;
                }
            }
        }

        private void SetKonsei2(CM02300DataUnit untParamKyougishaInf)
        {

            // Differs from SetKonsei in two ways. With a nonzero mark it always overwrites the
            // score with the default, even a manual one. In the flagged mode it returns after
            // SetTokutenForShougakuseiCombined, whatever that call returns.
            if (untParamKyougishaInf.KIROKU == 0)
            {
                if (m_blnIsShougakuseiCombineKyougi == true)
                {
                    this.SetTokutenForShougakuseiCombined(untParamKyougishaInf.TOKUTEN, untParamKyougishaInf);
                    return;
                }
                untParamKyougishaInf.TOKUTEN = 0;
                untParamKyougishaInf.IsManualInputTOKUTEN = 0;
            }
            else
            {
                int intTokutenDefault = MixedEventScore.GetScore(
                    m_Data.SUBNO, m_Data.SEIBETUNO, 0, untParamKyougishaInf.KIROKU);

                if (m_blnIsShougakuseiCombineKyougi == true)
                {
                    this.SetTokutenForShougakuseiCombined(intTokutenDefault, untParamKyougishaInf);
                    return;
                }

                untParamKyougishaInf.TOKUTEN = intTokutenDefault;
                untParamKyougishaInf.IsManualInputTOKUTEN = 0;
            }
        }

        #endregion

        /// <summary>
        ///コメント略称を取得し、カンマで区切った文字列に変えます
        /// </summary>
        /// <param name="strParamCommentNo"></param>
        /// <returns></returns>
        private string GetCommentString(string strParamCommentNo)
        {
            // Maps a comma-separated list of comment numbers to their abbreviations in
            // m_DataSEL060a, keeping the input order. Empty items and numbers with no match are
            // dropped. For example, if 3 maps to A and 7 to B, "3,,9,7" gives "A,B" when 9 is
            // unknown. Null or empty input gives an empty string.
            if (strParamCommentNo != null && strParamCommentNo.Length > 0)
            {
                string[] strCommentNo = strParamCommentNo.Split(',');
                StringBuilder sb = new StringBuilder();
                for (int i = 0; i < strCommentNo.Length; i++)
                {
                    if (string.IsNullOrEmpty((strCommentNo[i])) == false)
                    {
                        foreach (SQL_SEL060aUnit unit in this.m_DataSEL060a)
                        {
                            // Convert.ToInt32 throws FormatException for an item that is not a
                            // number, so every non-empty item must be numeric.
                            if (unit.COMMENTNO == System.Convert.ToInt32(strCommentNo[i]))
                            {
                                sb.Append(",");
                                sb.Append(unit.COMMENTRYAKU);
                                break;
                            }
                        }
                    }
                }
                // Every match is written with a leading comma, so only the first character has to
                // be removed afterwards.
                string strWork = sb.ToString();
                if (strWork.Length > 0)
                {
                    strWork = strWork.Remove(0, 1); //先頭にできた「,」を削除
                }
                return strWork;
            }
            return "";
        }

        /// <summary>
        ///配列の文字列を、カンマ区切りの文字列にして返す
        /// </summary>
        /// <param name="str"></param>
        /// <param name="isAddBr"></param>
        /// <returns></returns>
        private string MakeString(string[] str, bool isAddBr)
        {
            // Joins the array with no separator, despite its summary. When isAddBr is true, each
            // item except the last is followed by a line break. For example, {"a","b","c"} gives
            // "abc", or "a", "b" and "c" on separate lines. Null or empty input gives an empty
            // string.
            if (null == str)
            {
                return string.Empty;
            }

            if (0 == str.Length)
            {
                return string.Empty;
            }

            StringBuilder sb = new StringBuilder();

            for (int i = 0; i < str.Length; i++)
            {
                if ((true == isAddBr) && (i != str.Length - 1))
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

        #region 歴代記録コメント処理

        /// <summary>
        /// 混成競技用の歴代記録コメントを作成する.
        /// </summary>
        /// <param name="intParamKyougishaNo"></param>
        /// <param name="dcmParamKiroku"></param>
        /// <param name="strParamCommentNo"></param>
        /// <param name="strParamCommentRyaku"></param>
        /// <param name="untParamKyougishaInf"></param>
        private bool MakeRekidaiCommentForCombine(int intParamKyougishaNo, decimal dcmParamKiroku, ref string strParamCommentNo, ref string strParamCommentRyaku, CM02300DataUnit untParamKyougishaInf)
        {
            // Adds historic record comments for a combined event competitor, where a higher mark
            // is better. It returns false, leaving both ref strings untouched, when SEL0640 finds
            // no row for the competitor or m_RekidaiListEx has no record list for that row's
            // event. The event number is sent as GATTAINO.
            SQL_SEL0640Parameters goSEL0640Params = new SQL_SEL0640Parameters();

            goSEL0640Params.TAIKAINO = this.m_Taikaino;
            goSEL0640Params.KYOGISYANO = intParamKyougishaNo;
            goSEL0640Params.GATTAINO = this.m_Data.KYOGINO;

            SQL_SEL0640 unitOut = ResultRegistration.ExecuteSQL_SEL0640(goSEL0640Params);
            if (unitOut.Items.Length == 0)
            {
                return false;
            }

            SQL_SEL0640Unit untSEL0640Data = unitOut.Items[0];
            // The record list is chosen by the KYOGINO of the first SEL0640 row, not by the
            // screen's own event number.
            SetRekidaiKirokuData unit = m_RekidaiListEx.Find(delegate(SetRekidaiKirokuData s1)
            {
                return s1.KYOGINO == untSEL0640Data.KYOGINO;
            });

            if (unit == null || unit.LIST == null)
            {
                return false;
            }

            List<CM02600DataUnit> lstRekidaiInf = unit.LIST;
            bool blnIsRekidaiData = false;
            string strAddCommentNo = string.Empty;
            for (int i = 0; i < lstRekidaiInf.Count; i++)
            {
                Competition goCurrent = CompetitionBundler.Current;
                // An entry counts only if both RekidaiCheck calls accept it for the competitor's
                // affiliation and grade. The second call also uses the birth date and the current
                // competition's start period.
                if (this.m_rckRekidaiCheckerObj.RekidaiCheck(lstRekidaiInf[i].COMMENTRYAKU, untParamKyougishaInf.KOJINSYOZOKUTIMEI, untParamKyougishaInf.SEINEN) && this.m_rckRekidaiCheckerObj.RekidaiCheck1879(goCurrent.StartPeriod, lstRekidaiInf[i].COMMENTRYAKU, untParamKyougishaInf.KOJINSYOZOKUTIMEI, untParamKyougishaInf.SEINEN, untParamKyougishaInf.GAPPI))
                {
                    //該当記録
                    if (lstRekidaiInf[i].REKIDAIKIROKU < dcmParamKiroku)
                    {
                        // Beating the record appends its comment number. The leading comma this
                        // leaves on an empty string gives an empty item, and the rebuild below
                        // skips it.
                        strParamCommentNo = strParamCommentNo + "," + lstRekidaiInf[i].COMMENTNO;
                        blnIsRekidaiData = true;
                    }

                    //タイ記録
					if (lstRekidaiInf[i].REKIDAIKIROKU == dcmParamKiroku)
                    {
						//タイ記録なら次にコメント
						if ((this.m_RekidaiKirokuCommentMasterList != null) && (this.m_RekidaiKirokuCommentMasterList.Count > 0)) {
							// A tie does not use the record's own comment. It uses the entry that
							// follows the one with the same abbreviation in
							// m_RekidaiKirokuCommentMasterList, so the list's order decides which
							// tie comment is used.
							int index = this.m_RekidaiKirokuCommentMasterList.FindIndex(n => string.Equals(n.COMMENTRYAKU, lstRekidaiInf[i].COMMENTRYAKU));

							// A tie on a record whose abbreviation is missing from the master
							// list, or is its last entry, adds nothing.
							if ((0 <= index) && ((index + 1) != this.m_RekidaiKirokuCommentMasterList.Count)) {
								if (!string.IsNullOrEmpty(strAddCommentNo)) {
									strAddCommentNo += ',';
								}

								strAddCommentNo += this.m_RekidaiKirokuCommentMasterList[index + 1].COMMENTNO;
								blnIsRekidaiData = true;
							}
						}
					}
				}
			}

			//タイ記録の次のコメント追加
			if (!string.IsNullOrEmpty(strAddCommentNo)) {
				// Tie comments are added after all the new record comments. The final order comes
				// from the PRINTNO sort below.
				strParamCommentNo = strParamCommentNo + ',' + strAddCommentNo;
			}

            //略称取得
            if (blnIsRekidaiData)
            {
                // The rebuild covers every number in strParamCommentNo, including ones that were
                // there before this call. Numbers missing from m_DataSEL060a are dropped, and a
                // repeated abbreviation is kept only once.
                string[] strCommentNoAryTemp = strParamCommentNo.Split(',');
                List<CM02600DataUnit> cm02600DataList = new List<CM02600DataUnit>();
                for (int i = 0; i < strCommentNoAryTemp.Length; i++)
                {
                    if (string.IsNullOrEmpty((strCommentNoAryTemp[i])) == false)
                    {
                        foreach (SQL_SEL060aUnit unit1 in m_DataSEL060a)
                        {
                            if (unit1.COMMENTNO == System.Convert.ToInt32(strCommentNoAryTemp[i]))
                            {
                                CM02600DataUnit cm02600Data = new CM02600DataUnit();
                                cm02600Data.COMMENTNO = unit1.COMMENTNO;
                                cm02600Data.COMMENTRYAKU = unit1.COMMENTRYAKU;
                                cm02600Data.PRINTNO = unit1.PRINTNO;
                                // Duplicates are detected by abbreviation, not by number, so two
                                // numbers sharing an abbreviation give a single comment.
                                if (cm02600DataList.Exists(delegate(CM02600DataUnit cm02600)
                                {
                                    return cm02600.COMMENTRYAKU == unit1.COMMENTRYAKU;
                                }))
                                {
                                    break;
                                }

                                cm02600DataList.Add(cm02600Data);
                                break;
                            }
                        }
                    }
                }

                // Sorts by print order. List.Sort is not stable, so comments with equal PRINTNO
                // can come out in either order.
                cm02600DataList.Sort(delegate(CM02600DataUnit x, CM02600DataUnit y) { return x.PRINTNO - y.PRINTNO; });

                StringBuilder sbCommentNo = new StringBuilder();
                StringBuilder sbCommentRyaku = new StringBuilder();
                for (int i = 0; i < cm02600DataList.Count; i++)
                {
                    sbCommentNo.Append(",");
                    sbCommentRyaku.Append(",");
                    sbCommentNo.Append(cm02600DataList[i].COMMENTNO);
                    sbCommentRyaku.Append(cm02600DataList[i].COMMENTRYAKU);
                }

                string strWork = sbCommentNo.ToString();
                string strWork_CommentRyaku = sbCommentRyaku.ToString();
                // Both strings are replaced only when at least one number was found in
                // m_DataSEL060a. Otherwise the appended numbers stay in strParamCommentNo and
                // strParamCommentRyaku is left as it was.
                if (strWork.Length > 0)
                {
                    strWork = strWork.Remove(0, 1); //先頭にできた「,」を削除
                    strWork_CommentRyaku = strWork_CommentRyaku.Remove(0, 1); //先頭にできた「,」を削除
                    strParamCommentNo = strWork;
                    strParamCommentRyaku = strWork_CommentRyaku;
                }
            }

            return blnIsRekidaiData;
        }
        /// <summary>
        /// Removes from strParamCommentNo every number listed in m_RekidaiKirokuCommentMasterList,
        /// then rebuilds both strings from m_DataSEL060a. That master list also supplies the
        /// personal best and season best comments, so those are removed too. Nothing changes unless
        /// SEL0640 and m_RekidaiListEx give a record list for the competitor, in the same way as
        /// MakeRekidaiCommentForCombine.
        /// </summary>
        private void RemoveRekidaiCommentForCombine(int intParamKyogishaNo, ref string strParamCommentNo, ref string strParamCommentRyaku)
        {
            bool flg = false;
            string strWork = string.Empty;
            string strWork_CommentRyaku = string.Empty;

            string[] strCommentNoAryTemp = null;

            SetRekidaiKirokuData setRekidaiKirokuData = null;
            SQL_SEL0640 unitOut = null;

            SQL_SEL0640Unit unt0640Data = null;

            SQL_SEL0640Parameters goSEL0640Params = new SQL_SEL0640Parameters();
            List<CM02600DataUnit> cm02600DataList = new List<CM02600DataUnit>();
            try
            {
                goSEL0640Params.TAIKAINO = m_Taikaino;
                goSEL0640Params.KYOGISYANO = intParamKyogishaNo;
                goSEL0640Params.GATTAINO = m_Data.KYOGINO;

                unitOut = ResultRegistration.ExecuteSQL_SEL0640(goSEL0640Params);

                if (unitOut.Items.Length > 0)
                {
                    unt0640Data = unitOut.Items[0];

                    setRekidaiKirokuData = m_RekidaiListEx.Find(delegate(SetRekidaiKirokuData n)
                    {
                        return n.KYOGINO == unt0640Data.KYOGINO;
                    });

                    if (setRekidaiKirokuData != null && setRekidaiKirokuData.LIST != null)
                    {
                        // strParamCommentNo must not be null here, because Split is called on it.
                        strCommentNoAryTemp = strParamCommentNo.Split(',');

                        foreach (string strComment in strCommentNoAryTemp)
                        {
                            flg = false;

                            // Items are compared as text with the master number's ToString(), so
                            // an item such as " 5" would not match 5 and would be kept.
                            foreach (SQL_SEL0643Unit unit0643 in m_RekidaiKirokuCommentMasterList)
                            {
                                if (strComment.Equals(unit0643.COMMENTNO.ToString()))
                                {
                                    flg = true;
                                    break;
                                }
                            }

                            if (flg == false)
                            {
                                if (strWork.Length > 0)
                                {
                                    strWork += ",";
                                }
                                strWork += strComment;
                            }
                        }

                        // If every item was removed, strWork is empty and splitting it gives a
                        // single empty item that matches nothing. Both strings then end up empty.
                        strCommentNoAryTemp = strWork.Split(',');

                        foreach (string strComment in strCommentNoAryTemp)
                        {
                            // No break here and no duplicate check, so a number that occurs twice
                            // in the list is written twice. strParamCommentRyaku is rebuilt from
                            // the numbers alone, so its earlier content is discarded.
                            foreach (SQL_SEL060aUnit unit060a in m_DataSEL060a)
                            {
                                if (strComment.Equals(unit060a.COMMENTNO.ToString()))
                                {
                                    CM02600DataUnit cm02600Data = new CM02600DataUnit();
                                    cm02600Data.COMMENTNO = unit060a.COMMENTNO;
                                    cm02600Data.COMMENTMEI = unit060a.COMMENTMEI;
                                    cm02600Data.COMMENTRYAKU = unit060a.COMMENTRYAKU;
                                    cm02600Data.PRINTNO = unit060a.PRINTNO;
                                    cm02600DataList.Add(cm02600Data);
                                }
                            }
                        }

                        cm02600DataList.Sort(delegate(CM02600DataUnit x, CM02600DataUnit y) { return x.PRINTNO - y.PRINTNO; });

                        strWork = string.Empty;
                        strWork_CommentRyaku = string.Empty;
                        for (int i = 0; i < cm02600DataList.Count; i++)
                        {
                            if (strWork.Length > 0)
                            {
                                strWork += ",";
                            }
                            if (strWork_CommentRyaku.Length > 0)
                            {
                                strWork_CommentRyaku += ",";
                            }

                            strWork += cm02600DataList[i].COMMENTNO;
                            strWork_CommentRyaku += cm02600DataList[i].COMMENTRYAKU;
                        }

                        // Both ref strings are replaced together, so their items stay in step in
                        // PRINTNO order.
                        strParamCommentNo = strWork;
                        strParamCommentRyaku = strWork_CommentRyaku;
                    }
                }
            }
            finally
            {
                unitOut = null;
                goSEL0640Params = null;
                unt0640Data = null;
                cm02600DataList = null;
            }
        }

        /// <summary>
        /// 該当があれば、その歴代記録の略称を返す、無ければ空白
        /// </summary>
        /// <param name="untParamKyougishaInf"></param>
        /// <param name="dcmParamKiroku"></param>
        /// <returns></returns>
        private string GetRekidaiCommentVGA(CM02300DataUnit untParamKyougishaInf, decimal dcmParamKiroku)
        {
            // Returns the abbreviation of the first entry in m_RekidaiList that the checker
            // accepts for the competitor and whose record the mark equals or beats, with a higher
            // mark counting as better. It returns an empty string if there is none. Only one
            // abbreviation is returned, so the order of m_RekidaiList decides which record wins.
            string strResult = string.Empty;
            for (int i = 0; i < this.m_RekidaiList.Count; i++)
            {
                // A tie counts here (>=), unlike MakeRekidaiCommentForCombine, which handles ties
                // with a separate comment. Only the first RekidaiCheck is applied, with no birth
                // date or period check.
                if (this.m_rckRekidaiCheckerObj.RekidaiCheck(this.m_RekidaiList[i].COMMENTRYAKU, untParamKyougishaInf.KOJINSYOZOKUTIMEI, untParamKyougishaInf.SEINEN) && dcmParamKiroku >= this.m_RekidaiList[i].REKIDAIKIROKU)
                {
                    strResult = this.m_RekidaiList[i].COMMENTRYAKU;
                    break;
                }
            }

            return strResult;
        }

        #endregion
    }
}
