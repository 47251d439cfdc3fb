/*
 * Sorts per-leg result rows (SectionDataUnit) by team number, by leg rank or by running rank. The
 * sort key and direction are held in fields that are exposed through properties. Compare picks one
 * of the two ranking methods or a team-number subtraction, then negates the result for descending.
 * Both ranking methods apply the same tier order: attendance, rank, record presence, OpenFlg,
 * record, team number. They differ only in which rank and record properties they read. The two
 * CompareValue overloads turn 0 (and, for decimals, -1) into Int32.MaxValue so that missing values
 * sort last.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using MiteVio.DRADEBEX.CoreGadgets.CodeMap;

namespace MiteVio.DRADEBEX.CM06200 {
	/// <summary>
	/// 区間成績の順位、記録ごとの処理
	/// </summary>
	class ComparerSection : IComparer<SectionDataUnit> {

		private SortOrder m_SortOrder;
		private SortKey m_SortKey;

		public SortOrder SectionSortOrder {
			set{ m_SortOrder = value; }
			get { return m_SortOrder; }
		}

		public SortKey SectionSortKey {
			set { m_SortKey = value; }
			get { return m_SortKey; }
		}

        #region コンストラクタ

        /// <summary>
		/// コンストラクタ:ソート指定なし
		/// </summary>
		public ComparerSection() {
			// Without arguments the comparer sorts by team number ascending.
			m_SortOrder = SortOrder.Ascending;
            m_SortKey = SortKey.Default;
		}

		/// <summary>
		/// コンストラクタ:ソート指定あり
		/// </summary>
		/// <param name="sroParamSortKey">ソートキー：SortKey参照</param>
		/// <param name="sroParamSortOrder">ソート順：SortOrder列挙参照</param>
		public ComparerSection(SortKey sroParamSortKey,SortOrder sroParamSortOrder) {
			m_SortOrder = sroParamSortOrder;
			m_SortKey = sroParamSortKey;
		}

		#endregion

		/// <summary>比較処理
		/// -----------------------------------------
		/// インスタンスに指定された処理を行う

		/// </summary>
		/// <param name="x">左辺値</param>
		/// <param name="y">右辺値</param>
		/// <returns>比較の結果</returns>
		public int Compare(SectionDataUnit x, SectionDataUnit y) {

			int tmp = 0;
			// Only SectionOrder and RealOrder pick a ranking comparison; Default and Order both
			// sort by team number.
			if (m_SortKey == SortKey.SectionOrder) {
				tmp = CompareSectionOrderAsc(x, y);
			} else if (m_SortKey == SortKey.RealOrder) {
				tmp = CompareRealTimeOrderAsc(x, y);
			} else {
				tmp = x.TeamNo - y.TeamNo;
			}

			// Negating the whole result reverses every tier, so in descending order absentees and
			// unranked rows move to the front.
			if (m_SortOrder == SortOrder.Descending) {
				return tmp = tmp * -1;
			}
			return tmp;
		}

		/// <summary>ラップ区間順位による昇順処理
		/// -----------------------------------------
		/// 引数で指定された値を順位、記録による昇順によって比較し返却する

		/// </summary>
		/// <param name="x">左辺値</param>
		/// <param name="y">右辺値</param>
		/// <returns>比較の結果</returns>
		public int CompareSectionOrderAsc(SectionDataUnit x, SectionDataUnit y) {

			int result = 0;

			// An absent runner's attendance code is raised to Int32.MaxValue so absentees sort
			// after all others.
			int attx = x.Attendance == GenericCodeMap.GroupOf("Attendance")["Absence"].Code ? Int32.MaxValue : x.Attendance;
            int atty = y.Attendance == GenericCodeMap.GroupOf("Attendance")["Absence"].Code ? Int32.MaxValue : y.Attendance;
			result = attx - atty;
			if (result != 0) {
				return result;
			}

			// Uses the int overload of CompareValue, so a leg rank of 0 is sorted last.
			result = CompareValue(x.SectionOrder, y.SectionOrder);
			if (result != 0) {
				return result;
			}

			// A leg record of 0 or less counts as missing and sorts after a present record, before
			// the records themselves are compared.
			attx = x.SectionRecord <= 0 ? Int32.MaxValue : 0;
			atty = y.SectionRecord <= 0 ? Int32.MaxValue : 0;
			result = attx - atty;
			if (result != 0) {
				return result;
			}

			result = x.OpenFlg - y.OpenFlg;
			if (result != 0) {
				return result;
			}

			// Uses the decimal overload of CompareValue, comparing the records in thousandths.
			result = CompareValue(x.SectionRecord, y.SectionRecord);
			if (result != 0) {
				return result;
			}

			return x.TeamNo - y.TeamNo;
		}

		/// <summary>リアルタイム順位による昇順処理
		/// -----------------------------------------
		/// 引数で指定された値を順位、記録による昇順によって比較し返却する

		/// </summary>
		/// <param name="x">左辺値</param>
		/// <param name="y">右辺値</param>
		/// <returns>比較の結果</returns>
		public int CompareRealTimeOrderAsc(SectionDataUnit x, SectionDataUnit y) {

			int result = 0;

			int attx = x.Attendance == GenericCodeMap.GroupOf("Attendance")["Absence"].Code ? Int32.MaxValue : x.Attendance;
            int atty = y.Attendance == GenericCodeMap.GroupOf("Attendance")["Absence"].Code ? Int32.MaxValue : y.Attendance;
			result = attx - atty;
			if (result != 0) {
				return result;
			}

			// The same tier order as CompareSectionOrderAsc, but it reads RealOrder and RealRecord
			// instead.
			result = CompareValue(x.RealOrder, y.RealOrder);
			if (result != 0) {
				return result;
			}

			attx = x.RealRecord <= 0 ? Int32.MaxValue : 0;
			atty = y.RealRecord <= 0 ? Int32.MaxValue : 0;
			result = attx - atty;
			if (result != 0) {
				return result;
			}

			result = x.OpenFlg - y.OpenFlg;
			if (result != 0) {
				return result;
			}

			result = CompareValue(x.RealRecord, y.RealRecord);
			if (result != 0) {
				return result;
			}

			return x.TeamNo - y.TeamNo;
		}

		/// <summary>記録による昇順処理
		/// -----------------------------------------
		/// 引数で指定された値を記録による昇順によって比較し返却する
		
		/// </summary>
		/// <param name="x">左辺値</param>
		/// <param name="y">右辺値</param>
		/// <returns>比較結果</returns>
		public int CompareValue(decimal x, decimal y) {
			// Both -1 and 0 are read as "no value" and end up as Int32.MaxValue below.
			x = (x == -1) ? 0 : x;
			y = (y == -1) ? 0 : y;
			// The value is scaled to thousandths and the rest is dropped, for example 83.4567
			// becomes 83456 and 83.4561 also becomes 83456, so two values like these compare as
			// equal.
			int recordX = Convert.ToInt32(Math.Truncate(x * 1000));
			int recordY = Convert.ToInt32(Math.Truncate(y * 1000));
			if (recordX == 0) {
				recordX = Int32.MaxValue;
			}
			if (recordY == 0) {
				recordY = Int32.MaxValue;
			}
			return recordX - recordY;
		}

		/// <summary>順位による昇順処理
		/// -----------------------------------------
		/// 引数で指定された値を順位による昇順によって比較し返却する

		/// </summary>
		/// <param name="x">左辺値</param>
		/// <param name="y">右辺値</param>
		/// <returns>比較結果</returns>
		public int CompareValue(int x, int y) {
			int orderX = x;
			int orderY = y;
			// Rank 0 is unranked and moves to Int32.MaxValue, so 0 versus 5 gives a positive
			// result and the ranked row comes first.
			if (orderX == 0) {
				orderX = Int32.MaxValue;
			}
			if (orderY == 0) {
				orderY = Int32.MaxValue;
			}
			return orderX - orderY;
		}

	}
}
