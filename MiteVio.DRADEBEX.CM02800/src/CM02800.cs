/*
 * Shows the competitor list received through shared data in a read-only grid and lets the operator
 * build a numbered selection on it. Init reads the mode, list, event kind and record kind. Mode 1
 * gives the units that already carry a number a second, form-local display number; any other mode
 * numbers the top-ranked and commented units in TOP8SIGIJYUN3. Add, Relief and Delete renumber
 * TOP8SIGIJYUN3, re-sort with CompareCM02800 and redraw through DispMain. OK writes the list back
 * to the CM02300 shared data; Terminate clears the grid and, unless the result was OK, zeros the
 * numbers used by the current mode.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;

using MiteVio.DRADEBEX.CoreGadgets;
using MiteVio.DRADEBEX.CoreGadgets.CodeMap;
using MiteVio.DRADEBEX.CoreGadgets.PageBuilder;
using MiteVio.DRADEBEX.CoreGadgets.Utilities;
using MiteVio.DRADEBEX.CoreGadgets.MissionAssistant;
using MiteVio.DRADEBEX.ClientUtilities.SharedDataSchema;

namespace MiteVio.DRADEBEX.CM02800
{
    [PageDefinition(PageType.Mission, "CM02800")]
    public partial class CM02800 : Form, IPage
    {
        #region private定数

        /// <summary>
        /// Negative codes matched against a trial's KIROKU instead of a measured value;
        /// CS_ABSTENTION is the one that IsKikensha and CompareOrder look for.
        /// </summary>
        private const int CS_FOUL = -1;
        private const int CS_PASS = -2;
        private const int CS_ABSTENTION = -3;
        private const int CS_KIROKU_SHORT = -4;

        #endregion

        #region private変数

        /// <summary>
        /// 表示モード
        /// </summary>
        private int m_intDispMode = 0;
        /// <summary>
        /// 種目区分
        /// </summary>
        private int m_intShumokuKB = 0;
        /// <summary>
        /// 記録区分
        /// </summary>
        private int m_intKirokuKB = 0;

        /// <summary>
        /// 試合記録情報
        /// </summary>
        private List<CM02300DataUnit> m_lstCM02300Data;

        /// <summary>
        /// 救済者リスト
        /// </summary>
        private List<int> m_lstKyuusaisha = new List<int>();

        /// <summary>
        /// 選出者人数カウント
        /// </summary>
        private int m_intSenshutsushaCount = 0;

        /// <summary>
        /// トップ8以上のデータ数（同順位が存在している場合、nが変動する可能性がある）
        /// </summary>
        private int m_intTop8Count;


        /// <summary>
        /// 「一」コメント
        /// </summary>
        private string m_strComment = string.Empty;

        /// <summary>
        /// 表示時試技順(5)（決定モードの表示順。CM02300DataUnitに項目が無いため画面内で保持する）
        /// </summary>
        private Dictionary<CM02300DataUnit, int> m_dicSigijun5 = new Dictionary<CM02300DataUnit, int>();

        /// <summary>
        /// Units that were never numbered have no dictionary entry and read as 0. DispMain shows 0
        /// as a blank cell, and the mode-1 sort moves such units to the end.
        /// </summary>
        private int GetSigijun5(CM02300DataUnit unit)
        {
            int value;
            return m_dicSigijun5.TryGetValue(unit, out value) ? value : 0;
        }

        /// <summary>
        /// Overwrites any earlier number for the unit. Terminate passes 0 here to undo mode-1
        /// numbering on cancel, which leaves the key present with the value 0 rather than removing
        /// it.
        /// </summary>
        private void SetSigijun5(CM02300DataUnit unit, int value)
        {
            m_dicSigijun5[unit] = value;
        }

        #endregion


        #region 構築／消滅処理

        /// <summary>
        /// デフォルトコンストラクタ
        /// </summary>
        public CM02800()
        {
            // Builds the grid, buttons and context menu only; no data is loaded until
            // OnPageChanged receives the Init event.
            InitializeComponent();
        }

        #endregion

        #region IPageメンバ

        /// <summary>
        /// PageId
        /// </summary>
        public string PageId { get { return "CM02800"; } }

        /// <summary>
        /// PageName
        /// </summary>
        public string PageName { get { return "ベスト8"; } }

        /// <summary>
        /// Control
        /// </summary>
        public Control Control { get { return this; } }

        /// <summary>
        /// ページ変更イベント
        /// </summary>
        /// <param name="e">ページ変更イベント引数</param>
        public void OnPageChanged(PageChangedEventArgs e)
        {
            // Both the Init and Terminate branches run under this catch, so a failure such as a
            // missing shared-data key or a null list is only logged and can leave the form partly
            // filled.
            try
            {
                if (e.OccurredEvent == PageHostEvent.Init)
                {
                    // A value of 1 selects decision mode at the branch below and every other value
                    // takes the normal path, while OK and Terminate test explicitly for 0.
                    m_intDispMode = Convert.ToInt32(e.SharedData.Volatilly["MODE"]);
                    // The as-cast yields null when the LIST entry is not a List<CM02300DataUnit>;
                    // the first use below would then throw and be logged by the catch.
                    this.m_lstCM02300Data = e.SharedData.Volatilly["LIST"] as List<CM02300DataUnit>;
                    // SYUMOKUKUBUN chooses the record column format and the event-specific record
                    // sort; KIROKUKUBUN is passed to RecordConverter when DispMain formats
                    // records.
                    this.m_intShumokuKB = Convert.ToInt32(e.SharedData.Volatilly["SYUMOKUKUBUN"]);
                    this.m_intKirokuKB = Convert.ToInt32(e.SharedData.Volatilly["KIROKUKUBUN"]);
                    //「一」コメントをコントロール情報から取得
                    m_strComment = PrimaryGears.MissionSettings["Field"]["Comment"].Value;
                    //トップ8
                    this.m_intTop8Count = 8;

                    // Decision mode: the Add/Relief/Delete panel is disabled, TOP8SIGIJYUN3 is
                    // only read, and a separate display number is kept in m_dicSigijun5.
                    if (m_intDispMode == 1)
                    {
                        //決定モードの場合
                        this.panelButton.Enabled = false;

                        //選出者（試技順(3)が0以外）を抽出
                        List<CM02300DataUnit> workList = new List<CM02300DataUnit>();
                        // Only units that already carry a nonzero TOP8SIGIJYUN3 get a display
                        // number; all others keep 0 and the sort below moves them behind the
                        // numbered ones.
                        m_lstCM02300Data.ForEach(unit =>
                        {
                            if (0 != unit.TOP8SIGIJYUN3)
                            {
                                workList.Add(unit);
                            }
                        });
                        //選出者を並び替え
                        workList.Sort(CompareOrderForSigijun5);
                        //表示時試技順(5)に番号を設定
                        for (int i = 0; i < workList.Count; i++)
                        { 
                            // Numbers count down along the sorted order. With three units sorted
                            // as A, B, C, A gets 3, B gets 2 and C gets 1, so after the sort below
                            // C is shown first and A last.
                            SetSigijun5(workList[i], workList.Count - i); 
                        }
                        //書き戻し
                        foreach (CM02300DataUnit work in workList)
                        {
                            // Puts each numbered unit back at the first index with the same
                            // KYOGISYANO; a unit with no match (-1) is skipped.
                            int u = m_lstCM02300Data.FindIndex(
                                delegate(CM02300DataUnit unit)
                                {
                                    return work.KYOGISYANO == unit.KYOGISYANO;
                                }
                            );

                            if (-1 != u)
                            {
                                //リストの中に発見した場合
                                this.m_lstCM02300Data[u] = work;
                            }
                        }

                        //表示時試技順(5)で並び替え（番号なしは最後尾）
                        this.m_lstCM02300Data.Sort(delegate(CM02300DataUnit source1, CM02300DataUnit source2)
                        {
                            // Sorts ascending by display number, with 0 mapped to Int32.MaxValue,
                            // so numbered units come first as 1, 2, 3 and the rest follow. The
                            // subtraction stays in range because the numbers run from 1 to the
                            // list count.
                            int intData1 = GetSigijun5(source1);
                            int intData2 = GetSigijun5(source2);
                            if (intData1 == 0) intData1 = Int32.MaxValue;
                            if (intData2 == 0) intData2 = Int32.MaxValue;
                            return intData1 - intData2;
                        }
                        );
                    }
                    else
                    {
                        //ノーマルの場合
                        this.panelButton.Enabled = true;

                        // CompareOrder puts absent units last, ranked before unranked, lower rank
                        // first, non-open before open, units with no abstention trial first, and
                        // then the higher lane first. The counting and numbering below depend on
                        // this order.
                        m_lstCM02300Data.Sort(CompareOrder);
                        // Reset from the 8 set above; from here on it holds how many leading
                        // positions of the sorted list will be numbered.
                        m_intTop8Count = 0;
                        m_lstCM02300Data.ForEach(
                            delegate(CM02300DataUnit unit)
                            {
                                // Ranks 1 to 8 are counted, so ties can push the count past eight:
                                // two units tied at rank 8 give a count of 9.
                                if (unit.JYUNI > 0 && unit.JYUNI < 9)
                                {
                                    //順位が入っていて且つ順位が8以内であればカウント
                                    ++m_intTop8Count;
                                }
                            }
                        );
                        //トップ8の数が8未満である場合、「一」を選出者に加える
                        if (m_intTop8Count < 8)
                        {
                            // With no ranked units the whole list is scanned. A unit counts when
                            // its COMMENTRYAKU is non-empty and contains m_strComment, and it has
                            // no abstention trial.
                            if (m_intTop8Count == 0)
                            {
                                //順位が付いた競技者が一人もいない場合
                                for (int i = 0; i < m_lstCM02300Data.Count; i++)
                                {
                                    // COMMENTRYAKU must not be null here, because .Length is read
                                    // before Contains.
                                    if (0 < m_lstCM02300Data[i].COMMENTRYAKU.Length && m_lstCM02300Data[i].COMMENTRYAKU.Contains(m_strComment) && !IsKikensha(i))
                                    {
                                        m_intTop8Count++;
                                    }
                                }
                            }
                            else
                            {
                                //トップ8以内に選出された競技者が存在していた場合ここに入る
                                for (int i = m_intTop8Count; i < m_lstCM02300Data.Count; i++)
                                {
                                    // Same test as above, but the scan starts at index
                                    // m_intTop8Count of the sorted list, using the count as it
                                    // was before this loop.
                                    if (0 < m_lstCM02300Data[i].COMMENTRYAKU.Length && m_lstCM02300Data[i].COMMENTRYAKU.Contains(m_strComment) && !IsKikensha(i))
                                    {
                                        // Each match raises the count. The numbering loop below
                                        // then takes the first m_intTop8Count positions of the
                                        // sorted list, rather than the matched units themselves.
                                        m_intTop8Count++;
                                    }
                                }
                            }
                        }

                        //試技順(3)を設定
                        for (int i = 0; i < m_intTop8Count; i++)
                        { 
                            // The first position gets the highest number. With a count of 8, index
                            // 0 (the best-placed unit) gets 8 and index 7 gets 1, so after the
                            // CompareCM02800 sort the unit numbered 1 is at the top.
                            // m_intSenshutsushaCount rises by one per numbered unit, starting from
                            // 0 on first open and after each Terminate.
                            m_lstCM02300Data[i].TOP8SIGIJYUN3 = m_intTop8Count - i; 
                            //選出者カウントも上げる
                            m_intSenshutsushaCount++; 
                        }
                        // Numbered units move to the front in ascending number; unnumbered ones
                        // follow in CompareJyuniAsc order.
                        m_lstCM02300Data.Sort(CompareCM02800);
                    }

                    // Both modes end by filling the grid from the sorted list.
                    DispMain();
                    return;
                }
                else if (e.OccurredEvent == PageHostEvent.Terminate)
                {
                    //選出者数をクリア
                    this.m_intSenshutsushaCount = 0;


                    // Emptying the grid makes the next Init add fresh rows instead of reusing old
                    // rows through SetValues in DispMain.
                    dataGridMain.Rows.Clear();

                    // Any result other than OK, including Cancel from buttonCancel, undoes the
                    // numbering. In mode 0 every unit's TOP8SIGIJYUN3 becomes 0, including numbers
                    // that arrived with the list; in other modes each unit's display number
                    // becomes 0.
                    if (DialogResult != DialogResult.OK)
                    {
                        //確定されなかったときは設定した値を戻す
                        for (int i = 0; i < m_lstCM02300Data.Count; i++)
                        {
                            if (m_intDispMode == 0)
                            {
                                m_lstCM02300Data[i].TOP8SIGIJYUN3 = 0;
                            }
                            else
                            {
                                SetSigijun5(m_lstCM02300Data[i], 0);
                            }
                        }
                    }
                    // Clears the relief markers so a later Init does not show (救済) for units from
                    // this session.
                    m_lstKyuusaisha.Clear();
                    return;
                }
            }
            catch (Exception ex)
            {
                // Errors are only sent to the trace log; the operator sees no message.
                LogSender.SendTraceLog(TraceType.ErrorTrace, ex);
            }
        }

        #endregion

        #region 主要操作イベントハンドラ

        /// <summary>
        /// 追加ボタンのClickイベント
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnClickButtonAdd(object sender, EventArgs e)
        {
            // Mode-0 operation: makes the unit in the current grid row the new number 1 and moves
            // everyone already numbered back by one.
            try
            {
                //選択行がなければ処理しない
                if (this.dataGridMain.CurrentRow == null)
                {
                    return;
                }

                //ユーザが選択している試合情報
                int selectKyogisyano = Convert.ToInt32(this.dataGridMain.CurrentRow.Cells[0].Value);
                // Cells[0] is the hidden colKyogisyano column, which DispMain fills with
                // KYOGISYANO; Find returns the first unit with that number.
                CM02300DataUnit selectUnit = this.m_lstCM02300Data.Find(
                    delegate(CM02300DataUnit n)
                    {
                        return n.KYOGISYANO == selectKyogisyano;
                    }
                );

                // A row with no matching unit gets an error message. An already-numbered or absent
                // unit is ignored silently, which matches the buttons
                // OnSelectionChangedDataGridMain disables.
                if (selectUnit == null)
                {
                    PrimaryGears.ShowError("CM02800_MSG00", "選択されている競技者は不正データです");
                    return;
                }

                if (selectUnit.TOP8SIGIJYUN3 != 0 ||
                    selectUnit.SYUKKETU == GenericCodeMap.GroupOf("Attendance")["Absence"].Code)
                {
                    return;
                }

                //試技順(3)の値が1以上のものに+1
                m_lstCM02300Data.ForEach(
                    delegate(CM02300DataUnit unit)
                    {
                        // Shifting the existing numbers keeps them unique: with 1 to 8 taken, they
                        // become 2 to 9 and the new unit takes 1, so m_intSenshutsushaCount
                        // reaches 9.
                        if (unit.TOP8SIGIJYUN3 > 0)
                        {
                            ++unit.TOP8SIGIJYUN3;
                        }
                    }
                );

                m_intSenshutsushaCount++;
                //選択した競技者を１位とする。
                selectUnit.TOP8SIGIJYUN3 = 1;

                // Re-sorting keeps numbered units at the front in ascending order.
                // OnClickButtonDelete relies on this when it renumbers the rows after a removed
                // unit.
                m_lstCM02300Data.Sort(CompareCM02800);

                DispMain();
            }
            catch (Exception ex)
            {
                LogSender.SendTraceLog(TraceType.ErrorTrace, ex);
            }
        }

        /// <summary>
        /// 救済ボタンのClickイベント
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnClickButtonRelief(object sender, EventArgs e)
        {
            // Works the same as Add, and also records the unit as relieved so that DispMain shows
            // its number with the (救済) suffix.
            try
            {
                //選択行がなければ処理しない
                if (this.dataGridMain.CurrentRow == null)
                {
                    return;
                }

                //ユーザが選択している試合情報
                int selectKyogisyano = Convert.ToInt32(this.dataGridMain.CurrentRow.Cells[0].Value);
                CM02300DataUnit selectUnit = this.m_lstCM02300Data.Find(
                    delegate(CM02300DataUnit n)
                    {
                        return n.KYOGISYANO == selectKyogisyano;
                    }
                );

                if (selectUnit == null)
                {
                    PrimaryGears.ShowError("CM02800_MSG00", "選択されている競技者は不正データです");
                    return;
                }
                // Already-numbered or absent units cannot be relieved either, so the relief list
                // only gains units that were unnumbered.
                if (selectUnit.TOP8SIGIJYUN3 != 0 || 
                    selectUnit.SYUKKETU == GenericCodeMap.GroupOf("Attendance")["Absence"].Code)
                {
                    return;
                }

                //試技順(3)の値が1以上のものに+1
                m_lstCM02300Data.ForEach(
                    delegate(CM02300DataUnit unit)
                    {
                        if (unit.TOP8SIGIJYUN3 > 0)
                        {
                            ++unit.TOP8SIGIJYUN3;
                        }
                    }
                );

                // The count rises once per added unit; OK compares it with 8.
                m_intSenshutsushaCount++;

                //選択した競技者を１位とする。
                selectUnit.TOP8SIGIJYUN3 = 1;

                //救済者履歴管理用
                if (!this.m_lstKyuusaisha.Contains(selectUnit.KYOGISYANO))
                {
                    // The Contains check keeps each KYOGISYANO in the list at most once; Delete
                    // removes it again.
                    this.m_lstKyuusaisha.Add(selectUnit.KYOGISYANO);
                }

                m_lstCM02300Data.Sort(CompareCM02800);

                DispMain();
            }
            catch (Exception ex)
            {
                LogSender.SendTraceLog(TraceType.ErrorTrace, ex);
            }
        }


        /// <summary>
        /// 削除ボタンのClickイベント
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnClickButtonDelete(object sender, EventArgs e)
        {
            // Removes the unit in the current row from the numbering and closes the gap, so the
            // remaining numbers stay consecutive.
            try
            {
                //選択行がなければ処理しない
                if (this.dataGridMain.CurrentRow == null)
                {
                    return;
                }

                //ユーザが選択している試合情報
                int selectKyogisyano = Convert.ToInt32(this.dataGridMain.CurrentRow.Cells[0].Value);
                CM02300DataUnit selectUnit = this.m_lstCM02300Data.Find(
                    delegate(CM02300DataUnit n)
                    {
                        return n.KYOGISYANO == selectKyogisyano;
                    }
                );
                
                if (selectUnit == null)
                {
                    PrimaryGears.ShowError("CM02800_MSG00", "選択されている競技者は不正データです");
                    return;
                }
                // Absent units are rejected before the number check, and units numbered 0 are left
                // alone, so the count only drops for units that were actually numbered.
                if (selectUnit.SYUKKETU == GenericCodeMap.GroupOf("Attendance")["Absence"].Code)
                {
                    return;
                }
                //すでに追加されていない場合には処理しない
                if (selectUnit.TOP8SIGIJYUN3 == 0)
                {
                    return;
                }

                //選択している行以降にある競技者の順番を-1する。
                m_intSenshutsushaCount--;
                // Zeroed before the walk below, so on the next sort the unit moves into the
                // unnumbered part.
                selectUnit.TOP8SIGIJYUN3 = 0;
                
                int index = this.m_lstCM02300Data.IndexOf(selectUnit);
                if (index != -1)
                {
                    // Relies on the list being in CompareCM02800 order, with numbered units at the
                    // front in ascending number. Deleting 3 from 1..5 walks to 4 and 5, turns them
                    // into 3 and 4, and stops at the first unit numbered 0.
                    for (int i = index + 1; i < this.m_lstCM02300Data.Count; i++)
                    {
                        if (m_lstCM02300Data[i].TOP8SIGIJYUN3 == 0)
                        {
                            break;
                        }
                        m_lstCM02300Data[i].TOP8SIGIJYUN3 --;
                    }
                }
                
                //救済者履歴管理用
                if (this.m_lstKyuusaisha.Contains(selectUnit.KYOGISYANO))
                {
                    this.m_lstKyuusaisha.Remove(selectUnit.KYOGISYANO);
                }

                m_lstCM02300Data.Sort(CompareCM02800);

                DispMain();
            }
            catch (Exception ex)
            {
                LogSender.SendTraceLog(TraceType.ErrorTrace, ex);
            }
        }

        /// <summary>
        /// OKボタンのClickイベント
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnClickButtonOK(object sender, EventArgs e)
        {
            // In mode 0 the count is checked against 8 first. A selection of exactly eight passes
            // without a question; mode 1 skips the check.
            try
            {
                //決定モードでないときだけ出場者が8人じゃない場合にメッセージを表示させる
                if (m_intDispMode == 0)
                {
                    if (8 < m_intSenshutsushaCount)
                    {
                        //8人を超えている場合
                        if (PrimaryGears.ShowQuestion("CM02800_MSG00", "選出者が8人を超えていますがよろしいですか？", MessageBoxButtons.OKCancel)
                            == DialogResult.Cancel)
                        {
                            // Resetting to None keeps the dialog open.
                            DialogResult = DialogResult.None; //重要
                            return;
                        }
                    }
                    else if (8 > m_intSenshutsushaCount)
                    {
                        //8人に足りていない場合
                        if (PrimaryGears.ShowQuestion("CM02800_MSG00", "選出者が8人に満たないですがよろしいですか？", MessageBoxButtons.OKCancel)
                            == DialogResult.Cancel)
                        {
                            DialogResult = DialogResult.None; //重要
                            return;
                        }
                    }
                }

                // The same list object is stored under LIST in the shared data obtained for
                // CM02300, with the TOP8SIGIJYUN3 values set on this page.
                SharedData sharedData = PrimaryGears.GetSharedData("CM02300");
                sharedData.Volatilly.SetValue("LIST", this.m_lstCM02300Data);
                // buttonOk's own DialogResult is None, so the result becomes OK only through this
                // assignment, after the checks above pass.
                DialogResult = DialogResult.OK;
            }
            catch (Exception ex)
            {
                LogSender.SendTraceLog(TraceType.ErrorTrace, ex);
            }
        }

        /// <summary>
        /// CellのDoubleClickイベント
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnCellDoubleClickDataGridMain(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // A double-click acts as Add only in mode 0; in decision mode the button panel is
                // disabled and nothing happens.
                if (m_intDispMode != 0)
                {
                    return;
                }
                // Calls the Add handler directly, so its own checks (selected row, already
                // numbered, absent) apply even when buttonAdd is disabled.
                OnClickButtonAdd(this.buttonAdd, new EventArgs());
            }
            catch (Exception ex)
            {
                LogSender.SendTraceLog(TraceType.ErrorTrace, ex);
            }
        }

        #endregion

        #region イベントハンドラ
       
        /// <summary>
        /// DataGridViewの行選択イベント
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnSelectionChangedDataGridMain(object sender, EventArgs e)
        {
            // Keeps Add and Relief enabled only for a unit that is neither numbered nor absent;
            // DispMain also calls this after each redraw.
            try
            {
                //選択行がなければ処理しない
                if (this.dataGridMain.CurrentRow == null)
                {
                    return;
                }

                // Uses the same hidden-column lookup as the button handlers; a row with no
                // matching unit leaves the buttons as they were.
                int selectKyogisyano = Convert.ToInt32(this.dataGridMain.CurrentRow.Cells[0].Value);
                CM02300DataUnit selectUnit = this.m_lstCM02300Data.Find(
                    delegate(CM02300DataUnit n)
                    {
                        return n.KYOGISYANO == selectKyogisyano;
                    }
                );

                if (selectUnit == null)
                {
                    return ;
                }

                //選出済か欠席の場合には"追加"と"救済"のボタンを非活性にする。
                if (selectUnit.TOP8SIGIJYUN3 != 0 ||
                    selectUnit.SYUKKETU == GenericCodeMap.GroupOf("Attendance")["Absence"].Code)
                {
                    this.buttonAdd.Enabled = false;
                    this.buttonRelief.Enabled = false;
                }
                else
                {
                    this.buttonAdd.Enabled = true;
                    this.buttonRelief.Enabled = true;
                }
            }
            catch (Exception ex)
            {
                LogSender.SendTraceLog(TraceType.ErrorTrace, ex);
            }
        }

        /// <summary>
        /// DataGridViewのColumnWidthChangeイベント
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnColumnWidthChangedDataGridView(object sender, DataGridViewColumnEventArgs e)
        {
            // Cells wrap their text (WrapMode True), so row heights are recomputed whenever a
            // column width changes.
            try
            {
                ((DataGridView)sender).AutoResizeRows();
            }
            catch (Exception ex)
            {
                LogSender.SendTraceLog(TraceType.ErrorTrace, ex);
            }
        }

        /// <summary>
        /// DataGridViewのColumnDividerイベント
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnColumnDividerDoubleClickDataGridView(object sender, DataGridViewColumnDividerDoubleClickEventArgs e)
        {
            try
            {
                foreach (DataGridViewRow Row in ((DataGridView)sender).Rows)
                {
                    // Returns every row to 41, the RowTemplate height and the MinimumHeight that
                    // DispMain sets.
                    Row.Height = 41;
                    
                }
            }
            catch (Exception ex)
            {
                LogSender.SendTraceLog(TraceType.ErrorTrace, ex);
            }
        }

        /// <summary>
        /// ソート解除メニューを右クリックで開く前に行う処理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cmsRightClickMenu_Opening(object sender, CancelEventArgs e)
        {
            // The menu opens only while the grid is sorted by a column. Of the visible columns,
            // only TOUSHOSHIGI keeps the default sortable mode; the others are NotSortable.
            if (this.dataGridMain.SortedColumn == null)
            {
                e.Cancel = true;
            }
        }

        //ソート解除メニューをクリック
        private void tmiSortClear_Click(object sender, EventArgs e)
        {
            //表示時試技（番号）を昇順で並び替える
            this.dataGridMain.Sort(this.dataGridMain.Columns["HYOUJIJI_SHIGI"], ListSortDirection.Ascending);

            //各列ヘッダーのソートマークを消す
            for (int i = 0; i < this.dataGridMain.Columns.Count; i++)
            {
                // Sorting by HYOUJIJI_SHIGI restores the row order from DispMain, because that
                // column holds the zero-padded row counter (001, 002, ...); the sort arrows are
                // then cleared on every column.
                this.dataGridMain.Columns[i].HeaderCell.SortGlyphDirection = System.Windows.Forms.SortOrder.None;
            }
        }

        /// <summary>
        /// TOUSHOSHIGI holds LANE.ToString() from DispMain, so it is compared as integers: 9 sorts
        /// before 10, whereas text comparison would put "10" first. Other columns keep the grid's
        /// default comparison because Handled stays false.
        /// </summary>
        private void dataGridMain_SortCompare(object sender, DataGridViewSortCompareEventArgs e)
        {
            //当初試技でソートする
            if (e.Column.Index.Equals(this.dataGridMain.Columns["TOUSHOSHIGI"].Index))
            {
                int iCellValue1 = Convert.ToInt32(e.CellValue1);
                int iCellValue2 = Convert.ToInt32(e.CellValue2);

                e.SortResult = iCellValue1 - iCellValue2;
                e.Handled = true;
            }
        }
        #endregion

        /// <summary>
        /// 競技者情報を基に画面表示を行う
        /// </summary>
        private void DispMain()
        {
            //データ数の変更によって行調整
            if (m_lstCM02300Data.Count < dataGridMain.Rows.Count)
            {
                // Surplus rows are removed from the end. Existing rows are then overwritten in
                // place and missing ones appended, so the grid ends with one row per unit in list
                // order.
                for (int i = dataGridMain.Rows.Count - 1; i >= m_lstCM02300Data.Count; --i)
                {
                    dataGridMain.Rows.RemoveAt(i);
                }
            }

            // One buffer is reused for every unit; ToArray copies it before SetValues or Add, so
            // clearing it on the next iteration does not affect rows already written.
            List<object> lstBuffer = new List<object>();

            int intRecCounter = 0;

            foreach (CM02300DataUnit CM02300UnitData in m_lstCM02300Data)
            {
                lstBuffer.Clear();

                // The values must follow the grid's column order: KYOGISYANO first, in the hidden
                // column the handlers read through Cells[0], and the row counter last, for
                // HYOUJIJI_SHIGI.
                lstBuffer.Add(CM02300UnitData.KYOGISYANO);


                //表示モードによる制御
                if (m_intDispMode == 0)
                {
                    //試技
                    lstBuffer.Add((CM02300UnitData.TOP8SIGIJYUN3 == 0? string.Empty
                                        : CM02300UnitData.TOP8SIGIJYUN3.ToString() + (m_lstKyuusaisha.Contains(CM02300UnitData.KYOGISYANO) ? "(救済)" : string.Empty)));
                }
                else
                {
                    //試技
                    lstBuffer.Add((GetSigijun5(CM02300UnitData) == 0? string.Empty
                                        : GetSigijun5(CM02300UnitData).ToString()));
                }
                //順位
                lstBuffer.Add((CM02300UnitData.OPENFLG == 1) ? "OP" : 
                                (CM02300UnitData.JYUNI <= 0) ? string.Empty : CM02300UnitData.JYUNI.ToString()); 
                //レーン
                lstBuffer.Add(CM02300UnitData.LANE.ToString());
                //ナンバー
                lstBuffer.Add(GetGridDispString(new string[]{CM02300UnitData.NUMBER1, CM02300UnitData.NUMBER2.ToString()},false));
                //カナ/競技者
                lstBuffer.Add(GetGridDispString(new string[] { CM02300UnitData.KYOGISYAKANA, CM02300UnitData.KYOGISYAMEI }, true));
                //所属/所属地
                lstBuffer.Add(GetGridDispString(new string[] { CM02300UnitData.SYOZOKUMEI, CM02300UnitData.KOJINSYOZOKUTIMEI }, true));
                //記録/風
                if (m_intShumokuKB == AthleticEventMap.GetValue("JumpOfLength").Code)
                {
                    //走幅跳
                    lstBuffer.Add(GetGridDispString(new string[] { RecordConverter.ConvertToString(m_intKirokuKB, 0, CM02300UnitData.KIROKU), CM02300UnitData.KAZE }, true));
                }
                else if (m_intShumokuKB == AthleticEventMap.GetValue("Throwing").Code)
                {
                    //投てき
                    lstBuffer.Add(RecordConverter.ConvertToString(m_intKirokuKB, 0, CM02300UnitData.KIROKU));
                }
                else
                {
                    // Event kinds other than the two above leave the record column blank; long
                    // jump shows the record and the wind on two lines, and throwing shows the
                    // record alone.
                    lstBuffer.Add(string.Empty);
                }

                //備考
                string strWork = string.Empty;

                //欠席を最優先
                if (CM02300UnitData.SYUKKETU == GenericCodeMap.GroupOf("Attendance")["Absence"].Code)
                {
                    // Absence takes priority over everything else in the remarks column.
                    strWork = "欠";
                }
                //選出者（選出者であったら、他は無視）
                else if (0 < CM02300UnitData.TOP8SIGIJYUN3)
                {
                    // A numbered unit shows only the comment text, and only when COMMENTRYAKU
                    // contains it; otherwise its remarks stay empty even if its rank is tied.
                    if (0 < CM02300UnitData.COMMENTRYAKU.Length &&
                        CM02300UnitData.COMMENTRYAKU.Contains(m_strComment))
                    {
                        //「一」は必ず備考にのる
                        strWork = m_strComment;
                    }
                }
                else if (CM02300UnitData.JYUNI != 0) 
                {
                    //同順
                    int cnt = 0;
                    // Counts every unit with the same JYUNI, the current one included, so a count
                    // above 1 means a shared rank; negative ranks are compared this way too.
                    m_lstCM02300Data.ForEach(
                        delegate(CM02300DataUnit u)
                        {
                            if (u.JYUNI == CM02300UnitData.JYUNI)
                                cnt++;
                        });
                    if (1 < cnt)
                    {
                        strWork = "同順位";
                    }
                    else
                    {
                        strWork = ""; //何も入らなかったら空String
                    }

                }
                else
                {
                    strWork = ""; //何も入らなかったら空String
                }

                //最終的にはstrWorkを出力する
                lstBuffer.Add(strWork);

                // The 1-based counter is padded to three digits (1 becomes 001, 12 becomes 012),
                // which keeps text order equal to row order for up to 999 rows when the sort-clear
                // menu sorts on it.
                lstBuffer.Add((intRecCounter + 1).ToString().PadLeft(3, '0'));

                if (intRecCounter < this.dataGridMain.Rows.Count)
                {
                    // Existing rows are overwritten in place; rows beyond the current row count
                    // are appended.
                    this.dataGridMain.Rows[intRecCounter].SetValues(lstBuffer.ToArray());
                }
                else
                {
                    this.dataGridMain.Rows.Add(lstBuffer.ToArray());

                }

                // Absent units are shown in grey. Other units are reset to the normal color
                // explicitly, because a reused row may still carry the grey of an earlier unit.
                if (CM02300UnitData.SYUKKETU == GenericCodeMap.GroupOf("Attendance")["Absence"].Code)
                {
                    this.dataGridMain.Rows[intRecCounter].DefaultCellStyle.ForeColor = SystemColors.GrayText;
                }
                else
                {
                    this.dataGridMain.Rows[intRecCounter].DefaultCellStyle.ForeColor = SystemColors.ControlText;
                }
                // MinimumHeight keeps AutoResizeRows from shrinking rows below 41 pixels.
                this.dataGridMain.Rows[intRecCounter].MinimumHeight = 41;

                intRecCounter++;
            }
            // Once the rows are filled, the selection handler is run by hand so that Add and
            // Relief match the unit now under the current row, which can change even when the
            // selection does not.
            this.dataGridMain.AutoResizeRows();

            //ユーザ操作による制御
            OnSelectionChangedDataGridMain(this.dataGridMain, new System.EventArgs());
        }

        /// <summary>
        /// 表示用文字列を返す。
        /// </summary>
        /// <param name="strParamTargetString">編集対象文字列</param>
        /// <param name="blnParamIsAddCRLF">改行コードを入れるか否か</param>
        /// <returns></returns>
        private string GetGridDispString(string[] strParamTargetString, bool blnParamIsAddCRLF)
        {
            // Puts Environment.NewLine between the parts when blnParamIsAddCRLF is true, never
            // after the last: {"A","B"} gives A, a newline, then B; with false the parts are
            // joined as "AB". Null or empty input gives an empty string.
            if (strParamTargetString == null)
            {
                return string.Empty;
            }

            if (strParamTargetString.Length == 0)
            {
                return string.Empty;
            }

            StringBuilder sb = new StringBuilder();
            for (int i = 0; i < strParamTargetString.Length; i++)
            {
                if (blnParamIsAddCRLF
                    && i != strParamTargetString.Length - 1)
                {
                    sb.AppendLine(strParamTargetString[i]);
                }
                else
                {
                    sb.Append(strParamTargetString[i]);
                }
            }

            return sb.ToString();
        }

        /// <summary>
        /// 指定した競技者が棄権の試技を持っているか
        /// </summary>
        /// <param name="intParamTargetIndex"></param>
        /// <returns></returns>
        private bool IsKikensha(int intParamTargetIndex)
        {
            // Returns true as soon as one trial in SIGILIST has KIROKU equal to CS_ABSTENTION; a
            // null SIGILIST gives false. The index must be valid for m_lstCM02300Data.
            bool blnRtn = false;

            if (m_lstCM02300Data[intParamTargetIndex].SIGILIST != null)
            {
                int intTotalCount = m_lstCM02300Data[intParamTargetIndex].SIGILIST.Count;
                for (int i = 0; i < intTotalCount; i++)
                {
                    if (m_lstCM02300Data[intParamTargetIndex].SIGILIST[i].KIROKU == CS_ABSTENTION)
                    {
                        blnRtn = true;
                        break;
                    }
                }
            }

            return blnRtn;
        }

        /// <summary>
        /// リストの進行方向に合わせた並び替え
        /// </summary>
        /// <param name="x"></param>
        /// <param name="y"></param>
        /// <returns></returns>
        private int CompareCM02800(CM02300DataUnit x, CM02300DataUnit y)
        {
            // Numbered units come first in ascending TOP8SIGIJYUN3, with 0 mapped to
            // Int32.MaxValue so unnumbered units go last; two unnumbered units, or equal numbers,
            // fall through to CompareJyuniAsc.
            int intRtn = 0;

            int intData1 = x.TOP8SIGIJYUN3;
            int intData2 = y.TOP8SIGIJYUN3;

            //0の場合（選出者に入っていない）は最後尾に入れる
            if (intData1 == 0) intData1 = Int32.MaxValue;
            if (intData2 == 0) intData2 = Int32.MaxValue;

            intRtn = intData1 - intData2;
            if (intRtn != 0)
            {
                return intRtn;
            }

            return CompareJyuniAsc(x, y);
        }

        /// <summary>
        /// リストの進行方向に合わせた並び替え
        /// </summary>
        /// <param name="x"></param>
        /// <param name="y"></param>
        /// <returns></returns>
        private int CompareCM02800_2(CM02300DataUnit x, CM02300DataUnit y)
        {
            // Same ordering as CompareCM02800, but keyed on the form-local display number from
            // GetSigijun5.
            int intRtn = 0;

            int intData1 = GetSigijun5(x);
            int intData2 = GetSigijun5(y);

            //0の場合（選出者に入っていない）は最後尾に入れる
            if (intData1 == 0) intData1 = Int32.MaxValue;
            if (intData2 == 0) intData2 = Int32.MaxValue;

            intRtn = intData1 - intData2;
            if (intRtn != 0)
            {
                return intRtn;
            }

            return CompareJyuniAsc(x, y);
        }

        /// <summary>
        /// 順位の昇順で並び替える
        /// </summary>
        /// <param name="x"></param>
        /// <param name="y"></param>
        /// <returns></returns>
        private int CompareJyuniAsc(CM02300DataUnit x, CM02300DataUnit y)
        {
            int intRtn = 0;

            // Absent units are mapped to Int32.MaxValue so they sort after every other attendance
            // code; other codes compare by value.
            int intData1 = x.SYUKKETU == GenericCodeMap.GroupOf("Attendance")["Absence"].Code ? Int32.MaxValue : x.SYUKKETU;
            int intData2 = y.SYUKKETU == GenericCodeMap.GroupOf("Attendance")["Absence"].Code ? Int32.MaxValue : y.SYUKKETU;

            intRtn = intData1 - intData2;
            if (intRtn != 0)
            {
                return intRtn;
            }

            //順位の並び替え
            intRtn = CompareJyuni(x, y);
            if (intRtn != 0)
            {
                return intRtn;
            }

            //記録の有無の並び替え
            intData1 = x.KIROKU <= 0 ? Int32.MaxValue : 0;
            intData2 = y.KIROKU <= 0 ? Int32.MaxValue : 0;
            intRtn = intData1 - intData2;
            if (intRtn != 0)
            {
                return intRtn;
            }

            // Lower OPENFLG first, so units flagged 1 follow the others.
            intRtn = x.OPENFLG - y.OPENFLG;
            if (intRtn != 0)
            {
                return intRtn;
            }

            // Then the larger record first, and finally the lower lane first.
            intRtn = CompareKirokuDesc(x, y);
            if (intRtn != 0)
            {
                return intRtn;
            }

            return x.LANE - y.LANE;
        }

        /// <summary>
        /// 記録の並び替え（降順）
        /// </summary>
        /// <param name="x"></param>
        /// <param name="y"></param>
        /// <returns></returns>
        private int CompareKirokuDesc(CM02300DataUnit x, CM02300DataUnit y)
        {
            // Records are scaled by 1000 and truncated before the comparison, so 7.255 and 7.2559
            // both become 7255; S_DEFAULT counts as 0. Returning y minus x puts the larger record
            // first.
            int intData1 = x.KIROKU == RecordConverter.S_DEFAULT ? 0 : System.Convert.ToInt32(Math.Truncate(x.KIROKU * 1000));
            int intData2 = y.KIROKU == RecordConverter.S_DEFAULT ? 0 : System.Convert.ToInt32(Math.Truncate(y.KIROKU * 1000));
            return intData2 - intData1;
        }

        /// <summary>
        /// 記録の並び替え（記録、風速）（降順）
        /// </summary>
        /// <param name="x"></param>
        /// <param name="y"></param>
        /// <returns></returns>
        private int CompareKirokuKazeDesc(CM02300DataUnit x, CM02300DataUnit y)
        {
            int intRtn = 0;
            // Same record step as CompareKirokuDesc; the wind is only compared when the truncated
            // records are equal.
            int intData1 = x.KIROKU == RecordConverter.S_DEFAULT ? 0 : System.Convert.ToInt32(Math.Truncate(x.KIROKU * 1000));
            int intData2 = y.KIROKU == RecordConverter.S_DEFAULT ? 0 : System.Convert.ToInt32(Math.Truncate(y.KIROKU * 1000));
            intRtn = intData2 - intData1;
            if (intRtn != 0)
            {
                return intRtn;
            }

            //風速の判定
            string strWork1 = x.KAZE;
            string strWork2 = y.KAZE;

            // Wind strings become thousandths: null becomes Int32.MaxValue, empty becomes 0, "1.2"
            // becomes 1200 and "-0.5" becomes -500. A non-numeric string makes Convert.ToDecimal
            // throw.
            intData1 = strWork1 == null
                       ? Int32.MaxValue
                       : strWork1.Equals(string.Empty)
                           ? 0
                           : System.Convert.ToInt32(System.Convert.ToDecimal(strWork1) * 1000);
            intData2 = strWork2 == null
                       ? Int32.MaxValue
                       : strWork2.Equals(string.Empty)
                           ? 0
                           : System.Convert.ToInt32(System.Convert.ToDecimal(strWork2) * 1000);

            // Lower wind comes first: a greater x wind returns 1, a smaller one -1, and equal
            // winds 0.
            intRtn = 1;
            if (intData1 > intData2)
            {
                return intRtn;
            }
            intRtn = -1;
            if (intData1 < intData2)
            {
                return intRtn;
            }
            intRtn = 0;

            return intRtn;
        }

        /// <summary>
        /// 順位の並び替え
        /// </summary>
        /// <param name="x"></param>
        /// <param name="y"></param>
        /// <returns></returns>
        private int CompareJyuni(CM02300DataUnit x, CM02300DataUnit y)
        {
            // 0 means no rank and is mapped to Int32.MaxValue so it sorts last; all other values
            // compare by plain subtraction.
            int intData1 = x.JYUNI;
            int intData2 = y.JYUNI;

            //0の場合（順位なし）は最後尾に入れる
            if (intData1 == 0) intData1 = Int32.MaxValue;
            if (intData2 == 0) intData2 = Int32.MaxValue;
            return intData1 - intData2;
        }

        /// <summary>
        /// デバッグリストの書き出し
        /// </summary>
        /// <param name="list"></param>
        private void DebugOutputList(List<CM02300DataUnit> list)
        {
            // Writes one trace line per unit with rank, name, TOP8SIGIJYUN3, display number and
            // lane, for example "3 : name, (3)=2, (5)=0, Lane=4".
            foreach (var input in list)
            {
                System.Diagnostics.Trace.WriteLine(string.Format(
                "{0} : {1}, (3)={2}, (5)={3}, Lane={4}",
                input.JYUNI, input.KYOGISYAMEI, input.TOP8SIGIJYUN3, GetSigijun5(input), input.LANE));
            }

        }

        #region 並び替え処理

        /// <summary>
        /// 記録の並び替え（降順）
        /// </summary>
        /// <param name="x"></param>
        /// <param name="y"></param>
        /// <returns></returns>
        private int CompareKiroku(CM02300DataUnit x, CM02300DataUnit y)
        {
            int intRtn = 0;

            // Attendance first, with absent units last, then non-open before open.
            int intData1 = x.SYUKKETU == GenericCodeMap.GroupOf("Attendance")["Absence"].Code ? Int32.MaxValue : x.SYUKKETU;
            int intData2 = y.SYUKKETU == GenericCodeMap.GroupOf("Attendance")["Absence"].Code ? Int32.MaxValue : y.SYUKKETU;

            intRtn = intData1 - intData2;
            if (intRtn != 0)
            {
                return intRtn;
            }

            //オープン種目
            intRtn = x.OPENFLG - y.OPENFLG;
            if (intRtn != 0)
            {
                return intRtn;
            }

            // The remaining step depends on the event kind: long jump compares record, then wind;
            // throwing compares the record only.
            if (m_intShumokuKB == AthleticEventMap.GetValue("JumpOfLength").Code)
            {
                //走幅跳
                return CompareKirokuKazeDesc(x, y);
            }
            else if (m_intShumokuKB == AthleticEventMap.GetValue("Throwing").Code)
            {
                //投てき
                return CompareKirokuDesc(x, y);
            }
            else
            {
                // Other event kinds stop here with 0. List.Sort is not stable, so such units can
                // come out in any order.
                return intRtn;
            }
        }

        /// <summary>
        /// リストの進行方向に合わせた並びかえ
        /// </summary>
        /// <param name="source1"></param>
        /// <param name="source2"></param>
        /// <returns></returns>
        private int CompareOrder(CM02300DataUnit source1, CM02300DataUnit source2)
        {
            // Gives the order used for the mode-0 numbering in OnPageChanged, which numbers the
            // first positions of this order.
            int val = 0;
            int intData1 = 0;
            int intData2 = 0;

            //欠席者の正規化
            intData1 = source1.SYUKKETU == GenericCodeMap.GroupOf("Attendance")["Absence"].Code 
                ? Int32.MaxValue : source1.SYUKKETU;
            intData2 = source2.SYUKKETU == GenericCodeMap.GroupOf("Attendance")["Absence"].Code
                ? Int32.MaxValue : source2.SYUKKETU;
            val = intData1 - intData2;
            if (val != 0)
            {
                return val;
            }

            //順位なし（0以下）の正規化
            intData1 = (source1.JYUNI <= 0) ? Int32.MaxValue : 0;
            intData2 = (source2.JYUNI <= 0) ? Int32.MaxValue : 0;
            val = intData1 - intData2;
            if (val != 0)
            {
                return val;
            }

            //順位の並び替え（順位なしは最下位とする）
            intData1 = source1.JYUNI <= 0 ? Int32.MaxValue : source1.JYUNI;
            intData2 = source2.JYUNI <= 0 ? Int32.MaxValue : source2.JYUNI;
            val = intData1 - intData2;
            if (val != 0)
            {
                return val;
            }

            //オープン種目
            val = source1.OPENFLG - source2.OPENFLG;
            if (val != 0)
            {
                return val;
            }

            //棄権の試技を持つ競技者は後ろにする
            int intAbsence = 0;
            // Each side gets 1, or Int32.MaxValue when any of its trials has KIROKU equal to
            // CS_ABSTENTION, so units with an abstention go last among otherwise equal units.
            intData1 = 1;
            if (source1.SIGILIST != null)
            {
                intAbsence = source1.SIGILIST.Count;
                for (int i = 0; i < intAbsence; i++)
                {
                    if (source1.SIGILIST[i].KIROKU == CS_ABSTENTION)
                    {
                        intData1 = Int32.MaxValue;
                        break;
                    }
                }
            }

            int intFoul = 0;
            intData2 = 1;
            if (source2.SIGILIST != null)
            {
                intFoul = source2.SIGILIST.Count;
                for (int i = 0; i < intFoul; i++)
                {
                    if (source2.SIGILIST[i].KIROKU == CS_ABSTENTION)
                    {
                        intData2 = Int32.MaxValue;
                        break;
                    }
                }
            }

            val = intData1 - intData2;
            if (val != 0)
            {
                return val;
            }

            // The final tie-break puts the higher lane first: lanes 3 and 5 give 5 - 3 = 2, which
            // places the lane-5 unit ahead.
            return source2.LANE - source1.LANE;
        }

        /// <summary>
        /// リストの進行方向に合わせた並びかえ
        /// </summary>
        /// <param name="source1"></param>
        /// <param name="source2"></param>
        /// <returns></returns>
        private int CompareOrderForSigijun5(CM02300DataUnit source1, CM02300DataUnit source2)
        {
            // Same leading keys as CompareOrder; used to sort the already-numbered units before
            // display numbers are assigned in decision mode.
            int val = 0;
            int intData1 = 0;
            int intData2 = 0;

            //欠席者の正規化
            intData1 = source1.SYUKKETU == GenericCodeMap.GroupOf("Attendance")["Absence"].Code 
                ? Int32.MaxValue : source1.SYUKKETU;
            intData2 = source2.SYUKKETU == GenericCodeMap.GroupOf("Attendance")["Absence"].Code 
                ? Int32.MaxValue : source2.SYUKKETU;
            val = intData1 - intData2;
            if (val != 0)
            {
                return val;
            }

            //順位なし（0以下）の正規化
            intData1 = (source1.JYUNI <= 0) ? Int32.MaxValue : 0;
            intData2 = (source2.JYUNI <= 0) ? Int32.MaxValue : 0;
            val = intData1 - intData2;
            if (val != 0)
            {
                return val;
            }

            //順位の並び替え（順位なしは最下位とする）
            intData1 = source1.JYUNI <= 0 ? Int32.MaxValue : source1.JYUNI;
            intData2 = source2.JYUNI <= 0 ? Int32.MaxValue : source2.JYUNI;
            val = intData1 - intData2;
            if (val != 0)
            {
                return val;
            }

            //オープン種目
            val = source1.OPENFLG - source2.OPENFLG;
            if (val != 0)
            {
                return val;
            }

            // The last key is TOP8SIGIJYUN3 in descending order, so among otherwise equal units
            // the one with the higher existing number comes first and gets the higher display
            // number in the numbering loop.
            return source2.TOP8SIGIJYUN3 - source1.TOP8SIGIJYUN3;
        }
        #endregion
    }
}
