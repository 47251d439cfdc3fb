/*
 * Carries one event's identifying numbers: event, sub and round numbers, plus a heat count and two
 * classification codes. All are plain int properties over private fields, so an instance is only a
 * container that callers fill after construction.
 */
namespace MiteVio.DRADEBEX.ClientUtilities.SharedDataSchema
{
    public class MN01300AndCM08000Data
    {
        private int mKyogiNo;
        private int mSubNo;
        private int mRoundNo;
        /// <summary>
        /// KUMISUU is a count, unlike the number fields above, but it is still an unchecked int, so
        /// 0 or a negative value is stored as given.
        /// </summary>
        private int mKumiSuu;
        /// <summary>
        /// Both classification codes are stored as raw ints and are not checked against any set of
        /// allowed values.
        /// </summary>
        private int mKirokuKubun;
        private int mSyumokuKubun;

        /// <summary>
        /// 競技NO（m_NS40500,m_NS40020）
        /// </summary>
        public int KYOGINO
        {
            get { return mKyogiNo; }
            set { this.mKyogiNo = value; }
        }
        /// <summary>
        /// サブNO(m_NS40500)
        /// </summary>
        public int SUBNO
        {
            get { return mSubNo; }
            set { this.mSubNo = value; }
        }
        /// <summary>
        /// ラウンドNO(m_NS40500,m_NS40010)
        /// </summary>
        public int ROUNDNO
        {
            get { return mRoundNo; }
            set { this.mRoundNo = value; }
        }
        /// <summary>
        /// 組数(m_NS40500)
        /// </summary>
        public int KUMISUU
        {
            get { return mKumiSuu; }
            set { this.mKumiSuu = value; }
        }
        /// <summary>
        /// 記録区分(m_NS40020,m_NS40500)
        /// </summary>
        public int KIROKUKUBUN
        {
            get { return this.mKirokuKubun; }
            set { this.mKirokuKubun = value; }
        }
        /// <summary>
        /// 種目区分(m_NS40020)
        /// </summary>
        public int SYUMOKUKUBUN
        {
            get { return this.mSyumokuKubun; }
            set { this.mSyumokuKubun = value; }
        }

        /// <summary>
        /// The empty constructor leaves every field at 0, so callers set each property after
        /// creation, for example with an object initializer.
        /// </summary>
        public MN01300AndCM08000Data()
        {
        }
    }
}
