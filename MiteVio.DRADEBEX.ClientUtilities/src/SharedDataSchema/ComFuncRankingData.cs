/*
 * Plain holder for ranking data. It holds five integer keys that identify a round of an event,
 * plus a list of per-competitor entries. There is no logic: every property reads or writes its
 * field directly.
 */
using System.Collections.Generic;

namespace MiteVio.DRADEBEX.ClientUtilities.SharedDataSchema
{
    public class ComFuncRankingData
    {

        private int mTaikaino;
        private int mKyogino;
        private int mSubno;
        private int mSyumokukubun;
        private int mRoundno;
		/// <summary>
		/// Starts as null, and nothing here creates it, so a caller must assign a list before
		/// adding entries.
		/// </summary>
		private List<RANKING_KYOGISYA_INFO> mRankingKyogisyaInfoList;



        public int TAIKAINO
        {
            get { return mTaikaino; }
            set { mTaikaino = value; }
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

        public int SYUMOKUKUBUN
        {
            get { return mSyumokukubun; }
            set { mSyumokukubun = value; }
        }

        public int ROUNDNO
        {
            get { return mRoundno; }
            set { mRoundno = value; }
        }

        public List<RANKING_KYOGISYA_INFO> KYOGISYA_INFO_LIST
        {
            get { return mRankingKyogisyaInfoList; }
            set { mRankingKyogisyaInfoList = value; }
        }

        /// <summary>
        /// One competitor's entry in the ranking. KIROKU is kept as decimal to avoid floating-point
        /// rounding. SIGILIST is null until it is assigned.
        /// </summary>
        public class RANKING_KYOGISYA_INFO
        {
            public int KYOGISYANO{ get; set; }
            public int KUMI{ get; set; }
            public int LANE{ get; set; }
            public decimal KIROKU{ get; set; }
            public int SYUKKETU{ get; set; }
            public int PLUS{ get; set; }
            public int OPENFLG{ get; set; }
            public int RANKING { get; set; }
            public int MUKOU_SIGI_SU { get; set; }
			public List<decimal> SIGILIST { get; set; }
        }

    }
}
