/*
 * Produces the time race aggregation output for one meet: a list JSON holding two tables, plus one
 * detail file per listed entry. GetData lists regular time race events and GetAnyData lists custom
 * aggregations; each row carries a Details key, a link and a status string worked out by extra
 * stored procedure calls. OutputJson walks both lists and hands each Details key to OutputResult,
 * which picks the A or B team list writer, or to JsonAnyTimeraceTeamList. It then merges both
 * tables into TimeraceShukei.json, copies the HTML page and stores a copy of the data in
 * TaikaiInfo. Detail failures are collected and raised only after the list step.
 */
using System;
using System.Collections;
using System.Data;
using System.Data.SqlClient;
using System.Threading;
using DRANERIO.DRANERIO.Module;

namespace DRANERIO.DRANERIO.ModuleJson
{
    /// <summary>
    /// タイムレース集計JSON出力クラス
    /// </summary>
    public class JsonTimeraceShukei
    {

        #region 変数宣言

        /// <summary>
        /// Caller's logger; it is also passed on by ref to each detail writer created here.
        /// </summary>
        private Logger PLogOutput;

        #endregion

        #region コンストラクタ

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="p_LogOutput">ログ出力クラス</param>
        public JsonTimeraceShukei(ref Logger p_LogOutput)
        {
            this.PLogOutput = p_LogOutput;
        }

        #endregion

        #region JSON出力

        /// <summary>
        /// JSON出力
        /// </summary>
        public void OutputJson(ref TaikaiInfo p_TaikaiInfo
                                , CommentInfo p_CommentInfo
                                , DelSetPgbOutput p_pgbOutputTask
                                , DelSetLblOutputFile p_pgbOutputFileTask
                                , CancellationTokenSource p_ctsOutput
                                , bool p_bolForcedFlg = false)
        {
            try
            {
                this.PLogOutput.OutputLog("「タイムレース集計」	出力開始");
                // Set when any single detail file fails. Those failures are logged and skipped, so
                // the remaining details and the list file are still written, and the method throws
                // at the end instead.
                bool blnError = false;

                // Runs its body exactly once; the cancellation break below leaves it, which skips
                // the list JSON, the HTML copy and the update of TaikaiInfo.
                for (int i = 0; i < 1; i++)
                {
                    // 出力対象データ取得
                    Hashtable htbData = this.GetData(p_TaikaiInfo);
                    // Both lists are read before any file is written, each on its own connection.
                    Hashtable htbAnyData = this.GetAnyData(p_TaikaiInfo);

                    // The label is set only after both queries succeed, so a query failure never
                    // shows this text.
                    p_pgbOutputFileTask("『タイムレース集計』出力中");

                    try
                    {

                        // 件数詳細出力
                        DataTable dtbOutputData = (DataTable)htbData["TimeraceShukeiList"];
                        DataTable dtbAnyOutputData = (DataTable)htbAnyData["AnyTimeraceShukeiList"];

                        foreach (DataRow dr in dtbOutputData.Rows)
                        {
                            try
                            {
                                // A Details key such as "12-5-1-2-4-1" decides the writer inside
                                // OutputResult; KyogiMei is the shortened event name built in
                                // GetData.
                                this.OutputResult(p_TaikaiInfo
                                                  , p_CommentInfo
                                                  , dr["Details"].ToString()
                                                  , dr["KyogiMei"].ToString()
                                                  , p_bolForcedFlg);

                            }
                            catch (Exception e)
                            {
                                this.PLogOutput.ErrorLog("「タイムレース集計」	詳細エラー有[" + dr["Details"].ToString() + "]", e);
                                blnError = true;
                            }

                            // Checked after the current row is written, so a row already started
                            // always finishes. This break ends only the first loop: the custom
                            // loop below still writes its first row before it checks again.
                            if (p_ctsOutput.IsCancellationRequested)
                            {
                                break;
                            }

                        }
                        foreach (DataRow dr in dtbAnyOutputData.Rows)
                        {
                            try
                            {
                                // A new writer is created for each row, sharing this instance's
                                // logger.
                                JsonAnyTimeraceTeamList logic = new JsonAnyTimeraceTeamList(ref this.PLogOutput);

                                logic.OutputJson(p_TaikaiInfo
                                                  , p_CommentInfo
                                                  , dr["Details"].ToString()
                                                  , dr["syukeiMei"].ToString()
                                                  , p_bolForcedFlg);

                            }
                            catch (Exception e)
                            {
                                this.PLogOutput.ErrorLog("「任意タイムレース集計」	詳細エラー有[" + dr["Details"].ToString() + "]", e);
                                blnError = true;
                            }

                            if (p_ctsOutput.IsCancellationRequested)
                            {
                                break;
                            }
                        }
                        // The success line appears only when no detail row in either loop failed.
                        if (!blnError)
                        {
                            this.PLogOutput.OutputLog("「タイムレース集計」	詳細エラー無");
                        }

                        // Cancellation leaves the single-pass loop here; the finally below still
                        // reports 10, but the list step and its 5 are skipped.
                        if (p_ctsOutput.IsCancellationRequested)
                        {
                            break;
                        }
                    }
                    catch (Exception e)
                    {
                        throw e;
                    }
                    finally
                    {
                        // Reported whether the detail phase succeeded, failed or was cancelled.
                        p_pgbOutputTask(10);
                    }


                    // This step first merges the custom table into the regular data map, so one
                    // JSON file holds both TimeraceShukeiList and AnyTimeraceShukeiList.
                    try
                    {

                        // 一覧JSONを出力
                        htbData["AnyTimeraceShukeiList"] = htbAnyData["AnyTimeraceShukeiList"];
                        string strOutputPath = "timeraceshukei/";
                        ComFunc.OutputJson(htbData
                                           , strOutputPath
                                           , "TimeraceShukei.json"
                                           , p_bolForcedFlg);

                        // The HTML page is copied next to the JSON, into the same timeraceshukei
                        // folder under the path from GetPathSHtml; the forced flag is passed
                        // through just as for the JSON.
                        ComFunc.FileCopy(ComDef.CNST_PATH_BASE_HTML + @"TimeraceShukei/TimeraceShukei.html"
                                        , ComFunc.GetPathSHtml() + strOutputPath + "TimeraceShukei.html"
                                        , p_bolForcedFlg);

                        // Hashtable.Clone is shallow: TaikaiInfo gets its own key map, but the
                        // DataTables inside are the same objects that were just written.
                        p_TaikaiInfo.SetHtbTimerace((Hashtable)htbData.Clone());

                        this.PLogOutput.OutputLog("「タイムレース集計」	一覧エラー無");
                    }
                    catch (Exception e)
                    {
                        throw e;
                    }
                    finally
                    {
                        p_pgbOutputTask(5);
                    }
                }

                // Reached after the list step, or straight after a cancellation break. A detail
                // failure therefore does not stop the list file from being written, and the outer
                // catch logs this exception as an overall error.
                if (blnError)
                {
                    throw new Exception("詳細出力時にエラーがありました。");
                }

            }
            catch (Exception e)
            {
                this.PLogOutput.ErrorLog("「タイムレース集計」	エラー有", e);
                throw e;
            }
            finally
            {
                this.PLogOutput.OutputLog("「タイムレース集計」	出力終了");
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

        /// <summary>
        /// JSONデータ出力対象情報取得
        /// </summary>
        /// <param name="p_TaikaiInfo">大会情報</param>
        /// <returns>件数登録対象データ</returns>
        public Hashtable GetData(TaikaiInfo p_TaikaiInfo)
        {

            // Returns a map with one entry, TimeraceShukeiList, whose table holds one row per
            // event from the TimeraceList procedure. An empty procedure result gives an empty
            // table, not a missing key.
            Hashtable htbData = new Hashtable();
            try
            {
                // DB接続し、件数詳細データ取得
                using (SqlConnection con = new SqlConnection(ComFunc.GetConnectionString()))
                {
                    con.Open();

                    // 件数自動登録取得SQL作成
                    SqlCommand cmd = con.CreateCommand();
                    cmd.CommandType = CommandType.StoredProcedure;
                    cmd.CommandText = "TimeraceList";
                    cmd.Parameters.AddWithValue("@TAIKAINO", p_TaikaiInfo.GetPTaikaino());

                    // 件数対象データ取得SQL
                    DataTable dtb = new DataTable();
                    SqlDataAdapter sda = new SqlDataAdapter(cmd);
                    sda.Fill(dtb);

                    // 出力データテーブル作成
                    DataTable dtbOutput = new DataTable("TimeraceShukeiList");
                    dtbOutput.Columns.Add("KyogiMei", typeof(string));
                    dtbOutput.Columns.Add("Link", typeof(string));
                    dtbOutput.Columns.Add("Details", typeof(string));
                    dtbOutput.Columns.Add("Status", typeof(string));
                    htbData.Add("TimeraceShukeiList", dtbOutput);

                    foreach (DataRow dr in dtb.Rows)
                    {
                        DataRow drOutput = dtbOutput.NewRow();
                        // The row is added before its values are set; the fields are filled at the
                        // end of the iteration, and because the row object is already in the
                        // table, the values show up there.
                        dtbOutput.Rows.Add(drOutput);

                        string strKyogiMei = ComFunc.CutKyogiMei(dr["KYOGIMEI"].ToString());
                        // The Details key is the meet number, KYOGINO, SUBNO, ROUNDNO,
                        // SYUMOKUKUBUN and KIROKUKUBUN joined by hyphens. For example, meet 12,
                        // event 5, sub 1, round 2, category 4 and record type 1 give
                        // "12-5-1-2-4-1". OutputResult reads part index 4, so the field order here
                        // must stay as it is.
                        string strPage = p_TaikaiInfo.GetPTaikaino()
                                         + "-" + dr["KYOGINO"].ToString()
                                         + "-" + dr["SUBNO"].ToString()
                                         + "-" + dr["ROUNDNO"].ToString()
                                         + "-" + dr["SYUMOKUKUBUN"].ToString()
                                         + "-" + dr["KIROKUKUBUN"].ToString();
                        string strLink = "";

                        // SYUMOKUKUBUN "4" selects the B team list page and every other value
                        // selects the A page; OutputResult applies the same rule when picking the
                        // writer, so both must stay in step. With the example key, the link is
                        // ./details/12-5-1-2-4-1_TimeraceTeamListB.html.
                        if ("4".Equals(dr["SYUMOKUKUBUN"].ToString()))
                        {
                            strLink = "./details/" + strPage + "_TimeraceTeamListB.html";
                        }
                        else
                        {
                            strLink = "./details/" + strPage + "_TimeraceTeamListA.html";
                        }

                        string strStatu = "";

                        // チームタイムレース集計状態取得SQL作成
                        SqlCommand cmdSyukeiStatu = con.CreateCommand();
                        // One count query is made per listed event, on the same open connection.
                        cmdSyukeiStatu.CommandType = CommandType.StoredProcedure;
                        cmdSyukeiStatu.CommandText = "TimeraceSyukeiCount";
                        cmdSyukeiStatu.Parameters.AddWithValue("@TAIKAINO", p_TaikaiInfo.GetPTaikaino());
                        cmdSyukeiStatu.Parameters.AddWithValue("@KYOGINO", dr["KYOGINO"].ToString());

                        // チームタイムレース集計状態SQL
                        DataTable dtbTimerace = new DataTable();
                        SqlDataAdapter sdaTimerace = new SqlDataAdapter(cmdSyukeiStatu);
                        sdaTimerace.Fill(dtbTimerace);

                        // A positive cnt in the first row marks the event as aggregated and keeps
                        // the link; no rows or a zero count fall to the branch below. cnt must
                        // parse as an int, or int.Parse throws.
                        if (dtbTimerace.Rows.Count > 0
                            && int.Parse(dtbTimerace.Rows[0]["cnt"].ToString()) > 0)
                        {
                            strStatu = "集計済";
                        }
                        else
                        {
                            strStatu = "未集計";
                            // The link is cleared for every row that is not aggregated; such rows
                            // still get a Details key and are still passed to the detail writers.
                            strLink = "";

                            // リレー集計状態取得SQL作成
                            SqlCommand cmdRelayStatu = con.CreateCommand();
                            cmdRelayStatu.CommandType = CommandType.StoredProcedure;
                            cmdRelayStatu.CommandText = "StatusKyogiflg";
                            cmdRelayStatu.Parameters.AddWithValue("@TAIKAINO", p_TaikaiInfo.GetPTaikaino());
                            cmdRelayStatu.Parameters.AddWithValue("@KYOGINO", dr["KYOGINO"].ToString());
                            cmdRelayStatu.Parameters.AddWithValue("@SUBNO", dr["SUBNO"].ToString());
                            cmdRelayStatu.Parameters.AddWithValue("@ROUNDNO", dr["ROUNDNO"].ToString());

                            DataTable dtbRelay = new DataTable();
                            SqlDataAdapter sdaRelay = new SqlDataAdapter(cmdRelayStatu);
                            sdaRelay.Fill(dtbRelay);

                            // Any round row whose KYOGIFLG is not "1" switches the status to the
                            // third status value and stops the scan. If all flags are "1" or no
                            // rows come back, the status stays at the not-aggregated value.
                            foreach (DataRow dr1 in dtbRelay.Rows)
                            {
                                if (!"1".Equals(dr1["KYOGIFLG"].ToString()))
                                {
                                    strStatu = "未確定";
                                    break;
                                }

                            }

                        }

                        // All four fields are strings; Status holds one of the three values set
                        // above.
                        drOutput["KyogiMei"] = strKyogiMei; // 競技名
                        drOutput["Link"] = strLink; // Link
                        drOutput["Details"] = strPage; // Details
                        drOutput["Status"] = strStatu; // Status
                    }
                }
            }
            catch (Exception e)
            {
                throw e;
            }


            return htbData;
        }
        /// <summary>
        /// JSONデータ出力対象情報取得
        /// </summary>
        /// <param name="p_TaikaiInfo">大会情報</param>
        /// <returns>件数登録対象データ</returns>
        public Hashtable GetAnyData(TaikaiInfo p_TaikaiInfo)
        {

            // Same shape as GetData, but for custom aggregations from AnyTimeraceList, stored
            // under AnyTimeraceShukeiList with syukeiMei in place of KyogiMei.
            Hashtable htbData = new Hashtable();
            try
            {
                // DB接続し、件数詳細データ取得
                using (SqlConnection con = new SqlConnection(ComFunc.GetConnectionString()))
                {
                    con.Open();

                    // 件数自動登録取得SQL作成
                    SqlCommand cmd = con.CreateCommand();
                    cmd.CommandType = CommandType.StoredProcedure;
                    cmd.CommandText = "AnyTimeraceList";
                    cmd.Parameters.AddWithValue("@TAIKAINO", p_TaikaiInfo.GetPTaikaino());

                    // 件数対象データ取得SQL
                    DataTable dtb = new DataTable();
                    SqlDataAdapter sda = new SqlDataAdapter(cmd);
                    sda.Fill(dtb);

                    // 出力データテーブル作成
                    DataTable dtbOutput = new DataTable("AnyTimeraceShukeiList");
                    dtbOutput.Columns.Add("syukeiMei", typeof(string));
                    dtbOutput.Columns.Add("Link", typeof(string));
                    dtbOutput.Columns.Add("Details", typeof(string));
                    dtbOutput.Columns.Add("Status", typeof(string));
                    htbData.Add("AnyTimeraceShukeiList", dtbOutput);

                    foreach (DataRow dr in dtb.Rows)
                    {
                        DataRow drOutput = dtbOutput.NewRow();
                        dtbOutput.Rows.Add(drOutput);

                        // The aggregation name is used as returned, without CutKyogiMei.
                        string strKyogiMei = dr["SYUKEIMEI"].ToString();
                        // The Details key here is only the meet number and SYUKEINO; e.g. meet 12
                        // and SYUKEINO 3 give "12-3" and the link
                        // ./details/12-3_AnyTimeraceTeamList.html.
                        string strPage = p_TaikaiInfo.GetPTaikaino()
                                         + "-" + dr["SYUKEINO"].ToString();
                        string strLink = "./details/" + strPage + "_AnyTimeraceTeamList.html";

                        string strStatu = "";

                        // チームタイムレース集計状態取得SQL作成
                        SqlCommand cmdSyukeiStatu = con.CreateCommand();
                        cmdSyukeiStatu.CommandType = CommandType.StoredProcedure;
                        cmdSyukeiStatu.CommandText = "AnyTimeraceSyukeiCount";
                        cmdSyukeiStatu.Parameters.AddWithValue("@TAIKAINO", p_TaikaiInfo.GetPTaikaino());
                        cmdSyukeiStatu.Parameters.AddWithValue("@SYUKEINO", dr["SYUKEINO"].ToString());

                        // チームタイムレース集計状態SQL
                        DataTable dtbTimerace = new DataTable();
                        SqlDataAdapter sdaTimerace = new SqlDataAdapter(cmdSyukeiStatu);
                        sdaTimerace.Fill(dtbTimerace);

                        // Same rule as in GetData: a positive cnt keeps the link and marks the
                        // entry as aggregated.
                        if (dtbTimerace.Rows.Count > 0
                            && int.Parse(dtbTimerace.Rows[0]["cnt"].ToString()) > 0)
                        {
                            strStatu = "集計済";
                        }
                        else
                        {
                            strStatu = "未集計";
                            strLink = "";

                            // リレー集計状態取得SQL作成
                            SqlCommand cmdRelayStatu = con.CreateCommand();
                            cmdRelayStatu.CommandType = CommandType.StoredProcedure;
                            // The flag check filters by SYUKEINO only, with no sub or round
                            // parameters; any KYOGIFLG other than "1" switches the entry to the
                            // third status value.
                            cmdRelayStatu.CommandText = "AnyStatusKyogiflg";
                            cmdRelayStatu.Parameters.AddWithValue("@TAIKAINO", p_TaikaiInfo.GetPTaikaino());
                            cmdRelayStatu.Parameters.AddWithValue("@SYUKEINO", dr["SYUKEINO"].ToString());

                            DataTable dtbRelay = new DataTable();
                            SqlDataAdapter sdaRelay = new SqlDataAdapter(cmdRelayStatu);
                            sdaRelay.Fill(dtbRelay);

                            foreach (DataRow dr1 in dtbRelay.Rows)
                            {
                                if (!"1".Equals(dr1["KYOGIFLG"].ToString()))
                                {
                                    strStatu = "未確定";
                                    break;
                                }

                            }

                        }

                        drOutput["syukeiMei"] = strKyogiMei; // 競技名
                        drOutput["Link"] = strLink; // Link
                        drOutput["Details"] = strPage; // Details
                        drOutput["Status"] = strStatu; // Status
                    }
                }
            }
            catch (Exception e)
            {
                throw e;
            }


            return htbData;
        }

        /// <summary>
        /// JSON結果出力処理
        /// </summary>
        /// <param name="p_TaikaiInfo">大会情報</param>
        public void OutputResult(TaikaiInfo p_TaikaiInfo, CommentInfo p_CommentInfo, string p_strDetails, string KyogiMei, bool p_bolForcedFlg = false)
        {
            try
            {
                // Takes part index 4 of the Details key, which is SYUMOKUKUBUN in the key GetData
                // builds. A key with fewer than five parts throws IndexOutOfRangeException, which
                // OutputJson logs as a detail error.
                String str = p_strDetails.Split('-')[4];

                // The value "4" goes to the B writer and any other value to the A writer, matching
                // the link choice in GetData.
                if ("4".Equals(str))
                {
                    JsonTimeraceTeamListB logic = new JsonTimeraceTeamListB(ref this.PLogOutput);
                    logic.OutputJson(
                        p_TaikaiInfo
                                      , p_CommentInfo
                                      , p_strDetails, KyogiMei
                                      , p_bolForcedFlg);
                }
                else
                {
                    JsonTimeraceTeamListA logic = new JsonTimeraceTeamListA(ref this.PLogOutput);
                    logic.OutputJson(
                        p_TaikaiInfo
                                      , p_CommentInfo
                                      , p_strDetails, KyogiMei
                                      , p_bolForcedFlg);
                }
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        #endregion

    }
}
