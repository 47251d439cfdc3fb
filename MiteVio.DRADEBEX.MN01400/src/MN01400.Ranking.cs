/*
 * Aggregates per-event scores into team totals and rankings for the selected entry of the kDGV
 * list, using the kCLB event checklist and the rDGV result grid. mKyogiHash maps each kCLB row
 * index to a KyogiItem. Its KyogiNo, ColIdx and SyukeiFLG tie an event to its score column in rDGV
 * and record whether the event was aggregated. GetStatus sets each kDGV row's status and enables
 * only checklist events with a confirmed final or time-race result. buttonSyukei_Click fills the
 * checked events' columns, then SetTotalTokuten must run before SetJyuni sorts rows and assigns
 * ranks. Errors in most methods are logged through LogSender rather than thrown.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

using MiteVio.DRADEBEX.CoreGadgets;
using MiteVio.DRADEBEX.CoreGadgets.PageBuilder;
using MiteVio.DRADEBEX.CoreGadgets.Utilities;
using MiteVio.DRADEBEX.CoreGadgets.CodeMap;
using MiteVio.DRADEBEX.CoreGadgets.DataAccess;
using MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators;

namespace MiteVio.DRADEBEX.MN01400
{
	/// <summary>
	/// 集計の機能実装クラスです。
	/// </summary>
	public partial class MN01400 : UserControl, IPage, IHostFunctionClient
	{
		#region メンバ

		/// <summary>
		/// Recomputes the Status, StatusCode and name styling of every kDGV row and the enabled
		/// state of the buttons. Only the current row is checked against kCLB and mKyogiHash, and
		/// its events are enabled or greyed out here. Other rows are judged only by the SYUKEI
		/// values returned from SQL_SEL1009.
		/// </summary>
		private void GetStatus()
		{
			try {
				int iParam_Taikaino = m_Taikaino;
			    // Round code of the final; a result whose LASTROUND equals it, or is at or above
			    // the TimeRace code, counts as a finished event below.
			    int iParam_Saishushokyogi = GenericCodeMap.GroupOf("RoundCode").GetValue("Final").Code;

				// With an empty list the loop below never runs, so this is the only place the
				// aggregate button is disabled in that case.
				if ( kDGV.Rows.Count == 0 ) buttonSyukei.Enabled = false;

				foreach ( DataGridViewRow dgrParamRowObj in kDGV.Rows ) {
                    bool bExist_Syukei = false;
					bool bExist_NoSyukei = false;

					// The selected row is judged from the in-memory SyukeiFLG values, so events
					// just aggregated by buttonSyukei_Click show here even though SYUKEI is not
					// read for this row.
					if ( kDGV.CurrentRow.Equals(dgrParamRowObj) )
					{
                        SQL_SEL1009Parameters query_param = new SQL_SEL1009Parameters();
                        query_param.TAIKAINO = m_Taikaino;
                        query_param.TAIKOSENNO = To_Int(dgrParamRowObj.Cells["TaikosenNo"].Value);
                        SQL_SEL1009 dt = OppositionTotal.ExecuteSQL_SEL1009(query_param);

                        List<int> lstParamKyogiResult = new List<int>();

                        // Collects distinct event numbers with KAKUTEI above zero and a final or
                        // time-race last round; for example, two qualifying rows for event 5 and
                        // one for event 7 give [5, 7].
                        foreach ( SQL_SEL1009Unit row in dt ) {
                            if ( 0 < row.KAKUTEI ) {
                                if ( iParam_Saishushokyogi == row.LASTROUND || GenericCodeMap.GroupOf("RoundCode").GetValue("TimeRace").Code <= row.LASTROUND ) {
                                    if ( ! lstParamKyogiResult.Contains(row.KYOGINO) ) {
                                        lstParamKyogiResult.Add(row.KYOGINO);
                                    }
                                }
                            }
                        }

                        bExist_Syukei = false;
                        bExist_NoSyukei = false;
                        foreach ( DataGridViewRow row in kCLB.Rows ) {
                            bool bFind = false;
                            // A row with no entry in mKyogiHash is neither enabled nor disabled
                            // here and counts as not aggregated, since bFind stays false.
                            if ( mKyogiHash != null && mKyogiHash.Contains(row.Index) ) {
                                KyogiItem item;
                                item = (KyogiItem)mKyogiHash[(int)row.Index];

                                if ( item.SyukeiFLG ) {
                                    bExist_Syukei = true;
                                    bFind = true;
                                }

                                DataGridViewCheckBoxCell cell = (DataGridViewCheckBoxCell)(row.Cells[VALUE.Index]);
                                // ReadOnly, FlatStyle and the name colour always change together,
                                // because CheckBoxEnabled treats any one of them as the disabled
                                // marker; the CheckBoxEnabled tests skip rows already in the
                                // wanted state.
                                if ( lstParamKyogiResult.Contains(item.KyogiNo) ) {

                                    if ( ! CheckBoxEnabled(row) ) {
                                        row.ReadOnly = false;
                                        cell.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
                                        row.Cells[NAME.Index].Style.ForeColor = System.Drawing.SystemColors.ControlText;
                                    }
                                }
                                else {

                                    if ( CheckBoxEnabled(row) ) {
                                        row.ReadOnly = true;
                                        cell.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
                                        row.Cells[NAME.Index].Style.ForeColor = System.Drawing.SystemColors.GrayText;
                                    }
                                }
                            } //if ( mKyogiHash != null && mKyogiHash.Contains(row.Index) ) {

                           if ( ! bFind ) bExist_NoSyukei = true;

                       } //foreach ( DataGridViewRow row in kCLB.Rows ) {
					}
					else {

						SQL_SEL1009Parameters query_param2 = new SQL_SEL1009Parameters();
						query_param2.TAIKAINO = iParam_Taikaino;
                        query_param2.TAIKOSENNO = To_Int(dgrParamRowObj.Cells["TaikosenNo"].Value);
                        SQL_SEL1009 dt2 = OppositionTotal.ExecuteSQL_SEL1009(query_param2);
						
						// For other rows every returned unit counts: SYUKEI above zero marks
						// aggregated, anything else marks not aggregated. With no units both flags
						// stay false and the row is shown as Incomplete.
						foreach ( SQL_SEL1009Unit row in dt2 ) {
							if ( 0 < row.SYUKEI )
								bExist_Syukei = true;
							else
								bExist_NoSyukei = true;
						}
					}

                    // Status precedence: nothing aggregated gives Incomplete in grey regular text,
                    // and a mix gives NowModifing in normal colour. AllCompleted in bold appears
                    // only when no unaggregated item was seen; for example, flags (true, true)
                    // give NowModifing.
                    if ( !bExist_Syukei )
                    {
                        dgrParamRowObj.Cells["Status"].Value = GenericCodeMap.GroupOf("SyukeiFLG").GetValue("Incomplete").Title;
                        dgrParamRowObj.Cells["StatusCode"].Value = GenericCodeMap.GroupOf("SyukeiFLG").GetValue("Incomplete").Code;
                        dgrParamRowObj.Cells["TaikosenName"].Style.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular);
                        dgrParamRowObj.Cells["TaikosenName"].Style.ForeColor = System.Drawing.SystemColors.GrayText;
                        dgrParamRowObj.Cells["TaikosenName"].Style.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
                        dgrParamRowObj.Cells["Status"].Style.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular);
                        dgrParamRowObj.Cells["Status"].Style.ForeColor = System.Drawing.SystemColors.GrayText;
                        dgrParamRowObj.Cells["Status"].Style.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
                    }
                    else if ( bExist_NoSyukei )
                    {
                        dgrParamRowObj.Cells["Status"].Value = GenericCodeMap.GroupOf("SyukeiFLG").GetValue("NowModifing").Title;
                        dgrParamRowObj.Cells["StatusCode"].Value = GenericCodeMap.GroupOf("SyukeiFLG").GetValue("NowModifing").Code;
                        dgrParamRowObj.Cells["TaikosenName"].Style.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular);
                        dgrParamRowObj.Cells["TaikosenName"].Style.ForeColor = System.Drawing.SystemColors.ControlText;
                        dgrParamRowObj.Cells["TaikosenName"].Style.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
                        dgrParamRowObj.Cells["Status"].Style.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular);
                        dgrParamRowObj.Cells["Status"].Style.ForeColor = System.Drawing.SystemColors.ControlText;
                        dgrParamRowObj.Cells["Status"].Style.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
                    }
                    else {
                        dgrParamRowObj.Cells["Status"].Value = GenericCodeMap.GroupOf("SyukeiFLG").GetValue("AllCompleted").Title;
                        dgrParamRowObj.Cells["StatusCode"].Value = GenericCodeMap.GroupOf("SyukeiFLG").GetValue("AllCompleted").Code;
                        dgrParamRowObj.Cells["TaikosenName"].Style.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Bold);
                        dgrParamRowObj.Cells["TaikosenName"].Style.ForeColor = System.Drawing.SystemColors.ControlText;
                        dgrParamRowObj.Cells["TaikosenName"].Style.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
                        dgrParamRowObj.Cells["Status"].Style.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Bold);
                        dgrParamRowObj.Cells["Status"].Style.ForeColor = System.Drawing.SystemColors.ControlText;
                        dgrParamRowObj.Cells["Status"].Style.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
                    }
                    //総合得点・順位・備考入力ボタン制御
                    if ( rDGV.Rows.Count <= 0 ) {
                        buttonJyuniEdit.Enabled = false;
                        buttonGeneralScoreEdit.Enabled = false;
                        BonusScoreEdit.Enabled = false;
                        ParticipationScoreEdit.Enabled = false;
                    }
                    else {
                    
                        buttonJyuniEdit.Enabled = true;
                        buttonGeneralScoreEdit.Enabled = true;
                        BonusScoreEdit.Enabled = true;
                        ParticipationScoreEdit.Enabled = true;
                    }

                    //集計ボタンの制御
                    bool bNextHyoujiFlag = false;

                    // Aggregation is offered when at least one checklist row is enabled, checked
                    // or not; buttonSyukei_Click separately requires a checked row.
                    foreach ( DataGridViewRow row in kCLB.Rows ) {
                        
                        DataGridViewCheckBoxCell cell = (DataGridViewCheckBoxCell)(row.Cells[VALUE.Index]);

                        if ( CheckBoxEnabled(row) )
                            bNextHyoujiFlag = true;
                    }

                    buttonSyukei.Enabled = bNextHyoujiFlag;
                }
			}
			catch( Exception ex ) {
				// An exception stops the loop; rows already processed keep their new status and
				// the remaining rows keep their old one.
				LogSender.SendTraceLog(TraceType.ERROR, ex);
			}
		}

		/// <summary>
		/// Checks every checklist row that is not read-only, so once GetStatus has greyed out
		/// unfinished events, only the selectable ones start checked. Does nothing on an empty
		/// list.
		/// </summary>
		private void SetInitialCheck()
		{
			if ( kCLB.Rows.Count <= 0 )
				return;

			foreach ( DataGridViewRow row in kCLB.Rows ) {

				DataGridViewCheckBoxCell cell = (DataGridViewCheckBoxCell)(row.Cells[VALUE.Index]);

				if ( ! row.ReadOnly )
					cell.Value = cell.TrueValue;
			}

			kDGV.Focus();
			kCLB.Focus();
		}

		/// <summary>
		/// Returns true only when the row is not read-only, its checkbox is not flat and its name
		/// is not grey, the three markers GetStatus sets together. An exception, such as a VALUE
		/// cell that is not a checkbox cell, yields false.
		/// </summary>
		private Boolean CheckBoxEnabled( DataGridViewRow dgrParamKyougiMeiRowObj )
		{
			try {
				DataGridViewCheckBoxCell cell = (DataGridViewCheckBoxCell)(dgrParamKyougiMeiRowObj.Cells[VALUE.Index]);

				if ( dgrParamKyougiMeiRowObj.ReadOnly || cell.FlatStyle == FlatStyle.Flat || dgrParamKyougiMeiRowObj.Cells[NAME.Index].Style.ForeColor == SystemColors.GrayText )
					return ( false );
				else
					return ( true );
			}
			catch( Exception exception ) {
				LogSender.SendTraceLog(TraceType.ERROR, exception);
			}

			return ( false );
		}

		/// <summary>
		/// Recomputes TotalTokuten for every rDGV row over the score columns of all checklist
		/// events, in kCLB row order, whether or not each event is checked.
		/// </summary>
		private void SetTotalTokuten()
		{
			try {

				KyogiItem item;
				List<int> lstParamKyogiCol = new List<int>();

				foreach ( DataGridViewRow krow in kCLB.Rows ) {
					item = (KyogiItem)mKyogiHash[(int)krow.Index];
					lstParamKyogiCol.Add(item.ColIdx);
				}
				foreach ( DataGridViewRow row in rDGV.Rows ) {
					SetTotalTokutenOneRow(lstParamKyogiCol, row);
				}
			}
			catch( Exception ex ) {
				LogSender.SendTraceLog(TraceType.ERROR, ex);
			}
		}

		/// <summary>
		/// Builds the same column list as SetTotalTokuten and recomputes only the given row.
		/// </summary>
		private void SetTotalTokutenOneRow( DataGridViewRow Row )
		{
			try
			{
				KyogiItem item;
				List<int> lstParamKyogiCol	= new List<int>();

				foreach ( DataGridViewRow krow in kCLB.Rows ) {
					item = (KyogiItem)mKyogiHash[(int)krow.Index];
					lstParamKyogiCol.Add(item.ColIdx);
				}
				SetTotalTokutenOneRow( lstParamKyogiCol, Row );
			}
			catch( Exception ex ) {
				LogSender.SendTraceLog(TraceType.ERROR, ex);
			}
		}

		/// <summary>
		/// Sums the row's Value in every listed column, plus SankaTokuten and BonusTokuten, into
		/// TotalTokuten. It also adds the comma-separated integer lists in those columns' Tags
		/// position by position into TotalTokuten's Tag, which CompJyuni later uses to break ties.
		/// </summary>
		private void SetTotalTokutenOneRow( List<int> lstParamKyogiColInf, DataGridViewRow dgvParamRowObj )
		{
			try {
				decimal dec_rTotal = 0;
				decimal dec_rKokaCnt;
				string str_rKokaStrInf;
				string[] arr_rKekkaList;
				int[]	arr_rTotalList;
				int int_MaxKokaItemCnt = 0;
				
				// The first pass finds the longest Tag list so the position-wise totals array is
				// large enough, and it adds each column value that is above int.MinValue.
				foreach ( int col in lstParamKyogiColInf ) {
					str_rKokaStrInf = To_Char(dgvParamRowObj.Cells[col].Tag);
					arr_rKekkaList = str_rKokaStrInf.Split( ',' );
					if(int_MaxKokaItemCnt < arr_rKekkaList.Length)
						int_MaxKokaItemCnt = arr_rKekkaList.Length;
					dec_rKokaCnt = To_Decimal(dgvParamRowObj.Cells[col].Value);
					if ( int.MinValue < dec_rKokaCnt) {
						dec_rTotal += dec_rKokaCnt;
					}
				}
	
				arr_rTotalList = new int[int_MaxKokaItemCnt];

				for(int i=0; i<int_MaxKokaItemCnt;i++)  arr_rTotalList[i] = 0;

				// The second pass adds only positive entries at each position; for example, Tags
				// "2,1" and "1,0,3" give a length of 3 and totals [3,1,3], stored as "3,1,3".
				foreach ( int col in lstParamKyogiColInf ) {
					str_rKokaStrInf = To_Char(dgvParamRowObj.Cells[col].Tag);
					arr_rKekkaList = str_rKokaStrInf.Split( ',' );
					
					
					for (int i = 0; i < arr_rKekkaList.Length; i++)
					{
						int int_rKokaCnt = To_Int(arr_rKekkaList[i]);

						if (0 < int_rKokaCnt)
							arr_rTotalList[i] += int_rKokaCnt;
					}
				}

				string str_rKokaListInf = string.Empty;
			
				foreach(int Koka in arr_rTotalList)
                    str_rKokaListInf += Koka.ToString() + ",";

				// Drops the trailing comma; when the array is empty the string stays empty and is
				// stored as is.
				if(!string.IsNullOrEmpty(str_rKokaListInf))
					str_rKokaListInf = str_rKokaListInf.Substring(0, str_rKokaListInf.Length - 1);

                // Participation and bonus scores are added only when above -1, so a value of -1 or
                // less leaves the total unchanged. For example, columns 10 and 5 with SankaTokuten
                // 2 and BonusTokuten -1 give 17.
                dec_rKokaCnt = To_Decimal(dgvParamRowObj.Cells["SankaTokuten"].Value);
                if(new decimal(-1) < dec_rKokaCnt)
                    dec_rTotal += dec_rKokaCnt;

				dec_rKokaCnt = To_Decimal(dgvParamRowObj.Cells["BonusTokuten"].Value);
				if(new decimal(-1) < dec_rKokaCnt)
				{
					dec_rTotal += dec_rKokaCnt;
				}

				dgvParamRowObj.Cells["TotalTokuten"].Value = DecimalToStriing(dec_rTotal);
				dgvParamRowObj.Cells["TotalTokuten"].Tag = str_rKokaListInf;
			}
			catch( Exception exception ) {
				LogSender.SendTraceLog(TraceType.ERROR, exception);
			}
		}

		/// <summary>
		/// Sorts rDGV with SortDefalt, then writes competition ranks into jyuni. Rows with equal
		/// TotalTokuten share a rank, and the next lower total takes its 1-based position, so
		/// totals 10, 8, 8, 5 get ranks 1, 2, 2, 4. Reads kDGV.CurrentRow, so a kDGV row must be
		/// current.
		/// </summary>
		private void SetJyuni()
		{
			try {
				SortDefalt();



				if ( rDGV.Rows.Count <= 0 )
					return;

				int int_rDspJyuni = 1;
				int int_rJyuni = int_rDspJyuni;
				DataGridViewRow dgvParamRowObj = rDGV.Rows[0];
				Boolean bolSaitenKijyunTokutenFlag = false;

				// When the selected entry's Sentaku is the Rikujyo code, equal totals are split by
				// the position-wise Tag lists instead of sharing a rank.
				int int_Sentaku = To_Int(kDGV.CurrentRow.Cells["Sentaku"].Value);

                if ( GenericCodeMap.GroupOf("JyuniSelect").GetValue("Rikujyo").Code == int_Sentaku )
					bolSaitenKijyunTokutenFlag = true;

				// The first row's total and Tag open the current rank group; later rows are
				// compared with the row that opened the group, not with their direct predecessor.
				decimal dec_rMaxTotalKoka = To_Decimal( dgvParamRowObj.Cells["TotalTokuten"].Value  );
				string str_rMaxTotalKokaRrs = To_Char(dgvParamRowObj.Cells["TotalTokuten"].Tag );

			    dgvParamRowObj.Cells["jyuni"].Value = int_rDspJyuni;

				decimal dec_rTotalCnt;
				string str_rTotalRrs;

				for ( int i = 1 ; i < rDGV.Rows.Count ; i++ ) {
					int_rJyuni++;

					dgvParamRowObj = rDGV.Rows[i];

					dec_rTotalCnt = To_Decimal( dgvParamRowObj.Cells["TotalTokuten"].Value  );
					// A total of -1 on any row after the first is compared as 0.
					if(dec_rTotalCnt == -1) dec_rTotalCnt = 0;
					str_rTotalRrs = To_Char( dgvParamRowObj.Cells["TotalTokuten"].Tag );

					if ( dec_rMaxTotalKoka > dec_rTotalCnt ) {
						int_rDspJyuni			= int_rJyuni;
						dec_rMaxTotalKoka		= dec_rTotalCnt;
						str_rMaxTotalKokaRrs	= str_rTotalRrs;
					}
					else if ( dec_rMaxTotalKoka == dec_rTotalCnt ) {			//Total得点が同じだったら、採点基準得点を利用して、順位を付ける
						// CompJyuni returns 1 when the group's Tag ranks ahead, so this row opens
						// a new rank. For example, tied totals with Tag "1,3" after "2,0" differ
						// at the first position, and the second row gets its own position as its
						// rank.
						if ( bolSaitenKijyunTokutenFlag ) {
							if ( 1 == CompJyuni( str_rTotalRrs, str_rMaxTotalKokaRrs ) ) {
								int_rDspJyuni			= int_rJyuni;
								dec_rMaxTotalKoka		= dec_rTotalCnt;
								str_rMaxTotalKokaRrs	= str_rTotalRrs;
							}
						}
					}
					
					dgvParamRowObj.Cells["jyuni"].Value = int_rDspJyuni;
				}
			}
			catch( Exception exception ) {
				LogSender.SendTraceLog(TraceType.ERROR, exception);
			}
		}

		/// <summary>
		/// Exchange sort over row contents: each row i is compared with every later row, and
		/// SortJob swaps them when the later one should come first. After each outer step, position
		/// i holds the best remaining entry. Row objects stay in place and only their contents
		/// move, which is why Rows[i] can be held across the inner loop.
		/// </summary>
		private void SortDefalt()
		{
			try {
				for ( int i = 0 ; i < rDGV.Rows.Count ; i++ ) {
					DataGridViewRow dgvParamRow1Obj = rDGV.Rows[i];
					for ( int j = i + 1 ; j < rDGV.Rows.Count ; j++ ) {
						DataGridViewRow dgvParamRow2Obj = rDGV.Rows[j];
						SortJob( dgvParamRow1Obj, dgvParamRow2Obj );
					}
				}
			}
			catch( Exception exception ) {
				LogSender.SendTraceLog(TraceType.ERROR, exception);
			}
		}

		/// <summary>
		/// Orders rDGV by jyuni ascending with the same exchange scheme. A rank of zero or less
		/// sorts last as int.MaxValue, and equal ranks fall back to SortJob's score order.
		/// </summary>
		private void SortCustmJyuni()
		{
			try {
				for ( int int_NextShori = 0 ; int_NextShori < rDGV.Rows.Count ; int_NextShori++ ) {
					DataGridViewRow dgvParamRow1Obj = rDGV.Rows[int_NextShori];
					int int_RowIndex_Row1 = To_Int( dgvParamRow1Obj.Cells["jyuni"].Value );
					if ( int_RowIndex_Row1 <= 0 )
						int_RowIndex_Row1 = int.MaxValue;

					for ( int i = int_NextShori + 1 ; i < rDGV.Rows.Count ; i++ ) {

						DataGridViewRow dgvParamRow2Obj = rDGV.Rows[i];
						int int_RowIndex_Row2 = To_Int( dgvParamRow2Obj.Cells["jyuni"].Value );
						if ( int_RowIndex_Row2 <= 0 )
							int_RowIndex_Row2 = int.MaxValue;

						if ( int_RowIndex_Row1 > int_RowIndex_Row2 ) {
							MoveRow( dgvParamRow1Obj, dgvParamRow2Obj );// 順位昇順
							// After the swap, row i holds the smaller rank, so the local key is
							// updated to keep later comparisons in step.
							int_RowIndex_Row1 = int_RowIndex_Row2;
						}
						else if ( int_RowIndex_Row1 == int_RowIndex_Row2 )
							SortJob( dgvParamRow1Obj, dgvParamRow2Obj );// 同順位だったら、ソート
					}
				}
			}
			catch( Exception exception ) {
				LogSender.SendTraceLog(TraceType.ERROR, exception);
			}
		}

		/// <summary>
		/// Swaps the two rows' contents when Row2 should come first: higher TotalTokuten first,
		/// then CompJyuni on the Tags, then the smaller RowData.SortKey. For example, totals 12 and
		/// 12 with identical Tags and SortKeys 4 and 2 are swapped, so SortKey 2 comes first.
		/// </summary>
		private void SortJob( DataGridViewRow Row1, DataGridViewRow Row2 )
		{
			try {
				decimal decRow1 = To_Decimal( Row1.Cells["TotalTokuten"].Value );
				decimal decRow2 = To_Decimal( Row2.Cells["TotalTokuten"].Value );
				if ( decRow1 < decRow2 ) {
					MoveRow( Row1, Row2 );
				}
				else if ( decRow1 == decRow2 ) {
					int intComp = CompJyuni( To_Char( Row1.Cells["TotalTokuten"].Tag ), To_Char( Row2.Cells["TotalTokuten"].Tag ) );
					if ( intComp == 1 ) {
						MoveRow( Row1, Row2 );
					}
					else if ( intComp == 0 ) {
						// Each row's Tag must hold a RowData for this last tie-break; MoveRow
						// swaps row Tags too, so each SortKey stays with its data.
						RowData Row1RowData = (RowData)(Row1.Tag);
						RowData Row2RowData = (RowData)(Row2.Tag);
						if ( Row1RowData.SortKey > Row2RowData.SortKey ) {
							MoveRow( Row1, Row2 );
						}
					}
				}
			}
			catch( Exception exception ) {
				LogSender.SendTraceLog(TraceType.ERROR, exception);
			}
		}

		/// <summary>
		/// Exchanges two rows by swapping the row Tag and every cell's Value and Tag, column by
		/// column; cell styles are not swapped and stay with the grid position. Row2 is indexed
		/// with Row1's column indexes, so both rows need the same columns.
		/// </summary>
		private void MoveRow( DataGridViewRow Row1, DataGridViewRow Row2 )
		{
			try {
				object objTag = Row1.Tag;
				Row1.Tag = Row2.Tag;
				Row2.Tag = objTag;

				object objTag2;
				object objValue;

				foreach ( DataGridViewCell dgvCell1 in Row1.Cells ) {

				    int intColumnIndex = dgvCell1.ColumnIndex;
					DataGridViewCell dgvCell2 = Row2.Cells[intColumnIndex];

					objTag2 = dgvCell1.Tag;
					dgvCell1.Tag = dgvCell2.Tag;
					dgvCell2.Tag = objTag2;

					objValue = dgvCell1.Value;
					dgvCell1.Value = dgvCell2.Value;
					dgvCell2.Value = objValue;
				}
			}
			catch( Exception exception ) {
				LogSender.SendTraceLog(TraceType.ERROR, exception);
			}
		}

		/// <summary>
		/// Compares two comma-separated count lists and returns 1 when the second should rank
		/// ahead, -1 when the first should, and 0 only for identical strings. The first differing
		/// position decides, with the larger count winning and negative entries read as 0; for
		/// example, "3,0,1" against "3,1" returns 1 at the second position.
		/// </summary>
		private int CompJyuni( string strParamJyuniList1, string strParamJyuniList2 )
		{
			int iJyuni_Result = 0;
			try {
				if ( strParamJyuniList1 == strParamJyuniList2 )
					return ( 0 );

				string[] strJyuni_List1 = strParamJyuniList1.Split( ',' );
				string[] strJyuni_List2 = strParamJyuniList2.Split( ',' );

				// If every compared position matches, the longer list wins and equal lengths give
				// -1: "2,1" against "2,1,0" returns 1, while "2,1,0" against "2,1" returns -1.
				int iJyuni_Max_Count = 0;

				//１位を数え多い方を先に判断(多い方を優先とする)
				if ( strJyuni_List1.Length < strJyuni_List2.Length ) {
					iJyuni_Result = 1;
					iJyuni_Max_Count = strJyuni_List1.Length;
				}
				else {
					iJyuni_Result = -1;
					iJyuni_Max_Count = strJyuni_List2.Length;
				}

				for ( int j = 0 ; j < iJyuni_Max_Count ; j++ ) {

					int iJyuni_1 = To_Int(strJyuni_List1[j]);

					if(iJyuni_1  < 0) iJyuni_1 = 0;

					int iJyuni_2 = To_Int(strJyuni_List2[j]);

					if(iJyuni_2 < 0) iJyuni_2 = 0;

					if ( iJyuni_1 < iJyuni_2 )
						return ( 1 );	//明らかに順位が確定

					if ( iJyuni_1 > iJyuni_2 ) {
						return ( -1 );	//明らかに順位が確定
					}
				}

				return ( iJyuni_Result );
			}
			catch( Exception exception ) {
				LogSender.SendTraceLog(TraceType.ERROR, exception);
			}

			// On an exception the default set so far is returned, which is 0 if the failure came
			// before the lengths were compared.
			return ( iJyuni_Result );
		}
		#endregion

		#region イベント

		/// <summary>
		/// Aggregates every checked event of the selected kDGV entry with the method named by its
		/// HouHou code, then recomputes totals and ranks.
		/// </summary>
		private void buttonSyukei_Click( object sender, System.EventArgs e )
		{
			bool bVALUE_CHK_FALSE	= false;
			bool bVALUE_CHK_TRUE	= false;

			try{
				DataGridViewCheckBoxCell cell;

				// One pass records whether any row is checked and whether any row is still
				// enabled, and stops once both are known; a checked row that has been disabled
				// still counts as checked.
				foreach ( DataGridViewRow row in kCLB.Rows ) {
					cell	= (DataGridViewCheckBoxCell)(row.Cells[VALUE.Index]);
					if ( Equals(cell.Value, cell.TrueValue) ) {
						bVALUE_CHK_TRUE = true;
					}
					if ( CheckBoxEnabled( row ) ) {
						bVALUE_CHK_FALSE = true;
					}

					if ( bVALUE_CHK_TRUE && bVALUE_CHK_FALSE)
						break;
				}

				// The checks run in order: with no enabled event the first warning is shown,
				// otherwise with nothing checked the second; both return without changing data.
				if(!bVALUE_CHK_FALSE) {
                    PrimaryGears.ShowWarning( "MN01400_MSG11", "競技一覧の競技は、すべて確定していません" );
                    return;
                }
				else if ( !bVALUE_CHK_TRUE ) {
                    PrimaryGears.ShowWarning("MN01400_MSG12", "競技を選択してください");
                    return;
                }

				int iParam_Taikaino = m_Taikaino;

				if ( kDGV.SelectedRows.Count <= 0 )
					return;

				// m_SEL101d is reloaded for the tournament on every run and supplies the SYUKEINO
				// used for track events below.
				m_SEL101d = null;
				
				SQL_SEL101dParameters query_param = new SQL_SEL101dParameters();
				query_param.TAIKAINO = iParam_Taikaino;
				m_SEL101d = OppositionTotal.ExecuteSQL_SEL101d(query_param);
				int int_rTaikosenno = To_Int(kDGV.CurrentRow.Cells["TaikosenNo"].Value);

				int int_Houhou = To_Int(kDGV.CurrentRow.Cells["HouHou"].Value);

                // Each HouHou branch first refreshes its team list, then handles each checked
                // event the same way: clear its column, pick the time-race, track or general
                // routine, and mark it aggregated. An unmatched HouHou code aggregates nothing but
                // still recomputes totals and ranks.
                if ( int_Houhou == GenericCodeMap.GroupOf("SyukeiHouhou").GetValue("Syozoku").Code ) {

					TaikosenSyozokuListRe();

					foreach ( DataGridViewRow row in kCLB.Rows ) {
						cell = (DataGridViewCheckBoxCell)(row.Cells[VALUE.Index]);

						if ( Equals(cell.Value, cell.TrueValue) ) {

							KyogiItem item;
							item = (KyogiItem)mKyogiHash[(int)row.Index];

							// Clearing first means values from an earlier run cannot remain in
							// rows that the chosen routine leaves unwritten.
							ClearKyogiTokuten(item.ColIdx);

							if ( IsTimeraceEvent(iParam_Taikaino, item.KyogiNo) ) {
								TaikosenSyukeiBySyozokuForTimerace(iParam_Taikaino, item.KyogiNo, item.ColIdx);
							}
							else if ( IsShhumokuKB_TrackByKyougiNo(iParam_Taikaino, item.KyogiNo) ) {
								int intSyukeiNo = 0;
								// Takes the SYUKEINO of the first m_SEL101d unit with this event
								// number; with no match, or a value of zero or less, the event
								// uses the 1954 routine instead.
								foreach ( SQL_SEL101dUnit unit in m_SEL101d ) {
									if ( item.KyogiNo == unit.KYOGINO ) {
										intSyukeiNo = unit.SYUKEINO;
										break;
									}
								}

								if ( 0 < intSyukeiNo ) {  //定義あるとき
									TaikosenSyukeiBySyozokuForAnyTimerace(iParam_Taikaino, intSyukeiNo, item.ColIdx);
								}
								else {  //定義無いとき
									TaikosenSyukeiBySyozokuFor1954(iParam_Taikaino, item.KyogiNo, item.ColIdx);
								}
							}
							else {
								TaikosenSyukeiBySyozoku(iParam_Taikaino, item.KyogiNo, item.ColIdx);
							}

							// Writing the item back under the same key keeps the SyukeiFLG change
							// visible to later reads of mKyogiHash, such as in GetStatus.
							item.SyukeiFLG = true;
							mKyogiHash[(int)row.Index] = item;
						}
					}
				}
                else if ( int_Houhou == GenericCodeMap.GroupOf("SyukeiHouhou").GetValue("Syozokuti").Code ) {

					TaikosenSyozokutiListRe();

					foreach ( DataGridViewRow row in kCLB.Rows ) {
						cell = (DataGridViewCheckBoxCell)(row.Cells[VALUE.Index]);

						if ( Equals(cell.Value, cell.TrueValue) ) {

							KyogiItem item;
							item = (KyogiItem)mKyogiHash[(int)row.Index];

							ClearKyogiTokuten(item.ColIdx);

							if ( IsTimeraceEvent(iParam_Taikaino, item.KyogiNo) ) {
								TaikosenSyukeiBySyozokutiForTimerace(iParam_Taikaino, item.KyogiNo, item.ColIdx);
							}
							else if ( IsShhumokuKB_TrackByKyougiNo(iParam_Taikaino, item.KyogiNo) ) {
								int intSyukeiNo = 0;
								foreach ( SQL_SEL101dUnit unit in m_SEL101d ) {
									if ( item.KyogiNo == unit.KYOGINO ) {
										intSyukeiNo = unit.SYUKEINO;
										break;
									}
								}

								if ( 0 < intSyukeiNo ) {  //定義あるとき
									TaikosenSyukeiBySyozokutiForAnyTimerace(iParam_Taikaino, intSyukeiNo, item.ColIdx);
								}
								else {  //定義無いとき
									TaikosenSyukeiBySyozokutiFor1954(iParam_Taikaino, item.KyogiNo, item.ColIdx);
								}
							}
							else {
								TaikosenSyukeiBySyozokuti(iParam_Taikaino, item.KyogiNo, item.ColIdx);
							}

							item.SyukeiFLG = true;
							mKyogiHash[(int)row.Index] = item;
						}
					}
				}
                else if ( int_Houhou == GenericCodeMap.GroupOf("SyukeiHouhou").GetValue("Kojinsyozokuti").Code ) {

					TaikosenKojinSyozokutiListRe();

					foreach ( DataGridViewRow row in kCLB.Rows ) {
						cell = (DataGridViewCheckBoxCell)(row.Cells[VALUE.Index]);

						if ( Equals(cell.Value, cell.TrueValue) ) {

							KyogiItem item;
							item = (KyogiItem)mKyogiHash[(int)row.Index];

							ClearKyogiTokuten(item.ColIdx);

							if ( IsTimeraceEvent(iParam_Taikaino, item.KyogiNo) ) {
								TaikosenSyukeiByKojinSyozokutiForTimerace(iParam_Taikaino, item.KyogiNo, item.ColIdx);
							}
							else if ( IsShhumokuKB_TrackByKyougiNo(iParam_Taikaino, item.KyogiNo) ) {
								int intSyukeiNo = 0;
								foreach ( SQL_SEL101dUnit unit in m_SEL101d ) {
									if ( item.KyogiNo == unit.KYOGINO ) {
										intSyukeiNo = unit.SYUKEINO;
										break;
									}
								}

								if ( 0 < intSyukeiNo ) {  //定義あるとき
									TaikosenSyukeiByKojinSyozokutiForAnyTimerace(iParam_Taikaino, intSyukeiNo, item.ColIdx);
								}
								else {  //定義無いとき
									TaikosenSyukeiByKojinSyozokutiFor1954(iParam_Taikaino, item.KyogiNo, item.ColIdx);
								}
							}
							else {
								TaikosenSyukeiByKojinSyozokuti(iParam_Taikaino, item.KyogiNo, item.ColIdx);
							}

							item.SyukeiFLG = true;
							mKyogiHash[(int)row.Index] = item;
						}
					}
				}

				if ( kDGV.CurrentRow != null ) {
					buttonEdit.Enabled = true;
					buttonDelete.Enabled = true;
				} else {
					buttonEdit.Enabled = false;
					buttonDelete.Enabled = false;
				}

				// Totals must be rebuilt before ranking, because SetJyuni sorts and compares the
				// TotalTokuten values and Tags written here.
				SetTotalTokuten();
				SetJyuni();
			}
			catch( Exception exception ) {
				LogSender.SendTraceLog(TraceType.ERROR, exception);
			}
		}

		//競技結果を空にする
		private void ClearKyogiTokuten( int ColIdx )
		{
			try {
				// Both Value and Tag are cleared, since totals sum the Values and tie-breaks read
				// the Tags.
				foreach ( DataGridViewRow row in rDGV.Rows ) {
					row.Cells[ColIdx].Value = null;
					row.Cells[ColIdx].Tag = null;
				}
			}
			catch( Exception exception ) {
				LogSender.SendTraceLog(TraceType.ERROR, exception);
			}
		}

		//タイムレース
		private bool IsTimeraceEvent(int TAIKAINO, int KYOGINO)
		{
			// Queries the event's round data, passing the Mixed code from AthleticEvents. The
			// event is a time race when the first returned row's ROUNDNO is at or above the
			// TimeRace code; only that row is examined, and an empty result gives false.
			SQL_SEL1019 reader = OppositionTotal.ExecuteSQL_SEL1019(
				new SQL_SEL1019Parameters()
				{
					TAIKAINO = TAIKAINO,
					KYOGINO = KYOGINO,
					SYUMOKUKUBUN_MIXED = GenericCodeMap.GroupOf("AthleticEvents").GetValue("Mixed").Code,
				});

			return  (reader.Items.Length > 0 && (GenericCodeMap.GroupOf("RoundCode").GetValue("TimeRace").Code <= reader[0].ROUNDNO) );
		}
		#endregion
	}
}
