/*
 * Builds the data for one event round's track result list page, writes it as JSON and copies an
 * HTML template beside it. OutputJson splits the result key and calls GetPreRoundData, which fills
 * the instance's earlier-round dictionary and first-round flag that the row loop reads later. It
 * then opens one connection and runs through two sort modes, and for each heat in each mode it
 * reads the results. Each heat becomes a heat row that holds a competitor table, and each
 * competitor can carry its own team-member table. Comment codes from every row are gathered into
 * one explanation string, and an all-time event list is added only for one sub record kind. The
 * JSON file and the HTML copy are written only after the whole database stage finishes without an
 * exception.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Collections;
using DRANERIO.DRANERIO.Module;

using System.Collections.Generic;

namespace DRANERIO.DRANERIO.ModuleJson
{

    /// <summary>
    /// 結果一覧表（トラック）クラス
    /// </summary>
    public class JsonResultTrackB
    {

        /// <summary>
        /// Keeps the caller's logger; nothing in this class writes to it.
        /// </summary>
        private Logger PLogOutput;

        /// <summary>
        /// The ref parameter only passes in the caller's variable. The field keeps the Logger
        /// reference held at construction, so a later reassignment of the caller's variable does
        /// not reach it.
        /// </summary>
        public JsonResultTrackB(ref Logger p_LogOutput)
        {
            PLogOutput = p_LogOutput;
        }
        /// <summary>
        /// Instance state: GetPreRoundData only ever sets this to false and only ever adds to
        /// PreRoundData, and neither is reset. Reusing one instance for another event or round
        /// therefore keeps the values from the earlier call.
        /// </summary>
        private bool is_firstRound = true;
        /// <summary>
        /// Maps competitor number to the KIROKU value of that competitor's earlier round; the first
        /// row seen for each competitor wins.
        /// </summary>
        private Dictionary<string, object> PreRoundData = new Dictionary<string, object>();

        /// <summary>
        /// JSON生成処理
        /// </summary>
        /// <param name="p_strKeyHiduke">日付key</param>
        /// <param name="p_strKekkaFlg">該当データキー</param>
        /// <param name="p_strKyogiMei">競技名</param>
        /// <param name="p_strRound">ラウンド</param>
        /// <param name="p_strChakudori">着取フラグ</param>
        /// <param name="p_htbKumiShowshuJikan">対象ラウンド招集集合時刻</param>
        /// <param name="p_bolForcedFlg">強制出力フラグ</param>
        public void OutputJson(TaikaiInfo p_TaikaiInfo, CommentInfo p_CommentInfo, string p_strKeyHiduke, string p_strKekkaFlg, string p_strKyogiMei, string p_strRound, string p_strChakudori, Hashtable p_htbKumiShowshuJikan, bool p_bolForcedFlg = false)
        {
            // JSON用データ作成
            try
            {
                // Each key the template reads is added here once per call, because every branch
                // below adds a given key in only one of its arms. Hashtable.Add would throw on a
                // repeated key.
                Hashtable htbJSON = new Hashtable();
                try
                {
                    // The result key must have at least eight '-' separated parts, with kyogi,
                    // round, sub and heat count at indexes 1 to 4. This order differs from the
                    // timed-race key.
                    string[] strData = p_strKekkaFlg.Split('-');
                    // Index 0 of the key is not read here, but the whole key still goes to
                    // GetKumiInfo, GetKumiVal and the output file name. Example: parts
                    // "x-10-2-1-3-…" give kyogi "10", round "2", sub "1" and three heats.
                    string strKyogiNo = strData[1];
                    string strRoundNo = strData[2];
                    string strSubNo = strData[3];
                    string strKumiSu = strData[4];
                    string strSyumokuKubun = strData[5];
                    string strSubSyumokuKubun = strData[6];
                    string strSubKirokuKubun = strData[7];
                    // The optional ninth part defaults to "0" and is what the track list procedure
                    // receives as @SUBKIROKUKUBUN; the eighth part only decides the all-time list
                    // below.
                    string strSubKirokuKubun30s1 = "0";
                    // A key with exactly eight parts keeps the "0" default, and any parts past the
                    // ninth are not read.
                    if (strData.Length >= 9)
                    {
                        strSubKirokuKubun30s1 = strData[8];
                    }

                    // Must run before IsFirstRound is written, because it is what clears
                    // is_firstRound when any earlier-round row exists.
                    GetPreRoundData(p_TaikaiInfo.GetPTaikaino(), strKyogiNo, strSubNo, strRoundNo);

                    // 1Round目フラグ出力
                    htbJSON.Add("IsFirstRound", is_firstRound ? 1 : 0);

                    // 基本情報出力
                    htbJSON.Add("KyogiNo", strKyogiNo);
                    htbJSON.Add("SubNo", strSubNo);
                    // Example: tournament number "7" and kyogi "10" give "7-10-". Round and sub
                    // are left out of this key.
                    string strDetailKey = p_TaikaiInfo.GetPTaikaino() + "-" + strKyogiNo + "-";
                    htbJSON.Add("DetailKey", strDetailKey);
                    // The title gets the date key after ComFunc.FormatDate, while the output file
                    // name below uses the raw date key.
                    htbJSON.Add("Title", "結果一覧（" + ComFunc.FormatDate(p_strKeyHiduke) + "）");
                    // A chakudori value of "-" means no advancement note is shown, so the subtitle
                    // carries only the event and the round.
                    if (string.Equals(p_strChakudori, "-"))
                    {
                        // The parts are joined with a full-width space, the same separator used
                        // when the advancement note is appended.
                        htbJSON.Add("SubTitle", p_strKyogiMei + "　" + p_strRound);
                    }
                    else
                    {
                        htbJSON.Add("SubTitle", p_strKyogiMei + "　" + p_strRound + "　" + p_strChakudori);
                    }

                    // Event kinds "3" and "12" never show reaction time, whatever the option file
                    // says.
                    if (string.Equals(strSyumokuKubun, "3") || string.Equals(strSyumokuKubun, "12"))
                    {
                        // IsFirstRound is written as the integer 1 or 0, but this flag is the
                        // string "0" or "1".
                        htbJSON.Add("ReactionTimeDispFlg", "0"); //リアクションタイムを表示しない
                    }
                    else
                    {
                        // Only an option value equal to "1" turns the display on; any other value
                        // gives "0".
                        if (string.Equals(ComIni.GetIniValue(ComDef.CNST_OPTION_SETTING_PATH, "Output", "ReactionTime"), "1"))
                        {
                            htbJSON.Add("ReactionTimeDispFlg", "1"); //リアクションタイムを表示する
                        }
                        else
                        {
                            htbJSON.Add("ReactionTimeDispFlg", "0"); //リアクションタイムを表示しない
                        }
                    }
                    // 以下、DB接続可能な場合のみの処理
                    using (SqlConnection Sc = new SqlConnection(ComFunc.GetConnectionString()))
                    {
                        // DB接続
                        Sc.Open();

                        // 組み合わせ表情報取得
                        Hashtable htbKumiInfo = ComFunc.GetKumiInfo(Sc, p_strKekkaFlg, "組 ", " ");

                        // Holds each comment code seen in any heat under either sort mode, mapped
                        // to its comment master entry. It is joined into CommentSetsumei only
                        // after both passes finish.
                        Hashtable htbComment = new Hashtable();

                        // 状態区分文言
                        string strStatusB = "2";
                        // The same strings go to the procedure as @SORTFLG and also serve as the
                        // keys of htbResultInfo, so the heat tables sit under "1" and "2".
                        string strStatusA = "1";
                        // Each sort mode, "1" then "2", queries every heat again and fills its own
                        // table under ResultInfo, so the template gets both orderings.
                        string[] arrStatusWord = new string[] { strStatusA,
                                                                strStatusB
                                                              };

                        // 成績、組別情報取得・出力
                        Hashtable htbResultInfo = new Hashtable();
                        // The sort mode is the outer loop, so the team-member queries and the
                        // comment collection also run once per heat in each mode.
                        for (int j = 0; j < arrStatusWord.Length; j++)
                        {
                            // Gets one row per heat that returned results. Heats with no rows are
                            // skipped, so a row's position in this table need not match its heat
                            // number.
                            DataTable dtResultInfo = new DataTable("ResultInfo");
                            dtResultInfo.Columns.Add("Status", typeof(string));
                            dtResultInfo.Columns.Add("ShoshuJikan", typeof(string));
                            dtResultInfo.Columns.Add("ResultList", typeof(DataTable));
                            dtResultInfo.Columns.Add("TeamOrder", typeof(string));
                            htbResultInfo.Add(arrStatusWord[j], dtResultInfo);

                            // Heats are numbered 1 to the count from the key; a count of 0 yields
                            // an empty table for that mode, and a non-numeric count throws.
                            int intKumiEnd = int.Parse(strKumiSu);
                            // The heat number i is used in three ways: as @KUMINO, as the heat
                            // argument to GetKumiVal, and, as a string, as the key into the
                            // call-time table.
                            for (int i = 1; i <= intKumiEnd; i++)
                            {
                                // 種目別記録取得
                                SqlCommand sqlCmd = Sc.CreateCommand();
                                sqlCmd.CommandType = CommandType.StoredProcedure;
                                sqlCmd.CommandText = "ResultTrackList";
                                sqlCmd.Parameters.AddWithValue("@TAIKAINO", p_TaikaiInfo.GetPTaikaino());
                                sqlCmd.Parameters.AddWithValue("@KYOGINO", strKyogiNo);
                                sqlCmd.Parameters.AddWithValue("@ROUNDNO", strRoundNo);
                                sqlCmd.Parameters.AddWithValue("@SUBNO", strSubNo);
                                sqlCmd.Parameters.AddWithValue("@KUMINO", i);
                                sqlCmd.Parameters.AddWithValue("@KYOGISYAFLG", "1");
                                sqlCmd.Parameters.AddWithValue("@SYUMOKUKUBUN", strSyumokuKubun);
                                sqlCmd.Parameters.AddWithValue("@SUBSYUMOKUKUBUN", strSubSyumokuKubun);
                                sqlCmd.Parameters.AddWithValue("@SUBKIROKUKUBUN", strSubKirokuKubun30s1);
                                // @SORTFLG is the only parameter that differs between the two
                                // passes, so the same heat is read twice in different orders.
                                sqlCmd.Parameters.AddWithValue("@SORTFLG", arrStatusWord[j]);
                                DataTable dtResult = new DataTable();
                                SqlDataAdapter adpTemp = new SqlDataAdapter(sqlCmd);
                                // The adapter runs on the connection already opened above and
                                // leaves it open. Every heat, member and all-time query in this
                                // method therefore shares Sc.
                                adpTemp.Fill(dtResult);
                                // データがある組のみ
                                if (dtResult.Rows.Count > 0)
                                {
                                    // Only this first row's flags decide the heat's status, its
                                    // row order and whether its member lists are kept.
                                    DataRow drFirst = dtResult.Rows[0];

                                    // 組状態、招集完了時刻情報出力
                                    string strStatus = ComFunc.GetKumiStatus(drFirst["KYOGIFLG"].ToString(),
                                                                             drFirst["KINOUFLG"].ToString(),
                                                                             drFirst["ROLLCALLFLG"].ToString(),
                                                                             drFirst["KHOST"].ToString(),
                                                                             drFirst["RHOST"].ToString(),
                                                                             drFirst["KUMIWAKEFLG"].ToString());
                                    // Select() with no arguments returns the rows in the order the
                                    // procedure gave them. Select("", "LANE") sorts them ascending
                                    // by the LANE column.
                                    DataRow[] currentResults;
                                    // Unconfirmed heats with no rank yet are listed by lane;
                                    // confirmed or ranked heats keep the procedure's order.
                                    if (strStatus.Equals("確定"))
                                    {
                                        currentResults = dtResult.Select();
                                    }
                                    else
                                    {
                                        // Only the first row's JYUNI is tested, so an empty rank
                                        // there puts the whole heat in lane order.
                                        if (string.IsNullOrEmpty(drFirst["JYUNI"].ToString()))
                                        {
                                            currentResults = dtResult.Select("", "LANE");
                                        }
                                        else
                                        {
                                            currentResults = dtResult.Select();
                                        }
                                    }

                                    // The heat row is added before its competitor table exists.
                                    // The ResultList cell holds a reference to that table, so rows
                                    // added to it later still appear in the output.
                                    DataRow dtResultRow = dtResultInfo.NewRow();
                                    // The heat label from GetKumiVal and the status word are
                                    // joined with no separator added here.
                                    dtResultRow["Status"] = ComFunc.GetKumiVal(htbKumiInfo, p_strKekkaFlg, i.ToString()) + strStatus;
                                    // Looks up the call time by heat number as a string; a missing
                                    // entry prints the label with nothing after it.
                                    dtResultRow["ShoshuJikan"] = "招集完了時刻 " + p_htbKumiShowshuJikan[i.ToString()];
                                    // This default is overwritten after the competitor loop, where
                                    // ROLLCALLFLG decides between "0" and "1".
                                    dtResultRow["TeamOrder"] = "0";
                                    dtResultInfo.Rows.Add(dtResultRow);
                                    // A new table is built for each heat, so every heat row
                                    // carries its own competitor table.
                                    DataTable dtResultList = new DataTable("ResultList");
                                    dtResultList.Columns.Add("Lane", typeof(string));
                                    dtResultList.Columns.Add("No", typeof(string));
                                    dtResultList.Columns.Add("Team", typeof(string));
                                    dtResultList.Columns.Add("TeamTitle", typeof(string));
                                    dtResultList.Columns.Add("ShozokuMei", typeof(string));
                                    dtResultList.Columns.Add("PreKiroku", typeof(string));
                                    dtResultList.Columns.Add("Kiroku100", typeof(string));
                                    dtResultList.Columns.Add("Kiroku1000", typeof(string));
                                    dtResultList.Columns.Add("Jyuni", typeof(string));
                                    dtResultList.Columns.Add("Comment", typeof(string));
                                    dtResultList.Columns.Add("Tsuka", typeof(string));        //通過点
                                    dtResultList.Columns.Add("ReactionTime", typeof(string)); //リアクションタイム
                                    dtResultList.Columns.Add("DnsFlg", typeof(string));
                                    dtResultList.Columns.Add("TeamMember", typeof(DataTable));
                                    dtResultList.Columns.Add("Biko", typeof(string));
                                    dtResultRow["ResultList"] = dtResultList;

                                    // 種目別記録情報出力
                                    for (int k = 0; k < currentResults.Length; k++)
                                    {
                                        DataRow dr = currentResults[k];
                                        // DNS and DNF are substring tests on the whole comment, so
                                        // a comment holding both sets both flags. The DNS branch
                                        // is checked first below and wins.
                                        string strKekkekkkan = "0";
                                        if (dr["RCOMMENT"].ToString().IndexOf("DNS") >= 0)
                                        {
                                            strKekkekkkan = "1";
                                        }
                                        string strFuseiken = "0";
                                        if (dr["RCOMMENT"].ToString().IndexOf("DNF") >= 0)
                                        {
                                            strFuseiken = "1";
                                        }
                                        string strBiko = "";
                                        // The round part of the key is parsed for every row; a
                                        // non-numeric value throws and aborts the output.
                                        var nowRound = int.Parse(strRoundNo);
                                        var YCComment = dr["KSE_EXTEND8"].ToString();
                                        // Adds "(YC)" at most once, because of the break. It
                                        // triggers when any "/"-separated entry names another
                                        // kyogi, or the same kyogi in a different round. Each
                                        // entry needs at least three comma parts, with a numeric
                                        // third part.
                                        var YCCommentAction = new Action(() =>
                                        {
                                            // Because of the short-circuit test, the third part is
                                            // parsed only for entries that name this kyogi;
                                            // entries for other kyogi trigger the mark on the
                                            // kyogi test alone. Example in kyogi 10, round 2:
                                            // "10,a,2" adds nothing, while "10,a,1" or "11" adds
                                            // "(YC)".
                                            if (!string.IsNullOrEmpty(YCComment))
                                            {
                                                foreach (var YCConf in YCComment.Split('/'))
                                                {
                                                    var YCCommentConf = YCConf.Split(',');
                                                    if (!strKyogiNo.Equals(YCCommentConf[0]) || nowRound != int.Parse(YCCommentConf[2]))
                                                    {
                                                        // The first mark is added bare and each later mark
                                                        // gets a leading ",".
                                                        strBiko += strBiko == "" ? "(YC)" : ",(YC)";
                                                        break;
                                                    }
                                                }
                                            }
                                        });
                                        // For DNS rows "欠" is written first, so a "(YC)" mark
                                        // follows it after a comma.
                                        if (strKekkekkkan.Equals("1"))
                                        {
                                            strBiko = "欠";
                                            YCCommentAction();
                                        }
                                        else if (strFuseiken.Equals("1"))
                                        {
                                            // DNF rows get only the YC check, with no "欠" and no L
                                            // mark.
                                            YCCommentAction();
                                        }
                                        else
                                        {
                                            // For competing rows the comment master sets the order
                                            // in which the YC and L marks are appended.
                                            foreach (var y in p_CommentInfo.GetYCLOrder())
                                            {
                                                // Entries are compared with "YC" exactly, and every
                                                // other entry runs the L check. For example, an
                                                // order of "L" then "YC" gives "(L),(YC)" when both
                                                // apply.
                                                if (y.Equals("YC"))
                                                {
                                                    YCCommentAction();
                                                }
                                                else
                                                {
                                                    // The L mark is added once for each entry that names
                                                    // this kyogi with a round lower than the current
                                                    // one, so duplicate entries repeat it.
                                                    var LCommentRaw = dr["KSE_EXTEND7"].ToString();
                                                    if (!string.IsNullOrEmpty(LCommentRaw))
                                                    {
                                                        foreach (var LComent in LCommentRaw.Split('/'))
                                                        {
                                                            // Example in kyogi 10, round 3: "10,2" adds "(L)"
                                                            // and "10,3" adds nothing. Entries for other kyogi
                                                            // are skipped without reading their second part. A
                                                            // matching entry needs a numeric second part, or
                                                            // int.Parse throws.
                                                            var config = LComent.Split(',');
                                                            if (strKyogiNo.Equals(config[0]))
                                                            {
                                                                var Lkaisen = int.Parse(config[1]);
                                                                if (nowRound > Lkaisen)
                                                                {
                                                                    strBiko += strBiko == "" ? "(L)" : ",(L)";
                                                                }
                                                            }
                                                        }
                                                    }
                                                }
                                            }
                                        }

                                        DataRow drResult = dtResultList.NewRow();
                                        drResult["Lane"] = dr["LANE"].ToString();
                                        drResult["No"] = dr["NUMBER"].ToString();
                                        drResult["Team"] = ComFunc.BrReplace(dr["KYOGISYAMEI"].ToString());
                                        if (string.Equals(strKekkekkkan, "0"))
                                        {
                                            // Only starters get a team title; the column is null
                                            // for DNS rows.
                                            drResult["TeamTitle"] = ComFunc.GetTeamTitle(drResult["Team"].ToString());
                                        }
                                        else
                                        {
                                            // DNS rows get no title, and their member lists are
                                            // not queried either.
                                            drResult["TeamTitle"] = null;
                                        }
                                        drResult["ShozokuMei"] = ComFunc.BrReplace(dr["SYOZOKUMEI"].ToString());
                                        // Starts from the row's PREKIROKU; the branches below may
                                        // replace it before formatting.
                                        object PreRecord = dr["PREKIROKU"];
                                        string strPrekiroku = "";
                                        // Outside the first round, an earlier-round time takes the
                                        // place of PREKIROKU; competitors with no earlier-round
                                        // row keep PREKIROKU. In the first round a non-null
                                        // KPREKIROKU takes precedence.
                                        if (!is_firstRound)
                                        {
                                            // ToString on a field never returns null, so the
                                            // fallback to "" never applies.
                                            string kyougisha = dr["KYOGISYANO"].ToString() ?? "";
                                            // KYOGISYANO is read as text so that it matches the
                                            // keys GetPreRoundData stored. A DBNull number becomes
                                            // "" on both sides.
                                            if (PreRoundData.ContainsKey(kyougisha))
                                            {
                                                // The stored earlier-round value can itself be
                                                // DBNull. PreKiroku then stays empty even when
                                                // PREKIROKU had a value.
                                                PreRecord = PreRoundData[kyougisha];
                                            }
                                        }
                                        else
                                        {
                                            if (dr["KPREKIROKU"] != DBNull.Value)
                                            {
                                                PreRecord = dr["KPREKIROKU"];
                                            }
                                        }
                                        if (PreRecord != DBNull.Value)
                                        {
                                            // A value without exactly one dot, such as "62" or
                                            // "1.2.3", leaves PreKiroku empty. A value of 0.0 also
                                            // counts as no record. Non-numeric parts make
                                            // Convert.ToInt32 throw, which aborts the output.
                                            string[] arrPreRecord = PreRecord.ToString().Split('.');
                                            if (arrPreRecord.Length == 2)
                                            {
                                                Int32 recH = Convert.ToInt32(arrPreRecord[0]);
                                                Int32 recM = Convert.ToInt32(arrPreRecord[1]);
                                                if (!(recH == 0 && recM == 0))
                                                {
                                                    // The earlier record is cut or padded to hundredths
                                                    // without rounding, e.g. "10.456" gives "10.45" and
                                                    // "10.4" gives "10.40".
                                                    string strRecordSub = arrPreRecord[1].Length == 1 ? arrPreRecord[1] + "0" : (arrPreRecord[1].Length == 2 ? arrPreRecord[1] : arrPreRecord[1].Substring(0, 2));
                                                    // A zero fraction is written as ".00", so "62.0"
                                                    // gives SecondToTime(62) + ".00".
                                                    strPrekiroku = recM != 0 ? ComFunc.SecondToTime(recH) + "." + strRecordSub : ComFunc.SecondToTime(recH) + ".00";
                                                }
                                            }
                                        }
                                        // Stays "" whenever no usable earlier record was found.
                                        drResult["PreKiroku"] = strPrekiroku;
                                        // 記録（1/100）
                                        drResult["Kiroku100"] = ComFunc.BrReplace(dr["KIROKU"].ToString());
                                        // 記録（1/1000）
                                        if (dr["EXTEND2"].ToString().Equals("2"))
                                        {
                                            // EXTEND2 "2" means a thousandths original is stored
                                            // and it is used as-is; otherwise "00" is appended to
                                            // the hundredths value.
                                            drResult["Kiroku1000"] = ComFunc.BrReplace(dr["KIROKU_ORIGINAL"].ToString());
                                        }
                                        else
                                        {
                                            string strKiroku1000 = dr["KIROKU"].ToString();
                                            // A value with no "<br/>" still gets one, so "10.45"
                                            // becomes "10.4500<br/>". If the value splits into
                                            // more than two parts, everything after the first part
                                            // is dropped.
                                            string[] arrKiroku1000 = strKiroku1000.Split(new string[] { "<br/>" }, StringSplitOptions.None);
                                            // Example: "10.45<br/>+1.2" becomes
                                            // "10.4500<br/>+1.2". An empty value, or a bare
                                            // "<br/>", passes through unchanged.
                                            drResult["Kiroku1000"] = (!string.Equals(strKiroku1000, "<br/>") && !string.Equals(strKiroku1000, "")) ?
                                                                     arrKiroku1000[0] + "00<br/>" + (arrKiroku1000.Length != 2 ? "" : arrKiroku1000[1]) :
                                                                     strKiroku1000;
                                        }

                                        // Rank and comment are copied as returned, with no
                                        // blanking for DNS or DNF rows.
                                        drResult["Jyuni"] = dr["JYUNI"].ToString();
                                        drResult["Comment"] = dr["RCOMMENT"].ToString();
                                        drResult["Tsuka"] = dr["PLUS"].ToString();                //通過点
                                        // Reaction time is copied for every row whatever
                                        // ReactionTimeDispFlg holds; the flag travels as a
                                        // separate key.
                                        drResult["ReactionTime"] = dr["EXTEND5"].ToString();      //リアクションタイム
                                        drResult["DnsFlg"] = strKekkekkkan;
                                        drResult["Biko"] = strBiko;
                                        // The competitor row is added before its member table is
                                        // attached. Assigning the cell afterwards still updates
                                        // the same row object.
                                        dtResultList.Rows.Add(drResult);

                                        // チームメンバー情報出力（欠場者は除外）
                                        if (string.Equals(strKekkekkkan, "0"))
                                        {
                                            // チームメンバー情報取得
                                            SqlCommand sqlCmdMem = Sc.CreateCommand();
                                            // One query per starting team, keyed by heat and lane;
                                            // a team with no members gets a null member list.
                                            sqlCmdMem.CommandType = CommandType.StoredProcedure;
                                            // Runs on the shared connection, once per starting row
                                            // and once more in the second sort mode.
                                            sqlCmdMem.CommandText = "TeamMembers";
                                            sqlCmdMem.Parameters.AddWithValue("@TAIKAINO", p_TaikaiInfo.GetPTaikaino());
                                            sqlCmdMem.Parameters.AddWithValue("@KYOGINO", strKyogiNo);
                                            sqlCmdMem.Parameters.AddWithValue("@SUBNO", strSubNo);
                                            sqlCmdMem.Parameters.AddWithValue("@ROUNDNO", strRoundNo);
                                            sqlCmdMem.Parameters.AddWithValue("@KUMINO", i);
                                            // The lane is passed as the row's LANE text, the same
                                            // value the heat query returned.
                                            sqlCmdMem.Parameters.AddWithValue("@LANE", dr["LANE"].ToString());
                                            DataTable dtTeamMem = new DataTable();
                                            SqlDataAdapter adpTempMem = new SqlDataAdapter(sqlCmdMem);
                                            adpTempMem.Fill(dtTeamMem);
                                            if (dtTeamMem.Rows.Count > 0)
                                            {
                                                // チームメンバー情報出力
                                                DataTable dtTeamMember = new DataTable("TeamMembers");
                                                dtTeamMember.Columns.Add("Order", typeof(string));
                                                dtTeamMember.Columns.Add("KyogishaMei", typeof(string));
                                                dtTeamMember.Columns.Add("Seibetsu", typeof(string));
                                                dtTeamMember.Columns.Add("Gakunen", typeof(string));
                                                dtTeamMember.Columns.Add("Seinen", typeof(string));
                                                dtTeamMember.Columns.Add("Shozoku", typeof(string));
                                                // The table is attached to the row before it is
                                                // filled. The cell keeps the table reference, so
                                                // members added in the loop are output.
                                                drResult["TeamMember"] = dtTeamMember;
                                                foreach (DataRow drMem in dtTeamMem.Rows)
                                                {
                                                    DataRow drTeamMember = dtTeamMember.NewRow();
                                                    drTeamMember["Order"] = drMem["SOUJUN"].ToString();
                                                    // Kana and name are joined with "<br>", unlike the
                                                    // "<br/>" used in the record columns.
                                                    drTeamMember["KyogishaMei"] = drMem["KYOGISYAKANA"].ToString() + "<br>" +
                                                                                  drMem["KYOGISYAMEI"].ToString();
                                                    drTeamMember["Seibetsu"] = drMem["SEIBETU"].ToString();
                                                    drTeamMember["Gakunen"] = drMem["GAKUNEN"].ToString();
                                                    drTeamMember["Seinen"] = drMem["SEINEN"].ToString();
                                                    drTeamMember["Shozoku"] = drMem["SYOZOKUMEI"].ToString();
                                                    dtTeamMember.Rows.Add(drTeamMember);
                                                }
                                            }
                                            else
                                            {
                                                drResult["TeamMember"] = null;
                                            }
                                        }
                                        else
                                        {
                                            drResult["TeamMember"] = null;
                                        }

                                        // コメント
                                        if (!string.IsNullOrEmpty(dr["RCOMMENT"].ToString()))
                                        {
                                            string[] arrComment = dr["RCOMMENT"].ToString().Split(',');
                                            for (int l = 0; l < arrComment.Length; l++)
                                            {
                                                // Codes are matched exactly as split on ",". A code
                                                // is kept only the first time it appears in any heat
                                                // or mode, and only when the master returns an
                                                // entry; the Hashtable indexer gives null for a
                                                // missing code.
                                                if (!htbComment.ContainsKey(arrComment[l]) && p_CommentInfo.GetHtbComment()[arrComment[l]] != null)
                                                {
                                                    htbComment.Add(arrComment[l], p_CommentInfo.GetHtbComment()[arrComment[l]]);
                                                }
                                            }
                                        }
                                    }

                                    // 招集フラグ情報を取得（当該データが0件ということは1件もないはずなので、0件の時は考慮しない）
                                    if (drFirst["ROLLCALLFLG"].ToString().Equals("1"))
                                    {
                                        // Members are published only after roll call completes
                                        // (ROLLCALLFLG "1"); otherwise every member list in the
                                        // heat is cleared, even though it was already loaded.
                                        dtResultRow["TeamOrder"] = "1";
                                    }
                                    else
                                    {
                                        dtResultRow["TeamOrder"] = "0";
                                        // Runs after the competitor loop so that it can clear
                                        // member tables already attached to this heat's rows.
                                        foreach (DataRow dr in dtResultList.Rows)
                                        {
                                            dr["TeamMember"] = null;
                                        }
                                    }
                                }
                            }

                        }
                        // Holds one table per sort mode. A mode whose heats all returned nothing
                        // still appears, as an empty table.
                        htbJSON.Add("ResultInfo", htbResultInfo);
                        // Raw option value; the template decides how to use it.
                        htbJSON.Add("PlayerAgeView", ComIni.GetIniValue(ComDef.CNST_OPTION_SETTING_PATH, "Output", "ResultAppendInfo"));

                        // コメント
                        string strComment = "";
                        // Hashtable order is unspecified, so the joined explanations may appear in
                        // any order.
                        foreach (string key in htbComment.Keys)
                        {
                            if (!string.IsNullOrEmpty(strComment))
                            {
                                // Explanations are joined with the ideographic comma "、".
                                strComment += "、";
                            }
                            // Each stored entry is cast to Hashtable. An entry without
                            // CommentSetsumei appends nothing, though a separator may already have
                            // been added before it.
                            strComment += ((Hashtable)htbComment[key])["CommentSetsumei"];
                        }
                        htbJSON.Add("CommentSetsumei", strComment);

                        // Sub record kind "2" adds the list of combined all-time events; otherwise
                        // the key holds null so the template can tell the two cases apart.
                        if (string.Equals(strSubKirokuKubun, "2"))
                        {
                            // 歴代種目記録取得
                            SqlCommand sqlCmd30s1 = Sc.CreateCommand();
                            // Uses the same connection and event keys as the heat queries, and
                            // runs only after both sort passes.
                            sqlCmd30s1.CommandType = CommandType.StoredProcedure;
                            sqlCmd30s1.CommandText = "RekidaKirokuGattai";
                            sqlCmd30s1.Parameters.AddWithValue("@TAIKAINO", p_TaikaiInfo.GetPTaikaino());
                            sqlCmd30s1.Parameters.AddWithValue("@KYOGINO", strKyogiNo);
                            sqlCmd30s1.Parameters.AddWithValue("@ROUNDNO", strRoundNo);
                            sqlCmd30s1.Parameters.AddWithValue("@SUBNO", strSubNo);
                            DataTable dtRekidaiKyogi = new DataTable();
                            SqlDataAdapter adpTemp30s1 = new SqlDataAdapter(sqlCmd30s1);
                            adpTemp30s1.Fill(dtRekidaiKyogi);
                            DataTable RekidaiKyogiList = new DataTable("RekidaiKyogiList");
                            RekidaiKyogiList.Columns.Add("KyogiNo", typeof(string));
                            RekidaiKyogiList.Columns.Add("KyogiMei", typeof(string));
                            // The table is placed in htbJSON before it is filled. Because the
                            // stored reference points to the same table, the rows added below are
                            // serialised.
                            htbJSON.Add("RekidaiKyogiList", RekidaiKyogiList);

                            foreach (DataRow dr in dtRekidaiKyogi.Rows)
                            {
                                // Names pass through ComFunc.CutKyogiMei, while KYOGINO is copied
                                // as returned.
                                string strKyogiMei = ComFunc.CutKyogiMei(dr["KYOGIMEI"].ToString());
                                DataRow targetRow = RekidaiKyogiList.NewRow();
                                targetRow["KyogiNo"] = dr["KYOGINO"].ToString();
                                targetRow["KyogiMei"] = strKyogiMei;
                                RekidaiKyogiList.Rows.Add(targetRow);
                            }
                        }
                        else
                        {
                            // The key is still added, with a null value, so htbJSON holds
                            // RekidaiKyogiList on every call.
                            htbJSON.Add("RekidaiKyogiList", null);
                        }
                    }
                }
                catch (Exception e)
                {
                    // DB接続失敗、または処理中SQLエラーの場合は、以降の処理を全て飛ばす
                    throw e;
                }

                // Reached only when the database stage finished, because that stage's catch
                // rethrows.
                try
                {
                    // JSON作成
                    string strSubDirPath = "result/track/";
                    // The date and the full result key form the name prefix, so each round and
                    // event gets its own JSON and HTML pair.
                    string strFileName = p_strKeyHiduke + "_" + p_strKekkaFlg + "_";
                    // Example: date key D and result key K give D_K_ResultTrackB.json under
                    // result/track/. The copied template becomes D_K_ResultTrackB.html in the same
                    // subfolder of the HTML output path. p_bolForcedFlg goes unchanged to both
                    // calls.
                    ComFunc.OutputJson(htbJSON, strSubDirPath, strFileName + "ResultTrackB.json", p_bolForcedFlg);

                    // HTMLファイルコピー
                    ComFunc.FileCopy(ComDef.CNST_PATH_BASE_HTML + "ResultTrack/ResultTrackB.html",
                                      ComFunc.GetPathSHtml() + strSubDirPath + strFileName + "ResultTrackB.html",
                                      p_bolForcedFlg);
                }
                catch (Exception e)
                {
                    throw e;
                }
            }
            catch (Exception e)
            {
                // The outer catch only rethrows, so any failure from either stage reaches the
                // caller.
                throw e;
            }
        }
        /// <summary>
        /// Loads the earlier-round times for the competitors in this event and round; any returned
        /// row marks the current round as not the first.
        /// </summary>
        private void GetPreRoundData(string taikaino, string kyogiNo, string subNo, string roundNo)
        {
            // Opens its own connection, and the using block closes it before OutputJson opens the
            // main one, so the two connections are never open at the same time.
            using (SqlConnection Sc = new SqlConnection(ComFunc.GetConnectionString()))
            {
                Sc.Open();
                SqlCommand sqlCmd = Sc.CreateCommand();
                sqlCmd.CommandType = CommandType.StoredProcedure;
                sqlCmd.CommandText = "PreRoundKiroku";
                sqlCmd.Parameters.AddWithValue("@TAIKAINO", taikaino);
                sqlCmd.Parameters.AddWithValue("@KYOGINO", kyogiNo);
                sqlCmd.Parameters.AddWithValue("@SUBNO", subNo);
                // The current round is sent as @NOW, as the text taken from the key.
                sqlCmd.Parameters.AddWithValue("@NOW", roundNo);
                DataTable dtData = new DataTable();
                SqlDataAdapter adpTemp = new SqlDataAdapter(sqlCmd);
                adpTemp.Fill(dtData);

                // The counter only guards one assignment; setting the flag on every row would have
                // the same effect.
                int loopCount = 0;
                foreach (DataRow dr in dtData.Rows)
                {
                    if (loopCount == 0)
                    {
                        is_firstRound = false;
                    }
                    var key = dr["KYOGISYANO"].ToString() ?? "";
                    if (!PreRoundData.ContainsKey(key))
                    {
                        // The raw KIROKU object is stored, so a DBNull is kept and later yields an
                        // empty PreKiroku.
                        PreRoundData.Add(key, dr["KIROKU"]);
                    }
                    loopCount++;
                }

            }
        }

    }
}
