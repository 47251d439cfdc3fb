/*
 * Util holds static helpers that join a string array, format a count of seconds as H:MM:SS, and
 * keep a comma-separated list of host names. The host helpers split on ',' and return a new string
 * without changing their input, so callers must store what they get back. MakeHostName adds a name
 * only when it is not already present, DeleteTargetHostName removes one entry, and GetTailHostName
 * reads the last entry.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Text;
using System.Timers;
using System.Runtime.Remoting;


namespace MiteVio.DRADEBEX.CM05101
{
	/// <summary>
	/// 各種ツール群
	/// </summary>
	class Util
	{
		/// <summary>
		/// MakeString
		/// </summary>
		/// <param name="str">配列名</param>
		/// <param name="isAddBr">改行判定</param>
		/// <returns>結合した文字列</returns>
		public static string MakeString(string[] str, bool isAddBr)
		{
			if (str == null)
			{
				return string.Empty;
			}

			if (str.Length == 0)
			{
				return string.Empty;
			}

			StringBuilder strResult = new StringBuilder();
			for (int i = 0; i < str.Length; i++)
			{
				// The last item uses Append, so no line break follows it; {"a","b"} with isAddBr
				// gives "a", a newline, then "b".
				if ((isAddBr) && (i != str.Length - 1))
				{
					strResult.AppendLine(str[i]);
				}
				else
				{
					strResult.Append(str[i]);
				}
			}

			return strResult.ToString();
		}

		/// <summary>
		/// イベント開始時刻変換
		/// </summary>
		/// <param name="startTime">開始時間</param>
		/// <returns>時刻文字列</returns>
		public static string ConvertToEventStartTime(decimal startTime)
		{
			//変換できる時刻が0～23:59:59の範囲なのでそれに合わせる
			if (startTime > 86400)
			{
				// A value above 86400 becomes 0 rather than being capped; exactly 86400 is kept
				// and prints as 0:00:00 because span.Hours wraps at 24 hours.
				startTime = 0;
			}
			else if (startTime < 0)
			{
				startTime = 0;
			}

			// Decimal.ToInt64 drops the fraction, so 3661.9 prints as 1:01:01.
			TimeSpan span = TimeSpan.FromSeconds(Decimal.ToInt64(startTime));

			return span.Hours.ToString("0") + ":" + span.Minutes.ToString("00") + ":" + span.Seconds.ToString("00");
		}

		/// <summary>
		/// 更新したホスト名をリストに追加（重複エラーは無視）
		/// </summary>
		/// <param name="nowHostName">現在のホストリスト</param>
		/// <param name="insertHostName">追加したいホスト名</param>
		/// <returns>新しいホストプロファイル</returns>
		public static string MakeHostName(string nowHostName, string insertHostName)
		{
			//無効が指定された場合は無視
			if (string.IsNullOrEmpty(insertHostName))
			{
				return nowHostName;
			}
			//割り当てる情報が無い場合はそのまま入れて終了
			else if (string.IsNullOrEmpty(nowHostName))
			{
				return insertHostName;
			}

			//同一は無視
			if (nowHostName.Equals(insertHostName))
			{
				// This check covers a list with one entry without splitting it.
				return nowHostName;
			}

			//配列化して検査
			string[] nowHostNameAry = nowHostName.Split(',');
			foreach (string s in nowHostNameAry)
			{
				//重複を発見したら無視
				if (s.Equals(insertHostName))
				{
					return nowHostName;
				}
			}

			//区切り文字を入れて追加
			nowHostName += ("," + insertHostName);

			//string型なのでそのまま戻る
			return nowHostName;
		}

		/// <summary>
		///指定したホスト名を現在のホストプロファイルから消します。
		/// </summary>
		/// <param name="nowHostName">現在のホストリスト</param>
		/// <param name="deleteHostName">削除したいホスト名</param>
		/// <returns>新しいホストプロファイル</returns>
		public static string DeleteTargetHostName(string nowHostName, string deleteHostName)
		{
			if (string.IsNullOrEmpty(nowHostName) || string.IsNullOrEmpty(deleteHostName))
			{
				return nowHostName;
			}

			//配列に切ってリストに追加、該当する物を削除
			List<string> newHostNameList = new List<string>();
			newHostNameList.AddRange(nowHostName.Split(','));
			// FindIndex finds only the first match, so with "a,b,a" and "a" the result is "b,a".
			int deleteIdxAt = newHostNameList.FindIndex(delegate(string s) { return s.Equals(deleteHostName); });
			if (deleteIdxAt >= 0)
			{
				newHostNameList.RemoveAt(deleteIdxAt);
			}

			//後ろだけ区切り文字を付けて結合していく
			StringBuilder strConcat = new StringBuilder();
			// Removing the only entry leaves the list empty and returns an empty string.
			for (int i = 0; i < newHostNameList.Count; i++)
			{
				if (i == 0)
				{
					strConcat.Append(newHostNameList[i]);
				}
				else
				{
					strConcat.Append(",");
					strConcat.Append(newHostNameList[i]);
				}
			}

			return strConcat.ToString();
		}

		/// <summary>
		/// hostNameの一番後ろのコンピュータ名を返します。
		/// </summary>
		/// <param name="nowHostName">ホスト名</param>
		/// <returns></returns>
		public static string GetTailHostName(string nowHostName)
		{
			if (string.IsNullOrEmpty(nowHostName))
			{
				return string.Empty;
			}

			//配列に分割して一番後ろを返す
			List<string> split = new List<string>();
			split.AddRange(nowHostName.Split(','));
			if (split.Count == 0)
			{
				return nowHostName;
			}
			else
			{
				// A trailing comma gives an empty last entry, so "a,b," returns "".
				return split[split.Count - 1];
			}

		}
	}

	/// <summary>
	/// ソート用キー定数
	/// </summary>
	enum SortKey
	{
		Default	 = 0,	//デフォルト(出場順)
		Order = 1,	//通過順
	}
}
