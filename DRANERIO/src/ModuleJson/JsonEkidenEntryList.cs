/*
 * Builds the entry list for one relay race and writes it as a JSON file plus a copied HTML page.
 * OutputJson first splits the hyphen-separated result key into the KyogiNo, RoundNo, SubNo and
 * KumiNo values and fills a Hashtable with titles and display flags. It then runs the
 * ResultEkidenEntryList stored procedure and reshapes the rows into a ResultInfo table in which
 * each team starts with a header row followed by a team-detail row. Only after the whole read
 * succeeds does it write the JSON and copy the HTML template, both named from the date and the
 * result key under result/ekiden/.
 */
using System;
using System.Runtime.InteropServices;
using System.Collections;
using System.Data;
using System.Security.Cryptography;
using System.Data.SqlClient;
using DRANERIO.DRANERIO.Module;

namespace DRANERIO.DRANERIO.ModuleJson
{
    /*******************************************************************************

　　 テーブル名称：JsonEkidenEntryList()
　　 機　　能　　：駅伝リザルト：エントリーリストのデータ管理を行うクラス

   *******************************************************************************/
    /// <summary>
    ///  駅伝リザルト：エントリーリストのデータ管理を行うクラス
    /// </summary>
    public class JsonEkidenEntryList
    {

        Logger PLogOutput;
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public JsonEkidenEntryList(ref Logger p_LogOutput)
        {
            PLogOutput = p_LogOutput;
        }

        /// <summary>
        /// JSON/HTMLファイルを出力する
        /// </summary>
        /// <param name="p_TaikaiInfo">TaikaiInfoクラス</param>
        /// <param name="p_CommentInfo">CommentInfoクラス</param>
        /// <param name="p_strKeyHiduke">日付</param>
        /// <param name="p_strKekkaFlg">試合結果フラグ</param>
        /// <param name="p_strKyogiMei">競技名</param>
        /// <param name="p_strRound">ラウンド</param>
        /// <param name="p_strChakudori">着外取得タイプ</param>
        public void OutputJson(TaikaiInfo p_TaikaiInfo, CommentInfo p_CommentInfo
            , string p_strKeyHiduke, string p_strKekkaFlg, string p_strKyogiMei, string p_strRound, string p_strChakudori, bool p_bolForcedFlg = false)
        {
            try
            {
                //インスタンス色々
                Hashtable objHt = new Hashtable();
                /* ==============================================
                   DB操作
                 * ============================================== */
                #region DB読み込み

                /* DB読み込み */
                try
                {
                    using (SqlConnection objConn = new SqlConnection(ComFunc.GetConnectionString()))
                    {
                        objConn.Open();

                        /* パラメーター分解 */
                        String[] strParam = p_strKekkaFlg.Split('-');
                        // Element 0 of the key is not read, and the key needs at least eight
                        // hyphen-separated parts or indexing throws. Example: "X-3-6-1-2-0-0-0"
                        // gives KyogiNo 3, RoundNo 6, SubNo 1, KumiNo 2 and final flag 0.
                        string strKyogiNo = strParam[1];
                        string strRoundNo = strParam[2];
                        string strSubNo = strParam[3];
                        string strKumiNo = strParam[4];
                        string strFinalFlg = strParam[5];
                        string strOneToEightFlg = strParam[6];
                        string strGroupFlg = strParam[7];
                        string strTournamentNo = null;
                        // A ninth part is optional. With only eight parts, strTournamentNo stays
                        // null.
                        if (strParam.Length >= 9)
                        {
                            strTournamentNo = strParam[8];
                        }

                        objHt.Add("KyogiNo", strKyogiNo);
                        objHt.Add("SubNo", strSubNo);

                        // With tournament 5 and KyogiNo 3 this is "5-3-", trailing hyphen
                        // included. An unset tournament number gives "-3-".
                        string strDetailKey = p_TaikaiInfo.GetPTaikaino() + "-" + strKyogiNo + "-";
                        objHt.Add("DetailKey", strDetailKey);

                        //タイトル設定
                        objHt.Add("Title", "エントリーリスト");
                        objHt.Add("SubTitle", p_strKyogiMei);

                        //得点競技かどうか
                        if (string.Equals(strFinalFlg, "8"))
                        {
                            objHt.Add("TokutenFlg", "1");
                        }
                        else
                        {
                            objHt.Add("TokutenFlg", "0");
                        }

                        //編集要領
                        if (!string.Equals(strFinalFlg, "8") && string.Equals(strRoundNo, "6"))
                        {
                            objHt.Add("KeshoFlg", "1");
                        }
                        else{
                            objHt.Add("KeshoFlg", "0");
                        }

                        /* 結果情報 */
                        DataTable dtbResult = new DataTable("ResultInfo");
                        dtbResult.Columns.Add("No", typeof(string));
                        dtbResult.Columns.Add("TeamMei", typeof(string));
                        dtbResult.Columns.Add("Soujun", typeof(string));
                        dtbResult.Columns.Add("KyogisyaMei", typeof(string));
                        dtbResult.Columns.Add("KyogisyaKana", typeof(string));
                        dtbResult.Columns.Add("Seibetu", typeof(string));
                        dtbResult.Columns.Add("KojinSyozokuTimei", typeof(string));
                        dtbResult.Columns.Add("KojinSyozokuMei", typeof(string));
                        dtbResult.Columns.Add("StyleFlg", typeof(string));
                        SqlCommand objControlCmd = objConn.CreateCommand();
                        objControlCmd.CommandType = System.Data.CommandType.StoredProcedure;
                        objControlCmd.CommandText = "ResultEkidenEntryList";
                        objControlCmd.Parameters.AddWithValue("@TAIKAINO", p_TaikaiInfo.GetPTaikaino());
                        objControlCmd.Parameters.AddWithValue("@KYOGINO", strKyogiNo);
                        objControlCmd.Parameters.AddWithValue("@ROUNDNO", strRoundNo);
                        objControlCmd.Parameters.AddWithValue("@SUBNO", strSubNo);
                        objControlCmd.Parameters.AddWithValue("@KUMINO", strKumiNo);
                        DataTable ekidenTable = new DataTable();
                        SqlDataAdapter adapter = new SqlDataAdapter(objControlCmd);
                        adapter.Fill(ekidenTable);
                        // With no rows, ResultInfo is still added, with its columns and zero rows.
                        if (ekidenTable.Rows.Count > 0)
                        {
                            // SAVE_PARAM_KYOGISYANO remembers the team number of the last header.
                            // STYLE_FLG marks that the next row must become the team-detail row.
                            // Both carry over from one row of the loop to the next.
                            string SAVE_PARAM_KYOGISYANO = "";
                            string STYLE_FLG = "";
                            foreach (DataRow r in ekidenTable.Rows)
                            {
                                //ヘッダーの場合
                                string KYOGISYANO = Convert.ToString(r["KYOGISYANO"]);
                                DataRow drRecord = dtbResult.NewRow();
                                // Trace for rows of team 12, 12, 12, then 15. The first 12 becomes
                                // a header (No, TeamMei, StyleFlg 1). The second becomes the
                                // detail row with affiliation text and StyleFlg 2. The third
                                // matches the saved number while STYLE_FLG is empty, so it gets
                                // neither and StyleFlg stays null. The first 15 starts a new
                                // header. Every row, header or not, still carries its own runner
                                // fields set below.
                                if (SAVE_PARAM_KYOGISYANO != KYOGISYANO && STYLE_FLG == "")
                                {
                                    drRecord["No"] = r["KYOGISYANO"];
                                    drRecord["TeamMei"] = r["TEAMMEI"];
                                    drRecord["StyleFlg"] = 1;
                                    SAVE_PARAM_KYOGISYANO = KYOGISYANO;
                                    STYLE_FLG = "1";
                                }else if(STYLE_FLG == "1")
                                {
                                    // This concatenates object values, so a DBNull in either
                                    // column contributes an empty string to the text.
                                    drRecord["TeamMei"] = r["SYOZOKUMEI"] + " ・" + r["SYOZOKUTIMEI"];
                                    drRecord["StyleFlg"] = 2;
                                    STYLE_FLG ="";
                                }
                                //点呼フラグが1の場合、走順を設定
                                if (Convert.ToString(r["ROLLCALLFLG"]) == "1")
                                {
                                    drRecord["Soujun"] = r["SOUJUN"];
                                }
                                drRecord["KyogisyaMei"] = r["KYOGISYAMEI"];
                                drRecord["KyogisyaKana"] = r["KYOGISYAKANA"];
                                drRecord["Seibetu"] = r["SEIBETU"];
                                drRecord["KojinSyozokuTimei"] = r["KOJINSYOZOKUTIMEI"];
                                drRecord["KojinSyozokuMei"] = r["KOJINSYOZOKUMEI"];
                                string strAppInfo = "";
                                // The option is read from the settings file once per row. "1"
                                // appends part of SEINEN, "2" appends GAKUNEN, and any other value
                                // appends nothing.
                                string infoChoice = ComIni.GetIniValue(ComDef.CNST_OPTION_SETTING_PATH, "Output", "ResultAppendInfo");
                                if (infoChoice.Equals("1"))
                                {
                                    // 年次
                                    strAppInfo = r["SEINEN"].ToString();
                                    // Keeps at most the third and fourth characters: "12345"
                                    // becomes "34" and "123" becomes "3". Values of two characters
                                    // or fewer are kept whole.
                                    if (strAppInfo.Length > 2)
                                    {
                                        strAppInfo = strAppInfo.Substring(2, Math.Min(2, strAppInfo.Length - 2));
                                    }
                                }
                                else if (infoChoice.Equals("2"))
                                {
                                    // 学年
                                    strAppInfo = r["GAKUNEN"].ToString();
                                }
                                // An empty suffix stays empty, so no bare parentheses are added.
                                // Otherwise it is wrapped in full-width parentheses, e.g. "34"
                                // becomes "（34）".
                                if (!string.IsNullOrEmpty(strAppInfo))
                                {
                                    strAppInfo = "（" + strAppInfo + "）";
                                }
                                // Concatenates onto the name already set, giving e.g. "name（34）".
                                // With an empty suffix the name text is unchanged.
                                drRecord["KyogisyaMei"] += strAppInfo;
                                dtbResult.Rows.Add(drRecord);
                            }
                        }
                        objHt.Add("ResultInfo", dtbResult);
                    }
                }
                catch (Exception ex)
                {
                    // A read or reshape failure ends the call here, before any file is written.
                    throw ex;
                }

                #endregion
                #region 出力処理

                /* jsonファイル, htmlファイル */
                try
                {
                    // File names combine the date and the whole result key. Date D and key K give
                    // "D_K_EkidenEntryList.json" and "D_K_EkidenEntryList.html".
                    string strJsonBasePath = "result/ekiden/";
                    string strJsonFileName = p_strKeyHiduke + "_"
                                           + p_strKekkaFlg + "_";
                    // p_bolForcedFlg is passed unchanged to both the JSON write and the HTML
                    // template copy.
                    ComFunc.OutputJson(objHt, strJsonBasePath, strJsonFileName + "EkidenEntryList.json", p_bolForcedFlg);
                    ComFunc.FileCopy(ComDef.CNST_PATH_BASE_HTML + "ResultEkiden/EkidenEntryList.html"
                    , ComFunc.GetPathSHtml() + strJsonBasePath + strJsonFileName + "EkidenEntryList.html", p_bolForcedFlg);
                }
                catch (Exception ex)
                {
                    throw ex;
                }

                #endregion
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }
}
