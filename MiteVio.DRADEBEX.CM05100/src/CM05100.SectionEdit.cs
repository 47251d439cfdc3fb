/*
 * Handles the relay-section editing screen for one heat: changing a team's passing order,
 * section-record order and section order, applying or clearing a starting advance, entering
 * comments, and drawing the lap list. Each edit reads the team from the selected cell of
 * dataGridSection and the lap from the selected row of dataGridLap. It then checks that the team
 * was found, is not absent, is in an undetermined lap and, for order edits, is not an open team.
 * After UpdateStartTime it opens a modal dialog that exchanges values through PrimaryGears shared
 * data, and on OK updates or inserts result rows inside a transaction scope, updates lap status,
 * commits and redraws. The methods share m_sectionDataList, m_sData, m_taikaino and m_isLastLap.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using MiteVio.DRADEBEX.CoreGadgets;
using MiteVio.DRADEBEX.CoreGadgets.CodeMap;
using MiteVio.DRADEBEX.CoreGadgets.DataAccess;
using MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators;
using MiteVio.DRADEBEX.CoreGadgets.PageBuilder;
using MiteVio.DRADEBEX.CoreGadgets.Utilities;
using MiteVio.DRADEBEX.ClientUtilities.SharedDataSchema;

namespace MiteVio.DRADEBEX.CM05100
{
    public partial class CM05100 : UserControl, IPage, IHostFunctionClient
    {
        #region ボタンイベントハンドラ
        /// <summary>
        /// 通過順位 変更
        /// </summary>
        private void EditOrder()
        {
            // Receives the order the user confirmed in the CM02500 dialog.
            int JYUNI;
            int ret;

            object value;
            SectionDataUnit data = null;
            SQL_SEL0633Unit lap;
            SharedData inputData;

            try
            {
                // With no section cell selected the method returns silently, without any message.
                if (dataGridSection.SelectedCells.Count == 0)
                    return;

                //行No
                value = (dataGridSection.Rows[dataGridSection.SelectedCells[0].RowIndex].Cells[0].Value);
                // The first column of the section grid holds the team number, and the team is
                // found by TEAMNO rather than by row index, so grid order and list order need not
                // match.
                int intTeamNo = Convert.ToInt32(value);
                // 競技者未確定か
                data = m_sectionDataList.Find(n => (n.TEAMNO == intTeamNo));
                // A selected row with no matching entry in m_sectionDataList shows the
                // illegal-athlete message and stops.
                if (data == null)
                {
                    CommonMessage.ShowMessageIllegalAthlete();
                    return;
                }

                // The lap row's index is passed to GetCurrentLapStatus, which resolves the lap; a
                // null result ends the edit.
                if (dataGridLap.SelectedRows.Count == 0) return;
                //行No
                value = (dataGridLap.SelectedRows[0].Index);

                //IDを検索して、行番号を設定しなおす
                lap = GetCurrentLapStatus(Convert.ToInt32(value));
                // The absence check, the determined-lap check and the open-team check all run
                // before any dialog opens, so nothing is written for such teams.
                if (lap == null) return;
                
                //null=>棄権者
                if (data.SYUKKETU == GenericCodeMap.GroupOf("Attendance")["Absence"].Code) return;

                // 確定済み判定
                if (IsSectionDetermine(lap)) return;

                // オープン参加チーム？
                if (data.OPENFLG == 1)
                {
                    // Open teams are refused with a message, while the earlier guards exit without
                    // one.
                    CommonMessage.ShowMessageOpenTeam();
                    return;
                }

                // UpdateStartTime runs before the dialog opens, in each edit method.
                UpdateStartTime();

                // The dialog is seeded through its shared data; int.MinValue marks an unset
                // passing order, and in that case no JYUNI value is written.
                inputData = PrimaryGears.GetSharedData("CM02500");
                if (data.TUKAJYUNI != int.MinValue)
                {
                    inputData.Volatilly.SetValue("JYUNI", data.TUKAJYUNI);
                }

                // Only OK continues; Cancel leaves both the database and the in-memory data
                // unchanged.
                DialogResult result = PrimaryGears.ShowDialog("CM02500");
                if (result.Equals(DialogResult.OK))
                {
                    SharedData outData = PrimaryGears.GetSharedData("CM02500");
                    // The dialog returns its value under the same JYUNI key, converted with
                    // Convert.ToInt32.
                    JYUNI = Convert.ToInt32(outData.Volatilly["JYUNI"]);

                    // TranSaction開始
                    using (TransactionHelper.Scope)
                    {
                        // Updates the in-memory passing order before the SQL runs.
                        data.TUKAJYUNI = JYUNI;
                        // The passing order is written to EXTEND2 of the even-numbered row for the
                        // lap, SIGINO = ID * 2; for lap 3 that is row 6 of this lane.
                        ret = ResultRegistration.ExecuteSQL_UPD0610(new SQL_UPD0610Parameters
                        {
                            TAIKAINO = m_taikaino,
                            KYOGINO = m_sData.KYOGINO,
                            SUBNO = m_sData.SUBNO,
                            ROUNDNO = m_sData.ROUNDNO,
                            KUMINO = m_sData.KUMINO,
                            SIGINO = lap.ID * 2,
                            LANE = data.LANE,
                            EXTEND2 = JYUNI.ToString()
                        });

                        // A count of zero or less means no row existed. The row is then inserted
                        // with the new passing order plus the current section and record orders,
                        // and the odd row ID * 2 + 1 (7 for lap 3) is created if missing, unless
                        // this is the last lap.
                        if (ret <= 0)
                        {
                            InsertInitialSigiData(data, lap.ID, 0, "", JYUNI.ToString(), data.KUKANJYUNI.ToString(), data.TUKAKIROKUJYUNI.ToString());
                            if ((!m_isLastLap) && (!ExistResultSigi(data.LANE, (lap.ID * 2 + 1))))
                            {
                                InsertTBLResultSigi(data.LANE, lap.ID * 2 + 1, 0, "", "", "", "");
                            }
                        }
                        data.TUKAJYUNI = JYUNI;

                        // On the first lap the new passing order is also written as the section
                        // order and the record order; on the last lap it also becomes the overall
                        // result order.
                        if (lap.ID == 1)
                        {
                            // Each update falls back to InsertInitialSigiData when no row was
                            // touched, placing the new value in its own position and the current
                            // values in the others.
                            ret = UpdateTBLResultSigi_SectionOrder(data.LANE, lap.ID * 2, JYUNI);
                            if (ret <= 0)
                            {
                                InsertInitialSigiData(data, lap.ID, 0, "", data.TUKAJYUNI.ToString(), JYUNI.ToString(), data.TUKAKIROKUJYUNI.ToString());
                                if ((!m_isLastLap) && (!ExistResultSigi(data.LANE, (lap.ID * 2 + 1))))
                                {
                                    InsertTBLResultSigi(data.LANE, lap.ID * 2 + 1, 0, "", "", "", "");
                                }
                            }
                            // Keeps the in-memory section order in step with the row just written.
                            data.KUKANJYUNI = JYUNI;
                            
                            // 区間上消しの場合などでResult_Sigiにデータが無い場合があるのでチェック
                            ret = UpdateTBLResultSigi_RealRecordOrder(data.LANE, lap.ID * 2, JYUNI);
                            if (ret <= 0)
                            {
                                InsertInitialSigiData(data, lap.ID, 0, "", data.TUKAJYUNI.ToString(), data.KUKANJYUNI.ToString(), JYUNI.ToString());
                                if ((!m_isLastLap) && (!ExistResultSigi(data.LANE, (lap.ID * 2 + 1))))
                                {
                                    InsertTBLResultSigi(data.LANE, lap.ID * 2 + 1, 0, "", "", "", "");
                                }
                            }

                            // Only the last lap updates the team's order in the overall result
                            // table.
                            if (m_isLastLap)
                            {
                                UpdateTBLResult_Order(data.LANE, JYUNI);
                            }
                            // The in-memory record order follows the value just stored.
                            data.TUKAKIROKUJYUNI = JYUNI;

                        }
                        else if (!data.IsAdvancing)
                        {
                            // On later laps a team not flagged IsAdvancing also gets its record
                            // order set to the new passing order. For an advancing team only the
                            // passing order is written.
                            ret = UpdateTBLResultSigi_RealRecordOrder(data.LANE, lap.ID * 2, JYUNI);
                            if (ret <= 0)
                            {
                                InsertInitialSigiData(data, lap.ID, 0, "", data.TUKAJYUNI.ToString(), data.KUKANJYUNI.ToString(), JYUNI.ToString());
                                if ((!m_isLastLap) && (!ExistResultSigi(data.LANE, (lap.ID * 2 + 1))))
                                {
                                    InsertTBLResultSigi(data.LANE, lap.ID * 2 + 1, 0, "", "", "", "");
                                }
                            }
                            if (m_isLastLap)
                            {
                                UpdateTBLResult_Order(data.LANE, JYUNI);
                            }
                            data.TUKAKIROKUJYUNI = JYUNI;
                        }

                        // Lap status is updated before Commit inside the same scope. An exception
                        // before Commit skips it and the redraw, and reaches the catch below.
                        UpdateLapStatus(lap.LAPNO);
                        DataAccessClient.Commit();
                    }

                    // Redraws the right-hand grid after the transaction scope has closed.
                    DisplaySectionRight();
                }
            }
            catch (Exception ex)
            {
                // Errors are only logged; no message is shown and the exception is not rethrown.
                LogSender.SendTraceLog(TraceType.Error, ex);
            }
        }

        /// <summary>
        /// 区間記録順位 変更
        /// </summary>
        private void EditStreetRecordOrder()
        {
            // Set only when the update ran on the last lap, so the long-relay processing below
            // runs after the transaction and the redraw. This method has no try/catch, so
            // exceptions reach its caller.
            bool isLastLapComplete = false;
            // Uses the same guards as EditOrder, but checks the lap selection first.
            if (dataGridLap.SelectedRows.Count == 0) return;

            if (dataGridSection.SelectedCells.Count == 0) return;
            //行No
            int intTeamNo = Convert.ToInt32(dataGridSection.Rows[dataGridSection.SelectedCells[0].RowIndex].Cells[0].Value);
            // 競技者未確定か
            SectionDataUnit data = m_sectionDataList.Find(n => (n.TEAMNO == intTeamNo));
            if (data == null)
            {
                CommonMessage.ShowMessageIllegalAthlete();
                return;
            }

            SQL_SEL0633Unit ls = GetCurrentLapStatus(dataGridLap.SelectedRows[0].Index);
            if (ls == null) return;

            // 棄権？
            if (data.SYUKKETU == GenericCodeMap.GroupOf("Attendance")["Absence"].Code) return;

            // 確定済み判定
            if (IsSectionDetermine(ls)) return;

            // オープン参加チーム？
            if (data.OPENFLG == 1)
            {
                CommonMessage.ShowMessageOpenTeam();
                return;
            }

            UpdateStartTime();

            SharedData inputData = PrimaryGears.GetSharedData("CM02500");
            // When a passing order is set, the dialog is seeded with the team's current record
            // order.
            if (data.TUKAJYUNI != int.MinValue)
            {
                inputData.Volatilly.SetValue("JYUNI", data.TUKAKIROKUJYUNI);
            }

            DialogResult result = PrimaryGears.ShowDialog("CM02500");
            if (result == DialogResult.OK)
            {
                SharedData outData = PrimaryGears.GetSharedData("CM02500");
                int JYUNI = Convert.ToInt32(outData.Volatilly["JYUNI"]);

                // TranSaction開始
                using (TransactionHelper.Scope)
                {
                    // Writes the record order into the lap's even row (ID * 2). Zero updated rows
                    // leads to inserting that row, and the next lap's odd row if needed.
                    if (UpdateTBLResultSigi_RealRecordOrder(data.LANE, ls.ID * 2, JYUNI) == 0)
                    {
                        InsertInitialSigiData(data, ls.ID, 0, "", data.TUKAJYUNI.ToString(), data.KUKANJYUNI.ToString(), JYUNI.ToString());
                        if ((!m_isLastLap) && (!ExistResultSigi(data.LANE, (ls.ID * 2 + 1))))
                        {
                            InsertTBLResultSigi(data.LANE, ls.ID * 2 + 1, 0, "", "", "", "");
                        }
                    }

                    // On the last lap the record order also becomes the team's overall result
                    // order.
                    if (m_isLastLap)
                    {
                        isLastLapComplete = true;
                        UpdateTBLResult_Order(data.LANE, JYUNI);
                    }
                    // The in-memory record order is updated whether the row was updated or
                    // inserted.
                    data.TUKAKIROKUJYUNI = JYUNI;

                    UpdateLapStatus(ls.LAPNO);
                    DataAccessClient.Commit();
                }

                DisplaySectionRight();
            }

            // Runs only after an OK dialog on the last lap, outside the transaction scope, with
            // the tournament number and heat data.
            if (isLastLapComplete)
            {
                // 記録順位確定押下後の長距離リレー種目判定及び処理
                PressLongRelayRace.ExecutePress(PressLongRelayRace.PressType.BeforeRegist, m_taikaino, m_sData);
            }
        }

        /// <summary>
        /// 区間順位 変更
        /// </summary>
        private void EditSectionOrder()
        {
            
            // Applies the same selection and validity guards as the other order edits.
            if (dataGridSection.SelectedCells.Count == 0) return;

            if (dataGridLap.SelectedRows.Count == 0) return;
            //行No
            int intTeamNo = Convert.ToInt32(dataGridSection.Rows[dataGridSection.SelectedCells[0].RowIndex].Cells[0].Value);
            // 競技者未確定か
            SectionDataUnit data = m_sectionDataList.Find(n => (n.TEAMNO == intTeamNo));
            if (data == null)
            {
                CommonMessage.ShowMessageIllegalAthlete();
                return;
            }

            SQL_SEL0633Unit ls = GetCurrentLapStatus(dataGridLap.SelectedRows[0].Index);
            if (ls == null) return;

            // 棄権？
            if (data.SYUKKETU == GenericCodeMap.GroupOf("Attendance")["Absence"].Code) return;

            // 確定済み判定
            if (IsSectionDetermine(ls)) return;

            // オープン参加チーム？
            if (data.OPENFLG == 1)
            {
                CommonMessage.ShowMessageOpenTeam();
                return;
            }

            UpdateStartTime();

            SharedData inputData = PrimaryGears.GetSharedData("CM02500");
            if (data.TUKAJYUNI != int.MinValue)
            {
                // When a passing order is set, the dialog is seeded with the current section
                // order.
                inputData.Volatilly.SetValue("JYUNI", data.KUKANJYUNI);
            }

            DialogResult result = PrimaryGears.ShowDialog("CM02500");
            if (result == DialogResult.OK)
            {
                SharedData outData = PrimaryGears.GetSharedData("CM02500");
                int JYUNI = Convert.ToInt32(outData.Volatilly["JYUNI"]);

                // TranSaction開始
                using (TransactionHelper.Scope)
                {
                    // Updates the section order in the lap's even row; zero rows leads to an
                    // insert with the new section order and the current passing and record orders.
                    if (UpdateTBLResultSigi_SectionOrder(data.LANE, ls.ID * 2, JYUNI) == 0)
                    {
                        InsertInitialSigiData(data, ls.ID, 0, "", data.TUKAJYUNI.ToString(), JYUNI.ToString(), data.TUKAKIROKUJYUNI.ToString());
                        if ((!m_isLastLap) && (!ExistResultSigi(data.LANE, (ls.ID * 2 + 1))))
                        {
                            InsertTBLResultSigi(data.LANE, ls.ID * 2 + 1, 0, "", "", "", "");
                        }
                    }
                    // Only the section order changes here. Unlike the first-lap path in EditOrder,
                    // the result table order is not touched.
                    data.KUKANJYUNI = JYUNI;

                    UpdateLapStatus(ls.LAPNO);
                    DataAccessClient.Commit();
                }

                DisplaySectionRight();
            }

        }

        /// <summary>
        /// 繰上げ 実行
        /// </summary>
        private void EditAdvancing()
        {
            // Does nothing while the advance button is disabled.
            if (!buttonAdvancing.Enabled)
            {
                return;
            }

            if (m_sectionDataList.Count == 0)
                return;

            // The team comes from GetCurrentSectionDataUnit, and a LAPID of 1 is skipped because
            // the first section is excluded from advancing.
            SectionDataUnit data = GetCurrentSectionDataUnit();
            if (data == null)
            {
                CommonMessage.ShowMessageIllegalAthlete();
                return;
            }
            // 第一区は処理しない
            if (data.LAPID == 1)
                return;

            if (dataGridLap.SelectedRows.Count == 0) return;

            SQL_SEL0633Unit lap;
            lap = GetCurrentLapStatus(dataGridLap.SelectedRows[0].Index);
            // The previous lap's status is fetched and later passed to UpdateLapStatus_Advance.
            // With no previous lap, -1 is passed.
            if (lap == null) return;

            // 前の区間の情報
            SQL_SEL0633Unit datarPreLap = FindPreLapStatus(lap.ID);

            //null=>棄権者
            if (data.SYUKKETU == GenericCodeMap.GroupOf("Attendance")["Absence"].Code) return;

            // 確定済み判定
            if (IsNowSectionDetermine(lap)) return;

            // Starting advance uses IsNowSectionDetermine rather than IsSectionDetermine.
            UpdateStartTime();

            // 現在繰上げしている場合
            decimal prevStartTime = -1;
            // prevStartTime stays -1 when the selected team has no current advance. Otherwise it
            // carries the team's positive STARTTIME, which becomes the suggested advance time and
            // also identifies the other teams already started at that time.
            if (data.IsAdvancing && (data.STARTTIME > 0))
            {
                prevStartTime = data.STARTTIME;
            }

            CM05101AndCM05700Data outtData = new CM05101AndCM05700Data();
            // KURIAGETIME of -1 is handed to the dialog when no advance is in effect.
            outtData.KURIAGETIME = prevStartTime;

            // 繰上可能な競技者を一覧化する
            List<CM05700DataUnit> listMember = new List<CM05700DataUnit>();
            // Builds one dialog row per team that is not absent, copying display fields and
            // passing data. IsEdit starts false so the dialog can mark the rows it changes.
            foreach (var unit in m_sectionDataList)
            {
                // 棄権以外のみ
                if (unit.SYUKKETU != GenericCodeMap.GroupOf("Attendance")["Absence"].Code)
                {
                    CM05700DataUnit member = new CM05700DataUnit();
                    member.LANE = unit.LANE;
                    member.TEAMNO = unit.TEAMNO;
                    member.TEAMMEI = unit.TEAMMEI;
                    member.TEAMKANA = unit.TEAMKANA;
                    member.KYOGISYAMEI = unit.KYOGISYAMEI;
                    member.KYOGISYAKANA = unit.KYOGISYAKANA;
                    member.TUKAJYUNI = unit.TUKAJYUNI;
                    member.TUKATIME = unit.TUKATIME;
                    member.IsEdit = false;
                    bool isAdvanced = false;
                    
                    // A team is pre-marked as advancing if it shares the current advance start
                    // time or is the selected team. For example, with prevStartTime 3600, every
                    // team whose STARTTIME is 3600 is marked.
                    if ((prevStartTime >= 0) && (unit.STARTTIME == prevStartTime))
                    {
                        isAdvanced = true;
                    }
                    else if (data.TEAMNO == unit.TEAMNO)
                    {
                        isAdvanced = true;
                    }
                    member.IsAdvancing = isAdvanced;

                    listMember.Add(member);
                }
            }

            // 競技者が存在しない場合
            if (listMember.Count == 0)
            {
                // Reached only when every team is absent.
                PrimaryGears.ShowWarning("CM05100_MSG00", "繰上可能な競技者が存在しません");
                return;
            }

            outtData.MEMBERS = listMember;

            // 競技者情報画面表示
            SharedData inputData = PrimaryGears.GetSharedData("CM05700");
            // The dialog receives and returns the same DATA object type, holding the advance time
            // and member list.
            inputData.Volatilly.SetValue("DATA", outtData);

            DialogResult result = PrimaryGears.ShowDialog("CM05700");
            if (result == DialogResult.OK)
            {
                SharedData outData = PrimaryGears.GetSharedData("CM05700");
                CM05101AndCM05700Data resultData = outData.Volatilly["DATA"] as CM05101AndCM05700Data;
                // TranSaction開始
                using (TransactionHelper.Scope)
                {
                    foreach (var unit in resultData.MEMBERS)
                    {
                        // Only rows the dialog marked as edited are written, each matched back to
                        // section data by LANE.
                        if (unit.IsEdit)
                        {
                            SectionDataUnit rData = m_sectionDataList.Find(u => (u.LANE == unit.LANE));
                            if (rData != null)
                            {
                                decimal kuriageTime;
                                // An advancing team gets the dialog's advance time. Otherwise the
                                // normal start is restored as heat start plus previous passing
                                // time, for example 36000 + 5400 = 41400, or 0 when there is no
                                // previous passing time.
                                if (unit.IsAdvancing)
                                {
                                    kuriageTime = resultData.KURIAGETIME;
                                }
                                else
                                {
                                    if (rData.PRETUKATIME == 0)
                                    {
                                        kuriageTime = 0;
                                    }
                                    else
                                    {
                                        kuriageTime = m_sData.STARTTIME + rData.PRETUKATIME;
                                    }
                                }

                                // Stores the start time in the odd row before the team's lap,
                                // SIGINO = LAPID * 2 - 1 (5 for lap 3), rounded up with
                                // Math.Ceiling, so 41400.2 becomes 41401. Zero updated rows leads
                                // to inserting the lap rows.
                                if (ResultRegistration.ExecuteSQL_UPD060e(new SQL_UPD060eParameters
                                {
                                    TAIKAINO = m_taikaino,
                                    KYOGINO = m_sData.KYOGINO,
                                    SUBNO = m_sData.SUBNO,
                                    ROUNDNO = m_sData.ROUNDNO,
                                    KUMINO = m_sData.KUMINO,
                                    SIGINO = rData.LAPID * 2 - 1,
                                    LANE = unit.LANE,
                                    KIROKU = Convert.ToDecimal(Math.Ceiling(kuriageTime)),
                                    EXTEND2 = string.Empty
                                }) == 0)
                                {
                                    // 登録情報
                                    InsertInitialSigiData(rData, lap.ID, Math.Ceiling(rData.TUKATIME), rData.COMMENT, rData.TUKAJYUNI.ToString(), rData.KUKANJYUNI.ToString(), rData.TUKAKIROKUJYUNI.ToString());
                                    // After inserting the lap's initial row, the preceding odd row
                                    // is updated, or inserted when no row was updated. The value
                                    // written here is kuriageTime as is, not rounded up.
                                    if (rData.LAPID > 1)
                                    {
                                        if (UpdateTBLResultSigi_All(unit.LANE, rData.LAPID * 2 - 1, kuriageTime, string.Empty, string.Empty, string.Empty, string.Empty) == 0)
                                        {
                                            // 前区間データも登録しないとダメ
                                            InsertTBLResultSigi(unit.LANE, rData.LAPID * 2 - 1, kuriageTime, string.Empty, string.Empty, string.Empty, string.Empty);
                                        }
                                    }
                                }
                            }
                        }
                    }

                    // 暫定順位のみ再計算
                    UpdateSectionRecords(lap.ID, true);
                    // Receives the current lap number and the previous lap number, or -1 when
                    // FindPreLapStatus found none.
                    UpdateLapStatus_Advance(lap.LAPNO, (datarPreLap != null) ? datarPreLap.LAPNO : -1);

                    // Committed only after the per-team writes and the recalculation above, so the
                    // recalculation runs inside the same scope.
                    DataAccessClient.Commit();
                }

                // 内部データを再作成する
                UpdateSectionAll();
            }
        }

        /// <summary>
        /// コメント入力
        /// </summary>
        private void InputComment()
        {
            // Comment entry checks only selection, team existence and lap determination; absent
            // and open teams may still get comments.
            if (dataGridLap.SelectedRows.Count == 0) return;

            if (dataGridSection.SelectedCells.Count == 0) return;
            //行No
            int intTeamNo = Convert.ToInt32(dataGridSection.Rows[dataGridSection.SelectedCells[0].RowIndex].Cells[0].Value);
            // 競技者未確定か
            SectionDataUnit data = m_sectionDataList.Find(n => (n.TEAMNO == intTeamNo));
            if (data == null)
            {
                CommonMessage.ShowMessageIllegalAthlete();
                return;
            }
            SQL_SEL0633Unit ls = GetCurrentLapStatus(dataGridLap.SelectedRows[0].Index);
            if (ls == null) return;

            // 確定済み判定
            if (IsNowSectionDetermine(ls)) return;

            UpdateStartTime();

            // The CM02400 dialog is seeded with the team's existing comment.
            SharedData inputData = PrimaryGears.GetSharedData("CM02400");
            inputData.Volatilly.SetValue("COMMENT", data.COMMENT);

            DialogResult result = PrimaryGears.ShowDialog("CM02400");
            if (result == DialogResult.OK)
            {
                SharedData outData = PrimaryGears.GetSharedData("CM02400");
                string comment = Convert.ToString(outData.Volatilly["COMMENT"]);
                string commentStr = Convert.ToString(outData.Volatilly["COMMENTSTR"]);

                // TranSaction開始
                using (TransactionHelper.Scope)
                {
                    // The comment goes into EXTEND1 of the even row LAPID * 2. If no row was
                    // updated, an initial row is inserted with the comment and empty order
                    // strings.
                    if (ResultRegistration.ExecuteSQL_UPD060f(new SQL_UPD060fParameters
                    {
                        TAIKAINO = m_taikaino,
                        KYOGINO = m_sData.KYOGINO,
                        SUBNO = m_sData.SUBNO,
                        ROUNDNO = m_sData.ROUNDNO,
                        KUMINO = m_sData.KUMINO,
                        SIGINO = data.LAPID * 2,
                        LANE = data.LANE,
                        EXTEND1 = comment
                    }) == 0)
                    {
                        InsertInitialSigiData(data, ls.ID, 0, comment, string.Empty, string.Empty, string.Empty);
                        if ((!m_isLastLap) && (!ExistResultSigi(data.LANE, (ls.ID * 2 + 1))))
                        {
                            InsertTBLResultSigi(data.LANE, ls.ID * 2 + 1, 0, "", "", "", "");
                        }
                    }

                    // Stores the full comment and the shortened form from GetCommentString, which
                    // the grid uses.
                    data.COMMENT = comment;
                    data.COMMENTRYAKU = GetCommentString(data.COMMENT);
                    UpdateLapStatus(ls.LAPNO);
                    DataAccessClient.Commit();
                }

                DisplaySectionRight();
            }

        }
        #endregion

        #region 

        /// <summary>

        /// 画面を初期化する

        /// </summary>
        private void OnInitializedSection()
        {
            try
            {
                // Every control here except the time-change button starts enabled when the screen
                // is initialized.
                buttonTimeChange.Enabled = false;
                buttonEditRecord.Enabled = true;
                buttonDeleteRecord.Enabled = true;
                buttonAdvancing.Enabled = true;
                buttonEditOrder.Enabled = true;
                labelNumber.Enabled = true;
                buttonInputRecord.Enabled = true;
                inputNumber.Enabled = true;

                // Clears both grids and resets the last-lap and determination flags before lap
                // statuses are reloaded.
                ResetSection();

                // 確定区間情報をDBから読み出す
                UpdateLapStatusList();

                // 確定区間一覧をクリアする
                dataGridLap.Rows.Clear();
                // 確定区間一覧を再描画する
                DisplaySectionLeft();
                // Clears the lap selection after redrawing, so no lap starts selected.
                dataGridLap.ClearSelection();

                // 確定者一覧をクリアする
                dataGridSection.Rows.Clear();

            }
            catch (Exception ex)
            {
                LogSender.SendTraceLog(TraceType.Error, ex);
            }
        }

        /// <summary>

        /// 画面初期化を行う

        /// </summary>
        private void ResetSection()
        {
            // 確定区間一覧をクリアする
            dataGridLap.Rows.Clear();
            // 確定者一覧をクリアする
            dataGridSection.Rows.Clear();

            // 最後に実行した区間インデックス
            m_saveLapIndex = -1;
            // 最終区間か？
            m_isLastLap = false;
            // 確定済み判定
            m_isSectionDetermine = false;

            // Resets the flag for the following section along with the current one.
            m_isNextSectionDetermine = false;
        }

        /// <summary>

        /// リレー区間の情報を画面に反映する(左画面)

        /// </summary>
        private void DisplaySectionLeft()
        {
            try
            {
                // 取得件数が減っていた時に未読行を削除する
                if (m_lapStatusList.Count < dataGridLap.Rows.Count)
                {
                    // Removes surplus rows from the bottom up, so the indexes still to be removed
                    // stay valid.
                    for (int i = dataGridLap.Rows.Count - 1; i >= m_lapStatusList.Count; i--)
                    {
                        // 余剰行を削除する
                        dataGridLap.Rows.RemoveAt(i);
                    }
                }

                for (int i = 0; i < m_lapStatusList.Count; i++)
                {
                    string stat = string.Empty;
                    // A lap held by another terminal shows that host's name. The local host's name
                    // is blanked so it does not mask the lap's state.
                    string hostName = Util.GetHostName(m_lapStatusList[i].HOST2, PrimaryGears.HostName);

                    if (!String.IsNullOrEmpty(hostName) && hostName.Equals(PrimaryGears.HostName))
                    {
                        hostName = "";
                    }

                    // Status priority is the other host's name, then the KYOGIFLG2 states
                    // Determined, UnderDiscussion and Modified, then the KYOGIFLG states Modified
                    // and ExistsResult, and blank otherwise.
                    if (!string.IsNullOrEmpty(hostName))
                    {
                        stat = hostName;
                    }
                    else if (m_lapStatusList[i].KYOGIFLG2 == GenericCodeMap.GroupOf("LapState")["Determined"].Code)
                    {
                        stat = GenericCodeMap.GroupOf("LapState")["Determined"].Title;
                    }
                    else if (m_lapStatusList[i].KYOGIFLG2 == GenericCodeMap.GroupOf("LapState")["UnderDiscussion"].Code)
                    {
                        stat = GenericCodeMap.GroupOf("LapState")["UnderDiscussion"].Title;
                    }
                    else if (m_lapStatusList[i].KYOGIFLG2 == GenericCodeMap.GroupOf("LapState")["Modified"].Code)
                    {
                        stat = GenericCodeMap.GroupOf("LapState")["Modified"].Title;
                    }
                    else if (m_lapStatusList[i].KYOGIFLG == GenericCodeMap.GroupOf("LapState")["Modified"].Code)
                    {
                        stat = GenericCodeMap.GroupOf("LapState")["Modified"].Title;
                    }
                    else if (m_lapStatusList[i].KYOGIFLG == GenericCodeMap.GroupOf("LapState")["ExistsResult"].Code)
                    {
                        stat = GenericCodeMap.GroupOf("LapState")["ExistsResult"].Title;
                    }
                    else
                    {
                        stat = "";
                    }

                    List<object> obj = new List<object>();
                    // Each row holds the lap number, the lap ID followed by the 区 suffix, and the
                    // status text.
                    obj.Add(m_lapStatusList[i].LAPNO);
                    obj.Add(m_lapStatusList[i].ID.ToString() + "区");
                    obj.Add(stat);

                    // Existing rows are overwritten in place and new rows appended only past the
                    // current count. Together with the trimming above, this keeps the grid the
                    // same length as m_lapStatusList.
                    if (i < dataGridLap.Rows.Count)
                    {
                        dataGridLap.Rows[i].SetValues(obj.ToArray());
                    }
                    else
                    {
                        dataGridLap.Rows.Add(obj.ToArray());
                    }
                }
            }
            catch (Exception ex)
            {
                // Drawing errors are logged and swallowed, which can leave the grid partly
                // updated.
                LogSender.SendTraceLog(TraceType.Error, ex);
            }
        }
        #endregion
    }
}
