/*
 * Helpers for comma-separated host-name chains, time and text formatting, plus the press export
 * and result-list sorting for a long relay race. ExecutePress checks an observation flag, then
 * picks the before- or after-confirmation path. Each path queries the result rows, sorts them,
 * builds one comma-separated line per row with comment abbreviations looked up from the comment
 * table, and hands the text to ExtraImageRecorder under a file name built from event, round and
 * heat codes plus a timestamp. ComparerIntegrate holds a sort key and direction that later Compare
 * calls read, so set them before sorting.
 */
using System;
using System.Collections.Generic;
using System.Text;

using MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators;

namespace MiteVio.DRADEBEX.CM05100
{
	/// <summary>
	/// CM05100で使用する簡易関数を格納するクラスです。
	/// </summary>
	internal class Util
	{
		/// <summary>
		/// 引数に渡された文字列を編集し、
		/// ひとつの文字列にして返します
		/// </summary>
		/// <param name="str">文字列</param>
		/// <param name="isAddBr">文字列の最後に改行を加えるかどうか</param>
		/// <returns>変更済みの文字列</returns>
		public static string MakeString(string[] str, bool isAddBr)
		{
			// Null and empty arrays both give an empty string, so callers never get null back.
			if (str == null)
			{
				return string.Empty;
			}
			if (str.Length == 0)
			{
				return string.Empty;
			}
			StringBuilder result = new StringBuilder();
			for (int i = 0; i < str.Length; i++)
			{
				// A newline goes after every element except the last, so the result has no
				// trailing newline. For example, {"a","b"} with isAddBr gives "a" + NewLine + "b".
				if (isAddBr && i != str.Length - 1)
				{
					result.AppendLine(str[i]);
				}
				else
				{
					result.Append(str[i]);
				}
			}
			return result.ToString();
		}

		/// <summary>
		/// 競技種目の開始時刻を文字列として返却します。
		/// </summary>
		/// <param name="startTime">競技種目の開始時刻の秒数</param>
		/// <returns>変更済みの文字列</returns>
		public static string ConvertToEventStartTime(decimal startTime)
		{

			// Values above 86400 seconds or below zero become 0. Exactly 86400 is kept, but it is
			// a whole day, so its Hours part is 0 and it prints "0:00:00".
			if (startTime > 24 * 60 * 60)
			{
				startTime = 0;
			}
			else if (startTime < 0)
			{
				startTime = 0;
			}

			TimeSpan ts;

			// decimal.ToInt64 truncates toward zero, so 3661.9 seconds becomes 3661, which formats
			// as "1:01:01".
			ts = TimeSpan.FromSeconds(decimal.ToInt64(startTime));       // 時刻を構造体で取得

			// Hours has no zero padding, while minutes and seconds are padded to two digits.
			return ts.Hours.ToString("0") + ":" + ts.Minutes.ToString("00") + ":" + ts.Seconds.ToString("00");
		}

		/// <summary>
		/// 指定した名前をホスト名文字列に挿入して返却します。
		/// </summary>
		/// <param name="nowHostName">ホスト名文字列</param>
		/// <param name="insertHostName">元のホスト名文字列</param>
		/// <returns>変更済みのホスト名文字列</returns>
		public static string MakeHostName(string nowHostName, string insertHostName)
		{
			if (string.IsNullOrEmpty(insertHostName))
			{
				return nowHostName;
			}

			if (string.IsNullOrEmpty(nowHostName))
			{
				return insertHostName;
			}

			// A chain equal to the name as a whole needs no split.
			if (nowHostName.Equals(insertHostName))
			{
				return nowHostName;
			}

			// Names are compared exactly and case-sensitively, so "A,B" plus "B" stays "A,B", and
			// "A,B" plus "C" becomes "A,B,C".
			string[] buf = nowHostName.Split(new char[] { ',' });
			foreach (string s in buf)
			{
				if (s.Equals(insertHostName))
				{
					return nowHostName;
				}
			}

			nowHostName = nowHostName + "," + insertHostName;

			return nowHostName;
		}

		/// <summary>
		/// 指定した名前をホスト名文字列から削除して返却します。
		/// </summary>
		/// <param name="nowHostName">ホスト名文字列</param>
		/// <param name="deleteHostName">削除対象のホスト名文字列</param>
		/// <returns>変更済みのホスト名文字列</returns>
		public static string DeleteTargetHostName(string nowHostName, string deleteHostName)
		{
			// Nothing to search or nothing to delete returns the chain unchanged, including null.
			if (string.IsNullOrEmpty(nowHostName) || string.IsNullOrEmpty(deleteHostName))
			{
				return nowHostName;
			}

			List<string> hostNames = new List<string>();
			hostNames.AddRange(nowHostName.Split(new char[] { ',' }));
			// Only the first match is removed, so deleting "A" from "A,B,A" gives "B,A". An absent
			// name leaves the chain unchanged.
			int index = hostNames.FindIndex(s => s.Equals(deleteHostName));
			if (index >= 0)
			{
				hostNames.RemoveAt(index);
			}

			// The commas are rebuilt between the remaining items. Removing the only item gives an
			// empty string.
			StringBuilder result = new StringBuilder();
			for (int i = 0; i < hostNames.Count; i++)
			{
				if (i == 0)
				{
					result.Append(hostNames[i]);
				}
				else
				{
					result.Append(",");
					result.Append(hostNames[i]);
				}
			}

			return result.ToString();
		}

		/// <summary>
		/// 現在表示しているのが誰からの受信電文かを調べて返却します。
		/// </summary>
		/// <param name="nowHostName">ホスト名文字列</param>
		/// <returns>指定した文字列の自PC</returns>
		public static string GetTailHostName(string nowHostName)
		{
			if (string.IsNullOrEmpty(nowHostName))
			{
				return string.Empty;
			}

			List<string> hostNames = new List<string>();
			hostNames.AddRange(nowHostName.Split(new char[] { ',' }));

			if (hostNames.Count == 0)
			{
				return nowHostName;
			}

			// The last comma-separated item is returned, so "A,B,C" gives "C".
			return hostNames[hostNames.Count - 1];
		}

		/// <summary>
		/// 誰から受信した電文であるかを調べ、返却します。
		/// </summary>
		/// <param name="nowHostName">自身のコンピュータ名文字列</param>
		/// <param name="targetName">格納対象のコンピュータ名</param>
		/// <returns>指定した対象の手前のホスト名</returns>
		public static string GetHostName(string nowHostName, string targetName)
		{
			if (string.IsNullOrEmpty(nowHostName))
			{
				return string.Empty;
			}

			List<string> hostNames = new List<string>();
			hostNames.AddRange(nowHostName.Split(new char[] { ',' }));

			if (hostNames.Count == 0)
			{
				return nowHostName;
			}

			// Scans from the end and returns the last item that differs from targetName. For
			// example, "A,B,C" with target "C" gives "B", and "A,C" with target "A" gives "C".
			for (int i = hostNames.Count - 1; i >= 0; i--)
			{
				if (!hostNames[i].Equals(targetName))
				{
					return hostNames[i];
				}
			}

			// Reached when every item equals targetName, such as "C,C" with target "C".
			return string.Empty;
		}
	}

	/// <summary>
	/// プレス用長リレーの競技結果のプレス機能を提供します。
	/// </summary>
	internal class PressLongRelayRace
	{
		/// <summary>
		/// プレスを実行する契機を表します。
		/// </summary>
		internal enum PressType
		{
			/// <summary>
			/// 確定操作前
			/// </summary>
			BeforeRegist = 0,
			/// <summary>
			/// 確定操作後
			/// </summary>
			AfterRegist = 1,
		}

		/// <summary>
		/// プレスを実行します。
		/// </summary>
		/// <param name="type">プレスの種類</param>
		/// <param name="taikaiNo">大会番号</param>
		/// <param name="data">MN00900EventDetailデータ</param>
		internal static void ExecutePress(PressType type, int taikaiNo, MiteVio.DRADEBEX.ClientUtilities.SharedDataSchema.MN00900AndSomeData data)
		{
			try
			{
				// When the observation flag is off, no query or registration happens at all.
				if (!CoreGadgets.PrimaryGears.IsUnderObservationForPressWriting)
				{
					return;
				}
				switch (type)
				{
					case PressType.BeforeRegist: BeforeRegist(taikaiNo, data); break;
					case PressType.AfterRegist: AfterRegist(taikaiNo, data); break;
				}
			}
			catch (Exception ex)
			{
				// Any exception from querying, formatting or registering is written to the trace
				// log and not rethrown, so a press failure does not stop the caller.
				CoreGadgets.Utilities.LogSender.SendTraceLog(CoreGadgets.Utilities.TraceType.E, ex);
			}
		}

		/// <summary>
		/// プレス情報をレジストリへ書き込みます。
		/// </summary>
		/// <param name="fileName">ファイル名</param>
		/// <param name="body">本文</param>
		private static void PressRegister(string fileName, string body)
		{
			//レジストリ記載
			CoreGadgets.MissionAssistant.ExtraImage.ExtraImageRecorder.Register(
				new CoreGadgets.MissionAssistant.ExtraImage.ExtraImageData
				{
					DataType = CoreGadgets.MissionAssistant.ExtraImage.DataType.Press,
					RequestType = CoreGadgets.MissionAssistant.ExtraImage.RequestType.Unspecified,
					TargetFilePath = fileName,
					OptionalData = body
				});

		}

		/// <summary>
		/// 確定前の処理
		/// </summary>
		/// <param name="taikaiNo">大会番号</param>
		/// <param name="data">MN00900EventDetailデータ</param>
		private static void BeforeRegist(int taikaiNo, MiteVio.DRADEBEX.ClientUtilities.SharedDataSchema.MN00900AndSomeData data)
		{
			//ファイルの内容
			StringBuilder contentStr = new StringBuilder();
			//デバック用ログ
			StringBuilder logStr = new StringBuilder();
			//ファイル名
			string fileName = MakeFileName(taikaiNo, data, "C", "P");
			//データの取得
			List<SQL_SEL1611Unit> resultList = GetResultData(taikaiNo, data);
			//WHERE句
			List<SQL_SEL1611Unit> wheresResultList = resultList.FindAll(
				x => x.KIROKU != decimal.MinValue && x.KIROKU != 0);
			//ソート句
			wheresResultList.Sort(
				(x, y) =>
				{
					// Rank 0 is mapped to int.MaxValue so unranked rows sort after ranked ones.
					// Rows with equal rank are ordered by lane.
					int result = 0;
					int xJYUNI = x.JYUNI == 0 ? int.MaxValue : x.JYUNI;
					int yJYUNI = y.JYUNI == 0 ? int.MaxValue : y.JYUNI;
					result = xJYUNI - yJYUNI;
					if (result != 0)
					{
						return result;
					}
					return x.LANE - y.LANE;
				});

			//一時データの取得
			SQL_SEL060a commentList = CoreGadgets.DataAccess.ResultRegistration.ExecuteSQL_SEL060a();

			// The header, file name and body go to Trace output as a debug log. They are separate
			// from the registered content.
			logStr.AppendLine(string.Format("▼▼▼{0}確定前結果リスト　プレス開始▼▼▼", data.KYOGIMEI));
			logStr.AppendLine(string.Format("FileName:{0}", fileName));

			string text;
			try
			{
				text = CoreGadgets.PrimaryGears.MissionSettings["Field"]["Comment"].Value;
			}
			catch
			{
				// If the configured absence comment can't be read, "DNS" is used as the absence
				// label.
				text = "DNS";
			}
			// A running number appended to each row's team key. It counts rows in sorted order,
			// starting at 1.
			int order = 1;

			foreach (SQL_SEL1611Unit unit in wheresResultList)
			{
				// Each row starts with the six-digit zero-padded SYOZOKUNO followed by the running
				// number, so SYOZOKUNO 12 on the first row gives "0000121". Lane and rank follow,
				// with rank empty when it is 0.
				StringBuilder sb = new StringBuilder();

				//レベル
				sb.Append(unit.SYOZOKUNO.ToString().PadLeft(6, '0') + (order++));
				sb.Append(",");

				//フィールド順位
				sb.Append(unit.LANE);
				sb.Append(",");

				//競技成績順位
				sb.Append(unit.JYUNI == 0 ? string.Empty : unit.JYUNI.ToString());
				sb.Append(",");

				//記録
				int decimalPoint = 0;
				decimal record = unit.KIROKU == decimal.MinValue ? 0 : unit.KIROKU;
				string[] recordStr = CoreGadgets.MissionAssistant.RecordConverter.ConvertToStringArray(data.KIROKUKUBUN, decimalPoint, record);
				for (int i = 0; i < recordStr.Length; i++)
				{
					recordStr[i] = recordStr[i].PadLeft(2, '0');
				}
				string score = string.Join("", recordStr);
				if (score.Length > 7)
				{
					score = score.Substring(score.Length - 7);
				}
				score = score.PadLeft(7, '0');
				sb.Append(",");

				//連記データ
				sb.Append(string.Empty);
				sb.Append(",");

				//レーン同距離データ
				sb.Append(string.Empty);
				sb.Append(",");

				//備考番号
				string comment = GetCommentString(unit.RCOMMENT, commentList);
				// For absent entries, the configured absence label goes before any looked-up
				// abbreviations.
				if (unit.SYUKKETU == CoreGadgets.CodeMap.GenericCodeMap.GroupOf("Attendance")["Absence"].Code)
				{
					comment = comment.Length > 0 ? string.Join(",", new string[] { text, comment }) : text;
				}
				// Commas inside the comment are turned into spaces so they don't split the row
				// into extra fields. For example, "DQ,FS" is padded to "DQ ,FS " and written as
				// "DQ  FS ".
				sb.Append(RemakeCommentString(comment).Replace(",", " "));

				contentStr.AppendLine(sb.ToString());
			}

			logStr.AppendLine(contentStr.ToString());
			logStr.AppendLine("▲▲▲プレス終了▲▲▲");

			System.Diagnostics.Trace.WriteLine(logStr.ToString());

			// File name and body go to ExtraImageRecorder as Press data.
			PressRegister(fileName, contentStr.ToString());
		}

		/// <summary>
		/// 確定後の処理
		/// </summary>
		/// <param name="taikaiNo">大会番号</param>
		/// <param name="data">MN00900EventDetailデータ</param>
		private static void AfterRegist(int taikaiNo, MiteVio.DRADEBEX.ClientUtilities.SharedDataSchema.MN00900AndSomeData data)
		{
			//ファイルの内容
			StringBuilder contentStr = new StringBuilder();
			//デバック用ログ
			StringBuilder logStr = new StringBuilder();
			//ファイル名
			string fileName = MakeFileName(taikaiNo, data, "C", "R");
			//データの取得
			List<SQL_SEL1611Unit> resultList = GetResultData(taikaiNo, data);
			//ソート句
			resultList.Sort((x, y) =>
				{
					int result = 0;
					// Unlike the before-confirmation path, rows are not filtered here, and absent
					// rows are moved to the end before rank is compared. Remaining rows are
					// ordered by SYUKKETU code, then by rank with 0 last, then by lane.
					int xSYUKKETU = x.SYUKKETU == CoreGadgets.CodeMap.GenericCodeMap.GroupOf("Attendance")["Absence"].Code ? int.MaxValue : x.SYUKKETU;
					int ySYUKKETU = y.SYUKKETU == CoreGadgets.CodeMap.GenericCodeMap.GroupOf("Attendance")["Absence"].Code ? int.MaxValue : y.SYUKKETU;
					result = xSYUKKETU - ySYUKKETU;
					if (result != 0)
					{
						return result;
					}
					int xJYUNI = x.JYUNI == 0 ? int.MaxValue : x.JYUNI;
					int yJYUNI = y.JYUNI == 0 ? int.MaxValue : y.JYUNI;
					result = xJYUNI - yJYUNI;
					if (result != 0)
					{
						return result;
					}
					return x.LANE - y.LANE;
				});

			//一時データの取得
			SQL_SEL060a commentList = CoreGadgets.DataAccess.ResultRegistration.ExecuteSQL_SEL060a();

			logStr.AppendLine(string.Format("▼▼▼{0}確定後結果リスト　プレス開始▼▼▼", data.KYOGIMEI));
			logStr.AppendLine(string.Format("FileName:{0}", fileName));

			string text;
			try
			{
				text = CoreGadgets.PrimaryGears.MissionSettings["Field"]["Comment"].Value;
			}
			catch
			{
				text = "DNS";
			}
			int order = 1;

			// Rows are formatted exactly as in BeforeRegist. Only the file code "R", the log
			// header and the sort differ.
			foreach (SQL_SEL1611Unit unit in resultList)
			{
				StringBuilder sb = new StringBuilder();

				//レベル
				sb.Append(unit.SYOZOKUNO.ToString().PadLeft(6, '0') + (order++));
				sb.Append(",");

				//フィールド順位
				sb.Append(unit.LANE);
				sb.Append(",");

				//競技成績順位
				sb.Append(unit.JYUNI == 0 ? string.Empty : unit.JYUNI.ToString());
				sb.Append(",");

				//記録
				int decimalPoint = 0;
				decimal record = unit.KIROKU == decimal.MinValue ? 0 : unit.KIROKU;
				string[] recordStr = CoreGadgets.MissionAssistant.RecordConverter.ConvertToStringArray(data.KIROKUKUBUN, decimalPoint, record);
				for (int i = 0; i < recordStr.Length; i++)
				{
					recordStr[i] = recordStr[i].PadLeft(2, '0');
				}
				string score = string.Join("", recordStr);
				if (score.Length > 7)
				{
					score = score.Substring(score.Length - 7);
				}
				score = score.PadLeft(7, '0');
				sb.Append(",");

				//連記データ
				sb.Append(string.Empty);
				sb.Append(",");

				//レーン同距離データ
				sb.Append(string.Empty);
				sb.Append(",");

				//備考番号
				string comment = GetCommentString(unit.RCOMMENT, commentList);
				if (unit.SYUKKETU == CoreGadgets.CodeMap.GenericCodeMap.GroupOf("Attendance")["Absence"].Code)
				{
					comment = comment.Length > 0 ? string.Join(",", new string[] { text, comment }) : text;
				}
				sb.Append(RemakeCommentString(comment).Replace(",", " "));

				contentStr.AppendLine(sb.ToString());
			}

			logStr.AppendLine(contentStr.ToString());
			logStr.AppendLine("▲▲▲プレス終了▲▲▲");

			System.Diagnostics.Trace.WriteLine(logStr.ToString());

			PressRegister(fileName, contentStr.ToString());
		}

		/// <summary>
		/// プレス対象データを取得します。
		/// </summary>
		/// <param name="taikaiNo">大会番号</param>
		/// <param name="data">MN00900EventDetailデータ</param>
		private static List<SQL_SEL1611Unit> GetResultData(int taikaiNo, MiteVio.DRADEBEX.ClientUtilities.SharedDataSchema.MN00900AndSomeData data)
		{
			SQL_SEL1611Parameters parameters = new SQL_SEL1611Parameters();
			parameters.TAIKAINO = taikaiNo;
			parameters.KYOGINO = data.KYOGINO;
			parameters.SUBNO = data.SUBNO;
			parameters.ROUNDNO = data.ROUNDNO;
			parameters.KUMINO = data.KUMINO;

			// The query results are copied into a new list so they can be sorted in place.
			return new List<SQL_SEL1611Unit>(CoreGadgets.DataAccess.Press.ExecuteSQL_SEL1611(parameters).Items);
		}

		/// <summary>
		/// データファイル名を作成します。
		/// </summary>
		/// <param name="taikaiNo">大会番号</param>
		/// <param name="data">MN00900EventDetailデータ</param>
		/// <param name="code1">ファイル名の第一コード</param>
		/// <param name="code2">ファイル名の第二コード</param>
		/// <returns>ファイル名</returns>
		private static string MakeFileName(int taikaiNo, MiteVio.DRADEBEX.ClientUtilities.SharedDataSchema.MN00900AndSomeData data, string code1, string code2)
		{
			//SQL_SEL1601用パラメータクラスの作成
			SQL_SEL1601Parameters Param = new SQL_SEL1601Parameters();
			//SQL_SEL1601用パラメータクラスに値を設定
			Param.TAIKAINO = taikaiNo;
			Param.KYOGINO = data.KYOGINO;

			//SQL_SEL1601を発行し、SQL_SEL1601クラスを取得します
			SQL_SEL1601 SQL_SEL1601 = CoreGadgets.DataAccess.Press.ExecuteSQL_SEL1601(Param);


			// Only the first row of SQL_SEL1601 is used. For example, with SYUMOKUNO 123, SUBNO 1,
			// SYUBETUNO 4, SEIBETUNO 1, code1 "C", code2 "P", a final with one heat gives "C" +
			// "00012301" + "000041" + "P" + "4" + "00" + yyMMddHHmmss.
			string code3 = SQL_SEL1601[0].SYUMOKUNO.ToString();
			code3 = code3.PadLeft(6, (char)'0');

			string code4 = data.SUBNO.ToString();
			code4 = code4.PadLeft(2, (char)'0');

			//種別番号を取り出す
			string code5 = SQL_SEL1601[0].SYUBETUNO.ToString();
			code5 = (code5).PadLeft(5, '0');

			//変数の結合
			code3 = code3 + code4;
			code5 = code5 + SQL_SEL1601[0].SEIBETUNO.ToString();

			//ラウンド判別
			string code6;
			// Round digit: preliminaries of any stage share "1", quarterfinal "2", semifinal "3",
			// final "4", time race "5", and anything else "0".
			if (data.ROUNDNO == CoreGadgets.CodeMap.GenericCodeMap.GroupOf("RoundCode")["FirstPreliminary"].Code)
			{
				//予選
				code6 = "1";

			}
			else if (data.ROUNDNO == CoreGadgets.CodeMap.GenericCodeMap.GroupOf("RoundCode")["SecondPreliminary"].Code)
			{
				//2次予選
				code6 = "1";

			}
			else if (data.ROUNDNO == CoreGadgets.CodeMap.GenericCodeMap.GroupOf("RoundCode")["ThirdPreliminary"].Code)
			{
				//3次予選
				code6 = "1";

			}
			else if (data.ROUNDNO == CoreGadgets.CodeMap.GenericCodeMap.GroupOf("RoundCode")["Quarterfinal"].Code)
			{
				//準々決勝
				code6 = "2";

			}
			else if (data.ROUNDNO == CoreGadgets.CodeMap.GenericCodeMap.GroupOf("RoundCode")["Semifinal"].Code)
			{
				//準決勝
				code6 = "3";

			}
			else if (data.ROUNDNO == CoreGadgets.CodeMap.GenericCodeMap.GroupOf("RoundCode")["Final"].Code)
			{
				//決勝
				code6 = "4";
			}
			else if (data.ROUNDNO == CoreGadgets.CodeMap.GenericCodeMap.GroupOf("RoundCode")["TimeRace"].Code)
			{
				//タイムレース
				code6 = "5";
			}
			else
			{
				//上記以外なら０固定
				code6 = "0";
			}

			//組番号を格納
			string code7 = data.KUMINO.ToString();
			//決勝なら
			if (data.ROUNDNO == CoreGadgets.CodeMap.GenericCodeMap.GroupOf("RoundCode")["Final"].Code)
			{
				//決勝組数を取得し１組なら変数に00をセット（SQL_SEL1602）
				SQL_SEL1602 SQL_SEL1602;
				SQL_SEL1602Parameters Param2 = new SQL_SEL1602Parameters();
				Param2.TAIKAINO = taikaiNo;
				Param2.KYOGINO = data.KYOGINO;
				Param2.SUBNO = data.SUBNO;
				Param2.ROUNDNO = data.ROUNDNO;
				SQL_SEL1602 = CoreGadgets.DataAccess.Press.ExecuteSQL_SEL1602(Param2);

				// A final run as a single heat uses heat code "00" in place of its KUMINO.
				if (SQL_SEL1602[0].COUNT == 1)
				{
					code7 = "00";
				}
			}

			//レングス＆パッド
			code7 = code7.PadLeft(2, '0');

			//ファイル名結合
			return string.Format("{0}{1}{2}{3}{4}{5}{6}", code1, code3, code5, code2, code6, code7, DateTime.Now.ToString("yyMMddHHmmss"));
		}

		/// <summary>
		/// 備考欄の文字列を取得します
		/// </summary>
		/// <param name="commentNoStr">備考欄コードのカンマ区切りの文字列</param>
		/// <param name="data">備考テーブルのデータ</param>
		/// <returns>文字列</returns>
		private static string GetCommentString(string commentNoStr, MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators.SQL_SEL060a data)
		{
			//配列データを格納する
			if (commentNoStr != null && commentNoStr.Length > 0)
			{
				// Codes are split on commas. Empty entries are skipped, and a code with no
				// matching COMMENTNO adds nothing, so "3,7" where only 3 exists gives just that
				// one abbreviation.
				string[] comments = commentNoStr.Split(new char[] { ',' });
				StringBuilder text = new StringBuilder();
				for (int i = 0; i < comments.Length; i++)
				{

					//配列のデータを読み出す
					if (!string.IsNullOrEmpty(comments[i]))
					{
						// A non-numeric code makes Convert.ToInt32 throw FormatException, which
						// propagates up to ExecutePress.
						foreach (SQL_SEL060aUnit dr in data)
						{
							//コードと一致したら
							if (dr.COMMENTNO == Convert.ToInt32(comments[i]))
							{
								// Every abbreviation gets a leading comma. The first one is
								// stripped after the loop.
								text.Append(",");
								text.Append(dr.COMMENTRYAKU);
								break;
							}
						}
					}
				}
				string result = text.ToString();
				if (result.Length != 0)
				{
					result = result.Remove(0, 1);
				}
				return result;
			}

			// A null or empty code string gives an empty string rather than null.
			return "";
		}

		/// <summary>
		/// コメントの文字列に半角スペースを付加し、3文字分にして返却します。
		/// </summary>
		/// <param name="comment">コメントの文字列</param>
		/// <returns>出力用のコメントの文字列</returns>
		private static string RemakeCommentString(string comment)
		{
			// An empty comment splits into one empty item, which is padded to three spaces.
			string[] comments = comment.Split(new char[] { ',' });
			for (int i = 0; i < comments.Length; i++)
			{
				// Items shorter than three characters are padded with spaces. Longer items are
				// left as they are.
				comments[i] = comments[i].PadRight(3,' ');
			}
			return string.Join(",", comments);
		}
	}

	/// <summary>
	/// 結果リストの表示ダイアログにおける、ソートルールを制御する比較クラスです。
	/// </summary>
	internal class ComparerIntegrate : System.Collections.Generic.IComparer<IntegrateDataUnit>
	{
		/// <summary>
		/// ソート順を指定します。
		/// </summary>
		/// <param name="type">Ascending:昇順, Descending:降順</param>
		public void SetSortType(System.Windows.Forms.SortOrder type)
		{
			// Affects every later Compare call, so set it before starting a sort.
			_sortOrder = type;

		}

		/// <summary>
		/// ソートのルールを指定します。
		/// </summary>
		/// <param name="key">SortKey</param>
		public void SetSortKey(SortKey key)
		{
			_sortKey = key;
		}

		private System.Windows.Forms.SortOrder _sortOrder = System.Windows.Forms.SortOrder.Ascending;
		private SortKey _sortKey;

		/// <summary>
		/// コンストラクタ
		/// </summary>
		public ComparerIntegrate()
		{
			// Default key means that Compare orders by team number only.
			_sortOrder = System.Windows.Forms.SortOrder.Ascending;
			_sortKey = SortKey.Default;
		}

		/// <summary>
		/// デフォルトのコンストラクタを呼び出しませんので、注意が必要です。
		/// </summary>
		/// <param name="type">ソート順</param>
		/// <param name="key">ソートのルール</param>
		public ComparerIntegrate(System.Windows.Forms.SortOrder type, SortKey key)
		{
			_sortOrder = type;
			_sortKey = key;
		}

		/// <summary>
		/// ２つのレコードを比較し、
		/// ２つのレコードにおいて値の関係性を返します。
		/// </summary>
		/// <param name="x">比較対象の結果オブジェクト</param>
		/// <param name="y">被比較対象の結果オブジェクト</param>
		public int Compare(IntegrateDataUnit x, IntegrateDataUnit y)
		{
			// x、yの値が等しい場合は"0"
			// x > y なら値は正
			// x < y なら値は負
			int result = 0;


			// Only SortKey.Order uses the multi-step rank comparison. Every other key compares
			// TEAMNO.
			if (_sortKey == SortKey.Order)
			{
				result = CompareOrderAsc(x, y);
			}
			else
			{
				result = x.TEAMNO - y.TEAMNO;
			}

			// ソートの方向が降順なら正負を反転
			if (_sortOrder == System.Windows.Forms.SortOrder.Descending)
			{
				// Descending negates whichever comparison was chosen, including the TEAMNO
				// tie-break.
				result = result * -1;
			}

			return result;
		}

		/// <summary>
		/// 順位によるソートを行います。
		/// </summary>
		/// <param name="x">結果オブジェクト</param>
		/// <param name="y">結果オブジェクト</param>
		/// <returns>比較結果</returns>
		public int CompareOrderAsc(IntegrateDataUnit x, IntegrateDataUnit y)
		{
			int result = 0;


			//1.欠場は最後尾にする。
			int xSYUKKETU = x.SYUKKETU == CoreGadgets.CodeMap.GenericCodeMap.GroupOf("Attendance")["Absence"].Code ? int.MaxValue : x.SYUKKETU;
			// The absence code is mapped to int.MaxValue so absent rows go last. Other attendance
			// codes are compared by value.
			int ySYUKKETU = y.SYUKKETU == CoreGadgets.CodeMap.GenericCodeMap.GroupOf("Attendance")["Absence"].Code ? int.MaxValue : y.SYUKKETU;
			result = xSYUKKETU - ySYUKKETU;
			if (result != 0)
			{
				return result;
			}

			//2.JUNIで比較をする
			result = this.CompareValue(x.JYUNI, y.JYUNI);
			// Ranks use CompareValue(int), so rank 0 sorts after every ranked row.
			if (result != 0)
			{
				return result;
			}

			//３．記録が設定されている行を小さい値にする。
			//＜記録がセット済み＞
			xSYUKKETU = x.KIROKU <= 0 ? int.MaxValue : 0;
			// KIROKU of zero, below zero or decimal.MinValue gives int.MaxValue, so rows without a
			// positive record sort after rows with one.
			ySYUKKETU = y.KIROKU <= 0 ? int.MaxValue : 0;
			result = xSYUKKETU - ySYUKKETU;
			if (result != 0)
			{
				return result;
			}

			//４．OPENFLGで比較する
			result = x.OPENFLG - y.OPENFLG;
			// Rows with equal records are then split by OPENFLG, with the smaller value first.
			if (result != 0)
			{
				return result;
			}

			//5.記録 小数点以下３桁までの端数切り捨てで比較
			result = this.CompareValue(x.KIROKU, y.KIROKU);
			// Records are compared to three decimal places. Equal records fall through to team
			// number.
			if (result != 0)
			{
				return result;
			}

			//6.チーム番号で比較
			return x.TEAMNO - y.TEAMNO;
		}

		/// <summary>
		/// 値の比較をし、値の大小を返します
		/// </summary>
		/// <param name="x">値１</param>
		/// <param name="y">値２</param>
		/// <returns>値の大小結果</returns>
		public int CompareValue(decimal x, decimal y)
		{
			//NOTE
			//x、yとも小数点以下第３位までをチェックし、小数点以下第４位以下は切り捨てして数値化
			//数値比較：ゼロ、未設定値(decimal.MinValue)は正の無限大値として扱う


			x = (x == decimal.MinValue) ? 0 : x;	//記録が未設定値ならゼロ
			// The unset marker becomes zero so that it takes the zero-as-last rule below.
			y = (y == decimal.MinValue) ? 0 : y;	//記録が未設定値ならゼロ
			// Truncation drops digits past the third decimal, so 12.3456 and 12.3459 both become
			// 12345 and compare equal. Values beyond about ±2147483.647 make Convert.ToInt32 throw
			// OverflowException.
			int intx = Convert.ToInt32(Math.Truncate(x * 1000));	//x値を１０００倍して小数点以下を切り捨て
			int inty = Convert.ToInt32(Math.Truncate(y * 1000));	//y値を１０００倍して小数点以下を切り捨て

			//ゼロの時は正の無限大
			if (intx == 0)
			{
				// Zero, including values below 0.001 after truncation, is treated as largest and
				// sorts last.
				intx = Int32.MaxValue;
			}
			if (inty == 0)
			{
				inty = Int32.MaxValue;
			}

			// Smaller positive values come first, so 10.5 sorts before 11.2.
			return intx - inty;
		}

		/// <summary>
		/// 値の比較をし、値の大小を返します
		/// </summary>
		/// <param name="x">値１</param>
		/// <param name="y">値２</param>
		/// <returns>値の大小結果</returns>
		public int CompareValue(int x, int y)
		{
			int intx = x;
			int inty = y;

			//ゼロの時は正の無限大
			if (intx == 0)
			{
				// Zero is mapped to int.MaxValue so unset values such as rank 0 sort after every
				// set value.
				intx = Int32.MaxValue;
			}
			if (inty == 0)
			{
				inty = Int32.MaxValue;
			}

			return intx - inty;
		}
	}
}
