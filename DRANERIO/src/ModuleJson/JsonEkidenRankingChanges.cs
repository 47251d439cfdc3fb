/*
 * Builds a ranking-change table for one relay race and writes it as JSON plus a copied HTML page.
 * OutputJson splits the hyphen-separated result key the same way the entry-list class does. It
 * then calls two stored procedures on one connection: LapInfo, whose row count alone sets how many
 * laps there are, and EkidenRankingTable, whose comma-separated EXTEND4_LIST gives one integer per
 * lap for each team. The lap count read first sizes the columns that the second step fills, so the
 * two results must agree. Teams may be reordered by one lap's value, and each team is output with
 * a nested table of per-lap values.
 */
using System;
using System.Collections;
using System.Linq;
using System.Data;
using System.Data.SqlClient;
using DRANERIO.DRANERIO.Module;

namespace DRANERIO.DRANERIO.ModuleJson
{
    /*******************************************************************************

　　 テーブル名称：JsonEkidenRankingChanges()
　　 機　　能　　：リザルト順位変動表クラス

  *******************************************************************************/
    /// <summary>
    /// リザルト順位変動表クラス
    /// </summary>
    public class JsonEkidenRankingChanges
    {

        Logger PLogOutput;
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public JsonEkidenRankingChanges(ref Logger p_LogOutput)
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
            , string p_strKeyHiduke, string p_strKekkaFlg, string p_strKyogiMei, string p_strRound, string p_strChakudori
            , Hashtable p_htbKumiShowshuJikan, bool p_bolForcedFlg = false)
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
                        // Key parts are read as in the entry list: part 0 is skipped and at least
                        // eight parts are required.
                        string strKyogiNo = strParam[1];
                        string strRoundNo = strParam[2];
                        string strSubNo = strParam[3];
                        string strKumiNo = strParam[4];
                        string strFinalFlg = strParam[5];
                        string strOneToEightFlg = strParam[6];
                        string strGroupFlg = strParam[7];
                        string strTournamentNo = null;
                        if (strParam.Length >= 9)
                        {
                            strTournamentNo = strParam[8];
                        }

                        objHt.Add("KyogiNo", strKyogiNo);
                        objHt.Add("SubNo", strSubNo);

                        string strDetailKey = p_TaikaiInfo.GetPTaikaino() + "-" + strKyogiNo + "-";
                        objHt.Add("DetailKey", strDetailKey);

                        //タイトル設定
                        objHt.Add("Title", "順位変動表");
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
                        else
                        {
                            objHt.Add("KeshoFlg", "0");
                        }
                        // Stays empty unless the ranking procedure returns rows. Its value names
                        // the lap column used to sort teams.
                        string strSort = "";

                        /*区間数*/
                        DataTable dtbKukanSu = new DataTable("KukanSu");
                        dtbKukanSu.Columns.Add("Kukan", typeof(string));
                        SqlCommand objControlCmd = objConn.CreateCommand();
                        objControlCmd.CommandType = System.Data.CommandType.StoredProcedure;
                        objControlCmd.CommandText = "LapInfo";
                        objControlCmd.Parameters.AddWithValue("@TAIKAINO", p_TaikaiInfo.GetPTaikaino());
                        objControlCmd.Parameters.AddWithValue("@KYOGINO", strKyogiNo);
                        objControlCmd.Parameters.AddWithValue("@SUBNO", strSubNo);
                        objControlCmd.Parameters.AddWithValue("@ROUNDNO", strRoundNo);
                        objControlCmd.Parameters.AddWithValue("@KUMINO", strKumiNo);
                        DataTable dtExKukanSu = new DataTable();
                        SqlDataAdapter adapter = new SqlDataAdapter(objControlCmd);
                        adapter.Fill(dtExKukanSu);
                        // Only the number of LapInfo rows matters; their content is not read.
                        // Three rows give the labels 第1区, 第2区, 第3区 and iRunKumiSu 3.
                        int iRunKumiSu = 0;
                        if (dtExKukanSu.Rows.Count > 0)
                        {
                            foreach (DataRow dr in dtExKukanSu.Rows)
                            {
                                iRunKumiSu++;
                                DataRow drRecord = dtbKukanSu.NewRow();
                                drRecord["Kukan"] = "第" + iRunKumiSu + "区";
                                dtbKukanSu.Rows.Add(drRecord);
                            }
                        }
                        // KukanSu is added even when there are no laps, as an empty one-column
                        // table.
                        objHt.Add("KukanSu", dtbKukanSu);
                        //結果
                        DataTable dt_ResultInfo = new DataTable("ResultInfo");
                        dt_ResultInfo.Columns.Add("KyogisyaNo", typeof(string));
                        dt_ResultInfo.Columns.Add("KyogisyaMei", typeof(string));
                        // This second table, also named ResultInfo, is the one placed in the
                        // output. It gets its columns only when ranking rows exist, so with none
                        // the output holds a table with no columns and no rows.
                        DataTable dt_dtbResultInfo = new DataTable("ResultInfo");
                        // The int-typed lap columns Kukan1..KukanN make the later sort numeric, so
                        // 10 sorts after 9 rather than after 1.
                        for (int i = 1; i <= iRunKumiSu; i++)
                        {
                            dt_ResultInfo.Columns.Add("Kukan" + i, typeof(int));
                        }
                        SqlCommand objControlCmd1 = objConn.CreateCommand();
                        objControlCmd1.CommandType = System.Data.CommandType.StoredProcedure;
                        objControlCmd1.CommandText = "EkidenRankingTable";
                        objControlCmd1.Parameters.AddWithValue("@TAIKAINO", p_TaikaiInfo.GetPTaikaino());
                        objControlCmd1.Parameters.AddWithValue("@KYOGINO", strKyogiNo);
                        objControlCmd1.Parameters.AddWithValue("@ROUNDNO", strRoundNo);
                        objControlCmd1.Parameters.AddWithValue("@SUBNO", strSubNo);
                        objControlCmd1.Parameters.AddWithValue("@KUMINO", strKumiNo);
                        DataTable dtEkiResult = new DataTable();
                        SqlDataAdapter adapter1 = new SqlDataAdapter(objControlCmd1);
                        adapter1.Fill(dtEkiResult);
                        if (dtEkiResult.Rows.Count > 0)
                        {
                            // SORT is read from the first row only and applies to the whole table.
                            strSort = dtEkiResult.Rows[0]["SORT"].ToString();
                            foreach (DataRow dr in dtEkiResult.Rows)
                            {
                                DataRow drRecord = dt_ResultInfo.NewRow();
                                drRecord["KyogisyaNo"] = dr["KYOGISYANO"];
                                drRecord["KyogisyaMei"] = dr["KYOGISYAMEI"];

                                //区のデータ整形
                                string[] parts = Convert.ToString(dr["EXTEND4_LIST"]).Split(',');
                                int[] innums = Array.ConvertAll(parts, int.Parse);
                                for (int j = 0; j < iRunKumiSu; j++)
                                {
                                    drRecord["Kukan" + (j + 1)] = innums[j];
                                }

                                dt_ResultInfo.Rows.Add(drRecord);
                            }

                            //ソート判定
                            DataRow[] drsInfoToSort = null;
                            if (strSort != "")
                            {
                                // SORT names a lap: "3" sorts ascending by Kukan3, so the smallest
                                // value in that lap comes first. The empty filter keeps all rows,
                                // and a SORT that names no existing column makes Select throw.
                                drsInfoToSort = dt_ResultInfo.Select("", "Kukan" + strSort);
                            }
                            else
                            {
                                // Without SORT, Select() returns all rows in procedure order.
                                drsInfoToSort = dt_ResultInfo.Select();
                            }

                            //区の配列に変える
                            dt_dtbResultInfo.Columns.Add("KyogisyaNo", typeof(string));
                            dt_dtbResultInfo.Columns.Add("KyogisyaMei", typeof(string));
                            dt_dtbResultInfo.Columns.Add("KukanJyuni", typeof(DataTable));
                            foreach (DataRow dr in drsInfoToSort)
                            {
                                DataRow drRecord = dt_dtbResultInfo.NewRow();
                                // dr comes from dt_ResultInfo, whose columns are KyogisyaNo and
                                // KyogisyaMei. The upper-case names still resolve because
                                // DataTable column lookup falls back to a case-insensitive match.
                                drRecord["KyogisyaNo"] = dr["KYOGISYANO"];
                                drRecord["KyogisyaMei"] = dr["KYOGISYAMEI"];

                                // 区のTABLE
                                DataTable dtKukan = new DataTable("KukanJyuni");
                                // Each team gets its own KukanJyuni table. Attaching it before its
                                // column is added still works, since the row stores a reference to
                                // that same table.
                                drRecord["KukanJyuni"] = dtKukan;
                                dtKukan.Columns.Add("Jyuni", typeof(string));
                                // One Jyuni row is added per lap, in lap order, so every nested
                                // table has exactly iRunKumiSu rows even when some are blank.
                                for (int j = 1; j <= iRunKumiSu; j++)
                                {
                                    DataRow drKukan = dtKukan.NewRow();
                                    // A lap value of 9999 leaves Jyuni as DBNull instead of
                                    // copying the number. Any other value is stored in its string
                                    // form.
                                    if (dr["Kukan" + j].ToString() != "9999")
                                    {
                                        drKukan["Jyuni"] = dr["Kukan" + j];
                                    }
                                    dtKukan.Rows.Add(drKukan);
                                }
                                dt_dtbResultInfo.Rows.Add(drRecord);
                            }
                        }
                        // Only the nested table goes into the output; the flat dt_ResultInfo
                        // serves only as the sort source.
                        objHt.Add("ResultInfo", dt_dtbResultInfo);
                    }
                }
                catch (Exception ex)
                {
                    // A failed query or parse ends the call here, before any file is written.
                    throw ex;
                }

                #endregion
                #region 出力処理

                /* jsonファイル, htmlファイル */
                try
                {
                    // Uses the same naming as the entry list with the suffix EkidenRankingChanges,
                    // e.g. "D_K_EkidenRankingChanges.json". p_bolForcedFlg goes unchanged to both
                    // the write and the copy.
                    string strJsonBasePath = "result/ekiden/";
                    string strJsonFileName = p_strKeyHiduke + "_"
                                           + p_strKekkaFlg + "_";
                    ComFunc.OutputJson(objHt, strJsonBasePath, strJsonFileName + "EkidenRankingChanges.json", p_bolForcedFlg);
                    ComFunc.FileCopy(ComDef.CNST_PATH_BASE_HTML + "ResultEkiden/EkidenRankingChanges.html"
                    , ComFunc.GetPathSHtml() + strJsonBasePath + strJsonFileName + "EkidenRankingChanges.html", p_bolForcedFlg);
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
