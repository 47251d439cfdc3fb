/*
 * Holds one lap or checkpoint passing entry for a road race total, filled once from a
 * SQL_SEL190bUnit row by the constructor. Every property is a plain get/set over its private field
 * and adds no checks.
 */
using MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators;

namespace MiteVio.DRADEBEX.Services.DataUnit
{
    /// <summary>
    /// ロード系通過情報取得データ構造
    /// </summary>
    public class RSyukeiRoadTotalDataUnitSub
    {
        int mLapno;
        int mLapid;
        string mLapmei;
        decimal mTukakiroku;
        int mTukakirokukubun;
        string mComment;
        /// <summary>
        /// The constructor never fills this field, so COMMENTRYAKU stays null until a caller
        /// assigns it.
        /// </summary>
        string mCommentRyaku;
        int mTukaJyuni;

        /// <summary>
        /// 周回番号
        /// </summary>
        public int LAPNO
        {
            get { return mLapno; }
            set { mLapno = value; }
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
        /// 周回名
        /// </summary>
        public string LAPMEI
        {
            get { return mLapmei; }
            set { mLapmei = value; }
        }

        /// <summary>
        /// 通過記録
        /// </summary>
        public decimal TUKAKIROKU
        {
            get { return mTukakiroku; }
            set { mTukakiroku = value; }
        }

        /// <summary>
        /// 通過記録区分
        /// </summary>
        public int TUKAKIROKUKUBUN
        {
            get { return mTukakirokukubun; }
            set { mTukakirokukubun = value; }
        }

        /// <summary>
        /// コメント
        /// </summary>
        public string COMMENT
        {
            get { return mComment; }
            set { mComment = value; }
        }

        /// <summary>
        /// コメント略称
        /// </summary>
        public string COMMENTRYAKU
        {
            get { return mCommentRyaku; }
            set { mCommentRyaku = value; }
        }

        /// <summary>
        /// 通過時順位
        /// </summary>
        public int TUKAJYUNI
        {
            get { return mTukaJyuni; }
            set { mTukaJyuni = value; }
        }

        /// <summary>
        /// 初期化付コンストラクタ
        /// </summary>
        /// <param name="unit">RSyukeiRoadTotalDataUnitに渡すためのSQL_SEL190bUnit</param>
        public RSyukeiRoadTotalDataUnitSub(SQL_SEL190bUnit unit)
        {
            // LAPNO and LAPID are both taken from KANMONNO, so they hold the same value right
            // after construction.
            mLapno = unit.KANMONNO;
            mLapid = unit.KANMONNO;
            LAPMEI = unit.KANMONMEI;
            // Only -1 is turned into 0; any other value, including other negatives, is copied
            // unchanged. For example, -1 becomes 0 and 3725.4 stays 3725.4.
            mTukakiroku = unit.TUKAKIROKU == -1 ? 0 : unit.TUKAKIROKU;
            mTukakirokukubun = unit.TUKAKIROKUKUBUN;
            // A null or empty source comment is stored as "", so COMMENT is not null after
            // construction.
            mComment = string.IsNullOrEmpty(unit.RCOMMENT) ? "" : unit.RCOMMENT;
            mTukaJyuni = unit.TUKAJYUNI;
        }
    }
}
