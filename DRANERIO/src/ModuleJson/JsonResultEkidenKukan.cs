/*
 * Builds the data for one ekiden leg-results page and writes it out as a JSON file, plus a copied
 * HTML template. OutputJson splits the hyphen-joined result flag into its numbered parts. It then
 * fills a single Hashtable with header values, the leg-record list, a ResultInfo table holding two
 * group result tables, the status and start time, and a joined comment legend. Every stored
 * procedure runs on one SqlConnection, opened once and shared, and the per-runner record query
 * runs inside the result loop. Only after the connection block ends is the Hashtable handed to
 * ComFunc.OutputJson and the page template copied beside it under "result/ekiden/".
 */
using System;
using System.Data.OleDb;
using System.Data;
using System.Data.SqlClient;
using System.Collections;
using DRANERIO.DRANERIO.Module;

namespace DRANERIO.DRANERIO.ModuleJson{
    /// <summary>
	/// Json出力クラス(リザルト・駅伝・区間)
	/// </summary>
    public class JsonResultEkidenKukan{

        /// <summary>
        /// Logger handed in through the constructor and kept for the lifetime of the instance.
        /// </summary>
        private Logger PLogOutput = null;

        #region 初期化処理
		//
		// 機　能： コンストラクタ
		// 引　数： ARG1 - ロガークラス
		// 戻り値： なし
		// 
		public JsonResultEkidenKukan(ref Logger p_LogOutput)
		{
            // The ref parameter is only read here, so reassigning the caller's variable later does
            // not change this field.
            PLogOutput = p_LogOutput;
		}

        #endregion

        #region 出力処理
		//
		// 機　能： JSON出力
		// 引　数： ARG1 - 大会情報
        //          ARG2 - コメント情報
        //          ARG3 - 日付_開催日(年月日)
        //          ARG4 - 競技結果フラグ
        //          ARG5 - 競技名
        //          ARG6 - ラウンド
        //          ARG7 - 着取区分
        //          ARG8 - 組終了予定時刻(組単位)Hashtable
        //          ARG9 - 強制出力フラグ
        // 戻り値： なし
        //
        public void OutputJson(TaikaiInfo p_TaikaiInfo,CommentInfo p_CommentInfo, string p_strKeyHiduke, string p_strKekkaFlg,string p_strKyogiMei,string p_strRound,string p_strChakudori,Hashtable p_htbKumiShowshuJikan,Boolean p_bolForcedFlg = false)
		{
			// All exceptions are rethrown with "throw exc", which resets the stack trace to this
			// method.
			try
			{
                //出力ファイル(リザルト・駅伝・区間)Hashtable
                Hashtable p_htbResultEkidenKukan = new Hashtable();

                try
                {
				//#区間記録テーブルとのコネクション #
                using (SqlConnection cnExpl = new SqlConnection(ComFunc.GetConnectionString()))
                {
                    // Every command below is created from this one open connection, including the
                    // per-runner record query. The connection is disposed when the using block
                    // ends, before any file is written.
                    cnExpl.Open();
                    #region ヘッダー情報
                    //競技結果フラグ-競技No-ラウンドNo-区間No-組No-高校No-タイムレースNo-種目No-DNSフラグ
                    string[] arrKekkaFlg = p_strKekkaFlg.Split('-');
                    // Fields 0 to 7 are indexed with no length check, so a flag with fewer than
                    // eight hyphen-separated parts throws IndexOutOfRangeException, which leaves
                    // through the catch blocks. Example: "1-3-2-4-1-0-0-5" gives KekkaFlg "1",
                    // KyogiNo "3", RoundNo "2", SubNo "4" and KumiNo "1".
                    string strKekkaFlg = arrKekkaFlg[0];
                    string strKyogiNo = arrKekkaFlg[1];
                    string strRoundNo = arrKekkaFlg[2];
                    // Index 3 goes to SubNo and index 4 to the group number. This matches the
                    // field order in the comment above.
                    string strKumiNo = arrKekkaFlg[4];
                    string strSubNo = arrKekkaFlg[3];
                    string strKousyouNo = arrKekkaFlg[5];
                    string strTimeRaceNo = arrKekkaFlg[6];
                    string strSyumokuNo = arrKekkaFlg[7];
                    string strDNSFlg = "0";
                    //DNSあり場合 
                    if (arrKekkaFlg.Length >= 9)
                    {
                        // The optional ninth field is used only to rebuild LinkRound. When it is
                        // absent, "0" is written in its place.
                        strDNSFlg = arrKekkaFlg[8];
                    }
                    // If there is no tenth field, the leg number is empty. The subtitle then reads
                    // "第区", and an empty @ID / @SOUJUN is passed to the stored procedures.
                    string strSoujunNo = "";
                    if (arrKekkaFlg.Length >= 10)
                    {
                        // The tenth field feeds the subtitle, the leg-record query's @ID and the
                        // result queries' @SOUJUN.
                        strSoujunNo = arrKekkaFlg[9];
                    }

                    // Keys go in with Hashtable.Add, so each key may be added only once. A
                    // repeated key would throw ArgumentException.
                    p_htbResultEkidenKukan.Add("KyogiNo", strKyogiNo);

                    p_htbResultEkidenKukan.Add("SubNo", strSubNo);

                    // DetailKey keeps a trailing hyphen. For example, tournament "12" and
                    // competition "3" give "12-3-".
                    string strDetailKey = p_TaikaiInfo.GetPTaikaino() + "-" + strKyogiNo + "-";
                    p_htbResultEkidenKukan.Add("DetailKey", strDetailKey);

                    p_htbResultEkidenKukan.Add("Title", "区間記録一覧");

                    string strLinkRound = "";
                    // The link rebuilds the flag string in the same field order, with the DNS flag
                    // defaulting to "0" and without the leg number. It points at the
                    // ranking-changes page for this round, not at this page.
                    strLinkRound = p_strKeyHiduke + "_" + strKekkaFlg + "-" + strKyogiNo + "-" + strRoundNo + "-" + strSubNo + "-" + strKumiNo + "-" + strKousyouNo + "-" + strTimeRaceNo + "-" + strSyumokuNo + "-" + strDNSFlg + "_EkidenRankingChanges.html";
                    p_htbResultEkidenKukan.Add("LinkRound", strLinkRound);

                    // These three values are declared outside the group loop because they are
                    // filled inside it and written to the Hashtable only after it. They stay empty
                    // if no query returns rows.
                    DataRow datRoll = null;
                    string strKyogiStatus = "";
                    string strShoshuJikan = "";

                    //サブタイトル
                    string strSubTitle = p_strKyogiMei + " 第" + strSoujunNo + "区";
                    // For example, competition name "X" and leg "3" give "X 第3区".
                    p_htbResultEkidenKukan.Add("SubTitle", strSubTitle);

                    // Any value other than "8" in the sixth field gives TokutenFlg 0. KeshoFlg is
                    // set only when that field is not "8" and the round is "6".
                    if (((Convert.ToString(strKousyouNo) == "8"))){
                        // Convert.ToString on a string returns that same string, so this is a
                        // plain string comparison with "8".
                        p_htbResultEkidenKukan.Add("TokutenFlg", "1");
                    }
                    else{
                        p_htbResultEkidenKukan.Add("TokutenFlg", "0");
                    }
                    if ((!(Convert.ToString(strKousyouNo) == "8") && (Convert.ToString(strRoundNo) == "6")))
                    {
                        p_htbResultEkidenKukan.Add("KeshoFlg", "1");
                    }
                    else{
                        p_htbResultEkidenKukan.Add("KeshoFlg", "0");
                    }
                    #endregion

                    #region 配列作成
                      
                    // Scratch value for formatted times, reused by the leg-record loop and the
                    // per-runner record loop. It is meaningful only right after it is assigned.
                    string strKiroku = "";
                    //記録用
                    Hashtable htbComment = new Hashtable();
                    
                    #region 区間記録
                    // Gets one row per row returned by RekidaiKirokuInfo. Every column is typed as
                    // string.
                    DataTable dtbRekidaiInfo = new DataTable("RekidaiList");
                    dtbRekidaiInfo.Columns.Add("SensyuMei",typeof(string));
                    dtbRekidaiInfo.Columns.Add("SyozokuMei", typeof(string));
                    dtbRekidaiInfo.Columns.Add("Kiroku", typeof(string));
                    dtbRekidaiInfo.Columns.Add("KirokuTime", typeof(string));
                    dtbRekidaiInfo.Columns.Add("SubNo", typeof(string));
                    dtbRekidaiInfo.Columns.Add("Comment", typeof(string));

                 
                    //区間記録情報取得
                    SqlCommand cmdRekidai = cnExpl.CreateCommand();
                    cmdRekidai.CommandType = System.Data.CommandType.StoredProcedure;
                    cmdRekidai.CommandText = "RekidaiKirokuInfo";
                    // The leg-record procedure is filtered by tournament, competition and leg
                    // number, with the leg number passed as @ID.
                    cmdRekidai.Parameters.AddWithValue("@TAIKAINO", p_TaikaiInfo.GetPTaikaino());
                    cmdRekidai.Parameters.AddWithValue("@KYOGINO", strKyogiNo);
                    cmdRekidai.Parameters.AddWithValue("@ID", strSoujunNo);
                    DataTable dtbRekidai = new DataTable("RekidaiList");
                    SqlDataAdapter daRekidai = new SqlDataAdapter(cmdRekidai);
                    //DataTableにデータセットする
                    daRekidai.Fill(dtbRekidai);

                    // If the procedure returns nothing, RekidaiList is still added below as an
                    // empty table with its columns.
                    if (dtbRekidai.Rows.Count > 0)
                    {
                        foreach (DataRow drw in dtbRekidai.Rows)
                        {
                            DataRow datRekidai = dtbRekidaiInfo.NewRow();

                            datRekidai["SensyuMei"] = drw["SENSYUMEI"];
                            datRekidai["SyozokuMei"] = drw["SYOZOKUMEI"];
                            // Kiroku keeps the raw value. KirokuTime is set only when that value,
                            // converted to double, is above zero; otherwise it stays DBNull.
                            datRekidai["Kiroku"] = drw["KIROKU"];

                            //記録データがあるかどうか
                            if (Convert.ToDouble(drw["KIROKU"]) > 0)
                            {
                                strKiroku = ComFunc.GetEkidenKiroku(Convert.ToDouble(drw["KIROKU"]));

                                datRekidai["KirokuTime"] = strKiroku;
                            }

                            // SubNo here is the record row's ID column, not the SubNo parsed from
                            // the flag.
                            datRekidai["SubNo"] = drw["ID"];
                            // For example, a COMMENTRYAKU of "A" gives "区間記録(A)".
                            datRekidai["Comment"] = "区間記録(" + drw["COMMENTRYAKU"] + ")";

                            dtbRekidaiInfo.Rows.Add(datRekidai);
                        }
                    }
                    p_htbResultEkidenKukan.Add("RekidaiList", dtbRekidaiInfo);
                     
                    #endregion

                    // There is one ResultInfo row whose ResultList hashtable holds both groups,
                    // keyed "1" and "2". That row's Sort value is "1".
                    string strKumi2 = "2";
                    string strKumi1 = "1";
                    string[] strKumi = new string[] { strKumi1, strKumi2};

                    DataTable dtbResultInfo = new DataTable("ResultInfo");
                    dtbResultInfo.Columns.Add("ResultList", typeof(Hashtable));
                    dtbResultInfo.Columns.Add("Sort", typeof(string));

                    DataRow datResultInfo = dtbResultInfo.NewRow();
                    Hashtable htbResultInfo = new Hashtable();
                    // The Hashtable is stored in the row by reference, so the tables added to
                    // htbResultInfo inside the loop show up in ResultInfo without touching the row
                    // again.
                    datResultInfo["ResultList"] = htbResultInfo;
                    datResultInfo["Sort"] = strKumi1;
                    dtbResultInfo.Rows.Add(datResultInfo);


                    // Both groups run the same queries with the same parameters. They differ only
                    // in row order, at the Select below. Each group's table is added to
                    // htbResultInfo under its group key before it is filled.
                    for (int i = 0; i < strKumi.Length; i++){

                        // Each group gets its own ResultList table with the same thirteen string
                        // columns, built fresh on every pass.
                        DataTable dtbResultList = new DataTable("ResultList");
                        dtbResultList.Columns.Add("KyogisyaMei", typeof(string));
                        dtbResultList.Columns.Add("KyogisyaKana", typeof(string));
                        dtbResultList.Columns.Add("SyozokuMei", typeof(string));
                        dtbResultList.Columns.Add("SyozokuTimei", typeof(string));
                        dtbResultList.Columns.Add("TeamNo", typeof(string));
                        dtbResultList.Columns.Add("TeamMei", typeof(string));
                        dtbResultList.Columns.Add("CommentRyaku", typeof(string));
                        dtbResultList.Columns.Add("Juni", typeof(string));
                        dtbResultList.Columns.Add("RollcallFlg", typeof(string));
                        dtbResultList.Columns.Add("KyogiFlg", typeof(string));
                        dtbResultList.Columns.Add("KyogiFlg2", typeof(string));
                        dtbResultList.Columns.Add("Kiroku", typeof(string));
                        dtbResultList.Columns.Add("DnsFlg", typeof(string));
                        htbResultInfo.Add(strKumi[i], dtbResultList);
                        
                        #region 区間結果情報取得
                        SqlCommand cmdResultEkidenKukan = cnExpl.CreateCommand();
                        cmdResultEkidenKukan.CommandType = System.Data.CommandType.StoredProcedure;
                        // The leg-result procedure is filtered by tournament, competition, SubNo,
                        // round, group number and leg number.
                        cmdResultEkidenKukan.CommandText = "ResultEkidenKukanList";
                        cmdResultEkidenKukan.Parameters.AddWithValue("@TAIKAINO", p_TaikaiInfo.GetPTaikaino());
                        cmdResultEkidenKukan.Parameters.AddWithValue("@KYOGINO", strKyogiNo);
                        cmdResultEkidenKukan.Parameters.AddWithValue("@SUBNO", strSubNo);
                        cmdResultEkidenKukan.Parameters.AddWithValue("@ROUNDNO", strRoundNo);
                        cmdResultEkidenKukan.Parameters.AddWithValue("@KUMINO", strKumiNo);
                        cmdResultEkidenKukan.Parameters.AddWithValue("@SOUJUN", strSoujunNo);
                        DataTable dtbResultEkidenKukan = new DataTable("ResultList");
                        SqlDataAdapter daResultEkidenKukan = new SqlDataAdapter(cmdResultEkidenKukan);
                        //DataTableにデータセットする
                        daResultEkidenKukan.Fill(dtbResultEkidenKukan);

                        //区間結果データが存在する場合
                        if (dtbResultEkidenKukan.Rows.Count > 0)
                        {
                            // Status and start time are taken only from the first group's first
                            // row. If the first group has no rows, these two values come from
                            // whichever later query returns rows.
                            if (i == 0)
                            {
                                datRoll = dtbResultEkidenKukan.Rows[0];
                                // On this path the status comes from three flags through
                                // GetKyogiStatus. The fallback path below uses
                                // GetKyogiStatusSougou with two.
                                strKyogiStatus = ComFunc.GetKyogiStatus(datRoll["ROLLCALLFLG"].ToString(), datRoll["KYOGIFLG"].ToString(), datRoll["KYOGIFLG2"].ToString());
                                // The leading space is part of the value. For example, a KAISI of
                                // "10:00" gives " スタート時刻 10:00".
                                strShoshuJikan = " スタート時刻 " + datRoll["KAISI"].ToString();
                            }

                            DataRow[] datRow = null;
                            if (strKumi[i] == strKumi1)
                            {
                                // Group "1" is sorted by EXTEND3, the rank column. The sort is
                                // textual, so "10" comes before "2". Group "2" keeps the order the
                                // stored procedure returned.
                                datRow = dtbResultEkidenKukan.Select("", "EXTEND3");
                            }
                            else
                            {
                                // Select() with no filter returns every row.
                                datRow = dtbResultEkidenKukan.Select();
                            }

                            foreach (DataRow drw in datRow)
                            {
                                // Rows are created from dtbResultList so they share its schema.
                                // Each row is added only at the end of its loop body, after the
                                // record, extra info and comments are set.
                                DataRow datResultList = dtbResultList.NewRow();

                                //ロールコール済みの場合
                                if (System.Convert.ToString(drw["ROLLCALLFLG"]) == "1")
                                {
                                    // Name, kana and affiliation are copied only once the
                                    // roll-call flag is "1"; otherwise they stay DBNull. Team
                                    // number, team name and comment are always copied.
                                    datResultList["KyogisyaMei"] = drw["KYOGISYAMEI"];
                                    datResultList["KyogisyaKana"] = drw["KYOGISYAKANA"];
                                    datResultList["SyozokuMei"] = drw["SYOZOKUMEI"];
                                    datResultList["SyozokuTimei"] = drw["KOJINSYOZOKUTIMEI"];
                                }
                                datResultList["TeamNo"] = drw["TEAMNO"];
                                datResultList["TeamMei"] = drw["TEAMMEI"];
                                datResultList["CommentRyaku"] = drw["COMMENTRYAKU"];
                                //9999以外の場合に順位をセット
                                if (drw["EXTEND3"].ToString() != "9999")
                                {
                                    // A rank of "9999" leaves Juni DBNull.
                                    datResultList["Juni"] = drw["EXTEND3"];
                                }

                                string strRowDNSFlg = "0";
                                if (drw["SYUKKETU"].ToString() == "2")
                                {
                                    // The per-row DnsFlg comes from SYUKKETU "2". It is
                                    // independent of the DNS field parsed from the flag string.
                                    strRowDNSFlg = "1";
                                    // The withdrawal mark is written back into the source row. The
                                    // comment-legend step further down reads that row, so "DNS"
                                    // replaces any comment the runner had and gets looked up as a
                                    // comment key.
                                    drw["COMMENTRYAKU"] = "DNS";
                                    datResultList["CommentRyaku"] = drw["COMMENTRYAKU"];
                                }
                                datResultList["DnsFlg"] = strRowDNSFlg;

                                #region 区間記録
                                // A new command and adapter are created per runner. A group of N
                                // runners therefore adds N queries on the shared connection, and
                                // because both groups loop, each runner's query can run twice.
                                SqlCommand cmdResultEkidenKukanKiroku = cnExpl.CreateCommand();
                                cmdResultEkidenKukanKiroku.CommandType = System.Data.CommandType.StoredProcedure;
                                cmdResultEkidenKukanKiroku.CommandText = "ResultEkidenKukanKiroku";
                                cmdResultEkidenKukanKiroku.Parameters.AddWithValue("@TAIKAINO", p_TaikaiInfo.GetPTaikaino());
                                cmdResultEkidenKukanKiroku.Parameters.AddWithValue("@KYOGINO", strKyogiNo);
                                cmdResultEkidenKukanKiroku.Parameters.AddWithValue("@SUBNO", strSubNo);
                                cmdResultEkidenKukanKiroku.Parameters.AddWithValue("@ROUNDNO", strRoundNo);
                                cmdResultEkidenKukanKiroku.Parameters.AddWithValue("@KUMINO", strKumiNo);
                                cmdResultEkidenKukanKiroku.Parameters.AddWithValue("@SOUJUN", strSoujunNo);
                                // SYUMOKUNO is always read from the first result row, not from the
                                // current runner. All runners are assumed to share one event
                                // number.
                                cmdResultEkidenKukanKiroku.Parameters.AddWithValue("@SYUMOKUNO", dtbResultEkidenKukan.Rows[0]["SYUMOKUNO"]);
                                cmdResultEkidenKukanKiroku.Parameters.AddWithValue("@LANE", drw["LANE"]);

                                DataTable dtbResultListKiroku = new DataTable("ResultList");
                                SqlDataAdapter daResultListKiroku = new SqlDataAdapter(cmdResultEkidenKukanKiroku);
                                daResultListKiroku.Fill(dtbResultListKiroku);
                                #region 記録取得
                                // When several record rows come back, each positive one overwrites
                                // the last, so the final positive row wins. A zero or negative
                                // time leaves Kiroku unset.
                                foreach (DataRow kiroku in dtbResultListKiroku.Rows)
                                {
                                    //記録データがあるかどうか
                                    if (Convert.ToDouble(kiroku["KIROKU"]) > 0)
                                    {
                                        strKiroku = ComFunc.GetEkidenKiroku(Convert.ToDouble(kiroku["KIROKU"]));
                                        datResultList["Kiroku"] = strKiroku;
                                    }
                                }
                                #endregion

                                #region 追加項目取得

                                string strJoho = "";

                                // The option file is read once per runner. "1" takes up to two
                                // characters from SEINEN starting at index 2. For example,
                                // "19990312" gives "99". "2" takes GAKUNEN as is.
                                string strAppend = ComIni.GetIniValue(ComDef.CNST_OPTION_SETTING_PATH, "Output", "ResultAppendInfo");
                                // Any setting other than "1" or "2" leaves strJoho empty, so
                                // nothing is appended.
                                if (strAppend.Equals("1"))
                                {
                                    strJoho = drw["SEINEN"].ToString();
                                    if (strJoho.Length > 2)
                                    {
                                        // Math.Min keeps Substring in range for short values.
                                        // "123" gives Substring(2, 1) = "3". A value of exactly
                                        // two characters skips this branch and is kept whole, so
                                        // "99" stays "99".
                                        strJoho = strJoho.Substring(2, Math.Min(2, strJoho.Length - 2));
                                    }
                                }
                                else if (strAppend.Equals("2"))
                                {
                                    strJoho = drw["GAKUNEN"].ToString();
                                }
                                if (!string.IsNullOrEmpty(strJoho))
                                {
                                    // A non-empty extra is wrapped in full-width parentheses. For
                                    // example, "99" becomes "（99）".
                                    strJoho = "（" + strJoho + "）";
                                }

                                // This runs even when roll call is not done and KyogisyaMei is
                                // DBNull. In that case the cell may hold only the bracketed extra
                                // text.
                                datResultList["KyogisyaMei"] += strJoho;
                                #endregion
                                #region コメント
                                if (drw["COMMENTRYAKU"].ToString() != "")
                                {
                                    //カンマ(,)区切りで分割
                                    string[] comment = drw["COMMENTRYAKU"].ToString().Split(',');
                                    // Keys come from a plain comma split with no trimming. "A,B"
                                    // gives "A" and "B", while "A, B" gives "A" and " B".
                                    for (int j = 0; j < comment.Length; j++)
                                    {
                                        // Each comment key is stored once, so the legend lists
                                        // each explanation only once. A key missing from the
                                        // comment master is skipped.
                                        if (!htbComment.ContainsKey(comment[j]) && p_CommentInfo.GetHtbComment()[comment[j]] != null)
                                        {
                                            // The value stored is the comment master's entry,
                                            // which is read later as a Hashtable holding
                                            // "CommentSetsumei".
                                            htbComment.Add(comment[j], p_CommentInfo.GetHtbComment()[comment[j]]);
                                        }
                                    }
                                }

                                #endregion
                                dtbResultList.Rows.Add(datResultList);
                                #endregion
                            }
                        }
                        else
                        {
                            #region 未競技時の対応
                            // When the leg query returns no rows for a group, the group is filled
                            // from ResultEkidenSougou with DISPLAYFLG 2. Only team number, team
                            // name and, after roll call, affiliation are set; times, ranks and
                            // comments stay empty.
                            SqlCommand cmdResultEkiden = cnExpl.CreateCommand();
                            cmdResultEkiden.CommandType = System.Data.CommandType.StoredProcedure;
                            cmdResultEkiden.CommandText = "ResultEkidenSougou";
                            cmdResultEkiden.Parameters.AddWithValue("@TAIKAINO", p_TaikaiInfo.GetPTaikaino());
                            cmdResultEkiden.Parameters.AddWithValue("@KYOGINO", strKyogiNo);
                            cmdResultEkiden.Parameters.AddWithValue("@SUBNO", strSubNo);
                            cmdResultEkiden.Parameters.AddWithValue("@ROUNDNO", strRoundNo);
                            cmdResultEkiden.Parameters.AddWithValue("@KUMINO", strKumiNo);
                            cmdResultEkiden.Parameters.AddWithValue("@DISPLAYFLG", 2);
                            DataTable dtbResultEkiden = new DataTable("ResultList");
                            SqlDataAdapter daResultEkiden = new SqlDataAdapter(cmdResultEkiden);
                            //DataTableにデータセットする
                            daResultEkiden.Fill(dtbResultEkiden);
                            //リザルトデータが存在する場合
                            if (dtbResultEkiden.Rows.Count > 0)
                            {
                                // Unlike the leg path, which sets these only for the first group,
                                // this branch overwrites them for every group that reaches it.
                                // When both groups fall back, the second group's first row decides
                                // the status and start time.
                                datRoll = dtbResultEkiden.Rows[0];
                                strKyogiStatus = ComFunc.GetKyogiStatusSougou(datRoll["ROLLCALLFLG"].ToString(), datRoll["KYOGIFLG"].ToString());
                                strShoshuJikan = " スタート時刻 " + datRoll["KAISI"].ToString();

                                foreach (DataRow drw in dtbResultEkiden.Rows)
                                {
                                    DataRow datResultList = dtbResultList.NewRow();
                                    //ロールコール済みの場合
                                    if (System.Convert.ToString(drw["ROLLCALLFLG"]) == "1")
                                    {
                                        datResultList["SyozokuMei"] = drw["SYOZOKUMEI"];
                                        datResultList["SyozokuTimei"] = drw["SYOZOKUTIMEI"];
                                    }
                                    datResultList["TeamNo"] = drw["TEAMNO"];
                                    datResultList["TeamMei"] = drw["TEAMMEI"];
                                    dtbResultList.Rows.Add(datResultList);
                                }
                            }

                            #endregion
                        }
                        #endregion


                    }
                    // Status and start time are whatever the last qualifying branch set, or empty
                    // strings when no query returned rows.
                    p_htbResultEkidenKukan.Add("Status", strKyogiStatus);
                    p_htbResultEkidenKukan.Add("ShoshuJikan", strShoshuJikan);
                    p_htbResultEkidenKukan.Add("ResultInfo", dtbResultInfo);
                    #region コメント説明
                    string strCommentSetsumei = "";
                    // Hashtable key order is not insertion order, so the order of the joined
                    // explanations is not fixed.
                    foreach (string strKey in htbComment.Keys)
                    {
                        if (!string.IsNullOrEmpty(strCommentSetsumei))
                        {
                            // Explanations are joined with "、". For example, "x" and "y" give
                            // "x、y".
                            strCommentSetsumei += "、";
                        }
                        // The cast expects each stored master entry to be a Hashtable. A different
                        // type would throw InvalidCastException here.
                        strCommentSetsumei += ((Hashtable)htbComment[strKey])["CommentSetsumei"];
                    }
                    p_htbResultEkidenKukan.Add("CommentSetsumei", strCommentSetsumei);
                    #endregion
                    
                    #endregion
                }
                }
                catch (Exception exc)
                {
                        throw exc;
                }

				#region JSON出力
				try
				{
					//大会JSONファイル配置用フォルダ名
                    String strTaikaiCode = "result/ekiden/";
                    //出力ファイル名
                    String strFileName = p_strKeyHiduke + "_" + p_strKekkaFlg + "_";
                    // Nothing is written if the data section threw, because that exception leaves
                    // before this block. The forced flag is passed to both the JSON write and the
                    // file copy.
                    ComFunc.OutputJson(p_htbResultEkidenKukan, strTaikaiCode, strFileName + "ResultEkidenKukan.json", p_bolForcedFlg);

                    // The HTML template is copied into the same folder under the same prefix, so
                    // the page and its JSON share a name stem. For example, prefix "D_F_" gives
                    // "D_F_ResultEkidenKukan.json" and "D_F_ResultEkidenKukan.html".
                    ComFunc.FileCopy(ComDef.CNST_PATH_BASE_HTML + "ResultEkiden/ResultEkidenKukan.html", ComFunc.GetPathSHtml() + strTaikaiCode + strFileName + "ResultEkidenKukan.html", p_bolForcedFlg);
				}
				catch(Exception exc)
				{
					throw exc;
				}
				#endregion
			}
			catch(Exception exc)
			{
				throw exc;
			}
		}
        #endregion
    }
}
