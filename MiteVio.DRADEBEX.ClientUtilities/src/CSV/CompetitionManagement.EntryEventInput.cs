/*
 * Writes the event entries from imported athlete and team CSV rows into the database, and provides
 * the checks, header building and default-filling helpers used around that import. For each entry
 * in an athlete row, InputEntryEvent checks the event code against the competition's event list
 * and converts the self-record. It then sets any open-participation flag of 2 or more to 0 and
 * tries an insert, running an update if the insert throws. When PB/SB is in use, it converts the
 * PB/SB values and flags and passes them to InputEntryEventForExte, which applies the same
 * insert-then-update pattern to the extension record. The team path does this for one event per
 * team, throws instead of reporting, and reads its PB/SB switch from the PbSb settings section.
 * The other helpers validate event codes, fill blank record and open flags in place, and normalise
 * time and month-day strings.
 */
using System;
using System.Collections.Generic;
using MiteVio.DRADEBEX.CoreGadgets.DataAccess;
using MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators;
using static MiteVio.DRADEBEX.CoreGadgets.PrimaryGears;
namespace MiteVio.DRADEBEX.ClientUtilities.CSV
{
    /// <summary>
    /// 競技会の管理クラス
    /// </summary>
    /// <remarks>競技者CSVのインポート、エクスポートのためのメソッドを提供</remarks>
    internal static partial class CompetitionManagement
    {
        #region アスリートCSV入力関連メソッド

        /// <summary>
        /// 参加競技情報挿入
        /// </summary>
        /// <param name="intParamTaikaiNo">競技会NO</param>
        /// <param name="intParamLineIndex">競技者ライン数</param>
        /// <param name="dcyParamCellValues">CSVファイル情報</param>
        /// <param name="blnIsUsePBSB">パーソナルベスト・シーズンベストの使用情報（True：あり）</param>
        private static void InputEntryEvent(int intParamTaikaiNo, int intParamLineIndex, Dictionary<String, String> dcyParamCellValues, Boolean blnIsUsePBSB)
        {
            // Loads the competition's event list once per row; every entry in the loop below is
            // checked against these items.
            SQL_SELf109 s0f109 = new SQL_SELf109(new SQL_SELf109Parameters());
            s0f109.Parameters.TAIKAINO = intParamTaikaiNo;
            DataAccessClient.Evaluate(s0f109);

            // Splits the row's cells into per-entry groups under the 参加競技 prefix. Each group is
            // then read with keys that have no number suffix, such as 参加競技-競技コード. The lambda tests
            // whether a group's event-code cell is empty.
            IEnumerable<Dictionary<String, String>> dcyEntryEvents = DataFormatter.GroupingDataByPrefix(dcyParamCellValues, "参加競技", value => String.IsNullOrEmpty(value["参加競技-競技コード"]));
            // Called once, before the loop and so before any ConvertToDecimal call on this row's
            // entries.
            RecordAdapter.ReloadMasterData();

            // 存在しなければ、エラーログ出力
            foreach (Dictionary<String, String> dcyEntryMap in dcyEntryEvents)
            {
                // An event code not found in the competition's list is reported and the whole
                // entry is skipped, so no entry row and no PB/SB row is written for it.
                if (Array.Exists(s0f109.Items, unit => Utility.EqualValues(unit.KYOGINO, dcyEntryMap["参加競技-競技コード"])) == false)
                {
                    // intParamLineIndex is zero-based, so +1 turns it into the row number shown to
                    // the user; index 0 is reported as row 1.
                    CSVDataAccess.ReportNotice("{0}： {1}行目の参加競技の競技NOはマスタに存在しません。", DataFormatter.GetDataDefinitionOf(DataKind.Athletes).Title, intParamLineIndex + 1);
                    continue;
                }

                // Record value for the entry row, converted according to the event given by the
                // entry's code.
                Decimal? dcmRecord;
                try
                {
                    // A blank self-record converts to no value and is stored as 0 below. A
                    // conversion exception is reported at the catch, and the entry is skipped
                    // before anything is written.
                    dcmRecord = RecordAdapter.ConvertToDecimal(dcyEntryMap["参加競技-自己記録"], CodeCategory.EventCode, dcyEntryMap["参加競技-競技コード"]);
                    if (dcmRecord.HasValue == false)
                    {
                        dcmRecord = 0M;
                    }

                }
                catch (Exception ex)
                {
                    CSVDataAccess.ReportNotice("{0}： {1}行目。{2}", DataFormatter.GetDataDefinitionOf(DataKind.Athletes).Title, intParamLineIndex + 1, ex.Message);
                    continue;
                }

                // 【2016年度対応・オープン参加-2016.07.25】
                Int32? intOpenParticipation = Utility.ConvertToInt32(dcyEntryMap["参加競技-オープン参加FLG"]);
                // A lifted comparison with null is false, so a blank flag stays null. A value of 2
                // or more becomes 0 with a notice; for example, 3 is stored as 0. Values of 1 or
                // less, including negatives, pass through unchanged.
                if (1 < intOpenParticipation)
                {
                    intOpenParticipation = 0;
                    CSVDataAccess.ReportNotice("{0}： {1}行目のオープン参加FLG に 2以上の値が記述されています。0に置き換えて登録しました。", DataFormatter.GetDataDefinitionOf(DataKind.Athletes).Title, intParamLineIndex + 1);
                }

                try
                {
                    // Insert is tried first. Any exception from it, not only a duplicate, sends
                    // control to the update in the catch with the same values.
                    SQL_INSf10d s0f10d = new SQL_INSf10d(new SQL_INSf10dParameters() { Parameters = { 
						                                                                                TAIKAINO = intParamTaikaiNo, 
						                                                                                KYOGINO = Utility.ConvertToInt32(dcyEntryMap["参加競技-競技コード"]), 
						                                                                                KYOGISYANO = Utility.ConvertToInt32(dcyParamCellValues["競技者NO"]), 
						                                                                                KIROKU = dcmRecord,
                                                                                                        OPENFLG = intOpenParticipation,         // 【2016年度対応・オープン参加-2016.07.25】
						                                                                                KIROKUFLG = Utility.ConvertToInt32(dcyEntryMap["参加競技-記録FLG"])}
					                                                                                });
                    DataAccessClient.Evaluate(s0f10d);
                }
                catch
                {
                    try
                    {
                        // Update with the same key and values as the insert. The open flag used
                        // here has already been adjusted above.
                        SQL_UPDf10c u0f10c = new SQL_UPDf10c(new SQL_UPDf10cParameters()
                        {
                            Parameters = {
                                          TAIKAINO = intParamTaikaiNo, 
						                  KYOGINO = Utility.ConvertToInt32(dcyEntryMap["参加競技-競技コード"]), 
						                  KYOGISYANO = Utility.ConvertToInt32(dcyParamCellValues["競技者NO"]), 
						                  KIROKU = dcmRecord,
                                          OPENFLG = intOpenParticipation,           // 【2016年度対応・オープン参加-2016.07.25】
						                  KIROKUFLG = Utility.ConvertToInt32(dcyEntryMap["参加競技-記録FLG"])}
                        });
                        DataAccessClient.Evaluate(u0f10c);
                    }
                    catch (Exception ex)
                    {
                        // This failure is only reported. There is no continue here, so the PB/SB
                        // step below still runs for this entry.
                        CSVDataAccess.ReportNotice("{0}： {1}行目の参加競技情報が不正です。{2}", DataFormatter.GetDataDefinitionOf(DataKind.Athletes).Title, intParamLineIndex + 1, ex.Message);
                    }
                }

                // PB SBデータ投入-2013.01.07-
                if (blnIsUsePBSB == true)
                {
                    // Each of the four values below is converted in its own try so the notice
                    // names the column that failed. A blank value becomes 0, and a failure skips
                    // this entry's PB/SB save.
                    Decimal? dcmRecord_PB;
                    Decimal? dcmRecord_SB;
                    Int32? intKirokuFlag_PB;
                    Int32? intKirokuFlag_SB;

                    try
                    {
                        // PB is converted with the same event-code category and code as the
                        // self-record, and a blank cell becomes 0.
                        dcmRecord_PB = RecordAdapter.ConvertToDecimal(dcyEntryMap["参加競技-PB記録"], CodeCategory.EventCode, dcyEntryMap["参加競技-競技コード"]);
                        if (dcmRecord_PB.HasValue == false)
                        {
                            dcmRecord_PB = 0M;
                        }

                    }
                    catch (Exception ex)
                    {
                        CSVDataAccess.ReportNotice("{0}： {1}行目。（参加競技-PB記録変換エラー）{2}", DataFormatter.GetDataDefinitionOf(DataKind.Athletes).Title, intParamLineIndex + 1, ex.Message);
                        continue;
                    }

                    try
                    {
                        // A blank flag cell is stored as 0. A conversion failure is reported here
                        // and this entry's PB/SB is not saved.
                        intKirokuFlag_PB = Utility.ConvertToInt32(dcyEntryMap["参加競技-記録FLG_PB"]);
                        if (intKirokuFlag_PB.HasValue == false)
                        {
                            intKirokuFlag_PB = 0;
                        }
                    }
                    catch (Exception ex)
                    {
                        CSVDataAccess.ReportNotice("{0}： {1}行目。（参加競技-記録FLG_P変換エラーB）{2}", DataFormatter.GetDataDefinitionOf(DataKind.Athletes).Title, intParamLineIndex + 1, ex.Message);
                        continue;
                    }


                    try
                    {
                        dcmRecord_SB = null;
                        // SB conversion follows the PB pattern; a blank becomes 0, and a throw is
                        // reported with the SB column named.
                        dcmRecord_SB = RecordAdapter.ConvertToDecimal(dcyEntryMap["参加競技-SB記録"], CodeCategory.EventCode, dcyEntryMap["参加競技-競技コード"]);
                        if (dcmRecord_SB.HasValue == false)
                        {
                            dcmRecord_SB = 0M;
                        }

                    }
                    catch (Exception ex)
                    {
                        CSVDataAccess.ReportNotice("{0}： {1}行目。（参加競技-SB記録変換エラー）{2}", DataFormatter.GetDataDefinitionOf(DataKind.Athletes).Title, intParamLineIndex + 1, ex.Message);
                        continue;
                    }

                    try
                    {
                        // As with the PB flag, a blank cell is stored as 0 and a conversion
                        // failure is reported.
                        intKirokuFlag_SB = Utility.ConvertToInt32(dcyEntryMap["参加競技-記録FLG_SB"]);
                        if (intKirokuFlag_SB.HasValue == false)
                        {
                            intKirokuFlag_SB = 0;
                        }
                    }
                    catch (Exception ex)
                    {
                        CSVDataAccess.ReportNotice("{0}： {1}行目。（参加競技-記録FLG_SB変換エラー）{2}", DataFormatter.GetDataDefinitionOf(DataKind.Athletes).Title, intParamLineIndex + 1, ex.Message);
                        continue;
                    }

                    // The six extension arguments are passed as 0 and the three string ones as
                    // empty. Passing the non-negative row index makes InputEntryEventForExte
                    // report a failure instead of throwing, so the import carries on with the next
                    // entry.
                    InputEntryEventForExte(intParamTaikaiNo,
                        Utility.ConvertToInt32(dcyEntryMap["参加競技-競技コード"]),
                        Utility.ConvertToInt32(dcyParamCellValues["競技者NO"]),
                        dcmRecord_PB,
                        intKirokuFlag_PB,
                        dcmRecord_SB,
                        intKirokuFlag_SB,
                        0,
                        0,
                        0,
                        0,
                        0,
                        0,
                        string.Empty,
                        string.Empty,
                        string.Empty,
                        intParamLineIndex);

                }
            }

            return;
        }

        /// <summary>
        /// 参加競技の拡張情報投入処理
        /// </summary>
        /// <param name="intParamTaikaiNo">競技会NO</param>
        /// <param name="intParamKyougiNo">競技NO</param>
        /// <param name="intParamKyougishaNo">競技者NO</param>
        /// <param name="dcmParamRecord_PB">PBの記録</param>
        /// <param name="intParamKirokuFlag_PB">PBの計測FLG</param>
        /// <param name="dcmParamRecord_SB">SBの記録</param>
        /// <param name="intParamKirokuFlag_SB">SBの計測FLG</param>
        /// <param name="intParamExtend1">拡張1</param>
        /// <param name="intParamExtend2">拡張2</param>
        /// <param name="intParamExtend3">拡張3</param>
        /// <param name="dcmParamExtend4">拡張4</param>
        /// <param name="dcmParamExtend5">拡張5</param>
        /// <param name="dcmParamExtend6">拡張6</param>
        /// <param name="strParamExtend7">拡張7</param>
        /// <param name="strParamExtend8">拡張8</param>
        /// <param name="strParamExtend9">拡張9</param>
        /// <param name="intParamLineIndex">競技者ライン数（負の場合は例外を送出）</param>	
        private static void InputEntryEventForExte(int intParamTaikaiNo, int intParamKyougiNo, int intParamKyougishaNo, Decimal? dcmParamRecord_PB, Int32? intParamKirokuFlag_PB,
                                                        Decimal? dcmParamRecord_SB, Int32? intParamKirokuFlag_SB, Int32? intParamExtend1, Int32? intParamExtend2, Int32? intParamExtend3,
                                                        Decimal? dcmParamExtend4, Decimal? dcmParamExtend5, Decimal? dcmParamExtend6, String strParamExtend7, String strParamExtend8,
                                                        String strParamExtend9, Int32 intParamLineIndex)
        {
            // Same insert-then-update pattern as the entry row, but against the PB/SB extension
            // record keyed by competition, event and athlete or team number.
            try
            {
                SQL_INS030f s0f030 = new SQL_INS030f(new SQL_INS030fParameters()
                {
                    Parameters =
                    {
                        TAIKAINO = intParamTaikaiNo,
                        KYOGINO = intParamKyougiNo,
                        KYOGISYANO = intParamKyougishaNo,
                        PERSONALBESTKIROKU = dcmParamRecord_PB,
                        KIROKUFLG_PB = intParamKirokuFlag_PB,
                        SEASONBESTKIROKU = dcmParamRecord_SB,
                        KIROKUFLG_SB = intParamKirokuFlag_SB,
                        EXTEND1 = intParamExtend1,
                        EXTEND2 = intParamExtend2,
                        EXTEND3 = intParamExtend3,
                        EXTEND4 = dcmParamExtend4,
                        EXTEND5 = dcmParamExtend5,
                        EXTEND6 = dcmParamExtend6,
                        EXTEND7 = strParamExtend7,
                        EXTEND8 = strParamExtend8,
                        EXTEND9 = strParamExtend9
                    }
                });

                DataAccessClient.Evaluate(s0f030);
            }
            catch
            {
                try
                {
                    // The update sends 0 and empty strings for the nine extension fields whatever
                    // values were passed in. Only the PB/SB values and flags come from the
                    // arguments.
                    SQL_UPD0647 u0f0647 = new SQL_UPD0647(new SQL_UPD0647Parameters()
                    {
                        Parameters =
                        {
                            TAIKAINO = intParamTaikaiNo,
                            KYOGINO = intParamKyougiNo,
                            KYOGISYANO = intParamKyougishaNo,
                            PERSONALBESTKIROKU = dcmParamRecord_PB,
                            KIROKUFLG_PB = intParamKirokuFlag_PB,
                            SEASONBESTKIROKU = dcmParamRecord_SB,
                            KIROKUFLG_SB = intParamKirokuFlag_SB,
                            EXTEND1 = 0,
                            EXTEND2 = 0,
                            EXTEND3 = 0,
                            EXTEND4 = 0,
                            EXTEND5 = 0,
                            EXTEND6 = 0,
                            EXTEND7 = string.Empty,
                            EXTEND8 = string.Empty,
                            EXTEND9 = string.Empty
                        }
                    });

                    DataAccessClient.Evaluate(u0f0647);
                }
                catch (Exception ex)
                {
                    // A negative line index means there is no CSV row to report against, as in the
                    // team path which passes -1, so the error is thrown to the caller instead. For
                    // index 4, the notice names row 5.
                    if (intParamLineIndex < 0)
                    {
                        throw new Exception("更新エラー：参加競技情報が不正です。" + ex.Message);
                    }
                    CSVDataAccess.ReportNotice("{0}： {1}行目の参加競技情報が不正です。{2}", DataFormatter.GetDataDefinitionOf(DataKind.Athletes).Title, intParamLineIndex + 1, ex.Message);
                }
            }

            return;
        }

        /// <summary>
        /// 参加競技情報挿入(団体戦用) 
        /// </summary>
        /// <param name="intParamTaikaiNo">競技会NO</param>
        /// <param name="ahtParamObj">団体チーム情報構造体</param>
        private static void InputEntryEventForTeam(int intParamTaikaiNo, AthleteTeam ahtParamObj)
        {
            // A team with no event number writes nothing; no lookup, entry row or PB/SB row.
            if (ahtParamObj.EventNo == null)
            {
                return;
            }

            // Loads the competition's event list, as the athlete path does, but checks only the
            // team's single event.
            SQL_SELf109 s0f109 = new SQL_SELf109(new SQL_SELf109Parameters());
            s0f109.Parameters.TAIKAINO = intParamTaikaiNo;
            DataAccessClient.Evaluate(s0f109);

            // Unlike the athlete path, an unknown event is not reported and skipped; it throws,
            // and the caller gets the exception.
            if (Array.Exists(s0f109.Items, unit => unit.KYOGINO == ahtParamObj.EventNo) == false)
            {
                throw new Exception("参加競技の競技NOがマスタに存在しません。");
            }

            try
            {
                // The team number is stored in the KYOGISYANO column, so team entries share the
                // key shape of athlete entries.
                SQL_INSf10d s0f10d = new SQL_INSf10d(new SQL_INSf10dParameters() { Parameters = { 
						                                                                                TAIKAINO = intParamTaikaiNo, 
						                                                                                KYOGINO =  ahtParamObj.EventNo.Value, 
						                                                                                KYOGISYANO = ahtParamObj.TeamNo, 
						                                                                                KIROKU = ahtParamObj.Record,
						                                                                                OPENFLG = ahtParamObj.OpenEntryCode,
						                                                                                KIROKUFLG = ahtParamObj.RecordCode
                                                                                                    }
					                                                                                });
                DataAccessClient.Evaluate(s0f10d);
            }
            catch
            {
                try
                {
                    // Fallback update with the same values as the insert, set property by
                    // property. If it also fails, the exception at the catch carries the database
                    // message.
                    SQL_UPDf10c u0f10c = new SQL_UPDf10c(new SQL_UPDf10cParameters());
                    u0f10c.Parameters.TAIKAINO = intParamTaikaiNo;
                    u0f10c.Parameters.KYOGINO = ahtParamObj.EventNo.Value;
                    u0f10c.Parameters.KYOGISYANO = ahtParamObj.TeamNo;
                    u0f10c.Parameters.KIROKU = ahtParamObj.Record;
                    u0f10c.Parameters.OPENFLG = ahtParamObj.OpenEntryCode;
                    u0f10c.Parameters.KIROKUFLG = ahtParamObj.RecordCode;

                    DataAccessClient.Evaluate(u0f10c);
                }
                catch (Exception ex)
                {
                    throw new Exception("参加競技情報が不正です。" + ex.Message);
                }
            }

            // PBSB-20130116-start
            if (MissionSettings.ContainsSection("PbSb") == true
                    && MissionSettings["PbSb"].ContainsKey("UsePbSb") == true
                    && Convert.ToInt32(MissionSettings["PbSb"]["UsePbSb"].Value) == 1)

            {
                // Passes -1 as the line index so that a failed extension update throws out of this
                // method instead of being reported against a row.
                InputEntryEventForExte(intParamTaikaiNo,
                    ahtParamObj.EventNo.Value,
                    ahtParamObj.TeamNo,
                    ahtParamObj.PersonalBest,
                    ahtParamObj.KirokuFlag_PB,
                    ahtParamObj.SeesonBest,
                    ahtParamObj.KirokuFlag_SB,
                    0,
                    0,
                    0,
                    0,
                    0,
                    0,
                    string.Empty,
                    string.Empty,
                    string.Empty,
                    -1);
            }
            // PBSB-20130116-end
        }

        #endregion アスリートCSV入力関連メソッド

        #region アスリートCSVダウンロード・英語付き関連メソッド

        /// <summary>
        /// 競技者部分のヘッダー情報編集
        /// </summary>
        /// <param name="blnParamIsUsePBSB">PB・SBの利用区分</param>
        /// <returns>編集後の競技者のヘッダー</returns>
        private static string GetKyougishaEnglishHeaderDef(Boolean blnParamIsUsePBSB)
        {
            // Starts from the base athlete column list of the English definition and appends one
            // block of entry columns for each of 5 entry slots, numbered 1 to 5.
            String strKyougishaFormat = DataFormatter.GetDataDefinitionOf(DataKind.Athletes_English).Format;
            int intMaxKyougiCode = 5;
            for (int i = 1; i < 1 + intMaxKyougiCode; i++)
            {
                // PB・SB応対-20130101-start
                if (blnParamIsUsePBSB == true)
                {
                    // With PB/SB each slot adds 8 columns, 40 in all; without it each slot adds 4,
                    // 20 in all. For example, slot 1 without PB/SB appends
                    // ",参加競技-競技コード1,参加競技-自己記録1,参加競技-オープン参加FLG1,参加競技-記録FLG1".
                    strKyougishaFormat += ",参加競技-競技コード" + i + ",参加競技-自己記録" + i + ",参加競技-オープン参加FLG" + i
                                        + ",参加競技-記録FLG" + i + ",参加競技-PB記録" + i + ",参加競技-記録FLG_PB" + i
                                        + ",参加競技-SB記録" + i + ",参加競技-記録FLG_SB" + i;
                }
                else
                {
                    strKyougishaFormat += ",参加競技-競技コード" + i + ",参加競技-自己記録" + i + ",参加競技-オープン参加FLG" + i
                                        + ",参加競技-記録FLG" + i;
                }
            }

            return strKyougishaFormat;
        }

        /// <summary>
        /// 【拡張】競技者データ一括アップロード用判定処理
        /// </summary>
        /// <param name="self113ParamData">アスリートインデックスリスト情報</param>
        /// <param name="intParamKyougishaNo">競技者NO</param>
        /// <returns>判定結果</returns>
        /// <remarks>
        ///競技者データのみ存在：競技者追加で動作
        ///競技者データと競技者事前データの両方が存在：競技者更新で動作
        /// </remarks>
        private static AthleteDataMatchingResult MatchAthletes(SQL_SELf113 self113ParamData, int intParamKyougishaNo)
        {
            // NotFound is returned when no unit carries the given athlete number.
            AthleteDataMatchingResult matchingResult = AthleteDataMatchingResult.NotFound;

            foreach (SQL_SELf113Unit unit in self113ParamData)
            {
                if (unit.KYOGISYANO == intParamKyougishaNo)
                {
                    // The first matching unit decides the result: a KYOGISYAFLG of 1 gives
                    // Confirmed, and any other value gives Unconfirmed. Later units with the same
                    // number are not looked at.
                    matchingResult = unit.KYOGISYAFLG == 1 ? AthleteDataMatchingResult.Confirmed : AthleteDataMatchingResult.Unconfirmed;
                    break;
                }
            }

            return matchingResult;
        }

        /// <summary>
        /// 競技会存在チェック
        /// </summary>
        /// <param name="intParamTaikaiNo">競技会NO</param>
        private static void AssertCompetition(int intParamTaikaiNo)
        {
            // Queries the competition by number; an empty result throws with the number in the
            // message, and callers get no return value to check.
            SQL_SELf10f sf10f = new SQL_SELf10f(new SQL_SELf10fParameters());
            sf10f.Parameters.TAIKAINO = intParamTaikaiNo;
            DataAccessClient.Evaluate(sf10f);
            if (sf10f.Items.Length == 0)
            {
                throw new Exception(string.Format("指定された競技会No【{0}】の競技会情報は存在しません。", intParamTaikaiNo));
            }
        }

        #endregion アスリートCSVダウンロード・英語付き関連メソッド

        #region 共通(アスリートからも利用)メソッド

        /// <summary>
        /// 和文時間の調整
        /// </summary>
        /// <param name="strParamTargetValue">規定桁数に満たない部分を補正する対象文字列</param>
        /// <returns>補正後の文字列が時刻として有効かどうか</returns>
        private static bool AdjustTime(ref String strParamTargetValue)
        {
            // Strings longer than 4 characters are rejected before padding, so "12345" returns
            // false and is left unchanged.
            if (strParamTargetValue.Length > 4)
            {
                return false;
            }

            if (strParamTargetValue.Length < 4)
            {
                // Shorter values are left-padded with zeros. For example, "930" becomes "0930",
                // and the caller sees the padded value through ref even when it turns out invalid.
                strParamTargetValue = strParamTargetValue.PadLeft(4, '0');
            }

            DateTime dtmResult;
            // Parses as 24-hour HHmm with the current culture, so "0930" is valid, while "2400"
            // and "1260" are not.
            return DateTime.TryParseExact(strParamTargetValue, "HHmm", null, System.Globalization.DateTimeStyles.None, out dtmResult);
        }

        /// <summary>
        /// 和文日付（年なし）を《MMdd》形式に変換する
        /// </summary>
        /// <param name="strParamYear">年</param>
        /// <param name="strParamSeinenGappi">月日</param>
        /// <returns>日付変換の成否</returns>
        private static Boolean AdjustDate(String strParamYear, ref String strParamSeinenGappi)
        {
            Boolean blnIsValidDate = false;
            Int32 intValue;
            String strConvertedDate = String.Empty;
            String strMonth = string.Empty;
            String strDay = string.Empty;

            try
            {
                // An empty or all-zero value is normalised to "0000". A value that is not numeric
                // makes Convert.ToInt32 throw, which the outer catch turns into false.
                if (strParamSeinenGappi == string.Empty || Convert.ToInt32(strParamSeinenGappi) == 0)
                {
                    strParamSeinenGappi = "0000";
                }

                #region 月日の調整

                // Only 4- or 3-digit values are accepted. A 3-digit value is padded, so "229"
                // gives month "02" and day "29"; 1-, 2- or 5-digit values return false.
                if (strParamSeinenGappi.Length == 4)
                {
                    strMonth = strParamSeinenGappi.Substring(0, 2);
                    strDay = strParamSeinenGappi.Substring(2, 2);
                }
                else if (strParamSeinenGappi.Length == 3)
                {
                    strMonth = strParamSeinenGappi.PadLeft(4, '0').Substring(0, 2);
                    strDay = strParamSeinenGappi.PadLeft(4, '0').Substring(2, 2);
                }
                else
                {
                    return false;
                }

                #endregion 月日の調整

                blnIsValidDate = true;
                strConvertedDate = String.Empty;
                if (strMonth == String.Empty)
                {
                    strMonth = "00";
                } 
                if (strDay == String.Empty)
                {
                    strDay = "00";
                }

                // 年を結合する
                if ((strParamYear == string.Empty || Int32.TryParse(strParamYear, out intValue)) && Int32.TryParse(strMonth, out intValue) && Int32.TryParse(strDay, out intValue))
                {
                    if (strParamYear != string.Empty)
                    {
                        // With a year and both parts non-zero, the full date must exist. For
                        // example, year "2009" with "0229" fails, while "2008" with "0229" passes.
                        if (Convert.ToInt32(strMonth) != 0 && Convert.ToInt32(strDay) != 0)
                        {
                            strConvertedDate = strParamYear.PadLeft(4, '0') + strMonth.PadLeft(2, '0') + strDay.PadLeft(2, '0');
                            DateTime dtmResult;
                            blnIsValidDate = DateTime.TryParseExact(strConvertedDate, "yyyyMMdd", null, System.Globalization.DateTimeStyles.None, out dtmResult);
                        }
                        else
                        {
                            // One part may be zero. A month with day 00 is accepted when the month
                            // is 12 or less, and a day with month 00 is accepted when the day is
                            // 31 or less. When both parts are 00, the value stays valid.
                            if (Convert.ToInt32(strMonth) != 0 && Convert.ToInt32(strDay) == 0)
                            {
                                if (Convert.ToInt32(strMonth) > 12)
                                {
                                    blnIsValidDate = false;
                                }
                            }
                            else
                            {
                                if (Convert.ToInt32(strMonth) == 0 && Convert.ToInt32(strDay) != 0)
                                {
                                    if (Convert.ToInt32(strDay) > 31)
                                    {
                                        blnIsValidDate = false;
                                    }
                                }
                            }
                        }
                    }
                    else
                    {
                        if (Convert.ToInt32(strMonth) != 0 && Convert.ToInt32(strDay) != 0)
                        {
                            // With no year, 2008 is used to test the date. Since 2008 is a leap
                            // year, "0229" is accepted without a year.
                            strConvertedDate = "2008" + strMonth.PadLeft(2, '0') + strDay.PadLeft(2, '0');
                            DateTime dtmResult;
                            blnIsValidDate = DateTime.TryParseExact(strConvertedDate, "yyyyMMdd", null, System.Globalization.DateTimeStyles.None, out dtmResult);
                        }
                        else
                        {
                            if (Convert.ToInt32(strMonth) != 0 && Convert.ToInt32(strDay) == 0)
                            {
                                if (Convert.ToInt32(strMonth) > 12)
                                {
                                    blnIsValidDate = false;
                                }
                            }
                            else
                            {
                                if (Convert.ToInt32(strMonth) == 0 && Convert.ToInt32(strDay) != 0)
                                {
                                    if (Convert.ToInt32(strDay) > 31)
                                    {
                                        blnIsValidDate = false;
                                    }
                                }
                            }
                        }
                    }
                }
                else
                {
                    blnIsValidDate = false;
                }

                if (!blnIsValidDate)
                {
                    return false;
                }
                // 結果整形
                strParamSeinenGappi = strMonth + strDay;

                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// 記録タイムFLGのデフォルト値をセット
        /// </summary>
        /// <param name="intParamTaikaiNo">競技会No</param>
        /// <param name="intParamKyougishaNo">競技者NO</param>
        /// <param name="dcyParamCellValues">CSVの情報</param>
        /// <remarks>
        /// 未選択の場合、システムで規定されたデフォルト値をセットする
        /// </remarks>
        private static void SetDefaultValueKirokuFlag(int intParamTaikaiNo, int intParamKyougishaNo, Dictionary<string, String> dcyParamCellValues)
        {
            // Fills blank record flags in the caller's dictionary in place, for every numbered
            // entry slot whose event code parses as an integer.
            int intKyougiCode = -1;
            string strCodeColName = "参加競技-競技コード";
            string strKirokuFlagColName = "参加競技-記録FLG";

            // Tries suffixes 1 through the dictionary's count. Slots without a code column are
            // skipped, and a code that is not numeric leaves its flag untouched.
            for (int i = 1; i < dcyParamCellValues.Count + 1; i++)
            {
                if (dcyParamCellValues.ContainsKey(strCodeColName + i.ToString()) == true)
                {
                    intKyougiCode = -1;
                    if (Int32.TryParse(dcyParamCellValues[strCodeColName + i.ToString()].ToString(), out intKyougiCode) == true
                        && dcyParamCellValues[strKirokuFlagColName + i.ToString()].ToString().Equals(string.Empty))
                    {
                        SQL_SELf152 s0f152 = new SQL_SELf152(new SQL_SELf152Parameters());
                        s0f152.Parameters.TAIKAINO = intParamTaikaiNo;
                        s0f152.Parameters.KYOGINO = Convert.ToInt32(dcyParamCellValues[strCodeColName + i.ToString()]);
                        DataAccessClient.Evaluate(s0f152);

                        // The event master row for this competition and event decides the default.
                        // When no row is found, the method throws with the athlete and event
                        // numbers in the message.
                        if (s0f152.ResultSet.Tables[0].Rows.Count <= 0)
                        {
                            throw new Exception("競技者№＝" + intParamKyougishaNo.ToString() + "の参加競技№＝" + intKyougiCode.ToString() + "に該当する種目マスタが見つかりません。");
                        }

                        // The default is "0". When the event's SYUMOKUKUBUN counts as a track
                        // event under IsShhumokuKB_Track, it is "2" instead.
                        dcyParamCellValues[strKirokuFlagColName + i.ToString()] = "0";
                        if (IsShhumokuKB_Track(Convert.ToInt32(s0f152.ResultSet.Tables[0].Rows[0]["SYUMOKUKUBUN"].ToString())) == true)
                        {
                            dcyParamCellValues[strKirokuFlagColName + i.ToString()] = "2";
                        }
                    }
                }
            }
        }

        /// <summary>
        /// 記録タイムFLGのデフォルト値をセット（団体戦用）
        /// </summary>
        /// <param name="intParamTaikaiNo">競技会No</param>
        /// <param name="dcyParamCellValues">チーム情報</param>
        private static void SetDefaultValueKirokuFlagForTeam(int intParamTaikaiNo, Dictionary<string, String> dcyParamCellValues)
        {
            // Team version of the record-flag default. It works on single, unsuffixed code and
            // flag columns, and each early return leaves the dictionary unchanged.
            int intKyougiCode = -1;
            string strCodeColName = "参加競技-競技コード";
            string strKirokuFlagColName = "参加競技-記録FLG";

            if (dcyParamCellValues.ContainsKey(strCodeColName) == false)
            {
                return;
            }

            if (Int32.TryParse(dcyParamCellValues[strCodeColName].ToString(), out intKyougiCode) == false)
            {
                return;
            }

            // An existing flag value is never overwritten; only an empty flag is filled.
            if (dcyParamCellValues[strKirokuFlagColName].ToString().Equals(string.Empty) == false)
            {
                return;
            }

            SQL_SELf152 s0f152 = new SQL_SELf152(new SQL_SELf152Parameters());
            s0f152.Parameters.TAIKAINO = intParamTaikaiNo;
            s0f152.Parameters.KYOGINO = Convert.ToInt32(dcyParamCellValues[strCodeColName]);
            DataAccessClient.Evaluate(s0f152);

            if (s0f152.ResultSet.Tables[0].Rows.Count <= 0)
            {
                throw new Exception("参加競技№＝" + intKyougiCode.ToString() + "に該当する種目マスタが見つかりません。");
            }

            // Same rule as the athlete version: "0" by default, "2" for a track event class.
            dcyParamCellValues[strKirokuFlagColName] = "0";
            if (IsShhumokuKB_Track(Convert.ToInt32(s0f152.ResultSet.Tables[0].Rows[0]["SYUMOKUKUBUN"].ToString())) == true)
            {
                dcyParamCellValues[strKirokuFlagColName] = "2";
            }
        }
        /// <summary>
        /// オープン参加FLGのデフォルト値をセット
        /// </summary>
        /// <param name="intParamTaikaiNo">競技会No</param>
        /// <param name="intParamKyougishaNo">競技者NO</param>
        /// <param name="dcyParamCellValues">CSVの情報</param>
        /// <remarks>
        /// 未選択の場合、システムで規定されたデフォルト値をセットする
        /// </remarks>
        private static void SetDefaultValueOpenSankaFlag(int intParamTaikaiNo, int intParamKyougishaNo, Dictionary<string, String> dcyParamCellValues)
        {
            int intKyougiCode = -1;
            string strCodeColName = "参加競技-競技コード";
            string strOpenSankaFlagColName = "参加競技-オープン参加FLG";

            // Each numbered slot whose event code parses as an integer and whose open flag is
            // empty gets "0", written into the caller's dictionary.
            for (int i = 1; i < dcyParamCellValues.Count + 1; i++)
            {
                if (dcyParamCellValues.ContainsKey(strCodeColName + i.ToString()) == true)
                {
                    intKyougiCode = -1;
                    if (Int32.TryParse(dcyParamCellValues[strCodeColName + i.ToString()].ToString(), out intKyougiCode) == true
                        && dcyParamCellValues[strOpenSankaFlagColName + i.ToString()].ToString().Equals(string.Empty))
                    {
                        dcyParamCellValues[strOpenSankaFlagColName + i.ToString()] = "0";
                    }
                }
            }
        }

        /// <summary>
        /// 数値チェック
        /// </summary>
        /// <param name="strParamKyougiNo">競技NO</param>
        /// <param name="blnIsEmptyTrue">未入力時判断（true：未入力時は数値チェックを真とする）</param>
        /// <returns>true：数値変換管理、false：数値変換失敗</returns>
        private static Boolean IsNumeric(String strParamKyougiNo, Boolean blnIsEmptyTrue)
        {
            // An empty string returns the blnIsEmptyTrue choice. Otherwise the value must parse as
            // an int, so "12" is true, while "abc" or a value outside the int range is false.
            bool blnIsNumeric = true;
            int intKyougiNo = -1;
            if (strParamKyougiNo.Equals(string.Empty))
            {
                blnIsNumeric = blnIsEmptyTrue;
            }
            else if (!int.TryParse(strParamKyougiNo, out intKyougiNo))
            {
                blnIsNumeric = false;
            }

            return blnIsNumeric;
        }

        /// <summary>
        /// 数値チェック
        /// </summary>
        /// <param name="dcyParamCellValues">CSVファイル情報</param>
        /// <param name="blnIsEmptyTrue">未入力時判断（true：未入力時は数値チェックを真とする）</param>
        /// <param name="strParamFalseColumName">数値としてチェックした際に数値として変換できなかった列名称</param>
        /// <returns>true：数値変換管理、false：数値変換失敗</returns>
        private static Boolean IsNumericKyougiNo(Dictionary<string, String> dcyParamCellValues, Boolean blnIsEmptyTrue, out String strParamFalseColumName)
        {
            bool blnIsNumeric = true;
            string strKyougiNoColName = string.Empty;
            strParamFalseColumName = string.Empty;
            // Checks code columns with suffixes 1 through the dictionary's count and collects
            // every failure, not just the first. For example, failures in slots 2 and 4 give
            // "参加競技-競技コード2、参加競技-競技コード4".
            for (int i = 1; i < dcyParamCellValues.Count + 1; i++)
            {
                strKyougiNoColName = "参加競技-競技コード" + i.ToString();
                if (dcyParamCellValues.ContainsKey(strKyougiNoColName) && IsNumeric(dcyParamCellValues[strKyougiNoColName].ToString(), blnIsEmptyTrue) == false)
                {
                    if (strParamFalseColumName.Length > 0)
                    {
                        strParamFalseColumName += "、";
                    }
                    strParamFalseColumName += strKyougiNoColName;
                    blnIsNumeric = false;
                }

            }
            return blnIsNumeric;
        }
        /// <summary>
        /// 大会マスタに存在する競技NOかどうか確認
        /// </summary>
        /// <param name="self109Data">競技会種目マスタの情報</param>
        /// <param name="dcyParamCellValues">CSVファイル情報</param>
        /// <param name="strParamFalseColumName">マスタに存在しなかった列の名称を格納する</param>
        /// <returns>true：チェック成功、false：チェック失敗</returns>
        private static Boolean IsValidKyougiNo(SQL_SELf109 self109Data, Dictionary<string, String> dcyParamCellValues, out String strParamFalseColumName)
        {
            bool blnResult = true;
            int intValue;
            string strKyougiNoColName = string.Empty;
            strParamFalseColumName = string.Empty;
            // Only numeric codes are looked up in the event list. Blank or non-numeric codes are
            // neither flagged nor counted as failures here, so callers check them with
            // IsNumericKyougiNo.
            for (int i = 1; i < dcyParamCellValues.Count + 1; i++)
            {
                strKyougiNoColName = "参加競技-競技コード" + i.ToString();
                if (dcyParamCellValues.ContainsKey(strKyougiNoColName))
                {
                    intValue = -1;
                    if (int.TryParse(dcyParamCellValues[strKyougiNoColName].ToString(), out intValue))
                    {
                        // Compares with Utility.EqualValues against the raw cell string, as the
                        // import loop does. Each code missing from the list adds its column name
                        // to the output, joined with "、".
                        if (Array.Exists(self109Data.Items, unit => Utility.EqualValues(unit.KYOGINO, dcyParamCellValues[strKyougiNoColName]))
                            == false)
                        {
                            if (strParamFalseColumName.Length > 0)
                            {
                                strParamFalseColumName += "、";
                            }
                            strParamFalseColumName += strKyougiNoColName;
                            blnResult = false;
                        }
                    }
                }
            }

            return blnResult;
        }

        #endregion 共通(アスリートからも利用)メソッド
    }
}
