/*
 * Static helpers for display text. MakeString joins string arrays, and ConvertToEventStartTime
 * formats a second count as H:mm:ss. The remaining helpers keep a list of host names as one
 * comma-separated string. MakeHostName appends a name only if it is not already in the list.
 * DeleteTargetHostName removes a name. GetTailHostName and GetHostName read the last entry, or the
 * last one that differs from a given name. None of these methods keep state; each takes the
 * current string and returns a new one.
 */
using System;
using System.Text;

namespace MiteVio.DRADEBEX.CM06200 {
	/// <summary>
	/// 汎用処理

	/// </summary>
	class Util {

		/// <summary>配列の値を文字列型で返却する
		/// -----------------------------------------------
		/// 引数で指定された"配列"の各要素を横に結合した
		/// 文字列型を返却する

		/// ※"配列"の各要素は改行コード"\r\n"で繋がれる仕様  
		/// </summary>
		/// <param name="aryParamSource">配列</param>
		/// <param name="blmParamIsAddBrank">末尾に改行を付加する場合はtrue</param>
		/// <returns>文字列型</returns>
		public static string MakeString(string[] aryParamSource, bool blmParamIsAddBrank) {

			// Null and empty arrays both give an empty string.
			if (aryParamSource == null) {
				return System.String.Empty;
			}
			if (aryParamSource.Length == 0) {
				return System.String.Empty;
			}
			System.Text.StringBuilder targetBuilder = new System.Text.StringBuilder();
			for (int i = 0; i < aryParamSource.Length; i++) {
				// With the flag set, every element except the last is followed by a line break,
				// for example {"a","b","c"} gives "a", break, "b", break, "c" with no break at the
				// end. With the flag clear the elements are joined with no separator, for example
				// "abc".
				if (blmParamIsAddBrank) {
					if (i != aryParamSource.Length - 1) {
						// 最後から2番目以前の場合は改行ありで追加する

						targetBuilder.AppendLine(aryParamSource[i]);
					} else {
						targetBuilder.Append(aryParamSource[i]);
					}
				} else {
					targetBuilder.Append(aryParamSource[i]);
				}
			}

			return targetBuilder.ToString();

		}

		/// <summary>引数で指定された種目起動時刻を表示用に編集する
		/// -----------------------------------------------
		/// 引数で指定された"種目起動時刻"に編集処理を行い
		/// 結果を文字列型で返却する

		/// </summary>
		/// <param name="dcmParamStartTime">種目起動時刻</param>
		/// <returns>種目起動時刻</returns>
		public static string ConvertToEventStartTime(decimal dcmParamStartTime) {
			// Values above one day (86400 seconds) or below zero are shown as 0:00:00.
			if (dcmParamStartTime > 24 * 60 * 60) {
				dcmParamStartTime = 0;
			} else if (dcmParamStartTime < 0) {
				dcmParamStartTime = 0;
			}

			// Decimal.ToInt64 drops the fraction, for example 3725.9 becomes 3725 seconds.
			TimeSpan ts = TimeSpan.FromSeconds(Decimal.ToInt64(dcmParamStartTime));

			// Hours are not padded and days are not shown, so 3725 gives "1:02:05" and exactly
			// 86400 gives "0:00:00".
			return ts.Hours.ToString("0") + ":" + ts.Minutes.ToString("00") + ":" + ts.Seconds.ToString("00");

		}

		/// <summary>引数で指定された端末名を処理済文字列型の末尾に処理済文字列を付加して返却する
		/// -----------------------------------------------
		/// 引数で指定された端末名を処理済文字列型の末尾に処理済文字列を付加して
		/// 結果を文字列型で返却する

		/// </summary>
		/// <param name="strParamHostName_Now">端末名(処理済 or 末尾に「,」付)</param>
		/// <param name="strParamHostName_Insert">端末名(処理済文字列)</param>
		/// <returns>端末名(処理済)</returns>
		public static string MakeHostName(string strParamHostName_Now, string strParamHostName_Insert) {

			// Nothing to add, so the current list is returned unchanged, even if it is null.
			if (string.IsNullOrEmpty(strParamHostName_Insert)) {
				return strParamHostName_Now;
			}

			// 初回呼出し時は、指定された第1引数の値は空文字または""が設定されているので
			// 第2引数をそのまま起動したQCの端末名としてセットし返却する

			if (string.IsNullOrEmpty(strParamHostName_Now)) {
				return strParamHostName_Insert;
			}

			// 指定された第1引数の値のみでも、結果的には、起動したQCの
			// 端末名として取得できる為、第2引数の値は返却する必要はない

			if (strParamHostName_Now.Equals(strParamHostName_Insert)) {
				// A single-name list that already equals the new name stays as it is.
				return strParamHostName_Now;
			}

			// 重複した表示を表示せずに出力する為の、リスト作成

			var strList = strParamHostName_Now.Split(',');
			// Each comma-separated entry is compared exactly, so "A,B" plus "B" returns "A,B"
			// unchanged.
			foreach (var tmp in strList) {
				if (tmp.Equals(strParamHostName_Insert)) {
					return strParamHostName_Now;
				}
			}

			// 指定された引数の値が等しくない場合は、第1引数の変数に格納されている値と
			// 第2引数の変数に格納されている値を、文字型として返却する
			
			strParamHostName_Now = strParamHostName_Now + "," + strParamHostName_Insert;

			// Only a new name is appended, for example "A,B" plus "C" gives "A,B,C".
			return strParamHostName_Now;
		}

		/// <summary>末尾の処理済端末名の値から、引数で指定された端末名を削除して返却する
		/// -----------------------------------------------
		/// 引数で指定された"処理済の端末名の値"から
		/// 指定された端末名を削除して、新たな端末名を返却する

		/// </summary>
		/// <param name="strParamHostName_Now">端末名(処理済)</param>
		/// <param name="strParamHostName_Delete">現在の端末名</param>
		/// <returns>端末名(処理済)</returns>
		public static string DeleteTargetHostName(string strParamHostName_Now, string strParamHostName_Delete) {

			// A null or empty list or name returns the list as given.
			if(string.IsNullOrEmpty(strParamHostName_Now) || string.IsNullOrEmpty(strParamHostName_Delete)) {
				return strParamHostName_Now;
			}

			System.Collections.Generic.List<string> targetList = new System.Collections.Generic.List<string>();
			targetList.AddRange(strParamHostName_Now.Split(','));

			// Only the first matching entry is removed, for example "A,B,A" minus "A" gives "B,A".
			// Removing the only entry gives an empty string.
			int index = targetList.FindIndex(s => s.Equals(strParamHostName_Delete));
			if(index >= 0) {
				targetList.RemoveAt(index);
			}

			// Rebuilds the list with commas only between entries, so no leading or trailing comma
			// appears.
			System.Text.StringBuilder builder = new StringBuilder();
			for (int i = 0; i < targetList.Count; i++) {
				if (i == 0) {
					builder.Append(targetList[i]);
				} else {
					builder.Append(",");
					builder.Append(targetList[i]);
				}
			}

			return builder.ToString();
		}

		/// <summary>端末名(文字列:処理済)の末尾の端末名を取得する
		/// -----------------------------------------------
		/// 引数で指定された"処理済の端末名の値"の末尾にある端末名を取得し
		/// 取得した値を文字列型として返却する

		/// </summary>
		/// <param name="strParamHostName_Now">端末名(処理済)</param>
		/// <returns>端末名(処理済)の末尾の端末名:見つからない場合は、空文字を返却する</returns>
		public static string GetTailHostName(string strParamHostName_Now) {

			if (string.IsNullOrEmpty(strParamHostName_Now)) {
				return string.Empty;
			}

			System.Collections.Generic.List<string> targetList = new System.Collections.Generic.List<string>();
			targetList.AddRange(strParamHostName_Now.Split(','));
			if (targetList.Count == 0) {
				return strParamHostName_Now;
			}

			// Returns the text after the last comma, for example "A,B" gives "B" and "A," gives an
			// empty string.
			return targetList[targetList.Count - 1];
		}

		/// <summary>端末名(文字列:処理済)から、処理後末尾の端末名を除いて末尾の端末名を取得する
		/// -----------------------------------------------
		/// 引数で指定された"処理済の端末名の値の末尾から1つ前にある端末名"を取得し
		/// 取得した値を文字列型として返却する

		/// </summary>
		/// <param name="strParamHostName_Now">端末名(処理済)</param>
		/// <param name="strParamHostName_TargetName">処理後の端末名</param>
		/// <returns>端末名(処理済)の末尾の端末名:見つからない場合は、空文字を返却する</returns>
		public static string GetHostName(string strParamHostName_Now, string strParamHostName_TargetName) {

			if (string.IsNullOrEmpty(strParamHostName_Now)) {
				return string.Empty;
			}

			System.Collections.Generic.List<string> targetList = new System.Collections.Generic.List<string>();
			targetList.AddRange(strParamHostName_Now.Split(','));
			if (targetList.Count == 0) {
				return strParamHostName_Now;
			}

			// Scans from the end for the first entry that is not the target, for example "A,B,C"
			// with target "C" gives "B".
			for (int i = targetList.Count - 1; i >= 0; i--) {
				if (!targetList[i].Equals(strParamHostName_TargetName)) {
					return targetList[i];
				}
			}

			// Reached when every entry equals the target name, for example "C,C" with target "C".
			return string.Empty;
		}
	}
}
