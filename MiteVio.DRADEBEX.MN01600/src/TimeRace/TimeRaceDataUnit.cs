/*
 * Holds one competitor's race entry or result row for the record-check screen, filled by one of
 * four constructors from a query row type. Two constructors take the record as a decimal and keep
 * it as is; the other two take it as a string, keep it in KIROKUSTR and turn it into a decimal
 * through ConvertStrToDecimal. The properties are plain get/set pairs with no checks, so any field
 * a constructor does not copy keeps its default (0 for numbers, null for strings). Which
 * constructor ran therefore decides which fields carry data: JYUNI is filled only from entry-info
 * rows, and ROUNDNO and SUBNO only from standard-result rows.
 */
using System;
using MiteVio.DRADEBEX.CoreGadgets.DataAccess;
using MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators;

namespace MiteVio.DRADEBEX.MN01600.TimeRace
{
    // 「MN01600_記録情報の確認」大会成績共通利用データ格納クラス
    #region 大会成績共通利用データ格納クラス
    internal class TimeRaceDataUnit
    {
        #region 変数
        int mKyogisyano;        // 競技者ＮＯ
        String mKyogisyamei;     // 競技者名
        String mKyogisyakana;    // 競技者名カナ
        int mSyozokuno;         // 所属ＮＯ
        String mSyozokumei;      // 所属名
        /// <summary>
        /// None of the constructors here assigns this field, so it stays null unless it is set
        /// through SYOZOKUTIMEI.
        /// </summary>
        String mSyozokutimei;    // 所属地名
        String mKojinsyozokutimei;   // 個人所属地名
        String mNumber1;         // 番号１
        int mNumber2;        // 番号２
        int mOpenflg;        // オープン参加フラグ
        String mGakunen;         // 学年
        String mSeinen;          // 成年
        int mKyogino;        // 競技ＮＯ
        int mSubno;          // サブＮＯ
        int mRoundno;        // 回数（ラウンド）NO
        /// <summary>
        /// Numeric form of the record. When built from a string row it is that string with its
        /// colons removed, not a converted time, so 1:02.5 becomes 102.5.
        /// </summary>
        decimal mKiroku;     // 記録
        /// <summary>
        /// Raw record text. Only the two entry-info constructors set it; the result-row
        /// constructors leave it null.
        /// </summary>
        String mKirokuStr;       // 記録
        /// <summary>
        /// Filled only from entry-info rows. The result-row constructors leave it at 0 and put the
        /// row's rank into PRESYUKEIJYUNI instead.
        /// </summary>
        int mJyuni;          // 順位  
        int mPreSyukeiJyuni;         // 前集計順位
        int mPreSyukeiKumi;          // 前集計組
        int mPreSyukeiLane;          // 前集計コース
        /// <summary>
        /// Taken from EXTEND1 for relay results and from the row's KAZE for entry rows, and set to
        /// an empty string for individual results.
        /// </summary>
        String mKaze;            // 風
        /// <summary>
        /// Only the relay-result constructor copies this; the others leave it null.
        /// </summary>
        String mExtend2;         // 拡張列２
        int mSyukketu;       // 出欠
        String mComment;         // コメント
        #endregion

        #region プロパティ

        public int KYOGISYANO
        {
            get { return mKyogisyano; }
            set { mKyogisyano = value; }
        }

        public String KYOGISYAMEI
        {
            get { return mKyogisyamei; }
            set { mKyogisyamei = value; }
        }

        public String KYOGISYAKANA
        {
            get { return mKyogisyakana; }
            set { mKyogisyakana = value; }
        }

        public int SYOZOKUNO
        {
            get { return mSyozokuno; }
            set { mSyozokuno = value; }
        }

        public String SYOZOKUMEI
        {
            get { return mSyozokumei; }
            set { mSyozokumei = value; }
        }

        public String SYOZOKUTIMEI
        {
            get { return mSyozokutimei; }
            set { mSyozokutimei = value; }
        }

        public String KOJINSYOZOKUTIMEI
        {
            get { return mKojinsyozokutimei; }
            set { mKojinsyozokutimei = value; }
        }

        public String NUMBER1
        {
            get { return mNumber1; }
            set { mNumber1 = value; }
        }

        public int NUMBER2
        {
            get { return mNumber2; }
            set { mNumber2 = value; }
        }

        public int OPENFLG
        {
            get { return mOpenflg; }
            set { mOpenflg = value; }
        }

        public String GAKUNEN
        {
            get { return mGakunen; }
            set { mGakunen = value; }
        }

        public String SEINEN
        {
            get { return mSeinen; }
            set { mSeinen = value; }
        }

        public int KYOGINO
        {
            get { return mKyogino; }
            set { mKyogino = value; }
        }

        public int SUBNO
        {
            get { return mSubno; }
            set { mSubno = value; }
        }

        public int ROUNDNO
        {
            get { return mRoundno; }
            set { mRoundno = value; }
        }

        public Decimal KIROKU
        {
            get { return mKiroku; }
            set { mKiroku = value; }
        }

        public String KIROKUSTR
        {
            get { return mKirokuStr; }
            set { mKirokuStr = value; }
        }

        public int JYUNI
        {
            get { return mJyuni; }
            set { mJyuni = value; }
        }

        public int PRESYUKEIJYUNI
        {
            get { return mPreSyukeiJyuni; }
            set { mPreSyukeiJyuni = value; }
        }

        public int PRESYUKEIKUMI
        {
            get { return mPreSyukeiKumi; }
            set { mPreSyukeiKumi = value; }
        }

        public int PRESYUKEILANE
        {
            get { return mPreSyukeiLane; }
            set { mPreSyukeiLane = value; }
        }

        public String KAZE
        {
            get { return mKaze; }
            set { mKaze = value; }
        }

        public String EXTEND2
        {
            get { return mExtend2; }
            set { mExtend2 = value; }
        }

        public int SYUKKETU
        {
            get { return mSyukketu; }
            set { mSyukketu = value; }
        }

        public String COMMENT
        {
            get { return mComment; }
            set { mComment = value; }
        }
        #endregion

        #region コンストラクタ
        // 標準リレー成績より
        public TimeRaceDataUnit(MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators.SQL_SEL0e04Unit unit)
        {
            // The row's JYUNI, KUMINO and LANE go into the PRESYUKEI fields, so JYUNI itself stays
            // 0, and KIROKUSTR stays null because the record already arrives as a decimal.
            this.EXTEND2 = unit.EXTEND2;
            this.KAZE = unit.EXTEND1;
            this.GAKUNEN = unit.GAKUNEN;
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

        // リレーエントリー情報より
        public TimeRaceDataUnit(MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators.SQL_SEL0e07Unit unit)
        {
            // The competitor number comes from SENSYUNO here. ROUNDNO, SUBNO and EXTEND2 are not
            // copied, so they keep their defaults.
            this.KAZE = unit.KAZE;
            this.GAKUNEN = unit.GAKUNEN;
            this.PRESYUKEIJYUNI = unit.PREJYUNI;
            // KIROKUSTR must be assigned before the next line, which parses it; an empty or
            // unparsable string gives a KIROKU of 0.
            this.KIROKUSTR = unit.KIROKU;
            this.KIROKU = ConvertStrToDecimal(this.KIROKUSTR);
            this.KOJINSYOZOKUTIMEI = unit.KOJINSYOZOKUTIMEI;
            this.PRESYUKEIKUMI = unit.KUMI;
            this.KYOGINO = unit.KYOGINO;
            this.KYOGISYAKANA = unit.KYOGISYAKANA;
            this.KYOGISYAMEI = unit.KYOGISYAMEI;
            this.KYOGISYANO = unit.SENSYUNO;
            this.PRESYUKEILANE = unit.LANE;
            this.NUMBER1 = unit.NUMBER1;
            this.NUMBER2 = unit.NUMBER2;
            this.OPENFLG = unit.OPENFLG;
            this.COMMENT = unit.RCOMMENT;
            this.SEINEN = unit.SEINEN;
            this.SYOZOKUMEI = unit.SYOZOKUMEI;
            this.SYUKKETU = unit.SYUKKETU;
            this.JYUNI = unit.JYUNI;
        }

        //標準個人成績より
        public TimeRaceDataUnit(MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators.SQL_SEL0e09Unit unit)
        {
            // This row supplies no wind value, so KAZE is set to an empty string rather than left
            // null; EXTEND2 is not copied.
            this.KAZE = String.Empty;
            this.GAKUNEN = unit.GAKUNEN;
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

        //個人エントリー情報より
        public TimeRaceDataUnit(MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators.SQL_SEL0e0aUnit unit)
        {
            // Same mapping as the relay entry constructor, with the same string-to-decimal record
            // step and the same fields left at their defaults.
            this.GAKUNEN = unit.GAKUNEN;
            this.KAZE = unit.KAZE;
            this.JYUNI = unit.JYUNI;
            this.KIROKUSTR = unit.KIROKU;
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

        #endregion

        #region メソッド
        /// <summary>
        /// Turns a record string into a decimal by deleting every colon and parsing what remains
        /// with the current culture, so the result depends on that culture's decimal and group
        /// separators. Null or empty input and any text that fails to parse both return 0, so a 0
        /// cannot tell a missing record from a bad one. Example: "10:05.3" becomes "1005.3" and
        /// returns 1005.3 where the culture uses a period as its decimal point.
        /// </summary>
        private decimal ConvertStrToDecimal(string kiroku)
        {
            // 「：」を、取って数値に変換
            if (string.IsNullOrEmpty(kiroku))
                return 0;

            var kirokuStr = kiroku.Replace(":", "");

            System.Console.WriteLine(kirokuStr);

            decimal decKiroku;
            // NumberStyles.Number allows surrounding whitespace, a leading or trailing sign, a
            // decimal point and group separators, but not exponents or currency symbols.
            if (decimal.TryParse(kirokuStr, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.CurrentCulture, out decKiroku))
            {
                return decKiroku;
            }
            return 0;
        }
        #endregion

    }

    #endregion
}
