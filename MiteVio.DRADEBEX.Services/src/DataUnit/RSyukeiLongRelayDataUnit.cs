/*
 * Builds an in-memory record for one team from a single SQL_SEL190aUnit row, together with an
 * empty entry per section. The constructor copies the row's identifying numbers, names and status
 * values. It turns minimum-value markers for record and rank into 0 and a null or empty comment
 * into "". It then fills SECTION_LIST with lapNum new RSyukeiLongRelayDataUnitSub objects. After
 * construction every value can be changed through its property. RSyukeiLongRelayKanmonInfo is a
 * separate holder of a number and a name with no tie to the row.
 */
using System.Collections.Generic;
using MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators;

namespace MiteVio.DRADEBEX.Services.DataUnit
{
    /// <summary>
    /// 集計用データユニットクラスです
    /// </summary>
    public class RSyukeiLongRelayDataUnit
    {
        //競技番号出力用
        private int mKyogino;
        //種目記号出力用
        private int mSubno;
        //回戦記号出力用
        private int mRoundno;
        //組番号用
        private int mKumino;
        //レーン番号
        private int mLane;
        /// <summary>
        /// Team number; the constructor fills it from the row's KYOGISYANO, and takes the team name
        /// and kana from KYOGISYAMEI and KYOGISYAKANA.
        /// </summary>
        private int mTeamno;
        //チーム名
        private string mTeammei;
        //チーム名カナ
        private string mTeamkana;
        //所属名
        private string mSyozokumei;
        //所属簡易名
        private string mSyozokutimei;
        //記録（ラップタイム）
        private decimal mKiroku;
        //順位
        private int mJyuni;
        //コメント
        private string mComment;
        //コメント略
        private string mCommentryaku;
        //出欠
        private int mSyukketu;
        //公開フラグ
        private int mOpenflg;
        //記録区分
        private int mKirokukubun;

        /// <summary>
        /// One entry per section, created by the constructor in section order; SECTION_LIST can
        /// replace the list or set it to null.
        /// </summary>
        private List<RSyukeiLongRelayDataUnitSub> mSectionList;

        //競技番号（締め切り用）
        public int KYOGINO
        {
            get { return mKyogino; }
            set { mKyogino = value; }
        }
        //種目番号（締め切り用）
        public int SUBNO
        {
            get { return mSubno; }
            set { mSubno = value; }
        }
        //回戦記号Ｎｏ（締め切り用）
        public int ROUNDNO
        {
            get { return mRoundno; }
            set { mRoundno = value; }
        }
        //組番号
        public int KUMINO
        {
            get { return mKumino; }
            set { mKumino = value; }
        }
        //レーン
        public int LANE
        {
            get { return mLane; }
            set { mLane = value; }
        }
        //チーム番号
        public int TEAMNO
        {
            get { return mTeamno; }
            set { mTeamno = value; }
        }
        //チーム名
        public string TEAMMEI
        {
            get { return mTeammei; }
            set { mTeammei = value; }
        }
        //チームカナ
        public string TEAMKANA
        {
            get { return mTeamkana; }
            set { mTeamkana = value; }
        }
        //所属名
        public string SYOZOKUMEI
        {
            get { return mSyozokumei; }
            set { mSyozokumei = value; }
        }
        //所属簡易名
        public string SYOZOKUTIMEI
        {
            get { return mSyozokutimei; }
            set { mSyozokutimei = value; }
        }
        //記録
        public decimal KIROKU
        {
            get { return mKiroku; }
            set { mKiroku = value; }
        }
        //順位
        public int JYUNI
        {
            get { return mJyuni; }
            set { mJyuni = value; }
        }
        //コメント
        public string COMMENT
        {
            get { return mComment; }
            set { mComment = value; }
        }
        //コメント略
        public string COMMENTRYAKU
        {
            get { return mCommentryaku; }
            set { mCommentryaku = value; }
        }
        //出欠
        public int SYUKKETU
        {
            get { return mSyukketu; }
            set { mSyukketu = value; }
        }
        /// <summary>
        /// Copied from the row's OPENFLG with no marker check, unlike KIROKU and JYUNI.
        /// </summary>
        public int OPENFLG
        {
            get { return mOpenflg; }
            set { mOpenflg = value; }
        }
        public int KIROKUKUBUN
        {
            get { return mKirokukubun; }
            set { mKirokukubun = value; }
        }

        public List<RSyukeiLongRelayDataUnitSub> SECTION_LIST
        {
            get { return mSectionList; }
            set { mSectionList = value; }
        }

        /// <summary>
        /// コンストラクタです
        /// </summary>
        /// <param name="dataUnit">SQL_SEL190aUnit</param>
        /// <param name="lapNum">区間数</param>
        public RSyukeiLongRelayDataUnit(SQL_SEL190aUnit dataUnit, int lapNum)
        {
            mKyogino = dataUnit.KYOGINO;
            mSubno = dataUnit.SUBNO;
            mRoundno = dataUnit.ROUNDNO;
            mKumino = dataUnit.KUMINO;
            mLane = dataUnit.LANE;
            mTeamno = dataUnit.KYOGISYANO;
            mTeammei = dataUnit.KYOGISYAMEI;
            mTeamkana = dataUnit.KYOGISYAKANA;
            mSyozokumei = dataUnit.SYOZOKUMEI;
            mSyozokutimei = dataUnit.SYOZOKUTIMEI;
            // A row KIROKU of decimal.MinValue becomes 0, so afterwards it cannot be told apart
            // from a stored 0: a row holding 0 and a row holding MinValue both give KIROKU 0.
            if (dataUnit.KIROKU == decimal.MinValue)
            {
                mKiroku = 0;
            }
            else
            {
                mKiroku = dataUnit.KIROKU;
            }
            // Same rule for rank: int.MinValue in the row is stored as 0.
            if (dataUnit.JYUNI == int.MinValue)
            {
                mJyuni = 0;
            }
            else
            {
                mJyuni = dataUnit.JYUNI;
            }
            // Right after construction COMMENT is never null, though the setter can still store
            // null; COMMENTRYAKU is not filled here and keeps its default null.
            if (string.IsNullOrEmpty(dataUnit.RCOMMENT))
            {
                mComment = "";
            }
            else
            {
                mComment = dataUnit.RCOMMENT;
            }
            // These three int values are copied as they come, so any marker value in the row
            // passes through unchanged.
            mSyukketu = dataUnit.SYUKKETU;
            mOpenflg = dataUnit.OPENFLG;
            mKirokukubun = dataUnit.KIROKUKUBUN;
            mSectionList = new List<RSyukeiLongRelayDataUnitSub>();
            // Passing i + 1 gives each sub-entry its 1-based position: lapNum 3 creates three
            // entries that receive 1, 2 and 3 in order, and lapNum 0 or less leaves the list
            // empty.
            for (int i = 0; i < lapNum; i++)
            {
                mSectionList.Add(new RSyukeiLongRelayDataUnitSub(i + 1));
            }
        }
    }

    /// <summary>
    /// Plain number-and-name pair filled only through its setters; the parameterless constructor
    /// leaves the name null and the number 0.
    /// </summary>
    public class RSyukeiLongRelayKanmonInfo
    {
        private int mKanmonno;
        private string mKanmonmei;

        public RSyukeiLongRelayKanmonInfo()
        {
        }

        //関門番号
        public int KANMONNO
        {
            get { return mKanmonno; }
            set { mKanmonno = value; }
        }
        //関門名
        public string KANMONMEI
        {
            get { return mKanmonmei; }
            set { mKanmonmei = value; }
        }
    }
}
