/*
 * Moves layout rows between a CSV file and the database, taking the kind and path from the given
 * ContextData. OutputLayout runs one select query and writes its first result table to the first
 * path. InputLayout rebuilds the layout from a Shift-JIS CSV inside one transaction scope: it runs
 * a delete query, inserts one row per data line, reports bad lines as notices without stopping,
 * and commits once at the end.
 */
using System;
using System.IO;
using System.Text;
using MiteVio.DRADEBEX.CoreGadgets.DataAccess;
using MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators;
using MiteVio.DRADEBEX.CoreGadgets.Utilities;

namespace MiteVio.DRADEBEX.ClientUtilities.CSV
{
    internal static class Layout
    {
        internal static void OutputLayout(ContextData data)
        {
            var actor = new SQL_SELf129();
            DataAccessClient.Evaluate(actor);
            // Only the first path and the first table of the result set are used.
            Utility.OutputAsSimpleStyle(data.Kind, data.Paths[0], actor.ResultSet.Tables[0]);
        }

        internal static void InputLayout(ContextData data)
        {
            var kind = data.Kind;
            var path = data.Paths[0];

            using (var sr = new StreamReader(File.Open(path, FileMode.Open, FileAccess.Read, FileShare.Read), Encoding.GetEncoding("shift-jis")))
            using (var ts = TransactionHelper.Scope)
            {
                // The progress total is the file size in bytes. Each processed line below adds the
                // UTF-8 byte count of its text.
                CSVDataAccess.TotalProgress = (int)sr.BaseStream.Length;

                sr.ReadLine();

                // レイアウト情報は毎回作り直す。

                var delete = new SQL_DELf109();
                // Runs before any insert, inside the same scope as the inserts and the final
                // Commit.
                DataAccessClient.Evaluate(delete);

                var cnt = 1;
                while (sr.EndOfStream == false)
                {
                    var csv = sr.ReadLine();

                    if (string.IsNullOrEmpty(csv))
                        continue;
                    if (csv.StartsWith("#"))
                        continue;

                    CSVDataAccess.ReportProgress(Encoding.UTF8.GetByteCount(csv));

                    // An empty column set means the line did not fit the kind's format; the line
                    // is reported and skipped.
                    var columns = DataFormatter.Parse(kind, csv);
                    if (columns.Count != 0)
                    {
                        // Any exception thrown while reading a column, converting it or running
                        // the insert is caught for that line alone, so the remaining lines still
                        // load.
                        try
                        {
                            DataAccessClient.Evaluate(new SQL_INSf11a(new SQL_INSf11aParameters()
                            {
                                DENKONO = Utility.ConvertToInt32(columns["電光掲示盤NO"]),
                                SYUBETUNO = Utility.ConvertToInt32(columns["種別コード"]),
                                LAYOUTNO = Utility.ConvertToInt32(columns["レイアウトNO"]),
                                LAYOUTMEI = columns["レイアウト名"],
                                HEADCNT = Utility.ConvertToInt32(columns["ヘッダー行数"]),
                                RECCNT = Utility.ConvertToInt32(columns["レコード行数"]),
                                ULFLG = Utility.ConvertToInt32(columns["境界線フラグ"]),
                                ULCOLOR = Utility.ConvertToInt32(columns["境界線色"]),
                                MULTILINE = Utility.ConvertToInt32(columns["複数列表示"]),
                                KOMOKUNO = Utility.ConvertToInt32(columns["項目NO"]),
                                KOMOKUMEI = columns["項目名"],
                                BGCOLOR = Utility.ConvertToInt32(columns["背景色"]),
                                KOMOKU_ROW = Utility.ConvertToInt32(columns["項目の行位置"]),
                                KOMOKU_COL = Utility.ConvertToInt32(columns["項目の桁位置"]),
                                KOMOKU_WIDTH = Utility.ConvertToInt32(columns["項目の幅"]),
                                KOMOKU_COLOR = Utility.ConvertToInt32(columns["項目の文字色"]),
                                KOMOKU_ALIGN = Utility.ConvertToInt32(columns["項目の様式"]),
                                KOMOKU_FONTSIZE = Utility.ConvertToInt32(columns["フォントサイズ"]),
                                KOMOKU_FONTSTYLE = Utility.ConvertToInt32(columns["フォントスタイル"]),
                                KOMOKU_FONT = Utility.ConvertToInt32(columns["フォント書式"]),
                                KOMOKU_FMT = columns["項目の配置"],
                                KOMOKU_FLG = Utility.ConvertToInt32(columns["項目の表示フラグ"]),
                            }));
                        }
                        catch (Exception ex)
                        {
                            CSVDataAccess.ReportNotice("{0}： {1}行目が不正です。{2}", DataFormatter.GetDataDefinitionOf(kind).Title, cnt + 1, ex.Message);
                        }
                    }
                    else
                    {
                        CSVDataAccess.ReportNotice("{0}： {1}行目はフォーマットが正しくありません。", DataFormatter.GetDataDefinitionOf(kind).Title, cnt + 1);
                    }

                    cnt++;
                }

                // Reached only if no exception escapes the loop. Failed lines were already
                // skipped, so only the inserted rows are committed.
                DataAccessClient.Commit();
            }
        }
    }
}
