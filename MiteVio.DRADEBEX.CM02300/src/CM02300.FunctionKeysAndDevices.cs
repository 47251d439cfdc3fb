/*
 * Handles the function keys, the device-connection indicators and the view-mode switch of the
 * CM02300 screen. F1–F6 presses, from either the buttons or the keyboard, go through one
 * dispatcher that passes the matching SendType to SendDenko. Four checkbox handlers repaint a
 * matching status label from the checkbox's Enabled and Checked state, some of them filling in a
 * device type or the scoreboard settings. The view-mode handler hides every TOP column, then
 * either redraws, clears the grid, or shows the TOP columns chosen by m_SensyutuMode before
 * redrawing through DispMain. Each handler logs any exception through LogSender and does not
 * rethrow it.
 */
namespace MiteVio.DRADEBEX.CM02300
{
	using System;
	using System.Windows.Forms;
	using System.Drawing;
	using MiteVio.DRADEBEX.CoreGadgets;
	using MiteVio.DRADEBEX.CoreGadgets.PageBuilder;
	using MiteVio.DRADEBEX.CoreGadgets.CustomControl;
	using MiteVio.DRADEBEX.CoreGadgets.Utilities;

	/// <summary>
	/// 競走成績速報一覧画面のクラス
	/// </summary>
	public partial class CM02300 : UserControl, IPage, IHostFunctionClient
	{
		#region "フェーズ１"

		/// <summary>
		/// F1～F6ボタンのクリックイベントを処理します。
		/// </summary>
		/// <param name="sender">イベント発信元のオブジェクト</param>
		/// <param name="e">発生したイベント</param>
		private void OnClickButtonFunction(object sender, EventArgs e)
		{
			try
			{
				// The sender is matched by identity against the six buttons in turn; a sender that
				// is none of them falls through every branch and nothing is sent.
				if(sender.Equals(this.buttonF1))
				{
                    SendDenko(SendType.F1);
				}
				else if(sender.Equals(this.buttonF2))
				{
                    SendDenko(SendType.F2);
				}
				else if(sender.Equals(this.buttonF3))
				{
                    SendDenko(SendType.F3);
				}
				else if(sender.Equals(this.buttonF4))
				{
                    SendDenko(SendType.F4);

                    // With the scoreboard Type setting equal to the exact text FD-4 and
                    // IsKirokuShort() returning true, one F4 press sends F4 and then F2, in that
                    // order; any other type sends F4 alone.
                    if (PrimaryGears.MissionSettings["ScoreBoard"]["Type"].Value.ToString() == "FD-4"
                        && IsKirokuShort() == true)
                    {
                        SendDenko(SendType.F2);
                    }
                }
				else if(sender.Equals(this.buttonF5))
				{
                    SendDenko(SendType.F5);
				}
				else if(sender.Equals(this.buttonF6))
                {
                    SendDenko(SendType.F6);
                }
			}
			catch (Exception ex)
			{
				// Errors are logged and swallowed, so a failing send does not propagate to the
				// caller, including the key handler that routes keys here.
				LogSender.SendTraceLog(TraceType.Error, ex);
			}
		}

        /// <summary>
        /// 計測機器接続ステータス変更
        /// </summary>
        /// <param name="sender">Notify sender.</param>
        /// <param name="e">Notify arguments.</param>
        private void checkBoxAccess_CheckedChanged(object sender, EventArgs e)
		{
			try
			{
				// A disabled checkbox means no device is attached: the label reads 未接続 in black
				// whatever Checked says. When enabled, Checked picks green 受信中 or gray 切断, each
				// prefixed with m_deviceField.TYPE, and the text turns white.
				if(this.checkBoxAccess.Enabled)
				{
					if(this.checkBoxAccess.Checked)
					{
						this.viewDeviceStatus.BackColor = Color.ForestGreen;
                        this.viewDeviceStatus.Text = string.Format("{0} 受信中", m_deviceField.TYPE);
					}
					else
					{
						this.viewDeviceStatus.BackColor = Color.Gray;
						this.viewDeviceStatus.Text = string.Format("{0} 切断", m_deviceField.TYPE);
					}

					this.viewDeviceStatus.ForeColor = Color.White;
				}
				else
				{
					this.viewDeviceStatus.BackColor = Color.Gray;
                    this.viewDeviceStatus.Text = "未接続";
					
					this.viewDeviceStatus.ForeColor = Color.Black;
				}
			}
			catch (Exception ex)
			{
				LogSender.SendTraceLog(TraceType.Error, ex);
			}
		}

        /// <summary>
        /// Same three-state indicator as the handler above, applied to the wind device label and
        /// prefixed with m_deviceWind.TYPE instead.
        /// </summary>
        private void checkBoxWindAccess_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (this.checkBoxWindAccess.Enabled)
                {
                    if (this.checkBoxWindAccess.Checked)
                    {
                        this.viewWindDeviceStatus.BackColor = Color.ForestGreen;
                        this.viewWindDeviceStatus.Text = string.Format("{0} 受信中", m_deviceWind.TYPE);
                    }
                    else
                    {
                        this.viewWindDeviceStatus.BackColor = Color.Gray;
                        this.viewWindDeviceStatus.Text = string.Format("{0} 切断", m_deviceWind.TYPE);
                    }

                    this.viewWindDeviceStatus.ForeColor = Color.White;
                }
                else
                {
                    this.viewWindDeviceStatus.BackColor = Color.Gray;
                    this.viewWindDeviceStatus.Text = "未接続";
                    this.viewWindDeviceStatus.ForeColor = Color.Black;
                }
            }
            catch (Exception ex)
            {
                LogSender.SendTraceLog(TraceType.Error, ex);
            }
        }

        /// <summary>
        /// サブ飛行電光接続ステータス変更
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void checkBoxSubDenkoAccess_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                // Only colors change here and the label text is left as it was; a disabled
                // checkbox gives LightGray rather than the Gray used for the field and wind
                // devices.
                if (this.checkBoxSubDenkoAccess.Enabled)
                {
                    if (this.checkBoxSubDenkoAccess.Checked)
                    {
                        this.viewSubDenkoDeviceStatus.BackColor = Color.ForestGreen;
                    }
                    else
                    {
                        this.viewSubDenkoDeviceStatus.BackColor = Color.Gray;
                    }

                    this.viewSubDenkoDeviceStatus.ForeColor = Color.White;
                }
                else
                {
                    this.viewSubDenkoDeviceStatus.BackColor = Color.LightGray;
                    this.viewSubDenkoDeviceStatus.ForeColor = Color.Black;
                }
            }
            catch (Exception ex)
            {
                LogSender.SendTraceLog(TraceType.Error, ex);
            }
        }

        private void checkBoxDenkoAccess_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (this.checkBoxDenkoAccess.Enabled)
                {
                    // Checked and unchecked write the same text built from the scoreboard Type and
                    // ComPort settings, e.g. a type of FD-4 on port COM3 gives FD-4(COM3), so only
                    // the background color distinguishes connected from disconnected.
                    if (this.checkBoxDenkoAccess.Checked)
                    {
                        this.viewDenkoDeviceStatus.BackColor = Color.ForestGreen;
                        this.viewDenkoDeviceStatus.Text = string.Format("{0}({1})", PrimaryGears.MissionSettings["ScoreBoard"]["Type"].Value, PrimaryGears.MissionSettings["ScoreBoard"]["ComPort"].Value);
                    }
                    else
                    {
                        this.viewDenkoDeviceStatus.BackColor = Color.Gray;
                        this.viewDenkoDeviceStatus.Text = string.Format("{0}({1})", PrimaryGears.MissionSettings["ScoreBoard"]["Type"].Value, PrimaryGears.MissionSettings["ScoreBoard"]["ComPort"].Value);
                    }

                    this.viewDenkoDeviceStatus.ForeColor = Color.White;
                }
                else
                {
                    // Disabled clears the text and uses LightGray with black text, matching the
                    // sub scoreboard indicator rather than the device indicators.
                    this.viewDenkoDeviceStatus.BackColor = Color.LightGray;
                    this.viewDenkoDeviceStatus.Text = string.Empty;

                    this.viewDenkoDeviceStatus.ForeColor = Color.Black;
                }
            }
            catch (Exception ex)
            {
                LogSender.SendTraceLog(TraceType.Error, ex);
            }
        }

        /// <summary>
        /// キーが押されたときのイベントを処理します。
        /// </summary>
        /// <param name="sender">イベントの送信元。</param>
        /// <param name="e">KeyEventArgs</param>
        private void CM02300_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                // F1–F6 are routed to OnClickButtonFunction with the matching button as sender, so
                // a key press and a button click take the same path and the same FD-4 extra send;
                // any other key is ignored.
                if (e.KeyCode == Keys.F1)
                {
                    this.OnClickButtonFunction(this.buttonF1, new System.EventArgs());
                }
                else if (e.KeyCode == Keys.F2)
                {
                    this.OnClickButtonFunction(this.buttonF2, new System.EventArgs());
                }
                else if (e.KeyCode == Keys.F3)
                {
                    this.OnClickButtonFunction(this.buttonF3, new System.EventArgs());
                }
                else if (e.KeyCode == Keys.F4)
                {
                    this.OnClickButtonFunction(this.buttonF4, new System.EventArgs());
                }
                else if (e.KeyCode == Keys.F5)
                {
                    this.OnClickButtonFunction(this.buttonF5, new System.EventArgs());
                }
                else if (e.KeyCode == Keys.F6)
                {
                    this.OnClickButtonFunction(this.buttonF6, new System.EventArgs());
                }
            }
            catch (Exception ex)
            {
                LogSender.SendTraceLog(TraceType.Error, ex);
            }
        }

		#endregion "フェーズ１"

		#region "フェーズ２"

        /// <summary>
        /// [表示区分]のコンボボックスの選択を切り替えるイベントを処理するメソッド
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnSelectedIndexChangedComboBoxViewMode(object sender, EventArgs e)
        {
            try
            {
                // A null or non-ComboxItem selection throws, either on this cast or on the flag
                // check below, and the catch logs it without redrawing.
                CM02300.ComboxItem item = (CM02300.ComboxItem)this.comboBoxViewMode.SelectedItem;

                
                // All five TOP columns are hidden first, so every path below starts from a grid
                // with no TOP column shown; only the final else branch makes any of them visible
                // again.
                this.dataGridMain.Columns["colTopN_1"].Visible = false;
                this.dataGridMain.Columns["colTopN_2"].Visible = false;
                this.dataGridMain.Columns["colTop8_3"].Visible = false;
                this.dataGridMain.Columns["colTopN_4"].Visible = false;
                this.dataGridMain.Columns["colTopN_5"].Visible = false;

                // A view that is neither TOP8 nor TOP-N needs only a plain redraw, with the TOP
                // columns left hidden.
                if (item.IsTop8 == false && item.IsTopN == false)
                {
                    //TOPに関係ないので、通常の更新処理でOK
                    DispMain();
                }
                else
                {
                    // When the chosen TOP kind does not fit m_SensyutuMode (TOP8 with mode 2,
                    // TOP-N with mode 1) or the mode is 0, the rows are only cleared and DispMain
                    // is not called from here.
                    if (item.IsTop8 == true && m_SensyutuMode == 2)
                    {
                        //TOPと通常が切り替わったので、書き面クリア（更新はキー統一情報に任せる）
                        this.dataGridMain.Rows.Clear();
                    }
                    else if (item.IsTopN == true && m_SensyutuMode == 1)
                    {
                        //TOPと通常が切り替わったので、書き面クリア（更新はキー統一情報に任せる）
                        this.dataGridMain.Rows.Clear();
                    }
                    else if (m_SensyutuMode == 0)
                    {
                        //通常の場合は、書き面クリアのみ（更新はキー統一情報に任せる）
                        this.dataGridMain.Rows.Clear();
                    }
                    else
                    {
                        
                        // Reached when the TOP kind fits the mode, or for a mode other than 0, 1
                        // or 2, in which case neither block runs and DispMain redraws with every
                        // TOP column hidden. Mode 1 shows only the third column, titled TOP8(3).
                        if (m_SensyutuMode == 1)
                        {
                            //Top8(3)だけ表示する
                            this.dataGridMain.Columns["colTopN_1"].Visible = false;
                            this.dataGridMain.Columns["colTopN_2"].Visible = false;
                            this.dataGridMain.Columns["colTop8_3"].Visible = true;
                            this.dataGridMain.Columns["colTop8_3"].HeaderText = "TOP8(3)";
                            this.dataGridMain.Columns["colTopN_4"].Visible = false;
                            this.dataGridMain.Columns["colTopN_5"].Visible = false;
                        }
                        if (m_SensyutuMode == 2)
                        {
                            // Each entry of m_TopSensyutuShigitiList is a slot index that both
                            // picks a column and indexes m_TopSensyutuJyuniArray for the rank in
                            // its header; e.g. entries 0 and 2 with array values 8 and 16 show
                            // TOP8(1) and TOP16(3). Entries outside 0–4 match no case and are
                            // skipped.
                            foreach (int i in m_TopSensyutuShigitiList)
                            {
									
                                switch (i)
                                {
                                    case 0:
                                        this.dataGridMain.Columns["colTopN_1"].Visible = true;
										this.dataGridMain.Columns["colTopN_1"].HeaderText = "TOP" + m_TopSensyutuJyuniArray[i].ToString() + "(1)";
										break;

                                    case 1:
                                        this.dataGridMain.Columns["colTopN_2"].Visible = true;
                                        this.dataGridMain.Columns["colTopN_2"].HeaderText = "TOP" + m_TopSensyutuJyuniArray[i].ToString() + "(2)";
                                        break;

                                    case 2:
                                        this.dataGridMain.Columns["colTop8_3"].Visible = true;
                                        this.dataGridMain.Columns["colTop8_3"].HeaderText = "TOP" + m_TopSensyutuJyuniArray[i].ToString() + "(3)";
                                        break;

                                    case 3:
                                        this.dataGridMain.Columns["colTopN_4"].Visible = true;
                                        this.dataGridMain.Columns["colTopN_4"].HeaderText = "TOP" + m_TopSensyutuJyuniArray[i].ToString() + "(4)";
                                        break;

                                    case 4:
                                        this.dataGridMain.Columns["colTopN_5"].Visible = true;
                                        this.dataGridMain.Columns["colTopN_5"].HeaderText = "TOP" + m_TopSensyutuJyuniArray[i].ToString() + "(5)";
                                        break;
                                }
                            }

                        }


                        //表示切替時に画面を再表示する
                        DispMain();
                    }
                    
                }
            }
            catch (Exception ex)
            {
                // A failure partway through can leave columns hidden or headers half updated,
                // since nothing is restored before logging.
                LogSender.SendTraceLog(TraceType.Error, ex);
            }
        }

		#endregion "フェーズ２"
	             
	}
}
