#region ファイルの説明

// ----------------------
// ■ ファイルの説明
// ----------------------
// ［MN01400]競技会成績のメインフォーム
// ----------------------

#endregion

using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Data;
using MiteVio.DRADEBEX;
using MiteVio.DRADEBEX.CoreGadgets;
using MiteVio.DRADEBEX.CoreGadgets.DataAccess;
using MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators;
using MiteVio.DRADEBEX.CoreGadgets.PageBuilder;
using static MiteVio.DRADEBEX.CoreGadgets.PrimaryGears;
using MiteVio.DRADEBEX.CoreGadgets.Utilities;
using MiteVio.DRADEBEX.CoreGadgets.CodeMap;

namespace MiteVio.DRADEBEX.MN01400
{
    public partial class MN01400 : UserControl, IPage, IHostFunctionClient
    {

        #region メソッド

        #region 泰光戦表彰ページ共通処理
        /// <summary>
        /// 所属による集計行取得
        /// </summary>
        /// <remarks>泰光戦では、順位はならび順を表しているだけで、表彰等で使われているだけの状態です。
        /// そのため、順位が異常な数字になっていますので、正した数字でテーブルにセットします。</remarks>
        private void TaikosenSyozokuListRe()
        {
            // Adds a row to rDGV for each affiliation from the tournament query that the grid does
            // not yet show. Each added row has all four counts at 0, so affiliations without
            // results still appear. An exception stops the additions part way and is only logged,
            // so rows added before it stay in the grid.
            try
            {
                // 現在表示中の所属情報を保持
                List<int> lstDisplaingSyozoku = new List<int>();
                // Starts at int.MinValue so that the first SyukeiNo read from the grid replaces
                // it. New rows continue upward from the largest number found; for example, grid
                // numbers 3, 7 and 5 give new rows 8, 9 and so on.
                int intMaxSyukeiNo = int.MinValue;
                // Every grid row must carry a RowData in its Tag. Otherwise the cast or the member
                // access throws, and the catch below logs it before any row is added.
                foreach (DataGridViewRow dgvrTarget in rDGV.Rows)
                {
                    RowData rowData = (RowData)dgvrTarget.Tag;
                    // The codes collected here are compared with SYOZOKUNO below, so grid rows are
                    // matched by affiliation number, not by name.
                    lstDisplaingSyozoku.Add(rowData.Code);
                    if (intMaxSyukeiNo < rowData.SyukeiNo)
                    {
                        intMaxSyukeiNo = rowData.SyukeiNo;
                    }
                }

                // 全所属取得
                SQL_SEL1002 sqlSel1002 = OppositionTotal.ExecuteSQL_SEL1002(
                    new SQL_SEL1002Parameters
                    {
                        TAIKAINO = m_Taikaino,
                    });

                // 未表示の所属を追加
                foreach (SQL_SEL1002Unit sqlSel1002Unit in sqlSel1002)   // 簡素化によるループ処理およびListのLinqが難しいため
                {
                    // List.Contains is a linear search. The number is added to the list after each
                    // new row, so an affiliation that the query returns twice gets only one row.
                    if (!lstDisplaingSyozoku.Contains(sqlSel1002Unit.SYOZOKUNO))
                    {
                        intMaxSyukeiNo++;
                        // The label puts SYOZOKUMEI and SYOZOKUTIMEI on two lines. SYOZOKUNO is
                        // passed both as the row code and in the position that
                        // TaikosenBySyozokuRow fills with ResultItem.SORT.
                        AddShuukeiKekkaRow(sqlSel1002Unit.SYOZOKUMEI + "\r\n" + sqlSel1002Unit.SYOZOKUTIMEI
                                            , 0, 0, 0, 0, intMaxSyukeiNo, sqlSel1002Unit.SYOZOKUNO, sqlSel1002Unit.SYOZOKUMEI
                                            , sqlSel1002Unit.SYOZOKUTIMEI, sqlSel1002Unit.SYOZOKUNO, sqlSel1002Unit.SYOZOKUKANA);
                        lstDisplaingSyozoku.Add(sqlSel1002Unit.SYOZOKUNO);
                    }
                }
            }
            catch (Exception ex)
            {
                // Errors are logged and swallowed, so the caller gets no signal that the list may
                // be incomplete.
                LogSender.SendTraceLog(TraceType.Error, ex);
            }
        }

        /// <summary>
        /// 所属長による集計行取得
        /// </summary>
        /// <remarks>泰光戦では、順位はならび順を表しているだけで、表彰等で使われているだけの状態です。
        /// そのため、順位が異常な数字になっていますので、正した数字でテーブルにセットします。</remarks>
        private void TaikosenSyozokutiListRe()
        {
            // Uses the same scheme as TaikosenSyozokuListRe but keys on SYOZOKUTINO. A grid row's
            // Code is compared with SYOZOKUTINO, and missing entries are appended with only
            // SYOZOKUTIMEI as the label and empty name and kana.
            try
            {
                List<int> lstDisplaingSyozokuti = new List<int>();
                // As above, new rows are numbered upward from the largest SyukeiNo already in the
                // grid.
                int intMaxSyukeiNo = int.MinValue;
                foreach (DataGridViewRow dgvrTarget in rDGV.Rows)
                {
                    RowData rowData = (RowData)dgvrTarget.Tag;
                    lstDisplaingSyozokuti.Add(rowData.Code);
                    if (intMaxSyukeiNo < rowData.SyukeiNo)
                    {
                        intMaxSyukeiNo = rowData.SyukeiNo;
                    }
                }

                SQL_SEL1003 sqlSel1003 = OppositionTotal.ExecuteSQL_SEL1003(
                    new SQL_SEL1003Parameters
                    {
                        TAIKAINO = m_Taikaino,
                    });

                // 所属長存在チェック
                foreach (SQL_SEL1003Unit sqlSel1003Unit in sqlSel1003)   // 簡素化によるループ処理およびListのLinqが難しいため
                {
                    if (!lstDisplaingSyozokuti.Contains(sqlSel1003Unit.SYOZOKUTINO))
                    {
                        intMaxSyukeiNo++;
                        // PRINTNO goes in the position that other callers fill with
                        // ResultItem.SORT, so these rows carry their print number there rather
                        // than their code.
                        AddShuukeiKekkaRow(
                            sqlSel1003Unit.SYOZOKUTIMEI
                            , 0, 0, 0, 0, intMaxSyukeiNo, sqlSel1003Unit.SYOZOKUTINO, string.Empty,
                            sqlSel1003Unit.SYOZOKUTIMEI, sqlSel1003Unit.PRINTNO, string.Empty);
                        lstDisplaingSyozokuti.Add(sqlSel1003Unit.SYOZOKUTINO);
                    }
                }
            }
            catch (Exception ex)
            {
                // Any failure is logged only, and rows added before it remain.
                LogSender.SendTraceLog(TraceType.Error, ex);
            }
        }

        /// <summary>
        /// 個人所属長による集計行取得
        /// </summary>
        /// <remarks>泰光戦では、順位はならび順を表しているだけで、表彰等で使われているだけの状態です。
        /// そのため、順位が異常な数字になっていますので、正した数字でテーブルにセットします。</remarks>
        private void TaikosenKojinSyozokutiListRe()
        {
            // Here rows are matched by name, not number. The grid's SyozokutiMei values are
            // compared with KOJINSYOZOKUTIMEI, and each appended row gets int.MinValue as its
            // code.
            try
            {
                List<string> lstDisplaingKojinSyozokuti = new List<string>();
                int intMaxSyukeiNo = int.MinValue;
                foreach (DataGridViewRow dgvrTarget in rDGV.Rows)
                {
                    RowData rowData = (RowData)dgvrTarget.Tag;
                    // This collects the names already shown, whatever kind of row they belong to,
                    // so a name already present from another list is not added again.
                    lstDisplaingKojinSyozokuti.Add(rowData.SyozokutiMei);
                    if (intMaxSyukeiNo < rowData.SyukeiNo)
                    {
                        intMaxSyukeiNo = rowData.SyukeiNo;
                    }
                }

                SQL_SEL1004 sqlSel1004 = OppositionTotal.ExecuteSQL_SEL1004(
                    new SQL_SEL1004Parameters
                    {
                        TAIKAINO = m_Taikaino,
                    });

                // 所属長存在チェック
                int intOrderNo;
                // The order value is worked out for every entry with a name, before the duplicate
                // check. Only the first entry with a given name decides the value of the appended
                // row.
                foreach (SQL_SEL1004Unit sqlSel1004Unit in sqlSel1004)   // 簡素化によるループ処理およびListのLinqが難しいため
                {
                    // Entries with a null or empty name are skipped entirely: they add no row and
                    // are not recorded in the list.
                    if (!string.IsNullOrEmpty(sqlSel1004Unit.KOJINSYOZOKUTIMEI))
                    {
                        // int.MinValue is the only PRINTNO that fails this test. Such entries get
                        // int.MaxValue in the sort position instead; for example, PRINTNO 4 stays
                        // 4, while int.MinValue becomes int.MaxValue.
                        if (int.MinValue < sqlSel1004Unit.PRINTNO)
                        {
                            intOrderNo = sqlSel1004Unit.PRINTNO;
                        }
                        else
                        {
                            intOrderNo = int.MaxValue;
                        }
                        if (!lstDisplaingKojinSyozokuti.Contains(sqlSel1004Unit.KOJINSYOZOKUTIMEI))
                        {
                            intMaxSyukeiNo++;
                            // Both the label and the name argument are KOJINSYOZOKUTIMEI, and the
                            // name and kana positions stay empty.
                            AddShuukeiKekkaRow(
                                sqlSel1004Unit.KOJINSYOZOKUTIMEI
                                , 0, 0, 0, 0, intMaxSyukeiNo, int.MinValue, string.Empty,
                                sqlSel1004Unit.KOJINSYOZOKUTIMEI, intOrderNo, string.Empty);
                            lstDisplaingKojinSyozokuti.Add(sqlSel1004Unit.KOJINSYOZOKUTIMEI);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Errors are logged and swallowed here as in the other list methods.
                LogSender.SendTraceLog(TraceType.Error, ex);
            }
        }
        #endregion

        /// <summary>
        /// 所属得点リスト取得メソッド
        /// </summary>
        /// <returns>Hashtable - 順位別獲得得点リスト</returns>
        private Hashtable GetTokutenList()
        {
            // Maps a finishing place, taken from the setting key as an int, to the points that
            // place earns.
            Hashtable shozokuTokuten = new Hashtable();
            int tmpTokuten;

            // Reads every entry of the "Taiko" section of MissionSettings. Keys must parse as
            // integers: Convert.ToInt32 throws on any other text, and there is no catch in this
            // method, so the exception reaches the caller's catch.
            foreach (PrivateProfileValue oPrivateProfileValue in MissionSettings.GetSection("Taiko").Values)
            {
                if (!string.IsNullOrEmpty(oPrivateProfileValue.Value))
                {
                    tmpTokuten = To_Int(oPrivateProfileValue.Value);
                    // To_Int's int.MinValue result and zero points are both dropped, so a place
                    // worth nothing is absent from the table. For example, entries 1=10, 2=8 and
                    // 3=0 give {1:10, 2:8}.
                    if (tmpTokuten != int.MinValue && tmpTokuten != 0)
                    {
                        // Hashtable.Add throws on a repeated key, so two keys that convert to the
                        // same number, such as "1" and "01", make this method throw.
                        shozokuTokuten.Add(Convert.ToInt32(oPrivateProfileValue.Key), tmpTokuten);
                    }
                }
            }
            // Callers pass Count as the JYUNI query parameter. With the example above that is 2,
            // which equals the highest scoring place only when the keys run from 1 without gaps.
            return shozokuTokuten;
        }

        #region 泰光戦用の処理

        /// <summary>
        /// 順位取得
        /// </summary>
        /// <param name="TaikaiNo">対象の大会コード</param>
        /// <param name="KyogiNo">対象の競技コード</param> 
        /// <param name="ColIdx">集計対象の順位列名</param>
        private void TaikosenSyukeiBySyozoku(int TaikaiNo, int KyogiNo, int ColIdx)
        {
            // Scores one event by affiliation in two passes over the same result set. The first
            // pass counts finishers in each scoring place and makes sure every affiliation has a
            // grid row and a SyukeiNo. TokutenBunpai then gets the finished counts. The second
            // pass hands each row's SyukeiNo, place and count to SetJyuniCntList, and then
            // SetTaikoList writes into column ColIdx.
            try
            {
                // 配点リストを取得する
                Hashtable Tokuten = GetTokutenList();

                // List 初期化
                List<int> lstJyuniCnt = ClearJyuniCnt();

                // 順位取得
                SQL_SEL1010 sqlSel1010 = OppositionTotal.ExecuteSQL_SEL1010(
                     new SQL_SEL1010Parameters
                     {
                         TAIKAINO = TaikaiNo,
                         KYOGINO = KyogiNo,
                         ROUNDNO_FINAL = GenericCodeMap.GroupOf("RoundCode").GetValue("Final").Code,
                         SYUMOKUKUBUN_MIXED = GenericCodeMap.GroupOf("AthleticEvents").GetValue("Mixed").Code,
                         JYUNI = Tokuten.Count,
                     });

                // スポーツテスト成績取得
                SQL_SEL1016Parameters sqlSel1016Parameter;
                // Used only when the final-round query returns no items; SQL_SEL1016 then supplies
                // the rows instead.
                SQL_SEL1016 sqlSel1016;

                // 所属記録テーブル 登録用
                int intMaxSyukeiNo = int.MinValue;
                // Maps SYOZOKUNO to the SyukeiNo of its grid row. TaikosenBySyozokuRow fills it in
                // the first pass, and the second pass reads it.
                Hashtable shozokuLocationTable = new Hashtable();
                // ResultItem is used without new, which compiles only for a struct whose fields
                // are all assigned before use. Each loop sets all seven of its fields, so any
                // field added to ResultItem must be set in every loop below. It is passed by
                // value.
                ResultItem results;
                // lstJyuniCnt2 and htbJyuniCnt start empty and are filled only by SetJyuniCntList,
                // then read by SetTaikoList.
                List<int> lstJyuniCnt2 = new List<int>();
                Hashtable htbJyuniCnt = new Hashtable();
                if (sqlSel1010.Items.Length > 0)
                {
                    // rowData.JYUNI indexes lstJyuniCnt directly, so the list from ClearJyuniCnt
                    // must be longer than the highest scoring place. Places without points are not
                    // counted, but their affiliation still gets a grid row.
                    foreach (SQL_SEL1010Unit rowData in sqlSel1010)
                    {
                        // 得点取得対象かどうか確認
                        if (Tokuten.Contains(rowData.JYUNI))
                        {
                            // 順位別得点がある場合は
                            lstJyuniCnt[rowData.JYUNI] += rowData.CNT; // 人数
                        }

                        // 所属取得配列作成
                        results.JYUNI = rowData.JYUNI;
                        // SYOZOKUNO fills both NO and SORT.
                        results.NO = rowData.SYOZOKUNO;
                        results.TIMEI = rowData.SYOZOKUTIMEI;
                        results.CNT = rowData.CNT;
                        results.NAME = rowData.SYOZOKUMEI;
                        results.SORT = rowData.SYOZOKUNO;
                        results.KANA = rowData.SYOZOKUKANA;

                        // 所属別集計行列作成
                        TaikosenBySyozokuRow(shozokuLocationTable, results, ref intMaxSyukeiNo);
                    }

                    // 順位集計数値を作成(計算を行う)
                    TokutenBunpai(Tokuten, lstJyuniCnt);

                    // 順位集計数値を作成
                    foreach (SQL_SEL1010Unit rowData in sqlSel1010)
                    {
                        // The unboxing cast relies on the first pass having recorded every
                        // SYOZOKUNO. A missing key yields null, the cast throws, and the catch
                        // below logs it.
                        SetJyuniCntList((int)shozokuLocationTable[rowData.SYOZOKUNO], lstJyuniCnt2
                                            , htbJyuniCnt, Tokuten, rowData.JYUNI, rowData.CNT);
                    }

                    // 順位集計取得
                    SetTaikoList(lstJyuniCnt2, htbJyuniCnt, Tokuten, ColIdx);
                }
                else
                {
                    // スポーツテスト成績取得
                    sqlSel1016Parameter = new SQL_SEL1016Parameters();
                    // 引数を設定
                    sqlSel1016Parameter.TAIKAINO = TaikaiNo;
                    sqlSel1016Parameter.KYOGINO = KyogiNo;
                    // The fallback query gets the same place count as the main query.
                    sqlSel1016Parameter.JYUNI = Tokuten.Count;

                    // Any rows that come from this query take the same two passes as the main
                    // branch.
                    sqlSel1016 = OppositionTotal.ExecuteSQL_SEL1016(sqlSel1016Parameter);

                    // 全てを取得し集計
                    foreach (SQL_SEL1016Unit rowData in sqlSel1016)
                    {
                        // 得点取得対象かどうか確認
                        if (Tokuten.Contains(rowData.JYUNI))
                        {
                            // 順位別得点がある場合は
                            lstJyuniCnt[rowData.JYUNI] += rowData.CNT; // 人数
                        }

                        // 所属取得配列作成
                        results.JYUNI = rowData.JYUNI;
                        results.NO = rowData.SYOZOKUNO;
                        // SQL_SEL1016 rows carry no SYOZOKUTIMEI, so the second line of a new
                        // row's label stays empty.
                        results.TIMEI = string.Empty;
                        results.CNT = rowData.CNT;
                        results.NAME = rowData.SYOZOKUMEI;
                        results.SORT = rowData.SYOZOKUNO;
                        results.KANA = rowData.SYOZOKUKANA;

                        // スポーツテスト成績による所属別集計行列作成
                        TaikosenBySyozokuRow(shozokuLocationTable, results, ref intMaxSyukeiNo);
                    }

                    // 順位集計数値を作成(計算を行う)
                    TokutenBunpai(Tokuten, lstJyuniCnt);

                    // 順位集計数値を作成
                    foreach (SQL_SEL1016Unit rowData in sqlSel1016)
                    {
                        // The same cast rule applies: every SYOZOKUNO must already be in
                        // shozokuLocationTable from the loop above.
                        SetJyuniCntList((int)shozokuLocationTable[rowData.SYOZOKUNO], lstJyuniCnt2
                                            , htbJyuniCnt, Tokuten, rowData.JYUNI, rowData.CNT);
                    }

                    // 順位集計取得
                    SetTaikoList(lstJyuniCnt2, htbJyuniCnt, Tokuten, ColIdx);
                }
            }
            catch (Exception ex)
            {
                // Rows added in the first pass stay in the grid even if a later step fails.
                LogSender.SendTraceLog(TraceType.Error, ex);
            }
        }

        /// <summary>
        /// 順位取得(リレー用)
        /// </summary>
        /// <param name="intParamTaikaiNo">対象の大会コード</param>
        /// <param name="intParamKyougiNo">対象の競技コード</param> 
        /// <param name="intParamColumnIndex">集計対象の順位列インデックス</param>
        private void TaikosenSyukeiBySyozokuFor1954(int intParamTaikaiNo, int intParamKyougiNo, int intParamColumnIndex)
        {
            // Uses the same two-pass scoring as TaikosenSyukeiBySyozoku, but the main query
            // SQL_SELb766 also takes a KUMINO read from the final round's SQL_SEL0322 data.
            try
            {
                // 大会IDから組数を取得
                SQL_SEL0322 sqlSel0322Result = ProgramOrganization.ExecuteSQL_SEL0322(
                    new SQL_SEL0322Parameters
                    {
                        TAIKAINO = intParamTaikaiNo,
                        KYOGINO = intParamKyougiNo,
                        SUBNO = 0,
                        ROUNDNO = GenericCodeMap.GroupOf("RoundCode").GetValue("Final").Code,
                    });

                // Stays 1 when SQL_SEL0322 returns no rows.
                int kumiSuu = 1;
                foreach (SQL_SEL0322Unit sqlSel0322Unit in sqlSel0322Result)
                {
                    // Only the first row's KUMISUU is used. For example, a first row with KUMISUU
                    // 3 sends KUMINO = 3 to SQL_SELb766.
                    kumiSuu = sqlSel0322Unit.KUMISUU;
                    // 件数分だけ回す必要ないので
                    break;
                }

                // 配点リストを取得する
                Hashtable Tokuten = GetTokutenList();

                // List 初期化
                List<int> lstJyuniCnt = ClearJyuniCnt();

                // 順位取得
                SQL_SELb766 sqlSelb766 = OppositionTotal.ExecuteSQL_SELb766(
                     new SQL_SELb766Parameters
                     {
                         TAIKAINO = intParamTaikaiNo,
                         KYOGINO = intParamKyougiNo,
                         ROUNDNO_FINAL = GenericCodeMap.GroupOf("RoundCode").GetValue("Final").Code,
                         KUMINO = kumiSuu,
                         SYUMOKUKUBUN_MIXED = GenericCodeMap.GroupOf("AthleticEvents").GetValue("Mixed").Code,
                         JYUNI = Tokuten.Count,
                     });

                // スポーツテスト成績取得
                SQL_SEL1016Parameters sqlSel1016Parameter;
                SQL_SEL1016 sqlSel1016;

                // 所属記録テーブル 登録用
                int intMaxSyukeiNo = int.MinValue;
                Hashtable shozokuLocationTable = new Hashtable();
                ResultItem results;
                List<int> lstJyuniCnt2 = new List<int>();
                Hashtable htbJyuniCnt = new Hashtable();
                // With no SQL_SELb766 items, the code falls back to SQL_SEL1016 exactly as the
                // non-relay method does.
                if (sqlSelb766.Items.Length > 0)
                {
                    foreach (SQL_SELb766Unit rowData in sqlSelb766)
                    {
                        // 得点取得対象かどうか確認
                        if (Tokuten.Contains(rowData.JYUNI))
                        {
                            // 順位別得点がある場合は
                            lstJyuniCnt[rowData.JYUNI] += rowData.CNT; // 人数
                        }

                        // 所属取得配列作成
                        results.JYUNI = rowData.JYUNI;
                        results.NO = rowData.SYOZOKUNO;
                        results.TIMEI = rowData.SYOZOKUTIMEI;
                        results.CNT = rowData.CNT;
                        results.NAME = rowData.SYOZOKUMEI;
                        results.SORT = rowData.SYOZOKUNO;
                        results.KANA = rowData.SYOZOKUKANA;

                        // 所属別集計行列作成
                        TaikosenBySyozokuRow(shozokuLocationTable, results, ref intMaxSyukeiNo);
                    }

                    // 順位集計数値を作成(計算を行う)
                    TokutenBunpai(Tokuten, lstJyuniCnt);

                    // 順位集計数値を作成
                    foreach (SQL_SELb766Unit rowData in sqlSelb766)
                    {
                        // The unboxing cast requires every SYOZOKUNO to have been recorded in the
                        // first pass.
                        SetJyuniCntList((int)shozokuLocationTable[rowData.SYOZOKUNO], lstJyuniCnt2
                                            , htbJyuniCnt, Tokuten, rowData.JYUNI, rowData.CNT);
                    }

                    // 順位集計取得
                    SetTaikoList(lstJyuniCnt2, htbJyuniCnt, Tokuten, intParamColumnIndex);
                }
                else
                {
                    // スポーツテスト成績取得
                    sqlSel1016Parameter = new SQL_SEL1016Parameters();
                    // 引数を設定
                    sqlSel1016Parameter.TAIKAINO = intParamTaikaiNo;
                    sqlSel1016Parameter.KYOGINO = intParamKyougiNo;
                    sqlSel1016Parameter.JYUNI = Tokuten.Count;

                    sqlSel1016 = OppositionTotal.ExecuteSQL_SEL1016(sqlSel1016Parameter);

                    // 全てを取得し集計
                    foreach (SQL_SEL1016Unit rowData in sqlSel1016)
                    {
                        // 得点取得対象かどうか確認
                        if (Tokuten.Contains(rowData.JYUNI))
                        {
                            // 順位別得点がある場合は
                            lstJyuniCnt[rowData.JYUNI] += rowData.CNT; // 人数
                        }

                        // 所属取得配列作成
                        results.JYUNI = rowData.JYUNI;
                        results.NO = rowData.SYOZOKUNO;
                        // As in the non-relay fallback, new rows from this query have an empty
                        // second label line.
                        results.TIMEI = string.Empty;
                        results.CNT = rowData.CNT;
                        results.NAME = rowData.SYOZOKUMEI;
                        results.SORT = rowData.SYOZOKUNO;
                        results.KANA = rowData.SYOZOKUKANA;

                        // スポーツテスト成績による所属別集計行列作成
                        TaikosenBySyozokuRow(shozokuLocationTable, results, ref intMaxSyukeiNo);
                    }

                    // 順位集計数値を作成(計算を行う)
                    TokutenBunpai(Tokuten, lstJyuniCnt);

                    // 順位集計数値を作成
                    foreach (SQL_SEL1016Unit rowData in sqlSel1016)
                    {
                        // The same two-pass order applies: TokutenBunpai has already received the
                        // complete counts before this loop runs.
                        SetJyuniCntList((int)shozokuLocationTable[rowData.SYOZOKUNO], lstJyuniCnt2
                                            , htbJyuniCnt, Tokuten, rowData.JYUNI, rowData.CNT);
                    }

                    // 順位集計取得
                    SetTaikoList(lstJyuniCnt2, htbJyuniCnt, Tokuten, intParamColumnIndex);
                }
            }
            catch (Exception ex)
            {
                LogSender.SendTraceLog(TraceType.Error, ex);
            }
        }

        /// <summary>
        /// 順位取得(TIMERACE用)
        /// </summary>
        /// <param name="TaikaiNo">対象の大会コード</param>
        /// <param name="KyogiNo">対象の競技コード</param> 
        /// <param name="ColIdx">集計対象の順位列名</param>
        private void TaikosenSyukeiBySyozokuForTimerace(int TaikaiNo, int KyogiNo, int ColIdx)
        {
            // Calls SQL_SEL101a without a round code and has no fallback query. When the result is
            // empty, no row is added and SetTaikoList is not called.
            try
            {
                // 配点リストを取得する
                Hashtable Tokuten = GetTokutenList();

                // List 初期化
                List<int> lstJyuniCnt = ClearJyuniCnt();

                // TIMERACE取得処理用
                SQL_SEL101aParameters sqlSel101aParam = new SQL_SEL101aParameters();
                sqlSel101aParam.TAIKAINO = TaikaiNo;
                sqlSel101aParam.KYOGINO = KyogiNo;
                sqlSel101aParam.SYUMOKUKUBUN_MIXED = GenericCodeMap.GroupOf("AthleticEvents").GetValue("Mixed").Code;
                // Passes the same place count as the other scoring methods.
                sqlSel101aParam.JYUNI = Tokuten.Count;
                // 順位取得
                SQL_SEL101a sqlSel101a = OppositionTotal.ExecuteSQL_SEL101a(sqlSel101aParam);

                // 所属記録テーブル 登録用
                int intMaxSyukeiNo = int.MinValue;
                Hashtable shozokuLocationTable = new Hashtable();
                ResultItem results;
                List<int> lstJyuniCnt2 = new List<int>();
                Hashtable htbJyuniCnt = new Hashtable();
                if (sqlSel101a.Items.Length > 0)
                {
                    // TIMERACEの結果がある場合
                    foreach (SQL_SEL101aUnit rowData in sqlSel101a)
                    {
                        // 得点取得対象かどうか確認
                        if (Tokuten.Contains(rowData.JYUNI))
                        {
                            // 順位別得点がある場合は
                            lstJyuniCnt[rowData.JYUNI] += rowData.CNT; // 人数
                        }

                        // 所属取得配列作成
                        results.JYUNI = rowData.JYUNI;
                        results.NO = rowData.SYOZOKUNO;
                        results.TIMEI = rowData.SYOZOKUTIMEI;
                        results.CNT = rowData.CNT;
                        results.NAME = rowData.SYOZOKUMEI;
                        results.SORT = rowData.SYOZOKUNO;
                        results.KANA = rowData.SYOZOKUKANA;

                        // タイムレース成績による所属別集計行列作成
                        TaikosenBySyozokuRow(shozokuLocationTable, results, ref intMaxSyukeiNo);
                    }

                    // 順位集計数値を作成(計算を行う)
                    TokutenBunpai(Tokuten, lstJyuniCnt);

                    // 順位集計数値を作成
                    foreach (SQL_SEL101aUnit rowData in sqlSel101a)
                    {
                        // The cast relies on every SYOZOKUNO having been stored by
                        // TaikosenBySyozokuRow in the loop above.
                        SetJyuniCntList((int)shozokuLocationTable[rowData.SYOZOKUNO], lstJyuniCnt2
                                            , htbJyuniCnt, Tokuten, rowData.JYUNI, rowData.CNT);
                    }

                    // 順位集計取得
                    SetTaikoList(lstJyuniCnt2, htbJyuniCnt, Tokuten, ColIdx);
                }
            }
            catch (Exception ex)
            {
                LogSender.SendTraceLog(TraceType.Error, ex);
            }

        }

        /// <summary>
        /// 順位取得(リレー泰光戦用)
        /// </summary>
        /// <param name="intParamTaikaiNo">対象の大会コード</param>
        /// <param name="intParamSyukeiNo">対象の集計番号</param>
        /// <param name="intParamColumnIndex">取得対象の列インデックス</param>
        private void TaikosenSyukeiBySyozokuForAnyTimerace(int intParamTaikaiNo, int intParamSyukeiNo, int intParamColumnIndex)
        {
            // Selects results by the aggregation number intParamSyukeiNo instead of a competition
            // number. Like the timerace method, it has no fallback, so an empty result leaves
            // column intParamColumnIndex unwritten.
            try
            {
                // 配点リストを取得する
                Hashtable Tokuten = GetTokutenList();

                // List 初期化
                List<int> lstJyuniCnt = ClearJyuniCnt();

                // タイムレース取得処理用
                // 順位取得
                SQL_SEL101e sqlSel101e = OppositionTotal.ExecuteSQL_SEL101e(
                    new SQL_SEL101eParameters
                    {
                        TAIKAINO = intParamTaikaiNo,
                        SYUKEINO = intParamSyukeiNo,
                        JYUNI = Tokuten.Count,
                    });

                // 所属記録テーブル 登録用
                int intMaxSyukeiNo = int.MinValue;
                // Plays the same role as shozokuLocationTable in the other methods: it maps
                // SYOZOKUNO to SyukeiNo.
                Hashtable htbShozokuInf = new Hashtable();
                ResultItem results;
                List<int> lstJyuniCnt2 = new List<int>();
                Hashtable htbJyuniCnt = new Hashtable();
                if (sqlSel101e.Items.Length > 0)
                {
                    // TIMERACEの結果がある場合
                    foreach (SQL_SEL101eUnit rowData in sqlSel101e)
                    {
                        // 得点取得対象かどうか確認
                        if (Tokuten.Contains(rowData.JYUNI))
                        {
                            // 順位別得点がある場合は
                            lstJyuniCnt[rowData.JYUNI] += rowData.CNT; // 人数
                        }

                        // 所属取得配列作成
                        results.JYUNI = rowData.JYUNI;
                        results.NO = rowData.SYOZOKUNO;
                        results.NAME = rowData.SYOZOKUMEI;
                        results.KANA = rowData.SYOZOKUKANA;
                        results.TIMEI = rowData.SYOZOKUTIMEI;
                        results.CNT = rowData.CNT;
                        results.SORT = rowData.SYOZOKUNO;

                        // タイムレース成績による所属別集計行列作成
                        TaikosenBySyozokuRow(htbShozokuInf, results, ref intMaxSyukeiNo);
                    }

                    // 順位集計数値を作成(計算を行う)
                    TokutenBunpai(Tokuten, lstJyuniCnt);

                    // 順位集計数値を作成
                    foreach (SQL_SEL101eUnit rowData in sqlSel101e)
                    {
                        // A missing SYOZOKUNO key makes this cast throw, and the catch below logs
                        // it.
                        SetJyuniCntList((int)htbShozokuInf[rowData.SYOZOKUNO], lstJyuniCnt2
                                            , htbJyuniCnt, Tokuten, rowData.JYUNI, rowData.CNT);
                    }

                    // 順位集計取得
                    SetTaikoList(lstJyuniCnt2, htbJyuniCnt, Tokuten, intParamColumnIndex);
                }
            }
            catch (Exception ex)
            {
                LogSender.SendTraceLog(TraceType.Error, ex);
            }

        }

        /// <summary>
        /// 所属シートに表示する表の行データを作る
        /// </summary>
        /// <param name="htbParamShuukeiInf">所属情報格納HashTable</param>
        /// <param name="rimParamResultUnitData">取得データ</param>
        /// <param name="intMaxSyukeiNo">最大集計番号値</param>
        private void TaikosenBySyozokuRow(System.Collections.Hashtable htbParamShuukeiInf, ResultItem rimParamResultUnitData
                                            , ref int intMaxSyukeiNo)
        {
            // Finds the row number for an affiliation and records it in htbParamShuukeiInf. An
            // affiliation already in the table is left alone. One found in the grid by Code reuses
            // that row's SyukeiNo. Any other gets the next number past intMaxSyukeiNo, which the
            // ref parameter carries between calls, so numbers keep rising within one scoring run.
            try
            {
                // 所属ごとにまとめて表示する
                if (!htbParamShuukeiInf.Contains(rimParamResultUnitData.NO))
                {
                    bool bolFlg = true;
                    // The break stops at the first matching row, so the maximum may cover only the
                    // rows before it. A later call that finds no match scans every row, including
                    // rows just added, before raising the number.
                    foreach (DataGridViewRow dgvrTarget in rDGV.Rows)
                    {
                        RowData rowDate = (RowData)dgvrTarget.Tag;
                        if (intMaxSyukeiNo < rowDate.SyukeiNo)
                        {
                            intMaxSyukeiNo = rowDate.SyukeiNo;
                        }

                        // Matches on affiliation number only, so a row with the same Code added
                        // earlier, for example by TaikosenSyozokuListRe, is reused rather than
                        // duplicated.
                        if (rimParamResultUnitData.NO == rowDate.Code)
                        {
                            htbParamShuukeiInf.Add(rimParamResultUnitData.NO, rowDate.SyukeiNo);
                            bolFlg = false;
                            break;
                        }
                    }

                    // 該当無し
                    if (bolFlg)
                    {
                        // The number is raised even when no row is added, so an affiliation
                        // without a name gets a number that no row holds.
                        intMaxSyukeiNo++;
                        // 所属名がある場合
                        if (!string.IsNullOrEmpty(rimParamResultUnitData.NAME))
                        {
                            // TIMEI may be empty when the data came from SQL_SEL1016, which leaves
                            // only the name on the label.
                            AddShuukeiKekkaRow(
                                rimParamResultUnitData.NAME + "\r\n" + rimParamResultUnitData.TIMEI
                                , 0, 0, 0, 0, intMaxSyukeiNo, rimParamResultUnitData.NO, rimParamResultUnitData.NAME,
                                rimParamResultUnitData.TIMEI, rimParamResultUnitData.SORT, rimParamResultUnitData.KANA);
                        }

                        // This records the affiliation even when it has no name and no row was
                        // added. Its next occurrence then skips the grid scan, and its points go
                        // to no row.
                        htbParamShuukeiInf.Add(rimParamResultUnitData.NO, intMaxSyukeiNo);
                    }
                }
            }
            catch (Exception ex)
            {
                // A failure here leaves NO out of the table, so the caller's second-pass cast for
                // that affiliation then throws.
                LogSender.SendTraceLog(TraceType.Error, ex);
            }
        }

        #endregion

        #endregion
    }
}
