/*
 * Static string helpers: joining arrays with optional line breaks, formatting counts and numbers,
 * reformatting date strings, and converting objects to strings or ints with null and DBNull
 * handled. ConvertComment builds on To_Int and To_Char, and int.MinValue, To_Int's failure value,
 * is what ConvertToZekkenNumber treats as a missing number.
 */
using System;
using System.Collections;
using System.Text;
using System.Windows.Forms;

namespace MiteVio.DRADEBEX.MN01900.Util {
  class Utility {

    /// <summary>
    /// Joins the elements, ending each one except the last with Environment.NewLine when isAddBr is
    /// true, so {"a","b"} gives "a", newline, "b".
    /// </summary>
    public static string MakeString(string[] str, bool isAddBr) {
      if (str == null) {
        return string.Empty;
      }
      if (str.Length == 0) {
        return string.Empty;
      }
      System.Text.StringBuilder sb = new System.Text.StringBuilder();
      for (int i = 0; i < str.Length; i++) {
        if (isAddBr && (i != str.Length - 1)) {
          sb.AppendLine(str[i]);
        }
        else {
          sb.Append(str[i]);
        }
      }
      return sb.ToString();
    }

    /// <summary>
    /// 枠順取得：枠順（競04-09）をフォーマットし、返す
    /// </summary>
    /// <param name="kumisu">組数</param>
    /// <param name="tyakudori">着取り</param>
    /// <param name="plus">プラス</param>
    /// <returns>枠順をフォーマットした文字列</returns>
    public static string ConvertToTyakudoriPlusString(int kumisu, int tyakudori, int plus) {
      // Zero for both yields a single full-width dash; otherwise (3,2,2) gives "3-2+2".
      if ((tyakudori == 0) && (plus == 0)) {
        return ("－");
      }

      return
          kumisu.ToString() + "-" + tyakudori.ToString() + "+" + plus.ToString();
    }

    /// <summary>
    /// 背番号取得：背番号（競04-08）をフォーマットし、返す
    /// </summary>
    /// <param name="num1">背番号1</param>
    /// <param name="num2">背番号2</param>
    /// <returns>背番号をフォーマットした文字列</returns>
    public static string ConvertToZekkenNumber(string num1, int num2) {
      // A null or empty num1 and an int.MinValue num2 each add nothing, so ("A",12) gives "A12"
      // and (null,int.MinValue) gives an empty string.
      return (string.IsNullOrEmpty(num1) ? string.Empty : num1) + (num2 == int.MinValue ? string.Empty : Convert.ToString(num2));
    }




    /// <summary>
    /// 文字列配列を結合する
    /// </summary>
    /// <param name="isLineBreak">改行時の判定</param>
    /// <param name="args">文字列配列</param>
    /// <returns>結合した文字列</returns>
    public static string MakeString(bool isLineBreak, params string[] args) {
      System.Text.StringBuilder sb = new System.Text.StringBuilder();
      int count = 1;
      foreach (string str in args) {
        sb.Append(str);
        // count is 1-based, so the break is skipped only after the last argument; a null args
        // array makes foreach throw here rather than return empty.
        if (isLineBreak && count != args.Length) {
          sb.AppendLine();
        }
        count++;
      }
      return sb.ToString();
    }

    /// <summary>
    /// 時間の文字列（yyyymmddhhmmss）を指定されたフォーマット文字列に変換する
    /// </summary>
    /// <param name="target">変換したい時間を表した文字列</param>
    /// <param name="fromFormat">変換したい時間を表している文字列のフォーマット</param>
    /// <param name="toFormat">変換したイメージのフォーマット</param>
    /// <returns>変換された文字列</returns>
    public static string ConvertToDateTimeFormat(string target, string fromFormat, string toFormat) {
      DateTime t_Time;
      // A null provider means the current culture; any input that does not match fromFormat
      // exactly returns an empty string instead of throwing.
      if (DateTime.TryParseExact(target, fromFormat, null, System.Globalization.DateTimeStyles.None, out t_Time)) {
        return t_Time.ToString(toFormat);
      }
      return string.Empty;
    }

    /// <summary>
    /// オブジェクトを数値に変換します。
    /// </summary>
    /// <param name="Value"></param>
    /// <returns></returns>
    public static int To_Int(Object Value) {
      string a_str = To_Char(Value);
      int ret;
      if (int.TryParse(a_str, out ret)) {
        return ret;
      }
      // Unparseable, null or DBNull input returns int.MinValue, so callers must test for that
      // value rather than for zero.
      return int.MinValue;
    }

    /// <summary>
    /// オブジェクトを文字列に変換します。
    /// </summary>
    /// <param name="Value"></param>
    /// <returns></returns>
    public static string To_Char(Object Value) {
      if (Value == null || Value == System.DBNull.Value) {
        return string.Empty;
      }
      return Value.ToString();
    }
    /// <summary>
    /// コメント付加番号を文字列へ変換する
    /// </summary>
    /// <param name="CommentHash"></param>
    /// <param name="RCOMMENT"></param>
    /// <returns></returns>
    public static string ConvertComment(Hashtable CommentHash, string RCOMMENT) {
      string ret = string.Empty;
      int key;
      // RCOMMENT must be non-null; "1,,3" splits into "1", "" and "3", and the empty piece is
      // skipped.
      string[] commentno = RCOMMENT.Split(',');
      for (int i = 0; i < commentno.Length; i++) {
        if (!string.IsNullOrEmpty(commentno[i])) {
          // Keys are boxed ints, so a table keyed by strings or other numeric types never matches,
          // and non-numeric pieces look up int.MinValue.
          key = To_Int(commentno[i]);
          if (CommentHash.Contains(key)) {
            ret += To_Char(CommentHash[key]) + ",";
          }
        }
      }
      if (!string.IsNullOrEmpty(ret)) {
        // Drops the trailing comma: with table {1:"A",3:"B"} and "1,2,3" the result is "A,B".
        ret = ret.Substring(0, ret.Length - 1);
      }
      return ret;
    }
  }
}
