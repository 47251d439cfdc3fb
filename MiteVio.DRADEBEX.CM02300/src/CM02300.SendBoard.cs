/*
 * Sends the selected competitor's attempt to one or more scoreboards for a SendType value F1 to
 * F6. SendDenko reads the current cell of dataGridMain to pick the attempt, finds the matching
 * CM02300DataUnit in m_List, then builds a frame whose layout depends on the ScoreBoard Type
 * setting. MS132, VGA and MS800 get fixed-width text, as do FD-4 and FD-410; MS138 gets a
 * comma-separated line turned into bytes by ms138, and FD-300 gets a byte frame on the sub device.
 * A VGA auto-turn frame and an NMS803 message follow as separate checks, then a configured pause.
 * Any exception is logged, not rethrown.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using MiteVio.DRADEBEX.CoreGadgets.PageBuilder;
using MiteVio.DRADEBEX.CoreGadgets.Utilities;
using MiteVio.DRADEBEX.ClientUtilities;
using MiteVio.DRADEBEX.CoreGadgets;
using MiteVio.DRADEBEX.CoreGadgets.MissionAssistant;
using MiteVio.DRADEBEX.ClientUtilities.SharedDataSchema;
using MiteVio.DRADEBEX.CoreGadgets.CodeMap;

namespace MiteVio.DRADEBEX.CM02300
{
    public partial class CM02300 : UserControl, IPage, IHostFunctionClient
    {
        //-----------------------------
        //デンコー関連
        //-----------------------------
        private void SendDenko(SendType stpParamSendType)
        {
			try
			{
				// intSigi is the zero-based attempt index, chosen from the current column: columns
				// 5, 7, 9, 11, 13 and 15 give 0 to 5, and any other column returns before anything
				// is sent. For example, a selected cell in column 9 gives intSigi 2.
				int intSigi = -1;

                // 競技者が居ない（選択セルが無い）場合は送信しない
                if (dataGridMain.CurrentCell == null)
                {
                    return;
                }

                //列選択
                if (dataGridMain.CurrentCell.ColumnIndex == 5)
                {
                    intSigi = 0;
                }
                else if (dataGridMain.CurrentCell.ColumnIndex == 7)
                {
                    intSigi = 1;
                }
                else if (dataGridMain.CurrentCell.ColumnIndex == 9)
                {
                    intSigi = 2;
                }
                else if (dataGridMain.CurrentCell.ColumnIndex == 11)
                {
                    intSigi = 3;
                }
                else if (dataGridMain.CurrentCell.ColumnIndex == 13)
                {
                    intSigi = 4;
                }
                else if (dataGridMain.CurrentCell.ColumnIndex == 15)
                {
                    intSigi = 5;
                }
                else
                {
                    return;
                }

                // intPos is the one-based attempt number written into the frames, so column 9
                // gives intSigi 2 and intPos 3.
                int intPos = intSigi + 1;
                string strData = string.Empty;

				// When m_deviceDenko is null, the MS132/VGA/MS800, FD-4, FD-410 and MS138 branches
				// are all skipped, but the FD-300, VGA auto-turn and NMS803 sections below still
				// run.
				if (m_deviceDenko != null)
				{
                    // serviceController is taken once here and shared by every main-board branch
                    // below; MS138 sends raw bytes through SendB while the others set the Data
                    // body and call Send.
                    MiteVio.DRADEBEX.CoreGadgets.MissionAssistant.OuterDeviceControl.TransmissionAdapter serviceController =
                        m_deviceDenko.GetTransmissionAdapter();

                    //電光掲示板機器種類
                    if (PrimaryGears.MissionSettings["ScoreBoard"]["Type"].Value.ToString() == "MS132" ||
						PrimaryGears.MissionSettings["ScoreBoard"]["Type"].Value.ToString() == "VGA" ||
						PrimaryGears.MissionSettings["ScoreBoard"]["Type"].Value.ToString() == "MS800")
					{

						// Each guard here ends the whole method, so a closed device, a disabled
						// panelDenko or a lost selection also skips the sub-board sections and the
						// trailing wait.
						if (this.m_deviceDenko == null)
						{
							return;
						}

						if (!this.m_deviceDenko.IsOpend)
						{
							return;
						}

						if (!this.panelDenko.Enabled)
						{
							return;
						}

						if (this.dataGridMain.CurrentCell == null)
						{
							return;
						}

						// 現在員選中の行の競技者No.を取得、データを取得する
						int kyogisyaNo = Convert.ToInt32(this.dataGridMain[0, this.dataGridMain.CurrentCell.RowIndex].Value);

						// Find returns the first m_List entry whose KYOGISYANO equals the value in
						// column 0 of the selected row; with no match nothing is sent.
						CM02300DataUnit targetData = this.m_List.Find(delegate(CM02300DataUnit n) { return (n.KYOGISYANO == kyogisyaNo); });
						
						if (targetData == null)
						{
							return;
						}

						strData = string.Empty;

						// 競技者番号（先頭4桁まで）
						string strNumber2 = targetData.NUMBER2.ToString();
						// Keeps the leading four characters, so a NUMBER2 of 12345 is shown as
						// 1234; the FD-4 and FD-410 branches below keep trailing characters
						// instead.
						strNumber2 = strNumber2.Length > 4 ? strNumber2.Substring(0, 4) : strNumber2;

						// 表示番号を直接入力するか、競技者NOを表示するか取得
						string numberDipFlg = string.Empty;
						// A missing or unreadable NumberDisp setting falls back to "0", so NUMBER2
						// is shown; only "1" puts LANE in the four-character number slot.
						try
						{
							numberDipFlg = PrimaryGears.MissionSettings["ScoreBoard"]["NumberDisp"].Value.ToString();
						}
						catch
						{
							numberDipFlg = "0";
						}
						if (numberDipFlg == "1")
						{
							switch (stpParamSendType)
							{
								case SendType.F1:
									// Every frame in this branch is eleven characters: for intPos
									// 3 and LANE 7, F1 sends "D3", the lane right-aligned in four
									// places and five spaces. A LANE longer than four characters
									// widens the frame, since PadLeft does not cut.
									strData = "D" + (intPos).ToString() + targetData.LANE.ToString().PadLeft(4, ' ') + "     ";
									break;

								case SendType.F2:
									// F2 and F3 replace the last of the five trailing spaces with
									// a single mark character, the same characters later held in
									// strOMark and strXMark.
									strData = "D" + (intPos).ToString() + targetData.LANE.ToString().PadLeft(4, ' ') + "    " + Convert.ToChar(0x4F);
									break;

								case SendType.F3:
									strData = "D" + (intPos).ToString() + targetData.LANE.ToString().PadLeft(4, ' ') + "    " + Convert.ToChar(0x58);
									break;

								case SendType.F4:
									// The characters are built from hex strings; strPad7Data
									// starts as four chrOPtype characters, the record slot that a
									// measured value overwrites.
									char chrOPtype = Convert.ToChar(Convert.ToInt32("20", 16));
									char chrPad2Data = Convert.ToChar(Convert.ToInt32("30", 16));
									char chrPad4Data = Convert.ToChar(Convert.ToInt32("44", 16));
									string strPad4Data = chrPad4Data.ToString();
									string strPad7Data = new string(chrOPtype, 4);
									string strPad2Data = new string(chrPad2Data, 2);
									//試技結果を取得
									string[] waza;

									// waza holds the attempt record split by RecordConverter in
									// meters; its second element is also tested below against the
									// strings "-1" to "-4".
									waza = RecordConverter.ConvertToStringArray(GenericCodeMap.GroupOf("RecordingUnits")["Meters"].Code, 0, targetData.SIGILIST[intSigi].KIROKU);
									// Empty parts become two chrPad2Data characters before the
									// tests below.
									string strMeters = string.IsNullOrEmpty(waza[0]) ? strPad2Data : waza[0];
									string strMetersCentimeter = string.IsNullOrEmpty(waza[1]) ? strPad2Data : waza[1];
									string strOMark = Convert.ToChar(Convert.ToInt32("4F", 16)).ToString();
									string strXMark = Convert.ToChar(Convert.ToInt32("58", 16)).ToString();

									if (strMetersCentimeter == "-1")
									{ //失敗
										// "-1" sends the attempt with the blank record slot and
										// strXMark, "-4" the same with strOMark, and "-2" or "-3"
										// return without sending anything.
										strData = strPad4Data + (intPos).ToString() + targetData.LANE.ToString().PadLeft(4, chrOPtype) + strPad7Data + strXMark;
									}
									else if (strMetersCentimeter == "-4")
									{ //成功
										strData = strPad4Data + (intPos).ToString() + targetData.LANE.ToString().PadLeft(4, chrOPtype) + strPad7Data + strOMark;
									}
									else if (strMetersCentimeter == "-2")
									{
										//何もしない
										return;
									}
									else if (strMetersCentimeter == "-3")
									{
										//何もしない
										return;
									}
									else
									{
										// A measured attempt fills the record slot: waza ["6","5"]
										// becomes chrOPtype plus "6" and chrPad2Data plus "5",
										// four characters replacing strPad7Data, so the frame
										// stays eleven characters ending in strOMark.
										strMeters = strMeters.PadLeft(2, chrOPtype);
										strMetersCentimeter = strMetersCentimeter.PadLeft(2, chrPad2Data);
										strPad7Data = strMeters + strMetersCentimeter;
										strData = strPad4Data + (intPos).ToString() + targetData.LANE.ToString().PadLeft(4, chrOPtype) + strPad7Data + strOMark;
									}
									break;

								case SendType.F5:
									// F5 and F6 send one-letter commands with no competitor data.
									strData = "T";
									break;

								case SendType.F6:
									strData = "B";
									break;

								default:
									break;
							}
						}
						else
						{
							// Same frames as above, but the four-character slot carries the
							// truncated NUMBER2 instead of LANE.
							switch (stpParamSendType)
							{
								case SendType.F1:
									strData = "D" + (intPos).ToString() + strNumber2.PadLeft(4, ' ') + "     ";
									break;

								case SendType.F2:
									strData = "D" + (intPos).ToString() + strNumber2.PadLeft(4, ' ') + "    " + Convert.ToChar(0x4F);
									break;

								case SendType.F3:
									strData = "D" + (intPos).ToString() + strNumber2.PadLeft(4, ' ') + "    " + Convert.ToChar(0x58);
									break;

								case SendType.F4:
									char chrOPtype = Convert.ToChar(Convert.ToInt32("20", 16));
									char chrPad2Data = Convert.ToChar(Convert.ToInt32("30", 16));
									char chrPad4Data = Convert.ToChar(Convert.ToInt32("44", 16));
									string strPad4Data = chrPad4Data.ToString();
									string strPad7Data = new string(chrOPtype, 4);
									string strPad2Data = new string(chrPad2Data, 2);
									//試技結果を取得
									string[] waza;

									waza = RecordConverter.ConvertToStringArray(GenericCodeMap.GroupOf("RecordingUnits")["Meters"].Code, 0, targetData.SIGILIST[intSigi].KIROKU);
									string strMeters = string.IsNullOrEmpty(waza[0]) ? strPad2Data : waza[0];
									string strMetersCentimeter = string.IsNullOrEmpty(waza[1]) ? strPad2Data : waza[1];
									string strOMark = Convert.ToChar(Convert.ToInt32("4F", 16)).ToString();
									string strXMark = Convert.ToChar(Convert.ToInt32("58", 16)).ToString();

									if (strMetersCentimeter == "-1")
									{ //失敗
										strData = strPad4Data + (intPos).ToString() + strNumber2.PadLeft(4, ' ') + strPad7Data + strXMark;
									}
									else if (strMetersCentimeter == "-4")
									{ //成功
										strData = strPad4Data + (intPos).ToString() + strNumber2.PadLeft(4, chrOPtype) + strPad7Data + strOMark;
									}
									else if (strMetersCentimeter == "-2")
									{
										//何もしない
										return;
									}
									else if (strMetersCentimeter == "-3")
									{
										//何もしない
										return;
									}
									else
									{
										strMeters = strMeters.PadLeft(2, chrOPtype);
										strMetersCentimeter = strMetersCentimeter.PadLeft(2, chrPad2Data);
										strPad7Data = strMeters + strMetersCentimeter;
										strData = strPad4Data + (intPos).ToString() + strNumber2.PadLeft(4, chrOPtype) + strPad7Data + strOMark;
									}
									break;

								case SendType.F5:
									strData = "T";
									break;

								case SendType.F6:
									strData = "B";
									break;
							}
						}

						// 電光掲示板へテキストを送信
						serviceController.SetBodyData("Data", strData);
						// Send transmits the Data body set just above, so SetBodyData has to come
						// first.
						serviceController.Send();
					}
					//電光掲示板機器種類
					else if (PrimaryGears.MissionSettings["ScoreBoard"]["Type"].Value.ToString() == "FD-4")
					{
						if (this.m_deviceDenko == null)
						{
							return;
						}

						if (!this.m_deviceDenko.IsOpend)
						{
							return;
						}

						if (!this.panelDenko.Enabled)
						{
							return;
						}

						if (this.dataGridMain.CurrentCell == null)
						{
							return;
						}

						// F2 and F3 send one letter each, F5 "T" and F6 "E"; only F1 and F4 look
						// up the competitor.
						switch (stpParamSendType)
						{
							case SendType.F2:
								strData = "O";
								break;

							case SendType.F3:
								strData = "X";
								break;

							// F1 and F4 build a fixed layout: "L", the attempt digit, a
							// two-character lane, a five-character NUMBER2, a twenty-character
							// KYOGISYAKANA, thirty record characters and five spaces, sixty-four
							// characters when each piece fits its width.
							case SendType.F1:
							case SendType.F4:
								//データが取得できないとき終了
								// 現在員選中の行の競技者No.を取得、データを取得する
								int intKyogisyaNo = Convert.ToInt32(this.dataGridMain[0, this.dataGridMain.CurrentCell.RowIndex].Value);

								CM02300DataUnit sSC02300DataUnit1Row = this.m_List.Find(delegate(CM02300DataUnit n) { return (n.KYOGISYANO == intKyogisyaNo); });
								if (sSC02300DataUnit1Row == null)
								{
									return;
								}

								strData = "L";
								strData += Convert.ToString((intSigi + 1));
								string strNumber2 = sSC02300DataUnit1Row.LANE.ToString();

								if (strNumber2.Length > 2)
								{
									// A longer lane keeps its last two characters, so 123 becomes
									// 23; a shorter one is right-aligned, so 7 becomes a space
									// followed by 7.
									strNumber2 = strNumber2.Remove(0, strNumber2.Length - 2);
								}
								else
								{
									strNumber2 = strNumber2.PadLeft(2, ' ');
								}
								strData += strNumber2;

								string strKyougiNo = sSC02300DataUnit1Row.NUMBER2.ToString();
								if (strKyougiNo.Length > 5)
								{
									// NUMBER2 keeps its last five characters, so 1234567 becomes
									// 34567; shorter values are right-aligned.
									strKyougiNo = strKyougiNo.Remove(0, strKyougiNo.Length - 5);
								}
								else
								{
									strKyougiNo = strKyougiNo.PadLeft(5, ' ');
								}
								strData += strKyougiNo;

								string strName = sSC02300DataUnit1Row.KYOGISYAKANA;
								if (strName.Length > 20)
								{
									// Remove from index 0 drops the leading characters, so a name
									// over twenty characters keeps its last twenty; shorter names
									// are padded on the right.
									strName = strName.Remove(0, strName.Length - 20);
								}
								else
								{
									strName = strName.PadRight(20, ' ');
								}
								strData += strName;

								string strRecode = string.Empty;

								// 入力モードなら入力値を、それ以外は記録を取得
								if (stpParamSendType == SendType.F4)
								{
									// In F4 each of the six attempts adds one five-character block
									// in order, the selected attempt from SIGILIST and the others
									// from the grid cells colSigi1 to colSigi6.
									for (int prt = 1; prt < 7; prt++)
									{
										if (prt == (intSigi + 1))
										{

											// Only the first line of the cell text is compared,
											// against the Title of each AttemptResult code:
											// Failure gives "*", Abstention and Pass give "-", and
											// Clear gives blanks.
											string[] strSplitData = Convert.ToString(this.dataGridMain.CurrentRow.Cells["colSigi" + Convert.ToString(prt)].Value).
																						Split(new string[] { Environment.NewLine }, StringSplitOptions.None);

											if (strSplitData[0] == GenericCodeMap.GroupOf("AttemptResult")["Failure"].Title)
											{	//失格

												strRecode = strRecode + "*    ";

											}
											else if (strSplitData[0] == GenericCodeMap.GroupOf("AttemptResult")["Abstention"].Title)
											{	//欠場
												strRecode = strRecode + "-    ";
											}
											else if (strSplitData[0] == GenericCodeMap.GroupOf("AttemptResult")["Pass"].Title)
											{	//見送り
												strRecode = strRecode + "-    ";
											}
											else if (strSplitData[0] == GenericCodeMap.GroupOf("AttemptResult")["Clear"].Title)
											{	//空白
												strRecode = strRecode + "     ";
											}
											else
											{
												string[] front;
												string stFront = string.Empty;
												string stUshiro = string.Empty;


												// For any other text the block comes from the stored
												// record, not the cell: three right-aligned meter
												// characters and two centimeter characters.
												front = RecordConverter.ConvertToStringArray(GenericCodeMap.GroupOf("RecordingUnits")["Meters"].Code, 0, sSC02300DataUnit1Row.SIGILIST[intSigi].KIROKU);

												stFront = string.IsNullOrEmpty(front[0]) ? "   " : front[0];
												stUshiro = string.IsNullOrEmpty(front[1]) ? "00" : front[1];
												stFront = stFront.PadLeft(3, ' ');

												// With no meter part, a "00" centimeter part turns
												// into two blanks so the block is all spaces;
												// otherwise centimeters are zero-padded, so
												// ["6","5"] becomes "  605".
												if (stFront == "   ")
												{
													if (stUshiro == "00")
													{
														stUshiro = "  ";
													}
													else
													{
														stUshiro = stUshiro.PadLeft(2, ' ');
													}
												}
												else
												{
													stUshiro = stUshiro.PadLeft(2, '0');
												}

												strRecode = strRecode + stFront + stUshiro;
											}
										}
										else
										{
											// Another attempt only contributes its cell text when
											// the column is visible and the cell is not empty;
											// otherwise it adds five blanks.
											if (dataGridMain.CurrentRow.Cells["colSigi" + Convert.ToString(prt)].Visible
												&& Convert.ToString(dataGridMain.CurrentRow.Cells["colSigi" + Convert.ToString(prt)].Value) != string.Empty)
											{

												string[] strSplitData = Convert.ToString(this.dataGridMain.CurrentRow.Cells["colSigi" + Convert.ToString(prt)].Value).
																							Split(new string[] { Environment.NewLine }, StringSplitOptions.None);

												if (strSplitData[0] == GenericCodeMap.GroupOf("AttemptResult")["Failure"].Title)
												{	//失格
													strRecode = strRecode + "*    ";

												}
												else if (strSplitData[0] == GenericCodeMap.GroupOf("AttemptResult")["Abstention"].Title)
												{	//欠場
													strRecode = strRecode + "-    ";
												}
												else if (strSplitData[0] == GenericCodeMap.GroupOf("AttemptResult")["Pass"].Title)
												{	//見送り
													strRecode = strRecode + "-    ";
												}
												else if (strSplitData[0] == GenericCodeMap.GroupOf("AttemptResult")["Clear"].Title)
												{	//空白
													strRecode = strRecode + "     ";
												}
												else
												{
													// A recorded cell such as "6m45" loses the "m" and
													// is right-aligned to five places, giving "  645".
													strRecode = strRecode + strSplitData[0].Replace("m", string.Empty).PadLeft(5, ' ');
												}
											}
											else
											{
												strRecode = strRecode + "     ";
											}
										}
									}
								}
								else
								{
									// F1 sends no results, only thirty blanks standing in for the
									// six blocks.
									strRecode = strRecode + "                              ";

								}
								// Five closing spaces end every F1 and F4 frame.
								strData = strData + strRecode + "     ";
								break;

							case SendType.F5:
								strData = "T";
								break;

							case SendType.F6:
								strData = "E";
								break;

							default:
								break;
						}

                        // 電光掲示板へテキストを送信
                        serviceController.SetBodyData("Data", strData);
                        serviceController.Send();
					}
					//電光掲示板機器種類
					else if (PrimaryGears.MissionSettings["ScoreBoard"]["Type"].Value.ToString() == "FD-410")
					{
						// FD-410 checks only that the device exists and is open; panelDenko is not
						// consulted, and the selected cell was already tested at the top of the
						// method.
						if (this.m_deviceDenko == null)
						{
							return;
						}

						if (!this.m_deviceDenko.IsOpend)
						{
							return;
						}

						// The widths are one character for the attempt digit, four for NUMBER2,
						// three for meters and two for centimeters.
						CM02300DataUnit sSC02300DataUnit1Row = null;
						int conIntMaxlinecountKirokuData = 1;
						int conMAX_LINE_DISP_DIGIT_ARUNOP = 4;
						int conMAX_LINE_DISP_DIGIT_KYOGINO = 3;
						int conMAX_LINE_DISP_DIGIT_KYOGINOH = 2;
						int intKyogisyaNo = 0;
						char chrCHAR_SPACE = Convert.ToChar(Convert.ToInt32("20", 16));

						// These characters are fixed parts of the FD-410 frame; strColor and
						// strNinety are the two that vary with stpParamSendType.
						char chrDC4 = Convert.ToChar(Convert.ToInt32("31", 16));
						char chrDEL = Convert.ToChar(Convert.ToInt32("43", 16));
						string strDC4 = chrDC4.ToString();
						string strDEL = chrDEL.ToString();

						//ESC
						char chrESC = Convert.ToChar(Convert.ToInt32("1B", 16));
						string strESC = chrESC.ToString();

						//.
						char chrPattern = Convert.ToChar(Convert.ToInt32("2E", 16));
						string strPattern = chrPattern.ToString();

						//!
						char chrColor = Convert.ToChar(Convert.ToInt32("21", 16));
						string strColor = chrColor.ToString();

						char chrNinety = Convert.ToChar(Convert.ToInt32("34", 16));
						string strNinety = chrNinety.ToString();

						// strLine defaults to seven blanks, so F1, F2, F3 and the F4 mark-only
						// cases send an empty record area.
						string strLine = new string(chrCHAR_SPACE, 7);
						string strKyogi = string.Empty;
						string strKyogiH = string.Empty;
						string strSpace = new string(chrCHAR_SPACE, 1);
						string strSpace2 = new string(chrCHAR_SPACE, 2);
						string strSpace3 = new string(chrCHAR_SPACE, 3);
						string strNumber = new string(chrCHAR_SPACE, 4);
						string strList = new string(chrCHAR_SPACE, 4);
						string strNumber1 = new string(chrCHAR_SPACE, 1);

						if ((stpParamSendType == SendType.F1) || (stpParamSendType == SendType.F2) || (stpParamSendType == SendType.F3) || (stpParamSendType == SendType.F4))
						{

							// 現在員選中の行の競技者No.を取得、データを取得する
							intKyogisyaNo = Convert.ToInt32(this.dataGridMain[0, this.dataGridMain.CurrentCell.RowIndex].Value);

							sSC02300DataUnit1Row = this.m_List.Find(n => n.KYOGISYANO == intKyogisyaNo);

							//データが取得できないとき終了
							if (sSC02300DataUnit1Row == null)
							{
								return;
							}

							// strList is NUMBER2 right-aligned to four places, or its last four
							// characters when longer, so 12345 becomes 2345.
							strNumber = sSC02300DataUnit1Row.NUMBER2.ToString();

							// Attempts run 1 to 6, so the digit is already one character and the
							// trim below leaves it unchanged.
							strNumber1 = Convert.ToString((intSigi + 1)).PadLeft(conIntMaxlinecountKirokuData, chrCHAR_SPACE);

							if (Convert.ToString((intSigi + 1)).Length > conIntMaxlinecountKirokuData)
							{
								strNumber1 = strNumber1.Remove(0, strNumber1.Length - conIntMaxlinecountKirokuData);
							}

							strList = strNumber.PadLeft(conMAX_LINE_DISP_DIGIT_ARUNOP, chrCHAR_SPACE);

							if (strNumber.Length > conMAX_LINE_DISP_DIGIT_ARUNOP)
							{
								strNumber = strNumber.Remove(0, strNumber.Length - conMAX_LINE_DISP_DIGIT_ARUNOP);
								strList = strNumber;
							}

							// F1, F2 and F3 each pick their own strColor value; F4 keeps the F2
							// value unless the record is -1.
							if (stpParamSendType == SendType.F1)
							{
								chrColor = Convert.ToChar(Convert.ToInt32("20", 16));
								strColor = chrColor.ToString();
							}
							if (stpParamSendType == SendType.F2)
							{
								chrColor = Convert.ToChar(Convert.ToInt32("21", 16));
								strColor = chrColor.ToString();
							}
							if (stpParamSendType == SendType.F3)
							{
								chrColor = Convert.ToChar(Convert.ToInt32("22", 16));
								strColor = chrColor.ToString();
							}

							if ((stpParamSendType != SendType.F1) && (stpParamSendType != SendType.F2) && (stpParamSendType != SendType.F3))
							{

								// In F4 a record of -1 uses the F3 color, -4 the F2 color, -2 or
								// -3 ends without sending, and any other value is formatted as a
								// measured record.
								if (sSC02300DataUnit1Row.SIGILIST[intSigi].KIROKU == -1)
								{
									chrColor = Convert.ToChar(Convert.ToInt32("22", 16));
									strColor = chrColor.ToString();
								}
								else if (sSC02300DataUnit1Row.SIGILIST[intSigi].KIROKU == -2)
								{
									return;
								}

								else if (sSC02300DataUnit1Row.SIGILIST[intSigi].KIROKU == -3)
								{
									return;
								}

								else if (sSC02300DataUnit1Row.SIGILIST[intSigi].KIROKU == -4)
								{
									chrColor = Convert.ToChar(Convert.ToInt32("21", 16));
									strColor = chrColor.ToString();
								}
								else
								{
									string[] pointArray = RecordConverter.ConvertToStringArray(GenericCodeMap.GroupOf("RecordingUnits")["Meters"].Code, 0, sSC02300DataUnit1Row.SIGILIST[intSigi].KIROKU);

									strKyogi = strSpace3;
									if (!string.IsNullOrEmpty(pointArray[0]))
									{
										strKyogi = pointArray[0];
									}

									// Example: ["6","45"] gives strKyogi "  6", strKyogiH "45" and
									// a seven-character strLine of "  6", strPattern, "45" and a
									// space. When both parts are empty, strPattern becomes a space
									// so the whole line is blank.
									strKyogi = strKyogi.PadLeft(conMAX_LINE_DISP_DIGIT_KYOGINO, chrCHAR_SPACE);

									strKyogiH = strKyogiH.PadLeft(conMAX_LINE_DISP_DIGIT_KYOGINOH, chrCHAR_SPACE);

									if (!string.IsNullOrEmpty(pointArray[1]))
									{
										strKyogiH = pointArray[1];
									}

									if (strKyogi != strSpace3)
									{
										strKyogiH = strKyogiH.PadLeft(conMAX_LINE_DISP_DIGIT_KYOGINOH, '0');
									}

									if (strKyogi == strSpace3 && strKyogiH == strSpace2)
									{
										strPattern = strSpace;
									}

									strLine = strKyogi + strPattern + strKyogiH + strSpace;

								}
							}
						}
						else if (stpParamSendType.Equals(SendType.F5))
						{
							// F5 and F6 change only strNinety and send the four-character header
							// without competitor data.
							chrNinety = Convert.ToChar(Convert.ToInt32("35", 16));
							strNinety = chrNinety.ToString();

						}
						else if (stpParamSendType.Equals(SendType.F6))
						{
							chrNinety = Convert.ToChar(Convert.ToInt32("33", 16));
							strNinety = chrNinety.ToString();

						}

						if ((stpParamSendType.Equals(SendType.F1)) || (stpParamSendType.Equals(SendType.F2)) || (stpParamSendType.Equals(SendType.F3)) || (stpParamSendType.Equals(SendType.F4)))
						{
							// F1 to F4 send the header, ESC, the attempt digit, the four-character
							// strList, strColor and the seven-character strLine.
							strData = strDC4 + strDEL + strNinety + strSpace + strESC + strNumber1 + strList + strColor + strLine;
						}
						if (stpParamSendType.Equals(SendType.F5) || stpParamSendType.Equals(SendType.F6))
						{
							strData = strDC4 + strDEL + strNinety + strSpace;
						}

						serviceController.SetBodyData("Data", strData);
						serviceController.Send();
					}

					//電光掲示板機器種類
					else if (PrimaryGears.MissionSettings["ScoreBoard"]["Type"].Value.ToString() == "MS138")
					{
						// MS138 depends on the m_deviceFDenko flag rather than IsOpend, but still
						// sends through the serviceController taken from m_deviceDenko.
						if (!m_deviceFDenko)
						{
							return;
						}

						if (this.dataGridMain.CurrentCell == null)
						{
							return;
						}

						// 現在員選中の行の競技者No.を取得、データを取得する
						int intKyogisyaNo = Convert.ToInt32(this.dataGridMain[0, this.dataGridMain.CurrentCell.RowIndex].Value);

						//データが取得できないとき終了
						CM02300DataUnit sSC02300DataUnit1Row = this.m_List.Find(n => n.KYOGISYANO == intKyogisyaNo);
						if (sSC02300DataUnit1Row == null)
						{
							return;
						}

						strData = string.Empty;
						byte[] sendByte = null;

						switch (stpParamSendType)
						{
							case SendType.F1:
							case SendType.F2:
							case SendType.F3:
							case SendType.F4:
								// The line is comma-separated in a fixed field order, m_Data
								// fields first and then the competitor's; empty fields are kept as
								// bare commas so later positions never shift.
								strData += m_Data.KYOGIMEI + ",";
								strData += ",";
								strData += m_Data.ROUNDMEI + ",";
								strData += m_Data.KUMINO.ToString() + ",";
								strData += ",";
								strData += RecordConverter.ConvertToString(GenericCodeMap.GroupOf("RecordingUnits")["Meters"].Code, 0, m_Data.TUKAKIROKU) + ",";
								strData += sSC02300DataUnit1Row.NUMBER1.ToString() + ",";
								strData += sSC02300DataUnit1Row.NUMBER2.ToString() + ",";
								strData += sSC02300DataUnit1Row.KYOGISYARYAKU + ",";
								strData += sSC02300DataUnit1Row.KYOGISYAKANA + ",";
								strData += sSC02300DataUnit1Row.SYOZOKUMEI + ",";
								strData += sSC02300DataUnit1Row.KOJINSYOZOKUTIMEI + ",";
								strData += sSC02300DataUnit1Row.LANE.ToString() + ",";
								strData += (intSigi + 1).ToString() + ",";

								switch (stpParamSendType)
								{
									case SendType.F1:
										strData += string.Empty;
										break;
									case SendType.F2:
										strData += "○";
										break;
									case SendType.F3:
										strData += "×";
										break;
									case SendType.F4:
										// F4 marks a circle for -4 or a positive record and a
										// cross for -1; any other value leaves the mark field
										// empty.
										if (sSC02300DataUnit1Row.SIGILIST[intSigi].KIROKU == -4 || sSC02300DataUnit1Row.SIGILIST[intSigi].KIROKU > 0)
										{
											strData += "○";
										}
										else if (sSC02300DataUnit1Row.SIGILIST[intSigi].KIROKU == -1)
										{
											strData += "×";
										}
										break;
								}
								strData += ",";

								//競技記録
								if ((stpParamSendType == SendType.F4) && (sSC02300DataUnit1Row.SIGILIST[intSigi].KIROKU > 0))
								{
									string[] kirokut = RecordConverter.ConvertToStringArray(GenericCodeMap.GroupOf("RecordingUnits")["Meters"].Code, 0, sSC02300DataUnit1Row.SIGILIST[intSigi].KIROKU);
									// F4 with a positive record sends the attempt value and F1 the
									// competitor's overall KIROKU, written as meters, "m" and
									// two-digit centimeters, so ["6","5"] becomes "6m05"; other
									// cases leave the field empty.
									strData += kirokut[0] + "m" + kirokut[1].PadLeft(2, '0') + ",";
								} else if (stpParamSendType == SendType.F1) {
									string[] kirokut = RecordConverter.ConvertToStringArray(GenericCodeMap.GroupOf("RecordingUnits")["Meters"].Code, 0, sSC02300DataUnit1Row.KIROKU);
									strData += kirokut[0] + "m" + kirokut[1].PadLeft(2, '0') + ",";
								} else {
									strData += ",";
								}

								// KAZE and JYUNI come from the competitor row, then an empty field
								// and CRLF close the line.
								strData += sSC02300DataUnit1Row.KAZE + ",";
								strData += sSC02300DataUnit1Row.JYUNI + ",";
								strData += ",";
								strData += "\r\n";

								// fdtype is 1 for F2, F3 and F4 and 0 for F1; it and the fixed 1
								// are passed to ms138.MakeData along with the text.
								int fdtype = 0;
								switch (stpParamSendType)
								{
									case SendType.F2:
										fdtype=1;
										break;
									case SendType.F3:
										fdtype=1;
										break;
									case SendType.F4:
										fdtype=1;
										break;
									default:
										break;
								}

								sendByte = ms138.MakeData(strData,1, fdtype);
								break;

							case SendType.F5:
								// F5 and F6 take ready-made frames from ms138; with the null check
								// below, any other value sends nothing.
								sendByte = ms138.MakeTurnData();
								break;
							case SendType.F6:
								sendByte = ms138.MakeDeleteData();
								break;
							default:
								sendByte = null;
								break;
						}

						if (sendByte != null)
						{
							serviceController.SendB(sendByte);
						}
					}
				}

				//sub電光掲示板機種
				if (this.m_deviceSubDenko != null && 
					PrimaryGears.MissionSettings["ScoreBoard"]["Type"].Value.ToString() == "FD-300")
				{
					// The sub board is driven only when the ScoreBoard Type is FD-300, which none
					// of the main-board branches above match, so these bytes go to
					// m_deviceSubDenko alone.
					if (!m_deviceSubDenko.IsOpend)
					{
						return;
					}

					// trackPoint collects a readable copy of the attempt text that F1 to F4 add to
					// the frame.
					string trackPoint = string.Empty;
                    MiteVio.DRADEBEX.CoreGadgets.MissionAssistant.OuterDeviceControl.TransmissionAdapter serviceController =
                        m_deviceSubDenko.GetTransmissionAdapter();

					// byteを格納するList
					List<byte> dataList = new List<byte>();

					// F5 and F6 send a four-byte command; F1 to F4 send the "9C4 " command
					// followed by positioned rows.
					byte CMD_9 = 0x39; // 9
					byte CMD_C = 0x43; // C
					byte NUM3 = 0x33; // 3
					byte NUM4 = 0x34; // 4
					byte NUM5 = 0x35; // 5
					byte SPACE = 0x20; // スペース
					if (stpParamSendType == SendType.F5)
					{

						dataList.Add(CMD_9);
						dataList.Add(CMD_C);
						dataList.Add(NUM5);
						dataList.Add(SPACE);

					}
					else if (stpParamSendType == SendType.F6)
					{

						dataList.Add(CMD_9);
						dataList.Add(CMD_C);
						dataList.Add(NUM3);
						dataList.Add(SPACE);

					}
					else
					{
						// CharacterSetForFD300 is called and the thread then sleeps 300 ms before
						// this frame is built and sent.
						CharacterSetForFD300();
						System.Threading.Thread.Sleep(300);

						byte[] token_position_top = { 0x1B, 0x41, 0x1B };
						byte[] token_position_left = { 0x1B, 0x4B };
						byte[] token_position_mid = { 0x1B, 0x48, 0x1B };
						byte[] token_position = { 0x1B };
						byte[] pos_0 = { 0x30, 0x30, 0x30 };
						byte[] pos_1 = { 0x30, 0x30, 0x31 };
						byte[] pos_2 = { 0x30, 0x30, 0x32 };

						// Each row starts with an ESC sequence and a three-digit position, "000",
						// "001" and "002" in turn, as the inline comments mark.
						dataList.Add(CMD_9);//"9"
						dataList.Add(CMD_C);//"C"
						dataList.Add(NUM4);//"4"
						dataList.Add(SPACE);//" "
						dataList.Add(token_position_top[0]);//ESC
						dataList.Add(token_position_top[1]);//A
						dataList.Add(token_position_top[2]);//ESC
						dataList.Add(pos_0[0]);//位置
						dataList.Add(pos_0[1]);//"0"
						dataList.Add(pos_0[2]);//"0"
						dataList.Add(token_position_left[0]);//ESC
						dataList.Add(token_position_left[1]);//K

						// 選手名を表示
						// 競技者の選手取得
						int intKyogisyaNo = Convert.ToInt32(this.dataGridMain[0, this.dataGridMain.CurrentCell.RowIndex].Value);

						// targetData is the first m_List entry matching the selected row; its name
						// is widened to full-width with locale 1041 and fitted to exactly nine
						// characters before encoding.
						CM02300DataUnit targetData = this.m_List.Find(n => n.KYOGISYANO == intKyogisyaNo);

						// 選手名を全角変換して取得
						string sendStrKyogisyaMei = Microsoft.VisualBasic.Strings.StrConv(targetData.KYOGISYAMEI, Microsoft.VisualBasic.VbStrConv.Wide, 1041);
						// 選手名が9文字に満たない場合"　"で9文字に合うように生成
						sendStrKyogisyaMei = sendStrKyogisyaMei.PadRight(9, '　');
						// 選手名が9文字より長い場合9文字にして生成
						if (sendStrKyogisyaMei.Length > 9)
							sendStrKyogisyaMei = sendStrKyogisyaMei.Substring(0, 9);
						// 選手名Byte型に生成
						byte[] sendKyogiMei = EncodingISO2022JP(sendStrKyogisyaMei);
						// byteを格納するListに選手名を格納
						for (int prt = 0; prt < sendKyogiMei.Length; prt++)
						{
							dataList.Add(sendKyogiMei[prt]);
						}

						// マーク用の前後移動を生成
						dataList.Add(token_position_mid[0]);//ESC
						dataList.Add(token_position_mid[1]);//H
						dataList.Add(token_position_mid[2]);//ESC
						dataList.Add(pos_1[0]);//位置
						dataList.Add(pos_1[1]);//"0"
						dataList.Add(pos_1[2]);//"1"
						dataList.Add(token_position_left[0]);//ESC
						dataList.Add(token_position_left[1]);//K

						// 競技者番号を全角変換して取得
						string sendStrNumber2 = Microsoft.VisualBasic.Strings.StrConv((targetData.NUMBER2).ToString(), Microsoft.VisualBasic.VbStrConv.Wide, 1041);
						//4文字に満たない場合"　"で4文字に合うように生成
						sendStrNumber2 = sendStrNumber2.PadLeft(4, '　');
						// NUMBER2 is widened and right-aligned to four full-width characters,
						// keeping the last four when longer; the affiliation short name keeps its
						// first four.
						if (sendStrNumber2.Length > 4)
							sendStrNumber2 = sendStrNumber2.Substring(sendStrNumber2.Length - 4, 4);

						//所属名略称取得
						string sendStrShozokuMei = Microsoft.VisualBasic.Strings.StrConv(targetData.SYOZOKUMEIRYAKU, Microsoft.VisualBasic.VbStrConv.Wide, 1041);
						sendStrShozokuMei = sendStrShozokuMei.PadRight(4, '　');
						if (sendStrShozokuMei.Length > 4)
							sendStrShozokuMei = sendStrShozokuMei.Substring(0, 4);

						// The attempt number is widened as well, so attempt 3 becomes a single
						// full-width digit.
						string sendRaneSporend = Microsoft.VisualBasic.Strings.StrConv((intSigi + 1).ToString(), Microsoft.VisualBasic.VbStrConv.Wide, 1041);
						string sendStrDataSouru = string.Empty;
						string sendStrDataKirokusyu = string.Empty;
						string sendStrDataKaisuhyouji = string.Empty;
						string sendStrDataRyoukiroku = string.Empty;


						switch (stpParamSendType)
						{
							// F1 shows NUMBER2 and the affiliation on the second row, and the
							// attempt number followed by eight full-width spaces on the third.
							case SendType.F1:
								sendStrDataSouru = sendStrNumber2 + "　" + sendStrShozokuMei;
								sendKyogiMei = EncodingISO2022JP(sendStrDataSouru);
								for (int prt = 0; prt < sendKyogiMei.Length; prt++)
								{
									dataList.Add(sendKyogiMei[prt]);
								}
								dataList.Add(token_position[0]);//ESC
								dataList.Add(pos_2[0]);//位置
								dataList.Add(pos_2[1]);//"0"
								dataList.Add(pos_2[2]);//"2"

								sendStrDataKirokusyu = sendRaneSporend + "　　　　　　　　";
								sendKyogiMei = EncodingISO2022JP(sendStrDataKirokusyu);
								for (int prt = 0; prt < sendKyogiMei.Length; prt++)
								{
									dataList.Add(sendKyogiMei[prt]);
								}
								trackPoint = sendStrDataKirokusyu;
								break;

							case SendType.F2:
								// 表示用の文字列作成
								sendStrDataSouru = sendStrNumber2 + "　　　　　";
								// Byte型に文字列を生成
								sendKyogiMei = EncodingISO2022JP(sendStrDataSouru);
								// 生成された文字列をbyteListに格納
								for (int prt = 0; prt < sendKyogiMei.Length; prt++)
								{
									// F2 and F3 blank the area after NUMBER2 with five full-width
									// spaces instead of the affiliation.
									dataList.Add(sendKyogiMei[prt]);
								}

								dataList.Add(token_position[0]);//ESC
								dataList.Add(pos_2[0]);//位置
								dataList.Add(pos_2[1]);//"0"
								dataList.Add(pos_2[2]);//"2"

								// 試技番号
								sendStrDataKirokusyu = sendRaneSporend + "　";
								sendKyogiMei = EncodingISO2022JP(sendStrDataKirokusyu);
								for (int prt = 0; prt < sendKyogiMei.Length; prt++)
								{
									dataList.Add(sendKyogiMei[prt]);
								}

								// 白丸を表示する
								dataList.Add(0x23);//#
								// These are the two bytes the inline comments label as the circle;
								// F3 uses a different second byte for the cross. Six full-width
								// spaces then clear the record area.
								dataList.Add(0xdc);//
								trackPoint = sendStrDataKirokusyu + "〇";

								sendStrDataKirokusyu = "　　　　　　";
								sendKyogiMei = EncodingISO2022JP(sendStrDataKirokusyu);
								for (int prt = 0; prt < sendKyogiMei.Length; prt++)
								{
									dataList.Add(sendKyogiMei[prt]);
								}
								trackPoint += sendStrDataKirokusyu;
								break;

							case SendType.F3:
								// 表示用の文字列作成
								sendStrDataSouru = sendStrNumber2 + "　　　　　";
								// Byte型に文字列を生成
								sendKyogiMei = EncodingISO2022JP(sendStrDataSouru);
								// 生成された文字列をbyteListに格納
								for (int prt = 0; prt < sendKyogiMei.Length; prt++)
								{
									dataList.Add(sendKyogiMei[prt]);
								}

								dataList.Add(token_position[0]);//ESC
								dataList.Add(pos_2[0]);//位置
								dataList.Add(pos_2[1]);//"0"
								dataList.Add(pos_2[2]);//"2"

								// 試技番号
								sendStrDataKirokusyu = sendRaneSporend + "　";
								sendKyogiMei = EncodingISO2022JP(sendStrDataKirokusyu);
								for (int prt = 0; prt < sendKyogiMei.Length; prt++)
								{
									dataList.Add(sendKyogiMei[prt]);
								}

								// ×を表示する
								dataList.Add(0x23);//#
								dataList.Add(0xdd);//
								trackPoint = sendStrDataKirokusyu + "×";

								sendStrDataKirokusyu = "　　　　　　";
								sendKyogiMei = EncodingISO2022JP(sendStrDataKirokusyu);
								for (int prt = 0; prt < sendKyogiMei.Length; prt++)
								{
									dataList.Add(sendKyogiMei[prt]);
								}
								trackPoint += sendStrDataKirokusyu;
								break;

							case SendType.F4:
								// F4 shows the rank only when JYUNI is positive: JYUNI 2 becomes
								// two full-width spaces, "２" and "位"; otherwise four full-width
								// spaces keep the width.
								sendStrDataKaisuhyouji = "　　　　";

								// 順位を全角変換して取得
								if (targetData.JYUNI > 0)
								{
									sendStrDataKaisuhyouji = Microsoft.VisualBasic.Strings.StrConv((targetData.JYUNI).ToString(), Microsoft.VisualBasic.VbStrConv.Wide, 1041) + "位";
									//4文字に満たない場合"　"で4文字に合うように生成
									sendStrDataKaisuhyouji = sendStrDataKaisuhyouji.PadLeft(4, '　');
								}

								sendStrDataSouru = sendStrNumber2 + "　" + sendStrDataKaisuhyouji;
								// Byte型に文字列を生成
								sendKyogiMei = EncodingISO2022JP(sendStrDataSouru);
								// 生成された文字列をbyteListに格納
								for (int prt = 0; prt < sendKyogiMei.Length; prt++)
								{
									dataList.Add(sendKyogiMei[prt]);
								}


								dataList.Add(token_position[0]);//ESC
								dataList.Add(pos_2[0]);//位置
								dataList.Add(pos_2[1]);//"0"
								dataList.Add(pos_2[2]);//"2"

								// 試技番号
								sendStrDataKirokusyu = sendRaneSporend + "　";
								sendKyogiMei = EncodingISO2022JP(sendStrDataKirokusyu);
								for (int prt = 0; prt < sendKyogiMei.Length; prt++)
								{
									dataList.Add(sendKyogiMei[prt]);
								}

								// 記録が存在する場合に白丸と記録を表示する
								if (targetData.SIGILIST[intSigi].KIROKU > 0)
								{

									// 白丸を表示する
									dataList.Add(0x23);//#
									// A positive record adds the circle and the record widened and
									// fitted to six characters: ["6","5"] gives "6m05", whose
									// full-width form is right-aligned in six places.
									dataList.Add(0xdc);//
									trackPoint = sendStrDataKirokusyu + "〇";

									// 記録
									string[] kirokut = RecordConverter.ConvertToStringArray(GenericCodeMap.GroupOf("RecordingUnits")["Meters"].Code, 0, targetData.SIGILIST[intSigi].KIROKU);
									sendStrDataRyoukiroku = kirokut[0] + "m" + kirokut[1].PadLeft(2, '0');
									sendStrDataRyoukiroku = Microsoft.VisualBasic.Strings.StrConv(sendStrDataRyoukiroku, Microsoft.VisualBasic.VbStrConv.Wide, 1041);
									if (sendStrDataRyoukiroku.Length > 6)
										sendStrDataRyoukiroku = sendStrDataRyoukiroku.Substring(sendStrDataRyoukiroku.Length - 6, 6);
									sendStrDataRyoukiroku = sendStrDataRyoukiroku.PadLeft(6, '　');
									sendKyogiMei = EncodingISO2022JP(sendStrDataRyoukiroku);
									for (int prt = 0; prt < sendKyogiMei.Length; prt++)
									{
										dataList.Add(sendKyogiMei[prt]);
									}
									trackPoint += sendStrDataRyoukiroku;
								}

								// Records 0, -2 and -3 return before the frame is sent, discarding
								// the queued bytes and skipping the trailing wait; -1 adds the
								// cross and -4 the circle, each with a blank record area.
								if (targetData.SIGILIST[intSigi].KIROKU == 0)
								{
									//何もしない
									return;
								}
								else if (targetData.SIGILIST[intSigi].KIROKU == -1)
								{

									// ×を表示する命令
									dataList.Add(0x23);//#
									dataList.Add(0xdd);//
									trackPoint = sendStrDataKirokusyu + "×";
									sendStrDataRyoukiroku = "　　　　　　";
									sendKyogiMei = EncodingISO2022JP(sendStrDataRyoukiroku);
									for (int prt = 0; prt < sendKyogiMei.Length; prt++)
									{
										dataList.Add(sendKyogiMei[prt]);
									}
									trackPoint += sendStrDataRyoukiroku;
								}
								else if (targetData.SIGILIST[intSigi].KIROKU == -2)
								{
									//何もしない
									return;
								}
								else if (targetData.SIGILIST[intSigi].KIROKU == -3)
								{
									//何もしない
									return;
								}
								else if (targetData.SIGILIST[intSigi].KIROKU == -4)
								{

									// 白丸を表示する命令
									dataList.Add(0x23);//#
									dataList.Add(0xdc);//
									trackPoint = sendStrDataKirokusyu + "〇";
									sendStrDataRyoukiroku = "　　　　　　";
									sendKyogiMei = EncodingISO2022JP(sendStrDataRyoukiroku);
									for (int prt = 0; prt < sendKyogiMei.Length; prt++)
									{
										dataList.Add(sendKyogiMei[prt]);
									}
									trackPoint += sendStrDataRyoukiroku;
								}
								break;
						}
					}

					// byteList内の記述がある場合
					if (dataList.Count > 0)
					{
						// The finished byte list is framed by STX (0x02) and ETX (0x03) and sent
						// raw through SendB.
						dataList.Insert(0, 0x02);
						dataList.Add(0x03);
						serviceController.SendB(dataList.ToArray());
					}

				}

				// With a VGA board this second frame goes through SendFDenko, but only when
				// m_AutoTurnFlg is set and m_deviceFDenko is true.
				if (PrimaryGears.MissionSettings["ScoreBoard"]["Type"].Value.ToString() == "VGA")
				{
					if (m_AutoTurnFlg == true)
					{
						if (!m_deviceFDenko)
						{
							return;
						}
						if (this.dataGridMain.CurrentCell == null)
						{
							return;
						}

						// 現在員選中の行の競技者No.を取得、データを取得する
						int intKyougishaNo = Convert.ToInt32(this.dataGridMain[0, this.dataGridMain.CurrentCell.RowIndex].Value);

						CM02300DataUnit targetData = this.m_List.Find(n => n.KYOGISYANO == intKyougishaNo);
						if (targetData == null)
						{
							return;
						}

						//送信データ作成部
						strData = string.Empty;
						switch (stpParamSendType)
						{
							case SendType.F1:
							case SendType.F2:
							case SendType.F3:
							case SendType.F4:
								strData += m_Data.KYOGIMEI + ",";
								strData += ",";
								strData += m_Data.ROUNDMEI + ",";
								strData += m_Data.KUMINO.ToString() + ",";
								strData += ",";
								strData += RecordConverter.ConvertToString(GenericCodeMap.GroupOf("RecordingUnits")["Meters"].Code, 0, m_Data.TUKAKIROKU) + ",";
								// Unlike the MS138 line, this one carries KYOGISYANO in the
								// seventh field instead of NUMBER1.
								strData += targetData.KYOGISYANO.ToString() + ",";
								strData += targetData.NUMBER2.ToString() + ",";
								strData += targetData.KYOGISYARYAKU + ",";
  								strData += targetData.KYOGISYAKANA + ",";
								strData += targetData.SYOZOKUMEI + ",";
								strData += targetData.KOJINSYOZOKUTIMEI + ",";
								strData += targetData.LANE.ToString() + ",";
								strData += (intSigi + 1).ToString() + ",";

								switch (stpParamSendType)
								{
									case SendType.F1:
										strData += string.Empty;
										break;
									case SendType.F2:
										strData += "○";
										break;
									case SendType.F3:
										strData += "×";
										break;
									case SendType.F4:
										if (targetData.SIGILIST[intSigi].KIROKU > 0 || targetData.SIGILIST[intSigi].KIROKU == -4)
										{
											strData += "○";
										}
										else if (targetData.SIGILIST[intSigi].KIROKU == -1)
										{
											strData += "×";
										}
										break;
								}
								strData += ",";

								//競技記録
								if ((stpParamSendType == SendType.F4) && (targetData.SIGILIST[intSigi].KIROKU > 0))
								{
									string[] kirokut = RecordConverter.ConvertToStringArray(GenericCodeMap.GroupOf("RecordingUnits")["Meters"].Code, 0, targetData.SIGILIST[intSigi].KIROKU);
									strData += kirokut[0] + "m" + kirokut[1].PadLeft(2, '0') + ",";
								} 
								else if (stpParamSendType == SendType.F1)
								{
									string[] kirokut = RecordConverter.ConvertToStringArray(GenericCodeMap.GroupOf("RecordingUnits")["Meters"].Code, 0, targetData.KIROKU);
									strData += kirokut[0] + "m" + kirokut[1].PadLeft(2, '0') + ",";
								}
								else if (targetData.SIGILIST[intSigi].KIROKU == -4)
								{
									// The record field takes the attempt value for a positive F4,
									// the overall KIROKU for F1, "0m00" for -4, and otherwise
									// whatever the converter returns for the attempt value.
									strData += "0m00,";
								}
								else
								{
									string[] kirokut = RecordConverter.ConvertToStringArray(GenericCodeMap.GroupOf("RecordingUnits")["Meters"].Code, 0, targetData.SIGILIST[intSigi].KIROKU);
									strData += kirokut[0] + "m" + kirokut[1].PadLeft(2, '0') + ",";
								}

								// Wind always comes from the attempt here, even for F1, while the
								// wind test below uses the overall KAZE for F1.
								strData += targetData.SIGILIST[intSigi].KAZE + ",";
								strData += targetData.JYUNI + ",";

								//記録表示
								bool prtflg = false;
								int projno = 0;
								// For GATTAIFLG 2, projno is looked up from m_Taikaino, KYOGINO
								// and the competitor's KYOGISYANO, and SetRekidaiDataByKyogiNo is
								// called before m_RekidaiList is scanned.
								if (m_Data.GATTAIFLG == 2)
								{
									projno = GetKyogiNoForKyogiGattai(this.m_Taikaino, m_Data.KYOGINO, targetData.KYOGISYANO);
									SetRekidaiDataByKyogiNo(projno);
								}

								bool isjump = false;
								// isjump is set for a JumpOfLength event, or for a Mixed event
								// whose SUBSYUMOKUKUBUN is JumpOfLength; only then does wind limit
								// the comment.
								if ((m_Data.SYUMOKUKUBUN == AthleticEventMap.GetValue("JumpOfLength").Code))
								{
									isjump = true;
								}
								else if ((m_Data.SYUMOKUKUBUN == AthleticEventMap.GetValue("Mixed").Code
											&& m_Data.SUBSYUMOKUKUBUN == AthleticEventMap.GetValue("JumpOfLength").Code))
								{
									isjump = true;
								}

								// 風速が2.0以下なら記録を付加して表記する
								bool wspd = false;

								// 選手のコメントが歴代記録に含まれるかどうか
								for (var prt = 0; prt < this.m_RekidaiList.Count; prt++)
								{
									// prtflg becomes true when the competitor's COMMENTRYAKU
									// contains the COMMENTRYAKU of any m_RekidaiList entry; the
									// loop stops at the first hit.
									if (targetData.COMMENTRYAKU.Contains(this.m_RekidaiList[prt].COMMENTRYAKU))
									{
										prtflg = true;
										break;
									}
								}

								if (prtflg)
								{

									// A comment is considered for F2 or F4 with a positive attempt
									// record, and for F1 with the overall record; F3 never adds
									// one.
									if ((((stpParamSendType == SendType.F2) && (targetData.SIGILIST[intSigi].KIROKU > 0))
											|| ((stpParamSendType == SendType.F4) && (targetData.SIGILIST[intSigi].KIROKU > 0))))
									{
										// 幅跳びは2.0以下
										if (isjump)
										{
											// For jumps the comment is added only when wind is
											// present and at most 2: "1.8" passes, "2.1" fails,
											// and text Convert.ToDecimal cannot parse throws into
											// the outer catch, so nothing is sent.
											if (!string.IsNullOrEmpty(targetData.SIGILIST[intSigi].KAZE) &&
												Convert.ToDecimal(targetData.SIGILIST[intSigi].KAZE) <= 2)
											{
												wspd = true;
											}
										}
										else
										{
											wspd = true;
										}
									}
									else if ((stpParamSendType == SendType.F1))
									{
										if (isjump)
										{
											if (!string.IsNullOrEmpty(targetData.KAZE) &&
												Convert.ToDecimal(targetData.KAZE) <= 2)
											{
												wspd = true;
											}
										}
										else
										{
											wspd = true;
										}
									}
								}

								if (wspd)
								{
									if ((((stpParamSendType == SendType.F2) && (targetData.SIGILIST[intSigi].KIROKU > 0))
											|| ((stpParamSendType == SendType.F4) && (targetData.SIGILIST[intSigi].KIROKU > 0))))
									{

										// GetRekidaiCommentVGA supplies the comment field for the
										// attempt record, or for the overall KIROKU in F1;
										// otherwise only a bare comma is added.
										strData += GetRekidaiCommentVGA(targetData, targetData.SIGILIST[intSigi].KIROKU);

									}
									else if ((stpParamSendType == SendType.F1))
									{
										strData += GetRekidaiCommentVGA(targetData, targetData.KIROKU);

									}
									else
									{
										strData += ",";
									}
								}
								else
								{
									strData += ",";
								}

								strData += "\r\n";

								//位置付け
								string sendtype = string.Empty;

								switch (stpParamSendType)
								{
									case SendType.F1:
										sendtype = "10";
										break;
									case SendType.F2:
									case SendType.F3:
									case SendType.F4:
										sendtype = "11";
										break;
								}
								// The frame is sendtype, a four-digit length, then the body; the
								// length counts the Shift-JIS bytes of the body plus the two
								// sendtype characters, so a 120-byte body with "11" starts
								// "110122".
								strData = sendtype
									+ Convert.ToString(System.Text.Encoding.GetEncoding("shift-jis").GetBytes(strData).Length
										+ sendtype.Length).PadLeft(4, '0')
									+ strData;

								break;

							case SendType.F5:
								// F5 and F6 send fixed six-character frames.
								strData = "920000";
								break;

							case SendType.F6:
								strData = "910000";
								break;
						}

						SendFDenko(strData);

					}

				}

				// NMS803 is chosen by SubDenko_Type, independently of the ScoreBoard Type, and
				// needs both the m_deviceFDenko flag and an nms803 instance.
				if (SubDenko_Type == "NMS803")
				{

					if (!m_deviceFDenko)
					{
						return;
					}

					if (nms803 == null)
					{
						return;
					}
					if (this.dataGridMain.CurrentCell == null)
					{
						return;
					}

					// 現在員選中の行の競技者No.を取得、データを取得する
					int intKyougishaNo = Convert.ToInt32(this.dataGridMain[0, this.dataGridMain.CurrentCell.RowIndex].Value);

					CM02300DataUnit targetData = this.m_List.Find(n => n.KYOGISYANO == intKyougishaNo);
					if (targetData == null)
					{
						return;
					}

					//送信データ作成部
					strData = string.Empty;

					switch (stpParamSendType)
					{
						case SendType.F1:
						case SendType.F4:
							// Only F1 and F4 build a message here and F6 sends a delete; F2, F3
							// and F5 send nothing to NMS803.
							strData += m_Data.KYOGIMEI + ",";
							strData += ",";
							strData += m_Data.ROUNDMEI + ",";
							strData += m_Data.KUMINO.ToString() + ",";
							strData += ",";
							strData += RecordConverter.ConvertToString(GenericCodeMap.GroupOf("RecordingUnits")["Meters"].Code, 0, m_Data.TUKAKIROKU) + ",";
							strData += targetData.NUMBER1.ToString() + ",";
							strData += targetData.NUMBER2.ToString() + ",";
							strData += targetData.KYOGISYAMEI + ",";
							strData += targetData.KYOGISYAKANA + ",";
							strData += targetData.KYOGISYARYAKU + ",";
							strData += targetData.SYOZOKUMEI + ",";
							strData += targetData.KOJINSYOZOKUTIMEI + ",";
							strData += targetData.LANE.ToString() + ",";
							strData += (intSigi + 1).ToString() + ",";

							switch (stpParamSendType)
							{
								case SendType.F1:
									strData += string.Empty;
									break;
								case SendType.F2:
									strData += "○";
									break;
								case SendType.F3:
									strData += "×";
									break;
								case SendType.F4:
									// Here only a positive record gets the circle; -4 leaves the
									// mark field empty, unlike the MS138 and VGA lines.
									if (targetData.SIGILIST[intSigi].KIROKU > 0)
									{
										strData += "○";
									}
									else if (targetData.SIGILIST[intSigi].KIROKU == -1)
									{
										strData += "×";
									}
									break;
							}
							strData += ",";

							//競技記録
							if ((stpParamSendType == SendType.F4) && (targetData.SIGILIST[intSigi].KIROKU > 0))
							{
								string[] kirokut = RecordConverter.ConvertToStringArray(GenericCodeMap.GroupOf("RecordingUnits")["Meters"].Code, 0, targetData.SIGILIST[intSigi].KIROKU);
								strData += kirokut[0] + "m" + kirokut[1].PadLeft(2, '0') + ",";
							}
							else
							{
								strData += ",";
							}

							// Attempt record and wind are filled only for a positive F4, while the
							// overall record and KAZE are appended near the end for both F1 and
							// F4.
							if ((stpParamSendType == SendType.F4) && (targetData.SIGILIST[intSigi].KIROKU > 0))
							{
								strData += targetData.SIGILIST[intSigi].KAZE + ",";
							}
							else
							{
								strData += ",";
							}
							strData += targetData.JYUNI + ",";
							strData += ",";
							string[] kirokut1 = RecordConverter.ConvertToStringArray(GenericCodeMap.GroupOf("RecordingUnits")["Meters"].Code, 0, targetData.KIROKU);
							strData += kirokut1[0] + "m" + kirokut1[1].PadLeft(2, '0') + ",";
							strData += targetData.KAZE + ",";
							strData += "\r\n";

							int cmd = 0;
							switch (stpParamSendType)
							{
								case SendType.F4:
									cmd = 1;
									break;
							}
							// cmd is 1 for F4 and 0 for F1. A false return from SendDenbun or
							// SendDelete sets nms803 to null, so later calls stop at the null
							// check above.
							if (!nms803.SendDenbun(cmd, 1, m_Data.SYUMOKUKUBUN, strData))
							{
								nms803 = null;
							}
							break;
						case SendType.F6:
							if (!nms803.SendDelete())
							{
								nms803 = null;
							}
							break;
					}
				}

				try
				{
					// WaitTime is passed to Thread.Sleep, which counts milliseconds; a missing or
					// non-numeric setting skips the pause silently.
					int sendWaitTimeSec = Convert.ToInt32(PrimaryGears.MissionSettings["ScoreBoard"]["WaitTime"].Value.ToString());
					System.Threading.Thread.Sleep(sendWaitTimeSec);
				}
				catch
				{
				}
			}
			catch (Exception ex)
			{
				// Any exception from the steps above, such as a grid value or wind text that
				// cannot be converted, is logged as an Error trace and not rethrown, so the caller
				// never sees a failed send.
				LogSender.SendTraceLog(MiteVio.DRADEBEX.CoreGadgets.Utilities.TraceType.Error, ex);
			}
        }
    }
}
