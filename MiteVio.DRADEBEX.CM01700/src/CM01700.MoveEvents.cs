/*
 * Event handlers for a screen that moves or swaps CM01700DataUnit entries between kumi and lanes.
 * The user fills a source kumi/lane and a target kumi/lane, by typing or by double-clicking grid
 * rows, then presses buttonMove or buttonChange; both buttons run OnClickButtonMove, which tells
 * them apart by sender. With no lanes entered, whole kumi go through ChangeKumi. With lanes
 * entered, the KUMI and LANE fields are rewritten and m_List is re-sorted with CompareKumi. Checks
 * read m_KumiKyogiFlgList, whose int[] entries hold a kumi number at [0] and an EventState code at
 * [1]. After a successful run the clear handler empties the inputs and redraws the grids.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using MiteVio.DRADEBEX.CoreGadgets;
using MiteVio.DRADEBEX.CoreGadgets.PageBuilder;
using MiteVio.DRADEBEX.CoreGadgets.Utilities;
using MiteVio.DRADEBEX.CoreGadgets.CustomControl;
using MiteVio.DRADEBEX.ClientUtilities;
using MiteVio.DRADEBEX.ClientUtilities.SharedDataSchema;
using MiteVio.DRADEBEX.CoreGadgets.CodeMap;

namespace MiteVio.DRADEBEX.CM01700
{
	/// <summary>
	/// 組分け登録スキーム
	/// </summary>
	public partial class CM01700 : UserControl, IPage, IHostFunctionClient
	{		
		#region 独自イベント
		#region OnClickButtonClear クリアボタンクリック処理
		/// <summary>
		/// クリアボタンクリック処理
		/// </summary>
		private void OnClickButtonClear( object sender, EventArgs e )
		{
			// Also called at the end of a successful move or swap, so the edited m_List is redrawn
			// and the four inputs start empty.
			try
			{
				inputToKumi.Text = string.Empty;
				inputToLane.Text = string.Empty;
				inputFromKumi.Text = string.Empty;
				inputFromLane.Text = string.Empty;
				SetKumiwakeDataGridViewFor1940();
			}
			catch ( Exception ex )
			{
				//ログ送信
				LogSender.SendTraceLog( TraceType.ErrorTrace, ex );
			}
		}
		#endregion
		#region OnClickButtonMove 実行ボタンクリック処理
		/// <summary>
		/// 実行ボタンクリック処理
		/// </summary>
		/// <param name="sender">イベント発生オブジェクト</param>
		/// <param name="e">イベントパラメータ</param>
		private void OnClickButtonMove( object sender, EventArgs e )
		{
			// Every warning below returns before the trailing clear, so the user's inputs stay in
			// place to be corrected.
			try
			{
				//組入力あるどうか
				if ( inputFromKumi.Text.Equals( string.Empty ) || inputToKumi.Text.Equals( string.Empty ) )
				{
					
					// Both kumi are required; lanes are optional, but must be given as a pair
					// (checked next).
					PrimaryGears.ShowWarning( "CM01700_MSG18" , "組が入力されていません" );
					return;
				}

				//レーン入力が片方だけ入っているがチェック
				if ( inputFromLane.Text.Equals( string.Empty ) && ! inputToLane.Text.Equals( string.Empty )
					|| ! inputFromLane.Text.Equals( string.Empty ) && inputToLane.Text.Equals( string.Empty ))
				{
					
					PrimaryGears.ShowWarning( "CM01700_MSG18" , "レーンが入力されていません" );
					return;				
				}
				// No lanes means the whole kumi is moved or swapped, not a single entry.
				if (inputFromLane.Text.Equals(string.Empty) && inputToLane.Text.Equals(string.Empty))
				{
					//レーン入力がないので組全体移動
					//組数OVERがないかチェック
					if (inputFromKumi.Value > m_Data.KUMISU || inputToKumi.Value > m_Data.KUMISU)
					{
						// Either kumi above m_Data.KUMISU is refused; with KUMISU 5, entering kumi
						// 6 on either side stops here.
						PrimaryGears.ShowWarning( "CM01700_MSG20" , "組が不正です\n" + m_Data.KUMISU.ToString() + "組まで編集可能です" );
						return;
					}

					//競技結果が入っている場合は組変更出来ない
					//組みの競技フラグの取得
					int[] arrKGFlg = m_KumiKyogiFlgList.Find(delegate(int[] n) { return n[0] == inputFromKumi.Value; });

					//競技結果ありかどうかの判断
					if ((arrKGFlg != null) && (arrKGFlg[1] != GenericCodeMap.GroupOf("EventState").GetValue("Incomplete").Code) && IsResultAri(inputFromKumi.Value))
					{
						
						// Refused only when all three hold: a flag entry exists, its state is not
						// Incomplete, and IsResultAri reports results for that kumi.
						PrimaryGears.ShowWarning( "CM01700_MSG00" , "この組は競技結果が入力されています。" );
						return;
					}

					//組みの競技フラグの取得
					arrKGFlg = m_KumiKyogiFlgList.Find(delegate(int[] n) { return n[0] == inputToKumi.Value; });

					//競技結果ありかどうかの判断
					if ((arrKGFlg != null) && (arrKGFlg[1] != GenericCodeMap.GroupOf("EventState").GetValue("Incomplete").Code) && IsResultAri(inputToKumi.Value))
					{
						
						PrimaryGears.ShowWarning( "CM01700_MSG00" , "この組は競技結果が入力されています。" );
						return;
					}
					
					//****************************************	
					//組の変更の場合のメッセージ
					//****************************************	
					string strMessage = string.Empty;
					// Type 0 passes a move to ChangeKumi and 1 a swap; the text and Type depend on
					// which button raised the event.
					int Type = 0;
					if ( sender.Equals( buttonMove ) )
					{
						strMessage = "組全体を移動します。\nよろしいですか？";
					}
					else if ( sender.Equals( buttonChange ) )
					{
						strMessage = "組全体を入れ替えます。\nよろしいですか？";
						Type = 1;
					}
					if ( PrimaryGears.ShowQuestion( "CM01700_MSG02" , strMessage , MessageBoxButtons.OKCancel ) == DialogResult.OK )
					{
						ChangeKumi( inputFromKumi.Value, inputToKumi.Value, Type );
					}
					// Returns whether or not OK was chosen, so the clear handler is skipped on
					// this path.
					return;
				}
				else
				{
					//レーン数入力あり
					//入力不正
					if ( inputFromKumi.Value == 0 ||　inputFromLane.Value == 0 ||　inputToKumi.Value == 0 || inputToLane.Value == 0 )
					{
						
						// Zero in any of the four inputs is refused before the values are copied
						// to locals.
						PrimaryGears.ShowWarning( "CM01700_MSG19" , "組,レーンが不正です" );
						return;
					}
					int iFromKumi = inputFromKumi.Value;
					int iFromLane = inputFromLane.Value;
					int iToKumi = inputToKumi.Value;
					int iToLane = inputToLane.Value;
					//組数チェック
					if ( (iToKumi > m_Data.KUMISU) ||　 (sender.Equals(buttonChange) && (iFromKumi > m_Data.KUMISU)))
					{
						
						PrimaryGears.ShowWarning( "CM01700_MSG20" , "組が不正です\n" + m_Data.KUMISU.ToString() + "組まで編集可能です" );
						return;
					}
					//移動元の組
					CM01700DataUnit[] arrFrom = GetLaneOrderAndBlank( iFromKumi );
					
					//下に挿入なのでただのListでOK
					List<CM01700DataUnit> lstTo = new List<CM01700DataUnit>();
					
					//若い組のやつを挿入（かなりテキトー）
					if ( ! IsTrackLapSeparate() && IsLaneAri() )
					{
						// Which GetLaneOrderAndBlank overload fills lstTo depends on
						// IsTrackLapSeparate, IsLaneAri and, in the track-lap case, on whether the
						// target lane is above inputLaneNum; only the last case passes the target
						// lane.
						lstTo.AddRange( GetLaneOrderAndBlank( iToKumi ) );
					}
					else
					{
						if ( IsTrackLapSeparate() && iToLane > inputLaneNum.Value )
						{
							//トラック周別管理の場合は、トラック正規のレーン番号が入った時点で追加行われない様にする
							lstTo.AddRange( GetLaneOrderAndBlank( iToKumi ) );
						}
						else
						{
							lstTo.AddRange( GetLaneOrderAndBlank( iToKumi,iToLane ) );
						}
					}
					//移動可能のチェック
					if ( arrFrom.Length == 0 || lstTo.Count == 0)
					{
						
						// An empty list on either side means there is no entry to take or to hit.
						PrimaryGears.ShowWarning( "CM01700_MSG20" , "組が不正です" );
						return;
					}
					
					//組移動する選手の競技および組分けフラグを取得
					int[] KGFlg = m_KumiKyogiFlgList.Find(delegate(int[] n) { return n[0] == iFromKumi; });

					//移動元の競技フラグがあった場合、競技結果の状態チェックを行う
					if(KGFlg != null)
					{
                        //組移動(行)
						if ( sender.Equals( buttonMove ) )
						{
							//競技フラグが未競技のみ移動出来る
							//競技フラグが進行中、確定、中止、トラック確定は、組移動出来ない
							if (!KGFlg[1].Equals(GenericCodeMap.GroupOf("EventState").GetValue("Incomplete").Code))
							{
								
								// A move needs the source kumi to be Incomplete; any other state
								// blocks it.
								PrimaryGears.ShowWarning( "CM01700_MSG00" , "この組は競技結果が入力されています。" );
								return;
							}
						}
                        //組入替(行または列)
						else if( sender.Equals( buttonChange ) )
						{
							//競技フラグの競技種目区分が、リレー、競歩は組入替出来ない
							if( !KGFlg[1].Equals(GenericCodeMap.GroupOf("EventState").GetValue("Incomplete").Code)
								&& ( m_Data.SYUMOKUKUBUN == AthleticEventMap.GetValue("Relay").Code || m_Data.SYUMOKUKUBUN == AthleticEventMap.GetValue("LongRelayRace").Code || m_Data.SYUMOKUKUBUN == AthleticEventMap.GetValue("RoadRace").Code ) )
							{
								
								// A swap from a kumi that is not Incomplete is refused when the
								// event class (SYUMOKUKUBUN) is Relay, LongRelayRace or RoadRace;
								// for other classes only Completed or CompletedAll block it.
								PrimaryGears.ShowWarning( "CM01700_MSG00" , "この組は競技結果が入力されています。" );
								return;
							}
							else if (!KGFlg[1].Equals(GenericCodeMap.GroupOf("EventState").GetValue("Incomplete").Code))
							{
								if( KGFlg[1].Equals(GenericCodeMap.GroupOf("EventState").GetValue("Completed").Code) || KGFlg[1].Equals(GenericCodeMap.GroupOf("EventState").GetValue("CompletedAll").Code))
								{
									
									PrimaryGears.ShowWarning( "CM01700_MSG00" , "この組は競技結果が確定されています。" );
									return;
								}
							}
						}
					}

					//移動後の組の競技フラグ取得
					KGFlg = m_KumiKyogiFlgList.Find(delegate(int[] n) { return n[0] == iToKumi; });

					//移動後の競技フラグがあった場合、競技結果の状態チェックを行う
					if (KGFlg != null)
					{
						//組移動・入替(行と列)
						if ( sender.Equals( buttonMove ) )
						{
							//競技フラグが未競技のみ移動出来る
							//競技フラグが進行中、確定、中止は、組移動出来ない
							if (!KGFlg[1].Equals(GenericCodeMap.GroupOf("EventState").GetValue("Incomplete").Code))
							{
								
								// The target kumi gets the same rules: a move needs Incomplete, a
								// swap is blocked only by Completed or CompletedAll.
								PrimaryGears.ShowWarning( "CM01700_MSG00" , "この組は競技結果が入力されています。" );
								return;
							}
						}
						//組入替
						else if( sender.Equals( buttonChange ) )
						{
							if (!KGFlg[1].Equals(GenericCodeMap.GroupOf("EventState").GetValue("Incomplete").Code))
							{	
                                //競技フラグが未競技のみ競技入替え出来る
							    //競技フラグが進行中、確定、中止は、組入替出来ない
								if( KGFlg[1].Equals(GenericCodeMap.GroupOf("EventState").GetValue("Completed").Code) || KGFlg[1].Equals(GenericCodeMap.GroupOf("EventState").GetValue("CompletedAll").Code))
								{
									
									PrimaryGears.ShowWarning( "CM01700_MSG00" , "この組は競技結果が確定されています。" );
									return;
								}
							}
						}
					}

					// Move is the entry at the source lane and Change the entry at the target
					// lane; if a lane appears twice, the later match is kept.
					CM01700DataUnit Move = null;
					CM01700DataUnit Change = null;

					//移動する選手を取得
					for ( int i = 0; i < arrFrom.Length; i++ )
					{
						if ( arrFrom[i].LANE == iFromLane )
						{
							Move = arrFrom[i];
						}
					}

					for ( int i = 0; i < lstTo.Count; i++ )
					{
						if ( lstTo[i].LANE == iToLane )
						{
							Change = lstTo[i];
						}
					}

					if ( Move == null || Change == null)
					{
						
						// Reached when either lane number has no entry in its list.
						PrimaryGears.ShowWarning( "CM01700_MSG21" , "レーンが不正です" );
						return;
					}

					//************************
					//入れ替え
					//************************
					if ( sender.Equals( buttonChange ) )
					{
						//組入替え(行と列)の出来ない組をチェック
						//組移動する選手の競技および組分けフラグを取得
						int[] FromKGFlg = m_KumiKyogiFlgList.Find(delegate(int[] n) { return n[0] == iFromKumi; });

						//対象先の組の競技および組分けフラグを取得
						int[] ToKGFlg = m_KumiKyogiFlgList.Find(delegate(int[] n) { return n[0] == iToKumi; });

						//どちらかの組が組入替出来ない競技フラグかどうかチェックする
						if ( (FromKGFlg != null && FromKGFlg[1] != GenericCodeMap.GroupOf("EventState").GetValue("Incomplete").Code)
                        ||   (ToKGFlg != null && ToKGFlg[1] != GenericCodeMap.GroupOf("EventState").GetValue("Incomplete").Code))
						{
							
							// With either kumi past Incomplete, a swap needs a named competitor
							// (KYOGISYAMEI) in both lanes.
							if ( Move.KYOGISYAMEI == null )
							{
								PrimaryGears.ShowWarning( "CM01700_MSG91" , "入替元のレーン（" + Move.LANE.ToString() +
									"）に競技者が設定されていないため入替できません。\r\n" +
									"※結果が入力されている組に対しての入替処理は、入替対象とするレーン\r\n" +
									"   にはあらかじめ競技者が設定されている必要があります。");
								return;
							}
							else if ( Change.KYOGISYAMEI == null )
							{
								PrimaryGears.ShowWarning( "CM01700_MSG91" , "入替先のレーン（" + Change.LANE.ToString() +
									"）に競技者が設定されていないため入替できません。\r\n" +
									"※結果が入力されている組に対しての入替処理は、入替対象とするレーン\r\n" +
									"   にはあらかじめ競技者が設定されている必要があります。");
								return;
							}
						}

						//入れ替える場合
						int Temp2 = Move.KUMI;
						// Swaps both kumi and lane, so a swap across kumi and within one kumi work
						// the same way; the sort then puts m_List back in kumi/lane order.
						int Temp1 = Move.LANE;
						Move.KUMI = Change.KUMI;
						Move.LANE = Change.LANE;
						Change.KUMI = Temp2;
						Change.LANE = Temp1;
						m_List.Sort( CompareKumi );
					}
					//***********************
					//移動
					//***********************
					else if( sender.Equals( buttonMove ) )
					{
						//移動先のレーンがブランクかどうかチェック
						bool blnSpace = false;
						// The lane-count limit is checked only when IsLaneAri is true.
						if ( IsLaneAri() )
						{
							for ( int i = 0; i < lstTo.Count; i++ )
							{
								if ( lstTo[i].LANE == iToLane && lstTo[i].KYOGISYAMEI == null )
								{
									blnSpace = true;
									break;
								}
								// Also counts as space when the entry at the last lane implied by
								// the list length has KYOGISYANO 0; with start lane 1 and 8
								// entries that is lane 8.
								if ( lstTo[i].LANE == lstTo.Count + Convert.ToInt32(inputStartLane.Text)-1 && lstTo[i].KYOGISYANO == 0)
								{
									blnSpace = true;
									break;
								}
							}
							// A move into another kumi with no blank is refused once the last lane
							// plus one would pass inputLaneNum; with inputLaneNum 8 and last lane
							// 8, 8 < 9 blocks it.
							if ( !blnSpace && iFromKumi != iToKumi && inputLaneNum.Value < lstTo[lstTo.Count -1].LANE + 1)
							{
								PrimaryGears.ShowWarning( "CM01700_MSG00" , "レーン数をオーバーするためこれ以上追加は行えません" );
								return;
							}
						}

						//移動する選手のindex取得
						int iMoveFromIndex = -1;

						for ( int i = 0; i < arrFrom.Length; i++ )
						{
							if ( arrFrom[i].LANE == iFromLane )
							{
								// No break, so the last matching index wins, the same as for Move
								// above.
								iMoveFromIndex = i;
							}
						}

						//	移動元は消す
						Move.LANE = 0;
						// Kumi and lane 0 take the entry out of its kumi before the sort and the
						// compaction below.
						Move.KUMI = 0;
						//	後続の選手のレーンの詰めを行う
						if (  iMoveFromIndex >= 0 )
						{	
							// Entries after the removed one close the gap; with lanes 1–5 and
							// source lane 2, lanes 3, 4, 5 become 2, 3, 4.
							for ( int i = iMoveFromIndex + 1; i < arrFrom.Length; i++ )
							{
								if ( arrFrom[i].LANE > iFromLane )
								{
									arrFrom[i].LANE--;
								}
							}
						}

						// Re-sorted so the later lookups see the compacted source kumi.
						m_List.Sort( CompareKumi );

						// For the same kumi the already compacted arrFrom is reused; another kumi
						// is read again from the sorted list.
						lstTo.Clear();
						//移動先では、組み最終のブランクは含めず、選手のlistを取る。
						if (iToKumi == iFromKumi)
						{
							foreach (var item in arrFrom)
							{
								lstTo.Add(item);
							}
						}
						else
						{
							lstTo.AddRange(GetLaneOrderAndBlank(iToKumi));
						}

						int index = -1;
					
						//移動先で詰めを行う
						for ( int i = 0; i < lstTo.Count; i++ )
						{
							// A blank target only shifts lanes when moving down inside one kumi; a
							// blank in another kumi is simply taken over by Move below.
							if ( Change.KYOGISYAMEI == null )
							{
								//競技者が空の場合は挿入
								if ( iToKumi == iFromKumi &&  iFromLane < iToLane && lstTo[i].LANE >= iToLane )
								{
									lstTo[i].LANE++;
								}
							}
							else
							{
								//競技者が入っている場合は上に詰めて挿入
								if ( lstTo[i].LANE == iToLane )
								{
									// For an occupied target, the index of the entry now at
									// iToLane marks where the shift starts.
									index = i;
								}
								
							}
						}
						//挿入
						if ( index != -1 )
						{
							// Entries from that index up at or past iToLane move down one; with
							// target lanes 1–4 and iToLane 2, lanes 2, 3, 4 become 3, 4, 5,
							// freeing lane 2.
							for ( int i = index; i < lstTo.Count; i++ )
							{
								if ( lstTo[i].LANE >= iToLane )
								{
									lstTo[i].LANE++;
								}
							}
						}
						
						// Placed last, after the shifts, so its own lane is never incremented.
						Move.KUMI = iToKumi;
						Move.LANE = iToLane;
						m_List.Sort( CompareKumi );
					}
				}
				//クリアを押したのとおんなじ処理
				OnClickButtonClear( buttonClear, new EventArgs() );
				// Focus returns to the source kumi box, ready for the next entry.
				inputFromKumi.Focus();
			}
			catch ( Exception ex )
			{
				//ログ送信
				LogSender.SendTraceLog( TraceType.ErrorTrace, ex );
			}
		}
		#endregion
		#region OnSelectionChangedDataGridView データグリッド選択変更時呼び出し
		/// <summary>
		/// データグリッド選択変更時呼び出し
		/// </summary>
		/// <param name="sender">イベント発生オブジェクト</param>
		/// <param name="e">イベントパラメータ</param>
		private void OnSelectionChangedDataGridView( object sender, EventArgs e )
		{
			// Runs on every selection change in a grid and only recolors; the move inputs are left
			// as they are.
			try
			{
				//データグリッドの選択色を切り替える
				ResetDataGridViewSelectionColor();
			
			}
			catch ( Exception ex )
			{
				//ログ送信
				LogSender.SendTraceLog( TraceType.ErrorTrace, ex );
			}

		}
		#endregion
		#region OnCellClickDataGridView データグリッド選択時、行選択色切り替え
		/// <summary>
		/// データグリッド選択時、行選択色切り替え
		/// </summary>
		/// <param name="sender">イベント発生オブジェクト</param>
		/// <param name="e">イベントパラメータ</param>
		private void OnCellClickDataGridView(object sender, DataGridViewCellEventArgs e)
		{
			try
			{
				// m_TextBoxList and m_DataGridViewList are parallel lists: the text box at the
				// grid's index holds that grid's kumi number.
				m_LastClickGrid = sender as DataGridView;
				m_LastClickKumi = Convert.ToInt32(m_TextBoxList[m_DataGridViewList.IndexOf(m_LastClickGrid)].Text);
				//現在のグリッドビュー
				m_CurrentGrid = sender as DataGridView;
				//データグリッドの選択色を切り替える
				ResetKumiwakeDataGridViewColor();
			}
			catch ( Exception ex )
			{
				//ログ送信
				LogSender.SendTraceLog( TraceType.ErrorTrace, ex );
			}

		}
		#endregion
		#region OnCellDoubleClickDataGridView レーングリッドのセルをダブルクリックしたときにテキストボックスに転記
		/// <summary>
		/// テキストボックス転記処理
		/// </summary>
		/// <param name="sender">イベント発生オブジェクト</param>
		/// <param name="e">イベントパラメータ</param>
		private void OnCellDoubleClickDataGridView( object sender, DataGridViewCellEventArgs e )
		{
			// Row or column index -1 (a header cell) is ignored.
			try
			{
				// データグリッドビューをハンドルしているか？
				if ( e.RowIndex >= 0 && e.ColumnIndex >= 0 )
				{
					// どのデータグリッドビューにダブルクリックしたか調べる
					DataGridView grdView = null;

					// Only grids registered in m_DataGridViewList are handled; any other sender
					// leaves grdView null and nothing happens.
					foreach ( DataGridView iGrid in m_DataGridViewList )
					{
						if ( iGrid.Equals( sender ) )
						{
							grdView = iGrid;
							break;
						}
					}

					// Column 3 with GATTAIFLG 0 edits the competitor in that row (insert if the
					// cell is empty, update otherwise); any other cell feeds the move inputs.
					if ( grdView != null )
					{
						//ダブルクリックした時にどの組・レーンに移動するか選択させる・・・今更遅い気がする。。。
						if ( e.ColumnIndex == 3 && m_Data.GATTAIFLG == 0 )
						{
							//競技者ナンバーをダブルクリックした場合は単席処理
							if ( grdView.Rows[e.RowIndex].Cells[e.ColumnIndex].Value.ToString().Equals( string.Empty ) )
							{
								//値無し
								InsertKyougishaInfWithGrid();
							}
							else
							{
								//値あり
								UpdateKyougishaInfWithGrid();
							}
						}
						else
						{
							//行・列・クリアが無いか
							if (inputFromKumi.Text.Equals( string.Empty ) && !inputFromLane.Text.Equals( string.Empty ))
							{
								// A half-filled source or target pair (kumi without lane or lane
								// without kumi) is cleared first, so the checks below only see
								// full or empty pairs.
								inputFromLane.Text = string.Empty;
							}

							if (!inputFromKumi.Text.Equals( string.Empty ) && inputFromLane.Text.Equals( string.Empty ))
							{
								inputFromKumi.Text = string.Empty;
							}

							if (inputToKumi.Text.Equals( string.Empty ) && !inputToLane.Text.Equals( string.Empty ))
							{
								inputToLane.Text = string.Empty;
							}

							if (!inputToKumi.Text.Equals( string.Empty ) && inputToLane.Text.Equals( string.Empty ))
							{
								inputToKumi.Text = string.Empty;
							}

							// Both pairs full: the target pair shifts into the source and the
							// clicked row becomes the new target, so repeated double-clicks chain
							// moves.
							if (!inputFromLane.Text.Equals( string.Empty ) && !inputToLane.Text.Equals( string.Empty ))
							{
								//from移動、to新規
								inputFromLane.Text = inputToLane.Text;
								inputFromKumi.Text = inputToKumi.Text;
								inputToKumi.Text = m_TextBoxList[m_DataGridViewList.IndexOf(grdView)].Text;
								inputToLane.Text = Convert.ToString( grdView.Rows[e.RowIndex].Cells[0].Value );
							}
							else if (inputFromLane.Text.Equals( string.Empty ) && inputToLane.Text.Equals( string.Empty ))
							{
								//from新規
								inputFromKumi.Text = m_TextBoxList[m_DataGridViewList.IndexOf(grdView)].Text;
								// Cells[0] holds the row's lane; the kumi comes from the grid's
								// paired text box.
								inputFromLane.Text = Convert.ToString( grdView.Rows[e.RowIndex].Cells[0].Value );
							}
							else if (!inputFromLane.Text.Equals( string.Empty ) && inputToLane.Text.Equals( string.Empty ))
							{
								//to新規
								inputToKumi.Text = m_TextBoxList[m_DataGridViewList.IndexOf(grdView)].Text;
								// Source set, target empty: the clicked row becomes the target.
								inputToLane.Text = Convert.ToString( grdView.Rows[e.RowIndex].Cells[0].Value );
							}
							else if (inputFromLane.Text.Equals( string.Empty ) && !inputToLane.Text.Equals( string.Empty ))
							{
								//from新規
								inputFromKumi.Text = m_TextBoxList[m_DataGridViewList.IndexOf(grdView)].Text;
								// Target set, source empty: the clicked row fills the source.
								inputFromLane.Text = Convert.ToString( grdView.Rows[e.RowIndex].Cells[0].Value );
							}
						}

						//データグリッドの色切り替え
						m_LastDoubleClickGrid = grdView;
						// The double-clicked grid and its kumi are kept for the recoloring in
						// ResetKumiwakeDataGridViewColor.
						m_LastDoubleClickKumi = Convert.ToInt32(m_TextBoxList[m_DataGridViewList.IndexOf(grdView)].Text);
						//現在のグリッドビュー
						m_CurrentGrid = sender as DataGridView;
						ResetKumiwakeDataGridViewColor();
					}
				}
			}
			catch ( Exception ex )
			{
				//ログ送信
				LogSender.SendTraceLog( TraceType.ErrorTrace, ex );
			}
		}
		#endregion
		#region OnKeyDownTextBoxKumi Enter押下時のフォーカス制御など
		/// <summary>
		/// Enter押下時のフォーカス制御など
		/// </summary>
		/// <param name="sender">イベント発生オブジェクト</param>
		/// <param name="e">イベントパラメータ</param>
		private void OnKeyDownTextBoxKumi( object sender, KeyEventArgs e )
		{
			try
			{
				// Only Enter acts; the text must parse as an int no greater than KUMISU, otherwise
				// the key is ignored.
				if ( e.KeyCode == Keys.Return || e.KeyCode == Keys.Return )
				{
					int iKumiNo = 0;
					if ( ! (sender as TextBox).Text.Equals( string.Empty ) 
						&& int.TryParse( (sender as TextBox).Text, out iKumiNo ) )
					{
						if ( iKumiNo <= m_Data.KUMISU )
						{
							if ( sender.Equals( textBox1_1 ) )
							{
								// The first box also sets the top kumi and the current page,
								// besides slot 0 of m_KumiNoList.
								m_CurrentTopKumi = Convert.ToInt32( textBox1_1.Text );
								m_KumiNoList[0] = m_CurrentTopKumi;
								m_PageNow = m_CurrentTopKumi;
							}
							else if ( sender.Equals( textBox2_2 ) )
							{
								// textBox2_2 and textBox4_2 both write slot 1 of m_KumiNoList.
								m_KumiNoList[1] = Convert.ToInt32( textBox2_2.Text );
							}
							else if ( sender.Equals( textBox4_2 ) )
							{
								m_KumiNoList[1] = Convert.ToInt32( textBox4_2.Text );
							}
							else if ( sender.Equals( textBox4_3 ) )
							{
								m_KumiNoList[2] = Convert.ToInt32( textBox4_3.Text );
							}
							else if ( sender.Equals( textBox4_4 ) )
							{
								m_KumiNoList[3] = Convert.ToInt32( textBox4_4.Text );
							}

							// The grids are rebuilt from m_KumiNoList, so the new kumi numbers
							// show at once.
							SetKumiwakeDataGridViewFor1940();
						}
					}
				}
			}
			catch ( Exception ex )
			{
				//ログ送信
				LogSender.SendTraceLog( TraceType.ErrorTrace, ex );
			}

		}	
		#endregion
		#region inputFromKumi_TextChanged テキストボックス変更時呼び出し
		/// <summary>
		/// テキストボックス変更時呼び出し
		/// </summary>
		/// <param name="sender">イベント発生オブジェクト</param>
		/// <param name="e">イベントパラメータ</param>
		private void inputFromKumi_TextChanged(object sender, EventArgs e)
		{
			// Shared by the four move inputs; sender picks which pair to check.
			try
			{
				//クリア以外のテキストボックスからの値変更はデータグリッドの選択色を初期化する。
				if ( sender.Equals( inputFromLane ) || sender.Equals( inputFromKumi ) )
				{
					// Recolors only once both kumi and lane of the pair are non-zero, so typing
					// one value alone leaves the colors as they are.
					if ( inputFromLane.Value != 0 && inputFromKumi.Value != 0)
					{
						//データグリッドの選択色を切り替える
						ResetKumiwakeDataGridViewColor();
					}
				}
				else if ( sender.Equals( inputToLane ) || sender.Equals( inputToKumi ) )
				{
					if ( inputToLane.Value != 0 && inputToKumi.Value != 0)
					{
						//データグリッドの選択色を切り替える
						ResetKumiwakeDataGridViewColor();
					}
				}
			}
			catch ( Exception ex )
			{
				//ログ送信
				LogSender.SendTraceLog( TraceType.ErrorTrace, ex );
			}		
		}
		#endregion
		#endregion
	}
}
