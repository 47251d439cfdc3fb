/*
 * Handles the competitor grid's buttons and context menu: editing a competitor's order and points,
 * setting up a jump-off for a tied rank, deleting it, retitling it, and deleting records. Each
 * handler reads a competitor from the grid or from the rank in textBoxJumpOff and matches it
 * against m_List. It passes values to a dialog through PrimaryGears shared data and, on OK, writes
 * to the database inside a TransactionHelper.Scope ended by DataAccessClient.Commit. It then
 * updates the matching m_List items and redraws or switches comboBoxViewMode. Exceptions are
 * caught and sent to LogSender, so a failing step ends the handler silently.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.ComponentModel;
using System.Collections.Generic;
using MiteVio.DRADEBEX.CoreGadgets;
using MiteVio.DRADEBEX.CoreGadgets.DataAccess;
using MiteVio.DRADEBEX.CoreGadgets.Utilities;
using MiteVio.DRADEBEX.CoreGadgets.CustomControl;
using MiteVio.DRADEBEX.CoreGadgets.PageBuilder;
using MiteVio.DRADEBEX.CoreGadgets.CodeMap;
using MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators;
using MiteVio.DRADEBEX.ClientUtilities;
using MiteVio.DRADEBEX.ClientUtilities.SharedDataSchema;

namespace MiteVio.DRADEBEX.CM03000
{
	/// <summary>
	/// 競技者選択\
	/// </summary>
	public partial class CM03000 : System.Windows.Forms.UserControl, IPage, IHostFunctionClient
	{
		#region 競技者リストへのボタンクリックでのイベントメソッド
		/// <summary>
		/// 競技者リスト 競技順序表示ボタンクリックイベント
		/// </summary>
		private void OnClickButtonEditJyuni(object sender, EventArgs e)
		{
			try
			{
				// With no selected cell there is no row to act on, so the handler returns without
				// a message.
				if (dataGridMain.SelectedCells.Count == 0)
				{
					return;
				}

				// View mode index 1 returns here, so the order dialog opens only in the other view
				// modes.
				if (this.comboBoxViewMode.SelectedIndex == 1)
				{
					return;		//ジャンプオフの場合だけ表示するので
				}

				// Only the first selected cell's row is used; column 0 of that row holds the
				// competitor number that identifies the item in m_List.
				var rowidx = dataGridMain.SelectedCells[0].RowIndex;
				var kyogisyano = Convert.ToInt32(dataGridMain.Rows[rowidx].Cells[0].Value);
				var array = m_List.Find(n => n.KYOGISYANO == kyogisyano);

				if (array == null)
				{
					CommonMessage.ShowMessageIllegalData();
					return;
				}

				// Absent competitors are skipped silently, with no message.
				if (array.SYUKKETU == GenericCodeMap.GroupOf("Attendance")["Absence"].Code)
				{
					return;
				}

				if (array.OPENFLG == 1)
				{
					CommonMessage.ShowMessageOpenAthlete();	//OPEN選手なら編集不可能
					return;
				}

				var shared = PrimaryGears.GetSharedData("CM02500");

				// Both Int32.MinValue and 0 are treated as having no order, so only a real order
				// is seeded into the CM02500 shared data before the dialog opens.
				if (array.JYUNI != Int32.MinValue && array.JYUNI != 0)
				{
					shared.Volatilly.SetValue("JYUNI", array.JYUNI);
				}

				//競技順序修正 起動
				DialogResult result = PrimaryGears.ShowDialog("CM02500");

				switch (result)
				{
					case DialogResult.OK:
						var shared2 = PrimaryGears.GetSharedData("CM02500");
						var jyuni = Convert.ToInt32(shared2.Volatilly["JYUNI"]);

						using (TransactionScopeHolder TranScope = TransactionHelper.Scope)
						{
							// UpdateResultJyuni returns the number of rows it changed; 0 means
							// this lane has no result row yet, so one is inserted carrying JYUNI
							// instead.
							if (UpdateResultJyuni(array.LANE, jyuni) == 0)
							{
								Dictionary<string, object> infoLow = new Dictionary<string, object>();
								infoLow.Add("JYUNI", jyuni);
								InsertResult(array.LANE, infoLow);
							}
							array.JYUNI = jyuni;
							// The event state is set to the UnderDiscussion code in the same
							// transaction, so it is committed together with the order change.
							UpdateKyogiFlg(GenericCodeMap.GroupOf("EventState").GetValue("UnderDiscussion").Code);
							DataAccessClient.Commit();
						}
						// The m_List item must hold the new order because DispMain redraws from
						// it.
						array.JYUNI = jyuni;
						DispMain();
						break;
					case DialogResult.Cancel:
						break;
				}
			}
			catch (Exception ex)
			{
				//共通のException処理
				LogSender.SendTraceLog(TraceType.Error, ex);
			}
		}

		/// <summary>
		/// 競技者リスト 記録・点数ボタンクリックイベント
		/// </summary>
		private void OnClickButtonEditPoint(object sender, EventArgs e)
		{
			try
			{
				if (dataGridMain.SelectedCells.Count == 0)
				{
					return;
				}

				var rowidx = dataGridMain.SelectedCells[0].RowIndex;
				var intKyougishaNo_Sel = Convert.ToInt32(dataGridMain.Rows[rowidx].Cells[0].Value);
				var array = m_List.Find(n => n.KYOGISYANO == intKyougishaNo_Sel);

				if (array == null)
				{
					CommonMessage.ShowMessageIllegalData();
					return;
				}

				if (array.SYUKKETU == GenericCodeMap.GroupOf("Attendance")["Absence"].Code)
				{
					return;
				}

				var shared = PrimaryGears.GetSharedData("CM01000");
				// The CM01000 dialog is given the Score recording unit and the current points, and
				// it returns the edited value under the same KIROKU key.
				shared.Volatilly.SetValue("KIROKUTANI", MiteVio.DRADEBEX.CoreGadgets.CodeMap.GenericCodeMap.GroupOf("RecordingUnits")["Score"].Code);
				shared.Volatilly.SetValue("KIROKU", array.TOKUTEN);

				//記録整理 起動
				DialogResult result = PrimaryGears.ShowDialog("CM01000");

				switch (result)
				{
					case DialogResult.OK:
						var shared2 = PrimaryGears.GetSharedData("CM01000");
						var tokuten = Convert.ToInt32(shared2.Volatilly["KIROKU"]);

						var extend1 = string.Empty;
						var extend2 = string.Empty;

						// The manual-input marker is set when either the stored record or the new
						// points is positive. Example: KIROKU 0 and points 0 leave both values
						// empty and IsManualInputTOKUTEN becomes 0. Points 5 give EXTEND3 "5",
						// EXTEND4 "1" and a flag of 1.
						if (array.KIROKU > 0 || tokuten > 0)
						{
							extend1 = tokuten.ToString();
							extend2 = "1";
						}

						using (TransactionScopeHolder TranScope = TransactionHelper.Scope)
						{
							// A count of 0 from UPD0603 means no row exists for the lane, so a row
							// is inserted with the points and the current record.
							if (ResultRegistration.ExecuteSQL_UPD0603(new SQL_UPD0603Parameters() { TAIKAINO = m_Taikaino, KYOGINO = m_Data.KYOGINO, SUBNO = m_Data.SUBNO, ROUNDNO = m_Data.ROUNDNO, KUMINO = m_Data.KUMINO, LANE = array.LANE, EXTEND3 = extend1, EXTEND4 = extend2 }) == 0)
							{
								Dictionary<string, object> infoTokuten = new Dictionary<string, object>();
								infoTokuten.Add("TOKUTEN", tokuten);
								infoTokuten.Add("TOKUTEN_KIROKU", array.KIROKU);
								InsertResult(array.LANE, infoTokuten);
							}
							UpdateKyogiFlg(GenericCodeMap.GroupOf("EventState").GetValue("UnderDiscussion").Code);
							DataAccessClient.Commit();
						}
						array.TOKUTEN = tokuten;
						if (string.IsNullOrEmpty(extend2))
						{
							array.IsManualInputTOKUTEN = 0;		//FALSE:自動計算
						}
						else
						{
							array.IsManualInputTOKUTEN = 1;		//TRUE:手入力
						}
						DispMain();

						break;
					case DialogResult.Cancel:
						break;
				}
			}
			catch (Exception ex)
			{
				//共通のException処理
				LogSender.SendTraceLog(TraceType.Error, ex);
			}
		}

		/// <summary>
		/// ジャンプオフの選択click
		/// </summary>
		private void OnClickButtonElectionJumpOff(object sender, EventArgs e)
		{
			try
			{
				// An empty box or a value of 0 means no rank was chosen.
				if (string.IsNullOrEmpty(this.textBoxJumpOff.Text))
				{
					return;
				}

				if( this.textBoxJumpOff.Value == 0 )
				{
					return;
				}

				int lngRet = 0;

				//表示中の内容でジャンプオフ順位の選手が存在するか？
				for (int i = 0; i < m_List.Count; i++)
				{
					if (this.m_List[i].JYUNI == this.textBoxJumpOff.Value)
					{
						lngRet++;
					}
				}
				if (lngRet == 0)
				{
					//ジャンプオフ順位対象者は存在しません。
					CommonMessage.ShowMessageNotExistAthleteOfJumpOff(textBoxJumpOff.Text);
					return;
				}
				if (lngRet == 1)
				{
					//ジャンプオフ順位対象者が１人しかいません。
					CommonMessage.ShowMessageOnlyOneAthleteOfJumpOff(textBoxJumpOff.Text);
					return;
				}

				//既にジャンプオフ実施順位が存在するかを確認するために一度検索します。
				var res1 = m_List.FindAll(n => n.EXTEND1 == this.textBoxJumpOff.Value);

				if (res1 != null && res1.Count > 0)
				{
					//ジャンプオフ順位は既に実施済みまたは登録済みです。
					CommonMessage.ShowMessageExistJumpOff(textBoxJumpOff.Text);
					return;
				}


				// 表示モードを「通常」にする
				comboBoxViewMode.SelectedIndex = 0;


				var sharedIf = PrimaryGears.GetSharedData("CM03200");
				//検索されたICollectionを引き渡す
				var res = m_List.FindAll(n => n.JYUNI == this.textBoxJumpOff.Value);

				sharedIf.Volatilly.SetValue("LIST", res);

				//決勝組合せ入力（隔レーン表示or学校）へ起動
				DialogResult resultDialog = PrimaryGears.ShowDialog("CM03200");

				switch (resultDialog)
				{
					case DialogResult.OK:
						//決勝組合せ入力からＯＫで帰ってきた場合
						var sharedOf = PrimaryGears.GetSharedData("CM03200");

						//選択された人達の競技者管理Noを返す
						List<Int32> kyogisyanoList = sharedOf.Volatilly["LIST"] as List<Int32>;

						using (TransactionScopeHolder TranScope = TransactionHelper.Scope)
						{
							CM03000DataUnit wEntity;
							for (int i = 0; i < kyogisyanoList.Count;i++)
							{
								wEntity = this.m_List.Find(n => n.KYOGISYANO == kyogisyanoList[i]);

								// A number with no m_List item is logged and skipped, and the
								// remaining numbers are still processed.
								if (wEntity == null)
								{
									//競技者の情報が見つからない場合、エラーログ
									LogSender.SendTraceLog(TraceType.Error, "競技者No:" + kyogisyanoList[i].ToString() + " の競技者が見つかりません");
								}
								else
								{
									//ジャンプオフでないシグナルを削除します。
									wEntity.SIGILIST.RemoveAll(n => n.EXTEND2 != this.textBoxJumpOff.Value && n.EXTEND2 != 0);

									// EXTEND1 marks the competitor as in this rank's jump-off,
									// EXTEND2 carries the default title, and EXTEND5 is reset to
									// 0.
									wEntity.EXTEND1 = this.textBoxJumpOff.Value;
									wEntity.EXTEND2 = this.textBoxJumpOff.Text + "位決定戦";		//EXTEND2 タイトルをセットしておく
									wEntity.EXTEND5 = 0;	//ジャンプオフ中分

									//結果データを更新する。
									ResultRegistration.ExecuteSQL_DEL0605(new SQL_DEL0605Parameters()
									{
										TAIKAINO = m_Taikaino,
										KYOGINO = m_Data.KYOGINO,
										SUBNO = m_Data.SUBNO,
										ROUNDNO = m_Data.ROUNDNO,
										KUMINO = m_Data.KUMINO,
										LANE = wEntity.LANE,
										EXTEND2 = this.textBoxJumpOff.Text.Trim()
									});
									// DEL0605 first removes this lane's rows for the trimmed rank
									// text, then UPD0628 writes EXTEND1 and the title and stores
									// EXTEND5 as an empty string.
									ResultRegistration.ExecuteSQL_UPD0628(new SQL_UPD0628Parameters()
									{
										TAIKAINO = m_Taikaino,
										KYOGINO = m_Data.KYOGINO,
										SUBNO = m_Data.SUBNO,
										ROUNDNO = m_Data.ROUNDNO,
										KUMINO = m_Data.KUMINO,
										LANE = wEntity.LANE,
										EXTEND1 = wEntity.EXTEND1.ToString(),
										EXTEND2 = wEntity.EXTEND2,
										EXTEND5 = string.Empty
									});
								}
							}
							// After the commit the view is switched to jump-off mode so the
							// selected competitors are shown.
							DataAccessClient.Commit();
						}

						// 表示モードを「ジャンプオフ」にする
						comboBoxViewMode.SelectedIndex = 1;
						break;
					case DialogResult.Cancel:
						break;
				}
			}
			catch (Exception ex)
			{
				//共通のException処理
				LogSender.SendTraceLog(TraceType.Error, ex);
			}
		}


		/// <summary>
		/// ジャンプオフの削除
		/// </summary>
		private void OnClickButtonDeleteJumpOff(object sender, EventArgs e)
		{
			try
			{
				if (string.IsNullOrEmpty(this.textBoxJumpOff.Text))
				{
					return;
				}

				if( this.textBoxJumpOff.Value == 0 )
				{
					return;
				}

				//検索されたICollectionを引き渡す
				var lstKyougishaInf = this.m_List.FindAll(n => n.EXTEND1 == this.textBoxJumpOff.Value);

				if( lstKyougishaInf == null )
				{
					return;
				}

				if (lstKyougishaInf.Count == 0)
				{
					return;
				}

				// 表示モードを「ジャンプオフ」にする
				comboBoxViewMode.SelectedIndex = 1;

				// 確認メッセージ
				if (CommonMessage.ShowMessageConfirmAllDeleteJumpOff(this.textBoxJumpOff.Text) == DialogResult.Cancel)
				{
					return;
				}


				// The view has already been switched to jump-off mode before the confirmation, so
				// cancelling leaves it in that mode. Here DEL0604 removes the jump-off's rows, and
				// UPD062a clears EXTEND1, EXTEND2 and EXTEND5 on rows whose EXTEND1 matches the
				// rank text.
				using (TransactionScopeHolder TranScope = TransactionHelper.Scope)
				{
					//成績データ更新
					//対象レースLIST削除
					ResultRegistration.ExecuteSQL_DEL0604(new SQL_DEL0604Parameters()
					{
						TAIKAINO = m_Taikaino,
						KYOGINO = m_Data.KYOGINO,
						SUBNO = m_Data.SUBNO,
						ROUNDNO = m_Data.ROUNDNO,
						KUMINO = m_Data.KUMINO,
						EXTEND2 = this.textBoxJumpOff.Text.Trim()
					});
					//対象ヘッダ更新
					ResultRegistration.ExecuteSQL_UPD062a(new SQL_UPD062aParameters()
					{
						TAIKAINO = m_Taikaino,
						KYOGINO = m_Data.KYOGINO,
						SUBNO = m_Data.SUBNO,
						ROUNDNO = m_Data.ROUNDNO,
						KUMINO = m_Data.KUMINO,
						EXTEND1_SEARCHKEY = this.textBoxJumpOff.Text.ToString().Trim(),
						EXTEND1 = string.Empty,
						EXTEND2 = string.Empty,
						EXTEND5 = string.Empty
					});
					for (int i = 0; i < lstKyougishaInf.Count; i++)
					{
						// The jump-off rank is copied back into JYUNI before EXTEND1 is reset to
						// 0, so the competitor returns to the tied rank.
						lstKyougishaInf[i].JYUNI = lstKyougishaInf[i].EXTEND1;	//分かりにく・・・競技順序に、ジャンプオフ順位をセット！

						//ジャンプオフのシグナルを削除します。
						lstKyougishaInf[i].SIGILIST.RemoveAll(n => n.EXTEND2 == this.textBoxJumpOff.Value);

						lstKyougishaInf[i].EXTEND1 = 0;
						lstKyougishaInf[i].EXTEND2 = string.Empty;
						lstKyougishaInf[i].EXTEND5 = 0;

						// Record and comments are recalculated only for a rank-1 jump-off; for
						// other ranks only the in-memory jump-off fields are reset. The best
						// SIGILIST value becomes KIROKU, and any value that is not positive
						// becomes 0.
						if (this.textBoxJumpOff.Value == 1) //ジャンプオフが１位の場合（勝った方）記録をベストタイムに戻す
						{
							var bestTime = GetBestShigi(lstKyougishaInf[i].SIGILIST);
							if (bestTime > 0)
							{
								lstKyougishaInf[i].KIROKU = bestTime;
							}
							else
							{
								lstKyougishaInf[i].KIROKU = 0;
							}

							UpdateResult(lstKyougishaInf[i].LANE, lstKyougishaInf[i].JYUNI, lstKyougishaInf[i].KIROKU, lstKyougishaInf[i].TOKUTEN, lstKyougishaInf[i].IsManualInputTOKUTEN);

							// 連帯Ｎｏコメント
							string strComment = lstKyougishaInf[i].COMMENT;
							string strCommentRyaku = lstKyougishaInf[i].COMMENTRYAKU;

							// Open competitors keep their comments unchanged.
							if( lstKyougishaInf[i].OPENFLG != 1 )
							{
								// When GATTAIFLG is 2, the combined variants keyed by competitor
								// number are used. In both branches the comment is saved after
								// removal and saved again only when a new comment was made.
								if( m_Data.GATTAIFLG == 2 )	// 中継の場合は、チームコードも見て判別する
								{
									RemoveRekidaiCommentForCombine(lstKyougishaInf[i].KYOGISYANO, ref strComment, ref strCommentRyaku);
									UpdateResultComment(lstKyougishaInf[i].LANE, strComment);
									if (MakeRekidaiCommentForCombine(lstKyougishaInf[i].KYOGISYANO, lstKyougishaInf[i].KIROKU, ref strComment, ref strCommentRyaku, lstKyougishaInf[i]))
									{
										UpdateResultComment(lstKyougishaInf[i].LANE, strComment);
									}
								}
								else
								{
									RemoveRekidaiComment(ref strComment, ref strCommentRyaku);
									UpdateResultComment(lstKyougishaInf[i].LANE, strComment);
									if (MakeRekidaiComment(lstKyougishaInf[i].KIROKU, ref strComment, ref strCommentRyaku, lstKyougishaInf[i]))
									{
										UpdateResultComment(lstKyougishaInf[i].LANE, strComment);
									}
								}

								if (m_blnIsUsePBSB)
								{
									bool blnOldPBFLG = false;
									// The old PB flag is read from the item's stored COMMENTRYAKU,
									// not from strCommentRyaku, which the removal step has already
									// changed.
									if (lstKyougishaInf[i].COMMENTRYAKU.Contains(CS_COMMENTRYAKU_PB))
									{
										blnOldPBFLG = true;
									}

									if (GetCommentForPB(lstKyougishaInf[i].LANE, lstKyougishaInf[i].KYOGISYANO, lstKyougishaInf[i].KIROKU, blnOldPBFLG, ref strComment, ref strCommentRyaku))
									{
										UpdateResultComment(lstKyougishaInf[i].LANE, strComment);

										UpdatePersonalBest(lstKyougishaInf[i].KYOGISYANO, lstKyougishaInf[i].KIROKU, 0);


										// PB整理するために
										// 参加競技用の情報を見つげ記録とＰＢフラグを更新する
										var sqlUnit = m_SankaKyogugiExteInf.Find(n => n.KYOGISYANO == lstKyougishaInf[i].KYOGISYANO);
										if (sqlUnit != null)
										{
											sqlUnit.PERSONALBESTKIROKU = lstKyougishaInf[i].KIROKU;
											sqlUnit.KIROKUFLG_PB = 0;
										}
									}
									if (GetCommentForSB(lstKyougishaInf[i].LANE, lstKyougishaInf[i].KYOGISYANO, lstKyougishaInf[i].KIROKU, false, ref strComment, ref strCommentRyaku))
									{
										UpdateResultComment(lstKyougishaInf[i].LANE, strComment);
									}
								}

								// The rebuilt comment strings are written back to the item only in
								// this non-open branch.
								lstKyougishaInf[i].COMMENT = strComment;
								lstKyougishaInf[i].COMMENTRYAKU = strCommentRyaku;
							}
						}
					}
					DataAccessClient.Commit();

				}

				// 表示モードを「通常」にする
				comboBoxViewMode.SelectedIndex = 0;
			}
			catch (Exception ex)
			{
				//共通のException処理
				LogSender.SendTraceLog(TraceType.Error, ex);
			}
		}

		/// <summary>
		/// ジャンプオフタイトルクリック
		/// </summary>
		private void OnClickButtonSetTitleOfJumpOff(object sender, EventArgs e)
		{
			try
			{
				// The rank box must hold a non-zero value.
				if (string.IsNullOrEmpty(this.textBoxJumpOff.Text) || this.textBoxJumpOff.Value == 0)
				{
					return;
				}

				int jumpOffTarget = this.textBoxJumpOff.Value;

				//検索されたICollectionを引き渡す
				var entities = m_List.FindAll(n => n.EXTEND1 == jumpOffTarget);

				if (entities == null || entities.Count == 0)
				{
					//指定されたジャンプオフ順位の競技者が存在しない場合
					CommonMessage.ShowMessageNotExistJumpOff(textBoxJumpOff.Text);
					return;
				}


				var shared = PrimaryGears.GetSharedData("CM03201");
				// The Storage dictionary lives in the persistent store of CM03201's shared data.
				// It is created and stored when missing, so the dialog reads and edits this same
				// instance.
				var dic = shared.Eternally.GetValue("Storage") as Dictionary<string, string>;

				if (dic == null)
				{
					dic = new Dictionary<string, string>();
					shared.Eternally.SetValue("Storage", dic);
				}
				
				// Example: rank 2 with an empty EXTEND2 gives EventName and EventLabel of "2位決定戦".
				// After OK, the label as edited in the dialog is read back from the same
				// dictionary.
				dic["EventName"] = jumpOffTarget + "位決定戦";
				dic["EventLabel"] = string.IsNullOrEmpty(entities[0].EXTEND2) ? dic["EventName"] : entities[0].EXTEND2;

				if (PrimaryGears.ShowDialog("CM03201") == DialogResult.OK)
				{
					using (TransactionScopeHolder TranScope = TransactionHelper.Scope)
					{
						foreach (var ent in entities)
						{
							ent.EXTEND2 = dic["EventLabel"];
							ResultRegistration.ExecuteSQL_UPD0632(new SQL_UPD0632Parameters()
							{
								TAIKAINO = m_Taikaino,
								KYOGINO = m_Data.KYOGINO,
								SUBNO = m_Data.SUBNO,
								ROUNDNO = m_Data.ROUNDNO,
								KUMINO = m_Data.KUMINO,
								LANE = ent.LANE,
								EXTEND2 = ent.EXTEND2
							});
						}
						DataAccessClient.Commit();
					}

					// The title label is refreshed only while the jump-off view is showing.
					if (this.comboBoxViewMode.SelectedIndex == 1)
					{
						this.labelTitleOfJumpOff.Text = dic["EventLabel"];
					}
				}
			}
			catch (Exception ex)
			{
				//共通のException処理
				LogSender.SendTraceLog(TraceType.Error, ex);
			}
		}
		/// <summary>
		/// Gridの記録削除
		/// </summary>
		private void smiDeleteKiroku_Click(object sender, EventArgs e)
		{
			try
			{
				SelectedDeleteKiroku();
			}
			catch (Exception ex)
			{
				LogSender.SendTraceLog(TraceType.Error, ex);
			}
		}

		private void cmsMainGrid_Opening(object sender, CancelEventArgs e)
		{
			try
			{
				// Several selected cells always enable record deletion, and a single cell asks
				// IsDeleteKirokuExec. With no selection the item's Enabled state is left as it
				// was.
				if (this.dataGridMain.SelectedCells.Count > 0)
				{
					if (this.dataGridMain.SelectedCells.Count > 1)
					{
						this.smiDeleteKiroku.Enabled = true;
					}
					else
					{
						this.smiDeleteKiroku.Enabled = IsDeleteKirokuExec(this.dataGridMain.SelectedCells[0].RowIndex, this.dataGridMain.SelectedCells[0].ColumnIndex);
					}
				}
			}
			catch (Exception ex)
			{
				//共通のException処理
				LogSender.SendTraceLog(TraceType.Error, ex);
			}
		}
		#endregion 競技者リストへのボタンクリックでのイベントメソッド
	}
}
