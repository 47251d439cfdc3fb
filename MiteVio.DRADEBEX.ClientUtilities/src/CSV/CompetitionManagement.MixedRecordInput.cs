/*
 * Imports combined-event breakdown records for one competition from a Shift_JIS CSV file into the
 * database. It first loads the competition's SQL_SELb806 units and SQL_SELb808 units and builds
 * one in-memory entry per SELb806 unit, each with its own list of discipline items whose KYOGINO
 * matches. Each data line is then checked against that list. The line's per-discipline record
 * columns are parsed according to each item's recording unit into decimal values. Depending on the
 * result, the matching entry's disciplines are inserted or updated, or its stored data is deleted.
 * Failed checks are reported as notices and the line or column is skipped rather than stopping the
 * run, and all writes share one transaction scope that is committed after the last line.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.IO;
using System.Windows.Forms;
using Microsoft.VisualBasic;

using MiteVio.DRADEBEX.CoreGadgets;
using MiteVio.DRADEBEX.CoreGadgets.CodeMap;
using MiteVio.DRADEBEX.CoreGadgets.DataAccess;
using MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators;
using MiteVio.DRADEBEX.CoreGadgets.MissionAssistant;

namespace MiteVio.DRADEBEX.ClientUtilities.CSV
{
    /// <summary>
    /// 機能名称           ：混成時記録登録
    /// 機能内容           ：混成時記録をデータベース内に入力する
    /// 引数               ：ctdParamInsTargetData/
    ///                     選択絵都のファイルに関する情報を格納した ContextData 
    /// </summary>
    internal static partial class CompetitionManagement
    {
        /// <summary>
        /// Runs the whole import in one call from the kind, the first of the Paths and the
        /// CompetitionNo held by ctdParamInsTargetData; it returns nothing, and all outcomes
        /// surface as CSVDataAccess notices and progress.
        /// </summary>
        internal static void InputAthletesMixedUchiwakeKiroku(ContextData ctdParamInsTargetData)
        {
            // The kind selects the column layout that DataFormatter.Parse applies to each line and
            // the title printed at the start of every notice except the update-failure one.
            DataKind enmInputDataKind = ctdParamInsTargetData.Kind;

            //選択されたファイルへのパスをセット
            string strFile = ctdParamInsTargetData.Paths[0];
            int intTaikaiNo = ctdParamInsTargetData.CompetitionNo;
            // Called before both queries and before the file is opened; only Paths[0] of the
            // context is ever read, so any further selected paths are ignored by this method.
            AssertCompetition(intTaikaiNo);

            #region [取得 混成内訳 情報]

            // Evaluate fills the query object with units for this competition, which the loop
            // further down enumerates; each unit supplies KYOGINO, KYOGISYANO and the names copied
            // into an entry.
            SQL_SELb806 sql_SELb806 = new SQL_SELb806(new SQL_SELb806Parameters());
            sql_SELb806.Parameters.TAIKAINO = intTaikaiNo;
            DataAccessClient.Evaluate(sql_SELb806);


            #endregion

            #region [取得 混成内訳記録 情報]

            // Fills units for the same competition; each gives an ID that names the CSV column
            // 記録<ID>, a SYUMOKUNO, a recording unit KIROKUKUBUN and a SYUMOKUKUBUN used to choose
            // KIROKUFLG.
            SQL_SELb808 sql_SELb808 = new SQL_SELb808(new SQL_SELb808Parameters());
            sql_SELb808.Parameters.TAIKAINO = intTaikaiNo;
            DataAccessClient.Evaluate(sql_SELb808);


            #endregion

            #region [混成内訳記録登録情報作成]

            //混成時記録を確認する入力済か都清norかの判定につかう混成時記録情報リスト
            List<MIXED_UCHIWAKE_KIROKU_INFO> MIXED_UCHIWAKE_KIROKU_INFO_LIST = new List<MIXED_UCHIWAKE_KIROKU_INFO>();
            //混成情報
            MIXED_UCHIWAKE_KIROKU_INFO MIXED_UCHIWAKE_KIROKU_INFO_DATA;
            //混成記録情報
            UCHIWAKW_KIROKU_INFO UCHIWAKW_KIROKU_INFO_DATA;

            // Scans every SELb808 unit once per SELb806 unit, so the work grows with the product
            // of the two counts. Entries sharing a KYOGINO still get separate item objects, so
            // parsing a line for one KYOGISYANO never changes another entry's items.
            foreach (SQL_SELb806Unit konseiuchiwakeInfo in sql_SELb806)
            {
                MIXED_UCHIWAKE_KIROKU_INFO_DATA = new MIXED_UCHIWAKE_KIROKU_INFO();
                MIXED_UCHIWAKE_KIROKU_INFO_DATA.KYOGINO = konseiuchiwakeInfo.KYOGINO;
                MIXED_UCHIWAKE_KIROKU_INFO_DATA.KYOGIMEI = konseiuchiwakeInfo.KYOGIMEI;
                MIXED_UCHIWAKE_KIROKU_INFO_DATA.KYOGISYANO = konseiuchiwakeInfo.KYOGISYANO;
                MIXED_UCHIWAKE_KIROKU_INFO_DATA.KYOGISYAMEI = konseiuchiwakeInfo.KYOGISYAMEI;
                MIXED_UCHIWAKE_KIROKU_INFO_DATA.SYOZOKUMEI = konseiuchiwakeInfo.SYOZOKUMEI;
                // Starts false and is overwritten for an entry only when a CSV line for that entry
                // passes the skip test after record parsing.
                MIXED_UCHIWAKE_KIROKU_INFO_DATA.ALL_NOTSET_FLG = false;
                MIXED_UCHIWAKE_KIROKU_INFO_DATA.UCHIWAKW_KIROKU_LIST = new List<UCHIWAKW_KIROKU_INFO>();

                foreach (SQL_SELb808Unit uchiwaKirokuInfo in sql_SELb808)
                {
                    //混成競技参加情報一件分の回して、競技NOが同じの混成競技登録内訳情報だけ取る
                    if (konseiuchiwakeInfo.KYOGINO == uchiwaKirokuInfo.KYOGINO)
                    {
                        // A fresh item per matching unit; record parsing later writes into this
                        // same object, and the insert reads KIROKU back from it.
                        UCHIWAKW_KIROKU_INFO_DATA = new UCHIWAKW_KIROKU_INFO();
                        UCHIWAKW_KIROKU_INFO_DATA.ID = uchiwaKirokuInfo.ID;
                        UCHIWAKW_KIROKU_INFO_DATA.SYUMOKUNO = uchiwaKirokuInfo.SYUMOKUNO;
                        // Stays zero until a line sets it; the insert also sends 0 for any item
                        // the current line did not set, whatever an earlier line stored here.
                        UCHIWAKW_KIROKU_INFO_DATA.KIROKU = 0;
                        UCHIWAKW_KIROKU_INFO_DATA.KIROKUKUBUN = uchiwaKirokuInfo.KIROKUKUBUN;

                        // Disciplines for which CommonFunctions.IsTrack accepts SYUMOKUKUBUN get
                        // KIROKUFLG 2, all others 0; the flag is sent unchanged with both the
                        // insert and the update.
                        if (CommonFunctions.IsTrack(uchiwaKirokuInfo.SYUMOKUKUBUN))
                        {
                            UCHIWAKW_KIROKU_INFO_DATA.KIROKUFLG = 2;
                        }
                        else
                        {
                            UCHIWAKW_KIROKU_INFO_DATA.KIROKUFLG = 0;
                        }

                        MIXED_UCHIWAKE_KIROKU_INFO_DATA.UCHIWAKW_KIROKU_LIST.Add(UCHIWAKW_KIROKU_INFO_DATA);
                    }
                }

                // An entry is added even when no SELb808 unit matched; such an entry has an empty
                // item list, so any line matching it ends in the delete branch.
                MIXED_UCHIWAKE_KIROKU_INFO_LIST.Add(MIXED_UCHIWAKE_KIROKU_INFO_DATA);
            }
            #endregion

            // Position of the entry the current line matches; both lookups below overwrite it, so
            // it is only meaningful once the second lookup has succeeded.
            int m_KConseiIndex = 0;

            #region [読み込みカラム定義]
            //Shift_JISでファイルを開く。
            using (StreamReader tr = new StreamReader(
                File.Open(strFile, FileMode.Open, FileAccess.Read, FileShare.Read),
                Encoding.GetEncoding("shift-jis")))
            {
                #region [混成競技登録情報チェック＆写し込み処理]

                // Every insert, update and delete for the whole file runs inside this single
                // scope; Commit is called once, after the last line, so an exception escaping the
                // loop means Commit is never reached.
                using (TransactionScopeHolder currentHolder = TransactionHelper.Scope)
                {
                    // The total is the file's byte length; each non-blank, non-# line adds its
                    // UTF-8 byte count before validation, so rejected lines still advance progress
                    // and skipped ones do not.
                    CSVDataAccess.TotalProgress = (int)tr.BaseStream.Length;

                    //先頭行は読み込みません。(ﾌｨｰﾙﾄﾞ名となる)
                    tr.ReadLine();
                    /// <summary>
                    /// エラー行数。
                    /// </summary>
                    int ErrorLine = 1;
                    for (; !tr.EndOfStream; ErrorLine++)
                    {
                        /// <summary>
                        /// ファイル上の１行分のデータ。
                        /// </summary>
                        string strDataLine = tr.ReadLine();
                        /// <summary>
                        /// 入力項目名のリストとそれに対して入力された文字列のDictionary
                        /// </summary>
                        Dictionary<string, string> values;

                        // Empty lines and lines whose first character is # are passed over without
                        // any notice.
                        if (!string.IsNullOrEmpty(strDataLine) && !strDataLine.StartsWith("#"))
                        {
                            CSVDataAccess.ReportProgress(Encoding.UTF8.GetByteCount(strDataLine));
                            // Parse maps column names to this line's raw strings; the lookups
                            // below index the dictionary directly, so the layout must provide
                            // 競技NO, 競技者NO and a 記録<ID> column for every item the matched entry
                            // holds, or the indexer throws.
                            values = DataFormatter.Parse(enmInputDataKind, strDataLine);

                            #region [CSVファイルの項目を取得]

                            #region [項目チェック]

                            // 競技Noが空であったらエラー。
                            if (string.IsNullOrEmpty(values["競技NO"]))
                            {
                                // Each failed check reports the file line and continues with the
                                // next line, so one bad line never stops the rest of the file.
                                CSVDataAccess.ReportNotice(
                                    "{0}： {1}行目の「競技NO」が未入力です。", DataFormatter.GetDataDefinitionOf(enmInputDataKind).Title, ErrorLine + 1);
                                continue;
                            }
                            if (!IsNumeric(values["競技NO"], false))
                            {
                                CSVDataAccess.ReportNotice(
                                    "{0}： {1}行目の「競技NO」は半角数字を指定してください。", DataFormatter.GetDataDefinitionOf(enmInputDataKind).Title, ErrorLine + 1);
                                continue;
                            }

                            //競技NOを元に競技情報と一致するindexを取得
                            m_KConseiIndex = MIXED_UCHIWAKE_KIROKU_INFO_LIST.FindIndex(info =>
                            {
                                // Convert.ToInt32 is reached only after IsNumeric accepted the
                                // text; this first lookup only asks whether any entry has the
                                // KYOGINO, so an unknown event and an unregistered KYOGISYANO get
                                // different notices.
                                return info.KYOGINO == Convert.ToInt32(values["競技NO"]);
                            });

                            // 混成競技参加情報にある競技NOかどうか。
                            if (m_KConseiIndex < 0)
                            {
                                CSVDataAccess.ReportNotice(
                                    "{0}： {1}行目の「競技NO」は参加登録されていない、または混成競技の競技NOではありません。", DataFormatter.GetDataDefinitionOf(enmInputDataKind).Title, ErrorLine + 1);
                                continue;
                            }

                            //競技者のNoが未入力は登録しない（混成競技参加情報登録で行う）
                            if (string.IsNullOrEmpty(values["競技者NO"]))
                            {
                                CSVDataAccess.ReportNotice(
                                    "{0}： {1}行目の「競技者NO」が未入力です。", DataFormatter.GetDataDefinitionOf(enmInputDataKind).Title, ErrorLine + 1);
                                continue;
                            }
                            if (!IsNumeric(values["競技者NO"], false))
                            {
                                CSVDataAccess.ReportNotice(
                                    "{0}： {1}行目の「競技者NO」は半角数字を指定してください。", DataFormatter.GetDataDefinitionOf(enmInputDataKind).Title, ErrorLine + 1);
                                continue;
                            }

                            //競技者NOと競技NOが混成競技参加情報に登録されているかどうかのチェック。
                            //競技者NOと同じかつ混成競技リストの競技NOと同じ情報を取る
                            m_KConseiIndex = MIXED_UCHIWAKE_KIROKU_INFO_LIST.FindIndex(info =>
                            {
                                // Both numbers must match; FindIndex returns the first such entry,
                                // so if several units share the same pair, only the first one ever
                                // receives this file's records.
                                if (info.KYOGINO == Convert.ToInt32(values["競技NO"]) &&
                                info.KYOGISYANO == Convert.ToInt32(values["競技者NO"]))
                                {
                                    return true;
                                }
                                return false;
                            });

                            // 混成競技参加情報に登録されていない、は登録しない（混成競技参加情報登録で行う）
                            if (m_KConseiIndex < 0)
                            {
                                CSVDataAccess.ReportNotice(
                                    "{0}： {1}行目の「競技者NO」は「競技NO」に参加登録されていません。", DataFormatter.GetDataDefinitionOf(enmInputDataKind).Title, ErrorLine + 1);
                                continue;
                            }

                            //混成記録情報の記録項目が入っているかチェックするよう。
                            //記録項目が全部入っていなかったら写し込みを行えない為（混成競技参加情報登録で行う）
                            bool blALLNOTSETFLG = true;
                            // blANYINPUTFLG notes that some record column had text, while
                            // blALLNOTSETFLG stays true until an item parses; together they give
                            // three outcomes below: nothing entered, entered but nothing valid, or
                            // at least one valid record.
                            bool blANYINPUTFLG = false;
                            // Collects the items this line set, so the write step can tell them
                            // from items still holding zero or an earlier line's value.
                            List<UCHIWAKW_KIROKU_INFO> lstSetItems = new List<UCHIWAKW_KIROKU_INFO>();
                            //混成記録リストのデータ分まわす
                            foreach (UCHIWAKW_KIROKU_INFO item in MIXED_UCHIWAKE_KIROKU_INFO_LIST[m_KConseiIndex].UCHIWAKW_KIROKU_LIST)
                            {
                                string strItemNo = item.ID.ToString();
                                // Column names come from item IDs; for example an item with ID 3
                                // reads the column 記録3.
                                string strItemName = "記録" + strItemNo;
                                //記録NoからCSVファイルの記録項目の値を取得
                                string strInputData = values[strItemName].ToString();
                                // A blank column adds nothing to lstSetItems and changes neither
                                // flag.
                                if (!string.IsNullOrEmpty(strInputData))
                                {
                                    // Set before parsing, so an entry that later fails every check
                                    // still counts as input for the skip test after this loop.
                                    blANYINPUTFLG = true;
                                    //入力された記録を取得。
                                    //全角で入力された場合半角に変換。
                                    strInputData = Strings.StrConv(strInputData, VbStrConv.Narrow, 0);

                                    // Each recording unit has its own parser; a KIROKUKUBUN that
                                    // matches none of Seconds, StrictTime or Meters leaves the
                                    // item unset even though its text counted as input.
                                    if (item.KIROKUKUBUN == GenericCodeMap.GroupOf("RecordingUnits")["Seconds"].Code)
                                    {
                                        /// <summary>
                                        /// 種目記録を「秒」で入力する場合のセパレータ。
                                        /// </summary>
                                        string[] strSecSeparator = strInputData.Split('.');

                                        // Every continue inside this item loop skips only the
                                        // current item, not the line; the line's other record
                                        // columns are still parsed and may still be written.
                                        if (strSecSeparator.Length > 2)
                                        {
                                            CSVDataAccess.ReportNotice(
                                                "{0}： {1}行目の「{2}」はセパレート数が2個以上あり登録できません。", DataFormatter.GetDataDefinitionOf(enmInputDataKind).Title, ErrorLine + 1, strItemName);
                                            continue;
                                        }
                                        else
                                        {
                                            bool blErrorFlg = false;
                                            //数字以外の入力を検知して、取り込まないようにする。
                                            foreach (string value in strSecSeparator)
                                            {
                                                // One notice is reported for each non-numeric part,
                                                // so a value with two bad parts produces two notices
                                                // for the same column.
                                                if (!IsNumeric(value, false))
                                                {
                                                    CSVDataAccess.ReportNotice(
                                                        "{0}： {1}行目の「{2}」は数字以外があり登録できません。", DataFormatter.GetDataDefinitionOf(enmInputDataKind).Title, ErrorLine + 1, strItemName);
                                                    blErrorFlg = true;
                                                }
                                            }

                                            // The flag lets every part be checked and reported
                                            // first; if any failed, nothing is stored and the item
                                            // stays unset for this line.
                                            if (!blErrorFlg)
                                            {
                                                decimal convertResult = 0;
                                                if (strSecSeparator.Length == 1)
                                                {
                                                    // A value without a dot is whole seconds with
                                                    // fraction 0; for example 12 goes to the converter
                                                    // as "12" and "0".
                                                    convertResult = RecordConverter.ConvertToDecimal(item.KIROKUKUBUN, 2, strSecSeparator[0], "0");
                                                }
                                                else
                                                {
                                                    //ミリの桁数が満たなかった場合は0で埋める（例：0.2秒を入力された場合0.2→0.20）
                                                    if (strSecSeparator[1].Length == 1)
                                                    {
                                                        strSecSeparator[1] = strSecSeparator[1] + "0";
                                                    }
                                                    else if (strSecSeparator[1].Length >= 4)
                                                    {
                                                        // Three fraction digits pass through unchanged;
                                                        // tracing 10.5, the parts are 10 and 5, the fraction
                                                        // becomes 50, and the converter receives "10" and
                                                        // "50".
                                                        CSVDataAccess.ReportNotice(
                                                            "{0}： {1}行目の「{2}」はミリ秒が4桁以上あり登録できません。", DataFormatter.GetDataDefinitionOf(enmInputDataKind).Title, ErrorLine + 1, strItemName);
                                                        continue;
                                                    }

                                                    //記録形式に変換して登録
                                                    convertResult = RecordConverter.ConvertToDecimal(item.KIROKUKUBUN, 2, strSecSeparator[0], strSecSeparator[1]);
                                                }
                                                // Only a fully parsed value gets here: it is written
                                                // to the shared item, the item is marked as set, and
                                                // the line counts as holding a valid record.
                                                item.KIROKU = convertResult;
                                                lstSetItems.Add(item);
                                                blALLNOTSETFLG = false;
                                            }
                                        }
                                    }
                                    else if (item.KIROKUKUBUN == GenericCodeMap.GroupOf("RecordingUnits")["StrictTime"].Code)
                                    {
                                        //分秒ミリ秒はそのまま数字として見る。
                                        strInputData = strInputData.Replace(":", ".");

                                        /// <summary>
                                        /// 種目記録を「分秒ミリ秒」で入力する場合のセパレータ。
                                        /// </summary>
                                        string[] strTimeSeparator = strInputData.Split('.');

                                        // Colons were turned into dots, so 1:05.3 and 1.05.3 split
                                        // the same way; at most four parts are allowed, and with
                                        // two or more parts the last is always the fraction.
                                        if (strTimeSeparator.Length > 4)
                                        {
                                            CSVDataAccess.ReportNotice(
                                                "{0}： {1}行目の「{2}」はセパレート数が4個以上あり登録できません。", DataFormatter.GetDataDefinitionOf(enmInputDataKind).Title, ErrorLine + 1, strItemName);
                                            continue;
                                        }
                                        else
                                        {
                                            bool blErrorFlg = false;
                                            //数字以外の入力を検知して、取り込まないようにする。
                                            foreach (string value in strTimeSeparator)
                                            {
                                                if (!IsNumeric(value, false))
                                                {
                                                    CSVDataAccess.ReportNotice(
                                                        "{0}： {1}行目の「{2}」は数字以外があり登録できません。", DataFormatter.GetDataDefinitionOf(enmInputDataKind).Title, ErrorLine + 1, strItemName);
                                                    blErrorFlg = true;
                                                }
                                            }

                                            //数字以外があったらストップ
                                            if (!blErrorFlg)
                                            {
                                                decimal convertResult = 0;
                                                if (strTimeSeparator.Length == 1)
                                                {
                                                    // A single number is read as seconds with no minutes
                                                    // and fraction 0; for example 45 becomes "0", "0",
                                                    // "45", "0".
                                                    convertResult = RecordConverter.ConvertToDecimal(item.KIROKUKUBUN, 2, "0", "0", strTimeSeparator[0], "0");
                                                }
                                                else if (strTimeSeparator.Length == 2)
                                                {
                                                    //秒のチェック
                                                    int intSecCheck = Convert.ToInt32(strTimeSeparator[0]);
                                                    // With two parts the first is seconds, and a value
                                                    // outside 0 to 59 drops only this item.
                                                    if (intSecCheck < 0 || intSecCheck > 59)
                                                    {
                                                        CSVDataAccess.ReportNotice(
                                                            "{0}： {1}行目の「{2}」は[秒]が不正です。0～59の範囲で入力してください。", DataFormatter.GetDataDefinitionOf(enmInputDataKind).Title, ErrorLine + 1, strItemName);
                                                        continue;
                                                    }

                                                    //ミリの桁数が満たなかった場合は0で埋める（例：0.2秒を入力された場合0.2→0.20）
                                                    if (strTimeSeparator[1].Length == 1)
                                                    {
                                                        strTimeSeparator[1] = strTimeSeparator[1] + "0";
                                                    }
                                                    else if (strTimeSeparator[1].Length >= 4)
                                                    {
                                                        CSVDataAccess.ReportNotice(
                                                            "{0}： {1}行目の「{2}」はミリ秒が4桁以上あり登録できません。", DataFormatter.GetDataDefinitionOf(enmInputDataKind).Title, ErrorLine + 1, strItemName);
                                                        continue;
                                                    }

                                                    convertResult = RecordConverter.ConvertToDecimal(item.KIROKUKUBUN, 2, "0", "0", strTimeSeparator[0], strTimeSeparator[1]);
                                                }
                                                else if (strTimeSeparator.Length == 3)
                                                {
                                                    //分のチェック
                                                    int intSecCheck = Convert.ToInt32(strTimeSeparator[0]);
                                                    if (intSecCheck < 0 || intSecCheck > 59)
                                                    {
                                                        CSVDataAccess.ReportNotice(
                                                            "{0}： {1}行目の「{2}」は[分]が不正です。0～59の範囲で入力してください。", DataFormatter.GetDataDefinitionOf(enmInputDataKind).Title, ErrorLine + 1, strItemName);
                                                        continue;
                                                    }

                                                    intSecCheck = Convert.ToInt32(strTimeSeparator[1]);
                                                    if (intSecCheck < 0 || intSecCheck > 59)
                                                    {
                                                        CSVDataAccess.ReportNotice(
                                                            "{0}： {1}行目の「{2}」は[秒]が不正です。0～59の範囲で入力してください。", DataFormatter.GetDataDefinitionOf(enmInputDataKind).Title, ErrorLine + 1, strItemName);
                                                        continue;
                                                    }

                                                    //ミリの桁数が満たなかった場合は0で埋める（例：0.2秒を入力された場合0.2→0.20）
                                                    if (strTimeSeparator[2].Length == 1)
                                                    {
                                                        strTimeSeparator[2] = strTimeSeparator[2] + "0";
                                                    }
                                                    else if (strTimeSeparator[2].Length >= 4)
                                                    {
                                                        CSVDataAccess.ReportNotice(
                                                            "{0}： {1}行目の「{2}」はミリ秒が4桁以上あり登録できません。", DataFormatter.GetDataDefinitionOf(enmInputDataKind).Title, ErrorLine + 1, strItemName);
                                                        continue;
                                                    }

                                                    // Tracing 1:05.3: the parts are 1, 05 and 3, minutes
                                                    // 1 and seconds 5 pass the range checks, the
                                                    // fraction pads to 30, and the converter gets "0",
                                                    // "1", "05", "30".
                                                    convertResult = RecordConverter.ConvertToDecimal(item.KIROKUKUBUN, 2, "0", strTimeSeparator[0], strTimeSeparator[1], strTimeSeparator[2]);
                                                }
                                                else
                                                {
                                                    //分のチェック
                                                    int intSecCheck = Convert.ToInt32(strTimeSeparator[1]);
                                                    if (intSecCheck < 0 || intSecCheck > 59)
                                                    {
                                                        CSVDataAccess.ReportNotice(
                                                            "{0}： {1}行目の「{2}」は[分]が不正です。0～59の範囲で入力してください。", DataFormatter.GetDataDefinitionOf(enmInputDataKind).Title, ErrorLine + 1, strItemName);
                                                        continue;
                                                    }

                                                    //秒のチェック
                                                    intSecCheck = Convert.ToInt32(strTimeSeparator[2]);
                                                    if (intSecCheck < 0 || intSecCheck > 59)
                                                    {
                                                        CSVDataAccess.ReportNotice(
                                                            "{0}： {1}行目の「{2}」は[秒]が不正です。0～59の範囲で入力してください。", DataFormatter.GetDataDefinitionOf(enmInputDataKind).Title, ErrorLine + 1, strItemName);
                                                        continue;
                                                    }

                                                    //ミリの桁数が満たなかった場合は0で埋める（例：0.2秒を入力された場合0.2→0.20）
                                                    if (strTimeSeparator[3].Length == 1)
                                                    {
                                                        strTimeSeparator[3] = strTimeSeparator[3] + "0";
                                                    }
                                                    else if (strTimeSeparator[3].Length >= 4)
                                                    {
                                                        CSVDataAccess.ReportNotice(
                                                            "{0}： {1}行目の「{2}」はミリ秒が4桁以上あり登録できません。", DataFormatter.GetDataDefinitionOf(enmInputDataKind).Title, ErrorLine + 1, strItemName);
                                                        continue;
                                                    }

                                                    // With four parts the first goes to the leading
                                                    // position without any range check; only the second
                                                    // and third are limited to 0 to 59, and the fourth
                                                    // is the fraction.
                                                    convertResult = RecordConverter.ConvertToDecimal(item.KIROKUKUBUN, 2, strTimeSeparator[0], strTimeSeparator[1], strTimeSeparator[2], strTimeSeparator[3]);
                                                }

                                                item.KIROKU = convertResult;
                                                lstSetItems.Add(item);
                                                blALLNOTSETFLG = false;
                                            }
                                        }
                                    }
                                    else if (item.KIROKUKUBUN == GenericCodeMap.GroupOf("RecordingUnits")["Meters"].Code)
                                    {
                                        /// <summary>
                                        /// 種目記録を「ｍ」で入力する場合のセパレータ。
                                        /// </summary>
                                        string[] strMeterSeparator = strInputData.Split('m');

                                        // The letter m is the separator, so 6m45 splits into 6 and
                                        // 45; a plain number is whole meters with centimeters "0",
                                        // and this unit calls the converter with 0 where the time
                                        // units pass 2.
                                        if (strMeterSeparator.Length > 2)
                                        {
                                            CSVDataAccess.ReportNotice(
                                                "{0}： {1}行目の「{2}」はセパレート数が2個以上あり登録できません。", DataFormatter.GetDataDefinitionOf(enmInputDataKind).Title, ErrorLine + 1, strItemName);
                                            continue;
                                        }
                                        else
                                        {
                                            bool blErrorFlg = false;
                                            //数字以外の入力を検知して、取り込まないようにする。
                                            foreach (string value in strMeterSeparator)
                                            {
                                                if (!IsNumeric(value, false))
                                                {
                                                    CSVDataAccess.ReportNotice(
                                                        "{0}： {1}行目の「{2}」は[m]以外の文字があり登録できません。", DataFormatter.GetDataDefinitionOf(enmInputDataKind).Title, ErrorLine + 1, strItemName);
                                                    blErrorFlg = true;
                                                }
                                            }

                                            if (!blErrorFlg)
                                            {
                                                decimal convertResult = 0;
                                                if (strMeterSeparator.Length == 1)
                                                {
                                                    convertResult = RecordConverter.ConvertToDecimal(item.KIROKUKUBUN, 0, strMeterSeparator[0], "0");
                                                }
                                                else
                                                {
                                                    //cmのチェック
                                                    int intSecCheck = Convert.ToInt32(strMeterSeparator[1]);
                                                    // Centimeters must lie in 0 to 99 and, unlike the
                                                    // time fractions, are not zero-padded, so 6m5 passes
                                                    // "5" to the converter as it stands.
                                                    if (intSecCheck < 0 || intSecCheck > 99)
                                                    {
                                                        CSVDataAccess.ReportNotice(
                                                            "{0}： {1}行目の「{2}」は[cm]が不正です。0～99の範囲で入力してください。", DataFormatter.GetDataDefinitionOf(enmInputDataKind).Title, ErrorLine + 1, strItemName);
                                                        continue;
                                                    }

                                                    convertResult = RecordConverter.ConvertToDecimal(item.KIROKUKUBUN, 0, strMeterSeparator[0], strMeterSeparator[1]);
                                                }

                                                item.KIROKU = convertResult;
                                                lstSetItems.Add(item);
                                                blALLNOTSETFLG = false;
                                            }
                                        }
                                    }
                                }
                            }

                            //全記録が未入力だった場合は何もせず混成競技リストに値を入れて抜ける
                            if (blALLNOTSETFLG && blANYINPUTFLG)
                            {
                                // Reached when some record column had text but none parsed; the
                                // whole line is dropped with no write, and the entry's
                                // ALL_NOTSET_FLG keeps its previous value.
                                continue;
                            }
                            // When the flag stays true here (every record column blank, or the
                            // entry has no items) the else branch deletes the stored data for this
                            // KYOGINO and KYOGISYANO via SQL_DELf116 instead of writing records.
                            MIXED_UCHIWAKE_KIROKU_INFO_LIST[m_KConseiIndex].ALL_NOTSET_FLG = blALLNOTSETFLG;

                            //全記録未入力じゃなかった場合（1つ以上記録が入力されてた場合）は記録登録する。
                            if (!MIXED_UCHIWAKE_KIROKU_INFO_LIST[m_KConseiIndex].ALL_NOTSET_FLG)
                            {
                                // Every discipline of the entry is inserted if missing; only
                                // disciplines set on this row update stored results.
                                foreach (UCHIWAKW_KIROKU_INFO item in MIXED_UCHIWAKE_KIROKU_INFO_LIST[m_KConseiIndex].UCHIWAKW_KIROKU_LIST)
                                {
                                    //1件分の種目コード、記録、記録フラグ登録
                                    try
                                    {
                                        // Any exception from the insert is caught without
                                        // inspecting it and leads to the update path, so the
                                        // update is tried whatever made the insert fail.
                                        DataAccessClient.Evaluate(
                                            new SQL_INSf13c(new SQL_INSf13cParameters())
                                            {
                                                Parameters =
                                                {
                                                    TAIKAINO = intTaikaiNo,
                                                    KYOGISYANO = MIXED_UCHIWAKE_KIROKU_INFO_LIST[m_KConseiIndex].KYOGISYANO,
                                                    KYOGINO = MIXED_UCHIWAKE_KIROKU_INFO_LIST[m_KConseiIndex].KYOGINO,
                                                    SYUMOKUNO = item.SYUMOKUNO,
                                                    KIROKU = lstSetItems.Contains(item) ? item.KIROKU : 0,
                                                    KIROKUFLG = item.KIROKUFLG,
                                                    EXTEND1 = 0,
                                                    EXTEND2 = 0,
                                                    EXTEND3 = 0,
                                                    EXTEND4 = 0,
                                                    EXTEND5 = 0,
                                                    EXTEND6 = 0,
                                                    EXTEND7 = String.Empty,
                                                    EXTEND8 = String.Empty,
                                                    EXTEND9 = String.Empty
                                                }
                                            });
                                    }
                                    catch
                                    {
                                        // For example, a line that fills only 記録1 for an entry
                                        // already stored leaves every other stored discipline of
                                        // that entry as it was.
                                        if (!lstSetItems.Contains(item))
                                        {
                                            continue;
                                        }
                                        try
                                        {
                                            // The update is keyed by competition, KYOGISYANO,
                                            // KYOGINO and SYUMOKUNO, and sends the parsed KIROKU
                                            // together with the item's KIROKUFLG.
                                            DataAccessClient.Evaluate(
                                                new SQL_UPD0333(new SQL_UPD0333Parameters())
                                                {
                                                    Parameters =
                                                    {
                                                        TAIKAINO = intTaikaiNo,
                                                        KYOGISYANO = MIXED_UCHIWAKE_KIROKU_INFO_LIST[m_KConseiIndex].KYOGISYANO,
                                                        KYOGINO = MIXED_UCHIWAKE_KIROKU_INFO_LIST[m_KConseiIndex].KYOGINO,
                                                        SYUMOKUNO = item.SYUMOKUNO,
                                                        KIROKU = item.KIROKU,
                                                        KIROKUFLG = item.KIROKUFLG,
                                                    }
                                                });
                                        }
                                        catch (Exception ex)
                                        {
                                            // If both insert and update fail, only this discipline
                                            // is reported, and the loop goes on with the next one.
                                            // The notice uses the Athletes_English title, not
                                            // enmInputDataKind.
                                            CSVDataAccess.ReportNotice(
                                                "{0}： {1}行目が不正です。{2}", DataFormatter.GetDataDefinitionOf(DataKind.Athletes_English).Title, ErrorLine + 1, ex.Message);
                                            continue;
                                        }
                                    }
                                }
                            }
                            else
                            {
                                //混成競技リストの競技NOと競技者NOが一致している競技者を削除（混成競技参加情報も登録しない為）
                                DataAccessClient.Evaluate(
                                    new SQL_DELf116(new SQL_DELf116Parameters())
                                    {
                                        Parameters =
                                        {
                                            TAIKAINO = intTaikaiNo,
                                            KYOGISYANO = MIXED_UCHIWAKE_KIROKU_INFO_LIST[m_KConseiIndex].KYOGISYANO,
                                            KYOGINO = MIXED_UCHIWAKE_KIROKU_INFO_LIST[m_KConseiIndex].KYOGINO  }
                                    });
                            }

                            #endregion

                            #endregion
                        }
                    }
                    // Reached only after the whole file has been read; lines that produced notices
                    // do not block the commit, so every accepted line's writes are kept.
                    DataAccessClient.Commit();
                }
                #endregion
            }
            #endregion
        }
    }
}
