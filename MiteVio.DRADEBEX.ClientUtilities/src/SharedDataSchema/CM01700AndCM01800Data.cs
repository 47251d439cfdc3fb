/*
 * A plain mutable holder that gathers a list of data units together with the lane, heat and round
 * settings used while processing them as one unit. Every property just reads or writes its own
 * backing field. There is no validation, no derived value and no link between fields, so keeping
 * them consistent is up to the code that fills the object. A new instance starts with null lists,
 * zero for every int and false for the bool. The lists are stored and returned by reference, so
 * changes made through a list obtained from one caller are seen by all others.
 */
using System.Collections.Generic;

namespace MiteVio.DRADEBEX.ClientUtilities.SharedDataSchema
{
    //'*******************************************************************************
    ///	<summary>
    ///	競技用紙データユニットInfoEX
    ///	</summary>
    ///	<remarks>
    ///　CM01700（申込み）とCM01800（競技用紙）を同時に処理する際の構造体
    ///	</remarks>
    ///*******************************************************************************
    public class CM01700AndCM01800Data
    {
        //申込みデータ
        //競技用紙一覧
        private System.Collections.Generic.List<SharedDataSchema.CM01700DataUnit> mList;
        //申込み時の競技フラグ
        private List<int[]> mKyogiFlgList;

        //開始レーン
        private int mStart;          
        //レーン数
        private int mLanesu;         
        //組数
        private int mKumisu;           
        //周回数
        private int mKirokukubun;       
        //出力ラウンドNo
        private int mRoundno;           
        //前のラウンドNo
        private int mPreRoundno;        
        //種目区分
        private int mSyumokukubun;      
        //サブ種目区分
        private int mSubSyumokukubun;   
        //通過記録区分
        private int mSubKirokuKubun; 
        //通過記録フラグ
        private int mSubKirokuFlg;       
        //最終コンかどうか
        private bool mIsLastKonsei;        

        //コンバージョンした場合のかさまし情報
        private int mKumi;        
        /// <summary>
        /// mKumi and mLane stay 0 until KUMI and LANE are set. Nothing ties them to mKumisu,
        /// mLanesu or mStart.
        /// </summary>
        private int mLane;        

        /// <summary>
        /// 競技用紙一覧
        /// </summary>
        /// <value></value>
        /// <returns></returns>
        /// <remarks></remarks>
        public List<CM01700DataUnit> LIST
        {
            get
            {
                // Returns the stored list itself, not a copy, and null until LIST is assigned.
                // Adding units to the returned list changes this object.
                return (mList);
            }
            set
            {
                // Stores the caller's reference as is. Null is accepted and later reads return it.
                mList = value;
            }
        }    
        /// <summary>
        /// 競技フラグ 5パラ20名以上で使用
        /// </summary>
        /// <value></value>
        /// <returns></returns>
        /// <remarks></remarks>
        public System.Collections.Generic.List<int[]> KYOGIFLGLIST
        {
            get
            {
                // The int[] entries are shared with the caller as well, so editing an array
                // changes the flags held here.
                return (mKyogiFlgList);
            }
            set
            {
                // No check is made that the number of arrays matches the number of units in LIST.
                mKyogiFlgList = value;
            }
        }    
        /// <summary>
        /// 開始レーン
        /// </summary>
        /// <value></value>
        /// <returns></returns>
        /// <remarks></remarks>
        public int START
        {
            get
            {
                // Any int is returned as stored, including 0 when START was never set. It is not
                // range-checked against LANESU.
                return (mStart);
            }
            set
            {
                mStart = value;
            }
        }
        /// <summary>
        /// レーン数
        /// </summary>
        /// <value></value>
        /// <returns></returns>
        /// <remarks></remarks>
        public int LANESU
        {
            get
            {
                return (mLanesu);
            }
            set
            {
                mLanesu = value;
            }
        }
        /// <summary>
        /// 組数
        /// </summary>
        /// <value></value>
        /// <returns></returns>
        /// <remarks></remarks>
        public int KUMISU
        {
            get
            {
                // KUMISU and LANESU are independent counts. Setting one does not change KUMI, LANE
                // or the size of LIST.
                return (mKumisu);
            }
            set
            {
                mKumisu = value;
            }
        }
        /// <summary>
        /// 周回数
        /// </summary>
        /// <value></value>
        /// <returns></returns>
        /// <remarks></remarks>
        public int KIROKUKUBUN
        {
            get
            {
                return (mKirokukubun);
            }
            set
            {
                mKirokukubun = value;
            }
        }
        /// <summary>
        /// 出力ラウンドNo
        /// </summary>
        /// <value></value>
        /// <returns></returns>
        /// <remarks></remarks>
        public int ROUNDNO
        {
            get
            {
                // ROUNDNO and PREROUNDNO are separate values; no ordering between them is enforced
                // here.
                return (mRoundno);
            }
            set
            {
                mRoundno = value;
            }
        }
        /// <summary>
        /// 前のラウンドNo
        /// </summary>
        /// <value></value>
        /// <returns></returns>
        /// <remarks></remarks>
        public int PREROUNDNO
        {
            get
            {
                return (mPreRoundno);
            }
            set
            {
                mPreRoundno = value;
            }
        }
        /// <summary>
        /// 種目区分
        /// </summary>
        /// <value></value>
        /// <returns></returns>
        /// <remarks></remarks>
        public int SYUMOKUKUBUN
        {
            get
            {
                return (mSyumokukubun);
            }
            set
            {
                mSyumokukubun = value;
            }
        }
        /// <summary>
        /// サブ種目区分
        /// </summary>
        /// <value></value>
        /// <returns></returns>
        /// <remarks></remarks>
        public int SUBSYUMOKUKUBUN
        {
            get
            {
                return (mSubSyumokukubun);
            }
            set
            {
                mSubSyumokukubun = value;
            }
        }
        /// <summary>
        /// 通過記録区分
        /// </summary>
        /// <value></value>
        /// <returns></returns>
        /// <remarks></remarks>
        public int SUBKIROKUKUBUN
        {
            get
            {
                return (mSubKirokuKubun);
            }
            set
            {
                mSubKirokuKubun = value;
            }
        }
        /// <summary>
        /// 通過記録フラグ
        /// </summary>
        /// <value></value>
        /// <returns></returns>
        /// <remarks></remarks>
        public int SUBKIROKUFLG
        {
            get
            {
                // An int is stored even though a flag is described; any value, not just 0 or 1, is
                // kept as given.
                return (mSubKirokuFlg);
            }
            set
            {
                mSubKirokuFlg = value;
            }
        }

        /// <summary>
        /// 最終コンかどうか
        /// </summary>
        /// <value></value>
        /// <returns></returns>
        /// <remarks></remarks>
        public bool ISLASTKONSEI
        {
            get
            {
                // False until it is set explicitly.
                return (mIsLastKonsei);
            }
            set
            {
                mIsLastKonsei = value;
            }
        }
        /// <summary>
        /// かさまし用組
        /// </summary>
        /// <value></value>
        /// <returns></returns>
        /// <remarks></remarks>
        public int KUMI
        {
            get
            {
                return (mKumi);
            }
            set
            {
                // KUMI and LANE are separate from the KUMI and LANE members that data units may
                // carry.
                mKumi = value;
            }
        }
        /// <summary>
        /// かさまし用レーン
        /// </summary>
        /// <value></value>
        /// <returns></returns>
        /// <remarks></remarks>
        public int LANE
        {
            get
            {
                return (mLane);
            }
            set
            {
                mLane = value;
            }
        }
    }
}
