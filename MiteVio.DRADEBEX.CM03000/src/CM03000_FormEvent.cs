/*
 * Loads and displays one event's results-entry screen and drives its scoreboard devices. Activate
 * rebuilds the view-mode choices and reloads the record lists and the comment master. It then
 * refreshes the competitor grid, the column visibility for mixed events and the header labels.
 * ReadDevice reads the main and sub scoreboard settings, opens the devices and lays out the grid
 * and operation panels around whether a sub board is shown. The function buttons forward key codes
 * to the scoreboard, and m_YC_KyogisyaInfoList keeps one entry per competitor number for IsYC.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using MiteVio.DRADEBEX.CoreGadgets;
using MiteVio.DRADEBEX.CoreGadgets.PageBuilder;
using MiteVio.DRADEBEX.CoreGadgets.MissionAssistant;
using MiteVio.DRADEBEX.CoreGadgets.DataAccess;
using MiteVio.DRADEBEX.CoreGadgets.Utilities;
using MiteVio.DRADEBEX.ClientUtilities.SharedDataSchema;
using MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators;
using MiteVio.DRADEBEX.MS138;
using MiteVio.DRADEBEX.NMS803;
using System.Runtime.InteropServices;
using MiteVio.DRADEBEX.CoreGadgets.CodeMap;
using DeviceDataUnit = MiteVio.DRADEBEX.CM02300.DeviceDataUnit;

namespace MiteVio.DRADEBEX.CM03000
{
	partial class CM03000
	{
		// このイベントをフックすることは必須です。
		private void Activate()
		{
            //リストを再描画
            m_List = new List<CM03000DataUnit>();

            //combobox_viewModeを記憶
            int tempSelectedindex = comboBoxViewMode.SelectedIndex;

            //予選関係のため、データを読み直してリストを作り直す
            m_blnIsGattaiKyougi = IsGattaiKyougi();
            // The items are cleared and rebuilt on every activation because the grouped-event flag
            // just recomputed decides which view modes exist; the index saved above is put back
            // near the end of this method.
            comboBoxViewMode.Items.Clear();

            //リストボックスの初期値設定
            if (m_blnIsGattaiKyougi)
            {
                SetComboBoxItemsForGattaiKyougi();
            }
            else
            {
                //通常用（予選、合同じゃないとき）
                ComboxItem keizoku = new ComboxItem("通常", 0, 0, 0, false);
                ComboxItem juniOrder = new ComboxItem("順位決定戦", 0, 0, 0, true);
                comboBoxViewMode.Items.Add(keizoku);
                comboBoxViewMode.Items.Add(juniOrder);
            }
			
			// 参加競技情報の記録単位を取得する
            if (m_Data.GATTAIFLG == 2)
            {
                // A GATTAIFLG of 2 gathers records per linked event into m_RekidaiListEx: one
                // RekidaiKirokuData per SEL0641 row, each holding the SEL0607 rows for that row's
                // KYOGINO and SUBNO. m_RekidaiList is not reassigned on this path and keeps
                // whatever it held before.
                m_RekidaiListEx = new List<RekidaiKirokuData>();

                //合同競技に紐付く競技種目を取得して記録を集める
                //1.合同競技に紐付く 大会情報.競技種目情報
                SQL_SEL0641Parameters rekidaiKirokuSub0641Param = new SQL_SEL0641Parameters();
                rekidaiKirokuSub0641Param.TAIKAINO = m_Taikaino;
                rekidaiKirokuSub0641Param.GATTAINO = m_Data.KYOGINO;


                SQL_SEL0641 sqlRekidaiKirokuSub0641 = ResultRegistration.ExecuteSQL_SEL0641(rekidaiKirokuSub0641Param);

                foreach (SQL_SEL0641Unit rekidaiKirokuSub0641 in sqlRekidaiKirokuSub0641)
                {
                    SQL_SEL0607Parameters rekidaiKirokuParam = new SQL_SEL0607Parameters();
                    rekidaiKirokuParam.TAIKAINO = m_Taikaino;
                    rekidaiKirokuParam.KYOGINO = rekidaiKirokuSub0641.KYOGINO;
                    rekidaiKirokuParam.SABUNO = rekidaiKirokuSub0641.SUBNO;

                    SQL_SEL0607 sqlRekidaiKiroku = ResultRegistration.ExecuteSQL_SEL0607(rekidaiKirokuParam);

                    //記録リストを作成
                    List<CM02600DataUnit> lstRk = new List<CM02600DataUnit>();
                    foreach (SQL_SEL0607Unit rekidaiKiroku in sqlRekidaiKiroku)
                    {
                        lstRk.Add(new CM02600DataUnit(rekidaiKiroku));
                    }

                    //記録データを作成
                    RekidaiKirokuData rkd = new RekidaiKirokuData(rekidaiKirokuSub0641.KYOGINO, rekidaiKirokuSub0641.KYOGIMEI, lstRk);
                    m_RekidaiListEx.Add(rkd);
                }
            }
			else
			{
                // Otherwise only the current event's KYOGINO and SUBNO are queried, and
                // m_RekidaiList is replaced with a new list each time.
                SQL_SEL0607Parameters rekidaiKirokuParam = new SQL_SEL0607Parameters();
                rekidaiKirokuParam.TAIKAINO = m_Taikaino;
                rekidaiKirokuParam.KYOGINO = m_Data.KYOGINO;
                rekidaiKirokuParam.SABUNO = m_Data.SUBNO;

                SQL_SEL0607 sqlRekidaiKiroku = ResultRegistration.ExecuteSQL_SEL0607(rekidaiKirokuParam);
				
                m_RekidaiList = new List<CM02600DataUnit>();
				foreach (SQL_SEL0607Unit rekidaiKiroku in sqlRekidaiKiroku)
				{
					m_RekidaiList.Add(new CM02600DataUnit(rekidaiKiroku));
				}
			}

			//記録コメントマスタ情報の取得
            m_DataSEL060a = ResultRegistration.ExecuteSQL_SEL060a();

            //記録コメントマスタクリア
            if (m_RekidaiKirokuCommentMasterList == null)
            {
                // The list is created once and emptied on later activations, so rows from the
                // previous SEL0643 load never accumulate.
                m_RekidaiKirokuCommentMasterList = new List<SQL_SEL0643Unit>();
            }
            else
            {
                m_RekidaiKirokuCommentMasterList.Clear();
            }

            //記録コメントマスタを取得
            SQL_SEL0643 sqlRekidaiKiroku0643 = ResultRegistration.ExecuteSQL_SEL0643();
			foreach (SQL_SEL0643Unit rekidaiKiroku0643 in sqlRekidaiKiroku0643)
			{
                m_RekidaiKirokuCommentMasterList.Add(rekidaiKiroku0643);
			}

            // 記録情報
            DispRekidaiKirokuInf();

            // A null result only raises a warning; loading continues, and the no-record comment
            // will not display correctly until the ini and the comment master agree.
            string[] rekidaiCommentInfo = GetCommentInfo(m_CommentStr2);

            if (rekidaiCommentInfo == null)
            {
                PrimaryGears.ShowWarning("CM03000_MSG00",
                    "Iniファイルとコメントマスタに定義された「記録無し」のコメント略が異なります。\r\n" +
                    "記録無しの際、コメント欄に正常に表示できません。");
            }

			// 競技者情報を取得してデータグリッドビューを表示する。
			GetMainData();

            //小学生合同であれば、チェックを付ける
            SetShougakuseiCombinedMode();

			//列追加
			AddColumnsSigi();

			// These defaults are reset on each activation so that the mixed-event settings below
			// do not carry over from an earlier event.
			dataGridMain.Columns["colTokuten"].Visible = false;
            buttonEditPoint.Enabled = false;
            comboBoxViewMode.Enabled = true;
            panelJumpOff.Enabled = true;

			// For a mixed event the points column and point editing are enabled, while the
			// view-mode choice and the jump-off panel are locked.
			if(m_Data.SYUMOKUKUBUN == AthleticEventMap.GetValue("Mixed").Code)
			{
                // 記録単位：混成の場合
				dataGridMain.Columns["colTokuten"].Visible = true;
                buttonEditPoint.Enabled = true;
                comboBoxViewMode.Enabled = false;
                panelJumpOff.Enabled = false;
			}

            // The saved index is applied to the rebuilt items, so that list must still have at
            // least that many entries, because ComboBox rejects an index past its end. A saved
            // value of -1 simply leaves nothing selected.
            comboBoxViewMode.SelectedIndex = tempSelectedindex;
            chkIsInputSort.Checked = false;

            // チェックボックス選択状態での表示はすべて解除する
            checkBoxBatchInput.Checked = false;

            viewKyogimei.Text = m_Data.KYOGIMEI;
            viewRoundmei.Text = m_Data.ROUNDMEI;
            viewKumi.Text = m_Data.KUMINO.ToString();
            // TUKAKIROKU is formatted in the meters recording unit, and an empty result is shown
            // as a full-width dash.
            viewTukakiroku.Text = RecordConverter.ConvertToString(
                GenericCodeMap.GroupOf("RecordingUnits")["Meters"].Code, 0, m_Data.TUKAKIROKU);
            if (string.IsNullOrEmpty(viewTukakiroku.Text))
            {
                viewTukakiroku.Text = "－";
            }

            // この競技の参加者情報
		    DispMain();

            // 参加競技情報の取得
		    GetSankaKyougiInf();
		}

		/// <summary>
		/// 描画停止
		/// </summary>
		/// <param name="ctlParamTarget"></param>
		public static void BeginControlUpdate(Control ctlParamTarget)
		{
			// 0xB is WM_SETREDRAW; a wParam of 0 stops the control from repainting until
			// EndControlUpdate is called on the same control. The return value is not used.
			IntPtr hProcess = SendMessage(new HandleRef(ctlParamTarget, ctlParamTarget.Handle), 0xB, (IntPtr)0, (IntPtr)0);
		}
		/// <summary>
		/// 描画再開
		/// </summary>
		/// <param name="ctlParamTarget"></param>
		public static void EndControlUpdate(Control ctlParamTarget)
		{
			// A wParam of 1 turns redrawing back on. WM_SETREDRAW does not repaint by itself, so
			// Invalidate and Refresh are needed to show what changed while drawing was off.
			IntPtr hProcess = SendMessage(new HandleRef(ctlParamTarget, ctlParamTarget.Handle), 0xB, (IntPtr)1, (IntPtr)0);
			ctlParamTarget.Invalidate();
			ctlParamTarget.Refresh();
		}
        
        /// <summary>
        /// YC用の記録の入力有無をチェック
        /// </summary>
        /// <param name="intParamKyouishaNo">競技者番号</param>
        /// <returns>true:記録の未入力あり、false:記録の未入力無し</returns>
        private bool IsYC(int intParamKyouishaNo)
        {
            bool sRet = false;

            // The result is true only when the competitor has an entry and the first three
            // comma-separated fields of its EXTEND8 all parse as integers and differ in at least
            // one place from the current KYOGINO, SUBNO and ROUNDNO.
            if (m_YC_KyogisyaInfoList.Count > 0)
            {
                // YCで紐づく大会コード、種目番号、ラウンド番号を取得する
                int index = m_YC_KyogisyaInfoList.FindIndex(delegate(YC_KyogisyaInfo info)
                {
                    return info.KYOGISYANO == intParamKyouishaNo;
                });

                if (index >= 0)
                {
                    string[] strData = m_YC_KyogisyaInfoList[index].EXTEND8.Split(',');

                    if (strData != null && strData.Length > 0)
                    {
                        //現在のデータ
                        int intKyougiNo = m_Data.KYOGINO;
                        int intSubNo = m_Data.SUBNO;
                        int intRoundNo = m_Data.ROUNDNO;

                        //ディクショナリに記録されている参加情報
                        int intDicKyougiNo = -1;
                        int intDicSubNo = -1;
                        int intDicRoundNo = -1;

                        // Example: EXTEND8 "12,1,3" against a current 12/1/2 returns true, and
                        // "12,1,2" returns false. If any of the three fields is not numeric, the
                        // result stays false.
                        if (int.TryParse(strData[0], out intDicKyougiNo) && int.TryParse(strData[1], out intDicSubNo) && int.TryParse(strData[2], out intDicRoundNo))
                        {
                            if (intKyougiNo != intDicKyougiNo ||
                                intSubNo != intDicSubNo ||
                                intRoundNo != intDicRoundNo)
                            {
                                sRet = true;
                            }
                        }
                    }
                }
            }

            return sRet;
        }

        private int AddYC_KyougishaInf(int intParamKyougishaNo, string sreParamEntend8)
        {
            int intRow = -1;

            // Competitor numbers are kept unique; the first EXTEND8 registered for a number stays,
            // and later calls for that number change nothing.
            int index = m_YC_KyogisyaInfoList.FindIndex(delegate(YC_KyogisyaInfo info)
            {
                return info.KYOGISYANO == intParamKyougishaNo;
            });

            //無ければ、追加しておく。あれば、処理しない
            if (index < 0)
            {
                YC_KyogisyaInfo tmpItem = new YC_KyogisyaInfo();
                tmpItem.KYOGISYANO = intParamKyougishaNo;
                tmpItem.EXTEND8 = sreParamEntend8;

                m_YC_KyogisyaInfoList.Add(tmpItem);

                // The return value is the new entry's index, or -1 when the competitor was already
                // present.
                intRow = m_YC_KyogisyaInfoList.Count - 1;
            }

            return intRow;

        }

        #region "デバイス制御"
        /// <summary>
        /// ファンクションボタンのクリックイベント
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnClickButtonFunction(object sender, EventArgs e)
        {
            try
            {
                // From the fourth button on, the SendType member differs from the button number:
                // buttonF4 sends F5 and buttonF5 sends F6. A sender matching no button sends
                // nothing.
                if (sender.Equals(buttonF1))
                {
                    SendDenko(SendType.F1);
                }
                else if (sender.Equals(buttonF2))
                {
                    SendDenko(SendType.F2);
                }
                else if (sender.Equals(buttonF3))
                {
                    SendDenko(SendType.F3);
                }
                else if (sender.Equals(buttonF4))
                {
                    SendDenko(SendType.F5);
                }
                else if (sender.Equals(buttonF5))
                {
                    SendDenko(SendType.F6);
                }
            }
            catch(Exception ex)
            {
                // Send failures are logged as critical and swallowed, so the click handler never
                // lets an exception reach the form.
                LogSender.SendTraceLog(TraceType.Critical, ex);
            }
        }

        /// <summary>
        /// デバイス設定情報読み込み
        /// </summary>
        private void ReadDevice()
        {
            string type = string.Empty;
            string comport = string.Empty;

            string Subtype = string.Empty;
            string Subcomport = string.Empty;

            // These are the panel Y position and grid height for the layout without a sub board.
            // The existing note places that layout on a 1024x768 display.
            int panelY_main_status_bgVisble = 512;
            int panelYsubVisible = 611;

            try
            {
                //Rekidaichecker用Iniファイルがあれば読み込む
                m_rckRekidaiCheckerObj.ReadIni(); //デバイスを使用しているフォーム用としても読み込む

                type = PrimaryGears.MissionSettings["ScoreBoard"]["Type"].Value;
                comport = PrimaryGears.MissionSettings["ScoreBoard"]["ComPort"].Value;

                viewDenkoDeviceStatus.Text = type + " (" + comport + ")";
                if (!string.IsNullOrEmpty(comport) && !string.IsNullOrEmpty(type))
                {
                    // ここで通信情報の有無をチェックして配色を変更する。
                    viewDenkoDeviceStatus.BackColor = Color.Green;
                    checkBoxDenkoAccess.Checked = true;
                }
                else
                {
                    viewDenkoDeviceStatus.BackColor = Color.Gray;
                    checkBoxDenkoAccess.Checked = false;
                }

                // FDenkoSvr is read as host:port. A value without a colon throws at index 1 or
                // Convert.ToInt32 rejects a non-number, and either case lands in the outer catch.
                if (PrimaryGears.MissionSettings["ScoreBoard"]["Type"].Value.ToString() == "VGA")
                {
                    m_FDenkoSockServer = PrimaryGears.MissionSettings["ScoreBoard"]["FDenkoSvr"].Value.ToString().Split(':')[0];
                    m_FDenkoSockPort = Convert.ToInt32(PrimaryGears.MissionSettings["ScoreBoard"]["FDenkoSvr"].Value.ToString().Split(':')[1]);
                }
                else if (PrimaryGears.MissionSettings["ScoreBoard"]["Type"].Value.ToString() == "MS138")
                {
                    ms138 = new MS138.MS138();
                    // For a mixed event the MS138 layout is chosen by SUBSYUMOKUKUBUN, otherwise
                    // by SYUMOKUKUBUN.
                    ms138.Layout_Load(m_Data.SYUMOKUKUBUN == AthleticEventMap.GetValue("Mixed").Code ? m_Data.SUBSYUMOKUKUBUN : m_Data.SYUMOKUKUBUN);
                }

                // iniにサブ電光掲示板情報の記載がある
                if (PrimaryGears.MissionSettings.ContainsSection("SubScoreBoard"))
                {
                    try
                    {
                        // An NMS803 sub board shrinks the grid to 1001x500 and moves both panels
                        // up to Y 586 so that PanelSubDenko fits below the grid.
                        if (PrimaryGears.MissionSettings["SubScoreBoard"]["Type"].Value.ToString() == "NMS803")
                        {
                            // データグリッドビューのサイズを小さくして下部に操作部分例：「記録送信」「参照」「1位」各ボタンを移す
                            //（プレイヤ小さくしないと、プレイヤと操作部分が被る・・・2014-06-30）

                            Point panelDenko_Location = new System.Drawing.Point(6, 586);
                            Point panelJumpOff_Location = new System.Drawing.Point(539, 586);
                            Size dataGridMain_Size = new Size(1001, 500);
                            dataGridMain.Size = dataGridMain_Size;
                            panelDenko.Location = panelDenko_Location;
                            panelJumpOff.Location = panelJumpOff_Location;
                            PanelSubDenko.Visible = true;

                            viewSubDenkoDeviceStatus.Text = Subcomport + " : " + Subtype;
                            viewSubDenkoDeviceStatus.BackColor = Color.Green;
                            checkBoxSubDenkoAccess.Enabled = true;
                            checkBoxSubDenkoAccess.Checked = true;
                            

                             SubDenko_Type = Subtype;

                            Subtype = PrimaryGears.MissionSettings["SubScoreBoard"]["Type"].Value;
                            Subcomport = PrimaryGears.MissionSettings["SubScoreBoard"]["ComPort"].Value;

                            // A device is created and opened only when the field is still null. A
                            // second call while an instance exists takes the else branch and turns
                            // the sub board off.
                            if (nms803 == null)
                            {
                                nms803 = new NMS803.NMS803();

                                nms803.ReadLayout(m_Data.SYUMOKUKUBUN);
                               

                                if (nms803 != null && !String.IsNullOrEmpty(Subtype) && !string.IsNullOrEmpty(Subcomport))
                                {
                                    // START is attempted only after OPEN succeeds. The record list
                                    // is sent to the board only when both succeed.
                                    if (nms803.OPEN(Subcomport) == true && nms803.START() == true)
                                    {
                                        nms803.SetRekidaikiroku(m_RekidaiList);
                                    }
                                    else
                                    {
                                        // On an open or start failure the checkbox is disabled but
                                        // left checked, and nms803 keeps the unopened instance.
                                        checkBoxSubDenkoAccess.Enabled = false;
                                        viewSubDenkoDeviceStatus.Enabled = false;
                                        viewSubDenkoDeviceStatus.BackColor = Color.Gray;
                                        viewSubDenkoDeviceStatus.Text = Subcomport + " : " + Subtype;
                                    }
                                    
                                }
                                else
                                {
                                    viewSubDenkoDeviceStatus.BackColor = Color.Gray;
                                    checkBoxSubDenkoAccess.Enabled = false;
                                    checkBoxSubDenkoAccess.Checked = false;
                                    nms803 = null;
                                }

                            }
                            else
                            {
                                // The instance already held is dropped from the field and
                                // sub-board access is unchecked.
                                checkBoxSubDenkoAccess.Enabled = false;
                                checkBoxSubDenkoAccess.Checked = false;
                                nms803 = null;
                            }
                            // These run after Subtype and Subcomport have been read from the ini,
                            // so they are the values that remain on the NMS803 path.
                            SubDenko_Type = Subtype;

                            viewSubDenkoDeviceStatus.Text = Subtype + "(" + Subcomport + ")";
                        }
                        else
                        {
                            // 操作部分のロケーション座標設定 ディスプレイサイズ:1024x768を前提
                            Point panelDenkoLocation = new Point(6, panelYsubVisible);
                            Point panelJumpOff_Location = new Point(539, panelYsubVisible);
                            Size dataGridMain_Size = new Size(1001, panelY_main_status_bgVisble);

                            // Any other sub-board type falls back to the no-sub layout: the sub
                            // panel is hidden and sub-board access is disabled.
                            PanelSubDenko.Visible = false;
                            panelDenko.Location = panelDenkoLocation;
                            panelJumpOff.Location = panelJumpOff_Location;

                            dataGridMain.Size = dataGridMain_Size;
                            viewSubDenkoDeviceStatus.Text = Subcomport + " : " + Subtype;
                            checkBoxSubDenkoAccess.Enabled = false;
                            checkBoxSubDenkoAccess.Checked = false;
                        }
                    }
                    catch 
                    {
                        // 操作部分のロケーション座標設定 ディスプレイサイズ:1024x768を前提
                        Point panelDenkoLocation = new Point(6, panelYsubVisible);
                        // Any exception in the sub-board block is swallowed here and the same
                        // no-sub layout is applied. The main scoreboard settings read earlier are
                        // kept.
                        Point panelJumpOff_Location = new Point(539, panelYsubVisible);
                        Size dataGridMain_Size = new Size(1001, panelY_main_status_bgVisble);

                        PanelSubDenko.Visible = false;
                        panelDenko.Location = panelDenkoLocation;
                        panelJumpOff.Location = panelJumpOff_Location;

                        dataGridMain.Size = dataGridMain_Size;
                        viewSubDenkoDeviceStatus.Text = Subcomport + " : " + Subtype;
                        checkBoxSubDenkoAccess.Enabled = false;
                        checkBoxSubDenkoAccess.Checked = false;
                    }
                }
                else
                {
                    // 操作部分のロケーション座標設定 ディスプレイサイズ:1024x768を前提
                    Point panelDenkoLocation = new Point(6, panelYsubVisible);
                    // Without a SubScoreBoard section the screen uses the same no-sub layout.
                    Point panelJumpOff_Location = new Point(539, panelYsubVisible);
                    Size dataGridMain_Size = new Size(1001, panelY_main_status_bgVisble);

                    PanelSubDenko.Visible = false;
                    panelDenko.Location = panelDenkoLocation;
                    panelJumpOff.Location = panelJumpOff_Location;

                    dataGridMain.Size = dataGridMain_Size;
                    viewSubDenkoDeviceStatus.Text = Subcomport + " : " + Subtype;
                    checkBoxSubDenkoAccess.Enabled = false;
                    checkBoxSubDenkoAccess.Checked = false;
                }
            }
            catch (Exception exp)
            {
                // iniファイルをきちんと読めない
                PrimaryGears.ShowError("CM03000_MSG00", "iniファイルからデバイス設定の読込みに失敗しました。ログを確認してください。");

                // A failure while reading the main settings shows an error, logs it and leaves the
                // screen.
                LogSender.SendTraceLog(TraceType.Critical, exp);

                // 戻る
                PrimaryGears.BackToPrevious();

                // Returning here skips creating m_deviceDenko, so the device checks below do not
                // run after a failed read.
                return;
            }

            // iniファイルから設定値を取得する。
            m_deviceDenko = new DeviceDataUnit(
            type,
            comport);

            // デバイスを開く
            if (m_deviceDenko.ENABLE == true)
            {
                // The main device is opened only when DeviceDataUnit reports it enabled for the
                // type and port read above.
                m_deviceDenko.OpenDevice();
            }

            // The panel state changes only when the grid has rows and the current cell lies beyond
            // column index 4.
            if (0 < dataGridMain.Rows.Count && 4 < dataGridMain.CurrentCell.ColumnIndex)
            {
                // nms803 is still non-null after a failed OPEN or START, so that case also enables
                // the panel.
                if (m_deviceDenko.IsOpend == false && nms803 == null)
                {
                    panelDenko.Enabled = false;
                    checkBox2.Checked = false;
                }
                else
                {
                    panelDenko.Enabled = true;
                    checkBox2.Checked = true;
                }
            }
        }
        #endregion

    }
}
