/*
 * Holds one round's data for an event: its name, number, sub number, round number and name, record
 * class, counts and a list of child units. Every property only reads or writes its own backing
 * field, with no checks. The constructor sets nothing, so LIST stays null and the numbers stay 0
 * until a caller assigns them.
 */
using System.Collections.Generic;

namespace MiteVio.DRADEBEX.ClientUtilities.SharedDataSchema
{
    public class CM01700AndCM02000Data
    {
        /// <summary>競技会名</summary>
        public string KYOGIKAIMEI { get { return mKyogikaiMei; } set { mKyogikaiMei = value; } }
        string mKyogikaiMei;

        /// <summary>子データのリストクラス</summary>
        public List<CM01700DataUnitEX> LIST { get { return mList; } set { mList = value; } }
        /// <summary>
        /// Null until assigned, because the constructor does not create a list; callers must set it
        /// before adding items.
        /// </summary>
        List<CM01700DataUnitEX> mList;

        /// <summary>組数</summary>
        public int KUMISU { get { return mKumisu; } set { mKumisu = value; } }
        int mKumisu;

        /// <summary>着順取り付者数</summary>
        public int TYAKUDORI { get { return mTyakudori; } set { mTyakudori = value; } }
        int mTyakudori;

        //〔プラ決取り付者数〕
        public int PLUS { get { return mPlus; } set { mPlus = value; } }
        /// <summary>
        /// The setter accepts any value without checking it.
        /// </summary>
        int mPlus;

        /// <summary>種目区分</summary>
        public int SYUMOKUKUBUN { get { return mSyumokukubun; } set { mSyumokukubun = value; } }
        int mSyumokukubun;

        /// <summary>ラウンド番号</summary>
        public int ROUNDNO { get { return mRoundno; } set { mRoundno = value; } }
        int mRoundno;

        /// <summary> ラウンド名称</summary>
        public string ROUNDMEI { get { return mRoundMei; } set { mRoundMei = value; } }
        string mRoundMei;

        /// <summary>１個目のラウンド番号</summary>
        public int PREROUNDNO { get { return mPreRoundno; } set { mPreRoundno = value; } }
        int mPreRoundno;

        /// <summary>競技番号</summary>
        public int KYOGINO { get { return mKyogino; } set { mKyogino = value; } }
        int mKyogino;

        /// <summary>競技名</summary>
        public string KYOGIMEI { get { return mKyogimei; } set { mKyogimei = value; } }
        string mKyogimei;

        /// <summary>サブ番号</summary>
        public int SUBNO { get { return mSubno; } set { mSubno = value; } }
        int mSubno;

        /// <summary>記録区分</summary>
        public int KIROKUKUBUN { get { return mKirokukubun; } set { mKirokukubun = value; } }
        int mKirokukubun;

        /// <summary>通過記録</summary>
        public decimal TUKAKIROKU { get { return mTukakiroku; } set { mTukakiroku = value; } }
        /// <summary>
        /// A plain decimal that defaults to 0, so a pass record that was never set cannot be told
        /// apart from a stored 0.
        /// </summary>
        decimal mTukakiroku;

        /// <summary>コンストラクタ</summary> 
        public CM01700AndCM02000Data() { }
    }
}
