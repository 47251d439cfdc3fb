/*
 * Saves the grouping screen's group and lane assignments when the register button is pressed.
 * After checking that some row has a group or lane and that IsExecuteByDoubleKyougishaInf allows
 * it, it opens a transaction and walks the groups twice, from the highest number down. The first
 * pass updates or inserts lanes for groups in states other than Incomplete, Completed and
 * CompletedAll, and it is skipped for relays and road races. The second pass rebuilds Incomplete
 * groups: it keeps their wind and deviation data, deletes their rows and inserts them again.
 * Competitor deletions and additions, the lane range and the grouping state follow, then the
 * commit; record-sheet requests and the return to the previous screen run after it.
 */
using System;
using System.Collections;
using System.Windows.Forms;
using MiteVio.DRADEBEX.CoreGadgets;
using MiteVio.DRADEBEX.CoreGadgets.PageBuilder;
using MiteVio.DRADEBEX.CoreGadgets.DataAccess;
using MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators;
using MiteVio.DRADEBEX.CoreGadgets.CodeMap;
using MiteVio.DRADEBEX.CoreGadgets.MissionAssistant;
using MiteVio.DRADEBEX.CoreGadgets.MissionAssistant.ExtraImage;
using MiteVio.DRADEBEX.CoreGadgets.Utilities;
using MiteVio.DRADEBEX.ClientUtilities.SharedDataSchema;
using MiteVio.DRADEBEX.ClientUtilities;

namespace MiteVio.DRADEBEX.CM01700
{
    /// <summary>
    /// 組分け画面クラスです.
    /// </summary>
    public partial class CM01700 : UserControl, IPage, IHostFunctionClient
    {
        /// <summary>
        /// 登録ボタンを押すと発生します.
        /// </summary>
        private void OnClickButtonUniondivisionRegist()
        {
            // Shared by both passes: kekka holds the result value to insert, while uc and jc hold
            // what the two delete calls return, so they are reset for each group in the second
            // pass.
            decimal kekka = 0;
            int uc = 0;
            int jc = 0;
            // nomalHashTable is filled per group in the second pass from data read before
            // deletion; sigiHashTable serves the hurdle branch of the first pass. The same
            // instances are passed by ref each time.
            Hashtable nomalHashTable = new Hashtable();
            Hashtable sigiHashTable = new Hashtable();

            try
            {
                // 組入力チェック
                int i = 0;
                // Stops at the first row whose KUMI or LANE is not zero; i keeps that index after
                // the loop.
                for (i = 0; i < m_List.Count; i++)
                {
                    if (m_List[i].KUMI != 0 || m_List[i].LANE != 0)
                    {
                        // 組もしくはレーンが入力されているのをチェック
                        break;
                    }
                }

                // i reaches m_List.Count only when no row had a group or lane, including an empty
                // list (0 == 0); nothing is written in that case.
                if (i == m_List.Count)
                {
                    PrimaryGears.ShowWarning("CM01700_MSG01", "組分けがありません");
                    return;
                }

                // チームオーダー登録画面呼び出し要否チェック
                bool isTeamOrderExecute = false;
                // Relay and LongRelayRace need team order rows written per lane in the second
                // pass, and both also skip the first pass.
                if (m_Data.SYUMOKUKUBUN == AthleticEventMap.GetValue("Relay").Code ||
                    m_Data.SYUMOKUKUBUN == AthleticEventMap.GetValue("LongRelayRace").Code)
                {
                    isTeamOrderExecute = true;
                }

                // ロードレース変数
                bool isRoadRace = false;
                // Road races are excluded from the first pass only; the second pass handles them
                // like any other event.
                if (m_Data.SYUMOKUKUBUN == AthleticEventMap.GetValue("RoadRace").Code)
                {
                    isRoadRace = true;
                }

                #region 二種以上登録チェック

                // 二種以上登録の必要がある場合は処理をスキップします。
                if (!IsExecuteByDoubleKyougishaInf())
                {
                    // Returning here leaves before any database work or transaction is started.
                    return;
                }

                #endregion

                // Every write from here to Commit shares this scope. The return statements inside
                // the block leave without reaching Commit.
                using (TransactionScopeHolder scope = TransactionHelper.Scope)
                {
                    // 各番の組数更新（追加）
                    InsertAddKumiInf();

                    //ラウンド情報の組数更新
                    UpdateRoundKumiSuu();

                    // Counts down from KUMISU to 1, so the highest group number is handled first.
                    for (i = m_Data.KUMISU; 0 < i; i--)
                    {
                        // Relays and road races go straight to the second pass without any
                        // per-lane upsert.
                        if (!isTeamOrderExecute && !isRoadRace)
                        {
                            CM01700DataUnit[] gridDataList = GetLaneOrder(i);

                            // Groups with no rows in GetLaneOrder are passed over here.
                            if (0 < gridDataList.Length)
                            {
                                // 1つの組ごとに処理開始 　
                                int[] kumiKyogiFlg = m_KumiKyogiFlgList.Find(x => x[0] == i);

                                if (kumiKyogiFlg != null)
                                {
                                    // 空組判断
                                    if (gridDataList.Length == 0)
                                    {
                                        if (i < m_Data.KUMISU)
                                        {
                                            // 急遽空組になった項目を抜き取る
                                            PrimaryGears.ShowWarning("CM01700_MSG03", i.ToString() + "組が空組です");
                                            return;
                                        }
                                        else
                                        {
                                            // 空組でなかったら止める レーン数が1以上
                                            for (int j = 1; j < gridDataList.Length; j++)
                                            {
                                                if (m_List[j].LANE < 1)
                                                {
                                                    PrimaryGears.ShowWarning("CM01700_MSG04", "組のレーンが不正です");
                                                    return;
                                                }
                                            }
                                        }
                                    }

                                    // 組の最大レーン番号が入力されたレーン数を越えている場合
                                    if (IsLaneAri() && gridDataList[gridDataList.Length - 1].LANE > Convert.ToInt32(inputLaneNum.Text))
                                    {
                                        // エラー発生
                                        PrimaryGears.ShowWarning("CM01700_MSG05", "組のレーンが不正です");
                                        return;
                                    }

                                    #region クリアされた項目の除外

                                    //クリアされた項目を除外したいため 確定状態のものは更新しない

                                    if (!kumiKyogiFlg[1].Equals(GenericCodeMap.GroupOf("EventState").GetValue("Incomplete").Code) && !kumiKyogiFlg[1].Equals(GenericCodeMap.GroupOf("EventState").GetValue("Completed").Code) && !kumiKyogiFlg[1].Equals(GenericCodeMap.GroupOf("EventState").GetValue("CompletedAll").Code))
                                    {
                                        // Each row is looked up by tournament, event, sub number,
                                        // round, group and lane: an existing row gets its
                                        // competitor updated, otherwise a new row is inserted as
                                        // present.
                                        for (int k = 0; k < gridDataList.Length; k++)
                                        {
                                            // 組分けテーブルを検索して存在しているかどうか
                                            SQL_SELb771Parameters info = new SQL_SELb771Parameters
                                            {
                                                TAIKAINO = m_TaikaiNo,
                                                KYOGINO = m_Data.KYOGINO,
                                                SUBNO = m_Data.SUBNO,
                                                ROUNDNO = m_Data.ROUNDNO,
                                                KUMINO = i,
                                                LANE = gridDataList[k].LANE
                                            };
                                            // A returned table with at least one row means a
                                            // grouping row already exists for this lane.
                                            SQL_SELb771 result = ProgramOrganization.ExecuteSQL_SELb771(info);

                                            if (result.ResultSet.Tables[0].Rows.Count > 0)
                                            {
                                                // 存在している
                                                ProgramOrganization.ExecuteSQL_UPD0322(new SQL_UPD0322Parameters
                                                {
                                                    TAIKAINO = m_TaikaiNo,
                                                    KYOGINO = m_Data.KYOGINO,
                                                    SUBNO = m_Data.SUBNO,
                                                    ROUNDNO = m_Data.ROUNDNO,
                                                    KUMINO = i,
                                                    LANE = gridDataList[k].LANE,
                                                    KYOGISYANO = gridDataList[k].KYOGISYANO,
                                                });
                                            }
                                            else
                                            {
                                                // 存在していない
                                                SQL_INS0301Parameters keyInfo = new SQL_INS0301Parameters();
                                                // keyInfo is kept beyond the insert because
                                                // InsertResult and InsertResultSigi below take the
                                                // same key.
                                                keyInfo.TAIKAINO = m_TaikaiNo;
                                                keyInfo.KYOGINO = m_Data.KYOGINO;
                                                keyInfo.SUBNO = m_Data.SUBNO;
                                                keyInfo.ROUNDNO = m_Data.ROUNDNO;
                                                keyInfo.SYUKKETU = GenericCodeMap.GroupOf("Attendance")["Presence"].Code;
                                                keyInfo.KUMINO = i;
                                                keyInfo.LANE = gridDataList[k].LANE;
                                                keyInfo.KYOGISYANO = gridDataList[k].KYOGISYANO;
                                                ProgramOrganization.ExecuteSQL_INS0301(keyInfo);

                                                // 採用障害物競走か　競技種別＝障碍、または種目区分＝混成且つ、　競技区分＝障碍の場合
                                                if (m_Data.SYUMOKUKUBUN == AthleticEventMap.GetValue("JumpOfHeight").Code ||
                                                    m_Data.SYUMOKUKUBUN == AthleticEventMap.GetValue("Mixed").Code && m_Data.SUBSYUMOKUKUBUN == AthleticEventMap.GetValue("JumpOfHeight").Code)
                                                {
                                                    // 採用障害物競走の場合、一覧の備考列に誤差値設定処理(sigi)を呼出し処理を行う for 障害物のみ実行
                                                    SQL_DEL0602Parameters iKeyInfo = new SQL_DEL0602Parameters();
                                                    // The deviation data is read per group, so no lane
                                                    // or competitor is set on this key.
                                                    iKeyInfo.TAIKAINO = m_TaikaiNo;
                                                    iKeyInfo.KYOGINO = m_Data.KYOGINO;
                                                    iKeyInfo.SUBNO = m_Data.SUBNO;
                                                    iKeyInfo.ROUNDNO = m_Data.ROUNDNO;
                                                    iKeyInfo.KUMINO = i;

                                                    // With lo, mid and hi all -1 every one of the 96
                                                    // bits is set, which equals decimal.MaxValue,
                                                    // 79228162514264337593543950335, at scale 0.
                                                    kekka = new decimal(-1, -1, -1, false, 0);

                                                    InsertResult(keyInfo, kekka);

                                                    // The deviation data for the group is loaded into
                                                    // sigiHashTable before it is written for the new
                                                    // row.
                                                    GetSigiData(iKeyInfo, ref sigiHashTable);

                                                    InsertResultSigi(keyInfo, sigiHashTable);
                                                }

                                            }
                                        }
                                    }

                                    #endregion

                                }
                            }
                        }
                    }

                    // 成績.風力、備考.誤差情報を保持するの取得
                    for (i = m_Data.KUMISU; 0 < i; i--)
                    {
                        // 1つの組ごとに処理開始
                        CM01700DataUnit[] gridDataList = GetLaneOrder(i);

                        // 組番号で状態を取得
                        int[] kumiKyogiFlg = m_KumiKyogiFlgList.Find(x => x[0] == i);

                        // Groups with no state entry are skipped, and only groups in the
                        // Incomplete state are rebuilt below.
                        if (kumiKyogiFlg != null)
                        {
                            if (kumiKyogiFlg[1] == GenericCodeMap.GroupOf("EventState").GetValue("Incomplete").Code)
                            {
                                // 空組判断
                                if (gridDataList.Length == 0)
                                {
                                    //全体競技者リストが0件の場合しかない
                                    if (i == m_Data.KUMISU && i > 1)
                                    {
                                        //現在の組がラウンド情報の組数より大きい場合
                                        //余分な組を表示しているので補外にする 不要なのでアウト
                                        //一組以上ある場合は組数を減らす
                                        m_Data.KUMISU = m_Data.KUMISU - 1;
                                        // A trailing empty group above 1 is dropped by lowering
                                        // KUMISU. The loop keeps counting down with i, and the
                                        // lowered count is what the record-sheet loop after the
                                        // commit uses.
                                        continue;
                                    }

                                    // An empty group below the last one cannot be dropped, so
                                    // registration stops with a warning.
                                    if (i < m_Data.KUMISU)
                                    {
                                        // 急遽空組になった項目を抜き取る
                                        PrimaryGears.ShowWarning("CM01700_MSG03", i.ToString() + "組が空組です");
                                        return;
                                    }
                                    else
                                    {
                                        // 空組でなかったら止める
                                        for (int j = 1; j < gridDataList.Length; j++)
                                        {
                                            if (m_List[j].LANE < 1)
                                            {
                                                PrimaryGears.ShowWarning("CM01700_MSG04", "組のレーンが不正です");
                                                return;
                                            }
                                        }
                                    }
                                }

                                // 組の最大レーン番号が入力されたレーン数を越えている場合
                                if (IsLaneAri() && gridDataList[gridDataList.Length - 1].LANE > Convert.ToInt32(inputLaneNum.Text))
                                {
                                    // エラー発生
                                    PrimaryGears.ShowWarning("CM01700_MSG05", "組のレーンが不正です");
                                    return;
                                }

                                // Reset so that values from the previous group are not written
                                // into this one.
                                kekka = 0;
                                uc = 0;
                                jc = 0;
                                SQL_DEL0602Parameters keyInfo1 = new SQL_DEL0602Parameters();
                                keyInfo1.TAIKAINO = m_TaikaiNo;
                                keyInfo1.KYOGINO = m_Data.KYOGINO;
                                keyInfo1.SUBNO = m_Data.SUBNO;
                                keyInfo1.ROUNDNO = m_Data.ROUNDNO;
                                keyInfo1.KUMINO = i;

                                // Read before DEL0602 runs, because that delete removes the data
                                // being kept for reinsertion.
                                GetSigiData(keyInfo1, ref nomalHashTable);

                                // jc takes what the delete returns; only when it is above zero is
                                // the saved deviation data written back for each lane below.
                                jc = ResultRegistration.ExecuteSQL_DEL0602(keyInfo1);
                                SQL_DEL0601Parameters keyInfo2 = new SQL_DEL0601Parameters();
                                keyInfo2.TAIKAINO = m_TaikaiNo;
                                keyInfo2.KYOGINO = m_Data.KYOGINO;
                                keyInfo2.SUBNO = m_Data.SUBNO;
                                keyInfo2.ROUNDNO = m_Data.ROUNDNO;
                                keyInfo2.KUMINO = i;

                                // The wind value is taken before DEL0601 removes the group's
                                // results, and uc decides below whether that value is written back
                                // for each lane.
                                kekka = GetFuuryoku(keyInfo2);
                                uc = ResultRegistration.ExecuteSQL_DEL0601(keyInfo2);

                                // ランキングテーブル削除
                                ProgramOrganization.ExecuteSQL_DEL030e(new SQL_DEL030eParameters
                                {
                                    TAIKAINO = m_TaikaiNo,
                                    KYOGINO = m_Data.KYOGINO,
                                    SUBNO = m_Data.SUBNO,
                                    ROUNDNO = m_Data.ROUNDNO,
                                    KUMINO = i
                                });

                                // 削除できない競技者を対象テーブルから削除
                                ProgramOrganization.ExecuteSQL_DEL0301(new SQL_DEL0301Parameters
                                {
                                    TAIKAINO = m_TaikaiNo,
                                    KYOGINO = m_Data.KYOGINO,
                                    ROUNDNO = m_Data.ROUNDNO,
                                    SUBNO = m_Data.SUBNO,
                                    KUMINO = i
                                });

                                // 記録票管轄外以外は組分け管轄記録票(組分け)削除
                                if (m_Data.PREROUNDNO <= 0 && !CommonFunctions.IsRoad(m_Data.SYUMOKUKUBUN))
                                {
                                    // 記録票管轄外の場合は組分け管轄記録票の作成待ち行列を作成しない
                                    ProgramOrganization.ExecuteSQL_DEL0313(new SQL_DEL0313Parameters
                                    {
                                        TAIKAINO = m_TaikaiNo,
                                        KYOGINO = m_Data.KYOGINO,
                                        SUBNO = m_Data.SUBNO,
                                        ROUNDNO = m_Data.ROUNDNO,
                                        KUMINO = i
                                    });
                                }

                                // 組分けテーブル登録
                                SQL_INS0301Parameters keyInfo = new SQL_INS0301Parameters();
                                // One parameter object serves every lane; KYOGISYANO and LANE are
                                // overwritten on each pass of the loop below.
                                keyInfo.TAIKAINO = m_TaikaiNo;
                                keyInfo.KYOGINO = m_Data.KYOGINO;
                                keyInfo.SUBNO = m_Data.SUBNO;
                                keyInfo.ROUNDNO = m_Data.ROUNDNO;
                                keyInfo.SYUKKETU = GenericCodeMap.GroupOf("Attendance")["Presence"].Code;
                                keyInfo.KUMINO = i;

                                for (int j = 0; j < gridDataList.Length; j++)
                                {
                                    keyInfo.KYOGISYANO = gridDataList[j].KYOGISYANO;
                                    keyInfo.LANE = gridDataList[j].LANE;
                                    // Each row of the group is inserted again with the competitor
                                    // and lane taken from the grid.
                                    ProgramOrganization.ExecuteSQL_INS0301(keyInfo);

                                    // 記録票管轄外の場合は組分け管轄記録票の作成待ち行列を作成しない
                                    if (m_Data.PREROUNDNO <= 0 && !CommonFunctions.IsRoad(m_Data.SYUMOKUKUBUN))
                                    {
                                        // RANKING is taken from the grid row, so the queue keeps
                                        // the screen's ranking per lane.
                                        ProgramOrganization.ExecuteSQL_INS0311(new SQL_INS0311Parameters
                                        {
                                            TAIKAINO = m_TaikaiNo,
                                            KYOGINO = m_Data.KYOGINO,
                                            SUBNO = m_Data.SUBNO,
                                            ROUNDNO = m_Data.ROUNDNO,
                                            KUMINO = i,
                                            LANE = gridDataList[j].LANE,
                                            RANKING = gridDataList[j].RANKING
                                        });
                                    }

                                    // 競技者オーダーテーブルリスト登録
                                    if (isTeamOrderExecute)
                                    {
                                        // The team's stored order is located by matching the
                                        // lane's competitor number against TEAM_KYOGISYANO; a
                                        // result of -1 means no order exists and nothing is
                                        // written.
                                        int index = m_TeamOrderInfoList.FindIndex(x => x.TEAM_KYOGISYANO == gridDataList[j].KYOGISYANO);
                                        if (0 <= index)
                                        {
                                            SQL_INS0308Parameters teamorderInput =
                                                new SQL_INS0308Parameters()
                                                {
                                                    TAIKAINO = m_TaikaiNo,
                                                    KYOGINO = m_Data.KYOGINO,
                                                    SUBNO = m_Data.SUBNO,
                                                    ROUNDNO = m_Data.ROUNDNO,
                                                    KUMINO = i,
                                                    LANE = gridDataList[j].LANE
                                                };
                                            // SOUJUN is one-based: an order list of four members
                                            // yields rows 1 to 4 in list order.
                                            for (int k = 0; k < m_TeamOrderInfoList[index].ORDERLIST.Count; k++)
                                            {
                                                teamorderInput.SOUJUN = k + 1;
                                                teamorderInput.KYOGISYANO = m_TeamOrderInfoList[index].ORDERLIST[k];
                                                ProgramOrganization.ExecuteSQL_INS0308(teamorderInput);
                                            }
                                        }
                                    }

                                    // 結果登録
                                    if (uc > 0)
                                    {
                                        // Both result writes reuse keyInfo, so they take the lane
                                        // and competitor just inserted.
                                        InsertResult(keyInfo, kekka);
                                    }

                                    if (jc > 0)
                                    {
                                        InsertResultSigi(keyInfo, nomalHashTable);
                                    }
                                }

                                //出欠データを連動させる
                                RollCall.ExecuteSQL_UPD0407(new SQL_UPD0407Parameters
                                {
                                    TAIKAINO = m_TaikaiNo,
                                    KYOGINO = m_Data.KYOGINO,
                                    SUBNO = m_Data.SUBNO,
                                    ROUNDNO = m_Data.ROUNDNO,
                                    KUMINO = i,
                                    ROLLCALLFLG = GenericCodeMap.GroupOf("RollCallState")["Default"].Code
                                });
                            }
                        }
                    }

                    // 削除対象の競技者が存在する場合のみ削除処理
                    if (m_DeleteList.Count > 0)
                    {
                        // 混成の場合は、登録した競技者はそのまま残す
                        if (m_Data.SYUMOKUKUBUN != AthleticEventMap.GetValue("Mixed").Code)
                        {
                            // Only tournament and event are set, so each DEL030f call is keyed by
                            // competitor within the event and not by round or group.
                            SQL_DEL030fParameters iKeyInfo = new SQL_DEL030fParameters();
                            iKeyInfo.TAIKAINO = m_TaikaiNo;
                            iKeyInfo.KYOGINO = m_Data.KYOGINO;

                            // 競技者数が1以下の場合か、予選かどうか
                            SQL_SEL0337 count = ProgramOrganization.ExecuteSQL_SEL0337(new SQL_SEL0337Parameters { TAIKAINO = m_TaikaiNo, KYOGINO = m_Data.KYOGINO, SUBNO = m_Data.SUBNO });
                            // Deletes outright when SEL0337 returns exactly one item or the round
                            // is FirstPreliminary; otherwise the deletion depends on the SEL0336
                            // count.
                            if(count.Items.Length == 1 || m_Data.ROUNDNO == GenericCodeMap.GroupOf("RoundCode").GetValue("FirstPreliminary").Code )
                            {
                                foreach (CM01700DataUnit deleteInf in m_DeleteList)
                                {
                                    iKeyInfo.KYOGISYANO = deleteInf.KYOGISYANO;
                                    ProgramOrganization.ExecuteSQL_DEL030f(iKeyInfo);
                                }
                            }
                            else
                            {
                                // 競技者数が1以上なら参照のみで非登録のみ削除。
                                SQL_SEL0336 resultCount = ProgramOrganization.ExecuteSQL_SEL0336(new SQL_SEL0336Parameters { TAIKAINO = m_TaikaiNo, KYOGINO = m_Data.KYOGINO, SUBNO = m_Data.SUBNO });
                                // Entries are deleted only when the first row of SEL0336 reports a
                                // count of zero.
                                if (resultCount[0].COUNT == 0)
                                {
                                    foreach (CM01700DataUnit deleteInf in m_DeleteList)
                                    {
                                        iKeyInfo.KYOGISYANO = deleteInf.KYOGISYANO;
                                        ProgramOrganization.ExecuteSQL_DEL030f(iKeyInfo);
                                    }
                                }
                            }
                        }

                        // 競技者情報の削除
                        foreach (CM01700DataUnit deleteInf in m_DeleteList)
                        {
                            // Only entries flagged IS_DELETE_FOR_KIROKUARI are removed here, keyed
                            // by their own group and lane rather than by a loop variable.
                            if (deleteInf.IS_DELETE_FOR_KIROKUARI)
                            {
                                ProgramOrganization.ExecuteSQL_DEL017b(new SQL_DEL017bParameters
                                {
                                    TAIKAINO = m_TaikaiNo,
                                    KYOGINO = m_Data.KYOGINO,
                                    SUBNO = m_Data.SUBNO,
                                    ROUNDNO = m_Data.ROUNDNO,
                                    KUMINO = deleteInf.KUMI,
                                    LANE = deleteInf.LANE,
                                    KYOGISYANO = deleteInf.KYOGISYANO
                                });
                            }
                        }
                    }

                    // 競技者が存在する場合のみ競技者データ追加
                    if (m_AddKyogisyaList.Count > 0)
                    {
                        // New competitors start with KIROKU, KIROKUFLG and OPENFLG at zero.
                        SQL_INS0304Parameters iKeyInfo = new SQL_INS0304Parameters();
                        iKeyInfo.TAIKAINO = m_TaikaiNo;
                        iKeyInfo.KYOGINO = m_Data.KYOGINO;
                        iKeyInfo.KIROKU = 0;
                        iKeyInfo.KIROKUFLG = 0;
                        iKeyInfo.OPENFLG = 0;

                        SQL_SEL0331Parameters keyInfo = new SQL_SEL0331Parameters();
                        keyInfo.TAIKAINO = m_TaikaiNo;
                        keyInfo.KYOGINO = m_Data.KYOGINO;

                        foreach (CM01700AndCM05000Data addKyogisyaInf in m_AddKyogisyaList)
                        {
                            // 指定した競技者情報を抽出する
                            keyInfo.KYOGISYANO = addKyogisyaInf.KYOGISYANO;
                            SQL_SEL0331 result = ProgramOrganization.ExecuteSQL_SEL0331(keyInfo);
                            // A competitor is inserted only when SEL0331 returns a row whose COUNT
                            // is zero; an empty result inserts nothing.
                            if (result.Items.Length > 0 && result.Items[0].COUNT == 0)
                            {
                                // 存在していない場合のみ競技者情報追加
                                iKeyInfo.KYOGISYANO = addKyogisyaInf.KYOGISYANO;
                                ProgramOrganization.ExecuteSQL_INS0304(iKeyInfo);
                            }
                        }
                    }

                    // レーンが有りの場合は、開始レーン番号と使用レーン数を取得する
                    if (IsLaneAri())
                    {
                        // Stores the start lane and the lane count. For example, start 2 and input
                        // 8 give 8 - 2 + 1 = 7 lanes.
                        SQL_UPD0307Parameters lanekeyInfo = new SQL_UPD0307Parameters();
                        lanekeyInfo.TAIKAINO = m_TaikaiNo;
                        lanekeyInfo.KYOGINO = m_Data.KYOGINO;
                        lanekeyInfo.SUBNO = m_Data.SUBNO;
                        lanekeyInfo.ROUNDNO = m_Data.ROUNDNO;
                        lanekeyInfo.KAISILANE = inputStartLane.Text;
                        lanekeyInfo.LANESUU = Convert.ToInt32(inputLaneNum.Text) - Convert.ToInt32(inputStartLane.Text) + 1;

                        ProgramOrganization.ExecuteSQL_UPD0307(lanekeyInfo);
                    }

                    // 組分け状態を完了に変更してあげる
                    UpdateKumiwakeFlg(GenericCodeMap.GroupOf("GroupingState").GetValue("CompletedAll").Code);

                    //未組分管轄の競技者テーブルを行う
                    IsExecuteByMiKumiwakeKyougishaInf();

                    // Only after this call do the steps below run, so printing, press and
                    // record-sheet requests never follow a registration that stopped early.
                    DataAccessClient.Commit();
                }

                // 最終回戦履歴呼出のフラグがONの場合のみ成績表(PDA)呼出
                if (m_IsLastKonsei || m_IsLastSyogakuseiCombined || m_Data.PREROUNDNO > 0)
                {
                    // Runs for the last mixed or combined round, or for any round that has a
                    // previous round.
                    this.ExecutePrintWatch();
                }

                // 組編成の保存後にプレス処理
                this.ExecutePress();

                // 組分け記録票
                {
                    // 組毎に作成
                    for (int kyogiGroup = 1; kyogiGroup < m_Data.KUMISU + 1; kyogiGroup++)
                    {
                        ExtraImageRecorder.RequestToCreateMHtml(RequestType.Grouping, m_Data.KYOGINO, m_Data.SUBNO, m_Data.ROUNDNO, kyogiGroup);
                        // 多分マラソンシールを作成
                        if (m_Data.SYUMOKUKUBUN == AthleticEventMap.GetValue("LongRelayRace").Code)
                        {
                            SQL_SEL0335Parameters sql_SEL0335Param = new SQL_SEL0335Parameters();
                            // This query is keyed by CompetitionBundler.Current.Number, while the
                            // other queries here use m_TaikaiNo.
                            sql_SEL0335Param.TAIKAINO = CompetitionBundler.Current.Number;
                            sql_SEL0335Param.KYOGINO = m_Data.KYOGINO;
                            SQL_SEL0335 sql_SEL0335Result = ProgramOrganization.ExecuteSQL_SEL0335(sql_SEL0335Param);

                            foreach (SQL_SEL0335Unit sql_SEL0335Data in sql_SEL0335Result)
                            {
                                // For LongRelayRace, one extra request is made for each ID that
                                // SEL0335 returns, for every group.
                                ExtraImageRecorder.RequestToCreateMHtml(RequestType.Grouping, m_Data.KYOGINO, m_Data.SUBNO, m_Data.ROUNDNO, kyogiGroup, sql_SEL0335Data.ID);
                            }
                        }
                    }
                    // インデックス出力
                    ExtraImageRecorder.RequestToCreateMHtmlIndex(RequestType.Grouping);
                }

                // 条件保存処理
                SaveKumiewakeJouken();

                // 呼出し元に戻る
                PrimaryGears.RequestBackToPrevious();
            }
            catch (Exception ex)
            {
                // The exception is logged and not rethrown, so RequestBackToPrevious is skipped
                // and the screen stays open.
                LogSender.SendTraceLog(TraceType.Error, ex);
            }
            finally
            {
                nomalHashTable = null;
            }
        }
    }
}
