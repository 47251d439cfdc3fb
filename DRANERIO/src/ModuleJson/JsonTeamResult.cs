/*
 * Builds the data behind three result pages and writes each page out as a JSON file, together with
 * a copy of a matching HTML shell. Each OutputJson opens its own SQL Server connection, calls
 * stored procedures, and turns every returned row into display strings, many of them joined with
 * HTML line breaks. The rows go into a DataTable that sits inside a Hashtable. Along the way it
 * gathers a set of comment explanations with no repeats and joins them into CommentSetsumei.
 * JsonKonseiResult gives one mark slot per discipline of a combined event, JsonAnyTimeraceTeamList
 * lists a tally that spans several events, and JsonTimeraceTeamListB lists one event round and
 * nests a member table in each team row. All database reads finish before any file is written, so
 * a failure while reading produces no file, and p_strDetails is both parsed for keys and reused as
 * the output file prefix.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using DRANERIO.DRANERIO.Module;

namespace DRANERIO.DRANERIO.ModuleJson
{
    /// <summary>
    /// 混成結果ページ　Json出力処理クラス
    /// </summary>
    public class JsonKonseiResult
    {
        /// <summary>ロガー</summary>
		Logger PLogOutput;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="p_LogOutput">ロガー</param>
        public JsonKonseiResult(ref Logger p_LogOutput)
        {
            // Keeps the caller's logger for this instance; the ref parameter is only read here, so
            // the caller's variable is left as it was.
            PLogOutput = p_LogOutput;
        }

        /// <summary>
        /// Json出力処理
        /// </summary>
        /// <param name="p_TaikaiInfo">大会情報</param>
        /// <param name="p_CommentInfo">コメント情報</param>
        /// <param name="p_strDetails">ファイル名</param>
        /// <param name="p_bolForcedFlg">強制更新フラグ true:強制 false:通常</param>
        public void OutputJson(TaikaiInfo p_TaikaiInfo, CommentInfo p_CommentInfo, string p_strDetails, Boolean p_bolForcedFlg = false)
        {
            // The outer try only rethrows, and both inner stages also rethrow, so any exception
            // from reading or writing reaches the caller unchanged in type.
            try
            {
                // JsonDataList ends up holding five keys for this page: KyogiNo, SubNo,
                // HeaderList, KonseiResultList and CommentSetsumei. It is passed whole to
                // ComFunc.OutputJson.
                Hashtable JsonDataList = new Hashtable();
                // Stage one reads the database and shapes every row into JsonDataList; the file
                // stage below runs only if this stage finishes, because its catch rethrows.
                try
                {
                    // p_strDetails must hold at least two '-'-separated parts, with the event
                    // number second; otherwise IndexOutOfRangeException.
                    string[] KIObj = p_strDetails.Split('-');
                    // For "a-12", KIObj[1] is "12"; any parts after the second are ignored on this
                    // page.
                    string KyogiNo = KIObj[1];
                    // KyogiNo stays the string cut from p_strDetails, with no numeric parsing, so
                    // it reaches the page and every @KYOGINO parameter unchanged.
                    JsonDataList.Add("KyogiNo", KyogiNo);
                    // Combined-event pages always use sub number "0".
                    JsonDataList.Add("SubNo", "0");
                    // This one connection serves the discipline query, the result query and the
                    // per-athlete KonseiKobetu and Comment calls, and the using block closes it
                    // even when one of them throws.
                    using (SqlConnection con = new SqlConnection(ComFunc.GetConnectionString()))
                    {
                        // Opening the connection here keeps it open across the many Fill calls
                        // below; Fill on a closed connection would open and close it on every
                        // call.
                        con.Open();
                        // hshComment maps each comment key to its entry from p_CommentInfo and is
                        // shared by every athlete row, so CommentSetsumei lists each comment once
                        // for the whole page.
                        Hashtable hshComment = new Hashtable();
                        SqlCommand sqlcom = con.CreateCommand();
                        sqlcom.CommandType = CommandType.StoredProcedure;
                        // KonseiSyumoku returns the disciplines of this combined event. Their row
                        // order sets the header order and the slot order in every athlete's
                        // KyogiKirokuList.
                        sqlcom.CommandText = "KonseiSyumoku";
                        // The tournament number from p_TaikaiInfo and KyogiNo together identify
                        // the event in every procedure called by this method.
                        sqlcom.Parameters.AddWithValue("@TAIKAINO", p_TaikaiInfo.GetPTaikaino());
                        sqlcom.Parameters.AddWithValue("@KYOGINO", KyogiNo);
                        DataTable dtSyumokuList = new DataTable();
                        SqlDataAdapter adapter = new SqlDataAdapter(sqlcom);
                        // Fill takes its columns from the result set, so SYUMOKUNO and SYUMOKUMEI
                        // must be returned; indexing a DataRow by a missing column name throws
                        // ArgumentException.
                        adapter.Fill(dtSyumokuList);

                        // The first discipline's number goes to KonseiResult as @first; it stays
                        // empty when the event has no disciplines.
                        string strFirstSyumokuNo = "";
                        if (dtSyumokuList.Rows.Count > 0)
                        {
                            // A DBNull SYUMOKUNO turns into "" through ToString, so @first then
                            // gets the same value as when there are no disciplines.
                            strFirstSyumokuNo = dtSyumokuList.Rows[0]["SYUMOKUNO"].ToString();
                        }

                        // 種目名称
                        if (dtSyumokuList.Rows.Count > 0)
                        {
                            // The array length equals the discipline count, so header i labels
                            // slot i of every athlete's strKirokuList, which is sized from the
                            // same count.
                            String[] strSyumokumeiList = new String[dtSyumokuList.Rows.Count];
                            for (int index = 0; index < dtSyumokuList.Rows.Count; ++index)
                            {
                                DataRow row = dtSyumokuList.Rows[index];
                                // The header text is the name as returned by ComFunc.CutKyogiMei,
                                // not the raw SYUMOKUMEI column.
                                strSyumokumeiList[index] = ComFunc.CutKyogiMei(row["SYUMOKUMEI"].ToString());
                            }

                            // Column headers for the per-discipline marks. They are in the same
                            // order as the KyogiKirokuList slots built below.
                            JsonDataList["HeaderList"] = strSyumokumeiList;
                        }
                        else
                        {
                            // With no disciplines, HeaderList is null and every athlete gets a
                            // zero-length mark array, because strKirokuList is sized from the same
                            // row count.
                            JsonDataList["HeaderList"] = null;
                        }

                        // 出力格納テーブル作成して格納先登録
                        DataTable KonseiResultJson = new DataTable("KonseiResultList");
                        // Every column holds a string except KyogiKirokuList, which holds a
                        // String[] with one slot per discipline.
                        KonseiResultJson.Columns.Add("Jyuni", typeof(String));
                        KonseiResultJson.Columns.Add("No", typeof(String));
                        KonseiResultJson.Columns.Add("Kyogisha", typeof(String));
                        KonseiResultJson.Columns.Add("Shozoku", typeof(String));
                        KonseiResultJson.Columns.Add("Sougou", typeof(String));
                        KonseiResultJson.Columns.Add("Comment", typeof(String));
                        KonseiResultJson.Columns.Add("KyogiKirokuList", typeof(String[]));
                        KonseiResultJson.Columns.Add("DnsFlg", typeof(String));

                        // The table goes into JsonDataList while still empty; the rows added in
                        // the loop below appear in it because the Hashtable holds the same
                        // DataTable object.
                        JsonDataList.Add("KonseiResultList", KonseiResultJson);

                        // DBアクセス
                        SqlCommand sqlcom2 = con.CreateCommand();
                        sqlcom2.CommandType = CommandType.StoredProcedure;
                        // KonseiResult supplies one row per athlete; the loop reads JYUNI,
                        // NUMBER2, KYOGISYAKANA, KYOGISYAMEI, SYOZOKUMEI, KOJINSYOZOKUTIMEI,
                        // TOKUTEN, RCOMMENT, COMMENTMEI and KYOGISYANO from each row.
                        sqlcom2.CommandText = "KonseiResult";
                        sqlcom2.Parameters.AddWithValue("@TAIKAINO", p_TaikaiInfo.GetPTaikaino());
                        sqlcom2.Parameters.AddWithValue("@KYOGINO", KyogiNo);
                        // @first carries the first discipline's number worked out above, or ""
                        // when the event has no disciplines.
                        sqlcom2.Parameters.AddWithValue("@first", strFirstSyumokuNo);
                        DataTable dtResutl = new DataTable();
                        SqlDataAdapter adapter2 = new SqlDataAdapter(sqlcom2);
                        adapter2.Fill(dtResutl);
                        // For each athlete the loop sets DnsFlg, fetches and places the
                        // per-discipline marks, chooses the total and the comment, adds the output
                        // row, and then collects comment keys. Each pass makes one KonseiKobetu
                        // call and sometimes one Comment call.
                        foreach (DataRow row in dtResutl.Rows)
                        {
                            // DNSの場合は、"DNS"
                            string strDnsflg = "0";
                            // DnsFlg is a plain substring test, so any comment text that contains
                            // "DNS" sets it.
                            if (row["COMMENTMEI"].ToString().IndexOf("DNS") >= 0)
                            {
                                // strDnsflg only feeds the DnsFlg column; the total and the
                                // comment are decided by Denflg and RCOMMENT, not by this flag.
                                strDnsflg = "1";
                            }

                            // Denflg starts at "0" for each athlete and becomes "1" only when one
                            // of that athlete's discipline rows has SYUKKETU "2". Once set, it
                            // stays "1" for the rest of the rows.
                            string Denflg = "0";
                            // 記録
                            SqlCommand sqlcom3 = con.CreateCommand();
                            sqlcom3.CommandType = CommandType.StoredProcedure;
                            // KonseiKobetu returns this athlete's rows per discipline; SYUMOKUNO,
                            // SYUKKETU, KIROKU, KIROKUALL and TOKUTEN are read from each one.
                            sqlcom3.CommandText = "KonseiKobetu";
                            sqlcom3.Parameters.AddWithValue("@TAIKAINO", p_TaikaiInfo.GetPTaikaino());
                            sqlcom3.Parameters.AddWithValue("@KYOGINO", KyogiNo);
                            // The athlete is matched by KYOGISYANO from the KonseiResult row, so
                            // that column must be present in that result.
                            sqlcom3.Parameters.AddWithValue("@KYOGISYANO", row["KYOGISYANO"].ToString());
                            DataTable dtKirokuList = new DataTable();
                            SqlDataAdapter adapter3 = new SqlDataAdapter(sqlcom3);
                            adapter3.Fill(dtKirokuList);

                            // One slot per discipline in dtSyumokuList order; a discipline with no
                            // mark row stays null rather than empty string.
                            String[] strKirokuList = new String[dtSyumokuList.Rows.Count];
                            // If one athlete has two rows for the same discipline, both map to the
                            // same Position and the later row overwrites the earlier one.
                            foreach (DataRow kirokuRow in dtKirokuList.Rows)
                            {
                                // Position restarts at 0 for each mark row, and the scan walks
                                // dtSyumokuList from the top, so the work is disciplines times
                                // mark rows per athlete.
                                int Position = 0;
                                // Position is the index of the matching discipline. If no
                                // SYUMOKUNO matches, Position ends equal to the row count and the
                                // assignment below throws IndexOutOfRangeException.
                                foreach(DataRow syumokuRow in dtSyumokuList.Rows)
                                {
                                    // Numbers are compared as strings, so "01" and "1" do not
                                    // match.
                                    if(String.Equals(syumokuRow["SYUMOKUNO"].ToString(),kirokuRow["SYUMOKUNO"].ToString()))
                                    {
                                        // break leaves Position at the index of the match; a match
                                        // on the third discipline stops with Position 2.
                                        break;
                                    }

                                    // Position grows only past disciplines that do not match, so
                                    // it counts the rows checked before the match.
                                    Position++;
                                }

                                // SYUKKETU "2" is a non-start; it shows "DNS" without points and
                                // sets Denflg, which later blanks the total and forces the comment
                                // to show.
                                if (String.Equals(kirokuRow["SYUKKETU"].ToString(), "2"))
                                {
                                    // Unlike NM, DNF and DQ, a non-start shows no points in
                                    // brackets.
                                    strKirokuList[Position] = "DNS";
                                    Denflg = "1";
                                }
                                else if (String.Equals(kirokuRow["SYUKKETU"].ToString(), "3") && String.Equals(kirokuRow["KIROKU"].ToString(), "0.000"))
                                {
                                    // NM, DNF and DQ apply only when KIROKU is exactly "0.000".
                                    // With any other KIROKU, the row falls to the mark branch and
                                    // shows KIROKUALL even when SYUKKETU is 3, 4 or 5. SYUKKETU
                                    // "3" with TOKUTEN "0" gives "NM<br>(0)".
                                    strKirokuList[Position] = "NM" + "<br>" + "(" + kirokuRow["TOKUTEN"].ToString() + ")";
                                }
                                else if (String.Equals(kirokuRow["SYUKKETU"].ToString(), "4") && String.Equals(kirokuRow["KIROKU"].ToString(), "0.000"))
                                {
                                    // Same layout as NM: the label, an HTML break, then the points
                                    // in brackets, e.g. "DNF<br>(12)" for TOKUTEN "12".
                                    strKirokuList[Position] = "DNF" + "<br>" + "(" + kirokuRow["TOKUTEN"].ToString() + ")";
                                }
                                else if (String.Equals(kirokuRow["SYUKKETU"].ToString(), "5") && String.Equals(kirokuRow["KIROKU"].ToString(), "0.000"))
                                {
                                    // A disqualified discipline still shows its TOKUTEN in
                                    // brackets, whatever value that column holds.
                                    strKirokuList[Position] = "DQ" + "<br>" + "(" + kirokuRow["TOKUTEN"].ToString() + ")";
                                }
                                else if (!String.IsNullOrEmpty(kirokuRow["KIROKU"].ToString()))
                                {
                                    // The cell holds HTML: the mark, a line break, then the points
                                    // in brackets, e.g. "6.52<br>(712)".
                                    strKirokuList[Position] = kirokuRow["KIROKUALL"].ToString() + "<br>" +"("+ kirokuRow["TOKUTEN"].ToString()+ ")";
                                }
                                else
                                {
                                    // Empty KIROKU with no matching status gives "", which the
                                    // page gets apart from the null left in slots that had no row
                                    // at all.
                                    strKirokuList[Position] = "";
                                }
                            }

                            // "順位","番号","競技者","所属","メドレー総合記録","コメント"
                            string medleyrecord = "";
                            // Only the first comment number in RCOMMENT decides the total. If that
                            // number has no Comment row, medleyrecord stays empty.
                            if(!String.IsNullOrEmpty(row["RCOMMENT"].ToString()))
                            {
                                // For RCOMMENT "12,3", the Comment procedure gets "12"; the parts
                                // are not trimmed, so a space after the comma stays in later
                                // parts.
                                string[] conmmentNoList = row["RCOMMENT"].ToString().Split(',');

                                SqlCommand sqlcomComment = con.CreateCommand();
                                sqlcomComment.CommandType = CommandType.StoredProcedure;
                                sqlcomComment.CommandText = "Comment";
                                // @COMMENTNO receives the first part exactly as split, as a
                                // string.
                                sqlcomComment.Parameters.AddWithValue("@COMMENTNO", conmmentNoList[0]);
                                DataTable dtComment = new DataTable();
                                SqlDataAdapter adapterComment = new SqlDataAdapter(sqlcomComment);
                                adapterComment.Fill(dtComment);

                                if (dtComment.Rows.Count > 0)
                                {
                                    // Only the first row returned by Comment is read, and only its
                                    // BUNRUI column decides the total.
                                    DataRow drComment = dtComment.Rows[0];
                                    
                                    // A first comment of class 2 or 3 hides the total; any other
                                    // class still shows TOKUTEN.
                                    if(String.Equals(drComment["BUNRUI"].ToString(),"2") || String.Equals(drComment["BUNRUI"].ToString(),"3"))
                                    {
                                        // 記録の場合はなしに
                                        medleyrecord = "";
                                    }
                                    else
                                    {
                                        // This branch does not check Denflg, so an athlete with
                                        // RCOMMENT set and a non-start discipline still shows
                                        // TOKUTEN when BUNRUI is not 2 or 3.
                                        medleyrecord = row["TOKUTEN"].ToString();
                                    }
                                }                                
                            }
                            else if (String.Equals(Denflg, "1"))
                            {
                                // No RCOMMENT but a non-start discipline: the total is left blank.
                                medleyrecord = "";
                            }
                            else
                            {
                                // No RCOMMENT and no non-start: TOKUTEN is shown as the procedure
                                // returned it.
                                medleyrecord = row["TOKUTEN"].ToString();
                            }

                            // The comment cell is chosen by RCOMMENT and Denflg but filled from
                            // COMMENTMEI, a separate column.
                            string comment = "";
                            // The comment text appears when there is an RCOMMENT or a non-start;
                            // otherwise COMMENTMEI is not shown even if it is set.
                            if (!String.IsNullOrEmpty(row["RCOMMENT"].ToString()))
                            {
                                comment = row["COMMENTMEI"].ToString();
                            }
                            else if (String.Equals(Denflg, "1"))
                            {
                                // A non-start without RCOMMENT shows COMMENTMEI, which may itself
                                // be empty.
                                comment = row["COMMENTMEI"].ToString();
                            }
                            else
                            {
                                // With neither condition met, the cell is "" even when COMMENTMEI
                                // holds text.
                                comment = "";
                            }

                            DataRow newrow = KonseiResultJson.NewRow();
                            // JYUNI passes through unchanged; this page does not blank the rank
                            // for non-starts, unlike the time-race lists below.
                            newrow["Jyuni"] = row["JYUNI"].ToString();
                            // The No column takes NUMBER2, not KYOGISYANO, which served only as
                            // the lookup key above.
                            newrow["No"] = row["NUMBER2"].ToString();
                            // The name and affiliation cells each hold two lines joined by "<br>";
                            // an empty second column still leaves the trailing break.
                            newrow["Kyogisha"] = row["KYOGISYAKANA"].ToString() + "<br>" + row["KYOGISYAMEI"].ToString();
                            newrow["Shozoku"] = row["SYOZOKUMEI"].ToString() + "<br>" + row["KOJINSYOZOKUTIMEI"].ToString();
                            newrow["Sougou"] = medleyrecord;
                            newrow["Comment"] = comment;
                            // strKirokuList is created afresh for each athlete, so no two output
                            // rows share one mark array.
                            newrow["KyogiKirokuList"] = strKirokuList;
                            newrow["DnsFlg"] = strDnsflg;
                            // Rows are added in the order KonseiResult returned them; no sorting
                            // happens here.
                            KonseiResultJson.Rows.Add(newrow);

                            // Keys are the comma-split parts of COMMENTMEI, and each is looked up
                            // as-is in the comment table. A part missing there is skipped.
                            if(!String.IsNullOrEmpty(row["COMMENTMEI"].ToString()))
                            {
                                // Every part of COMMENTMEI is collected for the explanations,
                                // while the total above looks only at the first part of RCOMMENT.
                                string[] conmmentNoList = row["COMMENTMEI"].ToString().Split(',');

                                // Two athletes with the same key add it only once, because
                                // ContainsKey is checked first.
                                for (int index = 0; index < conmmentNoList.Length; ++index)
                                {
									// Each comment is listed once, however many athletes carry it.
									if (!hshComment.ContainsKey(conmmentNoList[index]) && p_CommentInfo.GetHtbComment()[conmmentNoList[index]] != null)
									{
										// The stored value is the entry from GetHtbComment, which
										// is later cast to Hashtable to read its CommentSetsumei.
										hshComment.Add(conmmentNoList[index], p_CommentInfo.GetHtbComment()[conmmentNoList[index]]);
									}
								}
                            }
                        }

                        // The explanations are joined with the ideographic comma "、"; with no
                        // collected comments the result is "".
                        string commemtSetsumei = "";
                        // Hashtable order is not insertion order, so the order of the joined
                        // explanations is not fixed between runs.
                        foreach (string key in hshComment.Keys)
                        {
                            // The separator goes before every item but the first, so entries A and
                            // B become "A、B".
                            if (!String.IsNullOrEmpty(commemtSetsumei))
                            {
                                commemtSetsumei += "、";
                            }

                            // Each entry must be a Hashtable or the cast throws
                            // InvalidCastException; a null CommentSetsumei adds nothing, since
                            // concatenating null gives "".
                            commemtSetsumei += ((Hashtable)hshComment[key])["CommentSetsumei"];
                        }

                        // CommentSetsumei reaches JsonDataList only after every athlete row has
                        // been processed without error.
                        JsonDataList.Add("CommentSetsumei", commemtSetsumei);
                    }
                }
                catch (Exception e)
                {
                    // Rethrowing with "throw e" resets the stack trace to this line.
                    throw e;
                }

                // Json出力
                try
                {
                    // ComFunc.OutputJson receives this relative folder, while the HTML copy puts
                    // ComFunc.GetPathSHtml() in front of it.
                    string strFilesDetails = "konseishukei/details/";
                    // For p_strDetails "a-12", the prefix is "a-12_", and both output files start
                    // with it.
                    String strFilesDetails2 = p_strDetails + "_";
                    // Output name is "<p_strDetails>_KonseiResult.json" under
                    // konseishukei/details/, with the HTML shell copied beside it under the same
                    // prefix.
                    ComFunc.OutputJson(JsonDataList, strFilesDetails, strFilesDetails2 + "KonseiResult.json", p_bolForcedFlg);

                    // The same p_bolForcedFlg governs both the JSON write and the HTML copy, so
                    // the two files are treated alike.
                    ComFunc.FileCopy(ComDef.CNST_PATH_BASE_HTML + "KonseiShukei/KonseiResult.html", ComFunc.GetPathSHtml() + strFilesDetails + strFilesDetails2 + "KonseiResult.html", p_bolForcedFlg);
                }
                catch (Exception e)
                {
                    // A failure in writing or copying is rethrown to the caller, as in the reading
                    // stage.
                    throw e;
                }
            }
            catch (Exception e)
            {
                // Nothing is handled here; every failure ends up at the caller of OutputJson.
                throw e;
            }
        }
    }

    /// <summary>
    /// どの年代でも集計 チーム種目一覧ページ　Json出力処理クラス
    /// </summary>
    public class JsonAnyTimeraceTeamList
    {
        /// <summary>ロガー</summary>
		Logger PLogOutput;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="p_LogOutput">ロガー</param>
        public JsonAnyTimeraceTeamList(ref Logger p_LogOutput)
        {
            // Same as the other builders: only the logger reference is kept, and the caller's
            // variable is left as it was.
            PLogOutput = p_LogOutput;
        }

        /// <summary>
        /// Json出力処理
        /// </summary>
        /// <param name="p_TaikaiInfo">大会情報</param>
        /// <param name="p_CommentInfo">コメント情報</param>
        /// <param name="p_strDetails">ファイル名</param>
        /// <param name="Syukei">測定係集計名</param>
        /// <param name="p_bolForcedFlg">強制更新フラグ true:強制 false:通常</param>
        public void OutputJson(TaikaiInfo p_TaikaiInfo, CommentInfo p_CommentInfo, string p_strDetails, string Syukei, Boolean p_bolForcedFlg = false)
        {
            // The outer try only rethrows; both stages inside pass their exceptions up unchanged.
            try
            {
                // JSON出力情報
                Hashtable JsonDataList = new Hashtable();
                // The reading stage fills TimeraceTeamList, CommentSetsumei, SyuukeiName and
                // RekidaiKyogiList before any file is written.
                try
                {
                    // RekidaiKyogiList is declared outside the using block so it outlives the
                    // connection and can be added to JsonDataList after it closes.
                    Dictionary<string, string> RekidaiKyogiList = new Dictionary<string, string>();
                    // Only the second '-'-separated part is used, as the tally number. The string
                    // must have at least two parts.
                    string strSyukeiNo = p_strDetails.Split('-')[1];
                    // This connection serves the list query and the GetKumiInfo call made for each
                    // row, and closes when the block ends.
                    using (SqlConnection con = new SqlConnection(ComFunc.GetConnectionString()))
                    {
                        con.Open();

                        // hshComment collects comment keys across every row of the tally, whatever
                        // event the row belongs to.
                        Hashtable hshComment = new Hashtable();
                        // JSON出力変数
                        DataTable TimeraceTeamListJson = new DataTable("TimeraceTeamList");
                        // Every column is a string; KyogiMei is a per-row column because rows in
                        // one tally can come from different events.
                        TimeraceTeamListJson.Columns.Add("Jyuni", typeof(String));
                        TimeraceTeamListJson.Columns.Add("No", typeof(String));
                        TimeraceTeamListJson.Columns.Add("Kyogisha", typeof(String));
                        TimeraceTeamListJson.Columns.Add("Shozoku", typeof(String));
                        TimeraceTeamListJson.Columns.Add("Kiroku", typeof(String));
                        TimeraceTeamListJson.Columns.Add("Kiroku1000", typeof(String));
                        TimeraceTeamListJson.Columns.Add("Comment", typeof(String));
                        TimeraceTeamListJson.Columns.Add("Kumi", typeof(String));
                        TimeraceTeamListJson.Columns.Add("Lane", typeof(String));
                        TimeraceTeamListJson.Columns.Add("Chakujyun", typeof(String));
                        TimeraceTeamListJson.Columns.Add("DnsFlg", typeof(String));
                        TimeraceTeamListJson.Columns.Add("KyogiMei", typeof(String));

                        // The table is registered before rows exist; the loop fills the same
                        // object that JsonDataList holds.
                        JsonDataList.Add("TimeraceTeamList", TimeraceTeamListJson);

                        SqlCommand sqlcom = con.CreateCommand();
                        sqlcom.CommandType = CommandType.StoredProcedure;
                        // AnyTimeraceTeamList is queried by tournament and tally number only; each
                        // returned row carries its own KYOGINO, ROUNDNO, SUBNO and KYOGIMEI.
                        sqlcom.CommandText = "AnyTimeraceTeamList";
                        sqlcom.Parameters.AddWithValue("@TAIKAINO", p_TaikaiInfo.GetPTaikaino());
                        // strSyukeiNo is passed as the string cut from p_strDetails, without
                        // parsing.
                        sqlcom.Parameters.AddWithValue("@SYUKEINO", strSyukeiNo);
                        DataTable dtTimeraceTeamList = new DataTable();
                        SqlDataAdapter adapter = new SqlDataAdapter(sqlcom);
                        adapter.Fill(dtTimeraceTeamList);
                        // Each row sets rank, mark, time, previous rank, DnsFlg and heat, adds one
                        // output row, collects its comment keys and records its event in
                        // RekidaiKyogiList.
                        foreach (DataRow teamrow in dtTimeraceTeamList.Rows)
                        {
                            //----------------------
                            // データ加工
                            //----------------------
                            string JyuniStr = "";
                            // 順位はopenflg,DNS,DNF、DQの場合はなしに
                            if (String.Equals(teamrow["OPENFLG"].ToString(), "1"))
                            {
                                // OPENFLG "1" is tested first, so an open entry shows "OP" even
                                // when it also did not start or has DNF or DQ in RCOMMENT.
                                JyuniStr = "OP";
                            }
                            else if (String.Equals(teamrow["SYUKKETU"].ToString(), "2") || 
                                    teamrow["RCOMMENT"].ToString().IndexOf("DNF") >= 0 ||
                                    teamrow["RCOMMENT"].ToString().IndexOf("DQ") >= 0)
                            {
                                // DNF and DQ are found by substring anywhere in RCOMMENT, while a
                                // non-start is found by SYUKKETU "2".
                                JyuniStr = "";
                            }
                            else
                            {
                                // Otherwise JYUNI passes through as returned.
                                JyuniStr = teamrow["JYUNI"].ToString();
                            }

                            // 記録・時速はDNS、DNF、DQの場合はなしに
                            string KirokuStr = "";
                            string Zisoku = "";
                            // These are the same three tests as for rank but without OPENFLG, so
                            // an open entry keeps its mark and time.
                            if (String.Equals(teamrow["SYUKKETU"].ToString(), "2") ||
                                    teamrow["RCOMMENT"].ToString().IndexOf("DNF") >= 0||
                                    teamrow["RCOMMENT"].ToString().IndexOf("DQ") >= 0)
                            {
                                KirokuStr = "";
                                Zisoku = "";
                            }
                            else
                            {
                                // KirokuStr shows KIROKU as stored, while Zisoku is built from
                                // ORIGINAL_KIROKU below.
                                KirokuStr = teamrow["KIROKU"].ToString();

                                // ORIGINAL_KIROKU is split as "<whole seconds>.<fraction>".
                                // Anything other than exactly two parts leaves Zisoku empty, and a
                                // non-numeric part throws FormatException.
                                string[] t1000 = teamrow["ORIGINAL_KIROKU"].ToString().Split('.');
                                if (t1000.Length == 2)
                                {
                                    // For ORIGINAL_KIROKU "75.123", h_c is 75 and h_Millisecond is
                                    // 123.
                                    int h_c = Convert.ToInt32(t1000[0]);
                                    int h_Millisecond = Convert.ToInt32(t1000[1]);
                                    // An all-zero time "0.0" leaves Zisoku empty, the same as no
                                    // time.
                                    if (h_c != 0 || h_Millisecond != 0)
                                    {
                                        string time_m;
                                        // The fraction is left-padded to three digits by its
                                        // numeric value, e.g. "75.5" gives 5 → "005" and "75.05"
                                        // gives 5 → "005". Leading zeros in the source are lost,
                                        // so "75.5" and "75.005" print alike. A value of 1000 or
                                        // more prints all its digits.
                                        if (h_Millisecond < 100)
                                        {
                                            if (h_Millisecond < 10)
                                            {
                                                time_m = string.Format("00{0}", h_Millisecond);
                                            }
                                            else
                                            {
                                                time_m = string.Format("0{0}", h_Millisecond);
                                            }
                                        }
                                        else
                                        {
                                            time_m = string.Format("{0}", h_Millisecond);
                                        }

                                        // A zero fraction prints "000", the same as the padding
                                        // above would.
                                        if (h_Millisecond == 0)
                                        {
                                            Zisoku = ComFunc.SecondToTime(h_c) + "." + "000";
                                        }
                                        else
                                        {
                                            // Continuing "75.123": Zisoku becomes
                                            // ComFunc.SecondToTime(75) + ".123".
                                            Zisoku = ComFunc.SecondToTime(h_c) + "." + time_m;
                                        }
                                    }
                                }
                            }

                            // 風
                            KirokuStr = KirokuStr + "<br/>" + teamrow["KAZE"].ToString();
                            // The wind is added even when mark and time were blanked, so a
                            // non-start row still gets "<br/>" plus KAZE. These lists use "<br/>",
                            // while the combined page uses "<br>".
                            Zisoku = Zisoku + "<br/>" + teamrow["KAZE"].ToString();

                            // 前順位はopenflg,DNS,DNF、DQの場合はなしに
                            string syunniStr = "";
                            if (String.Equals(teamrow["OPENFLG"].ToString(), "1"))
                            {
                                // Same precedence as rank: OP wins over a non-start, DNF or DQ.
                                syunniStr = "OP";
                            }
                            else if (String.Equals(teamrow["SYUKKETU"].ToString(), "2")  ||
                                    teamrow["RCOMMENT"].ToString().IndexOf("DNF") >= 0 ||
                                    teamrow["RCOMMENT"].ToString().IndexOf("DQ") >= 0)
                            {
                                syunniStr = "";
                            }
                            else
                            {
                                // PREJYUNI fills the Chakujyun column.
                                syunniStr = teamrow["PREJYUNI"].ToString();
                            }

                            // DNSの場合"はDNS"
                            string strDnsflg = "0";
                            // Only RCOMMENT is checked here; SYUKKETU "2" alone blanks rank and
                            // mark but leaves DnsFlg "0".
                            if (teamrow["RCOMMENT"].ToString().IndexOf("DNS") >= 0)
                            {
                                strDnsflg = "1";
                            }

                            // The heat key is "taikai-kyogi-round-sub" per row, because this list
                            // spans several events; the Kumi lookup is run again for each row.
                            String TimeraceTeamKey = p_TaikaiInfo.GetPTaikaino() + "-" + teamrow["KYOGINO"].ToString() + "-" + teamrow["ROUNDNO"].ToString() + "-" + teamrow["SUBNO"].ToString();
                            // h_Kumi is built for this row alone and read back by GetKumiVal with
                            // the same key.
                            Hashtable h_Kumi = ComFunc.GetKumiInfo(con, TimeraceTeamKey, null, null);

                            // SYUMOKUKUBUN is read only to pick which number column fills No.
                            string syumokukubun = teamrow["SYUMOKUKUBUN"].ToString();

                            DataRow newrow = TimeraceTeamListJson.NewRow();
                            newrow["Jyuni"] = JyuniStr;
                            // Rows with SYUMOKUKUBUN "4" show KYOGISYANO as their number; all
                            // others show NUMBER2.
                            newrow["No"] = syumokukubun.Equals("4") ? teamrow["KYOGISYANO"].ToString() : teamrow["NUMBER2"].ToString();
                            // Kyogisha and Shozoku are single columns here, with no kana line or
                            // second affiliation line as on the combined page.
                            newrow["Kyogisha"] = teamrow["KYOGISYAMEI"].ToString();
                            newrow["Shozoku"] = teamrow["SYOZOKUMEI"].ToString();
                            newrow["Kiroku"] = KirokuStr;
                            newrow["Kiroku1000"] = Zisoku;
                            // The Comment cell gets the raw RCOMMENT string, the same one split
                            // into comment keys below.
                            newrow["Comment"] = teamrow["RCOMMENT"].ToString();
                            // The heat text comes from ComFunc.GetKumiVal, given the lookup, this
                            // row's key and the row's KUMI value.
                            newrow["Kumi"] = ComFunc.GetKumiVal(h_Kumi, TimeraceTeamKey, teamrow["KUMI"].ToString());
                            newrow["Lane"] = teamrow["LANE"].ToString();
                            newrow["Chakujyun"] = syunniStr;
                            newrow["DnsFlg"] = strDnsflg;
                            newrow["KyogiMei"] = teamrow["KYOGIMEI"].ToString();
                            // Rows are added in the order the procedure returned them.
                            TimeraceTeamListJson.Rows.Add(newrow);

                            //--------------
                            // コメント
                            //--------------
                            if (!String.IsNullOrEmpty(teamrow["RCOMMENT"].ToString()))
                            {
                                // Every part of RCOMMENT goes through the same check for repeats
                                // as on the combined page, which reads COMMENTMEI instead.
                                string[] conmmentNoList = teamrow["RCOMMENT"].ToString().Split(',');

                                for (int index = 0; index < conmmentNoList.Length; ++index)
                                {
                                    if (!hshComment.ContainsKey(conmmentNoList[index]) && p_CommentInfo.GetHtbComment()[conmmentNoList[index]] != null)
                                    {
                                        hshComment.Add(conmmentNoList[index], p_CommentInfo.GetHtbComment()[conmmentNoList[index]]);
                                    }
                                }
                            }

                            // Records each distinct event seen as "kyogino-subno" → event name. A
                            // repeated key keeps the last name.
                            RekidaiKyogiList[teamrow["KYOGINO"].ToString() + "-" + teamrow["SUBNO"].ToString()] = teamrow["KYOGIMEI"].ToString();
                        }

                        // コメント設定説明取得
                        string commemtSetsumei = "";
                        // The explanations are joined with "、" in Hashtable key order, the same as
                        // on the other pages.
                        foreach (string key in hshComment.Keys)
                        {
                            if (!String.IsNullOrEmpty(commemtSetsumei))
                            {
                                commemtSetsumei += "、";
                            }

                            commemtSetsumei += ((Hashtable)hshComment[key])["CommentSetsumei"];
                        }

                        // CommentSetsumei is added inside the using block, after every row has
                        // been processed.
                        JsonDataList.Add("CommentSetsumei", commemtSetsumei);
                    }

                    // Added after the connection closes; a failure earlier skips both keys,
                    // because the exception is rethrown.
                    JsonDataList.Add("SyuukeiName", Syukei);
                    // RekidaiKyogiList is added even when the tally returned no rows, and then it
                    // is empty; SyuukeiName is the caller's Syukei text, not a database value.
                    JsonDataList.Add("RekidaiKyogiList", RekidaiKyogiList);
                }
                catch (Exception e)
                {
                    // A failure in reading is rethrown, so the file stage is skipped.
                    throw e;
                }

                // Json出力
                try
                {
                    string strFilesDetails = "timeraceshukei/details/";
                    String strFilesDetails2 = p_strDetails + "_";
                    // The JSON goes under timeraceshukei/details/ as
                    // "<p_strDetails>_AnyTimeraceTeamList.json", beside the HTML shell copied next
                    // from TimeraceShukei/.
                    ComFunc.OutputJson(JsonDataList, strFilesDetails, strFilesDetails2 + "AnyTimeraceTeamList.json", p_bolForcedFlg);

                    // The same p_bolForcedFlg decides both the JSON write and the HTML copy.
                    ComFunc.FileCopy(ComDef.CNST_PATH_BASE_HTML + "TimeraceShukei/AnyTimeraceTeamList.html", ComFunc.GetPathSHtml() + strFilesDetails + strFilesDetails2 + "AnyTimeraceTeamList.html", p_bolForcedFlg);
                }
                catch (Exception e)
                {
                    // A write or copy failure is passed up unchanged.
                    throw e;
                }
            }
            catch (Exception e)
            {
                // Every failure ends up at the caller.
                throw e;
            }
        }
    }

    /// <summary>
    /// チーム毎の種目一覧ページ　Json出力処理クラス
    /// </summary>
    public class JsonTimeraceTeamListB
    {
        /// <summary>ロガー</summary>
		Logger PLogOutput;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="p_LogOutput">ロガー</param>
        public JsonTimeraceTeamListB(ref Logger p_LogOutput)
        {
            // Only the logger reference is kept; the caller's variable is left as it was.
            PLogOutput = p_LogOutput;
        }

        /// <summary>
        /// Json出力処理
        /// </summary>
        /// <param name="p_TaikaiInfo">大会情報</param>
        /// <param name="p_CommentInfo">コメント情報</param>
        /// <param name="p_strDetails">ファイル名</param>
        /// <param name="KyogiMei">競技名</param>
        /// <param name="p_bolForcedFlg">強制更新フラグ true:強制 false:通常</param>
        public void OutputJson(TaikaiInfo p_TaikaiInfo, CommentInfo p_CommentInfo, string p_strDetails, string KyogiMei, Boolean p_bolForcedFlg = false)
        {
            // The outer try only rethrows; exceptions from both stages keep their type.
            try
            {
                Hashtable JsonDataList = new Hashtable();
                // The reading stage fills KyogiNo, SubNo, KyogiMei, TimeraceTeamList and
                // CommentSetsumei.
                try
                {
                    // Here p_strDetails must hold at least six '-'-separated parts: event, sub,
                    // round, discipline class and record class follow the first.
                    string[] KIObj = p_strDetails.Split('-');
                    // For "a-12-0-1-4-2", KyogiNo is "12", SubNo "0", RoundNo "1", SyumokuKubun
                    // "4" and KirokuKubun "2".
                    string KyogiNo = KIObj[1];
                    // Unlike the combined page, which fixes SubNo at "0", here SubNo comes from
                    // p_strDetails.
                    string SubNo = KIObj[2];
                    string RoundNo = KIObj[3];
                    string SyumokuKubun = KIObj[4];
                    string KirokuKubun = KIObj[5];
                    JsonDataList.Add("KyogiNo", KyogiNo);
                    JsonDataList.Add("SubNo", SubNo);
                    // KyogiMei is the caller's text and is not read from the database.
                    JsonDataList.Add("KyogiMei", KyogiMei);

                    using (SqlConnection con = new SqlConnection(ComFunc.GetConnectionString()))
                    {
                        // Opened once for the heat lookup, the team list and the member query made
                        // for each team.
                        con.Open();
                        // 組情報取得
                        string TimeraceKey = p_TaikaiInfo.GetPTaikaino() + "-" + KyogiNo + "-" + RoundNo + "-" + SubNo;
                        Hashtable h_Kumi = ComFunc.GetKumiInfo(con, TimeraceKey, null, null);

                        // hshComment gathers comment keys across all teams of this round.
                        Hashtable hshComment = new Hashtable();
                        // JSON出力変数
                        DataTable TimeraceTeamListJson = new DataTable("TimeraceTeamList");
                        // Columns match the tally list except TeamMei in place of Kyogisha, no
                        // KyogiMei, and the added member column.
                        TimeraceTeamListJson.Columns.Add("Jyuni", typeof(String));
                        TimeraceTeamListJson.Columns.Add("No", typeof(String));
                        TimeraceTeamListJson.Columns.Add("TeamMei", typeof(String));
                        TimeraceTeamListJson.Columns.Add("Shozoku", typeof(String));
                        TimeraceTeamListJson.Columns.Add("Kiroku", typeof(String));
                        TimeraceTeamListJson.Columns.Add("Kiroku1000", typeof(String));
                        TimeraceTeamListJson.Columns.Add("Comment", typeof(String));
                        TimeraceTeamListJson.Columns.Add("Kumi", typeof(String));
                        TimeraceTeamListJson.Columns.Add("Lane", typeof(String));
                        TimeraceTeamListJson.Columns.Add("Chakujyun", typeof(String));
                        TimeraceTeamListJson.Columns.Add("DnsFlg", typeof(String));
                        // This is the only column that is not a string; each team row carries its
                        // own member DataTable or no table at all.
                        TimeraceTeamListJson.Columns.Add("TimeraceTeamMember", typeof(DataTable));

                        // Registered while empty; rows and member tables added later show through
                        // the same reference.
                        JsonDataList.Add("TimeraceTeamList", TimeraceTeamListJson);
                        
                        SqlCommand sqlcom = con.CreateCommand();
                        sqlcom.CommandType = CommandType.StoredProcedure;
                        // TimeraceTeamList is filtered by tournament plus all five values cut from
                        // p_strDetails.
                        sqlcom.CommandText = "TimeraceTeamList";
                        sqlcom.Parameters.AddWithValue("@TAIKAINO", p_TaikaiInfo.GetPTaikaino());
                        sqlcom.Parameters.AddWithValue("@KYOGINO", KyogiNo);
                        sqlcom.Parameters.AddWithValue("@SUBNO", SubNo);
                        sqlcom.Parameters.AddWithValue("@ROUNDNO", RoundNo);
                        sqlcom.Parameters.AddWithValue("@SYUMOKUKUBUN", SyumokuKubun);
                        // SyumokuKubun and KirokuKubun are passed as the strings cut from
                        // p_strDetails.
                        sqlcom.Parameters.AddWithValue("@KIROKUKUBUN", KirokuKubun);

                        DataTable dtTimeraceTeamList = new DataTable();
                        SqlDataAdapter adapter = new SqlDataAdapter(sqlcom);
                        adapter.Fill(dtTimeraceTeamList);
                        // Each team row sets rank, mark, time, previous rank and DnsFlg, adds its
                        // output row, collects comment keys, then attaches its members.
                        foreach (DataRow teamrow in dtTimeraceTeamList.Rows)
                        {
                            //----------------------
                            // データ加工
                            //----------------------
                            string JyuniStr = "";
                            // 順位はopenflg,DNS,DNF、DQの場合はなしに
                            if (String.Equals(teamrow["OPENFLG"].ToString(), "1"))
                            {
                                // OP takes precedence here too, exactly as on the tally list.
                                JyuniStr = "OP";
                            }
                            else if (String.Equals(teamrow["SYUKKETU"].ToString(), "2") || 
                                    teamrow["RCOMMENT"].ToString().IndexOf("DNF") >= 0 ||
                                    teamrow["RCOMMENT"].ToString().IndexOf("DQ") >= 0)
                            {
                                JyuniStr = "";
                            }
                            else
                            {
                                JyuniStr = teamrow["JYUNI"].ToString();
                            }

                            // 記録・時速はDNS、DNF、DQの場合はなしに
                            string KirokuStr = "";
                            string Zisoku = "";
                            // This block repeats the tally list's blanking and time building step
                            // for step, so a change to the time format has to be made in both
                            // places to keep the two pages alike.
                            if (String.Equals(teamrow["SYUKKETU"].ToString(), "2") || 
                                teamrow["RCOMMENT"].ToString().IndexOf("DNF") >= 0 ||
                                teamrow["RCOMMENT"].ToString().IndexOf("DQ") >= 0)
                            {
                                KirokuStr = "";
                                Zisoku = "";
                            }
                            else
                            {
                                KirokuStr = teamrow["KIROKU"].ToString();
                                // An ORIGINAL_KIROKU with no dot, such as "3600", splits into one
                                // part, so Zisoku stays empty and only the wind is appended.
                                string[] t1000 = teamrow["ORIGINAL_KIROKU"].ToString().Split('.');
                                if (t1000.Length == 2)
                                {
                                    int h_c = Convert.ToInt32(t1000[0]);
                                    int h_Millisecond = Convert.ToInt32(t1000[1]);
                                    // For "0.5", h_c is 0 and h_Millisecond is 5, which is not
                                    // all-zero, so Zisoku becomes ComFunc.SecondToTime(0) +
                                    // ".005".
                                    if (h_c != 0 || h_Millisecond != 0)
                                    {
                                        string time_m;
                                        if (h_Millisecond < 100)
                                        {
                                            if (h_Millisecond < 10)
                                            {
                                                time_m = string.Format("00{0}", h_Millisecond);
                                            }
                                            else
                                            {
                                                time_m = string.Format("0{0}", h_Millisecond);
                                            }
                                        }
                                        else
                                        {
                                            time_m = string.Format("{0}", h_Millisecond);
                                        }

                                        if (h_Millisecond == 0)
                                        {
                                            Zisoku = ComFunc.SecondToTime(h_c) + "." + "000";
                                        }
                                        else
                                        {
                                            Zisoku = ComFunc.SecondToTime(h_c) + "." + time_m;
                                        }
                                    }
                                }
                            }

                            // 風
                            KirokuStr = KirokuStr + "<br/>" + teamrow["KAZE"].ToString();
                            // The wind is appended after both cells, blank or not.
                            Zisoku = Zisoku + "<br/>" + teamrow["KAZE"].ToString();

                            // 前順位はopenflg,DNS,DNF、DQの場合はなしに
                            string syunniStr = "";
                            if (String.Equals(teamrow["OPENFLG"].ToString(), "1"))
                            {
                                syunniStr = "OP";
                            }
                            else if (String.Equals(teamrow["SYUKKETU"].ToString(), "2") || 
                                    teamrow["RCOMMENT"].ToString().IndexOf("DNF") >= 0 ||
                                    teamrow["RCOMMENT"].ToString().IndexOf("DQ") >= 0)
                            {
                                syunniStr = "";
                            }
                            else
                            {
                                syunniStr = teamrow["PREJYUNI"].ToString();
                            }

                            // DNSの場合"はDNS"
                            string strDnsflg = "0";
                            // Only a "DNS" substring in RCOMMENT sets the flag, and that flag also
                            // decides whether members are fetched below.
                            if (teamrow["RCOMMENT"].ToString().IndexOf("DNS") >= 0)
                            {
                                strDnsflg = "1";
                            }


                            DataRow newrow = TimeraceTeamListJson.NewRow();
                            newrow["Jyuni"] = JyuniStr;
                            // Team pages always use KYOGISYANO as the number, unlike the tally
                            // list, which switches on SYUMOKUKUBUN.
                            newrow["No"] = teamrow["KYOGISYANO"].ToString();
                            // TeamMei takes KYOGISYAMEI, the same column that holds the athlete
                            // name on the tally list.
                            newrow["TeamMei"] = teamrow["KYOGISYAMEI"].ToString();
                            newrow["Shozoku"] = teamrow["SYOZOKUMEI"].ToString();
                            newrow["Kiroku"] = KirokuStr;
                            newrow["Kiroku1000"] = Zisoku;
                            // The Comment cell is the raw RCOMMENT, also split into keys below.
                            newrow["Comment"] = teamrow["RCOMMENT"].ToString();
                            // This list reads the heat from KUMINO, where the tally list reads
                            // KUMI.
                            newrow["Kumi"] = ComFunc.GetKumiVal(h_Kumi, TimeraceKey, teamrow["KUMINO"].ToString());
                            newrow["Lane"] = teamrow["LANE"].ToString();
                            newrow["Chakujyun"] = syunniStr;
                            newrow["DnsFlg"] = strDnsflg;
                            // The row is already in the table before its member cell is set below;
                            // changing an added DataRow updates the table in place.
                            TimeraceTeamListJson.Rows.Add(newrow);

                            //--------------
                            // コメント
                            //--------------
                            if (!String.IsNullOrEmpty(teamrow["RCOMMENT"].ToString()))
                            {
                                // Every part is checked against p_CommentInfo, and a part that is
                                // not found there is skipped.
                                string[] conmmentNoList = teamrow["RCOMMENT"].ToString().Split(',');

                                for (int index = 0; index < conmmentNoList.Length; ++index)
                                {
                                    if (!hshComment.ContainsKey(conmmentNoList[index]) && p_CommentInfo.GetHtbComment()[conmmentNoList[index]] != null)
                                    {
                                        hshComment.Add(conmmentNoList[index], p_CommentInfo.GetHtbComment()[conmmentNoList[index]]);
                                    }
                                }
                            }

                            // Members are fetched only for teams whose RCOMMENT lacks "DNS"; a
                            // team can be made up only of its heat and lane.
                            if (String.Equals(strDnsflg, "0"))
                            {
                                // The member query is keyed by tournament, event, sub, round and
                                // this row's KUMINO and LANE; no team number is passed.
                                SqlCommand teamMemberCom = con.CreateCommand();
                                teamMemberCom.CommandType = CommandType.StoredProcedure;
                                teamMemberCom.CommandText = "TimeraceTeamMember";
                                teamMemberCom.Parameters.AddWithValue("@TAIKAINO", p_TaikaiInfo.GetPTaikaino());
                                teamMemberCom.Parameters.AddWithValue("@KYOGINO", KyogiNo);
                                teamMemberCom.Parameters.AddWithValue("@SUBNO", SubNo);
                                teamMemberCom.Parameters.AddWithValue("@ROUNDNO", RoundNo);
                                teamMemberCom.Parameters.AddWithValue("@KUMINO", teamrow["KUMINO"].ToString());
                                teamMemberCom.Parameters.AddWithValue("@LANE", teamrow["LANE"].ToString());

                                DataTable dtTeamMember = new DataTable();
                                SqlDataAdapter teamAdapter = new SqlDataAdapter(teamMemberCom);
                                // One TimeraceTeamMember call is made for each team without "DNS"
                                // in RCOMMENT.
                                teamAdapter.Fill(dtTeamMember);

                                // A team with no member rows gets null in place of an empty table,
                                // so the page can tell "no members" apart from "empty".
                                if (dtTeamMember.Rows.Count > 0)
                                {
                                    // チームメンバー出力変数
                                    DataTable teamMemberTable = new DataTable("TimeraceTeamMember");
                                    // Every member column is a string, filled from the columns of
                                    // the same name in TimeraceTeamMember.
                                    teamMemberTable.Columns.Add("Order", typeof(String));
                                    teamMemberTable.Columns.Add("KyogishaMei", typeof(String));
                                    teamMemberTable.Columns.Add("Seibetsu", typeof(String)); 
                                    teamMemberTable.Columns.Add("Gakunen", typeof(String));
                                    teamMemberTable.Columns.Add("Shozoku", typeof(String));

                                    // The table is attached before it is filled; rows added later
                                    // are still seen because the same object is referenced.
                                    newrow["TimeraceTeamMember"] = teamMemberTable;
                                    foreach (DataRow teamMemberRow in dtTeamMember.Rows)
                                    {
                                        DataRow memberNewrow = teamMemberTable.NewRow();
                                        // SOUJUN fills Order; members are added in the order
                                        // returned, with no sorting here.
                                        memberNewrow["Order"] = teamMemberRow["SOUJUN"].ToString();
                                        // The name is kana and kanji joined by an HTML break, the
                                        // same as on the combined-event page.
                                        memberNewrow["KyogishaMei"] = teamMemberRow["KYOGISYAKANA"].ToString() + "<br>" + teamMemberRow["KYOGISYAMEI"].ToString();
                                        // SEIBETU and GAKUNEN pass through as their string form.
                                        memberNewrow["Seibetsu"] = teamMemberRow["SEIBETU"].ToString();
                                        memberNewrow["Gakunen"] = teamMemberRow["GAKUNEN"].ToString();
                                        memberNewrow["Shozoku"] = teamMemberRow["SYOZOKUMEI"].ToString();
                                        teamMemberTable.Rows.Add(memberNewrow);
                                    }                                
                                }
                                else
                                {
                                    // The query returned no rows for this heat and lane.
                                    newrow["TimeraceTeamMember"] = null;
                                }
                            }
                            else
                            {
                                // A team whose RCOMMENT contains "DNS" gets no member query at
                                // all.
                                newrow["TimeraceTeamMember"] = null;
                            }

                        }
                        // コメント設定説明取得
                        string commemtSetsumei = "";
                        // Explanations are joined with "、", one per collected key.
                        foreach (string key in hshComment.Keys)
                        {
                            if (!String.IsNullOrEmpty(commemtSetsumei))
                            {
                                commemtSetsumei += "、";
                            }

                            commemtSetsumei += ((Hashtable)hshComment[key])["CommentSetsumei"];
                        }

                        // CommentSetsumei is set only after every team row and its members have
                        // been processed.
                        JsonDataList.Add("CommentSetsumei", commemtSetsumei);
                    }
                }
                catch (Exception e)
                {
                    throw e;
                }

                // Json出力
                try
                {
                    // This is the same folder the tally list writes to; the file name suffix keeps
                    // the two pages apart.
                    string strFilesDetails = "timeraceshukei/details/";
                    String strFilesDetails2 = p_strDetails + "_";
                    // Output name is "<p_strDetails>_TimeraceTeamListB.json" under
                    // timeraceshukei/details/, the folder shared with the tally list.
                    ComFunc.OutputJson(JsonDataList, strFilesDetails, strFilesDetails2 + "TimeraceTeamListB.json", p_bolForcedFlg);

                    // The HTML shell comes from TimeraceShukei/ under the same prefix, and the
                    // same p_bolForcedFlg applies to it as to the JSON.
                    ComFunc.FileCopy(ComDef.CNST_PATH_BASE_HTML + "TimeraceShukei/TimeraceTeamListB.html", ComFunc.GetPathSHtml() + strFilesDetails + strFilesDetails2 + "TimeraceTeamListB.html", p_bolForcedFlg);
                }
                catch (Exception e)
                {
                    // A write or copy failure is passed up unchanged.
                    throw e;
                }
            }
            catch (Exception e)
            {
                // Every failure ends up at the caller of OutputJson.
                throw e;
            }
        }
    }

}
