/*
 * Reads competition data from a SQL Server database for the CSV output. Each public method builds
 * one SELECT, mostly from the shared column, join, filter and ordering constants. It passes that
 * SELECT with typed integer parameters to Select, which fills and returns a new DataSet. DBConnect
 * must run before any query, because every call opens a fresh connection from the string it
 * stores. Per-lane methods share one six-part key through LaneParams and LANE_WHERE. Column
 * aliases, many in Japanese, become the DataTable column names that callers read.
 */
using System;
using System.Data;
using System.Data.SqlClient;

namespace 記録公認申請用CSVデータ作成ソフト
{
    /// <summary>
    /// NANSデータベース（DRADEBEXの大会データベース）接続
    /// 各取得メソッドは1つの表を持つDataSetを返す。値はすべてSqlParameterで渡す。
    /// </summary>
    public class NansDB_Connecter
    {
        //接続文字列
        private string m_ConnectionString = string.Empty;

        #region [ 共通のSQL ]
        //競技者の結果行（レーン単位）の列
        private const string RESULT_COLUMNS =
              "K.KYOGINO AS kyogino, L.SUBNO AS subno, L.ROUNDNO AS roundno, L.KUMINO AS kumino, L.LANE AS lane"
            + ", ISNULL(K.SYUBETUNO, 0) AS syubetuno, ISNULL(K.GATTAIFLG, 0) AS gattaiflg"
            + ", ISNULL(SM.SYUMOKUKUBUN, 0) AS syumokukubun"
            + ", CASE WHEN SM.SYUMOKUKUBUN = 8 AND SSM.SYUMOKUNO IS NOT NULL THEN SSM.SYUMOKUKUBUN ELSE ISNULL(SM.SYUMOKUKUBUN, 0) END AS ko_syumokukubun"
            + ", CASE WHEN SM.SYUMOKUKUBUN = 8 THEN SSM.SYUMOKUMEI ELSE '' END AS [混成種目]"
            + ", SB.SYUBETUMEI AS [クラス]"
            + ", T.TAIKAIMEI AS [競技会名], CAST(T.KYOGIKAICODE AS DECIMAL(18, 0)) AS [競技会コード], TE.TAIKAIMEI_E AS [Name of Competition]"
            + ", T.KYOGIJOUMEI AS [競技場], CAST(T.KYOGIJOCODE AS DECIMAL(18, 0)) AS [競技場コード], CAST(NULL AS VARCHAR(64)) AS [Venue]"
            + ", LEFT(T.KAISI, 4) AS [開催年], ISNULL(T.KAISI, '') AS taikai_kaisi, ISNULL(T.SYURYO, '') AS taikai_syuryo"
            + ", SUBSTRING(R.HIDUKE, 1, 4) + '/' + SUBSTRING(R.HIDUKE, 5, 2) + '/' + SUBSTRING(R.HIDUKE, 7, 2) AS [競技実施月日]"
            + ", LEFT(REPLACE(KM.KAISI, ':', ''), 2) + ':' + SUBSTRING(REPLACE(KM.KAISI, ':', ''), 3, 2) AS [競技開始時間]"
            + ", K.KYOGIMEI AS [競技名], KE.KYOGIMEI_E AS [Event]"
            + ", CASE WHEN SM.SYUMOKUKUBUN = 8 AND SSM.SYUMOKUNO IS NOT NULL THEN SSM.SYUMOKUMEI ELSE SM.SYUMOKUMEI END AS [種目]"
            + ", CASE WHEN SM.SYUMOKUKUBUN = 8 AND SSM.SYUMOKUNO IS NOT NULL THEN SSME.SYUMOKUMEI_E ELSE SME.SYUMOKUMEI_E END AS [Discipline]"
            + ", ISNULL(K.SEIBETUNO, 0) AS kyogi_seibetu"
            + ", SK.OPENFLG AS OPENFLG"
            + ", KS.KYOGISYAMEI AS [選手名／チーム名], KS.KYOGISYAKANA AS [フリガナ], KSE.KYOGISYAMEI_E AS [氏名アルファベット]"
            + ", KS.RIKUREN AS JAAFID, KS.KOJINSYOZOKUTIMEI AS [登録都道府県], KSE.COUNTRY AS [国籍]"
            + ", RS.EXTEND2 AS keisokuhouhou, RS.RCOMMENT AS [備考]"
            + ", ISNULL(L.SYUKKETU, 1) AS syukketu, ISNULL(R.KUMISUU, 0) AS kumisuu, L.KYOGISYANO AS [競技者No]";

        //競技者の結果行の表
        private const string RESULT_FROM =
              " FROM TBL_LANE AS L"
            + " INNER JOIN TBL_KUMI AS KM ON KM.TAIKAINO = L.TAIKAINO AND KM.KYOGINO = L.KYOGINO AND KM.SUBNO = L.SUBNO AND KM.ROUNDNO = L.ROUNDNO AND KM.KUMINO = L.KUMINO"
            + " INNER JOIN TBL_ROUND AS R ON R.TAIKAINO = L.TAIKAINO AND R.KYOGINO = L.KYOGINO AND R.SUBNO = L.SUBNO AND R.ROUNDNO = L.ROUNDNO"
            + " INNER JOIN TBL_KYOGI AS K ON K.TAIKAINO = L.TAIKAINO AND K.KYOGINO = L.KYOGINO"
            + " INNER JOIN TBL_TAIKAI AS T ON T.TAIKAINO = L.TAIKAINO"
            + " LEFT OUTER JOIN TBL_TAIKAI_EXTE AS TE ON TE.TAIKAINO = T.TAIKAINO"
            + " LEFT OUTER JOIN TBL_KYOGI_EXTE AS KE ON KE.TAIKAINO = K.TAIKAINO AND KE.KYOGINO = K.KYOGINO"
            + " LEFT OUTER JOIN TBL_SYUMOKU_MASTER AS SM ON SM.SYUMOKUNO = K.SYUMOKUNO"
            + " LEFT OUTER JOIN TBL_SYUMOKU_MASTER_EXTE AS SME ON SME.SYUMOKUNO = K.SYUMOKUNO"
            + " LEFT OUTER JOIN TBL_SYUMOKU_MASTER AS SSM ON SSM.SYUMOKUNO = L.SUBNO AND L.SUBNO <> 0"
            + " LEFT OUTER JOIN TBL_SYUMOKU_MASTER_EXTE AS SSME ON SSME.SYUMOKUNO = L.SUBNO AND L.SUBNO <> 0"
            + " LEFT OUTER JOIN TBL_SYUBETU AS SB ON SB.SYUBETUNO = K.SYUBETUNO"
            + " LEFT OUTER JOIN TBL_RESULT AS RS ON RS.TAIKAINO = L.TAIKAINO AND RS.KYOGINO = L.KYOGINO AND RS.SUBNO = L.SUBNO AND RS.ROUNDNO = L.ROUNDNO AND RS.KUMINO = L.KUMINO AND RS.LANE = L.LANE"
            + " LEFT OUTER JOIN TBL_KYOGISYA AS KS ON KS.TAIKAINO = L.TAIKAINO AND KS.KYOGISYANO = L.KYOGISYANO"
            + " LEFT OUTER JOIN TBL_KYOGISYA_EXTE AS KSE ON KSE.TAIKAINO = L.TAIKAINO AND KSE.KYOGISYANO = L.KYOGISYANO"
            + " LEFT OUTER JOIN TBL_SANKAKYOGI AS SK ON SK.TAIKAINO = L.TAIKAINO AND SK.KYOGINO = L.KYOGINO AND SK.KYOGISYANO = L.KYOGISYANO";

        //レーン（組・試技順）の情報の列
        private const string LANE_COLUMNS =
              "R.ROUNDMEI AS [ラウンド], ISNULL(R.TYAKUDORI, 0) AS tyakudori, ISNULL(R.PLUS, 0) AS plus"
            + ", L.KUMINO AS [組], KME.KUMIMEI AS [組名], L.LANE AS [レーン／試技順]"
            + ", ISNULL(KS.NUMBER1, '') + ISNULL(CAST(KS.NUMBER2 AS VARCHAR(16)), '') AS [ナンバー]"
            + ", KS.GAKUNEN AS [学年], KS.SEINEN AS seinen, KS.GAPPI AS gappi"
            + ", ISNULL(KS.SYOZOKUNO1, 0) AS [団体ID], SZ.SYOZOKUMEI AS [所属]"
            + ", RS.EXTEND5 AS [リアクションタイム], RS.EXTEND1 AS [風速], RS.PLUS AS [通過], R.TUKAKIROKU AS [通過基準]";

        //レーンの情報の表
        private const string LANE_FROM =
              " FROM TBL_LANE AS L"
            + " INNER JOIN TBL_ROUND AS R ON R.TAIKAINO = L.TAIKAINO AND R.KYOGINO = L.KYOGINO AND R.SUBNO = L.SUBNO AND R.ROUNDNO = L.ROUNDNO"
            + " LEFT OUTER JOIN TBL_ROUND_EXTE AS RE ON RE.TAIKAINO = L.TAIKAINO AND RE.KYOGINO = L.KYOGINO AND RE.SUBNO = L.SUBNO AND RE.ROUNDNO = L.ROUNDNO"
            + " LEFT OUTER JOIN TBL_KUMI_EXTE AS KME ON KME.TAIKAINO = L.TAIKAINO AND KME.KYOGINO = L.KYOGINO AND KME.SUBNO = L.SUBNO AND KME.ROUNDNO = L.ROUNDNO AND KME.KUMINO = L.KUMINO"
            + " LEFT OUTER JOIN TBL_RESULT AS RS ON RS.TAIKAINO = L.TAIKAINO AND RS.KYOGINO = L.KYOGINO AND RS.SUBNO = L.SUBNO AND RS.ROUNDNO = L.ROUNDNO AND RS.KUMINO = L.KUMINO AND RS.LANE = L.LANE"
            + " LEFT OUTER JOIN TBL_KYOGISYA AS KS ON KS.TAIKAINO = L.TAIKAINO AND KS.KYOGISYANO = L.KYOGISYANO"
            + " LEFT OUTER JOIN TBL_SYOZOKU AS SZ ON SZ.TAIKAINO = KS.TAIKAINO AND SZ.SYOZOKUNO = KS.SYOZOKUNO1";

        //レーンの条件
        private const string LANE_WHERE =
            " WHERE L.TAIKAINO = @TAIKAINO AND L.KYOGINO = @KYOGINO AND L.SUBNO = @SUBNO AND L.ROUNDNO = @ROUNDNO AND L.KUMINO = @KUMINO AND L.LANE = @LANE";

        //試技の表（レーンの試技）
        private const string SIGI_JOIN =
            " LEFT OUTER JOIN TBL_RESULT_SIGI AS SG ON SG.TAIKAINO = L.TAIKAINO AND SG.KYOGINO = L.KYOGINO AND SG.SUBNO = L.SUBNO AND SG.ROUNDNO = L.ROUNDNO AND SG.KUMINO = L.KUMINO AND SG.LANE = L.LANE";

        //競技者の並び（競技・ラウンド・組ごと、順位順）
        private const string RESULT_ORDER =
            " ORDER BY K.KYOGINO, L.SUBNO, L.ROUNDNO, L.KUMINO, CASE WHEN RS.JYUNI IS NULL OR RS.JYUNI = 0 THEN 1 ELSE 0 END, RS.JYUNI, L.LANE";
        #endregion

        /// <summary>
        /// 接続先の設定
        /// </summary>
        /// <param name="strParamServer">サーバー（ホスト,ポート）</param>
        /// <param name="strParamUser">ユーザー</param>
        /// <param name="strParamPassword">パスワード</param>
        /// <param name="strParamDatabase">データベース</param>
        public void DBConnect(string strParamServer, string strParamUser, string strParamPassword, string strParamDatabase)
        {
            // SqlConnectionStringBuilder quotes each value as needed, so a password containing a
            // semicolon stays one value and does not break the string into extra keywords.
            SqlConnectionStringBuilder builder = new SqlConnectionStringBuilder();
            builder.DataSource = strParamServer;
            builder.InitialCatalog = strParamDatabase;
            builder.UserID = strParamUser;
            builder.Password = strParamPassword;
            // Only the string is kept and no connection opens here. A wrong server or password
            // therefore surfaces as an exception from the first query, and calling DBConnect again
            // retargets every later query.
            m_ConnectionString = builder.ConnectionString;
        }

        /// <summary>
        /// SELECTの実行
        /// </summary>
        private DataSet Select(string strParamSql, params SqlParameter[] arrParam)
        {
            // A new DataSet is made for every call, so callers never see rows left over from an
            // earlier query. Fill names its single table "Table", which callers reach as
            // Tables[0].
            DataSet ds = new DataSet();
            // The connection is never opened explicitly: SqlDataAdapter.Fill opens a closed
            // connection and closes it again. The using blocks dispose the command and connection
            // even when the query throws.
            using (SqlConnection cnn = new SqlConnection(m_ConnectionString))
            using (SqlCommand cmd = new SqlCommand(strParamSql, cnn))
            {
                // With no parameters, arrParam is an empty array and AddRange adds nothing. A
                // SqlParameter can sit in only one parameter collection, so IntParam and
                // LaneParams build fresh objects for every call.
                cmd.Parameters.AddRange(arrParam);
                using (SqlDataAdapter adapter = new SqlDataAdapter(cmd))
                {
                    // Each query in this class is a single SELECT statement, UNION ALL included,
                    // so Fill produces exactly one table.
                    adapter.Fill(ds);
                }
            }
            return ds;
        }

        private static SqlParameter IntParam(string strParamName, int intParamValue)
        {
            // The type is fixed to SqlDbType.Int rather than inferred from the value, so every key
            // is sent to the server as an integer.
            SqlParameter param = new SqlParameter(strParamName, SqlDbType.Int);
            param.Value = intParamValue;
            return param;
        }

        /// <summary>
        /// The six names must match the placeholders in LANE_WHERE and in the WHERE clause of
        /// GetHJ_JyuniKetteisen_BestKiroku. SQL Server rejects a query whose placeholder has no
        /// parameter.
        /// </summary>
        private static SqlParameter[] LaneParams(int intTaikaiNo, int intKyogiNo, int intSubNo, int intRoundNo, int intKumiNo, int intLane)
        {
            return new SqlParameter[] {
                  IntParam("@TAIKAINO", intTaikaiNo)
                , IntParam("@KYOGINO", intKyogiNo)
                , IntParam("@SUBNO", intSubNo)
                , IntParam("@ROUNDNO", intRoundNo)
                , IntParam("@KUMINO", intKumiNo)
                , IntParam("@LANE", intLane) };
        }

        #region [ 大会・タイムテーブル ]
        /// <summary>
        /// 大会情報（大会名・大会名英字）
        /// </summary>
        public DataSet GetTaikaiInf(int intParamTaikaiNo)
        {
            // TBL_TAIKAI_EXTE is joined LEFT, so a competition without an extension row still
            // returns its name, with 大会名英字 NULL. An unknown number returns an empty table.
            return Select(
                  "SELECT T.TAIKAIMEI AS [大会名], TE.TAIKAIMEI_E AS [大会名英字]"
                + " FROM TBL_TAIKAI AS T LEFT OUTER JOIN TBL_TAIKAI_EXTE AS TE ON TE.TAIKAINO = T.TAIKAINO"
                + " WHERE T.TAIKAINO = @TAIKAINO"
                , IntParam("@TAIKAINO", intParamTaikaiNo));
        }

        //タイムテーブルの列と表
        private const string TIMETABLE_SELECT =
              "SELECT SUBSTRING(R.HIDUKE, 1, 4) + '/' + SUBSTRING(R.HIDUKE, 5, 2) + '/' + SUBSTRING(R.HIDUKE, 7, 2) AS [日付]"
            + ", LEFT(REPLACE(KM.KAISI, ':', ''), 2) + ':' + SUBSTRING(REPLACE(KM.KAISI, ':', ''), 3, 2) AS [開始時刻]"
            + ", SB.SYUBETUMEI AS [種別名]"
            + ", CASE WHEN SSM.SYUMOKUNO IS NULL THEN K.KYOGIMEI ELSE K.KYOGIMEI + ' ' + SSM.SYUMOKUMEI END AS [競技名]"
            + ", R.ROUNDMEI AS [ラウンド], KM.KUMINO AS [組]"
            + ", K.KYOGINO AS [競技No], KM.SUBNO AS [サブNo], KM.ROUNDNO AS [RCD], ISNULL(K.SYUBETUNO, 0) AS syubetuno"
            + " FROM TBL_KUMI AS KM"
            + " INNER JOIN TBL_ROUND AS R ON R.TAIKAINO = KM.TAIKAINO AND R.KYOGINO = KM.KYOGINO AND R.SUBNO = KM.SUBNO AND R.ROUNDNO = KM.ROUNDNO"
            + " INNER JOIN TBL_KYOGI AS K ON K.TAIKAINO = KM.TAIKAINO AND K.KYOGINO = KM.KYOGINO"
            + " LEFT OUTER JOIN TBL_SYUBETU AS SB ON SB.SYUBETUNO = K.SYUBETUNO"
            + " LEFT OUTER JOIN TBL_SYUMOKU_MASTER AS SSM ON SSM.SYUMOKUNO = KM.SUBNO AND KM.SUBNO <> 0"
            + " WHERE KM.TAIKAINO = @TAIKAINO";

        /// <summary>
        /// タイムテーブル（通常大会：日付・時刻順）
        /// </summary>
        public DataSet GetTimetable(int intParamTaikaiNo)
        {
            // TIMETABLE_SELECT ends in its WHERE clause, so only an ORDER BY may follow it. It
            // formats an eight-character HIDUKE as YYYY/MM/DD and strips colons from KAISI before
            // putting one back, so 0930 and 09:30 both become 09:30. 競技名 gains the sub-event name
            // only when SUBNO is non-zero, because the SSM join requires that. Here rows sort by
            // day and start time, and ties fall to competition, sub-event, round and heat numbers.
            return Select(
                  TIMETABLE_SELECT
                + " ORDER BY R.HIDUKE, KM.KAISI, K.KYOGINO, KM.SUBNO, KM.ROUNDNO, KM.KUMINO"
                , IntParam("@TAIKAINO", intParamTaikaiNo));
        }

        /// <summary>
        /// タイムテーブル（種別大会：種別ごとに日付・時刻順）
        /// </summary>
        public DataSet GetTimetable_forSyubetuTaikai(int intParamTaikaiNo)
        {
            // Returns the same rows as GetTimetable, but grouped by class first. SB.PRINTNO sets
            // the class order, SYUBETUNO separates classes that share a print number, and day and
            // time order applies within each class. SB is joined LEFT, so events with no class row
            // have a NULL PRINTNO, which SQL Server sorts ahead of numbered classes.
            return Select(
                  TIMETABLE_SELECT
                + " ORDER BY SB.PRINTNO, K.SYUBETUNO, R.HIDUKE, KM.KAISI, K.KYOGINO, KM.SUBNO, KM.ROUNDNO, KM.KUMINO"
                , IntParam("@TAIKAINO", intParamTaikaiNo));
        }
        #endregion

        #region [ 結果 ]
        /// <summary>
        /// 大会の全競技者の結果（レーン単位）
        /// </summary>
        public DataSet GetCommonData_maga(int intParamTaikaiNo)
        {
            // Returns one row per lane holding a competitor; lanes whose KYOGISYANO is NULL or 0
            // are dropped. RESULT_COLUMNS sets ko_syumokukubun to the sub-event's kind when the
            // event kind is 8 and the SUBNO row exists, and to the event's own kind otherwise.
            // SYUKEINO is the constant 0, so these rows share their columns with
            // GetAnyTimeRaceShuukeiInf. RESULT_ORDER groups rows by event, sub-event, round and
            // heat, then puts NULL or 0 ranks last. For example, ranks 2, NULL, 1, 0 come out as
            // 1, 2, then the two unranked rows in lane order.
            return Select(
                  "SELECT " + RESULT_COLUMNS + ", RS.JYUNI AS [順位], RS.KIROKU AS kiroku, 0 AS SYUKEINO"
                + RESULT_FROM
                + " WHERE L.TAIKAINO = @TAIKAINO AND L.KYOGISYANO IS NOT NULL AND L.KYOGISYANO <> 0"
                + RESULT_ORDER
                , IntParam("@TAIKAINO", intParamTaikaiNo));
        }

        /// <summary>
        /// 大会の全競技者の結果（種別大会：種別番号を含む）
        /// </summary>
        public DataSet GetCommonData_maga_SyubetuTaikai(int intParamTaikaiNo)
        {
            // Runs the identical query. RESULT_COLUMNS already carries syubetuno, so each row's
            // class is available without a separate query.
            return GetCommonData_maga(intParamTaikaiNo);
        }

        /// <summary>
        /// 途中計時（任意タイムレース）の集計一覧（集計ごとに最後の競技が先頭）
        /// </summary>
        public DataSet GetAnyTimeRaceInfo(int intParamTaikaiNo)
        {
            // Returns one row per aggregate and member event. Sorting ID descending within each
            // SYUKEINO puts the member with the highest ID first, so the first row of a group
            // gives the aggregate's last event. Because of the INNER JOIN, an aggregate with no
            // member rows does not appear at all.
            return Select(
                  "SELECT A.SYUKEINO AS [集計NO], A.SYUKEIMEI AS [集計名], A.SYUKEIMEI_E AS [集計名英字]"
                + ", AK.KYOGINO AS [競技NO], AK.SUBNO AS SUBNO, AK.ID AS ID"
                + " FROM TBL_ANY_TIMERACE AS A"
                + " INNER JOIN TBL_ANY_TIMERACE_KYOGI AS AK ON AK.TAIKAINO = A.TAIKAINO AND AK.SYUKEINO = A.SYUKEINO"
                + " WHERE A.TAIKAINO = @TAIKAINO"
                + " ORDER BY A.SYUKEINO, AK.ID DESC"
                , IntParam("@TAIKAINO", intParamTaikaiNo));
        }

        /// <summary>
        /// 途中計時（任意タイムレース）の集計結果
        /// </summary>
        public DataSet GetAnyTimeRaceShuukeiInf(int intParamTaikaiNo, int intParamSyukeiNo)
        {
            // Only competitors with a row in TBL_ANY_TIMERACE_KEKKA for this aggregate are
            // returned. NULLIF turns an empty KIROKU string into NULL before the cast, so a blank
            // mark gives a NULL kiroku and no conversion error. Ranking runs across all events of
            // the aggregate: unranked rows come last, then rows sort by event, heat and lane.
            return Select(
                  "SELECT " + RESULT_COLUMNS
                + ", AR.JYUNI AS [順位], CAST(NULLIF(AR.KIROKU, '') AS DECIMAL(18, 3)) AS kiroku, AR.SYUKEINO AS SYUKEINO"
                + RESULT_FROM
                + " INNER JOIN TBL_ANY_TIMERACE_KEKKA AS AR ON AR.TAIKAINO = L.TAIKAINO AND AR.KYOGINO = L.KYOGINO AND AR.SUBNO = L.SUBNO AND AR.ROUNDNO = L.ROUNDNO AND AR.KYOGISYANO = L.KYOGISYANO"
                + " WHERE L.TAIKAINO = @TAIKAINO AND AR.SYUKEINO = @SYUKEINO"
                + " ORDER BY CASE WHEN AR.JYUNI IS NULL OR AR.JYUNI = 0 THEN 1 ELSE 0 END, AR.JYUNI, L.KYOGINO, L.KUMINO, L.LANE"
                , IntParam("@TAIKAINO", intParamTaikaiNo)
                , IntParam("@SYUKEINO", intParamSyukeiNo));
        }

        /// <summary>
        /// タイムレースの総合結果
        /// </summary>
        public DataSet GetTimelaceShuukeiInf(int intParamTaikaiNo, int intParamKyogiNo, int intParamRoundNo)
        {
            // TBL_TIMERACE is joined on heat, lane and SENSYUNO, so only lanes whose competitor
            // has an overall timed-race row come back. Rows from every heat of the round are
            // ranked together by TR.JYUNI, unranked ones last, then by heat and lane. An empty
            // KIROKU becomes NULL here as well.
            return Select(
                  "SELECT " + RESULT_COLUMNS
                + ", TR.JYUNI AS [順位], CAST(NULLIF(TR.KIROKU, '') AS DECIMAL(18, 3)) AS kiroku, 0 AS SYUKEINO"
                + RESULT_FROM
                + " INNER JOIN TBL_TIMERACE AS TR ON TR.TAIKAINO = L.TAIKAINO AND TR.KYOGINO = L.KYOGINO AND TR.KUMI = L.KUMINO AND TR.LANE = L.LANE AND TR.SENSYUNO = L.KYOGISYANO"
                + " WHERE L.TAIKAINO = @TAIKAINO AND L.KYOGINO = @KYOGINO AND L.ROUNDNO = @ROUNDNO"
                + " ORDER BY CASE WHEN TR.JYUNI IS NULL OR TR.JYUNI = 0 THEN 1 ELSE 0 END, TR.JYUNI, L.KUMINO, L.LANE"
                , IntParam("@TAIKAINO", intParamTaikaiNo)
                , IntParam("@KYOGINO", intParamKyogiNo)
                , IntParam("@ROUNDNO", intParamRoundNo));
        }
        #endregion

        #region [ 種目別 ]
        /// <summary>
        /// トラック（ラウンド・組・レーン・風速・通過）
        /// </summary>
        public DataSet GetTrack_maga(int intTaikaiNo, int intKyogiNo, int intSubNo, int intRoundNo, int intKumiNo, int intLane)
        {
            // Expects one row for the six-part lane key. The English round name comes from
            // TBL_ROUND_EXTE through a LEFT join, so it may be NULL. ナンバー joins NUMBER1 and
            // NUMBER2 with NULLs treated as empty: A and 12 give A12, and a missing NUMBER2 gives
            // just A.
            return Select(
                  "SELECT RE.ROUNDMEI_E AS [Round], " + LANE_COLUMNS
                + LANE_FROM + LANE_WHERE
                , LaneParams(intTaikaiNo, intKyogiNo, intSubNo, intRoundNo, intKumiNo, intLane));
        }

        /// <summary>
        /// 長さの跳躍・投てき（試技ごとの記録と風速）
        /// </summary>
        public DataSet GetLJ_maga(int intTaikaiNo, int intKyogiNo, int intSubNo, int intRoundNo, int intKumiNo, int intLane)
        {
            // SIGI_JOIN is a LEFT join, so the lane yields one row per attempt, ordered by SIGINO.
            // When no attempt is stored, it yields a single row with NULL sigino and kiroku 0. The
            // lane columns repeat on every attempt row.
            return Select(
                  "SELECT RE.ROUNDMEI_E AS [Round], " + LANE_COLUMNS
                + ", SG.SIGINO AS sigino, ISNULL(SG.KIROKU, 0) AS kiroku, SG.EXTEND1 AS sigi_wind"
                + LANE_FROM + SIGI_JOIN + LANE_WHERE
                + " ORDER BY SG.SIGINO"
                , LaneParams(intTaikaiNo, intKyogiNo, intSubNo, intRoundNo, intKumiNo, intLane));
        }

        /// <summary>
        /// 高さの跳躍（高さごとの試技結果、順位決定戦の試技を除く）
        /// </summary>
        public DataSet GetHJ_maga(int intTaikaiNo, int intKyogiNo, int intSubNo, int intRoundNo, int intKumiNo, int intLane)
        {
            // The extra condition is appended to the ON clause of SIGI_JOIN, ahead of LANE_WHERE.
            // It keeps only attempts whose EXTEND2 is NULL, empty or '0', which leaves out
            // jump-off attempts. A lane with no such attempt still returns one row with kiroku 0
            // and an empty sigi_kekka. Moved into WHERE, the condition would drop a lane whose
            // stored attempts are all jump-off attempts.
            return Select(
                  "SELECT RE.ROUNDMEI_E AS [Round], " + LANE_COLUMNS
                + ", ISNULL(SG.KIROKU, 0) AS kiroku, ISNULL(SG.EXTEND1, '') AS sigi_kekka"
                + LANE_FROM + SIGI_JOIN + " AND ISNULL(SG.EXTEND2, '') IN ('', '0')" + LANE_WHERE
                + " ORDER BY SG.SIGINO"
                , LaneParams(intTaikaiNo, intKyogiNo, intSubNo, intRoundNo, intKumiNo, intLane));
        }

        /// <summary>
        /// 高さの跳躍の順位決定戦（EXTEND2 に決定する順位がある試技）
        /// </summary>
        public DataSet GetHJ_JyuniKetteisen_maga(int intTaikaiNo, int intKyogiNo, int intSubNo, int intRoundNo, int intKumiNo, int intLane)
        {
            // This INNER join keeps only attempts whose EXTEND2 holds something other than empty
            // or '0', so a lane without jump-off attempts returns an empty table. EXTEND2 comes
            // back as JumpOffId and EXTEND3 as sort. EXTEND1 from TBL_KYOGI_EXTE falls back to 0,
            // the NORMAL value of KYOUGIEXTENDINDENTITY, when the event has no extension row.
            // Unlike the other lane queries, no Round column is selected.
            return Select(
                  "SELECT " + LANE_COLUMNS
                + ", SG.EXTEND2 AS JumpOffId, ISNULL(KE.EXTEND1, 0) AS EXTEND1, SG.EXTEND3 AS sort"
                + ", ISNULL(SG.KIROKU, 0) AS kiroku, ISNULL(SG.EXTEND1, '') AS sigi_kekka"
                + LANE_FROM
                + " INNER JOIN TBL_RESULT_SIGI AS SG ON SG.TAIKAINO = L.TAIKAINO AND SG.KYOGINO = L.KYOGINO AND SG.SUBNO = L.SUBNO AND SG.ROUNDNO = L.ROUNDNO AND SG.KUMINO = L.KUMINO AND SG.LANE = L.LANE AND ISNULL(SG.EXTEND2, '') NOT IN ('', '0')"
                + " LEFT OUTER JOIN TBL_KYOGI_EXTE AS KE ON KE.TAIKAINO = L.TAIKAINO AND KE.KYOGINO = L.KYOGINO"
                + LANE_WHERE
                + " ORDER BY SG.SIGINO"
                , LaneParams(intTaikaiNo, intKyogiNo, intSubNo, intRoundNo, intKumiNo, intLane));
        }

        /// <summary>
        /// 高さの跳躍の順位決定戦の最高記録（跳んだ高さの最高）
        /// </summary>
        public DataSet GetHJ_JyuniKetteisen_BestKiroku(int intTaikaiNo, int intKyogiNo, int intSubNo, int intRoundNo, int intKumiNo, int intLane)
        {
            // Wrapping EXTEND1 in commas makes LIKE '%,1,%' match the item 1 of a comma list only
            // as a whole item. For example, -4,1 becomes ,-4,1, and matches, while 11 or -1 do
            // not. MAX over no matching attempt still returns one row, with KIROKU NULL.
            return Select(
                  "SELECT MAX(SG.KIROKU) AS KIROKU FROM TBL_RESULT_SIGI AS SG"
                + " WHERE SG.TAIKAINO = @TAIKAINO AND SG.KYOGINO = @KYOGINO AND SG.SUBNO = @SUBNO AND SG.ROUNDNO = @ROUNDNO AND SG.KUMINO = @KUMINO AND SG.LANE = @LANE"
                + " AND ISNULL(SG.EXTEND2, '') NOT IN ('', '0') AND ',' + SG.EXTEND1 + ',' LIKE '%,1,%'"
                , LaneParams(intTaikaiNo, intKyogiNo, intSubNo, intRoundNo, intKumiNo, intLane));
        }

        /// <summary>
        /// リレー（走順ごとの走者）
        /// </summary>
        public DataSet GetRely_maga(int intTaikaiNo, int intKyogiNo, int intSubNo, int intRoundNo, int intKumiNo, int intLane)
        {
            // Returns one row per TBL_ORDER entry for the lane, in running order SOUJUN. Runner
            // details come from the competitors named in TBL_ORDER, not from the lane's own
            // KYOGISYANO. With no order rows, the LEFT joins still return one row whose soujun and
            // runner columns are NULL. SEIBETU 1 maps to 男子, 2 to 女子, and anything else to an
            // empty string.
            return Select(
                  "SELECT RE.ROUNDMEI_E AS [Round], R.ROUNDMEI AS [ラウンド], ISNULL(R.TYAKUDORI, 0) AS tyakudori, ISNULL(R.PLUS, 0) AS plus"
                + ", L.KUMINO AS [組], KME.KUMIMEI AS [組名], L.LANE AS [レーン／試技順]"
                + ", RS.EXTEND5 AS [リアクションタイム], RS.PLUS AS [通過]"
                + ", O.SOUJUN AS soujun, O.KYOGISYANO AS kyogisyano"
                + ", ISNULL(MK.NUMBER1, '') + ISNULL(CAST(MK.NUMBER2 AS VARCHAR(16)), '') AS number"
                + ", CASE MK.SEIBETU WHEN 1 THEN '男子' WHEN 2 THEN '女子' ELSE '' END AS [性別]"
                + ", MK.KYOGISYAMEI AS [選手], MK.KYOGISYAKANA AS [フリガナ], MKE.KYOGISYAMEI_E AS [選手名アルファベット]"
                + ", MK.RIKUREN AS JAAFID, ISNULL(MK.SYOZOKUNO1, 0) AS [団体ID], MSZ.SYOZOKUMEI AS [所属]"
                + ", MK.KOJINSYOZOKUTIMEI AS [登録都道府県], MKE.COUNTRY AS [国籍]"
                + ", MK.GAKUNEN AS [学年], MK.SEINEN AS seinen, MK.GAPPI AS gappi"
                + LANE_FROM
                + " LEFT OUTER JOIN TBL_ORDER AS O ON O.TAIKAINO = L.TAIKAINO AND O.KYOGINO = L.KYOGINO AND O.SUBNO = L.SUBNO AND O.ROUNDNO = L.ROUNDNO AND O.KUMINO = L.KUMINO AND O.LANE = L.LANE"
                + " LEFT OUTER JOIN TBL_KYOGISYA AS MK ON MK.TAIKAINO = O.TAIKAINO AND MK.KYOGISYANO = O.KYOGISYANO"
                + " LEFT OUTER JOIN TBL_KYOGISYA_EXTE AS MKE ON MKE.TAIKAINO = O.TAIKAINO AND MKE.KYOGISYANO = O.KYOGISYANO"
                + " LEFT OUTER JOIN TBL_SYOZOKU AS MSZ ON MSZ.TAIKAINO = MK.TAIKAINO AND MSZ.SYOZOKUNO = MK.SYOZOKUNO1"
                + LANE_WHERE
                + " ORDER BY O.SOUJUN"
                , LaneParams(intTaikaiNo, intKyogiNo, intSubNo, intRoundNo, intKumiNo, intLane));
        }

        /// <summary>
        /// リレーチームの登録メンバー（補欠の出力用）
        /// </summary>
        public DataSet GetRelayMember_2(int intTaikaiNo, int intKyogiNo, int intSubNo, int intRoundNo, int intKumiNo, int intLane)
        {
            // The lane's KYOGISYANO is used as a team number into TBL_TEAM, and the INNER join
            // returns nothing when the lane has no team rows. Members are ordered by TM.ID, then
            // by competitor number. NUMBER1 and NUMBER2 come back separately and unjoined.
            return Select(
                  "SELECT TM.KYOGISYANO AS [競技者No], MK.NUMBER1 AS number1, MK.NUMBER2 AS number2"
                + ", CASE MK.SEIBETU WHEN 1 THEN '男子' WHEN 2 THEN '女子' ELSE '' END AS [性別]"
                + ", MK.KYOGISYAMEI AS [競技者名], MK.KYOGISYAKANA AS [競技者カナ], MKE.KYOGISYAMEI_E AS [競技者名英字]"
                + ", MK.RIKUREN AS JAAFID, ISNULL(MK.SYOZOKUNO1, 0) AS [所属No], MSZ.SYOZOKUMEI AS [所属]"
                + ", MK.KOJINSYOZOKUTIMEI AS [個人所属地], MKE.COUNTRY AS [国籍]"
                + ", MK.GAKUNEN AS [学年], MK.SEINEN AS seinen, MK.GAPPI AS gappi"
                + " FROM TBL_LANE AS L"
                + " INNER JOIN TBL_TEAM AS TM ON TM.TAIKAINO = L.TAIKAINO AND TM.TEAMNO = L.KYOGISYANO"
                + " LEFT OUTER JOIN TBL_KYOGISYA AS MK ON MK.TAIKAINO = TM.TAIKAINO AND MK.KYOGISYANO = TM.KYOGISYANO"
                + " LEFT OUTER JOIN TBL_KYOGISYA_EXTE AS MKE ON MKE.TAIKAINO = TM.TAIKAINO AND MKE.KYOGISYANO = TM.KYOGISYANO"
                + " LEFT OUTER JOIN TBL_SYOZOKU AS MSZ ON MSZ.TAIKAINO = MK.TAIKAINO AND MSZ.SYOZOKUNO = MK.SYOZOKUNO1"
                + LANE_WHERE
                + " ORDER BY TM.ID, TM.KYOGISYANO"
                , LaneParams(intTaikaiNo, intKyogiNo, intSubNo, intRoundNo, intKumiNo, intLane));
        }

        /// <summary>
        /// ロード（関門ごとの通過順位・通過タイム）
        /// </summary>
        public DataSet GetRoad_maga(int intTaikaiNo, int intKyogiNo, int intSubNo, int intRoundNo, int intKumiNo, int intLane)
        {
            // Returns one row per checkpoint in TBL_RSYUKEI_KOBETU, ordered by KANMONNO. kanmoncd
            // is the checkpoint number, and kiroku and jyuni are its split time and passing place.
            // A lane without checkpoint rows returns one row with those three columns NULL.
            return Select(
                  "SELECT RE.ROUNDMEI_E AS [Round], " + LANE_COLUMNS
                + ", KB.KANMONNO AS kanmoncd, KB.TUKAKIROKU AS kiroku, KB.TUKAJYUNI AS jyuni"
                + LANE_FROM
                + " LEFT OUTER JOIN TBL_RSYUKEI_KOBETU AS KB ON KB.TAIKAINO = L.TAIKAINO AND KB.KYOGINO = L.KYOGINO AND KB.SUBNO = L.SUBNO AND KB.ROUNDNO = L.ROUNDNO AND KB.KUMINO = L.KUMINO AND KB.LANE = L.LANE"
                + LANE_WHERE
                + " ORDER BY KB.KANMONNO"
                , LaneParams(intTaikaiNo, intKyogiNo, intSubNo, intRoundNo, intKumiNo, intLane));
        }

        /// <summary>
        /// ラップ名称（周回種別：0 ラップ、1 区間、2 関門）
        /// </summary>
        public DataSet GetLapmei(int intParamKubun)
        {
            // No competition filter applies, since the names come from a master table. NULL names
            // become empty strings, PRINTNO sets the order, and LAPNO breaks ties.
            return Select(
                  "SELECT LAPNO AS lapno, ISNULL(LAPMEI, '') AS lapmei FROM TBL_LAP_MASTER WHERE KUBUNFLG = @KUBUNFLG ORDER BY PRINTNO, LAPNO"
                , IntParam("@KUBUNFLG", intParamKubun));
        }

        /// <summary>
        /// 駅伝（先頭行はチーム（sigino 0）、以降は試技の記録：奇数 中継の受け、偶数 区間の到着）
        /// </summary>
        public DataSet GetEkiden_maga(int intTaikaiNo, int intKyogiNo, int intSubNo, int intRoundNo, int intKumiNo, int intLane)
        {
            // The first SELECT gives one team row with sigino 0. A UNION takes column names and
            // types from its first SELECT, so that half casts its NULLs to the types the attempt
            // half fills. Each attempt maps to its leg by integer division: SIGINO 1 and 2 give
            // (n+1)/2 = 1, which is leg 1 and 1区. That leg number picks the runner through
            // O.SOUJUN, and 区間順位 and 通過順位 come from EXTEND1 and EXTEND2. Both halves reuse the
            // same six parameters, and ORDER BY 1 sorts by sigino, so the team row precedes
            // attempts with positive numbers.
            return Select(
                  "SELECT 0 AS sigino, CAST(NULL AS DECIMAL(18, 3)) AS kiroku, ISNULL(L.KYOGISYANO, 0) AS [競技者No], CAST(NULL AS VARCHAR(64)) AS [区間名]"
                + ", ISNULL(KS.NUMBER1, '') + ISNULL(CAST(KS.NUMBER2 AS VARCHAR(16)), '') AS [ナンバー], CAST(NULL AS VARCHAR(16)) AS [性別]"
                + ", KS.KYOGISYAMEI AS [選手], KS.KYOGISYAKANA AS [フリガナ], KS.SYOZOKUNO1 AS [団体ID], SZ.SYOZOKUMEI AS [所属]"
                + ", KS.KOJINSYOZOKUTIMEI AS [個人所属地名], KS.GAKUNEN AS [学年], KS.SEINEN AS seinen, KS.GAPPI AS gappi"
                + ", CAST(NULL AS VARCHAR(16)) AS [区間順位], CAST(NULL AS VARCHAR(16)) AS [通過順位]"
                + LANE_FROM + LANE_WHERE
                + " UNION ALL"
                + " SELECT SG.SIGINO, SG.KIROKU, ISNULL(O.KYOGISYANO, 0), CAST((SG.SIGINO + 1) / 2 AS VARCHAR(16)) + '区'"
                + ", ISNULL(MK.NUMBER1, '') + ISNULL(CAST(MK.NUMBER2 AS VARCHAR(16)), ''), CASE MK.SEIBETU WHEN 1 THEN '男子' WHEN 2 THEN '女子' ELSE '' END"
                + ", MK.KYOGISYAMEI, MK.KYOGISYAKANA, MK.SYOZOKUNO1, MSZ.SYOZOKUMEI"
                + ", MK.KOJINSYOZOKUTIMEI, MK.GAKUNEN, MK.SEINEN, MK.GAPPI"
                + ", SG.EXTEND1, SG.EXTEND2"
                + " FROM TBL_LANE AS L"
                + " INNER JOIN TBL_RESULT_SIGI AS SG ON SG.TAIKAINO = L.TAIKAINO AND SG.KYOGINO = L.KYOGINO AND SG.SUBNO = L.SUBNO AND SG.ROUNDNO = L.ROUNDNO AND SG.KUMINO = L.KUMINO AND SG.LANE = L.LANE"
                + " LEFT OUTER JOIN TBL_ORDER AS O ON O.TAIKAINO = L.TAIKAINO AND O.KYOGINO = L.KYOGINO AND O.SUBNO = L.SUBNO AND O.ROUNDNO = L.ROUNDNO AND O.KUMINO = L.KUMINO AND O.LANE = L.LANE AND O.SOUJUN = (SG.SIGINO + 1) / 2"
                + " LEFT OUTER JOIN TBL_KYOGISYA AS MK ON MK.TAIKAINO = O.TAIKAINO AND MK.KYOGISYANO = O.KYOGISYANO"
                + " LEFT OUTER JOIN TBL_SYOZOKU AS MSZ ON MSZ.TAIKAINO = MK.TAIKAINO AND MSZ.SYOZOKUNO = MK.SYOZOKUNO1"
                + LANE_WHERE
                + " ORDER BY 1"
                , LaneParams(intTaikaiNo, intKyogiNo, intSubNo, intRoundNo, intKumiNo, intLane));
        }

        /// <summary>
        /// 駅伝チームの登録メンバー
        /// </summary>
        public DataSet GetTeamMember_maga(int intParamTaikaiNo, int intParamTeamNo)
        {
            // Lists the registered members of a team, ordered by TBL_TEAM ID and then by
            // competitor number. It takes the team number directly. A missing birth year or birth
            // day comes back as an empty string, not NULL.
            return Select(
                  "SELECT TM.KYOGISYANO AS [競技者No], ISNULL(MK.NUMBER1, '') + ISNULL(CAST(MK.NUMBER2 AS VARCHAR(16)), '') AS [ナンバー]"
                + ", CASE MK.SEIBETU WHEN 1 THEN '男子' WHEN 2 THEN '女子' ELSE '' END AS [性別]"
                + ", MK.KYOGISYAMEI AS [競技者名], MK.KYOGISYAKANA AS [フリガナ], MSZ.SYOZOKUMEI AS [所属]"
                + ", MK.KOJINSYOZOKUTIMEI AS [個人所属地名], MK.GAKUNEN AS [学年]"
                + ", ISNULL(MK.SEINEN, '') AS [生年], ISNULL(MK.GAPPI, '') AS [月日]"
                + " FROM TBL_TEAM AS TM"
                + " LEFT OUTER JOIN TBL_KYOGISYA AS MK ON MK.TAIKAINO = TM.TAIKAINO AND MK.KYOGISYANO = TM.KYOGISYANO"
                + " LEFT OUTER JOIN TBL_SYOZOKU AS MSZ ON MSZ.TAIKAINO = MK.TAIKAINO AND MSZ.SYOZOKUNO = MK.SYOZOKUNO1"
                + " WHERE TM.TAIKAINO = @TAIKAINO AND TM.TEAMNO = @TEAMNO"
                + " ORDER BY TM.ID, TM.KYOGISYANO"
                , IntParam("@TAIKAINO", intParamTaikaiNo)
                , IntParam("@TEAMNO", intParamTeamNo));
        }
        #endregion

        #region [ 混成 ]
        /// <summary>
        /// 混成競技の一覧
        /// </summary>
        public DataSet GetKonseiList_maga(int intParamTaikaiNo)
        {
            // Lists only events whose kind is 8. The constant zeros for subno, roundno and kumino,
            // and the kind repeated in ko_syumokukubun, give these rows the same key columns as
            // the result rows of GetCommonData_maga.
            return Select(
                  "SELECT K.KYOGINO AS kyogino, ISNULL(K.SYUBETUNO, 0) AS syubetuno"
                + ", SM.SYUMOKUKUBUN AS syumokukubun, SM.SYUMOKUKUBUN AS ko_syumokukubun"
                + ", 0 AS subno, 0 AS roundno, 0 AS kumino, ISNULL(K.GATTAIFLG, 0) AS gattaiflg"
                + " FROM TBL_KYOGI AS K INNER JOIN TBL_SYUMOKU_MASTER AS SM ON SM.SYUMOKUNO = K.SYUMOKUNO"
                + " WHERE K.TAIKAINO = @TAIKAINO AND SM.SYUMOKUKUBUN = 8"
                + " ORDER BY K.KYOGINO"
                , IntParam("@TAIKAINO", intParamTaikaiNo));
        }

        /// <summary>
        /// 混成競技の開始日・終了日（YYYYMMDD）
        /// </summary>
        public DataSet GetKonseiDate_maga(int intParamTaikaiNo, int intParamKyogiNo)
        {
            // Slashes are stripped so that HIDUKE compares as an eight-digit string, where string
            // MIN and MAX follow date order. Rounds without a date are ignored. When none remain,
            // the single aggregate row holds NULL in both columns.
            return Select(
                  "SELECT MIN(REPLACE(R.HIDUKE, '/', '')) AS kaisi, MAX(REPLACE(R.HIDUKE, '/', '')) AS syuryo"
                + " FROM TBL_ROUND AS R WHERE R.TAIKAINO = @TAIKAINO AND R.KYOGINO = @KYOGINO AND ISNULL(R.HIDUKE, '') <> ''"
                , IntParam("@TAIKAINO", intParamTaikaiNo)
                , IntParam("@KYOGINO", intParamKyogiNo));
        }

        /// <summary>
        /// 混成競技の内訳種目ごとの実施日（YYYYMMDD）と開始時刻（HHMM）、先頭が最初の種目
        /// </summary>
        public DataSet GetKonseiStarttime_maga(int intParamTaikaiNo, int intParamKyogiNo)
        {
            // SUBNO 0 is excluded, which leaves one row per sub-event round. Sorting by the stored
            // date and start text, then by SUBNO, puts the earliest sub-event first. The sort
            // works on the stored text, not on the stripped values that are returned.
            return Select(
                  "SELECT R.SUBNO AS subno, REPLACE(R.HIDUKE, '/', '') AS hiduke, REPLACE(R.KAISI, ':', '') AS kaisi"
                + " FROM TBL_ROUND AS R WHERE R.TAIKAINO = @TAIKAINO AND R.KYOGINO = @KYOGINO AND R.SUBNO <> 0"
                + " ORDER BY R.HIDUKE, R.KAISI, R.SUBNO"
                , IntParam("@TAIKAINO", intParamTaikaiNo)
                , IntParam("@KYOGINO", intParamKyogiNo));
        }

        /// <summary>
        /// 混成競技の総合結果（競技者ごと）
        /// </summary>
        public DataSet GetKonsei_maga(int intParamTaikaiNo, int intParamKyogiNo)
        {
            // Returns one row per competitor in TBL_KONSEI_SYUKEI for the event, with the total
            // points in tokuten. syukketu is always 1 in this result. Rows with a NULL or 0 rank
            // follow the ranked ones, and ties sort by competitor number.
            return Select(
                  "SELECT ISNULL(K.SYUBETUNO, 0) AS syubetuno, SB.SYUBETUMEI AS [クラス]"
                + ", T.TAIKAIMEI AS [競技会名], CAST(T.KYOGIKAICODE AS DECIMAL(18, 0)) AS [競技会コード], TE.TAIKAIMEI_E AS [Name of Competition]"
                + ", T.KYOGIJOUMEI AS [競技場], CAST(T.KYOGIJOCODE AS DECIMAL(18, 0)) AS [競技場コード], CAST(NULL AS VARCHAR(64)) AS [Venue]"
                + ", LEFT(T.KAISI, 4) AS [開催年], K.KYOGIMEI AS [競技名], KE.KYOGIMEI_E AS [Event]"
                + ", ISNULL(K.SEIBETUNO, 0) AS kyogi_seibetu, SM.SYUMOKUMEI AS [種目], SME.SYUMOKUMEI_E AS [Discipline]"
                + ", SK.OPENFLG AS OPENFLG, KT.JYUNI AS [順位]"
                + ", ISNULL(KS.NUMBER1, '') + ISNULL(CAST(KS.NUMBER2 AS VARCHAR(16)), '') AS [ナンバー]"
                + ", KS.KYOGISYAMEI AS [選手名／チーム名], KS.KYOGISYAKANA AS [フリガナ], KSE.KYOGISYAMEI_E AS [氏名アルファベット]"
                + ", KS.GAKUNEN AS [学年], KS.SEINEN AS seinen, KS.GAPPI AS gappi, KS.RIKUREN AS JAAFID"
                + ", KS.KOJINSYOZOKUTIMEI AS [登録都道府県], KSE.COUNTRY AS [国籍]"
                + ", ISNULL(KS.SYOZOKUNO1, 0) AS [団体ID], SZ.SYOZOKUMEI AS [所属]"
                + ", KT.TOKUTEN AS tokuten, KT.RCOMMENT AS [備考], 1 AS syukketu, KT.KYOGISYANO AS kyogisyano"
                + " FROM TBL_KONSEI_SYUKEI AS KT"
                + " INNER JOIN TBL_KYOGI AS K ON K.TAIKAINO = KT.TAIKAINO AND K.KYOGINO = KT.KYOGINO"
                + " INNER JOIN TBL_TAIKAI AS T ON T.TAIKAINO = KT.TAIKAINO"
                + " LEFT OUTER JOIN TBL_TAIKAI_EXTE AS TE ON TE.TAIKAINO = T.TAIKAINO"
                + " LEFT OUTER JOIN TBL_KYOGI_EXTE AS KE ON KE.TAIKAINO = K.TAIKAINO AND KE.KYOGINO = K.KYOGINO"
                + " LEFT OUTER JOIN TBL_SYUMOKU_MASTER AS SM ON SM.SYUMOKUNO = K.SYUMOKUNO"
                + " LEFT OUTER JOIN TBL_SYUMOKU_MASTER_EXTE AS SME ON SME.SYUMOKUNO = K.SYUMOKUNO"
                + " LEFT OUTER JOIN TBL_SYUBETU AS SB ON SB.SYUBETUNO = K.SYUBETUNO"
                + " LEFT OUTER JOIN TBL_KYOGISYA AS KS ON KS.TAIKAINO = KT.TAIKAINO AND KS.KYOGISYANO = KT.KYOGISYANO"
                + " LEFT OUTER JOIN TBL_KYOGISYA_EXTE AS KSE ON KSE.TAIKAINO = KT.TAIKAINO AND KSE.KYOGISYANO = KT.KYOGISYANO"
                + " LEFT OUTER JOIN TBL_SYOZOKU AS SZ ON SZ.TAIKAINO = KS.TAIKAINO AND SZ.SYOZOKUNO = KS.SYOZOKUNO1"
                + " LEFT OUTER JOIN TBL_SANKAKYOGI AS SK ON SK.TAIKAINO = KT.TAIKAINO AND SK.KYOGINO = KT.KYOGINO AND SK.KYOGISYANO = KT.KYOGISYANO"
                + " WHERE KT.TAIKAINO = @TAIKAINO AND KT.KYOGINO = @KYOGINO"
                + " ORDER BY CASE WHEN KT.JYUNI IS NULL OR KT.JYUNI = 0 THEN 1 ELSE 0 END, KT.JYUNI, KT.KYOGISYANO"
                , IntParam("@TAIKAINO", intParamTaikaiNo)
                , IntParam("@KYOGINO", intParamKyogiNo));
        }

        /// <summary>
        /// 混成競技の内訳（競技者の種目ごとの記録・風・得点、id は種目の順番）
        /// </summary>
        public DataSet GetKonsei_uchiwake_maga(int intParamTaikaiNo, int intParamKyogiNo, int intParamKyogisyaNo)
        {
            // Rows come from TBL_KONSEI_MASTER, so every sub-event of the combined event appears
            // in ID order, even when the competitor has no result for it. The competitor filter
            // sits in the LEFT join's ON clause. A missing result therefore gives 記録 0 and empty
            // kirokuflg and 内訳得点, rather than removing the row. syumokukubun is the sub-event's
            // own kind.
            return Select(
                  "SELECT KMS.ID AS id, ISNULL(SSM.SYUMOKUKUBUN, 0) AS syumokukubun, ISNULL(KB.KIROKUFLG, '') AS kirokuflg"
                + ", ISNULL(KB.KIROKU, 0) AS [記録], KB.KAZE AS [風], KMS.KONSEINO AS syumokuno, ISNULL(KB.TOKUTEN, '') AS [内訳得点]"
                + " FROM TBL_KYOGI AS K"
                + " INNER JOIN TBL_KONSEI_MASTER AS KMS ON KMS.SYUMOKUNO = K.SYUMOKUNO"
                + " INNER JOIN TBL_SYUMOKU_MASTER AS SSM ON SSM.SYUMOKUNO = KMS.KONSEINO"
                + " LEFT OUTER JOIN TBL_KONSEI_KOBETU AS KB ON KB.TAIKAINO = K.TAIKAINO AND KB.KYOGINO = K.KYOGINO AND KB.KYOGISYANO = @KYOGISYANO AND KB.SYUMOKUNO = KMS.KONSEINO"
                + " WHERE K.TAIKAINO = @TAIKAINO AND K.KYOGINO = @KYOGINO"
                + " ORDER BY KMS.ID"
                , IntParam("@TAIKAINO", intParamTaikaiNo)
                , IntParam("@KYOGINO", intParamKyogiNo)
                , IntParam("@KYOGISYANO", intParamKyogisyaNo));
        }

        /// <summary>
        /// 混成競技の走幅跳の試技（内訳種目のサブNoは種目番号）
        /// </summary>
        public DataSet GetKonseiLjSigi_maga(int intParamTaikaiNo, int intParamKyogiNo, int intParamSyumokuNo, int intParamKyogisyaNo)
        {
            // Selects attempts by sub-event number as SUBNO and by competitor, without round or
            // heat keys. Attempts from every round and heat of that sub-event therefore come back
            // in SIGINO order. Because of the INNER join, a competitor with no attempts gives an
            // empty table.
            return Select(
                  "SELECT SG.SIGINO AS sigino, ISNULL(SG.KIROKU, 0) AS kiroku, ISNULL(SG.EXTEND1, '') AS sigi_wind"
                + " FROM TBL_LANE AS L"
                + " INNER JOIN TBL_RESULT_SIGI AS SG ON SG.TAIKAINO = L.TAIKAINO AND SG.KYOGINO = L.KYOGINO AND SG.SUBNO = L.SUBNO AND SG.ROUNDNO = L.ROUNDNO AND SG.KUMINO = L.KUMINO AND SG.LANE = L.LANE"
                + " WHERE L.TAIKAINO = @TAIKAINO AND L.KYOGINO = @KYOGINO AND L.SUBNO = @SUBNO AND L.KYOGISYANO = @KYOGISYANO"
                + " ORDER BY SG.SIGINO"
                , IntParam("@TAIKAINO", intParamTaikaiNo)
                , IntParam("@KYOGINO", intParamKyogiNo)
                , IntParam("@SUBNO", intParamSyumokuNo)
                , IntParam("@KYOGISYANO", intParamKyogisyaNo));
        }
        #endregion

        #region [ コメント・対校戦 ]
        /// <summary>
        /// コメント一覧（備考のコメント番号の変換用）
        /// </summary>
        public DataSet GetCommentList()
        {
            // This is the only query without parameters. It returns the four columns the tests
            // build by hand in Comments, in PRINTNO order with COMMENTNO breaking ties.
            return Select("SELECT COMMENTNO, COMMENTRYAKU, BUNRUI, COMMENTMEI FROM TBL_COMMENT ORDER BY PRINTNO, COMMENTNO");
        }

        /// <summary>
        /// 通過コメント一覧
        /// </summary>
        public DataSet GetAdvancingCommentList()
        {
            // The aliases repeat the labels on the fields of ADVANCING_COMMENT_INFO.
            return Select(
                "SELECT COMMENTNO AS [ｺﾒﾝﾄNo], COMMENTRYAKU AS [ｺﾒﾝﾄ略称], COMMENTIMI AS [ｺﾒﾝﾄ意味] FROM TBL_ADVANCING_COMMENT_MASTER ORDER BY PRINTNO, COMMENTNO");
        }

        /// <summary>
        /// 対校戦の対象競技の性別
        /// </summary>
        public DataSet GetTaikosenKyogiSeibetu(int intParamTaikaiNo, int intParamTaikousenNo)
        {
            // Returns one row per event of the dual meet, in event order, so the same sex number
            // can appear several times. A missing sex becomes 0.
            return Select(
                  "SELECT ISNULL(K.SEIBETUNO, 0) AS seibetuno"
                + " FROM TBL_TAIKOU_KYOGI AS TK INNER JOIN TBL_KYOGI AS K ON K.TAIKAINO = TK.TAIKAINO AND K.KYOGINO = TK.KYOGINO"
                + " WHERE TK.TAIKAINO = @TAIKAINO AND TK.TAIKOSENNO = @TAIKOSENNO"
                + " ORDER BY K.KYOGINO"
                , IntParam("@TAIKAINO", intParamTaikaiNo)
                , IntParam("@TAIKOSENNO", intParamTaikousenNo));
        }
        #endregion
    }
}
