/*
 * Holds one per-event row copied from an SQL_SEL060fUnit result. The constructor maps a KIROKU of
 * -1 to 0, an empty or null EXTEND1 to "" for COMMENT, and parses EXTEND2 into TUKAJYUNI. LAPMEI
 * and COMMENTRYAKU stay null until set through their properties.
 */
using System;
using MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators;
using MiteVio.DRADEBEX.CoreGadgets.CodeMap;

namespace MiteVio.DRADEBEX.ClientUtilities.SharedDataSchema
{
     /// <summary>
	/// 種目別最高記録取得結果のデータ単位を表現するデータスキーマです。
	/// </summary>
	public class CM05200DataUnitSub
	{
		#region フィールド
		private int mLapno;
		private int mLapid;
        private string mLapmei;             // 種目名
        private decimal mTukakiroku;        // 種目別最高記録
		private string mComment;        // 記録備考
        private string mCommentRyaku;        // 記録備考(略称)
        private int mTukaJyuni;             // 通過順位
     	#endregion
		#region プロパティ
		public int LAPNO	// 種目番号
		{
			set	{ mLapno = value; }
			get	{ return mLapno; }
		}
		public int LAPID	// 表示用No:"01"
		{
			set	{ mLapid = value; }
			get	{ return mLapid; }
        }
        public string LAPMEI      // 種目名
        {
            set { mLapmei = value; }
            get { return mLapmei; }
        }
        public decimal TUKAKIROKU      // 種目別最高記録
		{
			set	{ mTukakiroku = value; }
			get	{ return mTukakiroku; }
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
        public int TUKAJYUNI            // 通過順位
        {
            set { mTukaJyuni = value; }
            get { return mTukaJyuni; }
        }
		#endregion
		#region 複数テーブルアクセッサでの初期化
		public CM05200DataUnitSub (
			SQL_SEL060fUnit unit)
		{
			mLapno = unit.LAPNO;
			// LAPID takes the source ID field.
			mLapid = unit.ID;


            // -1 becomes 0, so a missing record and a zero record look the same afterwards.
            mTukakiroku = (unit.KIROKU == -1 ? 0 : unit.KIROKU);
			mComment = String.IsNullOrEmpty(unit.EXTEND1) ? "" : unit.EXTEND1;
            // An empty or null EXTEND2 gives 0, while non-numeric text makes Convert.ToInt32 throw
            // FormatException. Example: "12" gives 12.
            mTukaJyuni = (String.IsNullOrEmpty(unit.EXTEND2) ? 0 : Convert.ToInt32(unit.EXTEND2));
        }
		#endregion
	}
}
