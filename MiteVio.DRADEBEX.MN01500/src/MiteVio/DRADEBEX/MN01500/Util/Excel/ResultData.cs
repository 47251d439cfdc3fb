/*
 * Holds one competitor's result as plain settable properties, filled by one of five constructors:
 * a defaulting one and one for each of four query unit types. Each constructor copies only the
 * fields its source provides and leaves the rest at the type default, so which fields hold values
 * depends on which constructor ran. Two values are derived rather than copied. TOKUTEN is parsed
 * from text. STARTTIME is rebuilt from an "HHmm" start string when the source gives none.
 * MIXED_TOKUTEN and HasSameOrder are not written by any constructor, so they hold a value only
 * after a caller assigns one through the properties.
 */
using System;
using MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators;

namespace MiteVio.DRADEBEX.MN01500.Util.Excel
{
    /// <summary>
    /// 結果を記録する構造体です。
    /// </summary>
    public class ResultData
    {
        private int _roundno;
        private int _kumino;
        private int _lane;
        private string _kaisi_hiduke;
        private string _syuryo_hiduke;
        private string _kyogimei;
        private string _kyogisyamei;
        private string _syozokumei;
        private string _syozokutimei;
        private string _kojinsyozokutimei;
        private string _gakunen;
        private string _seinen;
        /// <summary>
        /// Decimal, so the raw record value keeps any fractional part as the source delivers it; no
        /// constructor rounds or scales it.
        /// </summary>
        private decimal _kiroku;
        /// <summary>
        /// Text, unlike the integer tokuten below. No constructor assigns it, so it is null until
        /// set.
        /// </summary>
        private string _mixed_tokuten;
        private string _sokutei;
        private string _furyoku;
        private string _comment;
        /// <summary>
        /// Holds either the source's own STARTTIME or, when that is unset, seconds since midnight
        /// derived from KAISI. The two share this one field.
        /// </summary>
        private decimal _startTime;
        private int _kyogisyano;
        private int _seibetu;
        private OutputMode _mode;
        private int _jyuni;
        /// <summary>
        /// Backs OPENFLG despite the shorter name.
        /// </summary>
        private int _open;
        private int _syukketu;
        /// <summary>
        /// Used directly as the out target of Int32.TryParse in three constructors, bypassing the
        /// TOKUTEN setter. Renaming it means updating those calls too.
        /// </summary>
        private int tokuten;
        /// <summary>
        /// Backs HasSameOrder. It starts false because no constructor writes it.
        /// </summary>
        private bool hasSameOrder;

        public int ROUNDNO
        {
            get { return _roundno; }
            set { _roundno = value; }
        }
        public int KUMINO
        {
            get { return _kumino; }
            set { _kumino = value; }
        }
        public int LANE
        {
            get { return _lane; }
            set { _lane = value; }
        }
        public string KAISI_HIDUKE
        {
            get { return _kaisi_hiduke; }
            set { _kaisi_hiduke = value; }
        }
        public string SYURYO_HIDUKE
        {
            get { return _syuryo_hiduke; }
            set { _syuryo_hiduke = value; }
        }
        public string KYOGIMEI
        {
            get { return _kyogimei; }
            set { _kyogimei = value; }
        }
        public string KYOGISYAMEI
        {
            get { return _kyogisyamei; }
            set { _kyogisyamei = value; }
        }
        public string SYOZOKUMEI
        {
            get { return _syozokumei; }
            set { _syozokumei = value; }
        }
        public string SYOZOKUTIMEI
        {
            get { return _syozokutimei; }
            set { _syozokutimei = value; }
        }
        public string KOJINSYOZOKUTIMEI
        {
            get { return _kojinsyozokutimei; }
            set { _kojinsyozokutimei = value; }
        }
        public string GAKUNEN
        {
            get { return _gakunen; }
            set { _gakunen = value; }
        }
        public string SEINEN
        {
            get { return _seinen; }
            set { _seinen = value; }
        }
        public decimal KIROKU
        {
            get { return _kiroku; }
            set { _kiroku = value; }
        }
        public string SOKUTEI
        {
            get { return _sokutei; }
            set { _sokutei = value; }
        }
        public string FURYOKU
        {
            get { return _furyoku; }
            set { _furyoku = value; }
        }
        public string COMMENT
        {
            get { return _comment; }
            set { _comment = value; }
        }

        public decimal STARTTIME
        {
            get { return _startTime; }
            set { _startTime = value; }
        }
        public int KYOGISYANO
        {
            get { return _kyogisyano; }
            set { _kyogisyano = value; }
        }
        public OutputMode MODE
        {
            get { return _mode; }
            set { _mode = value; }
        }

        public int SEIBETU
        {
            get { return _seibetu; }
            set { _seibetu = value; }
        }

        public int TOKUTEN
        {
            get { return tokuten; }
            set { tokuten = value; }
        }
        /// <summary>
        /// Every constructor, including the defaulting one, leaves this null, so readers must
        /// handle null here even where the other strings are empty.
        /// </summary>
        public string MIXED_TOKUTEN
        {
            get { return _mixed_tokuten; }
            set { _mixed_tokuten = value; }
        }
        /// <summary>
        /// 順位
        /// </summary>
        public int JYUNI
        {
            get { return _jyuni; }
            set { _jyuni = value; }
        }
        /// <summary>
        /// オープン区分
        /// </summary>
        public int OPENFLG
        {
            get { return _open; }
            set { _open = value; }
        }

        /// <summary>
        /// 出欠
        /// </summary>
        public int SYUKKETU
        {
            get { return _syukketu; }
            set { _syukketu = value; }
        }

        /// <summary>
        /// Reads false on every new instance until a caller sets it.
        /// </summary>
        public bool HasSameOrder
        {
            get { return hasSameOrder; }
            set { hasSameOrder = value; }
        }
        /// <summary>
        /// String fields start empty rather than null so output code can concatenate them directly.
        /// SOKUTEI is not set here and stays null.
        /// </summary>
        public ResultData()
        {
            this.KAISI_HIDUKE = string.Empty;
            this.SYURYO_HIDUKE = string.Empty;
            this.KYOGIMEI = string.Empty;
            this.KYOGISYAMEI = string.Empty;
            this.SYOZOKUMEI = string.Empty;
            this.SYOZOKUTIMEI = string.Empty;
            this.GAKUNEN = string.Empty;
            this.SEINEN = string.Empty;
            // These numeric assignments restate type defaults. ROUNDNO, KUMINO, LANE, KYOGISYANO
            // and SEIBETU are not listed and are also 0.
            this.KIROKU = 0;
            this.FURYOKU = string.Empty;
            this.COMMENT = string.Empty;
            this.STARTTIME = 0;
            this.KOJINSYOZOKUTIMEI = string.Empty;
            // Details is the enum's 0 value, so this matches what an unassigned field would hold
            // anyway.
            this.MODE = OutputMode.Details;
            this.TOKUTEN = 0;
            this.JYUNI = 0;
            this.OPENFLG = 0;
            this.SYUKKETU = 0;
        }
        /// <summary>
        /// unit is dereferenced on the first line, so passing null throws NullReferenceException.
        /// kyogimei is stored as given and may be null.
        /// </summary>
        public ResultData(SQL_SEL0b06Unit unit, string kyogimei)
        {
            this.ROUNDNO = unit.ROUNDNO;
            this.KUMINO = unit.KUMINO;
            this.LANE = unit.LANE;
            this.KAISI_HIDUKE = unit.HIDUKE;
            // Start and end dates both come from the single HIDUKE value.
            this.SYURYO_HIDUKE = unit.HIDUKE;
            this.KYOGIMEI = kyogimei;
            this.KYOGISYAMEI = unit.KYOGISYAMEI;
            this.SYOZOKUMEI = unit.SYOZOKUMEI;
            this.SYOZOKUTIMEI = unit.SYOZOKUTIMEI;
            this.KOJINSYOZOKUTIMEI = unit.KOJINSYOZOKUTIMEI;
            this.GAKUNEN = unit.GAKUNEN;
            this.SEINEN = unit.SEINEN;
            this.KIROKU = unit.KIROKU;
            // The unit's generic extension columns map by position: EXTEND2 to SOKUTEI and EXTEND1
            // to FURYOKU, and EXTEND3 is parsed below as points.
            this.SOKUTEI = unit.EXTEND2;
            this.FURYOKU = unit.EXTEND1;
            this.COMMENT = unit.RCOMMENT;
            this.KYOGISYANO = unit.KYOGISYANO;
            this.SEIBETU = unit.SEIBETU;
            this.MODE = OutputMode.Details;

            // TryParse writes 0 into the field on failure anyway, so the assignment below only
            // restates that. Non-numeric or empty points become 0.
            if (!Int32.TryParse(unit.EXTEND3, out tokuten))
            {
                TOKUTEN = 0;
            }

            decimal startTime = 0;
            // A STARTTIME of -1 or 0 is treated as unset, and the time is taken from KAISI in
            // "HHmm" form as seconds since midnight. For example, "0930" gives 9*3600 + 30*60 =
            // 34200. A KAISI that does not parse gives 0.
            if (unit.STARTTIME == decimal.MinusOne || unit.STARTTIME == 0)
            {
                DateTime start;
                // "HHmm" demands two-digit hours and minutes, so "930" fails, and so does "2400"
                // because the hour is out of range. Both give 0, the same value as a real midnight
                // start of "0000". The null provider means the current culture is used.
                if (!DateTime.TryParseExact(unit.KAISI, "HHmm", null, System.Globalization.DateTimeStyles.None, out start))
                {
                    startTime = 0;
                }
                else
                {
                    // Only hours and minutes exist in the format, so the result is a whole minute
                    // in seconds. For example, "2359" gives 23*3600 + 59*60 = 86340, the largest
                    // possible value.
                    startTime = (start.Hour * 3600) + (start.Minute * 60);
                }
            }
            else
            {
                startTime = unit.STARTTIME;
            }
            STARTTIME = startTime;

            // Rank, open flag and attendance are copied last. They depend on nothing derived
            // above, so moving them does not change the result.
            JYUNI = unit.JYUNI;
            OPENFLG = unit.OPENFLG;
            SYUKKETU = unit.SYUKKETU;
        }

        /// <summary>
        /// Same as the two-argument constructor except that MODE is taken from the caller instead
        /// of fixed to Details.
        /// </summary>
        public ResultData(SQL_SEL0b06Unit unit, string kyogimei, OutputMode mode)
        {
            // The body repeats the two-argument constructor line for line instead of chaining to
            // it. A change to the field mapping or to the parsing rules must be made in both
            // places to keep them in step.
            this.ROUNDNO = unit.ROUNDNO;
            this.KUMINO = unit.KUMINO;
            this.LANE = unit.LANE;
            this.KAISI_HIDUKE = unit.HIDUKE;
            this.SYURYO_HIDUKE = unit.HIDUKE;
            this.KYOGIMEI = kyogimei;
            this.KYOGISYAMEI = unit.KYOGISYAMEI;
            this.SYOZOKUMEI = unit.SYOZOKUMEI;
            this.SYOZOKUTIMEI = unit.SYOZOKUTIMEI;
            this.KOJINSYOZOKUTIMEI = unit.KOJINSYOZOKUTIMEI;
            this.GAKUNEN = unit.GAKUNEN;
            this.SEINEN = unit.SEINEN;
            this.KIROKU = unit.KIROKU;
            this.SOKUTEI = unit.EXTEND2;
            this.FURYOKU = unit.EXTEND1;
            this.COMMENT = unit.RCOMMENT;
            this.KYOGISYANO = unit.KYOGISYANO;
            this.SEIBETU = unit.SEIBETU;
            // Stored without checking, so a cast integer outside the defined OutputMode values is
            // kept as is.
            this.MODE = mode;

            // Same rules as the two-argument constructor: unparsable EXTEND3 gives 0 points, and
            // an unset STARTTIME is rebuilt from KAISI.
            if (!Int32.TryParse(unit.EXTEND3, out tokuten))
            {
                TOKUTEN = 0;
            }

            decimal startTime = 0;
            if (unit.STARTTIME == decimal.MinusOne || unit.STARTTIME == 0)
            {
                DateTime start;
                if (!DateTime.TryParseExact(unit.KAISI, "HHmm", null, System.Globalization.DateTimeStyles.None, out start))
                {
                    startTime = 0;
                }
                else
                {
                    startTime = (start.Hour * 3600) + (start.Minute * 60);
                }
            }
            else
            {
                startTime = unit.STARTTIME;
            }
            STARTTIME = startTime;

            JYUNI = unit.JYUNI;
            OPENFLG = unit.OPENFLG;
            SYUKKETU = unit.SYUKKETU;
        }

        /// <summary>
        /// This source has no date, event name or start time. Those fields keep their type defaults
        /// (null strings, 0 for STARTTIME).
        /// </summary>
        public ResultData(SQL_SEL0b0cUnit unit)
        {
            // Unlike the SQL_SEL0b06Unit constructors, there is no kyogimei argument and no
            // STARTTIME derivation here.
            this.ROUNDNO = unit.ROUNDNO;
            this.KUMINO = unit.KUMINO;
            this.LANE = unit.LANE;
            this.KYOGISYAMEI = unit.KYOGISYAMEI;
            this.SYOZOKUMEI = unit.SYOZOKUMEI;
            this.SYOZOKUTIMEI = unit.SYOZOKUTIMEI;
            this.KOJINSYOZOKUTIMEI = unit.KOJINSYOZOKUTIMEI;
            this.GAKUNEN = unit.GAKUNEN;
            this.SEINEN = unit.SEINEN;
            this.KIROKU = unit.KIROKU;
            this.SOKUTEI = unit.EXTEND2;
            this.FURYOKU = unit.EXTEND1;
            this.COMMENT = unit.RCOMMENT;
            this.KYOGISYANO = unit.KYOGISYANO;
            this.SEIBETU = unit.SEIBETU;
            this.MODE = OutputMode.Details;

            // Points use the same EXTEND3 parse as above, so a row whose text fails to parse
            // cannot be told apart from a row that truly scored 0.
            if (!Int32.TryParse(unit.EXTEND3, out tokuten))
            {
                TOKUTEN = 0;
            }

            JYUNI = unit.JYUNI;
            OPENFLG = unit.OPENFLG;
            SYUKKETU = unit.SYUKKETU;
        }

        /// <summary>
        /// Wind comes from KAZE here rather than EXTEND1. Round, heat, lane, record and points stay
        /// 0.
        /// </summary>
        public ResultData(SQL_SEL0d12Unit unit)
        {
            // Besides the fields listed in the summary, KYOGISYANO and STARTTIME also stay 0, and
            // the date and event-name strings stay null.
            this.KYOGISYAMEI = unit.KYOGISYAMEI;
            this.SYOZOKUMEI = unit.SYOZOKUMEI;
            this.SYOZOKUTIMEI = unit.SYOZOKUTIMEI;
            this.KOJINSYOZOKUTIMEI = unit.KOJINSYOZOKUTIMEI;
            this.GAKUNEN = unit.GAKUNEN;
            this.SEINEN = unit.SEINEN;
            this.SOKUTEI = unit.EXTEND2;
            this.FURYOKU = unit.KAZE;
            this.COMMENT = unit.RCOMMENT;
            this.SEIBETU = unit.SEIBETU;
            this.MODE = OutputMode.Details;
            // Rank, open flag and attendance are copied here, unlike the SQL_SEL0b08Unit
            // constructor, which leaves them at 0.
            this.JYUNI = unit.JYUNI;
            this.OPENFLG = unit.OPENFLG;
            this.SYUKKETU = unit.SYUKKETU;
        }

        /// <summary>
        /// Only identity fields are filled. Record, rank, wind and comment are left at their
        /// defaults.
        /// </summary>
        public ResultData(SQL_SEL0b08Unit unit)
        {
            this.KYOGISYAMEI = unit.KYOGISYAMEI;
            this.SYOZOKUMEI = unit.SYOZOKUMEI;
            this.SYOZOKUTIMEI = unit.SYOZOKUTIMEI;
            this.KOJINSYOZOKUTIMEI = unit.KOJINSYOZOKUTIMEI;
            this.GAKUNEN = unit.GAKUNEN;
            this.SEINEN = unit.SEINEN;
            this.SEIBETU = unit.SEIBETU;
            // JYUNI, OPENFLG and SYUKKETU stay 0. COMMENT, FURYOKU, SOKUTEI and the date and event
            // strings stay null rather than the empty strings the defaulting constructor gives.
            this.MODE = OutputMode.Details;
        }
    }
}
