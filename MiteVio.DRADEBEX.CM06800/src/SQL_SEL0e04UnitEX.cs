/*
 * Builds a derived copy of an existing SQL_SEL0e04Unit by copying the listed properties from it
 * one by one, then adds an integer SYUKEIJYUNI value that callers set separately for item
 * aggregation.
 */
using MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators;

namespace MiteVio.DRADEBEX.CM06800
{
	/// <summary>
	/// SEL系項目集計に使用するクラスです
	/// SQL_SEL0e04Unitクラスの項目集計時に使用する順位項目を加えたクラスです
	/// </summary>
	internal class SQL_SEL0e04UnitEX : SQL_SEL0e04Unit
	{
		#region # 項目定義 (Start)
		/// <summary>
		/// SYUKEIJYUNI項目
		/// </summary>
		private int mSyukeiJyuni;
		#endregion # 項目定義 (End) #

		#region ◇ 生成処理 ◇
		/// <summary>
		/// 生成処理
		/// </summary>
		/// <param name="unit">SQL_SEL0e04Unitクラスを引き渡し、
		/// SQL_SEL0e04UnitEXに情報を設定する</param>
		public SQL_SEL0e04UnitEX(SQL_SEL0e04Unit unit)
		{
			// The copied properties are read once, at construction, so later changes to the source
			// unit's properties are not seen here; a null unit throws on this first access.
			this.EXTEND1 = unit.EXTEND1;
			this.EXTEND2 = unit.EXTEND2;
			this.FURYOKU = unit.FURYOKU;
			this.GAKUNEN = unit.GAKUNEN;
			this.JYUNI = unit.JYUNI;
			this.KIROKU = unit.KIROKU;
			this.KOJINSYOZOKUTIMEI = unit.KOJINSYOZOKUTIMEI;
			this.KUMINO = unit.KUMINO;
			this.KYOGINO = unit.KYOGINO;
			this.KYOGISYAKANA = unit.KYOGISYAKANA;
			this.KYOGISYAMEI = unit.KYOGISYAMEI;
			this.KYOGISYANO = unit.KYOGISYANO;
			this.LANE = unit.LANE;
			this.NUMBER1 = unit.NUMBER1;
			this.NUMBER2 = unit.NUMBER2;
			this.OPENFLG = unit.OPENFLG;
			this.RCOMMENT = unit.RCOMMENT;
			this.ROUNDNO = unit.ROUNDNO;
			this.SEINEN = unit.SEINEN;
			this.SUBNO = unit.SUBNO;
			this.SYOZOKUMEI = unit.SYOZOKUMEI;
			this.SYUKKETU = unit.SYUKKETU;
		}
		#endregion

		#region # 各種プロパティ定義

		#region $ SYUKEIJYUNI プロパティ
		/// <summary>
		///  SYUKEIJYUNI プロパティ
		/// </summary>
		public int SYUKEIJYUNI
		{
			// Not set by the constructor, so it reads 0 until a caller assigns it.
			set{ this.mSyukeiJyuni = value; }
			get{ return this.mSyukeiJyuni; }
		}
		#endregion

		#endregion

	}
}
