/*
 * Holds one event round's settings as a data object passed to the data access layer: identifiers
 * for event, group and round, counts, category and flag integers, a decimal record value and a
 * regrouping state. Every property is a plain get/set over a private field, with no validation and
 * no derived values, so callers must set each value they need. Unset ints and the decimal read 0,
 * strings read null, and REGROUPINGFLG reads Normal.
 */
namespace MiteVio.DRADEBEX.ClientUtilities.SharedDataSchema
{
	/// <summary>
	/// データアクセス層に引渡すためのデータクラスです。
	/// </summary>

	public class MN00500AndCM01700Data
	{
        /// <summary>
        /// The members are numbered from 0: Normal is 0, AfterRegist 1 and Processing 2. Any
        /// integer form of this value maps back through these numbers, and a newly created object
        /// reads Normal.
        /// </summary>
        public enum ReGroupingType
        { 
            Normal = 0,
            /// <summary>
            /// Takes the value 1 implicitly, after Normal. Inserting a member before it would shift
            /// the numbers of both this member and Processing.
            /// </summary>
            AfterRegist,
            Processing
        }
    
		#region クラス内変数

        /// <summary>
        /// 競技NO
        /// </summary>
        private int mKyogino;

        /// <summary>
        /// 競技名
        /// </summary>
        private string mKyogimei;

        /// <summary>
        /// 組NO
        /// </summary>
        private int mSubno;

        /// <summary>
        /// ラウンドNO
        /// </summary>
        private int mRoundno;

        /// <summary>
        /// 前ラウンドNO
        /// </summary>
        private int mPreRoundno;

        /// <summary>
        /// ラウンド名
        /// </summary>
        private string mRoundmei;

        /// <summary>
        /// 組数
        /// </summary>
        private int mKumisu;

        /// <summary>
        /// 着取数
        /// </summary>
        private int mTyakudori;

        /// <summary>
        /// 敗者復活数
        /// </summary>
        private int mPlus;

        /// <summary>
        /// 終目区分
        /// </summary>
        private int mSyumokukubun;

        /// <summary>
        /// 記録区分
        /// </summary>
        private int mKirokukubun;

        /// <summary>
        /// 競技フラグ
        /// </summary>
        private int mKyogiflg;

        /// <summary>
        /// 組分フラグ
        /// </summary>
        private int mKumiwakeflg;

        /// <summary>
        /// 副終目区分
        /// </summary>
        private int mSubSyumokukubun;

        /// <summary>
        /// 副記録区分
        /// </summary>
        private int mSubKirokukubun;

        /// <summary>
        /// 着取記録
        /// </summary>
        private decimal mTukakiroku;

        /// <summary>
        /// 合体フラグ
        /// </summary>
        private int mGattaiflg;

        /// <summary>
        /// 他種目版：組合わせ再抽選フラグ
        /// 新規、再抽選前、再抽選後
        /// </summary>
        private ReGroupingType mGroupingFlg;

		#endregion

		#region プロパティ

        /// <summary>
        /// 競技NOを参照、設定します。
        /// </summary>
        public int KYOGINO
        {
            // No range check is made. Because 0 is both the default and an assignable value, this
            // object alone cannot show whether the event number was ever set.
            set
            {
                mKyogino = value;
            }
            get
            {
                return mKyogino;
            }
        }

        /// <summary>
        /// 競技名を参照、設定します。
        /// </summary>
        public string KYOGIMEI
        {
            set
            {
                mKyogimei = value;
            }
            get
            {
                return mKyogimei;
            }
        }

        /// <summary>
        /// 組NOを参照、設定します。
        /// </summary>
        public int SUBNO
        {
            set
            {
                mSubno = value;
            }
            get
            {
                return mSubno;
            }
        }

        /// <summary>
        /// ラウンドNOを参照、設定します。
        /// </summary>
        public int ROUNDNO
        {
            // Kept independent of PREROUNDNO; nothing here requires the previous round number to
            // be smaller or to name an existing round.
            set
            {
                mRoundno = value;
            }
            get
            {
                return mRoundno;
            }
        }

        /// <summary>
        /// 前ラウンドNOを参照、設定します。
        /// </summary>
        public int PREROUNDNO
        {
            set
            {
                mPreRoundno = value;
            }
            get
            {
                return mPreRoundno;
            }
        }

        /// <summary>
        /// ラウンド名を参照、設定します。
        /// </summary>
        public string ROUNDMEI
        {
            set
            {
                mRoundmei = value;
            }
            get
            {
                return mRoundmei;
            }
        }

        /// <summary>
        /// 組数を参照、設定します。
        /// </summary>
        public int KUMISU
        {
            // No relation to SUBNO is enforced, so a SUBNO larger than KUMISU is accepted.
            set
            {
                mKumisu = value;
            }
            get
            {
                return mKumisu;
            }
        }

        /// <summary>
        /// 着取数を参照、設定します。
        /// </summary>
        public int TYAKUDORI
        {
            // Accepts any int, including zero or negative counts; this holds for PLUS as well.
            set
            {
                mTyakudori = value;
            }
            get
            {
                return mTyakudori;
            }
        }

        /// <summary>
        /// 敗者復活数を参照、設定します。
        /// </summary>
        public int PLUS
        {
            set
            {
                mPlus = value;
            }
            get
            {
                return mPlus;
            }
        }

        /// <summary>
        /// 終目区分を参照、設定します。
        /// </summary>
        public int SYUMOKUKUBUN
        {
            // The 区分 and flag properties are plain ints. Their codes are interpreted entirely by
            // the callers, and they default to 0 when never assigned.
            set
            {
                mSyumokukubun = value;
            }
            get
            {
                return mSyumokukubun;
            }
        }

        /// <summary>
        /// 記録区分を参照、設定します。
        /// </summary>
        public int KIROKUKUBUN
        {
            set
            {
                mKirokukubun = value;
            }
            get
            {
                return mKirokukubun;
            }
        }

        /// <summary>
        /// 競技フラグを参照、設定します。
        /// </summary>
        public int KYOGIFLG
        {
            set
            {
                mKyogiflg = value;
            }
            get
            {
                return mKyogiflg;
            }
        }

        /// <summary>
        /// 組分けフラグを参照、設定します。
        /// </summary>
        public int KUMIWAKEFLG
        {
            set
            {
                mKumiwakeflg = value;
            }
            get
            {
                return mKumiwakeflg;
            }
        }

        /// <summary>
        /// 副終目区分を参照、設定します。
        /// </summary>
        public int SUBSYUMOKUKUBUN
        {
            set
            {
                mSubSyumokukubun = value;
            }
            get
            {
                return mSubSyumokukubun;
            }
        }

        /// <summary>
        /// 副記録区分を参照、設定します。
        /// </summary>
        public int SUBKIROKUKUBUN
        {
            set
            {
                mSubKirokukubun = value;
            }
            get
            {
                return mSubKirokukubun;
            }
        }

        /// <summary>
        /// 着取記録を参照、設定します。
        /// </summary>
        public decimal TUKAKIROKU
        {
            // Held as a decimal, so fractional record values keep their exact decimal digits
            // without binary floating-point rounding.
            set
            {
                mTukakiroku = value;
            }
            get
            {
                return mTukakiroku;
            }
        }

        /// <summary>
        /// 合体フラグを参照、設定します。
        /// </summary>
        public int GATTAIFLG
        {
            set
            {
                mGattaiflg = value;
            }
            get
            {
                return mGattaiflg;
            }
        }

        /// <summary>
        /// 他種目版：組合わせ再抽選フラグを参照、設定します。
        /// </summary>
        public ReGroupingType REGROUPINGFLG
        {
            // Stores any ReGroupingType value, including an integer cast to the enum that matches
            // none of the three named members.
            set
            {
                mGroupingFlg = value;
            }
            get
            {
                return mGroupingFlg;
            }
        }

        #endregion
    }
}
