/*
 * Sorts relay team summary rows (IntegrateDataUnit) for display, either by team number or by a
 * layered ranking key. Compare is the entry point that List.Sort or similar callers use. It reads
 * the key and direction fields and either subtracts team numbers or delegates to CompOrderAsc.
 * CompOrderAsc in turn uses CompOrder and CompRecordAsc for its rank and record tiers. Descending
 * is produced only by negating the finished ascending result, so every tier, including the ones
 * that push missing data to the end, is reversed as a whole.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

using MiteVio.DRADEBEX.CoreGadgets.CodeMap;

namespace MiteVio.DRADEBEX.CM06200 {
	/// <summary>
	/// 順位、記録、チーム番号による、ラップ結合データの昇順と降順処理
	/// </summary>
	class ComparerIntegrate : IComparer<IntegrateDataUnit> {

		/// <summary>
		/// Left at its default, the first enum member (Default), so an instance built with the
		/// parameterless constructor sorts by team number.
		/// </summary>
		private SortKey m_SortKey;
		private SortOrder m_SortType = SortOrder.Ascending;

		/// <summary>コンストラクタ:デフォルト
		/// -----------------------------------------------
		/// m_SortTypeのデフォルト値は、昇順:SortOrder.Ascending

		/// </summary>
		public ComparerIntegrate() {

		}

		/// <summary>コンストラクタ:引数あり
		/// -----------------------------------------
		/// 引数で指定された値で初期化

		/// </summary>
		/// <param name="sroParamType">ソートタイプ：SortOrder列挙参照</param>
		/// <param name="sroParamKey">ソートカラムタイプ：SortKey参照</param>
		public ComparerIntegrate(SortOrder sroParamType, SortKey sroParamKey) {
			this.m_SortType = sroParamType;
			this.m_SortKey = sroParamKey;
		}

		/// <summary>比較処理
		/// -----------------------------------------
		/// インスタンスに指定された処理を行う

		/// </summary>
		/// <param name="x">左辺値</param>
		/// <param name="y">右辺値</param>
		/// <returns>比較の結果</returns>
		public int Compare(IntegrateDataUnit x, IntegrateDataUnit y) {

			// Only SortKey.Order selects the ranking comparison; Default, SectionOrder and
			// RealOrder all fall through to the team-number branch.
			if (this.m_SortKey == SortKey.Order) {
				int result = this.CompOrderAsc(x, y);
				if (this.m_SortType == SortOrder.Descending) {
					return result = result * -1;
				}
				return result;
			} else {
				// Plain subtraction gives ascending team numbers, for example 3 - 7 = -4 puts team
				// 3 first.
				int result = x.TeamNo - y.TeamNo;
				if (this.m_SortType == SortOrder.Descending) {
					return result = result * -1;
				}
				return result;
			}
		}

		/// <summary>順位による昇順処理
		/// -----------------------------------------
		/// 引数で指定された値を順位による昇順によって比較し返却する

		/// </summary>
		/// <param name="x">左辺値</param>
		/// <param name="y">右辺値</param>
		/// <returns>比較の結果</returns>
		public int CompOrderAsc(IntegrateDataUnit x, IntegrateDataUnit y) {

			int result = 0;

			// First tier: the attendance code that the code map files under "Absence" is replaced
			// by Int32.MaxValue so absent teams sort after everyone else; other attendance codes
			// are compared by their numeric value.
			int attx = x.Attendance == GenericCodeMap.GroupOf("Attendance")["Absence"].Code ? Int32.MaxValue : x.Attendance;
            int atty = y.Attendance == GenericCodeMap.GroupOf("Attendance")["Absence"].Code ? Int32.MaxValue : y.Attendance;
			result = attx - atty;
			if (result != 0) {
				return result;
			}

			// Second tier: rank, with an unranked 0 sent last by CompOrder.
			result = CompOrder(x, y);
			if (result != 0) {
				return result;
			}

			// Third tier: a record of 0 or less counts as missing, so a team without a record goes
			// after one with a record (Int32.MaxValue - 0 > 0).
			attx = x.Record <= 0 ? Int32.MaxValue : 0;
			atty = y.Record <= 0 ? Int32.MaxValue : 0;
			result = attx - atty;
			if (result != 0) {
				return result;
			}

			// Fourth tier: the lower OpenFlg value sorts first.
			result = x.OpenFlg - y.OpenFlg;
			if (result != 0) {
				return result;
			}

			result = CompRecordAsc(x, y);
			if (result != 0) {
				return result;
			}

			// Final tie-break on team number.
			return x.TeamNo - y.TeamNo;
		}

		/// <summary>記録による昇順処理
		/// -----------------------------------------
		/// 引数で指定された値を記録による昇順によって比較し返却する
		
		/// </summary>
		/// <param name="x">左辺値</param>
		/// <param name="y">右辺値</param>
		/// <returns>比較結果</returns>
		public int CompRecordAsc(IntegrateDataUnit x, IntegrateDataUnit y) {

			// Records are compared in thousandths with the extra digits cut off, for example
			// 125.4567 becomes 125456. A zero record then becomes Int32.MaxValue, so a team with 0
			// goes after one with 125.4567.
			int recordX = Convert.ToInt32(System.Math.Truncate(x.Record * 1000));
			int recordY = Convert.ToInt32(System.Math.Truncate(y.Record * 1000));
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
		public int CompOrder(IntegrateDataUnit x, IntegrateDataUnit y) {

			int orderX = x.Order;
			int orderY = y.Order;
			// Rank 0 means unranked and is moved to Int32.MaxValue, so rank 1 versus 0 gives a
			// negative result and rank 1 comes first.
			if (orderX == 0) {
				orderX = Int32.MaxValue;
			}
			if (orderY == 0) {
				orderY = Int32.MaxValue;
			}
			return orderX - orderY;
		}

		/// <summary>ソートタイプをセット
		/// -----------------------------------------
		/// 引数で指定された値にソートタイプをセットする
		/// </summary>
		/// <param name="sroParamType">ソートタイプ：SortOrder列挙参照</param>
		public void SetSortType(SortOrder sroParamType) {
			// The setters change the fields read by every later Compare call, so set them before
			// starting a sort.
			this.m_SortType = sroParamType;
		}

		/// <summary>ソートキーをセット
		/// -----------------------------------------
		/// 引数で指定された値にソート条件のカラムタイプをセットする
		/// </summary>
		/// <param name="sroParamKey">ソートキー：SortKey参照</param>
        public void SetSortKey(SortKey sroParamKey) {
            this.m_SortKey = sroParamKey;
        }

	}
}
