/*
 * Orders CM05200DataUnit competitor rows for a sort call, either by bib number or by finishing
 * place. Compare runs CompareOrderAsc for SortKey.Order and CompareNumberAsc otherwise, then
 * negates the result for SortOrder.Descending. Both settings come from the constructor or the two
 * properties and are read on every call. CompareOrderAsc falls back to bib order only when every
 * place-related key ties.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using MiteVio.DRADEBEX.ClientUtilities.SharedDataSchema;
using MiteVio.DRADEBEX.CoreGadgets.CodeMap;

namespace MiteVio.DRADEBEX.CM06500
{
	/// <summary>
	/// ソート実行時のキー
	/// </summary>
	internal enum SortKey : int
	{
		/// <summary>
		/// 初期値,ナンバー順にソートする
		/// </summary>
		Default =0,
		/// <summary>
		/// 着順を考慮してソートする
		/// </summary>
		Order
	}

	#region ComparerIntegrateクラス
	/// <summary>
	/// 比較クラス（競技結果統合選手用）
	/// </summary>
	internal class ComparerIntegrate : IComparer<CM05200DataUnit>
	{
		#region メンバー
		private SortOrder m_SortOrder;	//ソートの方向
		private SortKey m_SortKey;      //ソートの方法

		#endregion

		#region プロパティ
		/// <summary>
		/// ソートの方向
		/// </summary>
		public SortOrder IntegrateSortOrder
		{
			get
			{
				return m_SortOrder;
			}
			set
			{
				m_SortOrder = value;
			}
		}
		/// <summary>
		/// ソートの方法
		/// </summary>
		public SortKey IntegrateSortKey
		{
			get { return m_SortKey; }
			set { m_SortKey = value; }
		}
		#endregion

		#region メソッド
		/// <summary>
		/// コンストラクタ
		/// </summary>
		public ComparerIntegrate()
		{
			m_SortOrder = SortOrder.Ascending;
			m_SortKey = SortKey.Default;
		}
		/// <summary>
		/// コンストラクタ
		/// <see cref="SortKey"/>を使ってソートの方向・キーを定義する
		/// </summary>
		/// <param name="srkParamSortKey">ソートの方法</param>
		/// <param name="srkParamOrder">ソートの方向</param>
		public ComparerIntegrate(SortKey srkParamSortKey, SortOrder srkParamOrder)
		{
			this.m_SortOrder = srkParamOrder;
			this.m_SortKey = srkParamSortKey;

		}
		//競技者情報を比較するメソッド
		public int Compare(CM05200DataUnit x, CM05200DataUnit y)
		{
			int result = 0;
			if (m_SortKey == SortKey.Order)
			{
				result = this.CompareOrderAsc(x, y);
			}
			else 
			{ 
				result = this.CompareNumberAsc(x, y);
			}

			// Negating the whole result reverses every key, so in descending order zero places,
			// absent competitors and missing records come first instead of last.
			if (m_SortOrder == SortOrder.Descending)
			{
				result = result * -1;
			}

			return result;
		}
		/// <summary>
		/// 小数の比較・0が終端にいく
		/// </summary>
		public int CompareDecimal(decimal x, decimal y) 
		{
			// Values are scaled to thousandths and truncated, so 12.3456 becomes 12345 and digits
			// past the third decimal never split a tie. A zero after scaling is replaced by
			// Int32.MaxValue so it sorts after every positive value.
			int iX = Convert.ToInt32(Math.Truncate(x * 1000));
			int iY = Convert.ToInt32(Math.Truncate(y * 1000));
			if (iX == 0) iX = Int32.MaxValue;
			if (iY == 0) iY = Int32.MaxValue;
			return iX - iY;
		}
		/// <summary>
		/// 整数の比較・0が終端にいく
		/// </summary>
		public int CompareInt32(int x, int y) 
		{
			int iX = x;
			int iY = y;
			if (iX == 0) iX = Int32.MaxValue;
			if (iY == 0) iY = Int32.MaxValue;
			return iX - iY;
		}
		/// <summary>
		/// 着順を考慮した昇順の並び
		/// </summary>
		public int CompareOrderAsc(CM05200DataUnit x, CM05200DataUnit y)
		{
			int result = 0;
			// Competitors whose attendance code equals the code listed under Attendance/Absence
			// get Int32.MaxValue and go last; other codes compare by their numeric value.
			int iX= x.SYUKKETU == GenericCodeMap.GroupOf("Attendance")["Absence"].Code ? Int32.MaxValue : x.SYUKKETU;
			int iY = y.SYUKKETU == GenericCodeMap.GroupOf("Attendance")["Absence"].Code ? Int32.MaxValue : y.SYUKKETU;
			result = iX - iY;
			if (result != 0) return result;
			result = CompareInt32(x.JYUNI, y.JYUNI);
			if (result != 0) return result;

			// Rows with a record of zero or less map to Int32.MaxValue and rows with a positive
			// record map to 0, so any positive record comes before a missing one before OPENFLG is
			// checked.
			iX = x.KIROKU <= 0 ? Int32.MaxValue : 0;
			iY = y.KIROKU <= 0 ? Int32.MaxValue : 0;
			result = iX - iY;
			if (result != 0) return result;

			result = x.OPENFLG - y.OPENFLG;
			if (result != 0) return result;

			result = this.CompareDecimal(x.KIROKU, y.KIROKU);
			if (result != 0) return result;

			return CompareNumberAsc(x, y);
		}
		/// <summary>
		/// ナンバー順の並び
		/// </summary>
		public int CompareNumberAsc(CM05200DataUnit x, CM05200DataUnit y) 
		{
			int result = 0;
			result = String.Compare(x.NUMBER1, y.NUMBER1);
			if (result != 0) return result;
			result = x.NUMBER2 - y.NUMBER2;
			if (result != 0) return result;
			return x.LANE - y.LANE;
		}

		#endregion
	}
	#endregion
}
