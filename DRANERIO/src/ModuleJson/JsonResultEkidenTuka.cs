/*
 * Builds the JSON for a relay race's passing-record list and publishes it with its HTML page. The
 * hyphen-separated key in p_strKekkaFlg gives the event, round, sub and group numbers, and those
 * drive every stored-procedure call. One open connection runs two passes, one per table key "1"
 * and "2". Each pass fills a DataTable of passing records, with per-lane time, gap to the leader
 * and a carry-up mark. When the section list comes back empty, the pass falls back to overall team
 * rows. The collected Hashtable is written by ComFunc.OutputJson, and a fixed HTML template is
 * copied beside it under the same name stem.
 */
using System;
using System.Data.SqlClient;
using System.Data;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System.Collections;
using DRANERIO.DRANERIO.Module;
using DRANERIO.DRANERIO.ModuleJson;
using Microsoft.VisualBasic;

namespace DRANERIO.DRANERIO.ModuleJson
{
    /// <summary>
    /// 結果通知(駅伝 通過記録一覧) Json出力クラスです
    /// </summary>
    public class JsonResultEkidenTuka
    {
        /// <summary>
        /// Logger handed in through the constructor; OutputJson itself writes nothing to it.
        /// </summary>
        private Logger PLogOutput;

        /// <summary>
        /// Only stores the caller's logger; no database or file work happens until OutputJson is
        /// called.
        /// </summary>
        public JsonResultEkidenTuka(ref Logger p_LogOutput)
        {
            PLogOutput = p_LogOutput;
        }


        /// <summary>
        /// 駅伝のJson出力(通過記録一覧)
        /// </summary>
        /// <param name="p_TaikaiInfo">大会情報クラスオブジェクト</param>
        public void OutputJson(TaikaiInfo p_TaikaiInfo, CommentInfo p_CommentInfo,
            string p_strKeyHiduke, string p_strKekkaFlg, string p_strKyogiMei, 
            string p_strRound, string p_strChakudori, Hashtable p_htbKumiShowshuJikan, 
                bool p_bolForcedFlg = false)
        {
            // Each failure from either the query phase or the output phase reaches the caller; no
            // JSON is written if the query phase throws, since output starts only after it
            // finishes.
            try
            {
                // Root object that becomes the JSON document; each key is added exactly once,
                // since Hashtable.Add would throw on a repeated key.
                Hashtable hashKumiInfo = new Hashtable();

                //------------------------------------------------------
                //Json情報取得
                //------------------------------------------------------
                try
                {
                    // Every stored-procedure call below, including the per-lane ones, shares this
                    // one open connection, which is closed when the using block ends.
                    using (SqlConnection sqlCon = new SqlConnection(ComFunc.GetConnectionString()))
                    {
                        sqlCon.Open();

                        // The key must have at least eight hyphen-separated parts, or the index
                        // reads below throw IndexOutOfRangeException; the ninth and tenth parts
                        // are optional.
                        string[] strkekka = p_strKekkaFlg.Split('-');
                        string strKekkaFlag = strkekka[0];      // 結果フラグ
                        string strKyogiNo = strkekka[1];            // 競技番号
                        string strRoundNo = strkekka[2];            // ラウンドNo
                        string strSubNo = strkekka[3];              // サブNo
                        string strKumiNo = strkekka[4];             // グループ番号（組番号）
                        string strDispKyogiFlg = strkekka[5];      // 表示出力種別フラグ
                        string strTourokuFlg = strkekka[6];         // 登録有無区分
                        string strAgematiCorrection = strkekka[7];  // アゲマチ是正
                        // A key with only eight parts gets "0" here, and LinkRound then carries
                        // "-0" as its ninth part.
                        string strSoujyun = "0";
                        if (strkekka.Length >= 9)
                        {
                            strSoujyun = strkekka[8];               // 総準出力フラグ
                        }
                        // An empty string is sent as @SOUJUN when the key has fewer than ten
                        // parts, and it also lets the carry-up check below run.
                        string strFinalYukouDaaFlg = "";            // 決勝有効打フラグ
                        if (strkekka.Length >= 10)
                        {
                            strFinalYukouDaaFlg = strkekka[9];      // 決勝有効打フラグ
                        }

                        // KyogiNo and SubNo are the raw text parts of the key, not converted
                        // numbers.
                        hashKumiInfo.Add("KyogiNo", strKyogiNo);
                        hashKumiInfo.Add("SubNo", strSubNo);

                        // 詳細情報キー

                        string strDetailKey = p_TaikaiInfo.GetPTaikaino() + "-" + strKyogiNo + "-";

                        // The detail key always ends with a hyphen, e.g. tournament "12" and event
                        // "3" give "12-3-".
                        hashKumiInfo.Add("DetailKey", strDetailKey);
                        hashKumiInfo.Add("Title", "通過記録一覧");

                        string strLinkRound = "";


                        // Rebuilds parts one to nine of the key plus the date, so a ten-part key
                        // such as "A-3-2-1-4-5-0-0-1-1" links with "A-3-2-1-4-5-0-0-1" and its
                        // tenth part dropped.
                        strLinkRound = p_strKeyHiduke + "_" + strKekkaFlag + "-" + strKyogiNo + "-" + strRoundNo + "-" + strSubNo + "-" + strKumiNo + "-" + strDispKyogiFlg + "-" + strTourokuFlg + "-" + strAgematiCorrection + "-" + strSoujyun + "_EkidenRankingChanges.html";


                        hashKumiInfo.Add("LinkRound", strLinkRound);

                        DataRow drInfo = null;

                        string strStatus = "";

                        // Subtitle is the event name and round text passed in, joined by one
                        // space.
                        string strKyogiMei_Yobi = p_strKyogiMei + " " + p_strRound;
                        hashKumiInfo.Add("SubTitle", strKyogiMei_Yobi);

                        // 得点制
                        if (strDispKyogiFlg == "8")
                        {
                            // Display type "8" is the only value that marks the output as
                            // points-based.
                            hashKumiInfo.Add("TokutenFlg", "1");
                        }
                        else
                        {
                            hashKumiInfo.Add("TokutenFlg", "0");
                        }

                        // 決失表示フラグ
                        if (strDispKyogiFlg != "8" && strRoundNo == "6")
                        {
                            // Set only for round "6" when the display type is not "8"; any other
                            // combination gives "0".
                            hashKumiInfo.Add("KeshoFlg", "1");
                        }
                        else
                        {
                            hashKumiInfo.Add("KeshoFlg", "0");
                        }


                        // Stays empty, like strStatus, when neither query returns rows in the
                        // first pass.
                        string strChakudoriTime = "";

                        // 通過記録が無い時は総合を出力する
                        Hashtable hashKumiData = new Hashtable();

                        // The array order makes table "1" fill first, and only the first pass sets
                        // status and start time from the section list.
                        string strTsuukaMarichon2 = "2";
                        string strTsuukaHalf = "1";

                        string[] strTsuukaArray = new string[] { strTsuukaHalf, strTsuukaMarichon2 };

                        // Holds exactly one row whose ResultList cell is the Hashtable below; the
                        // tables are added to that Hashtable by reference while the loop runs.
                        DataTable dtbResultInfo = new DataTable("ResultInfo");

                        dtbResultInfo.Columns.Add("ResultList", typeof(Hashtable)); // 結果一覧リスト
                        dtbResultInfo.Columns.Add("Sort", typeof(string));         // ソートキー

                        // まずは通過記録
                        DataRow drRes = dtbResultInfo.NewRow();
                        Hashtable hashTsuukaKiroku = new Hashtable();
                        drRes["ResultList"] = hashTsuukaKiroku;
                        drRes["Sort"] = strTsuukaHalf;
                        dtbResultInfo.Rows.Add(drRes);

                        // Each pass adds one DataTable under its key and fills it from a fresh
                        // query.
                        for (int i = 0; i < strTsuukaArray.Length; i++)
                        {
                            DataTable dtbResultList = new DataTable("ResultList");

                            dtbResultList.Columns.Add("KyogisyaMei", typeof(string));        // 競技者氏名
                            dtbResultList.Columns.Add("KyogisyaKana", typeof(string));        // 競技者カナ氏名
                            dtbResultList.Columns.Add("SyozokuMei", typeof(string));         // 団体名略称
                            dtbResultList.Columns.Add("SyozokuTimei", typeof(string));        // 所属地名
                            dtbResultList.Columns.Add("TeamNo", typeof(string));             // チーム番号
                            dtbResultList.Columns.Add("TeamMei", typeof(string));           // チーム名
                            dtbResultList.Columns.Add("CommentRyaku", typeof(string));       // コメント_略
                            dtbResultList.Columns.Add("Juni", typeof(string));               // 順位
                            dtbResultList.Columns.Add("RollcallFlg", typeof(string));        // 1:表示、1以外:非表示
                            dtbResultList.Columns.Add("KyogiFlg", typeof(string));           // 競技フラグ
                            dtbResultList.Columns.Add("KyogiFlg2", typeof(string));          // 競技フラグ２（追加）
                            dtbResultList.Columns.Add("Kiroku", typeof(string));            // 通過記録
                            dtbResultList.Columns.Add("Sabun", typeof(string));          // 差分

                            dtbResultList.Columns.Add("Kuriage", typeof(string));           // 繰り上げ
                            dtbResultList.Columns.Add("DnsFlg", typeof(string));
                            // Registered before any rows are added; rows added later still show up
                            // in the output because the same object is referenced.
                            hashTsuukaKiroku.Add(strTsuukaArray[i],dtbResultList);


                            // Both passes send the same parameters; what separates the two tables
                            // is the sort applied below.
                            SqlCommand cmdKukanList = sqlCon.CreateCommand();
                            cmdKukanList.CommandType = CommandType.StoredProcedure;
                            cmdKukanList.CommandText = "ResultEkidenKukanList";


                            cmdKukanList.Parameters.AddWithValue("@TAIKAINO", p_TaikaiInfo.GetPTaikaino());
                            cmdKukanList.Parameters.AddWithValue("@KYOGINO", strKyogiNo);
                            cmdKukanList.Parameters.AddWithValue("@SUBNO", strSubNo);
                            cmdKukanList.Parameters.AddWithValue("@ROUNDNO", strRoundNo);
                            cmdKukanList.Parameters.AddWithValue("@KUMINO", strKumiNo);
                            cmdKukanList.Parameters.AddWithValue("@SOUJUN", strFinalYukouDaaFlg);

                            DataTable dtblKukanList = new DataTable("ResultList");

                            SqlDataAdapter sqlDtpKukanList = new SqlDataAdapter(cmdKukanList);
                            // The adapter uses the already open connection and leaves it open for
                            // the per-lane calls.
                            sqlDtpKukanList.Fill(dtblKukanList);





                            // 掲示情報
                            if (dtblKukanList.Rows.Count > 0)
                            {
                                // In the first pass the first returned row supplies the status
                                // text and the start time for the whole document.
                                if (i == 0)
                                {
                                    drInfo = dtblKukanList.Rows[0];
                                    strStatus = ComFunc.GetKyogiStatus(drInfo["ROLLCALLFLG"].ToString(), drInfo["KYOGIFLG"].ToString(), drInfo["KYOGIFLG2"].ToString());
                                    // 着取り時刻（スタート時刻）
                                    strChakudoriTime = " スタート時刻 " + drInfo["KAISI"].ToString();
                                }
                                // まずは距離別順位で並び替え
                                DataRow[] drResult = null;

                                // Table "1" is ordered by the EXTEND4 column, which is also the
                                // rank shown; table "2" keeps the order returned by the procedure.
                                if (strTsuukaArray[i] == strTsuukaHalf)
                                {
                                    drResult = dtblKukanList.Select("", "EXTEND4");
                                }
                                else
                                {
                                    drResult = dtblKukanList.Select();

                                }

                                // One output record per returned row; team columns are always
                                // filled, even when personal columns stay blank.
                                foreach (DataRow row in drResult)
                                {
                                    DataRow drRecord = dtbResultList.NewRow();

                                    // Name, kana and affiliation are copied only when ROLLCALLFLG
                                    // is "1"; any other value leaves them empty.
                                    switch (Convert.ToString(row["ROLLCALLFLG"]))
                                    {
                                        // 0:棄権、1:完走
                                        case "1":
                                            drRecord["KyogisyaMei"] = row["KYOGISYAMEI"];
                                            drRecord["KyogisyaKana"] = row["KYOGISYAKANA"];
                                            drRecord["SyozokuMei"] = row["SYOZOKUMEI"];
                                            drRecord["SyozokuTimei"] = row["KOJINSYOZOKUTIMEI"];
                                            break;
                                        default:
                                            // 空白にして返す
                                            break;
                                    }

                                    // チーム情報
                                    drRecord["TeamNo"] = row["TEAMNO"];
                                    drRecord["TeamMei"] = row["TEAMMEI"];

                                    // When BUNRUI is "1" the source row's comment is cleared, so
                                    // it is neither shown nor collected into the legend below.
                                    if (Convert.ToString(row["BUNRUI"]) != "1")
                                    {
                                        drRecord["CommentRyaku"] = row["COMMENTRYAKU"];
                                    }
                                    else
                                    {
                                        row["COMMENTRYAKU"] = "";
                                    }

                                    // The value "9999" leaves the rank cell empty.
                                    if (row["EXTEND4"].ToString() != "9999")
                                    {
                                        drRecord["Juni"] = row["EXTEND4"];
                                    }

                                    string strDnsFlg = "0";
                                    // SYUKKETU "2" sets DnsFlg to "1" and forces the comment to
                                    // "DNS", overriding the BUNRUI rule above.
                                    if (row["SYUKKETU"].ToString() == "2")
                                    {
                                        strDnsFlg = "1";
                                        row["COMMENTRYAKU"] = "DNS";
                                        drRecord["CommentRyaku"] = row["COMMENTRYAKU"];
                                    }
                                    drRecord["DnsFlg"] = strDnsFlg;


                                    // A second query runs for every lane, reusing the same
                                    // connection inside the row loop.
                                    SqlCommand cmdKukanKiroku = sqlCon.CreateCommand();
                                    cmdKukanKiroku.CommandType = CommandType.StoredProcedure;
                                    cmdKukanKiroku.CommandText = "ResultEkidenKukanKiroku";

                                    cmdKukanKiroku.Parameters.AddWithValue("@TAIKAINO", p_TaikaiInfo.GetPTaikaino());
                                    cmdKukanKiroku.Parameters.AddWithValue("@KYOGINO", strKyogiNo);
                                    cmdKukanKiroku.Parameters.AddWithValue("@SUBNO", strSubNo);
                                    cmdKukanKiroku.Parameters.AddWithValue("@ROUNDNO", strRoundNo);
                                    cmdKukanKiroku.Parameters.AddWithValue("@KUMINO", strKumiNo);
                                    cmdKukanKiroku.Parameters.AddWithValue("@SOUJUN", strFinalYukouDaaFlg);

                                    // The event item number always comes from the first row of the
                                    // section list, whichever lane is being queried.
                                    cmdKukanKiroku.Parameters.AddWithValue("@SYUMOKUNO", dtblKukanList.Rows[0]["SYUMOKUNO"]);
                                    cmdKukanKiroku.Parameters.AddWithValue("@LANE", row["LANE"]);


                                    DataTable dtblKukanKiroku = new DataTable("ResultList");

                                    SqlDataAdapter sqlDtpKukanKiroku = new SqlDataAdapter(cmdKukanKiroku);
                                    sqlDtpKukanKiroku.Fill(dtblKukanKiroku);



                                    // 着取り一覧情報
                                    foreach (DataRow Kukanrow in dtblKukanKiroku.Rows)
                                    {
                                        // Rows with a passing time of zero or less are skipped;
                                        // when several rows qualify, each overwrites Kiroku, Sabun
                                        // and Kuriage, so the last one wins.
                                        if (Convert.ToDouble(Kukanrow["TUKAKIROKU"]) > 0)
                                        {
                                            string strKiroku = ComFunc.GetEkidenKiroku(Convert.ToDouble(Kukanrow["TUKAKIROKU"]));
                                            // 記録
                                            drRecord["Kiroku"] = strKiroku;

                                            // 区間差分(区間記録 - 区間記録(1区))
                                            string strGokaki = Convert.ToString( Kukanrow["TUKAKIROKU"]);
                                            string strFirst = Convert.ToString(Kukanrow["FIRST"]);
                                            
                                            // The two values are compared as text, so when the
                                            // lane's time equals FIRST no gap is written.
                                            if (strGokaki != strFirst)
                                            {
                                                // Splits the gap in base 60: a gap of 125 gives
                                                // 2.0833, whole part "2" and 0.0833 × 60 rounded to
                                                // 5, padded to "05".
                                                double dblValue = Convert.ToDouble(Kukanrow["TUKAKIROKU"]) - Convert.ToDouble(Kukanrow["FIRST"]);
                                                dblValue = dblValue / 60;
                                                string[] strSbn = dblValue.ToString().Split('.');
                                                double dblSeconds = Math.Round(((dblValue % 1) * 60), MidpointRounding.AwayFromZero);
                                                string TmpValue = dblSeconds.ToString();
                                                TmpValue = TmpValue.PadLeft(2, '0');
                                                // A gap of zero or less leaves Sabun empty; a
                                                // positive gap under 60 whole units prints as
                                                // "2:05".
                                                if (dblValue > 0)
                                                {
                                                    // A whole part of 60 or more gains a third field: a
                                                    // gap of 3725 gives 62.0833, then 62 / 60 gives "1"
                                                    // and 0.0333 × 60 gives "02", so "1:02:05".
                                                    if (Convert.ToDouble(strSbn[0]) >= 60)
                                                    {
                                                        double sabunValue = Convert.ToDouble(strSbn[0]) / 60;
                                                        string[] strSbnF = sabunValue.ToString().Split('.');
                                                        dblValue = Math.Round(((sabunValue % 1) * 60), MidpointRounding.AwayFromZero);
                                                        string ssabun = dblValue.ToString();
                                                        ssabun = ssabun.PadLeft(2, '0');
                                                        drRecord["Sabun"] = strSbnF[0] + ":" + ssabun + ":" + TmpValue;
                                                    }
                                                    else
                                                    {
                                                        drRecord["Sabun"] = strSbn[0] + ":" + TmpValue;
                                                    }
                                                }
                                            }
                                            // 繰り上げ表示
                                            if (strFinalYukouDaaFlg != "1")
                                            {
                                                // Skipped entirely when the tenth key part is "1".
                                                string strTotal = Convert.ToString(Kukanrow["TOTAL"]);
                                                string strKeiKiroku = Convert.ToString(Kukanrow["KEIKIROKU"]);
                                                // TOTAL と 集計記録が異なる場合に〇を出力
                                                if (strTotal != strKeiKiroku)
                                                {
                                                    drRecord["Kuriage"] = "〇";
                                                }
                                            }
                                        }
                                    }

                                    // 学年・学年表示（学年）
                                    string strEkidenFlg = "";
                                    // Option value "1" takes SEINEN, "2" takes GAKUNEN, and any
                                    // other value appends nothing.
                                    string strGakunenSetting = ComIni.GetIniValue(ComDef.CNST_OPTION_SETTING_PATH, "Output", "ResultAppendInfo");

                                    if (strGakunenSetting.Equals("1"))
                                    {
                                        strEkidenFlg = row["SEINEN"].ToString();
                                        if (strEkidenFlg.Length > 2)
                                        {
                                            // Takes up to two characters from index 2, e.g.
                                            // "20031" becomes "03"; values of two characters or
                                            // fewer are used unchanged.
                                            strEkidenFlg = strEkidenFlg.Substring(2, Math.Min(2, strEkidenFlg.Length - 2));
                                        }
                                    }
                                    else if (strGakunenSetting.Equals("2"))
                                    {
                                        strEkidenFlg = row["GAKUNEN"].ToString();
                                    }

                                    if (!string.IsNullOrEmpty(strEkidenFlg))
                                    {
                                        strEkidenFlg = "（" + strEkidenFlg + "）";
                                    }
                                    // The bracketed suffix is still appended when the name cell
                                    // was left blank, so a non-finisher can show only the suffix.
                                    drRecord["KyogisyaMei"] = drRecord["KyogisyaMei"] + strEkidenFlg;

                                    if (!string.IsNullOrEmpty(row["COMMENTRYAKU"].ToString()))
                                    {

                                        // Each comma-separated code is collected once, and only if
                                        // the shared comment table has an entry for it.
                                        string[] KomentArry = row["COMMENTRYAKU"].ToString().Split(',');

                                        for (int j = 0; j < KomentArry.Length; j++)
                                        {
                                            if (!hashKumiData.ContainsKey(KomentArry[j]) && p_CommentInfo.GetHtbComment()[KomentArry[j]] != null)
                                            {
                                                hashKumiData.Add(KomentArry[j], p_CommentInfo.GetHtbComment()[KomentArry[j]]);
                                            }

                                        }
                                    }

                                    // The record is added only after its time, gap, carry-up and
                                    // suffix are all set.
                                    dtbResultList.Rows.Add(drRecord);
                                }
                            }
                            else
                            {
                                // 総合を出力

                                SqlCommand cmdResultEkidenSougou = sqlCon.CreateCommand();
                                // Fallback when the section list is empty: overall team rows
                                // carrying only affiliation and team data, with no times.
                                cmdResultEkidenSougou.CommandType = CommandType.StoredProcedure;
                                cmdResultEkidenSougou.CommandText = "ResultEkidenSougou";

                                cmdResultEkidenSougou.Parameters.AddWithValue("@TAIKAINO", p_TaikaiInfo.GetPTaikaino());
                                cmdResultEkidenSougou.Parameters.AddWithValue("@KYOGINO", strKyogiNo);
                                cmdResultEkidenSougou.Parameters.AddWithValue("@SUBNO", strSubNo);
                                cmdResultEkidenSougou.Parameters.AddWithValue("@ROUNDNO", strRoundNo);
                                cmdResultEkidenSougou.Parameters.AddWithValue("@KUMINO", strKumiNo);
                                // Display flag 2 is passed as an integer, unlike the text
                                // parameters above.
                                cmdResultEkidenSougou.Parameters.AddWithValue("@DISPLAYFLG", 2);

                                // データ取得
                                DataTable dtblResultEkidenSougou = new DataTable("ResultList");

                                SqlDataAdapter sqlDtpResultEkidenSougou = new SqlDataAdapter(cmdResultEkidenSougou);
                                sqlDtpResultEkidenSougou.Fill(dtblResultEkidenSougou);


                                // 掲示情報
                                if (dtblResultEkidenSougou.Rows.Count > 0)
                                {
                                    // Unlike the section branch, this sets status and start time
                                    // in whichever pass reaches it, so a later pass overwrites an
                                    // earlier one.
                                    drInfo = dtblResultEkidenSougou.Rows[0];
                                    strStatus = ComFunc.GetKyogiStatusSougou(drInfo["ROLLCALLFLG"].ToString(), drInfo["KYOGIFLG"].ToString());
                                    // 着取り時刻（スタート時刻）
                                    strChakudoriTime = " スタート時刻 " + drInfo["KAISI"].ToString();

                                    // 着取り一覧情報
                                    foreach (DataRow row in dtblResultEkidenSougou.Rows)
                                    {
                                        // Affiliation is copied only when ROLLCALLFLG is "1";
                                        // names, rank, time and comments stay empty.
                                        DataRow drRecord = dtbResultList.NewRow();

                                        switch (Convert.ToString(row["ROLLCALLFLG"]))
                                        {
                                            // 0:棄権、1:完走
                                            case "1":
                                                drRecord["SyozokuMei"] = row["SYOZOKUMEI"];
                                                drRecord["SyozokuTimei"] = row["SYOZOKUTIMEI"];
                                                break;
                                            default:
                                                // 空白にして返す
                                                break;
                                        }

                                        // チーム情報
                                        drRecord["TeamNo"] = row["TEAMNO"];
                                        drRecord["TeamMei"] = row["TEAMMEI"];

                                        dtbResultList.Rows.Add(drRecord);
                                    }
                                }
                            }



                        }
                        // Written after both passes, so these hold the values from the last pass
                        // that set them.
                        hashKumiInfo.Add("Status", strStatus);
                        hashKumiInfo.Add("ShoshuJikan", strChakudoriTime);

                        hashKumiInfo.Add("ResultInfo", dtbResultInfo);

                        string strCommentSetsumei = "";
                        // Joins the explanation text of each collected comment with "、", in
                        // Hashtable enumeration order, which need not match the order first seen.
                        foreach (string key in hashKumiData.Keys)
                        {
                            if (!String.IsNullOrEmpty(strCommentSetsumei))
                            {
                                strCommentSetsumei += "、";
                            }

                            strCommentSetsumei = strCommentSetsumei + ((Hashtable)hashKumiData[key])["CommentSetsumei"];
                        }

                        hashKumiInfo.Add("CommentSetsumei", strCommentSetsumei);
                    }
                }
                catch (Exception err)
                {
                    // Rethrows whatever the query phase raised, leaving the caller to report it.
                    throw err;
                }

                //------------------------------------------------------
                // 出力
                //------------------------------------------------------
                try
                {
                    // The JSON and HTML share the stem date_key_, e.g.
                    // "d_A-3-2-1-4-5-0-0_ResultEkidenTuka.json".
                    string strOutPath = "result/ekiden/";

                    string strFilename = p_strKeyHiduke + "_" + p_strKekkaFlg + "_";

                    ComFunc.OutputJson(hashKumiInfo, strOutPath, strFilename + "ResultEkidenTuka.json", p_bolForcedFlg);

                    // The HTML is a fixed template copied to the public folder; the overwrite flag
                    // is passed to both writes.
                    ComFunc.FileCopy(
                        ComDef.CNST_PATH_BASE_HTML + "ResultEkiden/ResultEkidenTuka.html", ComFunc.GetPathSHtml() + strOutPath + strFilename + "ResultEkidenTuka.html",
                        p_bolForcedFlg);

                }
                catch (Exception err)
                {
                    // Rethrows output failures; the JSON may already exist if only the template
                    // copy failed.
                    throw err;
                }
            }
            catch (Exception err)
            {
                // Outermost rethrow; no cleanup is needed beyond the using block above.
                throw err;
            }
        }
    }
}
