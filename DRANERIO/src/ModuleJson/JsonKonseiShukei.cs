/*
 * Builds the combined-event tally page. The per-event data comes from stored procedures, and each
 * event is marked tallied, in progress or untallied from the score flags of its sub-events.
 * OutputJson drives the order: GetData builds the list table, OutputResult writes one detail page
 * per row's Details key, and then the list JSON, the HTML template and a copy of the data on
 * TaikaiInfo are written. Progress and the current file name go out through the two nested
 * delegates. One logger given at construction is shared with every detail writer.
 */
using System;
using System.Data.SqlClient;
using DRANERIO.DRANERIO.Module;
using System.Data;

namespace DRANERIO.DRANERIO.ModuleJson
{
    /// <summary>
    /// 混成集計の出力を制御する
    /// </summary>
    public class JsonKonseiShukei
    {
        /// <summary>
        /// Logger used for every start, end and error line; OutputResult also passes it to each
        /// JsonKonseiResult it creates.
        /// </summary>
        private Logger PLogOutput;

        #region コンストラクタ
        /// <summary>
        /// The logger is taken by ref but copied into the field, so only the instance passed at
        /// construction is used afterwards.
        /// </summary>
        public JsonKonseiShukei(ref Logger p_LogOutput)
        {
            this.PLogOutput = p_LogOutput;
        }
        #endregion

        /// <summary>
        /// 混成集計画面JSON出力処理
        /// </summary>
        /// <param name="p_CommentInfo"></param>
        /// <param name="p_pgbOutputTask"></param>
        /// <param name="p_pgbOutputFileTask"></param>
        /// <param name="p_bolOutputTask"></param>
        /// <param name="p_bolForcedFlg"></param>
        public void OutputJson(ref TaikaiInfo p_TaikaiInfo, CommentInfo p_CommentInfo, DelSetPgbOutput p_pgbOutputTask, DelSetLblOutputFile p_pgbOutputFileTask, System.Threading.CancellationTokenSource p_ctsOutput, bool p_bolForcedFlg = false)
        {
            try
            {
                PLogOutput.OutputLog("「混成集計」\t出力開始");

                bool bolError = false;

                // Runs exactly once; the loop exists so a cancellation check can break out and
                // skip the list output straight to the error check below.
                for (int i = 0; i < 1;i++ )
                {
                    // Queries the database; an exception here skips both progress reports and
                    // reaches the outer catch.
                    System.Collections.Hashtable htbKonseiInfo = GetData(p_TaikaiInfo);

                    p_pgbOutputFileTask("『混成集計』出力中");
                    try
                    {
                        #region 混成集計出力
                        // GetData always stores a DataTable under this key, so the cast holds;
                        // with no events the loop body never runs.
                        foreach (DataRow row in ((DataTable)htbKonseiInfo["KonseiShukeiList"]).Rows)
                        {
                            try
                            {
                                // Details holds the meet-event key such as "123-5", so a detail
                                // page is attempted for every event, even untallied ones whose
                                // Link was cleared.
                                OutputResult(p_TaikaiInfo, p_CommentInfo, row["Details"].ToString(), p_bolForcedFlg);
                            }
                            catch (Exception ex)
                            {
                                // A failed detail is logged and flagged, but the loop goes on with
                                // the next event; the flag turns into an exception only after the
                                // list has been written.
                                PLogOutput.ErrorLog("「混成集計」\t詳細エラー有[" + row["Details"].ToString() + "]", ex);
                                bolError = true;

                            }
                            // Cancellation is checked only between events, so a detail already
                            // started always runs to its end.
                            if (p_ctsOutput.IsCancellationRequested) break;
                        }
                        if (!bolError) PLogOutput.OutputLog("「混成集計」\t詳細エラー無");
                        // Leaving here skips the list JSON, the template copy and the update of
                        // TaikaiInfo, though the finally still reports progress 10.
                        if (p_ctsOutput.IsCancellationRequested) break;
                        #endregion
                    }
                    catch (Exception ex)
                    {
                        throw;
                    }
                    finally
                    {
                        // Reports progress 10 once the detail phase ends, whether it finished, was
                        // cancelled or threw.
                        p_pgbOutputTask(Convert.ToInt32(10));
                    }

                    try
                    { 

                        string strJsonPath = "konseishukei/";

                        #region 混成集計一覧出力

                        // The list JSON is built from the same hashtable whose rows drove the
                        // detail loop, so list and details always come from one query.
                        ComFunc.OutputJson(htbKonseiInfo, strJsonPath, "KonseiShukei.json", p_bolForcedFlg);

                        //混成集計テンプレートファイルのコピー
                        ComFunc.FileCopy(ComDef.CNST_PATH_BASE_HTML + "KonseiShukei/KonseiShukei.html"
                                    , ComFunc.GetPathSHtml() + strJsonPath + "KonseiShukei.html", p_bolForcedFlg);


                        // Hashtable.Clone is a shallow copy, so TaikaiInfo gets a new table of
                        // keys that still points to the same KonseiShukeiList DataTable.
                        p_TaikaiInfo.SetHtbKonsei((System.Collections.Hashtable)htbKonseiInfo.Clone());

                        PLogOutput.OutputLog("「混成集計」\t一覧エラー無");
                        #endregion
                    }
                    catch (Exception ex)
                    {
                        throw;
                    }
                    finally
                    {
                        // Reports progress 5 for the list step, on success or failure.
                        p_pgbOutputTask(Convert.ToInt32(5));
                    }
                    
                }

                // Also reached after a cancellation, so detail errors seen before the cancel are
                // still raised.
                if (bolError)
                {
                    throw new Exception("詳細出力時にエラーがありました。");
                }
                return;
            }
            catch (Exception ex)
            {
                this.PLogOutput.ErrorLog("「混成集計」\tエラー有", ex);
                throw ex;
            }
            finally
            {
                // Runs on success, cancellation and failure alike, so every start line in the log
                // has a matching end line.
                this.PLogOutput.OutputLog("「混成集計」\t出力終了");
            }
        }

        /// <summary>
        /// データ取得
        /// </summary>
        /// <returns>データセット</returns>
        public System.Collections.Hashtable GetData(TaikaiInfo p_TaikaiInfo)
        {
            System.Collections.Hashtable htbResult = new System.Collections.Hashtable();
            try
            {
                using (SqlConnection cn = new SqlConnection(ComFunc.GetConnectionString()))
                {
                    // One open connection serves all three stored procedures, including the nested
                    // per-event and per-sub-event calls.
                    cn.Open();

                    //混成集計情報取得
                    System.Data.SqlClient.SqlCommand cmd = cn.CreateCommand();
                    cmd.CommandType = System.Data.CommandType.StoredProcedure;
                    cmd.CommandText = "KonseiKyogi";
                    cmd.Parameters.AddWithValue("@TAIKAINO", p_TaikaiInfo.GetPTaikaino());
                    System.Data.DataTable dt = new System.Data.DataTable();
                    System.Data.SqlClient.SqlDataAdapter adp = new System.Data.SqlClient.SqlDataAdapter(cmd);
                    adp.Fill(dt);

                    // The table name matches the hashtable key, and OutputJson looks the table up
                    // by that key.
                    System.Data.DataTable dt2 = new System.Data.DataTable("KonseiShukeiList");
                    dt2.Columns.Add("KyogiMei", typeof(string));
                    dt2.Columns.Add("Link", typeof(string));
                    dt2.Columns.Add("Details", typeof(string));
                    dt2.Columns.Add("Status", typeof(string));
                    htbResult.Add("KonseiShukeiList", dt2);

                    foreach (System.Data.DataRow drAllKyogi in dt.Rows)
                    {
                        //競技HTMLページ詳細情報作成

                        System.Data.DataRow dr2 = dt2.NewRow();
                        // The row is added empty; its fields are filled at the end of this
                        // iteration, after the status is known.
                        dt2.Rows.Add(dr2);

                        string strKyogiMei = ComFunc.CutKyogiMei(drAllKyogi["KYOGIMEI"].ToString());

                        // The key joins meet number and event number, e.g. meet "123" and event
                        // "5" give "123-5" and the link "./details/123-5_KonseiResult.html".
                        string stkey = p_TaikaiInfo.GetPTaikaino() + "-" + drAllKyogi["KYOGINO"].ToString();
                        string strLink = "";
             
                        //出力ファイルにリンクを付ける
                        strLink = "./details/" + stkey + "_KonseiResult.html";
                     
                        string strStatus = "";
                        // Set when at least one sub-event already has a score flag.
                        bool bolStatus1 = false;
                        // Set when at least one sub-event has no result rows or no score flag.
                        bool bolStatus2 = false;

            
                        //種目単位の集計状態を取得
                        System.Data.SqlClient.SqlCommand cmd2 = cn.CreateCommand();
                        cmd2.CommandType = System.Data.CommandType.StoredProcedure;
                        cmd2.CommandText = "KonseiSyumoku";
                        cmd2.Parameters.AddWithValue("@TAIKAINO", p_TaikaiInfo.GetPTaikaino());
                        cmd2.Parameters.AddWithValue("@KYOGINO", drAllKyogi["KYOGINO"].ToString());
                        System.Data.DataTable dt3 = new System.Data.DataTable();
                        System.Data.SqlClient.SqlDataAdapter adp2 = new System.Data.SqlClient.SqlDataAdapter(cmd2);
                        adp2.Fill(dt3);

                        foreach(System.Data.DataRow drSyumoku in dt3.Rows)
                        {
                            //混成競技結果情報取得
                            System.Data.SqlClient.SqlCommand cmd3 = cn.CreateCommand();
                            cmd3.CommandType = System.Data.CommandType.StoredProcedure;
                            cmd3.CommandText = "KonseiSyukei";
                            cmd3.Parameters.AddWithValue("@TAIKAINO", p_TaikaiInfo.GetPTaikaino());
                            cmd3.Parameters.AddWithValue("@KYOGINO", drAllKyogi["KYOGINO"].ToString());
                            cmd3.Parameters.AddWithValue("@SYUMOKUNO", drSyumoku["SYUMOKUNO"].ToString());
                            cmd3.Parameters.AddWithValue("@SYUMOKUKUBUN", drSyumoku["SYUMOKUKUBUN"].ToString());
                            System.Data.DataTable dt4 = new System.Data.DataTable();
                            System.Data.SqlClient.SqlDataAdapter adp3 = new System.Data.SqlClient.SqlDataAdapter(cmd3);
                            adp3.Fill(dt4);
                            // A sub-event with no result rows counts as untallied.
                            if (dt4.Rows.Count > 0)
                            {
                                //集計データが存在？
                                bool bolResult = false;
                                foreach(System.Data.DataRow drKekka in dt4.Rows)
                                {
                                    // One row with flag "1" or "0" is enough to count the
                                    // sub-event as tallied; any other value, including the empty
                                    // string that DBNull gives, does not count.
                                    if (string.Equals(drKekka["TOKUTENFLG"].ToString(), "1") || string.Equals(drKekka["TOKUTENFLG"].ToString(), "0"))
                                    {
                                        bolResult = true;
                                        break;
                                    }
                                }
                                if (bolResult)
                                {
                                    //種目単位で集計済
                                    bolStatus1 = true;
                                }
                                else
                                {
                                    //種目単位で未集計
                                    bolStatus2 = true;
                                }
                                
                            }
                            else
                            {
                                //種目単位で未集計
                                bolStatus2 = true;
                            }
                        }

                        //全ての種目の集計が完了しているか？
                        if (bolStatus1 && !bolStatus2)
                        {
                            // Every sub-event has a score flag. For example, three sub-events all
                            // with flag "1" end up here.
                            strStatus = "集計済";
                        }
                        else if(!bolStatus1 & bolStatus2)
                        {
                            // No sub-event has a flag, so no detail page is linked.
                            strStatus = "未集計";
                            strLink = "";

                        }
                        else if (bolStatus1 & bolStatus2)
                        {
                            // Mixed case, e.g. two sub-events flagged "1" and one with no result
                            // rows.
                            strStatus = "集計中";
                        }


                        // An event with no sub-event rows leaves both flags false, so its Status
                        // stays empty and its Link stays set.
                        dr2["KyogiMei"] = strKyogiMei;
                        dr2["Link"] = strLink;
                        dr2["Details"] = stkey;
                        dr2["Status"] = strStatus;
                    }
                }
            }
            catch (Exception ex)
            {
                throw ex; 
            }
            return htbResult;

        }
        /// <summary>
        /// 結果JSON出力処理
        /// </summary>
        /// <param name="p_TaikaiInfo"></param>
        /// <param name="p_CommentInfo"></param>
        /// <param name="p_strDetails"></param>
        /// <param name="p_bolForcedFlg"></param>
        public void OutputResult(TaikaiInfo p_TaikaiInfo, CommentInfo p_CommentInfo, string p_strDetails, bool p_bolForcedFlg = false)
        {
            try
            {
                // A new writer is made for each event, sharing this class's logger.
                JsonKonseiResult JsonKonseiResult = new JsonKonseiResult(ref PLogOutput);
                JsonKonseiResult.OutputJson(p_TaikaiInfo, p_CommentInfo, p_strDetails, p_bolForcedFlg);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

            /// <summary>
            /// Receives a progress amount; OutputJson sends 10 after the detail phase and 5 after
            /// the list phase.
            /// </summary>
            public delegate void DelSetPgbOutput(int p_intProgress);
            /// <summary>
            /// Receives the text shown for the file currently being written.
            /// </summary>
            public delegate void DelSetLblOutputFile(string p_strFileName);
    }
}
