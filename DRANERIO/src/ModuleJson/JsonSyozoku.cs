/*
 * Builds two JSON data sets from the competition database for club pages. JsonSyozokuPlayer turns
 * the SyozokuBetsuPlayerList result into a list of clubs, each holding a nested table of its
 * athletes' result rows followed by relay member rows from GetRelayMember, and writes it as
 * SyozokuPlayer.json. It also hands a SyozokuPlayer.html template to ComFunc.FileCopy. JsonSyozoku
 * lays the SyozokuBetsuList clubs out two per row, with links into that SyozokuPlayer.html page,
 * and writes Syozoku.json. In both classes OutputJson shows a label, logs start and result, calls
 * GetData, passes the Hashtable to ComFunc.OutputJson, and in a finally block logs the end and
 * reports progress.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using DRANERIO.DRANERIO.Module;
using System.Collections;
using System.Collections.Generic;

namespace DRANERIO.DRANERIO.ModuleJson
{
    #region JsonSyozokuPlayer(所属別競技者)
    /// <summary>
    /// Produces the club-by-athlete data set. The Logger passed in is the only state the class
    /// keeps, so GetData can also be called on its own to get the Hashtable without writing any
    /// file.
    /// </summary>
    public class JsonSyozokuPlayer
    {
        #region ログ 部品
        /// <summary>
        /// Logger received from the caller through the constructor; OutputJson writes its start,
        /// success, error and end lines to it.
        /// </summary>
        private Logger PLogOutput;
        #endregion

        public JsonSyozokuPlayer(ref Logger p_LogOutput)
        {
            PLogOutput = p_LogOutput;
        }

        #region 出力処理
        /// <summary>出力処理
        /// 　出力処理に必要な（競技会情報）
        /// </summary>
        /// <param name="p_TaikaiInfo">競技会マスタの情報</param>
        /// <param name="p_pgbOutputTask">プログレスバーデリゲート</param>
        /// <param name="p_pgbOutputFileTask">ラベルファイル出力デリゲート</param>
        /// <param name="p_bolForcedFlg">強制出力（オフライン出力用の以下の型に対応するため）
        ///     ・ myFile.htm
        ///     ・ myFile.html
        ///     ・ myImg.gif
        ///     ・ myImg.jpg
        ///     ・ myImg.jpeg
        ///     ・ myImg.png
        ///     ・ myScript.vbs
        ///     ・ myScript.js
        ///     ・ myText.txt
        ///     ・ myCss.css
        ///     ・ myJava.class</param>
        /// <returns>なし</returns>
        public void OutputJson(TaikaiInfo p_TaikaiInfo,
                                DelSetPgbOutput p_pgbOutputTask,
                                DelSetLblOutputFile p_pgbOutputFileTask,
                                bool p_bolForcedFlg = false)

        {

            // The outer try logs any failure from GetData, the JSON write or the file copy through
            // ErrorLog and rethrows it. The finally block still logs the end and calls the
            // progress delegate, so the caller's progress moves even when the output fails.
            try
            {              
                //ファイル名設定ラベルに出力
                p_pgbOutputFileTask("『所属競技者情報』出力中");
                PLogOutput.OutputLog("「所属競技者情報」" + "\t" + "出力開始");

                // GetData runs both stored procedures and builds the whole table tree before
                // anything is written, so a database or data error stops this call before
                // ComFunc.OutputJson is reached.
                Hashtable alData = GetData(p_TaikaiInfo);
                try
                {
                    // Null goes in ComFunc.OutputJson's second argument, and the forced flag is
                    // passed through unchanged to both the JSON write and the file copy.
                    ComFunc.OutputJson(alData, null, "SyozokuPlayer.json", p_bolForcedFlg);
                    // Source is SyozokuPlayer.html under the TimeTable folder of
                    // CNST_PATH_BASE_HTML, and the target is the same file name under the folder
                    // from GetPathSHtml. JsonSyozoku builds its links as
                    // ./SyozokuPlayer.html#syozoku_ plus the club number, so this copied file is
                    // their target.
                    ComFunc.FileCopy(ComDef.CNST_PATH_BASE_HTML + "TimeTable/" + "SyozokuPlayer.html",ComFunc.GetPathSHtml() + "SyozokuPlayer.html",p_bolForcedFlg);
                    PLogOutput.OutputLog("「タイムテーブル」" + "\t" + "一覧エラー無");
                }
                catch (Exception err)
                {
                    throw err;
                }

                PLogOutput.OutputLog("「所属競技者情報」" + "\t" + "エラー無");
            }
            catch (Exception err)
            {
                // The error object is logged together with the label before the exception goes
                // back to the caller.
                PLogOutput.ErrorLog("「所属競技者情報」" + "\t" + "エラー有", err);
                throw err;
            }
            finally
            {
                PLogOutput.OutputLog("「所属競技者情報」" + "\t" + "出力終了");
                // The fixed value 2 is reported to the progress delegate whether the output
                // succeeded or threw.
                p_pgbOutputTask(2);
            }
        }
        /// <summary>
        /// Jsonデータを取得する
        /// </summary>
        /// <param name="p_TaikaiInfo">競技会情報</param>
        /// <returns>取得したjsonデータ</returns>
        public Hashtable GetData(TaikaiInfo p_TaikaiInfo)
        {
            // On success the returned table holds two keys: "SyozokuList" with the club table and
            // "Title" with the page title.
            Hashtable alData = new Hashtable();
            try
            {
                // This connection stays open for the whole loop because ComFunc.GetKumiInfo is
                // called with it once for every result row.
                using (SqlConnection cn = new SqlConnection(ComFunc.GetConnectionString()))
                {
                    cn.Open();
                    SqlCommand cm = cn.CreateCommand();
                    cm.CommandType = CommandType.StoredProcedure;
                    cm.CommandText = "SyozokuBetsuPlayerList";
                    // The competition number from TaikaiInfo is the only parameter. GetMenber then
                    // receives the same value and reads every relay member on its own connection
                    // into dicMenbers, keyed by result flag text, before the main result is
                    // filled.
                    cm.Parameters.AddWithValue("@TAIKAINO", p_TaikaiInfo.GetPTaikaino());

                    //小隊メンバー
                    Dictionary<string,Dictionary<int,Dictionary<string,string>>> dicMenbers =
                        GetMenber(p_TaikaiInfo.GetPTaikaino());

                    DataTable dtbData = new DataTable();
                    SqlDataAdapter da = new SqlDataAdapter(cm);
                    // The loop below compares each row only with the one before it. The stored
                    // procedure's result must therefore arrive grouped by SYOZOKUNO1 and, within a
                    // club, by KYOGISYANO. A club or athlete that reappears later starts a second
                    // club row or a second run of rows.
                    da.Fill(dtbData);

                    //所属別競技者情報のDataTable作成
                    DataTable dtbSyozokuList = new DataTable();
                    // Top-level table: one row per club, with that club's athlete table stored as
                    // an object in KYOGISYA.
                    dtbSyozokuList.Columns.Add("SYOZOKUNO", typeof(string));
                    dtbSyozokuList.Columns.Add("SYOZOKUMEI", typeof(string));
                    dtbSyozokuList.Columns.Add("KYOGISYA", typeof(DataTable));
                    // This first row never gets club values; the IsNull check at the first club
                    // break skips it. It reaches the output only when the procedure returns no
                    // rows, as a row with null number and name holding the initial athlete table.
                    DataRow dtrSyozokuList = dtbSyozokuList.NewRow();

                    //競技者一覧
                    DataTable dtbKyogisyaList = new DataTable();
                    // This starting table is replaced at the first club break before any row is
                    // added to it. It is written out only when there are no input rows.
                    dtbKyogisyaList.Columns.Add("KYOGISYANO", typeof(string));
                    dtbKyogisyaList.Columns.Add("KYOGISYAMEI", typeof(string));
                    dtbKyogisyaList.Columns.Add("KYOGISYAKANA", typeof(string));
                    dtbKyogisyaList.Columns.Add("SEINEN", typeof(string));
                    dtbKyogisyaList.Columns.Add("GAKUNEN", typeof(string));
                    dtbKyogisyaList.Columns.Add("SEIBETU", typeof(string));
                    dtbKyogisyaList.Columns.Add("DATA", typeof(DataTable));
                    DataRow dtrKyogisyaList = dtbKyogisyaList.NewRow();

                    //競技会情報
                    DataTable dtbKyogiInfo = new DataTable()
                    {
                        Columns = 
						{
							{"KYOGIMEI", typeof(string)},
							{"HIDUKE", typeof(string)},
							{"KEKKAFLG", typeof(string)}, 
							{"KIROKU", typeof(string)}, 
							{"TOKUTEN", typeof(string)}, 
							{"JYUNI", typeof(string)}, 
							{"TIMERACE_JYUNI", typeof(string)}, 
							{"KAZE", typeof(string)}, 
							{"RCOMMENT", typeof(string)}
						}
                    };
                    DataRow dtrKyogiInfo = dtbKyogiInfo.NewRow();

                    // Break state for the loop: the previous club number, the previous athlete
                    // number, and intSyozokuCount. The count is the number of result rows added
                    // for the current athlete and is used to find that athlete's first row when
                    // the run closes.
                    string strPreSyozokuno = null;
                    string strPreKyogisyano = null;
                    int intSyozokuCount = 0;

                    // addAction appends the relay members of one result to whatever table
                    // dtbKyogisyaList refers to when it runs, because the lambda captures the
                    // variable, not the table. Each call happens before the variable is replaced
                    // at a club break, so members land right after the athlete whose run just
                    // closed. It writes LINK, KYOGIMEI and ROWSPAN, which exist only in the tables
                    // created inside the loop.
                    Action<string[], string, string, string> addAction = (strAryKekkaFlg,link,viewName,kyogisyano) =>
                    {
                        string strCompId = null;
                        // The key is the first four hyphen-separated parts of the result flag plus
                        // the athlete number; for example, parts A, B, C, D and athlete 123 give
                        // "A-B-C-D-123". It must equal a KEKKAFLG value stored by GetMenber. A
                        // flag with fewer than four parts throws IndexOutOfRangeException.
                        strCompId = strAryKekkaFlg[0] + "-"
                                + strAryKekkaFlg[1] + "-"
                                + strAryKekkaFlg[2] + "-"
                                + strAryKekkaFlg[3] + "-"
                                + kyogisyano;
                        // A result with no relay members under that key adds no rows.
                        if (!dicMenbers.ContainsKey(strCompId)){return ;}
                        Dictionary<int,Dictionary<string,string>> memberDatas = dicMenbers[strCompId];
                        DataRow dr;
                        int preSambaCompId = -1;
                        int addRowspan =1;
                        int pointAddRow;
                        // ROWSPAN is written on the first row of each run of equal keys once the
                        // next key differs, and for the last run after the loop. Dictionary keys
                        // are distinct, so each run is one row and every member row ends with
                        // ROWSPAN 1. The result fields stay blank and FIRSTROWFLG stays unset.
                        foreach(KeyValuePair<int,Dictionary<string,string>> kvp in memberDatas)
                        {
                            dr = dtbKyogisyaList.NewRow();
                            if (preSambaCompId.Equals(kvp.Key))
                            {
                                addRowspan++; 
                            }
                            else
                            {
                                if(preSambaCompId != -1){
                                    // Row count minus the run length is the index of the run's
                                    // first row; for example, 5 rows and a run of 1 give index 4.
                                    int index = dtbKyogisyaList.Rows.Count - addRowspan;
                                    dtbKyogisyaList.Rows[index]["ROWSPAN"] = addRowspan;
                                }
                                addRowspan = 1;
                                preSambaCompId = kvp.Key;
                            }

                            // Member rows show the member number from GetMenber in KYOGISYANO and
                            // the kana and name joined by <br />. SEINEN, GAKUNEN, HIDUKE and
                            // KEKKAFLG are left unset.
                            dr["KYOGISYANO"] = kvp.Key;
                            dr["KYOGISYAMEI"] = kvp.Value["Name"];
                            dr["SEIBETU"] = kvp.Value["SEIBETU"];
                            dr["LINK"] = link;
                            dr["KYOGIMEI"] = viewName;
                            dr["KIROKU"] = "";
                            dr["TOKUTEN"] = "";
                            dr["JYUNI"] = "";
                            dr["TIMERACE_JYUNI"] = "";
                            dr["KAZE"] = "";
                            dr["RCOMMENT"] = "";
                            dr["ROWSPAN"] = 0;
                            dtbKyogisyaList.Rows.Add(dr);
                        }
                        // The final run is closed the same way. memberDatas is never empty here,
                        // because GetMenber stores a group only after adding at least one member,
                        // so the index is at least zero.
                        pointAddRow = dtbKyogisyaList.Rows.Count - addRowspan;
                        dtbKyogisyaList.Rows[pointAddRow]["ROWSPAN"] = addRowspan;
                        return;
                    };

                    // preRecord keeps the flag, link, displayed event name and athlete number of
                    // the current athlete's first result row only. When the athlete's run closes,
                    // addAction uses it, so relay members are listed once per athlete, for that
                    // first result.
                    Dictionary<string,string> preRecord = new Dictionary<string,string>();
                    //所属別競技者リストへのセット
                    foreach (DataRow dtrData in dtbData.Rows)
                    {
                        // These casts need SYOZOKUNO1 and KYOGISYANO to be non-null ints, and the
                        // name, kana, SEINEN, GAKUNEN and SEIBETU columns to be non-null strings.
                        // A DBNull in any of them throws InvalidCastException and aborts the whole
                        // output.
                        string strSyozokuno1 = ((int)dtrData["SYOZOKUNO1"]).ToString();   //所属No
                        string strSyozokumei = (string)dtrData["SYOZOKUMEI"];           //所属名称
                        string strKyogisyamei = (string)dtrData["KYOGISYAMEI"];         //競技者名
                        // The kana comes first and is separated from the name by the "</br>"
                        // markup exactly as written here.
                        strKyogisyamei = (string)dtrData["KYOGISYAKANA"]  + "</br>" + strKyogisyamei;
                        string strSeinen = (string)dtrData["SEINEN"];                   //年齢
                        string strGakunen = (string)dtrData["GAKUNEN"];                 //学年
                        string strSeibetu = (string)dtrData["SEIBETU"];                 //性別
                        string strAppendInfo = "";

                        // The option file is read again for every result row. A value of "1"
                        // appends a shortened SEINEN, "2" appends GAKUNEN, and any other value
                        // appends nothing.
                        string appendValue = ComIni.GetIniValue(ComDef.CNST_OPTION_SETTING_PATH, "Output", "ResultAppendInfo");

                        if (appendValue.Equals("1"))
                        {
                            strAppendInfo = strSeinen;
                            // Keeps up to two characters after the first two. For example, 2005
                            // becomes 05, and a value of 2 characters or fewer is used as it is.
                            if (strAppendInfo.Length>2)
                                strAppendInfo = strAppendInfo.Substring(2,Math.Min(2, strAppendInfo.Length - 2));
                        }
                        else if (appendValue.Equals("2"))
                        {
                            strAppendInfo = strGakunen;
                        }

                        // Example: SEINEN 2005 with option 1 appends "（05）" to the name; an empty
                        // value appends nothing and adds no brackets.
                        if (!string.IsNullOrEmpty(strAppendInfo))
                            strAppendInfo = "（" + strAppendInfo + "）";
                        strKyogisyamei += strAppendInfo;

                        // Club break. The first row of a new club closes the previous club's last
                        // athlete and stores the previous club row. It then starts a new club row
                        // and a new athlete table.
                        if (!string.Equals(strPreSyozokuno, strSyozokuno1))
                        {
                            #region 所属番号ブレイク
                            #region 前データの本部参加者処理
                            if (strPreSyozokuno != null)
                            {
                                // intSyozokuCount is at least 1 here because every club's first
                                // row adds a result row, so the index is the closing athlete's
                                // first row. For example, 7 rows with a run of 3 write ROWSPAN 3
                                // to row 4. The span counts only result rows; relay rows appended
                                // afterwards by addAction are not included.
                                int addRowIndex = dtbKyogisyaList.Rows.Count - intSyozokuCount;
                                dtbKyogisyaList.Rows[addRowIndex]["ROWSPAN"] = intSyozokuCount;

                                if (preRecord.ContainsKey("kekka"))
                                {
                                    addAction(
                                        preRecord["kekka"].Split(new char[] { '-' }),
                                        preRecord["link"],
                                        preRecord["viewName"],
                                        preRecord["kyogisyano"]);
                                }
                                // Clearing these three values lets the first athlete of the new
                                // club start a fresh run and a fresh first-result record.
                                preRecord = new Dictionary<string,string>();
                                intSyozokuCount = 0;
                                strPreKyogisyano = null;
                            }
                            #endregion

                            // Only a club row that already has a number and name is stored, which
                            // skips the blank initial row at the first club.
                            if (!dtrSyozokuList.IsNull("SYOZOKUNO")
                                && !dtrSyozokuList.IsNull("SYOZOKUMEI"))
                            {
                                //一覧にセット
                                dtrSyozokuList["KYOGISYA"] = dtbKyogisyaList;
                                // The club row keeps a reference to this athlete table. The loop
                                // then builds a new table for the next club instead of clearing
                                // this one, so earlier clubs keep their rows.
                                dtbSyozokuList.Rows.Add(dtrSyozokuList);
                            }
                            dtrSyozokuList = dtbSyozokuList.NewRow();
                            // Any row of the club could supply its name; the name of the club's
                            // first row is kept.
                            dtrSyozokuList["SYOZOKUNO"] = strSyozokuno1;                //所属No
                            dtrSyozokuList["SYOZOKUMEI"] = strSyozokumei;
                            string strKyogisyano = ((int)dtrData["KYOGISYANO"]).ToString();   //競技者No

                            #region 競技者番号ブレイク
                            // The previous athlete number is cleared at the club break, so the
                            // first row of each club always creates a new table and row here.
                            if (!string.Equals(strPreKyogisyano, strKyogisyano))
                            {
                                // Each club gets its own athlete table with 17 columns. ROWSPAN
                                // and FIRSTROWFLG are string columns, so the integers assigned to
                                // ROWSPAN are converted to text on assignment.
                                dtbKyogisyaList = new DataTable();
                                #region 競技者一覧テーブル定義
                                dtbKyogisyaList.Columns.Add("KYOGISYANO", typeof(string));
                                dtbKyogisyaList.Columns.Add("KYOGISYAMEI", typeof(string));
                                dtbKyogisyaList.Columns.Add("SEINEN", typeof(string));
                                dtbKyogisyaList.Columns.Add("GAKUNEN", typeof(string));
                                dtbKyogisyaList.Columns.Add("SEIBETU", typeof(string));
                                dtbKyogisyaList.Columns.Add("KYOGIMEI", typeof(string));
                                dtbKyogisyaList.Columns.Add("HIDUKE", typeof(string));
                                dtbKyogisyaList.Columns.Add("KEKKAFLG", typeof(string));
                                dtbKyogisyaList.Columns.Add("KIROKU", typeof(string));
                                dtbKyogisyaList.Columns.Add("TOKUTEN", typeof(string));
                                dtbKyogisyaList.Columns.Add("JYUNI", typeof(string)); 
                                dtbKyogisyaList.Columns.Add("TIMERACE_JYUNI", typeof(string));
                                dtbKyogisyaList.Columns.Add("KAZE", typeof(string));
                                dtbKyogisyaList.Columns.Add("RCOMMENT", typeof(string));
                                dtbKyogisyaList.Columns.Add("LINK", typeof(string));
                                dtbKyogisyaList.Columns.Add("FIRSTROWFLG", typeof(string));
                                dtbKyogisyaList.Columns.Add("ROWSPAN", typeof(string));
                                #endregion

                                // NUMBER is shown instead of the athlete number for most events,
                                // as chosen below.
                                string strCompId = dtrData["NUMBER"].ToString();
                                string strKyogimei = (string)dtrData["KYOGIMEI"];
                                string strKyogiHiduke = (string)dtrData["HIDUKE"];
                                string strKekkaflg = (string)dtrData["KEKKAFLG"];
                                // Optional result columns become empty strings when they hold
                                // DBNull. TOKUTEN and TIMERACE_JYUNI must be ints when present,
                                // and a TIMERACE_JYUNI of 3 is shown as "(3)".
                                string strKiroku = (dtrData["KIROKU"] != DBNull.Value && dtrData["KIROKU"] != null) ? (string)dtrData["KIROKU"] : "";
                                string strTokuten = (dtrData["TOKUTEN"] != DBNull.Value && dtrData["TOKUTEN"] != null) ? ((int)dtrData["TOKUTEN"]).ToString() : "";
                                string strJuni = (dtrData["JYUNI"] != DBNull.Value && dtrData["JYUNI"] != null) ? (string)dtrData["JYUNI"] : "";
                                string strTimerace_ju = (dtrData["TIMERACE_JYUNI"] != DBNull.Value && dtrData["TIMERACE_JYUNI"] != null) ? "(" + ((int)dtrData["TIMERACE_JYUNI"]).ToString() + ")" : "";
                                string strKaze = (dtrData["KAZE"] != DBNull.Value && dtrData["KAZE"] != null) ? (string)dtrData["KAZE"] : "";
                                //個人情報への影響を考慮しない対応
                                string strRcomment = (dtrData["RCOMMENT"] != DBNull.Value && dtrData["RCOMMENT"] != null) ? (string)dtrData["RCOMMENT"] : "";
                                string strLink = "";

                                // KEKKAFLG must have at least seven hyphen-separated parts. The
                                // part at index 6 selects the result page folder, and the part at
                                // index 5 picks the track page variant. Fewer parts throw
                                // IndexOutOfRangeException.
                                string[] strAryKekkaflg = strKekkaflg.Split('-');
                                string strDantaiKyogi = strAryKekkaflg[5];
                                string strBetuKyougi = strAryKekkaflg[6];
                                string kumino = ((int)dtrData["KUMINO"]).ToString();
                                // Heat information is looked up once per result row on the open
                                // connection. GetKumiVal later appends the value it yields for
                                // this heat number to the displayed event name.
                                System.Collections.Hashtable htKumiInfo = ComFunc.GetKumiInfo(cn, strKekkaflg, "組", null);

                                // Routing by the part at index 6: 1, 2, 3, 4, 8 and 12 go to the
                                // track pages (B when index 5 is "4", otherwise A), 5 and 6 to
                                // leap A and B, 7 to throwing, and 11 to the ekiden overall page.
                                // Any other value leaves the link empty. Links take the form
                                // ./result/<folder>/<HIDUKE>_<KEKKAFLG>_<page>.html.
                                if (string.Equals("1", strBetuKyougi)
                                || string.Equals("2", strBetuKyougi)
                                || string.Equals("3", strBetuKyougi)
                                || string.Equals("4", strBetuKyougi)
                                || string.Equals("8", strBetuKyougi)
                                || string.Equals("12", strBetuKyougi))
                                {
                                    if(string.Equals("4",strDantaiKyogi)){
                                        strLink = "./result/track/" + strKyogiHiduke + "_" + strKekkaflg + "_ResultTrackB.html";
                                    }else{
                                        strLink = "./result/track/" + strKyogiHiduke + "_" + strKekkaflg + "_ResultTrackA.html";
                                    }
                                }
                                else if (string.Equals("5", strBetuKyougi))
                                {
                                    strLink = "./result/leap/" + strKyogiHiduke + "_" + strKekkaflg + "_ResultLeapA.html";
                                }
                                else if (string.Equals("6", strBetuKyougi))
                                {
                                    strLink = "./result/leap/" + strKyogiHiduke + "_" + strKekkaflg + "_ResultLeapB.html";
                                }
                                else if (string.Equals("7", strBetuKyougi))
                                {
                                    strLink = "./result/throwing/" + strKyogiHiduke + "_" + strKekkaflg + "_ResultThrowing.html";
                                }
                                else if (string.Equals("11", strBetuKyougi))
                                {
                                    strLink = "./result/ekiden/" + strKyogiHiduke + "_" + strKekkaflg + "_ResultEkidenSougou.html";
                                }

                                dtrKyogisyaList = dtbKyogisyaList.NewRow();
                                #region 競技者一覧
                                // Rows whose part at index 6 is "11" show the athlete number; all
                                // others show the NUMBER column.
                                if (string.Equals("11", strBetuKyougi))
                                    dtrKyogisyaList["KYOGISYANO"] = strKyogisyano;
                                else
                                    dtrKyogisyaList["KYOGISYANO"] = strCompId;
                                dtrKyogisyaList["KYOGISYAMEI"] = strKyogisyamei;
                                dtrKyogisyaList["SEINEN"] = strSeinen;
                                dtrKyogisyaList["GAKUNEN"] = strGakunen;
                                dtrKyogisyaList["SEIBETU"] = strSeibetu;
                                // The event name with the heat suffix is used both for this row
                                // and, through preRecord, for the relay member rows.
                                string strRKyogImei = strKyogimei + ComFunc.GetKumiVal(htKumiInfo,strKekkaflg,kumino);
                                dtrKyogisyaList["KYOGIMEI"] = strRKyogImei;
                                dtrKyogisyaList["HIDUKE"] = strKyogiHiduke;
                                dtrKyogisyaList["KEKKAFLG"] = strKekkaflg;
                                dtrKyogisyaList["KIROKU"] = strKiroku;
                                dtrKyogisyaList["TOKUTEN"] = strTokuten;
                                dtrKyogisyaList["JYUNI"] = strJuni;
                                dtrKyogisyaList["TIMERACE_JYUNI"] = strTimerace_ju;
                                dtrKyogisyaList["KAZE"] = strKaze;
                                dtrKyogisyaList["RCOMMENT"] = strRcomment;

                                // The heat anchor is appended even when no page was chosen, so an
                                // unrouted code gives a link of just "#kumi_" plus the heat
                                // number; for example, heat 2 gives "#kumi_2".
                                string strViewNameLink = strLink + "#kumi_" + kumino;

                                dtrKyogisyaList["LINK"] = strViewNameLink;
                                // Every result row is marked "true" in both branches; only relay
                                // member rows leave this flag unset.
                                dtrKyogisyaList["FIRSTROWFLG"] = "true";
                                dtrKyogisyaList["ROWSPAN"] = 0;

                                dtbKyogisyaList.Rows.Add(dtrKyogisyaList);

                                // Only the first result of an athlete is remembered. Later results
                                // of the same athlete do not change which relay members are added.
                                if (!preRecord.ContainsKey("kekka"))
                                {
                                    preRecord.Add("kekka", strKekkaflg);
                                    preRecord.Add("link", strViewNameLink);
                                    preRecord.Add("viewName", strRKyogImei);
                                    preRecord.Add("kyogisyano", strKyogisyano);
                                }

                                #endregion

                                // Recording the athlete and counting this row opens the athlete's
                                // run. The next row for the same athlete goes through the else
                                // branch and extends the run.
                                strPreKyogisyano = strKyogisyano;
                                intSyozokuCount++;
                            }
                            #endregion

                            strPreSyozokuno = strSyozokuno1;
                            #endregion
                        }
                        else
                        {
                            #region 非所属番号ブレイク
                            // Same club. A different athlete number closes the previous athlete's
                            // run with the same index rule and relay step as the club break. The
                            // new athlete number is stored only after its row is added.
                            string strKyogisyano = ((int)dtrData["KYOGISYANO"]).ToString();   //競技者No
                            #region 前データの本部参加者処理
                            if (!string.Equals(strPreKyogisyano, strKyogisyano))
                            {
                                int addRowIndex = dtbKyogisyaList.Rows.Count - intSyozokuCount;
                                dtbKyogisyaList.Rows[addRowIndex]["ROWSPAN"] = intSyozokuCount;

                                if (preRecord.ContainsKey("kekka"))
                                {
                                    addAction(
                                        preRecord["kekka"].Split(new char[] { '-' }),
                                        preRecord["link"],
                                        preRecord["viewName"],
                                        preRecord["kyogisyano"]);
                                }
                                preRecord = new Dictionary<string,string>();
                                intSyozokuCount = 0;
                            }
                            #endregion


                            // The rest of this branch builds the result row exactly as the club
                            // break branch does. Any change to columns, link routing or formatting
                            // must be made in both places, or rows of a club's first athlete will
                            // differ from the rest.
                            string strCompId = dtrData["NUMBER"].ToString();
                            string strKyogimei = (string)dtrData["KYOGIMEI"];
                            string strKyogiHiduke = (string)dtrData["HIDUKE"];
                            string strKekkaflg = (string)dtrData["KEKKAFLG"];
                            string strKiroku = (dtrData["KIROKU"] != DBNull.Value && dtrData["KIROKU"] != null) ? (string)dtrData["KIROKU"] : "";
                            string strTokuten = (dtrData["TOKUTEN"] != DBNull.Value && dtrData["TOKUTEN"] != null) ? ((int)dtrData["TOKUTEN"]).ToString() : "";
                            string strJuni = (dtrData["JYUNI"] != DBNull.Value && dtrData["JYUNI"] != null) ? (string)dtrData["JYUNI"] : "";
                            string strTimerace_ju = (dtrData["TIMERACE_JYUNI"] != DBNull.Value && dtrData["TIMERACE_JYUNI"] != null) ? "(" + ((int)dtrData["TIMERACE_JYUNI"]).ToString() + ")" : "";
                            string strKaze = (dtrData["KAZE"] != DBNull.Value && dtrData["KAZE"] != null) ? (string)dtrData["KAZE"] : "";
                            //個人情報への影響を考慮しない対応
                            string strRcomment = (dtrData["RCOMMENT"] != DBNull.Value && dtrData["RCOMMENT"] != null) ? (string)dtrData["RCOMMENT"] : "";
                            string strLink = "";

                            string[] strAryKekkaflg = strKekkaflg.Split('-');
                            string strDantaiKyogi = strAryKekkaflg[5];
                            string strBetuKyougi = strAryKekkaflg[6];
                            string kumino = ((int)dtrData["KUMINO"]).ToString();
                            System.Collections.Hashtable htKumiInfo = ComFunc.GetKumiInfo(cn, strKekkaflg, "組", null);

                            if (string.Equals("1", strBetuKyougi)
                                || string.Equals("2", strBetuKyougi)
                                || string.Equals("3", strBetuKyougi)
                                || string.Equals("4", strBetuKyougi)
                                || string.Equals("8", strBetuKyougi)
                                || string.Equals("12", strBetuKyougi))
                            {
                                if(string.Equals("4",strDantaiKyogi)){
                                    strLink = "./result/track/" + strKyogiHiduke + "_" + strKekkaflg + "_ResultTrackB.html";
                                }else{
                                    strLink = "./result/track/" + strKyogiHiduke + "_" + strKekkaflg + "_ResultTrackA.html";
                                }
                            }
                            else if (string.Equals("5", strBetuKyougi))
                            {
                                strLink = "./result/leap/" + strKyogiHiduke + "_" + strKekkaflg + "_ResultLeapA.html";
                            }
                            else if (string.Equals("6", strBetuKyougi))
                            {
                                strLink = "./result/leap/" + strKyogiHiduke + "_" + strKekkaflg + "_ResultLeapB.html";
                            }
                            else if (string.Equals("7", strBetuKyougi))
                            {
                                strLink = "./result/throwing/" + strKyogiHiduke + "_" + strKekkaflg + "_ResultThrowing.html";
                            }
                            else if (string.Equals("11", strBetuKyougi))
                            {
                                strLink = "./result/ekiden/" + strKyogiHiduke + "_" + strKekkaflg + "_ResultEkidenSougou.html";
                            }

                            dtrKyogisyaList = dtbKyogisyaList.NewRow();

                            #region 競技者一覧
                            if (string.Equals("11", strBetuKyougi))
                                dtrKyogisyaList["KYOGISYANO"] = strKyogisyano;
                            else
                                dtrKyogisyaList["KYOGISYANO"] = strCompId;
                            dtrKyogisyaList["KYOGISYAMEI"] = strKyogisyamei;
                            dtrKyogisyaList["SEINEN"] = strSeinen;
                            dtrKyogisyaList["GAKUNEN"] = strGakunen;
                            dtrKyogisyaList["SEIBETU"] = strSeibetu;
                            string strRKyogImei = strKyogimei + ComFunc.GetKumiVal(htKumiInfo,strKekkaflg,kumino);
                            dtrKyogisyaList["KYOGIMEI"] = strRKyogImei;
                            dtrKyogisyaList["HIDUKE"] = strKyogiHiduke;
                            dtrKyogisyaList["KEKKAFLG"] = strKekkaflg;
                            dtrKyogisyaList["KIROKU"] = strKiroku;
                            dtrKyogisyaList["TOKUTEN"] = strTokuten;
                            dtrKyogisyaList["JYUNI"] = strJuni;
                            dtrKyogisyaList["TIMERACE_JYUNI"] = strTimerace_ju;
                            dtrKyogisyaList["KAZE"] = strKaze;
                            dtrKyogisyaList["RCOMMENT"] = strRcomment;

                            string strViewNameLink = strLink + "#kumi_" + kumino;

                            dtrKyogisyaList["LINK"] = strViewNameLink;
                            dtrKyogisyaList["FIRSTROWFLG"] = "true";

                            dtrKyogisyaList["ROWSPAN"] = 0;

                            dtbKyogisyaList.Rows.Add(dtrKyogisyaList);

                            if (!preRecord.ContainsKey("kekka"))
                            {
                                preRecord.Add("kekka", strKekkaflg);
                                preRecord.Add("link", strViewNameLink);
                                preRecord.Add("viewName", strRKyogImei);
                                preRecord.Add("kyogisyano", strKyogisyano);
                            }

                            #endregion

                            //　次のデータとの比較用変数
                            strPreKyogisyano = strKyogisyano;

                            // Counts the row toward the current athlete's run, whether the row
                            // opened a new run just above or extended an existing one.
                            intSyozokuCount++;
                            #endregion
                        }
                    }
                    #region 結果情報無し処理
                    // After the last row, the final athlete's run still has to be closed because
                    // no further break triggers it. This is skipped when there were no rows at
                    // all.
                    if (strPreSyozokuno != null)
                    {
                        int addRowIndex = dtbKyogisyaList.Rows.Count - intSyozokuCount;
                        dtbKyogisyaList.Rows[addRowIndex]["ROWSPAN"] = intSyozokuCount;

                        if (preRecord.ContainsKey("kekka"))
                        {
                            addAction(
                                preRecord["kekka"].Split(new char[] { '-' }),
                                preRecord["link"],
                                preRecord["viewName"],
                                preRecord["kyogisyano"]);
                        }
                    }
                    #endregion

                    //競技者リストの保存処理
                    dtrSyozokuList["KYOGISYA"] = dtbKyogisyaList;
                    // The last club row is added without the IsNull check; with no input rows this
                    // adds the blank initial row holding the initial athlete table.
                    dtbSyozokuList.Rows.Add(dtrSyozokuList);
                    alData.Add("SyozokuList", dtbSyozokuList);
                    #region タイトル挿入
                    // A fixed page title is stored next to the list under its own key.
                    alData.Add("Title", "所属別一覧－競技者");
                    #endregion
                }
            }
            catch (Exception err)
            {
                throw err;
            }

            return alData;
        }

        /// <summary>小隊＋小隊情報のデータテーブル取得
        /// </summary>
        /// <param name="taikaino">大会No</param>
        /// <returns>保存データテーブル取得</returns>
        private Dictionary<string,Dictionary<int,Dictionary<string,string>>> GetMenber(string taikaino)
        {
            // The connection is not opened explicitly. SqlDataAdapter.Fill opens the closed
            // connection and closes it again, and the using block disposes it.
            using (SqlConnection cn = new SqlConnection(ComFunc.GetConnectionString()))
            {
                Dictionary<string,Dictionary<int,Dictionary<string,string>>> menbers =
                    new Dictionary<string,Dictionary<int,Dictionary<string,string>>>();

                SqlCommand cm = cn.CreateCommand();
                cm.CommandType = CommandType.StoredProcedure;
                cm.CommandText = "GetRelayMember";
                cm.Parameters.AddWithValue("@TAIKAINO", taikaino);
                DataTable dtb = new DataTable();
                SqlDataAdapter da = new SqlDataAdapter(cm);
                da.Fill(dtb);
                // kekka is the flag of the group being filled, and prevKekka is the flag of the
                // current row. A change of flag stores the finished group and starts a new member
                // dictionary.
                string kekka = null;
                string prevKekka = null;
                Dictionary<int,Dictionary<string,string>> kmember = new Dictionary<int,Dictionary<string,string>>();

                foreach (DataRow dr in dtb.Rows)
                {
                    // Rows with a null No are skipped entirely, so they neither start nor extend a
                    // group.
                    if (dr["No"] != DBNull.Value)
                    {
                        prevKekka = (string)dr["KEKKAFLG"];
                        // Groups are cut only when the flag differs from the previous kept row, so
                        // rows must arrive ordered by KEKKAFLG. A flag that comes back later
                        // overwrites its earlier group through the indexer.
                        if (prevKekka != kekka)
                        {
                            if (kekka != null)
                            {
                                menbers[kekka] = kmember;
                                kmember = new Dictionary<int,Dictionary<string,string>>();
                            }
                            kekka = prevKekka;
                        }
                        Dictionary<string,string> menber = new Dictionary<string,string>();
                        // Kana and name are joined by "<br />". A DBNull in KEKKAFLG, Kana, Name
                        // or SEIBETU on a kept row throws InvalidCastException.
                        menber["Name"] = (string)dr["Kana"]+"<br />"+(string)dr["Name"];
                        menber["SEIBETU"] = (string)dr["SEIBETU"];
                        // A repeated No within one group overwrites the earlier member.
                        kmember[(int)dr["No"]] = menber;
                    }
                }
                // Stores the last group; with no kept rows the result is an empty dictionary, and
                // addAction then adds no relay rows at all.
                if (kekka != null)
                {
                    menbers[kekka] = kmember;
                }
                else if (prevKekka != null)
                {
                    menbers[prevKekka] = kmember;
                }

                return menbers;
            }
        }
        #endregion

        #region デリゲートの宣言
        /// <summary>プログレスバーをセットするデリゲートです。
        /// </summary>
        /// <param name="p_intProgress">プログレスす数</param>
        public delegate void DelSetPgbOutput(Int32 p_intProgress);

        /// <summary>出力ファイル情報をセットするデリゲートです。
        /// </summary>
        /// <param name="p_strFileName">出力ファイル名</param>
        public delegate void DelSetLblOutputFile(string p_strFileName);
        #endregion

    }
    #endregion

    #region JsonSyozoku(所属)
    /// <summary>
    /// Produces the club index: clubs laid out two per row, each with a link to that club's anchor
    /// in SyozokuPlayer.html.
    /// </summary>
    public class JsonSyozoku
    {
        #region ログ 部分
        private Logger PLogOutput;
        #endregion

        public JsonSyozoku(ref Logger p_LogOutput)
        {
            PLogOutput = p_LogOutput;
        }

        #region 出力処理
        /// <summary>
        /// Json出力を行う
        /// </summary>
        /// <param name="p_TaikaiInfo">競技会情報</param>
        /// <param name="p_pgbOutputTask">プログレスバーデリゲート</param>
        /// <param name="p_pgbOutputFileTask">ラベルファイル出力デリゲート</param>
        /// <param name="p_bolForcedFlg">強制出力（オフライン出力用の以下の型に対応するため）
        ///     ・ myFile.htm
        ///     ・ myFile.html
        ///     ・ myImg.gif
        ///     ・ myImg.jpg
        ///     ・ myImg.jpeg
        ///     ・ myImg.png
        ///     ・ myScript.vbs
        ///     ・ myScript.js
        ///     ・ myText.txt
        ///     ・ myCss.css
        ///     ・ myJava.class</param>
        public void OutputJson(TaikaiInfo p_TaikaiInfo,
                                DelSetPgbOutput p_pgbOutputTask,
                                DelSetLblOutputFile p_pgbOutputFileTask,
                                bool p_bolForcedFlg = false)

        {
            // Same logging and progress pattern as the player output, but only Syozoku.json is
            // written and no file is copied.
            try
            {
                //ファイル名設定ラベルに出力
                p_pgbOutputFileTask("『所属情報』出力中");
                PLogOutput.OutputLog("「所属情報」" + "\t" + "出力開始");

                System.Collections.Hashtable alData = GetData(p_TaikaiInfo);
                try
                {
                    ComFunc.OutputJson(alData, null, "Syozoku.json", p_bolForcedFlg);
                }
                catch (Exception err)
                {
                    throw err;
                }

                PLogOutput.OutputLog("「所属情報」" + "\t" + "エラー無");
            }
            catch (Exception err)
            {
                // The error is logged with its object and rethrown, and the finally block still
                // runs.
                PLogOutput.ErrorLog("「所属情報」" + "\t" + "エラー有", err);
                throw err;
            }
            finally
            {
                PLogOutput.OutputLog("「所属情報」" + "\t" + "出力終了");
                // Like the player output, this reports the fixed value 2 on success or failure.
                p_pgbOutputTask(2);
            }
        }

        /// <summary>
        /// Jsonデータを取得する
        /// </summary>
        /// <param name="p_TaikaiInfo">競技会情報</param>
        /// <returns>取得したjsonデータ</returns>
        public System.Collections.Hashtable GetData(TaikaiInfo p_TaikaiInfo)
        {
            // On success the returned table holds only the "SyozokuList" entry.
            System.Collections.Hashtable alData = new System.Collections.Hashtable();
            try
            {
                using (SqlConnection cn = new SqlConnection(ComFunc.GetConnectionString()))
                {
                    cn.Open();

                    #region 受付（所属別リスト）取得SQL作成
                    //受付（所属別リスト）取得SQL作成
                    SqlCommand cm = cn.CreateCommand();
                    cm.CommandType = CommandType.StoredProcedure;
                    // The stored procedure's result is read by position below: column 0 as the
                    // club number (an int), then columns 1 and 2 as strings. A DBNull in any of
                    // them throws InvalidCastException.
                    cm.CommandText = "SyozokuBetsuList";
                    cm.Parameters.AddWithValue("@TAIKAINO", p_TaikaiInfo.GetPTaikaino());
                    #endregion

                    #region 受付（所属別リスト）データテーブル取得
                    //受付（所属リスト）データテーブル取得
                    DataTable dtbData = new DataTable();
                    SqlDataAdapter da = new SqlDataAdapter(cm);
                    da.Fill(dtbData);
                    #endregion

                    #region セットデータテーブル作成
                    //所属情報テーブル作成
                    DataTable dtbWk = new DataTable();
                    // Each output row holds two clubs: slot 1 uses the columns ending in 1, and
                    // slot 2 the columns ending in 2.
                    dtbWk.Columns.Add("SYOZOKUNO1", typeof(string));
                    dtbWk.Columns.Add("SYOZOKUMEI1", typeof(string));
                    dtbWk.Columns.Add("SYOZOKUTIMEI1", typeof(string));
                    dtbWk.Columns.Add("LINK1", typeof(string));
                    dtbWk.Columns.Add("SYOZOKUNO2", typeof(string));
                    dtbWk.Columns.Add("SYOZOKUMEI2", typeof(string));
                    dtbWk.Columns.Add("SYOZOKUTIMEI2", typeof(string));
                    dtbWk.Columns.Add("LINK2", typeof(string));
                    DataRow dtrWk = dtbWk.NewRow();
                    // cnt counts input rows to choose the slot, and blAdd tells whether the
                    // current output row has already been added.
                    int cnt = 0;
                    bool blAdd = false;
                    #endregion

                    #region 受付（所属別リスト）データテーブルセット
                    foreach (DataRow dtr in dtbData.Rows)
                    {
                        #region 所属毎にデータをセット
                        string strSyozokuno = ((int)dtr[0]).ToString();
                        string strSyozokumei = (string)dtr[1];
                        string strSyozokutimei = (string)dtr[2];
                        // Points at the anchor syozoku_ plus the club number in
                        // SyozokuPlayer.html; for example, club 15 gives
                        // "./SyozokuPlayer.html#syozoku_15".
                        string strLink = "./SyozokuPlayer.html#syozoku_" + strSyozokuno;

                        // Even positions start a new row in slot 1, and odd positions fill slot 2
                        // and add the row, so a row is added only once its pair is complete.
                        if (cnt % 2 == 0)
                        {
                            dtrWk = dtbWk.NewRow();
                            dtrWk["SYOZOKUNO1"] = strSyozokuno;
                            dtrWk["SYOZOKUMEI1"] = strSyozokumei;
                            dtrWk["SYOZOKUTIMEI1"] = strSyozokutimei;
                            dtrWk["LINK1"] = strLink;
                            blAdd = false;
                        }
                        else
                        {
                            dtrWk["SYOZOKUNO2"] = strSyozokuno;
                            dtrWk["SYOZOKUMEI2"] = strSyozokumei;
                            dtrWk["SYOZOKUTIMEI2"] = strSyozokutimei;
                            dtrWk["LINK2"] = strLink;
                            dtbWk.Rows.Add(dtrWk);
                            blAdd = true;
                        }
                        #endregion

                        cnt++;
                    }

                    //最後のデータが空データだった場合のみ処理を通る(偶数)
                    if (!blAdd)
                    {
                        // A row left with only slot 1 is completed with empty strings and added.
                        // For example, three clubs give rows (first, second) and (third, empty),
                        // while two clubs give one row and skip this. With no input rows, one row
                        // with a null slot 1 and an empty slot 2 is added.
                        dtrWk["SYOZOKUNO2"] = "";
                        dtrWk["SYOZOKUMEI2"] = "";
                        dtrWk["SYOZOKUTIMEI2"] = "";
                        dtrWk["LINK2"] = "";
                        dtbWk.Rows.Add(dtrWk);
                        blAdd = true;
                    }

                    // The paired table is the only entry handed to ComFunc.OutputJson.
                    alData.Add("SyozokuList", dtbWk);
                    #endregion
                }
            }
            catch (Exception err)
            {
                throw err;
            }
            return alData;
        }
        #endregion

        #region デリゲートの宣言
        /// <summary>プログレスバーをセットするデリゲートです。
        /// </summary>
        /// <param name="p_intProgress">プログレスす数</param>
        public delegate void DelSetPgbOutput(Int32 p_intProgress);

        /// <summary>出力ファイル情報をセットするデリゲートです。
        /// </summary>
        /// <param name="p_strFileName">出力ファイル名</param>
        public delegate void DelSetLblOutputFile(string p_strFileName);
        #endregion
        
    }
    #endregion
}
