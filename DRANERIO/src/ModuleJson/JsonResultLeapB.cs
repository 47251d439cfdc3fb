/*
 * Builds a results-sheet data set for one event round as a JSON file, and copies a matching HTML
 * page beside it. OutputJson splits the hyphen-separated result flag into event, round, sub, heat
 * count and category values. It then calls stored procedures for the qualifying mark, for each
 * heat's athletes in two sort groups and, when the division value is "2", for the combined event
 * list. Before the heats are read it calls GetPreRoundData, which fills the instance's
 * PreRoundData dictionary and is_firstRound flag. Each athlete's previous-round mark is then taken
 * from that shared state, and comment codes seen across all heats are joined into one legend
 * string.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Windows.Forms;
using DRANERIO.DRANERIO.Module;
using Newtonsoft.Json;

namespace DRANERIO.DRANERIO.ModuleJson
{
    /// <summary>
    /// Carries state between calls. GetPreRoundData fills is_firstRound and PreRoundData and
    /// OutputJson reads them, so one instance keeps previous-round marks from earlier calls when it
    /// is used again.
    /// </summary>
    public class JsonResultLeapB
    {
        private Logger PLogOutput;
        /// <summary>
        /// Starts true and is only ever set to false, by GetPreRoundData when PreRoundKiroku
        /// returns at least one row. Nothing in the class sets it back to true, so once false it
        /// stays false for this instance.
        /// </summary>
        private bool is_firstRound = true; //初回ラウンドかどうかを記録するためのflg。jsonに出力する
        /// <summary>
        /// Keys are KYOGISYANO values as text and values are the raw KIROKU column objects. Entries
        /// are never removed, so the dictionary grows across calls on the same instance.
        /// </summary>
        private Dictionary<string,object> PreRoundData = new Dictionary<string, object>(); //1人1人の前ラウンド記録を記録しておくハッシュ。重複時は最初の記録を保持する
        
        /// <summary>
        /// リープ競技（記録系）結果表
        /// </summary>
        public JsonResultLeapB(ref Logger p_LogOutput)
        {
            // Stores the logger reference that was passed in; the ref keyword does not make later
            // reassignments of the caller's variable visible here.
            PLogOutput = p_LogOutput;
            
        }
        
        #region 結果表JSON作成

        /// <summary>
        /// 結果表JSON出力
        /// </summary>
        /// <param name="p_TaikaiInfo">大会情報</param>
        /// <param name="p_CommentInfo">コメント情報</param>
        /// <param name="p_strKeyHiduke">確定報出力に使用する日付（年月日）</param>
        /// <param name="p_strKekkaFlg">結果フラグ（「-」区切り、2番目以降の格納形式：競技番号-ラウンド-SUB-組数-種目区分-SUB種目区分-部制-SUB記録区分）</param>
        /// <param name="p_strKyogiMei">競技名</param>
        /// <param name="p_strRound">ラウンド</param>
        /// <param name="p_strChakudori">ラウンド別通過条件</param>
        /// <param name="p_htbKumiShowshuJikan">組 招集完了時刻退避用ハッシュテーブル</param>
        /// <param name="p_bolForcedFlg">強制反映フラグ(true:反映する)</param>
        public void OutputJson(TaikaiInfo p_TaikaiInfo, CommentInfo p_CommentInfo, string p_strKeyHiduke, string p_strKekkaFlg, string p_strKyogiMei, string p_strRound, string p_strChakudori, Hashtable p_htbKumiShowshuJikan,  bool p_bolForcedFlg = false)
        {
            try
            {
                #region データ作成

                // Holds every top-level JSON property. Hashtable.Add throws on a duplicate key,
                // and each key below is added once on whichever branch runs.
                Hashtable htbResult = new Hashtable();

                try
                {
                    using (SqlConnection con = new SqlConnection(ComFunc.GetConnectionString()))
                    {
                        con.Open();
                        
                        // Index 0 is not read, indexes 1 to 7 must exist, and index 8 is optional.
                        // For example, "A-12-3-1-2-5-0-1" gives event "12", round "3", sub "1",
                        // heat count "2", category "5", sub category "0" and division "1".
                        // SubKirokuKubun stays "0" because there is no ninth part.
                        string[] kekkaflg = p_strKekkaFlg.Split('-');
                        string strKyogiNo = kekkaflg[1];
                        string strRoundNo = kekkaflg[2];
                        string strSubNo = kekkaflg[3];
                        string strKumiSu = kekkaflg[4];
                        string strSyumokuKubun = kekkaflg[5];
                        string strSubSyumokuKubun = kekkaflg[6];
                        string strBuSei = kekkaflg[7];
                        string strSubKirokuKubun = "0";
                        if (kekkaflg.Length >= 9)
                        {
                            strSubKirokuKubun = kekkaflg[8];
                        }

                        htbResult.Add("KyogiNo", strKyogiNo);
                        htbResult.Add("SubNo", strSubNo);
                        
                        string strDetailKey = p_TaikaiInfo.GetPTaikaino() + "-" + strKyogiNo + "-";
                        htbResult.Add("DetailKey", strDetailKey);
                        htbResult.Add("Title", "結果一覧（" + ComFunc.FormatDate(p_strKeyHiduke) + "）");
                        
                        SqlCommand dbcom = con.CreateCommand();
                        dbcom.CommandType = CommandType.StoredProcedure;
                        dbcom.CommandText = "TukaKiroku";
                        dbcom.Parameters.AddWithValue("@TAIKAINO", p_TaikaiInfo.GetPTaikaino());
                        dbcom.Parameters.AddWithValue("@KYOGINO", strKyogiNo);
                        dbcom.Parameters.AddWithValue("@ROUNDNO", strRoundNo);
                        dbcom.Parameters.AddWithValue("@SUBNO", strSubNo);
                        dbcom.Parameters.AddWithValue("@SUBSYUMOKUKUBUN", strSubSyumokuKubun);
                        dbcom.Parameters.AddWithValue("@SUBKIROKUKUBUN", strSubKirokuKubun);
                        
                        var dbparam = new DataTable();
                        var adapter = new SqlDataAdapter(dbcom);
                        adapter.Fill(dbparam);
                        // Only the first row is read. A TUKAKIROKU text of exactly "0.000" leaves
                        // the subtitle as event name plus round. Any other text, including the
                        // empty text of a null value, appends KIROKU as the qualifying mark. With
                        // no rows the subtitle ends in a trailing space instead.
                        if (dbparam.Rows.Count > 0)
                        {
                            string strSubTitle = p_strKyogiMei + " " + p_strRound;
                            
                            if (!(string.Equals(dbparam.Rows[0]["TUKAKIROKU"].ToString(),"0.000")))
                            {
                                strSubTitle += " 通過記録 " + dbparam.Rows[0]["KIROKU"].ToString();
                            }
                            htbResult.Add("SubTitle", strSubTitle);
                        }
                        else
                        {
                            htbResult.Add("SubTitle", (p_strKyogiMei + " " + p_strRound + " "));
                        }
                        
                        //特点フラグ
                        if (string.Equals(strSyumokuKubun, "8"))
                        {
                            htbResult.Add("TokutenFlg", "1");
                        }
                        else
                        {
                            htbResult.Add("TokutenFlg", "0");
                        }
                        
                        // KeshoFlg is "1" only when the category is not "8" and the round is the
                        // text "6". Because TokutenFlg needs category "8", both flags can be "0"
                        // but never both "1".
                        if (!(string.Equals(strSyumokuKubun, "8")) && string.Equals(strRoundNo, "6"))
                        {
                            htbResult.Add("KeshoFlg", "1");
                        }
                        else
                        {
                            htbResult.Add("KeshoFlg", "0");
                        }
                        
                        // Must run before IsFirstRound is written and before any athlete row reads
                        // PreRoundData, because it sets both. It opens its own connection instead
                        // of sharing con.
                        GetPreRoundData(p_TaikaiInfo.GetPTaikaino(), strKyogiNo, strSubNo, strRoundNo);
                        // Written as an integer 1 or 0, unlike the other flags, which are the
                        // strings "1" and "0".
                        htbResult.Add("IsFirstRound", is_firstRound ? 1 : 0);

                        // 組名称の情報を取得する
                        Hashtable htbKumiInfo = ComFunc.GetKumiInfo(con, p_strKekkaFlg, "組 ", " ");

                        // コメント情報
                        Hashtable htbComment = new Hashtable();

                        // 結果情報
                        DataTable dtResult = new DataTable("ResultInfo");
                        // One row per heat. ResultList holds a Hashtable that maps the sort keys
                        // "1" and "2" to that heat's athlete tables, and Sort is the heat-level
                        // sort value.
                        dtResult.Columns.Add("Status", typeof(string));
                        dtResult.Columns.Add("ShoshuJikan", typeof(string));
                        dtResult.Columns.Add("ResultList", typeof(Hashtable));
                        dtResult.Columns.Add("Sort", typeof(string));

                        string strSortJyuni1 = "2";
                        string strSortJyuni0 = "1";

                        // int.Parse throws on a non-numeric heat count. A count of "0" runs no
                        // heats and leaves ResultInfo as an empty table.
                        int nSyasu = int.Parse(strKumiSu);

                        // Order matters here: each heat queries with @SORTFLG "1" first and "2"
                        // second, and each table is stored under its own flag value as the key.
                        string[] tSortJyuni =  {strSortJyuni0, strSortJyuni1};

                        // 組ごとにそれぞれ取得する
                        for (int i = 1; i <= nSyasu; i++)
                        {
                            DataRow drTempResult = dtResult.NewRow();
                            drTempResult["Status"] = ComFunc.GetKumiVal(htbKumiInfo, p_strKekkaFlg, i.ToString());
                            // The Hashtable indexer returns null for a heat number that has no
                            // entry, so the text is then only the label with nothing after it.
                            drTempResult["ShoshuJikan"] = "招集完了時刻 " + p_htbKumiShowshuJikan[i.ToString()];
                            
                            Hashtable htbTempResultList = new Hashtable();
                            // The Hashtable is stored in the row while still empty. The inner loop
                            // adds tables to this same object, so the row sees them without being
                            // written again.
                            drTempResult["ResultList"] = htbTempResultList;
                            // Defaults to "2". It changes only to "1" when a query reports the
                            // status 確定, and it is never set back.
                            drTempResult["Sort"] = strSortJyuni1;
                            dtResult.Rows.Add(drTempResult);

                            // Runs ResultThrowList twice per heat and fills separate athlete
                            // tables. A flag value that returns no rows still leaves its empty
                            // table in the Hashtable.
                            for (int j = 0; j < tSortJyuni.Length; j++)
                            {
                                DataTable dtTempResultList = new DataTable("ResultList");
                                dtTempResultList.Columns.Add("Shigi", typeof(string));
                                dtTempResultList.Columns.Add("No", typeof(string));
                                dtTempResultList.Columns.Add("Kyogisha", typeof(string));
                                dtTempResultList.Columns.Add("Shozoku", typeof(string));
                                dtTempResultList.Columns.Add("Kiroku1", typeof(string));
                                dtTempResultList.Columns.Add("Kiroku2", typeof(string));
                                dtTempResultList.Columns.Add("Kiroku3", typeof(string));
                                dtTempResultList.Columns.Add("Kiroku4", typeof(string));
                                dtTempResultList.Columns.Add("Kiroku5", typeof(string));
                                dtTempResultList.Columns.Add("Kiroku6", typeof(string));
                                dtTempResultList.Columns.Add("Kiroku", typeof(string));
                                dtTempResultList.Columns.Add("PreKiroku", typeof(string));
                                dtTempResultList.Columns.Add("KirokuNum", typeof(string));
                                dtTempResultList.Columns.Add("Jyuni", typeof(string));
                                dtTempResultList.Columns.Add("Tokuten", typeof(string));
                                dtTempResultList.Columns.Add("Comment", typeof(string));
                                dtTempResultList.Columns.Add("Biko", typeof(string));
                                dtTempResultList.Columns.Add("DnsFlg", typeof(string));

                                htbTempResultList.Add(tSortJyuni[j], dtTempResultList);

                                // 結果情報を取得する
                                SqlCommand dbComResult = con.CreateCommand();
                                dbComResult.CommandType = CommandType.StoredProcedure;
                                dbComResult.CommandText = "ResultThrowList";
                                dbComResult.Parameters.AddWithValue("@TAIKAINO", p_TaikaiInfo.GetPTaikaino());
                                dbComResult.Parameters.AddWithValue("@KYOGINO", strKyogiNo);
                                dbComResult.Parameters.AddWithValue("@ROUNDNO", strRoundNo);
                                dbComResult.Parameters.AddWithValue("@SUBNO", strSubNo);
                                dbComResult.Parameters.AddWithValue("@KUMINO", i);
                                dbComResult.Parameters.AddWithValue("@KYOGISYAFLG", "0");
                                dbComResult.Parameters.AddWithValue("@SYUMOKUKUBUN", strSyumokuKubun);
                                dbComResult.Parameters.AddWithValue("@SUBSYUMOKUKUBUN", strSubSyumokuKubun);
                                dbComResult.Parameters.AddWithValue("@SUBKIROKUKUBUN", strSubKirokuKubun);
                                dbComResult.Parameters.AddWithValue("@SORTFLG" , tSortJyuni[j]);

                                var dbResult = new DataTable();
                                var adapterResult = new SqlDataAdapter(dbComResult);
                                adapterResult.Fill(dbResult);
                                if (dbResult.Rows.Count > 0)
                                {
                                    // 組情報
                                    DataRow drKumiInfo = dbResult.Rows[0];
                                    // The status comes from the first row of each query. When both
                                    // queries return rows, the second one's Status overwrites the
                                    // first.
                                    string strStatus = ComFunc.GetKumiStatus(drKumiInfo["KYOGIFLG"].ToString(), drKumiInfo["KINOUFLG"].ToString(), drKumiInfo["ROLLCALLFLG"].ToString(),
                                            drKumiInfo["KHOST"].ToString(), drKumiInfo["RHOST"].ToString(), drKumiInfo["KUMIWAKEFLG"].ToString());
                                    drTempResult["Status"] = ComFunc.GetKumiVal(htbKumiInfo, p_strKekkaFlg, i.ToString()) + strStatus;

                                    DataRow[] drWork = null;

                                    // A 確定 heat keeps the stored procedure's row order and marks
                                    // the heat's Sort as "1". Otherwise, if the first row has no
                                    // JYUNI, the rows are ordered by LANE. If the first row does
                                    // have a JYUNI, the query order is kept.
                                    if (string.Equals(strStatus, "確定"))
                                    {
                                        drWork = dbResult.Select();
                                        drTempResult["Sort"] = strSortJyuni0;
                                    }
                                    else
                                    {
                                        if (string.IsNullOrEmpty(drKumiInfo["JYUNI"].ToString()))
                                        {
                                            // An empty filter selects every row; only the LANE
                                            // sort order is applied.
                                            drWork = dbResult.Select("","LANE");
                                        }
                                        else
                                        {
                                            drWork = dbResult.Select();
                                        }
                                    }
                                    
                                    // 選手情報
                                    for (int m = 0; m < drWork.Length; m++)
                                    {
                                        DataRow drResult = drWork[m];

                                        // The Tokuten column gets EXTEND3 only for category "8";
                                        // for any other category it stays empty.
                                        string breakRecordCheck = "";
                                        if (string.Equals(strSyumokuKubun, "8"))
                                        {
                                            breakRecordCheck = drResult["EXTEND3"].ToString();
                                        }

                                        string strBiko = "";

                                        string YCComment = drResult["KSE_EXTEND8"].ToString();
                                        // Parsed for each athlete, so a round value that is not an
                                        // integer throws here.
                                        int nowRound = int.Parse(strRoundNo);

                                        // Captures strBiko, so calling it last appends to any tie
                                        // or DNS mark already set (for example "欠,(YC)"). Entries
                                        // are split on '/' and fields on ','. At the first entry
                                        // whose field 0 differs from the event number, or whose
                                        // field 2 differs from the current round, it appends
                                        // "(YC)" once and stops. For event 12 in round 3, "12,x,2"
                                        // appends, while "12,x,3" alone does not. Field 2 is
                                        // parsed only when field 0 matches.
                                        Action Set_YC_Biko = () => {
                                            if(string.IsNullOrEmpty(YCComment))
                                            {
                                                return;
                                            }

                                            string[] itemArray = YCComment.Split('/');
                                            foreach(string comment in itemArray)
                                            {
                                                string[] item = comment.Split(',');
                                                if(!strKyogiNo.Equals(item[0]) || nowRound != int.Parse(item[2]))
                                                {
                                                    strBiko += strBiko == "" ? "(YC)" : ",(YC)";
                                                    return;
                                                }
                                            }
                                        };
                                        
                                        // Counts rows in the same list whose JYUNI equals this
                                        // athlete's, including the athlete's own row, and stops at
                                        // 2. An empty JYUNI is never counted. For ranks 1, 2, 2,
                                        // both rank-2 rows get 同順位 and the rank-1 row does not.
                                        int jyuniCnt = 0;
                                        for (int l = 0; l < drWork.Length; l++)
                                        {
                                            DataRow wk = drWork[l];
                                            if (!string.IsNullOrEmpty(drResult["JYUNI"].ToString()) )
                                            {
                                                if (string.Equals(drResult["JYUNI"].ToString(),wk["JYUNI"].ToString()))
                                                {
                                                    jyuniCnt++;
                                                    if (jyuniCnt >= 2)
                                                    {
                                                        break;
                                                    }
                                                }
                                            }
                                        }

                                        if (jyuniCnt >= 2)
                                        {
                                            strBiko = "同順位";
                                        }
                                        
                                        // DNS is found by a substring match anywhere in RCOMMENT.
                                        // It replaces any tie mark with 欠, so a DNS athlete never
                                        // shows 同順位.
                                        string strDnsFlg = "0";
                                        if (drResult["RCOMMENT"].ToString().IndexOf("DNS") >= 0 )
                                        {
                                            strDnsFlg = "1";
                                            strBiko = "欠";
                                        }

                                        Set_YC_Biko();

                                        DataRow drTempResultList = dtTempResultList.NewRow();
                                        drTempResultList["Shigi"] = drResult["LANE"].ToString();
                                        drTempResultList["No"] = drResult["NUMBER"].ToString();
                                        drTempResultList["Kyogisha"] = drResult["KYOGISYAMEI"].ToString();
                                        drTempResultList["Shozoku"] = drResult["SYOZOKUMEI"].ToString();
                                        // ノーマルの記録欄にあたる
                                        drTempResultList["Kiroku1"] = drResult["1"].ToString();
                                        drTempResultList["Kiroku2"] = drResult["2"].ToString();
                                        drTempResultList["Kiroku3"] = drResult["3"].ToString();
                                        drTempResultList["Kiroku4"] = drResult["4"].ToString();
                                        drTempResultList["Kiroku5"] = drResult["5"].ToString();
                                        drTempResultList["Kiroku6"] = drResult["6"].ToString();

                                        drTempResultList["Kiroku"] = drResult["RKIROKU"].ToString();

                                        drTempResultList["Jyuni"] = drResult["JYUNI"].ToString();
                                        drTempResultList["Tokuten"] = breakRecordCheck;
                                        drTempResultList["Comment"] = drResult["RCOMMENT"].ToString();
                                        drTempResultList["Biko"] = strBiko;
                                        drTempResultList["DnsFlg"] = strDnsFlg;

                                        // PREKIROKU is the default source. In a later round, the
                                        // PreRoundData entry for this KYOGISYANO is used if one
                                        // exists, and PREKIROKU is kept otherwise. In the first
                                        // round, KPREKIROKU is used whenever it is not null.
                                        var PreRoundRecord = drResult["PREKIROKU"];
                                        var PreRecord = "";
                                        if (!is_firstRound)
                                        {
                                            // Uses the same key form as GetPreRoundData, which is
                                            // the KYOGISYANO text, so the lookup matches that
                                            // dictionary.
                                            var siaiNo = drResult["KYOGISYANO"].ToString() ?? "";    
                                            if (PreRoundData.ContainsKey(siaiNo))
                                            {
                                                PreRoundRecord = PreRoundData[siaiNo];
                                            }
                                        }else if (drResult["KPREKIROKU"] != DBNull.Value)
                                        {
                                            PreRoundRecord = drResult["KPREKIROKU"];
                                        }

                                        // The value must convert to an integer and is split by
                                        // 100. 652 gives "6m52", 605 gives "6m05" and 600 gives
                                        // "6m00". Below 100, a non-zero value keeps its raw text
                                        // (85 gives "85"), and 0 gives an empty string. A null
                                        // value also leaves it empty.
                                        if (PreRoundRecord != DBNull.Value)
                                        {
                                            int KiroSec = Convert.ToInt32(PreRoundRecord);
                                            int remainder = 0;
                                            int quotient = Math.DivRem(KiroSec, 100, out remainder);
                                            
                                            if (quotient == 0)
                                            {
                                                if (remainder != 0)
                                                {
                                                    PreRecord = PreRoundRecord.ToString();
                                                }
                                            }
                                            else
                                            {
                                                string strRemainder = ((remainder < 10) ? string.Format("0{0}", remainder) : string.Format("{0}", remainder));
                                                PreRecord = (remainder != 0) ? string.Format("{0}m{1}", quotient, strRemainder) : string.Format("{0}m00", quotient);
                                            }
                                        }
                                        drTempResultList["PreKiroku"] = PreRecord;

                                        drTempResultList["KirokuNum"] = drResult["EXTEND5"];

                                        // 競技者名に学年相当情報を追記する
                                        string strSyozokuShinakiInfo = "";
                                        // The setting is read again for every athlete row. "1"
                                        // uses SEINEN, "2" uses GAKUNEN, and any other value adds
                                        // nothing. A SEINEN of two characters or fewer is kept
                                        // whole. A non-empty result is wrapped in full-width
                                        // brackets after the name: for example, GAKUNEN "3" turns
                                        // the name into name plus "（3）".
                                        string strAppendInfo = ComIni.GetIniValue(ComDef.CNST_OPTION_SETTING_PATH, "Output", "ResultAppendInfo");
                                        if (strAppendInfo.Equals("1"))
                                        {
                                            strSyozokuShinakiInfo = drResult["SEINEN"].ToString();
                                            // Keeps up to two characters from index 2.
                                            if (strSyozokuShinakiInfo.Length > 2)
                                            {
                                                strSyozokuShinakiInfo = strSyozokuShinakiInfo.Substring(2, Math.Min(2, strSyozokuShinakiInfo.Length - 2)); 
                                            }
                                        }
                                        else if (strAppendInfo.Equals("2"))
                                        {
                                            strSyozokuShinakiInfo = drResult["GAKUNEN"].ToString();
                                        }
                                        if (!string.IsNullOrEmpty(strSyozokuShinakiInfo))
                                        {
                                            strSyozokuShinakiInfo = "（" + strSyozokuShinakiInfo + "）";
                                        }
                                        drTempResultList["Kyogisha"] += strSyozokuShinakiInfo;

                                        // The row is added only after the name suffix is appended,
                                        // so the stored name already includes it.
                                        dtTempResultList.Rows.Add(drTempResultList);

                                        // The DNS check above matches the whole comment text,
                                        // while the legend works on its comma-separated codes.
                                        if (!string.IsNullOrEmpty(drResult["RCOMMENT"].ToString()))
                                        {
                                            string[] arrComment = drResult["RCOMMENT"].ToString().Split(',');
                                            for (int j1 = 0; j1 < arrComment.Length; j1++)
                                            {
                                                // Each distinct comment code is collected once
                                                // across all heats for the legend. A code missing
                                                // from the comment table is skipped.
                                                if (!htbComment.ContainsKey(arrComment[j1]) && p_CommentInfo.GetHtbComment()[arrComment[j1]] != null)
                                                {
                                                    htbComment.Add(arrComment[j1],p_CommentInfo.GetHtbComment()[arrComment[j1]]);
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }
                        // Added only after every heat is processed, so the stored table is
                        // complete.
                        htbResult.Add("ResultInfo", dtResult);

                        // コメント情報
                        string strComment = "";
                        // Hashtable enumeration does not follow insertion order, so the legend
                        // order can differ from the order in which the codes were met. Each stored
                        // value is cast to Hashtable and its CommentSetsumei entries are joined
                        // with "、".
                        foreach (string key in htbComment.Keys)
                        {
                            if (!string.IsNullOrEmpty(strComment))
                            {
                                strComment+= "、";
                            }
                            strComment += ((Hashtable)htbComment[key])["CommentSetsumei"];
                        }
                        htbResult.Add("CommentSetsumei", strComment);

                        // 部制が「2」の場合、対象競技の一覧を取得する
                        if (string.Equals(strBuSei, "2"))
                        {
                            // Only division "2" queries RekidaKirokuGattai. Each returned row
                            // becomes one list entry with its event number and a name shortened by
                            // CutKyogiMei.
                            SqlCommand dbcomRekida = con.CreateCommand();
                            dbcomRekida.CommandType = CommandType.StoredProcedure;
                            dbcomRekida.CommandText = "RekidaKirokuGattai";
                            dbcomRekida.Parameters.AddWithValue("@TAIKAINO", p_TaikaiInfo.GetPTaikaino());
                            dbcomRekida.Parameters.AddWithValue("@KYOGINO", strKyogiNo);
                            dbcomRekida.Parameters.AddWithValue("@ROUNDNO", strRoundNo);
                            dbcomRekida.Parameters.AddWithValue("@SUBNO", strSubNo);

                            var dbRekidai = new DataTable();
                            var adapterRekidai = new SqlDataAdapter(dbcomRekida);
                            adapterRekidai.Fill(dbRekidai);
                            DataTable dtRekidaiKyogiList = new DataTable("RekidaiKyogiList");
                            dtRekidaiKyogiList.Columns.Add("KyogiNo", typeof(string));
                            dtRekidaiKyogiList.Columns.Add("KyogiMei", typeof(string));
                            htbResult.Add("RekidaiKyogiList", dtRekidaiKyogiList);
                            foreach (DataRow drRow in dbRekidai.Rows)
                            {
                                string strRekidaiKyogiMei = ComFunc.CutKyogiMei(drRow["KYOGIMEI"].ToString());
                                DataRow drRekidaiKyogi = dtRekidaiKyogiList.NewRow();
                                drRekidaiKyogi["KyogiNo"] = drRow["KYOGINO"].ToString();
                                drRekidaiKyogi["KyogiMei"] = strRekidaiKyogiMei;
                                dtRekidaiKyogiList.Rows.Add(drRekidaiKyogi);
                            }
                        }
                        else
                        {
                            // The key is still added, with a null value, so RekidaiKyogiList is
                            // present in the data for every division.
                            htbResult.Add("RekidaiKyogiList", null);
                        }
                    }
                }
                catch (Exception e)
                {
                    throw e;
                }
                #endregion
                
                
                #region JSON出力

                try
                {
                    string strDirPath = "result/leap/";
                    // Names files "<date>_<full result flag>_", with the same prefix for the JSON
                    // and the HTML copy under result/leap/. Because the whole flag is part of the
                    // name, each flag value gets its own pair of files, and p_bolForcedFlg is
                    // passed to both writes.
                    string strFileName = p_strKeyHiduke + "_" + p_strKekkaFlg + "_";
                    ComFunc.OutputJson(htbResult, strDirPath, strFileName + "ResultLeapB.json", p_bolForcedFlg);
                    ComFunc.FileCopy(ComDef.CNST_PATH_BASE_HTML + "ResultLeap/ResultLeapB.html", ComFunc.GetPathSHtml() + strDirPath + strFileName + "ResultLeapB.html", p_bolForcedFlg);
                }
                catch (Exception e)
                {
                    throw e;
                }

                #endregion
            }
            catch (Exception e)
            {
                throw e;
            }
        }
        
        //ラウンド比較する際に取得する前ラウンドデータ準備
        private void GetPreRoundData(string taikaino,string kyogiNo,string subNo,string roundNo)
        {
            // Uses its own connection and sends the current round as @NOW. Any returned row clears
            // is_firstRound. An athlete already in PreRoundData from an earlier call on this
            // instance keeps that older value, because existing keys are skipped.
            using (SqlConnection con = new SqlConnection(ComFunc.GetConnectionString()))
            {
                con.Open();
                
                SqlCommand sqlCommand = con.CreateCommand();
                sqlCommand.CommandType = CommandType.StoredProcedure;
                sqlCommand.CommandText = "PreRoundKiroku";
                sqlCommand.Parameters.AddWithValue("@TAIKAINO", taikaino);
                sqlCommand.Parameters.AddWithValue("@KYOGINO",kyogiNo );
                sqlCommand.Parameters.AddWithValue("@SUBNO", subNo);
                sqlCommand.Parameters.AddWithValue("@NOW", roundNo);

                var sqlResult = new DataTable();
                var sqlAdapter = new SqlDataAdapter(sqlCommand);
            
                sqlAdapter.Fill(sqlResult);
            
                foreach (DataRow row in sqlResult.Rows)
                {
                    is_firstRound = false;
                    var siaiNo = row["KYOGISYANO"].ToString() ?? "";
                    if (!PreRoundData.ContainsKey(siaiNo))
                    {
                        PreRoundData.Add(siaiNo, row["KIROKU"]);
                    }
                }
            }
        }
        #endregion 結果表JSON作成
    }
}
