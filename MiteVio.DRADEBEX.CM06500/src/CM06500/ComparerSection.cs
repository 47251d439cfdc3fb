/*
 * Orders CM05200DataUnitKanmon checkpoint rows with the same rules as the competitor-result
 * comparer, using passage place TUKAJYUNI and passage record TUKAKIROKU in place of place and
 * record. Compare chooses CompareOrderAsc for SortKey.Order and CompareNumberAsc otherwise, then
 * negates the result for SortOrder.Descending. The key and direction come from the constructor or
 * the properties and are read on every call.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using MiteVio.DRADEBEX.ClientUtilities.SharedDataSchema;
using MiteVio.DRADEBEX.CoreGadgets.CodeMap;

namespace MiteVio.DRADEBEX.CM06500
{
	#region ComparerSectionクラス
	/// <summary>
	/// 比較クラス（関門通過選手用）
	/// </summary>
	internal class ComparerSection : IComparer<CM05200DataUnitKanmon>
	{
		#region メンバー
        private SortOrder m_SortOrder;	//ソートの方向
        private SortKey m_SortKey; //ソートの方法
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
		public ComparerSection()
		{
			m_SortOrder = SortOrder.Ascending;
			m_SortKey = SortKey.Default;
		}
		/// <summary>
		/// コンストラクタ
		/// <see cref="SortKey"/>を使ってソートの方向・キーを定義する
		/// </summary>
		/// <param name="srkParamSortKey">ソートの方法</param>
		/// <param name="srkParamSortOrder">ソートの方向</param>
		public ComparerSection(SortKey srkParamSortKey,SortOrder srkParamSortOrder)
		{
			this.m_SortOrder = srkParamSortOrder;
			this.m_SortKey = srkParamSortKey;
		}
		//競技者情報を比較するメソッド
		public int Compare(CM05200DataUnitKanmon x, CM05200DataUnitKanmon y)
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
			// Example: 65.4321 and 0 scale to 65432 and 0. The 0 becomes Int32.MaxValue, so the
			// row with a record comes first in ascending order.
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
			// Zero is treated as the largest value, so a passage place of 0 ranks after 1, 2, 3
			// and so on.
			if (iX == 0) iX = Int32.MaxValue;
			if (iY == 0) iY = Int32.MaxValue;
			return iX - iY;
		}
		/// <summary>
		/// 通過順位を考慮した昇順の並び
		/// </summary>
		public int CompareOrderAsc(CM05200DataUnitKanmon x, CM05200DataUnitKanmon y)
		{
            int result = 0;
            int iX = x.SYUKKETU == GenericCodeMap.GroupOf("Attendance")["Absence"].Code ? Int32.MaxValue : x.SYUKKETU;
            int iY = y.SYUKKETU == GenericCodeMap.GroupOf("Attendance")["Absence"].Code ? Int32.MaxValue : y.SYUKKETU;
            result = iX - iY;
            if (result != 0) return result;
            // Passage place decides next once attendance ties; a place of 0 goes after every
            // ranked competitor.
            result = CompareInt32(x.TUKAJYUNI, y.TUKAJYUNI);
            if (result != 0) return result;

            iX = x.TUKAKIROKU <= 0 ? Int32.MaxValue : 0;
            iY = y.TUKAKIROKU <= 0 ? Int32.MaxValue : 0;
            result = iX - iY;
            if (result != 0) return result;

            // OPENFLG compares in ascending numeric order, so when places and record presence tie,
            // a row with 0 comes before one with 1 or more.
            result = x.OPENFLG - y.OPENFLG;
            if (result != 0) return result;

            result = CompareDecimal(x.TUKAKIROKU, y.TUKAKIROKU);
            if (result != 0) return result;

            return CompareNumberAsc(x, y);

		}
		/// <summary>
		/// ナンバー順の並び
		/// </summary>
		public int CompareNumberAsc(CM05200DataUnitKanmon x, CM05200DataUnitKanmon y)
		{
			int result = 0;
			// Bib order compares the text part NUMBER1 with String.Compare, then the numeric part
			// NUMBER2, then LANE. For example, A-3 comes before A-12 because NUMBER2 is compared
			// as a number.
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
