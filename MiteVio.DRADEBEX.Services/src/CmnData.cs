/*
 * Holds process-wide static data shared by callers: a Shift-JIS encoding, printer-mapping lists
 * for report printing and for finish certificates, a finish-certificate template path, a status
 * label table, and two name tables. Every list and the template path start as null and must be
 * assigned before use. Each row of the two-dimensional tables pairs a display label with a string
 * value. The report table has 11 rows and the mobile table has 13, and several labels repeat
 * within each.
 */
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;



namespace MiteVio.DRADEBEX.Services
{
    /// <summary>
    /// 共通データ
    /// </summary>
    public class CmnData
    {
        // グローバルデータ

        // エンコードファイル(シフトJIS)
        public static Encoding mencSjis = Encoding.GetEncoding("Shift-JIS");

        #region 調表設定データ
        /// <summary>
        /// 調表のプリンタ識別エントリクラス
        /// </summary>
        public class CYOHYO_PRINTER_MAP
        {
            /// <summary>
            /// 機能
            /// </summary>
            public string KINOU { get; set; }

            /// <summary>
            /// プリンタ指定
            /// </summary>
            public Dictionary<string, int> PRINTER { get; set; }
        }

        /// <summary>
        /// 調表印刷機能とプリンタ設定データ 
        /// </summary>
        public static List<CYOHYO_PRINTER_MAP> mCyohyoPrinterMapList = null;
        #endregion
        #region 完走証のプリンタ識別エントリクラス
        /// <summary>
        /// Entry pairing a TABLETMEI string with one printer. CYOHYO_PRINTER_MAP maps names to
        /// integers in a dictionary instead.
        /// </summary>
        public class FINISH_CERTIFICATE_PRINTER_MAP
        {
            /// <summary>
            /// Matching key for the entry; neither a unique nor a non-null value is enforced here.
            /// </summary>
            public string TABLETMEI { get; set; }
            /// <summary>
            /// A single printer string, unlike the Dictionary&lt;string, int&gt; PRINTER in
            /// CYOHYO_PRINTER_MAP.
            /// </summary>
            public string PRINTER { get; set; }
        }
        /// <summary>
        /// Null until assigned, so readers must check for null before iterating or searching it.
        /// </summary>
        public static List<FINISH_CERTIFICATE_PRINTER_MAP> mFinishCertificatePrinterMapList = null;
        /// <summary>
        /// Also null by default, so callers should check it before building a file path from it.
        /// </summary>
        public static string mstrFinishCertificateTemplatePath = null;
        #endregion

        /// <summary>
        /// ステータステーブル
        /// </summary>
        public static string[] mStatusTbl = new string[] { 
            "未処理"
           , "完了"
           , "印刷中"
        };
        /// <summary>
        /// 調表リスト
        /// </summary>
        public static string[,] mCyohyoTbl = new string[,]{
              { "ｽﾀｰﾄﾘｽﾄ"        ,   "Kumiwake" }
            , { "進出者一覧"      ,   "Ranking" }
            , { "ﾛｰﾙｺｰﾙ"         , "RollCall" }
            , { "ﾘｻﾞﾙﾄﾘｽﾄ"        ,   "Result" }
            , { "ﾘｻﾞﾙﾄﾘｽﾄ(総合)"  ,   "Result" }
            , { "ﾘｻﾞﾙﾄﾘｽﾄ(区間記録)"  ,   "Result" }
            , { "ﾘｻﾞﾙﾄﾘｽﾄ(関門記録)"  ,   "Result" }
            , { "ﾀｲﾑﾚｰｽ集計"   , "TimeRace" }
            , { "混成集計"      ,    "Konsei" }
            , { "対抗戦集計"    ,     "Taiko" }
            , { "ｺﾝﾃﾞｨｼｮﾝ"     , "Condition" }
        };
        #region Mobile結果
        /// <summary>
        /// Mobile結果
        /// </summary>
        public static string[,] mMHtmlTbl = new string[,]{
                {  "ｽﾀｰﾄﾘｽﾄ"         , "ST" }
            ,   { "ｽﾀｰﾄﾘｽﾄ"         , "ST" }
            ,   { "ｽﾀｰﾄﾘｽﾄ"         , "ST" }
            ,   { "ﾘｻﾞﾙﾄﾘｽﾄ"        , "RS" }
            ,   { "ﾘｻﾞﾙﾄﾘｽﾄ"        , "RS" }
            ,   { "ﾘｻﾞﾙﾄﾘｽﾄ"        , "RS" }
            ,   { "ﾘｻﾞﾙﾄﾘｽﾄ"        , "RS" }
            ,   { "ﾀｲﾑﾚｰｽ集計"    , "TT" }
            ,   { "混成集計"      , "TC" }
            ,   { "対抗戦集計"    , "TO" }
            ,   { "ｺﾝﾃﾞｨｼｮﾝ"      , "Condition.html" }
            ,   { "INDEX"        , "index.html / index_1.html" }
            ,   { "INDEX"        , "index_category.html" }
        };
        #endregion
    }
}
