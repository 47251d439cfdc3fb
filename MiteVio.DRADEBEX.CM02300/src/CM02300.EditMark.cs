/*
 * Handles the edit button for an attempt cell in the field-event results grid. It first checks
 * that the selected athlete and attempt may take a mark. It then passes the athlete's current
 * values and scoreboard settings to the CM02700 entry dialog through shared data and, on OK,
 * writes the attempt back into the matching m_List entry. That athlete's attempts are rescanned
 * for the best mark (weighing wind for length jumps), placings are recomputed, and the attempt,
 * best, qualifying marker, comments, other placings and event state are saved before one commit.
 * Result messages go to the scoreboard through SendDenko only after that commit, and then DispMain
 * and MoveNext redraw the grid and advance the selection.
 */
using System;
using System.Windows.Forms;

using MiteVio.DRADEBEX.ClientUtilities;
using MiteVio.DRADEBEX.ClientUtilities.SharedDataSchema;
using MiteVio.DRADEBEX.CoreGadgets;
using MiteVio.DRADEBEX.CoreGadgets.CodeMap;
using MiteVio.DRADEBEX.CoreGadgets.CustomControl;
using MiteVio.DRADEBEX.CoreGadgets.DataAccess;
using MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators;
using MiteVio.DRADEBEX.CoreGadgets.PageBuilder;
using MiteVio.DRADEBEX.CoreGadgets.Utilities;

namespace MiteVio.DRADEBEX.CM02300 {
    public partial class CM02300 :
        UserControl,
        IPage,
        IHostFunctionClient {

        /// <summary>
        /// Opens the mark-entry dialog for the selected attempt cell, then recomputes and saves the
        /// athlete's best mark, placings and comments, and drives the scoreboard. An exception before
        /// the commit is shown and the heat is read again from the database, whose work it rolled
        /// back; any other exception is only logged.
        /// </summary>
        private void OnClickButtonEditKiroku(object sender, EventArgs e) {
            // Set to true only on entering the transaction scope and cleared right after Commit.
            // Because of this, a failure during the checks, the dialog or the post-commit
            // scoreboard steps is only logged, while a failure during the saves also triggers the
            // reload and error message in the catch block.
            bool l_blnRegist = false;   // 記録登録中（コミット前）
            try {
                // With no selected cell there is no row to resolve, so the click does nothing.
                if (dataGridMain.SelectedCells.Count == 0) {
                    return;
                }

                //ViewMode が TOP 8の場合 TOP8再抽出
                if (m_blnIsGattaiKyougi) {
                    // In merged events the view-mode combo decides whether the grid shows only the
                    // top eight. The selected item is cast to ComboxItem to read IsTop8.
                    ComboxItem l_Item = (ComboxItem)comboBoxViewMode.SelectedItem;
                    if (l_Item.IsTop8) {
                        // The top-eight set is re-extracted before the row is read, so the row
                        // index below refers to the refreshed grid. A false return ends the edit
                        // with no message from this method.
                        if (ReloadForKyougiGattai(true) == false) {
                            return;
                        }
                    }
                }

                // Filled later from NUMBER2 and cut to at most four characters for the dialog's
                // number field.
                string l_strNumber;                         //ゼッケンの番号

                // The row comes from the first selected cell, while the attempt index below comes
                // from CurrentCell.ColumnIndex.
                int l_intRowIndex = dataGridMain.SelectedCells[0].RowIndex;
                // Column 0 of the grid holds the athlete number, and the row is matched back to
                // m_List by it.
                int l_intSelectKyougishaNo = Convert.ToInt32(dataGridMain.Rows[l_intRowIndex].Cells[0].Value);
                // Find returns the first entry whose KYOGISYANO matches, or null when none does.
                // Every later read and write of marks, wind, placing and comments goes through
                // this one object.
                CM02300DataUnit l_untSelectKyogisyaInf = m_List.Find(n => { return n.KYOGISYANO == l_intSelectKyougishaNo; });

                if (l_untSelectKyogisyaInf == null) {
                    // A grid row whose number has no entry in m_List is reported and the edit
                    // stops before anything is sent to the dialog.
                    PrimaryGears.ShowError("CM02300_MSG00", "選択されている競技者は不正データです");
                    return;
                }

                // Absent athletes cannot have attempts entered, so the edit silently returns.
                if (l_untSelectKyogisyaInf.SYUKKETU == GenericCodeMap.GroupOf("Attendance")["Absence"].Code) {
                    return;
                }

                //試技番号取得
                int l_intSigiNo = -1;
                // Attempt columns are 5, 7, 9, 11, 13 and 15, mapping to attempt indexes 0 to 5.
                // Any other column is rejected.
                if (dataGridMain.CurrentCell.ColumnIndex == 5) {
                    l_intSigiNo = 0;
                } else if (dataGridMain.CurrentCell.ColumnIndex == 7) {
                    l_intSigiNo = 1;
                } else if (dataGridMain.CurrentCell.ColumnIndex == 9) {
                    l_intSigiNo = 2;
                } else if (dataGridMain.CurrentCell.ColumnIndex == 11) {
                    l_intSigiNo = 3;
                } else if (dataGridMain.CurrentCell.ColumnIndex == 13) {
                    l_intSigiNo = 4;
                } else if (dataGridMain.CurrentCell.ColumnIndex == 15) {
                    l_intSigiNo = 5;
                } else {
                    PrimaryGears.ShowWarning("CM02300_MSG00", "試技列を選択してください");
                    return;
                }

                //入力可能試技番号（配列も考慮した番号）かどうか
                for (int i = 0; i < m_Sigisuu; i++) {
                    //現在の試技番号のひとつまえの試技が棄権時はNG
                    if (l_untSelectKyogisyaInf.SIGILIST[i].KIROKU == -3m && i < l_intSigiNo) {
                        // Any attempt coded -3 before the chosen one blocks the edit. For example,
                        // -3 at index 1 blocks indexes 2 to 5, but indexes 0 and 1 can still be
                        // edited. Only the first m_Sigisuu entries are checked.
                        return;
                    }

                    //予選モードが決勝で8位以内で除外に入った時はNG
                    if ((m_SensyutuMode == 1) && (i == 2) && (l_untSelectKyogisyaInf.TOP8SIGIJYUN3 == 0) && (i < l_intSigiNo)) {
                        // Applies only in selection mode 1 and only when the loop reaches i == 2,
                        // that is, when m_Sigisuu is above 2. If TOP8SIGIJYUN3 is 0, any attempt
                        // after the third is refused. For example, index 3 gives 2 < 3, so the
                        // method returns.
                        return;
                    }
                }

                //予選モードが1次予選の時
                //指定した試技番号のひとつ前の試技が有効試技の番号を取得し
                //その有効試技に記録がない場合は、指定した試技へは記録を登録できない
                if (m_SensyutuMode == 2) {
                    // Stays -1 when m_TopSensyutuShigitiList is empty, and then the whole check is
                    // skipped.
                    int l_intLastSigiNo = -1;
                    if (0 < m_TopSensyutuShigitiList.Count) {
                        // The last entry in the list is the attempt number passed to
                        // GetTopN_Shigijun.
                        l_intLastSigiNo = m_TopSensyutuShigitiList[m_TopSensyutuShigitiList.Count - 1];
                    }
                    if ((0 <= l_intLastSigiNo) &&
                        (l_untSelectKyogisyaInf.GetTopN_Shigijun(l_intLastSigiNo) == 0) &&
                        (l_untSelectKyogisyaInf.SIGILIST[l_intSigiNo].KIROKU == 0m)) {
                        // A zero result from GetTopN_Shigijun blocks the edit only while the
                        // chosen attempt still holds 0, so an attempt that already has a value can
                        // still be corrected.
                        return;
                    }
                }

                // Inputs for the CM02700 dialog are written to its shared data under fixed keys.
                // After OK, the results are read back from the same shared data under KIROKU and
                // KAZE.
                SharedData l_sdtData = PrimaryGears.GetSharedData("CM02700");
                // The dialog is pre-filled with the attempt's existing value. It gets 0 only when
                // the athlete's best is decimal.MinValue.
                if (l_untSelectKyogisyaInf.KIROKU != decimal.MinValue) {
                    l_sdtData.Volatilly.SetValue("KIROKU", l_untSelectKyogisyaInf.SIGILIST[l_intSigiNo].KIROKU);
                } else
                    l_sdtData.Volatilly.SetValue("KIROKU", 0);

                // Also decides, after the dialog, whether the returned wind is read and whether
                // the best-mark scan weighs wind.
                bool blnKazeFlg = false;
                // Only jumps of length, as the main or sub event, carry wind. KAZEFLG tells the
                // dialog to show wind entry.
                if (m_Data.SYUMOKUKUBUN == AthleticEventMap.GetValue("JumpOfLength").Code ||
                    m_Data.SUBSYUMOKUKUBUN == AthleticEventMap.GetValue("JumpOfLength").Code) {
                    l_sdtData.Volatilly.SetValue("KAZE", l_untSelectKyogisyaInf.SIGILIST[l_intSigiNo].KAZE);
                    l_sdtData.Volatilly.SetValue("WINDDEVICE", checkBoxWindAccess.Checked);
                    blnKazeFlg = true;
                } else {
                    // Events without wind always tell the dialog that the wind device is off,
                    // whatever checkBoxWindAccess shows.
                    l_sdtData.Volatilly.SetValue("WINDDEVICE", false);
                }
                l_sdtData.Volatilly.SetValue("KAZEFLG", blnKazeFlg);
                l_sdtData.Volatilly.SetValue("AUTO", checkBoxAutoDevice.Checked);
                l_sdtData.Volatilly.SetValue("DEVICE", checkBoxAccess.Checked);
                // SIGISU is 1-based. For example, column 9 gives index 2, which is sent as 3.
                l_sdtData.Volatilly.SetValue("SIGISU", l_intSigiNo + 1);

                //ゼッケンの番号分割
                l_strNumber = l_untSelectKyogisyaInf.NUMBER2.ToString();
                // The dialog receives at most the first 4 characters of NUMBER2, for example 12345
                // becomes "1234". The display text uses NUMBER1 followed by the full NUMBER2.
                if (l_strNumber.Length > 4) {
                    l_strNumber = l_strNumber.Substring(0, 4);
                }
                l_sdtData.Volatilly.SetValue("NUMBER", l_strNumber);

                // NUMBER1 is used as text and the full NUMBER2 is appended. For example, NUMBER1
                // "A" and NUMBER2 12345 give "A12345", while NUMBER above gets "1234".
                string l_strSDATA02700_NUMBER_DISPINFO = l_untSelectKyogisyaInf.NUMBER1;
                l_strSDATA02700_NUMBER_DISPINFO += l_untSelectKyogisyaInf.NUMBER2.ToString();
                l_sdtData.Volatilly.SetValue("NUMBER_DISPINFO", l_strSDATA02700_NUMBER_DISPINFO);

                l_sdtData.Volatilly.SetValue("KYOGISYAMEI_DISPINFO", l_untSelectKyogisyaInf.KYOGISYAMEI);

                //レーン取得
                int l_intShigiJyun = this.GetShigiJyunByListObj(l_untSelectKyogisyaInf);
                // The value shown as the lane is the attempt order from GetShigiJyunByListObj, not
                // the LANE field. The display copy is not padded.
                l_sdtData.Volatilly.SetValue("LANE_DISPINFO", l_intShigiJyun.ToString());
                // Padded to width 4 on the left, for example 3 becomes "   3".
                l_sdtData.Volatilly.SetValue("LANE", l_intShigiJyun.ToString().PadLeft(4, ' '));

                // MS138を利用の時なので、大会データを設定
                if (PrimaryGears.MissionSettings["ScoreBoard"]["Type"].Value.ToString() == "VGA" ||
                    PrimaryGears.MissionSettings["ScoreBoard"]["Type"].Value.ToString() == "MS138") {
                    // VGA and MS138 boards are given the whole list, the heat data, the selected
                    // athlete number and m_deviceFDenko. Each board-type test below reads the same
                    // setting, so at most one of these blocks matches.
                    l_sdtData.Volatilly.SetValue("MLIST", m_List);
                    l_sdtData.Volatilly.SetValue("MDATA", m_Data);
                    l_sdtData.Volatilly.SetValue("KYOGISYANO", l_untSelectKyogisyaInf.KYOGISYANO);
                    l_sdtData.Volatilly.SetValue("DEVICEFDECKO", m_deviceFDenko);
                }
                // FDを利用の時なので、大会データを設定
                if (PrimaryGears.MissionSettings["ScoreBoard"]["Type"].Value.ToString() == "FD-4") {
                    // FD-4 and FD-410 receive the grid's current row and the kana name instead of
                    // the list and heat data.
                    l_sdtData.Volatilly.SetValue("DGV_DATAROW", dataGridMain.CurrentRow);
                    l_sdtData.Volatilly.SetValue("KYOGISYAMEI", l_untSelectKyogisyaInf.KYOGISYAKANA);
                }
                if (PrimaryGears.MissionSettings["ScoreBoard"]["Type"].Value.ToString() == "FD-410") {
                    l_sdtData.Volatilly.SetValue("DGV_DATAROW", dataGridMain.CurrentRow);
                    l_sdtData.Volatilly.SetValue("KYOGISYAMEI", l_untSelectKyogisyaInf.KYOGISYAKANA);
                }
                if (PrimaryGears.MissionSettings["ScoreBoard"]["Type"].Value.ToString() == "FD-300") {
                    // FD-300 gets the same list, heat data and athlete number as MS138, but no
                    // device object.
                    l_sdtData.Volatilly.SetValue("MLIST", m_List);
                    l_sdtData.Volatilly.SetValue("MDATA", m_Data);
                    l_sdtData.Volatilly.SetValue("KYOGISYANO", l_untSelectKyogisyaInf.KYOGISYANO);
                }

                // With auto send, F6 (except on VGA) and then F1 are sent before the dialog opens.
                if (checkBoxAutoDevice.Checked) {
                    // VGA以外の場合
                    if (PrimaryGears.MissionSettings["ScoreBoard"]["Type"].Value.ToString() != "VGA") {
                        SendDenko(SendType.F6);
                    }
                    // F1 goes out on every board type, after F6 where that is sent. Both are sent
                    // while the devices are still open, because CloseDevice runs only after this
                    // point.
                    SendDenko(SendType.F1);
                }

                // Mixed events pass the sub event type so the dialog treats the attempt as that
                // event.
                l_sdtData.Volatilly.SetValue("SYUMOKUKUBUN", m_Data.SYUMOKUKUBUN != AthleticEventMap.GetValue("Mixed").Code ? m_Data.SYUMOKUKUBUN : m_Data.SUBSYUMOKUKUBUN);

                // Devices are closed while the dialog is open and reopened after it, whatever the
                // dialog returns.
                CloseDevice();
                CloseSubDenko();
                // ShowDialog blocks until the entry dialog closes. Any result other than OK falls
                // through the switch, so no data is changed and the grid is not redrawn.
                DialogResult l_dtrReturn = PrimaryGears.ShowDialog("CM02700");
                ReadDevice();
                switch (l_dtrReturn) {
                    case DialogResult.OK:
                        using (TransactionScopeHolder m_Caret = TransactionHelper.Scope) {
                            // Set on entering the scope, so a failure in any save below makes the
                            // catch block reload the list from the database and show an error.
                            l_blnRegist = true;
                            // The dialog's results are read from the same CM02700 shared data that
                            // was filled before it opened.
                            SharedData l_sdtDataFromIt = PrimaryGears.GetSharedData("CM02700");

                            // The returned value is either a mark or one of the codes -1 to -4.
                            // Zero is handled apart from both in the wind and scoreboard steps.
                            decimal l_diKIROKU = Convert.ToDecimal(l_sdtDataFromIt.Volatilly["KIROKU"]);

                            // ﾛｰﾄ記録
                            string l_stridKirokuKazeAfter = string.Empty;
                            if (blnKazeFlg) {
                                l_stridKirokuKazeAfter = Convert.ToString(l_sdtDataFromIt.Volatilly["KAZE"]);
                                // The negative values are result codes, not marks. The scoreboard
                                // branches below treat -1 as a withdrawal and -4 as a
                                // prohibited-fall code.
                                if (l_diKIROKU == -2m ||
                                    l_diKIROKU == -1m ||
                                    l_diKIROKU == -3m ||
                                    l_diKIROKU == -4m) {
                                    l_stridKirokuKazeAfter = string.Empty;
                                } else if (l_diKIROKU == 0m) {
                                    // A zero value also drops the wind, so any attempt that is a
                                    // code or 0 is stored with an empty KAZE.
                                    l_stridKirokuKazeAfter = string.Empty;
                                }
                            }

                            // The entered attempt is written back before the best is recomputed,
                            // so the scan below sees the new value.
                            l_untSelectKyogisyaInf.SIGILIST[l_intSigiNo].KIROKU = l_diKIROKU;
                            l_untSelectKyogisyaInf.SIGILIST[l_intSigiNo].KAZE = l_stridKirokuKazeAfter;

                            //競技者情報記録再更新
                            decimal l_diSaityoKiroku = 0;
                            string l_stridSaityoKazeAfter = string.Empty;

                            decimal l_diSaityoKirokuFF = 0;
                            string l_stridSaityoKazeAfterFF = string.Empty;
                            int l_intSigiJyunFF = 0;

                            //情報記録再更新編集（ﾛｰﾄ記録競技は風速も考慮）
                            if (blnKazeFlg) {
                                // A RecordJudgment value of 1 turns off the wind tie-break in both
                                // scans, and then lets the FF best supply the stored wind when it
                                // equals the plain best.
                                int l_intFFVALUE = Convert.ToInt32(PrimaryGears.MissionSettings["RecordJudgment"]["JumpOfLength"].Value);

                                // Codes -1 to -4 mark non-measured attempts and are never treated
                                // as marks. Because the running best starts at 0, a 0 mark never
                                // becomes the best.
                                for (int i = 0; i < l_untSelectKyogisyaInf.SIGILIST.Count; i++) {
                                    if (l_untSelectKyogisyaInf.SIGILIST[i].KIROKU != -2m &&
                                        l_untSelectKyogisyaInf.SIGILIST[i].KIROKU != -1m &&
                                        l_untSelectKyogisyaInf.SIGILIST[i].KIROKU != -3m &&
                                        l_untSelectKyogisyaInf.SIGILIST[i].KIROKU != -4m) {
                                        // An attempt with empty or null wind never enters the FF
                                        // best, but it can still become the plain best.
                                        string l_strKAZE = l_untSelectKyogisyaInf.SIGILIST[i].KAZE;

                                        //現在見ている記録が風速あり
                                        if (!string.IsNullOrEmpty(l_strKAZE)) {
                                            //現在見ている記録が風速 <= 2.0かつ（SaityoKiroku<現在見ている記録 or SaityoKiroku == 現在見ている記録）
                                            if (l_diSaityoKirokuFF < l_untSelectKyogisyaInf.SIGILIST[i].KIROKU && Convert.ToDecimal(l_untSelectKyogisyaInf.SIGILIST[i].KAZE) <= 2.0m) {
                                                // Example: 7.10 at +2.5 and then 7.05 at +1.0. The
                                                // first fails the 2.0 limit, so the FF best becomes
                                                // 7.05 with +1.0, while the plain best stays 7.10
                                                // with +2.5.
                                                l_diSaityoKirokuFF = l_untSelectKyogisyaInf.SIGILIST[i].KIROKU;
                                                l_stridSaityoKazeAfterFF = l_untSelectKyogisyaInf.SIGILIST[i].KAZE;
                                            } else if (l_diSaityoKirokuFF == l_untSelectKyogisyaInf.SIGILIST[i].KIROKU) {
                                                if (blnKazeFlg && l_intFFVALUE != 1) {
                                                    //指定試技順目内の最高記録は、風速の絶対値が同一記録の場合は小さいほうが記録目測序列となるロジックを追加
                                                    //ヘルプのとおりに仕様を修正。CURRENT＜BESTの時用意された記録
                                                    string l_stridKazeCur = l_untSelectKyogisyaInf.SIGILIST[i].KAZE;
                                                    string l_stridKazeBest = l_stridSaityoKazeAfterFF;
                                                    // Wind is scaled to thousandths as an int so it can
                                                    // be compared. A null reading counts as int.MaxValue
                                                    // so it never wins, and an empty one counts as 0.
                                                    // For example, "1.5" becomes 1500 and "-0.3" becomes
                                                    // -300.
                                                    int l_intKazeCur = l_stridKazeCur == null ? int.MaxValue : l_stridKazeCur == string.Empty ? 0 : Convert.ToInt32(Convert.ToDecimal(l_stridKazeCur) * 1000);
                                                    int l_intKazeBest = l_stridKazeBest == null ? int.MaxValue : l_stridKazeBest == string.Empty ? 0 : Convert.ToInt32(Convert.ToDecimal(l_stridKazeBest) * 1000);
                                                    // Strictly greater, so on equal wind the earlier
                                                    // attempt keeps the best. The comparison is on the
                                                    // signed value, not the absolute value.
                                                    if (l_intKazeBest > l_intKazeCur) {
                                                        // Example: the FF best is 7.05 at +1.5 (1500) and a
                                                        // later 7.05 comes at -0.3 (-300). Since 1500 >
                                                        // -300, the later attempt becomes the FF best.
                                                        l_diSaityoKirokuFF = l_untSelectKyogisyaInf.SIGILIST[i].KIROKU;
                                                        l_stridSaityoKazeAfterFF = l_untSelectKyogisyaInf.SIGILIST[i].KAZE;
                                                    }
                                                }
                                            }
                                        }

                                        //現在見ている記録が最大かどうか（風速は考慮しない）
                                        if (l_diSaityoKiroku < l_untSelectKyogisyaInf.SIGILIST[i].KIROKU) {
                                            // Only a strictly larger mark replaces the plain best,
                                            // and the 1-based attempt is stored. For example, a
                                            // best on index 3 records 4.
                                            l_diSaityoKiroku = l_untSelectKyogisyaInf.SIGILIST[i].KIROKU;
                                            l_stridSaityoKazeAfter = l_untSelectKyogisyaInf.SIGILIST[i].KAZE;
                                            l_intSigiJyunFF = i + 1;
                                        } else if (l_diSaityoKiroku == l_untSelectKyogisyaInf.SIGILIST[i].KIROKU) {
                                            // On a tied mark, the attempt with the smaller scaled
                                            // wind wins, unless the RecordJudgment setting is 1.
                                            if (blnKazeFlg && l_intFFVALUE != 1) {
                                                string l_stridKazeCur = l_untSelectKyogisyaInf.SIGILIST[i].KAZE;
                                                string l_stridKazeBest = l_stridSaityoKazeAfter;
                                                int l_intKazeCur = l_stridKazeCur == null ? int.MaxValue : l_stridKazeCur == string.Empty ? 0 : Convert.ToInt32(Convert.ToDecimal(l_stridKazeCur) * 1000);
                                                int l_intKazeBest = l_stridKazeBest == null ? int.MaxValue : l_stridKazeBest == string.Empty ? 0 : Convert.ToInt32(Convert.ToDecimal(l_stridKazeBest) * 1000);
                                                // Equal scaled wind keeps the earlier attempt. A
                                                // best whose wind is null counts as int.MaxValue, so
                                                // it loses to any later tied attempt that has a
                                                // reading.
                                                if (l_intKazeBest > l_intKazeCur) {
                                                    l_diSaityoKiroku = l_untSelectKyogisyaInf.SIGILIST[i].KIROKU;
                                                    l_stridSaityoKazeAfter = l_untSelectKyogisyaInf.SIGILIST[i].KAZE;
                                                    l_intSigiJyunFF = i + 1;
                                                }
                                            }
                                        }
                                    }
                                }

                                //「指定試技順目内の最高記録は」、指定試技順目内では「禁止フォールは最高記録としない」という条件を追加。
                                if (l_intFFVALUE == 1) {
                                    // With setting 1 and equal values, the FF wind is stored
                                    // together with the mark. The attempt number still comes from
                                    // the plain scan.
                                    if (l_diSaityoKirokuFF == l_diSaityoKiroku) {
                                        l_untSelectKyogisyaInf.KIROKU = l_diSaityoKirokuFF;
                                        l_untSelectKyogisyaInf.KAZE = l_stridSaityoKazeAfterFF;
                                        l_untSelectKyogisyaInf.BESTKIROKU_SIGINO = l_intSigiJyunFF;
                                    } else {
                                        // Otherwise the plain best and its wind are stored. For
                                        // example, 7.10 with +2.5 is stored even though the FF
                                        // best is 7.05.
                                        l_untSelectKyogisyaInf.KIROKU = l_diSaityoKiroku;
                                        l_untSelectKyogisyaInf.KAZE = l_stridSaityoKazeAfter;
                                        l_untSelectKyogisyaInf.BESTKIROKU_SIGINO = l_intSigiJyunFF;
                                    }
                                } else {
                                    // Without setting 1, the stored best always comes from the
                                    // plain scan. The FF best is then used only for the record and
                                    // PB/SB comments further down.
                                    l_untSelectKyogisyaInf.KIROKU = l_diSaityoKiroku;
                                    l_untSelectKyogisyaInf.KAZE = l_stridSaityoKazeAfter;
                                    l_untSelectKyogisyaInf.BESTKIROKU_SIGINO = l_intSigiJyunFF;
                                }
                            } else {
                                //現在見ている記録が最大かどうか
                                for (int i = 0; i < l_untSelectKyogisyaInf.SIGILIST.Count; i++) {
                                    // Without wind only a strictly larger mark wins, so among
                                    // equal marks the first attempt keeps BESTKIROKU_SIGINO. For
                                    // example, 15.20 and then 15.20 give attempt 1.
                                    if (l_untSelectKyogisyaInf.SIGILIST[i].KIROKU != -2m &&
                                        l_untSelectKyogisyaInf.SIGILIST[i].KIROKU != -1m &&
                                        l_untSelectKyogisyaInf.SIGILIST[i].KIROKU != -3m &&
                                        l_untSelectKyogisyaInf.SIGILIST[i].KIROKU != -4m &&
                                        l_diSaityoKiroku < l_untSelectKyogisyaInf.SIGILIST[i].KIROKU) {
                                        l_diSaityoKiroku = l_untSelectKyogisyaInf.SIGILIST[i].KIROKU;
                                        l_stridSaityoKazeAfter = l_untSelectKyogisyaInf.SIGILIST[i].KAZE;
                                        l_intSigiJyunFF = i + 1;
                                    }
                                }

                                // If no attempt is above 0, the best is stored as 0 with attempt
                                // number 0. The wind path ends the same way in that case.
                                l_untSelectKyogisyaInf.KIROKU = l_diSaityoKiroku;
                                l_untSelectKyogisyaInf.KAZE = l_stridSaityoKazeAfter;
                                l_untSelectKyogisyaInf.BESTKIROKU_SIGINO = l_intSigiJyunFF;
                            }

                            if (m_Data.SYUMOKUKUBUN == AthleticEventMap.GetValue("Mixed").Code) //混合の時実施
                            {
                                // Mixed events derive extra values from the updated best before
                                // placings are recomputed.
                                this.SetKonsei(l_untSelectKyogisyaInf);
                            }

                            // Placings must be recomputed after the best mark changes, and before
                            // the athlete's placing and the other athletes' placings are saved
                            // below.
                            this.SetJyuni();

                            // ﾛｰﾄ記録
                            if (this.UpdateResultSigiKiroku(l_untSelectKyogisyaInf.LANE, l_untSelectKyogisyaInf.SIGILIST[l_intSigiNo].SIGINO, l_untSelectKyogisyaInf.SIGILIST[l_intSigiNo].KIROKU, l_untSelectKyogisyaInf.SIGILIST[l_intSigiNo].KAZE) == 0) {
                                // A 0 from UpdateResultSigiKiroku leads to an insert instead. The
                                // athlete's result row is created first when IsExistResult finds
                                // none, and then the attempt row is inserted with the same lane,
                                // attempt number, mark and wind.
                                if (!this.IsExistResult(l_untSelectKyogisyaInf.LANE)) {
                                    this.InsertResult(l_untSelectKyogisyaInf.LANE);
                                }

                                this.InsertResultSigi(l_untSelectKyogisyaInf.LANE, l_untSelectKyogisyaInf.SIGILIST[l_intSigiNo].SIGINO, l_untSelectKyogisyaInf.SIGILIST[l_intSigiNo].KIROKU, l_untSelectKyogisyaInf.SIGILIST[l_intSigiNo].KAZE);
                            }

                            //競技者情報記録
                            this.UpdateResultKirokuFor2006(l_untSelectKyogisyaInf.LANE,
                                    l_untSelectKyogisyaInf.JYUNI,
                                    l_untSelectKyogisyaInf.KIROKU,
                                    l_untSelectKyogisyaInf.KAZE,
                                    l_untSelectKyogisyaInf.TOKUTEN,
                                    l_untSelectKyogisyaInf.IsManualInputTOKUTEN,
                                    l_untSelectKyogisyaInf.BESTKIROKU_SIGINO);

                            // Not applied in finals. An athlete reaching the qualifying mark
                            // qualifies only when OPENFLG is 0, and otherwise the qualifying
                            // marker is cleared.
                            if (m_Data.ROUNDNO != GenericCodeMap.GroupOf("RoundCode").GetValue("Final").Code) {
                                if ((l_untSelectKyogisyaInf.KIROKU >= m_Data.TUKAKIROKU) && (l_untSelectKyogisyaInf.OPENFLG == 0)) {
                                    l_untSelectKyogisyaInf.PLUS = GenericCodeMap.GroupOf("AdvancingType")["RankedByOrder"].Code;
                                } else {
                                    l_untSelectKyogisyaInf.PLUS = 0;
                                }

                                // The marker is saved in both cases. An athlete who qualified
                                // earlier but whose best now falls below TUKAKIROKU, or who has a
                                // nonzero OPENFLG, gets 0 written.
                                this.UpdatePlus(l_untSelectKyogisyaInf.LANE, l_untSelectKyogisyaInf.PLUS);
                            }

                            // The comment and short comment are worked on in these locals and
                            // copied back to the list entry only after every record and PB/SB
                            // step.
                            string l_strwkCommnet = l_untSelectKyogisyaInf.COMMENT;
                            // Before anything new is added, both strings go through
                            // RemoveRekidaiComment, or its combined variant when GATTAIFLG is 2,
                            // and the resulting comment is saved.
                            string l_strwkCommentRyaku = l_untSelectKyogisyaInf.COMMENTRYAKU;

                            // 合体対応
                            if (m_Data.GATTAIFLG == 2) {
                                // 再編集処理
                                this.RemoveRekidaiCommentForCombine(l_untSelectKyogisyaInf.KYOGISYANO,
                                                ref l_strwkCommnet,
                                                ref l_strwkCommentRyaku);
                            } else {
                                // 再編集処理
                                this.RemoveRekidaiComment(ref l_strwkCommnet,
                                                ref l_strwkCommentRyaku);
                            }

                            // 登録
                            this.UpdateResultComment(l_untSelectKyogisyaInf.LANE, l_strwkCommnet);

                            // blnExistRecods gates comments for the stored best.
                            // blnEndRecordKisoku gates comments for the FF best, which is used
                            // when the stored best's wind is above 2.0.
                            bool blnExistRecods = true;
                            bool blnEndRecordKisoku = false;

                            //風速警告（規則15条４（３））
                            if (m_Data.SYUMOKUKUBUN == AthleticEventMap.GetValue("JumpOfLength").Code ||
                                m_Data.SUBSYUMOKUKUBUN == AthleticEventMap.GetValue("JumpOfLength").Code) {
                                // For length jumps, a stored best with empty wind or wind above
                                // 2.0 gets no comments of its own. For example, +2.1 blocks them,
                                // and the check below turns on the FF path instead.
                                if (string.IsNullOrEmpty(l_untSelectKyogisyaInf.KAZE)) {
                                    blnExistRecods = false;
                                } else if (Convert.ToDecimal(l_untSelectKyogisyaInf.KAZE) > 2.0m) {
                                    blnExistRecods = false;
                                }

                                // Empty wind never turns on the FF path. Only a reading above 2.0
                                // does.
                                if (!string.IsNullOrEmpty(l_untSelectKyogisyaInf.KAZE) && Convert.ToDecimal(l_untSelectKyogisyaInf.KAZE) > 2.0m) {
                                    blnEndRecordKisoku = true;
                                }
                            }

                            // Athletes with OPENFLG 1 never receive record or PB/SB comments.
                            if (l_untSelectKyogisyaInf.OPENFLG == 1) {
                                blnExistRecods = false;
                                blnEndRecordKisoku = false;
                            }

                            // Record comments come first, then PB and SB, each saved as soon as it
                            // changes. The working comment strings are passed by ref, so each step
                            // builds on the previous one.
                            if (blnExistRecods == true) {
                                // 合体対応
                                if (m_Data.GATTAIFLG == 2) {
                                    // UpdateResultComment runs only when the comment maker returns
                                    // true, so an unchanged comment is not written again.
                                    if (this.MakeRekidaiCommentForCombine(l_untSelectKyogisyaInf.KYOGISYANO,
                                                                        l_untSelectKyogisyaInf.KIROKU,
                                                                        ref l_strwkCommnet,
                                                                        ref l_strwkCommentRyaku,
                                                                        l_untSelectKyogisyaInf) == true) {
                                        // 登録
                                        this.UpdateResultComment(l_untSelectKyogisyaInf.LANE, l_strwkCommnet);
                                    }
                                } else {
                                    if (this.MakeRekidaiComment(l_untSelectKyogisyaInf.KIROKU,
                                                                ref l_strwkCommnet,
                                                                ref l_strwkCommentRyaku,
                                                                l_untSelectKyogisyaInf) == true) {
                                        // 登録
                                        this.UpdateResultComment(l_untSelectKyogisyaInf.LANE, l_strwkCommnet);
                                    }
                                }

                                //陸連機能
                                if (m_blnIsUsePBSB == true) {
                                    bool blnDispPB = false;
                                    // Whether PB is already shown is read from the comment stored
                                    // before this edit. The local working string is not assigned
                                    // back until later.
                                    if (l_untSelectKyogisyaInf.COMMENTRYAKU.Contains(CS_COMMENTRYAKU_PB)) {
                                        blnDispPB = true;
                                    }

                                    //コメント更新（PB）
                                    if (this.GetCommentForPB(l_untSelectKyogisyaInf.LANE,
                                                            l_untSelectKyogisyaInf.KYOGISYANO,
                                                            l_untSelectKyogisyaInf.KIROKU,
                                                            blnDispPB,
                                                            ref l_strwkCommnet,
                                                            ref l_strwkCommentRyaku)) {
                                        this.UpdateResultComment(l_untSelectKyogisyaInf.LANE, l_strwkCommnet);

                                        // The cached personal best is also updated in memory, so
                                        // later edits compare against the new mark without
                                        // reloading.
                                        this.UpdatePersonalBest(l_untSelectKyogisyaInf.KYOGISYANO, l_untSelectKyogisyaInf.KIROKU, 0);

                                        // The participant entry in m_SankaKyogugiExteInf gets the
                                        // new best and a KIROKUFLG_PB of 0. When Find returns
                                        // null, this step is skipped.
                                        SQL_SELb722Unit l_untQuerySB = m_SankaKyogugiExteInf.Find(n => n.KYOGISYANO.Equals(l_untSelectKyogisyaInf.KYOGISYANO));
                                        if (l_untQuerySB != null) {
                                            l_untQuerySB.PERSONALBESTKIROKU = l_untSelectKyogisyaInf.KIROKU;
                                            l_untQuerySB.KIROKUFLG_PB = 0;
                                        }
                                    }
                                    //コメント更新（SB）
                                    if (this.GetCommentForSB(l_untSelectKyogisyaInf.LANE,
                                                           l_untSelectKyogisyaInf.KYOGISYANO,
                                                           l_untSelectKyogisyaInf.KIROKU,
                                                           false,
                                                           ref l_strwkCommnet,
                                                           ref l_strwkCommentRyaku)) {
                                        // The SB check runs after PB, on the comment text that PB
                                        // left, and always passes false as its flag argument.
                                        this.UpdateResultComment(l_untSelectKyogisyaInf.LANE, l_strwkCommnet);
                                    }

                                }

                            }

                            // The wind-legal best (FF) is evaluated for comments here. The PB
                            // update and its in-memory copy also store the wind-legal best.
                            if (blnEndRecordKisoku == true) {
                                // 合体対応
                                if (m_Data.GATTAIFLG == 2) {
                                    // The same comment steps as above, with l_diSaityoKirokuFF
                                    // passed wherever the stored best was used.
                                    if (this.MakeRekidaiCommentForCombine(l_untSelectKyogisyaInf.KYOGISYANO,
                                                                        l_diSaityoKirokuFF,
                                                                        ref l_strwkCommnet,
                                                                        ref l_strwkCommentRyaku,
                                                                        l_untSelectKyogisyaInf) == true) {
                                        // 登録
                                        this.UpdateResultComment(l_untSelectKyogisyaInf.LANE, l_strwkCommnet);
                                    }
                                } else {
                                    if (this.MakeRekidaiComment(l_diSaityoKirokuFF,
                                                            ref l_strwkCommnet,
                                                            ref l_strwkCommentRyaku,
                                                            l_untSelectKyogisyaInf) == true) {
                                        // 登録
                                        this.UpdateResultComment(l_untSelectKyogisyaInf.LANE, l_strwkCommnet);
                                    }
                                }

                                //陸連機能
                                if (m_blnIsUsePBSB == true) {
                                    bool blnDispPB = false;
                                    // As in the block above, this is read from the short comment
                                    // held on the entry before this edit.
                                    if (l_untSelectKyogisyaInf.COMMENTRYAKU.Contains(CS_COMMENTRYAKU_PB)) {
                                        blnDispPB = true;
                                    }

                                    //コメント更新（PB）
                                    if (this.GetCommentForPB(l_untSelectKyogisyaInf.LANE,
                                                            l_untSelectKyogisyaInf.KYOGISYANO,
                                                            l_diSaityoKirokuFF,
                                                            blnDispPB,
                                                            ref l_strwkCommnet,
                                                            ref l_strwkCommentRyaku)) {
                                        this.UpdateResultComment(l_untSelectKyogisyaInf.LANE, l_strwkCommnet);

                                        // The FF best, not the stored best, becomes the personal
                                        // best here and in the participant entry below.
                                        this.UpdatePersonalBest(l_untSelectKyogisyaInf.KYOGISYANO, l_diSaityoKirokuFF, 0);

                                        SQL_SELb722Unit l_untQuerySB = m_SankaKyogugiExteInf.Find(n => n.KYOGISYANO.Equals(l_untSelectKyogisyaInf.KYOGISYANO));
                                        if (l_untQuerySB != null) {
                                            l_untQuerySB.PERSONALBESTKIROKU = l_diSaityoKirokuFF;
                                            l_untQuerySB.KIROKUFLG_PB = 0;
                                        }
                                    }

                                    //コメント更新（SB）
                                    if (this.GetCommentForSB(l_untSelectKyogisyaInf.LANE,
                                                           l_untSelectKyogisyaInf.KYOGISYANO,
                                                           l_diSaityoKirokuFF,
                                                           false,
                                                           ref l_strwkCommnet,
                                                           ref l_strwkCommentRyaku)) {
                                        this.UpdateResultComment(l_untSelectKyogisyaInf.LANE, l_strwkCommnet);
                                    }
                                }
                            }

                            // 記録情報再登録
                            l_untSelectKyogisyaInf.COMMENT = l_strwkCommnet;
                            // Only now do the list entry's comment strings take the edited values,
                            // so the grid redraw shows them.
                            l_untSelectKyogisyaInf.COMMENTRYAKU = l_strwkCommentRyaku;

                            // 順位再設定
                            for (int i = 0; i < m_List.Count; i++) {
                                // The edited athlete's placing was already saved through
                                // UpdateResultKirokuFor2006, and athletes with placing 0 are
                                // skipped. Every other placing is rewritten, since SetJyuni can
                                // change any of them.
                                if (m_List[i].KYOGISYANO != l_untSelectKyogisyaInf.KYOGISYANO && m_List[i].JYUNI != 0) {
                                    this.UpdateResultJyuni(m_List[i].LANE, m_List[i].JYUNI);
                                }
                            }

                            // The event state is set and everything is committed in one
                            // transaction. If anything before this throws, nothing in the scope is
                            // committed.
                            this.UpdateKyogiFlg(GenericCodeMap.GroupOf("EventState").GetValue("UnderDiscussion").Code);
                            // Commit runs while the scope is still open. Clearing l_blnRegist
                            // straight after means a later failure in the scoreboard or
                            // ExecutePress steps is only logged.
                            DataAccessClient.Commit();
                            l_blnRegist = false;

                            // Scoreboard messages are sent only after the commit, so the board
                            // never shows an unsaved result. Their order is withdrawal reset, then
                            // result, then the return message.
                            if (checkBoxAutoDevice.Checked) {
                                if (l_diKIROKU == -1m) // 棄権の場合
                            {
                                    SendDenko(SendType.F3); // ﾘｾｯﾄ送信
                                } else if (l_diKIROKU == -4m) // 禁止フォールコード
                            {
                                    // Code -4 sends the result, and on FD-4 an extra F2 follows
                                    // immediately.
                                    SendDenko(SendType.F4); // 結果送信
                                    // FD-4の場合は、ここで折返し送信を行う
                                    if (PrimaryGears.MissionSettings["ScoreBoard"]["Type"].Value.ToString() == "FD-4") {
                                        SendDenko(SendType.F2); // 折返し送信
                                    }
                                } else if (l_diKIROKU > 0m) // 記録がでた場合
                            {
                                    // Positive marks send F4. Codes -2 and -3 and a zero value
                                    // send neither a result nor, below, F5.
                                    SendDenko(SendType.F4); // 結果送信
                                }

                                // FD-300 skips the final return message.
                                if (l_diKIROKU == -1m || l_diKIROKU == -4m || l_diKIROKU > 0m) {
                                    if (PrimaryGears.MissionSettings["ScoreBoard"]["Type"].Value.ToString() != "FD-300") {
                                        SendDenko(SendType.F5); // 折返し送信
                                    }
                                }

                                // Set whenever auto send is on, even when no result message went
                                // out.
                                m_AutoTurnFlg = true;   //自動折返し結果送信済み
                            }

                            // ここで掲示前実行ボタンを実行させる
                            this.ExecutePress(PressType.BeforeRegist, l_untSelectKyogisyaInf.KYOGISYANO);
                        }

                        // The grid is redrawn and the focus moves on even when the transaction did
                        // not commit. A Cancel result from the dialog does neither.
                        DispMain();

                        //自動で次のレーンへ
                        MoveNext();

                        break;
                }

                return;
            } catch (Exception l_excLoad) {
                // Every exception is logged first. Only failures inside the transaction go
                // further.
                LogSender.SendTraceLog(TraceType.ERROR, l_excLoad);
                if (l_blnRegist) {
                    // 一覧の記録をDBの内容に戻す
                    ReloadForKyougiGattai(false);
                    // The list is reloaded before the error is shown, and the reload's return
                    // value is not checked here, unlike at the start of the edit.
                    PrimaryGears.ShowError("CM02300_MSG00", "記録の登録に失敗しました");
                }
            }
        }
    }
}
