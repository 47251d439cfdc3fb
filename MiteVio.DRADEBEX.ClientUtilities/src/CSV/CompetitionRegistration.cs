/*
 * Moves one competition's basic information between the database and a delimited text file, in
 * both directions. OutputCompetition reads the row for the context's competition number and
 * reshapes it into a one-row table. It zero-pads the fourth column, splits the stored detail text
 * into the detail itself and a start-referee name, and turns line breaks into NEW_LINE_ALIAS.
 * InputCompetition reverses this for each data line of a Shift-JIS file: it restores line breaks,
 * wraps the start-referee name in START_SHINPAN and appends it to the detail, then inserts the
 * row. All inserts run inside one transaction scope and are committed once, after the last line.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Text;

using MiteVio.DRADEBEX.CoreGadgets.DataAccess;
using MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators;

namespace MiteVio.DRADEBEX.ClientUtilities.CSV
{
    /// <summary>
    /// 大会情報（大会基本情報登録）のCSV入出力機能(機能CM0130)
    /// </summary>
    public static class CompetitionRegistration
    {
        /// <summary>
        /// 詳細情報の改行文字列置換キーワード
        /// </summary>
        private const string NEW_LINE_ALIAS = "$$";
        /// <summary>
        /// Delimiter that wraps the start-referee name inside the stored detail text, in the form
        /// detail + marker + name + marker; the input side writes this layout and the output side
        /// splits on it.
        /// </summary>
        private const string START_SHINPAN = "@S@T@A@R@T@";

        /// <summary>
        /// 大会情報を出力します。
        /// </summary>
        /// <param name="data">コンテキスト情報</param>
        internal static void OutputCompetition(ContextData data)
        {
            DataKind kind = data.Kind;
            // Only the first path in the context is used, as the output file.
            string path = data.Paths[0];
            int competitionNo = data.CompetitionNo;

            // 大会情報を取得
            SQL_SELf10f selOutputData = new SQL_SELf10f(new SQL_SELf10fParameters());
            selOutputData.Parameters.TAIKAINO = competitionNo;

            // Fills selOutputData.ResultSet; the code below reads only Tables[0] and only its
            // first row, so it expects the query to return at least one row.
            DataAccessClient.Evaluate(selOutputData);
          
            
            // The output table copies the source columns, but column 3 becomes a string and an
            // extra SHINPAN_START column is inserted just before source column 12.
            DataTable result = new DataTable();

            int i = 0;
            foreach (DataColumn col in selOutputData.ResultSet.Tables[0].Columns)
            {
                if (i == 3)
                {
                    // Column 3 is declared as string so that it can hold the zero-padded text
                    // written in the copy loop below.
                    result.Columns.Add(col.ColumnName, Type.GetType("System.String"));
                }
                else if (i == 12)
                {
                    // Inserting here shifts every later source column one position to the right in
                    // the result: source column 12 lands at result column 13.
                    result.Columns.Add("SHINPAN_START", Type.GetType("System.String"));
                    result.Columns.Add(col.ColumnName, col.DataType);
                }
                else
                {
                    result.Columns.Add(col.ColumnName, col.DataType);                    
                }

                i++;
            }
            // Exactly one empty row is added, so the file always gets a single data row, whatever
            // the query returned beyond its first row.
            result.Rows.Add();

            // j walks the source columns while i walks the result columns; the two differ by one
            // from result column 13 onward.
            int j = 0;
            for (i = 0; i < result.Columns.Count; i++)
            {
                if (i == 3)
                {
                    // A null value leaves the result cell empty, but j still advances so the later
                    // columns stay aligned.
                    if (selOutputData.ResultSet.Tables[0].Rows[0][3]
                            is DBNull)
                    {
                        j++;
                        continue;
                    }

                    // Formats the decimal to at least six digits, for example 123 becomes
                    // "000123"; the cast expects the source column to hold a decimal.
                    result.Rows[0][i] =
                        string.Format(
                            "{0:000000}", (decimal)selOutputData.ResultSet.Tables[0].Rows[0][3]);
                }
                else if (i == 12)
                {
                    // 大会詳細情報にて保持。
                    continue;
                }
                else
                {
                    // For i below 12, j equals i; because i == 12 skips without advancing j,
                    // result column 13 reads source column 12, and every later column reads source
                    // i - 1.
                    result.Rows[0][i] = selOutputData.ResultSet.Tables[0].Rows[0][j];
                }

                j++;
            }

            foreach (DataRow row in result.Rows)
            {
                // ToString on a DBNull gives an empty string, so a missing detail leads both
                // helpers below to return empty.
                string shosai = row["SYOSAI"].ToString();

                string originalShosai = GetOriginalSyousai(shosai);

                row["SYOSAI"] = originalShosai;
                if (!string.IsNullOrEmpty(originalShosai))
                {
                    // Line breaks are replaced so the multi-line detail fits in one field of one
                    // line; InputCompetition turns "$$" back into "\r\n".
                    row["SYOSAI"] = originalShosai.Replace("\r\n", NEW_LINE_ALIAS);
                }
                row["SHINPAN_START"] = GetStartShinpanMei(shosai);
            }

            // Utility writes the single-row table to the path in the format chosen by kind.
            Utility.OutputAsSimpleStyle(kind, path, result);            
        }

        /// <summary>
        /// Returns the detail text up to the first START_SHINPAN marker, the whole text when there
        /// is no marker, or empty for null or empty input.
        /// </summary>
        private static string GetOriginalSyousai(string strParamShousai)
        {
            if (string.IsNullOrEmpty(strParamShousai))
            {
                return string.Empty;
            }

            int idxShinpan = strParamShousai.IndexOf(START_SHINPAN);

            if (idxShinpan < 0)
            {
                return strParamShousai;
            }

            // For "ab@S@T@A@R@T@XY@S@T@A@R@T@", the marker is found at index 2, so the result is
            // "ab".
            return strParamShousai.Substring(0, idxShinpan);
        }

        /// <summary>
        /// Returns the text between the first START_SHINPAN marker and the next one after it, or
        /// empty when the input is empty or has no marker.
        /// </summary>
        private static string GetStartShinpanMei(string strParamShousai)
        {
            if (string.IsNullOrEmpty(strParamShousai))
            {
                return string.Empty;
            }

            int idxStart = strParamShousai.IndexOf(START_SHINPAN);

            if (idxStart < 0)
            {
                return string.Empty;
            }

            // The marker is 11 characters long; in "ab@S@T@A@R@T@XY@S@T@A@R@T@", idxStart moves
            // from 2 to 13.
            idxStart += START_SHINPAN.Length;
            int idxEnd = strParamShousai.IndexOf(START_SHINPAN, idxStart);

            int count = idxEnd - idxStart;

            // Continuing the example, idxEnd is 15, so count is 2 and the result is "XY".
            return strParamShousai.Substring(idxStart, count);
        }

        /// <summary>
        /// 大会情報を入力ます。
        /// </summary>
        /// <param name="data">コンテキスト情報</param>
        internal static void InputCompetition(ContextData data)
        {
            DataKind kind = data.Kind;
            string path = data.Paths[0];


            // The file is read as Shift-JIS, and other readers may open it at the same time
            // because of FileShare.Read.
            using (StreamReader sr = new StreamReader(File.Open(path, FileMode.Open, FileAccess.Read, FileShare.Read), Encoding.GetEncoding("shift-jis")))
            {
                // The progress total is the file size in bytes; each accepted line later adds its
                // UTF-8 byte count toward it.
                CSVDataAccess.TotalProgress = (int)sr.BaseStream.Length;

                // Discards the first line as a header; count = 1 stands for that line, so count +
                // 1 in messages is the line being processed.
                sr.ReadLine();
                int count = 1;

                // Every insert below joins this scope, and nothing is committed until the loop has
                // finished.
                using (TransactionScopeHolder scope = TransactionHelper.Scope)
                {
                    while (!sr.EndOfStream)
                    {
                        string val = sr.ReadLine();

                        if (!string.IsNullOrEmpty(val) && (!val.StartsWith("#")))
                        {
                            CSVDataAccess.ReportProgress(Encoding.UTF8.GetByteCount(val));

                            // unitにどのデータが入っているか確認
                            Dictionary<string, string> unit = DataFormatter.Parse(kind, val);

                            // An empty dictionary means the line did not fit the definition for
                            // kind; it is reported with its line number and skipped.
                            if (unit.Count == 0)
                            {
                                CSVDataAccess.ReportNotice("{0}： {1}行目はフォーマットが正しくありません。",
                                DataFormatter.GetDataDefinitionOf(kind).Title, count + 1);
                                count++;
                                continue;
                            }

                            // Reverses the output step, turning each "$$" back into "\r\n".
                            unit["大会詳細情報"] = unit["大会詳細情報"].Replace(NEW_LINE_ALIAS, "\r\n");

                            DateTime kaisiDate;
                            DateTime syuryoDate;
                            // Both dates must be exactly eight digits in yyyyMMdd form and a real
                            // calendar day; otherwise the line is reported and skipped before any
                            // insert.
                            if (!DateTime.TryParseExact(unit["開始日"], "yyyyMMdd", null, System.Globalization.DateTimeStyles.None, out kaisiDate) ||
                                !DateTime.TryParseExact(unit["終了日"], "yyyyMMdd", null, System.Globalization.DateTimeStyles.None, out syuryoDate))
                            {
                                CSVDataAccess.ReportNotice("{0}： {1}行目の開始日、または終了日の値が正しくありません。",
                                DataFormatter.GetDataDefinitionOf(kind).Title, count + 1);
                                count++;
                                continue;
                            }

                            // 対象競技会を取得
                            try
                            {
                                // Runs a query whose first result supplies the competition number
                                // for the insert; it runs again for every accepted line.
                                SQL_SELf118 evaluateTorikon = new SQL_SELf118();
                                DataAccessClient.Evaluate(evaluateTorikon);

                                SQL_INSf10e insertKyogikai = new SQL_INSf10e(new SQL_INSf10eParameters());
                                // Reading element 0 throws when the query returns nothing; the
                                // catch below reports that for this line.
                                insertKyogikai.Parameters.TAIKAINO = evaluateTorikon[0].TAIKAINO;
                                
                                // 大会名の後ろの半角スペースを削除
                                string taikaiMei = unit["競技会名"];
                                // TrimEnd removes all trailing white-space characters, not only
                                // half-width spaces.
                                insertKyogikai.Parameters.TAIKAIMEI = taikaiMei.TrimEnd();

                                insertKyogikai.Parameters.KYOGIKAICODE = Utility.ConvertToDecimal(unit["競技会コード"]);
                                insertKyogikai.Parameters.KYOGIJOUMEI = unit["競技場名"];
                                insertKyogikai.Parameters.KYOGIJOCODE = Utility.ConvertToDecimal(unit["競技場コード"]);
                                insertKyogikai.Parameters.RIKUKYOMEI = unit["陸協名"];
                                insertKyogikai.Parameters.RIKUKYOCODE = unit["陸協コード"];
                                insertKyogikai.Parameters.SYUSAI = unit["主催団体名"];
                                insertKyogikai.Parameters.KAISI = unit["開始日"];
                                insertKyogikai.Parameters.SYURYO = unit["終了日"];
                                insertKyogikai.Parameters.SOUMU = unit["総務"];
                                insertKyogikai.Parameters.KIROKU_SYUNIN = unit["記録主任"];
                                insertKyogikai.Parameters.SINPAN_TRACK = unit["審判長名(トラック)"];
                                insertKyogikai.Parameters.SINPAN_JUMP = unit["審判長名(跳躍)"];
                                insertKyogikai.Parameters.SINPAN_THROW = unit["審判長名(投てき)"];
                                insertKyogikai.Parameters.SINPAN_KONSEI = unit["審判長名(混成)"];
                                insertKyogikai.Parameters.SINPAN_KYOHO = unit["審判長名(競歩)"];
                                insertKyogikai.Parameters.SINPAN_KYOSO = unit["審判長名(競走)"];
                                insertKyogikai.Parameters.SINPAN_SYOSYUJO = unit["審判長名(招集所)"];
                                // When a start-referee name is present, it is appended wrapped in
                                // markers, which GetStartShinpanMei can split out again when the
                                // data is exported.
                                insertKyogikai.Parameters.SYOSAI = unit["大会詳細情報"] + AddStartShinpanMei(unit["審判長名(スタート)"]);
                                insertKyogikai.Parameters.TAIKAIFLG = 0;

                                DataAccessClient.Evaluate(insertKyogikai);
                            }
                            catch (Exception ex)
                            {
                                // A failing line is reported with the exception message, and the
                                // loop goes on to the next line; earlier inserts stay in the
                                // scope.
                                CSVDataAccess.ReportNotice("{0}： {1}行目が不正です。{2}",
                                    DataFormatter.GetDataDefinitionOf(kind).Title, count + 1, ex.Message);
                            }
                        }
                        count++;
                    }

                    // Reached only after every line has been read; an exception thrown outside the
                    // try block leaves the loop before this commit.
                    DataAccessClient.Commit();
                }
            }
        }
        /// <summary>
        /// Wraps a non-empty name as marker + name + marker; a null or empty name adds nothing, so
        /// the stored detail then has no marker.
        /// </summary>
        private static string AddStartShinpanMei(string strParamShinpanMei_Start)
        {
            if (string.IsNullOrEmpty(strParamShinpanMei_Start))
            {
                return string.Empty;
            }

            return START_SHINPAN + strParamShinpanMei_Start + START_SHINPAN;
        }
    }
}
