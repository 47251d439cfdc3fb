/*
 * Button handlers for a results-entry grid that record, clear or edit each athlete's attendance,
 * record, rank and points, plus a wind button. Most handlers read the athlete number from column 0
 * of the first selected grid cell, find that athlete in m_List, write to the database inside
 * TransactionHelper.Scope, commit with DataAccessClient.Commit, then update the in-memory row and
 * redraw with DispMain. Every write is keyed by m_Taikaino and the event, round and heat fields of
 * m_Data plus the athlete's LANE. The record-save and record-delete handlers copy the row's fields
 * and every rank before writing, and put them back if anything fails. Exceptions are logged
 * through LogSender and are not passed on to the caller.
 */
#region contains

using MiteVio.DRADEBEX.CoreGadgets;
using MiteVio.DRADEBEX.CoreGadgets.PageBuilder;
using MiteVio.DRADEBEX.CoreGadgets.Utilities;
using System;
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;
#endregion

#region custom
using MiteVio.DRADEBEX.ClientUtilities;
using MiteVio.DRADEBEX.ClientUtilities.SharedDataSchema;
using MiteVio.DRADEBEX.CoreGadgets.CodeMap;
using MiteVio.DRADEBEX.CoreGadgets.DataAccess;
using MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators;
using MiteVio.DRADEBEX.CoreGadgets.CustomControl;
using System.Threading;
#endregion


namespace MiteVio.DRADEBEX.CM02900
{
	/// <summary>
	/// MN20600 結果配信
	/// </summary>
	public partial class CM02900
	{
		/// <summary>
		/// 欠場・出場切り替えボタン押下イベント
		/// </summary>
		/// <param name="sender">ボタンが表すオブジェクト</param>
		/// <param name="e">イベントの情報</param>
		private void OnClickButtonRollCall(object sender, EventArgs e)
		{
			// Any exception in this handler is only logged, so the user sees no message when a
			// database write fails.
			try
			{
				// フォーカスが記録欄に合っているときしか有効にならない
				if (this.dataGridMain.SelectedCells.Count == 0)
				{
					return;
				}

				// Only the first selected cell is used, and column 0 of its row is taken as the
				// athlete number that KYOGISYANO is matched against.
				int selectIndex = this.dataGridMain.SelectedCells[0].RowIndex;
				int intSelKyougishaNo = System.Convert.ToInt32(this.dataGridMain.Rows[selectIndex].Cells[0].Value);

				// Find returns the first matching row or null, and null is handled just below.
				CM02900DataUnit rec = this.m_List.Find(n => n.KYOGISYANO == intSelKyougishaNo);

				// 競技者データの存在チェック
				if(rec == null)
				{
					PrimaryGears.ShowError("CM02900_MSG00", "選択されている競技者は不正データです");
					return;
				}

				// 記録ありの時に欠場にはできない
				if (rec.SYUKKETU == GenericCodeMap.GroupOf("Attendance")["Presence"].Code &&
					rec.KIROKU != decimal.MinValue && rec.KIROKU != 0)
				{
					// Reached only for a present athlete whose KIROKU is neither 0 nor
					// decimal.MinValue, since both of those values count as having no record.
					PrimaryGears.ShowWarning("CM02900_MSG00", "記録が登録されています\r\n欠場にできません");
					return;
				}

				// The in-memory toggle further down runs only after Commit returns, so a failed
				// write leaves the grid unchanged.
				using (var tran = TransactionHelper.Scope)
				{
					SQL_UPD0608Parameters param = new SQL_UPD0608Parameters();
					param.TAIKAINO = m_Taikaino;
					param.KYOGINO = m_Data.KYOGINO;
					param.SUBNO = m_Data.SUBNO;
					param.ROUNDNO = m_Data.ROUNDNO;
					param.KUMINO = m_Data.KUMINO;
					param.LANE = rec.LANE;
					// The new code is the opposite of the current one: Presence becomes Absence,
					// and any other code becomes Presence. rec.SYUKKETU still holds the old value
					// until after the commit, which the Presence check below relies on.
					param.SYUKKETU = (rec.SYUKKETU == GenericCodeMap.GroupOf("Attendance")["Presence"].Code 
                                        ? GenericCodeMap.GroupOf("Attendance")["Absence"].Code 
                                        : GenericCodeMap.GroupOf("Attendance")["Presence"].Code);
					//主種目結果登録T欠場出場フラグ
					ResultRegistration.ExecuteSQL_UPD0608(param);
                    // 出場から欠場にする場合、結果を全部クリアする。
                    if (rec.SYUKKETU == GenericCodeMap.GroupOf("Attendance")["Presence"].Code)
                    {
                        // Runs only when going from present to absent, and blanks this lane's
                        // rank, record and EXTEND1 to EXTEND4 columns.
                        SQL_UPD0609Parameters paramUPD0609 = new SQL_UPD0609Parameters();
                        paramUPD0609.TAIKAINO = m_Taikaino;
                        paramUPD0609.KYOGINO = m_Data.KYOGINO;
                        paramUPD0609.SUBNO = m_Data.SUBNO;
                        paramUPD0609.ROUNDNO = m_Data.ROUNDNO;
                        paramUPD0609.KUMINO = m_Data.KUMINO;
                        paramUPD0609.LANE = rec.LANE;
                        paramUPD0609.EXTEND1 = String.Empty;
                        paramUPD0609.JYUNI = 0;
                        paramUPD0609.KIROKU = 0;
                        paramUPD0609.EXTEND2 = String.Empty;
                        paramUPD0609.EXTEND3 = String.Empty;
                        paramUPD0609.EXTEND4 = String.Empty;
                        ResultRegistration.ExecuteSQL_UPD0609(paramUPD0609);
                    }
                    // 混成２種目欠場時、競技者リスト_全種目登録Tの欠場出場区分も変更する。
                    if (m_Data.SYUMOKUKUBUN == AthleticEventMap.GetValue("Mixed").Code)
                    {
                        // For mixed events, the same new attendance code is also written to the
                        // athlete's entries for the other sub-events read by SEL1202.
                        int kyogisyaNo = rec.KYOGISYANO;

                        SQL_SEL1202Parameters paramSel1202 = new SQL_SEL1202Parameters();
                        paramSel1202.TAIKAINO = m_Taikaino;
                        paramSel1202.KYOGINO = m_Data.KYOGINO;
                        SQL_SEL1202 result = MixedTotal.ExecuteSQL_SEL1202(paramSel1202);
                        // flg turns true at the row whose SYUMOKUNO equals m_Data.SUBNO, and only
                        // the rows after it are updated. With rows 1, 2, 3, 4 and SUBNO 2, rows 3
                        // and 4 are changed, rows 1 and 2 are not, and if no row matches nothing
                        // is changed.
                        bool flg = false;
                        foreach (SQL_SEL1202Unit data in result)
                        {
                            // 自分自身の種目で要らない
                            if (!flg)
                            {
                                if (data.SYUMOKUNO == m_Data.SUBNO)
                                {
                                    flg = true;
                                }
                            }
                            else
                            {
                                SQL_UPD0408Parameters paramUPD0408 = new SQL_UPD0408Parameters();
                                paramUPD0408.TAIKAINO = m_Taikaino;
                                paramUPD0408.KYOGINO = m_Data.KYOGINO;
                                paramUPD0408.SUBNO = data.SYUMOKUNO;
                                paramUPD0408.ROUNDNO = m_Data.ROUNDNO;
                                paramUPD0408.KYOGISYANO = kyogisyaNo;
                                paramUPD0408.SYUKKETU = param.SYUKKETU;

                                RollCall.ExecuteSQL_UPD0408(paramUPD0408);
                            }
                        }
                    }
					// Commits the attendance write, the result clear and any sub-event writes
					// together.
					DataAccessClient.Commit();
				}
				// 出場・欠場の切り替え
				rec.SYUKKETU = rec.SYUKKETU == GenericCodeMap.GroupOf("Attendance")["Presence"].Code 
					? GenericCodeMap.GroupOf("Attendance")["Absence"].Code 
					: GenericCodeMap.GroupOf("Attendance")["Presence"].Code;

                // 成績順位を設定する
                SetJyuni();

				// Points are zeroed after re-ranking, and the manual-points flag is reset to 0.
				rec.TOKUTEN = 0;
                rec.IsManualInputTOKUTEN = 0; //ブランクを及くす

				DispMain();
			}
			catch (Exception e1)
			{
				// Logged only; no message is shown to the user.
				LogSender.SendTraceLog(TraceType.Error, e1);
			}
		}

		/// <summary>
		/// 記録修正ボタン押下イベント
		/// </summary>
		/// <param name="sender">ボタンが表すオブジェクト</param>
		/// <param name="e">イベントの情報</param>
		private void OnClickButtonEditKiroku(object sender, EventArgs e)
		{
			try
			{
				// フォーカスが記録欄に合っているときしか有効にならない
				if (this.dataGridMain.SelectedCells.Count == 0)
				{
					return;
				}

				// Same selection lookup as the attendance toggle: the first selected cell's row,
				// with its column 0 read as the athlete number.
				int selectIndex = this.dataGridMain.SelectedCells[0].RowIndex;
				int intSelKyougishaNo = System.Convert.ToInt32(this.dataGridMain.Rows[selectIndex].Cells[0].Value);
				CM02900DataUnit rec = this.m_List.Find(n => n.KYOGISYANO == intSelKyougishaNo);

				// 競技者データの存在チェック
				if (rec == null)
				{
					PrimaryGears.ShowError("CM02900_MSG00", "選択されている競技者は不正データです");
					return;
				}

				// 欠場時は編集ボタンがきかないように
				if (rec.SYUKKETU == GenericCodeMap.GroupOf("Attendance")["Absence"].Code)
				{
					// Absent athletes are silently ignored.
					return;
				}

				// 記録修正画面を開き、記録初期値を入力する。
				SharedData stdKiroku = PrimaryGears.GetSharedData("CM01000");

				// 記録のNull値対応
				if (rec.KIROKU != decimal.MinValue && rec.KIROKU != 0)
				{
					// A KIROKU of 0 or decimal.MinValue is treated as no record, so no starting
					// value is passed to the dialog.
					stdKiroku.Volatilly.SetValue("KIROKU", rec.KIROKU);
				}

                // Mixed events use the sub-event's recording unit instead of the event's unit.
                int kirokuKbn = m_Data.KIROKUKUBUN;
                if (AthleticEventMap.GetValue("Mixed").Code == m_Data.SYUMOKUKUBUN)
                {
                    kirokuKbn = m_Data.SUBKIROKUKUBUN;
                }
				stdKiroku.Volatilly.SetValue("KIROKUTANI", kirokuKbn );

				// 測定データを設定
				int syuteiFlg = comboBoxSokutei.SelectedIndex == 0
					? GenericCodeMap.GroupOf("MeasurementDivision").GetValue("Auto").Code
					: GenericCodeMap.GroupOf("MeasurementDivision").GetValue("Manual").Code;
				// Combo index 0 gives the Auto measurement code and any other index gives Manual.
				// The same value is later saved as KIROKUFLG in text form.
				stdKiroku.Volatilly.SetValue("SOKUTEI", syuteiFlg);

				// 記録修正画面に表示する競技者情報を設定する。
				string strNumber = rec.NUMBER1;

				// The displayed number is NUMBER1 followed by NUMBER2 as text; for example "A" and
				// 12 give "A12".
				strNumber += rec.NUMBER2.ToString();

                // リレーの場合は表示しな
				if (AthleticEventMap.GetValue("Relay").Code == m_Data.SYUMOKUKUBUN)
				{
					// Relay entries show a blank number in the dialog.
					stdKiroku.Volatilly.SetValue("NUMBER_DISPINFO", string.Empty);
				}
				else
				{
					stdKiroku.Volatilly.SetValue("NUMBER_DISPINFO", strNumber);
				}
				stdKiroku.Volatilly.SetValue("KYOGISYAMEI_DISPINFO", rec.KYOGISYAMEI);
				stdKiroku.Volatilly.SetValue("LANE_DISPINFO", rec.LANE.ToString());

				// 記録修正画面を起動
				DialogResult result = PrimaryGears.ShowDialog("CM01000");

				// Only OK changes anything; Cancel and any other result leave the data as it was.
				switch (result)
				{
					case DialogResult.OK:

						// 記録修正画面から、記録、順位を取得
						SharedData shareData = PrimaryGears.GetSharedData("CM01000");
						// The edited record is read back from the same CM01000 shared data that
						// supplied the starting values.
						decimal kiroku = Convert.ToDecimal(shareData.Volatilly["KIROKU"]);
						// 登録失敗時に画面データを戻すための退避
						decimal oldKiroku = rec.KIROKU;
						string oldKirokuFlg = rec.KIROKUFLG;
						var oldTokuten = rec.TOKUTEN;
						var oldManual = rec.IsManualInputTOKUTEN;
						string oldComment = rec.COMMENT;
						// Every row's rank is saved, keyed by the row object, because SetJyuni
						// re-ranks the whole list and not just this athlete.
						var oldJyuni = new Dictionary<CM02900DataUnit, int>();
						foreach (CM02900DataUnit item in m_List)
						{
							oldJyuni[item] = item.JYUNI;
						}
						// Steps run in this order: set the record, re-rank, write every rank, find
						// the row again, set mixed points, update the comment, write this lane's
						// result, set the event state, then commit.
						using (TransactionHelper.Scope)
						{
							try
							{

							// 記録登録処理
							rec.KIROKU = kiroku;
							rec.KIROKUFLG = syuteiFlg.ToString();

                            //成績順位を設定する
                            SetJyuni();
                            // Each lane's rank is written; when the update touches 0 rows, the
                            // rank is inserted instead.
                            for (int i = 0; i < m_List.Count; i++)
                            {
                                if (UpdateResultJyuni(m_List[i].LANE, m_List[i].JYUNI) == 0)
                                {
                                    InsertResultJyuni(m_List[i].LANE, m_List[i].JYUNI);
                                }
                            }

                            // 成績順位の再設定でListの並びが変わる為、改めて競技者データを取得する
                            rec = m_List.Find(n => n.KYOGISYANO == intSelKyougishaNo);
                            // 混成種目の場合のみ、得点を設定する。
                            if (m_Data.SYUMOKUKUBUN == AthleticEventMap.GetValue("Mixed").Code)
                            {
                                // Points are calculated only for mixed events and are read from
                                // rec.TOKUTEN when the result row is written.
                                SetKonsei(rec);
                            }

                            // Runs before UpdateResultKiroku so that the result row is written
                            // after the comment has been updated.
                            UpdateRekidaiComment(rec);

                            //大会競技者順位
                            UpdateResultKiroku(rec.LANE, rec.JYUNI, rec.KIROKU, syuteiFlg, rec.TOKUTEN, rec.IsManualInputTOKUTEN);
							
							// 競技イベント状況フラグの更新
							UpdateKyogiFlg(GenericCodeMap.GroupOf("EventState").GetValue("UnderDiscussion").Code);
							
							DataAccessClient.Commit();
							}
							catch
							{
								// Restores the saved fields, then runs SetJyuni and overwrites its
								// ranks with the saved ones, so the grid shows the ranks from
								// before the edit.
								rec.KIROKU = oldKiroku;
								rec.KIROKUFLG = oldKirokuFlg;
								rec.TOKUTEN = oldTokuten;
								rec.IsManualInputTOKUTEN = oldManual;
								rec.COMMENT = oldComment;
								SetJyuni();
								foreach (var pair in oldJyuni)
								{
									pair.Key.JYUNI = pair.Value;
								}
								DispMain();
								PrimaryGears.ShowError("CM02900_MSG00", "記録の登録に失敗しました");
								// Rethrowing leaves the scope before Commit and skips the redraw
								// and MoveNext below; the outer catch then logs the error.
								throw;
							}

                            // Runs after the commit but still inside the transaction scope.
                            ExecutePress(CM02900.PressType.BeforeRegist);
						}

						// 画面表記を更新
						DispMain();

						// 次の選手へ選択枠を移動する
						MoveNext();

						// After a successful save, the grid is redrawn and the selection moves to
						// the next athlete.
						break;
					case DialogResult.Cancel:
						break;
				}
			}
			catch (Exception e1)
			{
				LogSender.SendTraceLog(TraceType.Error, e1);
			}
		}

		/// <summary>
		/// 記録削除ボタン押下イベント
		/// </summary>
		/// <param name="sender">ボタンが表すオブジェクト</param>
		/// <param name="e">イベントの情報</param>
		private void OnClickButtonDeleteKiroku(object sender, EventArgs e)
		{
			try
			{

				// フォーカスが記録欄に合っているときしか有効にならない
				if (this.dataGridMain.SelectedCells.Count == 0)
				{
					return;
				}

				int selectIndex = this.dataGridMain.SelectedCells[0].RowIndex;
				int intSelKyougishaNo = System.Convert.ToInt32(this.dataGridMain.Rows[selectIndex].Cells[0].Value);
					
                CM02900DataUnit rec = this.m_List.Find(n => n.KYOGISYANO == intSelKyougishaNo);

				// 競技者データの存在チェック
				if (rec == null)
				{
					PrimaryGears.ShowError("CM02900_MSG00", "選択されている競技者は不正データです");
					return;
				}

				// 欠場時は編集ボタンがきかないように
				if (rec.SYUKKETU == GenericCodeMap.GroupOf("Attendance")["Absence"].Code)
				{
					return;
				}

				// 削除失敗時に画面データを戻すための退避
				decimal oldKiroku = rec.KIROKU;
				// Both the row's COMMENT and the lane's entry in m_CommentStrList are saved,
				// because both are rewritten below.
				string oldKirokuFlg = rec.KIROKUFLG;
				var oldTokuten = rec.TOKUTEN;
				var oldManual = rec.IsManualInputTOKUTEN;
				string oldComment = rec.COMMENT;
				string oldCommentOther = m_CommentStrList[rec.LANE];
				var oldJyuni = new Dictionary<CM02900DataUnit, int>();
				foreach (CM02900DataUnit item in m_List)
				{
					oldJyuni[item] = item.JYUNI;
				}
				using (TransactionHelper.Scope)
				{
					try
					{
					// Clears the record, measurement flag and points in memory before re-ranking,
					// so this athlete is ranked as having no record.
					rec.KIROKU = 0;
					rec.KIROKUFLG = string.Empty;
					rec.TOKUTEN = 0;
                    rec.IsManualInputTOKUTEN = 0; //ブランクを及くす

                    //成績順位を設定する
                    SetJyuni();
                    // As in the record save, each lane's rank is updated, and inserted when the
                    // update touches 0 rows.
                    for (int i = 0; i < m_List.Count; i++)
                    {
                        if (UpdateResultJyuni(m_List[i].LANE, m_List[i].JYUNI) == 0)
                        {
                            InsertResultJyuni(m_List[i].LANE, m_List[i].JYUNI);
                        }
                    }
                    // The row is found again and points are recalculated only when
                    // m_blnIsShougakuseiCombineKyougi is set and the event is mixed; otherwise rec
                    // stays the object found before re-ranking.
                    if (m_blnIsShougakuseiCombineKyougi)
                    {
                        rec = m_List.Find(n => n.KYOGISYANO == intSelKyougishaNo);

                        // 混成種目の場合のみ、得点を設定する。
                        if (m_Data.SYUMOKUKUBUN == AthleticEventMap.GetValue("Mixed").Code)
                        {
                            SetKonsei(rec);
                        }
                    }

                    // コメントも削除
                    //レキダイ
					string comment = rec.COMMENT;
					string commentOther = m_CommentStrList[rec.LANE];

                    // A GATTAIFLG of 2 selects the variant that also takes the athlete number;
                    // both variants change comment and commentOther through ref.
                    if (m_Data.GATTAIFLG == 2)
                    {
                        RemoveRekidaiCommentForCombine(rec.KYOGISYANO, ref comment, ref commentOther);
                    }
                    else
                    {
                        RemoveRekidaiComment(ref comment, ref commentOther);
                    }

                    rec.COMMENT = comment;
					m_CommentStrList[rec.LANE] = commentOther;

					// Only COMMENT is written for the lane; the new commentOther is kept only in
					// m_CommentStrList.
					UpdateResultComment(rec.LANE, comment);

					//大会競技者順位
					ResultRegistration.ExecuteSQL_UPD0609(new SQL_UPD0609Parameters()
					{
						TAIKAINO = m_Taikaino,
						KYOGINO = m_Data.KYOGINO,
						SUBNO = m_Data.SUBNO,
						ROUNDNO = m_Data.ROUNDNO,
						KUMINO = m_Data.KUMINO,
						LANE = rec.LANE,
                        EXTEND1 = string.Empty,
						JYUNI = 0,
						KIROKU = 0,
						EXTEND2 = string.Empty,
                        EXTEND3 = string.Empty,
                        EXTEND4 = string.Empty
					});

					// Commits the rank writes, the comment and the cleared result row together.
					DataAccessClient.Commit();
					}
					catch
					{
						// Restores the saved fields and the lane's entry in m_CommentStrList, then
						// puts back the saved ranks after SetJyuni so that they win.
						rec.KIROKU = oldKiroku;
						rec.KIROKUFLG = oldKirokuFlg;
						rec.TOKUTEN = oldTokuten;
						rec.IsManualInputTOKUTEN = oldManual;
						rec.COMMENT = oldComment;
						m_CommentStrList[rec.LANE] = oldCommentOther;
						SetJyuni();
						foreach (var pair in oldJyuni)
						{
							pair.Key.JYUNI = pair.Value;
						}
						DispMain();
						PrimaryGears.ShowError("CM02900_MSG00", "記録の削除に失敗しました");
						throw;
					}
				}
				// Redraws only after a successful commit; the failure path redraws inside its own
				// catch.
				DispMain();
			}
			catch (Exception e1)
			{
				LogSender.SendTraceLog(TraceType.Error, e1);
			}
		}

		/// <summary>
		/// 順位修正ボタン押下イベント
		/// </summary>
		/// <param name="sender">ボタンが表すオブジェクト</param>
		/// <param name="e">イベントの情報</param>
		private void OnClickButtonEditJyuni(object sender, EventArgs e)
		{
			try
			{
				// フォーカスが記録欄に合っているときしか有効にならない
				if (this.dataGridMain.SelectedCells.Count == 0)
				{
					return;
				}

				// Same selection lookup: the first selected cell's row, with its column 0 read as
				// the athlete number.
				int selectIndex = this.dataGridMain.SelectedCells[0].RowIndex;
				int intSelKyougishaNo = System.Convert.ToInt32(this.dataGridMain.Rows[selectIndex].Cells[0].Value);

				CM02900DataUnit rec = this.m_List.Find(n => n.KYOGISYANO == intSelKyougishaNo);

				// 競技者データの存在チェック
				if (rec == null)
				{
					PrimaryGears.ShowError("CM02900_MSG00", "選択されている競技者は不正データです");
					return;
				}

				// 欠場時は編集ボタンがきかないように
				if (rec.SYUKKETU == GenericCodeMap.GroupOf("Attendance")["Absence"].Code)
				{
					return;
				}

				// オープン参加者の場合は順位編集をさせない
				if (rec.OPENFLG == 1)
				{
					// Open participants (OPENFLG 1) cannot have their rank edited.
					PrimaryGears.ShowWarning("CM02900_MSG00", "オープン参加者のため順位編集は行えません");
					return;
				}
				
				// 順位修正を開くための情報を整える
				SharedData stdJyuni = PrimaryGears.GetSharedData("CM02500");
				
				// 順位設定
				if (rec.JYUNI != int.MinValue && rec.JYUNI != 0)
				{
					// A rank of 0 or int.MinValue counts as not set, so no starting value is
					// passed to the dialog.
					stdJyuni.Volatilly.SetValue("JYUNI", rec.JYUNI);
				}

				// 順位修正を開く
				DialogResult result = PrimaryGears.ShowDialog("CM02500");
				switch (result)
				{
					case DialogResult.OK:
						// 順位を取得
						SharedData shareData = PrimaryGears.GetSharedData("CM02500");
						int jyuni = Convert.ToInt32(shareData.Volatilly["JYUNI"]);

						// Only this lane's rank is written, and the other rows are not re-ranked.
						// rec.JYUNI changes only after the commit succeeds.
						using (TransactionHelper.Scope)
						{
							// 直接変更した順位をDBに登録
							// （Updateが使えなかったときはinsertにしとく）
							if (UpdateResultJyuni(rec.LANE, jyuni) == 0)
							{
								// Inserts the rank when the update touches 0 rows.
								InsertResultJyuni(rec.LANE, jyuni);
							}

							// 競技イベント状況フラグの更新
							UpdateKyogiFlg(GenericCodeMap.GroupOf("EventState").GetValue("UnderDiscussion").Code);

							DataAccessClient.Commit();
						}

						// 変更した順位で登録
						rec.JYUNI = jyuni;

						// 画面表記を更新
						DispMain();

						break;
					case DialogResult.Cancel:
						break;
					default:
						break;
				}
			}
			catch (Exception e1)
			{
				LogSender.SendTraceLog(TraceType.Error, e1);
			}
		}

		/// <summary>
		/// 得点修正ボタン押下イベント
		/// </summary>
		/// <param name="sender">ボタンが表すオブジェクト</param>
		/// <param name="e">イベントの情報</param>
		private void OnClickButtonEditPoint(object sender, EventArgs e)
		{
			try
			{
				// フォーカスが記録欄に合っているときしか有効にならない
				if (this.dataGridMain.SelectedCells.Count == 0)
				{
					return;
				}

				// Same selection lookup: the first selected cell's row, with its column 0 read as
				// the athlete number.
				int selectIndex = this.dataGridMain.SelectedCells[0].RowIndex;
				int intSelKyougishaNo = System.Convert.ToInt32(this.dataGridMain.Rows[selectIndex].Cells[0].Value);

				CM02900DataUnit rec = this.m_List.Find(n => n.KYOGISYANO == intSelKyougishaNo);

				// 競技者データの存在チェック
				if (rec == null)
				{
					PrimaryGears.ShowError("CM02900_MSG00", "選択されている競技者は不正データです");
					return;
				}

				// 欠場時は編集ボタンがきかないように
				if (rec.SYUKKETU == GenericCodeMap.GroupOf("Attendance")["Absence"].Code)
				{
					return;
				}

				// 得点修正を開くための情報を整える
				SharedData stdKiroku = PrimaryGears.GetSharedData("CM01000");
				// Reuses the CM01000 record dialog with the Score unit, passing the current points
				// as the starting value.
				stdKiroku.Volatilly.SetValue("KIROKUTANI", GenericCodeMap.GroupOf("RecordingUnits")["Score"].Code);
				stdKiroku.Volatilly.SetValue("KIROKU", rec.TOKUTEN);

				string sNUMBER_DISPINFO = rec.NUMBER1;
				sNUMBER_DISPINFO += rec.NUMBER2.ToString();

				// 記録修正画面に表示する競技者情報を設定する
				stdKiroku.Volatilly.SetValue("NUMBER_DISPINFO", sNUMBER_DISPINFO);
				stdKiroku.Volatilly.SetValue("KYOGISYAMEI_DISPINFO", rec.KYOGISYAMEI);
				stdKiroku.Volatilly.SetValue("LANE_DISPINFO", rec.LANE.ToString());

				// 得点修正を開く
				DialogResult result = PrimaryGears.ShowDialog("CM01000");
				switch (result)
				{
					case DialogResult.OK:
						// 記録修正画面から、得点を取得
						SharedData shareData = PrimaryGears.GetSharedData("CM01000");
						// The new points come back in the dialog's KIROKU field.
						int newTokuten = Convert.ToInt32(shareData.Volatilly["KIROKU"]);

						string strTOKUTEN = string.Empty;
						string strEXTEND4 = string.Empty;

						// Points text and EXTEND4 "1" are set only when the athlete has a record
						// above 0 or the new points are above 0. With no record and 0 points, both
						// stay blank and the manual flag becomes 0.
						if (rec.KIROKU > 0 || newTokuten > 0)
						{
							strTOKUTEN = newTokuten.ToString();
							strEXTEND4 = "1";
						}

						using (TransactionHelper.Scope)
						{
							// 変更した得点に更新
							if (ResultRegistration.ExecuteSQL_UPD0603(new SQL_UPD0603Parameters()
								{
									TAIKAINO = m_Taikaino,
									KYOGINO = m_Data.KYOGINO,
									SUBNO = m_Data.SUBNO,
									ROUNDNO = m_Data.ROUNDNO,
									KUMINO = m_Data.KUMINO,
									LANE = rec.LANE,
									EXTEND3 = strTOKUTEN,
									EXTEND4 = strEXTEND4

								}) == 0)
							{
								// Inserts the points when the update touches 0 rows.
								InsertResultTokuten(rec.LANE, rec.KIROKU, newTokuten);
							}

							// 競技イベント状況フラグの更新
							UpdateKyogiFlg(GenericCodeMap.GroupOf("EventState").GetValue("UnderDiscussion").Code);

							DataAccessClient.Commit();
						}

						// 変更した得点で登録
						rec.TOKUTEN = newTokuten;

                        // The manual-points flag follows whether EXTEND4 was filled above.
                        if (string.IsNullOrEmpty(strEXTEND4))
                        {
                            rec.IsManualInputTOKUTEN = 0;
                        }
                        else
                        {
                            rec.IsManualInputTOKUTEN = 1;
                        }

                        // 画面表記を更新
						DispMain();

						break;
					case DialogResult.Cancel:
						break;
					default:
						break;
				}
			}
			catch (Exception e1)
			{
				LogSender.SendTraceLog(TraceType.Error, e1);
			}
		}

		/// <summary>
		/// ナンバー入力から記録修正を起動する
		/// </summary>
		/// <param name="sender">ボタンが表すオブジェクト</param>
		/// <param name="e">イベントの情報</param>
		private void OnClickButtonInputKiroku(object sender, EventArgs e)
		{
			try
			{
				// An empty number box does nothing.
				if (inputNumber.Text.Equals(string.Empty) || inputNumber.Text.Length == 0)
				{
					return;
				}

				int rowsNo = -1;

				// Compares the trimmed text of column 2 in each row with the trimmed input, and
				// the first matching row wins.
				foreach (DataGridViewRow row in this.dataGridMain.Rows)
				{
					if (System.Convert.ToString(row.Cells[2].Value.ToString().Trim()).Equals(inputNumber.Text.Trim()))
					{
						rowsNo = row.Index;
						break;
					}
				}

				// No matching row gives a warning, and the record dialog is not opened.
				if (rowsNo == -1)
				{
					PrimaryGears.ShowWarning("CM02900_MSG00", "ナンバーが不正です");
					return;
				}

				// Making column 5 of the matched row the current cell is what the record edit handler
				// then reads as the selected row (under Mono, Selected = true left the old cell first).
				dataGridMain.CurrentCell = dataGridMain.Rows[rowsNo].Cells[5];

				// Runs the record edit handler directly, so all of its checks, its dialog and its
				// save apply here.
				OnClickButtonEditKiroku(this.buttonEditKiroku, new System.EventArgs());

				// After that handler returns, focus goes back to the number box with its text
				// selected, ready for the next number.
				this.inputNumber.Focus();
				this.inputNumber.SelectAll();
			}
			catch (Exception e1)
			{
				LogSender.SendTraceLog(TraceType.Error, e1);
			}
		}

		/// <summary>
		/// Has two independent try blocks: the wind fetch and save, then the reaction-time request,
		/// which still runs when the first block fails.
		/// </summary>
		private void OnClickButtonWind(object sender, EventArgs e)
		{
			#region レーザー計測一時記録T参照
			try
			{
				//レーザー計測一時記録T参照
				SQL_SEL060bParameters param = new SQL_SEL060bParameters();
				param.TAIKAINO = m_Taikaino;
				param.KYOGINO = m_Data.KYOGINO;
				param.SUBNO = m_Data.SUBNO;
				param.ROUNDNO = m_Data.ROUNDNO;
				param.KUMINO = m_Data.KUMINO;

				// Only the first returned item is used; with no items, nothing is changed and the
				// grid is not redrawn.
				SQL_SEL060b data060b = ResultRegistration.ExecuteSQL_SEL060b(param);

				//取得した風力を入力枠に表示する。ただし、取得データが存在しない場合は何もしない。
				if (data060b.Items.Length > 0)
				{
					// The wind value is shown in inputWind, and then SetFuryoku runs inside the
					// transaction.
					inputWind.Text = data060b.Items[0].FURYOKU;

					using (TransactionHelper.Scope)
					{
						//風力登録
						SetFuryoku();

                        // The comment is recomputed for every row after the wind is set.
                        foreach (CM02900DataUnit rec in m_List)
                        {
                            UpdateRekidaiComment(rec);
						}

						// UI更新前にコミット
						UpdateKyogiFlg(GenericCodeMap.GroupOf("EventState").GetValue("UnderDiscussion").Code);

						DataAccessClient.Commit();
					}
					DispMain();
				}
			}
			catch (Exception exception)
			{
				LogSender.SendTraceLog(TraceType.Error, exception);
			}
			#endregion レーザー計測一時記録T参照

			#region リアクションタイム作成要求
			try
			{
				// Sent only when reaction time is in use and still marked as online.
				if (UseReactiontime && IsReactiontimeOnline)
				{
					//リアクションタイム作成要求
					string request = Convert.ToString(m_Taikaino)
								   + "," + Convert.ToString(m_Data.KYOGINO)
								   + "," + Convert.ToString(m_Data.SUBNO)
								   + "," + Convert.ToString(m_Data.ROUNDNO)
								   + "," + Convert.ToString(m_Data.KUMINO);

					//SIS-CLIサーバへ送信
					System.Net.Sockets.TcpClient client = new System.Net.Sockets.TcpClient();
					// BeginConnect starts the connection without waiting; the loop below then
					// checks Connected every 100 ms.
					client.BeginConnect(this.SIS_CLIIP, this.SIS_CLIPORT, null, null);

					// i starts at 0 and the exception is thrown when i reaches 11, which is after
					// 11 sleeps, or about 1.1 seconds of waiting.
					int i = 0;
					while (true)
					{
						if (client.Connected)
						{
							client.SendTimeout = 2000;
							using (System.Net.Sockets.NetworkStream stream = client.GetStream())
							{
								// The request is comma-separated, for example "5,101,1,2,3",
								// encoded as Shift_JIS and written once before the stream is
								// disposed.
								byte[] bytes = System.Text.Encoding.GetEncoding("shift_jis").GetBytes(request);
								stream.Write(bytes, 0, bytes.Length);
							}
							break;
						}
						if (i > 10)
						{
							// Lands in the catch below like any other send error.
							throw new System.Net.Sockets.SocketException();
						}
						Thread.Sleep(100);
						i++;
					}
				}
			}
			catch (Exception ex)
			{
				LogSender.SendTraceLog(TraceType.Error, ex);
				System.Windows.Forms.MessageBox.Show("リアクションタイム要求データの送信に失敗しました。");
				// Later clicks skip the reaction-time request while this flag stays false.
				IsReactiontimeOnline = false;
			}
			#endregion リアクションタイム作成要求
		}

    }
}
