/*
 * Holds one competitor's result row plus an optional list of lap sub-records. One constructor
 * copies a SQL_SEL060dUnit row and replaces MinValue markers with 0. SetCM05200DataUnitSub appends
 * lap entries built from SQL_SEL060fUnit rows. The remaining members are get/set properties with
 * no checks.
 */
using System.Collections.Generic;
using MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators;
using MiteVio.DRADEBEX.CoreGadgets;
using MiteVio.DRADEBEX.CoreGadgets.EnumEx;
using MiteVio.DRADEBEX.ClientUtilities.SharedDataSchema;

namespace MiteVio.DRADEBEX.ClientUtilities.SharedDataSchema
{
    /// <summary>
    /// 印刷フリー[大会記録]用データアクセサ
    /// </summary>
    public class CM05200DataUnit
    {
        #region [MN記録テーブル]
        /// <summary>
        /// Not filled by the row constructor; stays 0 unless assigned.
        /// </summary>
        private int mKumi;

        public int KUMI
        {
            get { return mKumi; }
            set { mKumi = value; }
        }

        private int mLane;

        public int LANE
        {
            get { return mLane; }
            set { mLane = value; }
        }

        private int mKyogisyano;

        public int KYOGISYANO
        {
            get { return mKyogisyano; }
            set { mKyogisyano = value; }
        }

        private string mKyogisyamei;

        public string KYOGISYAMEI
        {
            get { return mKyogisyamei; }
            set { mKyogisyamei = value; }
        }

        private string mKyogisyakana;
        public string KYOGISYAKANA
        {
            get { return mKyogisyakana; }
            set { mKyogisyakana = value; }
        }

        /// <summary>
        /// Never null after the row constructor, because a null or empty source becomes "".
        /// </summary>
        private string mNumber1;
        public string NUMBER1
        {
            get { return mNumber1; }
            set { mNumber1 = value; }
        }

        private int mNumber2;
        public int NUMBER2
        {
            get { return mNumber2; }
            set { mNumber2 = value; }
        }

        private string mSeinen;
        public string SEINEN
        {
            get { return mSeinen; }
            set { mSeinen = value; }
        }

        private string mGakunen;
        public string GAKUNEN
        {
            get { return mGakunen; }
            set { mGakunen = value; }
        }

        private string mSyozokumei;
        public string SYOZOKUMEI
        {
            get { return mSyozokumei; }
            set { mSyozokumei = value; }
        }

        private string mSyozokutimei;

        public string SYOZOKUTIMEI
        {
            get { return mSyozokutimei; }
            set { mSyozokutimei = value; }
        }



        private string mKojinsyozokutimei;
        public string KOJINSYOZOKUTIMEI
        {
            get { return mKojinsyozokutimei; }
            set { mKojinsyozokutimei = value; }
        }

        /// <summary>
        /// After the row constructor, 0 covers both a source value of decimal.MinValue and a real
        /// zero, so the two can't be told apart here.
        /// </summary>
        private decimal mKiroku;

        public decimal KIROKU
        {
            get { return mKiroku; }
            set { mKiroku = value; }
        }

        /// <summary>
        /// Same rule as KIROKU: a source value of int.MinValue is stored as 0.
        /// </summary>
        private int mJyuni;

        public int JYUNI
        {
            get { return mJyuni; }
            set { mJyuni = value; }
        }

        /// <summary>
        /// Copied from the row's RCOMMENT without a null check.
        /// </summary>
        private string mComment;

        public string COMMENT
        {
            get { return mComment; }
            set { mComment = value; }
        }

        /// <summary>
        /// Not filled by the row constructor; stays null unless assigned.
        /// </summary>
        private string mCommentRyaku;

        public string COMMENTRYAKU
        {
            get { return mCommentRyaku; }
            set { mCommentRyaku = value; }
        }

        /// <summary>
        /// A source value of int.MinValue is stored as 0.
        /// </summary>
        private int mOpenflg;

        public int OPENFLG
        {
            get { return mOpenflg; }
            set { mOpenflg = value; }
        }

        private int mSyukketu;

        public int SYUKKETU
        {
            get { return mSyukketu; }
            set { mSyukketu = value; }
        }

        /// <summary>
        /// Not filled by the row constructor; stays 0 unless assigned.
        /// </summary>
        private int mPlus;

        public int PLUS
        {
            get { return mPlus; }
            set { mPlus = value; }
        }
        #endregion

        #region[MNラップテーブル]
        /// <summary>
        /// Null until the first SetCM05200DataUnitSub call or an assignment through LAPLIST.
        /// </summary>
        private List<CM05200DataUnitSub> mLapList;

        public List<CM05200DataUnitSub> LAPLIST
        {
            get { return mLapList; }
            set { mLapList = value; }
        }
        #endregion

        #region [コンストラクター]
        /// <summary>
        /// データクラスのコンストラクター
        /// </summary>
        public CM05200DataUnit()
        {
        }

        /// <summary>
        /// SQL_SEL060dUnitを元にデータクラスを構築します。
        /// </summary>
        /// <param name="unit"></param>
        public CM05200DataUnit(SQL_SEL060dUnit unit)
        {
            // KUMI, PLUS, COMMENTRYAKU and LAPLIST are not taken from the row and keep their
            // defaults.
            this.mLane = unit.LANE;
            this.mKyogisyano = unit.KYOGISYANO;
            this.mNumber1 = string.IsNullOrEmpty(unit.NUMBER1) ? "" : unit.NUMBER1;
            this.mNumber2 = unit.NUMBER2;
            this.mSeinen = unit.SEINEN;
            this.mGakunen = unit.GAKUNEN;
            this.mKyogisyamei = unit.KYOGISYAMEI;
            this.mKyogisyakana = unit.KYOGISYAKANA;
            this.mSyozokumei = unit.SYOZOKUMEI;
            this.mKojinsyozokutimei = unit.KOJINSYOZOKUTIMEI;
            this.mSyozokutimei = unit.SYOZOKUTIMEI;
            this.mKiroku = (unit.KIROKU == decimal.MinValue) ? 0 : unit.KIROKU;
            this.mJyuni = (unit.JYUNI == int.MinValue) ? 0 : unit.JYUNI;
            this.mComment = unit.RCOMMENT;
            this.mSyukketu = unit.SYUKKETU;
            this.mOpenflg = (unit.OPENFLG == int.MinValue) ? 0 : unit.OPENFLG;
        }
        #endregion

        #region [Methods]
        /// <summary>
        /// ラップリストのアクセサ
        /// </summary>
        public void SetCM05200DataUnitSub(SQL_SEL060fUnit unit)
        {
            // The list is created on first use, so a unit without laps keeps LAPLIST as null; code
            // that reads LAPLIST has to allow for that.
            if (mLapList == null)
            {
                mLapList = new List<CM05200DataUnitSub>();
            }
            // Entries are appended in call order, with no duplicate check.
            CM05200DataUnitSub subUnit = new CM05200DataUnitSub(unit);
            mLapList.Add(subUnit);
        }

        #endregion
    }
}
