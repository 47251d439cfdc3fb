/*
 * Exports and imports shared competition masters as Shift-JIS CSV files. Each single-table export
 * runs one query and hands its first result table to Utility.OutputAsSimpleStyle; the athletic and
 * combined event pair instead writes two files derived from one base name. Each single-table
 * import goes through InputMaster. It skips the header, blank lines and lines starting with '#',
 * checks the key code with IsValidCode, and calls a per-kind store delegate that tries an insert
 * and falls back to an update with the same values. Bad lines are reported through
 * CSVDataAccess.ReportNotice and skipped instead of stopping the run, and one commit follows the
 * last line.
 */
using System;
using System.IO;
using System.Text;
using System.Collections.Generic;
using System.Windows.Forms;

using MiteVio.DRADEBEX.CoreGadgets;
using MiteVio.DRADEBEX.CoreGadgets.DataAccess;
using MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators;

namespace MiteVio.DRADEBEX.ClientUtilities.CSV
{
    /// <summary>
    /// 競技会共通マスタ（種別、コメント、所属地、ラップ、進出コメント、障がい区分、障がい年齢区分、種目・混成種目）の
    /// CSV入出力を行います。
    /// </summary>
    /// <remarks>
    /// 出力は<see cref="DataFormatter"/>のデータ定義をタイトル行とし、マスタの各行を列順のまま書き出します。
    /// 入力は1行目（タイトル行）を読み飛ばし、各行を登録（既に存在する場合は更新）して、最後に一括でコミットします。
    /// </remarks>
    internal static class MasterMaintenance
    {
        #region 定数定義

        /// <summary>種目マスタのファイル名接尾辞</summary>
        private const string CS_SUFFIX_SYUMOKU = "_SYUMOKU";
        /// <summary>混成種目マスタのファイル名接尾辞</summary>
        private const string CS_SUFFIX_KONSEI = "_KONSEI";
        /// <summary>混成種目マスタの内訳列（混成種目コード1、混成種目コード2、…）の項目名</summary>
        private const string CS_OPTION_KONSEISYUMOKU = "混成種目コード";

        #endregion 定数定義

        #region CSV出力

        /// <summary>
        /// 種別マスタをファイルに出力します。
        /// </summary>
        /// <param name="data">出力に必要なデータ</param>
        internal static void OutputCategory(ContextData data)
        {
            // The query takes no parameters, and only the first table of its result set is
            // written.
            SQL_SELf104 select = new SQL_SELf104();
            DataAccessClient.Evaluate(select);

            // Only data.Paths[0] is used as the target file, here and in every other method of
            // this class.
            Utility.OutputAsSimpleStyle(data.Kind, data.Paths[0], select.ResultSet.Tables[0]);
        }

        /// <summary>
        /// コメントマスタをファイルに出力します。
        /// </summary>
        /// <param name="data">出力に必要なデータ</param>
        internal static void OutputComment(ContextData data)
        {
            SQL_SELf105 select = new SQL_SELf105();
            DataAccessClient.Evaluate(select);

            Utility.OutputAsSimpleStyle(data.Kind, data.Paths[0], select.ResultSet.Tables[0]);
        }

        /// <summary>
        /// 所属地マスタをファイルに出力します。
        /// </summary>
        /// <param name="data">出力に必要なデータ</param>
        internal static void OutputBelongingGround(ContextData data)
        {
            SQL_SELf106 select = new SQL_SELf106();
            DataAccessClient.Evaluate(select);

            Utility.OutputAsSimpleStyle(data.Kind, data.Paths[0], select.ResultSet.Tables[0]);
        }

        /// <summary>
        /// ラップマスタ（ラップ、中継所、関門のうち指定の区分）をファイルに出力します。
        /// </summary>
        /// <param name="data">出力に必要なデータ（区分FLGのコード値を含む）</param>
        internal static void OutputLapMaster(LapMasterData data)
        {
            // The chosen kind's code value goes into KUBUNFLG. InputLapMaster stores that same
            // value on every row it imports, so a file exported for one kind and imported under
            // the same kind stays within that kind.
            SQL_SELf11f select = new SQL_SELf11f(new SQL_SELf11fParameters());
            select.Parameters.KUBUNFLG = data.CodeValue.Code;
            DataAccessClient.Evaluate(select);

            Utility.OutputAsSimpleStyle(data.Kind, data.Paths[0], select.ResultSet.Tables[0]);
        }

        /// <summary>
        /// 進出コメントマスタをファイルに出力します。
        /// </summary>
        /// <param name="data">出力に必要なデータ</param>
        internal static void OutputAdvancingCommentMaster(ContextData data)
        {
            SQL_SEL0125 select = new SQL_SEL0125();
            DataAccessClient.Evaluate(select);

            Utility.OutputAsSimpleStyle(data.Kind, data.Paths[0], select.ResultSet.Tables[0]);
        }

        /// <summary>
        /// 障がい区分マスタをファイルに出力します。
        /// </summary>
        /// <param name="data">出力に必要なデータ</param>
        internal static void OutputSyogaiKubunMaster(ContextData data)
        {
            SQL_SEL011f select = new SQL_SEL011f();
            DataAccessClient.Evaluate(select);

            Utility.OutputAsSimpleStyle(data.Kind, data.Paths[0], select.ResultSet.Tables[0]);
        }

        /// <summary>
        /// 障がい年齢区分マスタをファイルに出力します。
        /// </summary>
        /// <param name="data">出力に必要なデータ</param>
        internal static void OutputSyogaiNenreiKubunMaster(ContextData data)
        {
            SQL_SEL0120 select = new SQL_SEL0120();
            DataAccessClient.Evaluate(select);

            Utility.OutputAsSimpleStyle(data.Kind, data.Paths[0], select.ResultSet.Tables[0]);
        }

        /// <summary>
        /// 種目マスタ（*_SYUMOKU）と混成種目マスタ（*_KONSEI）をファイルに出力します。
        /// </summary>
        /// <param name="data">出力に必要なデータ（ベースファイル名）</param>
        internal static void OutputAthleticAndMixedEventMaster(ContextData data)
        {
            // The extension of the chosen name is dropped, and the two suffixes added below must
            // match the ones InputAthleticAndMixedEventMaster strips.
            string strPath = Path.Combine(Path.GetDirectoryName(data.Paths[0]), Path.GetFileNameWithoutExtension(data.Paths[0]));
            // For a chosen "out\master.txt", the two targets are "out\master_SYUMOKU.csv" and
            // "out\master_KONSEI.csv"; the chosen extension is replaced by ".csv".
            string strSyumokuPath = strPath + CS_SUFFIX_SYUMOKU + ".csv";
            string strKonseiPath = strPath + CS_SUFFIX_KONSEI + ".csv";

            // One query result feeds both files: its first table becomes the event file, and its
            // Items drive the combined event rows.
            SQL_SELf101 events = new SQL_SELf101();
            DataAccessClient.Evaluate(events);

            // 種目マスタ：種目区分などの列を問合せの列順のまま出力する
            Utility.OutputAsSimpleStyle(DataKind.AthleticEventMaster, strSyumokuPath, events.ResultSet.Tables[0]);

            // 混成種目マスタ：混成種目ごとに1行、種目コード・種目名に続けて内訳の種目コードをID順に並べる
            CSVDataAccess.TotalProgress = events.Items.Length;
            // FileMode.Create truncates an existing file. Progress advances one step per event,
            // including events that produce no row, so the total set above is always reached.
            using (StreamWriter writer = new StreamWriter(File.Open(strKonseiPath, FileMode.Create, FileAccess.Write), Encoding.GetEncoding("shift-jis")))
            {
                // The header is the combined definition's Format string, which the import skips as
                // the first line.
                writer.WriteLine(DataFormatter.GetDataDefinitionOf(DataKind.MixedEventMaster).Format);
                foreach (SQL_SELf101Unit unit in events.Items)
                {
                    CSVDataAccess.ReportProgress(1);

                    // The components are queried separately for each event, keyed by its
                    // SYUMOKUNO.
                    SQL_SELf103 components = new SQL_SELf103(new SQL_SELf103Parameters());
                    components.Parameters.SYUMOKUNO = unit.SYUMOKUNO;
                    DataAccessClient.Evaluate(components);
                    // An event without components is not a combined event and gets no row.
                    if (components.Items.Length == 0) continue;

                    SQL_SELf103Unit[] ordered = components.Items;
                    // ordered refers to the same array as components.Items, so the sort happens in
                    // place. Sorting by ID makes the columns follow ID order, which the import
                    // relies on when it assigns IDs 1, 2, … from left to right. For example, IDs
                    // 2, 1, 3 holding codes 20, 10, 30 are written as 10, 20, 30.
                    Array.Sort(ordered, (x, y) => x.ID.CompareTo(y.ID));

                    List<string> values = new List<string>();
                    values.Add(unit.SYUMOKUNO.ToString());
                    values.Add(unit.SYUMOKUMEI);
                    foreach (SQL_SELf103Unit component in ordered)
                    {
                        values.Add(component.KONSEINO.ToString());
                    }
                    // For example, event 100 with components 1 and 2 produces the line
                    // "100,<name>,1,2".
                    writer.WriteLine(string.Join(",", values.ToArray()));
                }
            }

            // The message appears only after the writer has been closed, and it shows file names
            // without their folder.
            PrimaryGears.ShowInformation(string.Empty,
                string.Format("以下のファイルを出力しました。\r\n\r\n  {0}\r\n  {1}",
                              Path.GetFileName(strSyumokuPath),
                              Path.GetFileName(strKonseiPath)));
        }

        #endregion CSV出力

        #region CSV入力

        /// <summary>
        /// 種別マスタをファイルから取り込みます。
        /// </summary>
        /// <param name="data">入力に必要なデータ</param>
        internal static void InputCategory(ContextData data)
        {
            // IsValidCode has already rejected lines whose code is empty or fails the numeric
            // check, so the conversion here only sees a code that passed those checks.
            InputMaster(data, "種別コード", values =>
            {
                int code = Utility.ConvertToInt32(values["種別コード"]);
                // Any exception from the insert, not only a duplicate key, falls through to an
                // update with the same values. If the update also throws, InputMaster reports the
                // line and moves on.
                try
                {
                    DataAccessClient.Evaluate(new SQL_INSf102(new SQL_INSf102Parameters())
                    {
                        Parameters = {
                            SYUBETUNO = code,
                            SYUBETUMEI = values["種別名"],
                            SYUBETUKANA = values["種別名カナ"],
                            PRINTNO = Utility.ConvertToNullableInt32(values["出力順"]),
                        }
                    });
                }
                catch
                {
                    DataAccessClient.Evaluate(new SQL_UPDf102(new SQL_UPDf102Parameters())
                    {
                        Parameters = {
                            SYUBETUNO = code,
                            SYUBETUMEI = values["種別名"],
                            SYUBETUKANA = values["種別名カナ"],
                            PRINTNO = Utility.ConvertToNullableInt32(values["出力順"]),
                        }
                    });
                }
            });
        }

        /// <summary>
        /// コメントマスタをファイルから取り込みます。
        /// </summary>
        /// <param name="data">入力に必要なデータ</param>
        internal static void InputComment(ContextData data)
        {
            InputMaster(data, "コメントコード", values =>
            {
                // The comment master follows the same insert-then-update pattern, with 内訳 and 出力順
                // passed through the nullable conversion.
                int code = Utility.ConvertToInt32(values["コメントコード"]);
                try
                {
                    DataAccessClient.Evaluate(new SQL_INSf103(new SQL_INSf103Parameters())
                    {
                        Parameters = {
                            COMMENTNO = code,
                            COMMENTRYAKU = values["略称"],
                            BUNRUI = values["分類"],
                            UTIWAKE = Utility.ConvertToNullableInt32(values["内訳"]),
                            COMMENTMEI = values["コメント意味"],
                            PRINTNO = Utility.ConvertToNullableInt32(values["出力順"]),
                        }
                    });
                }
                catch
                {
                    DataAccessClient.Evaluate(new SQL_UPDf103(new SQL_UPDf103Parameters())
                    {
                        Parameters = {
                            COMMENTNO = code,
                            COMMENTRYAKU = values["略称"],
                            BUNRUI = values["分類"],
                            UTIWAKE = Utility.ConvertToNullableInt32(values["内訳"]),
                            COMMENTMEI = values["コメント意味"],
                            PRINTNO = Utility.ConvertToNullableInt32(values["出力順"]),
                        }
                    });
                }
            });
        }

        /// <summary>
        /// 所属地マスタをファイルから取り込みます。
        /// </summary>
        /// <param name="data">入力に必要なデータ</param>
        internal static void InputBelongingGround(ContextData data)
        {
            InputMaster(data, "所属地コード", values =>
            {
                int code = Utility.ConvertToInt32(values["所属地コード"]);
                try
                {
                    DataAccessClient.Evaluate(new SQL_INSf104(new SQL_INSf104Parameters())
                    {
                        Parameters = {
                            SYOZOKUTINO = code,
                            SYOZOKUTIMEI = values["所属地名"],
                            SYOZOKUTIKANA = values["所属地名カナ"],
                            PRINTNO = Utility.ConvertToNullableInt32(values["出力順"]),
                        }
                    });
                }
                catch
                {
                    DataAccessClient.Evaluate(new SQL_UPDf104(new SQL_UPDf104Parameters())
                    {
                        Parameters = {
                            SYOZOKUTINO = code,
                            SYOZOKUTIMEI = values["所属地名"],
                            SYOZOKUTIKANA = values["所属地名カナ"],
                            PRINTNO = Utility.ConvertToNullableInt32(values["出力順"]),
                        }
                    });
                }
            });
        }

        /// <summary>
        /// ラップマスタ（ラップ、中継所、関門のうち指定の区分）をファイルから取り込みます。
        /// </summary>
        /// <param name="data">入力に必要なデータ（区分FLGのコード値を含む）</param>
        internal static void InputLapMaster(LapMasterData data)
        {
            // The first column is named after the kind (ラップコード, 中継所コード or 関門コード), and so
            // are the name columns; the kind chosen by the caller decides the stored 区分FLG.
            string[] header = DataFormatter.GetDataDefinitionOf(data.Kind).Format.Split(',');
            // Columns are picked by position, so every lap kind's definition must keep code, name
            // and kana as its first three columns.
            string codeColumn = header[0];
            string nameColumn = header[1];
            string kanaColumn = header[2];
            // The flag is read once, outside the delegate, so every imported row gets the caller's
            // kind whatever the file contains.
            int kubun = data.CodeValue.Code;

            InputMaster(data, codeColumn, values =>
            {
                int code = Utility.ConvertToInt32(values[codeColumn]);
                try
                {
                    DataAccessClient.Evaluate(new SQL_INSf105(new SQL_INSf105Parameters())
                    {
                        Parameters = {
                            LAPNO = code,
                            LAPMEI = values[nameColumn],
                            LAPKANA = values[kanaColumn],
                            KUBUNFLG = kubun,
                            BIKOU = values["備考"],
                            PRINTNO = Utility.ConvertToNullableInt32(values["出力順"]),
                        }
                    });
                }
                catch
                {
                    DataAccessClient.Evaluate(new SQL_UPDf105(new SQL_UPDf105Parameters())
                    {
                        Parameters = {
                            LAPNO = code,
                            LAPMEI = values[nameColumn],
                            LAPKANA = values[kanaColumn],
                            KUBUNFLG = kubun,
                            BIKOU = values["備考"],
                            PRINTNO = Utility.ConvertToNullableInt32(values["出力順"]),
                        }
                    });
                }
            });
        }

        /// <summary>
        /// 進出コメントマスタをファイルから取り込みます。
        /// </summary>
        /// <param name="data">入力に必要なデータ</param>
        internal static void InputAdvancingCommentMaster(ContextData data)
        {
            InputMaster(data, "コメントコード", values =>
            {
                int code = Utility.ConvertToInt32(values["コメントコード"]);
                try
                {
                    // 出力順 uses the non-nullable ConvertToInt32 here. Because the conversion runs
                    // inside the initializer, an exception it throws also takes the row to the
                    // update, which converts again; a second failure gets the line reported.
                    DataAccessClient.Evaluate(new SQL_INS010c(new SQL_INS010cParameters())
                    {
                        Parameters = {
                            COMMENTNO = code,
                            COMMENTRYAKU = values["略称"],
                            COMMENTIMI = values["意味"],
                            BIKO = values["備考"],
                            PRINTNO = Utility.ConvertToInt32(values["出力順"]),
                        }
                    });
                }
                catch
                {
                    DataAccessClient.Evaluate(new SQL_UPD0116(new SQL_UPD0116Parameters())
                    {
                        Parameters = {
                            COMMENTNO = code,
                            COMMENTRYAKU = values["略称"],
                            COMMENTIMI = values["意味"],
                            BIKO = values["備考"],
                            PRINTNO = Utility.ConvertToInt32(values["出力順"]),
                        }
                    });
                }
            });
        }

        /// <summary>
        /// 障がい区分マスタをファイルから取り込みます。
        /// </summary>
        /// <param name="data">入力に必要なデータ</param>
        internal static void InputSyogaiKubunMaster(ContextData data)
        {
            InputMaster(data, "区分番号", values =>
            {
                int code = Utility.ConvertToInt32(values["区分番号"]);
                try
                {
                    // This master, like the age master below, uses the same non-nullable 出力順
                    // conversion and insert-then-update fallback as the advancing comment master.
                    DataAccessClient.Evaluate(new SQL_INS010a(new SQL_INS010aParameters())
                    {
                        Parameters = {
                            KUBUNNO = code,
                            KUBUNMEI = values["障がい区分名"],
                            BIKO = values["備考"],
                            PRINTNO = Utility.ConvertToInt32(values["出力順"]),
                        }
                    });
                }
                catch
                {
                    DataAccessClient.Evaluate(new SQL_UPD0112(new SQL_UPD0112Parameters())
                    {
                        Parameters = {
                            KUBUNNO = code,
                            KUBUNMEI = values["障がい区分名"],
                            BIKO = values["備考"],
                            PRINTNO = Utility.ConvertToInt32(values["出力順"]),
                        }
                    });
                }
            });
        }

        /// <summary>
        /// 障がい年齢区分マスタをファイルから取り込みます。
        /// </summary>
        /// <param name="data">入力に必要なデータ</param>
        internal static void InputSyogaiNenreiKubunMaster(ContextData data)
        {
            InputMaster(data, "区分コード", values =>
            {
                int code = Utility.ConvertToInt32(values["区分コード"]);
                try
                {
                    DataAccessClient.Evaluate(new SQL_INS010b(new SQL_INS010bParameters())
                    {
                        Parameters = {
                            KUBUNNO = code,
                            KUBUNMEI = values["年齢区分"],
                            BIKO = values["備考"],
                            PRINTNO = Utility.ConvertToInt32(values["出力順"]),
                        }
                    });
                }
                catch
                {
                    DataAccessClient.Evaluate(new SQL_UPD0113(new SQL_UPD0113Parameters())
                    {
                        Parameters = {
                            KUBUNNO = code,
                            KUBUNMEI = values["年齢区分"],
                            BIKO = values["備考"],
                            PRINTNO = Utility.ConvertToInt32(values["出力順"]),
                        }
                    });
                }
            });
        }

        /// <summary>
        /// 種目マスタ（*_SYUMOKU）と混成種目マスタ（*_KONSEI）をファイルから取り込みます。
        /// </summary>
        /// <param name="data">入力に必要なデータ（どちらかのファイル名、またはベースファイル名）</param>
        internal static void InputAthleticAndMixedEventMaster(ContextData data)
        {
            // Strips whichever suffix the chosen file has, so picking either file of the pair
            // finds the other. For example, "master_KONSEI.csv" gives the base "master".
            string strFileName = Path.GetFileNameWithoutExtension(data.Paths[0])
                .Replace(CS_SUFFIX_SYUMOKU, string.Empty)
                .Replace(CS_SUFFIX_KONSEI, string.Empty);
            // Replace removes each suffix wherever it appears in the name, not only at the end.
            // For example, "a_SYUMOKU_b" gives the base "a_b".
            string strPath = Path.Combine(Path.GetDirectoryName(data.Paths[0]), strFileName);
            string strSyumokuPath = strPath + CS_SUFFIX_SYUMOKU + ".csv";
            string strKonseiPath = strPath + CS_SUFFIX_KONSEI + ".csv";

            var resultConfirm = PrimaryGears.ShowQuestion(string.Empty, string.Format("ここでの入力に必要なファイルは以下の通りです。\r\n\r\n  {0}\r\n  {1}\r\n\r\n処理を続行しますか？",
                Path.GetFileName(strSyumokuPath),
                Path.GetFileName(strKonseiPath)),
                MessageBoxButtons.YesNo);
            // Only an explicit No stops the import, before any file is checked or opened.
            if (resultConfirm == DialogResult.No) return;

            string strExistFileName = string.Empty;
            // Missing names are collected one per line, so when both files are absent they are
            // reported together in one notice.
            if (!File.Exists(strSyumokuPath))
            {
                strExistFileName = Path.GetFileName(strSyumokuPath) + "\r\n";
            }
            if (!File.Exists(strKonseiPath))
            {
                strExistFileName = strExistFileName + Path.GetFileName(strKonseiPath) + "\r\n";
            }
            // Any missing file aborts the import before anything is stored.
            if (!string.IsNullOrEmpty(strExistFileName))
            {
                CSVDataAccess.ReportNotice(string.Format("指定した場所に、以下のファイルが存在しないか、ファイル名が異なっています。\r\n{0}ファイルを確認してください。", strExistFileName));
                return;
            }

            // These titles prefix every notice, telling the user which of the two files a line
            // came from.
            string title = DataFormatter.GetDataDefinitionOf(DataKind.AthleticEventMaster).Title;
            string titleKonsei = DataFormatter.GetDataDefinitionOf(DataKind.MixedEventMaster).Title;

            // Both files are opened read-only and decoded as Shift-JIS, and a single transaction
            // scope covers the writes from both of them.
            using (StreamReader reader = new StreamReader(File.Open(strSyumokuPath, FileMode.Open, FileAccess.Read, FileShare.Read), Encoding.GetEncoding("shift-jis")))
            using (StreamReader readerKonsei = new StreamReader(File.Open(strKonseiPath, FileMode.Open, FileAccess.Read, FileShare.Read), Encoding.GetEncoding("shift-jis")))
            using (TransactionScopeHolder scope = TransactionHelper.Scope)
            {
                // The total is the combined byte length of both files. Each processed line then
                // advances progress by its UTF-8 byte count, which leaves out the line break and
                // differs from its Shift-JIS size, so the steps need not add up to exactly this
                // total.
                CSVDataAccess.TotalProgress = (int)(reader.BaseStream.Length + readerKonsei.BaseStream.Length);

                // 種目マスタ
                List<int> syumokuNoList = new List<int>();
                reader.ReadLine(); // 先頭行読み飛ばし
                // rows also counts blank and '#' lines that are skipped, so rows + 1 stays the
                // file's line number with the header counted.
                for (int rows = 1; !reader.EndOfStream; rows++)
                {
                    string line = reader.ReadLine();
                    // Skipped lines do not advance progress.
                    if (String.IsNullOrEmpty(line) || line.StartsWith("#")) continue;
                    CSVDataAccess.ReportProgress(Encoding.UTF8.GetByteCount(line));

                    Dictionary<string, string> values = DataFormatter.Parse(DataKind.AthleticEventMaster, line);
                    if (!IsValidCode(title, rows, values, "種目コード")) continue;

                    int code = Utility.ConvertToInt32(values["種目コード"]);
                    // The outer try covers both the main row and the extension row. If either pair
                    // fails, the line is reported and its code is not added to the list, although
                    // the main row may already have been written.
                    try
                    {
                        try
                        {
                            DataAccessClient.Evaluate(new SQL_INSf101(new SQL_INSf101Parameters())
                            {
                                Parameters = {
                                    SYUMOKUNO = code,
                                    SYUMOKUMEI = values["種目名"],
                                    SYUMOKUKANA = values["種目名カナ"],
                                    KONSEIFLG = Utility.ConvertToNullableInt32(values["混成可否フラグ"]),
                                    KONSEISYUMOKUSUU = Utility.ConvertToNullableInt32(values["混成種目数"]),
                                    KIROKUKUBUN = Utility.ConvertToNullableInt32(values["記録区分"]),
                                    SYUMOKUKUBUN = Utility.ConvertToNullableInt32(values["種目区分"]),
                                    PRINTNO = Utility.ConvertToNullableInt32(values["出力順"]),
                                    BIKOU = values["備考"],
                                }
                            });
                        }
                        catch
                        {
                            DataAccessClient.Evaluate(new SQL_UPDf101(new SQL_UPDf101Parameters())
                            {
                                Parameters = {
                                    SYUMOKUNO = code,
                                    SYUMOKUMEI = values["種目名"],
                                    SYUMOKUKANA = values["種目名カナ"],
                                    KONSEIFLG = Utility.ConvertToNullableInt32(values["混成可否フラグ"]),
                                    KONSEISYUMOKUSUU = Utility.ConvertToNullableInt32(values["混成種目数"]),
                                    KIROKUKUBUN = Utility.ConvertToNullableInt32(values["記録区分"]),
                                    SYUMOKUKUBUN = Utility.ConvertToNullableInt32(values["種目区分"]),
                                    PRINTNO = Utility.ConvertToNullableInt32(values["出力順"]),
                                    BIKOU = values["備考"],
                                }
                            });
                        }

                        // 種目名英字、英字略、シードレーン決定区分は種目マスタ拡張に格納する
                        try
                        {
                            // The extension row is keyed by the same event code and uses the same
                            // insert-then-update fallback.
                            DataAccessClient.Evaluate(new SQL_INS0108(new SQL_INS0108Parameters())
                            {
                                Parameters = {
                                    SYUMOKUNO = code,
                                    SYUMOKUMEI_E = values["種目名英字"],
                                    SYUMOKUMEI_RYAKU_E = values["英字略"],
                                    EXTEND1 = Utility.ConvertToNullableInt32(values["シードレーン決定区分"]),
                                }
                            });
                        }
                        catch
                        {
                            DataAccessClient.Evaluate(new SQL_UPD010b(new SQL_UPD010bParameters())
                            {
                                Parameters = {
                                    SYUMOKUNO = code,
                                    SYUMOKUMEI_E = values["種目名英字"],
                                    SYUMOKUMEI_RYAKU_E = values["英字略"],
                                    EXTEND1 = Utility.ConvertToNullableInt32(values["シードレーン決定区分"]),
                                }
                            });
                        }
                        syumokuNoList.Add(code);
                    }
                    catch (Exception ex)
                    {
                        CSVDataAccess.ReportNotice("{0}： {1}行目が不正です。{2}", title, rows + 1, ex.Message);
                    }
                }

                // 混成種目マスタ（内訳の種目コードは列順にID 1, 2, … として格納する）
                SQL_SELf101 events = new SQL_SELf101();
                // The event list is queried after the event file has been processed, inside the
                // same scope. It checks both the combined event's own code and each of its
                // component codes.
                DataAccessClient.Evaluate(events);
                readerKonsei.ReadLine(); // 先頭行読み飛ばし
                for (int rows = 1; !readerKonsei.EndOfStream; rows++)
                {
                    string line = readerKonsei.ReadLine();
                    if (String.IsNullOrEmpty(line) || line.StartsWith("#")) continue;
                    CSVDataAccess.ReportProgress(Encoding.UTF8.GetByteCount(line));

                    // The prefix option makes Parse accept the repeated 混成種目コード columns, which
                    // GroupingDataByPrefix later splits into one entry per component.
                    Dictionary<string, string> values = DataFormatter.Parse(DataKind.MixedEventMaster, line, CS_OPTION_KONSEISYUMOKU);
                    if (!IsValidCode(titleKonsei, rows, values, "種目コード")) continue;

                    int code = Utility.ConvertToInt32(values["種目コード"]);
                    // A combined row whose own event code is not registered is reported and
                    // skipped in full, so none of its components are stored.
                    if (!Array.Exists(events.Items, unit => Utility.EqualValues(unit.SYUMOKUNO, values["種目コード"])))
                    {
                        CSVDataAccess.ReportNotice("{0}： {1}行目の「種目コード」は未登録のコード値が使用されています。", titleKonsei, rows + 1);
                        continue;
                    }

                    int id = 0;
                    foreach (Dictionary<string, string> component in DataFormatter.GroupingDataByPrefix(values, CS_OPTION_KONSEISYUMOKU))
                    {
                        string konseiNo = component[CS_OPTION_KONSEISYUMOKU];
                        // An empty cell ends nothing; it is simply not a component.
                        if (String.IsNullOrEmpty(konseiNo)) continue;
                        // id counts every non-empty cell, including unregistered ones. For
                        // example, cells 10, 99 (unregistered) and 30 store 10 as ID 1, report 99
                        // as 混成種目コード2, and store 30 as ID 3.
                        id++;
                        try
                        {
                            if (!Array.Exists(events.Items, unit => Utility.EqualValues(unit.SYUMOKUNO, konseiNo)))
                            {
                                CSVDataAccess.ReportNotice("{0}： {1}行目の「{2}{3}」は未登録のコード値が使用されています。", titleKonsei, rows + 1, CS_OPTION_KONSEISYUMOKU, id);
                                continue;
                            }
                            try
                            {
                                // Only inserts or updates are issued, so a stored component ID
                                // that the file no longer supplies is left in place.
                                DataAccessClient.Evaluate(new SQL_INSf107(new SQL_INSf107Parameters())
                                {
                                    Parameters = { SYUMOKUNO = code, ID = id, KONSEINO = Utility.ConvertToInt32(konseiNo) }
                                });
                            }
                            catch
                            {
                                DataAccessClient.Evaluate(new SQL_UPDf110(new SQL_UPDf110Parameters())
                                {
                                    Parameters = { SYUMOKUNO = code, ID = id, KONSEINO = Utility.ConvertToInt32(konseiNo) }
                                });
                            }
                        }
                        catch (Exception ex)
                        {
                            CSVDataAccess.ReportNotice("{0}： {1}行目が不正です。{2}", titleKonsei, rows + 1, ex.Message);
                        }
                    }
                }

                // One commit covers both files; lines that were reported as bad are simply absent
                // from it.
                DataAccessClient.Commit();
            }

            // 取り込んだ種目マスタで記録変換用のキャッシュを更新する
            SQL_SELf101 reloaded = new SQL_SELf101();
            DataAccessClient.Evaluate(reloaded);
            // The event list is queried again after the scope has closed, and the full list is
            // handed to RecordAdapter.ImportAthleticEventMaster.
            RecordAdapter.ImportAthleticEventMaster(reloaded);
        }

        #endregion CSV入力

        #region 内部処理

        /// <summary>
        /// 1行ごとに登録処理を呼び出して、マスタのCSVファイルを取り込みます。
        /// </summary>
        /// <param name="data">入力に必要なデータ</param>
        /// <param name="codeColumn">キーとなるコードの項目名</param>
        /// <param name="store">1行分の値（項目名→値）を登録する処理</param>
        private static void InputMaster(ContextData data, string codeColumn, Action<Dictionary<string, string>> store)
        {
            // The caller's kind selects both the parse definition and the title used in notices.
            DataKind currentData = data.Kind;
            string title = DataFormatter.GetDataDefinitionOf(currentData).Title;

            // FileShare.Read lets other readers open the file during the import.
            using (StreamReader reader = new StreamReader(File.Open(data.Paths[0], FileMode.Open, FileAccess.Read, FileShare.Read), Encoding.GetEncoding("shift-jis")))
            using (TransactionScopeHolder scope = TransactionHelper.Scope)
            {
                CSVDataAccess.TotalProgress = (int)reader.BaseStream.Length;
                // The first line is always discarded as the header, even if it holds data.
                reader.ReadLine(); // 先頭行読み飛ばし

                // rows + 1 is the line number in the file, counting the header.
                for (int rows = 1; !reader.EndOfStream; rows++)
                {
                    string line = reader.ReadLine();
                    if (String.IsNullOrEmpty(line) || line.StartsWith("#")) continue;
                    CSVDataAccess.ReportProgress(Encoding.UTF8.GetByteCount(line));

                    // Parse is given the kind's definition; an empty result is what IsValidCode
                    // treats as a format error.
                    Dictionary<string, string> values = DataFormatter.Parse(currentData, line);
                    if (!IsValidCode(title, rows, values, codeColumn)) continue;

                    try
                    {
                        store(values);
                    }
                    catch (Exception ex)
                    {
                        // The line is reported when both insert and update fail; import moves on
                        // to the next line.
                        CSVDataAccess.ReportNotice("{0}： {1}行目が不正です。{2}", title, rows + 1, ex.Message);
                    }
                }

                // Stored lines are committed together only after the whole file has been read.
                DataAccessClient.Commit();
            }
        }

        /// <summary>
        /// 行の書式とキーとなるコードを検査し、不正な場合は通知します。
        /// </summary>
        /// <param name="title">データの表示名</param>
        /// <param name="rows">行番号（タイトル行を除く）</param>
        /// <param name="values">1行分の値</param>
        /// <param name="codeColumn">キーとなるコードの項目名</param>
        /// <returns>取り込める行であれば true</returns>
        private static bool IsValidCode(string title, int rows, Dictionary<string, string> values, string codeColumn)
        {
            // The checks run in a fixed order: format, then an empty code, then the numeric test.
            // The first failure reports the file line number (rows + 1) and rejects the line.
            if (values.Count == 0)
            {
                CSVDataAccess.ReportNotice("{0}： {1}行目はフォーマットが正しくありません。", title, rows + 1);
                return false;
            }
            if (String.IsNullOrEmpty(values[codeColumn]))
            {
                CSVDataAccess.ReportNotice("{0}： {1}行目の「{2}」が未入力です。", title, rows + 1, codeColumn);
                return false;
            }
            // The line is rejected when Utility.CheckNumericalValue returns true for the code
            // text, and the notice asks for half-width digits.
            if (Utility.CheckNumericalValue(values[codeColumn]))
            {
                CSVDataAccess.ReportNotice("{0}： {1}行目の「{2}」は半角数字を指定してください。", title, rows + 1, codeColumn);
                return false;
            }
            return true;
        }

        #endregion 内部処理
    }
}
