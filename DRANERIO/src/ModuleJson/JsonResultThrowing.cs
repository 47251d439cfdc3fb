/*
 * Builds a heat-by-heat result list with six attempt marks per athlete, saves it as a JSON file
 * and copies a matching HTML page from a template. OutputJson splits a hyphen-separated key into
 * event, round, sub and heat-count fields. It then calls GetPreRoundData, which loads
 * earlier-round marks into two instance fields, and runs stored procedures on one SQL connection:
 * one query for the subtitle, one per heat and sort flag for athlete rows, and one for related
 * events when the record kind is "2". Each athlete row gets its remarks, previous-round mark and
 * name suffix. The rows are nested as DataTables inside a Hashtable, which ComFunc writes out.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Data.SqlClient;
using DRANERIO.DRANERIO.Module;
using System.Data;

namespace DRANERIO.DRANERIO.ModuleJson
{
    /// <summary>
    /// OutputJson is the only public method. GetPreRoundData serves it, and its results stay in
    /// this instance's fields between calls.
    /// </summary>
    public class JsonResultThrowing
    {
        private Logger PLogOutput;
        /// <summary>
        /// Both of these fields are only ever changed by GetPreRoundData and are never reset. They
        /// therefore reflect every OutputJson call made on this instance.
        /// </summary>
        private bool is_firstRound = true;
        /// <summary>
        /// Keys are KYOGISYANO values as text. Values are the raw KIROKU objects from
        /// PreRoundKiroku, which can be DBNull; they are converted to text only when athlete rows
        /// are built.
        /// </summary>
        private Dictionary<string, object> PreRoundData = new Dictionary<string, object>();

        #region コンストラクタ
        /// <summary>
        /// The ref modifier only changes how the argument is passed. The field keeps the logger
        /// reference it receives, so later reassigning the caller's variable does not change this
        /// instance.
        /// </summary>
        public JsonResultThrowing(ref Logger p_LogOutput)
        {
            this.PLogOutput = p_LogOutput;
        }
        #endregion
        #region 出力メソッド


        /// <summary>
        /// JSON出力(競技結果)
        /// </summary>
        /// <param name="p_TaikaiInfo"></param>
        /// <param name="p_CommentInfo"></param>
        /// <param name="p_strKeyHiduke"></param>
        /// <param name="p_strKyogiNo"></param>
        /// <param name="p_strKyogiMei"></param>
        /// <param name="p_strRound"></param>
        /// <param name="p_bolForcedFlg"></param>
        public void OutputJson(TaikaiInfo p_TaikaiInfo, CommentInfo p_CommentInfo, string p_strKeyHiduke, string p_strKekkaFlg, string p_strKyogiMei, string p_strRound, string p_strChakudori, Hashtable p_htbKumiShowshuJikan,bool p_bolForcedFlg = false)
        {
            // The nested catch blocks only rethrow. A database, parsing or file error reaches the
            // caller, and when the query phase fails, the output phase never runs, so no JSON or
            // HTML is written.
            try
            {
                // Holds every top-level JSON value: IsFirstRound, KyogiNo, SubNo, DetailKey,
                // Title, SubTitle, TokutenFlg, KeshoFlg, ResultInfo, CommentSetsumei and
                // RekidaiKyogiList. Hashtable.Add throws on a duplicate key, so each key is added
                // only once.
                System.Collections.Hashtable htbKekkaInfo = new System.Collections.Hashtable();
                try
                {
                    // This connection is shared by every query in the building phase and is
                    // disposed when the block exits, including on an exception. GetPreRoundData
                    // opens its own separate connection.
                    using (System.Data.SqlClient.SqlConnection cn = new System.Data.SqlClient.SqlConnection(ComFunc.GetConnectionString()))
                    {
                        cn.Open();
                        // The key is split on '-'. Fields 1 to 7 must be present, which means at
                        // least 8 segments, or indexing throws. Field 0 is not read here. Field 8
                        // is optional and defaults to "0".
                        string[] p_strKekkaFlgs = p_strKekkaFlg.Split('-');
                        String strKyogiNo = p_strKekkaFlgs[1];
                        string strRoundNo = p_strKekkaFlgs[2];
                        string strSubNo = p_strKekkaFlgs[3];
                        // This is the number of heats: one heat block is produced for each of
                        // heats 1 to this value. A non-numeric value makes int.Parse throw.
                        string strKumiKanryoSu = p_strKekkaFlgs[4];
                        // strSubSyumokuKubun is sent as @SYUMOKUKUBUN and drives every "8" test
                        // below. strSubYobi is the value sent as @SUBSYUMOKUKUBUN.
                        string strSubSyumokuKubun = p_strKekkaFlgs[5];
                        string strSubYobi = p_strKekkaFlgs[6];
                        String strSubKirokuKubun = p_strKekkaFlgs[7];
                        // The procedures receive this optional ninth field as @SUBKIROKUKUBUN. The
                        // eighth field, strSubKirokuKubun, is only tested against "2" near the end
                        // to decide whether related events are listed.
                        string strSubKirokuKubun2 = "0";
                        if (p_strKekkaFlgs.Length >= 9)
                        {
                            strSubKirokuKubun2 = p_strKekkaFlgs[8];
                        }

                        // This must run before "IsFirstRound" is added, because it is what clears
                        // is_firstRound when earlier-round rows exist.
                        GetPreRoundData(p_TaikaiInfo.GetPTaikaino(), strKyogiNo, strSubNo, strRoundNo);

                        htbKekkaInfo.Add("IsFirstRound", is_firstRound ? 1 : 0);

                        //競技番号
                        htbKekkaInfo.Add("KyogiNo", strKyogiNo);
                        htbKekkaInfo.Add("SubNo", strSubNo);
                        // Example: meet number "12" and event "305" give "12-305-". The key always
                        // ends with a hyphen.
                        string strDetailKey = p_TaikaiInfo.GetPTaikaino() + "-" + strKyogiNo + "-";
                        htbKekkaInfo.Add("DetailKey", strDetailKey);
                        //タイトル
                        htbKekkaInfo.Add("Title", "結果一覧（" + ComFunc.FormatDate(p_strKeyHiduke) + "）");

                        //サブタイトル
                        System.Data.SqlClient.SqlCommand cmd = cn.CreateCommand();
                        cmd.CommandType = System.Data.CommandType.StoredProcedure;
                        cmd.CommandText = "TukaKiroku";
                        cmd.Parameters.AddWithValue("@TAIKAINO", p_TaikaiInfo.GetPTaikaino());
                        cmd.Parameters.AddWithValue("@KYOGINO", strKyogiNo);
                        cmd.Parameters.AddWithValue("@ROUNDNO", strRoundNo);
                        cmd.Parameters.AddWithValue("@SUBNO", strSubNo);
                        cmd.Parameters.AddWithValue("@SUBSYUMOKUKUBUN", strSubYobi);
                        cmd.Parameters.AddWithValue("@SUBKIROKUKUBUN", strSubKirokuKubun2);
                        System.Data.DataTable dt = new System.Data.DataTable();
                        System.Data.SqlClient.SqlDataAdapter adp = new System.Data.SqlClient.SqlDataAdapter(cmd);
                        // Only the first row of the TukaKiroku result is read. Any further rows
                        // are ignored.
                        adp.Fill(dt);
                        if (dt.Rows.Count > 0)
                        {
                            String str = p_strKyogiMei + " " + p_strRound; ;

                            // A qualifying mark of "0.000" counts as none, and the subtitle then
                            // omits it. The mark shown comes from KIROKU, not from TUKAKIROKU.
                            if (!string.Equals(dt.Rows[0]["TUKAKIROKU"].ToString(), "0.000"))
                            {
                                str += " 通過記録 " + dt.Rows[0]["KIROKU"].ToString() ;
                            }
                            htbKekkaInfo.Add("SubTitle", str);
                        }
                        else
                        {
                            // With no row, the subtitle keeps a trailing space that the row branch
                            // does not produce.
                            htbKekkaInfo.Add("SubTitle", p_strKyogiMei + " " + p_strRound + " ");
                        }

                        //トラック得点計算あり：1
                        if (string.Equals(strSubSyumokuKubun, "8"))
                        {
                            // The same "8" test later decides whether each athlete's Tokuten is
                            // taken from EXTEND3 or left empty.
                            htbKekkaInfo.Add("TokutenFlg", "1");
                        }
                        else
                        {
                            htbKekkaInfo.Add("TokutenFlg", "0");
                        }

                        //決勝表示あり：1
                        if (!string.Equals(strSubSyumokuKubun, "8") && string.Equals(strRoundNo, "6"))
                        {
                            // Round "6" shows the final only for a kind other than "8", so
                            // TokutenFlg and KeshoFlg are never both "1".
                            htbKekkaInfo.Add("KeshoFlg", "1");
                        }
                        else
                        {
                            htbKekkaInfo.Add("KeshoFlg", "0");
                        }

                        
                        //組情報取得 
                        System.Collections.Hashtable htbKumi = ComFunc.GetKumiInfo(cn, p_strKekkaFlg, "組 ", " ");

                        //競技者/メンバー情報
                        System.Collections.Hashtable htbComment = new System.Collections.Hashtable();
                        //種目：１：計測中、２：終了
                        string strInShigeki = "2";
                        string strShigekiMatome = "1";

                        // The order "1" then "2" matters. Each heat gets two lists, keyed by these
                        // values, and both queries pass the value as @SORTFLG.
                        string[] strShigekis = { strShigekiMatome, strInShigeki };

                        // Holds one row per heat. Each row's ResultList cell holds a Hashtable
                        // that maps "1" and "2" to their own athlete tables.
                        System.Data.DataTable dtKyogisya = new System.Data.DataTable("ResultInfo");
                        dtKyogisya.Columns.Add("Status", typeof(string));
                        dtKyogisya.Columns.Add("ShoshuJikan", typeof(string));
                        dtKyogisya.Columns.Add("ResultList", typeof(System.Collections.Hashtable));
                        dtKyogisya.Columns.Add("Sort", typeof(string));

                        // Heat numbers run from 1, and the same number is used as the key into
                        // p_htbKumiShowshuJikan. A missing key leaves the call-up time text empty
                        // after the label.
                        int intKumiKanyroSu = int.Parse(strKumiKanryoSu);
                        // A heat count of zero or less skips the loop, and ResultInfo is then an
                        // empty table.
                        for (int intKumiNo = 1; intKumiNo <= intKumiKanyroSu; intKumiNo++)
                        {
                            System.Data.DataRow dr = dtKyogisya.NewRow();
                            //組状態
                            dr["Status"] = ComFunc.GetKumiVal(htbKumi, p_strKekkaFlg, intKumiNo.ToString());
                            dr["ShoshuJikan"] = "招集完了時刻 " + p_htbKumiShowshuJikan[intKumiNo.ToString()];
                            System.Collections.Hashtable htbResultList = new System.Collections.Hashtable();
                            dr["ResultList"] = htbResultList;
                            // The heat's sort value starts as "2" and switches to "1" once the
                            // heat status is "確定".
                            dr["Sort"] = strInShigeki;
                            // The heat row is added before its lists are filled. Because the cell
                            // holds a reference to htbResultList, rows filled in later still
                            // appear under this heat.
                            dtKyogisya.Rows.Add(dr);

                            // Each pass builds a fresh table, registers it under its sort value,
                            // and then fills it from ResultThrowList with that value as @SORTFLG.
                            for (int j = 0; j < strShigekis.Length; j++)
                            {
                                System.Data.DataTable shigekiList = new System.Data.DataTable("ResultList");
                                shigekiList.Columns.Add("Shigi", typeof(string));
                                shigekiList.Columns.Add("No", typeof(string));
                                shigekiList.Columns.Add("Kyogisha", typeof(string));
                                shigekiList.Columns.Add("Shozoku", typeof(string));
                                shigekiList.Columns.Add("Kiroku1", typeof(string));
                                shigekiList.Columns.Add("Kiroku2", typeof(string));
                                shigekiList.Columns.Add("Kiroku3", typeof(string));
                                shigekiList.Columns.Add("Kiroku4", typeof(string));
                                shigekiList.Columns.Add("Kiroku5", typeof(string));
                                shigekiList.Columns.Add("Kiroku6", typeof(string));

                                shigekiList.Columns.Add("Kiroku", typeof(string));
                                //前ラウンド記録
                                shigekiList.Columns.Add("PreKiroku", typeof(string));
                                //記録人数
                                shigekiList.Columns.Add("KirokuNum", typeof(string));
                                shigekiList.Columns.Add("Jyuni", typeof(string));
                                shigekiList.Columns.Add("Tokuten", typeof(string));
                                shigekiList.Columns.Add("Comment", typeof(string));
                                shigekiList.Columns.Add("Biko", typeof(string));
                                #region DNSフラグ追加（【DNS!!】警告対象）
                                shigekiList.Columns.Add("DnsFlg", typeof(string));
                                #endregion
                                // The table is registered before the query runs. A query that
                                // returns no rows therefore still leaves an empty list under that
                                // key.
                                htbResultList.Add(strShigekis[j], shigekiList);

                                //競技結果情報
                                System.Data.SqlClient.SqlCommand cmd2 = cn.CreateCommand();
                                cmd2.CommandType = System.Data.CommandType.StoredProcedure;
                                cmd2.CommandText = "ResultThrowList";
                                cmd2.Parameters.AddWithValue("@TAIKAINO", p_TaikaiInfo.GetPTaikaino());
                                cmd2.Parameters.AddWithValue("@KYOGINO", strKyogiNo);
                                cmd2.Parameters.AddWithValue("@ROUNDNO", strRoundNo);
                                cmd2.Parameters.AddWithValue("@SUBNO", strSubNo);
                                // The heat is passed as an int, while the other key fields are
                                // passed as the strings split from the key.
                                cmd2.Parameters.AddWithValue("@KUMINO", intKumiNo);
                                cmd2.Parameters.AddWithValue("@KYOGISYAFLG", "0");
                                cmd2.Parameters.AddWithValue("@SYUMOKUKUBUN", strSubSyumokuKubun);
                                cmd2.Parameters.AddWithValue("@SUBSYUMOKUKUBUN", strSubYobi);
                                cmd2.Parameters.AddWithValue("@SUBKIROKUKUBUN", strSubKirokuKubun2);
                                cmd2.Parameters.AddWithValue("@SORTFLG", strShigekis[j]);
                                System.Data.DataTable dt2 = new System.Data.DataTable();
                                System.Data.SqlClient.SqlDataAdapter adp2 = new System.Data.SqlClient.SqlDataAdapter(cmd2);
                                adp2.Fill(dt2);

                                // With no rows, this pass changes neither the heat status nor its
                                // Sort, and its table stays empty.
                                if (dt2.Rows.Count > 0)
                                {
                                    // Only the first row's flags decide the heat status. The other
                                    // rows are used only as athlete data.
                                    DataRow dr2 = dt2.Rows[0];

                                    string strKumiStatus = ComFunc.GetKumiStatus(
                                                                    dr2["KYOGIFLG"].ToString(),
                                                                    dr2["KINOUFLG"].ToString(),
                                                                    dr2["ROLLCALLFLG"].ToString(),
                                                                    dr2["KHOST"].ToString(),
                                                                    dr2["RHOST"].ToString(),
                                                                    dr2["KUMIWAKEFLG"].ToString());
                                    // The status is recomputed for each SORTFLG pass. When both
                                    // queries return rows, the second pass decides the final
                                    // value.
                                    dr["Status"] = ComFunc.GetKumiVal(htbKumi, p_strKekkaFlg, intKumiNo.ToString()) + strKumiStatus;

                                    DataRow[] drs = null;
                                    // A confirmed heat keeps the procedure's row order. An
                                    // unranked heat is ordered by LANE. A ranked but unconfirmed
                                    // heat also keeps the procedure's order.
                                    if (string.Equals(strKumiStatus, "確定"))
                                    {
                                        drs = dt2.Select();
                                        // Once set to "1", Sort is never set back, even when the
                                        // other pass reports a status other than "確定".
                                        dr["Sort"] = strShigekiMatome;
                                    }
                                    
                                    else if (string.IsNullOrEmpty(dr2["JYUNI"].ToString()))
                                    {
                                        // DataTable.Select with an empty filter keeps all rows.
                                        // The second argument is the sort expression, which orders
                                        // them by the LANE column.
                                        drs = dt2.Select("", "LANE");
                                    }
                                    else
                                    {
                                        drs = dt2.Select();
                                    }
                                    for (int i = 0; i < drs.Length; i++)
                                    {
                                        System.Data.DataRow dr3 = drs[i];

                                        string tokutenKirok = "";
                                        //トラック得点計算あり！(トラック得点取得)
                                        if (string.Equals(strSubSyumokuKubun, "8"))
                                        {
                                            // For any other kind, Tokuten stays an empty string.
                                            tokutenKirok = dr3["EXTEND3"].ToString();
                                        }

                                        // The remark is built in order: a tie gives "同順位", a DNS
                                        // comment replaces it with "欠", and the YC check may then
                                        // append "(YC)".
                                        string strBiko = "";
                                        #region YC設定対応
                                        String YCComment = dr3["KSE_EXTEND8"].ToString();
                                        // Parsed again for every athlete row. A non-numeric round
                                        // number throws at the first row of the first heat that
                                        // has rows.
                                        var nowRound = int.Parse(strRoundNo);
                                        // This runs only after the tie and DNS checks below, so
                                        // "(YC)" is appended to their remark rather than replaced
                                        // by it. Each '/'-separated entry is split on ','. Field 0
                                        // is compared with the event number and field 2 with the
                                        // round number, so every entry needs at least three fields
                                        // and a numeric third field.
                                        var yc = new Action(() =>
                                        {
                                            // The lambda captures strBiko, so the text it appends
                                            // lands in the same variable that is later written to
                                            // Biko.
                                            if (string.IsNullOrEmpty(YCComment))
                                            {
                                                return;
                                            }
                                            foreach(var ycs in YCComment.Split('/'))
                                            {
                                                String[] ycValues = ycs.Split(',');
                                                // Example with event "305" and round 2: the entry
                                                // "305,a,2" matches and the loop moves on, while
                                                // "306,a,2" appends. A remark of "" becomes "(YC)",
                                                // and "欠" becomes "欠,(YC)".
                                                if (strKyogiNo.Equals(ycValues[0]) && nowRound == int.Parse(ycValues[2]))
                                                {
                                                    // YC対象
                                                }
                                                else
                                                {
                                                    // YCでない
                                                    strBiko += (strBiko == "" ? "(YC)" : ",(YC)");
                                                    // "(YC)" is added at most once: at the first entry
                                                    // that does not match both the current event and
                                                    // round. If every entry matches, nothing is added.
                                                    return;
                                                }
                                            }
                                        });
                                        #endregion
                                        #region DNSフラグ追加（【DNS!!】警告対象）
                                        //【DNS!!】存在しない場合は同順位であるため除外
                                        var cnt = 0;
                                        // This count includes the row itself. A count of 2 means
                                        // at least one other row shares the same non-empty rank.
                                        // An empty rank is never counted as a tie.
                                        for (var k = 0; k < drs.Length; k++)
                                        {
                                            var dr6 = drs[k];
                                            // Example: ranks "3", "3" and "5" mark the first two
                                            // rows "同順位" and leave the third row's remark empty.
                                            if (!string.IsNullOrEmpty(dr3["JYUNI"].ToString()) &&
                                                string.Equals(dr3["JYUNI"].ToString(), dr6["JYUNI"].ToString()))
                                            {
                                                cnt++;
                                                if (cnt >= 2) break;
                                            }
                                        }
                                        if (cnt >= 2)
                                        {
                                            // A tie sets the remark to "同順位", but a DNS comment
                                            // then overrides it with "欠".
                                            strBiko = "同順位";
                                        }
                                        var dnsFlg = "0";
                                        // Any comment containing "DNS" sets DnsFlg, and the page
                                        // uses that flag for its warning.
                                        if (dr3["RCOMMENT"].ToString().IndexOf("DNS") >= 0)
                                        {
                                            // IndexOf finds "DNS" anywhere in the comment text, so
                                            // a comma-separated list that contains DNS also sets
                                            // the flag.
                                            dnsFlg = "1";
                                            strBiko = "欠";
                                        }
                                        #endregion
                                        // The YC check runs last, so its suffix follows the tie or
                                        // DNS remark instead of being overwritten by it.
                                        yc();

                                        System.Data.DataRow dr4 = shigekiList.NewRow();
                                        // Shigi takes the lane number. Kiroku1 to Kiroku6 come
                                        // from the result columns named "1" to "6", and Kiroku
                                        // comes from RKIROKU.
                                        dr4["Shigi"] = dr3["LANE"].ToString();
                                        dr4["No"] = dr3["NUMBER"].ToString();
                                        dr4["Kyogisha"] = dr3["KYOGISYAMEI"].ToString();
                                        dr4["Shozoku"] = dr3["SYOZOKUMEI"].ToString();
                                        dr4["Kiroku1"] = dr3["1"].ToString();
                                        dr4["Kiroku2"] = dr3["2"].ToString();
                                        dr4["Kiroku3"] = dr3["3"].ToString();
                                        dr4["Kiroku4"] = dr3["4"].ToString();
                                        dr4["Kiroku5"] = dr3["5"].ToString();
                                        dr4["Kiroku6"] = dr3["6"].ToString();
                                        dr4["Kiroku"] = dr3["RKIROKU"].ToString();
                                        dr4["Jyuni"] = dr3["JYUNI"].ToString();
                                        dr4["Tokuten"] = tokutenKirok;
                                        dr4["Comment"] = dr3["RCOMMENT"].ToString();
                                        dr4["Biko"] = strBiko;
                                        dr4["DnsFlg"] = dnsFlg;

                                        //競技者の前ラウンド記録
                                        var prekiroku = dr3["PREKIROKU"];
                                        var cvPrekiroku = "";
                                        // PREKIROKU is the default. When earlier-round rows were
                                        // loaded, it is replaced only for athletes found in
                                        // PreRoundData. Otherwise a non-null KPREKIROKU replaces
                                        // it.
                                        if (!is_firstRound)
                                        {
                                            var knum = dr3["KYOGISYANO"].ToString() ?? "";
                                            if (PreRoundData.ContainsKey(knum))
                                            {
                                                // The stored value can itself be DBNull, in which
                                                // case the previous-round text stays empty.
                                                prekiroku = PreRoundData[knum];
                                            }
                                        }
                                        else if (dr3["KPREKIROKU"] != DBNull.Value)
                                        {
                                            prekiroku = dr3["KPREKIROKU"];
                                        }
                                        if (prekiroku != DBNull.Value)
                                        {
                                            var remainder = 0;
                                            // The value is split on 100 into metres and the
                                            // remainder. Examples: 1234 gives "12m34", 1205 gives
                                            // "12m05", 1200 gives "12m00", and 85 gives "85". A
                                            // value of 0 gives an empty string.
                                            var quotient = Math.DivRem(Convert.ToInt32(prekiroku), 100, out remainder);
                                            if (quotient == 0)
                                            {
                                                if (remainder != 0)
                                                {
                                                    cvPrekiroku = prekiroku.ToString();
                                                }
                                            }
                                            else
                                            {
                                                // Pads a one-digit remainder with a leading zero, so
                                                // 1205 gives "05" and then "12m05".
                                                var remainderStr = remainder < 10 ? string.Format("0{0}", remainder) : string.Format("{0}", remainder);
                                                cvPrekiroku = remainder != 0 ? string.Format("{0}m{1}", quotient, remainderStr) : string.Format("{0}m00", quotient);
                                            }
                                        }
                                        // An empty string is written both when there is no
                                        // previous mark and when the mark is 0.
                                        dr4["PreKiroku"] = cvPrekiroku;

                                        // KirokuNum is copied straight from EXTEND5 without
                                        // conversion.
                                        dr4["KirokuNum"] = dr3["EXTEND5"];

                                        string sYear = "";
                                        // The option file is read once for every athlete row.
                                        // Setting "1" appends the birth year from character 2
                                        // onward, so "1998" becomes "98". Setting "2" appends the
                                        // school grade. Any other value adds nothing.
                                        string cge = global::DRANERIO.DRANERIO.Module.ComIni.GetIniValue(global::DRANERIO.DRANERIO.Module.ComDef.CNST_OPTION_SETTING_PATH, "Output", "ResultAppendInfo");
                                        if (cge.Equals("1"))
                                        {
                                            sYear = dr3["SEINEN"].ToString();
                                            // A value of two characters or fewer is kept whole, so
                                            // "98" stays "98". A value of exactly three characters
                                            // keeps only its last character.
                                            if (sYear.Length > 2) sYear = sYear.Substring(2, Math.Min(2, sYear.Length - 2));
                                        }
                                        else if (cge.Equals("2"))
                                        {
                                            // The grade text is used as stored, with no trimming.
                                            sYear = dr3["GAKUNEN"].ToString();
                                        }
                                        // The suffix uses full-width brackets, and nothing is
                                        // appended when it is empty.
                                        if (!string.IsNullOrEmpty(sYear)) sYear = "（" + sYear + "）";

                                        // The column holds an object, so += concatenates it as
                                        // text. Example: a name with suffix "98" becomes the name
                                        // followed by "（98）".
                                        dr4["Kyogisha"] += sYear;
                                        shigekiList.Rows.Add(dr4);


                                        //コメント情報
                                        if (!string.IsNullOrEmpty(dr3["RCOMMENT"].ToString()))
                                        {
                                            // Comment codes are comma-separated. Each distinct
                                            // code is collected only once across all heats and
                                            // both lists, so its explanation appears once in
                                            // CommentSetsumei.
                                            string[] strComments = dr3["RCOMMENT"].ToString().Split(',');
                                            // Codes are not trimmed, so a code with a leading
                                            // space after a comma is a different key and may not
                                            // be found in the comment table.
                                            for (int k = 0; k < strComments.Length; k++)
                                            {
                                                // A code that has no entry in p_CommentInfo is
                                                // skipped and contributes no explanation.
                                                if (!htbComment.ContainsKey(strComments[k]) && p_CommentInfo.GetHtbComment()[strComments[k]] != null)
                                                {
                                                    htbComment.Add(strComments[k], p_CommentInfo.GetHtbComment()[strComments[k]]);
                                                }

                                            }
                                        }

                                    }
                                }
                            }

                        }
                        // Added after all heats, so the table already holds every heat row and its
                        // nested lists.
                        htbKekkaInfo.Add("ResultInfo", dtKyogisya);


                        //競技者/メンバー注意書き
                        String strCommentSetsumei = "";
                        // Explanations are joined with "、". Hashtable key order is unspecified, so
                        // the order of the text is not fixed.
                        foreach (String key in htbComment.Keys)
                        {
                            if (!string.IsNullOrEmpty(strCommentSetsumei))
                            {
                                strCommentSetsumei += "、";
                            }
                            // Each stored explanation must be a Hashtable with a "CommentSetsumei"
                            // entry, or this cast fails and the whole output is aborted.
                            strCommentSetsumei += ((System.Collections.Hashtable)htbComment[key])["CommentSetsumei"];
                        }
                        htbKekkaInfo.Add("CommentSetsumei", strCommentSetsumei);

                        //リレー決勝に使用する競技情報
                        if (string.Equals(strSubKirokuKubun, "2"))
                        {
                            // Runs only when the eighth key field is "2" and lists related events
                            // from RekidaKirokuGattai for this event, round and sub.
                            System.Data.SqlClient.SqlCommand cmd5 = cn.CreateCommand();
                            cmd5.CommandType = System.Data.CommandType.StoredProcedure;
                            cmd5.CommandText = "RekidaKirokuGattai";
                            cmd5.Parameters.AddWithValue("@TAIKAINO", p_TaikaiInfo.GetPTaikaino());
                            cmd5.Parameters.AddWithValue("@KYOGINO", strKyogiNo);
                            cmd5.Parameters.AddWithValue("@ROUNDNO", strRoundNo);
                            cmd5.Parameters.AddWithValue("@SUBNO", strSubNo);
                            System.Data.DataTable dt3 = new System.Data.DataTable();
                            System.Data.SqlClient.SqlDataAdapter adp2 = new System.Data.SqlClient.SqlDataAdapter(cmd5);
                            adp2.Fill(dt3);

                            System.Data.DataTable dtKyogiInfo = new System.Data.DataTable("RekidaiKyogiList");
                            dtKyogiInfo.Columns.Add("KyogiNo", typeof(string));
                            dtKyogiInfo.Columns.Add("KyogiMei", typeof(string));
                            // Registered before it is filled. The Hashtable holds the same table
                            // object, so the rows added below are part of the output.
                            htbKekkaInfo.Add("RekidaiKyogiList", dtKyogiInfo);

                            foreach (System.Data.DataRow dr5 in dt3.Rows)
                            {
                                // Each event name is shortened by ComFunc.CutKyogiMei before it is
                                // stored, while the event number is copied as text.
                                string strTuujiKyogiMei = ComFunc.CutKyogiMei(dr5["KYOGIMEI"].ToString());

                                System.Data.DataRow drKyogiInfo = dtKyogiInfo.NewRow();
                                drKyogiInfo["KyogiNo"] = dr5["KYOGINO"].ToString();
                                drKyogiInfo["KyogiMei"] = strTuujiKyogiMei;
                                dtKyogiInfo.Rows.Add(drKyogiInfo);
                            }
                        }
                        else
                        {
                            // The key is still added with a null value, so the Hashtable always
                            // contains RekidaiKyogiList.
                            htbKekkaInfo.Add("RekidaiKyogiList", null);
                        }
                    }
                }
                catch (Exception ex)
                {
                    throw ex;
                }


                try
                {
                    string strJsonPath = "result/throwing/";
                    // Example: date "20210501" and key "K" give "20210501_K_ResultThrowing.json"
                    // and the matching .html, both under "result/throwing/".
                    string strHtmlFlgName = p_strKeyHiduke + "_" + p_strKekkaFlg + "_";
                    //競技結果一覧HTMLテンプレートファイルの作成
                    ComFunc.OutputJson(htbKekkaInfo, strJsonPath, (strHtmlFlgName + "ResultThrowing.json"), p_bolForcedFlg);

                    //競技結果一覧テンプレートファイルのコピー
                    ComFunc.FileCopy(ComDef.CNST_PATH_BASE_HTML + "ResultThrowing/ResultThrowing.html"
                            , ComFunc.GetPathSHtml() + strJsonPath + strHtmlFlgName + "ResultThrowing.html", p_bolForcedFlg);
                }
                catch (Exception ex)
                {
                    throw ex;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }

        }

        /// <summary>
        /// 前ラウンド記録の取得を行う
        /// </summary>
        /// <param name="taikaino"></param>
        /// <param name="kyogiNo"></param>
        /// <param name="subNo"></param>
        /// <param name="roundNo"></param>
        private void GetPreRoundData(String taikaino, String kyogiNo, String subNo, String roundNo)
        {
            // Uses its own connection, separate from OutputJson's. The current round goes in as
            // @NOW, and all rows returned are treated as earlier-round marks.
            using (System.Data.SqlClient.SqlConnection cn = new System.Data.SqlClient.SqlConnection(ComFunc.GetConnectionString()))
            {
                cn.Open();

                System.Data.SqlClient.SqlCommand cmd = cn.CreateCommand();
                cmd.CommandType = System.Data.CommandType.StoredProcedure;
                cmd.CommandText = "PreRoundKiroku";
                cmd.Parameters.AddWithValue("@TAIKAINO", taikaino);
                cmd.Parameters.AddWithValue("@KYOGINO", kyogiNo);
                cmd.Parameters.AddWithValue("@SUBNO", subNo);
                cmd.Parameters.AddWithValue("@NOW", roundNo);
                System.Data.DataTable dt1 = new System.Data.DataTable();
                System.Data.SqlClient.SqlDataAdapter adp = new System.Data.SqlClient.SqlDataAdapter(cmd);
                adp.Fill(dt1);


                // The counter only detects the first row. A result with no rows leaves
                // is_firstRound and PreRoundData exactly as they were.
                int index = 0;
                foreach (System.Data.DataRow dr1 in dt1.Rows)
                {
                    if (index == 0)
                    {
                        is_firstRound = false;
                    }
                    var knum = dr1["KYOGISYANO"].ToString() ?? "";
                    // When a KYOGISYANO repeats, the first row returned wins, including rows added
                    // by earlier calls on this instance.
                    if (!PreRoundData.ContainsKey(knum))
                    {
                        // Stores the raw KIROKU object, which can be DBNull. OutputJson checks for
                        // DBNull before converting it.
                        PreRoundData.Add(knum, dr1["KIROKU"]);
                    }
                    index++;
                }
            }
        }



        #endregion

    }
}
