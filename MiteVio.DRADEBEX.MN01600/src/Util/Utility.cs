/*
 * Static helpers for the rest of the program: reading the current competition number, building
 * placing and number strings, joining strings with optional line breaks, re-formatting date text,
 * and checking a category code against two AthleticEventMap entries. The methods share no state
 * and need no call order.
 */
using System;
using System.Text;
using System.Windows.Forms;
using Microsoft.Office.Interop.Word;

using MiteVio.DRADEBEX.CoreGadgets.CodeMap;
using MiteVio.DRADEBEX.CoreGadgets.MissionAssistant;

namespace MiteVio.DRADEBEX.MN01600.Util {
	internal class Utility {

		/// <summary>
		/// 大会回数を取得
		/// </summary>
		public static int GetCurrentCompetitionNumber() {

			if (CompetitionBundler.Current.IsValid) {
				return CompetitionBundler.Current.Number;
			}
			// -1 signals that CompetitionBundler.Current is not valid, so callers should check for
			// it.
			return -1;

		}

		/// <summary>
		/// 組数、着取り、プラスの文字列を返します。
		/// </summary>
		public static string ConvertToTyakudoriPlusString(int kumisu, int tyakudori, int plus) {

			// Zero tyakudori and zero plus give a dash whatever kumisu is; otherwise (3, 2, 1)
			// gives "3-2+1".
			if (tyakudori == 0 && plus == 0) {
				return "－";
			}
			return kumisu.ToString() + "-" + tyakudori.ToString() + "+" + plus.ToString();

		}

		/// <summary>
		/// ゼッケン種目IDとゼッケン番号を結合し、文字列にして返します。
		/// </summary>
		public static string ConvertToZekkenNumber(string num1, int num2) {

			// int.MinValue means no number, so ("A", 12) gives "A12" and (null, int.MinValue)
			// gives "".
			return (string.IsNullOrEmpty(num1) ? "" : num1) + (num2 == int.MinValue ? "" : Convert.ToString(num2));

		}

		/// <summary>
		/// 文字列に改行を追加
		/// </summary>
		public static string MakeString(bool isLineBreak, params string[] args) {

			StringBuilder wkStr = new StringBuilder();

			foreach (string str in args) {
				wkStr.Append(str);
				if (isLineBreak) {
					// A line break follows every argument, including the last.
					wkStr.AppendLine();
				}
			}

			return wkStr.ToString();
		}

		/// <summary>
		/// 日付書式に変換する
		/// </summary>
		/// <param name="target">変換対象</param>
		/// <param name="fromFormat">変換対象の書式</param>
		/// <param name="toFormat">変換結果の書式</param>
		public static string ConvertToDateTimeFormat(string target, string fromFormat, string toFormat) {

			DateTime wkDateTime;

			// A null provider means the current culture is used, and text that does not match
			// fromFormat yields an empty string.
			if (DateTime.TryParseExact(target, fromFormat, null, System.Globalization.DateTimeStyles.None, out wkDateTime)) {
				return wkDateTime.ToString(toFormat);
			} else {
				return string.Empty;
			}

		}

		/// <summary>
		/// リレー、長リレー種目かどうか
		/// </summary>
		public static bool IsRelayOrLongRelayRace(int syumokukubun) {

			// Both codes are looked up in AthleticEventMap on every call.
			if (syumokukubun == AthleticEventMap.GetValue("Relay").Code ||
				syumokukubun == AthleticEventMap.GetValue("LongRelayrace").Code) {

				return true;
			}

			return false;
		}

	}

}
