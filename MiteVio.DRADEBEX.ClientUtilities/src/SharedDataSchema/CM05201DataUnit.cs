using System;

using MiteVio.DRADEBEX.CoreGadgets;
using MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators;

namespace MiteVio.DRADEBEX.ClientUtilities.SharedDataSchema
{
	/// <summary>
	/// 行情報
	/// </summary>
	public class CM05201DataUnit
	{
		/// <summary>
		/// 記録
		/// </summary>
		private decimal mKiroku;//RECORD

		/// <summary>
		/// 対チームの個人毎の記録
		/// </summary>
		private decimal mTukakiroku;//FTEAMRECORD

		/// <summary>
		/// コメント
		/// </summary>
		private string mComment;//EXTEND1

		/// <summary>
		/// 略称コメント
		/// </summary>
		private string mCommentRyaku;//COMMENTRYAKUSYO

		/// <summary>
		/// 対チームの個人毎の順位
		/// </summary>
		private int mTukaJyuni;//FTEAMRANK

		/// <summary>
		/// 組番号
		/// </summary>
		private int mKumi;//KUMINO

		/// <summary>
		/// コース
		/// </summary>
		private int mLane;//LANE

		/// <summary>
		/// 競技者番号
		/// </summary>
		private int mKyogisyano;//KYOGISYANO

		/// <summary>
		/// 競技者名
		/// </summary>
		private string mKyogisyamei;//KYOGISYAMEI

		/// <summary>
		/// 競技者フリガナ
		/// </summary>
		private string mKyogisyakana;//KYOGISYAKANA

		/// <summary>
		/// 背番号
		/// </summary>
		private string mNumber1;//NUMBER1

		/// <summary>
		/// 区分
		/// </summary>
		private int mNumber2;//NUMBER2

		/// <summary>
		/// 在籍
		/// </summary>
		private string mSeinen;//SEINEN

		/// <summary>
		/// 学年
		/// </summary>
		private string mGakunen;//GAKUNEN

		/// <summary>
		/// 所属名
		/// </summary>
		private string mSyozokumei;//SYOZOKUMEI

		/// <summary>
		/// 支部名
		/// </summary>
		private string mSyozokutimei;//SYOZOKUTIMEI

		/// <summary>
		/// 個人所属地区
		/// </summary>
		private string mKojinsyozokutimei;//KOJINSYOZOKUTIMEI

		/// <summary>
		/// 出欠
		/// </summary>
		private int mSyukketu;//SYUKKETU

		/// <summary>
		/// オープン参加FLG
		/// </summary>
		private int mOpenflg;//OPENFLG

		/// <summary>
		/// 記録
		/// </summary>
		public decimal KIROKU
		{
			set { mKiroku = value; }
			get { return mKiroku; }
		}

		/// <summary>
		/// 対チームの個人毎の記録
		/// </summary>
		public decimal TUKAKIROKU
		{
			set { mTukakiroku = value; }
			get { return mTukakiroku; }
		}

		/// <summary>
		/// 対チームの個人毎の順位
		/// </summary>
		public int TUKAJYUNI
		{
			set { mTukaJyuni = value; }
			get { return mTukaJyuni; }
		}

		/// <summary>
		/// 組番号
		/// </summary>
		public int KUMI
		{
			set { mKumi = value; }
			get { return mKumi; }
		}

		/// <summary>
		/// コース
		/// </summary>
		public int LANE
		{
			set { mLane = value; }
			get { return mLane; }
		}

		/// <summary>
		/// 競技者番号
		/// </summary>
		public int KYOGISYANO
		{
			set { mKyogisyano = value; }
			get { return mKyogisyano; }
		}

		/// <summary>
		/// 競技者名
		/// </summary>
		public string KYOGISYAMEI
		{
			set { mKyogisyamei = value; }
			get { return mKyogisyamei; }
		}

		/// <summary>
		/// 競技者フリガナ
		/// </summary>
		public string KYOGISYAKANA
		{
			set { mKyogisyakana = value; }
			get { return mKyogisyakana; }
		}

		/// <summary>
		/// 背番号
		/// </summary>
		public string NUMBER1
		{
			set { mNumber1 = value; }
			get { return mNumber1; }
		}

		/// <summary>
		/// 区分
		/// </summary>
		public int NUMBER2
		{
			set { mNumber2 = value; }
			get { return mNumber2; }
		}

		/// <summary>
		/// 学年
		/// </summary>
		public string GAKUNEN
		{
			set { mGakunen = value; }
			get { return mGakunen; }
		}

		/// <summary>
		/// 在籍
		/// </summary>
		public string SEINEN
		{
			set { mSeinen = value; }
			get { return mSeinen; }
		}

		/// <summary>
		/// 所属名
		/// </summary>
		public string SYOZOKUMEI
		{
			set { mSyozokumei = value; }
			get { return mSyozokumei; }
		}

		/// <summary>
		/// 支部名
		/// </summary>
		public string SYOZOKUTIMEI
		{
			set { mSyozokutimei = value; }
			get { return mSyozokutimei; }
		}

		/// <summary>
		/// 個人所属地区
		/// </summary>
		public string KOJINSYOZOKUTIMEI
		{
			set { mKojinsyozokutimei = value; }
			get { return mKojinsyozokutimei; }
		}

		/// <summary>
		/// コメント
		/// </summary>
		public string COMMENT
		{
			set { mComment = value; }
			get { return mComment; }
		}

		/// <summary>
		/// 略称コメント
		/// </summary>
		public string COMMENTRYAKU
		{
			set { mCommentRyaku = value; }
			get { return mCommentRyaku; }
		}

		/// <summary>
		/// オープン参加FLG
		/// </summary>
		public int OPENFLG
		{
			set { mOpenflg = value; }
			get { return mOpenflg; }
		}

		/// <summary>
		/// 出欠
		/// </summary>
		public int SYUKKETU
		{
			set { mSyukketu = value; }
			get { return mSyukketu; }
		}

		/// <summary>
		/// 初期化
		/// </summary>
		public CM05201DataUnit()
		{

		}

		/// <summary>
		/// SQL_SEL0615Unitオブジェクトからの値で初期化
		/// </summary>
		/// <param name="unit">SQL_SEL0615Unitオブジェクト</param>
		public CM05201DataUnit(SQL_SEL0615Unit unit)
		{
			mLane = unit.LANE;
			mKyogisyano = unit.KYOGISYANO;
			// Null becomes an empty string so bib display code need not test for null.
			mNumber1 = string.IsNullOrEmpty(unit.NUMBER1) ? "" : unit.NUMBER1;
			mNumber2 = unit.NUMBER2;
			mSeinen = unit.SEINEN;
			mGakunen = unit.GAKUNEN;
			mKyogisyamei = unit.KYOGISYAMEI;
			mSyozokumei = unit.SYOZOKUMEI;
			mKojinsyozokutimei = unit.KOJINSYOZOKUTIMEI;
			mSyozokutimei = unit.SYOZOKUTIMEI;
			// Holds this athlete's part of the team record; a missing value (decimal.MinValue)
			// becomes 0.
			mTukakiroku = unit.KIROKU == decimal.MinValue ? 0 : unit.KIROKU;//対チーム記録
			// The team rank arrives as text in EXTEND2; empty gives 0, and non-numeric text makes
			// Convert.ToInt32 throw a FormatException.
			mTukaJyuni = string.IsNullOrEmpty(unit.EXTEND2) ? 0 : Convert.ToInt32(unit.EXTEND2);//対チーム順位
			// EXTEND1 holds the comment or relay short name; null becomes an empty string, so
			// COMMENT is never null in this form.
			mComment = string.IsNullOrEmpty(unit.EXTEND1) ? "" : unit.EXTEND1;//コメント・リレー略称
			mSyukketu = unit.SYUKKETU;
			// A missing open flag (int.MinValue) becomes 0, as in CM01700DataUnit.
			mOpenflg = unit.OPENFLG == int.MinValue ? 0 : unit.OPENFLG;
		}
	}
}
