/*
 * Handles the button, key and focus events of the CM01700 group and lane page: adding an athlete
 * to a lane through the CM05000 dialog, removing an athlete, inserting an empty lane, adding a
 * group, and starting athlete searches. The handlers share page state: the last clicked grid and
 * group number, m_KumiKyogiFlgList with each group's state code, the working list m_List, and the
 * pending change lists m_AddKyogisyaList, m_DeleteList and m_AddKumiList. Lane edits fetch one
 * group's entries as an array, shift LANE values on them, then re-sort m_List and redraw with
 * SetKumiwakeDataGridViewFor1940. Before an athlete or lane edit, the group's state and recorded
 * results are checked, and groups with results allow only limited changes. Exceptions in most
 * handlers are written to the trace log instead of being shown.
 */
using System;
using System.Windows.Forms;
using MiteVio.DRADEBEX.CoreGadgets;
using MiteVio.DRADEBEX.CoreGadgets.CodeMap;
using MiteVio.DRADEBEX.CoreGadgets.DataAccess;
using MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators;
using MiteVio.DRADEBEX.CoreGadgets.PageBuilder;
using MiteVio.DRADEBEX.CoreGadgets.Utilities;
using MiteVio.DRADEBEX.ClientUtilities.SharedDataSchema;

namespace MiteVio.DRADEBEX.CM01700 {
    /// <summary>
    /// 組別_記録なし画面クラスです。
    /// </summary>
    public partial class CM01700 : UserControl, IPage, IHostFunctionClient {
        #region Start ButtonEvent
        /// <summary>
        /// Adds an athlete at the selected lane of the last clicked group by opening the CM05000
        /// dialog. It then checks the returned lane against the lane count and existing records,
        /// records the pending addition, and refreshes the grid. When a check fails it warns and
        /// calls itself with this as sender, which reopens the dialog for the same selected row.
        /// </summary>
        private void OnClickButtonAddKyogisya(object sender, EventArgs e) {
            try {
                // 最後に選択された組によるチェック
                if ((m_LastClickKumi == 0)
                        || (m_LastClickGrid == null)
                        || (m_LastClickGrid.SelectedRows.Count == 0)) {
                    return;
                }

                // 現在選択されている組がリストに存在するか確認
                int[] kodo = m_KumiKyogiFlgList.Find(n => n[0] == m_LastClickKumi);
                if (kodo == null) {
                    // ﾒｯｾｰｼﾞ表示
                    MiteVio.DRADEBEX.CoreGadgets.PrimaryGears.ShowWarning("CM01700_MSG00", "組数が" + m_Data.KUMISU + "のため、" + m_LastClickKumi + "組は編集できません");
                    return;
                }
                // These checks run only when the group is not Incomplete. Relay, long relay and
                // road race groups are then locked outright, while other events are locked only in
                // the Completed or CompletedAll state. Any other state falls through and the add
                // continues.
                if (kodo[1] != GenericCodeMap.GroupOf("EventState").GetValue("Incomplete").Code) {
                    if (m_Data.SYUMOKUKUBUN == AthleticEventMap.GetValue("Relay").Code
                     || m_Data.SYUMOKUKUBUN == AthleticEventMap.GetValue("LongRelayRace").Code
                     || m_Data.SYUMOKUKUBUN == AthleticEventMap.GetValue("RoadRace").Code) {
                        MiteVio.DRADEBEX.CoreGadgets.PrimaryGears.ShowWarning("CM01700_MSG00", "この組は競技結果が入力されています。");
                        return;
                    } else if (kodo[1].Equals(GenericCodeMap.GroupOf("EventState").GetValue("Completed").Code) ||
                               kodo[1].Equals(GenericCodeMap.GroupOf("EventState").GetValue("CompletedAll").Code)) {
                        MiteVio.DRADEBEX.CoreGadgets.PrimaryGears.ShowWarning("CM01700_MSG00", "この組は競技結果が確定されています。");
                        return;
                    }

                    // Compared with the sender because the retry calls pass this, so the high-jump
                    // notice appears only on the first pass.
                    if (sender.Equals(this.buttonAddKyogisya)) {
                        // 高さの跳躍種目の場合は注意ﾒｯｾｰｼﾞを表示
                        if (this.m_Data.SYUMOKUKUBUN == AthleticEventMap.GetValue("JumpOfHeight").Code
                         || (this.m_Data.SYUMOKUKUBUN == AthleticEventMap.GetValue("Mixed").Code
                          && this.m_Data.SUBSYUMOKUKUBUN == AthleticEventMap.GetValue("JumpOfHeight").Code)) {
                            // Informational only: it warns that an athlete placed into a high-jump
                            // group that already has records cannot later be removed with this
                            // screen's delete function. It does not stop the add.
                            MiteVio.DRADEBEX.CoreGadgets.PrimaryGears.ShowInformation("CM01700_MSG99", "設定対象とする競技者には十分にご注意ください。" + "\r\n" +
                                                                                                         "※「高さの跳躍種目」においては、「既に記録がある組」に対し競技者を" + "\r\n　" +
                                                                                                         "新たにレーン設定した場合、その後に修正目的等でこの画面内にある" + "\r\n　" +
                                                                                                         "「削除機能」を使用しての削除処理が行えません。");
                        }
                    }
                }

                DataGridViewRow selRow = m_LastClickGrid.SelectedRows[0];
                // The first grid column holds the selected row's lane number, which is proposed to
                // the dialog as the target lane.
                int currentLane = Convert.ToInt32(selRow.Cells[0].Value);

                // 参照呼出し
                SharedData retShared = MiteVio.DRADEBEX.CoreGadgets.PrimaryGears.GetSharedData("CM05000");
                CM01700AndCM05000Data data = new CM01700AndCM05000Data();
                data.KUMI = this.m_LastClickKumi;
                data.LANE = currentLane;
                data.SYUMOKUKUBUN = this.m_Data.SYUMOKUKUBUN;

                // The dialog reads its input from the Volatilly keys of the CM05000 shared data.
                // On OK, the same DATA key holds the chosen athlete together with the group and
                // lane picked in the dialog.
                retShared.Volatilly.SetValue("DATA", data);
                retShared.Volatilly.SetValue("FROM_YOBIDASHI_FLAG", true);
                retShared.Volatilly.SetValue("LIST", this.m_List);

                retShared.Volatilly.SetValue("KYOGINO", m_Data.KYOGINO);

                DialogResult ret = MiteVio.DRADEBEX.CoreGadgets.PrimaryGears.ShowDialog("CM05000");
                // Any result other than OK leaves the page unchanged.
                if (ret == DialogResult.OK) {
                    SharedData shrd = MiteVio.DRADEBEX.CoreGadgets.PrimaryGears.GetSharedData("CM05000");
                    CM01700AndCM05000Data CM01700AndCM05000Ret = shrd.Volatilly["DATA"] as CM01700AndCM05000Data;
                    // A missing value under DATA, or one of another type, ends the add with no
                    // change.
                    if (CM01700AndCM05000Ret == null) {
                        return;
                    }
                    // The dialog's result is copied field by field into a new unit. The record,
                    // flag and rank fields are filled further down.
                    CM01700DataUnit CM01700Data_Work = new CM01700DataUnit();
                    #region 格納
                    CM01700Data_Work.KYOGISYANO = CM01700AndCM05000Ret.KYOGISYANO;
                    CM01700Data_Work.KYOGISYAMEI = CM01700AndCM05000Ret.KYOGISYAMEI;
                    CM01700Data_Work.KYOGISYAKANA = CM01700AndCM05000Ret.KYOGISYAKANA;
                    CM01700Data_Work.KUMI = CM01700AndCM05000Ret.KUMI;
                    CM01700Data_Work.LANE = CM01700AndCM05000Ret.LANE;
                    CM01700Data_Work.GAKUNEN = CM01700AndCM05000Ret.GAKUNEN;
                    CM01700Data_Work.SEINEN = CM01700AndCM05000Ret.SEINEN;
                    CM01700Data_Work.NUMBER1 = CM01700AndCM05000Ret.NUMBER1;
                    CM01700Data_Work.NUMBER2 = CM01700AndCM05000Ret.NUMBER2;
                    CM01700Data_Work.SYOZOKUNO = CM01700AndCM05000Ret.SYOZOKUNO;
                    CM01700Data_Work.SYOZOKUMEI = CM01700AndCM05000Ret.SYOZOKUMEI;
                    CM01700Data_Work.SYOZOKUTINO = CM01700AndCM05000Ret.SYOZOKUTINO;
                    CM01700Data_Work.SYOZOKUTIMEI = CM01700AndCM05000Ret.SYOZOKUTIMEI;
                    CM01700Data_Work.KOJINSYOZOKUTIMEI = CM01700AndCM05000Ret.KOJINSYOZOKUTIMEI;
                    #endregion
                    // The group's entries are checked and shifted through this array, and entries
                    // with KYOGISYANO 0 are treated as empty lanes below. With lanes on, the size
                    // is capped: 9 lanes starting at lane 2 give 9 - 2 + 1 = 8.
                    CM01700DataUnit[] aryCM01700Data_LaneInf = null;
                    if (IsLaneAri()) {
                        // レーン数 - 開始レーン数 + 1 = 最大レーン数（上限値）
                        aryCM01700Data_LaneInf = GetLaneOrderAndBlank(CM01700Data_Work.KUMI, inputLaneNum.Value - inputStartLane.Value + 1);
                    } else {
                        aryCM01700Data_LaneInf = GetLaneOrderAndBlank(CM01700Data_Work.KUMI);
                    }

                    // When the group already has records, an athlete may only be placed into an
                    // empty lane.
                    bool bIsKirokuAri = IsKirokuAriByKumiNo(CM01700Data_Work.KUMI);

                    if (IsLaneAri()) {
                        // A lane before the start lane is refused, and the dialog reopens through
                        // the recursive call.
                        if (CM01700Data_Work.LANE < inputStartLane.Value) {
                            PrimaryGears.ShowWarning("CM01700_MSG00", "レーンが開始レーンよりも前に設定されています");
                            OnClickButtonAddKyogisya(this, EventArgs.Empty);
                            return;
                        }

                        // isKuria becomes true only when the chosen lane matches an entry whose
                        // KYOGISYANO is 0, an empty slot that takes the athlete without shifting
                        // anyone.
                        bool isKuria = false;
                        for (int i = 0; i < aryCM01700Data_LaneInf.Length; i++) {
                            if (aryCM01700Data_LaneInf[i].LANE == CM01700Data_Work.LANE) {
                                if (0 == aryCM01700Data_LaneInf[i].KYOGISYANO) {
                                    isKuria = true;
                                    break;
                                }
                            }
                        }

                        // When the chosen slot is occupied and the last entry is occupied at a
                        // lane of at least inputLaneNum - 1, a shift would pass the lane count.
                        // For example, with 8 lanes and the last athlete in lane 7, 8 - 1 < 7 + 1
                        // holds and the add is refused.
                        if (!isKuria && ((inputLaneNum.Value - 1) < aryCM01700Data_LaneInf[aryCM01700Data_LaneInf.Length - 1].LANE + 1 && aryCM01700Data_LaneInf[aryCM01700Data_LaneInf.Length - 1].KYOGISYANO != 0)) {
                                PrimaryGears.ShowWarning("CM01700_MSG00", "レーン数をオーバーするためこれ以上追加は行えません");
                                OnClickButtonAddKyogisya(this, EventArgs.Empty);
                            return;
                        }

                        // A group with records accepts only empty slots. Here the chosen lane is
                        // either past the last entry's lane or already taken, and each case gets
                        // its own warning before the retry.
                        if (bIsKirokuAri && !isKuria) {
                            // ここで指定したレーンがレーン数をオーバーしていたらダメ
                            if (aryCM01700Data_LaneInf[aryCM01700Data_LaneInf.Length - 1].LANE < CM01700Data_Work.LANE) {
                                PrimaryGears.ShowWarning("CM01700_MSG00", "レーン数をオーバーするためこれ以上追加は行えません。" + "\r\n" + "指定したレーン (" + CM01700Data_Work.LANE.ToString() + ") 。");
                                OnClickButtonAddKyogisya(this, EventArgs.Empty);
                                return;
                            }
                        
                            // ここで指定したレーンにすでに競技者がいたらダメ
                            PrimaryGears.ShowWarning("CM01700_MSG00", "指定したレーン (" + CM01700Data_Work.LANE.ToString() + ") には既に競技者が設定されています。" + "\r\n" +
                                "記録がある組への競技者呼出は、空きレーンにのみ行えます。");
                            OnClickButtonAddKyogisya(this, EventArgs.Empty);
                            return;
                        }
                    } else { // IsLaneAri() が false
                        if (bIsKirokuAri) {
                            // ここで指定したレーンにすでに競技者がいたらダメ
                            bool isKirokuAri = false;
                            // Here isKirokuAri ends false when the chosen lane matches an occupied
                            // entry, because the loop breaks; otherwise each pass sets it to true.
                            // A false value triggers the warning and the retry.
                            for (int i = 0; i < aryCM01700Data_LaneInf.Length; i++) {
                                if (aryCM01700Data_LaneInf[i].LANE == CM01700Data_Work.LANE) {
                                    if (0 != aryCM01700Data_LaneInf[i].KYOGISYANO) {
                                        isKirokuAri = false;
                                        break;
                                    }
                                }
                                isKirokuAri = true;
                            }

                            if (!isKirokuAri) {
                                PrimaryGears.ShowWarning("CM01700_MSG00", "指定したレーン (" + CM01700Data_Work.LANE.ToString() + ") には既に競技者が設定されています。" + "\r\n" +
                                    "記録がある組への競技者呼出は、空きレーンにのみ行えます。");
                                OnClickButtonAddKyogisya(this, EventArgs.Empty);
                                return;
                            }
                        }
                    }
                                        
                    #region 種目区分が駅伝(30)、中距離(31)以外の場合、追加競技者リストに呼出し競技者追加処理
                    // Relay and long relay athletes are not tracked in m_AddKyogisyaList. For
                    // other events, a pending deletion of the same athlete is dropped from
                    // m_DeleteList first, so deleting and then re-adding an athlete leaves only
                    // the addition.
                    if (m_Data.SYUMOKUKUBUN != AthleticEventMap.GetValue("Relay").Code
                     && m_Data.SYUMOKUKUBUN != AthleticEventMap.GetValue("LongRelayRace").Code) {
                        int n = m_DeleteList.FindIndex(cm01700 => cm01700.KYOGISYANO == CM01700AndCM05000Ret.KYOGISYANO);
                        if (n != -1) {
                            m_DeleteList.RemoveAt(n);
                        }
                        m_AddKyogisyaList.Add(CM01700AndCM05000Ret);
                    }
                    #endregion
                    
                    #region 挿入するレーン位置の検索し、挿入場所より上階層の歯抜け情報を下へ下す
                    // Makes room at the chosen lane. Entries at higher lanes move up by one, and
                    // an occupied entry at the chosen lane moves up too. An empty entry at that
                    // lane stops the loop, so the athlete takes the blank and entries after it in
                    // the array keep their lanes. Example: lanes 3, 4 and 5 are occupied and the
                    // athlete goes to 4, so 4 becomes 5, 5 becomes 6, and lane 3 is untouched.
                    for (int i = 0; i < aryCM01700Data_LaneInf.Length; i++) {
                        if (aryCM01700Data_LaneInf[i].LANE > CM01700Data_Work.LANE) {
                            aryCM01700Data_LaneInf[i].LANE = aryCM01700Data_LaneInf[i].LANE + 1;
                        } else if (aryCM01700Data_LaneInf[i].LANE == CM01700Data_Work.LANE) {
                            if (aryCM01700Data_LaneInf[i].KYOGISYANO != 0) {
                                aryCM01700Data_LaneInf[i].LANE = aryCM01700Data_LaneInf[i].LANE + 1;
                            } else {
                                break;
                            }                            
                        }
                    }
                    #endregion

                    // ROUNDNO=0で登録時、SEL0332で基データ1件取
                    if (m_Data.PREROUNDNO <= 0) {
                        SQL_SEL0332 _SQL_SEL0332 = ProgramOrganization.ExecuteSQL_SEL0332(new SQL_SEL0332Parameters {
                            TAIKAINO = this.m_TaikaiNo,
                            KYOGINO = m_Data.KYOGINO,
                            KYOGISYANO = CM01700Data_Work.KYOGISYANO
                        });
                        // Values are copied only when exactly one row comes back; with none or
                        // several, the unit keeps its defaults. A KIROKUFLG of int.MinValue is
                        // stored as 0, and EXTEND2 gets the flag as text.
                        if (_SQL_SEL0332.Items.Length == 1) {
                            // 記録ﾌﾗｸﾞ
                            CM01700Data_Work.KIROKUFLG = (_SQL_SEL0332[0].KIROKUFLG == int.MinValue) ? 0 : _SQL_SEL0332[0].KIROKUFLG;
                            // 記録ﾌﾗｸﾞ文字列変換
                            CM01700Data_Work.EXTEND2 = CM01700Data_Work.KIROKUFLG.ToString();
                            // 記録
                            CM01700Data_Work.KIROKU = _SQL_SEL0332[0].KIROKU;
                        }

                        // ROUNDNO>0で登録時、SEL0333で基データ1件取
                    } else {
                        SQL_SEL0333 _SQL_SEL0333 = ProgramOrganization.ExecuteSQL_SEL0333(new SQL_SEL0333Parameters {
                            TAIKAINO = this.m_TaikaiNo,
                            KYOGINO = m_Data.KYOGINO,
                            SUBNO = m_Data.SUBNO,
                            KYOGISYANO = CM01700Data_Work.KYOGISYANO,
                            ROUNDNO = this.m_Data.PREROUNDNO
                        });
                        // The same one-row rule applies here: for a later round, the previous
                        // round's RANK, EXTEND2 and KIROKU are taken.
                        if (_SQL_SEL0333.Items.Length == 1) {
                            // 決定順位
                            CM01700Data_Work.RANKING = _SQL_SEL0333[0].RANK;
                            // 記録ﾌﾗｸﾞ文字列変換
                            CM01700Data_Work.EXTEND2 = _SQL_SEL0333[0].EXTEND2;
                            // 記録
                            CM01700Data_Work.KIROKU = _SQL_SEL0333[0].KIROKU;
                        }
                    }

                    // For round 0 the ranking comes from m_List, sorted first by RANKING
                    // descending (y - x) so that m_List[0] has the highest rank. A top entry with
                    // a rank but KIROKU 0 gives the new athlete the same rank; otherwise the new
                    // rank is one higher. Example: top rank 5 with KIROKU 0 gives 5, top rank 5
                    // with a record gives 6, and an empty list gives 1. A negative PREROUNDNO uses
                    // SEL0332 but skips this block.
                    if (m_Data.PREROUNDNO == 0) {
                        m_List.Sort(
                            delegate(CM01700DataUnit x, CM01700DataUnit y) {
                                return y.RANKING - x.RANKING;
                            }
                        );

                        if (m_List.Count > 0) {
                            if (m_List[0].RANKING != 0 && m_List[0].KIROKU == 0) {
                                CM01700Data_Work.RANKING = m_List[0].RANKING;
                            } else {
                                CM01700Data_Work.RANKING = m_List[0].RANKING + 1;
                            }
                        } else {
                            CM01700Data_Work.RANKING = 1;
                        }

                    }
                                        
                    // IS_MIKUMIWAKE is set on every athlete added here, whether new or already
                    // listed.
                    CM01700Data_Work.IS_MIKUMIWAKE = true;

                    // If the athlete is already in m_List, only its group, lane and IS_MIKUMIWAKE
                    // change, and the values fetched above are dropped. Otherwise the new unit is
                    // appended.
                    CM01700DataUnit existData = m_List.Find(n => n.KYOGISYANO == CM01700Data_Work.KYOGISYANO);
                    if (existData != null) {
                        existData.KUMI = CM01700Data_Work.KUMI;
                        existData.LANE = CM01700Data_Work.LANE;
                        existData.IS_MIKUMIWAKE = CM01700Data_Work.IS_MIKUMIWAKE;
                    } else {
                        m_List.Add(CM01700Data_Work);
                    }
                    
                    m_List.Sort(CompareKumi);
                    SetKumiwakeDataGridViewFor1940();

                    #region 格納したレーンの下レーンを選択
                    // Moving the selection one row down lets repeated adds fill the following
                    // lanes. On the last row the selection stays where it is.
                    int indx = m_LastClickGrid.CurrentRow.Index; // 選択している行のindexを取得
                    if (m_LastClickGrid.Rows.Count > (indx + 1)) {
                        m_LastClickGrid.Rows[(indx + 1)].Selected = true; // 選択
                    }
                    #endregion
                }
            } catch (Exception exp) {
                // Exceptions are only logged. The user sees no message, and changes made before
                // the failure are kept.
                MiteVio.DRADEBEX.CoreGadgets.Utilities.LogSender.SendTraceLog(MiteVio.DRADEBEX.CoreGadgets.Utilities.TraceType.Error, exp);
            }
        }
        #endregion
        #region End ButtonEvent
        /// <summary>
        /// Removes the athlete at the selected lane of the last clicked group. In a group without
        /// records, later lanes move up by one to close the gap. In a group with records, lanes
        /// stay put and removed entries are flagged with IS_DELETE_FOR_KIROKUARI.
        /// </summary>
        private void OnClickButtonDeleteKyogisya(object sender, System.EventArgs e) {
            try {
                // 最後に選択された組によるチェック
                if ((m_LastClickGrid == null)
                    || (m_LastClickKumi == 0)) {
                    return;
                }
                if (m_LastClickGrid.SelectedRows.Count == 0) {
                    return;
                }

                // 現在選択されている組がリストに存在するか確認
                int[] kodo = m_KumiKyogiFlgList.Find(n => n[0] == m_LastClickKumi);
                // Unlike the add, a group missing from m_KumiKyogiFlgList is ignored without a
                // message.
                if (kodo == null) {
                    return;
                }
                // Same locking rules as the add, but without the high-jump notice.
                if (kodo[1] != GenericCodeMap.GroupOf("EventState").GetValue("Incomplete").Code) {
                    if (m_Data.SYUMOKUKUBUN == AthleticEventMap.GetValue("Relay").Code
                     || m_Data.SYUMOKUKUBUN == AthleticEventMap.GetValue("LongRelayRace").Code
                     || m_Data.SYUMOKUKUBUN == AthleticEventMap.GetValue("RoadRace").Code) {
                        MiteVio.DRADEBEX.CoreGadgets.PrimaryGears.ShowWarning("CM01700_MSG00", "この組は競技結果が入力されています。");
                        return;
                    } else if (kodo[1].Equals(GenericCodeMap.GroupOf("EventState").GetValue("Completed").Code) ||
                               kodo[1].Equals(GenericCodeMap.GroupOf("EventState").GetValue("CompletedAll").Code)) {
                        MiteVio.DRADEBEX.CoreGadgets.PrimaryGears.ShowWarning("CM01700_MSG00", "この組は競技結果が確定されています。");
                        return;
                    }
                }

                CM01700DataUnit[] m_aryCM01700Data_LaneInf = null;

                m_aryCM01700Data_LaneInf = GetLaneOrderAndBlank(m_LastClickKumi);

                // 選択された行を元に選択レーン番号を取得                
                int i = 0;
                DataGridViewRow selRow = m_LastClickGrid.SelectedRows[0];
                int currentLane = Convert.ToInt32(selRow.Cells[0].Value);
                i = 0;
                // Linear search for the selected lane. When nothing matches, i ends equal to
                // Length, which is reported as invalid data.
                for (i = 0; i < m_aryCM01700Data_LaneInf.Length; i++) {
                    if (m_aryCM01700Data_LaneInf[i].LANE == currentLane) {
                        break;
                    }
                }

                if (i >= m_aryCM01700Data_LaneInf.Length) {
                    MiteVio.DRADEBEX.CoreGadgets.PrimaryGears.ShowError("CM01700_MSG08", "選択された競技者は不正なデータのため処理が行えませんでした");
                    return;
                }

                // isKurokuAri tells whether the group has any records, while IsKirokuAriByLaneNo
                // checks the selected lane itself. An athlete with their own result is never
                // deleted here.
                bool isKurokuAri = IsKirokuAriByKumiNo(m_aryCM01700Data_LaneInf[i].KUMI);
                if (IsKirokuAriByLaneNo(m_aryCM01700Data_LaneInf[i].KUMI, m_aryCM01700Data_LaneInf[i].LANE)) {
                    MiteVio.DRADEBEX.CoreGadgets.PrimaryGears.ShowWarning("CM01700_MSG00", "この競技者は競技結果が入力されています。");
                    return;
                }

                // For the Mixed event in a group without records, the entry is unassigned by
                // setting KUMI and LANE to 0, stays in m_List, and the entries after it move up
                // one lane. In a group with records, lanes stay; the entry is flagged, queued in
                // m_DeleteList and removed from m_List.
                if (this.m_Data.SYUMOKUKUBUN == AthleticEventMap.GetValue("Mixed").Code) {
                    if (i < m_aryCM01700Data_LaneInf.Length) {
                        if (isKurokuAri == false) {
                            m_aryCM01700Data_LaneInf[i].KUMI = 0;
                            m_aryCM01700Data_LaneInf[i].LANE = 0;
                        }

                        #region ROUNDNO0で選択レーン以下のレーン番号を上へ上げる
                        for (int j = i + 1; j < m_aryCM01700Data_LaneInf.Length; j++) {
                            if (isKurokuAri == false) {
                                m_aryCM01700Data_LaneInf[j].LANE = m_aryCM01700Data_LaneInf[j].LANE - 1;
                            }
                        }

                        if (isKurokuAri == true) {
                            m_aryCM01700Data_LaneInf[i].IS_DELETE_FOR_KIROKUARI = true;
                            this.m_DeleteList.Add(m_aryCM01700Data_LaneInf[i]);

                            int indx = m_List.IndexOf(m_aryCM01700Data_LaneInf[i]);

                            if (indx != -1) {
                                m_List.RemoveAt(indx);
                            }
                        }
                        #endregion
                    } else {
                        MiteVio.DRADEBEX.CoreGadgets.PrimaryGears.ShowError("CM01700_MSG08", "選択された競技者は不正なデータのため処理が行えませんでした");
                    }
                } else if (i < m_aryCM01700Data_LaneInf.Length) {
                    // ラウンドなしで選択レーン以下のレーン番号を上へ上げる
                    for (int j = i + 1; j < m_aryCM01700Data_LaneInf.Length; j++) {
                        // The decrement runs only when the group has no records, so a recorded
                        // group keeps the removed lane empty.
                        if (isKurokuAri == false) {
                            m_aryCM01700Data_LaneInf[j].LANE = m_aryCM01700Data_LaneInf[j].LANE - 1;
                        }
                    }

                    // 駅伝競技の場合と自由区分が1、2、25以外の場合の削除処理
                    if (m_Data.SYUMOKUKUBUN == AthleticEventMap.GetValue("Relay").Code
                     || m_Data.SYUMOKUKUBUN == AthleticEventMap.GetValue("LongRelayRace").Code) {

                        // 総合リストから選択競技者を削除
                        int indx = m_List.IndexOf(m_aryCM01700Data_LaneInf[i]);

                        // Relay and long relay entries are only removed from m_List and get no
                        // m_DeleteList entry, matching the add path, which never puts them in
                        // m_AddKyogisyaList.
                        if (indx != -1) {
                            m_List.RemoveAt(indx);
                        }

                    } else {
                        // For other events, a pending addition of the athlete is cancelled first.
                        // The entry is then queued in m_DeleteList, with IS_DELETE_FOR_KIROKUARI
                        // set when the group has records, and removed from m_List. An entry not
                        // found in m_List is not queued.
                        int x = m_AddKyogisyaList.FindIndex(ak => ak.KYOGISYANO == m_aryCM01700Data_LaneInf[i].KYOGISYANO);
                        if (x != -1) {
                            m_AddKyogisyaList.RemoveAt(x);
                        }

                        int y = m_List.IndexOf(m_aryCM01700Data_LaneInf[i]);
                        if (y != -1) {
                            if (isKurokuAri == true) {
                                m_aryCM01700Data_LaneInf[i].IS_DELETE_FOR_KIROKUARI = true;
                            }

                            m_DeleteList.Add(m_aryCM01700Data_LaneInf[i]);
                            m_List.RemoveAt(y);
                        }
                    }
                } else {
                    MiteVio.DRADEBEX.CoreGadgets.PrimaryGears.ShowError("CM01700_MSG08", "選択された競技者は不正なデータのため処理が行えませんでした");
                }
                // The grid is refreshed on every path that reaches here, including the
                // invalid-data errors.
                SetKumiwakeDataGridViewFor1940();
            } catch (Exception exp) {
                MiteVio.DRADEBEX.CoreGadgets.Utilities.LogSender.SendTraceLog(MiteVio.DRADEBEX.CoreGadgets.Utilities.TraceType.Error, exp);
            }
        }
        #endregion
        #region 出走レーン追加ボタンが押されたときの処理
        /// <summary>
        /// Inserts an empty lane at the selected row by moving the selected entry and every entry
        /// after it in the array up one lane.
        /// </summary>
        private void buttonAddSpaceLane_Click(object sender, EventArgs e) {
            try {
                // 最後に選択された組によるチェック
                if ((m_LastClickGrid == null)
                        || (m_LastClickKumi == 0)) {
                    return;
                }
                if (m_LastClickGrid.SelectedRows.Count == 0) {
                    return;
                }

                // 現在選択されている組がリストに存在するか確認
                int[] kodo = m_KumiKyogiFlgList.Find(n => n[0] == m_LastClickKumi);
                if (kodo == null) {
                    // ﾒｯｾｰｼﾞ表示
                    MiteVio.DRADEBEX.CoreGadgets.PrimaryGears.ShowWarning("CM01700_MSG00", "組数が" + m_Data.KUMISU + "のため、" + m_LastClickKumi + "組は編集できません");
                    return;
                }
                // Unlike the athlete buttons, a group that is not Incomplete is refused only if
                // IsResultAri also reports results for it.
                if (kodo[1] != GenericCodeMap.GroupOf("EventState").GetValue("Incomplete").Code && IsResultAri(m_LastClickKumi)) { // 限定された未実施以外なら
                    MiteVio.DRADEBEX.CoreGadgets.PrimaryGears.ShowWarning("CM01700_MSG00", "この組は競技結果が入力されています");
                    return;
                }

                // The limit is checked on GetLaneOrder's array by its last element's lane. With 8
                // lanes and that lane at 8, 8 < 9 and the insert is refused. The check is skipped
                // when lanes are off or the array is empty, and non-numeric text in inputLaneNum
                // makes Convert.ToInt32 throw, which is logged.
                CM01700DataUnit[] aryCM01700Data_LaneInf = GetLaneOrder(m_LastClickKumi);

                // 選択された行を元に選択レーン番号を取得                
                DataGridViewRow selRow = m_LastClickGrid.SelectedRows[0];
                int currentLane = Convert.ToInt32(selRow.Cells[0].Value);

                // レーン数の上限を超えて追加できないようにする
                    if (IsLaneAri() && aryCM01700Data_LaneInf.Length > 0 && Convert.ToInt32(inputLaneNum.Text) < aryCM01700Data_LaneInf[aryCM01700Data_LaneInf.Length - 1].LANE + 1) {
                            PrimaryGears.ShowWarning("CM01700_MSG00", "レーン数をオーバーするためこれ以上追加は行えません");
                        return;
                    }

                // Re-read with GetLaneOrderAndBlank, the same source the add and delete use when
                // shifting lanes.
                aryCM01700Data_LaneInf = GetLaneOrderAndBlank(m_LastClickKumi);

                // レーン番号検索処理
                for (int i = 0; i < aryCM01700Data_LaneInf.Length; i++) {
                    // Example: entries at lanes 2, 3 and 4 with lane 3 selected become 2, 4 and 5,
                    // leaving lane 3 free. If no entry has the selected lane, nothing moves, but
                    // the list is still sorted and redrawn.
                    if (aryCM01700Data_LaneInf[i].LANE == currentLane) {
                        for (int j = i; j < aryCM01700Data_LaneInf.Length; j++) {                           
                            aryCM01700Data_LaneInf[j].LANE += 1;
                        }
                        break;
                    }
                }

                m_List.Sort(CompareKumi);
                SetKumiwakeDataGridViewFor1940();
            } catch (Exception exp) {
                MiteVio.DRADEBEX.CoreGadgets.Utilities.LogSender.SendTraceLog(MiteVio.DRADEBEX.CoreGadgets.Utilities.TraceType.Error, exp);
            }

        }
        #endregion
        /// <summary>
        /// Delegates to InsertKyougishaInfFromButton; failures are only logged.
        /// </summary>
        private void btnKyougisha_Shinki_Click(object sender, EventArgs e) {
            try {
                InsertKyougishaInfFromButton();
            } catch (Exception exp) {
                MiteVio.DRADEBEX.CoreGadgets.Utilities.LogSender.SendTraceLog(MiteVio.DRADEBEX.CoreGadgets.Utilities.TraceType.Error, exp);
            }
        }
        private void btnKyougisha_Shuusei_Click(object sender, EventArgs e) {
            // 選手変更ボタンが押下された場合
            try {
                // Delegates to UpdateKyougishaInfFromButton; failures are only logged.
                UpdateKyougishaInfFromButton();
            } catch (Exception exp) {
                MiteVio.DRADEBEX.CoreGadgets.Utilities.LogSender.SendTraceLog(MiteVio.DRADEBEX.CoreGadgets.Utilities.TraceType.Error, exp);
            }
        }
        /// <summary>
        /// Opens frmAddKumi seeded with the group count, event type and the last group's KAISI,
        /// SYOSYU and BASYO. On OK, if KUMI_CHANGE exceeds the number of entries in
        /// m_KumiKyogiFlgList, one entry for group KUMI_CHANGE is appended with the RollCallState
        /// Default code. KUMISU and its label are then updated, the new values go to m_AddKumiList
        /// and m_LastKumiInf, and the page is refreshed. Example: 3 entries and KUMI_CHANGE 4 give
        /// cnt 1, so group 4 is added; KUMI_CHANGE 3 or lower changes nothing.
        /// </summary>
        private void btnAddKumi_Click(object sender, System.EventArgs e) {
            frmAddKumi frm = new frmAddKumi(m_Data.KUMISU,
                                            m_Data.SYUMOKUKUBUN,
                                            m_LastKumiInf.KAISI,
                                            m_LastKumiInf.SYOSYU,
                                            m_LastKumiInf.BASYO);
            DialogResult res = frm.ShowDialog();
            if (res == DialogResult.OK) {
                int cnt = frm.KUMI_CHANGE - m_KumiKyogiFlgList.Count;
                if (cnt > 0) {
                    m_KumiKyogiFlgList.Add(new int[] { frm.KUMI_CHANGE,
                                                       GenericCodeMap.GroupOf("RollCallState")["Default"].Code});
                    // 最終組
                    m_Data.KUMISU = frm.KUMI_CHANGE;
                    viewKumisu.Text = m_Data.KUMISU.ToString();
                    // 追加リスト
                    ADD_KUMI_INFO addInf = new ADD_KUMI_INFO();
                    addInf.KUMI = frm.KUMI_CHANGE;
                    addInf.KAISI = frm.KAISI;
                    addInf.SYOSYU = frm.SYOSYU;
                    addInf.BASYO = frm.BASYO;
                    m_AddKumiList.Add(addInf);
                    // 最終組情報
                    m_LastKumiInf.KUMI = frm.KUMI_CHANGE;
                    m_LastKumiInf.KAISI = frm.KAISI;
                    m_LastKumiInf.SYOSYU = frm.SYOSYU;
                    m_LastKumiInf.BASYO = frm.BASYO;

                    RefreshPage();
                }
            }
        }
        #region 選手検索系
        private void txtSaerch_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e) {
            try {
                // The Enter key ('\r') in the search box runs the same search as btnSearch.
                if (e.KeyChar.Equals('\r')) {
                    SearchMain();
                }
            } catch (Exception exp) {
                MiteVio.DRADEBEX.CoreGadgets.Utilities.LogSender.SendTraceLog(MiteVio.DRADEBEX.CoreGadgets.Utilities.TraceType.Error, exp);
            }
        }
        private void btnSearch_Click(object sender, System.EventArgs e) {
            try {
                SearchMain();
            } catch (Exception exp) {
                MiteVio.DRADEBEX.CoreGadgets.Utilities.LogSender.SendTraceLog(MiteVio.DRADEBEX.CoreGadgets.Utilities.TraceType.Error, exp);
            }
        }
        private void rdoSearchByName_Click(object sender, System.EventArgs e) {
            try {
                // The sender is cast to RadioButton, so this handler fits only radio buttons; any
                // other sender throws, and the error is logged.
                SetControlModeByChecked((RadioButton)sender);
            } catch (Exception exp) {
                MiteVio.DRADEBEX.CoreGadgets.Utilities.LogSender.SendTraceLog(MiteVio.DRADEBEX.CoreGadgets.Utilities.TraceType.Error, exp);
            }
        }
        private void txtSaerch_Enter(object sender, System.EventArgs e) {
            try {
                // SelectAllTextBox is posted with BeginInvoke, so it runs after the Enter event
                // and its focus handling finish rather than inside them.
                this.BeginInvoke(new System.EventHandler(SelectAllTextBox), sender, e);
            } catch (Exception exp) {
                MiteVio.DRADEBEX.CoreGadgets.Utilities.LogSender.SendTraceLog(MiteVio.DRADEBEX.CoreGadgets.Utilities.TraceType.Error, exp);
            }
        }
        #endregion
    }
}
