/*
 * Builds the JSON data and HTML page for one team timed-race result list and writes both under
 * timeraceshukei/details/. The details string is split by '-' into event, sub, round, category and
 * sort keys, which drive a stored procedure call and a group-info lookup on one open connection.
 * Each returned row becomes a line of the TimeraceTeamList table, with display rules for open
 * entries, absentees and DNF/DQ results. Comment codes found in the rows are gathered and joined
 * into one explanation string. The file is written only after all data is built; any exception is
 * passed on to the caller.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Collections;
using DRANERIO.DRANERIO.Module;

namespace DRANERIO.DRANERIO.ModuleJson
{
    /// <summary>
    /// 種目別記録チーム一覧表クラス
    /// </summary>
    public class JsonTimeraceTeamListA
    {

        private Logger PLogOutput;

        /// <summary>
        /// Keeps the logger passed in by the caller.
        /// </summary>
        public JsonTimeraceTeamListA(ref Logger p_LogOutput)
        {
            PLogOutput = p_LogOutput;
        }

        /// <summary>
        /// JSON生成処理
        /// </summary>
        /// <param name="p_CommentInfo">コメント情報</param>
        /// <param name="p_strDetails">該当データ情報</param>
        /// <param name="p_bolForcedFlg">強制出力フラグ</param>
        public void OutputJson(TaikaiInfo p_TaikaiInfo, CommentInfo p_CommentInfo, string p_strDetails, string KyogiMei, bool p_bolForcedFlg = false)
        {
            // JSON用データ作成
            try
            {
                Hashtable htbJSON = new Hashtable();
                try
                {
                    // The details string needs at least six dash-separated parts, or indexing
                    // below throws. Index 0 is not read here, but the whole string is reused for
                    // the file name. For example, "A-100-1-2-3-0" gives KyogiNo "100", SubNo "1",
                    // RoundNo "2", SyumokuKubun "3" and SortFlg "0".
                    string[] strData = p_strDetails.Split('-');
                    string strKyogiNo = strData[1];
                    string strSubNo = strData[2];
                    string strRoundNo = strData[3];
                    string strSyumokuKubun = strData[4];
                    string strSortFlg = strData[5];

                    // 基本情報出力
                    htbJSON.Add("KyogiNo", strKyogiNo);
                    htbJSON.Add("SubNo", strSubNo);
                    htbJSON.Add("KyogiMei", KyogiMei);

                    // 以下、DB接続可能な場合のみの処理
                    using (SqlConnection Sc = new SqlConnection(ComFunc.GetConnectionString()))
                    {
                        // DB接続
                        Sc.Open();

                        // 組み合わせ表情報取得
                        string strKekkaFlg = p_TaikaiInfo.GetPTaikaino() + "-" + strKyogiNo + "-" + strRoundNo + "-" + strSubNo;
                        // The key is built as tournament-event-round-sub, so round comes before
                        // sub. With tournament "7" and the example above it is "7-100-2-1". The
                        // same key is passed to GetKumiVal for each row.
                        Hashtable htbKumiInfo = ComFunc.GetKumiInfo(Sc, strKekkaFlg, null, null);

                        Hashtable htbComment = new Hashtable();
                        DataTable dtData = new DataTable("TimeraceTeamList");
                        dtData.Columns.Add("Jyuni", typeof(string));
                        dtData.Columns.Add("No", typeof(string));
                        dtData.Columns.Add("Kyogisha", typeof(string));
                        dtData.Columns.Add("Shozoku", typeof(string));
                        dtData.Columns.Add("Kiroku", typeof(string));
                        dtData.Columns.Add("Kiroku1000", typeof(string));
                        dtData.Columns.Add("Comment", typeof(string));
                        dtData.Columns.Add("Kumi", typeof(string));
                        dtData.Columns.Add("Lane", typeof(string));
                        dtData.Columns.Add("Chakujyun", typeof(string));
                        dtData.Columns.Add("DnsFlg", typeof(string));
                        // The table is added to the JSON map before it has rows. The map holds a
                        // reference, so rows added in the loop below are still part of the output.
                        htbJSON.Add("TimeraceTeamList", dtData);

                        // 成績取得・出力
                        SqlCommand sqlCmd = Sc.CreateCommand();
                        sqlCmd.CommandType = CommandType.StoredProcedure;
                        sqlCmd.CommandText = "TimeraceTeamList";
                        sqlCmd.Parameters.AddWithValue("@TAIKAINO", p_TaikaiInfo.GetPTaikaino());
                        sqlCmd.Parameters.AddWithValue("@KYOGINO", strKyogiNo);
                        sqlCmd.Parameters.AddWithValue("@SUBNO", strSubNo);
                        sqlCmd.Parameters.AddWithValue("@ROUNDNO", strRoundNo);
                        sqlCmd.Parameters.AddWithValue("@SYUMOKUKUBUN", strSyumokuKubun);
                        // The sort flag part of the details string is sent as the record category
                        // parameter.
                        sqlCmd.Parameters.AddWithValue("@KIROKUKUBUN", strSortFlg);
                        DataTable dtResultTeamMembers = new DataTable();
                        SqlDataAdapter adpTemp = new SqlDataAdapter(sqlCmd);
                        adpTemp.Fill(dtResultTeamMembers);
                        // Each row holds one entry returned by the stored procedure, in the order
                        // it returns them.
                        foreach (DataRow dr in dtResultTeamMembers.Rows)
                        {

                            // 順位
                            string strJyuni = "";
                            // The open-entry check comes first, so an open entry shows "OP" even
                            // if its comment also holds DNF or DQ.
                            if (string.Equals(dr["OPENFLG"].ToString(), "1"))
                            {
                                strJyuni = "OP";
                            }
                            else if (string.Equals(dr["SYUKKETU"].ToString(), "2") || dr["RCOMMENT"].ToString().IndexOf("DNF") >= 0 || dr["RCOMMENT"].ToString().IndexOf("DQ") >= 0)
                            {
                                strJyuni = "";
                            }
                            else
                            {
                                strJyuni = dr["JYUNI"].ToString();
                            }

                            // 記録
                            string strKiroku = "";
                            string strKiroku1000 = "";
                            if (string.Equals(dr["SYUKKETU"].ToString(), "2") || dr["RCOMMENT"].ToString().IndexOf("DNF") >= 0 || dr["RCOMMENT"].ToString().IndexOf("DQ") >= 0)
                            {
                                strKiroku = "";
                                strKiroku1000 = "";
                            }
                            else
                            {
                                strKiroku = dr["KIROKU"].ToString();

                                // The raw record is split into a whole part and a fraction part.
                                // Any other number of parts leaves Kiroku1000 empty. A non-numeric
                                // part makes Convert.ToInt32 throw, which ends the whole output.
                                string[] arrRecord = dr["ORIGINAL_KIROKU"].ToString().Split('.');
                                if (arrRecord.Length == 2)
                                {
                                    Int32 recH = Convert.ToInt32(arrRecord[0]);
                                    Int32 recM = Convert.ToInt32(arrRecord[1]);
                                    // A record of 0.0 is treated as no time, so Kiroku1000 stays
                                    // empty.
                                    if (!(recH == 0 && recM == 0))
                                    {
                                        // Pads the fraction part to three digits: 7 gives "007",
                                        // 45 gives "045" and 345 stays "345". For "65.345" the
                                        // result is SecondToTime(65) followed by ".345".
                                        string strRecordSub = recM < 100 ? recM < 10 ? string.Format("00{0}", recM) : string.Format("0{0}", recM) : string.Format("{0}", recM);
                                        // When the fraction is 0 the padded text would already be
                                        // "000", so both branches give the same suffix.
                                        strKiroku1000 = recM != 0 ? ComFunc.SecondToTime(recH) + "." + strRecordSub : ComFunc.SecondToTime(recH) + ".000";
                                    }
                                }
                            }

                            // 風速を結合
                            strKiroku = strKiroku + "<br/>" + dr["KAZE"].ToString();
                            strKiroku1000 = strKiroku1000 + "<br/>" + dr["KAZE"].ToString();

                            // 着順
                            string strChakujyun = "";
                            // Finish order follows the same three-way rule as the rank but takes
                            // its value from PREJYUNI.
                            if (string.Equals(dr["OPENFLG"].ToString(), "1"))
                            {
                                strChakujyun = "OP";
                            }
                            else if (string.Equals(dr["SYUKKETU"].ToString(), "2") || dr["RCOMMENT"].ToString().IndexOf("DNF") >= 0 || dr["RCOMMENT"].ToString().IndexOf("DQ") >= 0)
                            {
                                strChakujyun = "";
                            }
                            else
                            {
                                if(string.IsNullOrEmpty(dr["PREJYUNI"].ToString()))
                                    strChakujyun = "";
                                else
                                    strChakujyun = dr["PREJYUNI"].ToString();
                            }

                            string strDnsFlg = "0";
                            // Sets the DNS flag from a substring match on the comment, separate
                            // from the absence code. It does not affect rank or record blanking.
                            if(dr["RCOMMENT"].ToString().IndexOf("DNS") >= 0)
                            {
                                strDnsFlg = "1";
                            }

                            // 種目記録情報
                            DataRow targetRow = dtData.NewRow();
                            targetRow["Jyuni"] = strJyuni;
                            targetRow["No"] = dr["NUMBER2"].ToString();
                            targetRow["Kyogisha"] = dr["KYOGISYAMEI"].ToString();
                            targetRow["Shozoku"] = dr["SYOZOKUMEI"].ToString();
                            targetRow["Kiroku"] = strKiroku;
                            targetRow["Kiroku1000"] = strKiroku1000;
                            targetRow["Comment"] = dr["RCOMMENT"].ToString();
                            // Looks up the group display value for this row's KUMINO in the group
                            // info fetched with the same key.
                            targetRow["Kumi"] = ComFunc.GetKumiVal(htbKumiInfo, strKekkaFlg, dr["KUMINO"].ToString());
                            targetRow["Lane"] = dr["LANE"].ToString();
                            targetRow["Chakujyun"] = strChakujyun;
                            targetRow["DnsFlg"] = strDnsFlg;
                            dtData.Rows.Add(targetRow);

                            // コメント
                            if (!string.IsNullOrEmpty(dr["RCOMMENT"].ToString()))
                            {
                                string[] arrComment = dr["RCOMMENT"].ToString().Split(',');
                                for (int i = 0; i < arrComment.Length; i++)
                                {
                                    // Each comment code is collected once, in first-seen order
                                    // across all rows; a code the master lacks, such as an empty
                                    // item from a trailing comma, is skipped.
                                    if (!htbComment.ContainsKey(arrComment[i]) && p_CommentInfo.GetHtbComment()[arrComment[i]] != null)
                                    {
                                        // Stores what the comment master holds for the code.
                                        htbComment.Add(arrComment[i], p_CommentInfo.GetHtbComment()[arrComment[i]]);
                                    }
                                }
                            }
                        }
                        // コメント
                        string strComment = "";
                        foreach (string key in htbComment.Keys)
                        {
                            if (!string.IsNullOrEmpty(strComment))
                            {
                                strComment += "、";
                            }
                            // Each stored master entry is itself a Hashtable, and only its
                            // CommentSetsumei value goes into the joined text.
                            strComment += ((Hashtable)htbComment[key])["CommentSetsumei"];
                        }
                        htbJSON.Add("CommentSetsumei", strComment);

                    }
                }
                catch (Exception e)
                {
                    // DB接続失敗、または処理中SQLエラーの場合は、以降の処理を全て飛ばす
                    throw e;
                }

                // This step runs only when the data block finished without throwing, so a failed
                // query never writes a partial file.
                try
                {
                    // JSON作成
                    string strSubDirPath = "timeraceshukei/details/";
                    // The output name starts with the full details string, so "A-100-1-2-3-0"
                    // yields "A-100-1-2-3-0_TimeraceTeamListA.json" and a matching .html.
                    string strFileName = p_strDetails + "_";
                    // The forced-output flag is passed through to both the JSON write and the HTML
                    // copy.
                    ComFunc.OutputJson(htbJSON, strSubDirPath, strFileName + "TimeraceTeamListA.json", p_bolForcedFlg);

                    // HTMLファイルコピー
                    ComFunc.FileCopy(ComDef.CNST_PATH_BASE_HTML + "TimeraceShukei/TimeraceTeamListA.html",
                                     ComFunc.GetPathSHtml() + strSubDirPath + strFileName + "TimeraceTeamListA.html",
                                     p_bolForcedFlg);
                }
                catch (Exception e)
                {
                    // File errors are passed on to the caller unchanged, as DB errors are above.
                    throw e;
                }
            }
            catch (Exception e)
            {
                // The outer handler also passes any exception on, so the caller must handle
                // failures from every step.
                throw e;
            }
        }
    }
}
