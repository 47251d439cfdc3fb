/*
 * Lets the operator pick a subset of athletes and give each an order number for the round held in
 * m_Sigiti, then hands the list back through shared data. On PageViewing the form reads the round,
 * the unit list, the event kind and the record kind from volatile shared data, sorts the list and
 * fills the grid through DispMain. The select, add, relief and delete buttons change per-round
 * order numbers through SetTopN_Shigijun, re-sort with CompareCM02810 and redraw, with number 0
 * meaning not picked. All handlers share the list, m_Sigiti, the running pick count and the relief
 * list, so PageViewing must have run before any button acts; OK publishes the list and PageViewed
 * resets the state.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

using MiteVio.DRADEBEX.CoreGadgets;
using MiteVio.DRADEBEX.CoreGadgets.PageBuilder;
using MiteVio.DRADEBEX.CoreGadgets.Utilities;
using MiteVio.DRADEBEX.ClientUtilities.SharedDataSchema;
using MiteVio.DRADEBEX.CoreGadgets.CodeMap;
using MiteVio.DRADEBEX.CoreGadgets.MissionAssistant;
using MiteVio.DRADEBEX.ClientUtilities;

namespace MiteVio.DRADEBEX.CM02810
{
    /// <summary>
    /// 上位選出画面
    /// 
    /// [説明] 試技競技者から指定上位N名を選出する。
    /// </summary>
    [PageDefinition(PageType.Dialog, "CM02810")]
    public partial class CM02810 : Form, IPage
    {
        private const int CS_FOUL = -1; // ファウルコード
        private const int CS_PASS = -2; // パスコード
        /// <summary>
        /// The only status code the shown logic tests: IsKikensha, CompareOrder and
        /// CompareKirokuDesc look for it in KIROKU values.
        /// </summary>
        private const int CS_ABSTENTION = -3; // 途中棄権コード
        private const int CS_KIROKU_SHORT = -4; // 記録規定未満コード

        /// <summary>
        /// Round index passed to every GetTopN_Shigijun and SetTopN_Shigijun call, so each unit
        /// keeps a separate order number per round.
        /// </summary>
        private int m_Sigiti = 0;
        private int m_intShumokuKB;
        private int m_intKirokuKB;
        private List<CM02300DataUnit> m_lstCM02300Data;
        /// <summary>
        /// Running count of picked units; select sets it, add and relief raise it by one, delete
        /// lowers it, and OK compares it with the spinner value.
        /// </summary>
        private int m_intSenshutsushaCount = 0;
        /// <summary>
        /// Number of rows the select button picks; it is computed only in btnSensyutu_Click.
        /// </summary>
        private int m_intTopCount = 0;

        /// <summary>
        /// 救済者リスト
        /// </summary>
        private List<int> m_lstKyuusaisha = new List<int>();

        /// <summary>
        /// 回避措置
        /// </summary>
        private string m_strComment = string.Empty;     // コメント略文字
		
        #region IPage メンバ

        /// <summary>
        /// Same identifier as the PageDefinition attribute on the class.
        /// </summary>
        public string PageId
        {
            get
            {
                return "CM02810";
            }
        }

        public string PageName
        {
            get
            {
                return "上位選出画面";
            }
        }

        public Control Control
        {
            get
            {
                return this;
            }
        }

        /// <summary>
        /// Page host callback; PageViewing loads and shows the data, PageViewed clears state so the
        /// next showing starts from defaults.
        /// </summary>
        public void OnPageChanged(PageChangedEventArgs e)
        {
            
            // Any failure, such as a missing shared-data key or a null list, is only logged,
            // leaving the grid as it was.
            try
            {
                if (e.OccurredEvent == PageHostEvent.PageViewing)
                {
                    // 試技をint型に変換し控える | パラメータ値についてはパレットガイドの「CM02300」を参照してください。
                    m_Sigiti = Convert.ToInt32(e.SharedData.Volatilly["SHIGITI"]);
                    // The as cast yields null when LIST holds another type, and the ForEach just
                    // below would then throw into the catch.
                    m_lstCM02300Data = e.SharedData.Volatilly["LIST"] as List<CM02300DataUnit>;
                    m_intShumokuKB = Convert.ToInt32(e.SharedData.Volatilly["SYUMOKUKUBUN"]);
                    m_intKirokuKB = Convert.ToInt32(e.SharedData.Volatilly["KIROKUKUBUN"]);
					
					// 回避措置
                    m_strComment = PrimaryGears.MissionSettings["Field"]["Comment"].Value;
					
                    // Label shows m_Sigiti plus 2, so a round value of 1 reads "3試技".
                    lblComment01.Text = string.Format("{0}試技", (m_Sigiti + 2).ToString());
                    // At this point the spinner holds the designer default 8 on first showing, or
                    // 8 again after PageViewed reset it.
                    int intNinzu = Convert.ToInt32(numUpDwnSensyutuNinzu.Value);

                    int topCount = 0;
                    m_lstCM02300Data.ForEach(unit =>
                    {
                        // Counts ranks from 1 up to one below the spinner value; with 8 this
                        // counts ranks 1 to 7.
                        if (unit.JYUNI > 0 && unit.JYUNI < intNinzu)
                        {
                            topCount++;
                        }
                    });
                    // With no ranked units the list is ordered by pick number then rank details;
                    // otherwise CompareOrder puts attending, ranked, non-open, non-abstaining
                    // units first in rank order.
                    if (topCount == 0)
                    {
                        m_lstCM02300Data.Sort(CompareCM02810);
                    }
                    else
                    {
                        m_lstCM02300Data.Sort(CompareOrder);
                    }

                    this.DispMain();

                }
                else if (e.OccurredEvent == PageHostEvent.PageViewed)
                {
                    // Clearing the grid here makes the next DispMain add fresh rows instead of
                    // reusing old ones.
                    m_intSenshutsushaCount = 0;
                    dgvMain.Rows.Clear();
                    // A result other than OK clears this round's order number on every held unit,
                    // so picks made in a cancelled session are dropped from those units.
                    if (this.DialogResult != DialogResult.OK)
                    {
                        for (int i = 0; i < m_lstCM02300Data.Count; i++)
                        {
                            m_lstCM02300Data[i].SetTopN_Shigijun(m_Sigiti, 0);
                        }
                    }
                    // Restores the designer defaults (low-to-high order, 8 people) and forgets
                    // relief marks before the next showing.
                    this.rdbKaiKaraJyoi.Checked = true;
                    numUpDwnSensyutuNinzu.Value = 8;
                    m_lstKyuusaisha.Clear();
                }
            }
            catch (Exception ex)
            {
                LogSender.SendTraceLog(TraceType.Error, ex);
            }
        }

        #endregion

        #region コンストラクタ

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public CM02810()
        {
            InitializeComponent();
        }

        #endregion

        #region 各種イベント

        /// <summary>
        /// 選出ボタンClick時のイベントハンドラ
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnSensyutu_Click(object sender, EventArgs e)
        {
            try
            {
                // 試技一覧
                for (int i = 0; i < m_lstCM02300Data.Count; i++)
                {
                    // Every run starts from scratch: all order numbers for this round, the pick
                    // count and the relief list are reset before new picks.
                    m_lstCM02300Data[i].SetTopN_Shigijun(m_Sigiti, 0);
                }
                this.m_intSenshutsushaCount = 0;
                m_lstKyuusaisha.Clear();
                // With all order numbers at 0, CompareCM02810 falls through to CompareJyuniAsc, so
                // the list is in rank order with absent, unranked and open athletes after the
                // rest.
                m_lstCM02300Data.Sort(CompareCM02810);

                int intNinzu = Convert.ToInt32(numUpDwnSensyutuNinzu.Value);

                //優勝者順位が1～設定値までの合計
                m_intTopCount = 0;
                m_lstCM02300Data.ForEach(unit =>
                {
                    // Here the bound is inclusive: with N = 8, ranks 1 through 8 count, and tied
                    // ranks each count separately.
                    if (unit.JYUNI > 0 && unit.JYUNI <= intNinzu)
                    {
                        m_intTopCount++;
                    }
                });
                //優勝者数が、設定値に達しいていない
                if (m_intTopCount < intNinzu)
                {
                    //選出者0の場合
                    if (m_intTopCount == 0)
                    {
                        // No ranked units: the pick count becomes the number of units whose short
                        // comment contains m_strComment and that have no abstention attempt.
                        for (int i = 0; i < m_lstCM02300Data.Count; i++)
                        {
							// 回避措置
                            if (0 < m_lstCM02300Data[i].COMMENTRYAKU.Length &&
                                m_lstCM02300Data[i].COMMENTRYAKU.Contains(m_strComment) &&
                                !IsKikensha(i))
                            {
                                // Example: 3 such units among 12 gives m_intTopCount 3, so the
                                // first 3 rows of the sorted list are picked below.
                                m_intTopCount++;
                            }
                        }
                    }
                    //優勝者数が1以上の場合
                    else
                    {
                        // This scan begins at index m_intTopCount, not 0. Each marked athlete
                        // without an abstention adds one more pick after the ranked ones.
                        for (int i = m_intTopCount; i < m_lstCM02300Data.Count; i++)
                        {
							// 回避措置
                            if (0 < m_lstCM02300Data[i].COMMENTRYAKU.Length &&
                                m_lstCM02300Data[i].COMMENTRYAKU.Contains(m_strComment) &&
                                !IsKikensha(i))
                            {
                                // Example: N = 8 and 6 ranked units, with 1 marked unit at index 6
                                // or later, gives m_intTopCount 7.
                                m_intTopCount++;
                            }
                        }
                    }
                }

                // 下位から上位へ
                if (rdbKaiKaraJyoi.Checked)
                {
                    // Picks are the first m_intTopCount rows in current sort order; the
                    // best-placed row gets the highest number, so with 3 picks rows 0, 1, 2 get 3,
                    // 2, 1.
                    for (int i = 0; i < m_intTopCount; i++)
                    {
                        m_lstCM02300Data[i].SetTopN_Shigijun(m_Sigiti, m_intTopCount - i);
                        m_intSenshutsushaCount++;
                    }
                }
                // 上位から下位へ
                else
                {
                    // Top-down order: row 0 gets 1, row 1 gets 2, and so on.
                    for (int i = 0; i < m_intTopCount; i++)
                    {
                        m_lstCM02300Data[i].SetTopN_Shigijun(m_Sigiti, i + 1);
                        m_intSenshutsushaCount++;
                    }
                }

                // Re-sorting by order number moves the picked units to the top of the grid in the
                // order they will go.
                m_lstCM02300Data.Sort(CompareCM02810);
                this.DispMain();
            }
            catch (Exception ex)
            {
                LogSender.SendTraceLog(TraceType.Error, ex);
            }
        }

        /// <summary>
        /// 追加ボタンClick時のイベントハンドラ
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnAdd_Click(object sender, EventArgs e)
        {
            try
            {
                // Nothing is selected, for example when the grid is empty.
                if (dgvMain.CurrentRow == null)
                {
                    return;
                }

                // Cell 0 is the hidden athlete number column, which is how a grid row maps back to
                // its list unit.
                int selectKyogisyano = Convert.ToInt32(dgvMain.CurrentRow.Cells[0].Value);

                CM02300DataUnit unit = m_lstCM02300Data.Find(n => n.KYOGISYANO == selectKyogisyano);

                if (unit == null)
                {
                    return;
                }

                // The handler itself does not check whether the unit is already picked; the
                // enabled state set in dgvMain_SelectionChanged is what keeps Add off for picked
                // or absent rows.
                m_intSenshutsushaCount++;

                // 下位から上位へ
                if (rdbKaiKaraJyoi.Checked)
                {
                    //試技順を1つずつ増やす
                    m_lstCM02300Data.ForEach(data =>
                    {
                        // Bottom-up mode shifts every picked unit back by one so the new unit can
                        // take number 1; picks 1, 2, 3 become 2, 3, 4.
                        if (data.GetTopN_Shigijun(m_Sigiti) > 0)
                        {
                            data.SetTopN_Shigijun(m_Sigiti, data.GetTopN_Shigijun(m_Sigiti) + 1);
                        }
                    });
                    unit.SetTopN_Shigijun(m_Sigiti, 1);
                }
                // 上位から下位へ
                else
                {
                    // Top-down mode appends the unit after the last pick; with 3 picks it gets 4.
                    unit.SetTopN_Shigijun(m_Sigiti, m_intSenshutsushaCount);
                }
                m_lstCM02300Data.Sort(CompareCM02810);
                this.DispMain();

            }
            catch (Exception ex)
            {
                LogSender.SendTraceLog(TraceType.Error, ex);
            }
        }

        /// <summary>
        /// 救済ボタンClick時のイベントハンドラ
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnRelief_Click(object sender, EventArgs e)
        {
            try
            {
                if (dgvMain.CurrentRow == null)
                {
                    return;
                }

                int selectKyogisyano = Convert.ToInt32(dgvMain.CurrentRow.Cells[0].Value);

                CM02300DataUnit unit = m_lstCM02300Data.Find(n => n.KYOGISYANO == selectKyogisyano);

                if (unit == null)
                {
                    return;
                }

                // Relief places the unit exactly as Add does and additionally records it so the
                // grid labels it.
                m_intSenshutsushaCount++;

                // 下位から上位へ
                if (rdbKaiKaraJyoi.Checked)
                {
                    //試技順を1つずつ増やす
                    m_lstCM02300Data.ForEach(data =>
                    {
                        if (data.GetTopN_Shigijun(m_Sigiti) > 0)
                        {
                            data.SetTopN_Shigijun(m_Sigiti, data.GetTopN_Shigijun(m_Sigiti) + 1);
                        }
                    });
                    unit.SetTopN_Shigijun(m_Sigiti, 1);
                }
                // 上位から下位へ
                else
                {
                    unit.SetTopN_Shigijun(m_Sigiti, m_intSenshutsushaCount);
                }
                // The contains check keeps one entry per athlete number, so DispMain's label test
                // stays simple.
                if (!m_lstKyuusaisha.Contains(unit.KYOGISYANO))
                {
                    m_lstKyuusaisha.Add(unit.KYOGISYANO);
                }
                m_lstCM02300Data.Sort(CompareCM02810);
                this.DispMain();

            }
            catch (Exception ex)
            {
                LogSender.SendTraceLog(TraceType.Error, ex);
            }
        }

        /// <summary>
        /// 削除ボタンClick時のイベントハンドラ
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnDelete_Click(object sender, EventArgs e)
        {
            try
            {
                if (dgvMain.CurrentRow == null)
                {
                    return;
                }

                int selectKyogisyano = Convert.ToInt32(dgvMain.CurrentRow.Cells[0].Value);

                CM02300DataUnit unit = m_lstCM02300Data.Find(n => n.KYOGISYANO == selectKyogisyano);

                // Unpicked units have order number 0, so deleting them is a no-op and the count is
                // left unchanged.
                if (unit == null || unit.GetTopN_Shigijun(m_Sigiti) == 0)
                {
                    return;
                }

                m_intSenshutsushaCount--;

                unit.SetTopN_Shigijun(m_Sigiti, 0);
                // The index comes from the last sort, so the units after it are the picks with
                // higher numbers, kept contiguous by CompareCM02810.
                int searchIndex = m_lstCM02300Data.IndexOf(unit);
                if (searchIndex != -1)
                {
                    // Closes the gap by lowering each later pick by one until the first unpicked
                    // unit; deleting 2 from 1, 2, 3, 4 leaves 1, 2, 3.
                    for (int i = searchIndex + 1; i < m_lstCM02300Data.Count; i++)
                    {
                        if (m_lstCM02300Data[i].GetTopN_Shigijun(m_Sigiti) == 0)
                        {
                            break;
                        }
                        m_lstCM02300Data[i].SetTopN_Shigijun(m_Sigiti, m_lstCM02300Data[i].GetTopN_Shigijun(m_Sigiti) - 1);
                    }
                }

                // A removed unit also loses its relief label.
                if (m_lstKyuusaisha.Contains(unit.KYOGISYANO))
                {
                    m_lstKyuusaisha.Remove(unit.KYOGISYANO);
                }

                m_lstCM02300Data.Sort(CompareCM02810);
                this.DispMain();

            }
            catch (Exception ex)
            {
                LogSender.SendTraceLog(TraceType.Error, ex);
            }
        }

        /// <summary>
        /// OKボタンClick時のイベントハンドラ
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnOk_Click(object sender, EventArgs e)
        {
            try
            {
                // 全選出者数は0より大きい
                if (m_intSenshutsushaCount == 0)
                {
                    PrimaryGears.ShowWarning("CM02810_MSG00", "1名以上選出を行ってください。");
                    this.DialogResult = DialogResult.None;
                    return;
                }

                int intCmbOrderSenshutsuNinzu = Convert.ToInt32(numUpDwnSensyutuNinzu.Value);
                // More picks than the spinner value needs confirmation; Cancel leaves the form
                // open for edits.
                if (intCmbOrderSenshutsuNinzu < m_intSenshutsushaCount)
                {
                    DialogResult result = PrimaryGears.ShowQuestion("CM02810_MSG00", string.Format("選出者が [ {0}人 ] を超えていますがよろしいですか？", intCmbOrderSenshutsuNinzu.ToString()), MessageBoxButtons.OKCancel);
                    if (result == DialogResult.Cancel)
                    {
                        this.DialogResult = DialogResult.None;
                        return;
                    }
                }
                // Fewer picks than the spinner value also needs confirmation; an exact match skips
                // both questions.
                if (m_intSenshutsushaCount < intCmbOrderSenshutsuNinzu)
                {
                    DialogResult result = PrimaryGears.ShowQuestion("CM02810_MSG00", string.Format("選出者が [ {0}人 ] に満たないですがよろしいですか？", intCmbOrderSenshutsuNinzu.ToString()), MessageBoxButtons.OKCancel);
                    if (result == DialogResult.Cancel)
                    {
                        this.DialogResult = DialogResult.None;
                        return;
                    }
                }

                // The list, with this round's order numbers set, is written under LIST in the
                // CM02300 shared data before the dialog result closes the form.
                SharedData kawaseImplementOprn = PrimaryGears.GetSharedData("CM02300"); // 共有リソース
                kawaseImplementOprn.Volatilly.SetValue("LIST", m_lstCM02300Data);
                this.DialogResult = DialogResult.OK;
            }
            catch (Exception ex)
            {
                // On an exception the dialog result is not set to OK, so the form stays open and
                // the list is not written.
                LogSender.SendTraceLog(TraceType.Error, ex);
            }
        }

        /// <summary>
        /// dgvMain選択変更時のイベントハンドラ
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dgvMain_SelectionChanged(object sender, EventArgs e)
        {
            try
            {
                // Rows can be cleared or rebuilt while no row is current, for example during
                // PageViewed.
                if (dgvMain.CurrentRow == null)
                {
                    return;
                }
                int selectKyogisyano = Convert.ToInt32(dgvMain.CurrentRow.Cells[0].Value);
                CM02300DataUnit unit = m_lstCM02300Data.Find(n => n.KYOGISYANO == selectKyogisyano);
                if (unit == null)
                {
                    return;
                }

                // Picked or absent units can only be deleted; unpicked attending units can only be
                // added or relieved. An absent unpicked unit enables Delete, which then returns
                // without change because its number is 0.
                if (unit.GetTopN_Shigijun(m_Sigiti) != 0 ||
                    unit.SYUKKETU == GenericCodeMap.GroupOf("Attendance")["Absence"].Code)
                {
                    this.btnAdd.Enabled = false;
                    this.btnRelief.Enabled = false;
                    this.btnDelete.Enabled = true;
                }
                else
                {
                    this.btnAdd.Enabled = true;
                    this.btnRelief.Enabled = true;
                    this.btnDelete.Enabled = false;
                }
            }
            catch (Exception ex)
            {
                LogSender.SendTraceLog(TraceType.Error, ex);
            }
        }
        #endregion

        #region 一覧

        /// <summary>
        /// 一覧を画面に表示する
        /// </summary>
        private void DispMain()
        {
            // Rows are reused to keep the grid position; surplus rows at the end are removed
            // first, from the last index down so earlier indexes stay valid.
            if (m_lstCM02300Data.Count < dgvMain.Rows.Count)
            {
                for (int i = dgvMain.Rows.Count - 1; i >= m_lstCM02300Data.Count; i--)
                {
                    dgvMain.Rows.RemoveAt(i);
                }
            }

            List<object> objList = new List<object>();
            int count = 0;

            foreach (var CM02300UnitData in m_lstCM02300Data)
            {
                // Values are added in the grid's column order: athlete number, order, rank, LANE,
                // number, name, affiliation, record, remark, position.
                objList.Clear();
                objList.Add(CM02300UnitData.KYOGISYANO);
                // Order cell: the number plus "(救済)" for relieved units, or blank when not picked;
                // a relieved unit with number 2 shows "2(救済)".
                objList.Add(CM02300UnitData.GetTopN_Shigijun(m_Sigiti) != 0 ? CM02300UnitData.GetTopN_Shigijun(m_Sigiti) + (m_lstKyuusaisha.Contains(CM02300UnitData.KYOGISYANO) ? "(救済)" : string.Empty) : string.Empty);
                // Open units (OPENFLG 1) show "OP" in place of a rank; ranks of 0 or below show
                // blank.
                objList.Add(CM02300UnitData.OPENFLG != 1 ? (CM02300UnitData.JYUNI > 0 ? CM02300UnitData.JYUNI.ToString() : string.Empty) : "OP");
                objList.Add(CM02300UnitData.LANE.ToString());
                // Number parts are joined without a line break, so NUMBER1 "A" and NUMBER2 12 show
                // as "A12".
                objList.Add(GetGridDispString(new string[] { CM02300UnitData.NUMBER1, CM02300UnitData.NUMBER2.ToString() }, false));
                objList.Add(GetGridDispString(new string[] { CM02300UnitData.KYOGISYAKANA, CM02300UnitData.KYOGISYAMEI }, true));
                objList.Add(GetGridDispString(new string[] { CM02300UnitData.SYOZOKUMEI, CM02300UnitData.KOJINSYOZOKUTIMEI }, true));
                // Record cell depends on event kind: one kind shows the converted record over
                // KAZE, another shows the record alone, any other kind shows nothing.
                if (m_intShumokuKB == AthleticEventMap.GetValue("JumpOfLength").Code)
                {
                    objList.Add(GetGridDispString(new string[] { RecordConverter.ConvertToString(m_intKirokuKB, 0, CM02300UnitData.KIROKU), CM02300UnitData.KAZE }, true));
                }
                else if (m_intShumokuKB == AthleticEventMap.GetValue("Throwing").Code)
                {
                    objList.Add(RecordConverter.ConvertToString(m_intKirokuKB, 0, CM02300UnitData.KIROKU));
                }
                else
                {
                    objList.Add(string.Empty);
                }
                string Biko = string.Empty;
                // Remark priority: "欠" for absence, else m_strComment for a picked unit whose
                // short comment contains it; a shared rank then replaces either with "同順位".
                if (CM02300UnitData.SYUKKETU == GenericCodeMap.GroupOf("Attendance")["Absence"].Code)
                {
                    Biko = "欠";
                }
                else if (0 < CM02300UnitData.GetTopN_Shigijun(m_Sigiti))
                {
                    // 回避措置
                    if (0 < CM02300UnitData.COMMENTRYAKU.Length && 
                        CM02300UnitData.COMMENTRYAKU.Contains(m_strComment))
                    {
                        Biko = m_strComment;
                    }
                }
                if (CM02300UnitData.JYUNI != 0)
                {
                    int cnt = 0;

                    // The count includes the unit itself, so only a second unit with the same
                    // nonzero rank makes it exceed 1.
                    m_lstCM02300Data.ForEach(u =>
                    {
                        if (CM02300UnitData.JYUNI == u.JYUNI)
                        {
                            cnt++;
                        }
                    });

                    if (cnt > 1)
                    {
                        Biko = "同順位";
                    }
                }

                objList.Add(Biko);
                // Last hidden column holds the 1-based display position padded to three digits, so
                // the seventh row gets "007".
                objList.Add((count + 1).ToString().PadLeft(3, '0'));
                if (count < dgvMain.Rows.Count)
                {
                    dgvMain.Rows[count].SetValues(objList.ToArray());
                }
                else
                {
                    dgvMain.Rows.Add(objList.ToArray());
                }
                if (CM02300UnitData.SYUKKETU == GenericCodeMap.GroupOf("Attendance")["Absence"].Code)
                {
                    // Absent units are greyed; the explicit else resets the colour because rows
                    // are reused from earlier unit positions.
                    dgvMain.Rows[count].DefaultCellStyle.ForeColor = System.Drawing.SystemColors.GrayText;
                }
                else
                {
                    dgvMain.Rows[count].DefaultCellStyle.ForeColor = System.Drawing.SystemColors.ControlText;
                }
                // MinimumHeight keeps the 41-pixel template height while AutoResizeRows may grow
                // rows for the two-line cells.
                dgvMain.Rows[count].MinimumHeight = 41;
                count++;
            }
            dgvMain.AutoResizeRows();
            // Called directly so the button states match the rewritten rows even when the current
            // row index did not change.
            dgvMain_SelectionChanged(dgvMain, new EventArgs());
        }

        /// <summary>
        /// 途中棄権か判定する
        /// </summary>
        /// <param name="intParamTargetIndex">対象行番号</param>
        /// <returns></returns>
        private bool IsKikensha(int intParamTargetIndex)
        {
            bool blnRet = false;

            // A null attempt list counts as no abstention.
            if (m_lstCM02300Data[intParamTargetIndex].SIGILIST != null)
            {
                int intSCount = m_lstCM02300Data[intParamTargetIndex].SIGILIST.Count;
                for (int s = 0; s < intSCount; s++)
                {
                    if (m_lstCM02300Data[intParamTargetIndex].SIGILIST[s].KIROKU == CS_ABSTENTION)
                    {
                        blnRet = true;
                        break; // FOR EXIT
                    }
                }
            }
            return blnRet;
        }

        /// <summary>
        /// 一覧表示文字列を返す
        /// </summary>
        /// <param name="strParamTargetString">表示文字列状態の配列</param>
        /// <param name="blnParamIsAddCRLF">改行挿入可否</param>
        /// <returns>配列文字列を改行格納した文字列</returns>
        private string GetGridDispString(string[] strParamTargetString, bool blnParamIsAddCRLF)
        {
            // Null or empty input gives an empty string rather than throwing.
            if (strParamTargetString == null)
            {
                return string.Empty;
            }
            if (strParamTargetString.Length == 0)
            {
                return string.Empty;
            }
            System.Text.StringBuilder sb = new System.Text.StringBuilder();
            for (int i = 0; i < strParamTargetString.Length; i++)
            {
                // With the flag set, a line break goes after each element but the last, so
                // {"A","B"} gives "A", a line break, then "B"; without it they run together as
                // "AB".
                if (blnParamIsAddCRLF && i != (strParamTargetString.Length - 1))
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

        #endregion
        /// <summary>
        /// 競技者リスト比較
        /// </summary>
        /// <param name="source1"></param>
        /// <param name="source2"></param>
        /// <returns></returns>
        private int CompareOrder(CM02300DataUnit source1, CM02300DataUnit source2)
        {
            int result = 0;
            int s1 = 0;
            int s2 = 0;

            //射場欠席か
            s1 = (source1.SYUKKETU == GenericCodeMap.GroupOf("Attendance")["Absence"].Code) ? int.MaxValue : source1.SYUKKETU; //欠席を後ろに
            s2 = (source2.SYUKKETU == GenericCodeMap.GroupOf("Attendance")["Absence"].Code) ? int.MaxValue : source2.SYUKKETU; //欠席を後ろに
            // Absent units map to int.MaxValue, so any present unit compares before them.
            result = s1 - s2;
            if (result != 0)
            {
                return result;
            }

            //順位なしか
            s1 = (source1.JYUNI <= 0) ? int.MaxValue : 0; //順位なしを後ろに
            s2 = (source2.JYUNI <= 0) ? int.MaxValue : 0; //順位なしを後ろに
            result = s1 - s2;
            if (result != 0)
            {
                return result;
            }

            //順位
            s1 = (source1.JYUNI <= 0) ? int.MaxValue : source1.JYUNI; //順位なしを後ろに
            s2 = (source2.JYUNI <= 0) ? int.MaxValue : source2.JYUNI; //順位なしを後ろに
            result = s1 - s2;
            if (result != 0)
            {
                return result;
            }

            //オープン競技者
            result = source1.OPENFLG - source2.OPENFLG;
            if (result != 0)
            {
                return result;
            }

            //途中棄権
            int sc1 = 0;
            // Each unit starts at 1 and becomes int.MaxValue if any attempt record equals
            // CS_ABSTENTION, pushing abstainers behind others of equal standing.
            s1 = 1;
            if (source1.SIGILIST != null)
            {
                sc1 = source1.SIGILIST.Count;
                for (int c1 = 0; c1 < sc1; c1++)
                {
                    if (source1.SIGILIST[c1].KIROKU == CS_ABSTENTION)
                    {
                        s1 = int.MaxValue; //記録なしを後ろに
                        break;
                    }
                }
            }
            int sc2 = 0;
            s2 = 1;
            if (source2.SIGILIST != null)
            {
                sc2 = source2.SIGILIST.Count;
                for (int c2 = 0; c2 < sc2; c2++)
                {
                    if (source2.SIGILIST[c2].KIROKU == CS_ABSTENTION)
                    {
                        s2 = int.MaxValue; //記録なしを後ろに
                        break;
                    }
                }
            }

            result = s1 - s2;
            if (result != 0)
            {
                return result;
            }

            //レーン順に
            return source1.LANE - source2.LANE;
        }

        /// <summary>
        /// 競技者リスト比較
        /// </summary>
        /// <param name="x"></param>
        /// <param name="y"></param>
        /// <returns></returns>
        private int CompareCM02810(CM02300DataUnit x, CM02300DataUnit y)
        {
            int result = 0;

            // 選出試技を比較                
            int s1 = x.GetTopN_Shigijun(m_Sigiti);
            int s2 = y.GetTopN_Shigijun(m_Sigiti);
            if (s1 == 0)
            {
                s1 = int.MaxValue;
            }
            if (s2 == 0)
            {
                s2 = int.MaxValue;
            }

            result = s1 - s2;

            // 選出試技一致の場合は順位で比較
            if (result != 0)
            {
                return result;
            }

            // 順位で比較
            return CompareJyuniAsc(x, y);
        }

        /// <summary>
        /// 順位ソート用（詳細比較）
        /// </summary>
        /// <param name="x">X試合</param>
        /// <param name="y">Y試合</param>
        /// <returns></returns>
        private int CompareJyuniAsc(CM02300DataUnit x, CM02300DataUnit y)
        {
            int result = 0;

            // 射場欠席者を比較
            int s1 = (x.SYUKKETU == GenericCodeMap.GroupOf("Attendance")["Absence"].Code) ? int.MaxValue : x.SYUKKETU; // 射場欠席者を後ろへ
            int s2 = (y.SYUKKETU == GenericCodeMap.GroupOf("Attendance")["Absence"].Code) ? int.MaxValue : y.SYUKKETU; // 射場欠席者を後ろへ

            result = s1 - s2;

            // 射場欠席一致の場合は順位で比較
            if (result != 0)
            {
                return result;
            }

            // 順位で比較
            result = CompareJyuni(x, y);

            // 順位一致の場合は記録で比較
            if (result != 0)
            {
                return result;
            }

            //順位なしを比較
            s1 = (x.KIROKU <= 0) ? int.MaxValue : 0; //途中棄権は無記録扱いで最下位
            s2 = (y.KIROKU <= 0) ? int.MaxValue : 0; //途中棄権は無記録扱いで最下位

            result = s1 - s2;
            if (result != 0)
            {
                return result;
            }

            // オープン競技者を比較
            result = x.OPENFLG - y.OPENFLG;

            // オープン競技者一致の場合は、記録を比較
            if (result != 0)
            {
                return result;
            }

            // 記録で比較
            result = CompareKirokuDesc(x, y);
            if (result != 0)
            {
                return result;
            }

            // 下位から上位へ
            if (rdbKaiKaraJyoi.Checked)
            {
                // 記録一致の場合はレーンで比較
                return y.LANE - x.LANE;
            }
            // 上位から下位へ
            else
            {
                // 記録一致の場合はレーンで比較
                return x.LANE - y.LANE;
            }
        }
        /// <summary>
        /// 記録ソート用
        /// </summary>
        /// <param name="x">X試合</param>
        /// <param name="y">Y試合</param>
        /// <returns></returns>
        private int CompareKirokuDesc(CM02300DataUnit x, CM02300DataUnit y)
        {
            // Abstention counts as a record of 0.
            int xKiroku = (x.KIROKU == CS_ABSTENTION) ? 0 : Convert.ToInt32(Math.Truncate(x.KIROKU * 1000));
            int yKiroku = (y.KIROKU == CS_ABSTENTION) ? 0 : Convert.ToInt32(Math.Truncate(y.KIROKU * 1000));

            return yKiroku - xKiroku;
        }

        /// <summary>
        /// 順位ソート用
        /// </summary>
        /// <param name="x">X試合</param>
        /// <param name="y">Y試合</param>
        /// <returns></returns>
        private int CompareJyuni(CM02300DataUnit x, CM02300DataUnit y)
        {
            int intJyunx = x.JYUNI;
            int intJyuny = y.JYUNI;
            if (intJyunx == 0)
            {
                intJyunx = int.MaxValue;
            }
            if (intJyuny == 0)
            {
                intJyuny = int.MaxValue;
            }
            return intJyunx - intJyuny;
        }
    }
}
