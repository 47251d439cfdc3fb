/*
 * Small static helpers for display text and for comma-separated host name lists. MakeString joins
 * an array, and ConvertToEventStartTime formats a count of seconds as h:mm:ss. The three host name
 * methods add, remove or read entries of one comma-separated string, matching entries exactly and
 * case-sensitively without trimming spaces.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace MiteVio.DRADEBEX.CM06500
{
	/// <summary>
	/// ユーティリティクラス
	/// </summary>
	class Util
	{
		/// <summary>
		/// 配列を結合する
		/// </summary>
		/// <param name="strParamSource">文字配列</param>
		/// <param name="blnParaamIsAddBrank">改行を行うかどうか（最終文字列は行わない）</param>
		/// <returns>結合した文字列</returns>
		public static String MakeString(String[] strParamSource, bool blnParaamIsAddBrank)
		{
			if (strParamSource == null) return String.Empty;
			if (strParamSource.Length == 0) return String.Empty;

			StringBuilder sb = new StringBuilder();
			for (int i = 0; i < strParamSource.Length; i++)
			{
				// Every element but the last gets a line break, so {"a","b","c"} with true yields
				// a, b and c on three lines with no trailing newline.
				if (blnParaamIsAddBrank && i != strParamSource.Length - 1)
				{
					sb.AppendLine(strParamSource[i]);
				}
				else
				{
					sb.Append(strParamSource[i]);
				}
			}
			return sb.ToString();
		}
        /// <summary>
        /// スタートタイムを文字列に変換する
        /// </summary>
        /// <param name="dcmParamStartTime">スタートタイム（秒）</param>
        /// <returns>時:分:秒の文字列</returns>
        public static String ConvertToEventStartTime(decimal dcmParamStartTime)
        {
            // Values above 86400 or below 0 become 0 and print as 0:00:00. 86400 itself passes,
            // but its Hours component is 0 because the full day is held in Days, so it also prints
            // 0:00:00.
            if (dcmParamStartTime > 86400)
            {
                dcmParamStartTime = 0;
            }
            else if (dcmParamStartTime < 0)
            {
                dcmParamStartTime = 0;
            }

            // The fractional part is truncated: 3725.9 becomes 3725 and prints as 1:02:05. Hours
            // are unpadded, and minutes and seconds are padded to two digits.
            TimeSpan span = TimeSpan.FromSeconds(decimal.ToInt64(dcmParamStartTime));
            return String.Concat(span.Hours.ToString("0"), ":", span.Minutes.ToString("00"), ":", span.Seconds.ToString("00"));
        }

		/// <summary>
		/// ホスト名挿入
		/// </summary>
		/// <param name="strParamHostName_Now">現在のホスト名一覧</param>
		/// <param name="strParamHostName_Insert">挿入するホスト名</param>
		/// <returns>挿入後のホスト名一覧</returns>
		public static string MakeHostName(string strParamHostName_Now, string strParamHostName_Insert)
		{
			if (string.IsNullOrEmpty(strParamHostName_Insert))
			{
				return strParamHostName_Now;
			}

			if (string.IsNullOrEmpty(strParamHostName_Now))
			{
				return strParamHostName_Insert;
			}

			if (strParamHostName_Now.Equals(strParamHostName_Insert))
			{
				return strParamHostName_Now;
			}

			string[] stringArray = strParamHostName_Now.Split(',');

			// If the name to insert is already anywhere in the list, the list is returned
			// unchanged; otherwise the name is appended, so "a,b" plus "c" gives "a,b,c".
			foreach (string st in stringArray)
			{
				if (st.Equals(strParamHostName_Insert))
				{
					return strParamHostName_Now;
				}
			}

			strParamHostName_Now += "," + strParamHostName_Insert;
			return strParamHostName_Now;
		}

		public static string DeleteTargetHostName(string strParamHostName_Now, string strParamHostName_Delete)
		{
			if (string.IsNullOrEmpty(strParamHostName_Now) || string.IsNullOrEmpty(strParamHostName_Delete))
			{
				return strParamHostName_Now;
			}


			List<string> lstHostName = new List<string>();
			lstHostName.AddRange(strParamHostName_Now.Split(','));

			// Only the first matching entry is removed: deleting a from "a,b,a" gives "b,a". A
			// name not in the list returns the same entries rejoined.
			int intRemoveIndex = lstHostName.FindIndex(s => s.Equals(strParamHostName_Delete));

			if (intRemoveIndex >= 0)
			{
				lstHostName.RemoveAt(intRemoveIndex);
			}

			StringBuilder sb = new StringBuilder();

			for (int i = 0; i < lstHostName.Count; i++)
			{
				if (i == 0)
				{
					sb.Append(lstHostName[i]);
				}
				else
				{
					sb.Append(",");
					sb.Append(lstHostName[i]);
				}
			}
			return sb.ToString();
		}

		public static string GetTailHostName(string strParamHostName)
		{
			if (string.IsNullOrEmpty(strParamHostName))
			{
                return String.Empty;
			}

			List<string> lstHostName = new List<string>();
			lstHostName.AddRange(strParamHostName.Split(','));

			if (lstHostName.Count == 0)
			{
				return strParamHostName;
			}

			// The last comma-separated entry is returned: "a,b" gives "b", and "a," gives an empty
			// string because Split keeps the empty trailing entry.
			return lstHostName[lstHostName.Count - 1];
		}
	}
}
