/*
 * Builds the combined-event historical records JSON for one meet. One stored procedure lists the
 * records, which are grouped by event and sub number. For each record, a second procedure fetches
 * its per-discipline breakdown, and that breakdown is nested in the row as a Details table. Rows
 * carry a display name from CommentInfo and a record value reformatted from decimal. The result is
 * written as RekidaiKirokuKonsei.json under rekidai via ComFunc.OutputJson; the label delegate is
 * called at the start and the progress delegate in finally.
 */
using System;
using System.Collections;
using System.Data;
using System.Data.SqlClient;
using DRANERIO.DRANERIO.Module;

namespace DRANERIO.DRANERIO.ModuleJson
{
    /// <summary>
    /// 歴代記録（混成）JSON出力クラス
    /// </summary>
    public class JsonRekidaiKirokuKonsei
    {
        #region 変数宣言

        /// <summary>
        /// Caller's logger, used for the start, success, error and end lines.
        /// </summary>
        private Logger PLogOutput;

        #endregion

        #region コンストラクタ

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="p_LogOutput">ログ出力クラス</param>
        public JsonRekidaiKirokuKonsei(ref Logger p_LogOutput)
        {
            this.PLogOutput = p_LogOutput;
        }

        #endregion

        #region 一覧JSON出力

        /// <summary>
        /// 一覧JSON出力
        /// </summary>
        public void OutputJson(TaikaiInfo p_TaikaiInfo
                                , CommentInfo p_CommentInfo
                                , DelSetPgbOutput p_pgbOutputTask
                                , DelSetLblOutputFile p_pgbOutputFileTask
                                , bool p_bolForcedFlg = false)
        {
            try
            {
                p_pgbOutputFileTask("『歴代記録（混成）』出力中");
                this.PLogOutput.OutputLog("「歴代記録（混成）」	出力開始");

                // 出力対象データ取得
                Hashtable htbOutputJson = new Hashtable();

                try
                {
                    // DB接続し、歴代記録（混成）データ取得
                    using (SqlConnection con = new SqlConnection(ComFunc.GetConnectionString()))
                    {
                        con.Open();

                        // 歴代記録（コメント付き）取得SQL作成
                        SqlCommand cmd = con.CreateCommand();
                        cmd.CommandType = CommandType.StoredProcedure;
                        cmd.CommandText = "Rekidai_All";
                        // The same connection stays open for this list query and for every detail
                        // query issued inside the loop below.
                        cmd.Parameters.AddWithValue("@TAIKAINO", p_TaikaiInfo.GetPTaikaino());

                        // 歴代記録（コメント付き）取得SQL
                        DataTable dtbKiroku = new DataTable();
                        SqlDataAdapter sda = new SqlDataAdapter(cmd);
                        sda.Fill(dtbKiroku);

                        // Tracks the table created last. Rows reach the table of their own key
                        // only if the procedure returns each key's rows together; otherwise they
                        // join the most recent table.
                        DataTable dtbRekidaiKirokus = null;
                        Hashtable htbRekidaiKiroku = new Hashtable();

                        foreach (DataRow dr in dtbKiroku.Rows)
                        {
                            string strKey = dr["KYOGINO"].ToString() + "-" + dr["SABUNO"].ToString();

                            if (!htbRekidaiKiroku.ContainsKey(strKey))
                            {
                                dtbRekidaiKirokus = new DataTable();
                                dtbRekidaiKirokus.Columns.Add("Shubetsu", typeof(string));
                                dtbRekidaiKirokus.Columns.Add("SenshuMei", typeof(string));
                                dtbRekidaiKirokus.Columns.Add("Kiroku", typeof(string));
                                dtbRekidaiKirokus.Columns.Add("Hizuke", typeof(string));
                                // Details holds a nested DataTable rather than a string, so each
                                // record row can carry its own breakdown rows.
                                dtbRekidaiKirokus.Columns.Add("Details", typeof(DataTable));
                                dtbRekidaiKirokus.Columns.Add("ShubetsuMei", typeof(string));
                                htbRekidaiKiroku.Add(strKey, dtbRekidaiKirokus);
                            }

                            DataRow drRow = dtbRekidaiKirokus.NewRow();

                            // A null record stays an empty string rather than DBNull.
                            string strKiroku = "";
                            if (!dr.IsNull("KIROKU"))
                            {
                                // The cast requires KIROKU to come back as a SQL decimal; any
                                // other column type throws InvalidCastException. G29 drops
                                // trailing zeros, e.g. 7123.00 becomes "7123" and 12.50 becomes
                                // "12.5".
                                decimal decKiroku = (decimal)dr["KIROKU"];
                                strKiroku = decKiroku.ToString("G29");
                            }

                            drRow["Shubetsu"] = dr["COMMENTRYAKU"];
                            drRow["SenshuMei"] = dr["SENSYUMEI"];
                            drRow["Kiroku"] = strKiroku;
                            drRow["Hizuke"] = dr["HIDUKE"];
                            // Cleared first; it is replaced below only when the detail procedure
                            // returns rows.
                            drRow["Details"] = null;

                            Hashtable htbComment = p_CommentInfo.GetHtbComment();
                            // A missing comment key leaves ShubetsuMei unset.
                            if (htbComment.ContainsKey(dr["COMMENTRYAKU"]))
                            {
                                Hashtable htbCommentRow = (Hashtable)htbComment[dr["COMMENTRYAKU"]];
                                drRow["ShubetsuMei"] = htbCommentRow["CommentMei"];
                            }

                            dtbRekidaiKirokus.Rows.Add(drRow);

                            // 混成歴代記録詳細SQL作成
                            SqlCommand cmdMemberChenge = con.CreateCommand();
                            cmdMemberChenge.CommandType = CommandType.StoredProcedure;
                            cmdMemberChenge.CommandText = "KonseiRekidaiDetails";
                            cmdMemberChenge.Parameters.AddWithValue("@TAIKAINO", p_TaikaiInfo.GetPTaikaino());
                            // REKIDAINO ties the detail query to this record, so one extra round
                            // trip is made for every record row.
                            cmdMemberChenge.Parameters.AddWithValue("@REKIDAINO", dr["REKIDAINO"]);

                            // 混成歴代記録詳細SQL
                            DataTable dtDetails = new DataTable();
                            SqlDataAdapter sdaMemberChenge = new SqlDataAdapter(cmdMemberChenge);
                            sdaMemberChenge.Fill(dtDetails);

                            // With no detail rows, the Details column keeps the value set above,
                            // and no empty table is attached.
                            if (dtDetails.Rows.Count > 0)
                            {
                                DataTable detailsTable = new DataTable();
                                detailsTable.Columns.Add("ShumokuMei", typeof(string));
                                detailsTable.Columns.Add("Kiroku", typeof(string));
                                // The table is attached before it is filled; the row holds a
                                // reference to it, so the rows added below still appear in the
                                // output.
                                drRow["Details"] = detailsTable;


                                foreach (DataRow details in dtDetails.Rows)
                                {
                                    DataRow detailsRow = detailsTable.NewRow();

                                    detailsRow["ShumokuMei"] = details["SYUMOKUMEI"];
                                    // The detail KIROKU is copied as returned, without the G29
                                    // formatting applied to the main record.
                                    detailsRow["Kiroku"] = details["KIROKU"];

                                    detailsTable.Rows.Add(detailsRow);

                                }

                            }
                        }

                        // The map of key to table is written under RekidaiKirokuList.
                        htbOutputJson.Add("RekidaiKirokuList", htbRekidaiKiroku);
                    }
                }
                catch (Exception e)
                {
                    throw e;
                }

                // JSON出力
                try
                {
                    ComFunc.OutputJson(htbOutputJson
                                       , "rekidai/"
                                       , "RekidaiKirokuKonsei.json"
                                       , p_bolForcedFlg);

                }
                catch (Exception e)
                {
                    throw e;
                }

                this.PLogOutput.OutputLog("「歴代記録（混成）」	エラー無");
            }
            catch (Exception e)
            {
                this.PLogOutput.ErrorLog("「歴代記録（混成）」	エラー有", e);
                // The error is logged here once and then passed on to the caller.
                throw e;
            }
            finally
            {
                this.PLogOutput.OutputLog("「歴代記録（混成）」	出力終了");
                // Called in finally, so the caller gets the progress value 2 on success and
                // failure alike.
                p_pgbOutputTask(2);
            }
        }

        /// <summary>
        ///  プログレスバー設定
        /// </summary>
        /// <param name="p_intProgress">経過</param>
        public delegate void DelSetPgbOutput(int p_intProgress);

        /// <summary>
        /// 出力ファイル名ラベル書き込み
        /// </summary>
        /// <param name="p_strFileName">ファイル名</param>
        public delegate void DelSetLblOutputFile(string p_strFileName);

        #endregion

    }
}
