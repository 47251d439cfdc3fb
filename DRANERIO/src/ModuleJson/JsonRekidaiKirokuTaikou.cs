/*
 * Collects the historical records of a meet through the Rekidai_All procedure and writes them as
 * rekidai/RekidaiKirokuTaikou.json. Rows are grouped by event number and sub number into a
 * Hashtable keyed "KYOGINO-SABUNO". Each entry holds a null event name and a table of records.
 * Each record's category abbreviation is looked up in the CommentInfo table to add its display
 * name. Progress, the file label and the shared logger report the run in the same pattern as
 * JsonCondition.
 */
namespace DRANERIO.DRANERIO.ModuleJson
{
    using System;
    using System.Collections;
    using System.Data;
    using System.Data.SqlClient;
    using global::DRANERIO.DRANERIO.Module;

    /// <summary>
    /// 対抗戦歴代記録一覧（結果速報用）出力用
    /// </summary>
    public class JsonRekidaiKirokuTaikou
    {
        //***************************************************
        //*                デリゲート
        //***************************************************
        /// <summary>
        /// プログレスバー表示用デリゲート
        /// </summary>
        /// <param name="p_intProgress">プログレスバー進捗状態</param>
        public delegate void DelSetPgbOutput(int p_intProgress);
        /// <summary>
        /// ファイル名表示用デリゲート
        /// </summary>
        /// <param name="p_strFileName">ファイル名</param>
        public delegate void DelSetLblOutputFile(string p_strFileName);        
        //***************************************************
        //*              プライベート変数
        //***************************************************
        // ロガー
        private Logger PLogOutput;

        /// <summary>
        /// Keeps the caller's logger for the start, success, error and end lines that OutputJson
        /// writes.
        /// </summary>
        public JsonRekidaiKirokuTaikou(ref Logger p_LogOutput)
        {
            PLogOutput = p_LogOutput;
        }

        /// <summary>
        /// 対抗戦歴代記録（結果速報用）お知らせJSON出力用
        /// </summary>
        /// <param name="p_TaikaiInfo">TaikaiInfoクラスのインスタンス</param>
        /// <param name="p_CommentInfo">CommentInfoクラスのインスタンス</param>        
        /// <param name="p_pgbOutputTask">プログレスバー表示用デリゲート</param>
        /// <param name="p_pgbOutputFileTask">ファイル名表示用デリゲート</param>
        /// <param name="p_bolForcedFlg">強制出力フラグ</param>
        public void OutputJson(TaikaiInfo p_TaikaiInfo, CommentInfo p_CommentInfo, DelSetPgbOutput p_pgbOutputTask, DelSetLblOutputFile p_pgbOutputFileTask, bool p_bolForcedFlg = false)
        {         
            // A failure while reading, grouping or writing reaches the outer catch, which logs it
            // under the section label and rethrows it.
            try
            {
                p_pgbOutputFileTask("『歴代記録（対抗戦）』出力中");
                this.PLogOutput.OutputLog("「歴代記録（対抗戦）」" + "\t出力開始");

                Hashtable htbData = new Hashtable();

                try
                {
                    // 歴代記録取得
                    using (SqlConnection cn = new SqlConnection(ComFunc.GetConnectionString()))
                    {
                        cn.Open();                        
                        
                        SqlCommand cmd = cn.CreateCommand();
                        cmd.CommandType = CommandType.StoredProcedure;
                        // Rekidai_All receives only the meet number, so all events come back in
                        // one result set.
                        cmd.CommandText = "Rekidai_All";
                        cmd.Parameters.AddWithValue("@TAIKAINO", p_TaikaiInfo.GetPTaikaino());

                        //対抗戦記録一覧
                        DataTable tblRekidaiKiroku = new DataTable();

                        SqlDataAdapter daRekidaiKiroku = new SqlDataAdapter(cmd);
                        daRekidaiKiroku.Fill(tblRekidaiKiroku);

                        // 記録一覧
                        DataTable tblKirokuList = null;

                        // 記録
                        Hashtable htbKirokuList = new Hashtable();

                        // 対抗戦記録一覧の内容をセット
                        foreach (DataRow drowRekidaiKiroku in tblRekidaiKiroku.Rows)
                        {
                            // 競技Noと差分Noを連結
                            string strKyogiSabun = drowRekidaiKiroku["KYOGINO"] + "-" + drowRekidaiKiroku["SABUNO"];
                                                        
                            // 歴代記録リストに競技Noと差分Noがマッチしない場合、追加
                            if (!htbKirokuList.ContainsKey(strKyogiSabun))
                            {
                                // 記録一覧
                                tblKirokuList = new DataTable();
                                // Each new event key gets its own table with these five string
                                // columns. For example, rows with KYOGINO 12 and SABUNO 0 or 1
                                // land under the keys "12-0" and "12-1".
                                tblKirokuList.Columns.Add("Shubetsu", typeof(string));
                                tblKirokuList.Columns.Add("SenshuMei", typeof(string));
                                tblKirokuList.Columns.Add("Kiroku", typeof(string));
                                tblKirokuList.Columns.Add("Hizuke", typeof(string));
                                tblKirokuList.Columns.Add("ShubetsuMei", typeof(string));

                                Hashtable htbKirokuInfo = new Hashtable();
                                // The event name is always written as null here.
                                htbKirokuInfo.Add("KyogiMei", null);
                                htbKirokuInfo.Add("KirokuList", tblKirokuList);

                                // Rows are added after this block to whatever table tblKirokuList
                                // points to, which is the table created most recently. So rows
                                // sharing a key must come back consecutively. A row whose key was
                                // seen earlier, but not just before it, goes into the most
                                // recently created table.
                                htbKirokuList.Add(strKyogiSabun, htbKirokuInfo);
                            }                                                        

                            DataRow drow = tblKirokuList.NewRow();

                            string strKiroku = "";
                            if (!drowRekidaiKiroku.IsNull("KIROKU"))
                            {
                                // KIROKU must be a decimal column or the cast throws. G29 drops
                                // trailing zeros: 10.500 becomes "10.5". A null record is written
                                // as "".
                                strKiroku = ((decimal)drowRekidaiKiroku["KIROKU"]).ToString("G29");
                            }

                            //種別
                            drow["Shubetsu"] = drowRekidaiKiroku["COMMENTRYAKU"];
                            //競技者名
                            drow["SenshuMei"] = drowRekidaiKiroku["SENSYUMEI"];
                            //記録
                            drow["Kiroku"] = strKiroku;
                            //日付
                            drow["Hizuke"] = drowRekidaiKiroku["HIDUKE"];

                            //種別名
                            Hashtable comments = ((CommentInfo)p_CommentInfo).GetHtbComment();
                            // ShubetsuMei stays null when the abbreviation is not in the comment
                            // table.
                            if (comments.ContainsKey(drowRekidaiKiroku["COMMENTRYAKU"]))
                            {
                                // Each value in the CommentInfo table is itself a Hashtable, and
                                // its CommentMei entry becomes the display name.
                                Hashtable comment = (Hashtable)comments[drowRekidaiKiroku["COMMENTRYAKU"]];
                                drow["ShubetsuMei"] = comment["CommentMei"];
                            }
                            
                            // The row joins its group's table only after every column is set, so
                            // each group keeps the order of the procedure's rows.
                            tblKirokuList.Rows.Add(drow);
                        }

                        // The grouped Hashtable goes under a single key. Hashtable keys have no
                        // fixed enumeration order, so the groups carry no event order of their
                        // own.
                        htbData.Add("RekidaiKirokuList", htbKirokuList);                        
                    }
                }
                catch (Exception e)
                {
                    throw e;
                }

                try
                {
                    //---歴代記録infoをJSONに変換
                    string strSendDir = "rekidai/";
                    // Only the JSON is written here. Unlike JsonCondition, this writer copies no
                    // HTML template.
                    ComFunc.OutputJson(htbData, strSendDir, "RekidaiKirokuTaikou.json", p_bolForcedFlg);
                }
                catch (Exception e)
                {
                    throw e;
                }

                // Logged only when grouping and the JSON write both finished without throwing.
                this.PLogOutput.OutputLog("「歴代記録（対抗戦）」" + "\tエラー無");
            }
            catch (Exception e)
            {
                this.PLogOutput.ErrorLog("「歴代記録（対抗戦）」" + "\tエラー有",e);
                throw e;
            }
            finally
            {
                this.PLogOutput.OutputLog("「歴代記録（対抗戦）」" + "\t出力終了");
                // The progress is advanced by 2 in finally, whether or not output succeeded.
                p_pgbOutputTask(2);
            }
        }
    }
}
