/*
 * Holds one competitor's row of a road-race total result, copied from a SQL_SEL190aUnit row,
 * together with per-lap sub-records appended one at a time from SQL_SEL190bUnit rows. The
 * constructor replaces sentinel values with zero: a record equal to MySQLCommon.TIME_MIN_VALUE
 * becomes 0, and a rank or open flag of int.MinValue becomes 0. The KIROKU and JYUNI setters apply
 * the same rule to values assigned later. The lap list stays null until the first
 * SetRSyukeiRoadDataUnitSub call creates it, so code reading LAPLIST must allow for null when a
 * competitor has no lap rows.
 */
using System.Collections.Generic;

using MiteVio.DRADEBEX.CoreGadgets.DataAccess;
using MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators;
using MiteVio.DRADEBEX.Services.PrintUtility.Common;

namespace MiteVio.DRADEBEX.Services.DataUnit
{
    public class RSyukeiRoadTotalDataUnit
    {
        private int mKyogino;
        private int mSubno;
        private int mRoundno;
        private int mKumi;
        private int mLane;
        private int mKyogisyano;
        private string mKyogisyamei;
        private string mKyogisyakana;
        /// <summary>
        /// Never null after construction, because a null or empty NUMBER1 from the source row is
        /// stored as an empty string.
        /// </summary>
        private string mNumber1;
        private int mNumber2;
        private string mSeinen;
        private string mGakunen;
        private string mSyozokumei;
        private string mSyozokutimei;
        private string mKojinsyozokutimei;
        /// <summary>
        /// Rank. Both the constructor and the JYUNI setter map int.MinValue to 0, so a missing rank
        /// reads as 0.
        /// </summary>
        private int mJyuni;
        /// <summary>
        /// Record value. It never holds MySQLCommon.TIME_MIN_VALUE after the constructor or the
        /// KIROKU setter, because both store that value as 0.
        /// </summary>
        private decimal mKiroku;
        private string mComment;
        /// <summary>
        /// The constructor does not fill this field, so it stays null until COMMENTRYAKU is
        /// assigned.
        /// </summary>
        private string mCommentRyaku;
        private int mSyukketu;
        private int mOpenflg;
        /// <summary>
        /// The constructor does not fill this field, so it stays 0 until PLUS is assigned.
        /// </summary>
        private int mPlus;
        private int mKirokukubun;
        /// <summary>
        /// Null until SetRSyukeiRoadDataUnitSub runs for the first time, or until LAPLIST is
        /// assigned directly.
        /// </summary>
        private List<RSyukeiRoadTotalDataUnitSub> mLapList;

        #region プロパティ
        /// <summary>
        /// 競技No
        /// </summary>
        public int KYOGINO
        {
            get { return mKyogino; }
            set { mKyogino = value; }
        }
        /// <summary>
        /// Sub No
        /// </summary>
        public int SUBNO
        {
            get { return mSubno; }
            set { mSubno = value; }
        }
        /// <summary>
        /// ラウンドNo
        /// </summary>
        public int ROUNDNO
        {
            get { return mRoundno; }
            set { mRoundno = value; }
        }
        /// <summary>
        /// 組NO
        /// </summary>
        public int KUMINO
        {
            get { return mKumi; }
            set { mKumi = value; }
        }
        /// <summary>
        /// レーンNO
        /// </summary>
        public int LANE
        {
            get { return mLane; }
            set { mLane = value; }
        }
        /// <summary>
        /// 競技者NO
        /// </summary>
        public int KYOGISYANO
        {
            get { return mKyogisyano; }
            set { mKyogisyano = value; }
        }
        /// <summary>
        /// 競技者名
        /// </summary>
        public string KYOGISYAMEI
        {
            get { return mKyogisyamei; }
            set { mKyogisyamei = value; }
        }
        /// <summary>
        /// 競技者名(カナ)
        /// </summary>
        public string KYOGISYAKANA
        {
            get { return mKyogisyakana; }
            set { mKyogisyakana = value; }
        }
        /// <summary>
        /// ナンバー(全角部分)
        /// </summary>
        public string NUMBER1
        {
            get { return mNumber1; }
            set { mNumber1 = value; }
        }
        /// <summary>
        /// ナンバー(半角英数部分)
        /// </summary>
        public int NUMBER2
        {
            get { return mNumber2; }
            set { mNumber2 = value; }
        }
        /// <summary>
        /// 学年
        /// </summary>
        public string GAKUNEN
        {
            get { return mGakunen; }
            set { mGakunen = value; }
        }
        /// <summary>
        /// 生年
        /// </summary>
        public string SEINEN
        {
            get { return mSeinen; }
            set { mSeinen = value; }
        }
        /// <summary>
        /// 所属名
        /// </summary>
        public string SYOZOKUMEI
        {
            get { return mSyozokumei; }
            set { mSyozokumei = value; }
        }
        /// <summary>
        /// 所属地名
        /// </summary>
        public string SYOZOKUTIMEI
        {
            get { return mSyozokutimei; }
            set { mSyozokutimei = value; }
        }
        /// <summary>
        /// 個人所属地名
        /// </summary>
        public string KOJINSYOZOKUTIMEI
        {
            get { return mKojinsyozokutimei; }
            set { mKojinsyozokutimei = value; }
        }
        /// <summary>
        /// 記録
        /// </summary>
        /// <remarks>
        /// 10秒未満時の-0.0000対応
		/// 1,000キロ対応
        /// </remarks>
        public decimal KIROKU
        {
            get { return mKiroku; }
            set
            {
                // Only the exact TIME_MIN_VALUE sentinel is turned into 0. Every other value,
                // including other negative values, is stored unchanged.
                if (value == MySQLCommon.TIME_MIN_VALUE)
                {
                    mKiroku = 0;
                }
                else
                {
                    mKiroku = value;
                }
            }
        }
        /// <summary>
        /// 順位
        /// </summary>
        public int JYUNI
        {
            get { return mJyuni; }
            set
            {
                // int.MinValue is stored as 0, so assigning int.MinValue and then reading JYUNI
                // gives 0. Any other value, negative or not, is stored as given.
                if (value == int.MinValue)
                {
                    mJyuni = 0;
                }
                else
                {
                    mJyuni = value;
                }
            }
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
        /// 開示フラグ
        /// </summary>
        public int OPENFLG
        {
            get { return mOpenflg; }
            set { mOpenflg = value; }
        }
        /// <summary>
        /// 出欠
        /// </summary>
        public int SYUKKETU
        {
            get { return mSyukketu; }
            set { mSyukketu = value; }
        }
        /// <summary>
        /// プラス
        /// </summary>
        public int PLUS
        {
            get { return mPlus; }
            set { mPlus = value; }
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
        /// サブ情報リスト
        /// </summary>
        public List<RSyukeiRoadTotalDataUnitSub> LAPLIST
        {
            get { return mLapList; }
            set { mLapList = value; }
        }
        #endregion

        /// <summary>
        /// プロシージャからデータ取得
        /// </summary>
        /// <param name="unit">競技者表から取得したデータ</param>
        public RSyukeiRoadTotalDataUnit(SQL_SEL190aUnit unit)
        {
            this.mKyogino = unit.KYOGINO;
            this.mSubno = unit.SUBNO;
            this.mRoundno = unit.ROUNDNO;
            this.mKumi = unit.KUMINO;
            this.mLane = unit.LANE;
            this.mKyogisyano = unit.KYOGISYANO;
            // The ternary keeps mNumber1 non-null, so callers can concatenate it without checking.
            // NUMBER2 is an int and is copied as it is.
            this.mNumber1 = string.IsNullOrEmpty(unit.NUMBER1) ? "" : unit.NUMBER1;
            this.mNumber2 = unit.NUMBER2;
            this.mSeinen = unit.SEINEN;
            this.mGakunen = unit.GAKUNEN;
            this.mKyogisyamei = unit.KYOGISYAMEI;
            this.mKyogisyakana = unit.KYOGISYAKANA;
            this.mSyozokumei = unit.SYOZOKUMEI;
            this.mKojinsyozokutimei = unit.KOJINSYOZOKUTIMEI;
            this.mSyozokutimei = unit.SYOZOKUTIMEI;

            //10秒未満時の-0.0000対応
			//1,000キロ対応
            if (unit.KIROKU == MySQLCommon.TIME_MIN_VALUE)
            {
                // The constructor writes the field directly and does not call the KIROKU setter,
                // so the same sentinel check is repeated here.
                this.mKiroku = 0;
            }
            else
            {
                this.mKiroku = unit.KIROKU;
            }

            // Rank follows the same int.MinValue-to-0 rule as the JYUNI setter. It is written to
            // the field directly, so the setter plays no part.
            if (unit.JYUNI == int.MinValue)
            {
                this.mJyuni = 0;
            }
            else
            {
                this.mJyuni = unit.JYUNI;
            }
            // The comment text comes from the RCOMMENT column. COMMENTRYAKU, PLUS and LAPLIST are
            // not set here and keep their defaults (null, 0 and null).
            this.mComment = unit.RCOMMENT;
            this.mSyukketu = unit.SYUKKETU;
            // OPENFLG gets the int.MinValue-to-0 mapping only in the constructor. Its property
            // setter stores any value unchanged.
            if (unit.OPENFLG == int.MinValue)
            {
                this.mOpenflg = 0;
            }
            else
            {
                this.mOpenflg = unit.OPENFLG;
            }
            this.mKirokukubun = unit.KIROKUKUBUN;
        }

        /// <summary>
        /// RSyukeiRoadDataUnitSubモデルを作成
        /// </summary>
        /// <param name="unit">競技者、区間別情報データ</param>
        public void SetRSyukeiRoadDataUnitSub(SQL_SEL190bUnit unit)
        {
            // The list is created lazily, so a competitor with no lap rows keeps LAPLIST as null
            // rather than an empty list.
            if (this.mLapList == null)
            {
                this.mLapList = new List<RSyukeiRoadTotalDataUnitSub>();
            }

            // Each call appends one lap entry in call order. There is no duplicate check, so
            // passing the same row twice adds two entries.
            RSyukeiRoadTotalDataUnitSub lapUnit = new RSyukeiRoadTotalDataUnitSub(unit);
            this.mLapList.Add(lapUnit);
        }
    }
}
