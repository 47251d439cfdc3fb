/*
 * Runs the manual selection of finalists on the results screen: a Top8 selection and its release,
 * then repeated TopN selections on later trials, each released again from the latest one. It also
 * handles the main grid's keyboard, mouse, context-menu, sort and row-style events. Each selection
 * handler first checks the trial records in m_List and refuses to act while a merged event is
 * shown in a breakdown view. It then passes m_List and the event codes to a dialog through that
 * dialog's shared data. On OK it reads the list back, writes the per-lane orders and the event
 * state in one transaction scope, commits, and redraws with ExecutePress. State shared across the
 * handlers includes m_SensyutuMode (0 normal, 1 after Top8, 2 after TopN),
 * m_TopSensyutuShigitiList as a stack of selected trial indices, and m_TopSensyutuJyuniArray
 * holding the highest order given per trial.
 */
#define TRACE
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using MiteVio.DRADEBEX.ClientUtilities;
using MiteVio.DRADEBEX.ClientUtilities.SharedDataSchema;
using MiteVio.DRADEBEX.CoreGadgets;
using MiteVio.DRADEBEX.CoreGadgets.CodeMap;
using MiteVio.DRADEBEX.CoreGadgets.CustomControl;
using MiteVio.DRADEBEX.CoreGadgets.DataAccess;
using MiteVio.DRADEBEX.CoreGadgets.PageBuilder;
using MiteVio.DRADEBEX.CoreGadgets.Utilities;

namespace MiteVio.DRADEBEX.CM02300
{
    public partial class CM02300 : UserControl, MiteVio.DRADEBEX.CoreGadgets.PageBuilder.IPage, IHostFunctionClient
    {

        #region Top8Selection

        /// <summary>
        /// Top8選出ボタン
        /// </summary>
        /// <param name="sender">呼び出し元オブジェクト</param>
        /// <param name="e">EventArgs</param>
        private void OnClickButtonTop8_3Selection(object sender, EventArgs e)
        {
            // Checks two guards, then opens the CM02800 dialog. On OK, the list the dialog hands
            // back replaces m_List, and each lane's TOP8SIGIJYUN3 is stored. The event state is
            // set to UnderDiscussion and the work is committed before the screen is rebuilt. Any
            // exception anywhere in the handler is only written to the trace log and no message is
            // shown.
            try
            {
                //試技4回目以降の記録の有無をチェック
                bool blnError = false;
                // SIGILIST indices 3 to 5 are the 4th to 6th trials, so every SIGILIST must hold
                // at least six entries. A KIROKU of 0 counts as no record, and one competitor with
                // any such record blocks the whole selection.
                for (int i = 0; i < m_List.Count; i++)
                {
                    if (m_List[i].SIGILIST[3].KIROKU != 0 || m_List[i].SIGILIST[4].KIROKU != 0 || m_List[i].SIGILIST[5].KIROKU != 0)
                    {
                        blnError = true;
                        break;
                    }
                }

                if (blnError)
                {
                    PrimaryGears.ShowWarning("CM02300_MSG00", "試技4回目以降の記録が登録されているため選出はできません");
                    return;
                }

                // 合体情報取得
                if (m_blnIsGattaiKyougi)
                {
                    // For a merged event, a Top8 view item whose Value is above 0 is a per-event
                    // breakdown, as the message states. Only Value 0 or a non-Top8 view lets the
                    // selection go on.
                    ComboxItem item = (ComboxItem)comboBoxViewMode.SelectedItem;
                    if (item.IsTop8 && item.Value > 0)
                    {
                        PrimaryGears.ShowWarning("CM02300_MSG93", "合体処理された競技の内訳表示状態のため、選出処理を行えません。\r\n" +
                                                                  "選出処理を行う場合は、画面左上の表示状態に「通常」\r\n" +
                            "あるいは「TOP8」を選択してください。");
                        return;
                    }
                }

                // Inputs reach the dialog through the volatile store of the shared data named
                // after it. MODE passes the current m_SensyutuMode, and the dialog reads the same
                // LIST key that is read back on OK.
                SharedData sharedData = PrimaryGears.GetSharedData("CM02800");
                sharedData.Volatilly.SetValue("LIST", m_List);
                sharedData.Volatilly.SetValue("SYUMOKUKUBUN", m_Data.SYUMOKUKUBUN);
                sharedData.Volatilly.SetValue("KIROKUKUBUN", m_Data.KIROKUKUBUN);
                sharedData.Volatilly.SetValue("MODE", m_SensyutuMode);

                // Only OK changes data or screen state. Cancel and any other result leave m_List,
                // the database and the buttons untouched.
                DialogResult dResult = PrimaryGears.ShowDialog("CM02800");
                switch (dResult)
                {
                    case DialogResult.OK:
                        // TOP8を選出し、試技順を登録する
                        SharedData shared = PrimaryGears.GetSharedData("CM02800");
                        m_List = shared.Volatilly["LIST"] as List<CM02300DataUnit>;
                        // The lane writes, the state flag and Commit all run inside one scope.
                        // ExecutePress therefore redraws only after the commit has been called.
                        using (MiteVio.DRADEBEX.CoreGadgets.DataAccess.TransactionScopeHolder scope = MiteVio.DRADEBEX.CoreGadgets.DataAccess.TransactionHelper.Scope)
                        {
                            for (int i = 0; i < m_List.Count; i++)
                            {
                                // A return of 0 is read as no row existing for the lane, and the
                                // same value is then inserted. The pair works as an upsert keyed
                                // by LANE.
                                if (UpdateTop8_3Sigijun(
                                        m_List[i].LANE,
                                        m_List[i].TOP8SIGIJYUN3) == 0)
                                {
                                    InsertResultTop8_3Sigijun(
                                        m_List[i].LANE,
                                        m_List[i].TOP8SIGIJYUN3);
                                }
                            }
                            //競技フラグ更新(審議中)
                            UpdateKyogiFlg(GenericCodeMap.GroupOf("EventState").GetValue("UnderDiscussion").Code);

                            DataAccessClient.Commit();
                            //画面初期化
                            ExecutePress(PressType.Best8, -1);
                        }

                        // Mode 1 makes OnSortCompareDataGridMain order the lane column by
                        // TOP8SIGIJYUN3 while the Top8 view is shown.
                        m_SensyutuMode = 1;//Top8選出

                        // Hiding the Top8 button and disabling next selection keeps a Top8 and a
                        // TopN selection from being started together. OnClickButtonTop8_3Release
                        // restores both buttons.
                        buttonTop8_3Selection.Visible = false;
                        buttonNextSelection.Enabled = false;
                        // Index 1 is switched to when the view is not Top8. Whenever the Top8 view
                        // is then showing, the view handler is called directly, so the grid is
                        // rebuilt even if the index did not change.
                        if (!((ComboxItem)comboBoxViewMode.SelectedItem).IsTop8)
                        {
                            comboBoxViewMode.SelectedIndex = 1;
                        }

                        if (((ComboxItem)comboBoxViewMode.SelectedItem).IsTop8)
                        {
                            OnSelectedIndexChangedComboBoxViewMode(comboBoxViewMode, new EventArgs());
                        }
                        dataGridMain.Focus();

                        break;
                    case DialogResult.Cancel:
                        break;
                    default:
                        break;
                }
            }
            catch (Exception ex)
            {
                LogSender.SendTraceLog(TraceType.Exception, ex);
            }
        }

        /// <summary>
        /// Top8選出解除ボタン
        /// </summary>
        /// <param name="sender">呼び出し元オブジェクト</param>
        /// <param name="e">EventArgs</param>
        private void OnClickButtonTop8_3Release(object sender, System.EventArgs e)
        {
            // Uses the same two guards as the selection, but opens no dialog and leaves the event
            // state unchanged. It clears the Top8 values and sets every lane's stored order to 0
            // instead of deleting rows, then returns to mode 0.
            try
            {
                //試技4回目以降の記録の有無をチェック
                bool blnError = false;
                for (int i = 0; i < m_List.Count; i++)
                {
                    if (m_List[i].SIGILIST[3].KIROKU != 0 || m_List[i].SIGILIST[4].KIROKU != 0 || m_List[i].SIGILIST[5].KIROKU != 0)
                    {
                        blnError = true;
                        break;
                    }
                }

                if (blnError)
                {
                    PrimaryGears.ShowWarning("CM02300_MSG00", "試技4回目以降の記録が登録されているため解除できません");
                    return;
                }

                // 合体情報取得
                if (m_blnIsGattaiKyougi)
                {
                    ComboxItem item = (ComboxItem)comboBoxViewMode.SelectedItem;
                    if (item.IsTop8 && item.Value > 0)
                    {
                        PrimaryGears.ShowWarning("CM02300_MSG93", "合体処理された競技の内訳表示状態のため、解除処理を行えません。\r\n" +
                                                                  "解除処理を行う場合は、画面左上の表示状態に「通常」\r\n" +
                            "あるいは「TOP8」を選択してください。");
                        return;
                    }
                }

                using (MiteVio.DRADEBEX.CoreGadgets.DataAccess.TransactionScopeHolder scope = MiteVio.DRADEBEX.CoreGadgets.DataAccess.TransactionHelper.Scope)
                {
                    // Only the order is written back. TOP8KIROKU3 and TOP8KAZE3 are cleared in
                    // memory only, and the update count is ignored, so a lane with no row gets no
                    // insert.
                    for (int i = 0; i < m_List.Count; i++)
                    {
                        m_List[i].TOP8KIROKU3 = 0;
                        m_List[i].TOP8SIGIJYUN3 = 0;
                        m_List[i].TOP8KAZE3 = string.Empty;

                        UpdateTop8_3Sigijun(m_List[i].LANE, 0);
                    }
                    DataAccessClient.Commit();
                }

                // Mode 0 makes the lane column sort by LANE again.
                m_SensyutuMode = 0;//選出モード(通常)
                buttonTop8_3Selection.Visible = true;
                buttonNextSelection.Enabled = true;
                // The check runs before any index change. A non-Top8 view is redrawn directly,
                // while a Top8 view is left by selecting index 0.
                if (!((ComboxItem)comboBoxViewMode.SelectedItem).IsTop8)
                {
                    OnSelectedIndexChangedComboBoxViewMode(comboBoxViewMode, new EventArgs());
                }

                if (((ComboxItem)comboBoxViewMode.SelectedItem).IsTop8)
                {
                    comboBoxViewMode.SelectedIndex = 0;
                }
                // When the selected cell is in column 10, the cell in column 9 of the same row is
                // also selected. Column 9 is the 3rd trial column in the key and double-click
                // mappings.
                if (dataGridMain.SelectedCells.Count > 0 && dataGridMain.SelectedCells[0].ColumnIndex == 10)
                {
                    dataGridMain.Rows[dataGridMain.SelectedCells[0].RowIndex].Cells[dataGridMain.SelectedCells[0].ColumnIndex - 1].Selected = true;
                }
            }
            catch (Exception ex)
            {
                LogSender.SendTraceLog(TraceType.Exception, ex);
            }
        }
        
        #endregion

        #region NextSelection

        /// <summary>
        /// 次選出ボタンクリック
        /// </summary>
        /// <param name="sender">呼び出し元オブジェクト</param>
        /// <param name="e">クリックイベント引数</param>
        private void buttonNextSelection_Click(object sender, EventArgs e)
        {
            // Finds the last trial that every competitor has finished and refuses if a later trial
            // is only partly entered. It then opens the CM02810 dialog with that zero-based trial
            // index. On OK it stores each lane's order for that trial, puts the group into TopN
            // mode, pushes the trial onto m_TopSensyutuShigitiList and records the highest order
            // in m_TopSensyutuJyuniArray.
            try
            {
                //次選出できる試技の決定
                // 1～6回目で全員記録が登録されている最終回を次選出する
                int nextsensyutuSIgiti = -1;
                bool sigiTyusinSonzai = false;
                for (int sigiIndex = 0; sigiIndex < m_Sigisuu; sigiIndex++)
                {
                    int countNyuryoku = 0;
                    int countAbstain = 0;
                    for (int retusyu = 0; retusyu < m_List.Count; retusyu++)
                    {
                        if (m_List[retusyu].SIGILIST[sigiIndex].KIROKU != 0)
                        {
                            countNyuryoku++;
                        }
                        else
                        {
                            // Absence only counts for competitors who have no record. An absent
                            // competitor who does have a record is counted as entered.
                            if (m_List[retusyu].SYUKKETU == GenericCodeMap.GroupOf("Attendance")["Absence"].Code)
                            {
                                countAbstain++;
                            }
                        }
                    }
                    if (countNyuryoku == 0)
                    {
                        break;
                    }
                    if (m_List.Count == (countNyuryoku + countAbstain))
                    {
                        nextsensyutuSIgiti = sigiIndex;
                    }
                    else
                    {
                        sigiTyusinSonzai = true;
                        break;
                    }
                }

                // The candidate is still -1 when trial 0 is empty or only partly entered, so both
                // cases show the trial 1 message.
                if (nextsensyutuSIgiti < 0)
                {
                    PrimaryGears.ShowWarning("CM02300_MSG00", "試技1回目 全員の記録が登録されていないため選出はできません。");
                    return;
                }

                // Adding 2 gives the 1-based number of the trial after the candidate, which is the
                // partial trial when the flag is set. For example, candidate 1 gives 3, so the
                // message names the 3rd trial.
                int nextSensyutuRetusu = nextsensyutuSIgiti + 2;//次選出前の最終試技
                if (sigiTyusinSonzai)
                {
                    // When that partial trial is the final one (its number equals m_Sigisuu), the
                    // final-trial message is shown instead.
                    if (m_Sigisuu == nextSensyutuRetusu)
                    {
                        PrimaryGears.ShowWarning("CM02300_MSG00", "試技6回目において選出はできません。");
                        return;
                    }    
                    PrimaryGears.ShowWarning("CM02300_MSG00", "試技" + nextSensyutuRetusu.ToString() + "回目において、すべての競技者に記録が登録されていません。\r\n(欠場を除く)\r\n選出はできません。");
                    return;
                }
                // With no partial trial, a candidate that is the final trial has no trial left
                // after it. For example, m_Sigisuu 6 and candidate 5 give 7 > 6, so selection is
                // refused.
                if (m_Sigisuu < nextSensyutuRetusu)
                {
                    PrimaryGears.ShowWarning("CM02300_MSG00", "試技6回目において選出はできません。");
                    return;
                }

                CM02300.ComboxItem comboBoxItem;
                // 合体情報取得
                if (m_blnIsGattaiKyougi)
                {
                    comboBoxItem = (CM02300.ComboxItem)comboBoxViewMode.SelectedItem;
                    // Unlike the Top8 handler, both Top8 and TopN breakdown views block here. Only
                    // Value 0 in those views is accepted.
                    if (comboBoxItem.IsTop8 || comboBoxItem.IsTopN)
                    {
                        if (comboBoxItem.Value > 0)
                        {
                            PrimaryGears.ShowWarning("CM02300_MSG93", "合体処理された競技の内訳表示状態のため、選出処理を行えません。\r\n" +
                                                                      "選出処理を行う場合は、画面左上の表示状態に「通常」\r\n" +
                                "あるいは「上位選出」を選択してください。");
                            return;
                        }
                    }
                }

                // SHIGITI is the zero-based trial index, the same index later used for
                // GetTopN_Shigijun and m_TopSensyutuJyuniArray.
                SharedData sharedData = PrimaryGears.GetSharedData("CM02810");
                sharedData.Volatilly.SetValue("SHIGITI", nextsensyutuSIgiti);
                sharedData.Volatilly.SetValue("LIST", m_List);
                sharedData.Volatilly.SetValue("SYUMOKUKUBUN", m_Data.SYUMOKUKUBUN);
                sharedData.Volatilly.SetValue("KIROKUKUBUN", m_Data.KIROKUKUBUN);

                DialogResult comResult = PrimaryGears.ShowDialog("CM02810");
                switch (comResult)
                {
                    case DialogResult.OK:
                        SharedData shared = PrimaryGears.GetSharedData("CM02810");
                        m_List = shared.Volatilly["LIST"] as List<CM02300DataUnit>;
                        using (MiteVio.DRADEBEX.CoreGadgets.DataAccess.TransactionScopeHolder scope = MiteVio.DRADEBEX.CoreGadgets.DataAccess.TransactionHelper.Scope)
                        {
                            //次選出の試技ごとに、ORDER,OREDER3を算出し更新する
                            int ShigisaiJunsa = 0;
                            for (int retusyu = 0; retusyu < m_List.Count; retusyu++)
                            {
                                // GetTopN_Shigijun reads the order the dialog gave this competitor
                                // for the trial, with 0 meaning not selected. The value is
                                // upserted by lane like the Top8 orders. The running maximum
                                // gives, for example, 5 when the orders are 1 to 5 and the rest
                                // are 0.
                                int order3tmp = m_List[retusyu].GetTopN_Shigijun(nextsensyutuSIgiti);
                                if (UpdateTopSensyutuShigijyun(
                                      m_List[retusyu].LANE,
                                      nextsensyutuSIgiti,
                                      order3tmp) == 0)
                                {
                                    InsertTopSensyutuShigijyun(
                                        m_List[retusyu].LANE,
                                        nextsensyutuSIgiti,
                                        order3tmp);
                                }
                                // ORDER3の最高値を算出（award用）
                                if (ShigisaiJunsa < order3tmp)
                                {
                                    ShigisaiJunsa = order3tmp;
                                }
                            }
                            // Group extend value 2 marks TopN mode and is upserted the same way.
                            // It is set back to 0 only when the last TopN selection is released.
                            if (UpdateKumiExte_extend1(2) == 0)
                            {
                                InsertKumiExte_extend1(2);
                            }
                            m_SensyutuMode = 2;//選出モード（TopN選出）
                            // The list is used as a stack: its last element is what the release
                            // button and the lane sort act on. The array is indexed by trial, so
                            // it must cover every index below m_Sigisuu.
                            m_TopSensyutuShigitiList.Add(nextsensyutuSIgiti);
                            m_TopSensyutuJyuniArray[nextsensyutuSIgiti] = ShigisaiJunsa;//競技会ごとのTop試技の順差のMAX値をセット
                            //競技フラグ更新(審議中)
                            UpdateKyogiFlg(GenericCodeMap.GroupOf("EventState").GetValue("UnderDiscussion").Code);
                            DataAccessClient.Commit();
                            //画面初期化
                            ExecutePress(PressType.Best8, -1);
                        }

                        // From here on, further TopN work goes through the release/next button.
                        // The Top8 button is disabled rather than hidden, the reverse of the Top8
                        // path.
                        buttonTop8_3Selection.Enabled = false;
                        buttonNextSelection.Visible = false;
                        if (!((ComboxItem)comboBoxViewMode.SelectedItem).IsTopN)
                        {
                            // The TopN entry is at index 2 shifted by m_Combobox_adjust_index. As
                            // in the Top8 path, the handler is then called directly so the grid is
                            // always rebuilt.
                            comboBoxViewMode.SelectedIndex = 2 + m_Combobox_adjust_index;
                        }

                        if (((ComboxItem)comboBoxViewMode.SelectedItem).IsTopN)
                        {
                            OnSelectedIndexChangedComboBoxViewMode(comboBoxViewMode, new EventArgs());
                        }
                        dataGridMain.Focus();
                        break;
                    case DialogResult.Cancel:
                        break;
                    default:
                        break;
                }
            }
            catch (Exception ex)
            {
                LogSender.SendTraceLog(TraceType.Exception, ex);
            }
        }

        /// <summary>
        /// 解除/次選出ボタンクリック
        /// </summary>
        /// <param name="sender">呼び出し元オブジェクト</param>
        /// <param name="e">クリックイベント引数</param>
        private void buttonReleaseOrNextSelection_Click(object sender, EventArgs e)
        {
            // Works from the latest TopN trial. It computes whether release is blocked, a
            // candidate next trial, and whether next selection is blocked, then passes all of them
            // to the CM02811 dialog. The KAIJO_FLG returned by the dialog chooses between
            // releasing the latest trial and selecting the candidate.
            try
            {
                // With an empty list the index is -1, so the lookup throws. The exception is only
                // logged and nothing else happens.
                int count = m_TopSensyutuShigitiList.Count - 1;
                int befSensyutusigiti = m_TopSensyutuShigitiList[count];
                
                //解除判定
                bool kaijoNgflg = false;
                // Release is blocked once any competitor selected at the latest trial (order above
                // 0) already has a record in the following trial. SIGILIST must therefore reach
                // index befSensyutusigiti + 1.
                for (int retusyu = 0; retusyu < m_List.Count; retusyu++)
                {
                    if (0 < m_List[retusyu].GetTopN_Shigijun(befSensyutusigiti) && m_List[retusyu].SIGILIST[befSensyutusigiti + 1].KIROKU != 0)
                    {
                        kaijoNgflg = true;
                        break;
                    }
                }


                //次選出判定
                bool sensyutuNgflg = false; 
                int nextsensyutuSIgiti = -1;
                // Only trials after the latest selected one, and only competitors selected in it,
                // are counted. Each trial where all of them have records overwrites the candidate,
                // so the last complete trial wins. For example, with bef = 2: trial 3 complete and
                // trial 4 partial gives candidate 3 with NG set. Trial 3 complete and trials 4 and
                // 5 empty gives candidate 3 with no NG. Trial 3 empty sets NG at once.
                for (int sigiIndex = 0; sigiIndex < m_Sigisuu; sigiIndex++)
                {
                    if (befSensyutusigiti+1 <= sigiIndex)//前回選出試技以降の記録が対象
                    {
                        int taishoninzu = 0;
                        int countNyuryoku = 0;
                        for (int retusyu = 0; retusyu < m_List.Count; retusyu++)
                        {
                            if (0 < m_List[retusyu].GetTopN_Shigijun(befSensyutusigiti))//選出済み選手を対象
                            {
                                taishoninzu++;
                                if (m_List[retusyu].SIGILIST[sigiIndex].KIROKU != 0)
                                {
                                    countNyuryoku++;
                                }
                            }
                        }
                        // With no selected competitors both counts are 0, so every later trial
                        // counts as complete and the candidate becomes the final trial.
                        if (taishoninzu == countNyuryoku)//選出済み選手の記録入力済みが次選出試技
                        {
                            nextsensyutuSIgiti = sigiIndex;
                        }
                        else if (0 < nextsensyutuSIgiti)
                        {
                            if (0 < countNyuryoku)
                            {
                                sensyutuNgflg = true;
                            }
                        }
                        else
                        {
                            sensyutuNgflg = true;
                        }
                    }
                }

                CM02300.ComboxItem comboBoxItem;
                // 合体情報取得
                if (m_blnIsGattaiKyougi)
                {
                    comboBoxItem = (CM02300.ComboxItem)comboBoxViewMode.SelectedItem;
                    if (comboBoxItem.IsTop8 || comboBoxItem.IsTopN)
                    {
                        if (comboBoxItem.Value > 0)
                        {
                            PrimaryGears.ShowWarning("CM02300_MSG93", "合体処理された競技の内訳表示状態のため、解除/次選出処理を\r\n" +
                                                                      "行えません。処理を行う場合は、画面左上の表示状態に「通常」\r\n" +
                                "あるいは「上位選出」を選択してください。");
                            return;
                        }
                    }
                }

                // The candidate is passed even when it is -1, together with both NG flags.
                SharedData sharedData = PrimaryGears.GetSharedData("CM02811");
                sharedData.Volatilly.SetValue("BEFORE_SENSYUTU_SIGITI", befSensyutusigiti);
                sharedData.Volatilly.SetValue("SHIGITI", nextsensyutuSIgiti);
                sharedData.Volatilly.SetValue("KAIJO_NG_FLG", kaijoNgflg);
                sharedData.Volatilly.SetValue("SENSYUTU_NG_FLG", sensyutuNgflg);
                sharedData.Volatilly.SetValue("LIST", m_List);
                sharedData.Volatilly.SetValue("SYUMOKUKUBUN", m_Data.SYUMOKUKUBUN);
                sharedData.Volatilly.SetValue("KIROKUKUBUN", m_Data.KIROKUKUBUN);

                DialogResult dResult = PrimaryGears.ShowDialog("CM02811");
                switch (dResult)
                {
                    case DialogResult.OK:
                        SharedData shared = PrimaryGears.GetSharedData("CM02811");
                        m_List = shared.Volatilly["LIST"] as List<CM02300DataUnit>;
                        // KAIJO_FLG is the dialog's choice. True releases the latest trial, and
                        // false runs the next selection on the candidate trial.
                        bool blnKaijoFlg = Convert.ToBoolean(shared.Volatilly["KAIJO_FLG"]);
                        if (blnKaijoFlg)
                        {
                            // The release sets the trial's order to 0 both in memory and in the
                            // database, using updates only.
                            using (MiteVio.DRADEBEX.CoreGadgets.DataAccess.TransactionScopeHolder scope = MiteVio.DRADEBEX.CoreGadgets.DataAccess.TransactionHelper.Scope)
                            {
                                for (int i = 0; i < m_List.Count; i++)
                                {
                                    m_List[i].SetTopN_Shigijun(befSensyutusigiti, 0);

                                    UpdateTopSensyutuShigijyun(
                                            m_List[i].LANE,
                                            befSensyutusigiti,
                                            0);
                                }
                                DataAccessClient.Commit();
                            }
                            // Remove deletes the first matching entry, which pops the latest
                            // trial. The maximum order for that trial is reset so it no longer
                            // counts.
                            m_TopSensyutuShigitiList.Remove(befSensyutusigiti);//解除した選出試技をナンバーリストから削除
                            m_TopSensyutuJyuniArray[befSensyutusigiti] = 0;//順差のMAX値をリセット
                            // Releasing the last TopN trial returns to mode 0, resets the group
                            // extend value to 0 and brings back both buttons. It then leaves the
                            // TopN view the same way the Top8 release leaves the Top8 view.
                            if (m_TopSensyutuShigitiList.Count == 0)//最後の選出試技解除後
                            {
                                m_SensyutuMode = 0;//上位選出状態を解除
                                UpdateKumiExte_extend1(0);
                                buttonNextSelection.Visible = true;
                                buttonTop8_3Selection.Enabled = true;
                                if (!((ComboxItem)comboBoxViewMode.SelectedItem).IsTopN)
                                {
                                    OnSelectedIndexChangedComboBoxViewMode(comboBoxViewMode, new EventArgs());
                                }

                                if (((ComboxItem)comboBoxViewMode.SelectedItem).IsTopN)
                                {
                                    comboBoxViewMode.SelectedIndex = 0;
                                }
                            }
                            else
                            {
                                // With TopN trials still selected the view stays on TopN: index 2
                                // is selected if needed, then the grid is redrawn.
                                if (!((ComboxItem)comboBoxViewMode.SelectedItem).IsTopN)
                                {
                                    comboBoxViewMode.SelectedIndex = 2;
                                }
                                if (((ComboxItem)comboBoxViewMode.SelectedItem).IsTopN)
                                {
                                    OnSelectedIndexChangedComboBoxViewMode(comboBoxViewMode, new EventArgs());
                                }
                            }
                            if (dataGridMain.SelectedCells.Count > 0 && dataGridMain.SelectedCells[0].ColumnIndex == 10)
                            {
                                dataGridMain.Rows[dataGridMain.SelectedCells[0].RowIndex].Cells[dataGridMain.SelectedCells[0].ColumnIndex - 1].Selected = true;
                            }
                        }
                        else
                        {
                            // Repeats the OK path of buttonNextSelection_Click for the candidate
                            // trial: per-lane upsert, running maximum, extend value 2, pushing the
                            // trial and flagging the event as under discussion. The buttons stay
                            // as they are because TopN mode is already on.
                            using (MiteVio.DRADEBEX.CoreGadgets.DataAccess.TransactionScopeHolder scope = MiteVio.DRADEBEX.CoreGadgets.DataAccess.TransactionHelper.Scope)
                            {
                                int ShigisaiJunsa = 0;
                                for (int retusyu = 0; retusyu < m_List.Count; retusyu++)
                                {
                                    int order3tmp = m_List[retusyu].GetTopN_Shigijun(nextsensyutuSIgiti);
                                    if (UpdateTopSensyutuShigijyun(
                                          m_List[retusyu].LANE,
                                          nextsensyutuSIgiti,
                                          order3tmp) == 0)
                                    {
                                        InsertTopSensyutuShigijyun(
                                            m_List[retusyu].LANE,
                                            nextsensyutuSIgiti,
                                            order3tmp);
                                    }
                                    // ORDER3の最高値を算出（award用）
                                    if (ShigisaiJunsa < order3tmp)
                                    {
                                        ShigisaiJunsa = order3tmp;
                                    }
                                }
                                if (UpdateKumiExte_extend1(2) == 0)
                                {
                                    InsertKumiExte_extend1(2);
                                }
                                m_SensyutuMode = 2;//選出モード（TopN選出）
                                m_TopSensyutuShigitiList.Add(nextsensyutuSIgiti);
                                m_TopSensyutuJyuniArray[nextsensyutuSIgiti] = ShigisaiJunsa;//競技会ごとのTop試技の順差のMAX値をセット
                                //競技フラグ更新(審議中)
                                UpdateKyogiFlg(GenericCodeMap.GroupOf("EventState").GetValue("UnderDiscussion").Code);
                                DataAccessClient.Commit();

                                //画面初期化
                                ExecutePress(PressType.Best8, -1);
                            }
                            if (!((ComboxItem)comboBoxViewMode.SelectedItem).IsTopN)
                            {
                                comboBoxViewMode.SelectedIndex = 2 + m_Combobox_adjust_index;
                            }
                            if (((ComboxItem)comboBoxViewMode.SelectedItem).IsTopN)
                            {
                                OnSelectedIndexChangedComboBoxViewMode(comboBoxViewMode, new EventArgs());
                            }
                        }

                        dataGridMain.Focus();

                        break;
                    case DialogResult.Cancel:
                        break;
                    default:
                        break;
                }
            }
            catch (Exception ex)
            {
                LogSender.SendTraceLog(TraceType.Exception, ex);
            }
        }

        #endregion

        #region main grid context menu

        private void smiDeleteKiroku_Click(object sender, EventArgs e)
        {
            // Delegates to SelectedDeleteKiroku. Failures are only logged.
            try
            {
                SelectedDeleteKiroku();
            }
            catch (Exception ex)
            {
                LogSender.SendTraceLog(TraceType.Exception, ex);
            }
        }

        /// <summary>
        /// メインDataGridViewのコンテキストメニューが呼び出される直前
        /// 記録削除ができなければ、記録削除メニューを非活性にする。
        /// </summary>
        /// <param name="sender">呼び出し元オブジェクト</param>
        /// <param name="e">CancelEventArgs</param>
        private void cmsMainGrid_Opening(object sender, CancelEventArgs e)
        {
            try
            {
                // With no selected cell, the menu item keeps whatever Enabled state it had before.
                if (dataGridMain.SelectedCells.Count > 0)
                {
                    // 複数選択時は常に活性にする
                    if (dataGridMain.SelectedCells.Count > 1)
                    {
                        smiDeleteKiroku.Enabled = true;
                    }
                    else
                    {
                        smiDeleteKiroku.Enabled = IsDeleteKirokuExec(dataGridMain.SelectedCells[0]);
                    }
                }
            }
            catch (Exception ex)
            {
                LogSender.SendTraceLog(TraceType.Exception, ex);
            }
        }

        #endregion

        #region main grid

        /// <summary>
        /// DataGridViewでキーが押されたときに発生します。
        /// </summary>
        /// <param name="sender">呼び出し元オブジェクト</param>
        /// <param name="e">EventArgs</param>
        private void OnKeyDownDataGridMain(object sender, KeyEventArgs e)
        {
            try
            {
                // Return on a grid cell runs the same action as a double click for the trial,
                // rank, point and comment columns, based only on the first selected cell.
                if (e.KeyCode == Keys.Return || e.KeyCode == Keys.Return)
                {
                    if (dataGridMain.SelectedCells.Count == 0)
                    {
                        return;
                    }
                    // 記録
                    switch (dataGridMain.SelectedCells[0].ColumnIndex)
                    {
                        // The odd columns 5 to 15 are the six trial records, and all of them go to
                        // the record edit handler.
                        case 5:         // 1回目
                        case 7:         // 2回目
                        case 9:         // 3回目
                        case 11:        // 4回目
                        case 13:        // 5回目
                        case 15:        // 6回目
                            {
                                OnClickButtonEditKiroku(buttonEditKiroku, new EventArgs());
                            }
                            break;
                        case 17:        //順位
                            {
                                OnClickButtonEditJyuni(buttonEditJyuni, new EventArgs());
                            }
                            break;
                        case 18:        // 得点
                            {
                                OnClickButtonEditPoint(buttonEditPoint, new EventArgs());
                            }
                            break;
                        case 19:        // 備考
                            {
                                OnClickButtonInputComment(buttonInputComment, new EventArgs());
                            }
                            break;
                        default:
                            break;
                    }
                    // The key is marked handled for every column, including ones with no action,
                    // so the grid's own handling of Return does not run.
                    e.Handled = true;
                }
            }
            catch (Exception ex)
            {
                LogSender.SendTraceLog(TraceType.Exception, ex);
            }
        }

        /// <summary>
        /// DataGridViewの選択が変更されたときに発生します。
        /// </summary>
        /// <param name="sender">呼び出し元オブジェクト</param>
        /// <param name="e">EventArgs</param>
        private void OnSelectionChangedDataGridMain(object sender, EventArgs e)
        {
            try
            {
                // Restores the previous row's banded colour (even rows White, odd rows Gainsboro)
                // and highlights the new row in LightCyan. m_LastSelectRow keeps the row object,
                // and OnSortedDataGridMain repaints the bands after row indexes change.
                if (dataGridMain.SelectedCells.Count > 0)
                {
                    // 選択行の背景色を変更し、前回選択行の背景色を戻す
                    if (m_LastSelectRow != null)
                    {
                        m_LastSelectRow.DefaultCellStyle.BackColor = (m_LastSelectRow.Index % 2 == 0 ? Color.White : Color.Gainsboro);
                    }
                    m_LastSelectRow = dataGridMain.Rows[dataGridMain.SelectedCells[0].RowIndex];
                    m_LastSelectRow.DefaultCellStyle.BackColor = Color.LightCyan;

                    // The inner check repeats the outer one, so col is always the first selected
                    // cell's column. The default of 1 is never used.
                    int col = 1;
                    if (dataGridMain.SelectedCells.Count > 0)
                    {
                        col = dataGridMain.SelectedCells[0].ColumnIndex;
                    }
                    switch (col)
                    {
                        case 5:  //1回目
                        case 7:  //2回目
                        case 9:  //3回目
                        case 11: //4回目
                        case 13: //5回目
                        case 15: //6回目
                            {
                                // On trial columns panelDenko is enabled when either device is
                                // open. If neither is open, the panel keeps its previous state.
                                // Every other column disables it.
                                if (m_deviceDenko != null)
                                {
                                    if (m_deviceDenko.IsOpend)
                                    {
                                        panelDenko.Enabled = true;
                                    }
                                }

                                if (m_deviceSubDenko != null)
                                {
                                    if (m_deviceSubDenko.IsOpend)
                                    {
                                        panelDenko.Enabled = true;
                                    }
                                }
                            }
                            break;
                        default:
                            panelDenko.Enabled = false;
                            break;
                    }
                }
            }
            catch (Exception ex)
            {
                LogSender.SendTraceLog(TraceType.Exception, ex);
            }
        }

        /// <summary>
        /// DataGridViewのセルがダブルクリックされたときに発生します。
        /// </summary>
        /// <param name="sender">呼び出し元オブジェクト</param>
        /// <param name="e">DataGridViewCellEventArgs</param>
        private void OnCellDoubleClickDataGridMain(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // A RowIndex of -1 is the header row and is ignored.
                if (e.RowIndex < 0)
                {
                    return;
                }
                // 記録
                switch (e.ColumnIndex)
                {
                    case 5:         // 1回目
                    case 7:         // 2回目
                    case 9:         // 3回目
                    case 11:        // 4回目
                    case 13:        // 5回目
                    case 15:        // 6回目
                        {
                            OnClickButtonEditKiroku(buttonEditKiroku, new EventArgs());
                        }
                        break;
                    case 17:        //順位
                        {
                            OnClickButtonEditJyuni(buttonEditJyuni, new EventArgs());
                        }
                        break;
                    case 18:        // 得点
                        {
                            OnClickButtonEditPoint(buttonEditPoint, new EventArgs());
                        }
                        break;
                    case 19:        // 備考
                        {
                            OnClickButtonInputComment(buttonInputComment, new EventArgs());
                        }
                        break;

                    // Columns 1 to 4 (lane, competitor number, affiliation, name) open the
                    // competitor dialog instead of an edit.
                    case 1:  // LANE
                    case 2:  // 競技者NO
                    case 3:  // 所属ｺｰﾄﾞ（略称）
                    case 4:  //氏名
                        {
                            ShowDialogKyougisha();
                        }
                        break;

                    default:
                        break;
                }
            }
            catch (Exception ex)
            {
                LogSender.SendTraceLog(TraceType.Exception, ex);
            }
        }

        /// <summary>
        /// 列のソートで2つの行を比較するときに発生します。
        /// </summary>
        /// <param name="sender">呼び出し元オブジェクト</param>
        /// <param name="e">DataGridViewSortCompareEventArgs</param>
        private void OnSortCompareDataGridMain(object sender, DataGridViewSortCompareEventArgs e)
        {
            // Grid rows are matched to m_List entries by the competitor number in cell 0. Find
            // returns null when no entry matches. Unlike the other handlers there is no try block,
            // so any exception reaches the grid's sort.
            int ret = 0;

            //競技者NOで一度検索する
            CM02300DataUnit pre = m_List.Find(n => n.KYOGISYANO == Convert.ToInt32(dataGridMain.Rows[e.RowIndex1].Cells[0].Value));
            CM02300DataUnit post = m_List.Find(n => n.KYOGISYANO == Convert.ToInt32(dataGridMain.Rows[e.RowIndex2].Cells[0].Value));

            // On the lane column, the Top8 view in mode 1 sorts by TOP8SIGIJYUN3. The TopN view in
            // mode 2 sorts by the order for the latest selected trial. Any other view sorts by
            // LANE. For example, orders 2 and 5 give -3, so the first row comes first. A
            // competitor who is not selected has order 0 and sorts before every selected one. In a
            // Top8 or TopN view outside its mode, ret stays 0.
            if (e.Column.Equals((sender as DataGridView).Columns["colLane"]))
            {
                if (((ComboxItem)comboBoxViewMode.SelectedItem).IsTop8)
                {
                    if (m_SensyutuMode == 1)//TOP8選出後
                    {
                        ret = pre.TOP8SIGIJYUN3 - post.TOP8SIGIJYUN3;
                    }
                }
                else if (((ComboxItem)comboBoxViewMode.SelectedItem).IsTopN)
                {
                    if (m_SensyutuMode == 2)//TOPN選出後
                    {
                        if (0 < m_TopSensyutuShigitiList.Count)
                        {
                            int nextsensyutuSigiti = m_TopSensyutuShigitiList[m_TopSensyutuShigitiList.Count - 1];
                            ret = pre.GetTopN_Shigijun(nextsensyutuSigiti) - post.GetTopN_Shigijun(nextsensyutuSigiti);
                        }
                        else
                        {
                            ret = pre.LANE - post.LANE;
                        }
                    }
                }
                else
                {
                    ret = pre.LANE - post.LANE;
                }
            }
            else if (e.Column.Equals((sender as DataGridView).Columns["colJyuni"]))//順位順
            {
                //成績の順序比較
                ret = CompareJyuniAsc(pre, post);
            }
            
            // Handled is set for every column, so on columns other than lane and rank the result
            // stays 0 and all rows compare equal.
            e.Handled = true;
            e.SortResult = ret;
        }

        /// <summary>
        /// データ グリッド ビューのソート後に発生します。
        /// </summary>
        /// <param name="sender">呼び出し元オブジェクト</param>
        /// <param name="e">EventArgs</param>
        private void OnSortedDataGridMain(object sender, EventArgs e)
        {
            try
            {
                // Repaints the banded colours for the new row positions. The row of the first
                // selected cell is skipped so it keeps its LightCyan highlight.
                foreach (DataGridViewRow row in dataGridMain.Rows)
                {
                    if (dataGridMain.SelectedCells.Count == 0)
                    {
                        row.DefaultCellStyle.BackColor = (row.Index % 2 == 0 ? Color.White : Color.Gainsboro);
                    }
                    else
                    {
                        if (row.Index != dataGridMain.SelectedCells[0].RowIndex)
                        {
                            row.DefaultCellStyle.BackColor = (row.Index % 2 == 0 ? Color.White : Color.Gainsboro);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                LogSender.SendTraceLog(TraceType.Exception, ex);
            }
        }

        /// <summary>
        /// DataGridViewの列の枠線がダブルクリックされたときのイベント
        /// </summary>
        /// <param name="sender">呼び出し元オブジェクト</param>
        /// <param name="e">DataGridViewColumnDividerDoubleClickEventArgs</param>
        private void OnColumnDividerDoubleClickDataGridView(object sender, DataGridViewColumnDividerDoubleClickEventArgs e)
        {
            // After a divider double click every row is set to a fixed height of 41 pixels.
            try
            {
                foreach (DataGridViewRow row in (sender as DataGridView).Rows)
                {
                    row.Height = 41;
                }
            }
            catch (Exception ex)
            {
                LogSender.SendTraceLog(TraceType.Exception, ex);
            }
        }

        /// <summary>
        /// DataGridViewの列の幅が変更されたときのイベント
        /// </summary>
        /// <param name="sender">呼び出し元オブジェクト</param>
        /// <param name="e">DataGridViewColumnEventArgs</param>
        private void OnColumnWidthChangedDataGridView(object sender, DataGridViewColumnEventArgs e)
        {
            // Row heights are recalculated to fit cell content whenever a column's width changes.
            try
            {
                (sender as DataGridView).AutoResizeRows();
            }
            catch (Exception ex)
            {
                LogSender.SendTraceLog(TraceType.Exception, ex);
            }
        }
        #endregion
    }
}
