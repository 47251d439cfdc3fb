/*
 * Handles the main competitor grid of the page and rebuilds its rows. Enter presses, double-clicks
 * and F1–F5 keys are routed to the edit, dialog and function-button handlers, chosen by column
 * name or key. Row highlighting is kept by hand through m_LastSelectRow and an even/odd stripe
 * rule. Lane and rank sorting use custom comparisons. DispMain refills the grid from m_List using
 * the view-mode combo box, the jump-off text box and the input-order check box, then restores the
 * previous sort, selection and scroll position. SetKonsei and SetKonsei2 derive combined-event
 * points from a competitor's record.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Data;
using System.Drawing;
using MiteVio.DRADEBEX.CoreGadgets.CustomControl;
using MiteVio.DRADEBEX.CoreGadgets.PageBuilder;
using MiteVio.DRADEBEX.CoreGadgets.CodeMap;
using MiteVio.DRADEBEX.CoreGadgets.MissionAssistant;
using MiteVio.DRADEBEX.NMS803;
using MiteVio.DRADEBEX.CoreGadgets.Utilities;

using MiteVio.DRADEBEX.MS138;
using MiteVio.DRADEBEX.ClientUtilities.SharedDataSchema;
using Microsoft.VisualBasic;
using CodeMap = MiteVio.DRADEBEX.CoreGadgets.CodeMap;
using MissionAssistant = MiteVio.DRADEBEX.CoreGadgets.MissionAssistant;


namespace MiteVio.DRADEBEX.CM03000
{
    /// <summary>
    ///  手入力画面（トラック競技・混成競技シグ入力）
    /// </summary>
    public partial class CM03000 : UserControl, IPage, IHostFunctionClient
    {
        #region イベント処理
        /// <summary>
        /// データグリッドでEnterキーが押された際の処理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnKeyDownDataGridMain(object sender, KeyEventArgs e)
        {
            try
            {
                // Only the Return key is acted on; every other key passes through to the grid
                // untouched.
                if (e.KeyCode == Keys.Return)
                {
                    // With no selected cell there is no column to dispatch on, so the key is left
                    // unhandled.
                    if (dataGridMain.SelectedCells.Count == 0)
                    {
                        return;
                    }
                    // Only the first selected cell decides the action; other selected cells are
                    // ignored.
                    int colIndex = dataGridMain.SelectedCells[0].ColumnIndex;
                    DataGridViewColumn column = dataGridMain.Columns[colIndex];
                    // Every column whose name starts with colSigi, one per attempt, opens record
                    // editing; the rank, points and comment columns open their own editors.
                    if (column.Name.StartsWith("colSigi"))
                    {
                        OnClickButtonEditKiroku(buttonEditKiroku, new EventArgs());
                    }
                    else if (column.Name.Equals(CS_COLUMN_NAME_JYUNI))
                    {
                        OnClickButtonEditJyuni(buttonEditJyuni, new EventArgs());
                    }
                    else if (column.Name.Equals("colTokuten"))
                    {
                        OnClickButtonEditPoint(buttonEditPoint, new EventArgs());
                    }
                    else if (column.Name.Equals("colComment"))
                    {
                        OnClickButtonInputComment(buttonInputComment, new EventArgs());
                    }
                    // Marking the key handled stops the grid from running its own Enter behaviour.
                    // This happens for any column, including columns that matched no editor.
                    e.Handled = true;
                }
            }
            catch (Exception ex)
            {
                // Exceptions are logged and not rethrown, so a failing editor does not escape the
                // key event.
                LogSender.SendTraceLog(TraceType.Error, ex);
            }
        }

        /// <summary>
        /// Moves the manual highlight to the newly selected row and enables panelDenko only while
        /// an attempt column is current.
        /// </summary>
        private void OnSelectionChangedDataGridMain(object sender, EventArgs e)
        {
            try
            {
                if (dataGridMain.SelectedCells.Count > 0)
                {
                    // m_LastSelectRow is null until the first selection. The old row gets back the
                    // same stripe that OnSortedDataGridMain uses, so index 3 becomes Gainsboro and
                    // index 4 becomes White.
                    if (m_LastSelectRow != null)
                    {
                        m_LastSelectRow.DefaultCellStyle.BackColor = (m_LastSelectRow.Index % 2 == 0 ? Color.White : Color.Gainsboro);
                    }
                    m_LastSelectRow = dataGridMain.Rows[dataGridMain.SelectedCells[0].RowIndex];
                    m_LastSelectRow.DefaultCellStyle.BackColor = Color.LightCyan;
                    // The row comes from the first selected cell, but the column comes from
                    // CurrentCell.
                    int colIndex = dataGridMain.CurrentCell.ColumnIndex;
                    DataGridViewColumn column = dataGridMain.Columns[colIndex];
                    if (column.Name.StartsWith("colSigi"))
                    {
                        // On an attempt column the panel is enabled only when m_deviceDenko is
                        // open or nms803 is set. If neither holds, the panel keeps whatever state
                        // it already had.
                        if (m_deviceDenko.IsOpend || nms803 != null)
                        {
                            panelDenko.Enabled = true;
                        }
                    }
                    else
                    {
                        // Any column other than an attempt column always disables the panel.
                        panelDenko.Enabled = false;
                    }
                }
            }
            catch (Exception ex)
            {
                LogSender.SendTraceLog(TraceType.Error, ex);
            }
        }

        /// <summary>
        /// DataGridMainのダブルクリックにシグを入力できるようにする。
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnCellDoubleClickDataGridMain(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // Header double-clicks arrive with RowIndex -1 and are ignored, so a click on a
                // header does not open an editor.
                if (e.RowIndex < 0)
                {
                    return;
                }

                DataGridViewColumn column = dataGridMain.Columns[e.ColumnIndex];

                // Uses the same column dispatch as the Enter key. In addition, the lane, number,
                // name and affiliation columns open the competitor dialog.
                if (column.Name.StartsWith("colSigi"))
                {
                    OnClickButtonEditKiroku(buttonEditKiroku, new EventArgs());
                }
                else if (column.Name.Equals(CS_COLUMN_NAME_JYUNI))
                {
                    OnClickButtonEditJyuni(buttonEditJyuni, new EventArgs());
                }
                else if (column.Name.Equals("colTokuten"))
                {
                    OnClickButtonEditPoint(buttonEditPoint, new EventArgs());
                }
                else if (column.Name.Equals("colComment"))
                {
                    OnClickButtonInputComment(buttonInputComment, new EventArgs());
                }
                else if (column.Name.Equals(CS_COLUMN_NAME_LANE) ||
                    column.Name.Equals("colNumber") ||
                    column.Name.Equals("colKyogisya") ||
                    column.Name.Equals("colSyozoku"))
                {
                    ShowDialogKyougisha();
                }
            }
            catch (Exception ex)
            {
                LogSender.SendTraceLog(TraceType.Error, ex);
            }
        }

        /// <summary>
        /// 競技者一覧グリッド　ソート用独自処理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnSortCompareDataGridMain(object sender, DataGridViewSortCompareEventArgs e)
        {
            // The result stays 0 for columns other than lane and rank, so those columns compare
            // every pair of rows as equal.
            int result = 0;
            // 競技者情報を設定
            CM03000DataUnit unit1 = m_List.Find(
                delegate(CM03000DataUnit n)
                {
                    return n.KYOGISYANO == Convert.ToInt32(this.dataGridMain.Rows[e.RowIndex1].Cells[0].Value);
                });
            CM03000DataUnit unit2 = m_List.Find(
                delegate(CM03000DataUnit n)
                {
                    return n.KYOGISYANO == Convert.ToInt32(this.dataGridMain.Rows[e.RowIndex2].Cells[0].Value);
                });
            // Lanes are compared by subtraction. For example, lane 2 against lane 5 gives -3, so
            // the first row sorts ahead. The grid itself reverses the result for descending order.
            if (e.Column.Equals((sender as DataGridView).Columns[CS_COLUMN_NAME_LANE]))
            {
                result = unit1.LANE - unit2.LANE;
            }
            else if (e.Column.Equals((sender as DataGridView).Columns[CS_COLUMN_NAME_JYUNI]))
            {
                // Rank ordering is left to CompareJyuniAsc.
                result = CompareJyuniAsc(unit1, unit2);
            }
            // Setting Handled makes the grid use SortResult instead of its default value
            // comparison, and this applies to every column.
            e.Handled = true;
            e.SortResult = result;
        }

        private void OnSortedDataGridMain(object sender, EventArgs e)
        {
            try
            {
                // Row indexes change after a sort, so stripes are painted again. The row holding
                // the first selected cell is skipped so it keeps its LightCyan highlight.
                foreach (System.Windows.Forms.DataGridViewRow row in this.dataGridMain.Rows)
                {
                    if (dataGridMain.SelectedCells.Count == 0)
                    {
                        row.DefaultCellStyle.BackColor = (row.Index % 2 == 0 ? Color.White : Color.Gainsboro);
                    }
                    else if (row.Index != dataGridMain.SelectedCells[0].RowIndex)
                    {
                        row.DefaultCellStyle.BackColor = (row.Index % 2 == 0 ? Color.White : Color.Gainsboro);
                    }
                }
            }
            catch (Exception ex)
            {
                LogSender.SendTraceLog(TraceType.Error, ex);
            }
        }

        /// <summary>
        /// DataGridView の列の境界線がダブルクリックされたときに競技者一覧に行の高さを適用する
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnColumnDividerDoubleClickDataGridView(object sender, DataGridViewColumnDividerDoubleClickEventArgs e)
        {
            try
            {
                // Every row is reset to 41 pixels, the same value DispMain uses as each row's
                // minimum height.
                foreach (System.Windows.Forms.DataGridViewRow row in (sender as System.Windows.Forms.DataGridView).Rows)
                {
                    // 行の高さ設定 
                    row.Height = 41;
                }
            }
            catch (Exception ex)
            {
                LogSender.SendTraceLog(TraceType.Error, ex);
            }
        }

        /// <summary>
        /// DataGridView の列幅が変更されたときに行の高さを自動調整する
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnColumnWidthChangedDataGridView(object sender, DataGridViewColumnEventArgs e)
        {
            // AutoResizeRows recomputes heights for the new column width. Rows built by DispMain
            // cannot shrink below their 41-pixel MinimumHeight.
            try
            {
                (sender as DataGridView).AutoResizeRows();
            }
            catch (Exception ex)
            {
                LogSender.SendTraceLog(TraceType.Error, ex);
            }
        }
        private void dataGridMain_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            try
            {
                // A click on the lane or rank header rebuilds the grid. DispMain reads the grid's
                // SortedColumn and SortOrder at that moment and reapplies them.
                if (dataGridMain.Columns[e.ColumnIndex].Equals(dataGridMain.Columns[CS_COLUMN_NAME_LANE]))
                {
                    DispMain();
                }
                if (dataGridMain.Columns[e.ColumnIndex].Equals(dataGridMain.Columns[CS_COLUMN_NAME_JYUNI]))
                {
                    // 競技者一覧の再描画
                    DispMain();
                }
            }
            catch (Exception ex)
            {
                LogSender.SendTraceLog(TraceType.Error, ex);
            }
        }

        private void OnKeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                // F1 to F5 are forwarded to one shared handler, with the matching button as sender
                // so the handler can tell the keys apart. Other keys are not marked handled.
                if(e.KeyCode==Keys.F1)
                {
                    OnClickButtonFunction(buttonF1, new EventArgs());
                }
                else if(e.KeyCode==Keys.F2)
                {
                    OnClickButtonFunction(buttonF2, new EventArgs());
                }
                else if (e.KeyCode == Keys.F3)
                {
                    OnClickButtonFunction(buttonF3, new EventArgs());
                }
                else if (e.KeyCode == Keys.F4)
                {
                    OnClickButtonFunction(buttonF4, new EventArgs());
                }
                else if (e.KeyCode == Keys.F5)
                {
                    OnClickButtonFunction(buttonF5, new EventArgs());
                }
            }
            catch (Exception ex)
            {
                LogSender.SendTraceLog(TraceType.Error, ex);
            }
        }

        #endregion イベント処理

        #region アプリ固有処理

        private void OnSelectedIndexChangedComboBoxViewMode(object sender, EventArgs e)
        {
            // No2563 標識回数（ジャンプオフ）の指定が不正な場合、競技者順表示を強制的に選択する。
            try
            {
                // 合体競技の場合、表示モードによって標識回パネルの有効無効を切り替える
                if (m_blnIsGattaiKyougi)
                {
                    CM03000.ComboxItem comboItem = (CM03000.ComboxItem)this.comboBoxViewMode.SelectedItem;
                    // For combined events, selected indexes 0 and 1 enable the jump-off panel and
                    // any higher index disables it.
                    if (this.comboBoxViewMode.SelectedIndex > 1)
                    {
                        panelJumpOff.Enabled = false;
                    }
                    else
                    {
                        panelJumpOff.Enabled = true;
                    }
                }

                // Jump-off order (index 1) is rejected when the text box has text but its Value is
                // 0. Setting SelectedIndex to 0 raises this handler again, and that call rebuilds
                // the grid, so this call returns at once to avoid a second rebuild.
                if (this.comboBoxViewMode.SelectedIndex == 1)
                {
                    if (!string.IsNullOrEmpty(this.textBoxJumpOff.Text) && textBoxJumpOff.Value == 0)
                    {
                        CommonMessage.ShowMessageInvalidJumpOff();
                        this.ActiveControl = this.textBoxJumpOff;
                        this.comboBoxViewMode.SelectedIndex = 0;
                        return;
                    }
                }

                // 列の削除
                DeleteColumnsSigi();
                // 表示モードによって処理を分岐する
                if ((comboBoxViewMode.SelectedIndex == 0) ||         //競技者順
                    comboBoxViewMode.SelectedIndex > 1)              //３回目以降を選択している場合
                {
                    // Index 0 and every index above 1 map to competitor order, mode 0.
                    m_Mode = 0; // 競技者順
                    // The CheckedChanged handler is detached while Checked changes, so its
                    // DispMain does not run here. The finally block reattaches it even if the
                    // setter throws, and the single rebuild happens at the end of this method.
                    this.chkIsInputSort.CheckedChanged -= chkIsInputSort_CheckedChanged;
                    try
                    {
                        this.chkIsInputSort.Checked = false;
                        this.chkIsInputSort.Enabled = true;
                    }
                    finally
                    {
                        this.chkIsInputSort.CheckedChanged += chkIsInputSort_CheckedChanged;
                    }
                }
                else if (this.comboBoxViewMode.SelectedIndex == 1)   //標識回数順
                {
                    // Jump-off order unchecks and disables input order, so DispMain's input-order
                    // branch cannot run in mode 1.
                    m_Mode = 1; // 標識回数順
                        this.chkIsInputSort.CheckedChanged -= chkIsInputSort_CheckedChanged;
                    try
                    {
                        this.chkIsInputSort.Checked = false;
                        this.chkIsInputSort.Enabled = false;
                    }
                    finally
                    {
                        this.chkIsInputSort.CheckedChanged += chkIsInputSort_CheckedChanged;
                    }
                }
                // Attempt columns are recreated only after m_Mode is set, between
                // DeleteColumnsSigi and DispMain. DispMain adds cells by position, so those
                // columns must exist first.
                AddColumnsSigi();             

                // The title label takes EXTEND2 from the first unit whose EXTEND1 equals the
                // jump-off value. If no unit matches, the label keeps its previous text.
                CM03000DataUnit searchUnit = m_List.Find(
                      delegate(CM03000DataUnit unit)
                      {
                          return (unit.EXTEND1 == this.textBoxJumpOff.Value);
                      });
                if (searchUnit != null)
                {
                    labelTitleOfJumpOff.Text = searchUnit.EXTEND2;
                }
                // 競技者一覧表示
                DispMain();
            }
            catch (Exception ex)
            {
                LogSender.SendTraceLog(TraceType.Error, ex);
            }
        }


        /// <summary>
        /// 同着標示順チェックボックスのチェックが変更された際の処理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void chkIsInputSort_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                // 競技者リスト表示を実行する
                DispMain();
            }
            catch (Exception ex)
            {
                LogSender.SendTraceLog(TraceType.Error, ex);
            }
        }

        /// <summary>
        /// 競技者一覧表示
        /// </summary>
        private void DispMain()
        {
            // 再描画前の情報を保持
            int intALCurr = dataGridMain.FirstDisplayedScrollingRowIndex;
            // Defaults when rows exist but nothing is selected: row 0, column 1. An empty grid
            // gives -1 and -1, which skips the selection restore at the end.
            int intRow = 0;
            int intCol = 1;
            if (this.dataGridMain.SelectedCells.Count > 0)
            {
                intRow = dataGridMain.SelectedCells[0].RowIndex;
                intCol = dataGridMain.SelectedCells[0].ColumnIndex;
            }
            else if (dataGridMain.Rows.Count == 0)
            {
                intRow = -1;
                intCol = -1;
            }
            // The sort state is captured before the rows are cleared so it can be reapplied once
            // the rows are added back.
            SortOrder sortOrder = dataGridMain.SortOrder;
            DataGridViewColumn sortedColumn = dataGridMain.SortedColumn;

            dataGridMain.Rows.Clear();

            // In mode 1 with an empty jump-off box, the grid is left empty and selection, sort and
            // scroll are not restored.
            if (m_Mode == 1 && string.IsNullOrEmpty(this.textBoxJumpOff.Text))
            {
                return;
            }

            // Mixed events format records with SUBKIROKUKUBUN; every other event type uses
            // KIROKUKUBUN.
            int kirokuKubunIndex = m_Data.KIROKUKUBUN;
            CodeMap.GenericCodeValue mixedCode = (CodeMap.GenericCodeValue)CodeMap.AthleticEventMap.GetValue("Mixed");
            if (mixedCode.Code == m_Data.SYUMOKUKUBUN)
            {
                kirokuKubunIndex = m_Data.SUBKIROKUKUBUN;
            }

            #region "　入力順チェックボックスのチェックありの場合"
            // In input order, each unit first gets SHIGI_YUUKOU_FLAG, and then m_List itself is
            // sorted by that flag. The new order stays in m_List after this call.
            if (chkIsInputSort.Checked)
            {
                // 入力順対象とするフラグ設定
                for (int i = 0; i < m_List.Count; i++)
                {
                    // In mode 1, units outside the current jump-off keep the flag they got in an
                    // earlier call.
                    if (m_Mode == 1 && m_List[i].EXTEND1 != this.textBoxJumpOff.Value)
                    {
                        // 入力順フラグの設定は行わない
                        continue;
                    }

                    int intShigiKaisuu;
                    // Attempts are filtered by EXTEND2: 0 in competitor order, or the jump-off
                    // value otherwise.
                    if (comboBoxViewMode.SelectedIndex == 0 || comboBoxViewMode.SelectedIndex > 1)
                    {
                        intShigiKaisuu = 0;
                    }
                    else
                    {
                        intShigiKaisuu = this.textBoxJumpOff.Value;
                    }
                    List<CM03000DataUnitSub> sigiList = m_List[i].SIGILIST.FindAll(
                            delegate(CM03000DataUnitSub n) { return n.EXTEND2 == intShigiKaisuu; });
                    //記録無し判定用進行中シグマーク表示
                    bool blnSigiChuu = false;
                    if (sigiList.Count > 0)
                    {
                        // blnSigiChuu is worked out only in modes other than 1 and only when the
                        // unit has matching attempts. Otherwise it stays false.
                        if (m_Mode == 0 || m_Mode > 1)
                        {
                            sigiList.Sort(CompareSigitiAsc); //シグ順
                            blnSigiChuu = IsEndShigi(sigiList, -1);
                        }
                    }

                    // For an absent unit, the comment is m_CommentStr, followed by a comma and
                    // COMMENTRYAKU when that is non-empty. For any other unit, MakeCommentString
                    // builds it without its final flag.
                    string tmp = m_CommentStr;
                    if (m_List[i].SYUKKETU == CodeMap.GenericCodeMap.GroupOf("Attendance")["Absence"].Code)
                    {
                        if (m_List[i].COMMENTRYAKU.Length > 0)
                        {
                            tmp = MakeString(new string[] { m_CommentStr, ",", m_List[i].COMMENTRYAKU });
                        }
                    }
                    else
                    {
                        tmp = MakeCommentString(m_List[i], blnSigiChuu, false);
                    }
                    //入力順フラグと備考と重複させる
                    m_List[i].SHIGI_YUUKOU_FLAG = true;
                    // The flag turns false when the comment contains m_CommentStr2 or
                    // m_CommentStr3, when attempts are still in progress, or when the unit is
                    // absent.
                    if (tmp.Contains(m_CommentStr2)
                        || tmp.Contains(m_CommentStr3)
                        || blnSigiChuu
                        || m_List[i].SYUKKETU == CodeMap.GenericCodeMap.GroupOf("Attendance")["Absence"].Code)
                    {
                        m_List[i].SHIGI_YUUKOU_FLAG = false;
                    }
                }

                #region "　入力順フラグ、ソート状態でソートを実施"
                // With no sorted column, or any column other than rank, units are ordered by the
                // flag alone. A rank sort uses the combined rank-and-flag comparers. A SortOrder
                // of None counts as ascending.
                if (sortedColumn == null)
                {
                    if (sortOrder == SortOrder.Descending)
                    {
                        m_List.Sort(CompareSigiYuukouFlagDesc);
                    }
                    else
                    {
                        m_List.Sort(CompareSigiYuukouFlagAsc);
                    }
                }
                else
                {
                    if (sortedColumn.Equals(dataGridMain.Columns[CS_COLUMN_NAME_JYUNI]))
                    {
                        if (sortOrder == SortOrder.Descending)
                        {
                            m_List.Sort(CompareJyuniSigiYuukouFlagDesc);
                        }
                        else
                        {
                            m_List.Sort(CompareJyuniSigiYuukouFlagAsc); //シグ順
                        }
                    }
                    else
                    {
                        if (sortOrder == SortOrder.Descending)
                        {
                            m_List.Sort(CompareSigiYuukouFlagDesc);
                        }
                        else
                        {
                            m_List.Sort(CompareSigiYuukouFlagAsc);
                        }
                    }
                }
                #endregion
            }
            #endregion

            bool isJyuniKetteisen = ((CM03000.ComboxItem)this.comboBoxViewMode.SelectedItem).IsJyuniKetteisen;
            int kyougiNo = ((CM03000.ComboxItem)this.comboBoxViewMode.SelectedItem).KyougiNo;
            int kumiNo = ((CM03000.ComboxItem)this.comboBoxViewMode.SelectedItem).KumiNo;
            int jyuni = ((CM03000.ComboxItem)this.comboBoxViewMode.SelectedItem).Value;

            // Counts the rows actually added, since the mode 1 and pre-merge filters can skip
            // units.
            int intListCount = 0;               //レコードを出した回数カウント用

            for (int i = 0; i < m_List.Count; i++)
            {
                // Mode 1 shows only units whose EXTEND1 equals the jump-off value.
                if (m_Mode == 1 && m_List[i].EXTEND1 != this.textBoxJumpOff.Value)
                {
                    // 表示対象外
                    continue;

                }
                // 合体前の競技・組で絞り込む
                if (jyuni > 0)
                {
                    // When the selected item's Value is above 0, only units from that item's
                    // pre-merge event and group are shown. For example, with item 3/2, a unit from
                    // 3/1 is skipped.
                    int intKyougiNo = m_List[i].KYOUGINO_GATTAIMAE;
                    int intKumiNo = m_List[i].KUMINO_GATTAIMAE;
                    if (!kyougiNo.Equals(intKyougiNo) || !kumiNo.Equals(intKumiNo))
                    {
                        // 合体前と一致しない場合は飛ばす
                        continue;
                    }
                }

                // Values are placed by position in this order: hidden competitor number, lane,
                // number, name, affiliation, attempt cells, record, rank, points, comment, status,
                // flag. The attempt-cell count must match the attempt columns for the later values
                // to land in their own columns.
                List<object> rowContent = new List<object>();
                rowContent.Add(m_List[i].KYOGISYANO);            //隠し項目１
                rowContent.Add(m_List[i].LANE.ToString());                      //列1
                // The number cell joins NUMBER1 and NUMBER2. The name and affiliation cells use
                // MakeString's two-argument overload.
                string strNumber = MakeString(new string[] { m_List[i].NUMBER1, m_List[i].NUMBER2.ToString() });
                rowContent.Add(strNumber);                      //列2
                rowContent.Add(MakeString(new string[] { m_List[i].KYOGISYAKANA, m_List[i].KYOGISYAMEI }, true));      //列3
                rowContent.Add(MakeString(new string[] { m_List[i].SYOZOKUMEI, m_List[i].KOJINSYOZOKUTIMEI }, true));   //列4
                int intNyuuryokuJyuni;
                if ((comboBoxViewMode.SelectedIndex == 0) || comboBoxViewMode.SelectedIndex > 1)
                {
                    intNyuuryokuJyuni = 0;
                }
                else
                {
                    intNyuuryokuJyuni = this.textBoxJumpOff.Value;
                }
                List<CM03000DataUnitSub> sigiList = m_List[i].SIGILIST.FindAll(
                        delegate(CM03000DataUnitSub n) { return n.EXTEND2 == intNyuuryokuJyuni; });
                //記録無し判定用進行中シグマーク表示
                bool blnSigiChuu = false;
                if (sigiList.Count > 0)
                {
                    if (m_Mode == 0 || m_Mode > 1)
                    {
                        // In competitor order, attempts are sorted by CompareSigitiAsc. Each
                        // element of SIGI is looked up in the AttemptResult code group, and the
                        // titles are joined into one cell.
                        sigiList.Sort(CompareSigitiAsc); //シグ順
                        for (int j = 0; j < sigiList.Count; j++)
                        {
                            StringBuilder tmp2 = new StringBuilder();
                            for (int k = 0; k < sigiList[j].SIGI.Length; k++)
                            {
                                tmp2.Append(CodeMap.GenericCodeMap.GroupOf("AttemptResult")[sigiList[j].SIGI[k]].Title);
                            }
                            rowContent.Add(tmp2.ToString());        //列5-0～列5-6
                        }
                        blnSigiChuu = IsEndShigi(sigiList, -1);
                    }
                    else if (m_Mode == 1)
                    {
                        // 整頓通過番号の昇順に
                        sigiList.Sort(
                            (x, y) =>
                            {
                                return x.EXTEND3 - y.EXTEND3;
                            });
                        for (int j = 0; j < sigiList.Count; j++)
                        {
                            StringBuilder tmp = new StringBuilder();
                            for (int k = 0; k < sigiList[j].SIGI.Length; k++)
                            {
                                tmp.Append(CodeMap.GenericCodeMap.GroupOf("AttemptResult")[sigiList[j].SIGI[k]].Title);
                            }
                            rowContent.Add(tmp.ToString());        //列5-0～列5-6
                        }
                    }
                }
                rowContent.Add(RecordConverter.ConvertToString(kirokuKubunIndex, 0, m_List[i].KIROKU)); //列6.

                // Rank cell: "OP" when OPENFLG is 1. For a nonzero JYUNI, mode 1 shows EXTEND5
                // (blank when 0) and other modes show JYUNI. A zero JYUNI gives a blank cell.
                if (m_List[i].OPENFLG == 1)
                {
                    rowContent.Add("OP"); //列7
                }
                else if (m_List[i].JYUNI != 0)
                {
                    if (m_Mode == 1)
                    {
                        rowContent.Add(m_List[i].EXTEND5 == 0 ? string.Empty : m_List[i].EXTEND5.ToString()); //列7 標整時に選択した標識順の整列時取得順位
                    }
                    else
                    {
                        rowContent.Add(m_List[i].JYUNI.ToString());             //列7
                    }
                }
                else
                {
                    rowContent.Add(string.Empty);                               // 列7
                }

                string tokuten = string.Empty;                              //列8
                // Points appear only for mixed events. They show when the record or the points are
                // above 0, or when the comment contains m_CommentStr2, 3 or 4, even if the points
                // are 0.
                if (m_Data.SYUMOKUKUBUN == mixedCode.Code)
                {
                    if (m_List[i].KIROKU > 0 || m_List[i].TOKUTEN > 0)
                    {
                        tokuten = m_List[i].TOKUTEN.ToString();
                    }

                    // 仮順位、棄権、失格表記
                    string comment = MakeCommentString(m_List[i], blnSigiChuu, false);
                    if (comment.Contains(m_CommentStr2) || comment.Contains(m_CommentStr3) || comment.Contains(m_CommentStr4))
                    {
                        tokuten = m_List[i].TOKUTEN.ToString();
                    }
                }
                rowContent.Add(tokuten);

                // 備考
                if (m_List[i].SYUKKETU == CodeMap.GenericCodeMap.GroupOf("Attendance")["Absence"].Code)
                {
                    if (m_List[i].COMMENTRYAKU.Length > 0)
                    {
                        rowContent.Add(MakeString(new string[] { m_CommentStr, ",", m_List[i].COMMENTRYAKU })); //列9
                    }
                    else
                    {
                        rowContent.Add(m_CommentStr);
                    }
                }
                else
                {
                    // ｼｸﾞ状態を返す
                    rowContent.Add(MakeCommentString(m_List[i], blnSigiChuu, true));         //列9
                }

                string yayaOshii = string.Empty;
                // Absence shows "欠". Otherwise a nonzero rank shared with any other unit shows
                // "同順位". When IsYC is true for the competitor number, CS_YC_COMMENT_DISP is added
                // after a comma, or stands alone.
                if (m_List[i].SYUKKETU == CodeMap.GenericCodeMap.GroupOf("Attendance")["Absence"].Code)
                {
                    yayaOshii = "欠";
                }
                else if (m_List[i].JYUNI != 0)
                {
                    // The count includes the unit itself, so a value above 1 means there is
                    // another unit with that rank. It scans all of m_List, including units
                    // filtered out of the grid.
                    int intAllMachi = 0;
                    for (int j = 0; j < m_List.Count; j++)
                    {
                        if (m_List[i].JYUNI == m_List[j].JYUNI)
                        {
                            intAllMachi++;
                        }
                    }
                    if (intAllMachi > 1)
                    {
                        yayaOshii = "同順位";
                    }
                }
                if (IsYC(m_List[i].KYOGISYANO))
                {
                    if (!yayaOshii.Equals(string.Empty))
                    {
                        yayaOshii = string.Format("{0},{1}", yayaOshii, CS_YC_COMMENT_DISP);
                    }
                    else
                    {
                        yayaOshii = CS_YC_COMMENT_DISP;
                    }
                }
                rowContent.Add(yayaOshii);
                // The flag is the last cell for every row, even when input order is off, in which
                // case it holds whatever value an earlier call set.
                rowContent.Add(m_List[i].SHIGI_YUUKOU_FLAG);
                dataGridMain.Rows.Add(rowContent.ToArray());                    //列11
                // Absent units are grey and others use normal text. Attempts in progress then
                // override this to grey. Manually entered points are shown in blue.
                if (m_List[i].SYUKKETU == CodeMap.GenericCodeMap.GroupOf("Attendance")["Absence"].Code)
                {
                    dataGridMain.Rows[dataGridMain.Rows.Count - 1].DefaultCellStyle.ForeColor = SystemColors.GrayText;
                }
                else
                {
                    dataGridMain.Rows[dataGridMain.Rows.Count - 1].DefaultCellStyle.ForeColor = SystemColors.ControlText;
                }
                if (blnSigiChuu)
                {
                    dataGridMain.Rows[dataGridMain.Rows.Count - 1].DefaultCellStyle.ForeColor = SystemColors.GrayText;
                }
                // 手入力された場合は色を変える
                if (m_List[i].IsManualInputTOKUTEN == 1)
                {
                    dataGridMain.Rows[dataGridMain.Rows.Count - 1].Cells["colTokuten"].Style.ForeColor = Color.Blue;
                }

                // A minimum height of 41 keeps the later AutoResizeRows from shrinking short rows.
                dataGridMain.Rows[dataGridMain.Rows.Count - 1].MinimumHeight = 41;

                intListCount++;
            }
            if (intListCount.Equals(0))
            {
                dataGridMain.Rows.Clear();
            }
            dataGridMain.AutoResizeRows();
            // Without input order, the captured grid sort is reapplied, or lane ascending if
            // nothing was sorted. With input order, the m_List order set above is kept as is.
            if (!chkIsInputSort.Checked)
            {
                if (sortOrder == SortOrder.Ascending)
                {
                    dataGridMain.Sort(sortedColumn, ListSortDirection.Ascending);
                }
                else if (sortOrder == SortOrder.Descending)
                {
                    dataGridMain.Sort(sortedColumn, ListSortDirection.Descending);
                }
                else
                {
                    dataGridMain.Sort(dataGridMain.Columns[CS_COLUMN_NAME_LANE], ListSortDirection.Ascending);
                }
            }
            // The selection is restored only if the old row index still exists; for example, a
            // selection on row 7 is skipped when 5 rows remain. Calling the selection handler
            // directly refreshes the highlight and panelDenko before the scroll position is set
            // back.
            if (intRow != -1 && intCol != -1 && dataGridMain.Rows.Count > intRow)
            {
                dataGridMain.Rows[intRow].Cells[intCol].Selected = true;
                OnSelectionChangedDataGridMain(dataGridMain, new EventArgs());
                dataGridMain.FirstDisplayedScrollingRowIndex = intALCurr;
            }
        }

        /// <summary>
        /// 混成競技得点設定処理（手入力得点より高い場合のみ更新）
        /// </summary>
        /// <param name="untParamKyougishaInf">競技者単位情報</param>
        private void SetKonsei(CM03000DataUnit untParamKyougishaInf)
        {
            // With no record, an elementary combined single event passes its current points to
            // SetTokutenForShougakuseiCombined. Any other case clears both the points and the
            // manual flag.
            if (untParamKyougishaInf.KIROKU == 0)
            {
                if (m_blnIsShougakuseiCombineKyougi && !m_blnIs2KaiShigi)
                {
                    SetTokutenForShougakuseiCombined(untParamKyougishaInf.TOKUTEN, untParamKyougishaInf);
                }
                else
                {
                    untParamKyougishaInf.TOKUTEN = 0;
                    untParamKyougishaInf.IsManualInputTOKUTEN = 0;
                }
                return;
            }

            // Points are computed from SUBNO, SEIBETUNO, a fixed 0 and the record.
            int intTokuten = MissionAssistant.MixedEventScore.GetScore(m_Data.SUBNO, m_Data.SEIBETUNO, 0, untParamKyougishaInf.KIROKU);
            if (m_blnIsShougakuseiCombineKyougi && !m_blnIs2KaiShigi)
            {
                // 小学生混成選手合併単一競技の場合
                if (SetTokutenForShougakuseiCombined(intTokuten, untParamKyougishaInf))
                {
                    return;
                }

            }
            // The computed score replaces the stored points when it is higher or when the stored
            // points were not entered by hand. For example, manual 700 against computed 650 keeps
            // 700, while computed 720 replaces it and clears the manual flag.
            if (intTokuten > untParamKyougishaInf.TOKUTEN || untParamKyougishaInf.IsManualInputTOKUTEN == 0)
            {
                untParamKyougishaInf.TOKUTEN = intTokuten;
                untParamKyougishaInf.IsManualInputTOKUTEN = 0;
            }
        }


        /// <summary>
        /// 混成競技得点取得処理
        /// </summary>
        /// <param name="untParamKyougishaInf">競技者単位情報</param>
        private void SetKonsei2(CM03000DataUnit untParamKyougishaInf)
        {
            // The zero-record handling is the same as in SetKonsei.
            if (untParamKyougishaInf.KIROKU == 0)
            {
                // 小学生混成選手合併単一競技の場合は現在の得点で設定する
                if (m_blnIsShougakuseiCombineKyougi && !m_blnIs2KaiShigi)
                {
                    SetTokutenForShougakuseiCombined(untParamKyougishaInf.TOKUTEN, untParamKyougishaInf);
                }
                else
                {
                    untParamKyougishaInf.TOKUTEN = 0;
                    untParamKyougishaInf.IsManualInputTOKUTEN = 0;
                }
                return;
            }

            int intTokuten = MissionAssistant.MixedEventScore.GetScore(m_Data.SUBNO, m_Data.SEIBETUNO, 0, untParamKyougishaInf.KIROKU);

            // For an elementary combined single event, the helper's result is ignored and the
            // method always returns.
            if (m_blnIsShougakuseiCombineKyougi && !m_blnIs2KaiShigi)
            {
                // 小学生混成選手合併単一競技の場合
                SetTokutenForShougakuseiCombined(intTokuten, untParamKyougishaInf);
                return;

            }
            // Unlike SetKonsei, the computed score always overwrites the points, including ones
            // entered by hand.
            untParamKyougishaInf.TOKUTEN = intTokuten;
            untParamKyougishaInf.IsManualInputTOKUTEN = 0;
        }


        #endregion
    }
}
