/*
 * Exports and imports the competition-condition records of one competition as delimited text.
 * OutputCondition runs a single query for the competition number in the context data and hands the
 * first result table to the shared writer. InputCondition reads a Shift-JIS file line by line. It
 * parses each line with DataFormatter, checks its date and time, and writes each valid row by
 * trying an insert first and then an update. All row writes happen inside one transaction holder,
 * and Commit is called once after the whole file has been read. Bad rows are reported as notices
 * and skipped, so one broken line does not stop the import.
 */
using System;
using System.IO;
using System.Text;
using MiteVio.DRADEBEX.CoreGadgets.DataAccess;
using MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators;

namespace MiteVio.DRADEBEX.ClientUtilities.CSV
{
    /// <summary>
    /// 競技会条件データを操作します。
    /// </summary>
    internal static class Condition
    {
        /// <summary>
        /// 競技会条件情報をファイルに出力します。
        /// </summary>
        /// <remarks></remarks>
        internal static void OutputCondition(ContextData data)
        {
            // The query is filtered only by the competition number. Evaluate fills
            // select.ResultSet, and only its first table is written, to the first path in
            // data.Paths, in the layout chosen by data.Kind.
            SQL_SELf110 select = new SQL_SELf110(new SQL_SELf110Parameters());
            select.Parameters.TAIKAINO = data.CompetitionNo;

            DataAccessClient.Evaluate(select);

            Utility.OutputAsSimpleStyle(data.Kind, data.Paths[0], select.ResultSet.Tables[0]);
        }

        /// <summary>
        /// 競技会条件情報をファイルから取り込み、既存のレコードを書き換えます。
        /// </summary>
        /// <remarks></remarks>
        internal static void InputCondition(ContextData data)
        {
            DataKind currentData = data.Kind;
            string path = data.Paths[0];
            int competitionNo = data.CompetitionNo;

            // The file is opened read-only and other readers are allowed. Because both usings wrap
            // the whole loop, an exception that escapes the loop, such as a missing file or a
            // parser error, leaves the scope before Commit runs.
            using (StreamReader reader = new StreamReader(File.Open(path, FileMode.Open, FileAccess.Read, FileShare.Read), Encoding.GetEncoding("shift-jis")))
            using (TransactionScopeHolder scope = TransactionHelper.Scope)
            {
                // The progress total is the file's length in bytes. Each processed line then
                // advances progress by its own byte count.
                CSVDataAccess.TotalProgress = (int)reader.BaseStream.Length;
                reader.ReadLine(); // 先頭行読み飛ばし

                int rows = 1;
                while (!reader.EndOfStream)
                {
                    string line = reader.ReadLine();

                    // Empty lines and lines starting with '#' are skipped without a progress
                    // report, but rows is still incremented below, so later notices keep the real
                    // file line number.
                    if (!String.IsNullOrEmpty(line) && !line.StartsWith("#"))
                    {
                        CSVDataAccess.ReportProgress(Encoding.UTF8.GetByteCount(line));

                        // The dictionary is keyed by column title. An empty dictionary means the
                        // line did not match the definition for currentData.
                        System.Collections.Generic.Dictionary<string, string> result = DataFormatter.Parse(currentData, line);

                        // A row reaches the database only if it parsed and its date and time,
                        // joined with a space, match "yyyy/M/d H:mm" exactly. Month, day and hour
                        // may have one or two digits, but minutes need two. Otherwise a notice
                        // names the line and the row is skipped.
                        if (result.Count == 0)
                        {
                            CSVDataAccess.ReportNotice("{0}： {1}行目はフォーマットが正しくありません。", DataFormatter.GetDataDefinitionOf(currentData).Title, rows + 1);
                        }
                        else if (!DateTime.TryParseExact(result["日付"] + " " + result["時刻"], "yyyy/M/d H:mm", null, System.Globalization.DateTimeStyles.None, out DateTime date))
                        {
                            CSVDataAccess.ReportNotice("{0}： {1}行目の日付、時刻の値が正しくありません。", DataFormatter.GetDataDefinitionOf(currentData).Title, rows + 1);
                        }
                        else
                        {
                            // Any exception from the insert, not only a key clash, makes the code
                            // send the same values as an update. If the update also throws, a
                            // notice carries its message and the loop moves on to the next line.
                            try
                            {
                                SQL_INSf10f insertor = new SQL_INSf10f(new SQL_INSf10fParameters());
                                insertor.Parameters.TAIKAINO = competitionNo;
                                // The ID column goes through Utility.ConvertToInt32, so a
                                // non-numeric ID fails inside this try and falls through to the
                                // update attempt.
                                insertor.Parameters.ID = Utility.ConvertToInt32(result["ID"]);
                                // The date is reparsed and rewritten with zero-padded month and
                                // day. The time string is stored exactly as it appeared in the
                                // file.
                                insertor.Parameters.HIDUKE = Convert.ToDateTime(result["日付"]).ToString("yyyy/MM/dd");
                                insertor.Parameters.JIKOKU = result["時刻"];
                                insertor.Parameters.TENKI = result["天気"];
                                insertor.Parameters.KION = result["気温"];
                                insertor.Parameters.SITUDO = result["湿度"];
                                insertor.Parameters.FUSOKU = result["風速"];
                                insertor.Parameters.FUKO = result["風向"];
                                insertor.Parameters.WBGT = result["暑さ指数(WBGT)"];
                                insertor.Parameters.KIATU = result["気圧"];
                                insertor.Parameters.BASYO = result["場所"];

                                DataAccessClient.Evaluate(insertor);
                            }
                            catch
                            {
                                try
                                {
                                    // The update uses the same parameter set as the insert. A
                                    // column added to one statement must be added to the other, or
                                    // rows that fall back to the update will lose it.
                                    SQL_UPDf10e updater = new SQL_UPDf10e(new SQL_UPDf10eParameters());
                                    updater.Parameters.TAIKAINO = competitionNo;
                                    updater.Parameters.ID = Utility.ConvertToInt32(result["ID"]);
                                    updater.Parameters.HIDUKE = Convert.ToDateTime(result["日付"]).ToString("yyyy/MM/dd");
                                    updater.Parameters.JIKOKU = result["時刻"];
                                    updater.Parameters.TENKI = result["天気"];
                                    updater.Parameters.KION = result["気温"];
                                    updater.Parameters.SITUDO = result["湿度"];
                                    updater.Parameters.FUSOKU = result["風速"];
                                    updater.Parameters.FUKO = result["風向"];
                                    updater.Parameters.WBGT = result["暑さ指数(WBGT)"];
                                    updater.Parameters.KIATU = result["気圧"];
                                    updater.Parameters.BASYO = result["場所"];

                                    DataAccessClient.Evaluate(updater);
                                }
                                catch (Exception ex)
                                {
                                    CSVDataAccess.ReportNotice("{0}： {1}行目が不正です。{2}", DataFormatter.GetDataDefinitionOf(currentData).Title, rows + 1, ex.Message);
                                }
                            }
                        }
                    }

                    // Runs for every line read, including skipped and failed ones, so that rows
                    // always matches the data-line position.
                    rows++;
                }

                // Reached only when the loop finishes without an escaping exception. Rows that
                // failed individually have already been reported and are simply absent from the
                // commit.
                DataAccessClient.Commit();
            }
        }
    }
}
