/*
 * Holds one runner's row within a long relay result: lap ID, lane, team, entrant details and the
 * section and cumulative record values. A unit is built with or without a lap ID. SetOrderData
 * fills the entrant fields from a SQL_SEL0402Unit and SetKirokuData fills the record fields from a
 * SQL_SEL190eUnit. These two loaders write separate sets of fields, so they can run in either
 * order. Lane, team, COMMENTRYAKU, OPENFLG and SYUKKETU are set only through their properties.
 * Clone copies every field into a new unit.
 */
using MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators;

namespace MiteVio.DRADEBEX.Services.DataUnit
{
    /// <summary>
    /// 曲走系通過記録データユニット集合体子要素
    /// </summary>
    public class RSyukeiLongRelayDataUnitSub
    {
        /// <summary>
        /// Set by the int constructor or through LAPID; neither loader touches it, so it survives
        /// both SetOrderData and SetKirokuData.
        /// </summary>
        int mLapid;
        /// <summary>
        /// Neither loader writes the lane or the team fields, so they stay 0 or null unless
        /// assigned through their properties.
        /// </summary>
        int mLane;
        int mKyogisyano;
        int mTeamno;
        string mTeammei;
        string mTeamkana;
        string mKyogisyamei;
        string mKyogisyakana;
        /// <summary>
        /// NUMBER1 is a string and NUMBER2 an int; SetOrderData copies both as they come from the
        /// entry row.
        /// </summary>
        string mNumber1;
        int mNumber2;
        int mSeibetuno;
        string mSeinen;
        string mGakunen;
        string mSyozokumei;
        string mSyozokutimei;
        string mKojinsyozokutimei;
        /// <summary>
        /// Written by SetKirokuData from RCOMMENT, while the short form below is never loaded, so
        /// the two can hold unrelated text.
        /// </summary>
        string mComment;
        string mCommentRyaku;
        /// <summary>
        /// Only the OPENFLG and SYUKKETU properties write these two fields.
        /// </summary>
        int mOpenflg;
        int mSyukketu;
        /// <summary>
        /// The six section and cumulative fields are always loaded together by SetKirokuData.
        /// </summary>
        int mKukanjyuni;
        decimal mKukankiroku;
        int mKukanKiroKukubun;
        int mTukajyuni;
        decimal mTukakiroku;
        int mTukaKirokuKubun;

        /// <summary>
        /// 初期化付コンストラクタ
        /// </summary>
        public RSyukeiLongRelayDataUnitSub()
        {
        }

        /// <summary>
        /// クローンのように複製する
        /// </summary>
        /// <returns>クローン</returns>
        public RSyukeiLongRelayDataUnitSub Clone()
        {
            // The copy carries KUKANKIROKUKUBUN and TUKAKIROKUKUBUN over along with the other
            // values.
            return new RSyukeiLongRelayDataUnitSub()
            {
                LAPID = mLapid,
                LANE = mLane,
                KYOGISYANO = mKyogisyano,
                TEAMNO = mTeamno,
                TEAMMEI = mTeammei,
                TEAMKANA = mTeamkana,
                KYOGISYAMEI = mKyogisyamei,
                KYOGISYAKANA = mKyogisyakana,
                NUMBER1 = mNumber1,
                NUMBER2 = mNumber2,
                SEIBETUNO = mSeibetuno,
                SEINEN = mSeinen,
                GAKUNEN = mGakunen,
                SYOZOKUMEI = mSyozokumei,
                SYOZOKUTIMEI = mSyozokutimei,
                KOJINSYOZOKUTIMEI = mKojinsyozokutimei,
                COMMENT = mComment,
                COMMENTRYAKU = mCommentRyaku,
                OPENFLG = mOpenflg,
                SYUKKETU = mSyukketu,
                KUKANJYUNI = mKukanjyuni,
                KUKANKIROKU = mKukankiroku,
                KUKANKIROKUKUBUN = mKukanKiroKukubun,
                TUKAJYUNI = mTukajyuni,
                TUKAKIROKU = mTukakiroku,
                TUKAKIROKUKUBUN = mTukaKirokuKubun
            };
        }

        /// <summary>
        /// 周回ＩＤ
        /// </summary>
        public int LAPID
        {
            get { return mLapid; }
            set { mLapid = value; }
        }

        /// <summary>
        /// Like LAPID, this and every property below reads and writes its field directly with no
        /// checks, so nulls and any int or decimal value are stored as given.
        /// </summary>
        public int LANE
        {
            get { return mLane; }
            set { mLane = value; }
        }

        public int KYOGISYANO
        {
            get { return mKyogisyano; }
            set { mKyogisyano = value; }
        }

        public int TEAMNO
        {
            get { return mTeamno; }
            set { mTeamno = value; }
        }

        public string TEAMMEI
        {
            get { return mTeammei; }
            set { mTeammei = value; }
        }

        public string TEAMKANA
        {
            get { return mTeamkana; }
            set { mTeamkana = value; }
        }

        public string KYOGISYAMEI
        {
            get { return mKyogisyamei; }
            set { mKyogisyamei = value; }
        }

        public string KYOGISYAKANA
        {
            get { return mKyogisyakana; }
            set { mKyogisyakana = value; }
        }

        public string NUMBER1
        {
            get { return mNumber1; }
            set { mNumber1 = value; }
        }

        public int NUMBER2
        {
            get { return mNumber2; }
            set { mNumber2 = value; }
        }

        public int SEIBETUNO
        {
            get { return mSeibetuno; }
            set { mSeibetuno = value; }
        }

        public string SEINEN
        {
            get { return mSeinen; }
            set { mSeinen = value; }
        }

        public string GAKUNEN
        {
            get { return mGakunen; }
            set { mGakunen = value; }
        }

        public string SYOZOKUMEI
        {
            get { return mSyozokumei; }
            set { mSyozokumei = value; }
        }

        public string SYOZOKUTIMEI
        {
            get { return mSyozokutimei; }
            set { mSyozokutimei = value; }
        }

        public string KOJINSYOZOKUTIMEI
        {
            get { return mKojinsyozokutimei; }
            set { mKojinsyozokutimei = value; }
        }

        public int SYUKKETU
        {
            get { return mSyukketu; }
            set { mSyukketu = value; }
        }

        public string COMMENT
        {
            get { return mComment; }
            set { mComment = value; }
        }

        public string COMMENTRYAKU
        {
            get { return mCommentRyaku; }
            set { mCommentRyaku = value; }
        }

        public int OPENFLG
        {
            get { return mOpenflg; }
            set { mOpenflg = value; }
        }

        public int KUKANJYUNI
        {
            get { return mKukanjyuni; }
            set { mKukanjyuni = value; }
        }

        public decimal KUKANKIROKU
        {
            get { return mKukankiroku; }
            set { mKukankiroku = value; }
        }

        public int KUKANKIROKUKUBUN
        {
            get { return mKukanKiroKukubun; }
            set { mKukanKiroKukubun = value; }
        }

        public int TUKAJYUNI
        {
            get { return mTukajyuni; }
            set { mTukajyuni = value; }
        }

        public decimal TUKAKIROKU
        {
            get { return mTukakiroku; }
            set { mTukakiroku = value; }
        }

        public int TUKAKIROKUKUBUN
        {
            get { return mTukaKirokuKubun; }
            set { mTukaKirokuKubun = value; }
        }

        /// <summary>
        /// 初期化付コンストラクタ
        /// </summary>
        public RSyukeiLongRelayDataUnitSub(int id)
        {
            // Only the lap ID is set here; the int fields stay 0, the strings null and the
            // decimals 0 until a loader or property assigns them.
            mLapid = id;
        }

        /// <summary>
        /// エントリー情報格納
        /// </summary>
        public void SetOrderData(SQL_SEL0402Unit unit)
        {
            // Copies the entrant's identity and affiliation from the entry row, replacing earlier
            // values; record fields and the comment are left alone, so this can follow
            // SetKirokuData without clearing them.
            mKyogisyano = unit.KYOGISYANO;
            mKyogisyamei = unit.KYOGISYAMEI;
            mKyogisyakana = unit.KYOGISYAKANA;
            mNumber1 = unit.NUMBER1;
            mNumber2 = unit.NUMBER2;
            // The source member SEIBETU is stored in mSeibetuno and read back as SEIBETUNO.
            mSeibetuno = unit.SEIBETU;
            mSeinen = unit.SEINEN;
            mGakunen = unit.GAKUNEN;
            mSyozokumei = unit.SYOZOKUMEI;
            mSyozokutimei = unit.SYOZOKUTIMEI;
            // The team number, team name and lane are not taken from the entry row and must be set
            // separately.
            mKojinsyozokutimei = unit.KOJINSYOZOKUTIMEI;
        }

        /// <summary>
        /// 曲走系記録情報格納
        /// </summary>
        public void SetKirokuData(SQL_SEL190eUnit unit)
        {
            
            // Each call replaces all six section and cumulative values; for example, calling it
            // twice for the same unit keeps only the second row's ranks and times.
            mKukanjyuni = unit.KUKANJYUNI;
            mKukankiroku = unit.KUKANKIROKU;
            mKukanKiroKukubun = unit.KUKANKIROKUKUBUN;
            mTukajyuni = unit.TUKAJYUNI;
            mTukakiroku = unit.TUKAKIROKU;
            mTukaKirokuKubun = unit.TUKAKIROKUKUBUN;
            // The record row's comment replaces any COMMENT value set earlier, even a null one.
            mComment = unit.RCOMMENT;
        }
    }
}
