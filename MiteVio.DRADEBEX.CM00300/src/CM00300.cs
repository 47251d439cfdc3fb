/*
 * Drives a modal dialog for entering or editing one athletic event: its names, kubun, recording
 * unit and seed lane, plus, for lap, gateway, section and mixed kinds, an ordered list of linked
 * items picked from a master list. The host calls OnPageChanged. Enabled builds the screen and,
 * when MODE is 1, fills it from the Volatilly shared values; Disabled clears it. ChangeViewControl
 * decides which panels show and reloads the left grid for the chosen kubun. A gray ForeColor on a
 * left row marks it as already copied to the right grid, and Add, Delete, AllDelete and
 * SetLeftGridForeColorForEditMode all read or reset that mark. OK runs InputValidation, then
 * writes the results into the shared data of "MN00200".
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.Data;

using MiteVio.DRADEBEX.ClientUtilities;
using MiteVio.DRADEBEX.CoreGadgets;
using MiteVio.DRADEBEX.CoreGadgets.CodeMap;
using MiteVio.DRADEBEX.CoreGadgets.PageBuilder;
using MiteVio.DRADEBEX.CoreGadgets.Utilities;
using MiteVio.DRADEBEX.CoreGadgets.DataAccess;
using MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators;
using MiteVio.DRADEBEX.CoreGadgets.CustomControl;


namespace MiteVio.DRADEBEX.CM00300
{
    [global::MiteVio.DRADEBEX.CoreGadgets.PageBuilder.PageDefinitionAttribute(PageType.Dialog, "CM00300")]
    public partial class CM00300 : Form, IPage, IHostFunctionClient
	{
		//		モード
		private const int CS_EDITMODE_MODIFI = 1;

  		//		種目区分リスト
        private List<AthleticEventValue> syumokuKubunList = null;
   
  		//		常設変数
        private PageHostFunctionHolder hostFunctions = new PageHostFunctionHolder();

		#region IPage メンバ

        /// <summary>
        /// ページIDを取得
        /// </summary>
        public string PageId
        {
            // Returns the same id that the PageDefinition attribute on the class uses.
            get { return "CM00300"; }
        }

        /// <summary>
        /// ページ名を取得
        /// </summary>
        public string PageName
        {
            get { return "種目入力"; }
        }

        /// <summary>
        /// ページのコントロールを取得
        /// </summary>
        public System.Windows.Forms.Control Control
        {
            // The form itself is the page's control, so the host shows this dialog directly.
            get { return this; }
        }

        /// <summary>
        /// ホスト機能を取得
        /// </summary>
        /// <value></value>
        public PageHostFunctionHolder HostFunctions
        {
            // One holder is created with the form and returned on every call.
            get { return this.hostFunctions; }
        }

        /// <summary>
        /// ページ開始時のイベント
        /// </summary>
        /// <param name="e"></param>
        private void OnInitialized(PageHostEventArgs e)
        {

        }

        //画面に対するホスト機能の呼び出し
        private void OnHostFunctionCalled(HostFunctionEventArgs e)
        {
        }

        #endregion

		#region IPage メンバ

        /// <summary>
        /// ページの状態が変化した際に実行する処理を定義したイベントハンドラです。
        /// </summary>
        /// <param name="e"></param>
        public void OnPageChanged(PageChangedEventArgs e)
        {
            // All event handling sits in one try; on an exception the error is logged and the
            // kubun combo goes back to its first entry.
            try
            {
                // Only Disabled and Enabled are handled; any other event passes through the switch
                // with no effect.
                switch (e.OccurredEvent)
                {
                    case PageHostEvent.Disabled://	非表示の際に発生するイベント
                        // Unlocked here because modify mode locks the kubun combo when the dialog
                        // opens.
                        inputSyumokuKubun.Enabled = true;
                        inputSyumokuName.Text = string.Empty;
                        inputSyumokuKana.Text = string.Empty;
                        inputSyumokuEng.Text = string.Empty;
                        inputSyumokuEngRyaku.Text = string.Empty;
                        // If the index changes, OnSelectedIndexChangedInputSyumokuKubun fires and
                        // rebuilds the controls for the first kubun before the explicit grid
                        // clears below.
                        this.inputSyumokuKubun.SelectedIndex = 0;
                        this.inputKirokuKubun.SelectedIndex = 0;
                        inputKonseiFlg.Checked = false;
                        // Emptying both grids also drops every gray mark on the left rows, so the
                        // next opening starts with no linked items.
                        rightDataGridView.Rows.Clear();
                        leftDataGridView.Rows.Clear();

                        this.inputSeedLaneKubun.SelectedIndex = 0;

                        break;

                    case PageHostEvent.Enabled://	表示された際に発生するイベント
                        // LoadPage runs before MODE is read, so the layout and recording-unit list
                        // match the current kubun in both new and modify mode.
                        this.LoadPage();
                        this.ActiveControl = inputSyumokuKubun;

						//		モード
                        int intParamEditMode = Convert.ToInt32(e.SharedData.Volatilly["MODE"]);

                        // Unticking first makes the later tick from
                        // SetHoseiDataByShougakuseiKonsei a real change that raises
                        // chkShougakuKonsei_CheckedChanged.
                        this.chkShougakuKonsei.Checked = false;
                        // The "9999" placeholder text of both point boxes is blanked on every
                        // opening and refilled only from BIKOU in modify mode.
                        this.txtKagenchi.Text = string.Empty;
                        this.txtSankaTen.Text = string.Empty;

                        // Only MODE 1 means modify. Any other value, including a null that
                        // Convert.ToInt32 turns into 0, takes the new-entry branch.
                        if (intParamEditMode == CS_EDITMODE_MODIFI)//修正
                        {
                            // The text keys are cast directly, so each must hold a string or null.
                            // The numeric keys go through Convert.ToInt32.
                            string paramShumokuMei = (string)e.SharedData.Volatilly["SYUMOKUNAME"];
                            string paramShumokuKana = (string)e.SharedData.Volatilly["SYUMOKUKANA"];
                            string paramShumokuEng = (string)e.SharedData.Volatilly["SYUMOKUENG"];
                            string paramShumokuEngRyaku = (string)e.SharedData.Volatilly["SYUMOKUENGRYAKU"];
                            int paramShumokuKB = Convert.ToInt32(e.SharedData.Volatilly["SYUMOKUKUBUN"]);
                            int paramKirokuKB = Convert.ToInt32(e.SharedData.Volatilly["KIROKUKUBUN"]);
                            int kirokuSeedLane = Convert.ToInt32(e.SharedData.Volatilly["SEEDLANEKUKUBUN"]);
                            int paramKonseiFlg = Convert.ToInt32(e.SharedData.Volatilly["KONSEIFLG"]);
                            int paramRelay_Count = Convert.ToInt32(e.SharedData.Volatilly["HIMODUKI_COUNT"]);
                            // Entries are object arrays in the shape OnClickButtonOK writes:
                            // hidden code, sequence number, name, kana, note.
                            List<object[]> paramRelayList = (List<object[]>)e.SharedData.Volatilly["HIMODUKILIST"];
                            string strParamBiko = (string)e.SharedData.Volatilly["BIKOU"];

                            // Locked so the kubun of an existing event cannot be changed.
                            this.inputSyumokuKubun.Enabled = false;
                            // Kubun codes start at 1 and combo indexes at 0, so code 4 selects
                            // index 3. Setting the index can fire the change handler, which clears
                            // the right grid. The linked rows must therefore be added after this
                            // line.
                            this.inputSyumokuKubun.SelectedIndex = paramShumokuKB - 1;
                            if (null != paramRelayList && paramRelayList.Count > 0)
                            {
                                foreach (object[] drRelayEdit in paramRelayList)
                                {
                                    // The loop stops at the first null entry or entry with fewer
                                    // than five elements, so that entry and every later one are
                                    // left out.
                                    if (null == drRelayEdit || drRelayEdit.Length < 5)
                                    {
                                        break;
                                    }
                                    // Element 1 goes to the visible No column and element 0 to the
                                    // hidden code column, which reverses the order OnClickButtonOK
                                    // writes. For example, {12, 1, name, kana, note} becomes No 1
                                    // with code 12.
                                    this.rightDataGridView.Rows.Add(drRelayEdit[1], drRelayEdit[0], drRelayEdit[2], drRelayEdit[3], drRelayEdit[4]);
                                }
                            }

                            //		シードレーン区分
                            this.inputSeedLaneKubun.SelectedIndex = kirokuSeedLane;

                            // A stored count of zero or less shows as an empty box rather than
                            // "0".
                            this.inputSyumokuNum.Text = paramRelay_Count > 0 ? paramRelay_Count.ToString() : string.Empty;
                            this.inputSyumokuName.Text = paramShumokuMei != null ? paramShumokuMei : string.Empty;
                            this.inputSyumokuEng.Text = paramShumokuEng;
                            this.inputSyumokuEngRyaku.Text = paramShumokuEngRyaku;
                            this.inputSyumokuKana.Text = paramShumokuKana != null ? paramShumokuKana : string.Empty;
                            // Only the value 1 ticks the mixed flag; any other number leaves it
                            // clear.
                            this.inputKonseiFlg.Checked = ((paramKonseiFlg == 1) ? true : false);

                            // Parses the BIKOU text back into the elementary mixed settings. The
                            // checkbox is ticked only when the text holds a ';'.
                            this.SetHoseiDataByShougakuseiKonsei(strParamBiko);

                            //		記録区分を選択状態にする
                            AthleticEventValue shumokuKBValue = AthleticEventMap.GetValue(paramShumokuKB);
                            // Searches the kubun's recording units for the stored code. If
                            // RecordingUnits[2].Code matches, index 2 is selected.
                            for (int i = 0; i < shumokuKBValue.RecordingUnits.Length; i++)
                            {
                                if (paramKirokuKB == shumokuKBValue.RecordingUnits[i].Code)
                                {
                                    // LoadPage runs again now that the right grid is filled. It
                                    // reloads the left list, grays the rows already linked and
                                    // refills inputKirokuKubun before index i is set. If no code
                                    // matches, this never runs and the recording unit stays on the
                                    // first entry.
                                    this.LoadPage();
                                    this.inputKirokuKubun.SelectedIndex = i;
                                    break;
                                }
                            }
                        }
                        else
                        {
                            this.inputKirokuKubun.Enabled = true;
                            // If this changes the index, the change handler rebuilds the controls
                            // and clears the right grid.
                            this.inputSyumokuKubun.SelectedIndex = 0;
                            this.inputSyumokuNum.Text = string.Empty;
                            // Set after the kubun reset, so the combo stays visible even if that
                            // reset ran ChangeViewControl and hid it.
                            this.inputSeedLaneKubun.Visible = true;
                            this.inputSeedLaneKubun.SelectedIndex = 0;
                        }


                        break;
                }
            }
            catch (Exception ex)
            {
                LogSender.SendTraceLog(TraceType.Error, ex);

                // Returning to the first kubun after an error leaves the combo on a valid entry;
                // if the index changes, the change handler runs again.
                inputSyumokuKubun.SelectedIndex = 0;
            }

        }

        #endregion

        /// <summary>
        /// 種目入力ダイアログのコンストラクタです。
        /// </summary>
        public CM00300()
        {
            // Must run first: it creates the combos filled below and wires SelectedIndexChanged.
            // The first SelectedIndex assignment therefore already runs the change handler, which
            // reads syumokuKubunList.
            InitializeComponent();

            try
            {
				//		List
				List<AthleticEventValue> listAthleticEventValues = new List<AthleticEventValue>();
				// Kept parallel with the kubun combo items: entry n holds the value whose Title is
				// item n.
				syumokuKubunList = new List<AthleticEventValue>();

				//		種目区分の順番
                listAthleticEventValues.Add(AthleticEventMap.GetValue("TrackInWindy"));                //	・トラック風あり
                // The order of these Add calls does not fix the combo order; the loop below orders
                // the values by Code.
                listAthleticEventValues.Add(AthleticEventMap.GetValue("TrackInWindless"));             //	・トラック風なし
                listAthleticEventValues.Add(AthleticEventMap.GetValue("TrackWithLap"));                //	・トラック分割計時
                listAthleticEventValues.Add(AthleticEventMap.GetValue("Relay"));                       //	・リレー
                listAthleticEventValues.Add(AthleticEventMap.GetValue("JumpOfHeight"));                //	・高さ
                listAthleticEventValues.Add(AthleticEventMap.GetValue("JumpOfLength"));                //	・跳躍
                listAthleticEventValues.Add(AthleticEventMap.GetValue("Throwing"));                    //	・投てき
                listAthleticEventValues.Add(AthleticEventMap.GetValue("Mixed"));                       //	・混成
                listAthleticEventValues.Add(AthleticEventMap.GetValue("RoadRace"));                    //	・ロード
                listAthleticEventValues.Add(AthleticEventMap.GetValue("WalkingRace"));                 //	・競歩
                listAthleticEventValues.Add(AthleticEventMap.GetValue("LongRelayRace"));               //	・駅伝
                listAthleticEventValues.Add(AthleticEventMap.GetValue("TrackLapSeparate"));            //	・分割ラップ

				//		リスト化		
			    for (int i = 0; i < listAthleticEventValues.Count; i++ )
			    {
			        // For each position i it looks for the value whose Code is i + 1. With codes 1
			        // to 12 the combo index equals code minus 1, which OnClickButtonOK (index + 1)
			        // and modify mode (code - 1) both rely on. If no value has a given code, that
			        // position is skipped.
			        foreach (AthleticEventValue value in listAthleticEventValues)
			        {
			            if ((i+1) == value.Code)
			            {
			                syumokuKubunList.Add(value);
			                this.inputSyumokuKubun.Items.Add(value.Title);
			                // The first match wins, so two values sharing a code add only one
			                // item.
			                break;
			            }
			        }
			    }
            
			    //		先頭のものを表示
                this.inputSyumokuKubun.SelectedIndex = 0;

                //		シードレーン区分
                this.inputSeedLaneKubun.Items.Add(CommonFunctions.GetSeedLaneKubunStr(0));
                // Six entries are added for arguments 0 to 5. The chosen index is stored as the
                // seed-lane value and restored as an index in modify mode, so item n must stay the
                // text for n.
                this.inputSeedLaneKubun.Items.Add(CommonFunctions.GetSeedLaneKubunStr(1));
                this.inputSeedLaneKubun.Items.Add(CommonFunctions.GetSeedLaneKubunStr(2));
                this.inputSeedLaneKubun.Items.Add(CommonFunctions.GetSeedLaneKubunStr(3));
                this.inputSeedLaneKubun.Items.Add(CommonFunctions.GetSeedLaneKubunStr(4));
                this.inputSeedLaneKubun.Items.Add(CommonFunctions.GetSeedLaneKubunStr(5));
                this.inputSeedLaneKubun.SelectedIndex = 0;

            }
            catch (Exception ex)
            {
                // An exception here leaves the combos filled only up to the failing step.
                LogSender.SendTraceLog(TraceType.Error, ex);
            }

        }

  		#region 画面イベント

        /// <summary>
        /// 種目区分コンボボックス変更時のイベントハンドラです。<br></br>
        /// </summary>
        private void OnSelectedIndexChangedInputSyumokuKubun(object sender, EventArgs e)
        {
            // Runs for user choices and for every programmatic change of the kubun index,
            // including those in OnPageChanged and LoadPage. Each change resets the recording unit
            // and drops all linked rows.
            try
            {
                //		対象コントロールも変更
                ChangeViewControl(syumokuKubunList[this.inputSyumokuKubun.SelectedIndex].Code);
                //		記録区分をクリア
                this.inputKirokuKubun.SelectedIndex = 0;
                //		選択行は削除。
                this.rightDataGridView.Rows.Clear();


            }
            catch (Exception ex)
            {
                LogSender.SendTraceLog(TraceType.Error, ex);
            }
        }

        #region leftDataGridView

        //LeftGridダブルクリック処理
        private void OnleftDataGridViewCellContentDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // A header double-click gives RowIndex -1 and is ignored.
                if (e.RowIndex < 0)
                {
                    return;
                }
                // Reuses the Add button logic, which works on the selected row rather than on the
                // clicked cell.
                this.OnClickButtonAdd(this, new System.EventArgs());
            }
            catch (Exception ex)
            {
                LogSender.SendTraceLog(TraceType.Error, ex);
            }

        }

        #endregion

        #region addButton

        //追加ボタンクリック処理
        private void OnClickButtonAdd(object sender, EventArgs e)
        {
            try
            {
                // Add does nothing when no left row is selected.
                if (0 == this.leftDataGridView.SelectedRows.Count)
                {
                    return;
                }
                if (0 > this.leftDataGridView.SelectedRows[0].Index)
                {
                    return;
                }
                // A gray row is already in the right grid. This color is the only duplicate check,
                // so the same item cannot be added twice.
                if(this.leftDataGridView.SelectedRows[0].DefaultCellStyle.ForeColor == System.Drawing.SystemColors.GrayText)
                {
                    return;
                }

                // The count box is visible only for the Mixed kubun, so the count limits apply
                // only there.
                if (this.panelTextBox.Visible == true)
                {
                    if (inputSyumokuNum.Text.Equals(string.Empty))
                    {
                        PrimaryGears.ShowWarning("CM00300_MSG06", "種目数が未入力です");
                        return;
                    }

                    // With a count of 3 and 3 linked rows, 3 <= 3 blocks a fourth addition.
                    if (!(inputSyumokuNum.Text.Equals(string.Empty)) && this.inputSyumokuNum.Value <= rightDataGridView.Rows.Count)
                    {
                        PrimaryGears.ShowWarning("CM00300_MSG05", "種目数上限に達しているためこれ以上追加はできません");
                        return;
                    }
                }

				//		選択行を右へ追加
                DataGridViewRow drSelected = this.leftDataGridView.SelectedRows[0];
                // The right row gets the next sequence number, then the left code, name, kana and
                // note. This gives the right columns No, code, name, kana, note; for example, a
                // third addition gets No 3.
                rightDataGridView.Rows.Add(rightDataGridView.Rows.Count + 1, drSelected.Cells[0].Value, drSelected.Cells[1].Value, drSelected.Cells[2].Value, drSelected.Cells[3].Value);

				//		グレー
                this.leftDataGridView.SelectedRows[0].DefaultCellStyle.ForeColor = System.Drawing.SystemColors.GrayText;
                this.leftDataGridView.SelectedRows[0].DefaultCellStyle.SelectionForeColor = System.Drawing.SystemColors.GrayText;
            }
            catch (Exception ex)
            {
                LogSender.SendTraceLog(TraceType.Error, ex);
            }
        }

        #endregion

        #region deleteButton

        //削除ボタンクリック処理
        private void OnClickButtonDelete(object sender, EventArgs e)
        {
            try
            {
                // Delete does nothing when no right row is selected.
                if (0 == this.rightDataGridView.SelectedRows.Count)
                {
                    return;
                }
                if (0 > this.rightDataGridView.SelectedRows[0].Index)
                {
                    return;
                }

				//		削除
                DataGridViewRow drSelected = this.rightDataGridView.SelectedRows[0];

                //	leftGridで該当行の灰色を解除
                foreach (DataGridViewRow drrow in this.leftDataGridView.Rows)
                {
                    // Matches the left code in column 0 against the right row's code in column 1.
                    // Both are unboxed as int, so these cells must hold boxed int values.
                    if ((int)drrow.Cells[0].Value == (int)drSelected.Cells[1].Value)
                    {
                        drrow.DefaultCellStyle.ForeColor = System.Drawing.SystemColors.ControlText;
                        this.leftDataGridView.Rows[drrow.Index].DefaultCellStyle.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
                        // The removal happens inside the match, so a right row is removed only
                        // when its code is found among the left rows.
                        this.rightDataGridView.Rows.Remove(drSelected);  
                        break;
                    }
                }
                //	連番振り直し
                foreach (DataGridViewRow drrow in this.rightDataGridView.Rows)
                {
                    // Renumbers from 1 in grid order. Deleting No 2 from 1, 2, 3 leaves 1, 2.
                    drrow.Cells[0].Value = drrow.Index + 1;
                }
            }
            catch (Exception ex)
            {
                LogSender.SendTraceLog(TraceType.Error, ex);
            }
        }

        #endregion

        #region allDeleteButton

        //全削除ボタンクリック処理
        private void OnClickButtonAllDelete(object sender, EventArgs e)
        {
            try
            {
                //データ存在チェック
                if (0 == rightDataGridView.Rows.Count)
                {
                    // Nothing to clear, so no confirmation is shown.
                    return;
                }
                //確認メッセージ表示
                if (PrimaryGears.ShowQuestion("CM00300_MSG04", "全削除します\nよろしいですか？", MessageBoxButtons.OKCancel) == DialogResult.OK)
                {
                    //全行削除
                    rightDataGridView.Rows.Clear();

                    //leftGrid行をデフォルトに戻す
                    foreach (DataGridViewRow drrow in this.leftDataGridView.Rows)
                    {
                        // Every left row gets back its normal and highlighted text colors, undoing
                        // the gray marks from all earlier adds.
                        drrow.DefaultCellStyle.ForeColor = System.Drawing.SystemColors.ControlText;
                        this.leftDataGridView.Rows[drrow.Index].DefaultCellStyle.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
                    }

                }

            }
            catch (Exception ex)
            {
                LogSender.SendTraceLog(TraceType.Error, ex);
            }
        }

        #endregion

        #region moveUpButton

        //上へボタンクリック処理
        private void OnClickButtonMoveUp(object sender, EventArgs e)
        {
            try
            {
                //行未選択時は何もしない
                if (0 == this.rightDataGridView.SelectedRows.Count)
                {
                    return;
                }
                if (0 > this.rightDataGridView.SelectedRows[0].Index)
                {
                    return;
                }


                //	1行目の場合は何もしない
                if (0 == this.rightDataGridView.SelectedRows[0].Index)
                {
                    // The first row has nothing above it to swap with.
                    return;
                }

                //	入替
                DataGridViewRow drSelected = rightDataGridView.SelectedRows[0];
                int intSelectedIndex = drSelected.Index;

                DataGridViewRow drSelectedPrev = rightDataGridView.Rows[intSelectedIndex - 1];
                List<object> list = new List<object>();
                for (int intCols = 0; drSelectedPrev.Cells.Count > intCols; intCols++)
                {
                    // The row above is copied in full before any cell changes, because the loop
                    // below overwrites it first.
                    list.Add(drSelectedPrev.Cells[intCols].Value);
                }
                // Starts at column 1 so each row keeps its position number. With rows (1, A) and
                // (2, B) and B selected, the result is (1, B) and (2, A).
                for (int i = 1; i < drSelected.Cells.Count; i++)
                {
                    rightDataGridView.Rows[intSelectedIndex - 1].Cells[i].Value = drSelected.Cells[i].Value;//選択した行を上に移動
                    rightDataGridView.Rows[intSelectedIndex].Cells[i].Value = list[i];//その上の行を下に移動
                }
                // MultiSelect is off, so selecting the upper row moves the highlight with the
                // moved item, and repeated clicks keep moving it up.
                rightDataGridView.Rows[intSelectedIndex - 1].Selected = true;
            }
            catch (Exception ex)
            {
                LogSender.SendTraceLog(TraceType.Error, ex);
            }
        }

        #endregion

        #region moveDownButton

        //下へボタンクリック処理
        private void OnClickButtonMoveDown(object sender, EventArgs e)
        {
            try
            {
                //行未選択時は何もしない
                if (0 == this.rightDataGridView.SelectedRows.Count)
                {
                    return;
                }
                if (0 > this.rightDataGridView.SelectedRows[0].Index)
                {
                    return;
                }

                //	最終行の場合は何もしない
                if (this.rightDataGridView.SelectedRows[0].Index >= this.rightDataGridView.Rows.Count - 1)
                {
                    // Count - 1 is the index of the last row, which has nothing below it.
                    return;
                }

				//		入替
                DataGridViewRow drSelected = rightDataGridView.SelectedRows[0];
                int intSelectedIndex = drSelected.Index;

                // Despite the variable name, this is the row below the selected one. It is copied
                // in full before the swap overwrites it.
                DataGridViewRow drSelectedPrev = rightDataGridView.Rows[intSelectedIndex + 1];
                List<object> list = new List<object>();
                for (int intCols = 0; drSelectedPrev.Cells.Count > intCols; intCols++)
                {
                    list.Add(drSelectedPrev.Cells[intCols].Value);
                }
                // Same swap as moving up, leaving column 0 in place: (1, A) and (2, B) with A
                // selected become (1, B) and (2, A).
                for (int i = 1; i < drSelected.Cells.Count; i++)
                {
                    rightDataGridView.Rows[intSelectedIndex + 1].Cells[i].Value = drSelected.Cells[i].Value;
                    rightDataGridView.Rows[intSelectedIndex].Cells[i].Value = list[i];
                }
                // The highlight follows the moved item down.
                rightDataGridView.Rows[intSelectedIndex + 1].Selected = true;
            }
            catch (Exception ex)
            {
                LogSender.SendTraceLog(TraceType.Error, ex);
            }
        }

        #endregion

        #region okButton

        /// <summary>
        /// okボタンクリック時の処理です。
        /// </summary>
        private void OnClickButtonOK(object sender, EventArgs e)
        {
            try
            {
                if (false == this.InputValidation())
                {
                    // Returning None keeps the dialog open so the user can correct the input.
                    this.DialogResult = DialogResult.None;
                }
                else
                {
                    // okButton carries no DialogResult: Mono closes a modal form as soon as a
                    // button sets it, before this check runs (Windows keeps it open after None).
                    this.DialogResult = DialogResult.OK;
                    //		SharedDataを使用して画面間でデータの受け渡しを行う
                    SharedData parameter = PrimaryGears.GetSharedData("MN00200");//移行先フォームから戻り値を取得するための変数
                    //		フォーカス移し
                    this.inputSyumokuKubun.Focus();

                    //		Parameter
                    parameter.Volatilly.SetValue("SYUMOKUNAME", this.inputSyumokuName.Text);
                    parameter.Volatilly.SetValue("SYUMOKUKANA", this.inputSyumokuKana.Text);
                    parameter.Volatilly.SetValue("SYUMOKUENG", this.inputSyumokuEng.Text);
                    parameter.Volatilly.SetValue("SYUMOKUENGRYAKU", this.inputSyumokuEngRyaku.Text);
                    // The kubun code is the combo index plus 1, matching the code-ordered list
                    // built in the constructor.
                    parameter.Volatilly.SetValue("SYUMOKUKUBUN", this.inputSyumokuKubun.SelectedIndex + 1);

					//		シードレーン区分
                    int paramKirokuSeedLane = this.inputSeedLaneKubun.SelectedIndex;
                    // The seed lane is sent as the combo index, which modify mode restores as an
                    // index.
                    parameter.Volatilly.SetValue("SEEDLANEKUKUBUN", paramKirokuSeedLane);

                    //		記録区分
                    int intParamKirokuKB = syumokuKubunList[this.inputSyumokuKubun.SelectedIndex].RecordingUnits[this.inputKirokuKubun.SelectedIndex].Code;
                    // inputKirokuKubun was filled from this kubun's RecordingUnits in order, so
                    // combo index n selects unit n and its Code is stored.
                    parameter.Volatilly.SetValue("KIROKUKUBUN", intParamKirokuKB);

                    //		備考に小学生混成設定を格納
                    string strBiko = string.Empty;
                    // BIKOU holds settings only when the elementary checkbox is visible and
                    // ticked. Otherwise an empty string is written.
                    if (this.chkShougakuKonsei.Visible && this.IsShougakuseiKonsei())
                    {
                        strBiko = this.GetValueOfShougakuseiKonsei();
                    }
                    parameter.Volatilly.SetValue("BIKOU", strBiko);

                    // The mixed flag counts only while visible, so a ticked box hidden by the
                    // current kubun sends 0.
                    parameter.Volatilly.SetValue("KONSEIFLG", (this.inputKonseiFlg.Visible && this.inputKonseiFlg.Checked == true) ? 1 : 0);

                    // These six kubun are the ones for which ChangeViewControl shows the grid
                    // panel. The linked list is written only for them; other kubun write no
                    // HIMODUKILIST value here.
                    if (((AthleticEventMap.GetValue("TrackWithLap").Code == this.inputSyumokuKubun.SelectedIndex + 1))
                        ||
                        (AthleticEventMap.GetValue("TrackLapSeparate").Code == this.inputSyumokuKubun.SelectedIndex + 1)
                        ||
                       (AthleticEventMap.GetValue("Mixed").Code == this.inputSyumokuKubun.SelectedIndex + 1)
                        ||
                       (AthleticEventMap.GetValue("RoadRace").Code == this.inputSyumokuKubun.SelectedIndex + 1)
                    ||
                       (AthleticEventMap.GetValue("LongRelayRace").Code == this.inputSyumokuKubun.SelectedIndex + 1)
                        ||
                       (AthleticEventMap.GetValue("WalkingRace").Code == this.inputSyumokuKubun.SelectedIndex + 1))
                    {
                        List<object[]> paramRelayList = new List<object[]>();
                        for (int i = 0; i < this.rightDataGridView.Rows.Count; i++)
                        {
                            // Each entry puts the hidden code first and the sequence number
                            // second, the order modify mode expects when it reads the list back.
                            paramRelayList.Add(new object[] { this.rightDataGridView.Rows[i].Cells[1].Value, this.rightDataGridView.Rows[i].Cells[0].Value, this.rightDataGridView.Rows[i].Cells[2].Value, this.rightDataGridView.Rows[i].Cells[3].Value, this.rightDataGridView.Rows[i].Cells[4].Value });
                        }
                        parameter.Volatilly.SetValue("HIMODUKILIST", paramRelayList);

                        if (AthleticEventMap.GetValue("Mixed").Code == this.inputSyumokuKubun.SelectedIndex + 1)
                        {
                            // The count is written only for Mixed, the one kubun that shows the
                            // count box.
                            parameter.Volatilly.SetValue("HIMODUKI_COUNT", this.inputSyumokuNum.Value);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                LogSender.SendTraceLog(TraceType.Error, ex);
            }
        }

        #endregion

        /// <summary>
        /// KeyPreview is set on the form, so this runs before the focused control's own KeyDown
        /// handler.
        /// </summary>
        private void OnKeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == System.Windows.Forms.Keys.Return || e.KeyCode == Keys.Return)
                {
                    // Enter moves focus forward like Tab, except in the two grids, whose own
                    // handlers use Enter to add or delete. tabStopOnly is false because the input
                    // controls have TabStop switched off, and wrap is true so focus returns to the
                    // first control.
                    if (!this.ActiveControl.Equals(leftDataGridView) && !this.ActiveControl.Equals(rightDataGridView))
                    {
                        this.SelectNextControl(this.ActiveControl, true, false, true, true);
                    }
                }
            }
            catch (Exception ex)
            {
                LogSender.SendTraceLog(TraceType.Error, ex);
            }
        }

        private void OnKeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                //キーコンビネーション機能が動作しない為、コーディングしました。
                if (e.KeyChar == (char)Keys.Return || e.KeyChar == (char)Keys.Return)
                {
                    // Marking the Enter character handled keeps it from reaching the focused
                    // control after OnKeyDown has moved the focus.
                    e.Handled = true;
                }
            }
            catch (Exception ex)
            {
                LogSender.SendTraceLog(TraceType.Error, ex);
            }

        }


        #region rightDataGridView

		//rightGridのDoubleClick
        private void OnCellDoubleClickRightDataGridView(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // A header double-click gives RowIndex -1 and is ignored.
                if (e.RowIndex < 0)
                {
                    return;
                }
                // Double-clicking a right row removes it through the same logic as the Delete
                // button.
                this.OnClickButtonDelete(deleteButton, new System.EventArgs());
            }
            catch (Exception ex)
            {
                LogSender.SendTraceLog(TraceType.Error, ex);
            }
        }

		//leftGridのキー押下
        private void OnKeyDownLeftDataGridView(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == System.Windows.Forms.Keys.Return || e.KeyCode == Keys.Return)
                {
                    // Enter adds the selected left row, exactly as the Add button does.
                    OnClickButtonAdd(addButton, new System.EventArgs());
                    //イベントをキャンセルする
                    e.Handled = true;
                }
            }
            catch (Exception ex)
            {
                LogSender.SendTraceLog(TraceType.Error, ex);
            }

        }

        /// <summary>
        /// 選択済みDataGridView上でのキー押下イベントのハンドラです。
        /// </summary>
        /// <param name="sender">発生元</param>
        /// <param name="e">引数</param>
        private void rightDataGridView_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == System.Windows.Forms.Keys.Return || e.KeyCode == Keys.Return)
                {
                    // Enter removes the selected right row, exactly as the Delete button does.
                    OnClickButtonDelete(deleteButton, new System.EventArgs());
                    //イベントをキャンセルする
                    e.Handled = true;
                }
            }
            catch (Exception ex)
            {
                LogSender.SendTraceLog(TraceType.Error, ex);
            }
        }

        #endregion

        /// <summary>
        /// 小学生混成種目チェック変更イベント。
        /// </summary>
        /// <param name="sender">発生元</param>
        /// <param name="e">引数</param>
        private void chkShougakuKonsei_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                // The settings panel is enabled exactly while the box is ticked, and ticking also
                // ticks the start rule box.
                this.pnlShougakuKonsei_SetteiValue.Enabled = ((CheckBox)sender).Checked;
                this.chkIsFSSankouKiroku.Checked = this.pnlShougakuKonsei_SetteiValue.Enabled;

                // Unticking empties the minimum and participation point boxes.
                if (((CheckBox)sender).Checked == false) { this.txtKagenchi.Text = string.Empty; this.txtSankaTen.Text = string.Empty; }
            }
            catch (Exception ex)
            {
                LogSender.SendTraceLog(TraceType.Error, ex);
            }
        }

        /// <summary>
        /// インプットテキスト（低減値）のフォーカスイベント。
        /// </summary>
        /// <param name="sender">発生元</param>
        /// <param name="e">引数</param>
        private void txtKagenchi_Enter(object sender, EventArgs e)
        {
        }


        #endregion

        #region ヘルパーメソッド

        /// <summary>
        /// ページロードイベントです。<br></br>
        /// </summary>
        private void LoadPage()
        {
			//		コントロールの状態を変更
            if (this.inputSyumokuKubun.SelectedIndex == -1)
            {
                // Guards -1 before the index is used to read syumokuKubunList.
                this.inputSyumokuKubun.SelectedIndex = 0;
            }
            // If the index changed just above, the change handler has already run
            // ChangeViewControl; it runs again here with the same kubun.
            ChangeViewControl(syumokuKubunList[this.inputSyumokuKubun.SelectedIndex].Code);

            if (this.inputKirokuKubun.SelectedIndex == -1)
            {
                // ChangeViewControl clears and refills the recording-unit items, which can leave
                // no selection, so the first unit is chosen here.
                this.inputKirokuKubun.SelectedIndex = 0;
            }

            //	該当行の灰色を再設定
            this.SetLeftGridForeColorForEditMode();
        }

        /// <summary>
        /// コントロールを種目に合わせて表示変更します。<br></br>
        /// </summary>
        /// <param name="intParamShumokuKB_SelCode">
        /// 種目区分選択値
        /// </param>
        private void ChangeViewControl(int intParamShumokuKB_SelCode)
        { 
			//		記録区分
            this.inputKirokuKubun.Items.Clear();
            // Reset on every call; only the LongRelayRace branch renames this header.
            this.rightDataGridView.Columns[0].HeaderText = "No";
         
			//		種目区分
            string strShumokuKB = string.Empty;

            //		小学生混成は非表示で初期化
            chkShougakuKonsei.Visible = false;
            // Hidden by default. Only JumpOfHeight and Mixed show the checkbox, and only Mixed
            // shows the settings panel.
            pnlShougakuKonsei_SetteiValue.Visible = false;
            // Put back at its default spot because the JumpOfHeight branch moves the box.
            this.chkShougakuKonsei.Left = 124;
            this.chkShougakuKonsei.Top = 86;
            // Column widths are reset on every call and replace the initial widths of 150 and 130.
            leftDataGridView.Columns[1].Width = 138;
            leftDataGridView.Columns[2].Width = 138;
            leftDataGridView.Columns[3].Width = 138;
            rightDataGridView.Columns[0].Width = 42;
            rightDataGridView.Columns[2].Width = 124;
            rightDataGridView.Columns[3].Width = 124;
            rightDataGridView.Columns[4].Width = 124;

            //		シードレーン区分
            this.inputSeedLaneKubun.Visible = false;

            //		跳躍、投てき
            if (intParamShumokuKB_SelCode == AthleticEventMap.GetValue("JumpOfLength").Code
                || intParamShumokuKB_SelCode == AthleticEventMap.GetValue("Throwing").Code)                
            {
                //		右テーブル
                this.panelGrid.Visible = false;

                //		ボタン
                this.panelButton.Visible = false;

                //		TextBox
                this.panelTextBox.Visible = false;

                //		混成フラグ
                this.inputKonseiFlg.Visible = true;

                // Long jump and throw share this layout; the name chosen here only selects the
                // recording units further down.
                strShumokuKB = "JumpOfLength";
                //		投
                if (intParamShumokuKB_SelCode == AthleticEventMap.GetValue("Throwing").Code)
                {
                    strShumokuKB = "Throwing";
                }
            }
            //		トラック>分割計時
            else if (intParamShumokuKB_SelCode == AthleticEventMap.GetValue("TrackWithLap").Code)
            {
                //	列見出し
                this.leftDataGridView.Columns[1].HeaderText = "ﾗｯﾌﾟ";
                this.leftDataGridView.Columns[2].HeaderText = "ﾗｯﾌﾟｶﾅ";
                this.leftDataGridView.Columns[3].HeaderText = "備考";
                this.leftDataGridView.Columns[3].Visible = true;

                this.rightDataGridView.Columns[2].HeaderText = "ﾗｯﾌﾟ";
                this.rightDataGridView.Columns[3].HeaderText = "ﾗｯﾌﾟｶﾅ";
                this.rightDataGridView.Columns[4].HeaderText = "備考";
      
				//		右テーブル
                this.panelGrid.Visible = true;
                //		ボタン
                this.panelButton.Visible = true;
                //		TextBox
                this.panelTextBox.Visible = false;
                //		混成フラグ
                this.inputKonseiFlg.Visible = true;

                strShumokuKB = "TrackWithLap";


				//		検索パラメータ
                SQL_SEL010eParameters SQL_SEL010eParameter = new SQL_SEL010eParameters();
                // Loads the Lap kind of lap master rows into the left grid; TrackLapSeparate loads
                // the same kind.
                SQL_SEL010eParameter.KUBUNFLG = GenericCodeMap.GroupOf("LapKinds").GetValue("Lap").Code;
                SQL_SEL010e result = MasterMaintenance.ExecuteSQL_SEL010e(SQL_SEL010eParameter);
                // Reloading the left grid drops its gray marks; LoadPage restores them through
                // SetLeftGridForeColorForEditMode.
                this.UpdateLeftGridForLap(result);
            }
            //		リレー
            else if (intParamShumokuKB_SelCode == AthleticEventMap.GetValue("Relay").Code)
            {
                //		右テーブル
                this.panelGrid.Visible = false;

                //		ボタン
                this.panelButton.Visible = false;

                //		TextBox
                this.panelTextBox.Visible = false;

                //		混成フラグ
                this.inputKonseiFlg.Visible = false;

                // Relay shows only the seed-lane combo and no linked list.
                strShumokuKB = "Relay";

                //		シードレーン区分
                this.inputSeedLaneKubun.Visible = true;
            }
            //		高跳
            else if (intParamShumokuKB_SelCode == AthleticEventMap.GetValue("JumpOfHeight").Code)
            {
                //		右テーブル
                this.panelGrid.Visible = false;

                //		ボタン
                this.panelButton.Visible = false;

                //		TextBox
                this.panelTextBox.Visible = false;

                //		混成フラグ
                this.inputKonseiFlg.Visible = true;

                //		種目区分
                strShumokuKB = "JumpOfHeight";

                //		2回試技
                chkShougakuKonsei.Visible = true;
                // The elementary checkbox is reused here as the two-attempt box. Its tick leads
                // GetValueOfShougakuseiKonsei to write a flag of 2, and the Mixed branch sets the
                // text back.
                chkShougakuKonsei.Text = "2回試技";
                chkShougakuKonsei.Left = 203;
                // Moved to the right of the mixed flag, on the same row.
                chkShougakuKonsei.Top = inputKonseiFlg.Top;

            }
            //		混成、小学生混成
            else if (intParamShumokuKB_SelCode == AthleticEventMap.GetValue("Mixed").Code)
            {
                //		右テーブル
                this.panelGrid.Visible = true;

                //		ボタン
                this.panelButton.Visible = true;

                //		TextBox
                this.panelTextBox.Visible = true;

                //		混成フラグ
                this.inputKonseiFlg.Visible = false;
                //		列見出し
                this.leftDataGridView.Columns[1].HeaderText = "種目名";
                this.leftDataGridView.Columns[2].HeaderText = "種目名ｶﾅ";
                this.leftDataGridView.Columns[3].HeaderText = "種目名英字";
                this.leftDataGridView.Columns[3].Visible = true;

                this.rightDataGridView.Columns[2].HeaderText = "種目名";
                this.rightDataGridView.Columns[3].HeaderText = "種目名ｶﾅ";
                this.rightDataGridView.Columns[4].HeaderText = "種目名英字";

                //		小学生混成
                chkShougakuKonsei.Visible = true;
                pnlShougakuKonsei_SetteiValue.Visible = true;
                chkShougakuKonsei.Text = "小学生\r\n混成種目";

                strShumokuKB = "Mixed";


				//		検索パラメータ
                SQL_SEL0103 result = MasterMaintenance.ExecuteSQL_SEL0103();
                // Mixed takes its left rows from the SEL0103 query, with the English event name in
                // the fourth column.
                this.UpdateLeftGridForKonsei(result);
            }
            //		走（風）系
            else if (intParamShumokuKB_SelCode == AthleticEventMap.GetValue("TrackInWindy").Code)
            {
                //		右テーブル
                this.panelGrid.Visible = false;

                //		ボタン
                this.panelButton.Visible = false;

                //		TextBox
                this.panelTextBox.Visible = false;

                //		混成フラグ
                this.inputKonseiFlg.Visible = true;

                //		種目区分
                strShumokuKB = "TrackInWindy";

                //		シードレーン区分
                this.inputSeedLaneKubun.Visible = true;
            }
            else if (intParamShumokuKB_SelCode == AthleticEventMap.GetValue("TrackInWindless").Code)
            {
                //		右テーブル
                this.panelGrid.Visible = false;

                //		ボタン
                this.panelButton.Visible = false;

                //		TextBox
                this.panelTextBox.Visible = false;

                //		混成フラグ
                this.inputKonseiFlg.Visible = true;

                strShumokuKB = "TrackInWindless";

                //		シードレーン区分
                this.inputSeedLaneKubun.Visible = true;
            }
            //		ロードレース
            else if (intParamShumokuKB_SelCode == AthleticEventMap.GetValue("RoadRace").Code)
            {
                //		右テーブル
                this.panelGrid.Visible = true;

                //		ボタン
                this.panelButton.Visible = true;

                //		TextBox
                this.panelTextBox.Visible = false;

                //		混成フラグ
                this.inputKonseiFlg.Visible = false;

                //		列見出し
                this.leftDataGridView.Columns[1].HeaderText = "関門";
                this.leftDataGridView.Columns[2].HeaderText = "関門ｶﾅ";
                this.leftDataGridView.Columns[3].HeaderText = "備考";
                this.leftDataGridView.Columns[3].Visible = true;

                this.rightDataGridView.Columns[2].HeaderText = "関門";
                this.rightDataGridView.Columns[3].HeaderText = "関門ｶﾅ";
                this.rightDataGridView.Columns[4].HeaderText = "備考";

                strShumokuKB = "RoadRace";

				//		検索パラメータ
                SQL_SEL010eParameters SQL_SEL010eParameter = new SQL_SEL010eParameters();
                // RoadRace and WalkingRace both read the Gateway kind of lap master; LongRelayRace
                // reads the Section kind.
                SQL_SEL010eParameter.KUBUNFLG = GenericCodeMap.GroupOf("LapKinds").GetValue("Gateway").Code;

				SQL_SEL010e result = MasterMaintenance.ExecuteSQL_SEL010e(SQL_SEL010eParameter);
                this.UpdateLeftGridForLap(result);
            }
            //		駅伝
            else if (intParamShumokuKB_SelCode == AthleticEventMap.GetValue("LongRelayRace").Code)
            {
                this.rightDataGridView.Columns[0].HeaderText = "区間"; // 駅伝のみ表示

                //		右テーブル
                this.panelGrid.Visible = true;

                //		ボタン
                this.panelButton.Visible = true;

                //		TextBox
                this.panelTextBox.Visible = false;

                //		混成フラグ
                this.inputKonseiFlg.Visible = false;

                //		列見出し
                this.leftDataGridView.Columns[1].HeaderText = "中継所";
                this.leftDataGridView.Columns[2].HeaderText = "中継所ｶﾅ";
                this.leftDataGridView.Columns[3].HeaderText = "備考";

                this.rightDataGridView.Columns[2].HeaderText = "中継所";
                this.rightDataGridView.Columns[3].HeaderText = "中継所ｶﾅ";
                this.rightDataGridView.Columns[4].HeaderText = "備考";


                strShumokuKB = "LongRelayRace";

				//		検索パラメータ
                SQL_SEL010eParameters SQL_SEL010eParameter = new SQL_SEL010eParameters();
                SQL_SEL010eParameter.KUBUNFLG = GenericCodeMap.GroupOf("LapKinds").GetValue("Section").Code;
                SQL_SEL010e result = MasterMaintenance.ExecuteSQL_SEL010e(SQL_SEL010eParameter);
                this.UpdateLeftGridForLap(result);
            }
            //		競歩
            else if (intParamShumokuKB_SelCode == AthleticEventMap.GetValue("WalkingRace").Code)
            {
                //		右テーブル
                this.panelGrid.Visible = true;

                //		ボタン
                this.panelButton.Visible = true;

                //		TextBox
                this.panelTextBox.Visible = false;

                //		混成フラグ
                this.inputKonseiFlg.Visible = false;

                //		列見出し
                this.leftDataGridView.Columns[1].HeaderText = "関門";
                this.leftDataGridView.Columns[2].HeaderText = "関門ｶﾅ";
                this.leftDataGridView.Columns[3].HeaderText = "備考";


                this.rightDataGridView.Columns[2].HeaderText = "関門";
                this.rightDataGridView.Columns[3].HeaderText = "関門ｶﾅ";
                this.rightDataGridView.Columns[4].HeaderText = "備考";

                strShumokuKB = "WalkingRace";


				//		検索パラメータ
                SQL_SEL010eParameters SQL_SEL010eParameter = new SQL_SEL010eParameters();
                SQL_SEL010eParameter.KUBUNFLG = GenericCodeMap.GroupOf("LapKinds").GetValue("Gateway").Code;
                SQL_SEL010e result = MasterMaintenance.ExecuteSQL_SEL010e(SQL_SEL010eParameter);
                this.UpdateLeftGridForLap(result);
            }
            //		分割ラップ
            else if (intParamShumokuKB_SelCode == AthleticEventMap.GetValue("TrackLapSeparate").Code)
            {
                //	列見出し
                this.leftDataGridView.Columns[1].HeaderText = "ﾗｯﾌﾟ";
                this.leftDataGridView.Columns[2].HeaderText = "ﾗｯﾌﾟｶﾅ";
                this.leftDataGridView.Columns[3].HeaderText = "備考";
                this.leftDataGridView.Columns[3].Visible = true;

                this.rightDataGridView.Columns[2].HeaderText = "ﾗｯﾌﾟ";
                this.rightDataGridView.Columns[3].HeaderText = "ﾗｯﾌﾟｶﾅ";
                this.rightDataGridView.Columns[4].HeaderText = "備考";

                //		右テーブル
                this.panelGrid.Visible = true;

                //		ボタン
                this.panelButton.Visible = true;

                //		TextBox
                this.panelTextBox.Visible = false;

                //		シードレーン区分
                this.inputSeedLaneKubun.Visible = true;
                
                //		混成フラグ
                this.inputKonseiFlg.Visible = true;

                strShumokuKB = "TrackLapSeparate";
      
				//		検索パラメータ
                SQL_SEL010eParameters SQL_SEL010eParameter = new SQL_SEL010eParameters();
                SQL_SEL010eParameter.KUBUNFLG = GenericCodeMap.GroupOf("LapKinds").GetValue("Lap").Code;
                SQL_SEL010e result = MasterMaintenance.ExecuteSQL_SEL010e(SQL_SEL010eParameter);
                this.UpdateLeftGridForLap(result);

              

            }

            int intCodeIndex;
            //		記録区分を設定
            for (intCodeIndex = 0; intCodeIndex < AthleticEventMap.GetValue(strShumokuKB).RecordingUnits.Length; intCodeIndex++)
            {
                // Titles are added in RecordingUnits order, so combo index n matches
                // RecordingUnits[n] as read in OnClickButtonOK and modify mode.
                this.inputKirokuKubun.Items.Add(AthleticEventMap.GetValue(strShumokuKB).RecordingUnits[intCodeIndex].Title);
            }

            // The layout below changes only when the Menu setting RoadRace is "1". With it off,
            // positions and sizes keep their initial values.
            bool boolIsRoadRaceTotal = this.IsRoadRaceTotal();
            if (boolIsRoadRaceTotal == true)
            {
                //		ロード・駅伝の場合
                if (intParamShumokuKB_SelCode == AthleticEventMap.GetValue("RoadRace").Code || intParamShumokuKB_SelCode == AthleticEventMap.GetValue("LongRelayRace").Code)
                {
                    // For road and long relay races, the separator, mixed flag, count panel and
                    // grid move 50 pixels down (separator 76 to 126, grid 123 to 173) and both
                    // grids lose the same 50 in height.
                    label6.Location = new Point(11, 126);
                    inputKonseiFlg.Location = new Point(80, 144);
                    panelTextBox.Location = new Point(22, 134);
                    panelButton.Location = new Point(480, 140);
                    panelGrid.Location = new Point(9, 173);
                    panelGrid.Size = new Size(823, 383);
                    leftDataGridView.Size = new Size(342, 368);
                    rightDataGridView.Size = new Size(385, 368);
                }
                else
                {
                    // Every other kubun gets the standard positions back, with a grid panel of 823
                    // by 433.
                    label6.Location = new Point(11, 76);
                    inputKonseiFlg.Location = new Point(80, 94);
                    panelTextBox.Location = new Point(10, 84);
                    panelButton.Location = new Point(625, 84);
                    panelGrid.Location = new Point(9, 123);
                    panelGrid.Size = new Size(823, 433);
                    leftDataGridView.Size = new Size(342, 418);
                    rightDataGridView.Size = new Size(385, 418);
                }
            }
        }
        //該当行の灰色の再設定
        private void SetLeftGridForeColorForEditMode()
        {
            // Does nothing when either grid is empty.
            if (0 < rightDataGridView.Rows.Count && 0 < leftDataGridView.Rows.Count)
            {
                foreach (DataGridViewRow drrow in rightDataGridView.Rows)
                {
                    // The right code is unboxed as int and compared with each left code, also
                    // unboxed as int.
                    int intSecttingCode = (int)drrow.Cells[1].Value;
                    foreach (DataGridViewRow drleft in leftDataGridView.Rows)
                    {
                        if (intSecttingCode == (int)drleft.Cells[0].Value)
                        {
                            // Only the first left row with a matching code is grayed, in both its
                            // normal and selected colors.
                            drleft.DefaultCellStyle.ForeColor = System.Drawing.SystemColors.GrayText;
                            this.leftDataGridView.Rows[drleft.Index].DefaultCellStyle.SelectionForeColor = System.Drawing.SystemColors.GrayText;
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// okボタンクリック前に行われる入力チェック
        /// 必須、文字種、種目数チェック
        /// </summary>
        private bool InputValidation()
        {
            // Starts false and becomes true only when every check passes or the user confirms a
            // short count. The checks stop at the first failure, and each failure shows one
            // warning.
            bool boolResult = false;

            //		種目名
            if (inputSyumokuName.Text.Equals(string.Empty))
            {
                PrimaryGears.ShowWarning("CM00300_MSG01", "種目名が入力されていません");
            }
            //		カナ
            else if (inputSyumokuKana.Text.Equals(string.Empty))
            {
                PrimaryGears.ShowWarning("CM00300_MSG02", "種目名カナが入力されていません");
            }
            //		英字 半角
            else if (!(string.IsNullOrEmpty(inputSyumokuEng.Text)) && CommonFunctions.IsValidHankakuEisu(inputSyumokuEng.Text))
            {
                // The warning shows when IsValidHankakuEisu returns true for a nonempty English
                // name.
                PrimaryGears.ShowWarning("CM00300_MSG04", "種目名英字に半角英数以外が使用されています");
            }

            //		英字 カンマ有
            else if (!(string.IsNullOrEmpty(inputSyumokuEng.Text)) && inputSyumokuEng.Text.Contains(","))
            {
                // A comma in the English name is rejected.
                PrimaryGears.ShowWarning("CM00300_MSG08", "種目名英字に[ , ]は使用できません");
            }

            //		英字略 半角
            else if (!(string.IsNullOrEmpty(inputSyumokuEngRyaku.Text)) && CommonFunctions.IsValidHankakuEisu(inputSyumokuEngRyaku.Text))
            {
                PrimaryGears.ShowWarning("CM00300_MSG05", "種目名英字略に半角英数以外が使用されています");
            }
            //		英字略 カンマ有
            else if (!(string.IsNullOrEmpty(inputSyumokuEngRyaku.Text)) && inputSyumokuEngRyaku.Text.Contains(","))
            {
                PrimaryGears.ShowWarning("CM00300_MSG09", "種目名英字略に[ , ]は使用できません");
            }

            //		種目数
            else if (this.panelTextBox.Visible == true && inputSyumokuNum.Text.Equals(string.Empty))
            {
                // The count checks apply only while the count box is visible, which is only for
                // Mixed.
                PrimaryGears.ShowWarning("CM00300_MSG03", "種目数が入力されていません");
            }
            else if (this.panelTextBox.Visible == true && this.inputSyumokuNum.Value == 0)
            {
                PrimaryGears.ShowWarning("CM00300_MSG00", "種目数が不正です");
            }
            else if (this.panelTextBox.Visible == true && this.inputSyumokuNum.Value < rightDataGridView.Rows.Count)
            {
                // A count below the number of linked rows is rejected: count 2 with 3 rows fails.
                PrimaryGears.ShowWarning("CM00300_MSG00", "種目数が不正です");
            }
            else if (this.panelTextBox.Visible == true && this.inputSyumokuNum.Value > rightDataGridView.Rows.Count)
            {
                //		種目数に満たない場合は確認
                if (PrimaryGears.ShowQuestion("CM00300_MSG07", "種目数が足りていませんが登録してよろしいですか？", MessageBoxButtons.OKCancel) == DialogResult.OK)
                {
                    // A count above the number of linked rows needs confirmation: count 5 with 3
                    // rows asks, OK accepts and Cancel returns false. An equal count passes
                    // silently through the final else.
                    boolResult = true;
                }
            }
            else
            {
                boolResult = true;
            }
            return boolResult;
        }

        /// <summary>
        /// 画面にラップ情報を表示します。
        /// </summary>
        /// <param name="data">ラップリスト</param>
        private void UpdateLeftGridForLap(SQL_SEL010e data)
        {
            // Clearing the grid drops all gray marks.
            this.leftDataGridView.Rows.Clear();
            //データセット
            foreach (SQL_SEL010eUnit dr in data)
            {
                // Fills the hidden code, name, kana and note columns in order. The hidden code is
                // what right rows refer to in their code column.
                this.leftDataGridView.Rows.Add(dr.LAPNO, dr.LAPMEI, dr.LAPKANA, dr.BIKOU);
            }
        }

        /// <summary>
        /// 画面に混成情報を表示します。
        /// </summary>
        /// <param name="data">混成リスト</param>
        private void UpdateLeftGridForKonsei(SQL_SEL0103 data)
        {
            this.leftDataGridView.Rows.Clear();

            foreach (SQL_SEL0103Unit dr in data)
            {
                // The English event name goes into the fourth column, which Mixed labels as the
                // English name.
                this.leftDataGridView.Rows.Add(dr.SYUMOKUNO, dr.SYUMOKUMEI, dr.SYUMOKUKANA, dr.SYUMOKUMEI_E);
            }
        }

        /// <summary>
        /// 合計の設定を設定ファイルから取得します。<br></br>
        /// </summary>
        private bool IsRoadRaceTotal()
        {
            bool result = false;

            //		設定情報取得
            PrivateProfileValueMap valseSectionResult = PrimaryGears.MainSettings.GetSection("Menu");

            // A missing section entry or any other value leaves the result false. Only the key
            // "RoadRace" with the value "1" turns it on.
            foreach (PrivateProfileValue val in valseSectionResult.Values)
            {
                if (val.Key.CompareTo("RoadRace") == 0 && val.Value.CompareTo("1") == 0)
                {
                    result = true;
                    break;
                }
            }
            return result;
        }

        /// <summary>
        /// 小学生混成対象の場合はtrueを取得
        /// </summary>
        /// <returns>結果</returns>
        private bool IsShougakuseiKonsei()
        {
            bool result = false;

            // Visibility counts, so a ticked box hidden by a kubun change is not treated as set.
            if (this.chkShougakuKonsei.Visible == true && this.chkShougakuKonsei.Checked)
            {
                result = true;
            }

            return result;
        }

        /// <summary>
        /// 小学生混成対象の場合は、小学生混成用の文字列を生成
        /// </summary>
        /// <returns>結果</returns>
        private string GetValueOfShougakuseiKonsei()
        {
            string shougakuKonseiValue = string.Empty;

            // 「小学生混成設定」が入力されていれば処理を行う
            if (!this.txtKagenchi.Text.Trim().Equals(string.Empty)
                || !this.txtSankaTen.Text.Trim().Equals(string.Empty)
                || this.chkIsFSSankouKiroku.Checked)
            {
                // The flag is 1 when the start rule box is ticked and 0 when it is not. For
                // JumpOfHeight it becomes 2 whatever the box shows.
                int isFSSankouKiroku = 1;
                if (this.chkIsFSSankouKiroku.Checked == false) { isFSSankouKiroku = 0; }

                int paramShumokuKB = syumokuKubunList[this.inputSyumokuKubun.SelectedIndex].Code;
                if (paramShumokuKB == AthleticEventMap.GetValue("JumpOfHeight").Code)
                {
                    isFSSankouKiroku = 2;
                }

                // Boxes "120" and "30" with the start rule ticked give "120;30;1". For
                // JumpOfHeight the point boxes are hidden and empty, and ticking the two-attempt
                // box also ticks the start rule box, so the result is ";;2".
                shougakuKonseiValue = string.Format("{0};{1};{2}", this.txtKagenchi.Text.Trim(), this.txtSankaTen.Text.Trim(), isFSSankouKiroku.ToString());
            }

            return shougakuKonseiValue;
        }

        /// <summary>
        /// 小学生混成用文字列から、低減値と参加点を設定します。
        /// </summary>
        /// <param name="strParamSource">ソース文字列</param>
        /// <returns>結果</returns>
        private bool SetHoseiDataByShougakuseiKonsei(string strParamSource)
        {
            bool result = false;

            // 「小学生混成設定」値が入力されていれば処理を行う
            if (null != strParamSource && strParamSource.Contains(";"))
            {
                // Ticking raises chkShougakuKonsei_CheckedChanged, which enables the panel and
                // ticks the start rule box. The values set below come afterwards and take effect.
                this.chkShougakuKonsei.Checked = true;

                string strKagenchi = "0";
                string strSankaTen = "0";
                string strNotFreeStartKiroku = "1";
                bool blnIsFSSankou = true;

                // Missing trailing parts keep the "0", "0" and checked defaults. Present but empty
                // parts stay empty: ";;2" gives empty values and a ticked flag, because only a
                // third part other than "1" or "2" unticks it. Text without ';' is ignored.
                string[] strArrayShougakuKonsei = strParamSource.Split(new char[] { ';' });
                // Split always yields a first part: "80;20" gives 80 and 20, with the start rule
                // ticked.
                strKagenchi = strArrayShougakuKonsei[0];
                if (strArrayShougakuKonsei.Length > 1) { strSankaTen = strArrayShougakuKonsei[1]; }
                if (strArrayShougakuKonsei.Length > 2)
                {
                    strNotFreeStartKiroku = strArrayShougakuKonsei[2];
                    // A third part of "0", or any text other than "1" or "2", unticks the start
                    // rule box.
                    if (!strNotFreeStartKiroku.Equals("1") && !strNotFreeStartKiroku.Equals("2")) { blnIsFSSankou = false; }
                }

                this.txtKagenchi.Text = strKagenchi;
                this.txtSankaTen.Text = strSankaTen;
                this.chkIsFSSankouKiroku.Checked = blnIsFSSankou;
            }

            return result;
        }

        /// <summary>
        /// テキストボックス全選択処理
        /// </summary>
        /// <param name="sender">発生元</param>
        /// <param name="e">引数</param>
        public void SelectAllTextBox(object sender,EventArgs e)
        {
            // Only TextBox senders are handled; any other sender returns at once.
            TextBox txtSyumokuName = sender as TextBox;
            if (txtSyumokuName == null)
            { return; }

            // Pumps messages until the left button is released, so the mouse click that gave focus
            // cannot undo the selection made below.
            while ((Control.MouseButtons & MouseButtons.Left) != 0)
            { Application.DoEvents(); }

            txtSyumokuName.SelectAll();
        }
        #endregion
    }
}
