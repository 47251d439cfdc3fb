/*
 * Imports a competition's successive records from a Shift-JIS CSV file into the database and then
 * passes the stored record codes to the lap and mixed-event imports. Three sibling file names are
 * built from the first selected path. The user confirms, and all three files must exist. The
 * competition's events and the comment master are loaded once. Each data row is then checked, its
 * record value is converted, and it is inserted, or updated when the insert throws, inside one
 * transaction scope. Rows that fail a check are reported through ReportNotice and skipped, so one
 * bad row does not stop the import.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using MiteVio.DRADEBEX.CoreGadgets;
using MiteVio.DRADEBEX.CoreGadgets.CodeMap;
using MiteVio.DRADEBEX.CoreGadgets.DataAccess;
using MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators;

namespace MiteVio.DRADEBEX.ClientUtilities.CSV {
    internal static partial class CompetitionManagement {
        /// <summary>
        /// Only Paths[0] and CompetitionNo are read from the context data; any other selected paths
        /// are ignored.
        /// </summary>
        internal static void InputSuccessiveRecord(ContextData ctdParamInsTargetData) {
            int taikaiNo = ctdParamInsTargetData.CompetitionNo;
            // The longer suffixes are removed first. For example, "ABC_REKIDAI_LAP.csv" becomes
            // "ABC_REKIDAI_LAP" and then "ABC". If "_REKIDAI" were removed first, the result would
            // be "ABC_LAP".
            string fileName = Path.GetFileNameWithoutExtension(ctdParamInsTargetData.Paths[0]).Replace("_REKIDAI_LAP", string.Empty).Replace("_REKIDAI_KONSEI", string.Empty).Replace("_REKIDAI", string.Empty);
            string baseFile = Path.Combine(Path.GetDirectoryName(ctdParamInsTargetData.Paths[0]), fileName);
            string file = string.Concat(baseFile, "_REKIDAI.csv");
            string lapFile = string.Concat(baseFile, "_REKIDAI_LAP.csv");
            string mixedFile = string.Concat(baseFile, "_REKIDAI_KONSEI.csv");
            // Only an explicit No cancels; any other dialog result lets the import continue.
            DialogResult rst = PrimaryGears.ShowQuestion(string.Empty, string.Format("ここでの入力に必要なファイルは以下の通りです。\r\n\r\n  {0}\r\n  {1}\r\n  {2}\r\n\r\n処理を続行しますか？", Path.GetFileName(file), Path.GetFileName(lapFile), Path.GetFileName(mixedFile)), MessageBoxButtons.YesNo);
            if (rst == DialogResult.No) {
                return;
            }
            // Each missing file name is added on its own line, so the notice lists every missing
            // file at once, not just the first.
            string err = string.Empty;
            if (!File.Exists(file)) {
                err = Path.GetFileName(file) + "\r\n";
            }
            if (!File.Exists(lapFile)) {
                err += Path.GetFileName(lapFile) + "\r\n";
            }
            if (!File.Exists(mixedFile)) {
                err += Path.GetFileName(mixedFile) + "\r\n";
            }
            // If any of the three files is missing, nothing is imported, including the lap and
            // mixed data.
            if (!string.IsNullOrEmpty(err)) {
                CSVDataAccess.ReportNotice(string.Format("指定した場所に、以下のファイルが存在しないか、ファイル名が異なっています。\r\n{0}ファイルを確認してください。\r\n現在、歴代記録に関連する全ての情報を入力していません", err));
                return;
            }
            DataKind dataKind = DataKind.SuccessiveRecord;
            AssertCompetition(taikaiNo);
            
            #region SQL情報の取得
            
            // The competition's event list checks the event code of each row, and the comment
            // master checks the comment code and its abbreviation. Both queries run once, before
            // the loop.
            var sQL_SELf109 = new SQL_SELf109(new SQL_SELf109Parameters());
            sQL_SELf109.Parameters.TAIKAINO = taikaiNo;
            DataAccessClient.Evaluate(sQL_SELf109);

            var sQL_SELf105 = new SQL_SELf105();
            DataAccessClient.Evaluate(sQL_SELf105);

            #endregion
            
            // Collects the successive-record code of each row that was inserted or updated. A code
            // repeated in the file is added again.
            var commitedRecords = new List<int>();
            using (var rd = new StreamReader(File.Open(file, FileMode.Open, FileAccess.Read, FileShare.Read), Encoding.GetEncoding("shift-jis"))) {
                using (var trn = TransactionHelper.Scope) {
                    // Progress is measured in bytes, with the file length as the total.
                    CSVDataAccess.TotalProgress = (int)rd.BaseStream.Length;
                    // Discards the header line before any row is parsed.
                    rd.ReadLine();
                    RecordAdapter.ReloadMasterData();
                    for (int rowNo = 1; !rd.EndOfStream; rowNo++) {
                        string row;
                        row = rd.ReadLine();
                        // Blank lines and lines starting with '#' are skipped without any notice
                        // or progress report.
                        if (!string.IsNullOrEmpty(row) && !row.StartsWith("#")) {
                            CSVDataAccess.ReportProgress(Encoding.UTF8.GetByteCount(row));
                            var record = DataFormatter.Parse(dataKind, row);
                            // An empty parse result marks a row whose format does not match the
                            // definition for this data kind.
                            if (record.Count == 0) {
                                CSVDataAccess.ReportNotice("{0}： {1}行目はフォーマットが正しくありません。", DataFormatter.GetDataDefinitionOf(dataKind).Title, rowNo + 1);
                                continue;
                            }
                            int pMeasMethod = Utility.ConvertToInt32(record["測定区分"]);
                            // A measurement division of 0 is accepted even when the code group
                            // does not define it.
                            if (GenericCodeMap.GroupOf("MeasurementDivision").IsDefined(pMeasMethod) == false && pMeasMethod != 0) {
                                CSVDataAccess.ReportNotice("{0}： {1}行目の測定区分は正しくありません。", DataFormatter.GetDataDefinitionOf(dataKind).Title, rowNo + 1);
                                continue;
                            }

                            #region 競技コード、コメントコードチェック
                            
                            // Both conditions must hold: the event code must belong to this
                            // competition, and the comment code must exist in the comment master.
                            var flg = Array.Exists(sQL_SELf109.Items, unit => Utility.EqualValues(unit.KYOGINO, record["競技コード"])) && Array.Exists(sQL_SELf105.Items, unit => Utility.EqualValues(unit.COMMENTNO, record["コメントコード"]));
                            if (flg == false) {
                                CSVDataAccess.ReportNotice("{0}： {1}行目の競技コード、あるいはコメントコードはマスタに存在しません。", DataFormatter.GetDataDefinitionOf(dataKind).Title, rowNo + 1);
                                continue;
                            }

                            #endregion

                            #region コメントカードにて記録入力
                            // flg is reused here to mark a PB or SB comment. Such a comment may
                            // not be stored as a successive record, so the row is skipped.
                            flg = false;
                            foreach (var item in sQL_SELf105.Items) {
                                if (item.COMMENTNO.Equals(Convert.ToInt32(record["コメントコード"]))) {
                                    if (item.COMMENTRYAKU.Equals(CS_COMMENTRYAKU_PB) || item.COMMENTRYAKU.Equals(CS_COMMENTRYAKU_SB)) {
                                        CSVDataAccess.ReportNotice("{0}： {1}行目のｺﾒﾝﾄｺｰﾄﾞに該当するｺﾒﾝﾄﾏｽﾀが「PB」あるいは「SB」です。歴代記録に「PB」あるいは「SB」を登録することが出来ません。", DataFormatter.GetDataDefinitionOf(dataKind).Title, rowNo + 1);
                                        flg = true;
                                        break;
                                    }
                                }
                            }
                            if (flg == true)
                            {
                                continue;
                            }

                            #endregion
                            
                            // record1 is assigned in both branches of the try; if conversion
                            // throws, the row is skipped before record1 is used.
                            decimal? record1;
                            try {
                                #region 単種目の記録を変換
                                
                                var sQL_SELa70a = new SQL_SELa70a(new SQL_SELa70aParameters());
                                sQL_SELa70a.Parameters.TAIKAINO = taikaiNo;
                                sQL_SELa70a.Parameters.KYOGINO = Utility.ConvertToInt32(record["競技コード"]);
                                DataAccessClient.Evaluate(sQL_SELa70a);
                                
                                // If the event query returns no rows, this indexing throws, and
                                // the catch below reports the row and skips it.
                                var sQL_SELa70aUnit = sQL_SELa70a.Items[0];
                                // Event category 8 with a nonzero sub number is converted against
                                // the mixed-event code for that sub number. Every other case is
                                // converted against the event code itself.
                                if (sQL_SELa70aUnit.SYUMOKUKUBUN == 8 && Utility.ConvertToInt32(record["サブNO"]) != 0) {
                                    record1 = RecordAdapter.ConvertToDecimal(record["記録"], CodeCategory.MixedEventCode, record["サブNO"], record["測定区分"]);

                                } else {
                                    record1 = RecordAdapter.ConvertToDecimal(record["記録"], CodeCategory.EventCode, record["競技コード"], record["測定区分"]);

                                }

                                #endregion
                            } catch (Exception ex) {
                                // The exception message is added to the notice so the cause of the
                                // conversion failure is visible.
                                CSVDataAccess.ReportNotice("{0}： {1}行目。{2}", DataFormatter.GetDataDefinitionOf(dataKind).Title, rowNo + 1, ex.Message);
                                continue;
                            }
                            try {
                                #region 歴代記録に登録

                                // An exception from this insert, such as from an existing row, is
                                // caught below and the same values are written with an update.
                                // This makes each row an insert-or-update.
                                DataAccessClient.Evaluate(new SQL_INSf10a(new SQL_INSf10aParameters()) {
                                    Parameters = {
                                        TAIKAINO = taikaiNo,
                                        REKIDAINO = Utility.ConvertToInt32(record["歴代記録コード"]),
                                        KYOGINO = Utility.ConvertToInt32(record["競技コード"]),
                                        SABUNO = Utility.ConvertToInt32(record["サブNO"]),
                                        KIROKU = record1,
                                        SENSYUMEI = record["競技者名(チーム名)"],
                                        SYOZOKUMEI = record["所属"],
                                        HIDUKE = record["記録日付"],
                                        SOKUTEI = Utility.ConvertToInt32(record["測定区分"]),
                                        KOJINSYOZOKUTIMEI = record["個人所属地名"],
                                        COMMENTNO = Utility.ConvertToInt32(record["コメントコード"])
                                    }
                                });
                                // Runs only after a successful insert, so a failed insert does not
                                // add the code twice.
                                commitedRecords.Add(Utility.ConvertToInt32(record["歴代記録コード"]));

                                #endregion

                            } catch {
                                
                                #region 上段エラー時のイベント
                                
                                
                                // The update is attempted with exactly the same parameters as the
                                // failed insert.
                                try {
                                    #region 歴代記録更新

                                    DataAccessClient.Evaluate(new SQL_UPDf109(new SQL_UPDf109Parameters()) {
                                        Parameters = {
                                            TAIKAINO = taikaiNo,
                                            REKIDAINO = Utility.ConvertToInt32(record["歴代記録コード"]),
                                            KYOGINO = Utility.ConvertToInt32(record["競技コード"]),
                                            SABUNO = Utility.ConvertToInt32(record["サブNO"]),
                                            KIROKU = record1,
                                            SENSYUMEI = record["競技者名(チーム名)"],
                                            SYOZOKUMEI = record["所属"],
                                            HIDUKE = record["記録日付"],
                                            SOKUTEI = Utility.ConvertToInt32(record["測定区分"]),
                                            KOJINSYOZOKUTIMEI = record["個人所属地名"],
                                            COMMENTNO = Utility.ConvertToInt32(record["コメントコード"])
                                        }
                                    });
                                    commitedRecords.Add(Utility.ConvertToInt32(record["歴代記録コード"]));
                                    
                                    #endregion

                                } catch (Exception ex) {
                                    // Only the update's exception is reported when both the insert
                                    // and the update fail. The row is then left out of the list of
                                    // stored codes.
                                    CSVDataAccess.ReportNotice("{0}： {1}行目が不正です。{2}", DataFormatter.GetDataDefinitionOf(dataKind).Title, rowNo + 1, ex.Message);
                                }

                                #endregion

                            }
                        }
                    }
                    // A single commit covers every row written in the loop.
                    DataAccessClient.Commit();
                }
            }
            // Master data is reloaded after the commit so that the lap and mixed imports work with
            // the newly stored records.
            RecordAdapter.ReloadMasterData();
            if (!string.IsNullOrEmpty(lapFile)) {
                // The lap and mixed imports receive the stored record codes and run after the main
                // transaction has been closed.
                InputSuccessiveLapRecord(lapFile, commitedRecords, taikaiNo);
            }
            if (!string.IsNullOrEmpty(mixedFile)) {
                InputSuccessiveMixedRecord(mixedFile, commitedRecords, taikaiNo);
            }
        }
    }
}
