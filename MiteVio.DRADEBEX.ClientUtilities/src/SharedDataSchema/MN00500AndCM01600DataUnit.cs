using System.Collections.Generic;

namespace MiteVio.DRADEBEX.ClientUtilities.SharedDataSchema
{
    using MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators;

    /// <summary>
    /// MN00500及びCM01600画面で使用するデータクラス
    /// </summary>
    public class MN00500AndCM01600DataUnit
    {
        /// <summary>
        /// ラウンドナンバー
        /// </summary>
        private int _roundno;

        /// <summary>
        /// ラウンド名称
        /// </summary>
        private string _roundmei;

        /// <summary>
        /// ラウンド名称_英語
        /// </summary>
        private string _roundmeiEnglish;

        /// <summary>
        /// 組数
        /// </summary>
        private int _kumisuu;

        /// <summary>
        /// 組内人数
        /// </summary>
        private int _kuminoninzuu;

        /// <summary>
        /// 着取
        /// </summary>
        private int _tyakudori;

        /// <summary>
        /// プラストレートフラグ
        /// </summary>
        private int _plus;

        /// <summary>
        /// 通過記録
        /// </summary>
        private decimal _tukakiroku;

        /// <summary>
        /// 日付
        /// </summary>
        private string _hiduke;

        /// <summary>
        /// 開始時刻
        /// </summary>
        private string _kaisi;

        /// <summary>
        /// 終集時刻
        /// </summary>
        private string _syosyu;

        /// <summary>
        /// 場所
        /// </summary>
        private string _basyo;

        /// <summary>
        /// 競技フラグ
        /// </summary>
        private int _kyogiflg;

        /// <summary>
        /// 組分け
        /// </summary>
        private int _kumiwakeflg;

        /// <summary>
        /// ロールコールフラグ
        /// </summary>
        private int _rollcallflg;

        /// <summary>
        /// 組出力区分
        /// </summary>
        private int _Kumi_ShutsuryokuKB;

        /// <summary>
        /// 組詳細情報
        /// </summary>
        private List<SQL_SELb793Unit> _KumiExte_Inf = new List<SQL_SELb793Unit>();

        /// <summary>
        /// ラウンドナンバー:プロパティ
        /// </summary>
        public int ROUNDNO
        {
            // Every property here stores its value as given, with no range or format check.
            get { return _roundno; }
            set { _roundno = value; }
        }

        /// <summary>
        /// ラウンド名称:プロパティ
        /// </summary>
        public string ROUNDMEI
        {
            get { return _roundmei; }
            set { _roundmei = value; }
        }

        /// <summary>
        /// ラウンド名称_英語:プロパティ
        /// </summary>
        public string ROUNDMEI_ENG
        {
            get { return _roundmeiEnglish; }
            set { _roundmeiEnglish = value; }
        }

        /// <summary>
        /// 組数:プロパティ
        /// </summary>
        public int KUMISUU
        {
            get { return _kumisuu; }
            set { _kumisuu = value; }
        }

        /// <summary>
        /// 組内人数:プロパティ
        /// </summary>
        public int KUMINONINZUU
        {
            get { return _kuminoninzuu; }
            set { _kuminoninzuu = value; }
        }

        /// <summary>
        /// 着取:プロパティ
        /// </summary>
        public int TYAKUDORI
        {
            get { return _tyakudori; }
            set { _tyakudori = value; }
        }

        /// <summary>
        /// プラストレートフラグ:プロパティ
        /// </summary>
        public int PLUS
        {
            get { return _plus; }
            set { _plus = value; }
        }

        /// <summary>
        /// 通過記録:プロパティ
        /// </summary>
        public decimal TUKAKIROKU
        {
            get { return _tukakiroku; }
            set { _tukakiroku = value; }
        }

        /// <summary>
        /// 日付:プロパティ
        /// </summary>
        public string HIDUKE
        {
            // HIDUKE, KAISI and SYOSYU hold the date and times as strings. They are never parsed
            // here, so any text is accepted.
            get { return _hiduke; }
            set { _hiduke = value; }
        }

        /// <summary>
        /// 開始時刻:プロパティ
        /// </summary>
        public string KAISI
        {
            get { return _kaisi; }
            set { _kaisi = value; }
        }

        /// <summary>
        /// 終集時刻:プロパティ
        /// </summary>
        public string SYOSYU
        {
            get { return _syosyu; }
            set { _syosyu = value; }
        }

        /// <summary>
        /// 場所:プロパティ
        /// </summary>
        public string BASYO
        {
            get { return _basyo; }
            set { _basyo = value; }
        }

        /// <summary>
        /// 競技フラグ:プロパティ
        /// </summary>
        public int KYOGIFLG
        {
            // KYOGIFLG, KUMIWAKEFLG, ROLLCALLFLG and KUMISHUTSURYOKU_KB are integer codes. Their
            // allowed values are decided by the callers.
            get { return _kyogiflg; }
            set { _kyogiflg = value; }
        }

        /// <summary>
        /// 組分け:プロパティ
        /// </summary>
        public int KUMIWAKEFLG
        {
            get { return _kumiwakeflg; }
            set { _kumiwakeflg = value; }
        }

        /// <summary>
        /// ロールコールフラグ:プロパティ
        /// </summary>
        public int ROLLCALLFLG
        {
            get { return _rollcallflg; }
            set { _rollcallflg = value; }
        }

        /// <summary>
        /// 組出力区分:プロパティ
        /// </summary>
        public int KUMISHUTSURYOKU_KB
        {
            get { return _Kumi_ShutsuryokuKB; }
            set { _Kumi_ShutsuryokuKB = value; }
        }

        /// <summary>
        /// 組詳細情報:プロパティ
        /// </summary>
        public List<SQL_SELb793Unit> KUMIEXTE_INF
        {
            // The heat detail list starts empty, so a fresh object can be enumerated at once. The
            // setter accepts any list, including null, and the getter returns that same instance,
            // so changes through it change this object.
            get { return _KumiExte_Inf; }
            set { _KumiExte_Inf = value; }
        }
    }
}
