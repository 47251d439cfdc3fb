
namespace MiteVio.DRADEBEX.ClientUtilities.SharedDataSchema
{
    /// <summary>
    /// 管理情報モデルと競技情報、ラウンド情報
    /// 想定使用場所 リザルト機器インタフェース
    /// </summary>
    public class MN00900AndSomeData
    {
        #region フィールド

        /// <summary>
        /// 競技コード
        /// </summary>
        private int mKyogino;

        /// <summary>
        /// サブNO
        /// </summary>
        private int mSubno;

        /// <summary>
        /// 競技名
        /// </summary>
        private string mKyogimei;

        /// <summary>
        /// 予選ラウンドNO
        /// </summary>
        private int mPreRoundno;

        /// <summary>
        /// ラウンドNO
        /// </summary>
        private int mRoundno;

        /// <summary>
        /// ラウンド名
        /// </summary>
        private string mRoundmei;

        /// <summary>
        /// 組位置
        /// </summary>
        private int mKumino;

        /// <summary>
        /// 組数
        /// </summary>
        private int mKumisu;

        /// <summary>
        /// ラウンド着取
        /// </summary>
        private int mTyakudori;

        /// <summary>
        /// ラウンド＋
        /// </summary>
        private int mPlus;

        /// <summary>
        /// 性別コード
        /// </summary>
        private int mSeibetuno;

        /// <summary>
        /// 種目区分
        /// </summary>
        private int mSyumokukubun;

        /// <summary>
        /// 記録区分
        /// </summary>
        private int mKirokukubun;

        /// <summary>
        /// サブ種目区分
        /// </summary>
        private int mSubSyumokukubun;

        /// <summary>
        /// サブ記録区分
        /// </summary>
        private int mSubKirokukubun;

        /// <summary>
        /// 通過記録
        /// </summary>
        private decimal mTukakiroku;

        /// <summary>
        /// 開始時刻
        /// </summary>
        private decimal mStartTime;

        /// <summary>
        /// ラップNO
        /// </summary>
        private int mLapno;

        /// <summary>
        /// 予選ラップNO
        /// </summary>
        private int mPreLapno;

        /// <summary>
        /// 次ラップNO
        /// </summary>
        private int mNextLapno;

        /// <summary>
        /// ラップコード
        /// </summary>
        private int mLapId;

        /// <summary>
        /// ラップ名
        /// </summary>
        private string mLapmei;

        /// <summary>
        /// 合体識別FLG
        /// 混成競技の合体予選を示す
        /// 0:非対象 1:合体競技以外 2:対象
        /// </summary>
        private int mGattaiFlg;

        #endregion

        #region プロパティ

        /// <summary>
        /// 競技コード
        /// </summary>
        public int KYOGINO
        {
            get { return mKyogino; }
            set { mKyogino = value; }
        }

        /// <summary>
        /// サブNO
        /// </summary>
        public int SUBNO
        {
            get { return mSubno; }
            set { mSubno = value; }
        }

        /// <summary>
        /// 競技名
        /// </summary>
        public string KYOGIMEI
        {
            get { return mKyogimei; }
            set { mKyogimei = value; }
        }

        /// <summary>
        /// 予選ラウンドNO
        /// </summary>
        public int PREROUNDNO
        {
            get { return mPreRoundno; }
            set { mPreRoundno = value; }
        }

        /// <summary>
        /// ラウンドNO
        /// </summary>
        public int ROUNDNO
        {
            get { return mRoundno; }
            set { mRoundno = value; }
        }

        /// <summary>
        /// ラウンド名
        /// </summary>
        public string ROUNDMEI
        {
            get { return mRoundmei; }
            set { mRoundmei = value; }
        }

        /// <summary>
        /// 組位置
        /// </summary>
        public int KUMINO
        {
            get { return mKumino; }
            set { mKumino = value; }
        }

        /// <summary>
        /// 組数
        /// </summary>
        public int KUMISU
        {
            get { return mKumisu; }
            set { mKumisu = value; }
        }

        /// <summary>
        /// ラウンド着取
        /// </summary>
        public int TYAKUDORI
        {
            get { return mTyakudori; }
            set { mTyakudori = value; }
        }

        /// <summary>
        /// ラウンド＋
        /// </summary>
        public int PLUS
        {
            get { return mPlus; }
            set { mPlus = value; }
        }

        /// <summary>
        /// 性別コード
        /// </summary>
        public int SEIBETUNO
        {
            get { return mSeibetuno; }
            set { mSeibetuno = value; }
        }

        /// <summary>
        /// 種目区分
        /// </summary>
        public int SYUMOKUKUBUN
        {
            get { return mSyumokukubun; }
            set { mSyumokukubun = value; }
        }

        /// <summary>
        /// 記録区分
        /// </summary>
        public int KIROKUKUBUN
        {
            get { return mKirokukubun; }
            set { mKirokukubun = value; }
        }

        /// <summary>
        /// サブ種目区分
        /// </summary>
        public int SUBSYUMOKUKUBUN
        {
            get { return mSubSyumokukubun; }
            set { mSubSyumokukubun = value; }
        }

        /// <summary>
        /// サブ記録区分
        /// </summary>
        public int SUBKIROKUKUBUN
        {
            get { return mSubKirokukubun; }
            set { mSubKirokukubun = value; }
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
        /// 開始時刻
        /// </summary>
        public decimal STARTTIME
        {
            get { return mStartTime; }
            set { mStartTime = value; }
        }

        /// <summary>
        /// ラップNO
        /// </summary>
        public int LAPNO
        {
            get { return mLapno; }
            set { mLapno = value; }
        }

        /// <summary>
        /// 予選ラップNO
        /// </summary>
        public int PRELAPNO
        {
            get { return mPreLapno; }
            set { mPreLapno = value; }
        }

        /// <summary>
        /// 次ラップNO
        /// </summary>
        public int NEXTLAPNO
        {
            get { return mNextLapno; }
            set { mNextLapno = value; }
        }

        /// <summary>
        /// ラップコード
        /// </summary>
        public int LAPID
        {
            get { return mLapId; }
            set { mLapId = value; }
        }

        /// <summary>
        /// ラップ名
        /// </summary>
        public string LAPMEI
        {
            get { return mLapmei; }
            set { mLapmei = value; }
        }

        /// <summary>
        /// 合体識別FLG
        /// 混成競技の合体予選を示す
        /// 0:非対象 1:合体競技以外 2:対象
        /// </summary>
        public int GATTAIFLG
        {
            get { return mGattaiFlg; }
            set { mGattaiFlg = value; }
        }

        #endregion

    }
}
