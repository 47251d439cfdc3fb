/*
 * Holds one row of competitor and record data, filled from one of four query row types. Each
 * constructor maps the source columns onto the upper-case properties. It then derives the numeric
 * KIROKU from the record text through ConvertStrToDecimal. Values a given source does not supply
 * keep their default of 0 or null. SYOZOKUNO, SYOZOKUTIMEI, EXTEND2 and KYOGIMEI are not set by
 * any constructor, only through their setters.
 */
using System;
using MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators;

namespace MiteVio.DRADEBEX.MN01900
{
    /// <summary>
    /// Every property is a direct get and set on its own backing field, with no validation or
    /// change notification.
    /// </summary>
    internal class MN01904DataUnit
    {
        /// <summary>競技者№</summary>
        private int mKyogisyano;
        /// <summary>競技者名</summary>
        private string mKyogisyamei;
        /// <summary>競技者カナ</summary>
        private string mKyogisyakana;
        /// <summary>所属№</summary>
        private int mSyozokuno;
        /// <summary>所属名</summary>
        private string mSyozokumei;
        /// <summary>所属地域名</summary>
        private string mSyozokutimei;
        /// <summary>個人等所属地区名</summary>
        private string mKojinsyozokutimei;
        /// <summary>背番号１</summary>
        private string mNumber1;
        /// <summary>背番号２</summary>
        private int mNumber2;
        /// <summary>OPENの標示に使用</summary>
        private int mOpenflg;
        /// <summary>学年</summary>
        private string mGakunen;
        /// <summary>生年</summary>
        private string mSeinen;
        /// <summary>競技№</summary>
        private int mKyogino;
        /// <summary>集計番号</summary>
        private int mSubno;
        /// <summary>ラウンド番号 1:予選 50:本戦</summary>
        private int mRoundno;
        /// <summary>対象記録</summary>
        private decimal mKiroku;
        /// <summary>
        /// mKirokuStr keeps the record text exactly as supplied, while mKiroku holds the number
        /// parsed from it. The two can differ: text that does not parse leaves KIROKU at 0.
        /// </summary>
        private string mKirokuStr;
        /// <summary>対象記録順位</summary>
        private int mJyuni;
        /// <summary>予選集計順位（予選で使用）</summary>
        private int mPreSyukeiJyuni;
        /// <summary>予選集計組（予選で使用）</summary>
        private int mPreSyukeiKumi;
        /// <summary>予選集計レーン（予選で使用）</summary>
        private int mPreSyukeiLane;
        /// <summary>風</summary>
        private string mKaze;
        /// <summary>Extend2</summary>
        private string mExtend2;
        /// <summary>出欠</summary>
        private int mSyukketu;
        /// <summary>コメント</summary>
        private string mComment;
        /// <summary>競技者名（表示順）</summary>
        private string m_Kyogimei;

        #region ゲッター／セッター
        /// <summary>
        /// 競技者番号プロパティ
        /// </summary>
        public int KYOGISYANO
        {
            // Filled from SENSYUNO by the SQL_SEL1114Unit and SQL_SEL1115Unit constructors and
            // from KYOGISYANO by the other two.
            get { return mKyogisyano; }
            set { mKyogisyano = value; }
        }

        /// <summary>
        /// 競技者名プロパティ
        /// </summary>
        public string KYOGISYAMEI
        {
            get { return mKyogisyamei; }
            set { mKyogisyamei = value; }
        }

        /// <summary>
        /// 競技者カナプロパティ
        /// </summary>
        public string KYOGISYAKANA
        {
            get { return mKyogisyakana; }
            set { mKyogisyakana = value; }
        }

        /// <summary>
        /// 所属番号プロパティ
        /// </summary>
        public int SYOZOKUNO
        {
            get { return mSyozokuno; }
            set { mSyozokuno = value; }
        }

        /// <summary>
        /// 所属名プロパティ
        /// </summary>
        public string SYOZOKUMEI
        {
            get { return mSyozokumei; }
            set { mSyozokumei = value; }
        }

        /// <summary>
        /// 所属地域名プロパティ
        /// </summary>
        public string SYOZOKUTIMEI
        {
            get { return mSyozokutimei; }
            set { mSyozokutimei = value; }
        }

        /// <summary>
        /// 個人等所属地区名プロパティ
        /// </summary>
        public string KOJINSYOZOKUTIMEI
        {
            // Every constructor fills KOJINSYOZOKUTIMEI, whereas SYOZOKUTIMEI is never set here.
            get { return mKojinsyozokutimei; }
            set { mKojinsyozokutimei = value; }
        }

        /// <summary>
        /// 背番号１プロパティ
        /// </summary>
        public string NUMBER1
        {
            // NUMBER1 is text while NUMBER2 is an int; all four constructors copy both unchanged.
            get { return mNumber1; }
            set { mNumber1 = value; }
        }

        /// <summary>
        /// 背番号２プロパティ
        /// </summary>
        public int NUMBER2
        {
            get { return mNumber2; }
            set { mNumber2 = value; }
        }

        /// <summary>
        /// OPENの標示に使用プロパティ
        /// </summary>
        public int OPENFLG
        {
            // OPENFLG is copied unchanged from every source row, and this class gives its values
            // no meaning of its own.
            get { return mOpenflg; }
            set { mOpenflg = value; }
        }

        /// <summary>
        /// 学年プロパティ
        /// </summary>
        public string GAKUNEN
        {
            // The SQL_SEL1114Unit constructor leaves GAKUNEN and SEINEN null.
            get { return mGakunen; }
            set { mGakunen = value; }
        }

        /// <summary>
        /// 生年プロパティ
        /// </summary>
        public string SEINEN
        {
            get { return mSeinen; }
            set { mSeinen = value; }
        }

        /// <summary>
        /// 競技番号プロパティ
        /// </summary>
        public int KYOGINO
        {
            // Three constructors fill KYOGINO; the SQL_SEL1114Unit one leaves it 0.
            get { return mKyogino; }
            set { mKyogino = value; }
        }

        /// <summary>
        /// 集計番号プロパティ
        /// </summary>
        public int SUBNO
        {
            // Only the SQL_SEL0e13Unit and SQL_SEL0e14Unit constructors set SUBNO and ROUNDNO;
            // otherwise they stay 0.
            get { return mSubno; }
            set { mSubno = value; }
        }

        /// <summary>
        /// ラウンド番号プロパティ
        /// </summary>
        public int ROUNDNO
        {
            get { return mRoundno; }
            set { mRoundno = value; }
        }

        /// <summary>
        /// 対象記録プロパティ
        /// </summary>
        public decimal KIROKU
        {
            // The constructors set KIROKU from KIROKUSTR; assigning KIROKUSTR later through its
            // setter does not update it.
            get { return mKiroku; }
            set { mKiroku = value; }
        }

        /// <summary>
        /// 対象記録（文字列）プロパティ
        /// </summary>
        public string KIROKUSTR
        {
            // KIROKUSTR keeps any colons, which are stripped only from the copy that is parsed.
            get { return mKirokuStr; }
            set { mKirokuStr = value; }
        }

        /// <summary>
        /// 対象記録順位プロパティ
        /// </summary>
        public int JYUNI
        {
            get { return mJyuni; }
            set { mJyuni = value; }
        }

        /// <summary>
        /// 予選集計順位プロパティ（予選で使用）
        /// </summary>
        public int PRESYUKEIJYUNI
        {
            // All four constructors fill the three PRESYUKEI values from PREJYUNI, KUMI and LANE.
            get { return mPreSyukeiJyuni; }
            set { mPreSyukeiJyuni = value; }
        }

        /// <summary>
        /// 予選集計組プロパティ（予選で使用）
        /// </summary>
        public int PRESYUKEIKUMI
        {
            get { return mPreSyukeiKumi; }
            set { mPreSyukeiKumi = value; }
        }

        /// <summary>
        /// 予選集計レーンプロパティ（予選で使用）
        /// </summary>
        public int PRESYUKEILANE
        {
            get { return mPreSyukeiLane; }
            set { mPreSyukeiLane = value; }
        }

        /// <summary>
        /// 風プロパティ
        /// </summary>
        public string KAZE
        {
            // KAZE is kept as text and never parsed, unlike the record.
            get { return mKaze; }
            set { mKaze = value; }
        }

        /// <summary>
        /// Extend2プロパティ
        /// </summary>
        public string EXTEND2
        {
            get { return mExtend2; }
            set { mExtend2 = value; }
        }

        /// <summary>
        /// 出欠プロパティ
        /// </summary>
        public int SYUKKETU
        {
            // SYUKKETU holds the attendance code as received; no constructor translates it.
            get { return mSyukketu; }
            set { mSyukketu = value; }
        }

        /// <summary>
        /// コメントプロパティ
        /// </summary>
        public string COMMENT
        {
            // COMMENT always comes from the source row's RCOMMENT column.
            get { return mComment; }
            set { mComment = value; }
        }

        /// <summary>
        /// 競技者名（表示順）プロパティ
        /// </summary>
        public string KYOGIMEI
        {
            get { return m_Kyogimei; }
            set { m_Kyogimei = value; }
        }
        #endregion

        /// <summary>選手権競技者情報（対象なし）初期化コンストラクタ</summary>
        /// <param name="unit">SQL_SEL1114Unit</param>
        public MN01904DataUnit(SQL_SEL1114Unit unit)
        {
            // Builds the row without GAKUNEN, SEINEN, KYOGINO, SUBNO or ROUNDNO, which keep their
            // defaults.
            this.OPENFLG = unit.OPENFLG;
            this.JYUNI = unit.JYUNI;
            this.NUMBER1 = unit.NUMBER1;
            this.NUMBER2 = unit.NUMBER2;
            this.KYOGISYANO = unit.SENSYUNO;
            this.KYOGISYAKANA = unit.KYOGISYAKANA;
            this.KYOGISYAMEI = unit.KYOGISYAMEI;
            this.SYOZOKUMEI = unit.SYOZOKUMEI;
            this.KOJINSYOZOKUTIMEI = unit.KOJINSYOZOKUTIMEI;
            this.KIROKUSTR = unit.KIROKU;
            // KIROKU must be assigned after KIROKUSTR because it is converted from the value just
            // stored; in the reverse order the conversion would see null and give 0.
            this.KIROKU = ConvertStrToDecimal(this.KIROKUSTR);
            this.KAZE = unit.KAZE;
            this.COMMENT = unit.RCOMMENT;
            this.SYUKKETU = unit.SYUKKETU;
            this.PRESYUKEIKUMI = unit.KUMI;
            this.PRESYUKEIJYUNI = unit.PREJYUNI;
            this.PRESYUKEILANE = unit.LANE;
        }

        /// <summary>選手権競技者情報照会（対象有）初期化コンストラクタ</summary>
        /// <param name="unit">SQL_SEL1115Unit</param>
        public MN01904DataUnit(SQL_SEL1115Unit unit)
        {
            // Same mapping as the SQL_SEL1114Unit constructor plus GAKUNEN, SEINEN and KYOGINO;
            // SUBNO and ROUNDNO stay 0.
            this.GAKUNEN = unit.GAKUNEN;
            this.KAZE = unit.KAZE;
            this.JYUNI = unit.JYUNI;
            this.KIROKUSTR = unit.KIROKU;
            // For example, a record text of "12.34" gives KIROKUSTR "12.34" and KIROKU 12.34 under
            // a culture whose decimal separator is a period.
            this.KIROKU = ConvertStrToDecimal(this.KIROKUSTR);
            this.KOJINSYOZOKUTIMEI = unit.KOJINSYOZOKUTIMEI;
            this.PRESYUKEIKUMI = unit.KUMI;
            this.KYOGINO = unit.KYOGINO;
            this.KYOGISYAKANA = unit.KYOGISYAKANA;
            this.KYOGISYAMEI = unit.KYOGISYAMEI;
            this.KYOGISYANO = unit.SENSYUNO;
            this.PRESYUKEILANE = unit.LANE;
            this.PRESYUKEIJYUNI = unit.PREJYUNI;
            this.NUMBER1 = unit.NUMBER1;
            this.NUMBER2 = unit.NUMBER2;
            this.OPENFLG = unit.OPENFLG;
            this.COMMENT = unit.RCOMMENT;
            this.SEINEN = unit.SEINEN;
            this.SYOZOKUMEI = unit.SYOZOKUMEI;
            this.SYUKKETU = unit.SYUKKETU;
        }

        /// <summary>選手権競技者情報照会（表彰台）初期化コンストラクタ</summary>
        /// <param name="untSEL0e13ParamData">SQL_SEL0e13Unitﾊﾟﾗﾒｰﾀ</param>
        public MN01904DataUnit(SQL_SEL0e13Unit untSEL0e13ParamData)
        {
            // Fills SUBNO and ROUNDNO and takes the competitor number from KYOGISYANO instead of
            // SENSYUNO.
            this.KYOGINO = untSEL0e13ParamData.KYOGINO;
            this.SUBNO = untSEL0e13ParamData.SUBNO;
            this.ROUNDNO = untSEL0e13ParamData.ROUNDNO;
            this.KYOGISYANO = untSEL0e13ParamData.KYOGISYANO;
            this.PRESYUKEIKUMI = untSEL0e13ParamData.KUMI;
            this.PRESYUKEILANE = untSEL0e13ParamData.LANE;
            this.PRESYUKEIJYUNI = untSEL0e13ParamData.PREJYUNI;
            this.NUMBER1 = untSEL0e13ParamData.NUMBER1;
            this.NUMBER2 = untSEL0e13ParamData.NUMBER2;
            this.KYOGISYAMEI = untSEL0e13ParamData.KYOGISYAMEI;
            this.KYOGISYAKANA = untSEL0e13ParamData.KYOGISYAKANA;
            this.SEINEN = untSEL0e13ParamData.SEINEN;
            this.GAKUNEN = untSEL0e13ParamData.GAKUNEN;
            this.KOJINSYOZOKUTIMEI = untSEL0e13ParamData.KOJINSYOZOKUTIMEI;
            this.SYOZOKUMEI = untSEL0e13ParamData.SYOZOKUMEI;
            this.OPENFLG = untSEL0e13ParamData.OPENFLG;
            this.SYUKKETU = untSEL0e13ParamData.SYUKKETU;
            this.JYUNI = untSEL0e13ParamData.JYUNI;
            this.KIROKUSTR = untSEL0e13ParamData.KIROKU;
            this.KIROKU = ConvertStrToDecimal(this.KIROKUSTR);
            this.KAZE = untSEL0e13ParamData.KAZE;
            this.COMMENT = untSEL0e13ParamData.RCOMMENT;
        }

        /// <summary>選手権競技者情報照会（RANK）初期化コンストラクタ</summary>
        /// <param name="untSEL0e14ParamData">SQL_SEL0e14Unitﾊﾟﾗﾒｰﾀ</param>
        public MN01904DataUnit(SQL_SEL0e14Unit untSEL0e14ParamData)
        {
            // Copies the same columns in the same order as the SQL_SEL0e13Unit constructor.
            this.KYOGINO = untSEL0e14ParamData.KYOGINO;
            this.SUBNO = untSEL0e14ParamData.SUBNO;
            this.ROUNDNO = untSEL0e14ParamData.ROUNDNO;
            this.KYOGISYANO = untSEL0e14ParamData.KYOGISYANO;
            this.PRESYUKEIKUMI = untSEL0e14ParamData.KUMI;
            this.PRESYUKEILANE = untSEL0e14ParamData.LANE;
            this.PRESYUKEIJYUNI = untSEL0e14ParamData.PREJYUNI;
            this.NUMBER1 = untSEL0e14ParamData.NUMBER1;
            this.NUMBER2 = untSEL0e14ParamData.NUMBER2;
            this.KYOGISYAMEI = untSEL0e14ParamData.KYOGISYAMEI;
            this.KYOGISYAKANA = untSEL0e14ParamData.KYOGISYAKANA;
            this.SEINEN = untSEL0e14ParamData.SEINEN;
            this.GAKUNEN = untSEL0e14ParamData.GAKUNEN;
            this.KOJINSYOZOKUTIMEI = untSEL0e14ParamData.KOJINSYOZOKUTIMEI;
            this.SYOZOKUMEI = untSEL0e14ParamData.SYOZOKUMEI;
            this.OPENFLG = untSEL0e14ParamData.OPENFLG;
            this.SYUKKETU = untSEL0e14ParamData.SYUKKETU;
            this.JYUNI = untSEL0e14ParamData.JYUNI;
            this.KIROKUSTR = untSEL0e14ParamData.KIROKU;
            // An empty record text yields KIROKU 0, the same result as text that fails to parse.
            this.KIROKU = ConvertStrToDecimal(this.KIROKUSTR);
            this.KAZE = untSEL0e14ParamData.KAZE;
            this.COMMENT = untSEL0e14ParamData.RCOMMENT;
        }

        /// <summary>文字列を少数に変換する</summary>
        /// <param name="kiroku">記録</param>
        /// <returns>decimal値</returns>
        /// <remarks>
        /// 文字列をdecimalに変換する
        /// </remarks>
        private decimal ConvertStrToDecimal(string kiroku)
        {
            // Null and empty text return 0 before Replace is reached, so Replace never runs on
            // null.
            if (String.IsNullOrEmpty(kiroku))
            {
                return 0;
            }
            // Colons are removed, not converted: "1:02.34" becomes "102.34" and returns 102.34,
            // and "10:05" becomes 1005.
            string strData = kiroku.Replace(":", String.Empty);
            System.Console.WriteLine(strData);
            // The current culture is used; a record written with a different decimal separator, or
            // with any other non-numeric text, gives 0 like an empty record.
            decimal decKiroku;
            // NumberStyles.Number accepts surrounding spaces, a leading or trailing sign, group
            // separators and one decimal point, so " -3.5 " gives -3.5.
            if (decimal.TryParse(strData, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.CurrentCulture, out decKiroku))
            {
                return decKiroku;
            }
            return 0;
        }
    }
}
