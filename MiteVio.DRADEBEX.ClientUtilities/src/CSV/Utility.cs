/*
 * Shared helpers for writing and reading CSV files. ExtractColumnDataOfRow turns a DataRow into
 * field strings. ReviseValue blanks nulls, byte arrays and minimum-value sentinels. Record columns
 * are converted through RecordAdapter, keyed by an event number from the same row. Special record
 * texts become negative codes. Each Output method sets the progress total, overwrites the target
 * file in Shift-JIS, writes the kind's header format, reloads master data and writes every row
 * joined by commas. The remaining helpers convert CSV strings to numbers and compare CSV values
 * with master values.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using System.Data;
using MiteVio.DRADEBEX.CoreGadgets.CodeMap;
using MiteVio.DRADEBEX.CoreGadgets.MissionAssistant;
using MiteVio.DRADEBEX.CoreGadgets.DataAccess;
using MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators;
using System.Security.Cryptography;
using System.Text.RegularExpressions;
using MiteVio.DRADEBEX.ClientUtilities.SharedDataSchema;

namespace MiteVio.DRADEBEX.ClientUtilities.CSV
{
    /// <summary>
    /// 共通処理を記述するクラスです。
    /// </summary>
    internal static class Utility
    {
        /// <summary>
        /// 失格
        /// </summary>
        private const string STR_FOUL = "-1";
        /// <summary>
        /// パス
        /// </summary>
        private const string STR_PASS = "-2";
        /// <summary>
        /// 棄権
        /// </summary>
        private const string STR_ABSTENTION = "-3";
        /// <summary>
        /// 短縮
        /// </summary>
        private const string STR_SHORT = "-4";

        /// <summary>
        /// 失格
        /// </summary>
        private const string DEC_CHK_STR_FOUL = "0m-01";
        /// <summary>
        /// パス
        /// </summary>
        private const string DEC_CHK_STR_PASS = "0m-02";
        /// <summary>
        /// 棄権
        /// </summary>
        private const string DEC_CHK_STR_ABSTENTION = "0m-03";
        /// <summary>
        /// 短縮
        /// </summary>
        private const string DEC_CHK_STR_SHORT = "0m-04";

        private const string CS_CSV_TITLE_KYOUGISHAMEI_E = "KYOGISYAMEI_E";
        private const string CS_CSV_TITLE_TEAMMEI_E = "TEAMMEI_E";
        /// <summary>
        /// OutputShozokuInf uses this to locate the English belonging-name column, whose value is
        /// quoted when it contains a comma.
        /// </summary>
        private const string CS_CSV_TITLE_SHOZOKUMEI_E = "SYOZOKUMEI_E";
        /// <summary>
        /// OutputRoundEngInf uses this in the same way for the English round-name column.
        /// </summary>
        private const string CS_CSV_TITLE_ROUNDMEI_E = "ROUNDMEI_E";

        /// <summary>
        /// 引数として与えられた行から指定された列に関する情報を文字列の配列として抽出します。
        /// </summary>
        /// <param name="row">情報の出典となる行</param>
        /// <param name="columns">情報を出力する列</param>
        /// <returns>引数として与えられた行から指定された列に関する情報を格納する文字列の配列</returns>
        public static string[] ExtractColumnDataOfRow(DataRow row, DataColumnCollection columns)
        {
            // Exactly one string is added per column, in column order, including empty ones. The
            // result therefore always has columns.Count entries.
            List<string> columnData = new List<string>(columns.Count);
            string value;
            foreach (DataColumn column in columns)
            {
                // Reduces the raw cell to text first. Null, DBNull, byte arrays and minimum-value
                // sentinels become empty, and the record conversion below skips empty values.
                value = ReviseValue(row[column]);
                // 成績フォーマットの場合、CSV出力単位が成績なので、
                // センチ・1000分秒コードを、センチ・1000分秒単位に変換する。
                
                // メドレーリレー時の記録制度対応
                if (!string.IsNullOrEmpty(value) && RecordAdapter.IsConvertingTarget(column.ColumnName))
                {
                    #region 成績レイアウトは種目ｺｰﾄﾞから種目単位を特定する
                    // 競技成績情報
                    if (columns.Contains("KYOGINO"))
                    {
                        //競技コードより、競技単位、記録単位、複合フラグ、複合競技数を
                        //取得する
                        SQL_SELf146 sql = new SQL_SELf146(new SQL_SELf146Parameters());
                        // Looks up the event unit from the current competition and this row's
                        // KYOGINO. The query runs once for every non-empty convertible cell, so a
                        // row with several record columns queries the same event several times.
                        sql.Parameters.TAIKAINO = CompetitionBundler.Current.Number;
                        sql.Parameters.KYOGINO = Convert.ToInt32(row["KYOGINO"]);
                        MiteVio.DRADEBEX.CoreGadgets.DataAccess.DataAccessClient.Evaluate(sql);

                        // メドレーリレー種目処理追加
                        // 種目単位が、メドレーリレーのときは、産科変換をしない
                        if (sql[0].SYUMOKUKUBUN != AthleticEventMap.GetValue("LongRelayRace").Code
                            && columns.Contains("SABUNO") && Convert.ToInt32(row["SABUNO"]) > 0)
                        {
                            // Taken when the unit is not the long-relay code and the row has a
                            // SABUNO above 0. The value is then converted with the mixed-event
                            // category keyed by SABUNO. A SABUNO of 0 or less falls through to the
                            // checks below. In every branch, a table without a SOKUTEI column
                            // passes 4 as the last argument.
                            value = RecordAdapter.ConvertToString(Convert.ToDecimal(value), 
                                                                  CodeCategory.MixedEventCode, 
                                                                  Convert.ToInt32(row["SABUNO"]),
                                                                  columns.Contains("SOKUTEI") ? Convert.ToInt32(row["SOKUTEI"]) : 4);
                        }
                        // 種目単位が、複合競技のときは、産科変換をしない（競技コードに正しい換算コードが含まれていないため）
                        else if (sql[0].SYUMOKUKUBUN == AthleticEventMap.GetValue("Mixed").Code
                            && columns.Contains("SUBNO"))
                        {
                            // Reached for the Mixed unit when the first branch did not apply and a
                            // SUBNO column exists. The row's SUBNO then selects the mixed-event
                            // code.
                            value = RecordAdapter.ConvertToString(Convert.ToDecimal(value), 
                                                                  CodeCategory.MixedEventCode, 
                                                                  Convert.ToInt32(row["SUBNO"]),
                                                                  columns.Contains("SOKUTEI") ? Convert.ToInt32(row["SOKUTEI"]) : 4);
                        }
                        else
                        {
                            // Default path, keyed by the event code itself. It also covers
                            // long-relay events and rows whose SABUNO is missing or not positive,
                            // unless the unit is Mixed and the table has a SUBNO column.
                            value = RecordAdapter.ConvertToString(Convert.ToDecimal(value), 
                                                                  CodeCategory.EventCode, 
                                                                  Convert.ToInt32(row["KYOGINO"]),
                                                                  columns.Contains("SOKUTEI") ? Convert.ToInt32(row["SOKUTEI"]) : 4);
                        }

                    }
                    else if (columns.Contains("SYUMOKUNO")) //成績・備考報告値、棄権・スクラッチ理由情報
                    {
                        // Used when the table has no KYOGINO but has SYUMOKUNO. No query is made
                        // here; the event number is passed directly with the mixed-event category.
                        value = RecordAdapter.ConvertToString(Convert.ToDecimal(value), 
                                                              CodeCategory.MixedEventCode, 
                                                              Convert.ToInt32(row["SYUMOKUNO"]),
                                                              columns.Contains("SOKUTEI") ? Convert.ToInt32(row["SOKUTEI"]) : 4);
                    }
                    else if (columns.Contains("REKIDAINO"))
                    {
                        // Last fallback. A table with none of the three key columns keeps the
                        // revised value unconverted.
                        value = RecordAdapter.ConvertToString(Convert.ToDecimal(value), 
                                                              CodeCategory.LegacyCode, 
                                                              Convert.ToInt32(row["REKIDAINO"]),
                                                              columns.Contains("SOKUTEI") ? Convert.ToInt32(row["SOKUTEI"]) : 4);
                    }
                    #endregion
                }

                // 記録単位変換処理
                if (value.CompareTo(DEC_CHK_STR_FOUL) == 0)
                {
                    // These checks run after any conversion and apply to every column, so a
                    // converted record that comes out as one of these texts is written as the
                    // matching negative code. For example, "0m-02" becomes "-2". Any other text is
                    // written unchanged.
                    value = STR_FOUL;
                }
                else if (value.CompareTo(DEC_CHK_STR_PASS) == 0)
                {
                    value = STR_PASS;
                }
                else if (value.CompareTo(DEC_CHK_STR_ABSTENTION) == 0)
                {
                    value = STR_ABSTENTION;
                }
                else if (value.CompareTo(DEC_CHK_STR_SHORT) == 0)
                {
                    value = STR_SHORT;
                }
                columnData.Add(value);
            }
            return columnData.ToArray();
        }

        /// <summary>
        /// 引数として指定された値を修正して返します。
        /// </summary>
        /// <param name="value">修正対象となる値</param>
        /// <returns>修正した値を返します。</returns>
        public static string ReviseValue(object value)
        {
            // Stays empty for null, DBNull, byte arrays and values equal to their type's MinValue.
            string result = string.Empty;
            if (value != null)
            {
                Type ofValue = value.GetType();
                switch (ofValue.Name)
                {
                    case "Byte[]":
                    case "DBNull":
                        {
                            // 写真/ＤＢ未対応
                            // DBNullはDBにnullが保存された時にフレームワークが返す型
                            break;
                        }
                    case "String":
                        result = value.ToString();
                        break;
                    default:
                        {
                            // Compares the value's text with the text of its type's MinValue. An
                            // Int32 holding -2147483648 matches Int32.MinValue, so the result
                            // stays empty, while 42 gives "42". A DateTime equal to
                            // DateTime.MinValue is blanked the same way.
                            string tmp = value.ToString();
                            // A non-string type without a public static MinValue field is
                            // written as its text.
                            System.Reflection.FieldInfo minField = ofValue.GetField("MinValue");
                            if (minField == null || !tmp.Equals(minField.GetValue(null).ToString()))
                            {
                                result = tmp;
                            }
                            break;
                        }
                }
            }
            return result;
        }

        /// <summary>
        /// 引き渡す情報が必要最低限のみであることを意味します。
        /// </summary>
        /// <param name="kind">対象となるデータの分類</param>
        /// <param name="outputPath">出力先のパス</param>
        /// <param name="dataSource">情報の出典</param>
        public static void OutputAsSimpleStyle(DataKind kind, string outputPath, DataTable dataSource)
        {
            // The total is the row count, and one unit is reported per row, so progress reaches
            // the total when the last row has been written.
            CSVDataAccess.TotalProgress = dataSource.Rows.Count;
            // FileMode.Create replaces any existing file. The using block closes the writer, and
            // with it the file stream, even if a row conversion throws.
            using (StreamWriter writer = new StreamWriter(File.Open(outputPath, FileMode.Create, FileAccess.Write), Encoding.GetEncoding("shift-jis")))
            {
                writer.WriteLine(DataFormatter.GetDataDefinitionOf(kind).Format);
                // Called once per file, after the header and before the first row is converted.
                RecordAdapter.ReloadMasterData();
                foreach (DataRow row in dataSource.Rows)
                {
                    CSVDataAccess.ReportProgress(1);
                    // Fields are joined with commas without quoting here, so a value containing a
                    // comma produces an extra field in that line.
                    writer.WriteLine(string.Join(",", ExtractColumnDataOfRow(row, row.Table.Columns)));
                }
            }
        }

        /// <summary>
        /// データテーブルの値をファイルに出力する。
        /// </summary>
        /// <param name="strParamOutputPath">出力ファイルパス</param>
        /// <param name="dtkParamDataKind">オブジェクト</param>
        /// <param name="dtbParamSource">出力するデータテーブル</param>
        public static void OutputRoundEngInf(DataKind dtkParamDataKind, string strParamOutputPath, DataTable dtbParamSource)
        {
            CSVDataAccess.TotalProgress = dtbParamSource.Rows.Count;

            using (StreamWriter swtrResultData = new StreamWriter(File.Open(strParamOutputPath, FileMode.Create, FileAccess.Write), Encoding.GetEncoding("shift-jis")))
            {
                swtrResultData.WriteLine(DataFormatter.GetDataDefinitionOf(dtkParamDataKind).Format);
                RecordAdapter.ReloadMasterData();
                string strValue;
                foreach (DataRow drwWk in dtbParamSource.Rows)
                {

                    // Only the English round kind gets quoting; any other kind is written exactly
                    // as OutputAsSimpleStyle would write it.
                    if (dtkParamDataKind.Equals(DataKind.Round_English))
                    {
                        strValue = drwWk[Utility.CS_CSV_TITLE_ROUNDMEI_E].ToString();
                        if (strValue.Contains(","))
                        {
                            // The quoted text is written back into the source row, so the caller's
                            // DataTable still holds the quotes after this call. The extractor then
                            // writes the quoted text; for example, Heat 1, Final is written as
                            // "Heat 1, Final" inside quotes.
                            drwWk[Utility.CS_CSV_TITLE_ROUNDMEI_E] = Utility.JoinDoubleQuate(drwWk[Utility.CS_CSV_TITLE_ROUNDMEI_E].ToString());
                        }

                    }

                    CSVDataAccess.ReportProgress(1);
                    swtrResultData.WriteLine(string.Join(",", ExtractColumnDataOfRow(drwWk, drwWk.Table.Columns)));
                }
            }
 
        }

        /// <summary>
        /// データテーブルの値をファイルに出力する。
        /// </summary>
        /// <param name="strParamOutputPath">出力ファイルパス</param>
        /// <param name="dtkParamDataKind">オブジェクト</param>
        /// <param name="dtbParamSource">出力するデータテーブル</param>
        public static void OutputShozokuInf(DataKind dtkParamDataKind, string strParamOutputPath, DataTable dtbParamSource)
        {
            CSVDataAccess.TotalProgress = dtbParamSource.Rows.Count;

            using (StreamWriter swtrResultData = new StreamWriter(File.Open(strParamOutputPath, FileMode.Create, FileAccess.Write), Encoding.GetEncoding("shift-jis")))
            {
                swtrResultData.WriteLine(DataFormatter.GetDataDefinitionOf(dtkParamDataKind).Format);
                RecordAdapter.ReloadMasterData();
                string strValue;
                foreach (DataRow drwWk in dtbParamSource.Rows)
                {
                   
                    // Same quoting as in OutputRoundEngInf, applied to the English belonging-name
                    // column for the English belonging kind.
                    if (dtkParamDataKind.Equals(DataKind.Belonging_English))
                    {
                        strValue = drwWk[Utility.CS_CSV_TITLE_SHOZOKUMEI_E].ToString();
                        if (strValue.Contains(","))
                        {
                            drwWk[Utility.CS_CSV_TITLE_SHOZOKUMEI_E] = Utility.JoinDoubleQuate(drwWk[Utility.CS_CSV_TITLE_SHOZOKUMEI_E].ToString());
                        }

                    }
                   
                    CSVDataAccess.ReportProgress(1);
                    swtrResultData.WriteLine(string.Join(",", ExtractColumnDataOfRow(drwWk, drwWk.Table.Columns)));
                }
            }

        }
        /// <summary>
        /// 指定された文字列の先頭と最後に、ダブルコーテーションを付与します。
        /// </summary>
        /// <param name="strParamSource">ダブルコーテーションを付与したい文字列</param>
        /// <returns>ダブルコーテーションに挟まれた文字列</returns>
        public static string JoinDoubleQuate(string strParamSource)
        {
            string strRes = strParamSource;
            // An empty string comes back unchanged without quotes, and a null argument throws at
            // the Length check.
            if (strParamSource.Length > 0)
            {
                strRes = "\"" + strRes + "\"";
            }

            return strRes;
        }

        /// <summary>
        /// 指定された文字列をInt32型に変換して返します。
        /// </summary>
        /// <param name="source">変換したい文字列</param>
        /// <returns>変換後の値</returns>
        public static int ConvertToInt32(string source)
        {
            // Null and empty both give 0, so a blank CSV field cannot be told apart from an
            // explicit 0. Text that is not an integer makes Convert.ToInt32 throw a
            // FormatException.
            if (!string.IsNullOrEmpty(source))
            {
                return Convert.ToInt32(source);
            }
            return 0;
        }

        /// <summary>
        /// 指定された文字列をDecimal型に変換して返します。
        /// </summary>
        /// <param name="source">変換したい文字列</param>
        /// <returns>変換後の値</returns>
        public static decimal ConvertToDecimal(string source)
        {
            // Same rule as ConvertToInt32, returning 0m for blank input.
            if (!string.IsNullOrEmpty(source))
            {
                return Convert.ToDecimal(source);
            }
            return 0m;
        }

        /// <summary>
        /// 指定された文字列をnull許容Int32型に変換して返します。
        /// </summary>
        /// <param name="source">変換したい文字列</param>
        /// <returns>変換後の値</returns>
        public static int? ConvertToNullableInt32(string source)
        {
            // Unlike ConvertToInt32, blank input gives null here, which keeps a blank field
            // distinct from 0.
            if (!string.IsNullOrEmpty(source))
            {
                return Convert.ToInt32(source);
            }
            return null;
        }

        /// <summary>
        /// 指定された文字列をnull許容Decimal型に変換して返します。
        /// </summary>
        /// <param name="source">変換したい文字列</param>
        /// <returns>変換後の値</returns>
        public static decimal? ConvertToNullableDecimal(string source)
        {
            // Decimal counterpart of ConvertToNullableInt32; blank input gives null.
            if (!string.IsNullOrEmpty(source))
            {
                return Convert.ToDecimal(source);
            }
            return null;
        }

        /// <summary>
        /// マスタ等の値とCSVの文字列が同じ値を示すかを判定します。
        /// </summary>
        /// <typeparam name="T">比較する値の型</typeparam>
        /// <param name="value">比較する値（マスタ等の値）</param>
        /// <param name="source">比較する文字列（CSVの値）</param>
        /// <returns>文字列を値の型に変換でき、かつ値が等しい場合は true</returns>
        public static bool EqualValues<T>(T value, string source)
        {
            // 未入力は値が無い（null）ことと等しい
            if (string.IsNullOrEmpty(source))
            {
                // For a non-nullable value type T, value == null is always false, so a blank field
                // never equals 0.
                return value == null;
            }
            if (value == null)
            {
                return false;
            }
            // Nullable types are converted to their underlying type, so for int? the boxed int
            // value is compared with a converted int.
            Type type = Nullable.GetUnderlyingType(typeof(T)) ?? typeof(T);
            try
            {
                // 数値は "001" と 1 のように表記が違っても同じ値として扱う
                object converted = Convert.ChangeType(source.Trim(), type);
                // Example: a value of 1 with source " 001 " trims to "001", converts to 1 and
                // compares equal. For a string T the only effect is the trim, so "abc " equals
                // "abc".
                return value.Equals(converted);
            }
            catch (FormatException)
            {
                // Text that cannot be converted to the type counts as a difference, not an error.
                return false;
            }
            catch (OverflowException)
            {
                return false;
            }
            catch (InvalidCastException)
            {
                return false;
            }
        }

        /// <summary>
        /// 指定された文字列が同じかを判定
        /// </summary>
        /// <param name="value1">比較する文字列1</param>
        /// <param name="value2">比較する文字列2</param>
        public static bool IsSameStrings(string value1, string value2)
        {
            // The strings count as the same when the MD5 hashes of their Shift-JIS bytes are
            // equal. A null argument makes GetBytes throw.
            HashAlgorithm algorithm = new MD5CryptoServiceProvider();
            Encoding encoding = Encoding.GetEncoding("shift-jis");
            byte[] hash1 = algorithm.ComputeHash(encoding.GetBytes(value1));
            byte[] hash2 = algorithm.ComputeHash(encoding.GetBytes(value2));
            return string.Compare(BitConverter.ToString(hash1), BitConverter.ToString(hash2), true) == 0;
        }

        /// <summary>
        /// 数値かどうかをチェックします。
        /// </summary>
        public static Boolean CheckNumericalValue(string strParamValue)
        {
            Boolean bolRes = false;
            Regex rgx = new Regex("[^0-9]");
            Match mtch = rgx.Match(strParamValue);
            if (mtch.Success)
            {
                bolRes = true;
            }
            return bolRes;
        }
    }
}
