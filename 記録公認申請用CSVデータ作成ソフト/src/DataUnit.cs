/*
 * Holds shared static settings and tournament state, filled from the application's appSettings by
 * Load through the Setting helper. Fields keep their initializer values until Load runs.
 */
using System;
using System.Configuration;
using System.Data;

namespace 記録公認申請用CSVデータ作成ソフト
{
    /// <summary>
    /// 共通データ（設定値・大会情報・ログ）
    /// 接続先と大会番号はアプリケーション設定ファイル（記録公認申請用CSVデータ作成ソフト.exe.config）から読み込む。
    /// </summary>
    public static class DataUnit
    {
        //NANSサーバー（SQL Server）
        public static string NANSSRVIP = string.Empty;
        //ユーザー
        public static string NANSUSER = string.Empty;
        //パスワード
        public static string NANSPASS = string.Empty;
        //データベース
        public static string NANSDB = string.Empty;

        //大会番号
        public static int TAIKAINO = 0;
        //競技会名
        public static string KYOGIKAIMEI = string.Empty;
        //競技会名英字
        public static string KYOGIKAIMEI_ENG = string.Empty;
        //開催都道府県
        public static string KAISAI = string.Empty;
        //登録都道府県の出力（1:個人登録 2:開催地 9:なし）
        public static int TOUROKUTI = 1;
        //種別大会フラグ
        public static bool SYUBETU_TAIKAI_FLG = false;

        //タイムテーブル
        public static DataSet TIMETABLE_DS = null;
        //出力ログ
        public static string LOGTEXT = string.Empty;

        /// <summary>
        /// 設定ファイルの読み込み
        /// </summary>
        public static void Load()
        {
            // Load leaves the competition names, timetable and log untouched.
            NANSSRVIP = Setting("NANSSRVIP");
            NANSUSER = Setting("NANSUSER");
            NANSPASS = Setting("NANSPASS");
            NANSDB = Setting("NANSDB");
            // A missing key yields an empty string here, which Convert.ToInt32 rejects with a
            // FormatException. The same applies to TOUROKUTI.
            TAIKAINO = Convert.ToInt32(Setting("TAIKAINO"));
            KAISAI = Setting("KAISAI");
            TOUROKUTI = Convert.ToInt32(Setting("TOUROKUTI"));
            // Only the exact text "1" sets the flag; "true", " 1" or a missing key give false.
            SYUBETU_TAIKAI_FLG = Setting("SYUBETU_TAIKAI_FLG") == "1";
        }

        private static string Setting(string strKey)
        {
            // Returns null when the key is absent, which the next line turns into an empty string.
            string strValue = ConfigurationManager.AppSettings[strKey];
            return strValue == null ? string.Empty : strValue;
        }
    }
}
