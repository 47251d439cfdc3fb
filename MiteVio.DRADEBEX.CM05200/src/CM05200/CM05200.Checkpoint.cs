/*
 * Drives the lap checkpoint view: the left grid lists laps and the right grid lists competitors
 * for the chosen lap. Choosing a lap first checks the lap's HOST column for another terminal's
 * claim. If the lap is free, the handler releases the previously held lap through UnLock and
 * claims the new one with this host's name, inserting the lap row when the update touches nothing.
 * ReloadKanmon then rebuilds m_KanmonList and both grids. EditJyuniKanmon passes a value to the
 * CM02500 dialog through shared data and writes the result back in one transaction. Comparison
 * methods order competitors, and the RELOAD host function reloads whichever panel is visible.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

using MiteVio.DRADEBEX.CoreGadgets;
using MiteVio.DRADEBEX.CoreGadgets.CodeMap;
using MiteVio.DRADEBEX.CoreGadgets.DataAccess;
using MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators;
using MiteVio.DRADEBEX.CoreGadgets.PageBuilder;
using MiteVio.DRADEBEX.CoreGadgets.Utilities;

using MiteVio.DRADEBEX.ClientUtilities;
using MiteVio.DRADEBEX.ClientUtilities.SharedDataSchema;

namespace MiteVio.DRADEBEX.CM05200
{
    /// <summary>
    /// 総合成績画面(CM05200)
    /// </summary>
    public partial class CM05200 : UserControl, IPage, IHostFunctionClient
    {
        #region private イベントメソッド

        /// <summary>
        /// 順位編集
        /// </summary>
        private void EditJyuniKanmon()
        {
            // The row of the first selected cell is the edit target; with no cell selected the
            // method does nothing.
            int selectindex = 0;
            if (dataGridSubRight.SelectedCells.Count == 0)
            {
                return;
            }
            selectindex = dataGridSubRight.SelectedCells[0].RowIndex;
            // Column 0 holds KYOGISYANO, the key back into m_KanmonList, because sorting reorders
            // grid rows and a row index alone can't locate the entry.
            int selectKyogisyano = Convert.ToInt32(dataGridSubRight.Rows[selectindex].Cells[0].Value);

            // Find returns null when no entry in m_KanmonList carries that KYOGISYANO, and that
            // case is reported as an error and stops the edit.
            CM05200DataUnitKanmon pickdata = m_KanmonList.Find(n => n.KYOGISYANO == selectKyogisyano);

            if (pickdata == null)
            {
                PrimaryGears.ShowError("CM05200_MSG00", "選択されている競技者は不正データです");
                return;
            }

            // Absent competitors are skipped silently, with no message, unlike open entrants
            // below.
            if (pickdata.SYUKKETU == GenericCodeMap.GroupOf("Attendance")["Absence"].Code)
            {
                return;
            }

            // SetJyuni likewise leaves any entry whose OPENFLG is not 0 at a TUKAJYUNI of 0.
            if (pickdata.OPENFLG == 1)
            {
                PrimaryGears.ShowWarning("CM05200_MSG00", "オープン参加者のため順位編集は行えません");
                return;
            }

            // The shared data slot named CM02500 carries values into and out of the dialog, so
            // JYUNI is seeded before ShowDialog.
            SharedData transDataM = PrimaryGears.GetSharedData("CM02500");

            // Int32.MinValue marks "no value", so JYUNI is seeded only when a real value exists
            // and is otherwise left untouched by this method.
            if (pickdata.TUKAJYUNI != Int32.MinValue)
            {
                transDataM.Volatilly.SetValue("JYUNI", pickdata.TUKAJYUNI);
            }

            // Only OK goes on to the writes; Cancel and every other result return without changing
            // anything.
            DialogResult shellResult = PrimaryGears.ShowDialog("CM02500");

            switch (shellResult)
            {
                case DialogResult.OK:
                    break;
                case DialogResult.Cancel:
                    return;
                default:
                    return;
            }

            // The slot is read again after the dialog closes to take JYUNI as it stands then; a
            // null there converts to 0.
            SharedData transdata = PrimaryGears.GetSharedData("CM02500");
            int jyuni = Convert.ToInt32(transdata.Volatilly["JYUNI"]);

            // All writes below share one scope and are committed together; an exception inside the
            // block leaves it before Commit runs.
            using (TransactionHelper.Scope)
            {
                // The entry is updated first because the database calls below read
                // pickdata.TUKAJYUNI.
                pickdata.TUKAJYUNI = jyuni;

                // A return of 0 is taken to mean no row for this lap and lane. The code then
                // creates the parent result row if IsExistResult finds none, and inserts the lap
                // row with TUKAKIROKU, COMMENT and the new value as text.
                if (UpdateResultSigiJyuni(m_Lapno, pickdata.LANE, pickdata.TUKAJYUNI) == 0)
                {
                    if (!IsExistResult(pickdata.LANE))
                    {
                        InsertResult(pickdata.LANE);
                    }

                    InsertResultSigi(pickdata.LANE, pickdata.TUKAKIROKU, pickdata.COMMENT, pickdata.TUKAJYUNI.ToString());
                }

                // 最終周回のみ
                if (m_IsLastLap)
                {
                    // m_IsLastLap is set by ReloadKanmon when m_Lapno equals the event's final
                    // lap.
                    UpdateResultJyuni(pickdata.LANE, jyuni);
                }

                // 競技者に審議or判定が下された場合、競技を審議中状態にする
                UpdateKyogiFlg(GenericCodeMap.GroupOf("EventState").GetValue("UnderDiscussion").Code);

                // 競技者に判定が下された場合、周回を作成済(判定済)状態にする
                UpdateLapState(GenericCodeMap.GroupOf("LapState")["ExistsResult"].Code);

                // Commit runs only after every write above has returned.
                DataAccessClient.Commit();
            }

            // リストの再読み込み
            ReloadKanmon();
        }

        /// <summary>
        /// 左部データグリッド変更イベント
        /// </summary>
        private void OnSelectionChangedDataGridSubLeft(object sender, EventArgs e)
        {
            // Any exception in the handler is logged as Critical and not rethrown.
            try
            {
                // An empty left grid returns before the timer is stopped, so auto refresh keeps
                // running.
                if (dataGridSubLeft.Rows.Count == 0)
                {
                    return;
                }

                // 2022/09/01 関門の更新処理の途中にリロードが走り画面がおかしくなる問題が発生したのでタイマーは止めておく
                m_RefreshTimer.Stop();

                // Runs before the lock check, which reads the HOST column of m_DataSEL061e.
                GetLapList();

                // With no selected row this returns after the timer was stopped, so the timer
                // stays stopped.
                if (dataGridSubLeft.SelectedRows.Count == 0)
                {
                    return;
                }

                int lapno = Convert.ToInt32(dataGridSubLeft.SelectedRows[0].Cells[0].Value);
                // The filter compares LAPNO with a quoted literal; for lapno 3 the expression is
                // LAPNO = '3'.
                DataRow[] LockData = m_DataSEL061e.ResultSet.Tables[0].Select("LAPNO = '" + lapno.ToString() + "'");

                // A lap counts as held elsewhere only when HOST is non-null, non-empty and differs
                // from this machine's HostName. A lap this terminal already holds therefore
                // passes.
                if (LockData[0]["HOST"] != DBNull.Value && !string.IsNullOrEmpty(LockData[0]["HOST"].ToString()) && LockData[0]["HOST"].ToString() != PrimaryGears.HostName)
                {
                    // 項目が使われている場合
                    PrimaryGears.ShowWarning("CM05200_MSG00", "他の端末(" + LockData[0]["HOST"].ToString() + ")で入力中です");
                    // The handler is detached while the old selection is restored, so setting
                    // Selected doesn't re-enter this method. An m_SaveLeftIndex of -1 means no
                    // earlier lap, so the selection is cleared instead.
                    SetDataGridSubLeftSelectionChangedEventHandler(false);
                    if (m_SaveLeftIndex >= 0)
                    {
                        dataGridSubLeft.Rows[m_SaveLeftIndex].Selected = true;
                    }
                    else
                    {
                        dataGridSubLeft.ClearSelection();
                    }

                    SetDataGridSubLeftSelectionChangedEventHandler(true);

                    // The timer restarts only for a positive m_interval; 0 or below leaves auto
                    // refresh off.
                    if (m_interval > 0)
                    {
                        m_RefreshTimer.Start();
                    }

                    return;
                }

                // the chosen lap becomes current only when no other host holds it
                m_Lapno = lapno;

                //項目が使われていない場合
                UnLock();
                // m_SaveLeftIndex changes only after UnLock, because UnLock reads it to find the
                // previously held row whose HOST must be cleared.
                m_SaveLeftIndex = dataGridSubLeft.SelectedRows[0].Index;
                using (TransactionHelper.Scope)
                {
                    // Writing this host's name into the lap row claims it for this terminal; the
                    // keys come from m_Taikaino, m_Data and the new m_Lapno.
                    SQL_UPD061dParameters holder = new SQL_UPD061dParameters();
                    holder.TAIKAINO = m_Taikaino;
                    holder.KYOGINO = m_Data.KYOGINO;
                    holder.SUBNO = m_Data.SUBNO;
                    holder.ROUNDNO = m_Data.ROUNDNO;
                    holder.KUMINO = m_Data.KUMINO;
                    holder.LAPNO = m_Lapno;
                    holder.HOST = PrimaryGears.HostName;

                    // Zero updated rows means the lap row doesn't exist yet. SQL_INS0605 then
                    // inserts it with the LapState Default code and this host already set as
                    // holder.
                    if (ResultRegistration.ExecuteSQL_UPD061d(holder) == 0)
                    {
                        // 周回データを作る(複製する)
                        ResultRegistration.ExecuteSQL_INS0605(new SQL_INS0605Parameters
                        {
                            TAIKAINO = holder.TAIKAINO,
                            KYOGINO = holder.KYOGINO,
                            SUBNO = holder.SUBNO,
                            ROUNDNO = holder.ROUNDNO,
                            KUMINO = holder.KUMINO,
                            LAPNO = m_Lapno,
                            KYOGIFLG = GenericCodeMap.GroupOf("LapState")["Default"].Code,
                            HOST = holder.HOST
                        });
                    }

                    // The claim is committed before ReloadKanmon reads the lap data.
                    DataAccessClient.Commit();
                }

                ReloadKanmon();

                if (m_interval > 0)
                {
                    m_RefreshTimer.Start();
                }
            }
            catch (Exception ex)
            {
                // The screen stays in whatever state it had reached when the exception occurred.
                LogSender.SendTraceLog(TraceType.Critical, ex);
            }
        }

        /// <summary>
        /// 右部データグリッドソート変更イベント
        /// </summary>
        private void CompareDataGridSubRight(object sender, System.Windows.Forms.DataGridViewSortCompareEventArgs e)
        {
            // iRet stays 0 for columns other than 3 and 5, so rows compare equal on those columns.
            int iRet = 0;

            // Rows are mapped back to m_KanmonList by the KYOGISYANO in column 0, so the
            // comparisons work on entry values rather than cell text.
            CM05200DataUnitKanmon x = m_KanmonList.Find(n => n.KYOGISYANO == Convert.ToInt32(dataGridSubRight.Rows[e.RowIndex1].Cells[0].Value));
            CM05200DataUnitKanmon y = m_KanmonList.Find(n => n.KYOGISYANO == Convert.ToInt32(dataGridSubRight.Rows[e.RowIndex2].Cells[0].Value));

            // 記録
            if (e.Column.Equals((sender as DataGridView).Columns[3]))
            {
                // Column 3 is ordered by CompareNumberAsc: NUMBER1 as text, then NUMBER2, then
                // LANE.
                iRet = CompareNumberAsc(x, y);
            }
            //順位
            else if (e.Column.Equals((sender as DataGridView).Columns[5]))
            {
                iRet = CompareJyuniAsc(x, y);
            }

            // Handled = true makes the grid use SortResult instead of its own cell comparison.
            e.Handled = true;
            e.SortResult = iRet;
        }

        /// <summary>
        /// 右部データグリッドソート変更イベント(ソート後の色再取得)
        /// </summary>
        private void SortedDataGridSubRight(object sender, EventArgs e)
        {
            // Sorting moves rows, so banding is reapplied by index: row 2 white, row 3 Gainsboro.
            // The row holding the first selected cell keeps its current color.
            try
            {
                foreach (DataGridViewRow dr in dataGridSubRight.Rows)
                {
                    if (dataGridSubRight.SelectedCells.Count == 0)
                    {
                        dr.DefaultCellStyle.BackColor = (dr.Index % 2) == 0 ? Color.White : Color.Gainsboro;
                    }
                    else
                    {
                        if (dr.Index != dataGridSubRight.SelectedCells[0].RowIndex)
                        {
                            dr.DefaultCellStyle.BackColor = (dr.Index % 2) == 0 ? Color.White : Color.Gainsboro;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                LogSender.SendTraceLog(TraceType.Critical, ex);
            }
        }

        #endregion

        #region private メソッド

        /// <summary>
        /// アンロックをする
        /// </summary>
        private void UnLock()
        {
            // An m_SaveLeftIndex of -1 means no lap is held, so there is nothing to release.
            if (m_SaveLeftIndex != -1)
            {
                // The lap number is read from the grid row at m_SaveLeftIndex, so that index must
                // still point at the row that was claimed.
                int intLapNo = Convert.ToInt32(dataGridSubLeft.Rows[m_SaveLeftIndex].Cells[0].Value);
                using (TransactionHelper.Scope)
                {
                    // An empty HOST is the value the lock check in
                    // OnSelectionChangedDataGridSubLeft treats as free.
                    ResultRegistration.ExecuteSQL_UPD061d(new SQL_UPD061dParameters
                    {
                        TAIKAINO = m_Taikaino,
                        KYOGINO = m_Data.KYOGINO,
                        SUBNO = m_Data.SUBNO,
                        ROUNDNO = m_Data.ROUNDNO,
                        KUMINO = m_Data.KUMINO,
                        LAPNO = intLapNo,
                        HOST = string.Empty
                    });

                    // The release is committed in its own transaction, separate from the claim
                    // that follows it.
                    DataAccessClient.Commit();
                }
            }
        }

        /// <summary>
        /// 関門一覧の再読み込み
        /// </summary>
        private void ReloadKanmon()
        {
            // The left grid is redrawn with SelectionChanged detached, so selection changes made
            // while redrawing don't run the claim-and-reload handler again.
            GetLapList();
            SetDataGridSubLeftSelectionChangedEventHandler(false);
            DispDataGridViewLeft();
            SetDataGridSubLeftSelectionChangedEventHandler(true);

            // With no lap selected, m_KanmonList and the right grid keep their previous contents.
            if (dataGridSubLeft.SelectedRows.Count == 0)
            {
                return;
            }

            // The event's laps are read so that the final item's LAPNO can be compared with
            // m_Lapno to set m_IsLastLap, which EditJyuniKanmon checks.
            SQL_SEL060e lapData = ResultRegistration.ExecuteSQL_SEL060e(new SQL_SEL060eParameters
            {
                TAIKAINO = m_Taikaino,
                KYOGINO = m_Data.KYOGINO
            });

            // 最終周回かどうか
            if (lapData.Items[lapData.Items.Length - 1].LAPNO == m_Lapno)
            {
                m_IsLastLap = true;
            }
            else
            {
                m_IsLastLap = false;
            }

            // 一つ前の周回番号を取得
            int preLapno = -1;
            // Index 0 is skipped, so for the first lap preLapno stays -1. With laps 10, 20 and 30
            // and m_Lapno 20, preLapno becomes 10.
            for (int i = 0; i < lapData.Items.Length; i++)
            {
                if (0 < i && lapData.Items[i].LAPNO == m_Lapno)
                {
                    preLapno = lapData.Items[i - 1].LAPNO;
                    break;
                }
            }

            // SIGINO carries the current lap number and SIGINO_PRE the previous one, or -1.
            SQL_SEL061fParameters holder = new SQL_SEL061fParameters();
            holder.TAIKAINO = m_Taikaino;
            holder.KYOGINO = m_Data.KYOGINO;
            holder.SUBNO = m_Data.SUBNO;
            holder.ROUNDNO = m_Data.ROUNDNO;
            holder.KUMINO = m_Data.KUMINO;
            holder.SIGINO = m_Lapno;
            holder.SIGINO_PRE = preLapno;

            SQL_SEL061f kanmonData = ResultRegistration.ExecuteSQL_SEL061f(holder);

            // The list is cleared before refilling so that lookups by KYOGISYANO see only the
            // current lap's entries.
            m_KanmonList.Clear();
            foreach (SQL_SEL061fUnit unit in kanmonData)
            {
                CM05200DataUnitKanmon kanmon = new CM05200DataUnitKanmon(unit);
                kanmon.COMMENTRYAKU = GetCommentString(unit.EXTEND1);
                m_KanmonList.Add(kanmon);
            }

            // The right grid is drawn only after the list is complete, since its rows are resolved
            // through m_KanmonList.
            DispDataGridViewRight();
        }

        /// <summary>
        /// 記録未入力の出場者へ選択を移動する
        /// </summary>
        /// <returns>移動した場合はtrue</returns>
        private bool MoveNextKanmon()
        {
            // Rows are scanned in display order, so after a sort the first match in the visible
            // order is chosen.
            bool moved = false;

            foreach (DataGridViewRow row in dataGridSubRight.Rows)
            {
                CM05200DataUnitKanmon kanmon = m_KanmonList.Find(n => n.KYOGISYANO == Convert.ToInt32(row.Cells[0].Value));

                // The target is a present competitor whose TUKAKIROKU is exactly 0; an entry
                // holding -1 is passed over here, although CompareKirokuAsc treats -1 like 0.
                if (kanmon.TUKAKIROKU == 0 && kanmon.SYUKKETU == GenericCodeMap.GroupOf("Attendance")["Presence"].Code)
                {
                    // The new selection keeps the current column, so the cursor changes row but
                    // not column.
                    int column = dataGridSubRight.SelectedCells[0].ColumnIndex;
                    dataGridSubRight.ClearSelection();  // Mono keeps the cell chosen before (.NET drops it: MultiSelect is off)
                    row.Cells[column].Selected = true;
                    moved = true;
                    break;
                }
            }

            // Returns false when no row qualifies, leaving the selection unchanged.
            return moved;
        }

        /// <summary>
        /// 関門表示の初期化
        /// </summary>
        private void ResetKanmon()
        {
            // This resets m_SaveLeftIndex to -1 without calling UnLock, so a later UnLock does
            // nothing and the database HOST is not cleared here.
            dataGridSubRight.Rows.Clear();
            dataGridSubLeft.Rows.Clear();
            m_SaveLeftIndex = -1;
            m_Lapno = 0;
            m_IsLastLap = false;
        }

        /// <summary>
        /// 各ボタンを有効/無効
        /// </summary>
        private void SetKanmon()
        {
            // 経過時間修正
            buttonTimeChange.Enabled = false;
            // 総合成績の決定
            hostFunctions["DETERMINE"].Enabled = false;
            // 審議の対象とする
            hostFunctions["DISCUSSION"].Enabled = false;
            // Excel印刷
            hostFunctions["EXCEL"].Enabled = false;
            // プリントアウト
            hostFunctions["PRINT"].Enabled = false;
            // 記録修正
            buttonEditKiroku.Enabled = true;
            // 記録削除
            buttonDeleteKiroku.Enabled = true;
            // 順位編集
            buttonEditJyuni.Enabled = true;
            // テンキー挿入
            panelInputNumber.Enabled = true;
        }

        /// <summary>
        /// 左部データグリッド変更イベント追加/削除
        /// </summary>
        /// <param name="add">trueの場合追加でfalseの場合削除</param>
        private void SetDataGridSubLeftSelectionChangedEventHandler(bool add)
        {
            // m_isNowAdd tracks whether the handler is attached. Repeated adds or removes are
            // ignored, so the handler is never attached twice and never runs twice per event.
            if (add)
            {
                if (!m_isNowAdd)
                {
                    dataGridSubLeft.SelectionChanged += new System.EventHandler(OnSelectionChangedDataGridSubLeft);
                    m_isNowAdd = true;
                }
            }
            else
            {
                if (m_isNowAdd)
                {
                    dataGridSubLeft.SelectionChanged -= new System.EventHandler(OnSelectionChangedDataGridSubLeft);
                    m_isNowAdd = false;
                }
            }
        }

        /// <summary>
        /// 総合成績で使用する順位付けを行う
        /// </summary>
        private void SetJyuni()
        {
            // 総合一覧の判定結果でソートを実施
            m_KanmonList.Sort(CompareHantei);

            // After the sort, an entry at position i gets i + 1 when TUKAKIROKU is nonzero and
            // OPENFLG is 0; every other entry gets 0.
            for (int i = 0; i < m_KanmonList.Count; i++)
            {
                if (m_KanmonList[i].TUKAKIROKU != 0 && m_KanmonList[i].OPENFLG == 0)
                {
                    m_KanmonList[i].TUKAJYUNI = i + 1;
                }
                else
                {
                    m_KanmonList[i].TUKAJYUNI = 0;
                }

                // 総合一覧
                if (i != 0 && m_KanmonList[i].TUKAJYUNI != 0 && m_KanmonList[i - 1].TUKAKIROKU == m_KanmonList[i].TUKAKIROKU)
                {
                    // An entry whose TUKAKIROKU equals the previous entry's takes that entry's
                    // value, so values 100, 100 and 120 give 1, 1 and 3. A previous entry holding
                    // 0 passes the 0 on.
                    m_KanmonList[i].TUKAJYUNI = m_KanmonList[i - 1].TUKAJYUNI;
                }
            }
        }

        /// <summary>
        /// 判定比較用の関数(順位、オープン判定に使用)
        /// </summary>
        /// <param name="x">競技者情報</param>
        /// <param name="y">競技者情報</param>
        /// <returns>比較値</returns>
        private int CompareHantei(CM05200DataUnitKanmon x, CM05200DataUnitKanmon y)
        {
            int rtn = 0;

            // Mapping the absence code to int.MaxValue places absent competitors after every other
            // attendance code.
            int xSyukketu = x.SYUKKETU == GenericCodeMap.GroupOf("Attendance")["Absence"].Code ? int.MaxValue : x.SYUKKETU;
            int ySyukketu = y.SYUKKETU == GenericCodeMap.GroupOf("Attendance")["Absence"].Code ? int.MaxValue : y.SYUKKETU;

            // (1) 出欠昇順
            rtn = xSyukketu - ySyukketu;
            // Keys are applied in order: attendance, then OPENFLG with 0 first, then
            // CompareKirokuAsc.
            if (rtn != 0)
            {
                return rtn;
            }

            // (2) オープン昇順
            rtn = x.OPENFLG - y.OPENFLG;
            if (rtn != 0)
            {
                return rtn;
            }

            // (3) 記録昇順
            return CompareKirokuAsc(x, y);
        }

        /// <summary>
        /// 比較用の関数(記録昇順)
        /// </summary>
        /// <param name="x">競技者情報</param>
        /// <param name="y">競技者情報</param>
        /// <returns>比較値</returns>
        private int CompareKirokuAsc(CM05200DataUnitKanmon x, CM05200DataUnitKanmon y)
        {
            // TUKAKIROKU is scaled by 1000 and truncated, so 123.4567 becomes 123456. Both -1 and
            // 0 end at int.MaxValue, placing entries without a value last.
            int nx = x.TUKAKIROKU == -1 ? 0 : Convert.ToInt32(Math.Truncate(x.TUKAKIROKU * 1000));
            int ny = y.TUKAKIROKU == -1 ? 0 : Convert.ToInt32(Math.Truncate(y.TUKAKIROKU * 1000));

            // ０の時には大きな値に、EZ日、NR日、NM日、RE日、NT日
            if (nx == 0)
            {
                nx = int.MaxValue;
            }

            if (ny == 0)
            {
                ny = int.MaxValue;
            }

            return nx - ny;
        }

        /// <summary>
        /// 比較用の関数(順位)
        /// </summary>
        /// <param name="x">競技者情報</param>
        /// <param name="y">競技者情報</param>
        /// <returns>比較値</returns>
        private int CompareJyuni(CM05200DataUnitKanmon x, CM05200DataUnitKanmon y)
        {
            // 順位でソート
            int nx = x.TUKAJYUNI;
            // 0 means no TUKAJYUNI and becomes int.MaxValue, so those entries follow every
            // positive value.
            int ny = y.TUKAJYUNI;

            // ０の時には大きな値に、EZ日、NR日、NM日、RE日、NTHP日
            if (nx == 0)
            {
                nx = int.MaxValue;
            }

            if (ny == 0)
            {
                ny = int.MaxValue;
            }

            return nx - ny;
        }


        /// <summary>
        /// 比較用の関数(順位昇順)
        /// </summary>
        /// <param name="x">競技者情報</param>
        /// <param name="y">競技者情報</param>
        /// <returns>比較値</returns>
        private int CompareJyuniAsc(CM05200DataUnitKanmon x, CM05200DataUnitKanmon y)
        {
            // Keys in order: attendance, CompareJyuni, whether a positive TUKAKIROKU exists,
            // OPENFLG, CompareKirokuAsc, then CompareNumberAsc as the final tie break.
            int rtn = 0;
            int ny = 0;
            int nx = 0;

            // 出欠
            int xSyukketu = x.SYUKKETU == GenericCodeMap.GroupOf("Attendance")["Absence"].Code ? int.MaxValue : x.SYUKKETU;
            int ySyukketu = y.SYUKKETU == GenericCodeMap.GroupOf("Attendance")["Absence"].Code ? int.MaxValue : y.SYUKKETU;
            rtn = xSyukketu - ySyukketu;
            if (rtn != 0)
            {
                return rtn;
            }

            // 判定(順位)
            rtn = CompareJyuni(x, y);
            if (rtn != 0)
            {
                return rtn;
            }

            // 判定(EZ日NR日NM日RE日NH日以外)
            nx = x.TUKAKIROKU <= 0 ? int.MaxValue : 0;
            // A TUKAKIROKU of 0 or below maps to int.MaxValue and falls behind positive values;
            // when both entries lack a value, the next key decides.
            ny = y.TUKAKIROKU <= 0 ? int.MaxValue : 0;
            rtn = nx - ny;
            if (rtn != 0)
            {
                return rtn;
            }

            // 判定(オープン)
            rtn = x.OPENFLG - y.OPENFLG;
            if (rtn != 0)
            {
                return rtn;
            }

            // 判定(記録昇順)
            rtn = CompareKirokuAsc(x, y);
            if (rtn != 0)
            {
                return rtn;
            }

            // (3) 背番号 昇順
            return CompareNumberAsc(x, y);
        }

        /// <summary>
        /// 比較用の関数(順位降順)
        /// </summary>
        /// <param name="x">競技者情報</param>
        /// <param name="y">競技者情報</param>
        /// <returns>比較値</returns>
        private int CompareJyuniDesc(CM05200DataUnitKanmon x, CM05200DataUnitKanmon y)
        {
            // Reverses the ascending order by negating its result.
            return CompareJyuniAsc(x, y) * -1;
        }

        /// <summary>
        /// 比較用の関数(背番号比較(昇順))
        /// </summary>
        /// <param name="x">競技者情報</param>
        /// <param name="y">競技者情報</param>
        /// <returns>比較値</returns>
        private int CompareNumberAsc(CM05200DataUnitKanmon x, CM05200DataUnitKanmon y)
        {
            int rtn = 0;

            // NUMBER1 is compared as text, so "10" sorts before "9"; NUMBER2 and then LANE break
            // ties numerically.
            rtn = string.Compare(x.NUMBER1, y.NUMBER1);
            if (rtn != 0)
            {
                return rtn;
            }

            rtn = x.NUMBER2 - y.NUMBER2;
            if (rtn != 0)
            {
                return rtn;
            }

            return x.LANE - y.LANE;
        }

        /// <summary>
        /// 比較用の関数(背番号比較(降順))
        /// </summary>
        /// <param name="x">競技者情報</param>
        /// <param name="y">競技者情報</param>
        /// <returns>比較値</returns>
        private int CompareNumberDesc(CM05200DataUnitKanmon x, CM05200DataUnitKanmon y)
        {
            // Reverses CompareNumberAsc by negating its result.
            return CompareNumberAsc(x, y) * -1;
        }
        #endregion

        #region IPage 実装

        /// <summary>
        /// ページID
        /// </summary>
        public string PageId
        {
            get { return "CM05200"; }
        }

        /// <summary>
        /// ページ名
        /// </summary>
        public string PageName
        {
            get { return "ロード・道路競歩_総合関門"; }
        }

        /// <summary>
        /// このページIDを受け持つコントロール
        /// </summary>
        public Control Control
        {
            get { return this; }
        }

        #endregion

        #region Controlイベント

        /// <summary>
        /// ホスト関数ホルダー
        /// </summary>
        public PageHostFunctionHolder HostFunctions
        {
            // The same holder whose DETERMINE, DISCUSSION, EXCEL and PRINT entries SetKanmon
            // disables by id.
            get { return hostFunctions; }
        }

        /// <summary>
        /// ホスト関数が呼び出し配信されたイベント
        /// </summary>
        /// <param name="e"></param>
        private void OnHostFunctionCalled(HostFunctionEventArgs e)
        {
            // Functions are dispatched by id; an id matching no branch is ignored.
            if (e.CalledFunction.Id.Equals("DETERMINE"))
            {
                OnClickDetermine();
            }
            else if (e.CalledFunction.Id.Equals("DISCUSSION"))
            {
                OnClickDiscussion();
            }
            else if (e.CalledFunction.Id.Equals("EXCEL"))
            {
                OnClickButtonExcel();
            }
            else if (e.CalledFunction.Id.Equals("INCSV"))
            {
                OnClickButtonInputCSV();
            }
            else if (e.CalledFunction.Id.Equals("OUTCSV"))
            {
                OnClickButtonOutputCSV();
            }
            else if (e.CalledFunction.Id.Equals("PRINT"))
            {
                OnClickButtonPrint();
            }
            else if (e.CalledFunction.Id.Equals("RELOAD"))
            {
                // The main panel is checked first, so if both panels are visible only ReloadSougou
                // runs; with neither visible, nothing reloads.
                if (panelMain.Visible)
                {
                    ReloadSougou();
                }
                else if (panelSub.Visible)
                {
                    ReloadKanmon();
                }
            }
        }

        #endregion
    }
}
