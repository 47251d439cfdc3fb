/*
 * Records or clears the result of one attempt for the competitor and attempt column selected in
 * dataGridMain, then recalculates that competitor's standing and saves it. The edit handler passes
 * the attempt and display values to the "CM03100" dialog through that dialog's shared Volatilly
 * store, and reads the result back from the same store under "SIGI". The delete handler replaces
 * the attempt with an empty array and needs no dialog. Both then run the same steps inside one
 * transaction scope: best record, ranks, mixed-event points, record and PB/SB comments, and the
 * ranks of the other competitors, followed by Commit. Both read and write the shared state m_List,
 * m_Mode, m_Data and the jump-off box, and the edit handler also drives the m_deviceDenko and
 * scoreboard devices.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Data.SqlClient;
using MiteVio.DRADEBEX.CoreGadgets;
using MiteVio.DRADEBEX.CoreGadgets.PageBuilder;
using MiteVio.DRADEBEX.CoreGadgets.Utilities;
using MiteVio.DRADEBEX.CoreGadgets.CodeMap;
using MiteVio.DRADEBEX.CoreGadgets.CustomControl;
using MiteVio.DRADEBEX.CoreGadgets.DataAccess;
using MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators;
using MiteVio.DRADEBEX.ClientUtilities.SharedDataSchema;

namespace MiteVio.DRADEBEX.CM03000
{
	public partial class CM03000 : UserControl, IPage, IHostFunctionClient
	{
		#region 小学生対応のため、クリックイベントの追加　平成２１年３月

		/// <summary>
		/// 入力ボタンクリックの動作
		/// </summary>
		private void OnClickButtonEditKiroku(object sender, EventArgs e)
		{
			// Every exception raised below is logged as an error and not rethrown, so a failed
			// step leaves the screen as it is and any open transaction scope is disposed without
			// Commit.
			try
			{
				// With no selected cell the click does nothing.
				if(dataGridMain.SelectedCells.Count == 0)
				{
					return;
				}

				// 組合せの場合のみソート処理を行う
				if(m_blnIsGattaiKyougi)
				{
					// For combined events whose view-mode item has a value above 0, m_List is
					// rebuilt from the database and redrawn before the selection is read, so the
					// row read at the next step refers to the refreshed grid.
					ComboxItem oSortModeItem = comboBoxViewMode.SelectedItem as ComboxItem;
					if(oSortModeItem.Value > 0)
					{
						m_List = null;
						m_List = new List<CM03000DataUnit>();	//すでに入っていたらクリアしてから

						GetMainData();							// DBから再取得する
						DispMain();								// データ表示
						Refresh();
					}
				}

				// Column 0 of the selected row holds the competitor number, and the competitor is
				// looked up in m_List by that number, not by row index.
				int intRow = dataGridMain.SelectedCells[0].RowIndex;
				int intSelectKyougishaNo = System.Convert.ToInt32(dataGridMain.Rows[intRow].Cells[0].Value);
				// Only columns whose names start with "colSigi" are attempt columns, and any other
				// column gets a warning.
				if(!dataGridMain.Columns[dataGridMain.SelectedCells[0].ColumnIndex].Name.StartsWith("colSigi"))
				{
					PrimaryGears.ShowWarning("CM03000_MSG00", "試技列を選択してください");
					return;
				}

				CM03000DataUnit untKyougishaInf = m_List.Find(n => n.KYOGISYANO == intSelectKyougishaNo);
				if(untKyougishaInf == null)
				{
					CommonMessage.ShowMessageIllegalData();
					return;
				}

				List<CM03000DataUnitSub> lstSigiInfo = null;
				// Modes 0 and above 1 use the regular attempts (EXTEND2 == 0) ordered by
				// CompareSigitiAsc, while mode 1 uses the attempts whose EXTEND2 equals the
				// jump-off box value, ordered by SIGINO.
				if(m_Mode == 0 || m_Mode > 1)
				{
					lstSigiInfo = untKyougishaInf.SIGILIST.FindAll(n => n.EXTEND2 == 0);
					lstSigiInfo.Sort(CompareSigitiAsc);
				}
				else if(m_Mode == 1)
				{
					lstSigiInfo = untKyougishaInf.SIGILIST.FindAll(n => n.EXTEND2 == textBoxJumpOff.Value);
					lstSigiInfo.Sort((x, y) => x.SIGINO - y.SIGINO);
				}

				//ABSの選手はスルー
				if(untKyougishaInf.SYUKKETU == GenericCodeMap.GroupOf("Attendance")["Absence"].Code)
				{
					return;
				}

				DataGridViewColumn oDataGridViewColumn = dataGridMain.Columns[dataGridMain.SelectedCells[0].ColumnIndex];
				// The attempt number is the text after the first underscore of the column name,
				// e.g. "colSigi_3" gives 3, and a name with no underscore is logged and ignored.
				int intIndex = oDataGridViewColumn.Name.IndexOf("_");
				if(intIndex == -1)
				{
					LogSender.SendTraceLog( TraceType.ERR, oDataGridViewColumn.Name + ":グリッド試技列情報の取得に失敗しました。" );
					return;
				}
				int intShigiNo = System.Convert.ToInt32(oDataGridViewColumn.Name.Substring(intIndex + 1));

				if(m_Mode == 0 || m_Mode > 1)
				{
					// In the regular modes the edit stops silently when IsEndShigi reports this
					// attempt number as ended.
					if(IsEndShigi(lstSigiInfo, intShigiNo))
					{
						return;
					}
				}

				// Each value below must be set before ShowDialog, because the dialog reads them
				// from this shared store.
				SharedData oData = PrimaryGears.GetSharedData("CM03100");
				CM03000DataUnitSub untSigiInfo = lstSigiInfo.Find(n => n.SIGINO == intShigiNo);

				oData.Volatilly.SetValue("SIGI", untSigiInfo.SIGI);
				oData.Volatilly.SetValue("AUTO", checkBox2.Checked);
				oData.Volatilly.SetValue("MODE", m_Mode);
				oData.Volatilly.SetValue("SIGITI", untSigiInfo.SIGITI);

				// The number is cut to its first four characters, e.g. 123456 becomes "1234".
				string strNumber = untKyougishaInf.NUMBER2.ToString();
				if(strNumber.Length > 4)
				{
					strNumber = strNumber.Substring(0, 4);
				}

				oData.Volatilly.SetValue("NUMBER", strNumber);

				if(m_Mode == 0 || m_Mode > 1)
				{
					oData.Volatilly.SetValue("BATCHENTRY", checkBoxBatchInput.Checked);
					oData.Volatilly.SetValue("SIGINO", GetCurrentShigi(untSigiInfo.SIGI));
					// NGCOUNT is 3 unless IsSaishinShigi holds for this attempt, in which case
					// GetShigiCountByFoulCount supplies it.
					oData.Volatilly.SetValue("NGCOUNT", IsSaishinShigi(lstSigiInfo, intShigiNo) ? GetShigiCountByFoulCount(lstSigiInfo, intShigiNo) : 3);	// 3回結果を作るか1回結果を作るか
				}
				else if(m_Mode == 1)
				{
					// A jump-off always works on a single attempt: number 1, one result, no batch
					// entry.
					oData.Volatilly.SetValue("BATCHENTRY", false);
					oData.Volatilly.SetValue("SIGINO", 1);
					oData.Volatilly.SetValue("NGCOUNT", 1);
				}

				// The lane comes from grid column 1 of the selected row, left-padded to four
				// characters, e.g. "7" becomes "   7".
				oData.Volatilly.SetValue("LANE", dataGridMain[1, dataGridMain.SelectedCells[0].RowIndex].Value.ToString().PadLeft(4, ' '));

				// The scoreboard type decides the payload. FD-4 and FD-410 get the kana name and
				// the attempt result, VGA and FD-300 get the whole list, the event data and the
				// competitor number, and only VGA also gets m_deviceFDenko.
				if(PrimaryGears.MissionSettings["ScoreBoard"]["Type"].Value.ToString() == "FD-4")
				{
					oData.Volatilly.SetValue("KYOGISYAMEI", untKyougishaInf.KYOGISYAKANA);
					oData.Volatilly.SetValue("SIGIKEKKA", untSigiInfo.SIGI);
				}
				else if(PrimaryGears.MissionSettings["ScoreBoard"]["Type"].Value.ToString() == "VGA")
				{
					oData.Volatilly.SetValue("MLIST", m_List);								//所属校名と競技者名取得用
					oData.Volatilly.SetValue("MDATA", m_Data);								//所属校名と競技者名取得用
					oData.Volatilly.SetValue("KYOGISYANO", untKyougishaInf.KYOGISYANO);		//競技者名取得用
					oData.Volatilly.SetValue("DEVICEFDECKO", m_deviceFDenko);
				}
				else if(PrimaryGears.MissionSettings["ScoreBoard"]["Type"].Value.ToString() == "FD-410")
				{
					oData.Volatilly.SetValue("KYOGISYAMEI", untKyougishaInf.KYOGISYAKANA);
					oData.Volatilly.SetValue("SIGIKEKKA", untSigiInfo.SIGI);
				}

				if(PrimaryGears.MissionSettings["ScoreBoard"]["Type"].Value.ToString() == "FD-300")
				{
					oData.Volatilly.SetValue("MLIST", m_List);								//所属校名と競技者名取得用
					oData.Volatilly.SetValue("MDATA", m_Data);								//所属校名と競技者名取得用
					oData.Volatilly.SetValue("KYOGISYANO", untKyougishaInf.KYOGISYANO);		//競技者名取得用
				}

				// m_sendDenkoForIntroduction is true only for this F1 send.
				if(checkBox2.Checked)
				{
					m_sendDenkoForIntroduction = true;
					SendDenko(SendType.F1);
					m_sendDenkoForIntroduction = false;
				}

				// m_deviceDenko is closed while the dialog runs and reopened afterwards only when
				// ENABLE is set.
				if(m_deviceDenko.IsOpend)
				{
					m_deviceDenko.CloseDevice();
				}

				// 表示情報
				string strNumArea = untKyougishaInf.NUMBER1;
				// Unlike NUMBER, the display number joins NUMBER1 and NUMBER2 and is not
				// shortened.
				strNumArea += untKyougishaInf.NUMBER2.ToString();

				oData.Volatilly.SetValue("NUMBER_DISPINFO", strNumArea);
				oData.Volatilly.SetValue("KYOGISYAMEI_DISPINFO", untKyougishaInf.KYOGISYAMEI);
				oData.Volatilly.SetValue("LANE_DISPINFO", untKyougishaInf.LANE.ToString());
				if(m_Mode == 0 || m_Mode > 1)
				{
					oData.Volatilly.SetValue("SIGINO_DISPINFO", GetCurrentShigi(untSigiInfo.SIGI));
				}
				else
				{
					oData.Volatilly.SetValue("SIGINO_DISPINFO", 1);
				}

				oData.Volatilly.SetValue("ISSHOUGAKUSEI", m_blnIsShougakuseiCombineKyougi);

				DialogResult ret = PrimaryGears.ShowDialog("CM03100");

				if(m_deviceDenko.ENABLE)
				{
					m_deviceDenko.OpenDevice();
				}

				// 組合せの場合、競技終了すると分析タグを一番上に持ち上げるので、
				// ここで更新る
				if(m_blnIsGattaiKyougi && m_Mode == 0)
				{
					// After a reload, GetMainData has built new objects in m_List, so the
					// competitor, its sorted attempts and the edited attempt are looked up again.
					// Without this, the writes below would change objects that are no longer in
					// the list.
					ComboxItem oSortModeItem = comboBoxViewMode.SelectedItem as ComboxItem;
					if(oSortModeItem.Value > 0)
					{
						GetMainData();

						untKyougishaInf = m_List.Find(n => n.KYOGISYANO == intSelectKyougishaNo);

						lstSigiInfo = untKyougishaInf.SIGILIST.FindAll(n => n.EXTEND2 == 0);
						lstSigiInfo.Sort(CompareSigitiAsc);

						untSigiInfo = lstSigiInfo.Find(n => n.SIGINO == intShigiNo);
					}
				}

				switch(ret)
				{
					case DialogResult.OK:
						// All database writes below share this scope and take effect only at
						// Commit.
						using(TransactionScopeHolder oTranScope = TransactionHelper.Scope)
						{
							SharedData oResultData = PrimaryGears.GetSharedData("CM03100");
							int[] intkiroku = oResultData.Volatilly["SIGI"] as int[];
							// The dialog's int array becomes the attempt's entry, and
							// ConvertSigiToExtend1 gives the form that is stored.
							untSigiInfo.SIGI = intkiroku;
							UpdateResultSigi(untKyougishaInf.LANE, untSigiInfo.SIGINO, untSigiInfo.ConvertSigiToExtend1(untSigiInfo.SIGI));
							if(m_Mode == 0 || m_Mode > 1)
							{
								// When the new entry holds a record, every earlier attempt in the
								// sorted list that has none is set to Pass and saved. For example,
								// editing position 3 checks positions 2, 1 and 0.
								if(!IsNoRecord(intkiroku))
								{
									int intListNo = 0;
									for( ; intListNo < lstSigiInfo.Count; intListNo++)
									{
										if(lstSigiInfo[intListNo].SIGINO == untSigiInfo.SIGINO)
										{
											break;
										}
									}

									intListNo--;
									for( ; intListNo >= 0; intListNo--)
									{
										if(IsNoRecord(lstSigiInfo[intListNo].SIGI))
										{
											lstSigiInfo[intListNo].SIGI[0] = GenericCodeMap.GroupOf("AttemptResult")["Pass"].Code;
											UpdateResultSigi(untKyougishaInf.LANE, lstSigiInfo[intListNo].SIGINO, lstSigiInfo[intListNo].ConvertSigiToExtend1(lstSigiInfo[intListNo].SIGI));
										}
									}
								}
							}

							// The best record is taken from the whole SIGILIST, not only the
							// filtered list, and a best of 0 or below is stored as 0. In mode 1
							// this happens only for jump-off round 1.
							if(m_Mode == 0 || m_Mode > 1 || textBoxJumpOff.Value == 1)
							{
								decimal decBestKiroku = GetBestShigi(untKyougishaInf.SIGILIST);
								if(decBestKiroku > 0)
								{
									untKyougishaInf.KIROKU = decBestKiroku;
								}
								else
								{
									untKyougishaInf.KIROKU = 0;
								}
							}
							SetJyuni();

							// 混成の場合は、順位が決まってから得点をセット
							if(m_Data.SYUMOKUKUBUN == AthleticEventMap.GetValue("Mixed").Code)
							{
								SetKonsei(untKyougishaInf);
							}

							// Rank, record, points and the manual-points flag are saved together
							// once ranking (and mixed-event points) are final.
							UpdateResult(untKyougishaInf.LANE, untKyougishaInf.JYUNI, untKyougishaInf.KIROKU, untKyougishaInf.TOKUTEN, untKyougishaInf.IsManualInputTOKUTEN);

							// Comments are edited on local copies. Record comments are stripped
							// first and then rebuilt from the new record, with per-competitor
							// versions when GATTAIFLG is 2.
							string strComment = untKyougishaInf.COMMENT;
							string strComRyaku = untKyougishaInf.COMMENTRYAKU;
							if(m_Data.GATTAIFLG == 2)
							{
								RemoveRekidaiCommentForCombine(untKyougishaInf.KYOGISYANO, ref strComment, ref strComRyaku);
							}
							else
							{
								RemoveRekidaiComment(ref strComment, ref strComRyaku);
							}
							if(untKyougishaInf.OPENFLG != 1)
							{
								// The stripped comment is saved before any rebuild, so an old
								// record comment does not stay when the new record no longer earns
								// one.
								UpdateResultComment(untKyougishaInf.LANE, strComment);
								if(m_Data.GATTAIFLG == 2)
								{
									if(MakeRekidaiCommentForCombine(untKyougishaInf.KYOGISYANO, untKyougishaInf.KIROKU, ref strComment, ref strComRyaku, untKyougishaInf))
									{
										UpdateResultComment(untKyougishaInf.LANE, strComment);
									}
								}
								else
								{
									if(MakeRekidaiComment(untKyougishaInf.KIROKU, ref strComment, ref strComRyaku, untKyougishaInf))
									{
										UpdateResultComment(untKyougishaInf.LANE, strComment);
									}
								}
								// PB、SBはコメントマスタにあるか確認する
								if(m_blnIsUsePBSB)
								{
									// パーソナルベストコメント設定
									bool blnPBFlg = false;
									// The PB flag comes from whether the existing short comment
									// already contains CS_COMMENTRYAKU_PB.
									if(untKyougishaInf.COMMENTRYAKU.Contains(CS_COMMENTRYAKU_PB))
									{
										blnPBFlg = true;
									}

									if(GetCommentForPB(untKyougishaInf.LANE, untKyougishaInf.KYOGISYANO, untKyougishaInf.KIROKU, blnPBFlg, ref strComment, ref strComRyaku))
									{
										UpdateResultComment(untKyougishaInf.LANE, strComment);
										// After a PB the cached entry in m_SankaKyogugiExteInf is
										// updated too, so later checks in this session compare
										// against the new best.
										UpdatePersonalBest(untKyougishaInf.KYOGISYANO, untKyougishaInf.KIROKU, 0);

										// コメントにPBを表示した = PB取った
										SQL_SELb722Unit oSel722Data = m_SankaKyogugiExteInf.Find(n => n.KYOGISYANO.Equals(untKyougishaInf.KYOGISYANO));
										if(oSel722Data != null)
										{
											oSel722Data.PERSONALBESTKIROKU = untKyougishaInf.KIROKU;
											oSel722Data.KIROKUFLG_PB = 0;
										}
									}
									// サブタイトル設定
									if(GetCommentForSB(untKyougishaInf.LANE, untKyougishaInf.KYOGISYANO, untKyougishaInf.KIROKU, false, ref strComment, ref strComRyaku))
									{
										UpdateResultComment(untKyougishaInf.LANE, strComment);
									}
								}
								// The rebuilt comments are kept on the competitor only when
								// OPENFLG is not 1.
								untKyougishaInf.COMMENT = strComment;
								untKyougishaInf.COMMENTRYAKU = strComRyaku;
							}

							// 記録をセットしたので他の選手の補間順位をセットする
							for(int intStudent = 0; intStudent < m_List.Count; intStudent++)
							{
								// SetJyuni can shift everyone's rank, so each other ranked
								// competitor is saved again. Rank 0 is skipped, and the edited
								// competitor was already saved by UpdateResult.
								if(m_List[intStudent].KYOGISYANO != untKyougishaInf.KYOGISYANO && m_List[intStudent].JYUNI != 0)
								{
									UpdateResultJyuni(m_List[intStudent].LANE, m_List[intStudent].JYUNI);
								}
							}

							// Only an edit marks the event state as "UnderDiscussion" before
							// commit, and the delete handler does not.
							UpdateKyogiFlg(GenericCodeMap.GroupOf("EventState").GetValue("UnderDiscussion").Code);
							DataAccessClient.Commit();

							#region 記録情報作成

							if(checkBox2.Checked)
							{
								int intResult = GenericCodeMap.GroupOf("AttemptResult")["NotYet"].Code;

								// The entry is scanned from its last slot backwards, and the first
								// value that is not NotYet is the latest result, e.g. [Failure,
								// Clear, NotYet] gives Clear.
								for(int intSigi = untSigiInfo.SIGI.Length - 1;intSigi >= 0;intSigi--)
								{
									if(intkiroku[intSigi] != GenericCodeMap.GroupOf("AttemptResult")["NotYet"].Code)
									{
										intResult = intkiroku[intSigi];
										break;
									}
								}

								// A Clear sends F2 and a Failure sends F3. Except on FD-300, each
								// is followed by F5 with m_AutoTurnFlg false for that send only.
								if(intResult == GenericCodeMap.GroupOf("AttemptResult")["Clear"].Code)
								{
									SendDenko(SendType.F2);

									if(PrimaryGears.MissionSettings["ScoreBoard"]["Type"].Value.ToString() != "FD-300")
									{
										m_AutoTurnFlg = false;
										SendDenko(SendType.F5);
										m_AutoTurnFlg = true;
									}
								}
								if(intResult == GenericCodeMap.GroupOf("AttemptResult")["Failure"].Code)
								{
									SendDenko(SendType.F3);

									if(PrimaryGears.MissionSettings["ScoreBoard"]["Type"].Value.ToString() != "FD-300")
									{
										m_AutoTurnFlg = false;
										SendDenko(SendType.F5);
										m_AutoTurnFlg = true;
									}
								}
							}

							#endregion

							// ExecutePress runs after Commit but still inside the scope.
							ExecutePress(PressType.BeforeRegist, untKyougishaInf.KYOGISYANO);
						}
						// After a saved edit the grid is redrawn and MoveNext moves the selection.
						// Cancel changes nothing.
						DispMain();
						MoveNext();
						break;
					case DialogResult.Cancel:
						break;
				}
			}
			catch(Exception ex)
			{
				LogSender.SendTraceLog( TraceType.ERR, ex );
			}
		}

		/// <summary>
		/// 削除ボタンクリックの動作
		/// </summary>
		private void OnClickButtonDeleteKiroku(object sender, EventArgs e)
		{
			// Exceptions are logged here the same way as in the edit handler.
			try
			{
				if(dataGridMain.SelectedCells.Count == 0)
				{
					return;
				}

				// Selection, competitor and attempt lookup repeat the edit handler, but without
				// the combined-event reload or the IsEndShigi check.
				int intRow = dataGridMain.SelectedCells[0].RowIndex;
				int intSelectKyougishaNo = System.Convert.ToInt32(dataGridMain.Rows[intRow].Cells[0].Value);
				if(!dataGridMain.Columns[dataGridMain.SelectedCells[0].ColumnIndex].Name.StartsWith("colSigi"))
				{
					PrimaryGears.ShowWarning("CM03000_MSG00", "試技列を選択してください");
					return;
				}

				CM03000DataUnit untKyougishaInf = m_List.Find(n => n.KYOGISYANO == intSelectKyougishaNo);
				if(untKyougishaInf == null)
				{
					CommonMessage.ShowMessageIllegalData();
					return;
				}

				List<CM03000DataUnitSub> lstSigiInfo = null;
				if(m_Mode == 0 || m_Mode > 1)
				{
					lstSigiInfo = untKyougishaInf.SIGILIST.FindAll(n => n.EXTEND2 == 0);
					lstSigiInfo.Sort(CompareSigitiAsc);
				}
				else if(m_Mode == 1)
				{
					lstSigiInfo = untKyougishaInf.SIGILIST.FindAll(n => n.EXTEND2 == textBoxJumpOff.Value);
					lstSigiInfo.Sort((x, y) => x.SIGINO - y.SIGINO);
				}

				//ABSの選手はスルー
				if(untKyougishaInf.SYUKKETU == GenericCodeMap.GroupOf("Attendance")["Absence"].Code)
				{
					return;
				}

				DataGridViewColumn oDataGridViewColumn = dataGridMain.Columns[dataGridMain.SelectedCells[0].ColumnIndex];
				int intIndex = oDataGridViewColumn.Name.IndexOf("_");
				if(intIndex == -1)
				{
					LogSender.SendTraceLog( TraceType.ERR, oDataGridViewColumn.Name + ":グリッド試技列情報の取得に失敗しました。" );
					return;
				}
				int intShigiNo = System.Convert.ToInt32(oDataGridViewColumn.Name.Substring(intIndex + 1));
				CM03000DataUnitSub untSigiInfo = lstSigiInfo.Find(n => n.SIGINO == intShigiNo);

				using(TransactionScopeHolder oTranScope = TransactionHelper.Scope)
				{
					// The attempt is replaced with a new three-element array (all zeros) and
					// saved, and earlier attempts are not back-filled with Pass.
					untSigiInfo.SIGI = new int[3];
					UpdateResultSigi(untKyougishaInf.LANE, untSigiInfo.SIGINO, untSigiInfo.ConvertSigiToExtend1(untSigiInfo.SIGI));
					// This best-record recalculation follows the same rules as in the edit
					// handler.
					if(m_Mode == 0 || m_Mode > 1 || textBoxJumpOff.Value == 1)
					{
						decimal decBestKiroku = GetBestShigi(untKyougishaInf.SIGILIST);
						if(decBestKiroku > 0)
						{
							untKyougishaInf.KIROKU = decBestKiroku;
						}
						else
						{
							untKyougishaInf.KIROKU = 0;
						}
					}
					SetJyuni();

					// 混成の場合は、順位が決まってから得点をセット
					if(m_Data.SYUMOKUKUBUN == AthleticEventMap.GetValue("Mixed").Code)
					{
						// The delete path recalculates mixed-event points with SetKonsei2 rather
						// than SetKonsei.
						SetKonsei2(untKyougishaInf);
					}

					UpdateResult(untKyougishaInf.LANE, untKyougishaInf.JYUNI, untKyougishaInf.KIROKU, untKyougishaInf.TOKUTEN, untKyougishaInf.IsManualInputTOKUTEN);

					string strComment = untKyougishaInf.COMMENT;
					string strComRyaku = untKyougishaInf.COMMENTRYAKU;
					if(m_Data.GATTAIFLG == 2)
					{
						RemoveRekidaiCommentForCombine(untKyougishaInf.KYOGISYANO, ref strComment, ref strComRyaku);
					}
					else
					{
						RemoveRekidaiComment(ref strComment, ref strComRyaku);
					}

					if(untKyougishaInf.OPENFLG != 1)
					{
						UpdateResultComment(untKyougishaInf.LANE, strComment);
						if(m_Data.GATTAIFLG == 2)
						{
							if(MakeRekidaiCommentForCombine(untKyougishaInf.KYOGISYANO, untKyougishaInf.KIROKU, ref strComment, ref strComRyaku, untKyougishaInf))
							{
								UpdateResultComment(untKyougishaInf.LANE, strComment);
							}
						}
						else
						{
							if(MakeRekidaiComment(untKyougishaInf.KIROKU, ref strComment, ref strComRyaku, untKyougishaInf))
							{
								UpdateResultComment(untKyougishaInf.LANE, strComment);
							}
						}
						// PB、SBはコメントマスタにあるか確認する
						if(m_blnIsUsePBSB)
						{
							// パーソナルベストコメント設定
							bool blnPBFlg = false;
							if(untKyougishaInf.COMMENTRYAKU.Contains(CS_COMMENTRYAKU_PB))
							{
								blnPBFlg = true;
							}
							if(GetCommentForPB(untKyougishaInf.LANE, untKyougishaInf.KYOGISYANO, untKyougishaInf.KIROKU, blnPBFlg, ref strComment, ref strComRyaku))
							{
								UpdateResultComment(untKyougishaInf.LANE, strComment);
								UpdatePersonalBest(untKyougishaInf.KYOGISYANO, untKyougishaInf.KIROKU, 0);

								// コメントにPBを表示した = PB取った
								SQL_SELb722Unit oSel722Data = m_SankaKyogugiExteInf.Find(n => n.KYOGISYANO.Equals(untKyougishaInf.KYOGISYANO));
								if(oSel722Data != null)
								{
									oSel722Data.PERSONALBESTKIROKU = untKyougishaInf.KIROKU;
									oSel722Data.KIROKUFLG_PB = 0;
								}
							}
							// サブタイトル設定
							if(GetCommentForSB(untKyougishaInf.LANE, untKyougishaInf.KYOGISYANO, untKyougishaInf.KIROKU, false, ref strComment, ref strComRyaku))
							{
								UpdateResultComment(untKyougishaInf.LANE, strComment);
							}
						}
						untKyougishaInf.COMMENT = strComment;
						untKyougishaInf.COMMENTRYAKU = strComRyaku;
					}

					// 記録をセットしたので他の選手の補間順位をセットする
					for(int intStudent = 0;intStudent < m_List.Count;intStudent++)
					{
						if(m_List[intStudent].KYOGISYANO != untKyougishaInf.KYOGISYANO && m_List[intStudent].JYUNI != 0)
						{
							UpdateResultJyuni(m_List[intStudent].LANE, m_List[intStudent].JYUNI);
						}
					}

					// Delete commits without the event-state update, the scoreboard signals,
					// ExecutePress or MoveNext.
					DataAccessClient.Commit();
				}

				DispMain();
			}
			catch(Exception ex)
			{
				LogSender.SendTraceLog( TraceType.ERR, ex );
			}
		}

		#endregion
	}
}
