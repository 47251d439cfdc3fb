/*
 * Reads the historical records of one meet through a stored procedure, groups them by event and
 * sub number into small tables, and writes them as RekidaiKiroku.json under the rekidai folder via
 * ComFunc.OutputJson. Each record row also gets a display name looked up in the comment table of
 * CommentInfo. The caller's label delegate is called first, and the progress delegate is called in
 * the finally block, so progress is reported whether the output succeeds or fails.
 */
using System.Collections;
using System.Data;
using System.Data.SqlClient;
using DRANERIO.DRANERIO.Module;
using System;

namespace DRANERIO.DRANERIO.ModuleJson
{
    /// <summary>
    /// 歴代記録JSON出力クラス
    /// </summary>
    public class JsonRekidaiKiroku
    {
        #region 変数宣言

        /// <summary>
        /// Logger handed in by the caller; every start, success, error and end message of
        /// OutputJson goes through it.
        /// </summary>
        private Logger PLogOutput;

        #endregion

        #region コンストラクタ

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="p_LogOutput">ログ出力クラス</param>
        public JsonRekidaiKiroku(ref Logger p_LogOutput)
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
                // The label is set before any database work, so the file name shows even when the
                // query later fails.
                p_pgbOutputFileTask("『歴代記録』出力中");
                this.PLogOutput.OutputLog("「歴代記録」	出力開始");

                // 出力対象データ取得
                Hashtable htbOutputJson = new Hashtable();

                try
                {
                    // DB接続し、歴代記録（コメント付き）データ取得
                    using (SqlConnection con = new SqlConnection(ComFunc.GetConnectionString()))
                    {
                        con.Open();

                        // 歴代記録（コメント付き）取得SQL作成
                        SqlCommand cmd = con.CreateCommand();
                        cmd.CommandType = CommandType.StoredProcedure;
                        cmd.CommandText = "RekidaKirokuList_All";
                        // The meet number from TaikaiInfo is the only parameter passed to the
                        // procedure.
                        cmd.Parameters.AddWithValue("@TAIKAINO", p_TaikaiInfo.GetPTaikaino());

                        // 歴代記録（コメント付き）取得SQL
                        DataTable dtbKiroku = new DataTable();
                        SqlDataAdapter sda = new SqlDataAdapter(cmd);
                        sda.Fill(dtbKiroku);

                        // Points at the table created last, not at the one stored for the current
                        // key. Rows therefore land in the right table only when the procedure
                        // returns the rows of each key next to each other; a key that comes back
                        // after another key is appended to the latest table.
                        DataTable dtbRekidaiKirokus = null;
                        Hashtable htbRekidaiKiroku = new Hashtable();

                        foreach (DataRow dr in dtbKiroku.Rows)
                        {
                            // The key joins event number and sub number with a hyphen, e.g.
                            // KYOGINO 5 and SABUNO 2 give "5-2".
                            string strKey = dr["KYOGINO"].ToString() + "-" + dr["SABUNO"].ToString();

                            if (!htbRekidaiKiroku.ContainsKey(strKey))
                            {
                                dtbRekidaiKirokus = new DataTable();
                                dtbRekidaiKirokus.Columns.Add("Shubetsu", typeof(string));
                                dtbRekidaiKirokus.Columns.Add("SenshuMei", typeof(string));
                                dtbRekidaiKirokus.Columns.Add("Kiroku", typeof(string));
                                dtbRekidaiKirokus.Columns.Add("Hizuke", typeof(string));
                                dtbRekidaiKirokus.Columns.Add("ShubetsuMei", typeof(string));
                                htbRekidaiKiroku.Add(strKey, dtbRekidaiKirokus);
                            }

                            DataRow drRow = dtbRekidaiKirokus.NewRow();

                            drRow["Shubetsu"] = dr["COMMENTRYAKU"];
                            drRow["SenshuMei"] = dr["SENSYUMEI"];
                            drRow["Kiroku"] = dr["KIROKU"];
                            drRow["Hizuke"] = dr["HIDUKE"];

                            Hashtable htbComment = p_CommentInfo.GetHtbComment();
                            // The lookup uses the raw COMMENTRYAKU value as its key; when that
                            // value is absent, ShubetsuMei is left unset (DBNull) in the output
                            // row.
                            if (htbComment.ContainsKey(dr["COMMENTRYAKU"]))
                            {
                                Hashtable htbCommentRow = (Hashtable)htbComment[dr["COMMENTRYAKU"]];
                                drRow["ShubetsuMei"] = htbCommentRow["CommentMei"];
                            }

                            dtbRekidaiKirokus.Rows.Add(drRow);

                        }

                        // The whole key-to-table map is written under the single name
                        // RekidaiKirokuList; an empty result still writes an empty map.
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
                                       , "RekidaiKiroku.json"
                                       , p_bolForcedFlg);

                }
                catch (Exception e)
                {
                    throw e;
                }

                // Reached only when both the query and the file write finished without an
                // exception.
                this.PLogOutput.OutputLog("「歴代記録」	エラー無");
            }
            catch (Exception e)
            {
                this.PLogOutput.ErrorLog("「歴代記録」	エラー有", e);
                throw e;
            }
            finally
            {
                this.PLogOutput.OutputLog("「歴代記録」	出力終了");
                // Runs on success and failure alike, so the caller's progress delegate always
                // receives the value 2.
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
