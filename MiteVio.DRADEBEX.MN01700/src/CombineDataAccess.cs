/*
 * Wraps the reads, inserts, updates and deletes used to combine several events into one new event
 * and to undo that combination, as static methods with no fields. Each method copies key fields
 * and values from query row units or plain arguments into a parameter object, then hands it to a
 * static Execute method of CombineEvents, CompetitionManagement, ProgramOrganization, RollCall,
 * ResultRegistration or SituationMonitor. Read methods return the query result object as produced,
 * except GetNewKyogiNo and GetLaneCount, which read one value from the first row. Inserts for the
 * new event always use subdivision 0, the round code found under "Final" and group 1. Methods
 * taking a moto and a gattai unit write values read from one event onto the other event's keys.
 */
using System.Collections.Generic;
using System.Diagnostics;
using MiteVio.DRADEBEX.ClientUtilities.SharedDataSchema;
using MiteVio.DRADEBEX.CoreGadgets.CodeMap;
using MiteVio.DRADEBEX.CoreGadgets.DataAccess;
using MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators;
using MiteVio.DRADEBEX.CoreGadgets.Utilities;

namespace MiteVio.DRADEBEX.MN01700
{
    /// <summary>
    /// データ操作クラス
    /// </summary>
    class CombineDataAccess
    {
        #region 運用処理

        /// <summary>
        /// 新競技Noを取得する
        /// </summary>
        /// <param name="taikaino">大会Ｎｏ</param>
        /// <returns>新競技Noを返す</returns>
        internal static int GetNewKyogiNo(int taikaino)
        {
            // Queries by tournament number alone and only the first row of the indexed result is
            // read, so the query is expected to return a single aggregate row holding MAX.
            SQL_SEL0227 sql_sel0227 = CompetitionManagement.ExecuteSQL_SEL0227(new SQL_SEL0227Parameters { TAIKAINO = taikaino });
            // The new event number is the current maximum plus one; for example a MAX of 215 gives
            // 216, and nothing here reserves that number before the caller inserts the event row.
            return sql_sel0227[0].MAX + 1;
        }

        /// <summary>
        /// レーン数を取得する
        /// </summary>
        /// <param name="unit"></param>
        /// <returns></returns>
        internal static int GetLaneCount(SQL_SEL1501Unit unit)
        {
            // The count is keyed by tournament, event, subdivision and round taken straight from
            // the unit, so it spans every group of that round; no group or lane number is passed.
            SQL_SEL1503 sql_sel1503 = CombineEvents.ExecuteSQL_SEL1503(new SQL_SEL1503Parameters
            {
                TAIKAINO = unit.TAIKAINO,
                KYOGINO = unit.KYOGINO,
                SUBNO = unit.SUBNO,
                ROUNDNO = unit.ROUNDNO
            });

            // Only COUNT of the first row is returned, which makes the result a single number
            // rather than a row list.
            return sql_sel1503[0].COUNT;
        }

        /// <summary>
        /// レーンデータ取得
        /// </summary>
        /// <param name="unit"></param>
        /// <returns></returns>
        internal static SQL_SEL1505 GetLaneData(SQL_SEL1501Unit unit)
        {
            // Keyed down to round, so lane rows of every group in that round come back; the
            // per-lane getters below take SQL_SEL1505Unit, whose group and lane fields narrow each
            // later query to one lane.
            SQL_SEL1505 sql_sel1505 = CombineEvents.ExecuteSQL_SEL1505(new SQL_SEL1505Parameters
            {
                TAIKAINO = unit.TAIKAINO,
                KYOGINO = unit.KYOGINO,
                SUBNO = unit.SUBNO,
                ROUNDNO = unit.ROUNDNO
            });
            // Returned as the query produced it, with no filtering or ordering added here.
            return sql_sel1505;
        }

        /// <summary>
        /// オーダーデータ取得
        /// </summary>
        /// <param name="unit"></param>
        /// <returns></returns>
        internal static SQL_SEL1506 GetOrderData(SQL_SEL1505Unit unit)
        {
            // Keyed down to group and lane from the unit, so it yields the order rows of exactly
            // one lane; InsertOrderTable with a SQL_SEL1506Unit copies these rows under a new
            // event number and lane.
            SQL_SEL1506 sql_sel1506 = CombineEvents.ExecuteSQL_SEL1506(new SQL_SEL1506Parameters
            {
                TAIKAINO = unit.TAIKAINO,
                KYOGINO = unit.KYOGINO,
                SUBNO = unit.SUBNO,
                ROUNDNO = unit.ROUNDNO,
                KUMINO = unit.KUMINO,
                LANE = unit.LANE
            });
            return sql_sel1506;
        }

        /// <summary>
        /// 成績データ取得
        /// </summary>
        /// <param name="unit"></param>
        /// <returns></returns>
        internal static SQL_SEL1507 GetResultData(SQL_SEL1505Unit unit)
        {
            // Same six-part lane key as GetOrderData; the InsertResultTable overload taking a
            // SQL_SEL1507Unit copies these result values onto the combined event.
            SQL_SEL1507 sql_sel1507 = CombineEvents.ExecuteSQL_SEL1507(new SQL_SEL1507Parameters
            {
                TAIKAINO = unit.TAIKAINO,
                KYOGINO = unit.KYOGINO,
                SUBNO = unit.SUBNO,
                ROUNDNO = unit.ROUNDNO,
                KUMINO = unit.KUMINO,
                LANE = unit.LANE
            });
            return sql_sel1507;
        }

        /// <summary>
        /// 試技成績データ取得
        /// </summary>
        /// <param name="unit"></param>
        /// <returns></returns>
        internal static SQL_SEL1508 GetAttemptResultData(SQL_SEL1505Unit unit)
        {
            // Attempt rows for one lane, keyed the same way; the InsertAttemptResultTable
            // overloads taking a SQL_SEL1508Unit copy them, either keeping the attempt number or
            // replacing it with newSigino.
            SQL_SEL1508 sql_sel1508 = CombineEvents.ExecuteSQL_SEL1508(new SQL_SEL1508Parameters
            {
                TAIKAINO = unit.TAIKAINO,
                KYOGINO = unit.KYOGINO,
                SUBNO = unit.SUBNO,
                ROUNDNO = unit.ROUNDNO,
                KUMINO = unit.KUMINO,
                LANE = unit.LANE
            });
            return sql_sel1508;
        }

        /// <summary>
        /// 合同種目情報を取得する
        /// </summary>
        /// <param name="unit"></param>
        /// <returns></returns>
        internal static SQL_SEL1504 GetCombineEventItems(SQL_SEL1501Unit unit)
        {
            // The unit's event number is passed as GATTAINO, so the unit given here must describe
            // the event whose number serves as the combination number; DeleteCombine uses the same
            // substitution.
            SQL_SEL1504 sql_sel1504 = CombineEvents.ExecuteSQL_SEL1504(new SQL_SEL1504Parameters
            {
                TAIKAINO = unit.TAIKAINO,
                GATTAINO = unit.KYOGINO
            });
            return sql_sel1504;
        }

        /// <summary>
        /// 組情報を取得する
        /// </summary>
        /// <param name="unit"></param>
        /// <returns></returns>
        internal static SQL_SEL1509 GetKumiNo(SQL_SEL1501Unit unit)
        {
            // Group rows for one round, keyed without a group number; InsertResultLapRelease,
            // DeleteAttemptResultTable with a list and DeleteResultRelease loop over this result
            // to act once per group.
            SQL_SEL1509 sql_sel1509 = CombineEvents.ExecuteSQL_SEL1509(new SQL_SEL1509Parameters
            {
                TAIKAINO = unit.TAIKAINO,
                KYOGINO = unit.KYOGINO,
                SUBNO = unit.SUBNO,
                ROUNDNO = unit.ROUNDNO,
            });
            return sql_sel1509;
        }

        /// <summary>
        /// 選手成績情報を取得する
        /// </summary>
        /// <param name="unit"></param>
        /// <returns></returns>
        internal static SQL_SEL150a GetAttemptValue(SQL_SEL1501Unit unit, int kumino)
        {
            // Unlike the other round-level getters, the group number does not come from the unit
            // but from the separate kumino argument, so the caller picks the group.
            SQL_SEL150a sql_sel150a = CombineEvents.ExecuteSQL_SEL150a(new SQL_SEL150aParameters
            {
                TAIKAINO = unit.TAIKAINO,
                KYOGINO = unit.KYOGINO,
                SUBNO = unit.SUBNO,
                ROUNDNO = unit.ROUNDNO,
                KUMINO = kumino,
            });
            return sql_sel150a;
        }

        /// <summary>
        /// 成績取得
        /// </summary>
        /// <param name="unit"></param>
        /// <returns></returns>
        internal static SQL_SEL150c GetResultDataRelease(SQL_SEL1505Unit unit)
        {
            // Keyed down to lane; its SQL_SEL150cUnit rows are what UpdateResultTable takes as
            // gattai and what the two-unit InsertResultTable copies onto kyogiUnit's key.
            SQL_SEL150c data = CombineEvents.ExecuteSQL_SEL150c(new SQL_SEL150cParameters
            {
                TAIKAINO = unit.TAIKAINO,
                KYOGINO = unit.KYOGINO,
                SUBNO = unit.SUBNO,
                ROUNDNO = unit.ROUNDNO,
                KUMINO = unit.KUMINO,
                LANE = unit.LANE
            });
            return data;
        }

        /// <summary>
        /// オーダー取得
        /// </summary>
        /// <param name="unit"></param>
        /// <returns></returns>
        internal static SQL_SEL150d GetOrderDataRelease(SQL_SEL1505Unit unit)
        {
            // Its SQL_SEL150dUnit rows feed the two-unit InsertOrderTable, which uses their
            // competitor number and SOUJUN but takes all keys from moto_unit.
            SQL_SEL150d data = CombineEvents.ExecuteSQL_SEL150d(new SQL_SEL150dParameters
            {
                TAIKAINO = unit.TAIKAINO,
                KYOGINO = unit.KYOGINO,
                SUBNO = unit.SUBNO,
                ROUNDNO = unit.ROUNDNO,
                KUMINO = unit.KUMINO,
                LANE = unit.LANE
            });
            return data;
        }

        /// <summary>
        /// ラップ情報取得
        /// </summary>
        /// <param name="unit"></param>
        /// <returns></returns>
        internal static SQL_SEL150e GetResultLap(SQL_SEL1501Unit unit)
        {
            // Group number is fixed at 1, so only the first group's laps are read;
            // InsertResultLapRelease then writes these same lap rows once for each group in its
            // list.
            SQL_SEL150e item = CombineEvents.ExecuteSQL_SEL150e(new SQL_SEL150eParameters
            {
                TAIKAINO = unit.TAIKAINO,
                KYOGINO = unit.KYOGINO,
                SUBNO = unit.SUBNO,
                ROUNDNO = unit.ROUNDNO,
                KUMINO = 1
            });
            return item;
        }

        /// <summary>
        /// 選手のステータス取得
        /// </summary>
        /// <param name="unit"></param>
        /// <returns></returns>
        internal static SQL_SEL150b GetStatus(SQL_SEL1501Unit unit)
        {
            // Keyed only down to round, so the statuses of every group and lane in that round come
            // back in one result.
            SQL_SEL150b data = CombineEvents.ExecuteSQL_SEL150b(new SQL_SEL150bParameters
            {
                TAIKAINO = unit.TAIKAINO,
                KYOGINO = unit.KYOGINO,
                SUBNO = unit.SUBNO,
                ROUNDNO = unit.ROUNDNO
            });
            return data;
        }

        /// <summary>
        /// ジャンプオフ情報取得
        /// </summary>
        /// <param name="unit"></param>
        /// <param name="kumiNo"></param>
        /// <returns></returns>
        internal static SQL_SEL150f GetJumpOffInfo(SQL_SEL1501Unit unit, int kumiNo)
        {
            // The group comes from kumiNo rather than the unit, as with GetAttemptValue.
            SQL_SEL150f item = CombineEvents.ExecuteSQL_SEL150f(new SQL_SEL150fParameters
            {
                TAIKAINO = unit.TAIKAINO,
                KYOGINO = unit.KYOGINO,
                SUBNO = unit.SUBNO,
                ROUNDNO = unit.ROUNDNO,
                KUMINO = kumiNo
            });
            return item;
        }

        /// <summary>
        /// ジャンプオフデータ取得
        /// </summary>
        /// <param name="unit"></param>
        /// <param name="kumiNo"></param>
        /// <param name="extend"></param>
        /// <returns></returns>
        internal static SQL_SEL1510 GetJumpOffData(SQL_SEL1501Unit unit, int kumiNo, int extend)
        {
            // EXTEND2 is passed as a string, so the integer extend is converted with ToString; an
            // extend of 2 is sent as "2".
            SQL_SEL1510 item = CombineEvents.ExecuteSQL_SEL1510(new SQL_SEL1510Parameters
            {
                TAIKAINO = unit.TAIKAINO,
                KYOGINO = unit.KYOGINO,
                SUBNO = unit.SUBNO,
                ROUNDNO = unit.ROUNDNO,
                KUMINO = kumiNo,
                EXTEND2 = extend.ToString()
            });
            return item;
        }

        /// <summary>
        /// 対校戦集計情報取得(MN03100)
        /// </summary>
        /// <param name="taikaino">大会Ｎｏ</param>
        /// <param name="kyogino">競技Ｎｏ</param>
        /// <returns></returns>
        internal static SQL_SEL1511 GetTaikousenzSyukeiInfo(int taikaino, int kyogino)
        {
            // Takes plain tournament and event numbers instead of a unit, so it can be called
            // without first reading an event row.
            SQL_SEL1511 data = CombineEvents.ExecuteSQL_SEL1511(new SQL_SEL1511Parameters
            {
                TAIKAINO = taikaino,
                KYOGINO = kyogino
            });
            return data;
        }
        #endregion

        #region メンテナンス処理

        /// <summary>
        /// 合同競技テーブルに挿入する
        /// </summary>
        /// <param name="gattaino">合体Ｎｏ</param>
        /// <param name="checkList">競技一覧</param>
        internal static int InsertCombineKyogiTable(int gattaino, List<SQL_SEL1501Unit> checkList)
        {
            // Starts at zero, so an empty checkList performs no insert and returns 0.
            int totalRows = 0;
            // One insert per checked event, each tagged with the same gattaino so they all share
            // one combination number, while each keeps its own event, subdivision and round
            // numbers.
            foreach (SQL_SEL1501Unit unit in checkList)
            {
                // Each call's return value is added to the total; for three checked events whose
                // inserts each return 1, the method returns 3.
                totalRows += CombineEvents.ExecuteSQL_INS1501(new SQL_INS1501Parameters
                {
                    TAIKAINO = unit.TAIKAINO,
                    GATTAINO = gattaino,
                    KYOGINO = unit.KYOGINO,
                    SUBNO = unit.SUBNO,
                    ROUNDNO = unit.ROUNDNO
                });
            }
            // The sum of all insert results is returned to the caller unchanged.
            return totalRows;
        }

        /// <summary>
        /// 競技テーブルに挿入する
        /// </summary>
        /// <param name="checkList">競技一覧</param>
        /// <param name="kyogino">競技Ｎｏ</param>
        internal static int InsertKyogiTable(List<SQL_SEL1501Unit> checkList, int kyogino, MN01700AndCM06700Data data, int gattaiflg)
        {
            // Tournament, discipline and category are read only from checkList[0], so the list
            // must be non-empty (the List indexer throws ArgumentOutOfRangeException otherwise)
            // and its first entry stands in for all checked events.
            SQL_INS1502Parameters param = new SQL_INS1502Parameters();
            param.TAIKAINO = checkList[0].TAIKAINO;
            param.KYOGINO = kyogino;
            param.SYUMOKUNO = checkList[0].SYUMOKUNO;
            param.SYUBETUNO = checkList[0].SYUBETUNO;

            // The gender value is built as a bit set starting from 0, with one bit per gender code
            // found among the checked events.
            int intSEIBETU = 0;

            // Bit 1 is set when any checked event carries the code looked up under "Male" in the
            // "Sexes" group; Exists stops at the first match.
            if (checkList.Exists(n => n.SEIBETUNO == GenericCodeMap.GroupOf("Sexes")["Male"].Code))
            {
                intSEIBETU |= 1;
            }
            // Bit 2 is set when any checked event carries the "Female" code, so male and female
            // events together give 1 | 2 = 3.
            if (checkList.Exists(n => n.SEIBETUNO == GenericCodeMap.GroupOf("Sexes")["Female"].Code))
            {
                intSEIBETU |= 2;
            }
            // A "Mixed" event overwrites the bits with 3 instead of adding a bit: Female alone
            // gives 2, Female plus Mixed gives 3, Male alone gives 1, and no matching event leaves
            // 0.
            if (checkList.Exists(n => n.SEIBETUNO == GenericCodeMap.GroupOf("Sexes")["Mixed"].Code))
            {
                intSEIBETU = 3;
            }

            // Writes the computed gender value to the trace listeners only; it has no effect on
            // what is inserted.
            Trace.WriteLine("性別 " + intSEIBETU.ToString());

            param.SEIBETUNO = intSEIBETU;
            // The three event names come from the screen data object passed in by the caller, with
            // no checks or conversion here.
            param.KYOGIMEI = data.KYOGIMEI;
            param.KYOGIKANA = data.KYOGIMEIKANA;
            param.KYOGISEISIKI = data.KYOGISEISIKIMEI;
            // Both record values and their flags start at 0 for the new event.
            param.KIROKUA = 0;
            param.KIROKUB = 0;
            param.KIROKUFLGA = 0;
            param.KIROKUFLGB = 0;
            // gattaiflg is stored as given; UpdateCombineFlg can later change the same GATTAIFLG
            // value on an existing event.
            param.GATTAIFLG = gattaiflg;

            // A single insert is made for the whole list, so the returned value covers one event
            // row.
            int totalRows = CombineEvents.ExecuteSQL_INS1502(param);
            return totalRows;
        }

        /// <summary>
        /// レコード量調整
        /// </summary>
        /// <param name="record"></param>
        /// <returns></returns>
        internal static decimal AdjustRecord(decimal record)
        {
            // The variable starts as decimal zero and both branches below assign it, so its
            // initial value never reaches the caller.
            decimal decParamRecord = new decimal();

            // decimal.MinValue is the only value rewritten, to 0; any other value, such as 10.52,
            // 0 or a negative number, is returned as it is. Every KIROKU this class copies from a
            // row or argument passes through here.
            if (record == decimal.MinValue)
                decParamRecord = 0;
            else
                decParamRecord = record;

            return decParamRecord;
        }

        /// <summary>
        /// 出場競技テーブルに挿入する
        /// </summary>
        /// <param name="kyogino">競技Ｎｏ</param>
        internal static int InsertEntryKyogi(SQL_SEL1505Unit unit, int kyogino)
        {
            // Enters the source competitor in the new event number, keeping the source row's
            // tournament, competitor number and flags.
            SQL_INS0205Parameters param = new SQL_INS0205Parameters();
            param.TAIKAINO = unit.TAIKAINO;
            param.KYOGINO = kyogino;
            param.KYOGISYANO = unit.KYOGISYANO;
            // The record is normalised by AdjustRecord, so a decimal.MinValue record is entered as
            // 0.
            param.KIROKU = AdjustRecord(unit.KIROKU);
            param.KIROKUFLG = unit.KIROKUFLG;
            param.OPENFLG = unit.OPENFLG;
            // This insert goes through CompetitionManagement rather than CombineEvents.
            int totalRows = CompetitionManagement.ExecuteSQL_INS0205(param);
            return totalRows;
        }

        /// <summary>
        /// ラウンドテーブルに挿入する
        /// </summary>
        internal static int InsertRoundTable(MN01700AndCM06700Data data, int taikaino, int kyogino, string hiduke, int ninzu)
        {
            // Creates the round row for the combined event, always under subdivision 0 and the
            // round code found under "Final" in the "RoundCode" group.
            SQL_INS0305Parameters param = new SQL_INS0305Parameters();
            param.TAIKAINO = taikaino;
            param.KYOGINO = kyogino;
            param.SUBNO = 0;
            param.ROUNDNO = GenericCodeMap.GroupOf("RoundCode")["Final"].Code;

            param.ROUNDMEI = data.ROUNDMEI;
            // One group holding ninzu competitors; the other inserts in this class likewise write
            // only group 1.
            param.KUMISUU = 1;
            param.KUMINONINZUU = ninzu;
            param.HIDUKE = hiduke;
            param.KAISI = data.KAISI;
            param.SYOSYU = data.SYOSYU;
            // Placing, plus and qualifying record values start at 0.
            param.TYAKUDORI = 0;
            param.PLUS = 0;
            param.TUKAKIROKU = 0;
            param.BASYO = data.BASYO;
            // The grouping state is recorded as the "CompletedAll" code as soon as the round is
            // created.
            param.KUMIWAKEFLG = GenericCodeMap.GroupOf("GroupingState")["CompletedAll"].Code;
            // HOST is stored as an empty string rather than left unset.
            param.HOST = string.Empty;
            // The start lane is stored as text via ToString; a STARTLANE of 1 is written as "1".
            param.KAISILANE = data.STARTLANE.ToString();
            // In this overload the lane count is the same as the competitor count, so 8
            // competitors give 8 lanes.
            param.LANESUU = ninzu;
            int totalRows = ProgramOrganization.ExecuteSQL_INS0305(param);
            return totalRows;
        }

        /// <summary>
        /// ラウンドテーブルに挿入する
        /// </summary>
        internal static int InsertRoundTable(MN01700AndCM06700Data data, int taikaino, int kyogino, string hiduke, int ninzu, int laneSuu)
        {
            // Writes the same round row as the overload above except LANESUU, which here comes
            // from laneSuu, so the lane count can differ from the competitor count.
            SQL_INS0305Parameters param = new SQL_INS0305Parameters();
            param.TAIKAINO = taikaino;
            param.KYOGINO = kyogino;
            param.SUBNO = 0;
            param.ROUNDNO = GenericCodeMap.GroupOf("RoundCode")["Final"].Code;

            param.ROUNDMEI = data.ROUNDMEI;
            param.KUMISUU = 1;
            param.KUMINONINZUU = ninzu;
            param.HIDUKE = hiduke;
            param.KAISI = data.KAISI;
            param.SYOSYU = data.SYOSYU;
            param.TYAKUDORI = 0;
            param.PLUS = 0;
            param.TUKAKIROKU = 0;
            param.BASYO = data.BASYO;
            param.KUMIWAKEFLG = GenericCodeMap.GroupOf("GroupingState")["CompletedAll"].Code;
            param.HOST = string.Empty;
            param.KAISILANE = data.STARTLANE.ToString();
            param.LANESUU = laneSuu;
            int totalRows = ProgramOrganization.ExecuteSQL_INS0305(param);
            return totalRows;
        }

        /// <summary>
        /// ラウンドエクステンションに挿入する
        /// </summary>
        internal static int InsertRoundEngTable(MN01700AndCM06700Data data, int taikaino, int kyogino)
        {
            // Adds the English round name under the same key as InsertRoundTable: subdivision 0
            // and the "Final" round code.
            SQL_INS0310Parameters param = new SQL_INS0310Parameters();
            param.TAIKAINO = taikaino;
            param.SUBNO = 0;
            param.KYOGINO = kyogino;
            param.ROUNDNO = GenericCodeMap.GroupOf("RoundCode")["Final"].Code;
            param.ROUNDMEI_E = data.ROUNDMEIENG;
            // All six numeric extension values are 0 and the three text ones are empty strings.
            param.EXTEND1 = 0;
            param.EXTEND2 = 0;
            param.EXTEND3 = 0;
            param.EXTEND4 = 0;
            param.EXTEND5 = 0;
            param.EXTEND6 = 0;
            param.EXTEND7 = string.Empty;
            param.EXTEND8 = string.Empty;
            param.EXTEND9 = string.Empty;
            int totalRows = ProgramOrganization.ExecuteSQL_INS0310(param);
            return totalRows;
        }

        /// <summary>
        /// 組テーブルに挿入する
        /// </summary>
        internal static int InsertKumiTable(MN01700AndCM06700Data data, int taikaino, int kyogino, int rollcallFlg, int kyogiFlg)
        {
            // Creates group 1 of the combined event's Final round, copying start, KAISI, SYOSYU
            // and BASYO from the screen data and the roll call and competition flags from the
            // caller.
            SQL_INS0306Parameters param = new SQL_INS0306Parameters();
            param.TAIKAINO = taikaino;
            param.KYOGINO = kyogino;
            param.SUBNO = 0;
            param.ROUNDNO = GenericCodeMap.GroupOf("RoundCode")["Final"].Code;
            param.KUMINO = 1;
            param.KAISI = data.KAISI;
            param.SYOSYU = data.SYOSYU;
            param.BASYO = data.BASYO;
            param.ROLLCALLFLG = rollcallFlg;
            param.KYOGIFLG = kyogiFlg;
            param.HOST = string.Empty;
            // Start time is 0, while the lap and function flags come from the "Default" codes of
            // their groups.
            param.STARTTIME = 0;
            param.LAPFLG = GenericCodeMap.GroupOf("LapState")["Default"].Code;
            param.KINOUFLG = GenericCodeMap.GroupOf("FunctionUseCode")["Default"].Code;
            int totalRows = ProgramOrganization.ExecuteSQL_INS0306(param);
            return totalRows;
        }

        /// <summary>
        /// 成績ラップテーブルに挿入する
        /// </summary>
        internal static int InsertResultLapTable(SQL_SEL150e data, int taikaino, int kyogino)
        {
            // The key fields are set once before the loop and the same parameter object is reused
            // for every lap; each pass overwrites all lap-specific fields, so no value carries
            // over from the previous lap.
            SQL_INS1504Parameters param = new SQL_INS1504Parameters();
            param.TAIKAINO = taikaino;
            param.KYOGINO = kyogino;
            param.SUBNO = 0;
            param.ROUNDNO = GenericCodeMap.GroupOf("RoundCode")["Final"].Code;
            param.KUMINO = 1;

            int totalRows = 0;
            // One insert per lap row in data; an empty data set leaves the total at 0.
            foreach (SQL_SEL150eUnit unit in data)
            {
                param.LAPNO = unit.LAPNO;
                // KIROKU is passed through AdjustRecord, so a decimal.MinValue lap time is written
                // as 0.
                param.KIROKU = AdjustRecord(unit.KIROKU);
                param.KYOGIFLG = unit.KYOGIFLG;
                param.HOST = unit.HOST;
                param.KYOGIFLG2 = unit.KYOGIFLG2;
                param.HOST2 = unit.HOST2;
                param.NUMBER = unit.NUMBER;
                param.RCOMMENT = unit.RCOMMENT;

                totalRows += CombineEvents.ExecuteSQL_INS1504(param);
            }
            return totalRows;
        }

        /// <summary>
        /// レーンテーブルに挿入する
        /// </summary>
        internal static int InsertLaneTable(SQL_SEL1505Unit unit, int kyogino, int newLane)
        {
            // Places the source competitor in lane newLane of group 1 of the combined event,
            // keeping the source row's SYUKKETU value.
            SQL_INS0307Parameters param = new SQL_INS0307Parameters();
            param.TAIKAINO = unit.TAIKAINO;
            param.KYOGINO = kyogino;
            param.SUBNO = 0;
            param.ROUNDNO = GenericCodeMap.GroupOf("RoundCode")["Final"].Code;
            param.KUMINO = 1;
            param.LANE = newLane;
            param.SYUKKETU = unit.SYUKKETU;
            param.KYOGISYANO = unit.KYOGISYANO;

            int totalRows = ProgramOrganization.ExecuteSQL_INS0307(param);
            return totalRows;
        }

        /// <summary>
        /// レーンテーブルに挿入する
        /// </summary>
        internal static int InsertLaneTable(SQL_SEL1505Unit unit, int kyogino, int newLane, bool bLaneInfoRegistFLG)
        {
            // Sets exactly the same keys and values as the three-argument overload.
            SQL_INS0307Parameters param = new SQL_INS0307Parameters();
            param.TAIKAINO = unit.TAIKAINO;
            param.KYOGINO = kyogino;
            param.SUBNO = 0;
            param.ROUNDNO = GenericCodeMap.GroupOf("RoundCode")["Final"].Code;
            param.KUMINO = 1;
            param.LANE = newLane;
            param.SYUKKETU = unit.SYUKKETU;
            param.KYOGISYANO = unit.KYOGISYANO;

            int totalRows = ProgramOrganization.ExecuteSQL_INS0307(param);
            return totalRows;
        }

        /// <summary>
        /// オーダーテーブルに挿入する
        /// </summary>
        internal static int InsertOrderTable(SQL_SEL1506Unit unit, int kyogino, int newLane)
        {
            // Copies one order row into newLane of group 1 of the combined event; SOUJUN and the
            // competitor number come from the source row.
            SQL_INS0308Parameters param = new SQL_INS0308Parameters();
            param.TAIKAINO = unit.TAIKAINO;
            param.KYOGINO = kyogino;
            param.SUBNO = 0;
            param.ROUNDNO = GenericCodeMap.GroupOf("RoundCode")["Final"].Code;
            param.KUMINO = 1;
            param.LANE = newLane;
            param.SOUJUN = unit.SOUJUN;
            param.KYOGISYANO = unit.KYOGISYANO;

            int totalRows = ProgramOrganization.ExecuteSQL_INS0308(param);
            return totalRows;
        }

        /// <summary>
        /// 成績テーブルに挿入する
        /// </summary>
        internal static int InsertResultTable(SQL_SEL1505Unit unit, int kyogino, int newLane)
        {
            // Creates an empty result row for newLane: from unit only the tournament number is
            // used, record, placing, plus and rank are 0, and every text field is empty.
            SQL_INS030cParameters param = new SQL_INS030cParameters();
            param.TAIKAINO = unit.TAIKAINO;
            param.KYOGINO = kyogino;
            param.SUBNO = 0;
            param.ROUNDNO = GenericCodeMap.GroupOf("RoundCode")["Final"].Code;
            param.KUMINO = 1;
            param.LANE = newLane;
            param.KIROKU = 0;
            param.JYUNI = 0;
            param.RCOMMENT = string.Empty;
            param.PLUS = 0;
            param.RANK = 0;
            param.SANKOKIROKU = string.Empty;
            param.EXTEND1 = string.Empty;
            param.EXTEND2 = string.Empty;
            param.EXTEND3 = string.Empty;
            param.EXTEND4 = string.Empty;
            param.EXTEND5 = string.Empty;
            int totalRows = ProgramOrganization.ExecuteSQL_INS030c(param);
            return totalRows;
        }

        /// <summary>
        /// 成績テーブルに挿入する
        /// </summary>
        internal static int InsertResultTable(SQL_SEL1507Unit unit, int kyogino, int newLane)
        {
            // Unlike the overload above, this one copies the source lane's result values, with
            // KIROKU passed through AdjustRecord, onto the new event number and lane.
            SQL_INS030cParameters param = new SQL_INS030cParameters();
            param.TAIKAINO = unit.TAIKAINO;
            param.KYOGINO = kyogino;
            param.SUBNO = 0;
            param.ROUNDNO = GenericCodeMap.GroupOf("RoundCode")["Final"].Code;
            param.KUMINO = 1;
            param.LANE = newLane;
            param.KIROKU = AdjustRecord(unit.KIROKU);
            param.JYUNI = unit.JYUNI;
            param.RCOMMENT = unit.RCOMMENT;
            param.PLUS = unit.PLUS;
            param.RANK = unit.RANK;
            param.SANKOKIROKU = unit.SANKOKIROKU;
            param.EXTEND1 = unit.EXTEND1;
            param.EXTEND2 = unit.EXTEND2;
            param.EXTEND3 = unit.EXTEND3;
            param.EXTEND4 = unit.EXTEND4;
            param.EXTEND5 = unit.EXTEND5;
            int totalRows = ProgramOrganization.ExecuteSQL_INS030c(param);
            return totalRows;
        }

        /// <summary>
        /// 試技成績テーブルに挿入する
        /// </summary>
        internal static int InsertAttemptResultTable(SQL_SEL1508Unit unit, int kyogino, int newLane)
        {
            // Copies one attempt row under a new key: new event number, subdivision 0, Final
            // round, group 1 and newLane, while SIGINO keeps the source attempt number.
            SQL_INS030bParameters param = new SQL_INS030bParameters();
            param.TAIKAINO = unit.TAIKAINO;
            param.KYOGINO = kyogino;
            param.SUBNO = 0;
            param.ROUNDNO = GenericCodeMap.GroupOf("RoundCode")["Final"].Code;
            param.KUMINO = 1;
            param.LANE = newLane;
            param.SIGINO = unit.SIGINO;
            param.KIROKU = AdjustRecord(unit.KIROKU);
            param.EXTEND1 = unit.EXTEND1;
            param.EXTEND2 = unit.EXTEND2;
            param.EXTEND3 = unit.EXTEND3;
            param.EXTEND4 = unit.EXTEND4;
            param.EXTEND5 = unit.EXTEND5;

            int totalRows = ProgramOrganization.ExecuteSQL_INS030b(param);
            return totalRows;
        }

        /// <summary>
        /// 試技成績テーブルに挿入する
        /// </summary>
        internal static int InsertAttemptResultTable(SQL_SEL1505Unit unit_moto, SQL_SEL1508Unit unit_attemptResult)
        {
            // Every key field down to lane comes from unit_moto and only the attempt number and
            // values come from unit_attemptResult, so the attempt is written onto unit_moto's
            // event rather than the combined one.
            SQL_INS030bParameters param = new SQL_INS030bParameters();
            param.TAIKAINO = unit_moto.TAIKAINO;
            param.KYOGINO = unit_moto.KYOGINO;
            param.SUBNO = unit_moto.SUBNO;
            param.ROUNDNO = unit_moto.ROUNDNO;
            param.KUMINO = unit_moto.KUMINO;
            param.LANE = unit_moto.LANE;
            param.SIGINO = unit_attemptResult.SIGINO;
            param.KIROKU = AdjustRecord(unit_attemptResult.KIROKU);
            param.EXTEND1 = unit_attemptResult.EXTEND1;
            param.EXTEND2 = unit_attemptResult.EXTEND2;
            param.EXTEND3 = unit_attemptResult.EXTEND3;
            param.EXTEND4 = unit_attemptResult.EXTEND4;
            param.EXTEND5 = unit_attemptResult.EXTEND5;

            int totalRows = ProgramOrganization.ExecuteSQL_INS030b(param);
            return totalRows;
        }

        /// <summary>
        /// 試技成績テーブルに挿入する
        /// </summary>
        internal static int InsertAttemptResultTable(SQL_SEL1508Unit unit, int kyogino, int newLane, int newSigino)
        {
            // Used when the attempt number changes: SIGINO becomes newSigino and EXTEND3 is
            // rebuilt from it instead of copied, while the other values come from the source row.
            SQL_INS030bParameters param = new SQL_INS030bParameters();
            param.TAIKAINO = unit.TAIKAINO;
            param.KYOGINO = kyogino;
            param.SUBNO = 0;
            param.ROUNDNO = GenericCodeMap.GroupOf("RoundCode")["Final"].Code;

            param.KUMINO = 1;
            param.LANE = newLane;
            param.SIGINO = newSigino;

            param.KIROKU = AdjustRecord(unit.KIROKU);
            param.EXTEND1 = unit.EXTEND1;
            param.EXTEND2 = unit.EXTEND2;
            // Left-pads newSigino with zeros to four characters: 7 gives three zeros and "0007",
            // 12 gives "0012"; at four or more digits intZero is zero or negative, the loop does
            // not run, and the digits are used as they are.
            int intZero = 4 - newSigino.ToString().Length;
            string strZero = "";
            for (int intForCountForZero = 0; intForCountForZero < intZero; intForCountForZero++)
            {
                strZero += "0";
            }
            param.EXTEND3 = strZero + newSigino.ToString();
            param.EXTEND4 = unit.EXTEND4;
            param.EXTEND5 = unit.EXTEND5;

            int totalRows = ProgramOrganization.ExecuteSQL_INS030b(param);
            return totalRows;
        }

        /// <summary>
        /// 試技成績テーブルに挿入する
        /// </summary>
        internal static int InsertAttemptResultTable(int taikaino, int kyogino, int newLane, int newSigino, decimal kiroku)
        {
            // Builds an attempt row from plain values with no source row; EXTEND1 is fixed to
            // "0,0,0" and EXTEND2, EXTEND4 and EXTEND5 are empty strings.
            SQL_INS030bParameters param = new SQL_INS030bParameters();
            param.TAIKAINO = taikaino;
            param.KYOGINO = kyogino;
            param.SUBNO = 0;
            param.ROUNDNO = GenericCodeMap.GroupOf("RoundCode")["Final"].Code;

            param.KUMINO = 1;
            param.SIGINO = newSigino;
            param.LANE = newLane;

            // The given kiroku is normalised the same way as copied records, so decimal.MinValue
            // is stored as 0.
            param.KIROKU = AdjustRecord(kiroku);
            param.EXTEND1 = "0,0,0";
            param.EXTEND2 = string.Empty;
            // Same four-character zero padding as the overload above, so newSigino 3 gives an
            // EXTEND3 of "0003".
            int intZero = 4 - newSigino.ToString().Length;
            string strZero = "";
            for (int intForCountForZero = 0; intForCountForZero < intZero; intForCountForZero++)
            {
                strZero += "0";
            }
            param.EXTEND3 = strZero + newSigino.ToString();
            param.EXTEND4 = string.Empty;
            param.EXTEND5 = string.Empty;

            int totalRows = ProgramOrganization.ExecuteSQL_INS030b(param);
            return totalRows;
        }

        /// <summary>
        /// オーダー履歴テーブルに挿入する
        /// </summary>
        internal static int InsertOrderTable(SQL_SEL150dUnit gattai_unit, SQL_SEL1505Unit moto_unit)
        {

            // All keys down to lane come from moto_unit and only the competitor number and SOUJUN
            // from gattai_unit, so an order read with GetOrderDataRelease is recorded against the
            // other unit's lane.
            SQL_INS0401Parameters param = new SQL_INS0401Parameters();
            param.TAIKAINO = moto_unit.TAIKAINO;
            param.KYOGINO = moto_unit.KYOGINO;
            param.SUBNO = moto_unit.SUBNO;
            param.ROUNDNO = moto_unit.ROUNDNO;
            param.KUMINO = moto_unit.KUMINO;
            param.LANE = moto_unit.LANE;

            param.KYOGISYANO = gattai_unit.KYOGISYANO;
            param.SOUJUN = gattai_unit.SOUJUN;

            // The insert goes through RollCall, not ProgramOrganization like the other
            // InsertOrderTable overload.
            int totalRows = RollCall.ExecuteSQL_INS0401(param);
            return totalRows;
        }

        /// <summary>
        /// 成績テーブルに挿入する
        /// </summary>
        internal static int InsertResultTable(SQL_SEL1505Unit kyogiUnit, SQL_SEL150cUnit unit)
        {
            // Writes a result row onto kyogiUnit's full key down to lane, with every value taken
            // from unit; this uses the same insert as the other InsertResultTable overloads.
            SQL_INS030cParameters param = new SQL_INS030cParameters();
            param.TAIKAINO = kyogiUnit.TAIKAINO;
            param.KYOGINO = kyogiUnit.KYOGINO;
            param.SUBNO = kyogiUnit.SUBNO;
            param.ROUNDNO = kyogiUnit.ROUNDNO;
            param.KUMINO = kyogiUnit.KUMINO;
            param.LANE = kyogiUnit.LANE;

            param.KIROKU = AdjustRecord(unit.KIROKU);
            param.JYUNI = unit.JYUNI;
            param.RCOMMENT = unit.RCOMMENT;
            param.PLUS = unit.PLUS;
            param.RANK = unit.RANK;
            param.SANKOKIROKU = unit.SANKOKIROKU;
            param.EXTEND1 = unit.EXTEND1;
            param.EXTEND2 = unit.EXTEND2;
            param.EXTEND3 = unit.EXTEND3;
            param.EXTEND4 = unit.EXTEND4;
            param.EXTEND5 = unit.EXTEND5;

            int totalRows = ProgramOrganization.ExecuteSQL_INS030c(param);
            return totalRows;
        }

        /// <summary>
        /// 成績ラップテーブルに挿入する
        /// </summary>
        internal static int InsertResultLapRelease(SQL_SEL150e data, SQL_SEL1501Unit unit, SQL_SEL1509 dataKumi)
        {
            // Tournament, event, subdivision and round come from unit, while the group number is
            // set for each entry of dataKumi inside the loop.
            SQL_INS1504Parameters param = new SQL_INS1504Parameters();
            param.TAIKAINO = unit.TAIKAINO;
            param.KYOGINO = unit.KYOGINO;
            param.SUBNO = unit.SUBNO;
            param.ROUNDNO = unit.ROUNDNO;

            int totalRows = 0;
            // Outer loop over groups, inner loop over laps, so every lap row is inserted once per
            // group: 2 groups and 3 laps give 6 inserts, and the returned total sums all of them.
            foreach (SQL_SEL1509Unit unitKumi in dataKumi)
            {
                param.KUMINO = unitKumi.KUMINO;
                // The same lap rows are reused for every group, so each group receives identical
                // lap values.
                foreach (SQL_SEL150eUnit unitLap in data)
                {
                    param.LAPNO = unitLap.LAPNO;
                    param.KIROKU = AdjustRecord(unitLap.KIROKU);
                    param.KYOGIFLG = unitLap.KYOGIFLG;
                    param.HOST = unitLap.HOST;
                    param.KYOGIFLG2 = unitLap.KYOGIFLG2;
                    param.HOST2 = unitLap.HOST2;
                    param.NUMBER = unitLap.NUMBER;
                    param.RCOMMENT = unitLap.RCOMMENT;

                    totalRows += CombineEvents.ExecuteSQL_INS1504(param);
                }
            }
            return totalRows;
        }

        /// <summary>
        /// 試技成績テーブルに挿入する
        /// </summary>
        internal static void InsertAttemptResultTable(SQL_SEL1505Unit moto, SQL_SEL1505Unit gattai)
        {
            // Reads the attempt rows stored under the gattai unit's full key, down to lane.
            SQL_SEL0635Parameters param = new SQL_SEL0635Parameters();
            param.TAIKAINO = gattai.TAIKAINO;
            param.KYOGINO = gattai.KYOGINO;
            param.SUBNO = gattai.SUBNO;
            param.ROUNDNO = gattai.ROUNDNO;
            param.KUMINO = gattai.KUMINO;
            param.LANE = gattai.LANE;
            SQL_SEL0635 list = ResultRegistration.ExecuteSQL_SEL0635(param);
            // Each attempt row is inserted under moto's key with its attempt number unchanged; an
            // empty list inserts nothing, and this overload returns no count.
            foreach (SQL_SEL0635Unit unit in list)
            {
                // This insert comes from ResultRegistration and carries only EXTEND1 to EXTEND3,
                // unlike the ProgramOrganization attempt insert used by the other overloads.
                ResultRegistration.ExecuteSQL_INS0602(new SQL_INS0602Parameters
                {
                    TAIKAINO = moto.TAIKAINO,
                    KYOGINO = moto.KYOGINO,
                    SUBNO = moto.SUBNO,
                    ROUNDNO = moto.ROUNDNO,
                    KUMINO = moto.KUMINO,
                    LANE = moto.LANE,
                    SIGINO = unit.SIGINO,
                    KIROKU = AdjustRecord(unit.KIROKU),
                    EXTEND1 = unit.EXTEND1,
                    EXTEND2 = unit.EXTEND2,
                    EXTEND3 = unit.EXTEND3
                });
            }
        }

        /// <summary>
        /// 対校戦競技テーブルへデータを挿入する
        /// </summary>
        /// <param name="taikaiNo">大会Ｎｏ</param>
        /// <param name="taikosenNo">対校戦Ｎｏ</param>
        /// <param name="kyogiNo">競技Ｎｏ</param>
        /// <returns>処理件数</returns>
        internal static int InsertTblTaikouKyogi(int taikaiNo, int taikosenNo, int kyogiNo)
        {
            // Links the event number to the given taikosenNo; the result of the insert call is
            // returned unchanged.
            SQL_INS1505Parameters param = new SQL_INS1505Parameters();
            param.TAIKAINO = taikaiNo;
            param.TAIKOSENNO = taikosenNo;
            param.KYOGINO = kyogiNo;

            return CombineEvents.ExecuteSQL_INS1505(param);
        }

        #endregion

        #region 時程計

        /// <summary>
        /// 組テーブルを更新する
        /// </summary>
        /// <param name="taikaino">大会Ｎｏ</param>
        /// <param name="kyogino">競技Ｎｏ</param>
        /// <param name="subno">細分Ｎｏ</param>
        /// <param name="roundno">ラウンドＮｏ</param>
        /// <param name="kaisi">競技開始時間</param>
        /// <param name="syosyu">終了時間</param>
        /// <returns></returns>
        internal static int UpdateKumiTableForTime(int taikaino, int kyogino, int subno, int roundno, string kaisi, string syosyu)
        {
            #region パラメータ設定

            // The update is keyed down to round with no group number, and only KAISI and SYOSYU
            // are passed as new values.
            SQL_UPD1509Parameters param = new SQL_UPD1509Parameters();
            param.TAIKAINO = taikaino;
            param.KYOGINO = kyogino;
            param.SUBNO = subno;
            param.ROUNDNO = roundno;
            param.KAISI = kaisi;
            param.SYOSYU = syosyu;
            #endregion

            #region 更新
            // Unlike the other methods, this one builds the update object directly and runs it
            // through DataAccessClient.Evaluate instead of a static Execute wrapper.
            SQL_UPD1509 sql_upd1509 = new SQL_UPD1509(param);
            #endregion

            return DataAccessClient.Evaluate(sql_upd1509);
        }

        #endregion

        #region 合同処理

        /// <summary>
        /// 競技テーブルの合同フラグを更新する
        /// </summary>
        /// <param name="taikaino">大会Ｎｏ</param>
        /// <param name="kyogino">競技Ｎｏ</param>
        /// <returns>更新件数</returns>
        internal static int UpdateCombineFlg(int taikaino, int kyogino, int gattaiflg)
        {
            // Only the GATTAIFLG value is sent for the tournament and event key.
            SQL_UPD1501Parameters param = new SQL_UPD1501Parameters();
            param.TAIKAINO = taikaino;
            param.KYOGINO = kyogino;
            param.GATTAIFLG = gattaiflg;

            return CombineEvents.ExecuteSQL_UPD1501(param);
        }

        /// <summary>
        /// 競技テーブルを更新する
        /// </summary>
        /// <param name="taikaino">大会Ｎｏ</param>
        /// <param name="kyogino">競技Ｎｏ</param>
        internal static int UpdateKyogiTable(MN01700AndCM06700Data data, int taikaino, int kyogino)
        {
            // Only the three event names are updated; gender, records and the combine flag that
            // InsertKyogiTable wrote are not part of these parameters.
            SQL_UPD1502Parameters param = new SQL_UPD1502Parameters();
            param.TAIKAINO = taikaino;
            param.KYOGINO = kyogino;

            param.KYOGIMEI = data.KYOGIMEI;
            param.KYOGIKANA = data.KYOGIMEIKANA;
            param.KYOGISEISIKI = data.KYOGISEISIKIMEI;

            int totalRows = CombineEvents.ExecuteSQL_UPD1502(param);
            return totalRows;
        }

        /// <summary>
        /// ラウンドテーブルを更新する
        /// </summary>
        internal static int UpdateRoundTable(MN01700AndCM06700Data data, int taikaino, int kyogino, int subno, int roundno)
        {
            // Updates the round name, KAISI, SYOSYU and BASYO for the exact key given, unlike
            // InsertRoundTable, which always uses subdivision 0 and the Final round.
            SQL_UPD1503Parameters param = new SQL_UPD1503Parameters();
            param.TAIKAINO = taikaino;
            param.KYOGINO = kyogino;
            param.SUBNO = subno;
            param.ROUNDNO = roundno;
            param.ROUNDMEI = data.ROUNDMEI;
            param.KAISI = data.KAISI;
            param.SYOSYU = data.SYOSYU;
            param.BASYO = data.BASYO;

            int totalRows = CombineEvents.ExecuteSQL_UPD1503(param);
            return totalRows;
        }

        /// <summary>
        /// 成績テーブルを更新する
        /// </summary>
        internal static int UpdateResultTable(SQL_SEL1505Unit moto, SQL_SEL150cUnit gattai)
        {
            // Keys down to lane come from moto and every value from gattai, so the result read
            // with GetResultDataRelease is written over moto's lane.
            SQL_UPD1506Parameters param = new SQL_UPD1506Parameters();
            param.TAIKAINO = moto.TAIKAINO;
            param.KYOGINO = moto.KYOGINO;
            param.SUBNO = moto.SUBNO;
            param.ROUNDNO = moto.ROUNDNO;
            param.KUMINO = moto.KUMINO;
            param.LANE = moto.LANE;

            // KIROKU passes through AdjustRecord here too, so decimal.MinValue becomes 0 before
            // the update.
            param.KIROKU = AdjustRecord(gattai.KIROKU);
            param.JYUNI = gattai.JYUNI;
            param.RCOMMENT = gattai.RCOMMENT;
            param.RANK = gattai.RANK;
            param.PLUS = gattai.PLUS;
            param.SANKOKIROKU = gattai.SANKOKIROKU;
            param.EXTEND1 = gattai.EXTEND1;
            param.EXTEND2 = gattai.EXTEND2;
            param.EXTEND3 = gattai.EXTEND3;
            param.EXTEND4 = gattai.EXTEND4;
            param.EXTEND5 = gattai.EXTEND5;

            int totalRows = CombineEvents.ExecuteSQL_UPD1506(param);
            return totalRows;
        }

        /// <summary>
        /// レーンテーブルを更新する
        /// </summary>
        internal static int UpdateLaneRelease(SQL_SEL1505Unit moto_unit, SQL_SEL1505Unit gattai_unit)
        {
            // Carries two key sets, one ending in _MOTO and one in _GATTAI, each down to group but
            // not lane; the competitor number, taken from moto_unit, is the only per-lane value
            // passed.
            SQL_UPD1505Parameters param = new SQL_UPD1505Parameters();
            param.TAIKAINO = moto_unit.TAIKAINO;
            param.KYOGINO_MOTO = moto_unit.KYOGINO;
            param.SUBNO_MOTO = moto_unit.SUBNO;
            param.ROUNDNO_MOTO = moto_unit.ROUNDNO;
            param.KUMINO_MOTO = moto_unit.KUMINO;

            param.KYOGINO_GATTAI = gattai_unit.KYOGINO;
            param.SUBNO_GATTAI = gattai_unit.SUBNO;
            param.ROUNDNO_GATTAI = gattai_unit.ROUNDNO;
            param.KUMINO_GATTAI = gattai_unit.KUMINO;

            param.KYOGISYANO = moto_unit.KYOGISYANO;
            int totalRows = CombineEvents.ExecuteSQL_UPD1505(param);
            return totalRows;
        }

        /// <summary>
        /// 組テーブルのステータスを合同処理の出力開始状態に更新する
        /// </summary>
        /// <param name="unit"></param>
        /// <param name="kyogiflg"></param>
        /// <param name="rollcallflg"></param>
        /// <returns></returns>
        internal static int UpdateKumiStatus(SQL_SEL1501Unit unit, int kyogiflg, int rollcallflg)
        {
            // Sets both the competition and roll call flags for the unit's round at once; no group
            // number is passed, so the key stops at round.
            SQL_UPD1508Parameters param = new SQL_UPD1508Parameters();
            param.TAIKAINO = unit.TAIKAINO;
            param.KYOGINO = unit.KYOGINO;
            param.SUBNO = unit.SUBNO;
            param.ROUNDNO = unit.ROUNDNO;
            param.KYOGIFLG = kyogiflg;
            param.ROLLCALLFLG = rollcallflg;

            int totalRows = CombineEvents.ExecuteSQL_UPD1508(param);
            return totalRows;
        }

        /// <summary>
        /// 組テーブル.競技フラグを更新する
        /// </summary>
        internal static int UpdateKumi_KYOGIFLG(SQL_SEL1501Unit SEL1501UnitParamData, int intParamKyougiFlag)
        {
            // Only the competition flag is passed here; the roll call flag is not part of these
            // parameters.
            SQL_UPD0646Parameters param = new SQL_UPD0646Parameters();
            param.TAIKAINO = SEL1501UnitParamData.TAIKAINO;
            param.KYOGINO = SEL1501UnitParamData.KYOGINO;
            param.SUBNO = SEL1501UnitParamData.SUBNO;
            param.ROUNDNO = SEL1501UnitParamData.ROUNDNO;
            param.KYOGIFLG = intParamKyougiFlag;
            int totalRows = CombineEvents.ExecuteSQL_UPD0646(param);
            return totalRows;
        }

        #endregion

        #region 合同取消

        /// <summary>
        /// 競技合同テーブルより削除する
        /// </summary>
        internal static void DeleteKyogiTable(SQL_SEL1501Unit unit)
        {
            // Keyed by tournament and event only, so no subdivision, round or group narrows the
            // delete.
            SQL_DEL150bParameters param = new SQL_DEL150bParameters();
            param.TAIKAINO = unit.TAIKAINO;
            param.KYOGINO = unit.KYOGINO;
            CombineEvents.ExecuteSQL_DEL150b(param);
        }

        /// <summary>
        /// 競技エクステンションテーブルより削除する
        /// </summary>
        internal static void DeleteKyogiExteTable(SQL_SEL1501Unit unit)
        {
            // This delete goes through CompetitionManagement, keyed by tournament and event.
            SQL_DEL1909Parameters param = new SQL_DEL1909Parameters();
            param.TAIKAINO = unit.TAIKAINO;
            param.KYOGINO = unit.KYOGINO;
            CompetitionManagement.ExecuteSQL_DEL1909(param);
        }

        /// <summary>
        /// 出場競技テーブルより削除する
        /// </summary>
        internal static void DeleteEntryKyogiTable(SQL_SEL1501Unit unit)
        {
            // Keyed by tournament and event, the same key InsertEntryKyogi writes with its
            // kyogino.
            SQL_DEL150aParameters param = new SQL_DEL150aParameters();
            param.TAIKAINO = unit.TAIKAINO;
            param.KYOGINO = unit.KYOGINO;
            CombineEvents.ExecuteSQL_DEL150a(param);
        }

        /// <summary>
        /// ラウンドテーブルより削除する
        /// </summary>
        internal static void DeleteRoundTable(SQL_SEL1501Unit unit)
        {
            // Keyed down to round with the unit's own subdivision and round numbers.
            SQL_DEL1509Parameters param = new SQL_DEL1509Parameters();
            param.TAIKAINO = unit.TAIKAINO;
            param.KYOGINO = unit.KYOGINO;
            param.SUBNO = unit.SUBNO;
            param.ROUNDNO = unit.ROUNDNO;
            CombineEvents.ExecuteSQL_DEL1509(param);
        }

        /// <summary>
        /// ラウンドエクステンションテーブルより削除する
        /// </summary>
        internal static void DeleteRoundExteTable(SQL_SEL1501Unit unit)
        {
            SQL_DEL0310Parameters param = new SQL_DEL0310Parameters();
            param.TAIKAINO = unit.TAIKAINO;
            param.KYOGINO = unit.KYOGINO;
            // Subdivision is fixed at 0 rather than taken from unit, the same value
            // InsertRoundEngTable writes.
            param.SUBNO = 0;
            param.ROUNDNO = unit.ROUNDNO;
            ProgramOrganization.ExecuteSQL_DEL0310(param);
        }

        /// <summary>
        /// 順位テーブルより削除する
        /// </summary>
        internal static void DeleteRankingTable(SQL_SEL1501Unit unit)
        {
            SQL_DEL0312Parameters param = new SQL_DEL0312Parameters();
            param.TAIKAINO = unit.TAIKAINO;
            param.KYOGINO = unit.KYOGINO;
            // As in DeleteRoundExteTable, subdivision 0 is used while the round comes from unit.
            param.SUBNO = 0;
            param.ROUNDNO = unit.ROUNDNO;
            ProgramOrganization.ExecuteSQL_DEL0312(param);
        }

        /// <summary>
        /// 組テーブルより削除する
        /// </summary>
        internal static void DeleteKumiTable(SQL_SEL1501Unit unit)
        {
            SQL_DEL1508Parameters param = new SQL_DEL1508Parameters();
            param.TAIKAINO = unit.TAIKAINO;
            param.KYOGINO = unit.KYOGINO;
            param.SUBNO = unit.SUBNO;
            param.ROUNDNO = unit.ROUNDNO;
            // Group 1 is fixed, matching InsertKumiTable, which creates only group 1 for a
            // combined event.
            param.KUMINO = 1;
            CombineEvents.ExecuteSQL_DEL1508(param);
        }

        /// <summary>
        /// 出欠確認テーブルより削除する
        /// </summary>
        internal static void DeleteShupatausKakuninTable(SQL_SEL1501Unit unit)
        {
            // Keyed down to round from unit, with no group number.
            SQL_DEL019bParameters param = new SQL_DEL019bParameters();
            param.TAIKAINO = unit.TAIKAINO;
            param.KYOGINO = unit.KYOGINO;
            param.SUBNO = unit.SUBNO;
            param.ROUNDNO = unit.ROUNDNO;
            ProgramOrganization.ExecuteSQL_DEL019b(param);
        }

        /// <summary>
        /// レーンテーブルより削除する
        /// </summary>
        internal static void DeleteLaneTable(SQL_SEL1501Unit unit)
        {
            // Keyed down to round, so no group or lane number narrows this delete.
            SQL_DEL0305Parameters param = new SQL_DEL0305Parameters();
            param.TAIKAINO = unit.TAIKAINO;
            param.KYOGINO = unit.KYOGINO;
            param.SUBNO = unit.SUBNO;
            param.ROUNDNO = unit.ROUNDNO;
            ProgramOrganization.ExecuteSQL_DEL0305(param);
        }

        /// <summary>
        /// オーダーテーブルより削除する
        /// </summary>
        internal static void DeleteOrderTable(SQL_SEL1501Unit unit)
        {
            SQL_DEL1507Parameters param = new SQL_DEL1507Parameters();
            param.TAIKAINO = unit.TAIKAINO;
            param.KYOGINO = unit.KYOGINO;
            param.SUBNO = unit.SUBNO;
            param.ROUNDNO = unit.ROUNDNO;
            // Group 1 is fixed, the group InsertOrderTable writes for the combined event.
            param.KUMINO = 1;
            CombineEvents.ExecuteSQL_DEL1507(param);
        }

        /// <summary>
        /// 風力テーブルより削除する
        /// </summary>
        internal static void DeleteFuryokuTable(SQL_SEL1501Unit unit)
        {
            SQL_DEL1503Parameters param = new SQL_DEL1503Parameters();
            param.TAIKAINO = unit.TAIKAINO;
            param.KYOGINO = unit.KYOGINO;
            param.SUBNO = unit.SUBNO;
            param.ROUNDNO = unit.ROUNDNO;
            // Group 1 is fixed, like the other deletes here keyed down to group.
            param.KUMINO = 1;
            CombineEvents.ExecuteSQL_DEL1503(param);
        }

        /// <summary>
        /// 成績ラップテーブルより削除する
        /// </summary>
        internal static void DeleteResultLapTable(SQL_SEL1501Unit unit)
        {
            SQL_DEL1506Parameters param = new SQL_DEL1506Parameters();
            param.TAIKAINO = unit.TAIKAINO;
            param.KYOGINO = unit.KYOGINO;
            param.SUBNO = unit.SUBNO;
            param.ROUNDNO = unit.ROUNDNO;
            // Only group 1 is targeted, although InsertResultLapRelease can write laps for several
            // groups.
            param.KUMINO = 1;
            CombineEvents.ExecuteSQL_DEL1506(param);
        }

        /// <summary>
        /// 成績テーブルより削除する
        /// </summary>
        internal static void DeleteResultTable(SQL_SEL1501Unit unit)
        {
            SQL_DEL1504Parameters param = new SQL_DEL1504Parameters();
            param.TAIKAINO = unit.TAIKAINO;
            param.KYOGINO = unit.KYOGINO;
            param.SUBNO = unit.SUBNO;
            param.ROUNDNO = unit.ROUNDNO;
            // Group 1 is fixed, matching the group the InsertResultTable overloads write for the
            // combined event.
            param.KUMINO = 1;
            CombineEvents.ExecuteSQL_DEL1504(param);
        }

        /// <summary>
        /// 試技成績テーブルより削除する
        /// </summary>
        internal static void DeleteAttemptResultTable(SQL_SEL1501Unit unit)
        {
            SQL_DEL1505Parameters param = new SQL_DEL1505Parameters();
            param.TAIKAINO = unit.TAIKAINO;
            param.KYOGINO = unit.KYOGINO;
            param.SUBNO = unit.SUBNO;
            param.ROUNDNO = unit.ROUNDNO;
            // Group 1 is fixed, matching the group the attempt inserts write for the combined
            // event.
            param.KUMINO = 1;
            CombineEvents.ExecuteSQL_DEL1505(param);
        }

        /// <summary>
        /// 状況監視画面用試技成績テーブルより削除する
        /// </summary>
        internal static void DeleteAttemptResultTable(SQL_SEL1501Unit unit, SQL_SEL1509 kumilist)
        {
            // Removes monitor attempt rows one group at a time, one call per entry in kumilist; an
            // empty list deletes nothing.
            SQL_DEL0f01Parameters param = new SQL_DEL0f01Parameters();
            param.TAIKAINO = unit.TAIKAINO;
            param.KYOGINO = unit.KYOGINO;
            param.SUBNO = unit.SUBNO;
            param.ROUNDNO = unit.ROUNDNO;
            foreach (SQL_SEL1509Unit aUnit in kumilist)
            {
                param.KUMINO = aUnit.KUMINO;
                SituationMonitor.ExecuteSQL_DEL0f01(param);
            }
        }

        /// <summary>
        /// 対校戦競技テーブルから削除する
        /// </summary>
        /// <param name="unit"></param>
        internal static void DeleteTaikouKyogiTable(SQL_SEL1501Unit unit)
        {
            // Keyed by tournament and event, the same key InsertTblTaikouKyogi writes as KYOGINO.
            SQL_DEL150dParameters param = new SQL_DEL150dParameters();
            param.TAIKAINO = unit.TAIKAINO;
            param.KYOGINO = unit.KYOGINO;

            CombineEvents.ExecuteSQL_DEL150d(param);
        }

        /// <summary>
        /// 対校戦個別テーブルから削除する
        /// </summary>
        /// <param name="unit"></param>
        internal static void DeleteTaikouKobetuTable(SQL_SEL1501Unit unit)
        {
            // Keyed by tournament and event only.
            SQL_DEL150cParameters param = new SQL_DEL150cParameters();
            param.TAIKAINO = unit.TAIKAINO;
            param.KYOGINO = unit.KYOGINO;
            CombineEvents.ExecuteSQL_DEL150c(param);
        }

        /// <summary>
        /// オーダーテーブルより削除する
        /// </summary>
        internal static void DeleteOrderRelease(SQL_SEL1505Unit unit)
        {
            // Removes the order row of one lane, keyed down to lane from the unit.
            SQL_DEL0306Parameters param = new SQL_DEL0306Parameters();
            param.TAIKAINO = unit.TAIKAINO;
            param.KYOGINO = unit.KYOGINO;
            param.SUBNO = unit.SUBNO;
            param.ROUNDNO = unit.ROUNDNO;
            param.KUMINO = unit.KUMINO;
            param.LANE = unit.LANE;
            ProgramOrganization.ExecuteSQL_DEL0306(param);
        }

        /// <summary>
        /// 結合テーブルより削除する
        /// </summary>
        /// <param name="unit"></param>
        internal static void DeleteCombine(SQL_SEL1501Unit unit)
        {
            // As in GetCombineEventItems, the unit's event number is sent as the GATTAINO key, the
            // same value InsertCombineKyogiTable writes as gattaino.
            SQL_DEL1501Parameters param = new SQL_DEL1501Parameters();
            param.TAIKAINO = unit.TAIKAINO;
            param.GATTAINO = unit.KYOGINO;
            CombineEvents.ExecuteSQL_DEL1501(param);
        }

        /// <summary>
        /// 成績テーブルより削除する
        /// </summary>
        /// <param name="unit"></param>
        /// <param name="kumiList">組リスト</param>
        internal static void DeleteResultRelease(SQL_SEL1501Unit unit, SQL_SEL1509 kumiList)
        {
            // One parameter object is reused; only KUMINO changes per group, and each entry in
            // kumiList triggers one monitor result delete.
            SQL_DEL0f03Parameters param = new SQL_DEL0f03Parameters();
            param.TAIKAINO = unit.TAIKAINO;
            param.KYOGINO = unit.KYOGINO;
            param.SUBNO = unit.SUBNO;
            param.ROUNDNO = unit.ROUNDNO;

            foreach (SQL_SEL1509Unit aUnit in kumiList)
            {
                param.KUMINO = aUnit.KUMINO;
                SituationMonitor.ExecuteSQL_DEL0f03(param);
            }
        }

        /// <summary>
        /// 印刷データテーブルより削除する
        /// </summary>
        /// <param name="unit"></param>
        internal static void DeletePrint(SQL_SEL1501Unit unit)
        {
            // Print data is removed by tournament and event, with no round or group narrowing.
            SQL_DEL150fParameters param = new SQL_DEL150fParameters();
            param.TAIKAINO = unit.TAIKAINO;
            param.KYOGINO = unit.KYOGINO;
            CombineEvents.ExecuteSQL_DEL150f(param);
        }

        #endregion
    }
}
