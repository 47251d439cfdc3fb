/*
 * Holds one result row copied from an SQL_SEL061fUnit, as plain fields behind get/set properties.
 * The mapping constructor stores a -1 KIROKU or PREKIROKU as 0 and turns a null or empty NUMBER1
 * or EXTEND1 into an empty string. It also parses EXTEND2 as an int for TUKAJYUNI. KUMI and
 * COMMENTRYAKU are not filled by that constructor and keep their defaults (0 and null) until set
 * through their properties.
 */
using System;
using MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators;

namespace MiteVio.DRADEBEX.ClientUtilities.SharedDataSchema
{
	/// <summary>
	/// 判定順位一覧取得結果のデータ単位を表現するデータスキーマです。
	/// </summary>
	public class CM05200DataUnitKanmon
	{
		#region フィールド
        /// <summary>
        /// Filled from PREKIROKU with -1 stored as 0, so 0 here covers both a zero and a missing
        /// previous record.
        /// </summary>
        private decimal mPreKiroku;         // 前回記録
		/// <summary>
		/// Filled from the source KIROKU column, with -1 stored as 0.
		/// </summary>
		private decimal	mTukakiroku;		// 種目別最高記録
        /// <summary>
        /// Filled from EXTEND1, and set to an empty string when EXTEND1 is null or empty.
        /// </summary>
        private string mComment;                        // 記録備考
        private string mCommentRyaku;                   // 記録備考(略称)
        /// <summary>
        /// Parsed from EXTEND2, and 0 when EXTEND2 is null or empty.
        /// </summary>
        private int mTukaJyuni;                         // 通過順位
        private int	mKumi;							    // 組
		private int	mLane;							    // レーン
		private int	mKyogisyano;					    // 競技者ＩＤ
        private string mKyogisyamei;                    // 氏名（姓＋名）
        private string mKyogisyakana;                   // 氏名かな（姓＋名）
        private string mNumber1;                        // 試技番号１
        private int mNumber2;                           // 試技番号２
		private string mSeinen;							// 性別（№付）
        private string mGakunen;                        // 学年（№付）
        private string mSyozokumei;                     // 所属名
		private string mSyozokutimei;					// 所属地名
        private string mKojinsyozokutimei;              // 個人所属団体地名
        /// <summary>
        /// Holds the raw attendance code from the source with no mapping applied.
        /// </summary>
        private int mSyukketu;                          // 出欠              
        private int mOpenflg;                           // 標準記録越え
        #endregion


        #region プロパティ
        public decimal PREKIROKU	// 前回記録
        {
            set { mPreKiroku = value; }
            get { return mPreKiroku; }
        }
        public decimal TUKAKIROKU	// 種目別最高記録
		{
			set	{ mTukakiroku = value; }
			get	{ return mTukakiroku; }
        }
        public int TUKAJYUNI            // 通過順位
        {
            set { mTukaJyuni = value; }
            get { return mTukaJyuni; }
        }
		public int KUMI			// 組
		{
			set	{ mKumi = value; }
			get	{ return mKumi; }
		}
		public int LANE			// レーン
		{
			set	{ mLane = value; }
			get	{ return mLane; }
		}
		public int KYOGISYANO	// 競技者ＩＤ
		{
			set	{ mKyogisyano = value; }
			get	{ return mKyogisyano; }
		}
        public string KYOGISYAMEI      // 氏名（姓＋名）
        {
            set { mKyogisyamei = value; }
            get { return mKyogisyamei; }
        }
        public string KYOGISYAKANA      // 氏名（姓＋名）（カナ）
        {
            set { mKyogisyakana = value; }
            get { return mKyogisyakana; }
        }
        public string NUMBER1      // 試技番号１
        {
            set { mNumber1 = value; }
            get { return mNumber1; }
        }
        public int NUMBER2      // 試技番号２
        {
            set { mNumber2 = value; }
            get { return mNumber2; }
        }
       public string GAKUNEN      // 学年
        {
            set { mGakunen = value; }
            get { return mGakunen; }
        }
        public string SEINEN      // 性別（№付）
        {
            set { mSeinen = value; }
            get { return mSeinen; }
        }
        public string SYOZOKUMEI      // 所属名
        {
            set { mSyozokumei = value; }
            get { return mSyozokumei; }
        }
        public string SYOZOKUTIMEI      // 所属地名
        {
            set { mSyozokutimei = value; }
            get { return mSyozokutimei; }
        }
        public string KOJINSYOZOKUTIMEI      // 個人所属団体地名
        {
            set { mKojinsyozokutimei = value; }
            get { return mKojinsyozokutimei; }
        }
		public string COMMENT      // 記録備考
		{
			set	{ mComment = value; }
			get	{ return mComment; }
        }
        public string COMMENTRYAKU      // 記録備考(略称)
        {
            set { mCommentRyaku = value; }
            get { return mCommentRyaku; }
        }
        public int OPENFLG            // 標準突破フラグ
        {
            set { mOpenflg = value; }
            get { return mOpenflg; }
        }
        public int SYUKKETU            // 出欠
        {
            set { mSyukketu = value; }
            get { return mSyukketu; }
        }
        #endregion
		#region コンストラクタ
		/// <summary>
		/// Leaves every field at its default, so the strings are null here rather than the empty
		/// strings the mapping constructor produces.
		/// </summary>
		public CM05200DataUnitKanmon ()
		{
		}
		#endregion
		#region 複数テーブルアクセッサでの初期化
		public CM05200DataUnitKanmon (
			SQL_SEL061fUnit unit)
		{
			mLane = unit.LANE;
			mKyogisyano = unit.KYOGISYANO;
			// A null or empty NUMBER1 becomes "", so rows built here start with an empty NUMBER1
			// rather than null.
			mNumber1 = String.IsNullOrEmpty(unit.NUMBER1)?"":unit.NUMBER1;
			mNumber2 = unit.NUMBER2;
			mSeinen = unit.SEINEN;
			mGakunen = unit.GAKUNEN;
            mKyogisyamei = unit.KYOGISYAMEI;
            mKyogisyakana = unit.KYOGISYAKANA;
            mSyozokumei = unit.SYOZOKUMEI;
            mKojinsyozokutimei = unit.KOJINSYOZOKUTIMEI;
            mSyozokutimei = unit.SYOZOKUTIMEI;

            // Example: KIROKU -1 gives 0 and KIROKU 12.34 stays 12.34. Other negative values pass
            // through unchanged.
            mTukakiroku = (unit.KIROKU == -1 ? 0 : unit.KIROKU);
            mPreKiroku = (unit.PREKIROKU == -1 ? 0 : unit.PREKIROKU);
            // Convert.ToInt32 throws FormatException if EXTEND2 holds non-numeric text, so
            // construction fails for such a row. Example: "3" gives 3, and an empty EXTEND2 gives
            // 0.
            mTukaJyuni = (String.IsNullOrEmpty(unit.EXTEND2) ? 0 : Convert.ToInt32(unit.EXTEND2));
            // Only EXTEND1 feeds COMMENT here, and COMMENTRYAKU is left null.
            mComment = string.IsNullOrEmpty(unit.EXTEND1) ? "" : unit.EXTEND1;
            mSyukketu = unit.SYUKKETU;
            mOpenflg = unit.OPENFLG;




		}
		#endregion
    }
}
