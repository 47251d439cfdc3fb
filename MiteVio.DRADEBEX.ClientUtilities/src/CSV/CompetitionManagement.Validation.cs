/*
 * Validates the flag columns of an imported row and provides shared lookups for duplicate athlete
 * numbers and track events. The row is held as a dictionary from column header to cell text. Every
 * flag check follows one pattern: an empty cell passes, and a non-integer or out-of-range value
 * fails. Each failing header is appended to the out string with '、' between names, so a caller can
 * report all of them at once. Individual checks scan numbered headers and skip absent ones; team
 * checks look at one unnumbered header and treat its absence as a failure. Small private classes
 * and an enum carry the records used when rows are grouped and matched.
 */
using MiteVio.DRADEBEX.CoreGadgets;
using MiteVio.DRADEBEX.CoreGadgets.CodeMap;
using MiteVio.DRADEBEX.CoreGadgets.DataAccess;
using MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators;
using MiteVio.DRADEBEX.ClientUtilities.SharedDataSchema;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;

namespace MiteVio.DRADEBEX.ClientUtilities.CSV
{
	/// <summary>
	/// 競技管理機能に関する各種計算を提供します。
	/// </summary>
	internal static partial class CompetitionManagement
	{
		#region 入力ファイル向けの関与
		/// <summary>
		/// 指定した辞書から記録用フラグに関する有効値の確認を行います。
		/// </summary>
		/// <param name="aryParamCellValues">各列情報</param>
		/// <param name="strParamFalseColumName">NGであった場合のカラム名(複数な場合は、、で連結)</param>
		/// <returns>bool(true:記録区分は有効、それ以外はfalse)</returns>
		private static bool IsValidKirokuFlag(Dictionary<string, string> aryParamCellValues, out string strParamFalseColumName)
		{
			// Starts true and only ever turns false, so one bad column fails the whole row while
			// the loop still goes on to collect every other bad header.
			bool blnFlg = true;
			int intCol = -1;
			string strCol = string.Empty;
			string strColName = string.Empty;
			strParamFalseColumName = string.Empty;

			// The suffix runs from 1 to the number of entries in the dictionary; e.g. with 5
			// entries only headers ending 1 to 5 are tried, and a header ending in a larger number
			// is not looked at.
			for (int i = 1; i < aryParamCellValues.Count + 1; i++)
			{
				strColName = "参加競技-記録FLG" + i.ToString();

				// A missing numbered header is not an error for individual rows; only headers that
				// exist are judged.
				if (!aryParamCellValues.ContainsKey(strColName)) continue;
				strCol = aryParamCellValues[strColName].ToString();
				intCol = -1;

				//
				// 記録フラグ列
				//
				if (!strCol.Equals(string.Empty))
				{
					// An empty cell is accepted as unset; a non-empty one must parse as an int, so
					// text such as 'a' or '1.5' fails here.
					if (!int.TryParse(strCol, out intCol))
					{
						// The separator goes only between names, so two failures read as 'A、B'
						// with no leading mark.
						if (strParamFalseColumName.Length > 0) strParamFalseColumName += "、";
						strParamFalseColumName += strColName;
						blnFlg = false;
					}
					else
					{
						// Allowed record flag values are 0, 1 and 2; e.g. '3' or '-1' parses but
						// fails at this range test.
						if (intCol < 0 || intCol > 2)
						{
							if (strParamFalseColumName.Length > 0) strParamFalseColumName += "、";
							strParamFalseColumName += strColName;
							blnFlg = false;
						}
					}
				}
			}

			return blnFlg;
		}

		/// <summary>
		/// 指定した辞書からPB記録用フラグに関する有効値の確認を行います。
		/// </summary>
		/// <param name="aryParamCellValues">各列情報</param>
		/// <param name="strParamFalseColumName">NGであった場合のカラム名(複数な場合は、、で連結)</param>
		/// <returns>bool(true:記録区分は有効、それ以外はfalse)</returns>
		private static bool IsValidPBKirokuFlag(Dictionary<string, string> aryParamCellValues, out string strParamFalseColumName)
		{
			// Same rule as IsValidKirokuFlag applied to the PB headers: empty passes, an integer
			// from 0 to 2 passes, and anything else adds the header to the out string.
			bool blnFlg = true;
			int intCol = -1;
			string strCol = string.Empty;
			string strColName = string.Empty;
			strParamFalseColumName = string.Empty;

			// Suffixes 1 up to the dictionary's entry count, as in the plain record flag check.
			for (int i = 1; i < aryParamCellValues.Count + 1; i++)
			{
				strColName = "参加競技-記録FLG_PB" + i.ToString();

				if (!aryParamCellValues.ContainsKey(strColName)) continue;
				strCol = aryParamCellValues[strColName].ToString();
				intCol = -1;

				//
				// 記録フラグ列
				//
				if (!strCol.Equals(string.Empty))
				{
					if (!int.TryParse(strCol, out intCol))
					{
						if (strParamFalseColumName.Length > 0) strParamFalseColumName += "、";
						strParamFalseColumName += strColName;
						blnFlg = false;
					}
					else
					{
						// Same 0 to 2 range as the plain record flag.
						if (intCol < 0 || intCol > 2)
						{
							if (strParamFalseColumName.Length > 0) strParamFalseColumName += "、";
							strParamFalseColumName += strColName;
							blnFlg = false;
						}
					}
				}
			}

			return blnFlg;
		}

		/// <summary>
		/// 指定した辞書からSB記録用フラグに関する有効値の確認を行います。
		/// </summary>
		/// <param name="aryParamCellValues">各列情報</param>
		/// <param name="strParamFalseColumName">NGであった場合のカラム名(複数な場合は、、で連結)</param>
		/// <returns>bool(true:記録区分は有効、それ以外はfalse)</returns>
		private static bool IsValidSBKirokuFlag(Dictionary<string, string> aryParamCellValues, out string strParamFalseColumName)
		{
			// Same rule again for the SB headers; the three individual checks differ only in the
			// header prefix.
			bool blnFlg = true;
			int intCol = -1;
			string strCol = string.Empty;
			string strColName = string.Empty;
			strParamFalseColumName = string.Empty;

			for (int i = 1; i < aryParamCellValues.Count + 1; i++)
			{
				strColName = "参加競技-記録FLG_SB" + i.ToString();

				if (!aryParamCellValues.ContainsKey(strColName)) continue;
				strCol = aryParamCellValues[strColName].ToString();
				intCol = -1;

				//
				// 記録フラグ列
				//
				if (!strCol.Equals(string.Empty))
				{
					if (!int.TryParse(strCol, out intCol))
					{
						if (strParamFalseColumName.Length > 0) strParamFalseColumName += "、";
						strParamFalseColumName += strColName;
						blnFlg = false;
					}
					else
					{
						// Same 0 to 2 range as the plain record flag.
						if (intCol < 0 || intCol > 2)
						{
							if (strParamFalseColumName.Length > 0) strParamFalseColumName += "、";
							strParamFalseColumName += strColName;
							blnFlg = false;
						}
					}
				}
			}

			return blnFlg;
		}

		/// <summary>
		/// リレー用記録用フラグに関する有効値の確認を行います。
		/// </summary>
		/// <param name="aryParamCellValues">各列情報</param>
		/// <param name="strParamFalseColumName">NGであった場合のカラム名(複数な場合は、、で連結)</param>
		/// <returns>bool(true:記録区分は有効、それ以外はfalse)</returns>
		private static bool IsValidKirokuFlagForTeam(Dictionary<string, string> aryParamCellValues, out string strParamFalseColumName)
		{
			// Team rows use one header without a numeric suffix, because the flag belongs to the
			// team entry as a whole.
			bool blnFlg = true;
			int intCol = -1;
			string strCol = string.Empty;
			string strColName = string.Empty;
			strParamFalseColumName = string.Empty;

			// The loop runs once; when the column is absent it is reported as the failing column.
			do
			{
				strColName = "参加競技-記録FLG";
			} while (false);

			// This early return happens before any value is read, so the out string names only
			// this header.
			if (!aryParamCellValues.ContainsKey(strColName))
			{
				strParamFalseColumName = strColName;
				return false;
			}

			strCol = aryParamCellValues[strColName].ToString();
			intCol = -1;

			//
			// 記録フラグ列
			//
			if (!strCol.Equals(string.Empty))
			{
				// Once present, an empty value still passes, just as in the individual checks.
				if (!int.TryParse(strCol, out intCol))
				{
					if (strParamFalseColumName.Length > 0) strParamFalseColumName += "、";
					strParamFalseColumName += strColName;
					blnFlg = false;
				}
				else
				{
					// Same 0 to 2 range as the individual record flags.
					if (intCol < 0 || intCol > 2)
					{
						if (strParamFalseColumName.Length > 0) strParamFalseColumName += "、";
						strParamFalseColumName += strColName;
						blnFlg = false;
					}
				}
			}

			return blnFlg;
		}

		/// <summary>
		/// リレー用PB記録用フラグに関する有効値の確認を行います。
		/// </summary>
		/// <param name="aryParamCellValues">各列情報</param>
		/// <param name="strParamFalseColumName">NGであった場合のカラム名(複数な場合は、、で連結)</param>
		/// <returns>bool(true:記録区分は有効、それ以外はfalse)</returns>
		private static bool IsValidPBKirokuFlagForTeam(Dictionary<string, string> aryParamCellValues, out string strParamFalseColumName)
		{
			// Team PB flag check on the single unnumbered column; an absent column is reported
			// as the failing column.
			bool blnFlg = true;
			int intCol = -1;
			string strCol = string.Empty;
			string strColName = string.Empty;
			strParamFalseColumName = string.Empty;

			do
			{
				strColName = "参加競技-記録FLG_PB";
			} while (false);

			if (!aryParamCellValues.ContainsKey(strColName))
			{
				strParamFalseColumName = strColName;
				return false;
			}

			// From here the value is judged with the same empty, parse and range rules as
			// IsValidKirokuFlagForTeam.
			strCol = aryParamCellValues[strColName].ToString();
			intCol = -1;

			//
			// 記録フラグ列
			//
			if (!strCol.Equals(string.Empty))
			{
				if (!int.TryParse(strCol, out intCol))
				{
					if (strParamFalseColumName.Length > 0) strParamFalseColumName += "、";
					strParamFalseColumName += strColName;
					blnFlg = false;
				}
				else
				{
					// 0 to 2, matching the other record flag checks.
					if (intCol < 0 || intCol > 2)
					{
						if (strParamFalseColumName.Length > 0) strParamFalseColumName += "、";
						strParamFalseColumName += strColName;
						blnFlg = false;
					}
				}
			}

			return blnFlg;
		}

		/// <summary>
		/// リレー用SB記録用フラグに関する有効値の確認を行います。
		/// </summary>
		/// <param name="aryParamCellValues">各列情報</param>
		/// <param name="strParamFalseColumName">NGであった場合のカラム名(複数な場合は、、で連結)</param>
		/// <returns>bool(true:記録区分は有効、それ以外はfalse)</returns>
		private static bool IsValidSBKirokuFlagForTeam(Dictionary<string, string> aryParamCellValues, out string strParamFalseColumName)
		{
			// Team SB flag check on the single unnumbered column; an absent column is reported
			// as the failing column.
			bool blnFlg = true;
			int intCol = -1;
			string strCol = string.Empty;
			string strColName = string.Empty;
			strParamFalseColumName = string.Empty;

			do
			{
				strColName = "参加競技-記録FLG_SB";
			} while (false);

			if (!aryParamCellValues.ContainsKey(strColName))
			{
				strParamFalseColumName = strColName;
				return false;
			}

			// From here the value is judged with the same empty, parse and range rules as the
			// other team checks.
			strCol = aryParamCellValues[strColName].ToString();
			intCol = -1;

			//
			// 記録フラグ列
			//
			if (!strCol.Equals(string.Empty))
			{
				if (!int.TryParse(strCol, out intCol))
				{
					if (strParamFalseColumName.Length > 0) strParamFalseColumName += "、";
					strParamFalseColumName += strColName;
					blnFlg = false;
				}
				else
				{
					// 0 to 2, matching the other record flag checks.
					if (intCol < 0 || intCol > 2)
					{
						if (strParamFalseColumName.Length > 0) strParamFalseColumName += "、";
						strParamFalseColumName += strColName;
						blnFlg = false;
					}
				}
			}

			return blnFlg;
		}

		/// <summary>
		/// 指定した辞書からオープン参加用フラグに関する有効値の確認を行います。
		/// </summary>
		/// <param name="aryParamCellValues">各列情報</param>
		/// <param name="strParamFalseColumName">NGであった場合のカラム名(複数な場合は、、で連結)</param>
		/// <returns>bool(true:記録区分は有効、それ以外はfalse)</returns>
		private static bool IsValidOpenSankaFlag(Dictionary<string, string> aryParamCellValues, out string strParamFalseColumName)
		{
			bool blnFlg = true;
			int intCol = -1;
			string strCol = string.Empty;
			string strColName = string.Empty;
			strParamFalseColumName = string.Empty;

			// Same scan of suffixes 1 up to the entry count as the record flag checks.
			for (int i = 1; i < aryParamCellValues.Count + 1; i++)
			{
				strColName = "参加競技-オープン参加FLG" + i.ToString();

				if (!aryParamCellValues.ContainsKey(strColName)) continue;
				strCol = aryParamCellValues[strColName].ToString();
				intCol = -1;

				//
				// オープン参加フラグ列
				//
				if (!strCol.Equals(string.Empty))
				{
					if (!int.TryParse(strCol, out intCol))
					{
						if (strParamFalseColumName.Length > 0) strParamFalseColumName += "、";
						strParamFalseColumName += strColName;
						blnFlg = false;
					}
					else
					{
						// Open-entry flags accept only 0 or 1, narrower than the 0 to 2 allowed
						// for record flags; e.g. '2' fails here.
						if (intCol < 0 || intCol > 1)
						{
							if (strParamFalseColumName.Length > 0) strParamFalseColumName += "、";
							strParamFalseColumName += strColName;
							blnFlg = false;
						}
					}
				}
			}

			return blnFlg;
		}
		#endregion

		#region 共通関与
		/// <summary>
		/// 指定された種目番号が"トラック"か否かを判定します。
		/// </summary>
		/// <param name="intParamShumokuKB">種目番号</param>
		/// <returns>"トラック"種目の場合はtrue、それ以外はfalse。</returns>
		private static bool IsShhumokuKB_Track(int intParamShumokuKB)
		{
			bool blnFlg = false;

			// Looks up the event number in AthleticEventMap and compares its category Id with
			// 'Track' using string Equals, which is ordinal and case-sensitive.
			if (AthleticEventMap.GetValue(intParamShumokuKB).Category.Id.Equals("Track")) blnFlg = true;

			return blnFlg;
		}

		/// <summary>
		/// 指定した競技者番号の競技者が行情報中に存在するか確認する
		/// </summary>
		/// <param name="intParamRowNo">自分自身の行番号</param>
		/// <param name="intParamKyougishaNo">指定した競技者番号</param>
		/// <param name="htbParamKyougishaInf">競技者情報</param>
		/// <returns>存在する場合は行番号、存在しない場合は-1</returns>
		private static int ExistKyougishaInfByKyougishaNo(int intParamRowNo, int intParamKyougishaNo, Hashtable htbParamKyougishaInf)
		{
			int intSeq = -1;

			// ContainsValue compares with Equals on the boxed int, so the loop only runs when the
			// table stores an int equal to the number; if only the caller's own row holds it, the
			// loop skips that row and -1 is returned.
			if (htbParamKyougishaInf.ContainsValue(intParamKyougishaNo))
			{
				// Keys are read as row numbers starting at 2, one per entry; e.g. with 3 entries
				// rows 2, 3 and 4 are visited, and the first row other than the caller's that
				// holds the same number is returned.
				for (int i = 2; i < htbParamKyougishaInf.Count + 2; i++)
				{
					if (intParamRowNo.Equals(i)) continue;

					// Values are compared as text, so a stored 15 and the number 15 match whatever
					// their stored type.
					if (htbParamKyougishaInf[i].ToString().Equals(intParamKyougishaNo.ToString()))
					{
						intSeq = i;
						break;
					}
				}
			}

			return intSeq;
		}

		/// <summary>
		/// 指定した競技者番号の競技者が行情報中に存在するか確認する
		/// </summary>
		/// <param name="intParamRowNo">自分自身の行番号</param>
		/// <param name="intParamKyougishaNo">指定した競技者番号</param>
		/// <param name="lstParamKyougishaInf">競技者情報</param>
		/// <returns>存在する場合は行番号、存在しない場合は-1</returns>
		private static int ExistKyougishaInfByKyougishaNo(int intParamRowNo, int intParamKyougishaNo, List<InputKyogishaInf> lstParamKyougishaInf)
		{
			int intSeq = -1;

			// FindAll returns a new, possibly empty list; the predicate drops the caller's own row
			// by SEQ and keeps rows with the same athlete number.
			List<InputKyogishaInf> finded = lstParamKyougishaInf.FindAll(
				delegate(InputKyogishaInf obj)
				{
					return !obj.SEQ.Equals(intParamRowNo) && (obj.KYOOUGISHANO.Equals(intParamKyougishaNo));
				}
			);

			if (finded != null && finded.Count > 0)
			{
				// When several rows share the number, the one earliest in list order wins; e.g.
				// rows with SEQ 4 and 9 both holding athlete 120, asked from row 7, give 4.
				intSeq = finded[0].SEQ;
			}

			return intSeq;
		}
		#endregion

		/// <summary>
		/// データをまとめ上げるための競技者情報を保持する
		/// </summary>
		private class InputKyogishaInf
		{
			/// <summary>
			/// Row number of the input line; ExistKyougishaInfByKyougishaNo compares it with the
			/// caller's row to skip itself.
			/// </summary>
			public int SEQ
			{
				get { return m_Seq; }
				set { m_Seq = value; }
			}

			public int KYOOUGISHANO
			{
				get { return m_KyougishaNo; }
				set { m_KyougishaNo = value; }
			}

			/// <summary>
			/// -1 marks a field as not set, but the only constructor overwrites both fields.
			/// </summary>
			private int m_Seq = -1;
			private int m_KyougishaNo = -1;

			/// <summary>
			/// インスタンスの初期化
			/// </summary>
			public InputKyogishaInf(int intParamSeq, int intParamKyougishaNo)
			{
				m_Seq = intParamSeq;
				m_KyougishaNo = intParamKyougishaNo;
			}
		}

        // 対チーム団体競技で競技者への内訳記録を格納する
        private class UCHIWAKW_KIROKU_INFO
        {
            public int ID { get; set; }
            public int SYUMOKUNO { get; set; }
            public decimal KIROKU { get; set; }
            public int KIROKUKUBUN { get; set; }
            public int KIROKUFLG { get; set; }
        }

        // 内訳記録を持つ対チーム団体の処理単位
        private class MIXED_UCHIWAKE_KIROKU_INFO
        {
            public int KYOGINO { get; set; }
            public string KYOGIMEI { get; set; }
            public int KYOGISYANO { get; set; }
            public string KYOGISYAMEI { get; set; }
            public string SYOZOKUMEI { get; set; }
            public bool ALL_NOTSET_FLG { get; set; }
            /// <summary>
            /// The class does not create this list; it stays null until a caller assigns one.
            /// </summary>
            public List<UCHIWAKW_KIROKU_INFO> UCHIWAKW_KIROKU_LIST { get; set; }
        }

        /// <summary>
        /// DBインポートの種袋仕分け用の列挙子
        /// </summary>
        private enum AthleteDataMatchingResult
        {
            /// <summary>
            /// 選手データとしてDB上に見つからなかった場合
            /// </summary>
            NotFound,

            /// <summary>
            /// チームデータとしてDB上に見つかった場合
            /// </summary>
            DataAsTeam,

            /// <summary>
            /// 個人記録としてDB上に見つかった場合
            /// </summary>
            DataAsAthlete,

            /// <summary>
            /// チームデータとしてDB上に見つかった場合 (競技者FLG=1、DataAsTeam の別名)
            /// </summary>
            Confirmed = DataAsTeam,

            /// <summary>
            /// 個人記録としてDB上に見つかった場合 (競技者FLG≠1、DataAsAthlete の別名)
            /// </summary>
            Unconfirmed = DataAsAthlete,

            /// <summary>
            /// DB上に見つからなかった場合 (NotFound の別名)
            /// </summary>
            NoMatchingData = NotFound,
        }
	}
}
