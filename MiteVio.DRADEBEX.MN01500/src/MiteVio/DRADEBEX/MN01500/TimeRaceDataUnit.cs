/*
 * Holds one competitor's row for a timed race, filled by one of four constructors, each of which
 * takes a different query row type and copies its fields across under this class's names. Two of
 * them (SQL_SEL0e07Unit, SQL_SEL0e0aUnit) receive the record as text, keep it in KIROKUSTR and
 * derive the numeric KIROKU through ConvertStrToDecimal. The other two receive KIROKU already as a
 * decimal and leave KIROKUSTR null. The source row's rank, heat and lane land in the PRESYUKEI
 * fields. No constructor sets SYOZOKUNO or SYOZOKUTIMEI, so those keep their defaults unless a
 * caller assigns them.
 */
using MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators;
using System;
namespace MiteVio.DRADEBEX.MN01500
{
    /// <summary>
    /// タイム決勝A、Bクラス
    /// </summary>
    internal class TimeRaceDataUnit
    {
        private int mKyogisyano;
        public int KYOGISYANO
        {
            get { return mKyogisyano; }
            set { mKyogisyano = value; }
        }

        private string mKyogisyamei;
        public string KYOGISYAMEI
        {
            get { return mKyogisyamei; }
            set { mKyogisyamei = value; }
        }

        private string mKyogisyakana;
        public string KYOGISYAKANA
        {
            get { return mKyogisyakana; }
            set { mKyogisyakana = value; }
        }

        private int mSyozokuno;
        public int SYOZOKUNO
        {
            get { return mSyozokuno; }
            set { mSyozokuno = value; }
        }

        private string mSyozokumei;
        public string SYOZOKUMEI
        {
            get { return mSyozokumei; }
            set { mSyozokumei = value; }
        }

        private string mSyozokutimei;
        public string SYOZOKUTIMEI
        {
            get { return mSyozokutimei; }
            set { mSyozokutimei = value; }
        }

        private string mKojinsyozokutimei;
        public string KOJINSYOZOKUTIMEI
        {
            get { return mKojinsyozokutimei; }
            set { mKojinsyozokutimei = value; }
        }

        private string mNumber1;
        public string NUMBER1
        {
            get { return mNumber1; }
            set { mNumber1 = value; }
        }

        private int mNumber2;
        public int NUMBER2
        {
            get { return mNumber2; }
            set { mNumber2 = value; }
        }

        private int mOpenflg;
        public int OPENFLG
        {
            get { return mOpenflg; }
            set { mOpenflg = value; }
        }

        private string mGakunen;
        public string GAKUNEN
        {
            get { return mGakunen; }
            set { mGakunen = value; }
        }

        private string mSeinen;
        public string SEINEN
        {
            get { return mSeinen; }
            set { mSeinen = value; }
        }

        private int mKyogino;
        public int KYOGINO
        {
            get { return mKyogino; }
            set { mKyogino = value; }
        }

        private int mSubno;
        public int SUBNO
        {
            get { return mSubno; }
            set { mSubno = value; }
        }

        private int mRoundno;
        public int ROUNDNO
        {
            get { return mRoundno; }
            set { mRoundno = value; }
        }

        /// <summary>
        /// The record as a number. When it comes from text, it is the colon-stripped value:
        /// "1:02.35" gives 102.35 and "59.80" gives 59.80, so records written in the same layout
        /// keep their order.
        /// </summary>
        private decimal mKiroku;
        public decimal KIROKU
        {
            get { return mKiroku; }
            set { mKiroku = value; }
        }

        /// <summary>
        /// Set only by the SQL_SEL0e07Unit and SQL_SEL0e0aUnit constructors; it stays null for the
        /// other two.
        /// </summary>
        private string mKirokuStr;
        public string KIROKUSTR
        {
            get { return mKirokuStr; }
            set { mKirokuStr = value; }
        }

        /// <summary>
        /// Filled only by the SQL_SEL0e07Unit and SQL_SEL0e0aUnit constructors, from their JYUNI;
        /// otherwise it stays 0.
        /// </summary>
        private int mJyuni;
        public int JYUNI
        {
            get { return mJyuni; }
            set { mJyuni = value; }
        }

        /// <summary>
        /// The SQL_SEL0e04Unit and SQL_SEL0e09Unit constructors store the source JYUNI here, while
        /// the other two store PREJYUNI.
        /// </summary>
        private int mPreSyukeiJyuni;
        public int PRESYUKEIJYUNI
        {
            get { return mPreSyukeiJyuni; }
            set { mPreSyukeiJyuni = value; }
        }

        private int mPreSyukeiKumi;
        public int PRESYUKEIKUMI
        {
            get { return mPreSyukeiKumi; }
            set { mPreSyukeiKumi = value; }
        }

        private int mPreSyukeiLane;
        public int PRESYUKEILANE
        {
            get { return mPreSyukeiLane; }
            set { mPreSyukeiLane = value; }
        }

        private string mKaze;
        public string KAZE
        {
            get { return mKaze; }
            set { mKaze = value; }
        }

        private string mExtend2;
        public string EXTEND2
        {
            get { return mExtend2; }
            set { mExtend2 = value; }
        }

        private int mSyukketu;
        public int SYUKKETU
        {
            get { return mSyukketu; }
            set { mSyukketu = value; }
        }

        private string mComment;
        public string COMMENT
        {
            get { return mComment; }
            set { mComment = value; }
        }

        /// <summary>
        /// Takes KIROKU as a decimal, and copies EXTEND1 into KAZE and EXTEND2 into EXTEND2.
        /// KIROKUSTR stays null and JYUNI stays 0.
        /// </summary>
        public TimeRaceDataUnit(SQL_SEL0e04Unit unit)
        {
            EXTEND2 = unit.EXTEND2;
            KAZE = unit.EXTEND1;
            GAKUNEN = unit.GAKUNEN;
            PRESYUKEIJYUNI = unit.JYUNI;
            KIROKU = unit.KIROKU;
            KOJINSYOZOKUTIMEI = unit.KOJINSYOZOKUTIMEI;
            PRESYUKEIKUMI = unit.KUMINO;
            KYOGINO = unit.KYOGINO;
            KYOGISYAKANA = unit.KYOGISYAKANA;
            KYOGISYAMEI = unit.KYOGISYAMEI;
            KYOGISYANO = unit.KYOGISYANO;
            PRESYUKEILANE = unit.LANE;
            NUMBER1 = unit.NUMBER1;
            NUMBER2 = unit.NUMBER2;
            OPENFLG = unit.OPENFLG;
            COMMENT = unit.RCOMMENT;
            ROUNDNO = unit.ROUNDNO;
            SEINEN = unit.SEINEN;
            SUBNO = unit.SUBNO;
            SYOZOKUMEI = unit.SYOZOKUMEI;
            SYUKKETU = unit.SYUKKETU;
        }

        /// <summary>
        /// The record arrives as text. SENSYUNO becomes KYOGISYANO. ROUNDNO, SUBNO and EXTEND2 are
        /// not set here, so they keep their defaults.
        /// </summary>
        public TimeRaceDataUnit(SQL_SEL0e07Unit unit)
        {
            KAZE = unit.KAZE;
            GAKUNEN = unit.GAKUNEN;
            PRESYUKEIJYUNI = unit.PREJYUNI;
            KIROKUSTR = unit.KIROKU;
            // Must run after KIROKUSTR is assigned, since the conversion reads that property;
            // swapping the two lines would always give 0.
            KIROKU = ConvertStrToDecimal(KIROKUSTR);
            KOJINSYOZOKUTIMEI = unit.KOJINSYOZOKUTIMEI;
            PRESYUKEIKUMI = unit.KUMI;
            KYOGINO = unit.KYOGINO;
            KYOGISYAKANA = unit.KYOGISYAKANA;
            KYOGISYAMEI = unit.KYOGISYAMEI;
            KYOGISYANO = unit.SENSYUNO;
            PRESYUKEILANE = unit.LANE;
            NUMBER1 = unit.NUMBER1;
            NUMBER2 = unit.NUMBER2;
            OPENFLG = unit.OPENFLG;
            COMMENT = unit.RCOMMENT;
            SEINEN = unit.SEINEN;
            SYOZOKUMEI = unit.SYOZOKUMEI;
            SYUKKETU = unit.SYUKKETU;
            JYUNI = unit.JYUNI;
        }

        /// <summary>
        /// Mirrors the SQL_SEL0e04Unit mapping, except that KAZE is not read from the row and
        /// EXTEND2 is left unset.
        /// </summary>
        public TimeRaceDataUnit(SQL_SEL0e09Unit unit)
        {

            // An empty string rather than null, so code reading KAZE from this source gets text,
            // not null.
            KAZE=string.Empty;
            GAKUNEN = unit.GAKUNEN;
            PRESYUKEIJYUNI = unit.JYUNI;
            KIROKU = unit.KIROKU;
            KOJINSYOZOKUTIMEI = unit.KOJINSYOZOKUTIMEI;
            PRESYUKEIKUMI = unit.KUMINO;
            KYOGINO = unit.KYOGINO;
            KYOGISYAKANA = unit.KYOGISYAKANA;
            KYOGISYAMEI = unit.KYOGISYAMEI;
            KYOGISYANO = unit.KYOGISYANO;
            PRESYUKEILANE = unit.LANE;
            NUMBER1 = unit.NUMBER1;
            NUMBER2 = unit.NUMBER2;
            OPENFLG = unit.OPENFLG;
            COMMENT = unit.RCOMMENT;
            ROUNDNO = unit.ROUNDNO;
            SEINEN = unit.SEINEN;
            SUBNO = unit.SUBNO;
            SYOZOKUMEI = unit.SYOZOKUMEI;
            SYUKKETU = unit.SYUKKETU;
        }

        /// <summary>
        /// Same mapping as the SQL_SEL0e07Unit constructor: the row's JYUNI goes to JYUNI and
        /// PREJYUNI goes to PRESYUKEIJYUNI.
        /// </summary>
        public TimeRaceDataUnit(SQL_SEL0e0aUnit unit)
        {
            GAKUNEN = unit.GAKUNEN;
            KAZE = unit.KAZE;
            JYUNI = unit.JYUNI;
            KIROKUSTR = unit.KIROKU;
            KIROKU = ConvertStrToDecimal(KIROKUSTR);
            KOJINSYOZOKUTIMEI = unit.KOJINSYOZOKUTIMEI;
            PRESYUKEIKUMI = unit.KUMI;
            KYOGINO = unit.KYOGINO;
            KYOGISYAKANA = unit.KYOGISYAKANA;
            KYOGISYAMEI = unit.KYOGISYAMEI;
            KYOGISYANO = unit.SENSYUNO;
            PRESYUKEILANE = unit.LANE;
            PRESYUKEIJYUNI = unit.PREJYUNI;
            NUMBER1 = unit.NUMBER1;
            NUMBER2 = unit.NUMBER2;
            OPENFLG = unit.OPENFLG;
            COMMENT = unit.RCOMMENT;
            SEINEN = unit.SEINEN;
            SYOZOKUMEI = unit.SYOZOKUMEI;
            SYUKKETU = unit.SYUKKETU;
 
        }

        /// <summary>
        /// Turns a record string into a sortable number by dropping every colon, so "1:02.35"
        /// becomes 102.35. A null or empty record becomes 0, and so does any other text that
        /// does not parse with the current culture's decimal separator.
        /// </summary>
        private decimal ConvertStrToDecimal(string kiroku)
        {
            // Returns before Replace, which would throw on null.
            if (string.IsNullOrEmpty(kiroku)) { return 0; }
            // Colons are removed, not turned into decimal points, so "1:02:03.4" becomes
            // "10203.4".
            string convert= kiroku.Replace(":","");
            Console.WriteLine(convert);
            decimal decKiroku;
            // NumberStyles.Number also allows surrounding whitespace, a leading or trailing sign
            // and thousands separators in the text.
            if (decimal.TryParse(convert, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.CurrentCulture, out decKiroku))
            {
                return decKiroku;
            }
            // A parse failure gives the same 0 as an empty record, so callers cannot tell the two
            // apart from KIROKU alone.
            return 0;
        }
    }
}
