/*
 * Adds one new master record for whichever master tab is selected when the new button is used.
 * Each tab case clears or presets the shared data area of its entry dialog, shows the dialog, and
 * on OK reads the entered values back from that shared data. It then derives the next record
 * number and print order by adding one to a value returned by a select query, and runs one or more
 * insert queries. All of this runs inside a transaction scope and is committed once after the
 * switch. Cancel returns early, skipping both the commit and the grid refresh, and any exception
 * is only logged.
 */
using System;
using System.Data;
using System.Collections.Generic;
using System.Windows.Forms;
using MiteVio.DRADEBEX.CoreGadgets;
using MiteVio.DRADEBEX.CoreGadgets.PageBuilder;
using MiteVio.DRADEBEX.CoreGadgets.DataAccess;
using MiteVio.DRADEBEX.CoreGadgets.Utilities;
using MiteVio.DRADEBEX.CoreGadgets.CodeMap;
using MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators;

namespace MiteVio.DRADEBEX.MN00200
{
	public partial class MN00200 : UserControl, IPage, IHostFunctionClient
	{
		private void ClickNewButton()
		{
			try
			{
				// Stays -1 when the selected tab index matches none of the cases; then nothing is
				// inserted, the commit still runs and UpdateScreenGrid receives -1.
				int prevRowCount = -1;

				// Every query and insert of the chosen case runs while this scope is open; a
				// Cancel return or an exception leaves the scope without reaching the Commit call
				// below.
				using (TransactionScopeHolder scope = TransactionHelper.Scope)
				{
					switch (masterTab.SelectedIndex)
					{
						case CS_TABINDEX_ITEM:
							SQL_INSf101Parameters parameter = new SQL_INSf101Parameters();

							// Captured before the dialog opens so that UpdateScreenGrid later
							// receives the row count from before the new row was inserted.
							prevRowCount = itemDataGridView.Rows.Count;

							// 新規：前の修正で渡した値（CM00300 の MODE = 1 など）を残さずに開きます
							PrimaryGears.GetSharedData("CM00300").Volatilly.Clear();
							// Only OK and Cancel are handled; any other dialog result falls
							// through to the break below and still reaches the commit and the grid
							// refresh.
							switch (PrimaryGears.ShowDialog("CM00300"))
							{
								case DialogResult.OK:
									SharedData data = PrimaryGears.GetSharedData("CM00300");
									// The next print order is the PRINTNO of the first row
									// returned by the select, plus one; for example, a returned 12
									// gives 13.
									int printNo = MasterMaintenance.ExecuteSQL_SEL0110().Items[0].PRINTNO + 1;
									int itemCode;

									// Derived the same way from SYUMOKUNO; itemCode becomes the
									// key written by every insert below, including the
									// English-name and link rows.
									itemCode = MasterMaintenance.ExecuteSQL_SEL0105().Items[0].SYUMOKUNO + 1;

									{
										// Convert.ToString and Convert.ToInt32 turn a null value
										// into an empty string and 0, so null entries in the
										// dialog's shared data do not throw here.
										string itemName = Convert.ToString(data.Volatilly["SYUMOKUNAME"]);
										string itemKana = Convert.ToString(data.Volatilly["SYUMOKUKANA"]);
										string itemNameEng = Convert.ToString(data.Volatilly["SYUMOKUENG"]);
										string itemNameEngRyaku = Convert.ToString(data.Volatilly["SYUMOKUENGRYAKU"]);
										int score = Convert.ToInt32(data.Volatilly["KIROKUKUBUN"]);
										// eventKind is compared below against AthleticEventMap
										// codes to choose which extra rows are written for the
										// event.
										int eventKind = Convert.ToInt32(data.Volatilly["SYUMOKUKUBUN"]);
										int seedLane = Convert.ToInt32(data.Volatilly["SEEDLANEKUKUBUN"]);
										// Unlike the Convert calls around it, ToString is called
										// directly here, so a null BIKOU value throws and ends in
										// the catch below.
										string memo = data.Volatilly["BIKOU"].ToString();

										int flgOfCombined = Convert.ToInt32(data.Volatilly["KONSEIFLG"]);
										int numberOfCombinationEvent = Convert.ToInt32(data.Volatilly["HIMODUKI_COUNT"]);
										// The as cast yields null when the entry is not a
										// List<object[]>, and both link loops below check for
										// that; in each element, item[0] goes to KONSEINO or LAPNO
										// and item[1] goes to ID.
										List<object[]> strungUpList = data.Volatilly["HIMODUKILIST"] as List<object[]>;
										
										{
											parameter = new SQL_INSf101Parameters();
											parameter.PRINTNO = printNo;
											parameter.SYUMOKUNO = itemCode;
											parameter.SYUMOKUMEI = itemName;
											parameter.SYUMOKUKANA = itemKana;
											parameter.KIROKUKUBUN = score;
											parameter.SYUMOKUKUBUN = eventKind;
											parameter.KONSEIFLG = flgOfCombined;
											parameter.KONSEISYUMOKUSUU = numberOfCombinationEvent;
											parameter.BIKOU = memo;

											// The main event row is written first, and the
											// English-name and link rows follow with the same
											// itemCode.
											MasterMaintenance.ExecuteSQL_INSf101(parameter);
										}

										// Track, relay and lap-separate events always get an
										// English-name row carrying the seed lane setting in
										// EXTEND1, even when the English name is empty. Other
										// kinds get one only when an English name was entered,
										// with EXTEND1 set to 0. TrackLapSeparate is also in the
										// lap list below, so such an event gets both an
										// English-name row and lap rows.
										if (eventKind == AthleticEventMap.GetValue("TrackInWindy").Code ||
											eventKind == AthleticEventMap.GetValue("TrackInWindless").Code ||
											eventKind == AthleticEventMap.GetValue("Relay").Code ||
											eventKind == AthleticEventMap.GetValue("TrackLapSeparate").Code)
										{
											SQL_INS0108Parameters parameter2 = new SQL_INS0108Parameters();

											parameter2 = new SQL_INS0108Parameters();
											parameter2.SYUMOKUNO = itemCode;
											parameter2.SYUMOKUMEI_E = itemNameEng;
											parameter2.SYUMOKUMEI_RYAKU_E = itemNameEngRyaku;
											parameter2.EXTEND1 = seedLane;
											parameter2.EXTEND2 = 0;
											parameter2.EXTEND3 = 0;
											parameter2.EXTEND4 = 0;
											parameter2.EXTEND5 = 0;
											parameter2.EXTEND6 = 0;
											parameter2.EXTEND7 = string.Empty;
											parameter2.EXTEND8 = string.Empty;
											parameter2.EXTEND9 = string.Empty;
											MasterMaintenance.ExecuteSQL_INS0108(parameter2);
											}
										else if (!string.IsNullOrEmpty(itemNameEng))
										{
											SQL_INS0108Parameters parameter2 = new SQL_INS0108Parameters();

											parameter2 = new SQL_INS0108Parameters();
											parameter2.SYUMOKUNO = itemCode;
											parameter2.SYUMOKUMEI_E = itemNameEng;
											parameter2.SYUMOKUMEI_RYAKU_E = itemNameEngRyaku;
											parameter2.EXTEND1 = 0;
											parameter2.EXTEND2 = 0;
											parameter2.EXTEND3 = 0;
											parameter2.EXTEND4 = 0;
											parameter2.EXTEND5 = 0;
											parameter2.EXTEND6 = 0;
											parameter2.EXTEND7 = string.Empty;
											parameter2.EXTEND8 = string.Empty;
											parameter2.EXTEND9 = string.Empty;
											MasterMaintenance.ExecuteSQL_INS0108(parameter2);
										}

										// Mixed events with a link list insert one KONSEINO/ID row
										// per list entry. A Mixed event with a null list falls
										// into the else-if, which does not include Mixed, so no
										// link rows are written for it.
										if (eventKind == AthleticEventMap.GetValue("Mixed").Code && strungUpList != null)
										{
											foreach (object[] item in strungUpList)
											{
												SQL_INS0102Parameters parameter1;

												parameter1 = new SQL_INS0102Parameters();
												parameter1.KONSEINO = Convert.ToInt32(item[0]);
												// parameter.SYUMOKUNO holds itemCode, set on the
												// event-row parameters above.
												parameter1.SYUMOKUNO = parameter.SYUMOKUNO;
												parameter1.ID = Convert.ToInt32(item[1]);

												MasterMaintenance.ExecuteSQL_INS0102(parameter1);
											}
										}
										else
										if (eventKind == AthleticEventMap.GetValue("TrackWithLap").Code ||
											eventKind == AthleticEventMap.GetValue("TrackLapSeparate").Code ||
											eventKind == AthleticEventMap.GetValue("RoadRace").Code ||
											eventKind == AthleticEventMap.GetValue("WalkingRace").Code ||
											eventKind == AthleticEventMap.GetValue("LongRelayRace").Code)
										{
											if (strungUpList != null)
												foreach (object[] item in strungUpList)
												{
													SQL_INS0103Parameters parameter1;

													parameter1 = new SQL_INS0103Parameters();
													parameter1.LAPNO = Convert.ToInt32(item[0]);
													parameter1.SYUMOKUNO = parameter.SYUMOKUNO;
													parameter1.ID = Convert.ToInt32(item[1]);

													MasterMaintenance.ExecuteSQL_INS0103(parameter1);

												}
										}
									}

									break;

								case DialogResult.Cancel:
									return;
							}

							break;

						case CS_TABINDEX_CLASSIFICATION:
							SQL_INS0104Parameters parameter4 = new SQL_INS0104Parameters();

							prevRowCount = classificationDataGridView.Rows.Count;

							// Same reset of the dialog's shared data as for the event dialog,
							// applied here to the classification dialog.
							PrimaryGears.GetSharedData("CM00500").Volatilly.Clear();
							switch (PrimaryGears.ShowDialog("CM00500"))
							{
								case DialogResult.OK:
									SharedData data4 = PrimaryGears.GetSharedData("CM00500");
									// Print order and classification number come from two separate
									// queries, each taking the first row's value plus one.
									int printNo4 = MasterMaintenance.ExecuteSQL_SEL0108().Items[0].PRINTNO + 1;
									int classifyCode;

									classifyCode = MasterMaintenance.ExecuteSQL_SEL0107().Items[0].SYUBETUNO + 1;

									{
										string classifyName = Convert.ToString(data4.Volatilly["SYUBETUNAME"]);
										string classifyKana = Convert.ToString(data4.Volatilly["SYUBETUKANA"]);

										{
											parameter4 = new SQL_INS0104Parameters();
											parameter4.PRINTNO = printNo4;
											parameter4.SYUBETUNO = classifyCode;
											parameter4.SYUBETUMEI = classifyName;
											parameter4.SYUBETUKANA = classifyKana;

											MasterMaintenance.ExecuteSQL_INS0104(parameter4);
										}
									}

									break;

								case DialogResult.Cancel:
									return;

							}

							break;

						case CS_TABINDEX_COMMENT:
							SQL_INS0107Parameters parameter7 = new SQL_INS0107Parameters();

							prevRowCount = commentDataGridView.Rows.Count;

							PrimaryGears.GetSharedData("CM00600").Volatilly.Clear();
							switch (PrimaryGears.ShowDialog("CM00600"))
							{
								case DialogResult.OK:
									SharedData data7 = PrimaryGears.GetSharedData("CM00600");
									int printNo7;
									int comment;

									// COMMENTNO and PRINTNO are numbered independently; for
									// example, returned values 5 and 9 give comment number 6 with
									// print order 10.
									printNo7 = MasterMaintenance.ExecuteSQL_SEL0119().Items[0].PRINTNO + 1;
									comment = MasterMaintenance.ExecuteSQL_SEL0118().Items[0].COMMENTNO + 1;

									{
										// GROUPNO is kept as a string and stored in BUNRUI, while
										// UTIWAKEFLG is converted to an int for UTIWAKE.
										string group = Convert.ToString(data7.Volatilly["GROUPNO"]);
										int aggregate = Convert.ToInt32(data7.Volatilly["UTIWAKEFLG"]);
										string ryaku = Convert.ToString(data7.Volatilly["RYAKU"]);
										string imi = Convert.ToString(data7.Volatilly["IMI"]);

										{
											parameter7 = new SQL_INS0107Parameters();
											parameter7.PRINTNO = printNo7;
											parameter7.COMMENTNO = comment;
											parameter7.BUNRUI = group;
											parameter7.UTIWAKE = aggregate;
											parameter7.COMMENTRYAKU = ryaku;
											parameter7.COMMENTMEI = imi;

											MasterMaintenance.ExecuteSQL_INS0107(parameter7);
										}
									}

									break;

								case DialogResult.Cancel:
									return;

							}

							break;

						case CS_TABINDEX_POSITIONGROUND:
							SQL_INS0105Parameters parameter5 = new SQL_INS0105Parameters();

							prevRowCount = positionGroundDataGridView.Rows.Count;

							PrimaryGears.GetSharedData("CM00700").Volatilly.Clear();
							switch (PrimaryGears.ShowDialog("CM00700"))
							{
								case DialogResult.OK:
									SharedData data5 = PrimaryGears.GetSharedData("CM00700");
									int printNo5;
									int positonGroundNo;

									printNo5 = MasterMaintenance.ExecuteSQL_SEL010b().Items[0].PRINTNO + 1;
									positonGroundNo = MasterMaintenance.ExecuteSQL_SEL010a().Items[0].SYOZOKUTINO + 1;

									{
										string positonGroundName = Convert.ToString(data5.Volatilly["SYOZOKUTINAME"]);
										string positonGroundKana = Convert.ToString(data5.Volatilly["SYOZOKUTIKANA"]);

										{
											parameter5 = new SQL_INS0105Parameters();
											parameter5.PRINTNO = printNo5;
											parameter5.SYOZOKUTINO = positonGroundNo;
											parameter5.SYOZOKUTIMEI = positonGroundName;
											parameter5.SYOZOKUTIKANA = positonGroundKana;

											MasterMaintenance.ExecuteSQL_INS0105(parameter5);
										}

										// An empty or null English name means no English-name row
										// is written; when one is written, it uses the same
										// positonGroundNo as the main row inserted just above.
										string positonGroundNameEn = Convert.ToString(data5.Volatilly["SYOZOKUTIENG"]);
										if (!string.IsNullOrEmpty(positonGroundNameEn))
										{
											SQL_INS0109Parameters parameter6;

											parameter6 = new SQL_INS0109Parameters();
											parameter6.SYOZOKUTINO = positonGroundNo;
											parameter6.SYOZOKUTIMEI_E = positonGroundNameEn;
											parameter6.EXTEND1 = 0;
											parameter6.EXTEND2 = 0;
											parameter6.EXTEND3 = 0;
											parameter6.EXTEND4 = 0;
											parameter6.EXTEND5 = 0;
											parameter6.EXTEND6 = 0;
											parameter6.EXTEND7 = string.Empty;
											parameter6.EXTEND8 = string.Empty;
											parameter6.EXTEND9 = string.Empty;

											MasterMaintenance.ExecuteSQL_INS0109(parameter6);
										}
									}

									break;

								case DialogResult.Cancel:
									return;
							}

							break;

						case CS_TABINDEX_LAP:
							{
								SQL_INS0106Parameters parameter8 = new SQL_INS0106Parameters();
								// The kind code is passed both to the print-order query and to the
								// insert, so Lap, Gateway and Section rows go through the same
								// insert and differ in KUBUNFLG and in which dialog keys are read.
								int actCode = GenericCodeMap.GroupOf("LapKinds")["Lap"].Code;

								prevRowCount = lapDataGridView.Rows.Count;

								PrimaryGears.GetSharedData("CM04600").Volatilly.Clear();
								switch (PrimaryGears.ShowDialog("CM04600"))
								{
									case DialogResult.OK:
										{
											SharedData data = PrimaryGears.GetSharedData("CM04600");
											int printNo;
											int positonGroundNo;
											string positonGroundName;
											string positonGroundKana;
											string memo;

											{
												SQL_SEL010dParameters parameter9 = new SQL_SEL010dParameters();

												parameter9.KUBUNFLG = actCode;

												// Only the print-order query is given the kind code;
												// the LAPNO query takes no parameters, so all three
												// kinds take their number from the same SEL010c
												// result plus one.
												printNo = MasterMaintenance.ExecuteSQL_SEL010d(parameter9).Items[0].PRINTNO + 1;
												positonGroundNo = MasterMaintenance.ExecuteSQL_SEL010c().Items[0].LAPNO + 1;
											}

											// The dialog keys differ per kind (LAPNAME here,
											// KUKANNAME for gateways, KANMONNAME for sections) but
											// end up in the same LAPMEI and LAPKANA fields.
											positonGroundName = Convert.ToString(data.Volatilly["LAPNAME"]);
											positonGroundKana = Convert.ToString(data.Volatilly["LAPKANA"]);
											memo = Convert.ToString(data.Volatilly["BIKO"]);

											{
												parameter8 = new SQL_INS0106Parameters();
												parameter8.PRINTNO = printNo;
												parameter8.LAPNO = positonGroundNo;
												parameter8.KUBUNFLG = actCode;
												parameter8.LAPMEI = positonGroundName;
												parameter8.LAPKANA = positonGroundKana;
												parameter8.BIKOU = memo;

												MasterMaintenance.ExecuteSQL_INS0106(parameter8);
											}
										}

										break;

									case DialogResult.Cancel:
										return;
								}
							}

							break;

						case CS_TABINDEX_GATEWAY:
							{
								SQL_INS0106Parameters parameter8 = new SQL_INS0106Parameters();
								// Same flow as the Lap case, with the Gateway kind code and the
								// CM04700 dialog.
								int actCode = GenericCodeMap.GroupOf("LapKinds")["Gateway"].Code;

								prevRowCount = gatewayDataGridView.Rows.Count;

								PrimaryGears.GetSharedData("CM04700").Volatilly.Clear();
								switch (PrimaryGears.ShowDialog("CM04700"))
								{
									case DialogResult.OK:
										{
											SharedData data = PrimaryGears.GetSharedData("CM04700");
											int printNo;
											int positonGroundNo;
											string positonGroundName;
											string positonGroundKana;
											string memo;

											{
												SQL_SEL010dParameters parameter9 = new SQL_SEL010dParameters();

												parameter9.KUBUNFLG = actCode;

												printNo = MasterMaintenance.ExecuteSQL_SEL010d(parameter9).Items[0].PRINTNO + 1;
												positonGroundNo = MasterMaintenance.ExecuteSQL_SEL010c().Items[0].LAPNO + 1;
											}

											positonGroundName = Convert.ToString(data.Volatilly["KUKANNAME"]);
											positonGroundKana = Convert.ToString(data.Volatilly["KUKANKANA"]);
											memo = Convert.ToString(data.Volatilly["BIKO"]);

											{
												parameter8 = new SQL_INS0106Parameters();
												parameter8.PRINTNO = printNo;
												parameter8.LAPNO = positonGroundNo;
												parameter8.KUBUNFLG = actCode;
												parameter8.LAPMEI = positonGroundName;
												parameter8.LAPKANA = positonGroundKana;
												parameter8.BIKOU = memo;

												MasterMaintenance.ExecuteSQL_INS0106(parameter8);
											}
										}

										break;

									case DialogResult.Cancel:
										return;
								}
							}

							break;

						case CS_TABINDEX_SECTION:
							{
								SQL_INS0106Parameters parameter8 = new SQL_INS0106Parameters();
								// Same flow as the Lap case, with the Section kind code and the
								// CM04800 dialog.
								int actCode = GenericCodeMap.GroupOf("LapKinds")["Section"].Code;

								prevRowCount = sectionDataGridView.Rows.Count;

								PrimaryGears.GetSharedData("CM04800").Volatilly.Clear();
								switch (PrimaryGears.ShowDialog("CM04800"))
								{
									case DialogResult.OK:
										{
											SharedData data = PrimaryGears.GetSharedData("CM04800");
											int printNo;
											int positonGroundNo;
											string positonGroundName;
											string positonGroundKana;
											string memo;

											{
												SQL_SEL010dParameters parameter9 = new SQL_SEL010dParameters();

												parameter9.KUBUNFLG = actCode;

												printNo = MasterMaintenance.ExecuteSQL_SEL010d(parameter9).Items[0].PRINTNO + 1;
												positonGroundNo = MasterMaintenance.ExecuteSQL_SEL010c().Items[0].LAPNO + 1;
											}

											positonGroundName = Convert.ToString(data.Volatilly["KANMONNAME"]);
											positonGroundKana = Convert.ToString(data.Volatilly["KANMONKANA"]);
											memo = Convert.ToString(data.Volatilly["BIKO"]);

											{
												parameter8 = new SQL_INS0106Parameters();
												parameter8.PRINTNO = printNo;
												parameter8.LAPNO = positonGroundNo;
												parameter8.KUBUNFLG = actCode;
												parameter8.LAPMEI = positonGroundName;
												parameter8.LAPKANA = positonGroundKana;
												parameter8.BIKOU = memo;

												MasterMaintenance.ExecuteSQL_INS0106(parameter8);
											}
										}

										break;

									case DialogResult.Cancel:
										return;
								}
							}

							break;

						case CS_TABINDEX_SYOGAIKUBUN:
							prevRowCount = syogaiKbDataGridView.Rows.Count;
							
							// The block gives data, kubunNO and printNo their own scope, because
							// all sections of a C# switch share one declaration space and later
							// cases reuse these names.
							if (true)
							{

								// Unlike most cases, both numbers are taken before the dialog
								// opens, and kubunNO is handed to the dialog through the shared
								// data; the insert uses these same pre-dialog values.
								int kubunNO = MasterMaintenance.ExecuteSQL_SEL0121().Items[0].KUBUNNO + 1;		// 障害区分NO
								int printNo = MasterMaintenance.ExecuteSQL_SEL0122().Items[0].PRINTNO + 1;		// 印刷順

								// データエリア用意
								SharedData data = PrimaryGears.GetSharedData("CM08100");
								// The keys are set instead of cleared, so the dialog opens with
								// the new number and empty name and note fields.
								data.Volatilly.SetValue("KUBUNNO", kubunNO);
								data.Volatilly.SetValue("KUBUNMEI", string.Empty);
								data.Volatilly.SetValue("BIKO", string.Empty);

								switch (PrimaryGears.ShowDialog("CM08100"))
								{
									case DialogResult.OK:
										SQL_INS010aParameters parameter10 = new SQL_INS010aParameters();
										parameter10.KUBUNNO = kubunNO;
										parameter10.PRINTNO = printNo;
										// ToString is called on the returned values directly, so a
										// null KUBUNMEI or BIKO left by the dialog throws and ends
										// in the catch.
										parameter10.KUBUNMEI = data.Volatilly.GetValue("KUBUNMEI").ToString();
										parameter10.BIKO = data.Volatilly.GetValue("BIKO").ToString();
										MasterMaintenance.ExecuteSQL_INS010a(parameter10);
										break;
									case DialogResult.Cancel:
										return;
								}
							}
							break;
						case CS_TABINDEX_SYOGAINENREIKUBUN:
							prevRowCount = syogaiNenreiKbDataGridView.Rows.Count;

							if (true)
							{
								// データエリア用意
								SharedData data = PrimaryGears.GetSharedData("CM08200");
								data.Volatilly.SetValue("KUBUNMEI", string.Empty);
								data.Volatilly.SetValue("BIKO", string.Empty);
								switch (PrimaryGears.ShowDialog("CM08200"))
								{
									case DialogResult.OK:
										// Here the numbers are queried only after OK, so nothing
										// is read from the database when the dialog is cancelled.
										int kubunNO = MasterMaintenance.ExecuteSQL_SEL0123().Items[0].KUBUNNO + 1;		// 障害区分NO
										int printNo = MasterMaintenance.ExecuteSQL_SEL0124().Items[0].PRINTNO + 1;		// 印刷順

										SQL_INS010bParameters parameter11 = new SQL_INS010bParameters();
										parameter11.KUBUNNO = kubunNO;
										parameter11.PRINTNO = printNo;
										parameter11.KUBUNMEI = data.Volatilly.GetValue("KUBUNMEI").ToString();
										parameter11.BIKO = data.Volatilly.GetValue("BIKO").ToString();
										MasterMaintenance.ExecuteSQL_INS010b(parameter11);
										break;
									case DialogResult.Cancel:
										return;
								}
							}
							break;
						case CS_TABINDEX_ADVANCING_COMMENT:
							// 出場判定コメント
							prevRowCount = advancingCommentDataGridView.Rows.Count;

							if (true)
							{
								// データエリア用意
								SharedData data = PrimaryGears.GetSharedData("CM08300");
								// COMMENT_NO is preset to the string "0"; the stored comment
								// number is derived after OK from SEL0126 and is not read back
								// from the dialog.
								data.Volatilly.SetValue("COMMENT_NO", "0");
								data.Volatilly.SetValue("COMMENT_RYAKU", string.Empty);
								data.Volatilly.SetValue("COMMENT_IMI", string.Empty);
								data.Volatilly.SetValue("BIKO", string.Empty);
								// The dialog is handed the advancing-comment grid's row collection
								// under the ROWS key.
								data.Volatilly.SetValue("ROWS", advancingCommentDataGridView.Rows);

								switch (PrimaryGears.ShowDialog("CM08300"))
								{
									case System.Windows.Forms.DialogResult.OK:
										int commentNO = MasterMaintenance.ExecuteSQL_SEL0126().Items[0].COMMENTNO + 1;	// コメント番号(自動採番)
										int printNo = MasterMaintenance.ExecuteSQL_SEL0127().Items[0].PRINTNO + 1;		// 印刷順

										SQL_INS010cParameters parameter12 = new SQL_INS010cParameters();
										parameter12.COMMENTNO = commentNO;
										parameter12.PRINTNO = printNo;
										parameter12.COMMENTRYAKU = data.Volatilly.GetValue("COMMENT_RYAKU").ToString();
										parameter12.COMMENTIMI = data.Volatilly.GetValue("COMMENT_IMI").ToString();
										parameter12.BIKO = data.Volatilly.GetValue("BIKO").ToString();
										MasterMaintenance.ExecuteSQL_INS010c(parameter12);
										break;

									case System.Windows.Forms.DialogResult.Cancel:
										return;
								}
							}
							break;
					}

					// Reached only after an OK insert, a dialog result other than OK or Cancel, or
					// a tab index that matches no case; all inserts made by the chosen case are
					// committed by this one call.
					DataAccessClient.Commit();
				}
				#region グリッド更新
				// Runs after the scope is disposed and only when neither a Cancel return nor an
				// exception occurred; prevRowCount is the row count from before the insert, or -1.
				UpdateScreenGrid(prevRowCount);
				#endregion
			}
			catch (Exception ex)
			{
				// Only the message is logged; the grid is not refreshed, and the Commit call is
				// skipped when the exception came before it.
				LogSender.SendTraceLog(TraceType.Error, ex.Message);
			}
		}
	}
}
