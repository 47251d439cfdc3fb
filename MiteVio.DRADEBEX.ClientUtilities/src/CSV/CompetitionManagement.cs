/*
 * Writes one competition's data, chosen by competition number, to Shift-JIS CSV files: events,
 * affiliations, historical records (as three files), athletes, combined-event breakdowns and
 * teams. Most methods set TAIKAINO on a query parameter object and run it through
 * DataAccessClient.Evaluate. They then write a header from DataFormatter's definition for the data
 * kind, followed by one comma-joined line per result row. The shared CSVDataAccess.TotalProgress
 * is set before each file is written, and ReportProgress(1) is called on each loop pass.
 * OutputAthletes and OutputTeam read the PbSb/UsePbSb mission setting to choose between the normal
 * layout and the PB/SB layout.
 */
namespace MiteVio.DRADEBEX.ClientUtilities.CSV
{
	using System;
	using System.IO;
	using System.Text;
	using System.Linq;
	using System.Data;
	using System.Collections.Generic;

	using MiteVio.DRADEBEX.CoreGadgets.DataAccess;
	using MiteVio.DRADEBEX.CoreGadgets.MissionAssistant;
	using MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators;
	using MiteVio.DRADEBEX.CoreGadgets;

	/// <summary>
	/// 競技会管理CSV入出力処理に対する提供クラス
	/// </summary>
	internal static partial class CompetitionManagement
	{
		/// <summary>
		/// 試技会管理DLL 共通定数 : 記録区分　標準記録入力(秒.１００）
		/// </summary>
		private const Int32 CS_KYOUGI_CSV_HYOUJYUN_KIROKU_KB_A = 7;

		/// <summary>
		/// 試技会管理DLL 共通定数 : 記録区分　標準記録入力（分：秒.１００） 
		/// </summary>
		private const Int32 CS_KYOUGI_CSV_HYOUJYUN_KIROKU_KB_B = 8;

		/// <summary>
		/// 試技会管理DLL 共通定数 : 歴代記録区分（２＝メモ欄）
		/// </summary>
		private const Int32 CS_REKIDAI_CSV_KIROKU_KB = 3;

		/// <summary>
		/// 試技会管理DLL 共通定数 : 歴代記録ラップ区分（２＝メモ欄）
		/// </summary>
		private const Int32 CS_REKIDAI_RAP_CSV_KIROKU_KB = 3;

		/// <summary>
		/// 試技会管理DLL 共通定数 : 歴代記録混成区分（２＝メモ欄）
		/// </summary>
		private const Int32 CS_REKIDAI_KONSEI_CSV_KIROKU_KB = 3;

		/// <summary>
		/// 試技会管理DLL 共通定数 : チーム情報　自己記録区分（メモ欄を使用する）
		/// </summary>
		private const Int32 CS_TEAM_CSV_JIKO_KIROKU_KB = 12;

		/// <summary>
		/// 試技会管理DLL 共通定数 : 自己記録区分 「 PB 」
		/// </summary>
		private const String CS_COMMENTRYAKU_PB = "PB";

		/// <summary>
		/// 試技会管理DLL 共通定数 : 自己記録区分 「 SB 」
		/// </summary>
		private const String CS_COMMENTRYAKU_SB = "SB";

		/// <summary>
		/// 試技会管理DLL 共通定数 : チーム情報　自己記録区分（メモ欄を使用する）
		/// </summary>
		private const Int32 CS_TEAM_CSV_PBSB_JIKO_KIROKU_KB = 12;

		/// <summary>
		/// 試技会管理DLL 共通定数 : チーム情報　自己記録区分（ＰＢ記録を使用する）
		/// </summary>
		private const Int32 CS_TEAM_CSV_PBSB_PERSONAL_BEST_KIROKU_KB = 15;

		/// <summary>
		/// 試技会管理DLL 共通定数 : チーム情報　自己記録区分（ＳＢ記録を使用する）
		/// </summary>
		private const Int32 CS_TEAM_CSV_PBSB_SEASONAL_BEST_KIROKU_KB = 17;

		/// <summary>
		/// 試技会管理DLL 共通定数 : 国籍区分 6：その他
		/// </summary>
		private const Int32 CS_KOKUSEKI_6 = 6;

		/// <summary>
		///  試技会管理DLL 共通定数 : 国籍JPN
		/// </summary>
		private const String CS_KOKUSEKI_JAPAN = "JPN";

		/// <summary>
		/// 試技会管理DLL 共通定数 : CSV読み込みにおける英字タイトル（競技者名）
		/// </summary>
		private const String CS_CSV_TITLE_KYOUGISHAMEI_E = "競技者名英字";

		/// <summary>
		/// 試技会管理DLL 共通定数 : CSV読み込みにおける英字タイトル（チーム名）
		/// </summary>
		private const String CS_CSV_TITLE_TEAMMEI_E = "チーム名英字";

		/// <summary>
		/// 試技会管理DLL 共通定数 : CSV読み込みにおける英字タイトル（所属名）
		/// </summary>
		private const String CS_CSV_TITLE_SHOZOKUMEI_E = "所属名英字";

		/// <summary>
		/// 試技会管理DLL 共通定数 : TEAM_INF列名（チーム名英字）
		/// </summary>
		private const String CS_CSV_COLNAME_TEAMMEI_E = "TEAMMEI_E";

		/// <summary>
		/// 競技種目CSV出力を行います。
		/// </summary>
		/// <param name="ctdParamOutputData">出力に必要なデータ</param>
		internal static void OutputAthleticEvent(ContextData ctdParamOutputData)
		{
			// Only the first entry of Paths is used as the target file, and Kind picks the header
			// definition written below.
			var roDataKind = ctdParamOutputData.Kind;
			var strOutputPath = ctdParamOutputData.Paths[0];

			#region 引数チェック
			// The competition number is copied without any check and becomes the query's TAIKAINO
			// filter.
			Int32 roTaikaiNo = ctdParamOutputData.CompetitionNo;
			#endregion

			SQL_SELf109 sqlSELf109Evaluator =
			 new SQL_SELf109(new SQL_SELf109Parameters());
			sqlSELf109Evaluator.Parameters.TAIKAINO = roTaikaiNo;
			// Query Evaluatorにパラメータを渡して、クエリの評価・実行をDA層に依頼。
			DataAccessClient.Evaluate(sqlSELf109Evaluator);

			// Only the first table of the result set is read, and each of its rows becomes one CSV
			// line in column order.
			DataTable AthleticEventInfDt = sqlSELf109Evaluator.ResultSet.Tables[0];

			// The total equals the data row count; the header line is not counted, which matches
			// the one ReportProgress(1) per loop pass.
			CSVDataAccess.TotalProgress = AthleticEventInfDt.Rows.Count;
			// 引数の内容でファイルを新規作成します。
			using (var writer = new StreamWriter(File.Open(strOutputPath, System.IO.FileMode.Create, FileAccess.Write), Encoding.GetEncoding("shift-jis")))
			{
				//競技種目情報のタイトル行（ヘッダー行）を生成
				writer.WriteLine(DataFormatter.GetDataDefinitionOf(roDataKind).Format);

				//処理前に、マスタデータのキャッシュを更新
				RecordAdapter.ReloadMasterData();

				//競技種目情報データ行を生成
				foreach (DataRow dr in AthleticEventInfDt.Rows)
				{
					//プログレスバーの進捗(指定した値分)
					CSVDataAccess.ReportProgress(1);

					// Values come out in the table's column order, so the index constants below
					// address columns by position; at least nine columns are needed for index
					// eight.
					String[] rowValues = Utility.ExtractColumnDataOfRow(dr, dr.Table.Columns);

					// Columns at positions seven and eight have every colon turned into a period,
					// so 1:02.35 becomes 1.02.35; null or empty values are left as they are.
					if (!String.IsNullOrEmpty(rowValues[CS_KYOUGI_CSV_HYOUJYUN_KIROKU_KB_A]))
					{
						rowValues[CS_KYOUGI_CSV_HYOUJYUN_KIROKU_KB_A] = rowValues[CS_KYOUGI_CSV_HYOUJYUN_KIROKU_KB_A].Replace(":", ".");
					}
					if (!String.IsNullOrEmpty(rowValues[CS_KYOUGI_CSV_HYOUJYUN_KIROKU_KB_B]))
					{
						rowValues[CS_KYOUGI_CSV_HYOUJYUN_KIROKU_KB_B] = rowValues[CS_KYOUGI_CSV_HYOUJYUN_KIROKU_KB_B].Replace(":", ".");
					}

					// Values are joined with bare commas; no quoting is added here.
					writer.WriteLine(String.Join(",", rowValues));
				}
			}
		}

		/// <summary>
		/// 所属情報CSV出力を行います。
		/// </summary>
		/// <param name="ctdParamOutputData">出力に必要なデータ</param>
		internal static void OutputBelonging(ContextData ctdParamOutputData)
		{
			// Belonging output only runs the query for the competition and passes the data kind,
			// the first path and the first result table to Utility.OutputShozokuInf.
			SQL_SELf10a sqlSELf10aEvaluator =
			 new SQL_SELf10a(new SQL_SELf10aParameters());
			sqlSELf10aEvaluator.Parameters.TAIKAINO = ctdParamOutputData.CompetitionNo;
			// Query Evaluatorにパラメータを渡して、クエリの評価・実行をDA層に依頼。
			DataAccessClient.Evaluate(sqlSELf10aEvaluator);

			Utility.OutputShozokuInf
				(ctdParamOutputData.Kind,
				ctdParamOutputData.Paths[0],
				sqlSELf10aEvaluator.ResultSet.Tables[0]);
		}

		/// <summary>
		/// 歴代記録データ入出力を行います
		/// </summary>
		/// <param name="ctdParamOutputData">出力に必要なデータ</param>
		internal static void OutputSuccessiveRecord(ContextData ctdParamOutputData)
		{
			#region 引数チェック
			Int32 roTaikaiNo = ctdParamOutputData.CompetitionNo;
			#endregion
			var successiveRecordCsvPath = ctdParamOutputData.Paths[0];

			// The first path serves as a base name: its directory and extensionless file name are
			// combined and given three suffixes. For example, out\rec.csv yields
			// out\rec_REKIDAI.csv, out\rec_REKIDAI_LAP.csv and out\rec_REKIDAI_KONSEI.csv, and the
			// base path itself is not opened here.
			var successiveDirPath = Path.Combine(
				Path.GetDirectoryName(successiveRecordCsvPath),
				Path.GetFileNameWithoutExtension(successiveRecordCsvPath)
			);
			var eachSuccessivePath = successiveDirPath + "_REKIDAI.csv";
			var lapSuccessivePath = successiveDirPath + "_REKIDAI_LAP.csv";
			var mixedSuccessivePath = successiveDirPath + "_REKIDAI_KONSEI.csv";

			// SQL_SELf10b を実行し、歴代記録データCSVを出力する
			SQL_SELf10b sqlSELf10bEvaluator =
				new SQL_SELf10b(new SQL_SELf10bParameters());
			sqlSELf10bEvaluator.Parameters.TAIKAINO = roTaikaiNo;
			DataAccessClient.Evaluate(sqlSELf10bEvaluator);

			DataTable successiveRecordDt = sqlSELf10bEvaluator.ResultSet.Tables[0];
			// TotalProgress is set here to this file's row count, and each helper called below
			// sets it again for its own file.
			CSVDataAccess.TotalProgress = successiveRecordDt.Rows.Count;
			// FileMode.Create truncates an existing file of the same name, and the writer is
			// disposed, which flushes it, before the lap file is produced.
			using (var writer = new StreamWriter(File.Open(eachSuccessivePath, System.IO.FileMode.Create, FileAccess.Write), Encoding.GetEncoding("shift-jis")))
			{
				// データタイトル行を書き込み
				writer.WriteLine(DataFormatter.GetDataDefinitionOf(DataKind.SuccessiveRecord).Format);

				DataRowCollection rowCollection = successiveRecordDt.Rows;

				//処理前に、マスタデータのキャッシュを更新
				RecordAdapter.ReloadMasterData();

				foreach (DataRow dr in rowCollection)
				{
					//プログレスバーの進捗(指定した値分)
					CSVDataAccess.ReportProgress(1);

					String[] rowValues = Utility.ExtractColumnDataOfRow(dr, dr.Table.Columns);

					//記録区分が時分秒の場合、小数点部分を「.」に置き換える
					if (!String.IsNullOrEmpty(rowValues[CS_REKIDAI_CSV_KIROKU_KB]))
					{
						// Position three holds the value that gets colons turned into periods
						// here; it is the same rule as the event output, applied at a different
						// index.
						rowValues[CS_REKIDAI_CSV_KIROKU_KB] = rowValues[CS_REKIDAI_CSV_KIROKU_KB].Replace(":", ".");
					}

					writer.WriteLine(String.Join(",", rowValues));
				}
			}

			if (!String.IsNullOrEmpty(lapSuccessivePath))
			{
				// The lap file and then the combined file are written after the main file is
				// closed, each with its own query for the same competition number.
				OutputSuccessiveLapRecord(lapSuccessivePath, roTaikaiNo);
			}

			if (!String.IsNullOrEmpty(mixedSuccessivePath))
			{
				OutputSuccessiveMixedRecord(mixedSuccessivePath, roTaikaiNo);
			}

			// The message lists only the file names of the three outputs and is shown after all
			// three writers have closed. An exception from any query or write skips it and leaves
			// the files already written in place.
			PrimaryGears.ShowInformation(String.Empty
				, String.Format("以下のファイルを出力しました。\r\n\r\n  {0}\r\n  {1}\r\n  {2}"
					, Path.GetFileName(eachSuccessivePath)
					, Path.GetFileName(lapSuccessivePath)
					, Path.GetFileName(mixedSuccessivePath)
				)
			);
		}

		/// <summary>
		/// 記録を項目ごとに対して行ったラップ記録のCSV出力を行います。
		/// </summary>
		/// <param name="strParamOutputPath">出力先のパス</param>
		/// <param name="intParamTaikaiNo">大会番号</param>
		private static void OutputSuccessiveLapRecord(string strParamOutputPath, int intParamTaikaiNo)
		{
			// This follows the same steps as the main historical output: run SQL_SELf10c, write
			// the lap header, then write one line per row.
			SQL_SELf10c sqlSELf10cEvaluator =
				new SQL_SELf10c(new SQL_SELf10cParameters());
			sqlSELf10cEvaluator.Parameters.TAIKAINO = intParamTaikaiNo;
			DataAccessClient.Evaluate(sqlSELf10cEvaluator);

			// 歴代記録ラップを ファイルに書込み開始
			DataTable successiveLapRecordDt = sqlSELf10cEvaluator.ResultSet.Tables[0];
			CSVDataAccess.TotalProgress = successiveLapRecordDt.Rows.Count;
			using (var writer = new StreamWriter(File.Open(strParamOutputPath, System.IO.FileMode.Create, FileAccess.Write), Encoding.GetEncoding("shift-jis")))
			{
				// データタイトル行を書き込み
				writer.WriteLine(DataFormatter.GetDataDefinitionOf(DataKind.SuccessiveLapRecord).Format);

				//処理前に、マスタデータのキャッシュを更新
				RecordAdapter.ReloadMasterData();

				foreach (DataRow dr in successiveLapRecordDt.Rows)
				{
					//プログレスバーの進捗(指定した値分)
					CSVDataAccess.ReportProgress(1);

					String[] rowValues = Utility.ExtractColumnDataOfRow(dr, dr.Table.Columns);

					//記録区分が時分秒の場合、小数点部分を「.」に置き換える
					if (!String.IsNullOrEmpty(rowValues[CS_REKIDAI_RAP_CSV_KIROKU_KB]))
					{
						// Position three again gets colons turned into periods before the row is
						// joined.
						rowValues[CS_REKIDAI_RAP_CSV_KIROKU_KB] = rowValues[CS_REKIDAI_RAP_CSV_KIROKU_KB].Replace(":", ".");
					}

					writer.WriteLine(String.Join(",", rowValues));
				}
			}
		}
		/// <summary>
		/// 記録を項目合計で行った混成記録のCSV出力を行います。
		/// </summary>
		/// <param name="strParamOutputPath">出力先のパス</param>
		/// <param name="intParamTaikaiNo">大会番号</param>
		private static void OutputSuccessiveMixedRecord(string strParamOutputPath, int intParamTaikaiNo)
		{
			// This mirrors the lap output with SQL_SELf128 and the combined-record header; the
			// colon replacement still targets position three.
			SQL_SELf128 sqlSELf128Evaluator =
				new SQL_SELf128(new SQL_SELf128Parameters());
			sqlSELf128Evaluator.Parameters.TAIKAINO = intParamTaikaiNo;
			DataAccessClient.Evaluate(sqlSELf128Evaluator);

			// 歴代記録混成を ファイルに書込み開始
			DataTable successiveMixedRecordDt = sqlSELf128Evaluator.ResultSet.Tables[0];

			CSVDataAccess.TotalProgress = successiveMixedRecordDt.Rows.Count;
			using (var writer = new StreamWriter(File.Open(strParamOutputPath, System.IO.FileMode.Create, FileAccess.Write), Encoding.GetEncoding("shift-jis")))
			{
				// データタイトル行を書き込み
				writer.WriteLine(DataFormatter.GetDataDefinitionOf(DataKind.SuccessiveMixedRecord).Format);

				//処理前に、マスタデータのキャッシュを更新
				RecordAdapter.ReloadMasterData();

				foreach (DataRow dr in successiveMixedRecordDt.Rows)
				{
					//プログレスバーの進捗(指定した値分)
					CSVDataAccess.ReportProgress(1);

					String[] rowValues = Utility.ExtractColumnDataOfRow(dr, dr.Table.Columns);

					//記録区分が時分秒の場合、小数点部分を「.」に置き換える
					if (!String.IsNullOrEmpty(rowValues[CS_REKIDAI_KONSEI_CSV_KIROKU_KB]))
					{
						rowValues[CS_REKIDAI_KONSEI_CSV_KIROKU_KB] = rowValues[CS_REKIDAI_KONSEI_CSV_KIROKU_KB].Replace(":", ".");
					}

					writer.WriteLine(String.Join(",", rowValues));
				}
			}
		}

		/// <summary>
		/// 競技者情報CSV出力を行います。
		/// </summary>
		/// <param name="ctdParamOutputData">出力に必要なデータ</param>
		internal static void OutputAthletes(ContextData ctdParamOutputData)
		{
			// The PB/SB layout is chosen only when the PbSb section exists, contains UsePbSb, and
			// that value converts to exactly 1. A missing section or key, or any other number,
			// falls back to the normal layout.
			Boolean blnPbsb = false;
			if (PrimaryGears.MissionSettings.ContainsSection("PbSb") &&
				PrimaryGears.MissionSettings["PbSb"].ContainsKey("UsePbSb"))
			{
				if (Convert.ToInt32(PrimaryGears.MissionSettings["PbSb"]["UsePbSb"].Value) == 1)
				{
					blnPbsb = true;
				}
			}
			if (blnPbsb)
			{
				OutputAthletesForPBSB(ctdParamOutputData);
			}
			else
			{
				OutputAthletesNomal(ctdParamOutputData);
			}
		}

		/// <summary>
		/// チーム情報CSV出力を行います
		/// </summary>
		/// <param name="ctdParamOutputData">出力に必要なデータ</param>
		internal static void OutputTeam(ContextData ctdParamOutputData)
		{
			// This is the same switch as OutputAthletes and reads the same setting, so athlete and
			// team output follow one layout choice.
			Boolean blnPbsb = false;
			if (PrimaryGears.MissionSettings.ContainsSection("PbSb") &&
				PrimaryGears.MissionSettings["PbSb"].ContainsKey("UsePbSb"))
			{
				if (Convert.ToInt32(PrimaryGears.MissionSettings["PbSb"]["UsePbSb"].Value) == 1)
				{
					blnPbsb = true;
				}
			}

			if (blnPbsb)
			{
				OutputTeamNomalForPBSB(ctdParamOutputData);
			}
			else
			{
				OutputTeamNomal(ctdParamOutputData);
			}
		}

		/// <summary>
		/// 競技者情報CSV出力（通常）を行います。
		/// </summary>
		/// <param name="ctdParamOutputData">出力に必要なデータ</param>
		internal static void OutputAthletesNomal(ContextData ctdParamOutputData)
		{
			#region 引数チェック

			// 大会番号取得  
			Int32 roTaikaiNo = ctdParamOutputData.CompetitionNo;

			// 出力先パス取得
			String strOutputPath = ctdParamOutputData.Paths[0];

			#endregion

			// One query lists the competition's athletes, and then one more query per athlete
			// fetches their events. The number of database calls is therefore the athlete count
			// plus one.
			SQL_SELf10d sqlSELf10dEvaluator =
				new SQL_SELf10d(new SQL_SELf10dParameters());
			sqlSELf10dEvaluator.Parameters.TAIKAINO = roTaikaiNo;
			sqlSELf10dEvaluator.Parameters.KYOGISYAFLG = 0; // 競技者のみ
			// Query Evaluatorにパラメータを渡して、クエリの評価・実行をDA層に依頼。
			DataAccessClient.Evaluate(sqlSELf10dEvaluator);

			DataTable dtKyogisya = sqlSELf10dEvaluator.ResultSet.Tables[0];

			// The total counts athletes, and each athlete line reports one step no matter how many
			// event groups it carries.
			CSVDataAccess.TotalProgress = sqlSELf10dEvaluator.ResultSet.Tables[0].Rows.Count;
			// 引数の内容でファイルを新規作成します。
			using (var writer = new StreamWriter(File.Open(strOutputPath, System.IO.FileMode.Create, FileAccess.Write), Encoding.GetEncoding("shift-jis")))
			{
				// データタイトル行を書き込み
				writer.WriteLine(
					DataFormatter.GetDataDefinitionOf(ctdParamOutputData.Kind).Format +
					",参加競技-競技コード1" +
					",参加競技-自己記録1" +
					",参加競技-オープン参加FLG1" +
					",参加競技-記録FLG1" +
					",参加競技-競技コード2" +
					",参加競技-自己記録2" +
					",参加競技-オープン参加FLG2" +
					",参加競技-記録FLG2" +
					",参加競技-競技コード3" +
					",参加競技-自己記録3" +
					",参加競技-オープン参加FLG3" +
					",参加競技-記録FLG3" +
					",参加競技-競技コード4" +
					",参加競技-自己記録4" +
					",参加競技-オープン参加FLG4" +
					",参加競技-記録FLG4" +
					",参加競技-競技コード5" +
					",参加競技-自己記録5" +
					",参加競技-オープン参加FLG5" +
					",参加競技-記録FLG5"
					);

				//処理前に、マスタデータのキャッシュを更新
				RecordAdapter.ReloadMasterData();

				//データ行を書き込み
				foreach (DataRow dataRow in dtKyogisya.Rows)
				{
					//プログレスバーの進捗(指定した値分)
					CSVDataAccess.ReportProgress(1);

					//競技者所属
					SQL_SELf10e sqlSELf10eEvaluator =
						new SQL_SELf10e(new SQL_SELf10eParameters());
					sqlSELf10eEvaluator.Parameters.TAIKAINO = roTaikaiNo;
					// KYOGISYANO from the athlete row keys the per-athlete query; a DBNull value
					// there makes Convert.ToInt32 throw.
					sqlSELf10eEvaluator.Parameters.KYOGISYANO = Convert.ToInt32(dataRow["KYOGISYANO"]);
					// Query Evaluatorにパラメータを渡して、クエリの評価・実行をDA層に依頼。
					DataAccessClient.Evaluate(sqlSELf10eEvaluator);

					#region 一行の書き込み

					// The line starts with every column of the athlete row in table order, joined
					// by commas, before the event groups are appended.
					StringBuilder sbLine =
					new StringBuilder(String.Join(",",
						Utility.ExtractColumnDataOfRow(dataRow,
												dataRow.Table.Columns)));

					// 参加競技数書き込み
					foreach(SQL_SELf10eUnit or in sqlSELf10eEvaluator)
					{
						// Each returned unit adds four fields: the event number, the record
						// converted by RecordAdapter for that event with colons turned into
						// periods, the open-entry flag and the record flag. The number of groups
						// equals the number of units, so an athlete with two events gets eight
						// extra fields and none for groups three to five.
						sbLine.AppendFormat(",{0},{1},{2},{3}"
							, Utility.ReviseValue(or.KYOGINO)
							, RecordAdapter.ConvertToString(or.KIROKU, CodeCategory.EventCode, or.KYOGINO).Replace(":", ".")
							, Utility.ReviseValue(or.OPENFLG)
							,Utility.ReviseValue(or.KIROKUFLG)
							);
					}
					
					#endregion

					// One line is written per athlete, even when the event query returns no units.
					writer.WriteLine(sbLine.ToString());
				}
			}
		}
		/// <summary>
		/// 競技者情報CSV出力（PBSB）を行います。
		/// </summary>
		/// <param name="ctdParamOutputData">出力に必要なデータ</param>
		internal static void OutputAthletesForPBSB(ContextData ctdParamOutputData)
		{
			#region 引数チェック
			// 大会番号取得  
			Int32 roTaikaiNo = ctdParamOutputData.CompetitionNo;

			// 出力先パス取得
			String strOutputPath = ctdParamOutputData.Paths[0];

			#endregion

			// The flow is the same as the normal athlete output, but the per-athlete query is
			// SQL_SELb718 and each event group carries eight fields.
			SQL_SELf10d sqlSELf10dEvaluator =
				new SQL_SELf10d(new SQL_SELf10dParameters());
			sqlSELf10dEvaluator.Parameters.TAIKAINO = roTaikaiNo;
			sqlSELf10dEvaluator.Parameters.KYOGISYAFLG = 0; // 競技者のみ
			// Query Evaluatorにパラメータを渡して、クエリの評価・実行をDA層に依頼。
			DataAccessClient.Evaluate(sqlSELf10dEvaluator);

			DataTable dtKyogisya = sqlSELf10dEvaluator.ResultSet.Tables[0];

			CSVDataAccess.TotalProgress = sqlSELf10dEvaluator.ResultSet.Tables[0].Rows.Count;
			// 引数の内容でファイルを新規作成します。
			using (var writer = new StreamWriter(File.Open(strOutputPath, System.IO.FileMode.Create, FileAccess.Write), Encoding.GetEncoding("shift-jis")))
			{
				// データタイトル行を書き込み
				writer.WriteLine(
					DataFormatter.GetDataDefinitionOf(ctdParamOutputData.Kind).Format +
					",参加競技-競技コード1" +
					",参加競技-自己記録1" +
					",参加競技-オープン参加FLG1" +
					",参加競技-記録FLG1" +
					",参加競技-PB記録1" +
					",参加競技-記録FLG_PB1" +
					",参加競技-SB記録1" +
					",参加競技-記録FLG_SB1" +
					",参加競技-競技コード2" +
					",参加競技-自己記録2" +
					",参加競技-オープン参加FLG2" +
					",参加競技-記録FLG2" +
					",参加競技-PB記録2" +
					",参加競技-記録FLG_PB2" +
					",参加競技-SB記録2" +
					",参加競技-記録FLG_SB2" +
					",参加競技-競技コード3" +
					",参加競技-自己記録3" +
					",参加競技-オープン参加FLG3" +
					",参加競技-記録FLG3" +
					",参加競技-PB記録3" +
					",参加競技-記録FLG_PB3" +
					",参加競技-SB記録3" +
					",参加競技-記録FLG_SB3" +
					",参加競技-競技コード4" +
					",参加競技-自己記録4" +
					",参加競技-オープン参加FLG4" +
					",参加競技-記録FLG4" +
					",参加競技-PB記録4" +
					",参加競技-記録FLG_PB4" +
					",参加競技-SB記録4" +
					",参加競技-記録FLG_SB4" +
					",参加競技-競技コード5" +
					",参加競技-自己記録5" +
					",参加競技-オープン参加FLG5" +
					",参加競技-記録FLG5" +
					",参加競技-PB記録5" +
					",参加競技-記録FLG_PB5" +
					",参加競技-SB記録5" +
					",参加競技-記録FLG_SB5"
					);

				//処理前に、マスタデータのキャッシュを更新
				RecordAdapter.ReloadMasterData();

				//データ行を書き込み
				foreach (DataRow dataRow in dtKyogisya.Rows)
				{
					//プログレスバーの進捗(指定した値分)
					CSVDataAccess.ReportProgress(1);
					//競技者所属
					SQL_SELb718 sqlSELb718Evaluator =
						new SQL_SELb718(new SQL_SELb718Parameters());
					sqlSELb718Evaluator.Parameters.TAIKAINO = roTaikaiNo;
					sqlSELb718Evaluator.Parameters.KYOGISYANO = Convert.ToInt32(dataRow["KYOGISYANO"]);
					// Query Evaluatorにパラメータを渡して、クエリの評価・実行をDA層に依頼。
					DataAccessClient.Evaluate(sqlSELb718Evaluator);

					#region 一行の書き込み
					StringBuilder sbLine =
					new StringBuilder(String.Join(",",
						Utility.ExtractColumnDataOfRow(dataRow,
												dataRow.Table.Columns)));

					// 参加競技数書き込み
					foreach (SQL_SELb718Unit or in sqlSELb718Evaluator)
					{
						// The eight fields are the four of the normal layout followed by PB
						// record, PB flag, SB record and SB flag. Each record is converted with
						// the unit's event number and has colons turned into periods, so one event
						// adds eight fields and five events add forty.
						sbLine.AppendFormat(",{0},{1},{2},{3},{4},{5},{6},{7}"
							, Utility.ReviseValue(or.KYOGINO)
							, RecordAdapter.ConvertToString(or.KIROKU, CodeCategory.EventCode, or.KYOGINO).Replace(":", ".")
							, Utility.ReviseValue(or.OPENFLG)
							, Utility.ReviseValue(or.KIROKUFLG)
							, RecordAdapter.ConvertToString(or.PERSONALBESTKIROKU, CodeCategory.EventCode, or.KYOGINO).Replace(":", ".")
							, Utility.ReviseValue(or.KIROKUFLG_PB)
							, RecordAdapter.ConvertToString(or.SEASONBESTKIROKU, CodeCategory.EventCode, or.KYOGINO).Replace(":", ".")
							, Utility.ReviseValue(or.KIROKUFLG_SB)
							);
						}

					#endregion

					writer.WriteLine(sbLine.ToString());
				}
			}

		}

		/// <summary>
		/// 混成競技内訳記録出力を行います
		/// </summary>
		/// <param name="ctdParamOutputData">出力に必要なデータ</param>
		internal static void OutputAthletesMixedUchiwakeKiroku(ContextData ctdParamOutputData)
		{
			#region 引数チェック
			// 大会番号取得  
			Int32 roTaikaiNo = ctdParamOutputData.CompetitionNo;

			// 出力先パス取得
			String ctTargetPath = ctdParamOutputData.Paths[0];

			#endregion

			// '混成競技識別コード'を取得する為のSQL
			SQL_SELb806 sqlSELb806Evaluator =
				new SQL_SELb806(new SQL_SELb806Parameters());
			// The first query lists the event and athlete pairs to report, and each row becomes
			// one output line in result order, even if no breakdown record is attached later.
			sqlSELb806Evaluator.Parameters.TAIKAINO = roTaikaiNo;
			// Query Evaluatorにパラメータを渡して、クエリの評価・実行をDA層に依頼。
			DataAccessClient.Evaluate(sqlSELb806Evaluator);

			// 出力情報格納リスト
			List<MIXED_UCHIWAKE_KIROKU_INFO> lstMuiInfo = new List<MIXED_UCHIWAKE_KIROKU_INFO>();
			MIXED_UCHIWAKE_KIROKU_INFO muiInfo;

			foreach (DataRow dtrKyougigongenConsei in sqlSELb806Evaluator.ResultSet.Tables[0].Rows)
			{
				muiInfo = new MIXED_UCHIWAKE_KIROKU_INFO();

				// 種目情報設定
				muiInfo.KYOGINO = Convert.ToInt32(dtrKyougigongenConsei["KYOGINO"]);
				// A DBNull name becomes an empty string through ToString, while a DBNull number
				// makes Convert.ToInt32 throw.
				muiInfo.KYOGIMEI = dtrKyougigongenConsei["KYOGIMEI"].ToString();

				// 競技者情報設定
				muiInfo.KYOGISYANO = Convert.ToInt32(dtrKyougigongenConsei["KYOGISYANO"]);
				muiInfo.KYOGISYAMEI = dtrKyougigongenConsei["KYOGISYAMEI"].ToString();
				muiInfo.SYOZOKUMEI = dtrKyougigongenConsei["SYOZOKUMEI"].ToString();

				// 内訳記録生成
				muiInfo.UCHIWAKW_KIROKU_LIST = new List<UCHIWAKW_KIROKU_INFO>();

				// 追加
				lstMuiInfo.Add(muiInfo);
			}


			// 混成競技 内訳記録を取得する為のSQL
			SQL_SELb805 sqlSELb805Evaluator =
				new SQL_SELb805(new SQL_SELb805Parameters());
			// The second query returns breakdown records, which are attached to the entries built
			// above rather than written directly.
			sqlSELb805Evaluator.Parameters.TAIKAINO = roTaikaiNo;
			// Query Evaluatorにパラメータを渡して、クエリの評価・実行をDA層に依頼。
			DataAccessClient.Evaluate(sqlSELb805Evaluator);

			// 内訳記録を設定する
			foreach (DataRow dtrKyougisyaInf in sqlSELb805Evaluator.ResultSet.Tables[0].Rows)
			{
				// An entry matches when both KYOGINO and KYOGISYANO equal the record's values.
				// FindIndex returns the first match, so if the first query returned the same pair
				// twice, only the first copy collects records.
				int index = lstMuiInfo.FindIndex(info => { if (info.KYOGINO == Convert.ToInt32(dtrKyougisyaInf["KYOGINO"]) && info.KYOGISYANO == Convert.ToInt32(dtrKyougisyaInf["KYOGISYANO"])) return true; else return false; });
				// A record whose pair is not in the first query's result gets index -1 and is
				// dropped.
				if (0 <= index)
				{
					// 内訳記録情報生成
					var uchiwakw_kiroku_info = new UCHIWAKW_KIROKU_INFO();
					uchiwakw_kiroku_info.SYUMOKUNO = Convert.ToInt32(dtrKyougisyaInf["SYUMOKUNO"]);
					// KIROKU is kept as a decimal together with its KIROKUKUBUN and KIROKUFLG,
					// which later decide how EventRecord formats it.
					uchiwakw_kiroku_info.KIROKU = Convert.ToDecimal(dtrKyougisyaInf["KIROKU"]);
					uchiwakw_kiroku_info.KIROKUKUBUN = Convert.ToInt32(dtrKyougisyaInf["KIROKUKUBUN"]);
					uchiwakw_kiroku_info.KIROKUFLG = Convert.ToInt32(dtrKyougisyaInf["KIROKUFLG"]);

					if (lstMuiInfo[index].UCHIWAKW_KIROKU_LIST == null)
					{
						lstMuiInfo[index].UCHIWAKW_KIROKU_LIST = new List<UCHIWAKW_KIROKU_INFO>();
					}
					// Records are appended in the order the second query returns them, and that
					// order becomes their column order in the output.
					lstMuiInfo[index].UCHIWAKW_KIROKU_LIST.Add(uchiwakw_kiroku_info);
				}
			}


			// Progress counts output lines, one per event and athlete pair, not breakdown records.
			CSVDataAccess.TotalProgress = lstMuiInfo.Count;


			// 引数の内容でファイルを作成します。
			using (var writer = new StreamWriter(File.Open(ctTargetPath, System.IO.FileMode.Create, FileAccess.Write), Encoding.GetEncoding("shift-jis")))
			{
				// データタイトル行を書き込み
				writer.WriteLine(
					DataFormatter.GetDataDefinitionOf(DataKind.Athletes_Mixed_Uchiwake_Kiroku).Format);

				string strRecord;
				foreach (var minfo in lstMuiInfo)
				{
					//プログレスバーの進捗(指定した値分)
					CSVDataAccess.ReportProgress(1);

					// The five fixed fields end with a comma, so the twenty record slots that
					// follow start directly after it.
					strRecord = string.Format("{0},{1},{2},{3},{4},"
						, minfo.KYOGINO.ToString()
						, minfo.KYOGIMEI
						, minfo.KYOGISYANO.ToString()
						, minfo.KYOGISYAMEI
						, minfo.SYOZOKUMEI
						);

					// 種目数分ループ
					for (int iIndex = 0; iIndex < 20; ++iIndex)
					{
						// Exactly twenty slots are written. Slot i holds the i-th breakdown record
						// if there is one and stays empty otherwise; records beyond the twentieth
						// are not written. Slots 0 to 18 are followed by a comma and slot 19 is
						// not, so every line has 25 fields; two records give r1,r2, and then
						// seventeen bare commas.
						if (iIndex < minfo.UCHIWAKW_KIROKU_LIST.Count)
						{
							// EventRecord formats the decimal using the record's KIROKUKUBUN and
							// KIROKUFLG, and the text then has colons turned into periods like the
							// other record outputs.
							var strUchiwakwKiroku = new EventRecord() { Value = minfo.UCHIWAKW_KIROKU_LIST[iIndex].KIROKU }.ToString(minfo.UCHIWAKW_KIROKU_LIST[iIndex].KIROKUKUBUN,minfo.UCHIWAKW_KIROKU_LIST[iIndex].KIROKUFLG);
							if (iIndex < 19)
							{
								strRecord += string.Format("{0},", strUchiwakwKiroku.Replace(":", "."));
							}
							else
							{
								strRecord += string.Format("{0}", strUchiwakwKiroku.Replace(":", "."));
							}
						}
						else
						{
							if (iIndex < 19)
							{
								strRecord += ",";
							}
						}
					}
					writer.WriteLine(strRecord);
				}
			}
		}
		/// <summary>
		/// チーム情報CSV出力（通常）を行います
		/// </summary>
		/// <param name="ctdParamOutputData">出力に必要なデータ</param>
		internal static void OutputTeamNomal(ContextData ctdParamOutputData)
		{
			// Rows are read through both the evaluator items and the first result table with the
			// same cursor, so item i and table row i are taken as the same row.
			var roDataKind = ctdParamOutputData.Kind;

			// Both trackers start at -1, so the first row starts a new team unless its TEAMNO is
			// -1.
			Int32 intTeamNo = -1;
			Int32 intKyougishaNoWk = -1;

			#region 引数チェック

			// 大会番号取得  
			Int32 roTaikaiNo = ctdParamOutputData.CompetitionNo;

			// 出力先パス取得
			String strOutputPath = ctdParamOutputData.Paths[0];

			#endregion

			SQL_SELf111 sqlSELf111Evaluator =
				 new SQL_SELf111(new SQL_SELf111Parameters());
			sqlSELf111Evaluator.Parameters.TAIKAINO = roTaikaiNo;
			// Query Evaluatorにパラメータを渡して、クエリの評価・実行をDA層に依頼。
			DataAccessClient.Evaluate(sqlSELf111Evaluator);

			DataTable TeamInfDt = sqlSELf111Evaluator.ResultSet.Tables[0];

			// The total is the full row count, and progress is reported for every row, including
			// rows the event filter below skips.
			CSVDataAccess.TotalProgress = TeamInfDt.Rows.Count;
			
			// 引数の内容でファイルを新規作成します。
			using (var writer = new StreamWriter(File.Open(strOutputPath, System.IO.FileMode.Create, FileAccess.Write), Encoding.GetEncoding("shift-jis")))
			{
				//チーム情報のタイトル行（ヘッダー行）を生成
				writer.WriteLine(DataFormatter.GetDataDefinitionOf(roDataKind).Format);

				//処理前に、マスタデータのキャッシュを更新
				RecordAdapter.ReloadMasterData();

				//チーム情報データ行を生成
				for (var roCursor = 0; roCursor < sqlSELf111Evaluator.Items.Length; roCursor++)
				{
					// Only for the English team kind, a TEAMMEI_E containing a comma is wrapped by
					// Utility.JoinDoubleQuate and stored back on the evaluator item at this
					// cursor.
					if (roDataKind.Equals(DataKind.Team_English))
					{
						String teamMei_e = sqlSELf111Evaluator[roCursor].TEAMMEI_E;
						if (teamMei_e.Contains(","))
							sqlSELf111Evaluator[roCursor].TEAMMEI_E = Utility.JoinDoubleQuate(sqlSELf111Evaluator[roCursor].TEAMMEI_E);
					}
					//プログレスバーの進捗(指定した値分)
					CSVDataAccess.ReportProgress(1);

					// When TEAMNO differs from the previous row's, that row's KYOGINO becomes the
					// team's filter, and only rows with an equal KYOGINO are written. For rows
					// (team 1, event 10), (1, 10), (1, 20) and (2, 30), all rows except (1, 20)
					// are written. The filter is reset per run, so a team whose rows are not
					// adjacent is filtered again for each run.
					if (sqlSELf111Evaluator[roCursor].TEAMNO != intTeamNo)
					{
						intTeamNo = sqlSELf111Evaluator[roCursor].TEAMNO;
						intKyougishaNoWk = sqlSELf111Evaluator[roCursor].KYOGINO;
					}
					
					//競技者No取得部分取得
					if (sqlSELf111Evaluator[roCursor].KYOGINO == intKyougishaNoWk)
					{
						String[] rowValues = Utility.ExtractColumnDataOfRow(TeamInfDt.Rows[roCursor], TeamInfDt.Columns);

						// Position twelve has colons turned into periods before the row is joined
						// with bare commas.
						if (!String.IsNullOrEmpty(rowValues[CS_TEAM_CSV_JIKO_KIROKU_KB]))
						{
							rowValues[CS_TEAM_CSV_JIKO_KIROKU_KB] = rowValues[CS_TEAM_CSV_JIKO_KIROKU_KB].Replace(":", ".");
						}
						writer.WriteLine(String.Join(",", rowValues));
					}
				}
			}
		}
	}
}
