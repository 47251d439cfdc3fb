/*
 * Holds one competitor's row for a data summary: identity, affiliation, event keys, heat, lane,
 * rank and record. Each constructor copies one query row type into these properties, and the
 * constructors differ in which fields they fill. Fields a constructor skips keep their defaults, 0
 * for numbers and null for strings. When the row carries the record as text, the constructor
 * stores that text in KIROKUSTR and derives the numeric KIROKU from it through
 * ConvertStrToDecimal. Otherwise KIROKU is copied as a number and KIROKUSTR stays null.
 */
using System;
using MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators;

namespace MiteVio.DRADEBEX.MN01600
{
    // データサマリーに保持するデータ
    class MN01300DataUnit
    {
        /// 競技者NO
        private int mKyogisyano;
        /// <summary>
        /// Most row types fill this from their KYOGISYANO column, but the SEL0e07 and SEL0e0a
        /// constructors take it from SENSYUNO.
        /// </summary>
        public int KYOGISYANO
        {
            get { return this.mKyogisyano; }
            set { this.mKyogisyano = value; }
        }
        /// 競技者名
        private string mKyogisyamei;
        public string KYOGISYAMEI
        {
            get { return this.mKyogisyamei; }
            set { this.mKyogisyamei = value; }
        }
        /// 競技者カナ
        private string mKyogisyakana;
        public string KYOGISYAKANA
        {
            get { return this.mKyogisyakana; }
            set { this.mKyogisyakana = value; }
        }
        /// 所属NO
        private int mSyozokuno;
        public int SYOZOKUNO
        {
            get { return this.mSyozokuno; }
            set { this.mSyozokuno = value; }
        }
        /// 所属名
        private string mSyozokumei;
        public string SYOZOKUMEI
        {
            get { return this.mSyozokumei; }
            set { this.mSyozokumei = value; }
        }
        /// 所属カナ
        private string mSyozokukana;
        /// <summary>
        /// The SEL0e04 and SEL0e09 constructors do not set this, so it stays null for those rows.
        /// </summary>
        public string SYOZOKUKANA
        {
            get { return this.mSyozokukana; }
            set { this.mSyozokukana = value; }
        }
        /// 所属正式名
        public string mSyozokuSeisiki;
        /// <summary>
        /// Only the SEL0e15 and SEL0e16 constructors fill this and SYOZOKUTIMEI; every other row
        /// type leaves both null.
        /// </summary>
        public string SYOZOKUSEISIKI
        {
            get { return this.mSyozokuSeisiki; }
            set { this.mSyozokuSeisiki = value; }
        }
        /// 所属略名
        private string mSyozokutimei;
        public string SYOZOKUTIMEI
        {
            get { return this.mSyozokutimei; }
            set { this.mSyozokutimei = value; }
        }
        /// 個人所属略称
        private string mKojinsyozokutimei;
        public string KOJINSYOZOKUTIMEI
        {
            get { return this.mKojinsyozokutimei; }
            set { this.mKojinsyozokutimei = value; }
        }
        /// 個人情報１
        private string mNumber1;
        public string NUMBER1
        {
            get { return this.mNumber1; }
            set { this.mNumber1 = value; }
        }
        /// 個人情報２
        private int mNumber2;
        public int NUMBER2
        {
            get { return this.mNumber2; }
            set { this.mNumber2 = value; }
        }
        /// 公開フラグ
        private int mOpenflg;
        public int OPENFLG
        {
            get { return this.mOpenflg; }
            set { this.mOpenflg = value; }
        }
        /// 学年
        private string mGakunen;
        public string GAKUNEN
        {
            get { return this.mGakunen; }
            set { this.mGakunen = value; }
        }
        /// 年齢
        private string mSeinen;
        public string SEINEN
        {
            get { return this.mSeinen; }
            set { this.mSeinen = value; }
        }
        /// 学年切替え日 
        private string mGappi;
        /// <summary>
        /// Only the SEL0e13 to SEL0e16 constructors set this; other row types leave it null.
        /// </summary>
        public string GAPPI
        {
            get { return this.mGappi; }
            set { this.mGappi = value; }
        }
        /// 競技NO
        private int mKyogino;
        public int KYOGINO
        {
            get { return this.mKyogino; }
            set { this.mKyogino = value; }
        }
        /// サブNO
        private int mSubno;
        /// <summary>
        /// The SEL0e07 and SEL0e0a constructors set neither SUBNO nor ROUNDNO, so both read 0 for
        /// those rows.
        /// </summary>
        public int SUBNO
        {
            get { return this.mSubno; }
            set { this.mSubno = value; }
        }
        /// ラウンドNO
        private int mRoundno;
        public int ROUNDNO
        {
            get { return this.mRoundno; }
            set { this.mRoundno = value; }
        }
        /// 記録
        private decimal mKiroku;
        /// <summary>
        /// When the row gives the record as text, this is parsed from KIROKUSTR and falls to 0 if
        /// that text is empty or not numeric. A value of 0 therefore cannot be told apart from a
        /// missing record without checking KIROKUSTR.
        /// </summary>
        public decimal KIROKU
        {
            get { return this.mKiroku; }
            set { this.mKiroku = value; }
        }
        /// 記録
        private string mKirokuStr;
        /// <summary>
        /// Holds the record exactly as the row delivered it. It stays null for SEL0e04 and SEL0e09
        /// rows, which supply the record only as a number.
        /// </summary>
        public string KIROKUSTR
        {
            get { return this.mKirokuStr; }
            set { this.mKirokuStr = value; }
        }
        /// 順位
        private int mJyuni;
        /// <summary>
        /// The SEL0e04 and SEL0e09 constructors leave this at 0 because they put their row's JYUNI
        /// into PRESYUKEIJYUNI instead.
        /// </summary>
        public int JYUNI
        {
            get { return this.mJyuni; }
            set { this.mJyuni = value; }
        }
        /// 予選順位
        private int mPreSyukeiJyuni;
        /// <summary>
        /// Filled from PREJYUNI by the constructors whose rows have that column, and from JYUNI by
        /// the SEL0e04 and SEL0e09 constructors.
        /// </summary>
        public int PRESYUKEIJYUNI
        {
            get { return this.mPreSyukeiJyuni; }
            set { this.mPreSyukeiJyuni = value; }
        }
        /// 予選組
        private int mPreSyukeiKumi;
        public int PRESYUKEIKUMI
        {
            get { return this.mPreSyukeiKumi; }
            set { this.mPreSyukeiKumi = value; }
        }
        /// 予選レーン
        private int mPreSyukeiLane;
        public int PRESYUKEILANE
        {
            get { return this.mPreSyukeiLane; }
            set { this.mPreSyukeiLane = value; }
        }
        /// 向かい風
        private string mKaze;
        /// <summary>
        /// Comes from EXTEND1 for SEL0e04 rows and from KAZE for most others. For SEL0e09 rows it
        /// is set to an empty string rather than left null.
        /// </summary>
        public string KAZE
        {
            get { return this.mKaze; }
            set { this.mKaze = value; }
        }
        // 拡張パラメータ2
        private string mExtend2;
        /// <summary>
        /// Only the SEL0e04 constructor sets this; every other row type leaves it null.
        /// </summary>
        public string EXTEND2
        {
            get { return this.mExtend2; }
            set { this.mExtend2 = value; }
        }
        // 出欠
        private int mSyukketu;
        public int SYUKKETU
        {
            get { return this.mSyukketu; }
            set { this.mSyukketu = value; }
        }
        /// コメント
        private string mComment;
        public string COMMENT
        {
            get { return this.mComment; }
            set { this.mComment = value; }
        }
        /// 競技名
        private string m_Kyogimei;
        /// <summary>
        /// No constructor here assigns this, so it holds a value only if a caller sets it after
        /// construction.
        /// </summary>
        public string KYOGIMEI
        {
            get { return this.m_Kyogimei; }
            set { this.m_Kyogimei = value; }
        }

        /// <summary>
        /// データサマリー作成(MN01310用)
        /// </summary>
        public MN01300DataUnit(SQL_SEL0e04Unit unit)
        {
            this.EXTEND2 = unit.EXTEND2;
            // For this row type the wind value is carried in the generic EXTEND1 column, while
            // EXTEND2 is kept under its own name above.
            this.KAZE = unit.EXTEND1;
            this.GAKUNEN = unit.GAKUNEN;
            // This row's rank is stored as the preliminary rank, which leaves JYUNI at 0. KIROKU
            // is copied as a number, so KIROKUSTR stays null.
            this.PRESYUKEIJYUNI = unit.JYUNI;
            this.KIROKU = unit.KIROKU;
            this.KOJINSYOZOKUTIMEI = unit.KOJINSYOZOKUTIMEI;
            this.PRESYUKEIKUMI = unit.KUMINO;
            this.KYOGINO = unit.KYOGINO;
            this.KYOGISYAKANA = unit.KYOGISYAKANA;
            this.KYOGISYAMEI = unit.KYOGISYAMEI;
            this.KYOGISYANO = unit.KYOGISYANO;
            this.PRESYUKEILANE = unit.LANE;
            this.NUMBER1 = unit.NUMBER1;
            this.NUMBER2 = unit.NUMBER2;
            this.OPENFLG = unit.OPENFLG;
            this.COMMENT = unit.RCOMMENT;
            this.ROUNDNO = unit.ROUNDNO;
            this.SEINEN = unit.SEINEN;
            this.SUBNO = unit.SUBNO;
            this.SYOZOKUMEI = unit.SYOZOKUMEI;
            this.SYUKKETU = unit.SYUKKETU;
        }

        /// <summary>
        /// データサマリー作成(MN01320用)
        /// </summary>
        public MN01300DataUnit(SQL_SEL0e07Unit unit)
        {
            // This constructor sets neither SUBNO nor ROUNDNO. The record arrives as text and is
            // converted just below.
            this.KAZE = unit.KAZE;
            this.GAKUNEN = unit.GAKUNEN;
            this.PRESYUKEIJYUNI = unit.PREJYUNI;
            this.KIROKUSTR = unit.KIROKU;
            // KIROKUSTR must be assigned on the line before this, because the conversion reads
            // that property. Swapping the two lines would convert null and store 0.
            this.KIROKU = ConvertStrToDecimal(KIROKUSTR);
            this.KOJINSYOZOKUTIMEI = unit.KOJINSYOZOKUTIMEI;
            this.PRESYUKEIKUMI = unit.KUMI;
            this.KYOGINO = unit.KYOGINO;
            this.KYOGISYAKANA = unit.KYOGISYAKANA;
            this.KYOGISYAMEI = unit.KYOGISYAMEI;
            // The competitor number comes from the row's SENSYUNO column.
            this.KYOGISYANO = unit.SENSYUNO;
            this.PRESYUKEILANE = unit.LANE;
            this.NUMBER1 = unit.NUMBER1;
            this.NUMBER2 = unit.NUMBER2;
            this.OPENFLG = unit.OPENFLG;
            this.COMMENT = unit.RCOMMENT;
            this.SEINEN = unit.SEINEN;
            this.SYOZOKUMEI = unit.SYOZOKUMEI;
            this.SYOZOKUKANA = unit.SYOZOKUKANA;
            this.SYUKKETU = unit.SYUKKETU;
            this.JYUNI = unit.JYUNI;
        }

        /// <summary>
        /// データサマリー作成(MN01330用)
        /// </summary>
        public MN01300DataUnit(SQL_SEL0e09Unit unit)
        {
            // KAZE is given an empty string so consumers of this row type see "" rather than null.
            this.KAZE = string.Empty;
            this.GAKUNEN = unit.GAKUNEN;
            // As with SEL0e04 rows, the row's rank is stored as the preliminary rank and JYUNI
            // stays 0.
            this.PRESYUKEIJYUNI = unit.JYUNI;
            this.KIROKU = unit.KIROKU;
            this.KOJINSYOZOKUTIMEI = unit.KOJINSYOZOKUTIMEI;
            this.PRESYUKEIKUMI = unit.KUMINO;
            this.KYOGINO = unit.KYOGINO;
            this.KYOGISYAKANA = unit.KYOGISYAKANA;
            this.KYOGISYAMEI = unit.KYOGISYAMEI;
            this.KYOGISYANO = unit.KYOGISYANO;
            this.PRESYUKEILANE = unit.LANE;
            this.NUMBER1 = unit.NUMBER1;
            this.NUMBER2 = unit.NUMBER2;
            this.OPENFLG = unit.OPENFLG;
            this.COMMENT = unit.RCOMMENT;
            this.ROUNDNO = unit.ROUNDNO;
            this.SEINEN = unit.SEINEN;
            this.SUBNO = unit.SUBNO;
            this.SYOZOKUMEI = unit.SYOZOKUMEI;
            this.SYUKKETU = unit.SYUKKETU;
        }

        /// <summary>
        /// Builds the summary from a SEL0e0a row. It maps the same columns as the SEL0e07
        /// constructor, except that KAZE is taken from the row.
        /// </summary>
        public MN01300DataUnit(SQL_SEL0e0aUnit unit)
        {
            this.GAKUNEN = unit.GAKUNEN;
            this.KAZE = unit.KAZE;
            this.JYUNI = unit.JYUNI;
            this.KIROKUSTR = unit.KIROKU;
            // This line depends on KIROKUSTR being set by the line above it; the same ordering
            // rule applies in every text-record constructor.
            this.KIROKU = ConvertStrToDecimal(KIROKUSTR);
            this.KOJINSYOZOKUTIMEI = unit.KOJINSYOZOKUTIMEI;
            this.PRESYUKEIKUMI = unit.KUMI;
            this.KYOGINO = unit.KYOGINO;
            this.KYOGISYAKANA = unit.KYOGISYAKANA;
            this.KYOGISYAMEI = unit.KYOGISYAMEI;
            // The competitor number is read from SENSYUNO, as in the SEL0e07 constructor.
            this.KYOGISYANO = unit.SENSYUNO;
            this.PRESYUKEILANE = unit.LANE;
            this.PRESYUKEIJYUNI = unit.PREJYUNI;
            this.NUMBER1 = unit.NUMBER1;
            this.NUMBER2 = unit.NUMBER2;
            this.OPENFLG = unit.OPENFLG;
            this.COMMENT = unit.RCOMMENT;
            this.SEINEN = unit.SEINEN;
            this.SYOZOKUMEI = unit.SYOZOKUMEI;
            this.SYOZOKUKANA = unit.SYOZOKUKANA;
            this.SYUKKETU = unit.SYUKKETU;
        }

        /// <summary>
        /// 記録出力用文字列を数値に変換
        /// <param name="kiroku">記録</param>
        /// <returns>記録（数値）</returns>
        /// </summary>
        private decimal ConvertStrToDecimal(string kiroku)
        {
            // Null or empty text returns 0 here, before Replace is called, which would throw on a
            // null string.
            if (string.IsNullOrEmpty(kiroku)) return new decimal(0);

            // Colons are dropped, not turned into seconds. For example, "1:02.34" becomes "102.34"
            // and parses to 102.34, not 62.34. Because the seconds part has two digits, order is
            // still kept: "59.99" gives 59.99, which is below the 100.00 from "1:00.00".
            var kirokuWK = kiroku.Replace(":", "");
            System.Console.WriteLine(kirokuWK);
            // The text is parsed with the current culture. Text that is still not numeric after the
            // colons are removed, such as a status word or a second separator, gives 0 like an
            // empty record.
            decimal decKiroku;
            // NumberStyles.Number accepts surrounding whitespace, a leading or trailing sign, a
            // decimal point and group separators, but no exponent or currency symbol. The
            // separators it reads come from the machine's current culture, so the same text can
            // parse differently on another locale.
            if (decimal.TryParse(kirokuWK, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.CurrentCulture, out decKiroku))
            {
                return decKiroku;
            }
            // Text that fails to parse gives 0, which is the same result as empty input.
            return 0;
        }

        /// <summary>
        /// データサマリー作成(MN01340用)
        /// </summary>
        public MN01300DataUnit(SQL_SEL0e13Unit untSEL0e13ParamData)
        {
            // Unlike the constructors above, the SEL0e13 to SEL0e16 constructors also fill GAPPI,
            // SUBNO and ROUNDNO from the row. They take the rank, preliminary rank and record text
            // all from their own columns.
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
            this.GAPPI = untSEL0e13ParamData.GAPPI;
            this.GAKUNEN = untSEL0e13ParamData.GAKUNEN;
            this.KOJINSYOZOKUTIMEI = untSEL0e13ParamData.KOJINSYOZOKUTIMEI;
            this.SYOZOKUMEI = untSEL0e13ParamData.SYOZOKUMEI;
            this.SYOZOKUKANA = untSEL0e13ParamData.SYOZOKUKANA;
            this.OPENFLG = untSEL0e13ParamData.OPENFLG;
            this.SYUKKETU = untSEL0e13ParamData.SYUKKETU;
            this.JYUNI = untSEL0e13ParamData.JYUNI;
            this.KIROKUSTR = untSEL0e13ParamData.KIROKU;
            // The record text is assigned first and then converted, following the same ordering
            // rule as the other text-record constructors.
            this.KIROKU = ConvertStrToDecimal(KIROKUSTR);
            this.KAZE = untSEL0e13ParamData.KAZE;
            this.COMMENT = untSEL0e13ParamData.RCOMMENT;
        }

        /// <summary>
        /// データサマリー作成(MN01340用)
        /// </summary>
        public MN01300DataUnit(SQL_SEL0e14Unit untSEL0e14ParamData)
        {
            // Maps exactly the same columns as the SEL0e13 constructor, so a change to one mapping
            // should be mirrored in the other.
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
            this.GAPPI = untSEL0e14ParamData.GAPPI;
            this.GAKUNEN = untSEL0e14ParamData.GAKUNEN;
            this.KOJINSYOZOKUTIMEI = untSEL0e14ParamData.KOJINSYOZOKUTIMEI;
            this.SYOZOKUMEI = untSEL0e14ParamData.SYOZOKUMEI;
            this.SYOZOKUKANA = untSEL0e14ParamData.SYOZOKUKANA;
            this.OPENFLG = untSEL0e14ParamData.OPENFLG;
            this.SYUKKETU = untSEL0e14ParamData.SYUKKETU;
            this.JYUNI = untSEL0e14ParamData.JYUNI;
            this.KIROKUSTR = untSEL0e14ParamData.KIROKU;
            this.KIROKU = ConvertStrToDecimal(KIROKUSTR);
            this.KAZE = untSEL0e14ParamData.KAZE;
            this.COMMENT = untSEL0e14ParamData.RCOMMENT;
        }

        /// <summary>
        /// データサマリー作成(MN01340用)
        /// </summary>
        public MN01300DataUnit(SQL_SEL0e15Unit untSEL0e15ParamData)
        {
            // Same as the SEL0e13 mapping, plus the two affiliation name fields SYOZOKUSEISIKI and
            // SYOZOKUTIMEI, which no earlier row type supplies.
            this.KYOGINO = untSEL0e15ParamData.KYOGINO;
            this.SUBNO = untSEL0e15ParamData.SUBNO;
            this.ROUNDNO = untSEL0e15ParamData.ROUNDNO;
            this.KYOGISYANO = untSEL0e15ParamData.KYOGISYANO;
            this.PRESYUKEIKUMI = untSEL0e15ParamData.KUMI;
            this.PRESYUKEILANE = untSEL0e15ParamData.LANE;
            this.PRESYUKEIJYUNI = untSEL0e15ParamData.PREJYUNI;
            this.NUMBER1 = untSEL0e15ParamData.NUMBER1;
            this.NUMBER2 = untSEL0e15ParamData.NUMBER2;
            this.KYOGISYAMEI = untSEL0e15ParamData.KYOGISYAMEI;
            this.KYOGISYAKANA = untSEL0e15ParamData.KYOGISYAKANA;
            this.SEINEN = untSEL0e15ParamData.SEINEN;
            this.GAPPI = untSEL0e15ParamData.GAPPI;
            this.GAKUNEN = untSEL0e15ParamData.GAKUNEN;
            this.KOJINSYOZOKUTIMEI = untSEL0e15ParamData.KOJINSYOZOKUTIMEI;
            this.SYOZOKUMEI = untSEL0e15ParamData.SYOZOKUMEI;
            this.SYOZOKUKANA = untSEL0e15ParamData.SYOZOKUKANA;
            // These two lines are the only difference from the SEL0e13 and SEL0e14 mappings.
            this.SYOZOKUSEISIKI = untSEL0e15ParamData.SYOZOKUSEISIKI;
            this.SYOZOKUTIMEI = untSEL0e15ParamData.SYOZOKUTIMEI;
            this.OPENFLG = untSEL0e15ParamData.OPENFLG;
            this.SYUKKETU = untSEL0e15ParamData.SYUKKETU;
            this.JYUNI = untSEL0e15ParamData.JYUNI;
            this.KIROKUSTR = untSEL0e15ParamData.KIROKU;
            this.KIROKU = ConvertStrToDecimal(KIROKUSTR);
            this.KAZE = untSEL0e15ParamData.KAZE;
            this.COMMENT = untSEL0e15ParamData.RCOMMENT;
        }

        /// <summary>
        /// Builds the summary from a SEL0e16 row using the same column mapping as the SEL0e15
        /// constructor, including both extra affiliation names.
        /// </summary>
        public MN01300DataUnit(SQL_SEL0e16Unit untSEL0e16ParamData)
        {
            this.KYOGINO = untSEL0e16ParamData.KYOGINO;
            this.SUBNO = untSEL0e16ParamData.SUBNO;
            this.ROUNDNO = untSEL0e16ParamData.ROUNDNO;
            this.KYOGISYANO = untSEL0e16ParamData.KYOGISYANO;
            this.PRESYUKEIKUMI = untSEL0e16ParamData.KUMI;
            this.PRESYUKEILANE = untSEL0e16ParamData.LANE;
            this.PRESYUKEIJYUNI = untSEL0e16ParamData.PREJYUNI;
            this.NUMBER1 = untSEL0e16ParamData.NUMBER1;
            this.NUMBER2 = untSEL0e16ParamData.NUMBER2;
            this.KYOGISYAMEI = untSEL0e16ParamData.KYOGISYAMEI;
            this.KYOGISYAKANA = untSEL0e16ParamData.KYOGISYAKANA;
            this.SEINEN = untSEL0e16ParamData.SEINEN;
            this.GAPPI = untSEL0e16ParamData.GAPPI;
            this.GAKUNEN = untSEL0e16ParamData.GAKUNEN;
            this.KOJINSYOZOKUTIMEI = untSEL0e16ParamData.KOJINSYOZOKUTIMEI;
            this.SYOZOKUMEI = untSEL0e16ParamData.SYOZOKUMEI;
            this.SYOZOKUKANA = untSEL0e16ParamData.SYOZOKUKANA;
            this.SYOZOKUSEISIKI = untSEL0e16ParamData.SYOZOKUSEISIKI;
            this.SYOZOKUTIMEI = untSEL0e16ParamData.SYOZOKUTIMEI;
            this.OPENFLG = untSEL0e16ParamData.OPENFLG;
            this.SYUKKETU = untSEL0e16ParamData.SYUKKETU;
            this.JYUNI = untSEL0e16ParamData.JYUNI;
            this.KIROKUSTR = untSEL0e16ParamData.KIROKU;
            // KIROKUSTR, set on the line above, feeds this conversion, so an empty or non-numeric
            // record here yields 0.
            this.KIROKU = ConvertStrToDecimal(KIROKUSTR);
            this.KAZE = untSEL0e16ParamData.KAZE;
            this.COMMENT = untSEL0e16ParamData.RCOMMENT;
        }
    }
}
