/*
 * Gathers a meet's timetable from several stored procedures, passes it to ComFunc.OutputJson as
 * TimeTable.json, and runs a result writer class for each listed event. GetData uses one SQL
 * connection to build a Hashtable that holds a tree keyed by date, then by 'Shumoku_' and
 * 'Seibetsu_' keys, plus a flat per-event table, a date list, a name list and three presence
 * flags. While building it, GetData registers each row's result key in PHtbOutputInfo with
 * OutputFlg false and a table of call times per group. OutputJson calls GetData, walks one branch
 * of that tree and hands each row to OutputResult, which picks a writer from the seventh
 * dash-separated part of the key and marks the key as output. A key must be registered by GetData
 * before OutputResult sees it, and it stays skipped until ClearPHtbOutputInfo replaces the table.
 */
using Microsoft.VisualBasic;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlTypes;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System.Data.SqlClient;
using DRANERIO.DRANERIO.Module;

namespace DRANERIO.DRANERIO.ModuleJson
{
    /// <summary>
    /// 「タイムテーブルデータ」
    /// </summary>
    public class JsonTimeTable
    {
        /// <summary>出力ファイル名ラベル設定デリゲート</summary>
        public delegate void DelSetLblOutputFile(string p_strFileName);
        /// <summary>プログレスバー設定デリゲート</summary>
        public delegate void DelSetPgbOutput(int p_intProgress);

        /// <summary>ログ出力</summary>
        private Logger PLogOutput;
        /// <summary>「画面出力状態」ハッシュテーブル</summary>
        private Hashtable PHtbOutputInfo = new Hashtable();

        /// <summary>
        /// 「コンストラクタ」
        /// </summary>
        /// <returns></returns>
        public JsonTimeTable(ref Logger p_LogOutput)
        {
            // Only the logger reference current at construction is kept; the ref parameter does
            // not bind this field to the caller's variable, so reassigning that variable later has
            // no effect here. OutputResult passes this field on by ref to every writer it creates.
            PLogOutput = p_LogOutput;
        }

        /// <summary>
        /// 「一覧画面出力状態ハッシュテーブルクリア」
        /// </summary>
        /// <returns></returns>
        public void ClearPHtbOutputInfo()
        {
            // The table is replaced rather than emptied, which resets every OutputFlg and
            // call-time entry at once. After this, OutputResult throws for any key until GetData
            // has registered that key again, because the lookup returns null.
            PHtbOutputInfo = new Hashtable();
        }

        /// <summary>
        /// 「タイムテーブル出力」
        /// </summary>
        /// <param name="p_TaikaiInfo">大会情報</param>
        /// <param name="p_CommentInfo">標準コメント情報</param>
        /// <param name="p_pgbOutputTask">プログレスバー設定メソッド</param>
        /// <param name="p_pgbOutputFileTask">出力ファイル名ラベル設定メソッド</param>
        /// <param name="p_ctsOutput">ＴａｓｋＣａｎｃｅｌｌａｔｉｏｎＴｏｋｅｎＳｏｕｒｃｅ</param>
        /// <param name="p_bolForcedFlg">強制更新フラグ</param>
        public void OutputJson(ref TaikaiInfo p_TaikaiInfo, CommentInfo p_CommentInfo,
                               DelSetPgbOutput p_pgbOutputTask, DelSetLblOutputFile p_pgbOutputFileTask,
                               System.Threading.CancellationTokenSource p_ctsOutput, bool p_bolForcedFlg = false)
        {
            // The outer handler logs any failure with the error marker and rethrows it. The
            // finally block writes the end line whether the run succeeds, fails or is cancelled.
            try
            {
                PLogOutput.OutputLog("「タイムテーブル」\t出力開始");

                // Set when a single event's output fails. The loop keeps going so that the other
                // events and TimeTable.json are still written, and the exception is raised only
                // after those steps.
                bool boEr = false;

                // Runs exactly once. The do/while(false) block lets the cancellation break after
                // the event loop skip the JSON and HTML steps while still reaching the error check
                // below.
                do
                {
                    // GetData also registers each listed result key in PHtbOutputInfo, which
                    // OutputResult depends on, so it must run before the event loop.
                    Hashtable htbData = GetData(p_TaikaiInfo);

                    p_pgbOutputFileTask("『タイムテーブル』出力中");

                    // Only the 'Shumoku_a' / 'Seibetsu_a' DataSet of each date is walked, and its
                    // table is read by the name 'TimeTable'. Dates come from a Hashtable, so they
                    // are visited in no fixed order, not in NitteiList order. An error outside the
                    // per-event handler, such as a missing key, reaches the catch below and is
                    // rethrown after progress 40 is reported.
                    try
                    {
                        //競技結果一覧出力
                        //'競技日分ループ
                        foreach (string strKeyHiduke in ((Hashtable)htbData["TimeTableList"]).Keys)
                        {
                            //'種別数分出力
                            foreach (DataRow drwSowake in ((DataSet)((Hashtable)((Hashtable)((Hashtable)htbData["TimeTableList"])[strKeyHiduke])[@"Shumoku_a"])[@"Seibetsu_a"]).Tables["TimeTable"].Select())
                            {
                                // Each event has its own try, so one failing writer only logs,
                                // sets boEr and moves on to the next row.
                                try
                                {
                                    // Row values are passed as strings. On ekiden lap rows
                                    // Chakudori is DBNull and becomes an empty string, and their
                                    // KekkaFlg carries the extra '-ID' part that sends
                                    // OutputResult to the section writers.
                                    OutputResult(p_TaikaiInfo, p_CommentInfo, strKeyHiduke, drwSowake[@"KekkaFlg"].ToString(), drwSowake[@"KyogiMei"].ToString(), drwSowake[@"Round"].ToString(), drwSowake[@"Chakudori"].ToString(), p_bolForcedFlg);
                                }
                                catch (Exception ex)
                                {
                                    // ログ出力
                                    PLogOutput.ErrorLog("「タイムテーブル」\t競技結果一覧エラー有[" + drwSowake["KekkaFlg"].ToString() + "]", ex);

                                    boEr = true;
                                }

                                // キャンセルされた場合は抜ける。
                                if (p_ctsOutput.IsCancellationRequested)
                                {
                                    // Cancellation is checked after each event, so the event in
                                    // progress always finishes. This break leaves only the row
                                    // loop.
                                    break;
                                }
                            }
                    
                            // キャンセルされた場合は抜ける。
                            if (p_ctsOutput.IsCancellationRequested)
                            {
                                // Leaves the date loop; the break further down then leaves the do
                                // block.
                                break;
                            }
                        }

                        // ログ出力
                        if (!boEr)
                        {
                            // The no-error line is logged whenever no event failed, including when
                            // the loop ended early because of cancellation.
                            PLogOutput.OutputLog("「タイムテーブル」\t競技結果一覧エラー無");
                        }

                        // キャンセルされた場合は抜ける。
                        if (p_ctsOutput.IsCancellationRequested)
                        {
                            // On cancellation this skips TimeTable.json, the HTML copy and the
                            // TaikaiInfo update. The finally still reports 40, and an event
                            // failure recorded before cancelling is still thrown below.
                            break;
                        }
                    }
                    catch (Exception ex)
                    {
                        throw ex;
                    }
                    finally
                    {
                        // プログレスバー
                        p_pgbOutputTask(40);
                    }

                    // Passes the whole GetData result to ComFunc.OutputJson, not only the walked
                    // branch, and it does so even when some events failed. It then copies the page
                    // template and stores a copy of the data on TaikaiInfo. Hashtable.Clone is
                    // shallow, so TaikaiInfo shares the nested tables and DataSets with htbData.
                    try
                    {
                        //競技結果一覧JSON出力
                        ComFunc.OutputJson(htbData, null, "TimeTable.json", p_bolForcedFlg);

                        //htmlのコピー
                        ComFunc.FileCopy(ComDef.CNST_PATH_BASE_HTML + "TimeTable/TimeTable.html",
                                         ComFunc.GetPathSHtml() + "TimeTable.html", p_bolForcedFlg);

                        //大会情報にタイムテーブル情報を設定
                        p_TaikaiInfo.SetHtbTimeTable((Hashtable)htbData.Clone());

                        //ログ出力
                        PLogOutput.OutputLog("「タイムテーブル」\t一覧エラー無");
                    }
                    catch (Exception ex)
                    {
                        throw ex;
                    }
                    finally
                    {
                        // プログレスバー
                        p_pgbOutputTask(5);
                    }
                } while (false);


                // エラー処理
                if (boEr)
                {
                    // Raised after TimeTable.json and the HTML copy have been written, so the
                    // caller gets an error even though the list itself was produced. The outer
                    // catch logs this exception before rethrowing it.
                    throw new Exception("競技結果一覧出力時にエラーがありました。");
                }
            }
            catch (Exception ex)
            {
                // ログ出力
                PLogOutput.ErrorLog("「タイムテーブル」\tエラー有", ex);
                // エラー遡上
                throw ex;
            }
            finally
            {
                // ログ出力
                PLogOutput.OutputLog("「タイムテーブル」\t出力終了");
            }

        }

        /// <summary>
        /// 「データ取得」
        /// </summary>
        /// <param name="p_TaikaiInfo">大会情報</param>
        /// <returns></returns>
        public Hashtable GetData(TaikaiInfo p_TaikaiInfo)
        {
            // Filled only at the end of the using block. If any query throws, nothing is returned
            // and the exception goes to the caller.
            Hashtable htbTimeTableInfo = new Hashtable();

            try
            {
                // This one connection serves every query in the method and is also handed to
                // ComFunc.GetKumiInfo. It is disposed when the block ends.
                using (SqlConnection cn = new SqlConnection(ComFunc.GetConnectionString()))
                {
                    cn.Open();
                    SqlCommand weCommand = cn.CreateCommand();
                    weCommand.CommandType = CommandType.StoredProcedure;
                    // First query: one row per competition date for the meet. HIDUKE is used as
                    // the key and HIDUKE_DISP as the display text, and each row drives one pass of
                    // the date loop.
                    weCommand.CommandText = @"TimeTableCount";
                    weCommand.Parameters.AddWithValue(@"@TAIKAINO", p_TaikaiInfo.GetPTaikaino());
                    //データテーブル
                    DataTable tblDate = new DataTable();
                    SqlDataAdapter sdaDate = new SqlDataAdapter(weCommand);
                    sdaDate.Fill(tblDate);


                    //選択日テーブル
                    DataTable tblNittei = new DataTable();
                    // Key/Value pairs of the dates in the order TimeTableCount returns them;
                    // returned as NitteiList.
                    tblNittei.Columns.Add(@"Key", typeof(string));
                    tblNittei.Columns.Add(@"Value", typeof(string));

                    //競技結果情報テーブル
                    Hashtable htbKekka = new Hashtable();

                    //選択日分ループ
                    foreach (DataRow drwDate in tblDate.Rows)
                    {
                        //競技日
                        string p_strHiduke = (string)drwDate["HIDUKE"];

                        // HIDUKE was cast directly to string, so a DBNull date throws
                        // InvalidCastException and aborts the whole call.
                        DataRow drwTmp = tblNittei.NewRow();
                        drwTmp["Key"] = p_strHiduke;
                        drwTmp["Value"] = drwDate["HIDUKE_DISP"];
                        tblNittei.Rows.Add(drwTmp);

                        //本日競技情報
                        Hashtable htbTodayKekka = new Hashtable();
                        //種目分ループ
                        foreach (string strShumoku in ComDef.CNST_ARY_SHUMOKU)
                        {
                            // Holds one DataSet per CNST_ARY_SEIBETSU entry for the current
                            // CNST_ARY_SHUMOKU entry. It is stored in the date table under
                            // 'Shumoku_' plus that entry.
                            Hashtable htbSyumokuInfo = new Hashtable();

                            // TimeTableList_smh runs once per date, per CNST_ARY_SHUMOKU entry and
                            // per CNST_ARY_SEIBETSU entry. For example, 3 dates with 2 and 3
                            // entries give 18 calls.
                            foreach (string strSeibetsu in ComDef.CNST_ARY_SEIBETSU)
                            {
                                // A fresh command is built for each combination, so no parameters
                                // carry over from the previous call. Every 'a' in the two keys is
                                // replaced by '%' in the parameters only; the Hashtable entries
                                // are still named with the original keys.
                                weCommand = cn.CreateCommand();
                                weCommand.CommandType = CommandType.StoredProcedure;
                                weCommand.CommandText = @"TimeTableList_smh";
                                //'大会番号
                                weCommand.Parameters.AddWithValue(@"@TAIKAINO", p_TaikaiInfo.GetPTaikaino());
                                //'競技日
                                weCommand.Parameters.AddWithValue(@"@HIDUKE", p_strHiduke);
                                //'種別
                                weCommand.Parameters.AddWithValue(@"@SYUMOKU", strShumoku.Replace('a','%'));
                                //'性別
                                weCommand.Parameters.AddWithValue(@"@SEIBETUNO", strSeibetsu.Replace('a', '%'));

                                // Holds only the source rows. The rows kept are copied into
                                // tblKekka, which has the same table name.
                                DataTable tblDateShumokuSeibetsu = new DataTable("TimeTable");
                                SqlDataAdapter sdaDateShumokuSeibetsu = new SqlDataAdapter(weCommand);
                                sdaDateShumokuSeibetsu.Fill(tblDateShumokuSeibetsu);

                                //競技結果テーブル
                                DataTable tblKekka = new DataTable("TimeTable");
                                // Output schema for each row, with every column typed string.
                                // dtTimeTable below repeats this column list, so a column added
                                // here must also be added there for both lists to match.
                                tblKekka.Columns.Add(@"No", typeof(string));
                                tblKekka.Columns.Add(@"KaishiJikan", typeof(string));
                                tblKekka.Columns.Add(@"ShoushuJikan", typeof(string));
                                tblKekka.Columns.Add(@"KyogiBasho", typeof(string));
                                tblKekka.Columns.Add(@"KyogiMei", typeof(string));
                                tblKekka.Columns.Add(@"Round", typeof(string));
                                tblKekka.Columns.Add(@"KumiNo", typeof(string));
                                tblKekka.Columns.Add(@"Kumi", typeof(string));
                                tblKekka.Columns.Add(@"Chakudori", typeof(string));
                                tblKekka.Columns.Add(@"RollCall", typeof(string));
                                tblKekka.Columns.Add(@"KyogiKekka", typeof(string));
                                tblKekka.Columns.Add(@"Kumiwake", typeof(string));
                                tblKekka.Columns.Add(@"KumiwakeFlg", typeof(string));
                                tblKekka.Columns.Add(@"LinkRound", typeof(string));
                                tblKekka.Columns.Add(@"LinkKumi", typeof(string));
                                tblKekka.Columns.Add(@"KekkaFlg", typeof(string));
                                tblKekka.Columns.Add(@"Host", typeof(string));
                                tblKekka.Columns.Add(@"KyogiKekkaInputFlg", typeof(string));
                                //２０２３年新規項目
                                tblKekka.Columns.Add(@"EkidenText", typeof(string));
                                tblKekka.Columns.Add(@"EkidenLinkKukan", typeof(string));
                                tblKekka.Columns.Add(@"EkidenLinkTuka", typeof(string));
                                tblKekka.Columns.Add(@"EkidenInputFlg", typeof(string));
                                tblKekka.Columns.Add(@"EkidenId", typeof(string));
                                //２０２３年新規項目


                                //競技結果情報テーブル
                                DataSet dstKekka;

                                //競技結果情報に値設定
                                foreach (DataRow drwDateShumokuSeibetsu in tblDateShumokuSeibetsu.Rows)
                                {
                                    // Each source row gives one output row, except for a key whose
                                    // seventh part is '11'. Such a key gives one overall row plus
                                    // one row per lap, or no rows at all when LapInfo returns
                                    // none.
                                    DataRow drwTmpKekka = tblKekka.NewRow();
                                    //競技名称
                                    string strKyogiMei = ComFunc.CutKyogiMei((string)drwDateShumokuSeibetsu["KYOGIMEI"]);
                                    //組分フラグ
                                    string strKumiwakeFlg = @"0";
                                    // KumiwakeFlg is '1' only when KUMIWAKEFLG equals '全済'
                                    // exactly. Any other value, including DBNull, gives '0', and
                                    // the raw value is still copied to Kumiwake.
                                    if (Equals("全済", drwDateShumokuSeibetsu["KUMIWAKEFLG"]))
                                    {
                                        strKumiwakeFlg = @"1";
                                    }
                                    //トラック・リレーリンク
                                    string strKekkaLink = "";
                                    //競技結果番号
                                    string strKekkaFlg = (string)drwDateShumokuSeibetsu["KEKKAFLG"];
                                    // KEKKAFLG is split on '-', and parts 5 and 6 choose the link
                                    // and later the writer. A key with fewer than seven parts
                                    // throws IndexOutOfRangeException here. KYOGIMEI and KEKKAFLG
                                    // were cast to string, so DBNull in either one also throws.
                                    string[] aryKekkaFlg = strKekkaFlg.Split('-');
                                    string strWaritsuke = aryKekkaFlg[5];
                                    string strKyogihoushiki = aryKekkaFlg[6];
                                    // Part 6 of '1', '2', '3', '4', '8' or '12' gives a track
                                    // page: B when part 5 is '4', A otherwise. '5', '6', '7' and
                                    // '11' give leap A, leap B, throwing and ekiden overall pages,
                                    // and any other value leaves the link empty. OutputResult uses
                                    // the same mapping to pick a writer, so the two must change
                                    // together.
                                    if (Equals("1", strKyogihoushiki)
                                        || Equals("2", strKyogihoushiki)
                                        || Equals("3", strKyogihoushiki)
                                        || Equals("4", strKyogihoushiki)
                                        || Equals("8", strKyogihoushiki)
                                        || Equals("12", strKyogihoushiki))
                                    {
                                        //'記録員室
                                        if (Equals("4", strWaritsuke))
                                        {    //'B
                                            // For example, date key D and key K with part 6 '1'
                                            // and part 5 '4' give
                                            // './result/track/D_K_ResultTrackB.html'.
                                            strKekkaLink = "./result/track/" + p_strHiduke + "_" + strKekkaFlg + "_ResultTrackB.html";
                                        }
                                        else
                                        {                            //'A
                                            strKekkaLink = "./result/track/" + p_strHiduke + "_" + strKekkaFlg + "_ResultTrackA.html";
                                        }
                                    }
                                    else if (Equals("5", strKyogihoushiki))
                                    {
                                        strKekkaLink = "./result/leap/" + p_strHiduke + "_" + strKekkaFlg + "_ResultLeapA.html";
                                    }
                                    else if (Equals("6", strKyogihoushiki))
                                    {
                                        strKekkaLink = "./result/leap/" + p_strHiduke + "_" + strKekkaFlg + "_ResultLeapB.html";
                                    }
                                    else if (Equals("7", strKyogihoushiki))
                                    {
                                        strKekkaLink = "./result/throwing/" + p_strHiduke + "_" + strKekkaFlg + "_ResultThrowing.html";
                                    }
                                    else if (Equals("11", strKyogihoushiki))
                                    {
                                        strKekkaLink = "./result/ekiden/" + p_strHiduke + "_" + strKekkaFlg + "_ResultEkidenSougou.html";
                                    }

                                    //組情報
                                    Hashtable htbKumiInfo = ComFunc.GetKumiInfo(cn, strKekkaFlg);

                                    //競技結果情報に値設定
                                    drwTmpKekka["No"] = drwDateShumokuSeibetsu["NUMBER"];
                                    // Most columns are copied unchanged. Kumi is looked up in what
                                    // ComFunc.GetKumiInfo returned for this key, using KUMINO as a
                                    // string.
                                    drwTmpKekka["KaishiJikan"] = drwDateShumokuSeibetsu["KAISI"];
                                    drwTmpKekka["ShoushuJikan"] = drwDateShumokuSeibetsu["SYOSYU"];
                                    drwTmpKekka["KyogiBasho"] = drwDateShumokuSeibetsu["BASYO"];
                                    drwTmpKekka["KyogiMei"] = strKyogiMei;
                                    drwTmpKekka["Round"] = drwDateShumokuSeibetsu["ROUNDMEI"];
                                    drwTmpKekka["KumiNo"] = drwDateShumokuSeibetsu["KUMINO"];
                                    drwTmpKekka["Kumi"] = ComFunc.GetKumiVal(htbKumiInfo, strKekkaFlg, drwDateShumokuSeibetsu["KUMINO"].ToString());
                                    drwTmpKekka["Chakudori"] = drwDateShumokuSeibetsu["TYAKUDORI"];
                                    drwTmpKekka["RollCall"] = drwDateShumokuSeibetsu["ROLLCALLFLG"];
                                    drwTmpKekka["KyogiKekka"] = drwDateShumokuSeibetsu["RESULT"];
                                    drwTmpKekka["Kumiwake"] = drwDateShumokuSeibetsu["KUMIWAKEFLG"];
                                    drwTmpKekka["KumiwakeFlg"] = strKumiwakeFlg;
                                    drwTmpKekka["LinkRound"] = strKekkaLink;
                                    // LinkKumi adds a group anchor: KUMINO 2 gives the round link
                                    // plus '#kumi_2'. When the link is empty, LinkKumi is just
                                    // '#kumi_2'.
                                    drwTmpKekka["LinkKumi"] = strKekkaLink + "#kumi_" + drwDateShumokuSeibetsu["KUMINO"];
                                    drwTmpKekka["KekkaFlg"] = strKekkaFlg;
                                    drwTmpKekka["Host"] = drwDateShumokuSeibetsu["HOST"];

                                    //競技結果入力中
                                    string strKyogiKekkaInputFlg = @"0";
                                    // KyogiKekkaInputFlg is '1' only when RESULT is non-empty and
                                    // is none of the six listed statuses. For example, '確定' gives
                                    // '0', an empty or DBNull RESULT gives '0' because DBNull
                                    // prints as empty, and any other text gives '1'.
                                    if (!drwDateShumokuSeibetsu["RESULT"].ToString().Equals("確定")
                                        && !drwDateShumokuSeibetsu["RESULT"].ToString().Equals("全済")
                                        && !drwDateShumokuSeibetsu["RESULT"].ToString().Equals("審議中")
                                        && !drwDateShumokuSeibetsu["RESULT"].ToString().Equals("入力中")
                                        && !drwDateShumokuSeibetsu["RESULT"].ToString().Equals("ﾍﾞｽﾄ8")
                                        && !drwDateShumokuSeibetsu["RESULT"].ToString().Equals("準決")
                                        && !string.IsNullOrEmpty(drwDateShumokuSeibetsu["RESULT"].ToString()))
                                    {
                                        strKyogiKekkaInputFlg = @"1";
                                    }
                                    drwTmpKekka["KyogiKekkaInputFlg"] = strKyogiKekkaInputFlg;

                                    //出力フラグ、組出力時間管理ハッシュテーブル
                                    Hashtable htbOutputInfo = null;
                                    Hashtable htbKumiShoshuJikan = null;
                                    // The first row seen for a key creates its entry, with
                                    // OutputFlg false and an empty call-time table. Later rows and
                                    // later GetData calls reuse that entry and keep its OutputFlg,
                                    // so an event already written stays skipped until
                                    // ClearPHtbOutputInfo.
                                    if (PHtbOutputInfo.ContainsKey(strKekkaFlg))
                                    {
                                        htbOutputInfo = (Hashtable)PHtbOutputInfo[strKekkaFlg];
                                        htbKumiShoshuJikan = (Hashtable)htbOutputInfo[@"KumiShoshuJikan"];
                                    }
                                    else
                                    {
                                        htbKumiShoshuJikan = new Hashtable();
                                        htbOutputInfo = new Hashtable();
                                        htbOutputInfo.Add(@"OutputFlg", false);
                                        htbOutputInfo.Add(@"KumiShoshuJikan", htbKumiShoshuJikan);
                                        PHtbOutputInfo.Add(strKekkaFlg, htbOutputInfo);
                                    }

                                    // Records the call time per group number. A later row with the
                                    // same key and KUMINO overwrites the earlier time. The writers
                                    // get this table through OutputResult, and it is updated in
                                    // place even for keys already output.
                                    if (htbKumiShoshuJikan.ContainsKey(drwDateShumokuSeibetsu["KUMINO"].ToString()))
                                    {
                                        htbKumiShoshuJikan[drwDateShumokuSeibetsu["KUMINO"].ToString()] = drwTmpKekka["ShoushuJikan"];
                                    }
                                    else
                                    {
                                        htbKumiShoshuJikan.Add(drwDateShumokuSeibetsu["KUMINO"].ToString(), drwTmpKekka["ShoushuJikan"]);
                                    }

                                    //２０２３年新規項目
                                    //競技結果テーブルに競技分を追加
                                    if (Equals("11", strKyogihoushiki))
                                    {
                                        //レース数の選択
                                        SqlCommand cm1 = cn.CreateCommand();
                                        // Looks up the laps of this group using parts 1, 2 and 3
                                        // of the key and the row's KUMINO.
                                        cm1.CommandType = CommandType.StoredProcedure;
                                        cm1.CommandText = @"LapInfo";
                                        //'大会番号
                                        cm1.Parameters.AddWithValue(@"@TAIKAINO", p_TaikaiInfo.GetPTaikaino());
                                        cm1.Parameters.AddWithValue(@"@KYOGINO", aryKekkaFlg[1]);
                                        cm1.Parameters.AddWithValue(@"@ROUNDNO", aryKekkaFlg[2]);
                                        cm1.Parameters.AddWithValue(@"@SUBNO", aryKekkaFlg[3]);
                                        cm1.Parameters.AddWithValue(@"@KUMINO", drwDateShumokuSeibetsu["KUMINO"]);
                                        DataTable tblLap = new DataTable();
                                        SqlDataAdapter sqlLap = new SqlDataAdapter(cm1);
                                        sqlLap.Fill(tblLap);
                                        // The overall row and its lap rows are added only when
                                        // LapInfo returns rows. With none, this event adds no row
                                        // to the table.
                                        if (tblLap.Rows.Count > 0)
                                        {
                                            // EkidenInputFlg on the overall row becomes '11' if
                                            // any lap has KYOGIFLG2 '11'; otherwise it stays
                                            // DBNull.
                                            foreach (DataRow drwtblLap in tblLap.Rows)
                                            {
                                                if (drwtblLap["KYOGIFLG2"].ToString() == "11")
                                                {
                                                    drwTmpKekka["EkidenInputFlg"] = drwtblLap["KYOGIFLG2"];
                                                }
                                            }

                                            // The overall row is added before its laps, so each
                                            // lap row follows it in table order.
                                            tblKekka.Rows.Add(drwTmpKekka);

                                            // Lap rows fill only the group, name, lap, ekiden and
                                            // key columns. No, the times, the place, the result
                                            // and Chakudori stay DBNull.
                                            foreach (DataRow drwLap in tblLap.Rows)
                                            {
                                                drwTmpKekka = tblKekka.NewRow();
                                                drwTmpKekka["KumiNo"] = drwDateShumokuSeibetsu["KUMINO"];
                                                drwTmpKekka["KyogiMei"] = strKyogiMei;
                                                drwTmpKekka["Round"] = drwLap["LAPMEI"];
                                                drwTmpKekka["EkidenText"] = drwLap["ID"] + "区　" + drwLap["LAPMEI"];
                                                drwTmpKekka["EkidenLinkKukan"] = "./result/ekiden/" + p_strHiduke + "_" + strKekkaFlg + "-" + drwLap["ID"] + "_ResultEkidenKukan.html";
                                                drwTmpKekka["EkidenLinkTuka"] = "./result/ekiden/" + p_strHiduke + "_" + strKekkaFlg + "-" + drwLap["ID"] + "_ResultEkidenTuka.html";
                                                drwTmpKekka["EkidenInputFlg"] = drwLap["KYOGIFLG2"];
                                                drwTmpKekka["EkidenId"] = drwLap["ID"];
                                                drwTmpKekka["KumiwakeFlg"] = strKumiwakeFlg;
                                                // The lap key is the event key plus '-' and the lap
                                                // ID, which makes it one part longer than the
                                                // overall key. OutputResult uses that part count to
                                                // send lap rows to the section and pass writers.
                                                drwTmpKekka["KekkaFlg"] = strKekkaFlg + "-" + drwLap["ID"];

                                                //出力フラグ、組出力時間管理ハッシュテーブル
                                                htbOutputInfo = null;
                                                htbKumiShoshuJikan = null;
                                                // Each lap key gets its own entry with an empty
                                                // call-time table, and no call time is recorded for
                                                // it. An entry that already exists is left as it is.
                                                if (PHtbOutputInfo.ContainsKey(drwTmpKekka["KekkaFlg"]))
                                                {
                                                    htbOutputInfo = (Hashtable)PHtbOutputInfo[drwTmpKekka["KekkaFlg"]];
                                                }
                                                else
                                                {
                                                    htbKumiShoshuJikan = new Hashtable();
                                                    htbOutputInfo = new Hashtable();
                                                    htbOutputInfo.Add(@"OutputFlg", false);
                                                    htbOutputInfo.Add(@"KumiShoshuJikan", htbKumiShoshuJikan);
                                                    PHtbOutputInfo.Add(drwTmpKekka["KekkaFlg"], htbOutputInfo);
                                                }

                                                tblKekka.Rows.Add(drwTmpKekka);
                                            }
                                        }
                                    }
                                    else
                                    {
                                        // Every key whose part 6 is not '11' adds exactly one row.
                                        tblKekka.Rows.Add(drwTmpKekka);
                                    }
                                    //２０２３年新規項目
                                }
                                //競技結果情報に種別・性別の情報を保持
                                dstKekka = new DataSet();
                                // Each table goes into its own DataSet, even when it has no rows.
                                // OutputJson reads it back by the table name 'TimeTable'.
                                dstKekka.Tables.Add(tblKekka);

                                // Hashtable.Add throws on a duplicate key. So a repeated
                                // CNST_ARY_SEIBETSU or CNST_ARY_SHUMOKU entry, or a date returned
                                // twice by TimeTableCount, aborts the call.
                                htbSyumokuInfo.Add("Seibetsu_" + strSeibetsu, dstKekka);
                            }
                            //本日競技情報に種目群の情報を保持
                            htbTodayKekka.Add("Shumoku_" + strShumoku, htbSyumokuInfo);
                        }
                        //「競技結果情報」に競技日の情報を保持
                        htbKekka.Add(p_strHiduke, htbTodayKekka);
                    }

                    //リレー出場校一覧有無フラグ
                    string strRelayFlg = @"0";
                    //構成種目テーブル出力フラグ
                    string strKonseiFlg = @"0";
                    //体幸合計テーブル出力フラグ
                    string strTaikouFlg = @"0";

                    //リレー出場校一覧
                    SqlCommand cmd = cn.CreateCommand();
                    // Each of the three flags below is '1' when its query returns at least one row
                    // and '0' otherwise; only the row counts are used.
                    cmd.CommandType = CommandType.StoredProcedure;
                    cmd.CommandText = @"TimeraceList";
                    //大会番号
                    cmd.Parameters.AddWithValue(@"@TAIKAINO", p_TaikaiInfo.GetPTaikaino());
                    DataTable tblTimerace = new DataTable();
                    SqlDataAdapter sda = new SqlDataAdapter(cmd);
                    sda.Fill(tblTimerace);

                    // 任意設定TimeRace一覧を取得
                    DataTable tblSetTimerace = new DataTable();
                    // Reuses the same command and its @TAIKAINO parameter, changing only the
                    // procedure name. Rows from either list set TimeraceFlg.
                    cmd.CommandText = @"AnyTimeraceList";
                    SqlDataAdapter sda2 = new SqlDataAdapter(cmd);
                    sda2.Fill(tblSetTimerace);

                    //リレー出場校一覧にデータがあれば、Flgを立てる
                    if (tblTimerace.Rows.Count > 0
                        || tblSetTimerace.Rows.Count > 0)
                    {
                        strRelayFlg = @"1";
                    }

                    //構成種目テーブル
                    cmd = cn.CreateCommand();
                    cmd.CommandType = CommandType.StoredProcedure;
                    cmd.CommandText = @"KonseiKyogi";
                    //大会番号
                    cmd.Parameters.AddWithValue(@"@TAIKAINO", p_TaikaiInfo.GetPTaikaino());
                    DataTable tblKonseiKyogi = new DataTable();
                    SqlDataAdapter sdaKonseiKyogi = new SqlDataAdapter(cmd);
                    sdaKonseiKyogi.Fill(tblKonseiKyogi);
                    //構成種目テーブルにデータがあれば、Flgを立てる
                    if (tblKonseiKyogi.Rows.Count > 0)
                    {
                        strKonseiFlg = @"1";
                    }

                    //体幸合計テーブル
                    cmd = cn.CreateCommand();
                    cmd.CommandType = CommandType.StoredProcedure;
                    cmd.CommandText = @"TaikouSyukei";
                    //大会番号
                    cmd.Parameters.AddWithValue(@"@TAIKAINO", p_TaikaiInfo.GetPTaikaino());
                    DataTable tblTaikouSyukei = new DataTable();
                    SqlDataAdapter sdaTaikouSyukei = new SqlDataAdapter(cmd);
                    sdaTaikouSyukei.Fill(tblTaikouSyukei);
                    //体幸合計テーブルにデータがあれば、Flgを立てる
                    if (tblTaikouSyukei.Rows.Count > 0)
                    {
                        strTaikouFlg = @"1";
                    }


                    // 種目別ハッシュテーブル
                    Hashtable htbSyumokuBetsu = new Hashtable();
                    // Distinct KyogiMei values from the per-event list, in the order they first
                    // appear; returned as KyogiList.
                    List<string> listKyogiMei = new List<string>();
                    // 種目別一覧の取得
                    cmd.CommandText = @"SyumokuBetsuList";
                    // This reuses the TaikouSyukei command, so its parameters are cleared and
                    // @TAIKAINO is added once again.
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue(@"@TAIKAINO", p_TaikaiInfo.GetPTaikaino());
                    // 種目別一覧取得
                    DataTable dtSyumokuBetsuList = new DataTable("SyumokuBetsu");
                    SqlDataAdapter sdaSyumokuBetsu = new SqlDataAdapter(cmd);
                    sdaSyumokuBetsu.Fill(dtSyumokuBetsuList);


                    //競技結果テーブル
                    DataTable dtTimeTable = new DataTable("SyumokuBetsu");
                    // Same columns as tblKekka. This flat table lists the events SyumokuBetsuList
                    // returns across all dates and is returned as SyumokuBetsuList.
                    dtTimeTable.Columns.Add(@"No", typeof(string));
                    dtTimeTable.Columns.Add(@"KaishiJikan", typeof(string));
                    dtTimeTable.Columns.Add(@"ShoushuJikan", typeof(string));
                    dtTimeTable.Columns.Add(@"KyogiBasho", typeof(string));
                    dtTimeTable.Columns.Add(@"KyogiMei", typeof(string));
                    dtTimeTable.Columns.Add(@"Round", typeof(string));
                    dtTimeTable.Columns.Add(@"KumiNo", typeof(string));
                    dtTimeTable.Columns.Add(@"Kumi", typeof(string));
                    dtTimeTable.Columns.Add(@"Chakudori", typeof(string));
                    dtTimeTable.Columns.Add(@"RollCall", typeof(string));
                    dtTimeTable.Columns.Add(@"KyogiKekka", typeof(string));
                    dtTimeTable.Columns.Add(@"Kumiwake", typeof(string));
                    dtTimeTable.Columns.Add(@"KumiwakeFlg", typeof(string));
                    dtTimeTable.Columns.Add(@"LinkRound", typeof(string));
                    dtTimeTable.Columns.Add(@"LinkKumi", typeof(string));
                    dtTimeTable.Columns.Add(@"KekkaFlg", typeof(string));
                    dtTimeTable.Columns.Add(@"Host", typeof(string));
                    dtTimeTable.Columns.Add(@"KyogiKekkaInputFlg", typeof(string));
                    //２０２３年新規項目
                    dtTimeTable.Columns.Add(@"EkidenText", typeof(string));
                    dtTimeTable.Columns.Add(@"EkidenLinkKukan", typeof(string));
                    dtTimeTable.Columns.Add(@"EkidenLinkTuka", typeof(string));
                    dtTimeTable.Columns.Add(@"EkidenInputFlg", typeof(string));
                    dtTimeTable.Columns.Add(@"EkidenId", typeof(string));

                    // 種目別一覧をloop
                    foreach (DataRow drwSyumokuBetsu in dtSyumokuBetsuList.Rows)
                    {
                        // Each row is built the same way as a per-date row, except that the date
                        // comes from the row's own HIDUKE instead of the date loop, so one table
                        // can hold several dates.
                        DataRow drwTmpKekka = dtTimeTable.NewRow();
                        // 競技結果に各値を入力
                        //競技名称
                        string strKyogiMei = ComFunc.CutKyogiMei((string)drwSyumokuBetsu["KYOGIMEI"]);
                        //組分フラグ
                        string strKumiwakeFlg = @"0";
                        if (Equals("全済", drwSyumokuBetsu["KUMIWAKEFLG"]))
                        {
                            strKumiwakeFlg = @"1";
                        }
                        //トラック・リレーリンク
                        string strKekkaLink = "";
                        //競技日

                        string strHiduke = (string)drwSyumokuBetsu["HIDUKE"];

                        //競技結果番号
                        string strKekkaFlg = (string)drwSyumokuBetsu["KEKKAFLG"];
                        // Key parsing and link mapping are the same as in the per-date loop, and a
                        // key with fewer than seven parts throws here too.
                        string[] aryKekkaFlg = strKekkaFlg.Split('-');
                        string strWaritsuke = aryKekkaFlg[5];
                        string strKyogihoushiki = aryKekkaFlg[6];
                        if (Equals("1", strKyogihoushiki)
                            || Equals("2", strKyogihoushiki)
                            || Equals("3", strKyogihoushiki)
                            || Equals("4", strKyogihoushiki)
                            || Equals("8", strKyogihoushiki)
                            || Equals("12", strKyogihoushiki))
                        {
                            //'記録員室
                            if (Equals("4", strWaritsuke))
                            {    //'B
                                strKekkaLink = "./result/track/" + strHiduke + "_" + strKekkaFlg + "_ResultTrackB.html";
                            }
                            else
                            {                            //'A
                                strKekkaLink = "./result/track/" + strHiduke + "_" + strKekkaFlg + "_ResultTrackA.html";
                            }
                        }
                        else if (Equals("5", strKyogihoushiki))
                        {
                            strKekkaLink = "./result/leap/" + strHiduke + "_" + strKekkaFlg + "_ResultLeapA.html";
                        }
                        else if (Equals("6", strKyogihoushiki))
                        {
                            strKekkaLink = "./result/leap/" + strHiduke + "_" + strKekkaFlg + "_ResultLeapB.html";
                        }
                        else if (Equals("7", strKyogihoushiki))
                        {
                            strKekkaLink = "./result/throwing/" + strHiduke + "_" + strKekkaFlg + "_ResultThrowing.html";
                        }
                        else if (Equals("11", strKyogihoushiki))
                        {
                            strKekkaLink = "./result/ekiden/" + strHiduke + "_" + strKekkaFlg + "_ResultEkidenSougou.html";
                        }

                        //組情報
                        Hashtable htbKumiInfo = ComFunc.GetKumiInfo(cn, strKekkaFlg);

                        //競技結果情報に値設定
                        drwTmpKekka["No"] = drwSyumokuBetsu["NUMBER"];
                        drwTmpKekka["KaishiJikan"] = drwSyumokuBetsu["KAISI"];
                        drwTmpKekka["ShoushuJikan"] = drwSyumokuBetsu["SYOSYU"];
                        drwTmpKekka["KyogiBasho"] = drwSyumokuBetsu["BASYO"];
                        drwTmpKekka["KyogiMei"] = strKyogiMei;
                        drwTmpKekka["Round"] = drwSyumokuBetsu["ROUNDMEI"];
                        drwTmpKekka["KumiNo"] = drwSyumokuBetsu["KUMINO"];
                        drwTmpKekka["Kumi"] = ComFunc.GetKumiVal(htbKumiInfo, strKekkaFlg, drwSyumokuBetsu["KUMINO"].ToString());
                        drwTmpKekka["Chakudori"] = drwSyumokuBetsu["TYAKUDORI"];
                        drwTmpKekka["RollCall"] = drwSyumokuBetsu["ROLLCALLFLG"];
                        drwTmpKekka["KyogiKekka"] = drwSyumokuBetsu["RESULT"];
                        drwTmpKekka["Kumiwake"] = drwSyumokuBetsu["KUMIWAKEFLG"];
                        drwTmpKekka["KumiwakeFlg"] = strKumiwakeFlg;
                        drwTmpKekka["LinkRound"] = strKekkaLink;
                        drwTmpKekka["LinkKumi"] = strKekkaLink + "#kumi_" + drwSyumokuBetsu["KUMINO"];
                        drwTmpKekka["KekkaFlg"] = strKekkaFlg;
                        drwTmpKekka["Host"] = drwSyumokuBetsu["HOST"];

                        //競技結果入力中
                        string strKyogiKekkaInputFlg = @"0";
                        // Same status test as in the per-date loop: '1' only for a non-empty
                        // RESULT outside the six listed statuses.
                        if (!drwSyumokuBetsu["RESULT"].ToString().Equals("確定")
                            && !drwSyumokuBetsu["RESULT"].ToString().Equals("全済")
                            && !drwSyumokuBetsu["RESULT"].ToString().Equals("審議中")
                            && !drwSyumokuBetsu["RESULT"].ToString().Equals("入力中")
                            && !drwSyumokuBetsu["RESULT"].ToString().Equals("ﾍﾞｽﾄ8")
                            && !drwSyumokuBetsu["RESULT"].ToString().Equals("準決")
                            && !string.IsNullOrEmpty(drwSyumokuBetsu["RESULT"].ToString()))
                        {
                            strKyogiKekkaInputFlg = @"1";
                        }
                        // After the flag is stored, the name is added to KyogiList only if IndexOf
                        // does not find it, which keeps one copy of each name in first-seen order.
                        drwTmpKekka["KyogiKekkaInputFlg"] = strKyogiKekkaInputFlg;

                        //種目別リストに競技名称がなければ、加える
                        if (listKyogiMei.IndexOf(strKyogiMei) == -1)
                        {
                            // 種目別リスト用に種目名を追加
                            listKyogiMei.Add(strKyogiMei);
                        }


                        //出力フラグ、組出力時間管理ハッシュテーブル
                        Hashtable htbOutputInfo = null;
                        Hashtable htbKumiShoshuJikan = null;
                        // A key already seen in the per-date loop finds its existing entry here,
                        // so an event in both lists shares one OutputFlg.
                        if (PHtbOutputInfo.ContainsKey(strKekkaFlg))
                        {
                            htbOutputInfo = (Hashtable)PHtbOutputInfo[strKekkaFlg];
                            htbKumiShoshuJikan = (Hashtable)htbOutputInfo[@"KumiShoshuJikan"];
                        }
                        else
                        {
                            htbKumiShoshuJikan = new Hashtable();
                            htbOutputInfo = new Hashtable();
                            htbOutputInfo.Add(@"OutputFlg", false);
                            htbOutputInfo.Add(@"KumiShoshuJikan", htbKumiShoshuJikan);
                            PHtbOutputInfo.Add(strKekkaFlg, htbOutputInfo);
                        }

                        // Runs after the per-date loop, so for a key and KUMINO present in both
                        // lists the stored call time ends up as the one from this list.
                        if (htbKumiShoshuJikan.ContainsKey(drwSyumokuBetsu["KUMINO"].ToString()))
                        {
                            htbKumiShoshuJikan[drwSyumokuBetsu["KUMINO"].ToString()] = drwTmpKekka["ShoushuJikan"];
                        }
                        else
                        {
                            htbKumiShoshuJikan.Add(drwSyumokuBetsu["KUMINO"].ToString(), drwTmpKekka["ShoushuJikan"]);
                        }

                        //２０２３年新規項目
                        //競技結果テーブルに競技分を追加
                        if (Equals("11", strKyogihoushiki))
                        {
                            //レース数の選択
                            SqlCommand cm1 = cn.CreateCommand();
                            // Same lap expansion as in the per-date loop, with the same rule that
                            // an event with no LapInfo rows adds no row.
                            cm1.CommandType = CommandType.StoredProcedure;
                            cm1.CommandText = @"LapInfo";
                            //'大会番号
                            cm1.Parameters.AddWithValue(@"@TAIKAINO", p_TaikaiInfo.GetPTaikaino());
                            cm1.Parameters.AddWithValue(@"@KYOGINO", aryKekkaFlg[1]);
                            cm1.Parameters.AddWithValue(@"@ROUNDNO", aryKekkaFlg[2]);
                            cm1.Parameters.AddWithValue(@"@SUBNO", aryKekkaFlg[3]);
                            cm1.Parameters.AddWithValue(@"@KUMINO", drwSyumokuBetsu["KUMINO"]);
                            DataTable tblLap = new DataTable();
                            SqlDataAdapter sqlLap = new SqlDataAdapter(cm1);
                            sqlLap.Fill(tblLap);
                            if (tblLap.Rows.Count > 0)
                            {
                                foreach (DataRow drwtblLap in tblLap.Rows)
                                {
                                    if (drwtblLap["KYOGIFLG2"].ToString() == "11")
                                    {
                                        drwTmpKekka["EkidenInputFlg"] = drwtblLap["KYOGIFLG2"];
                                    }
                                }

                                dtTimeTable.Rows.Add(drwTmpKekka);

                                foreach (DataRow drwLap in tblLap.Rows)
                                {
                                    drwTmpKekka = dtTimeTable.NewRow();
                                    drwTmpKekka["KumiNo"] = drwSyumokuBetsu["KUMINO"];
                                    drwTmpKekka["KyogiMei"] = strKyogiMei;
                                    drwTmpKekka["Round"] = drwLap["LAPMEI"];
                                    drwTmpKekka["EkidenText"] = drwLap["ID"] + "区　" + drwLap["LAPMEI"];
                                    drwTmpKekka["EkidenLinkKukan"] = "./result/ekiden/" + strHiduke + "_" + strKekkaFlg + "-" + drwLap["ID"] + "_ResultEkidenKukan.html";
                                    drwTmpKekka["EkidenLinkTuka"] = "./result/ekiden/" + strHiduke + "_" + strKekkaFlg + "-" + drwLap["ID"] + "_ResultEkidenTuka.html";
                                    drwTmpKekka["EkidenInputFlg"] = drwLap["KYOGIFLG2"];
                                    drwTmpKekka["EkidenId"] = drwLap["ID"];
                                    drwTmpKekka["KumiwakeFlg"] = strKumiwakeFlg;
                                    // Lap keys are built the same way as in the per-date loop, so
                                    // both lists point to the same lap entries in PHtbOutputInfo.
                                    drwTmpKekka["KekkaFlg"] = strKekkaFlg + "-" + drwLap["ID"];

                                    //出力フラグ、組出力時間管理ハッシュテーブル
                                    htbOutputInfo = null;
                                    htbKumiShoshuJikan = null;
                                    if (PHtbOutputInfo.ContainsKey(drwTmpKekka["KekkaFlg"]))
                                    {
                                        htbOutputInfo = (Hashtable)PHtbOutputInfo[drwTmpKekka["KekkaFlg"]];
                                    }
                                    else
                                    {
                                        htbKumiShoshuJikan = new Hashtable();
                                        htbOutputInfo = new Hashtable();
                                        htbOutputInfo.Add(@"OutputFlg", false);
                                        htbOutputInfo.Add(@"KumiShoshuJikan", htbKumiShoshuJikan);
                                        PHtbOutputInfo.Add(drwTmpKekka["KekkaFlg"], htbOutputInfo);
                                    }

                                    dtTimeTable.Rows.Add(drwTmpKekka);
                                }
                            }
                        }
                        else
                        {
                            dtTimeTable.Rows.Add(drwTmpKekka);
                        }
                        //２０２３年新規項目

                    }

                    //競技結果情報に種別・性別の情報を保持
                    DataSet dstSyumokuBetsu = new DataSet();
                    dstSyumokuBetsu.Tables.Add(dtTimeTable);
                    htbSyumokuBetsu.Add("SyumokuBetsu", dstSyumokuBetsu);

                    // 取得結果に入れる
                    htbTimeTableInfo.Add(@"NitteiList", tblNittei);
                    // NitteiList is a DataTable, KyogiList a List<string>, TimeTableList the
                    // nested date Hashtable and SyumokuBetsuList the flat DataTable. The three
                    // flags are '0' or '1' strings.
                    htbTimeTableInfo.Add(@"KyogiList", listKyogiMei);
                    htbTimeTableInfo.Add(@"TimeTableList", htbKekka);
                    htbTimeTableInfo.Add(@"SyumokuBetsuList", dtTimeTable);

                    htbTimeTableInfo.Add(@"TimeraceFlg", strRelayFlg);
                    htbTimeTableInfo.Add(@"KonseiFlg", strKonseiFlg);
                    htbTimeTableInfo.Add(@"TaikouFlg", strTaikouFlg);
                }
            }
            catch (Exception ex)
            {
                // Rethrown without wrapping; by this point the using block has already disposed
                // the connection.
                throw ex;
            }

            return htbTimeTableInfo;
        }

        /// <summary>
        /// 「競技結果出力」
        /// </summary>
        /// <param name="p_TaikaiInfo">大会情報</param>
        /// <param name="p_CommentInfo">競技コメント情報</param>
        /// <param name="p_strKeyHiduke">競技開催日</param>
        /// <param name="p_strKekkaFlg">競技結果番号</param>
        /// <param name="p_strKyogiMei">競技名</param>
        /// <param name="p_strRound">ラウンド名</param>
        /// <param name="p_strChakudori">着順取得方法</param>
        /// <param name="p_bolForcedFlg">強制更新フラグ</param>
        public void OutputResult(TaikaiInfo p_TaikaiInfo, CommentInfo p_CommentInfo,
                                 string p_strKeyHiduke, string p_strKekkaFlg, string p_strKyogiMei,
                                 string p_strRound, string p_strChakudori, bool p_bolForcedFlg = false)
        {
            // Precondition: GetData must have registered p_strKekkaFlg since the last
            // ClearPHtbOutputInfo. Otherwise the lookup gives null, reading OutputFlg throws
            // NullReferenceException, and OutputJson's per-event handler logs it.
            try
            {
                //画面出力ハッシュテーブル
                Hashtable htbOutputInfo = (Hashtable)PHtbOutputInfo[p_strKekkaFlg];

                // Each key is written once. OutputFlg is set only after the writers return, so a
                // writer that throws leaves it false and the event is tried again on the next run.
                // p_bolForcedFlg does not bypass this check; only ClearPHtbOutputInfo resets it.
                if (!(bool)htbOutputInfo["OutputFlg"])
                {
                    string[] aryKekkaFlg = p_strKekkaFlg.Split('-');
                    string strWaritsuke = aryKekkaFlg[5];
                    string strKyogihoushiki = aryKekkaFlg[6];

                    // The writer is chosen the same way GetData chooses the link. A part 6 that
                    // matches none of the branches writes nothing but still sets OutputFlg.
                    if (Equals("1", strKyogihoushiki)
                        || Equals("2", strKyogihoushiki)
                        || Equals("3", strKyogihoushiki)
                        || Equals("4", strKyogihoushiki)
                        || Equals("8", strKyogihoushiki)
                        || Equals("12", strKyogihoushiki))
                    {
                        //'記録員室
                        if (Equals("4", strWaritsuke))
                        {
                            //'B
                            var objCKekkaHtmlTrackB = new JsonResultTrackB(ref PLogOutput);
                            // Each writer gets the call-time Hashtable held in PHtbOutputInfo
                            // itself, the same one GetData keeps updating.
                            objCKekkaHtmlTrackB.OutputJson(p_TaikaiInfo, p_CommentInfo, p_strKeyHiduke, p_strKekkaFlg, p_strKyogiMei, p_strRound, p_strChakudori, (Hashtable)htbOutputInfo["KumiShoshuJikan"], p_bolForcedFlg);
                        }
                        else
                        {
                            //'A
                            var objCKekkaHtmlTrackA = new JsonResultTrackA(ref PLogOutput);
                            objCKekkaHtmlTrackA.OutputJson(p_TaikaiInfo, p_CommentInfo, p_strKeyHiduke, p_strKekkaFlg, p_strKyogiMei, p_strRound, p_strChakudori, (Hashtable)htbOutputInfo["KumiShoshuJikan"], p_bolForcedFlg);
                        }
                    }
                    else if (Equals("5", strKyogihoushiki))
                    {
                        var objCKekkaHtmlLeapA = new JsonResultLeapA(ref PLogOutput);
                        objCKekkaHtmlLeapA.OutputJson(p_TaikaiInfo, p_CommentInfo, p_strKeyHiduke, p_strKekkaFlg, p_strKyogiMei, p_strRound, p_strChakudori, (Hashtable)htbOutputInfo["KumiShoshuJikan"], p_bolForcedFlg);
                    }
                    else if (Equals("6", strKyogihoushiki))
                    {
                        var objCKekkaHtmlLeapB = new JsonResultLeapB(ref PLogOutput);
                        objCKekkaHtmlLeapB.OutputJson(p_TaikaiInfo, p_CommentInfo, p_strKeyHiduke, p_strKekkaFlg, p_strKyogiMei, p_strRound, p_strChakudori, (Hashtable)htbOutputInfo["KumiShoshuJikan"], p_bolForcedFlg);
                    }
                    else if (Equals("7", strKyogihoushiki))
                    {
                        var objCKekkaHtmlLeapB = new JsonResultThrowing(ref PLogOutput);
                        objCKekkaHtmlLeapB.OutputJson(p_TaikaiInfo, p_CommentInfo, p_strKeyHiduke, p_strKekkaFlg, p_strKyogiMei, p_strRound, p_strChakudori, (Hashtable)htbOutputInfo["KumiShoshuJikan"], p_bolForcedFlg);
                    }
                    else if (Equals("11", strKyogihoushiki))
                    {
                        //総合
                        if (aryKekkaFlg.Length == 9)
                        {
                            // A key with exactly nine parts takes this branch, and a lap key from
                            // GetData has one part more. For example, '1-2-3-4-5-6-11-8-9' comes
                            // here, while '1-2-3-4-5-6-11-8-9-3' goes to the section and pass
                            // writers.
                            var objCKekkaHtmlEki = new JsonResultEkidenSougou(ref PLogOutput);
                            objCKekkaHtmlEki.OutputJson(p_TaikaiInfo, p_CommentInfo, p_strKeyHiduke, p_strKekkaFlg, p_strKyogiMei, p_strRound, p_strChakudori, (Hashtable)htbOutputInfo["KumiShoshuJikan"], p_bolForcedFlg);
                            
                            //エントリー順はこっち
                            var objJSONEntryEKISOU = new JsonEkidenEntryList(ref PLogOutput);
                            // The three overall writers run in order, and the entry list writer is
                            // the only one not given the call-time table. If one of them throws,
                            // the later ones are skipped and OutputFlg stays false.
                            objJSONEntryEKISOU.OutputJson(p_TaikaiInfo, p_CommentInfo, p_strKeyHiduke, p_strKekkaFlg, p_strKyogiMei, p_strRound, p_strChakudori, p_bolForcedFlg);

                            //順位変動
                            var objJSONChangesEKI = new JsonEkidenRankingChanges(ref PLogOutput);
                            objJSONChangesEKI.OutputJson(p_TaikaiInfo, p_CommentInfo, p_strKeyHiduke, p_strKekkaFlg, p_strKyogiMei, p_strRound, p_strChakudori, (Hashtable)htbOutputInfo["KumiShoshuJikan"], p_bolForcedFlg);

                        }
                        //区間
                        else
                        {

                            // Any other part count lands here, lap keys included, and their
                            // call-time table is empty. The pass writer runs only if the section
                            // writer returns normally.
                            var objJSONKukanEKI = new JsonResultEkidenKukan(ref PLogOutput);
                            objJSONKukanEKI.OutputJson(p_TaikaiInfo, p_CommentInfo, p_strKeyHiduke, p_strKekkaFlg, p_strKyogiMei, p_strRound, p_strChakudori, (Hashtable)htbOutputInfo["KumiShoshuJikan"], p_bolForcedFlg);
                            var objJSONTukaEKI = new JsonResultEkidenTuka(ref PLogOutput);
                            objJSONTukaEKI.OutputJson(p_TaikaiInfo, p_CommentInfo, p_strKeyHiduke, p_strKekkaFlg, p_strKyogiMei, p_strRound, p_strChakudori, (Hashtable)htbOutputInfo["KumiShoshuJikan"], p_bolForcedFlg);

                        }
                    }

                    // Reached only after the chosen writers have all returned normally.
                    htbOutputInfo["OutputFlg"] = true;
                }
            }
            catch (Exception ex)
            {
                // エラー遡上
                throw ex;
            }
        }
    }
}
