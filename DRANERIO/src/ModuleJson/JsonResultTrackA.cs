/*
 * Builds the result data for one round of a track event and writes it under result/track/ as a
 * JSON file named after the date and the result key, with the ResultTrackA HTML template copied
 * beside it. OutputJson splits the dash-separated result key into event, round, sub number, heat
 * count and category fields. It calls GetPreRoundData to load the previous round's records into
 * instance fields. It then opens one connection and, for each of two sort flags, queries every
 * heat through ResultTrackList and builds nested tables of athletes and optional lap splits. Along
 * the way it gathers explanations for the comment codes it sees. When the record category is "2"
 * it adds an event list from RekidaKirokuGattai.
 */
namespace DRANERIO.DRANERIO.ModuleJson
{
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Data;
    using System.Data.SqlClient;
    using global::DRANERIO.DRANERIO.Module;

    /// <summary>
    /// トラック結果（速度型）出力用
    /// </summary>
    public class JsonResultTrackA
    {
        //***************************************************
        //*              プライベート変数
        //***************************************************
        // ロガー
        private Logger PLogOutput;

        /// <summary>
        /// 初回ラウンドを示すフラグ
        /// </summary>
        private bool is_firstRound = true;

        /// <summary>
        /// 前ラウンド記録が入ったDictionary
        /// キーは競技者NO
        /// </summary>
        private Dictionary<string, object> PreRoundData = new Dictionary<string, object>();

        /// <summary>
        /// Stores the caller's logger. OutputJson below neither logs nor reports progress.
        /// </summary>
        public JsonResultTrackA(ref Logger p_LogOutput)
        {
            PLogOutput = p_LogOutput;
        }

        /// <summary>
        /// リザルトお知らせJSON出力
        /// </summary>
        /// <param name="p_TaikaiInfo">TaikaiInfoクラスのインスタンス</param>
        /// <param name="p_CommentInfo">CommentInfoクラスのインスタンス</param>        
        /// <param name="p_strKeyHiduke">日付</param>
        /// <param name="p_strKekkaFlg">結果フラグ</param>
        /// <param name="p_strKyogiMei">競技名</param>
        /// <param name="p_strRound">ラウンド名</param>
        /// <param name="p_strChakudori">着取り</param>
        /// <param name="p_htbKumiShowshuJikan">組名の招集完了時刻</param>
        /// <param name="p_bolForcedFlg">強制出力フラグ</param>
        public void OutputJson(TaikaiInfo p_TaikaiInfo, CommentInfo p_CommentInfo, string p_strKeyHiduke, string p_strKekkaFlg, string p_strKyogiMei, string p_strRound, string p_strChakudori, Hashtable p_htbKumiShowshuJikan, bool p_bolForcedFlg = false)
        {
            // Every failure inside is rethrown to the caller without logging, so the caller must
            // handle or record it.
            try
            {
                Hashtable htbData = new Hashtable();

                try
                {
                    //---データ取得
                    string[] strKeys = p_strKekkaFlg.Split('-');
                    // p_strKekkaFlg is a '-'-separated key whose fields 1 to 7 are read by
                    // position, so it needs at least eight fields or this throws
                    // IndexOutOfRangeException. Field 0 is never read here.
                    string strKyogiNo = strKeys[1];
                    string strRoundNo = strKeys[2];
                    string strSubNo = strKeys[3];
                    // strKumiSu is parsed with int.Parse for each heat loop, so it must be an
                    // integer. With a value of 0 or less, no heat is queried.
                    string strKumiSu = strKeys[4];
                    // This category value decides the score flag, the reaction-time flag, whether
                    // laps load, and which category the lap query receives.
                    string strSyumokuKubun = strKeys[5];
                    string strSubSyumokuKubun = strKeys[6];
                    // Compared with "2" near the end to decide whether the event list is added.
                    string strKirokuKubun = strKeys[7];                    
                    // The ninth field is optional. Without it the sub record category is sent to
                    // the procedure as "0".
                    string strSubKirokuKubun = "0";

                    if (strKeys.Length >= 9)
                    {
                        strSubKirokuKubun = strKeys[8];
                    }

                    // 前ラウンドの記録を取る
                    GetPreRoundData(p_TaikaiInfo.GetPTaikaino(), strKyogiNo, strSubNo, strRoundNo);


                    // IsFirstRound is 1 only when GetPreRoundData has never found a row on this
                    // instance, for this call or any earlier one.
                    htbData.Add("IsFirstRound", is_firstRound ? 1 : 0);
                    htbData.Add("KyogiNo", strKyogiNo);
                    htbData.Add("SubNo", strSubNo);

                    // The last element is empty, so the key ends with a dash. For example, meet
                    // "5" and event "12" give "5-12-".
                    strKeys = new string[] { p_TaikaiInfo.GetPTaikaino(), strKyogiNo, "" };
                    htbData.Add("DetailKey", string.Join("-", strKeys));

                    // Produces "結果一覧（" + formatted date + "）".
                    htbData.Add("Title", string.Format("{0}{1}", "結果一覧（", ComFunc.FormatDate(p_strKeyHiduke) + "）"));

                    // サブタイトル
                    if (string.Equals(p_strChakudori, "-") == true)
                    {
                        htbData.Add("SubTitle", string.Format("{0}　{1}", p_strKyogiMei, p_strRound));
                    }
                    else
                    {
                        htbData.Add("SubTitle", string.Format("{0}　{1}　{2}", p_strKyogiMei, p_strRound, p_strChakudori));
                    }

                    // 得点フラグ
                    if (string.Equals(strSyumokuKubun, "8") == true)
                    {
                        // The score flag is "1" only for category "8". The same test later fills
                        // the Tokuten column from EXTEND3 and switches the lap query to the sub
                        // category.
                        htbData.Add("TokutenFlg", "1");
                    }
                    else
                    {
                        htbData.Add("TokutenFlg", "0");
                    }

                    // リアクションタイム表示フラグ
                    if (string.Equals(strSyumokuKubun, "3") == true ||
                        string.Equals(strSyumokuKubun, "12") == true)
                    {
                        // Categories "3" and "12" always hide reaction time, whatever the option
                        // file says. For any other category, the Output/ReactionTime option shows
                        // it only when its value is "1".
                        htbData.Add("ReactionTimeDispFlg", "0");
                    }
                    else if (string.Equals(
                        ComIni.GetIniValue(
                          ComDef.CNST_OPTION_SETTING_PATH,
                          "Output",
                          "ReactionTime"),
                        "1") == true)
                    {
                        htbData.Add("ReactionTimeDispFlg", "1");
                    }
                    else
                    {
                        htbData.Add("ReactionTimeDispFlg", "0");
                    }

                    // This connection serves every heat, lap and event-list query in the method.
                    // GetPreRoundData opened and closed its own connection before this.
                    using (SqlConnection cn = new SqlConnection(ComFunc.GetConnectionString()))
                    {
                        cn.Open();

                        // 組情報を取得
                        Hashtable htbGetKumiInfo = ComFunc.GetKumiInfo(cn, p_strKekkaFlg, "組 ", " ");

                        // コメント説明格納
                        Hashtable htbCommentKeta = new Hashtable();

                        // 抽出フラグ
                        string SORT_FLG_KAKUTEI = "2";
                        // SORTFLG "1" is processed first and "2" second. Each value gets its own
                        // ResultInfo table under that key, so the JSON holds both orderings of the
                        // same heats.
                        string SORT_FLG_START = "1";

                        // 検索フラグを格納
                        string[] strSortFlgAry = new string[] { SORT_FLG_START, SORT_FLG_KAKUTEI };

                        Hashtable htbResultInfo = new Hashtable();

                        for (int intSortFlgLoop = 0; intSortFlgLoop < strSortFlgAry.Length; intSortFlgLoop++)
                        {
                            // 検索フラグ設定
                            DataTable tblResultInfo = new DataTable("ResultInfo");
                            tblResultInfo.Columns.Add("Status", typeof(string));
                            tblResultInfo.Columns.Add("ShoshuJikan", typeof(string));
                            tblResultInfo.Columns.Add("ResultList", typeof(DataTable));
                            // LapInfo holds a Hashtable with Status and LapList. It is null when
                            // the category has no laps or when no lap row has a number.
                            tblResultInfo.Columns.Add("LapInfo", typeof(Hashtable));

                            // The table goes under its sort flag before any heat is read, so a
                            // flag with no returned heats still appears as an empty table.
                            htbResultInfo.Add(strSortFlgAry[intSortFlgLoop], tblResultInfo);

                            //---組ごとに取得
                            for (int intKumiLoop = 1; intKumiLoop <= int.Parse(strKumiSu); intKumiLoop++)
                            {
                                // Heats are numbered from 1 up to the heat count, and each heat is
                                // a separate call on the shared connection. For example, a count
                                // of 3 with both sort flags gives six ResultTrackList calls.
                                SqlCommand cmd = cn.CreateCommand();
                                cmd.CommandType = CommandType.StoredProcedure;
                                cmd.CommandText = "ResultTrackList";
                                cmd.Parameters.AddWithValue("@TAIKAINO", p_TaikaiInfo.GetPTaikaino());
                                cmd.Parameters.AddWithValue("@KYOGINO", strKyogiNo);
                                cmd.Parameters.AddWithValue("@ROUNDNO", strRoundNo);
                                cmd.Parameters.AddWithValue("@SUBNO", strSubNo);
                                cmd.Parameters.AddWithValue("@KUMINO", intKumiLoop);
                                // The athlete flag sent to the procedure is always "0" here.
                                cmd.Parameters.AddWithValue("@KYOGISYAFLG", "0");
                                cmd.Parameters.AddWithValue("@SYUMOKUKUBUN", strSyumokuKubun);
                                cmd.Parameters.AddWithValue("@SUBSYUMOKUKUBUN", strSubSyumokuKubun);
                                cmd.Parameters.AddWithValue("@SUBKIROKUKUBUN", strSubKirokuKubun);
                                cmd.Parameters.AddWithValue("@SORTFLG", strSortFlgAry[intSortFlgLoop]);

                                DataTable tblGetKumiNo = new DataTable();
                                SqlDataAdapter daGetKumiNo = new SqlDataAdapter(cmd);
                                daGetKumiNo.Fill(tblGetKumiNo);

                                // A heat with no rows adds nothing to ResultInfo, so the table
                                // skips that heat number and later heats follow directly.
                                if (tblGetKumiNo.Rows.Count > 0)
                                {
                                    DataRow drowGetKumiNo = tblGetKumiNo.Rows[0];
                                    // The heat status comes only from the first row's flags and
                                    // hosts, so every row of a heat is treated as sharing them.
                                    string strKumiStatus = ComFunc.GetKumiStatus(drowGetKumiNo["KYOGIFLG"].ToString(), drowGetKumiNo["KINOUFLG"].ToString(), drowGetKumiNo["ROLLCALLFLG"].ToString(), drowGetKumiNo["KHOST"].ToString(), drowGetKumiNo["RHOST"].ToString(), drowGetKumiNo["KUMIWAKEFLG"].ToString());

                                    DataRow[] drowkiroku = null;
                                    // A confirmed heat keeps the order the procedure returned. An
                                    // unconfirmed heat with no rank on its first row is re-sorted
                                    // by lane. Otherwise the returned order is kept.
                                    if (string.Equals(strKumiStatus, "確定") == true)
                                    {
                                        // Select() with no filter returns every row in table
                                        // order, which is the order the procedure returned.
                                        drowkiroku = tblGetKumiNo.Select();
                                    }
                                    else if (string.IsNullOrEmpty(drowGetKumiNo["JYUNI"].ToString()) == true)
                                    {
                                        //レーン順でソート
                                        drowkiroku = tblGetKumiNo.Select("", "LANE");
                                    }
                                    else
                                    {
                                        drowkiroku = tblGetKumiNo.Select();
                                    }

                                    // One ResultInfo row is created per heat that returned data.
                                    // Its Status, call time, result list and lap data are filled
                                    // in below.
                                    DataRow drowResultInfo = tblResultInfo.NewRow();
                                    // Status is the heat label from the heat info with the heat
                                    // state appended.
                                    drowResultInfo["Status"] = ComFunc.GetKumiVal(htbGetKumiInfo, p_strKekkaFlg, intKumiLoop.ToString()) + strKumiStatus;
                                    // Call times are looked up by heat number as a string. A
                                    // missing heat leaves only the label.
                                    drowResultInfo["ShoshuJikan"] = "招集完了時刻 " + p_htbKumiShowshuJikan[intKumiLoop.ToString()];
                                    tblResultInfo.Rows.Add(drowResultInfo);

                                    DataTable tblResultList = new DataTable("ResultList");

                                    // All result columns are strings. Values are copied with
                                    // ToString, so a DBNull becomes an empty string.
                                    tblResultList.Columns.Add("Lane", typeof(string));
                                    tblResultList.Columns.Add("No", typeof(string));
                                    tblResultList.Columns.Add("KyogishaMei", typeof(string));
                                    tblResultList.Columns.Add("ShozokuMei", typeof(string));
                                    tblResultList.Columns.Add("PreKiroku", typeof(string));
                                    tblResultList.Columns.Add("Kiroku100", typeof(string));
                                    tblResultList.Columns.Add("Kiroku1000", typeof(string));
                                    tblResultList.Columns.Add("Jyuni", typeof(string));
                                    tblResultList.Columns.Add("Tokuten", typeof(string));
                                    tblResultList.Columns.Add("Comment", typeof(string));
                                    tblResultList.Columns.Add("Tsuka", typeof(string));
                                    tblResultList.Columns.Add("ReactionTime", typeof(string));
                                    tblResultList.Columns.Add("DnsFlg", typeof(string));
                                    tblResultList.Columns.Add("Biko", typeof(string));
                                    // The heat row is already in ResultInfo. Its list is attached
                                    // by reference, so athlete rows added to tblResultList
                                    // afterwards still appear in the output.
                                    drowResultInfo["ResultList"] = tblResultList;

                                    // 結果
                                    for (int intLoop = 0; intLoop < drowkiroku.Length; intLoop++)
                                    {
                                        DataRow drowResult = drowkiroku[intLoop];
                                        // The score is taken from EXTEND3 only for category "8".
                                        // For other categories it stays empty.
                                        string intokuten = "";
                                        if (string.Equals(strSyumokuKubun, "8") == true)
                                        {
                                            intokuten = drowResult["EXTEND3"].ToString();
                                        }

                                        // These flags come from RCOMMENT and also decide which
                                        // remark checks run below. Only the DNS flag is written to
                                        // the output.
                                        string strDnsFlg = "0";
                                        // DNS and DNF are found by substring anywhere in the
                                        // comment text. DNS wins when both are present.
                                        if (drowResult["RCOMMENT"].ToString().IndexOf("DNS") >= 0)
                                        {
                                            strDnsFlg = "1";
                                        }

                                        string strDnfFlg = "0";
                                        if (drowResult["RCOMMENT"].ToString().IndexOf("DNF") >= 0)
                                        {
                                            strDnfFlg = "1";
                                        }
                                        string strBiko = string.Empty; // 備考欄

                                        // KSE_EXTEND8 holds entries separated by '/'. The lambda
                                        // reads each entry as a comma list, using element 0 as an
                                        // event number and element 2 as a round number.
                                        var YCComment = drowResult["KSE_EXTEND8"].ToString(); // YCコメント
                                        // The round number from the key must be an integer, or
                                        // int.Parse throws here for the first athlete row.
                                        var nowRound = int.Parse(strRoundNo);

                                        // YCのチェック
                                        Action pickCheckYComment = () =>
                                        {
                                            // Empty YC text adds nothing to the remark.
                                            if (string.IsNullOrEmpty(YCComment))
                                            {
                                                return;
                                            }

                                            // スラッシュで区切る
                                            foreach (var ycSplited in YCComment.Split('/'))
                                            {
                                                // "(YC)" is added as soon as an entry's event
                                                // differs from this event or its round differs from
                                                // the current round. An entry matching both is
                                                // passed over. For example, in event 12 round 2,
                                                // "12,x,2" adds nothing, while "12,x,1" adds "(YC)".
                                                // Each entry needs at least three parts, and its
                                                // third part must be an integer, or this throws.
                                                var ycRest = ycSplited.Split(',');

                                                // 競技NOと現在のラウンド数を比較
                                                if (!(strKyogiNo.Equals(ycRest[0]) && nowRound == int.Parse(ycRest[2])))
                                                {
                                                    // ,を挿入
                                                    strBiko += strBiko == string.Empty ? "(YC)" : ",(YC)";
                                                    // Returning after the first match means one call
                                                    // adds "(YC)" at most once.
                                                    return;
                                                }
                                            }

                                        };

                                        // For DNS and DNF rows only the YC check runs, and the L
                                        // check is skipped.
                                        if (strDnsFlg.Equals("1"))
                                        {
                                            // A DNS row always starts its remark with "欠" and may
                                            // then get "(YC)". It never gets "(L)".
                                            strBiko = "欠";

                                            pickCheckYComment();
                                        }
                                        else if (strDnfFlg.Equals("1"))
                                        {
                                            // A DNF row gets no "欠" prefix, only a possible
                                            // "(YC)".
                                            pickCheckYComment();
                                        }
                                        else
                                        {
                                            // YCLの順番に確認
                                            foreach (var comment in p_CommentInfo.GetYCLOrder())
                                            {
                                                // コメントがYCならばYC取得
                                                if (comment.Equals("YC"))
                                                {
                                                    // The order of GetYCLOrder decides whether "(YC)" or
                                                    // "(L)" comes first, since each check appends to
                                                    // strBiko. Every entry other than "YC" runs the L
                                                    // check, so repeated entries repeat their text.
                                                    pickCheckYComment();
                                                }
                                                else
                                                {
                                                    // KSE_EXTEND7 uses the same '/'-separated layout,
                                                    // but the round number sits at element 1.
                                                    var checkLateComment = drowResult["KSE_EXTEND7"].ToString(); // L コメント

                                                    // Lコメントを確認
                                                    if (!string.IsNullOrEmpty(checkLateComment))
                                                    {
                                                        // スラッシュで区切る
                                                        foreach (var falSplitted in checkLateComment.Split('/'))
                                                        {
                                                            var falRest = falSplitted.Split(',');

                                                            // 競技NOが一致するか
                                                            if (strKyogiNo.Equals(falRest[0]))
                                                            {
                                                                // For an entry whose event matches, element 1 must
                                                                // exist and be an integer, or int.Parse throws.
                                                                var checkLateRound = int.Parse(falRest[1]);
                                                                // ラウンド数を比較
                                                                if (nowRound > checkLateRound)
                                                                {
                                                                    // Unlike the YC check, this adds "(L)" for every
                                                                    // matching entry with an earlier round, so two such
                                                                    // entries give "(L),(L)". For example, event 12 in
                                                                    // round 3 with "12,2" adds "(L)", while "12,3" adds
                                                                    // nothing.
                                                                    strBiko += strBiko == string.Empty ? "(L)" : ",(L)";
                                                                }
                                                            }
                                                        }
                                                    }

                                                }
                                            }
                                        }

                                        DataRow drowResultList = tblResultList.NewRow();

                                        // Lane, number, name and affiliation are copied as text.
                                        // The name gains a bracketed suffix further down.
                                        drowResultList["Lane"] = drowResult["LANE"].ToString();
                                        drowResultList["No"] = drowResult["NUMBER"].ToString();
                                        drowResultList["KyogishaMei"] = drowResult["KYOGISYAMEI"].ToString();
                                        drowResultList["ShozokuMei"] = drowResult["SYOZOKUMEI"].ToString();

                                        // 前回記録
                                        var kiroku = drowResult["PREKIROKU"];
                                        // In a later round, PREKIROKU is replaced by the previous
                                        // round's KIROKU for any athlete found in PreRoundData.
                                        // Athletes not found keep PREKIROKU. In a first round,
                                        // KPREKIROKU replaces it only when it is not DBNull.
                                        string strPreKiroku = "";
                                        
                                        // 予選会なら
                                        if (!is_firstRound)
                                        {
                                            // 競技者Noを取得
                                            var kyogishaNo = drowResult["KYOGISYANO"].ToString() ?? "";

                                            // 競技者Noが含まれているなら置き換え
                                            if (PreRoundData.ContainsKey(kyogishaNo))
                                            {
                                                kiroku = PreRoundData[kyogishaNo];
                                            }

                                        }
                                        // 初回競技会なら
                                        else if (drowResult["KPREKIROKU"] != DBNull.Value)
                                        {
                                            kiroku = drowResult["KPREKIROKU"];
                                        }
                                        if (kiroku != DBNull.Value)
                                        {
                                            // The value must look like "seconds.fraction".
                                            // Anything without exactly one '.', or 0 seconds with
                                            // 0 fraction, shows blank. The fraction is padded or
                                            // cut to two digits: "65.3" gives
                                            // SecondToTime(65)+".30", "65.456" gives ".45", and
                                            // "65.0" gives ".00".
                                            string[] strStr = kiroku.ToString().Split('.');
                                            if (strStr.Length == 2)
                                            {
                                                // Both parts go through Convert.ToInt32, so a
                                                // non-numeric or out-of-range part throws and stops
                                                // the whole output. The zero test compares numbers,
                                                // so "0.00" shows blank just like "0.0".
                                                int intsecond = Convert.ToInt32(strStr[0]);
                                                int intmSecond = Convert.ToInt32(strStr[1]);
                                                if (intsecond != 0 || intmSecond != 0)
                                                {// 記録がない場合は表示なし
                                                    string strmSecond = strStr[1].Length == 1 ? strStr[1] + "0" : strStr[1].Length == 2 ? strStr[1] : strStr[1].Substring(0, 2);
                                                    strPreKiroku = intmSecond != 0 ? ComFunc.SecondToTime(intsecond) + "." + strmSecond : ComFunc.SecondToTime(intsecond) + ".00";
                                                }
                                            }
                                        }
                                        drowResultList["PreKiroku"] = strPreKiroku;
                                        // Kiroku100 is KIROKU exactly as returned. Kiroku1000
                                        // below is either KIROKU_ORIGINAL or KIROKU with two extra
                                        // digits.
                                        drowResultList["Kiroku100"] = drowResult["KIROKU"].ToString();

                                        if (drowResult["EXTEND2"].ToString().Equals("2"))
                                        {
                                            // When EXTEND2 is "2", KIROKU_ORIGINAL is copied as is
                                            // and no padding is applied.
                                            drowResultList["Kiroku1000"] = drowResult["KIROKU_ORIGINAL"].ToString();
                                        }
                                        else
                                        {
                                            string strKiroku = drowResult["KIROKU"].ToString();
                                            // A record without "<br/>" still gains "00<br/>", so
                                            // "10.5" becomes "10.500<br/>". With three or more
                                            // parts, only the first part is kept: "a<br/>b<br/>c"
                                            // becomes "a00<br/>".
                                            string[] strbrAry = strKiroku.Split(new string[] { "<br/>" }, StringSplitOptions.None);
                                            // Unless EXTEND2 is "2", "00" is appended to the part
                                            // before the first "<br/>", and the second part is
                                            // kept. For example, "10.5<br/>+1.2" becomes
                                            // "10.500<br/>+1.2". An empty record or a bare "<br/>"
                                            // is copied unchanged.
                                            drowResultList["Kiroku1000"] = (!string.Equals(strKiroku, "<br/>") && !string.Equals(strKiroku, "")) ? strbrAry[0] + "00<br/>" + ((strbrAry.Length == 2) ? strbrAry[1] : "") : strKiroku;
                                        }

                                        // Rank, comment, pass mark and reaction time are copied as
                                        // text. The reaction time is written even when
                                        // ReactionTimeDispFlg is "0".
                                        drowResultList["Jyuni"] = drowResult["JYUNI"].ToString();
                                        drowResultList["Tokuten"] = intokuten;
                                        drowResultList["Comment"] = drowResult["RCOMMENT"].ToString();
                                        drowResultList["Tsuka"] = drowResult["PLUS"].ToString();
                                        drowResultList["ReactionTime"] = drowResult["EXTEND5"].ToString();
                                        drowResultList["DnsFlg"] = strDnsFlg;
                                        drowResultList["Biko"] = strBiko;

                                        //表示オプションによる学年予定者（）表示
                                        string seinenPlus = "";
                                        // The option file is read again for every athlete row.
                                        string val = ComIni.GetIniValue(ComDef.CNST_OPTION_SETTING_PATH, "Output", "ResultAppendInfo");
                                        // Only the values "1" and "2" add anything. Option "1"
                                        // draws from SEINEN and option "2" from GAKUNEN.
                                        if (val.Equals("1"))
                                        {// 学校予定者の場合
                                            seinenPlus = drowResult["SEINEN"].ToString();
                                            // Option "1" takes up to two characters starting at
                                            // index 2 when the value is longer than two. Option
                                            // "2" takes the grade as is. Any other value adds
                                            // nothing.
                                            if (seinenPlus.Length > 2)
                                            {
                                                // For example, a SEINEN of "ABCD" gives "CD" and
                                                // "ABC" gives "C", while "AB" is kept whole because
                                                // it is not longer than two.
                                                seinenPlus = seinenPlus.Substring(2, Math.Min(2, seinenPlus.Length - 2));
                                            }
                                        }
                                        else if (val.Equals("2"))
                                        {// 学年予定者の場合
                                            seinenPlus = drowResult["GAKUNEN"].ToString();
                                        }
                                        // The bracketed suffix is added only when there is
                                        // something to show, so the name is otherwise unchanged.
                                        if (!string.IsNullOrEmpty(seinenPlus))
                                        {
                                            seinenPlus = "（" + seinenPlus + "）";
                                        }

                                        // The suffix follows the name already copied from
                                        // KYOGISYAMEI. For example, a GAKUNEN of "3" makes the
                                        // name end in "（3）".
                                        drowResultList["KyogishaMei"] = drowResultList["KyogishaMei"] + seinenPlus;


                                        // The row joins the heat's list in the order chosen above,
                                        // either the procedure's order or lane order.
                                        tblResultList.Rows.Add(drowResultList);

                                        // コメント説明格納
                                        if (!string.IsNullOrEmpty(drowResult["RCOMMENT"].ToString()))
                                        {
                                            // The comment is split on ',' and every part becomes a
                                            // key, including parts such as "DNS". A key with no
                                            // entry in the comment table is skipped.
                                            string[] strCommentAry = drowResult["RCOMMENT"].ToString().Split(',');
                                            for (int intCommentLoop = 0; intCommentLoop < strCommentAry.Length; intCommentLoop++)
                                            {
                                                // Each code is stored only the first time it is
                                                // seen, so a code that appears on many rows, or in
                                                // both sort-flag passes, adds one explanation.
                                                if (!htbCommentKeta.ContainsKey(strCommentAry[intCommentLoop]) && ((CommentInfo)p_CommentInfo).GetHtbComment()[strCommentAry[intCommentLoop]] != null)
                                                {
                                                    htbCommentKeta.Add(strCommentAry[intCommentLoop], ((CommentInfo)p_CommentInfo).GetHtbComment()[strCommentAry[intCommentLoop]]);
                                                }
                                            }
                                        }
                                    }

                                    // ラップ
                                    if (string.Equals(strSyumokuKubun, "3") == true ||
                                        string.Equals(strSyumokuKubun, "12") == true ||
                                        string.Equals(strSubSyumokuKubun, "3") == true ||
                                        string.Equals(strSubSyumokuKubun, "12") == true)
                                    {
                                        // Laps load when either the category or the sub category
                                        // is "3" or "12".
                                        Hashtable htbLapInfo = new Hashtable();
                                        drowResultInfo["LapInfo"] = htbLapInfo;
                                        // The lap status is the heat label from GetKumiVal
                                        // followed by "ラップ記録".
                                        htbLapInfo.Add("Status", ComFunc.GetKumiVal(htbGetKumiInfo, p_strKekkaFlg, intKumiLoop.ToString()) + "ラップ記録");
                                        SqlCommand cmd2 = cn.CreateCommand();
                                        cmd2.CommandType = CommandType.StoredProcedure;
                                        cmd2.CommandText = "ResultTrackLapKiroku";
                                        cmd2.Parameters.AddWithValue("@TAIKAINO", p_TaikaiInfo.GetPTaikaino());
                                        cmd2.Parameters.AddWithValue("@KYOGINO", strKyogiNo);
                                        cmd2.Parameters.AddWithValue("@ROUNDNO", strRoundNo);
                                        cmd2.Parameters.AddWithValue("@SUBNO", strSubNo);
                                        cmd2.Parameters.AddWithValue("@KUMINO", intKumiLoop);

                                        // 得点の場合はサブ種目区分
                                        if (string.Equals(strSyumokuKubun, "8") == true)
                                        {
                                            // Category "8" sends the sub category as
                                            // @SYUMOKUKUBUN, and every other category sends its
                                            // own value.
                                            cmd2.Parameters.AddWithValue("@SYUMOKUKUBUN", strSubSyumokuKubun);
                                        }
                                        // それ以外は種目区分
                                        else
                                        {
                                            cmd2.Parameters.AddWithValue("@SYUMOKUKUBUN", strSyumokuKubun);
                                        }

                                        DataTable tblLapKiroku = new DataTable();
                                        SqlDataAdapter da = new SqlDataAdapter(cmd2);
                                        da.Fill(tblLapKiroku);

                                        DataTable tblLapList = new DataTable("LapList");

                                        tblLapList.Columns.Add("Lap", typeof(string));
                                        tblLapList.Columns.Add("No", typeof(string));
                                        tblLapList.Columns.Add("Kiroku", typeof(string));
                                        htbLapInfo.Add("LapList", tblLapList);

                                        // ラップありフラグ
                                        bool blnLapDisp = false;

                                        // 結果
                                        foreach (DataRow drowLapKiroku in tblLapKiroku.Rows)
                                        {
                                            DataRow drowLapList = tblLapList.NewRow();
                                            drowLapList["Lap"] = drowLapKiroku["LAPMEI"].ToString();
                                            drowLapList["No"] = drowLapKiroku["NUMBER"].ToString();

                                            // 値が0の時刻要素は00で表示
                                            string[] strLapAryKiroku = ComFunc.BrReplace(drowLapKiroku["KIROKU"].ToString()).Split('.');

                                            string[] strTimeAry = strLapAryKiroku[0].Split(':');
                                            for (int i = 0; i < strTimeAry.Length; i++)
                                            {
                                                if (strTimeAry[i] == "0")
                                                {
                                                    strTimeAry[i] = "00";
                                                }
                                            }
                                            strLapAryKiroku[0] = string.Join(":", strTimeAry);
                                            string strKiroku = strLapAryKiroku[0];
                                            if(strLapAryKiroku.Length > 1)
                                            {
                                                strKiroku += "."+strLapAryKiroku[1];
                                            }
                                            drowLapList["Kiroku"] = strKiroku;

                                            tblLapList.Rows.Add(drowLapList);

                                            // ラップありフラグ
                                            if (!string.IsNullOrEmpty(drowLapKiroku["NUMBER"].ToString()))
                                            {
                                                blnLapDisp = true;
                                            }
                                        }

                                        // ラップなしの場合
                                        if (!blnLapDisp)
                                        {
                                            // When no lap row is numbered, the Hashtable is
                                            // dropped and LapInfo becomes null, the same as for
                                            // categories without laps.
                                            drowResultInfo["LapInfo"] = null;
                                        }
                                    }
                                    else
                                    {
                                        drowResultInfo["LapInfo"] = null;
                                    }
                                }
                            }
                        }

                        // Both sort-flag tables go out together under ResultInfo.
                        htbData.Add("ResultInfo", htbResultInfo);

                        string strCommentSetumei = "";
                        // Hashtable enumeration order is not insertion order, so the order of
                        // explanations joined with "、" is not fixed.
                        foreach (string key in htbCommentKeta.Keys)
                        {
                            // Delimiter
                            if (!(strCommentSetumei == ""))
                            {
                                strCommentSetumei = strCommentSetumei + "、";
                            }

                            // Each stored value is a comment Hashtable, and its CommentSetsumei
                            // entry is what gets joined. For two codes the result reads
                            // "explanation、explanation", in either order.
                            strCommentSetumei = strCommentSetumei + ((Hashtable)htbCommentKeta[key])["CommentSetsumei"];
                        }

                        htbData.Add("CommentSetsumei", strCommentSetumei);

                        // 歴代記録統合の場合
                        if (string.Equals(strKirokuKubun, "2") == true)
                        {
                            SqlCommand cmd3 = cn.CreateCommand();
                            cmd3.CommandType = CommandType.StoredProcedure;
                            cmd3.CommandText = "RekidaKirokuGattai";
                            cmd3.Parameters.AddWithValue("@TAIKAINO", p_TaikaiInfo.GetPTaikaino());
                            cmd3.Parameters.AddWithValue("@KYOGINO", strKyogiNo);
                            cmd3.Parameters.AddWithValue("@ROUNDNO", strRoundNo);
                            cmd3.Parameters.AddWithValue("@SUBNO", strSubNo);

                            DataTable tblGetKyogiList = new DataTable();

                            SqlDataAdapter da = new SqlDataAdapter(cmd3);
                            da.Fill(tblGetKyogiList);

                            DataTable tblRekidaiKyogiList = new DataTable("RekidaiKyogiList");

                            tblRekidaiKyogiList.Columns.Add("KyogiNo", typeof(string));
                            tblRekidaiKyogiList.Columns.Add("KyogiMei", typeof(string));
                            htbData.Add("RekidaiKyogiList", tblRekidaiKyogiList);

                            foreach (DataRow drowRow in tblGetKyogiList.Rows)
                            {
                                // Event names pass through ComFunc.CutKyogiMei before output.
                                // Event numbers are copied as text.
                                string strCutKyogiMei = ComFunc.CutKyogiMei(drowRow["KYOGIMEI"].ToString());
                                DataRow drow = tblRekidaiKyogiList.NewRow();
                                drow["KyogiNo"] = drowRow["KYOGINO"].ToString();
                                drow["KyogiMei"] = strCutKyogiMei;
                                tblRekidaiKyogiList.Rows.Add(drow);
                            }
                        }
                        else
                        {
                            htbData.Add("RekidaiKyogiList", null);
                        }
                    }
                }
                catch (Exception e)
                {
                    throw e;
                }

                try
                {
                    //---結果infoをJSONに変換
                    string strSendDir = "result/track/";
                    // The file name is "<date>_<full result key>_ResultTrackA.json" under
                    // result/track/, with a copy of the HTML template next to it under the same
                    // prefix.
                    string strFileName = p_strKeyHiduke + "_" + p_strKekkaFlg + "_";
                    // The force flag goes to both the JSON write and the template copy. The
                    // template is read from ResultTrack/ under the base HTML path.
                    ComFunc.OutputJson(htbData, strSendDir, strFileName + "ResultTrackA.json", p_bolForcedFlg);
                    ComFunc.FileCopy(ComDef.CNST_PATH_BASE_HTML + "ResultTrack/ResultTrackA.html", ComFunc.GetPathSHtml() + strSendDir + strFileName + "ResultTrackA.html", p_bolForcedFlg);
                }
                catch (Exception e)
                {
                    throw e;
                }
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// 前ラウンドの記録リストを取得する。
        /// </summary>
        /// <param name="taikaino"></param>
        /// <param name="kyogiNo"></param>
        /// <param name="subNo"></param>
        /// <param name="roundNo"></param>
        private void GetPreRoundData(string taikaino, string kyogiNo, string subNo, string roundNo)
        {
            // This uses its own connection, opened and closed before OutputJson opens the one for
            // the heats.
            using (SqlConnection cn = new SqlConnection(ComFunc.GetConnectionString()))
            {
                cn.Open();

                SqlCommand cmd = cn.CreateCommand();
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.CommandText = "PreRoundKiroku";

                cmd.Parameters.AddWithValue("@TAIKAINO", taikaino);
                cmd.Parameters.AddWithValue("@KYOGINO", kyogiNo);
                cmd.Parameters.AddWithValue("@SUBNO", subNo);
                // The current round is passed as @NOW. Which earlier round is returned is decided
                // by the procedure.
                cmd.Parameters.AddWithValue("@NOW", roundNo);

                DataTable tblPreRoundData = new DataTable();

                SqlDataAdapter da = new SqlDataAdapter(cmd);
                da.Fill(tblPreRoundData);

                // The counter only marks the first row. Any returned row at all sets is_firstRound
                // to false.
                int i = 0;
                // 記録リストを競技者Noをキーとして連想配列へ格納する。
                foreach (DataRow row in tblPreRoundData.Rows)
                {
                    // 前ラウンドの記録があれば初回ラウンドではない
                    if (i == 0)
                    {
                        // Nothing in this class sets the flag back to true or clears PreRoundData,
                        // so both keep their values across OutputJson calls on the same instance.
                        is_firstRound = false;
                    }

                    // 競技者NOをキーに記録情報が入った連想配列を作る
                    var kyogishaNo = row["KYOGISYANO"].ToString() ?? "";

                    // 入っていたら入れられない(二重登録は出来ない)
                    if (!PreRoundData.ContainsKey(kyogishaNo))
                    {
                        // The first KIROKU stored for an athlete number is kept, and later rows
                        // with the same number are ignored. The raw value is stored, DBNull
                        // included, and OutputJson checks it for DBNull before formatting it.
                        PreRoundData.Add(kyogishaNo, row["KIROKU"]);
                    }

                    i++;
                }
            }
        }
    }
}
