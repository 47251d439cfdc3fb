/*
 * Tallies result records per affiliation for one tournament and event (or tally number) and fills
 * one column of the result grid rDGV. Each tally method runs a query and walks its records twice.
 * The first pass adds each record's count to a per-rank total when its rank is a key of the score
 * table, and gives each affiliation a tally number: a grid row with the same Code keeps its
 * SyukeiNo, and an unmatched affiliation gets the next number above every SyukeiNo seen.
 * TokutenBunpai then runs on those totals, and the second pass hands each record's rank and count,
 * under its tally number, to SetJyuniCntList. SetTaikoList finally receives the collected list,
 * the table and the column index. Several methods fall back to a second query when the first
 * returns no rows; exceptions are logged through LogSender and never rethrown.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;
using MiteVio.DRADEBEX.CoreGadgets;
using MiteVio.DRADEBEX.CoreGadgets.CodeMap;
using MiteVio.DRADEBEX.CoreGadgets.DataAccess;
using MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators;
using MiteVio.DRADEBEX.CoreGadgets.PageBuilder;
using MiteVio.DRADEBEX.CoreGadgets.Utilities;

namespace MiteVio.DRADEBEX.MN01400
{
    public partial class MN01400 : UserControl, IPage, IHostFunctionClient
    {
        #region クラス集計

        /// <summary>========================================================================
        /// 関数名 : TaikosenSyukeiBySyozokuti
        /// 処理名 : クラス集計
        /// </summary>
        /// <param name="intParamTaikaiNo">大会NO</param>
        /// <param name="intParamKyogiNo">競技NO</param>
        /// <param name="intParamColumnIndex">件数格納先カラムINDEX</param>
        /// <remarks>========================================================================
        /// 処理説明 : クラス集計
        /// </remarks>========================================================================
        private void TaikosenSyukeiBySyozokuti(int intParamTaikaiNo, int intParamKyogiNo, int intParamColumnIndex)
        {
            // Class tally keyed by affiliation number (SYOZOKUTINO) for one tournament and event.
            // Any exception from the queries, the grid lookup or SetJyuniCntList is caught below
            // and only logged, so the caller is not told. SetTaikoList is then skipped unless it
            // was the call that threw, and the column keeps whatever was written before the
            // failure.
            try
            {
                // Assigned without new and filled field by field, so ResultItem is a struct.
                // Setting every field for each record is what lets the local be passed as a whole,
                // and each call to the helper receives its own copy.
                ResultItem rim; // 結果格納用

                // The keys of the score table are the ranks that count. Its Count is sent to the
                // query as the rank parameter, and Contains(rank) decides which records feed the
                // per-rank totals. Example: if the keys were 1 to 8, the query gets 8, and a
                // record at rank 9 still gets a tally number but adds nothing to intJyuniCntList.
                Hashtable tokutenList = GetTokutenList(); // 得点
                // Indexed directly by rank number, so every rank that passes the Contains test
                // must be a valid index in the list ClearJyuniCnt returns. Otherwise the +=
                // throws, and the catch ends the whole tally.
                List<int> intJyuniCntList = ClearJyuniCnt(); // 順位毎件数

                // 取得
                SQL_SEL1011 sqlSEL1011 = OppositionTotal.ExecuteSQL_SEL1011(
                    new SQL_SEL1011Parameters
                        {
                            TAIKAINO = intParamTaikaiNo,                // 大会NO
                            KYOGINO = intParamKyogiNo,                  // 競技NO
                            ROUNDNO_FINAL = GenericCodeMap.GroupOf("RoundCode").GetValue("Final").Code, // ラウンド番号(決勝)
                            SYUMOKUKUBUN_MIXED = GenericCodeMap.GroupOf("AthleticEvents").GetValue("Mixed").Code, // 種目区分(混成)
               JYUNI = tokutenList.Count     // 順位
                        });

                // Starting at int.MinValue means the first grid row scanned always raises it. It
                // is passed by ref, so the highest tally number carries across every record of
                // this call. With an empty grid, the first new affiliation gets int.MinValue + 1.
                int intMaxSyukeiNo = int.MinValue; // 集計NOの最大値(再度、検索実行時の先頭集計NO初期値となる)
                // Written during the first pass and read during the second. A code missing here
                // makes htbShuukeiInf[...] return null, and unboxing that to int throws, so every
                // record's SYOZOKUTINO must be registered before the second pass starts.
                Hashtable htbShuukeiInf = new Hashtable(); // 所属🠒集計NOの対応(「所属を持っていれば画面に行が追加されず、取得レコードの表示先行は同じものになる」旧SQLの意味)
                // SetJyuniCntList adds to this list and to htbTaikoSyukeiJyuniCntMeisaiInf, and
                // both then go to SetTaikoList. Both start empty on each call, so when no rows are
                // found SetTaikoList receives empty collections.
                List<int> intTaikoSyukeiJyuniCntMeisaiList = new List<int>();
                Hashtable htbTaikoSyukeiJyuniCntMeisaiInf = new Hashtable(); // 大会●件数明細 新SQLの大会(●件数明細)とマージした時のHashtable

 // 取得件数が、1件以上の場合
                if (0 < sqlSEL1011.Items.Length)
                {
                    // First pass. It must cover every record before TokutenBunpai runs, because
                    // TokutenBunpai works on the totals over all ranks. It must also finish before
                    // the second pass, which relies on every affiliation code already being in
                    // htbShuukeiInf.
                    foreach (SQL_SEL1011Unit record in sqlSEL1011)
                    {
                        // 順位が対象以内？
                        if (tokutenList.Contains(record.JYUNI))
                        {
                            // 件数取得
                            intJyuniCntList[record.JYUNI] += record.CNT;  // 順位毎件数
                        }

                        // NAME and TIMEI both come from the affiliation name. A non-empty name is
                        // what lets TaikosenBySyozokutiRow add a new grid row.
                        rim.NO = record.SYOZOKUTINO; // クラスＮＯ
                        rim.NAME = record.SYOZOKUTIMEI; // クラス名
                        rim.TIMEI = record.SYOZOKUTIMEI; // 表示用種目名
                        // JYUNI and CNT travel with the record, but TaikosenBySyozokutiRow reads
                        // only NO, NAME, TIMEI and SORT. The counts are filed later by
                        // SetJyuniCntList, after TokutenBunpai.
                        rim.JYUNI = record.JYUNI; // 順位
                        rim.CNT = record.CNT; // 件数
                        rim.SORT = record.PRINTNO; // 並び順,空白
                        // KANA is not read by the row helper. It is still assigned because every
                        // field of the struct must be set before rim can be passed.
                        rim.KANA = string.Empty; // カナ,空白
                        // クラス行データ表示の共通処理
                        TaikosenBySyozokutiRow(htbShuukeiInf, rim, ref intMaxSyukeiNo);
                    }

                    // 同率得点を振り分ける処理
                    TokutenBunpai(tokutenList, intJyuniCntList);

                    // 全マスターに件数を格納
                    foreach (SQL_SEL1011Unit record in sqlSEL1011)
                    {
                        // Second pass over the same records, run only after TokutenBunpai. An
                        // affiliation with several records is filed once per record under one
                        // tally number. Example: rows for the same SYOZOKUTINO at ranks 1 and 3
                        // give two SetJyuniCntList calls with the same number.
                        SetJyuniCntList(
                            ((int)htbShuukeiInf[record.SYOZOKUTINO]),
                            intTaikoSyukeiJyuniCntMeisaiList, htbTaikoSyukeiJyuniCntMeisaiInf, tokutenList, record.JYUNI, record.CNT);
                    }
                }
                else
                {
                    #region JAG2037 対応

                    // 取得
                    SQL_SEL1017Parameters sql1017Paramater = new SQL_SEL1017Parameters();
                    // Fallback used only when the main query returned no rows. It passes just the
                    // tournament, the event and the rank count, without the final-round or
                    // mixed-event codes, and its rows go through the same two passes.
                    sql1017Paramater.TAIKAINO = intParamTaikaiNo;     // 大会NO
                    sql1017Paramater.KYOGINO = intParamKyogiNo;       // 競技NO
                    sql1017Paramater.JYUNI = tokutenList.Count; // 順位

                    SQL_SEL1017 sql1017 = OppositionTotal.ExecuteSQL_SEL1017(sql1017Paramater);

                    // If this query also returns nothing, both loops are skipped, and SetTaikoList
                    // below still runs with the empty list and table.
                    foreach (SQL_SEL1017Unit record in sql1017)
                    {
                        // 順位が対象以内？
                        if (tokutenList.Contains(record.JYUNI))
                        {
                            // 件数取得
                            intJyuniCntList[record.JYUNI] += record.CNT;  // 順位毎件数
                        }

                        rim.NO = record.SYOZOKUTINO; // クラスＮＯ
                        rim.NAME = record.SYOZOKUTIMEI; // クラス名
                        rim.TIMEI = record.SYOZOKUTIMEI; // 表示用種目名
                        rim.JYUNI = record.JYUNI; // 順位
                        rim.CNT = record.CNT; // 件数
                        rim.SORT = record.PRINTNO; // 並び順,空白
                        rim.KANA = string.Empty; // カナ,空白
                        // クラス行データ表示の共通処理
                        TaikosenBySyozokutiRow(htbShuukeiInf, rim, ref intMaxSyukeiNo);
                    }

                    // 同率得点を振り分ける処理
                    TokutenBunpai(tokutenList, intJyuniCntList);

                    // 全マスターに件数を格納
                    foreach (SQL_SEL1017Unit record in sql1017)
                    {
                        // The lookup here relies on the codes registered from the fallback rows in
                        // the loop above.
                        SetJyuniCntList(
                            ((int)htbShuukeiInf[record.SYOZOKUTINO]),
                            intTaikoSyukeiJyuniCntMeisaiList, htbTaikoSyukeiJyuniCntMeisaiInf, tokutenList, record.JYUNI, record.CNT);
                    }

                    #endregion
                }

                // 過年度なし
                // 最終的に描画用の大会●件数明細Listに格納
                SetTaikoList(intTaikoSyukeiJyuniCntMeisaiList, htbTaikoSyukeiJyuniCntMeisaiInf, tokutenList, intParamColumnIndex);
            }
            catch (Exception ex)
            {
                // 集計処理中に障害が発生しました。システム管理者に連絡してください。
                LogSender.SendTraceLog(TraceType.Error, ex);
            }
        }

        #endregion

        #region クラス集計1954

        /// <summary>========================================================================
        /// 関数名 : TaikosenSyukeiBySyozokutiFor1954
        /// 処理名 : クラス集計(1954年サブ集計のインポートデータ対応版)
        /// </summary>
        /// <param name="intParamTaikaiNo">大会NO</param>
        /// <param name="intParamKyogiNo">競技NO</param>
        /// <param name="intParamColumnIndex">件数格納先カラムINDEX</param>
        /// <remarks>========================================================================
        /// 処理説明 : クラス集計
        /// </remarks>========================================================================
        private void TaikosenSyukeiBySyozokutiFor1954(int intParamTaikaiNo, int intParamKyogiNo, int intParamColumnIndex)
        {
            // Same flow as TaikosenSyukeiBySyozokuti, but the main rows come from SQL_SELb767 with
            // the same five parameters. When that returns no rows, the fallback runs the same
            // SQL_SEL1017 query, so both methods share that branch's behaviour.
            try
            {
                ResultItem rim; // 結果格納用

                Hashtable tokutenList = GetTokutenList(); // 得点
                List<int> intJyuniCntList = ClearJyuniCnt(); // 順位毎件数

                // 取得
                SQL_SELb767 SQL_SELb767 = OppositionTotal.ExecuteSQL_SELb767(
                    new SQL_SELb767Parameters
                        {
                            TAIKAINO = intParamTaikaiNo,                // 大会NO
                            KYOGINO = intParamKyogiNo,                  // 競技NO
                            ROUNDNO_FINAL = GenericCodeMap.GroupOf("RoundCode").GetValue("Final").Code, // ラウンド番号(決勝)
                            SYUMOKUKUBUN_MIXED = GenericCodeMap.GroupOf("AthleticEvents").GetValue("Mixed").Code, // 種目区分(混成)
                            JYUNI = tokutenList.Count     // 順位
                        });

                // Reset on each call, like the map below, so tally numbers here follow only from
                // the rows already in rDGV and those added during this call.
                int intMaxSyukeiNo = int.MinValue; // 集計NOの最大値(再度、検索実行時の先頭集計NO初期値となる)
                Hashtable htbShuukeiInf = new Hashtable(); // 所属🠒集計NOの対応(「所属を持っていれば画面に行が追加されず、取得レコードの表示先行は同じものになる」旧SQLの意味)
                List<int> intTaikoSyukeiJyuniCntMeisaiList = new List<int>();
                Hashtable htbTaikoSyukeiJyuniCntMeisaiInf = new Hashtable(); // 大会●件数明細 新SQLの大会(●件数明細)とマージした時のHashtable

                // 取得件数が、1件以上の場合
                if (0 < SQL_SELb767.Items.Length)
                {
                    // The local variable has the same name as its type SQL_SELb767. Items and this
                    // foreach therefore read the query result held in the variable.
                    foreach (SQL_SELb767Unit record in SQL_SELb767)
                    {
                        // 順位が対象以内？
                        if (tokutenList.Contains(record.JYUNI))
                        {
                            // 件数取得
                            intJyuniCntList[record.JYUNI] += record.CNT;  // 順位毎件数
                        }

                        rim.NO = record.SYOZOKUTINO; // クラスＮＯ
                        rim.NAME = record.SYOZOKUTIMEI; // クラス名
                        rim.TIMEI = record.SYOZOKUTIMEI; // 表示用種目名
                        rim.JYUNI = record.JYUNI; // 順位
                        rim.CNT = record.CNT; // 件数
                        rim.SORT = record.PRINTNO; // 並び順,空白
                        rim.KANA = string.Empty; // カナ,空白
                        // クラス行データ表示の共通処理
                        TaikosenBySyozokutiRow(htbShuukeiInf, rim, ref intMaxSyukeiNo);
                    }

                    // 同率得点を振り分ける処理
                    TokutenBunpai(tokutenList, intJyuniCntList);

                    // 全マスターに件数を格納
                    foreach (SQL_SELb767Unit record in SQL_SELb767)
                    {
                        // Every SYOZOKUTINO read here was registered by the first pass over the
                        // same result.
                        SetJyuniCntList(
                            ((int)htbShuukeiInf[record.SYOZOKUTINO]),
                            intTaikoSyukeiJyuniCntMeisaiList, htbTaikoSyukeiJyuniCntMeisaiInf, tokutenList, record.JYUNI, record.CNT);
                    }
                }
                else
                {
                    #region JAG2037 対応

                    // 取得
                    SQL_SEL1017Parameters sql1017Paramater = new SQL_SEL1017Parameters();
                    // Fallback when SQL_SELb767 returned no rows. It takes the same three
                    // parameters as the fallback in TaikosenSyukeiBySyozokuti.
                    sql1017Paramater.TAIKAINO = intParamTaikaiNo;     // 大会NO
                    sql1017Paramater.KYOGINO = intParamKyogiNo;       // 競技NO
                    sql1017Paramater.JYUNI = tokutenList.Count; // 順位

                    SQL_SEL1017 sql1017 = OppositionTotal.ExecuteSQL_SEL1017(sql1017Paramater);

                    // An empty fallback result skips both loops, and the method goes on to
                    // SetTaikoList with empty collections.
                    foreach (SQL_SEL1017Unit record in sql1017)
                    {
                        // 順位が対象以内？
                        if (tokutenList.Contains(record.JYUNI))
                        {
                            // 件数取得
                            intJyuniCntList[record.JYUNI] += record.CNT;  // 順位毎件数
                        }

                        rim.NO = record.SYOZOKUTINO; // クラスＮＯ
                        rim.NAME = record.SYOZOKUTIMEI; // クラス名
                        rim.TIMEI = record.SYOZOKUTIMEI; // 表示用種目名
                        rim.JYUNI = record.JYUNI; // 順位
                        rim.CNT = record.CNT; // 件数
                        rim.SORT = record.PRINTNO; // 並び順,空白
                        rim.KANA = string.Empty; // カナ,空白
                        // クラス行データ表示の共通処理
                        TaikosenBySyozokutiRow(htbShuukeiInf, rim, ref intMaxSyukeiNo);
                    }

                    // 同率得点を振り分ける処理
                    TokutenBunpai(tokutenList, intJyuniCntList);

                    // 全マスターに件数を格納
                    foreach (SQL_SEL1017Unit record in sql1017)
                    {
                        // Tally numbers come from the codes registered in the fallback's first
                        // pass.
                        SetJyuniCntList(
                            ((int)htbShuukeiInf[record.SYOZOKUTINO]),
                            intTaikoSyukeiJyuniCntMeisaiList, htbTaikoSyukeiJyuniCntMeisaiInf, tokutenList, record.JYUNI, record.CNT);
                    }

                    #endregion
                }

                // 最終的に描画用の大会●件数明細Listに格納
                SetTaikoList(intTaikoSyukeiJyuniCntMeisaiList, htbTaikoSyukeiJyuniCntMeisaiInf, tokutenList, intParamColumnIndex);
            }
            catch (Exception ex)
            {
                // 集計処理中に障害が発生しました。システム管理者に連絡してください。
                LogSender.SendTraceLog(TraceType.Error, ex);
            }
        }

        #endregion

        #region クラス集計TIMERACE専用

        /// <summary>========================================================================
        /// 関数名 : TaikosenSyukeiBySyozokutiForTimerace
        /// 処理名 : クラス集計(タイムレース加工専用)
        /// </summary>
        /// <param name="intParamTaikaiNo">大会NO</param>
        /// <param name="intParamKyogiNo">競技NO</param>
        /// <param name="intParamColumnIndex">件数格納先カラムINDEX</param>
        /// <remarks>========================================================================
        /// 処理説明 : クラス集計処理をタイムレース加工専用にチューンナップしています。
        /// </remarks>========================================================================
        private void TaikosenSyukeiBySyozokutiForTimerace(int intParamTaikaiNo, int intParamKyogiNo, int intParamColumnIndex)
        {
            // Time-race variant. Its query takes no final-round code, and there is no fallback
            // query: with no rows, the method goes straight to SetTaikoList with an empty list and
            // table, and TokutenBunpai is not called.
            try
            {
                ResultItem rim; // 結果格納用

                Hashtable tokutenList = GetTokutenList(); // 得点
                List<int> intJyuniCntList = ClearJyuniCnt(); // 順位毎件数

                // 取得
                SQL_SEL101b sql101b = OppositionTotal.ExecuteSQL_SEL101b(
                    new SQL_SEL101bParameters
                        {
                            TAIKAINO = intParamTaikaiNo,      // 大会NO
                            KYOGINO = intParamKyogiNo,        // 競技NO
                            SYUMOKUKUBUN_MIXED = GenericCodeMap.GroupOf("AthleticEvents").GetValue("Mixed").Code, // 種目区分(混成)
                            JYUNI = tokutenList.Count      // 順位
                        });

                // Because TaikosenBySyozokutiRow raises this from the grid, affiliations already
                // in rDGV keep their tally numbers, and new ones are numbered above the highest
                // SyukeiNo found.
                int intMaxSyukeiNo = int.MinValue; // 集計NOの最大値(再度、検索実行時の先頭集計NO初期値となる)
                Hashtable htbShuukeiInf = new Hashtable(); // 所属🠒集計NOの対応(「所属を持っていれば画面に行が追加されず、取得レコードの表示先行は同じものになる」旧SQLの意味)
                List<int> intTaikoSyukeiJyuniCntMeisaiList = new List<int>();
                Hashtable htbTaikoSyukeiJyuniCntMeisaiInf = new Hashtable(); // 大会●件数明細 新SQLの大会(●件数明細)とマージした時のHashtable

                // 取得件数が、1件以上の場合
                if (0 < sql101b.Items.Length)
                {
                    // Same first pass as the other class tallies: per-rank totals first, then a
                    // tally number for each affiliation.
                    foreach (SQL_SEL101bUnit record in sql101b)
                    {
                        // 順位が対象以内？
                        if (tokutenList.Contains(record.JYUNI))
                        {
                            // 件数取得
                            intJyuniCntList[record.JYUNI] += record.CNT;  // 順位毎件数
                        }

                        rim.NO = record.SYOZOKUTINO; // クラスＮＯ
                        rim.NAME = record.SYOZOKUTIMEI; // クラス名
                        rim.TIMEI = record.SYOZOKUTIMEI; // 表示用種目名
                        rim.JYUNI = record.JYUNI; // 順位
                        rim.CNT = record.CNT; // 件数
                        rim.SORT = record.PRINTNO; // 並び順,空白
                        rim.KANA = string.Empty; // カナ,空白
                        // クラス行データ表示の共通処理
                        TaikosenBySyozokutiRow(htbShuukeiInf, rim, ref intMaxSyukeiNo);
                    }

                    // 同率得点を振り分ける処理
                    TokutenBunpai(tokutenList, intJyuniCntList);

                    // 全マスターに件数を格納
                    foreach (SQL_SEL101bUnit record in sql101b)
                    {
                        // Every SYOZOKUTINO looked up here was registered in the first pass over
                        // sql101b.
                        SetJyuniCntList(
                            ((int)htbShuukeiInf[record.SYOZOKUTINO]),
                            intTaikoSyukeiJyuniCntMeisaiList, htbTaikoSyukeiJyuniCntMeisaiInf, tokutenList, record.JYUNI, record.CNT);
                    }
                }

                // 最終的に描画用の大会●件数明細Listに格納
                SetTaikoList(intTaikoSyukeiJyuniCntMeisaiList, htbTaikoSyukeiJyuniCntMeisaiInf, tokutenList, intParamColumnIndex);
            }
            catch (Exception ex)
            {
                // 集計処理中に障害が発生しました。システム管理者に連絡してください。
                LogSender.SendTraceLog(TraceType.Error, ex);
            }
        }

        #endregion

        #region クラス集計(汎用版)

        /// <summary>========================================================================
        /// 関数名 : TaikosenSyukeiBySyozokutiForAnyTimerace
        /// 処理名 : クラス集計(汎用版)
        /// </summary>
        /// <param name="intParamTaikaiNo">大会NO</param>
        /// <param name="intParamSyukeiNo">集計NO</param>
        /// <param name="intParamColumnIndex">件数格納先カラムINDEX</param>
        /// <remarks>========================================================================
        /// 処理説明 : クラス集計(インポート集計値専用)
        /// </remarks>========================================================================
        private void TaikosenSyukeiBySyozokutiForAnyTimerace(int intParamTaikaiNo, int intParamSyukeiNo, int intParamColumnIndex)
        {
            // General variant that selects rows by tally number rather than event. SQL_SEL101f
            // gets the tournament, intParamSyukeiNo and the rank count. intParamSyukeiNo only
            // selects the rows; the numbers given to affiliations still come from the grid through
            // intMaxSyukeiNo. There is no fallback query here either.
            try
            {
                Hashtable tokutenList = GetTokutenList(); // 得点
                List<int> intJyuniCntList = ClearJyuniCnt(); // 順位毎件数

                // これ以前の行データ表示の共通処理
                int intMaxSyukeiNo = int.MinValue; // 集計NOの最大値(再度、検索実行時の先頭集計NO初期値となる)
                // The map and the running maximum are declared before the query here. They are
                // still fresh for each call, as in the other variants.
                Hashtable htbShuukeiInf = new Hashtable(); // 所属🠒集計NOの対応(「所属を持っていれば画面に行が追加されず、取得レコードの表示先行は同じものになる」旧SQLの意味)
                ResultItem rim; // 結果格納用
                List<int> intTaikoSyukeiJyuniCntMeisaiList = new List<int>();
                Hashtable htbTaikoSyukeiJyuniCntMeisaiInf = new Hashtable(); // 大会●件数明細 新SQLの大会(●件数明細)とマージした時のHashtable

                // 取得
                SQL_SEL101f sql101f = OppositionTotal.ExecuteSQL_SEL101f(
                    new SQL_SEL101fParameters
                        {
                            TAIKAINO = intParamTaikaiNo,      // 大会NO
                            SYUKEINO = intParamSyukeiNo,      // 集計NO
                            JYUNI = tokutenList.Count        // 順位
                        });

                // 取得件数が、1件以上の場合
                if (0 < sql101f.Items.Length)
                {
                    // First pass over the SQL_SEL101f rows: totals for counted ranks, and a tally
                    // number for each affiliation.
                    foreach (SQL_SEL101fUnit record in sql101f)
                    {
                        // 順位が対象以内？
                        if (tokutenList.Contains(record.JYUNI))
                        {
                            // 件数取得
                            intJyuniCntList[record.JYUNI] += record.CNT;  // 順位毎件数
                        }

                        rim.NO = record.SYOZOKUTINO; // クラスＮＯ
                        rim.NAME = record.SYOZOKUTIMEI; // クラス名
                        rim.TIMEI = record.SYOZOKUTIMEI; // 表示用種目名
                        rim.JYUNI = record.JYUNI; // 順位
                        rim.CNT = record.CNT; // 件数
                        rim.SORT = record.PRINTNO; // 並び順,空白
                        rim.KANA = string.Empty; // カナ,空白
                        // クラス行データ表示の共通処理
                        TaikosenBySyozokutiRow(htbShuukeiInf, rim, ref intMaxSyukeiNo);
                    }

                    // 同率得点を振り分ける処理
                    TokutenBunpai(tokutenList, intJyuniCntList);

                    // 全マスターに件数を格納
                    foreach (SQL_SEL101fUnit record in sql101f)
                    {
                        // Runs after TokutenBunpai, so SetJyuniCntList receives tokutenList only
                        // once the per-rank totals are complete.
                        SetJyuniCntList(
                            ((int)htbShuukeiInf[record.SYOZOKUTINO]),
                            intTaikoSyukeiJyuniCntMeisaiList, htbTaikoSyukeiJyuniCntMeisaiInf, tokutenList, record.JYUNI, record.CNT);
                    }
                }

                // 最終的に描画用の大会●件数明細Listに格納
                SetTaikoList(intTaikoSyukeiJyuniCntMeisaiList, htbTaikoSyukeiJyuniCntMeisaiInf, tokutenList, intParamColumnIndex);
            }
            catch (Exception ex)
            {
                // 集計処理中に障害が発生しました。システム管理者に連絡してください。
                LogSender.SendTraceLog(TraceType.Error, ex);
            }
        }

        #endregion

        #region クラス集計行データ表示の共通処理

        /// <summary>========================================================================
        /// 関数名 : TaikosenBySyozokutiRow
        /// 処理名 : クラス集計行データ表示の共通処理
        /// </summary>
        /// <param name="htbParamShuukeiInf">集計情報(所属コード集計コードDictionary)</param>
        /// <param name="rimParamResultUnitData">データ</param>
        /// <param name="intParamMaxSyukeiNo">集計NO(現時点の最大値)</param>
        /// <remarks>========================================================================
        /// 処理説明 : 呼出し元の関数の処理が同じような感じだったので、汎化・一般化して独立した関数に出している。
        /// </remarks>========================================================================
        private void TaikosenBySyozokutiRow(Hashtable htbParamShuukeiInf, ResultItem rimParamResultUnitData, ref int intParamMaxSyukeiNo)
        {
            // Gives the affiliation code in rimParamResultUnitData a tally number once per caller
            // call. A grid row with the same Code lends its SyukeiNo; otherwise the next number
            // after the highest seen is used, and a row is added when the name is not empty.
            // Exceptions are logged here and not rethrown, which leaves the code unmapped, so the
            // caller's second-pass lookup for it will throw.
            try
            {
                // Codes already in the map return at once. An affiliation that appears on several
                // rank records therefore causes at most one grid scan and one new row.
                if (!htbParamShuukeiInf.Contains(rimParamResultUnitData.NO))
                {
                    bool blnNotFound = true; // 画面表示にデータがあるかどうか
                    // Every row's Tag is cast to RowData. A row whose Tag is not a RowData makes
                    // the cast throw, and the catch below ends this lookup with the code unmapped.
                    foreach (DataGridViewRow row in rDGV.Rows)
                    {
                        // "行"にある"Tag=RowData"を操作する為、キャストする
                        RowData rdt = (RowData)row.Tag;

                        // 集計NO格納
                        if (intParamMaxSyukeiNo < rdt.SyukeiNo)
                        {
                            // When a match stops the loop early, the maximum covers only the rows
                            // scanned so far. A code that is not found scans every row, so the
                            // number it then gets is above every SyukeiNo in the grid. Example:
                            // rows with SyukeiNo 3, 7 and 5 and no match give 8. A second new code
                            // in the same call gets 9, because the maximum is carried by ref even
                            // if the new row is not in rDGV.
                            intParamMaxSyukeiNo = rdt.SyukeiNo;
                        }

                        // On a match, no row is added; the affiliation's records are filed under
                        // the number its existing grid row already uses.
                        if (rimParamResultUnitData.NO == rdt.Code)
                        {
                            // 集計情報に追加
                            htbParamShuukeiInf.Add(rimParamResultUnitData.NO, rdt.SyukeiNo);
                            blnNotFound = false;
                            break;
                        }
                    }

                    // Reached only when no row matched. The map entry below is written whether or
                    // not a row was added, so the second pass also finds codes whose name is
                    // empty.
                    if (blnNotFound)
                    {
                        // 集計NOの最大値をインクリメント(名称が空でも、どの行にもない集計NOにする)
                        intParamMaxSyukeiNo = intParamMaxSyukeiNo + 1;

                        // 名称(表示名)が、空でない場合
                        if (!string.IsNullOrEmpty(rimParamResultUnitData.NAME))
                        {
                            // データ表示(クラス集計メソッドから移植)
                            AddShuukeiKekkaRow(rimParamResultUnitData.NAME, 0, 0, 0, 0, intParamMaxSyukeiNo,
                                            rimParamResultUnitData.NO, string.Empty,
                                            rimParamResultUnitData.TIMEI, rimParamResultUnitData.SORT,
                                            string.Empty);
                        }

                        // 集計情報に追加
                        htbParamShuukeiInf.Add(rimParamResultUnitData.NO, intParamMaxSyukeiNo);
                    }
                }
            }
            catch (Exception ex)
            {
                // 集計処理中に障害が発生しました。システム管理者に連絡してください。
                LogSender.SendTraceLog(TraceType.Error, ex);
            }
        }

        #endregion

        #region 個人所属集計

        /// <summary>========================================================================
        /// 関数名 : TaikosenSyukeiByKojinSyozokuti
        /// 処理名 : 個人所属集計
        /// </summary>
        /// <param name="TaikaiNo">大会NO</param>
        /// <param name="KyogiNo">競技NO</param>
        /// <param name="ColIdx">件数格納先カラムINDEX</param>
        /// <remarks>========================================================================
        /// 処理説明 : 個人所属集計
        /// </remarks>========================================================================
        private void TaikosenSyukeiByKojinSyozokuti(int TaikaiNo, int KyogiNo, int ColIdx)
        {
            // Individual-affiliation tally. The second pass reads htbShuukeiInf by the name
            // KOJINSYOZOKUTIMEI, so here an affiliation is identified by its name, and
            // TaikosenByKojinSyozokutiRow fills the map. The method falls back to SQL_SEL1018 when
            // SQL_SEL1012 returns no rows, and logs and swallows any exception like the class
            // tallies.
            try
            {
                ResultItem rim; // 結果格納用

                Hashtable tokutenList = GetTokutenList(); // 得点
                List<int> intJyuniCntList = ClearJyuniCnt(); // 順位毎件数

                // 取得
                SQL_SEL1012 sqlSEL1012 = OppositionTotal.ExecuteSQL_SEL1012(
                    new SQL_SEL1012Parameters
                        {
                            TAIKAINO = TaikaiNo, // 大会NO
                            KYOGINO = KyogiNo, // 競技NO
                            ROUNDNO_FINAL = GenericCodeMap.GroupOf("RoundCode").GetValue("Final").Code, // ラウンド番号(決勝)
                            SYUMOKUKUBUN_MIXED = GenericCodeMap.GroupOf("AthleticEvents").GetValue("Mixed").Code, // 種目区分(混成)
               JYUNI = tokutenList.Count     // 順位
                        });

                // 過年度なし

                // 集計NOの最大値(再度、検索実行時の先頭集計NO初期値となる)
                int intMaxSyukeiNo = int.MinValue;

                // 🠒個人所属🠒集計NOの対応(「個人所属を持っていれば画面に行が追加されず、取得レコードの表示先行は同じものになる」旧SQLの意味)
                Hashtable htbShuukeiInf = new Hashtable(); // 個人所属🠒集計NOの対応

                // 個人所属●件数明細 新SQLの大会(●件数明細)とマージした時のHashtable
                List<int> intTaikoSyukeiJyuniCntMeisaiList = new List<int>();
                Hashtable htbTaikoSyukeiJyuniCntMeisaiInf = new Hashtable(); // 大会●件数明細 新SQLの大会(●件数明細)とマージした時のHashtable

                // 件数取得1
                if (0 < sqlSEL1012.Items.Length)
                {
                    // Records with an empty name still go through the helper and still add to the
                    // per-rank totals. TokutenBunpai therefore sees their counts even though the
                    // second pass files nothing for them.
                    foreach (SQL_SEL1012Unit record in sqlSEL1012)
                    {
                        // 順位が対象以内？
                        if (tokutenList.Contains(record.JYUNI))
                        {
                            // 件数取得
                            intJyuniCntList[record.JYUNI] += record.CNT; // 順位毎件数
                        }

                        // これ以前の行データ表示の共通処理
                        rim.NO = int.MinValue;
                        // Every record gets the same NO of int.MinValue. The second pass looks the
                        // map up by KOJINSYOZOKUTIMEI, so the name, not NO, is the key the helper
                        // must register.
                        rim.NAME = record.KOJINSYOZOKUTIMEI; // 個人所属
                        rim.JYUNI = record.JYUNI; // 順位
                        rim.CNT = record.CNT; // 件数
                        rim.TIMEI = record.KOJINSYOZOKUTIMEI; // 表示用種目名
                        rim.SORT = record.PRINTNO; // 並び順,空白
                        rim.KANA = string.Empty; // カナ,空白

                        // 個人所属行データ表示の共通処理
                        TaikosenByKojinSyozokutiRow(htbShuukeiInf, rim, ref intMaxSyukeiNo);
                    }

                    // 同率得点を振り分ける処理
                    TokutenBunpai(tokutenList, intJyuniCntList);

                    // 全マスターに件数を格納
                    foreach (SQL_SEL1012Unit record in sqlSEL1012)
                    {
                        // Null or empty names are skipped, so only named affiliations need an
                        // entry in htbShuukeiInf. A named one without an entry unboxes null, and
                        // the throw ends the tally in the catch.
                        if (!string.IsNullOrEmpty(record.KOJINSYOZOKUTIMEI))
                        {
                            SetJyuniCntList(
                                ((int)htbShuukeiInf[record.KOJINSYOZOKUTIMEI]),
                                intTaikoSyukeiJyuniCntMeisaiList, htbTaikoSyukeiJyuniCntMeisaiInf, tokutenList, record.JYUNI, record.CNT);
                        }
                    }
                }
                else
                {
                    #region JAG2037 対応

                    // 取得
                    SQL_SEL1018Parameters sql1018Paramater = new SQL_SEL1018Parameters();
                    // The fallback query gets only the tournament, the event and the rank count,
                    // without the final-round or mixed-event codes.
                    sql1018Paramater.TAIKAINO = TaikaiNo; // 大会NO
                    sql1018Paramater.KYOGINO = KyogiNo; // 競技NO
                    sql1018Paramater.JYUNI = tokutenList.Count;

                    SQL_SEL1018 sql1018 = OppositionTotal.ExecuteSQL_SEL1018(sql1018Paramater);

                    // Same first pass as the main branch. If this query also returns nothing,
                    // SetTaikoList still runs with empty collections.
                    foreach (SQL_SEL1018Unit record in sql1018)
                    {
                        // 順位が対象以内？
                        if (tokutenList.Contains(record.JYUNI))
                        {
                            // 件数取得
                            intJyuniCntList[record.JYUNI] += record.CNT; // 順位毎件数
                        }

                        // これ以前の行データ表示の共通処理
                        rim.NO = int.MinValue;
                        rim.NAME = record.KOJINSYOZOKUTIMEI; // 個人所属
                        rim.JYUNI = record.JYUNI; // 順位
                        rim.CNT = record.CNT; // 件数
                        rim.TIMEI = record.KOJINSYOZOKUTIMEI; // 表示用種目名
                        rim.SORT = record.PRINTNO; // 並び順,空白
                        rim.KANA = string.Empty; // カナ,空白

                        // 個人所属行データ表示の共通処理
                        TaikosenByKojinSyozokutiRow(htbShuukeiInf, rim, ref intMaxSyukeiNo);
                    }

                    // 同率得点を振り分ける処理
                    TokutenBunpai(tokutenList, intJyuniCntList);

                    // 全マスターに件数を格納
                    foreach (SQL_SEL1018Unit record in sql1018)
                    {
                        // As in the main branch, empty names are skipped, and every other name
                        // must have been registered in the loop above.
                        if (!string.IsNullOrEmpty(record.KOJINSYOZOKUTIMEI))
                        {
                            SetJyuniCntList(
                                ((int)htbShuukeiInf[record.KOJINSYOZOKUTIMEI]),
                                intTaikoSyukeiJyuniCntMeisaiList, htbTaikoSyukeiJyuniCntMeisaiInf, tokutenList, record.JYUNI, record.CNT);
                        }
                    }

                    #endregion
                }

                // 過年度なし

                // 最終的に描画用の大会●件数明細Listに格納
                SetTaikoList(intTaikoSyukeiJyuniCntMeisaiList, htbTaikoSyukeiJyuniCntMeisaiInf, tokutenList, ColIdx);
            }
            catch (Exception ex)
            {
                // 集計処理中に障害が発生しました。システム管理者に連絡してください。
                LogSender.SendTraceLog(TraceType.Error, ex);
            }
        }

        #endregion

        #region 個人所属集計1954

        /// <summary>========================================================================
        /// 関数名 : TaikosenSyukeiByKojinSyozokutiFor1954
        /// 処理名 : 個人所属集計(1954年サブ集計のインポートデータ対応版)
        /// </summary>
        /// <param name="intParamTaikaiNo">大会NO</param>
        /// <param name="intParamKyogiNo">競技NO</param>
        /// <param name="intParamColumnIndex">件数格納先カラムINDEX</param>
        /// <remarks>========================================================================
        /// 処理説明 : 個人所属集計
        /// </remarks>========================================================================
        private void TaikosenSyukeiByKojinSyozokutiFor1954(int intParamTaikaiNo, int intParamKyogiNo, int intParamColumnIndex)
        {
            // Same flow as TaikosenSyukeiByKojinSyozokuti, with SQL_SELb768 as the main query. The
            // fallback to SQL_SEL1018 when it returns no rows, and the skipping of empty names in
            // the second pass, are the same.
            try
            {
                ResultItem rim; // 結果格納用

                Hashtable tokutenList = GetTokutenList(); // 得点
                List<int> intJyuniCntList = ClearJyuniCnt(); // 順位毎件数

                // 取得
                SQL_SELb768 sqlSELb768 = OppositionTotal.ExecuteSQL_SELb768(
                    new SQL_SELb768Parameters
                        {
                            TAIKAINO = intParamTaikaiNo, // 大会NO
                            KYOGINO = intParamKyogiNo, // 競技NO
                            ROUNDNO_FINAL = GenericCodeMap.GroupOf("RoundCode").GetValue("Final").Code, // ラウンド番号(決勝)
                            SYUMOKUKUBUN_MIXED = GenericCodeMap.GroupOf("AthleticEvents").GetValue("Mixed").Code, // 種目区分(混成)
                            JYUNI = tokutenList.Count     // 順位
                        });

                // 過年度なし

                // 集計NOの最大値(再度、検索実行時の先頭集計NO初期値となる)
                int intMaxSyukeiNo = int.MinValue;

                // 🠒個人所属🠒集計NOの対応(「個人所属を持っていれば画面に行が追加されず、取得レコードの表示先行は同じものになる」旧SQLの意味)
                Hashtable htbShuukeiInf = new Hashtable(); // 個人所属🠒集計NOの対応

                // 個人所属●件数明細 新SQLの大会(●件数明細)とマージした時のHashtable
                List<int> intTaikoSyukeiJyuniCntMeisaiList = new List<int>();
                Hashtable htbTaikoSyukeiJyuniCntMeisaiInf = new Hashtable(); // 大会●件数明細 新SQLの大会(●件数明細)とマージした時のHashtable

                // 件数取得1
                if (0 < sqlSELb768.Items.Length)
                {
                    // First pass over SQL_SELb768 rows. Unnamed records still add to the per-rank
                    // totals before TokutenBunpai.
                    foreach (SQL_SELb768Unit record in sqlSELb768)
                    {
                        // 順位が対象以内？
                        if (tokutenList.Contains(record.JYUNI))
                        {
                            // 件数取得
                            intJyuniCntList[record.JYUNI] += record.CNT; // 順位毎件数
                        }

                        // これ以前の行データ表示の共通処理
                        rim.NO = int.MinValue;
                        rim.NAME = record.KOJINSYOZOKUTIMEI; // 個人所属
                        rim.JYUNI = record.JYUNI; // 順位
                        rim.CNT = record.CNT; // 件数
                        rim.TIMEI = record.KOJINSYOZOKUTIMEI; // 表示用種目名
                        rim.SORT = record.PRINTNO; // 並び順,空白
                        rim.KANA = string.Empty; // カナ,空白

                        // 個人所属行データ表示の共通処理
                        TaikosenByKojinSyozokutiRow(htbShuukeiInf, rim, ref intMaxSyukeiNo);
                    }

                    // 同率得点を振り分ける処理
                    TokutenBunpai(tokutenList, intJyuniCntList);

                    // 全マスターに件数を格納
                    foreach (SQL_SELb768Unit record in sqlSELb768)
                    {
                        // Only named affiliations are looked up, by the same name key the first
                        // pass registered.
                        if (!string.IsNullOrEmpty(record.KOJINSYOZOKUTIMEI))
                        {
                            SetJyuniCntList(
                                ((int)htbShuukeiInf[record.KOJINSYOZOKUTIMEI]),
                                intTaikoSyukeiJyuniCntMeisaiList, htbTaikoSyukeiJyuniCntMeisaiInf, tokutenList, record.JYUNI, record.CNT);
                        }
                    }
                }
                else
                {
                    #region JAG2037 対応

                    // 取得
                    SQL_SEL1018Parameters sql1018Paramater = new SQL_SEL1018Parameters();
                    // Fallback when SQL_SELb768 returned no rows, with the same three parameters
                    // as in TaikosenSyukeiByKojinSyozokuti.
                    sql1018Paramater.TAIKAINO = intParamTaikaiNo; // 大会NO
                    sql1018Paramater.KYOGINO = intParamKyogiNo; // 競技NO
                    sql1018Paramater.JYUNI = tokutenList.Count;

                    SQL_SEL1018 sql1018 = OppositionTotal.ExecuteSQL_SEL1018(sql1018Paramater);

                    foreach (SQL_SEL1018Unit record in sql1018)
                    {
                        // 順位が対象以内？
                        if (tokutenList.Contains(record.JYUNI))
                        {
                            // 件数取得
                            intJyuniCntList[record.JYUNI] += record.CNT; // 順位毎件数
                        }

                        // これ以前の行データ表示の共通処理
                        rim.NO = int.MinValue;
                        rim.NAME = record.KOJINSYOZOKUTIMEI; // 個人所属
                        rim.JYUNI = record.JYUNI; // 順位
                        rim.CNT = record.CNT; // 件数
                        rim.TIMEI = record.KOJINSYOZOKUTIMEI; // 表示用種目名
                        rim.SORT = record.PRINTNO; // 並び順,空白
                        rim.KANA = string.Empty; // カナ,空白

                        // 個人所属行データ表示の共通処理
                        TaikosenByKojinSyozokutiRow(htbShuukeiInf, rim, ref intMaxSyukeiNo);
                    }

                    // 同率得点を振り分ける処理
                    TokutenBunpai(tokutenList, intJyuniCntList);

                    // 全マスターに件数を格納
                    foreach (SQL_SEL1018Unit record in sql1018)
                    {
                        // Lookups here rely on names registered from the fallback rows in the
                        // first loop.
                        if (!string.IsNullOrEmpty(record.KOJINSYOZOKUTIMEI))
                        {
                            SetJyuniCntList(
                                ((int)htbShuukeiInf[record.KOJINSYOZOKUTIMEI]),
                                intTaikoSyukeiJyuniCntMeisaiList, htbTaikoSyukeiJyuniCntMeisaiInf, tokutenList, record.JYUNI, record.CNT);
                        }
                    }

                    #endregion
                }

                // 最終的に描画用の大会●件数明細Listに格納
                SetTaikoList(intTaikoSyukeiJyuniCntMeisaiList, htbTaikoSyukeiJyuniCntMeisaiInf, tokutenList, intParamColumnIndex);
            }
            catch (Exception ex)
            {
                // 集計処理中に障害が発生しました。システム管理者に連絡してください。
                LogSender.SendTraceLog(TraceType.Error, ex);
            }
        }

        #endregion

    }
}
