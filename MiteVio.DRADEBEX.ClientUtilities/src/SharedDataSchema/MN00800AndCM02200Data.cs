using System;

namespace MiteVio.DRADEBEX.ClientUtilities.SharedDataSchema
{
    /// <summary>
    /// MN00800とCM02200画面で使用するデータクラス
    /// </summary>
    public class MN00800AndCM02200Data
    {
        /// <summary>
        /// 大会ナンバー
        /// </summary>
        private Int32 _taikaino;

        /// <summary>
        /// 競技ナンバー
        /// </summary>
        private Int32 _kyogino;

        /// <summary>
        /// 種目ナンバー
        /// </summary>
        private Int32 _subno;

        /// <summary>
        /// ラウンドナンバー
        /// </summary>
        private Int32 _roundno;

        /// <summary>
        /// 前ラウンドナンバ
        /// </summary>
        private Int32 _preroundno;

        /// <summary>
        /// 組ナンバー
        /// </summary>
        private Int32 _kumino;

        /// <summary>
        /// 種目区分
        /// </summary>
        private Int32 _syumokukubun;

        /// <summary>
        /// 記録区分
        /// </summary>
        private Int32 _kirokukubun;

        /// <summary>
        /// 副種目区分
        /// </summary>
        private Int32 _subsyumokukubun;

        /// <summary>
        /// 副記録区分
        /// </summary>
        private Int32 _subkirokukubun;

        /// <summary>
        /// ラウンド名称
        /// </summary>
        private string _roundmei;

        /// <summary>
        /// 着取
        /// </summary>
        private Int32 _tyakudori;

        /// <summary>
        /// プラストレートフラグ
        /// </summary>
        private Int32 _plus;

        /// <summary>
        /// ラウンド数
        /// </summary>
        private Int32 _roundsuu;

        /// <summary>
        /// ロールコールフラグ
        /// </summary>
        private Int32 _rollcallflg;

        /// <summary>
        /// 競技名称
        /// </summary>
        private string _kyogimei;

        /// <summary>
        /// 種目ナンバー
        /// </summary>
        private Int32 _syumokuno;

        /// <summary>
        /// 組数
        /// </summary>
        private Int32 _kumisuu;

        /// <summary>
        /// 通過記録 
        /// </summary>
        private decimal _tukakiroku;

        /// <summary>
        /// 大会ナンバー:プロパティ
        /// </summary>
        public Int32 TAIKAINO
        {
            // Every property in this class is a plain read/write pair with no checks. Numbers
            // start at 0, strings start null and the decimal starts at 0 until a caller sets them.
            get { return _taikaino; }
            set { _taikaino = value; }
        }

        /// <summary>
        /// 競技ナンバー:プロパティ
        /// </summary>
        public Int32 KYOGINO
        {
            get { return _kyogino; }
            set { _kyogino = value; }
        }

        /// <summary>
        /// 種目ナンバー:プロパティ
        /// </summary>
        public Int32 SUBNO
        {
            // SUBNO and SYUMOKUNO carry the same label but are separate fields. Setting one never
            // changes the other, so callers must fill whichever one the screen reads.
            get { return _subno; }
            set { _subno = value; }
        }

        /// <summary>
        /// ラウンドナンバー:プロパティ
        /// </summary>
        public Int32 ROUNDNO
        {
            get { return _roundno; }
            set { _roundno = value; }
        }

        /// <summary>
        /// 組ナンバー:プロパティ
        /// </summary>
        public Int32 KUMINO
        {
            get { return _kumino; }
            set { _kumino = value; }
        }

        /// <summary>
        /// 前ラウンドナンバ:プロパティ
        /// </summary>
        public Int32 PREROUNDNO
        {
            // PREROUNDNO is stored apart from ROUNDNO and is never derived from it. Nothing here
            // keeps the two consistent.
            get { return _preroundno; }
            set { _preroundno = value; }
        }

        /// <summary>
        /// 種目区分:プロパティ
        /// </summary>
        public Int32 SYUMOKUKUBUN
        {
            get { return _syumokukubun; }
            set { _syumokukubun = value; }
        }

        /// <summary>
        /// 記録区分:プロパティ
        /// </summary>
        public Int32 KIROKUKUBUN
        {
            get { return _kirokukubun; }
            set { _kirokukubun = value; }
        }

        /// <summary>
        /// 副種目区分:プロパティ
        /// </summary>
        public Int32 SUBSYUMOKUKUBUN
        {
            get { return _subsyumokukubun; }
            set { _subsyumokukubun = value; }
        }

        /// <summary>
        /// 副記録区分:プロパティ
        /// </summary>
        public Int32 SUBKIROKUKUBUN
        {
            get { return _subkirokukubun; }
            set { _subkirokukubun = value; }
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
        /// 着取:プロパティ
        /// </summary>
        public Int32 TYAKUDORI
        {
            get { return _tyakudori; }
            set { _tyakudori = value; }
        }

        /// <summary>
        /// プラストレートフラグ:プロパティ
        /// </summary>
        public Int32 PLUS
        {
            // PLUS and ROLLCALLFLG are flags held as Int32, not bool. Any integer is accepted, and
            // the meaning of each value is left to the screens that read them.
            get { return _plus; }
            set { _plus = value; }
        }

        /// <summary>
        /// ラウンド数:プロパティ
        /// </summary>
        public Int32 ROUNDSUU
        {
            get { return _roundsuu; }
            set { _roundsuu = value; }
        }

        /// <summary>
        /// ロールコールフラグ:プロパティ
        /// </summary>
        public Int32 ROLLCALLFLG
        {
            get { return _rollcallflg; }
            set { _rollcallflg = value; }
        }

        /// <summary>
        /// 競技名称:プロパティ
        /// </summary>
        public string KYOGIMEI
        {
            get { return _kyogimei; }
            set { _kyogimei = value; }
        }

        /// <summary>
        /// 種目ナンバー:プロパティ
        /// </summary>
        public Int32 SYUMOKUNO
        {
            get { return _syumokuno; }
            set { _syumokuno = value; }
        }

        /// <summary>
        /// 組数:プロパティ
        /// </summary>
        public Int32 KUMISUU
        {
            get { return _kumisuu; }
            set { _kumisuu = value; }
        }

        /// <summary>
        /// 通過記録:プロパティ
        /// </summary>
        public decimal TUKAKIROKU
        {
            // TUKAKIROKU defaults to 0 when never set. A reader cannot tell an unset record from a
            // stored zero.
            get { return _tukakiroku; }
            set { _tukakiroku = value; }
        }
    }
}
