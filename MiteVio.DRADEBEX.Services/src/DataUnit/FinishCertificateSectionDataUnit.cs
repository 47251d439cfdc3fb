/*
 * Holds one entry's data for one leg: team and athlete identity, affiliation, lane, and the start
 * times, records and ranks of the current entry plus its previous and next neighbours. An instance
 * is built from a SQL_SEL1909Unit row, from a SQL_SEL0631Unit row, or from a bare leg id with
 * everything else at defaults. SetValues refills an existing instance from a SQL_SEL0631Unit row.
 * The row-based paths copy identity fields as they are and normalise the rest, turning
 * decimal.MinValue times into 0 and empty rank strings into 0. The properties are plain get/set
 * pairs with no checks, so later code can fill CommentRyaku, Difference and IsAdvancing after a
 * row is loaded.
 */
using System;
using MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators;

namespace MiteVio.DRADEBEX.Services.DataUnit
{
    /// <summary>
    /// 組データユニットクラスです
    /// </summary>
    public class FinishCertificateSectionDataUnit
    {
        /// <summary>
        /// The section id is the leg number; the int constructor sets only this field and leaves
        /// every other field at its default (0, null or false).
        /// </summary>
        private int _sectionId;
        /// <summary>
        /// レーン番号格納用
        /// </summary>
        private int mLaneNo;
        /// <summary>
        /// Team and athlete numbers, sex id and attendance are copied unchanged from the row's int
        /// columns. No range is checked, so any int the row holds is stored.
        /// </summary>
        private int mTeamNo;
        private string mTeamName;
        private string mTeamKana;
        private int mAthleteNo;
        private string mAthleteName;
        private string mAthleteKana;
        /// <summary>
        /// The number comes in two parts: the string PrefixNumber from NUMBER1 and the int Number
        /// from NUMBER2. Neither is combined or checked here.
        /// </summary>
        private string mPrefixNumber;
        private int mNumber;
        private int mSexId;
        /// <summary>
        /// Year of birth and school year are kept as strings exactly as the row gives them, null
        /// included. The comment differs: a null comment is turned into an empty string.
        /// </summary>
        private string mYearOfBirth;
        private string mShoolYear;
        private string mBelongName;
        /// <summary>
        /// Exposed through the BelongingPersonalName property, not a property named after this
        /// field, so search for that name when tracing its use.
        /// </summary>
        private string mBelongParsonalName;
        private string mBelongingGroundName;
        private string mIndividualBelongingGroundName;
        /// <summary>
        /// Held as an int copied unchanged from OPENFLG; this class gives no value any special
        /// meaning.
        /// </summary>
        private int mOpenFlg;
        private int mAttendance;
        /// <summary>
        /// The current start time and record come from NOWSTARTTIME and NOWRECORD, and the previous
        /// and next pairs below come from the PRE and NEXT columns of the same row, so one entry
        /// carries three sets of times.
        /// </summary>
        private decimal mStartTime;
        private decimal mRecord;
        /// <summary>
        /// SectionRecord and RealRecord are never set by any constructor or by SetValues. They are
        /// 0 in a new object, and SetValues leaves whatever was assigned to them before.
        /// </summary>
        private decimal mSectionRecord;
        private decimal mRealRecord;
        /// <summary>
        /// The three ranks use 0 for "no rank", so a stored 0 cannot be told apart from a rank that
        /// was missing in the row.
        /// </summary>
        private int mOrder;
        private int mSectionOrder;
        private int mRealOrder;
        private decimal mPreviousStartTime;
        private decimal mPreviousRecord;
        private decimal mNextStartTime;
        private decimal mNextRecord;
        /// <summary>
        /// After any row load the comment is never null, because a null or empty NOWCOMMENT is
        /// stored as string.Empty; the name and affiliation strings may still be null.
        /// </summary>
        private string mComment;
        private string mCommentryaku;
        /// <summary>
        /// Never read from a row, so it is false in a new object until a caller sets it.
        /// </summary>
        private bool mIsAdvancing;
        private decimal mDifference;

        /// <summary>
        /// Reads and writes the same field the constructors fill from LAPID, so changing it
        /// relabels the entry without touching its times or ranks.
        /// </summary>
        public int SectionID
        {
            get { return _sectionId; }
            set { _sectionId = value; }
        }

        /// <summary>
        /// Copied from LANE as an int. The int constructor also leaves 0 here, so a lane of 0 does
        /// not prove that a row was loaded.
        /// </summary>
        public int LaneNo
        {
            get { return mLaneNo; }
            set { mLaneNo = value; }
        }

        public int TeamNo
        {
            get { return mTeamNo; }
            set { mTeamNo = value; }
        }

        public string TeamName
        {
            get { return mTeamName; }
            set { mTeamName = value; }
        }

        public string TeamKana
        {
            get { return mTeamKana; }
            set { mTeamKana = value; }
        }

        public int AthleteNo
        {
            get { return mAthleteNo; }
            set { mAthleteNo = value; }
        }

        public string AthleteName
        {
            get { return mAthleteName; }
            set { mAthleteName = value; }
        }

        public string AthleteKana
        {
            get { return mAthleteKana; }
            set { mAthleteKana = value; }
        }

        public string PrefixNumber
        {
            get { return mPrefixNumber; }
            set { mPrefixNumber = value; }
        }

        public int Number
        {
            get { return mNumber; }
            set { mNumber = value; }
        }

        public int SexID
        {
            get { return mSexId; }
            set { mSexId = value; }
        }

        public string YearOfBirth
        {
            get { return mYearOfBirth; }
            set { mYearOfBirth = value; }
        }

        public string ShoolYear
        {
            get { return mShoolYear; }
            set { mShoolYear = value; }
        }

        public string BelongName
        {
            get { return mBelongName; }
            set { mBelongName = value; }
        }

        public string BelongingGroundName
        {
            get { return mBelongingGroundName; }
            set { mBelongingGroundName = value; }
        }

        public string BelongingPersonalName
        {
            get { return mBelongParsonalName; }
            set { mBelongParsonalName = value; }
        }
        public string IndividualBelongingGroundName
        {
            get { return mIndividualBelongingGroundName; }
            set { mIndividualBelongingGroundName = value; }
        }

        public int OpenFlg
        {
            get { return mOpenFlg; }
            set { mOpenFlg = value; }
        }

        public int Attendance
        {
            get { return mAttendance; }
            set { mAttendance = value; }
        }

        public decimal StartTime
        {
            get { return mStartTime; }
            set { mStartTime = value; }
        }

        public decimal Record
        {
            get { return mRecord; }
            set { mRecord = value; }
        }
        public decimal SectionRecord
        {
            get { return mSectionRecord; }
            set { mSectionRecord = value; }
        }
        public decimal RealRecord
        {
            get { return mRealRecord; }
            set { mRealRecord = value; }
        }

        public int Order
        {
            get { return mOrder; }
            set { mOrder = value; }
        }
        public int SectionOrder
        {
            get { return mSectionOrder; }
            set { mSectionOrder = value; }
        }
        public int RealOrder
        {
            get { return mRealOrder; }
            set { mRealOrder = value; }
        }
        /// <summary>
        /// Previous and next values are stored independently of StartTime and Record; nothing here
        /// checks that, for example, PreviousStartTime is earlier than StartTime.
        /// </summary>
        public decimal PreviousStartTime
        {
            get { return mPreviousStartTime; }
            set { mPreviousStartTime = value; }
        }
        public decimal PreviousRecord
        {
            get { return mPreviousRecord; }
            set { mPreviousRecord = value; }
        }
        public decimal NextStartTime
        {
            get { return mNextStartTime; }
            set { mNextStartTime = value; }
        }
        public decimal NextRecord
        {
            get { return mNextRecord; }
            set { mNextRecord = value; }
        }

        public string Comment
        {
            get { return mComment; }
            set { mComment = value; }
        }

        public string CommentRyaku
        {
            get { return mCommentryaku; }
            set { mCommentryaku = value; }
        }

        public bool IsAdvancing
        {
            get { return mIsAdvancing; }
            set { mIsAdvancing = value; }
        }

        public decimal Difference
        {
            get { return mDifference; }
            set { mDifference = value; }
        }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public FinishCertificateSectionDataUnit(int lapId)
        {
            // lapId is stored as the section id with no check, so a zero or negative id is
            // accepted as it is.
            _sectionId = lapId;
        }
        /// <summary>
        /// Fills the entry from a SQL_SEL1909Unit row, turning absent values into 0 or empty so
        /// printing needs no sentinel checks.
        /// </summary>
        public FinishCertificateSectionDataUnit(SQL_SEL1909Unit unit)
        {
            //区間ＩＤ
            _sectionId = Convert.ToInt32(unit.LAPID);
            //創出情報
            mLaneNo = unit.LANE;
            // Identity and affiliation columns are copied with no conversion or null handling, so
            // a null string column stays null, and code that prints it must allow for that.
            mTeamNo = unit.TEAMNO;
            mTeamName = unit.TEAMMEI;
            mTeamKana = unit.TEAMKANA;
            mAthleteNo = unit.KYOGISYANO;
            mAthleteName = unit.KYOGISYAMEI;
            mAthleteKana = unit.KYOGISYAKANA;
            mPrefixNumber = unit.NUMBER1;
            mNumber = unit.NUMBER2;
            mSexId = unit.SEIBETU;
            mYearOfBirth = unit.SEINEN;
            mShoolYear = unit.GAKUNEN;
            mBelongName = unit.SYOZOKUMEI;
            mBelongParsonalName = unit.SYOZOKUSEISIKI;
            mBelongingGroundName = unit.SYOZOKUTIMEI;
            mIndividualBelongingGroundName = unit.KOJINSYOZOKUTIMEI;
            mAttendance = unit.SYUKKETU;
            mOpenFlg = unit.OPENFLG;
            // decimal.MinValue in any time or record column means no value and becomes 0, so an
            // absent time prints the same as a zero time.
            if (unit.NOWSTARTTIME == decimal.MinValue)
            {
                // Worked example: NOWSTARTTIME = decimal.MinValue takes this branch and gives
                // StartTime 0, while NOWSTARTTIME = 3600.5 takes the else branch and is kept as
                // 3600.5. The same test is repeated for each of the six time columns.
                mStartTime = 0;
            }
            else
            {
                mStartTime = unit.NOWSTARTTIME;
            }
            // The record is tested separately from the start time, so a row can end with a start
            // time of 0 and a nonzero record, or the reverse.
            if (unit.NOWRECORD == decimal.MinValue)
            {
                mRecord = 0;
            }
            else
            {
                mRecord = unit.NOWRECORD;
            }
            if (unit.NEXTSTARTTIME == decimal.MinValue)
            {
                mNextStartTime = 0;
            }
            else
            {
                mNextStartTime = unit.NEXTSTARTTIME;
            }
            if (unit.NEXTRECORD == decimal.MinValue)
            {
                mNextRecord = 0;
            }
            else
            {
                mNextRecord = unit.NEXTRECORD;
            }
            if (unit.PRESTARTTIME == decimal.MinValue)
            {
                mPreviousStartTime = 0;
            }
            else
            {
                mPreviousStartTime = unit.PRESTARTTIME;
            }
            if (unit.PRERECORD == decimal.MinValue)
            {
                mPreviousRecord = 0;
            }
            else
            {
                mPreviousRecord = unit.PRERECORD;
            }
            // Rank columns arrive as strings; null or empty becomes 0, and any other text that is
            // not an integer makes Convert.ToInt32 throw a FormatException.
            if (string.IsNullOrEmpty(unit.NOWORDER))
            {
                mOrder = 0;
            }
            else
            {
                // Convert.ToInt32 on a string allows surrounding spaces and a sign, so " 3" gives
                // 3 and "-1" gives -1. A value like "3.0" throws FormatException, and a number
                // beyond int range throws OverflowException.
                mOrder = Convert.ToInt32(unit.NOWORDER);
            }
            if (string.IsNullOrEmpty(unit.NOWSECTIONORDER))
            {
                mSectionOrder = 0;
            }
            else
            {
                mSectionOrder = Convert.ToInt32(unit.NOWSECTIONORDER);
            }
            // The real order comes from NOWRECORDORDER in this row type, while the SQL_SEL0631Unit
            // paths read NOWREALORDER.
            if (string.IsNullOrEmpty(unit.NOWRECORDORDER))
            {
                mRealOrder = 0;
            }
            else
            {
                mRealOrder = Convert.ToInt32(unit.NOWRECORDORDER);
            }
            // A comment made only of spaces is not empty, so it is kept as it is rather than
            // becoming string.Empty.
            if (string.IsNullOrEmpty(unit.NOWCOMMENT))
            {
                mComment = string.Empty;
            }
            else
            {
                mComment = unit.NOWCOMMENT;
            }
            // The short comment and the difference are never taken from the row; they always start
            // empty and 0 for later code to fill.
            mCommentryaku = string.Empty;
            mDifference = 0;
        }
        /// <summary>
        /// Same mapping as the SQL_SEL1909Unit constructor, but LAPID is assigned directly as an
        /// int.
        /// </summary>
        public FinishCertificateSectionDataUnit(SQL_SEL0631Unit unit)
        {
            //区間ＩＤ
            _sectionId = unit.LAPID;
            //創出情報
            mLaneNo = unit.LANE;
            // Apart from LAPID being assigned without conversion and the real rank coming from
            // NOWREALORDER, each field below follows the SQL_SEL1909Unit constructor. A change to
            // the mapping in one place must be repeated in the other constructor and in SetValues.
            mTeamNo = unit.TEAMNO;
            mTeamName = unit.TEAMMEI;
            mTeamKana = unit.TEAMKANA;
            mAthleteNo = unit.KYOGISYANO;
            mAthleteName = unit.KYOGISYAMEI;
            mAthleteKana = unit.KYOGISYAKANA;
            mPrefixNumber = unit.NUMBER1;
            mNumber = unit.NUMBER2;
            mSexId = unit.SEIBETU;
            mYearOfBirth = unit.SEINEN;
            mShoolYear = unit.GAKUNEN;
            mBelongName = unit.SYOZOKUMEI;
            mBelongParsonalName = unit.SYOZOKUSEISIKI;
            mBelongingGroundName = unit.SYOZOKUTIMEI;
            mIndividualBelongingGroundName = unit.KOJINSYOZOKUTIMEI;
            mAttendance = unit.SYUKKETU;
            mOpenFlg = unit.OPENFLG;
            // Only decimal.MinValue is treated as missing; any other negative value, such as -1,
            // is kept as -1 rather than turned into 0.
            if (unit.NOWSTARTTIME == decimal.MinValue)
            {
                mStartTime = 0;
            }
            else
            {
                mStartTime = unit.NOWSTARTTIME;
            }
            if (unit.NOWRECORD == decimal.MinValue)
            {
                mRecord = 0;
            }
            else
            {
                mRecord = unit.NOWRECORD;
            }
            if (unit.NEXTSTARTTIME == decimal.MinValue)
            {
                mNextStartTime = 0;
            }
            else
            {
                mNextStartTime = unit.NEXTSTARTTIME;
            }
            if (unit.NEXTRECORD == decimal.MinValue)
            {
                mNextRecord = 0;
            }
            else
            {
                mNextRecord = unit.NEXTRECORD;
            }
            if (unit.PRESTARTTIME == decimal.MinValue)
            {
                mPreviousStartTime = 0;
            }
            else
            {
                mPreviousStartTime = unit.PRESTARTTIME;
            }
            if (unit.PRERECORD == decimal.MinValue)
            {
                mPreviousRecord = 0;
            }
            else
            {
                mPreviousRecord = unit.PRERECORD;
            }
            if (string.IsNullOrEmpty(unit.NOWORDER))
            {
                mOrder = 0;
            }
            else
            {
                // The ranks are parsed independently, so one entry can mix real ranks and 0s. For
                // example, it can have Order 2 with SectionOrder 0 when NOWSECTIONORDER is empty.
                mOrder = Convert.ToInt32(unit.NOWORDER);
            }
            if (string.IsNullOrEmpty(unit.NOWSECTIONORDER))
            {
                mSectionOrder = 0;
            }
            else
            {
                mSectionOrder = Convert.ToInt32(unit.NOWSECTIONORDER);
            }
            if (string.IsNullOrEmpty(unit.NOWREALORDER))
            {
                mRealOrder = 0;
            }
            else
            {
                mRealOrder = Convert.ToInt32(unit.NOWREALORDER);
            }
            if (string.IsNullOrEmpty(unit.NOWCOMMENT))
            {
                mComment = string.Empty;
            }
            else
            {
                mComment = unit.NOWCOMMENT;
            }
            mCommentryaku = string.Empty;
            mDifference = 0;
        }
        /// <summary>
        /// Overwrites an existing entry with the values of a SQL_SEL0631Unit row, so one object can
        /// be reused for a leg.
        /// </summary>
        public void SetValues(SQL_SEL0631Unit unit)
        {
            //区間ＩＤ
            _sectionId = unit.LAPID;
            //創出情報
            mLaneNo = unit.LANE;
            // Each field the SQL_SEL0631Unit constructor sets is overwritten here in the same
            // order. After this call the entry matches a freshly built one, except that
            // SectionRecord, RealRecord and IsAdvancing keep their earlier values.
            mTeamNo = unit.TEAMNO;
            mTeamName = unit.TEAMMEI;
            mTeamKana = unit.TEAMKANA;
            mAthleteNo = unit.KYOGISYANO;
            mAthleteName = unit.KYOGISYAMEI;
            mAthleteKana = unit.KYOGISYAKANA;
            mPrefixNumber = unit.NUMBER1;
            mNumber = unit.NUMBER2;
            mSexId = unit.SEIBETU;
            mYearOfBirth = unit.SEINEN;
            mShoolYear = unit.GAKUNEN;
            mBelongName = unit.SYOZOKUMEI;
            // Like both constructors, this also assigns BelongingPersonalName from the row.
            mBelongParsonalName = unit.SYOZOKUSEISIKI;
            mBelongingGroundName = unit.SYOZOKUTIMEI;
            mIndividualBelongingGroundName = unit.KOJINSYOZOKUTIMEI;
            mAttendance = unit.SYUKKETU;
            mOpenFlg = unit.OPENFLG;
            if (unit.NOWSTARTTIME == decimal.MinValue)
            {
                mStartTime = 0;
            }
            else
            {
                mStartTime = unit.NOWSTARTTIME;
            }
            if (unit.NOWRECORD == decimal.MinValue)
            {
                mRecord = 0;
            }
            else
            {
                mRecord = unit.NOWRECORD;
            }
            if (unit.NEXTSTARTTIME == decimal.MinValue)
            {
                mNextStartTime = 0;
            }
            else
            {
                mNextStartTime = unit.NEXTSTARTTIME;
            }
            if (unit.NEXTRECORD == decimal.MinValue)
            {
                mNextRecord = 0;
            }
            else
            {
                mNextRecord = unit.NEXTRECORD;
            }
            if (unit.PRESTARTTIME == decimal.MinValue)
            {
                mPreviousStartTime = 0;
            }
            else
            {
                mPreviousStartTime = unit.PRESTARTTIME;
            }
            if (unit.PRERECORD == decimal.MinValue)
            {
                mPreviousRecord = 0;
            }
            else
            {
                mPreviousRecord = unit.PRERECORD;
            }
            // If a rank string fails to parse, the exception leaves the entry half updated. Fields
            // assigned above already hold the new row, while this rank and every field after it
            // keep their old values.
            if (string.IsNullOrEmpty(unit.NOWORDER))
            {
                mOrder = 0;
            }
            else
            {
                mOrder = Convert.ToInt32(unit.NOWORDER);
            }
            if (string.IsNullOrEmpty(unit.NOWSECTIONORDER))
            {
                mSectionOrder = 0;
            }
            else
            {
                mSectionOrder = Convert.ToInt32(unit.NOWSECTIONORDER);
            }
            if (string.IsNullOrEmpty(unit.NOWREALORDER))
            {
                mRealOrder = 0;
            }
            else
            {
                mRealOrder = Convert.ToInt32(unit.NOWREALORDER);
            }
            if (string.IsNullOrEmpty(unit.NOWCOMMENT))
            {
                mComment = string.Empty;
            }
            else
            {
                mComment = unit.NOWCOMMENT;
            }
            // The short comment and difference are reset on every call, so anything computed into
            // them earlier is lost.
            mCommentryaku = string.Empty;
            mDifference = 0;
        }
    }
}
