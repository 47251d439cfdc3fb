/*
 * Event handlers and display routines for the combined-event entry screen. The left grid kDGV
 * lists the competitions of tournament m_intTaikaiNo, and its current row drives everything else.
 * SetKonseiSyumokuData rebuilds the per-item columns of rDGV and the shared m_htbSyumoku table,
 * and OutputKyogisyaList then relies on that table to place each competitor's per-item data, so
 * the two must run in that order. The score-edit handler changes a cell's MIXEDCELL or the row's
 * KyogisyaItem, recomputes the total and re-sorts the right grid. Every handler catches exceptions
 * and only logs them through LogSender, so failures are not shown to the user.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

using MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators;
using MiteVio.DRADEBEX.CoreGadgets.PageBuilder;
using MiteVio.DRADEBEX.ClientUtilities.SharedDataSchema;
using MiteVio.DRADEBEX.CoreGadgets;
using MiteVio.DRADEBEX.CoreGadgets.CodeMap;
using MiteVio.DRADEBEX.CoreGadgets.DataAccess;
using MiteVio.DRADEBEX.CoreGadgets.Utilities;

namespace MiteVio.DRADEBEX.MN01200
{
    /// <summary>
    /// 混成競技データ入力Class
    /// </summary>
    public partial class MN01200 : UserControl
    {
        #region イベントハンドラ

        /// <summary>
        /// Builds the list for the CM02600 dialog for the selected competition. One SEL0607 query
        /// returns the units, and each unit then costs one more SEL120b query by its REKIDAINO to
        /// fill its LAPLIST.
        /// </summary>
        private void OnClickButtonRekidai(object sender, EventArgs e)
        {
            try
            {
                // With no rows there is no competition to look up, so a warning is shown (message
                // key plus fallback text) and nothing is queried.
                if (kDGV.Rows.Count < 1)
                {
                    PrimaryGears.ShowWarning("MN01200_MSG09", "画面左上で行を選択してください");
                    return;
                }

                SQL_SEL0607Parameters intParams = new SQL_SEL0607Parameters();
                intParams.TAIKAINO = m_intTaikaiNo;
                intParams.KYOGINO = Convert.ToInt32(kDGV.CurrentRow.Cells[kyogino.Index].Value);
                // SABUNO is always passed as 0 here.
                intParams.SABUNO = 0;
                SQL_SEL0607 intResults = ResultRegistration.ExecuteSQL_SEL0607(intParams);

                List<CM02600DataUnit> dataUnitList1 = new List<CM02600DataUnit>();
                foreach (SQL_SEL0607Unit unit in intResults)
                {
                    CM02600DataUnit dataUnit1 = new CM02600DataUnit(unit);
                    SQL_SEL120bParameters intParams1 = new SQL_SEL120bParameters();
                    intParams1.TAIKAINO = m_intTaikaiNo;
                    intParams1.REKIDAINO = unit.REKIDAINO;

                    SQL_SEL120b intResults1 = MixedTotal.ExecuteSQL_SEL120b(intParams1);
                    // Each data unit gets a new list, so a unit holds only the subrows returned
                    // for its own REKIDAINO.
                    dataUnit1.LAPLIST = new List<CM02600DataUnitSub>();
                    foreach (SQL_SEL120bUnit unit1 in intResults1)
                    {
                        dataUnit1.LAPLIST.Add(new CM02600DataUnitSub(unit1));
                    }
                    dataUnitList1.Add(dataUnit1);
                }

                // The list reaches CM02600 through the volatile values of its shared data, so both
                // SetValue calls have to come before ShowDialog.
                SharedData nmi = PrimaryGears.GetSharedData("CM02600");
                nmi.Volatilly.SetValue("LIST", dataUnitList1);
                // The recording unit passed along is the "Score" code of the RecordingUnits group.
                nmi.Volatilly.SetValue("KIROKUKUBUN", GenericCodeMap.GroupOf("RecordingUnits").GetValue("Score").Code);
                PrimaryGears.ShowDialog("CM02600");
            }
            catch (Exception ex)
            {
                // Only logged; the user gets no message and no dialog opens.
                LogSender.SendTraceLog(TraceType.ErrorTrace, ex);
            }
        }

        /// <summary>
        /// 得点編集ボタンクリック
        /// </summary>
        /// <param name="sender">イベント発生元のオブジェクト</param>
        /// <param name="e">イベント引数</param>
        private void buttonScoreEdit_Click(object sender, EventArgs e)
        {
            try
            {
                if (rDGV.Rows.Count < 1)
                {
                    //得点編集：出場者データが存在しません。
                    PrimaryGears.ShowWarning("MN01200_MSG06", "画面右で行を選択してください");
                    return;
                }

                // The current cell picks the path: the Tokuten column edits the competitor's total
                // directly, and any int-tagged column edits one item's score.
                DataGridViewCell clickedCell = rDGV.CurrentCell;
                DataGridViewRow clickedRow = rDGV.Rows[clickedCell.RowIndex];
                DataGridViewColumn clickedCol = rDGV.Columns[clickedCell.ColumnIndex];
                // The row Tag is the KyogisyaItem stored by OutputRDGVRow.
                KyogisyaItem clickedKGI = (KyogisyaItem)clickedRow.Tag;
                int intInitValue;
                int intTBefore;

                if (clickedCell.ColumnIndex == Tokuten.Index)
                {
                    // A competitor marked absent cannot have a total entered, and the click is
                    // ignored without a message.
                    if (clickedKGI.SYUKKETU == GenericCodeMap.GroupOf("Attendance").GetValue("Absence").Code)
                    {
                        return;
                    }

                    intInitValue = clickedKGI.TOKUTEN;
                    // int.MinValue is treated as no score, so the dialog opens at 0. For example,
                    // TOKUTEN = int.MinValue shows 0, while TOKUTEN = 850 shows 850.
                    if (intInitValue <= int.MinValue)
                    {
                        intInitValue = 0;
                    }
                    intTBefore = clickedKGI.TOKUTEN;
                    if (TokutenShowDialog(intInitValue, out intInitValue))
                    {
                        // If the value is unchanged, the handler returns before recoloring,
                        // flagging or re-sorting.
                        if (intTBefore == intInitValue)
                        {
                            return;
                        }
                        // Blue text marks a hand-entered value. OutputRDGVRow and the total
                        // recompute below set the Tokuten cell back to ControlText.
                        clickedCell.Style.ForeColor = System.Drawing.Color.Blue;
                        clickedKGI.TOKUTEN = intInitValue;
                        //得点Fg=得点編集から設定
                        clickedKGI.TOKUTENFLG = m_TFLG.Edit;

                        clickedCell.Value = intInitValue;
                        // Writes the edited item back to the row Tag so later reads of the tag see
                        // the new score and flag.
                        clickedRow.Tag = clickedKGI;
                    }
                }
                else
                {
                    // Only item columns carry an int Tag (the SYUMOKUNO set in
                    // SetKonseiSyumokuData). Any other fixed column asks the user to pick a score
                    // cell.
                    if (!(clickedCol.Tag is int))
                    {
                        PrimaryGears.ShowWarning("MN01200_MSG10", "得点セルを選択してください。");
                        return;
                    }

                    //競技項目の記録をセットする
                    int intSyumokuNo = To_Int(clickedCol.Tag);

                    // m_htbSyumoku is keyed by SYUMOKUNO, and its entry supplies the KIROKUKUBUN
                    // used to format the cell.
                    SyumokuItem sumokuItemInf = (SyumokuItem)m_htbSyumoku[intSyumokuNo];
                    intInitValue = 0;
                    // A cell with no MIXEDCELL tag has no data yet, so editing starts from 0.
                    // TOKUTEN is stored as a string, and int.MinValue from To_Int is also shown as
                    // 0.
                    if (clickedCell.Tag is MIXEDCELL)
                    {
                        MIXEDCELL sliClickedCellInf = (MIXEDCELL)clickedCell.Tag;
                        intInitValue = To_Int(sliClickedCellInf.TOKUTEN);
                        if (intInitValue == int.MinValue)
                        {
                            intInitValue = 0;
                        }
                    }
                    intTBefore = intInitValue;
                    //'KAKUTEI'が押されなければ　処理しない
                    if (TokutenShowDialog(intTBefore, out intInitValue))
                    {
                        if (intTBefore == intInitValue)
                        {
                            return;
                        }
                        clickedCell.Style.ForeColor = System.Drawing.Color.Blue;

                        MIXEDCELL sliClickedCellInf;
                        if (clickedCell.Tag is MIXEDCELL)
                        {
                            // MIXEDCELL is a struct (OutputKyogisyaList fills it field by field),
                            // so this is a copy. The change only reaches the grid through the
                            // OutputCell call below.
                            sliClickedCellInf = (MIXEDCELL)clickedCell.Tag;

                            sliClickedCellInf.TOKUTEN = intInitValue.ToString();
                            //得点Fg=得点編集から設定
                            sliClickedCellInf.TOKUTENFLG = m_TFLG.Edit;
                        }
                        else
                        {
                            // An empty cell gets a new MIXEDCELL built from the entered score.
                            sliClickedCellInf = InitMIXEDCELLByTokuten(intInitValue);
                        }

                        //該当のセルに戻す
                        OutputCell(clickedCell, sumokuItemInf.KIROKUKUBUN, sliClickedCellInf);

                        // Every item cell in the row is checked, and a single absent item leaves
                        // the competitor's total as it was.
                        bool bAbsence = false;
                        //欠場を調べる
                        MIXEDCELL sliCellInf;
                        foreach (DataGridViewCell clickedItemCell in clickedRow.Cells)
                        {
                            if (rDGV.Columns[clickedItemCell.ColumnIndex].Tag is int &&
                                clickedItemCell.Tag is MIXEDCELL)
                            {
                                sliCellInf = (MIXEDCELL)clickedItemCell.Tag;
                                if (sliCellInf.SYUKKETU == GenericCodeMap.GroupOf("Attendance").GetValue("Absence").Code)
                                {
                                    bAbsence = true;
                                    break;
                                }
                            }
                        }
                        //欠場がなければ
                        if (!bAbsence)
                        {
                            // The total is recomputed from the row's item cells. This replaces any
                            // hand-entered total, which is why the blue marking is cleared next.
                            clickedKGI.TOKUTEN = GetSougouTokututen(clickedRow);
                            clickedRow.Tag = clickedKGI;
                            clickedRow.Cells[Tokuten.Index].Value = clickedKGI.TOKUTEN;

                            if (clickedRow.Cells[Tokuten.Index].Style.ForeColor == System.Drawing.Color.Blue)
                            {
                                clickedRow.Cells[Tokuten.Index].Style.ForeColor = System.Drawing.SystemColors.ControlText;
                            }
                        }
                    }
                }
                // Reached after an accepted edit, where the two values differ, or after a
                // cancelled dialog, where the comparison uses whatever the dialog put in its out
                // value.
                if (intTBefore != intInitValue)
                {
                    //なおかつ得点が変更された場合には
                    SortRDGV(false, true);
                }

                //画面右を再表示
                SetJyuniRDGV();
                // Rows are resized because the name and affiliation cells hold two lines of text.
                rDGV.AutoResizeRows();
            }
            catch (Exception ex)
            {
                LogSender.SendTraceLog(TraceType.ErrorTrace, ex);
            }
        }

        /// <summary>
        /// 列区画線ダブルクリック
        /// </summary>
        /// <param name="sender">イベント発生元のオブジェクト</param>
        /// <param name="e">イベント引数</param>
        private void OnColumnDividerDoubleClickDataGridView(object sender, DataGridViewColumnDividerDoubleClickEventArgs e)
        {
            try
            {
                foreach (DataGridViewRow row in (sender as DataGridView).Rows)
                {
                    // Every row of the sender grid gets one fixed height, whatever its content.
                    row.Height = 41;
                }
            }
            catch (Exception ex)
            {
                LogSender.SendTraceLog(TraceType.ErrorTrace, ex);
            }
        }

        /// <summary>
        /// 列の幅変更 行の高さを再設定
        /// </summary>
        /// <param name="sender">イベント発生元のオブジェクト</param>
        /// <param name="e">イベント引数</param>
        private void OnColumnWidthChangedDataGridView(object sender, DataGridViewColumnEventArgs e)
        {
            // Wrapped two-line cells change height when a column's width changes, so row heights
            // are recalculated.
            try
            {
                (sender as DataGridView).AutoResizeRows();
            }
            catch (Exception ex)
            {
                LogSender.SendTraceLog(TraceType.ErrorTrace, ex);
            }
        }

        /// <summary>
        /// Runs when the left-grid selection changes. It reloads m_RekidaiList for the new
        /// competition and repeats the rebuild chain of SetKDGV, without re-querying the
        /// competition list or the tournament name.
        /// </summary>
        private void kDGV_Ch(object sender, EventArgs e)
        {
            try
            {
                // With nothing selected, for example while the grid is empty, there is no
                // competition number to query.
                if (kDGV.CurrentRow == null)
                {
                    return;
                }
                SQL_SELb719Parameters intParams1 = new SQL_SELb719Parameters();
                intParams1.TAIKAINO = m_intTaikaiNo;
                intParams1.KYOGINO = To_Int(kDGV.CurrentRow.Cells[kyogino.Index].Value);
                SQL_SELb719 intResults1 = MixedTotal.ExecuteSQL_SELb719(intParams1);
                m_RekidaiList = new List<SQL_SELb719Unit>();
                foreach (SQL_SELb719Unit unit1 in intResults1)
                {
                    m_RekidaiList.Add(unit1);
                }

                // The columns and m_htbSyumoku must exist before OutputKyogisyaList places cell
                // data into them.
                SetKonseiSyumokuData();	// 構成競技項目をセット
                OutputKyogisyaList();	// 競技者一覧表示
                SetKyogisyaList();
                SortOrderRDGV(true, true);
                GetStatus();
                SetInitialCheck();
                SetTopButtonOnOff();
            }
            catch (Exception ex)
            {
                LogSender.SendTraceLog(TraceType.ErrorTrace, ex);
            }
        }

        private void rDGV_Ch(object sender, EventArgs e)
        {
            try
            {
                // A selection change on the right grid only refreshes which top buttons are
                // enabled.
                SetTopButtonOnOff();
            }
            catch (Exception ex)
            {
                LogSender.SendTraceLog(TraceType.ErrorTrace, ex);
            }
        }

        /// <summary>
        /// 右一覧を、ダブルクリックした場合の処理
        /// </summary>
        /// <param name="sender">イベント発生元のオブジェクト</param>
        /// <param name="e">イベント引数</param>
        private void rDGV_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // A double-click on the column header row arrives with RowIndex -1 and is ignored.
                if (e.RowIndex < 0)
                {
                    return;
                }

                // The column comes from the first selected cell rather than from e.ColumnIndex.
                // Only column positions 1 to 4 open the competitor dialog, and the other columns
                // do nothing.
                int intCol = rDGV.SelectedCells[0].ColumnIndex;
                if (intCol == 1 || intCol == 2 || intCol == 3 || intCol == 4)
                {
                    // 競技者情報ボタンを押した時と同じ処理
                    ShowDialogKyougisha();
                }
            }
            catch (Exception ex)
            {
                LogSender.SendTraceLog(TraceType.ErrorTrace, ex);
            }
        }
        #endregion

        #region FUNCTIONS
        #region 競技データ・記録再表示部

        /// <summary>
        /// 出力条件の競技データを取得
        /// </summary>
        private void SetKDGV()
        {
            // SetMixedKyogiList runs first because every later step reads kDGV.CurrentRow.
            SetMixedKyogiList();
            SetKonseiSyumokuData();
            OutputKyogisyaList();
            SetKyogisyaList();
            SortOrderRDGV(true, true);
            GetStatus();
            SetInitialCheck();
            SetTopButtonOnOff();
            GetTaikaiMeiByTakaiNo();
        }

        /// <summary>
        /// 現在の選択行を保持したまま競技一覧を作成
        /// </summary>
        private void SetMixedKyogiList()
        {
            try
            {
                // int.MinValue stands for no previous selection, and the 0 < check below then
                // skips restoring one.
                int intKyogino = int.MinValue;
                if (kDGV.CurrentRow != null)
                {
                    intKyogino = To_Int(kDGV.CurrentRow.Cells[kyogino.Index].Value);
                }
                // Rows are cleared before the re-query, so the previous number has to be captured
                // first.
                kDGV.Rows.Clear();

                SQL_SEL1201Parameters intParams = new SQL_SEL1201Parameters();
                intParams.TAIKAINO = m_intTaikaiNo;
                SQL_SEL1201 intResults = MixedTotal.ExecuteSQL_SEL1201(intParams);
                foreach (SQL_SEL1201Unit unit in intResults)
                {
                    int intIdx;
                    DataGridViewRow dgvKRow;

                    intIdx = kDGV.Rows.Add();
                    dgvKRow = kDGV.Rows[intIdx];
                    dgvKRow.Cells[kyogino.Index].Value = unit.KYOGINO;
                    dgvKRow.Cells[kyogi_name.Index].Value = unit.KYOGIMEI;

                    // Each competition row keeps, in its Tag, the list returned by
                    // GetKobetuKyogisyaList for its KYOGINO.
                    List<int> intInf = GetKobetuKyogisyaList(unit.KYOGINO);
                    dgvKRow.Tag = intInf;
                }

                bool bFlg = false;
                kDGV.ClearSelection();

                // Restores the previous selection by KYOGINO. For example, if competition 3 was
                // current before the reload, the row whose KYOGINO is 3 becomes current again. The
                // loop does not break, so with duplicate numbers the last match wins.
                if (0 < intKyogino)
                {
                    foreach (DataGridViewRow row in kDGV.Rows)
                    {
                        if (To_Int(row.Cells[kyogino.Index].Value) == intKyogino)
                        {
                            kDGV.ClearSelection();
                            kDGV.CurrentCell = row.Cells[kyogi_name.Index];
                            row.Selected = true;
                            bFlg = true;
                        }
                    }
                }

                // If nothing could be restored, the first row is marked selected.
                if (0 < kDGV.Rows.Count && !bFlg)
                {
                    kDGV.Rows[0].Selected = true;
                }

                SQL_SELb719Parameters rekidaiParams = new SQL_SELb719Parameters();
                rekidaiParams.TAIKAINO = m_intTaikaiNo;
                // When there is no current row, the previously selected number is used for the
                // query instead.
                rekidaiParams.KYOGINO = kDGV.CurrentRow != null ? To_Int(kDGV.CurrentRow.Cells[kyogino.Index].Value) : intKyogino;
                // m_RekidaiList is rebuilt here for the same competition, just as kDGV_Ch does on
                // a selection change.
                m_RekidaiList = new List<SQL_SELb719Unit>();
                SQL_SELb719 rekidaiResults = MixedTotal.ExecuteSQL_SELb719(rekidaiParams);
                foreach (SQL_SELb719Unit unit in rekidaiResults)
                {
                    m_RekidaiList.Add(unit);
                }
            }
            catch (Exception ex)
            {
                LogSender.SendTraceLog(TraceType.ErrorTrace, ex);
            }
        }

        /// <summary>
        /// 左一覧クリック時、ふたつめのデータを作成
        /// </summary>
        private void SetKonseiSyumokuData()
        {
            // Rebuilds the item layout for the current competition: the lower-left list kCLB, the
            // item columns of rDGV and m_htbSyumoku.
            string strCName = string.Empty;

            SyumokuItem sumokuItemInf = new SyumokuItem();

            int intKyogino = 0;
            int intKClmn = 0;
            int intIdx = 0;
            int intRIdx = 1;

            SQL_SEL1202Parameters intParams = new SQL_SEL1202Parameters();

            try
            {
                // kCLB is cleared before the early returns, so without a current competition the
                // lower-left list stays empty.
                kCLB.Rows.Clear();
                //左のリストがない場合
                if (kDGV.Rows.Count <= 0)
                {
                    return;
                }
                if (kDGV.CurrentRow == null)
                {
                    return;
                }
                intKyogino = To_Int(kDGV.CurrentRow.Cells[kyogino.Index].Value);

                //不要な列を削除
                List<string> ColNames = new List<string>();
                // Only the fixed columns named here survive. The other names are collected first
                // and removed afterwards, because removing a column while enumerating Columns
                // would break the enumeration.
                List<string> deleteNames = new List<string>();
                ColNames.Add(kyogisyano.Name);
                ColNames.Add(jyuni.Name);
                ColNames.Add(resultn.Name);
                ColNames.Add(r_kana.Name);
                ColNames.Add(syozoku_syozokuti.Name);
                ColNames.Add(Tokuten.Name);
                ColNames.Add(comment.Name);
                foreach (DataGridViewColumn column in rDGV.Columns)
                {
                    if (!ColNames.Contains(column.Name))
                    {
                        deleteNames.Add(column.Name);
                    }
                }
                foreach (string deleteName in deleteNames)
                {
                    rDGV.Columns.Remove(deleteName);
                }

                intParams.TAIKAINO = m_intTaikaiNo;
                intParams.KYOGINO = intKyogino;
                SQL_SEL1202 intResults = MixedTotal.ExecuteSQL_SEL1202(intParams);

                //構成競技項目ハッシュ
                m_htbSyumoku = new Hashtable();
                // Item columns are named Syumoku1, Syumoku2 and so on, numbered from intRIdx,
                // which starts at 1.
                strCName = "Syumoku{0}";
                intRIdx = 1;

                // A repeated SYUMOKUNO makes Hashtable.Add throw. The catch logs it, and the items
                // after it get no table entry.
                foreach (SQL_SEL1202Unit unit in intResults)
                {
                    //左下のリストにセットする
                    // kCLB has three columns; .NET drops the fourth value, Mono throws on it
                    intKClmn = kCLB.Rows.Add(new object[] { false, unit.SYUMOKUMEI, unit.SYUMOKUNO });

                    //Tagにセットしたいデータ
                    sumokuItemInf.SYUMOKUNO = unit.SYUMOKUNO;
                    sumokuItemInf.SYUMOKUMEI = unit.SYUMOKUMEI;
                    sumokuItemInf.SYUMOKUMEI_ENG = unit.SYUMOKUMEI_E;
                    sumokuItemInf.SYUMOKUMEI_RYAKU_ENG = unit.SYUMOKUMEI_RYAKU_E;
                    sumokuItemInf.KYOGIFLG = unit.KYOGIFLG;
                    sumokuItemInf.SYUMOKUKUBUN = unit.SYUMOKUKUBUN;
                    sumokuItemInf.KIROKUKUBUN = unit.KIROKUKUBUN;
                    // KCLDIdx links the item to its row in kCLB, and RDGVColIdx links it to its
                    // column in rDGV.
                    sumokuItemInf.KCLDIdx = intKClmn;
                    // 右下のリストに競技項目名のヘッダを作成
                    //Tagに競技項目の番号
                    intIdx = rDGV.Columns.Add(string.Format(strCName, intRIdx), unit.SYUMOKUMEI);
                    // 右下のリストは並べ変えを行わないため
                    rDGV.Columns[intIdx].SortMode = DataGridViewColumnSortMode.NotSortable;
                    // The int Tag is how other code tells item columns from fixed columns, for
                    // example the checks in buttonScoreEdit_Click.
                    rDGV.Columns[intIdx].Tag = sumokuItemInf.SYUMOKUNO;
                    //Tagにセットしたいデータ
                    sumokuItemInf.RDGVColIdx = intIdx;
                    //競技項目ハッシュに構成競技項目をセットする。key=競技項目の番号
                    m_htbSyumoku.Add(unit.SYUMOKUNO, sumokuItemInf);

                    intRIdx += 1;
                }
            }
            catch (Exception ex)
            {
                LogSender.SendTraceLog(TraceType.ErrorTrace, ex);
            }
            finally
            {
                // The parameter object is released whether the method succeeded or failed.
                intParams = null;
            }
        }

        /// <summary>
        /// 競技者一覧を作成
        /// </summary>
        private void OutputKyogisyaList()
        {
            // Fills rDGV in three passes: one row per competitor with a KyogisyaItem tag, then
            // each item's results into the matching cells, then the text of each row.
            try
            {

                KyogisyaItem kyougishaInf;//競技者情報

                int intKyogino;
                int intIndex;

                //右一覧リセット
                rDGV.Rows.Clear();
                //左のリストがない場合
                if (kDGV.Rows.Count <= 0)
                {
                    // rDGV has already been cleared, so with no competition the right grid is left
                    // empty.
                    return;
                }
                if (kDGV.CurrentRow == null)
                {
                    return;
                }
                intKyogino = To_Int(kDGV.CurrentRow.Cells[kyogino.Index].Value);

                //コメントマスタのｷｬｯｼｭ
                //コメントNoをｷｰに、ｺﾒﾝﾄを入れる
                Hashtable htbCommentList = GetCommentList();

                //競技者一覧
                kyougishaInf = new KyogisyaItem();
                SQL_SEL1205Parameters intParams = new SQL_SEL1205Parameters();
                intParams.TAIKAINO = m_intTaikaiNo;
                intParams.KYOGINO = intKyogino;
                SQL_SEL1205 intResults = MixedTotal.ExecuteSQL_SEL1205(intParams);

                foreach (SQL_SEL1205Unit unit in intResults)
                {
                    //右に行を追加
                    intIndex = rDGV.Rows.Add();

                    kyougishaInf.KYOGISYANO = unit.KYOGISYANO;
                    kyougishaInf.JYUNI = unit.JYUNI;
                    kyougishaInf.NUMBER1 = unit.NUMBER1;
                    kyougishaInf.NUMBER2 = unit.NUMBER2;

                    kyougishaInf.KYOGISYAKANA = unit.KYOGISYAKANA;
                    kyougishaInf.KYOGISYAMEI = unit.KYOGISYAMEI;
                    kyougishaInf.KYOGISYAMEI_ENG = unit.KYOGISYAMEI_E;
                    kyougishaInf.COUNTRY = unit.COUNTRY;

                    kyougishaInf.SYOZOKUMEI = unit.SYOZOKUMEI;
                    kyougishaInf.SYOZOKUMEI_ENG = unit.SYOZOKUMEI_E;
                    kyougishaInf.KOJINSYOZOKUTIMEI = unit.KOJINSYOZOKUTIMEI;

                    kyougishaInf.TOKUTEN = unit.TOKUTEN;

                    kyougishaInf.RCOMMENT = unit.RCOMMENT;

                    kyougishaInf.GAKUNEN = unit.GAKUNEN;
                    kyougishaInf.SEINEN = unit.SEINEN;
                    kyougishaInf.GAPPI = unit.GAPPI;
                    // SYUKKETU on the competitor is always 0 here, and per-item attendance is kept
                    // in each MIXEDCELL instead.
                    kyougishaInf.SYUKKETU = 0;
                    kyougishaInf.OPENFLG = unit.OPENFLG;
                    //特記F=0
                    kyougishaInf.TOKUTENFLG = unit.TOKUTENFLG;
                    // A missing flag (int.MinValue) is stored as 0.
                    if (kyougishaInf.TOKUTENFLG == int.MinValue)
                    {
                        kyougishaInf.TOKUTENFLG = 0;
                    }
                    kyougishaInf.SHIKAKU_KIROKU = int.MinValue;

                    kyougishaInf.SYOZOKUKANA = unit.SYOZOKUKANA;

                    // Each row's Tag gets the KyogisyaItem as filled for that result row.
                    rDGV.Rows[intIndex].Tag = kyougishaInf;

                }

                // The item list is queried again, and each item is looked up in m_htbSyumoku, so
                // SetKonseiSyumokuData must already have run for this competition.
                SQL_SEL1202Parameters syumokuParams = new SQL_SEL1202Parameters();
                syumokuParams.TAIKAINO = m_intTaikaiNo;
                syumokuParams.KYOGINO = intKyogino;
                SQL_SEL1202 syumokuResults = MixedTotal.ExecuteSQL_SEL1202(syumokuParams);

                int intStart;
                int intRecordingKbn;
                MIXEDCELL sliCellInf;//セルに表示する、競技条件1～競技条件4を含む競技データ

                //該当する競技者の競技データをセルにセットする
                foreach (SQL_SEL1202Unit syumokuUnit in syumokuResults)
                {
                    //key=競技項目の番号
                    if (!m_htbSyumoku.Contains(syumokuUnit.SYUMOKUNO))
                    {
                        // An item missing from the table ends the method here, before the display
                        // pass over the rows below.
                        return;
                    }

                    SyumokuItem sumokuItemInf = (SyumokuItem)m_htbSyumoku[syumokuUnit.SYUMOKUNO];
                    // The target column index comes from the table entry made when the column was
                    // added.
                    intStart = sumokuItemInf.RDGVColIdx;
                    intRecordingKbn = sumokuItemInf.KIROKUKUBUN;

                    //該当する競技項目の競技データをセットする
                    SQL_SEL1208Parameters intParams1 = new SQL_SEL1208Parameters();
                    intParams1.TAIKAINO = m_intTaikaiNo;
                    intParams1.KYOGINO = intKyogino;
                    intParams1.SYUMOKUNO = syumokuUnit.SYUMOKUNO;
                    SQL_SEL1208 intResults1 = MixedTotal.ExecuteSQL_SEL1208(intParams1);

                    foreach (SQL_SEL1208Unit unit1 in intResults1)
                    {
                        // All six fields are assigned for every result, so the struct is fully
                        // assigned before it is passed to OutputCell.
                        sliCellInf.KAZE = unit1.KAZE;
                        sliCellInf.KIROKUFLG = unit1.KIROKUFLG;
                        sliCellInf.KIROKU = unit1.KIROKU;
                        sliCellInf.SYUKKETU = unit1.SYUKKETU;
                        sliCellInf.TOKUTEN = unit1.TOKUTEN;
                        sliCellInf.TOKUTENFLG = unit1.TOKUTENFLG;


                        // Finds the competitor's row by KYOGISYANO with a linear search and stops
                        // at the first match. A result whose competitor has no row is dropped.
                        foreach (DataGridViewRow row in rDGV.Rows)
                        {
                            kyougishaInf = (KyogisyaItem)row.Tag;
                            if (kyougishaInf.KYOGISYANO == unit1.KYOGISYANO)
                            {
                                OutputCell(row.Cells[intStart], intRecordingKbn, sliCellInf);
                                break;
                            }
                        }
                    }
                }

                // Runs after all item cells are filled, because OutputRDGVRow decides from those
                // cells whether to show a total.
                foreach (DataGridViewRow row in rDGV.Rows)
                {
                    if (row.Tag is KyogisyaItem)
                    {
                        OutputRDGVRow(row, (KyogisyaItem)row.Tag, htbCommentList); //右一覧の表示を行う
                    }
                }
            }
            catch (Exception ex)
            {
                LogSender.SendTraceLog(TraceType.ErrorTrace, ex);
            }
        }


        /// <summary>
        /// コメントマスタ取得
        /// </summary>
        /// <returns>コメントマスタのハッシュ</returns>
        private Hashtable GetCommentList()
        {
            try
            {
                // Maps COMMENTNO to COMMENTRYAKU. A repeated COMMENTNO makes Add throw, and the
                // method then returns null.
                Hashtable commentList = new Hashtable();
                SQL_SEL1206 intResults = MixedTotal.ExecuteSQL_SEL1206();
                foreach (SQL_SEL1206Unit unit in intResults)
                {
                    commentList.Add(unit.COMMENTNO, unit.COMMENTRYAKU);
                }
                return commentList;
            }
            catch (Exception ex)
            {
                LogSender.SendTraceLog(TraceType.ErrorTrace, ex);
                // On failure the caller gets null instead of a table, and that null is passed on
                // to ConvertComment.
                return null;
            }
        }

        /// <summary>
        /// 右一覧へ表示
        /// </summary>
        /// <param name="dgvParamCurrentRow">DataGridViewRow</param>
        /// <param name="kgiParamKyougishaInf">競技者情報</param>
        /// <param name="htbParamCommentList">Hashtable</param>
        private void OutputRDGVRow(DataGridViewRow dgvParamCurrentRow,
                KyogisyaItem kgiParamKyougishaInf, Hashtable htbParamCommentList)
        {
            // The total stays blank unless some item cell has a record or a score.
            string strTokuten = string.Empty;
            string strNumber2 = string.Empty;

            try
            {
                //記録または得点の入った競技項目があれば総合得点を表示する
                int i;
                MIXEDCELL CellInf;
                // Item columns are appended after the fixed columns, so scanning from the comment
                // column onward covers all of them. Only cells with a non-null Tag are read as
                // MIXEDCELL.
                for (i = comment.Index; i < rDGV.Columns.Count; i++)
                {
                    if (rDGV[i, dgvParamCurrentRow.Index].Tag != null)
                    {
                        CellInf = (MIXEDCELL)rDGV[i, dgvParamCurrentRow.Index].Tag;

                        // For example, if every item has KIROKU 0 and an empty TOKUTEN, the total
                        // cell is left blank, even when TOKUTEN on the competitor is nonzero.
                        if (CellInf.KIROKU > 0 || (!string.IsNullOrEmpty(CellInf.TOKUTEN)))
                        {
                            strTokuten = kgiParamKyougishaInf.TOKUTEN.ToString();
                            break;
                        }
                    }
                }
                dgvParamCurrentRow.Cells[kyogisyano.Index].Value = kgiParamKyougishaInf.KYOGISYANO;

                //競技者一覧の競技者Noは、競技者Noの小数点部分がない場合は表示しない。
                if (kgiParamKyougishaInf.NUMBER2 <= int.MinValue)
                {
                    // int.MinValue means there is no second number part, so nothing is appended.
                    strNumber2 = string.Empty;
                }
                else
                {
                    strNumber2 = kgiParamKyougishaInf.NUMBER2.ToString();
                }
                // The two parts are joined as text. For example, NUMBER1 12 with NUMBER2 3 gives
                // "123", and with NUMBER2 unset it gives "12".
                dgvParamCurrentRow.Cells[resultn.Index].Value = kgiParamKyougishaInf.NUMBER1 + strNumber2;

                //選手名と略称
                dgvParamCurrentRow.Cells[r_kana.Index].Value =
                    kgiParamKyougishaInf.KYOGISYAKANA + "\r\n" + kgiParamKyougishaInf.KYOGISYAMEI;
                //所属名
                dgvParamCurrentRow.Cells[syozoku_syozokuti.Index].Value =
                    kgiParamKyougishaInf.SYOZOKUMEI + "\r\n" + kgiParamKyougishaInf.KOJINSYOZOKUTIMEI;

                dgvParamCurrentRow.Cells[Tokuten.Index].Value = strTokuten;

                // Clears any blue hand-edit marking whenever the row is redrawn.
                if (dgvParamCurrentRow.Cells[Tokuten.Index].Style.ForeColor == System.Drawing.Color.Blue)
                {
                    dgvParamCurrentRow.Cells[Tokuten.Index].Style.ForeColor = System.Drawing.SystemColors.ControlText;
                }


                string strComment = ConvertComment(htbParamCommentList, kgiParamKyougishaInf.RCOMMENT);
                dgvParamCurrentRow.Cells[comment.Index].Value = strComment;
                // The Tag is set before the Append checks below run, since they receive the row.
                dgvParamCurrentRow.Tag = kgiParamKyougishaInf;

                AppendDNSAfterCheck(dgvParamCurrentRow, strComment);
                AppendDNFAfterCheck(dgvParamCurrentRow);
                AppendRekidaiKirokuAfterCheck(dgvParamCurrentRow);
                // An open competitor (OPENFLG 1) shows "OP" whatever the rank. Otherwise a rank of
                // 0 or less is shown blank, and any other rank is formatted by JyuniDisplay.
                dgvParamCurrentRow.Cells[jyuni.Index].Value =
                    kgiParamKyougishaInf.OPENFLG == 1 ? "OP" :
                    kgiParamKyougishaInf.JYUNI <= 0 ? string.Empty : JyuniDisplay(kgiParamKyougishaInf.JYUNI);
            }
            catch (Exception ex)
            {
                LogSender.SendTraceLog(TraceType.ErrorTrace, ex);
            }
        }

        #endregion

        #endregion
    }
}
