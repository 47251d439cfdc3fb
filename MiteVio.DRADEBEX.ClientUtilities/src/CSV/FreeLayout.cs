/*
 * Exports the rows of one query to a Shift-JIS CSV file and imports such a file back into the
 * database. The export writes the header line from the data definition for the given kind, then
 * one line per row, quoting the name and body when needed. The import skips that header, deletes
 * the table's existing contents and inserts each parsed line. The delete and all inserts run
 * inside one transaction scope that is committed after the loop. Bad lines are reported as notices
 * and skipped, so the import carries on.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Text;
using System.Windows.Forms;
using MiteVio.DRADEBEX.CoreGadgets.DataAccess;
using MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators;

namespace MiteVio.DRADEBEX.ClientUtilities.CSV
{
    internal static class FreeLayout
    {
        internal static void OutputFreeLayout(ContextData data)
        {
            SQL_SELb769 qLayouts = new SQL_SELb769();
            DataAccessClient.Evaluate(qLayouts);
            // The progress total is the row count, and the loop below reports one step per row.
            CSVDataAccess.TotalProgress = qLayouts.ResultSet.Tables[0].Rows.Count;
            // FileMode.Create overwrites any existing file at the first path.
            using (StreamWriter writer = new StreamWriter(File.Open(data.Paths[0], FileMode.Create, FileAccess.Write), Encoding.GetEncoding("shift-jis")))
            {
                writer.WriteLine(DataFormatter.GetDataDefinitionOf(data.Kind).Format);
                foreach (DataRow row in qLayouts.ResultSet.Tables[0].Rows)
                {
                    CSVDataAccess.ReportProgress(1);
                    string DENKONO = row["DENKONO"].ToString();
                    string LAYOUTNO = row["LAYOUTNO"].ToString();
                    string LAYOUTMEI = row["LAYOUTMEI"].ToString();
                    string BGCOLOR = row["BGCOLOR"].ToString();
                    // Line breaks are stripped so that each record stays on one physical line,
                    // since the import reads the file line by line.
                    string BODY_ = row["BODY_"].ToString().Replace("\r", "").Replace("\n", "");
                    // A name or body holding a comma or a quote is quoted, its quotes doubled, so
                    // the import (DataFormatter.Parse) reads it back as one field.
                    if (LAYOUTMEI.Contains(",") || LAYOUTMEI.Contains("\""))
                    {
                        // For example, a"b,c becomes a""b,c and is then wrapped in quotes. The
                        // number fields are never quoted.
                        LAYOUTMEI = Utility.JoinDoubleQuate(LAYOUTMEI.Replace("\"", "\"\""));
                    }
                    if (BODY_.Contains(",") || BODY_.Contains("\""))
                    {
                        BODY_ = Utility.JoinDoubleQuate(BODY_.Replace("\"", "\"\""));
                    }
                    writer.WriteLine(string.Format("{0},{1},{2},{3},{4}", DENKONO, LAYOUTNO, LAYOUTMEI, BGCOLOR, BODY_));
                }
            }
        }

        internal static void InputFreeLayout(ContextData data)
        {
            DataKind kind = data.Kind;
            string filePath = data.Paths[0];
            using (StreamReader txtLayout = new StreamReader(File.Open(filePath, FileMode.Open, FileAccess.Read, FileShare.Read), Encoding.GetEncoding("shift-jis")))
            {
                // The delete below runs in this scope, so it is settled together with the inserts
                // by the single Commit at the end.
                using (TransactionScopeHolder tsHolder = TransactionHelper.Scope)
                {
                    // 最大値の算定
                    CSVDataAccess.TotalProgress = (int)txtLayout.BaseStream.Length;

                    // ヘッダー行の読み捨て
                    txtLayout.ReadLine();

                    // 当該フォーマットの読み取り前にフォーマットに紐づく特定のテーブルの内容を削除しておく。
                    SQL_DEL1102 qLayout = new SQL_DEL1102();
                    DataAccessClient.Evaluate(qLayout);

                    // テーブルに書き込む
                    int rowNo = 1;
                    while (!txtLayout.EndOfStream) // ファイルの終端まで
                    {
                        // 一行読み込む
                        string line = txtLayout.ReadLine();
                        if (!string.IsNullOrEmpty(line) && !line.StartsWith("#"))
                        {
                            // フィールド分解する
                            Dictionary<string, string> fields = DataFormatter.Parse(kind, line);
                            // An empty dictionary marks a line that doesn't parse. It is counted
                            // here and skipped, because continue bypasses the increment at the end
                            // of the loop.
                            if (fields.Count == 0) // フィールド数が取得した個数と一致しない
                            {
                                CSVDataAccess.ReportNotice("{0}： {1}行目はフォーマットが正しくありません。", DataFormatter.GetDataDefinitionOf(kind).Title, rowNo + 1);
                                rowNo++;
                                continue;
                            }
                            // テーブルに書き込む
                            try
                            {
                                SQL_INS1102Parameters param = new SQL_INS1102Parameters();
                                // A missing key or a failed conversion throws, and the catch below
                                // reports it. The loop then moves on to the next line.
                                param.DENKONO = Utility.ConvertToInt32(fields["電光掲示盤NO"]);
                                param.LAYOUTNO = Utility.ConvertToInt32(fields["レイアウトNO"]);
                                param.LAYOUTMEI = fields["レイアウト名"];
                                param.BGCOLOR = Utility.ConvertToInt32(fields["背景色"]);
                                string BODY_ = fields["リッチテキストデータ"].Replace("\r", "").Replace("\n", "");
                                param.BODY_ = BODY_;
                                Display.ExecuteSQL_INS1102(param);
                            }
                            catch (Exception ex) // 書込みエラー
                            {
                                CSVDataAccess.ReportNotice("{0}： {1}行目が不正です。{2}", DataFormatter.GetDataDefinitionOf(kind).Title, rowNo + 1, ex.Message);
                            }
                        }
                        // Blank lines and lines starting with # are counted too, so reported
                        // numbers keep pointing at the right file lines.
                        rowNo++;
                    }
                    // トランザクション確定
                    DataAccessClient.Commit();
                }
            }
        }
    }
}
