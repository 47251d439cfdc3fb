/*
 * Assigns the competitors held in m_List to groups (KUMI) and then to lanes (LANE) within each
 * group, and can shift and reorder the lanes of one group afterwards. SetKumiwake is the entry
 * point: it empties m_List's groups by one of seven methods, then visits each group to set lanes
 * with LaneAsc, LaneRandom or a NewGrouping variant, and finally sorts m_List by CompareKumi. The
 * lane methods select members by KUMI, so the group step must run first. GetLaneOrder and
 * GetLaneOrderAndBlank build per-group views of m_List, the second padding empty lanes with new
 * rows whose KYOGISYANO is 0. LaneAsc and LaneRandom also append entries to m_GroupC_Info_List,
 * which SetKumiwake clears before its lane loop.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using MiteVio.DRADEBEX.CoreGadgets;
using MiteVio.DRADEBEX.CoreGadgets.CustomControl;
using MiteVio.DRADEBEX.CoreGadgets.PageBuilder;
using MiteVio.DRADEBEX.ClientUtilities;
using MiteVio.DRADEBEX.ClientUtilities.SharedDataSchema;
using System.Text;

namespace MiteVio.DRADEBEX.CM01700
{
    /// <summary>
    /// 
    /// <strong>概　　要：</strong><br />
    /// ＭＮ１７００　組分設定<br />
    /// 
    /// </summary>
	public partial class CM01700 : UserControl, IPage, IHostFunctionClient
	{

		/// <summary>
		/// シードレーン２００８改正組分のための各組の５番目が空白行の場合、空白行の下に詰める
		/// </summary>
		private void ScootDownForSeededLane( )
		{
			//レーンなしなら対象外
			if ( !this.IsLaneAri( ) )
			{
				return;
			}
			
			//組分タイプが記録の上位から並べるとき、記録の下位から並べるときは対象外
			if ( this.inputGroupComboBox.SelectedIndex == 0 )
			{
				return;
			}

			//内外側指定が内外側の場合は対象外
			if ( this.inputComboLane.SelectedIndex.Equals( 2 ) )
			{
				return;
			}

			// Only lane indexes 0 and 1 reach this point, because index 2 has already returned, so
			// anything other than 0 is treated as the outside case.
			bool inSide = ( this.inputComboLane.SelectedIndex == 0 ); // 内側
			
			List<CM01700DataUnit> oneKumi = new List<CM01700DataUnit>( );

			for ( int i = 1; i < m_Data.KUMISU + 1; i++ )
			{
				// Competitor rows in the result are the same objects as in m_List, so LANE changes
				// below write straight into m_List. Blank rows are new objects with KYOGISYANO 0,
				// so changes to them are lost.
				CM01700DataUnit[] temp = this.GetLaneOrderAndBlank( i, System.Convert.ToInt32( this.inputLaneNum.Text )
					- System.Convert.ToInt32( this.inputStartLane.Text ) + 1 );

				oneKumi.Clear( );
				oneKumi.AddRange( temp );

				//ずらすレーン数
				int laneDiff = int.MinValue;
				//空白レーンのインデックス
				int index = -1;

				// 外側
				if ( !inSide ) 
				{
					//選手情報が登録されている最終行
					index = oneKumi.FindLastIndex( ( u ) =>
					{
						// Example of the outside case: with 8 rows and the last competitor at
						// index 5, laneDiff = 8 - 5 - 1 = 2, which moves every competitor two
						// lanes outward. If a group has no competitor, the index is -1, but no row
						// is shifted.
						return ( u.KYOGISYANO != 0 );
					} );
					// 選手情報が登録されている最終行より後ろのレーン数をずらし量にする
					laneDiff = oneKumi.Count - index - 1;
				}
				// 内側
				else
				{
					//選手情報が登録されている最初の行
					index = oneKumi.FindIndex( ( u ) =>
					{
						// Example of the inside case: if the first competitor is at index 2,
						// laneDiff = -2, which moves every competitor two lanes inward so the
						// first one lands on the first lane.
						return ( u.KYOGISYANO != 0 );
					} );
					// 選手情報が登録されている最初の行より前のレーン数をずらし量にする
					laneDiff = index * -1;
				}

				//選手情報が入力されているレーン数
				int emptyCount = 0;
				
				//ずらし処理
				for ( int j = 0; j < oneKumi.Count; j++ )
				{
					// Only rows with a competitor get the shift. emptyCount ends up counting those
					// competitors, not the blank rows.
					if ( oneKumi[ j ].KYOGISYANO != 0 )
					{
						oneKumi[ j ].LANE += laneDiff;
						emptyCount++;
					}
				}

				// 空白行を最終行にもってくる処理
				if ( !( this.inputGroupComboBox.Text.Equals( CS_GROUPCOMBO_INDEX_NAME_KIROKUJOUI ) )
					&& !( this.inputGroupComboBox.Text.Equals( CS_GROUPCOMBO_INDEX_NAME_KIROKUKAI ) ) )
				{
					//選手情報が6人入力されている場合
					if ( emptyCount == 6 ) 
					{
						// With exactly six competitors, this moves competitor data, not lane
						// numbers. Example with competitors A B C D E F in rows 0 to 5: A is
						// saved, B to E each move up one row, and A is written into row 4, giving
						// B C D E A F.
						CM01700DataUnit emptyRow = new CM01700DataUnit( );
						{
							int row = 0;

							for ( int j = 0; j < oneKumi.Count; j++ )
							{
								// 選手情報が空白ならば、次のレーンをみる
								if ( oneKumi[ j ].KYOGISYANO != 0 && row == 0 )
								{
									// The first competitor row found is copied whole, LANE
									// included, into emptyRow, which acts as a temporary holder.
									// Setting row to 1 marks that the holder is filled.
									emptyRow.KUMI = oneKumi[ j ].KUMI;
									emptyRow.LANE = oneKumi[ j ].LANE;
									emptyRow.KYOGISYANO = oneKumi[ j ].KYOGISYANO;
									emptyRow.KYOGISYAMEI = oneKumi[ j ].KYOGISYAMEI;
									emptyRow.KYOGISYAKANA = oneKumi[ j ].KYOGISYAKANA;
									emptyRow.NUMBER1 = oneKumi[ j ].NUMBER1;
									emptyRow.NUMBER2 = oneKumi[ j ].NUMBER2;
									emptyRow.SYOZOKUNO = oneKumi[ j ].SYOZOKUNO;
									emptyRow.SYOZOKUMEI = oneKumi[ j ].SYOZOKUMEI;
									emptyRow.SYOZOKUTINO = oneKumi[ j ].SYOZOKUTINO;
									emptyRow.SYOZOKUTIMEI = oneKumi[ j ].SYOZOKUTIMEI;
									emptyRow.KOJINSYOZOKUTIMEI = oneKumi[ j ].KOJINSYOZOKUTIMEI;
									emptyRow.SEINEN = oneKumi[ j ].SEINEN;
									emptyRow.GAKUNEN = oneKumi[ j ].GAKUNEN;
									emptyRow.EXTEND2 = oneKumi[ j ].EXTEND2;
									emptyRow.KIROKU = oneKumi[ j ].KIROKU;
									emptyRow.KIROKUFLG = oneKumi[ j ].KIROKUFLG;
									emptyRow.RANKING = oneKumi[ j ].RANKING;
									emptyRow.OPENFLG = oneKumi[ j ].OPENFLG;

									row++;
								}
								else if ( oneKumi[ j ].KYOGISYANO != 0 )
								{
									if ( row < emptyCount ) 
									{
										// LANE is not copied, so each row object keeps its own
										// lane and only the competitor data moves to the lane one
										// step earlier. If row j-1 is a blank row, the data goes
										// into an object that is not in m_List.
										oneKumi[ j - 1 ].KUMI = oneKumi[ j ].KUMI;
										oneKumi[ j - 1 ].KYOGISYANO = oneKumi[ j ].KYOGISYANO;
										oneKumi[ j - 1 ].KYOGISYAMEI = oneKumi[ j ].KYOGISYAMEI;
										oneKumi[ j - 1 ].KYOGISYAKANA = oneKumi[ j ].KYOGISYAKANA;
										oneKumi[ j - 1 ].NUMBER1 = oneKumi[ j ].NUMBER1;
										oneKumi[ j - 1 ].NUMBER2 = oneKumi[ j ].NUMBER2;
										oneKumi[ j - 1 ].SYOZOKUNO = oneKumi[ j ].SYOZOKUNO;
										oneKumi[ j - 1 ].SYOZOKUMEI = oneKumi[ j ].SYOZOKUMEI;
										oneKumi[ j - 1 ].SYOZOKUTINO = oneKumi[ j ].SYOZOKUTINO;
										oneKumi[ j - 1 ].SYOZOKUTIMEI = oneKumi[ j ].SYOZOKUTIMEI;
										oneKumi[ j - 1 ].KOJINSYOZOKUTIMEI = oneKumi[ j ].KOJINSYOZOKUTIMEI;
										oneKumi[ j - 1 ].SEINEN = oneKumi[ j ].SEINEN;
										oneKumi[ j - 1 ].GAKUNEN = oneKumi[ j ].GAKUNEN;
										oneKumi[ j - 1 ].EXTEND2 = oneKumi[ j ].EXTEND2;
										oneKumi[ j - 1 ].KIROKU = oneKumi[ j ].KIROKU;
										oneKumi[ j - 1 ].KIROKUFLG = oneKumi[ j ].KIROKUFLG;
										oneKumi[ j - 1 ].RANKING = oneKumi[ j ].RANKING;
										oneKumi[ j - 1 ].OPENFLG = oneKumi[ j ].OPENFLG;

										row++;
									}

									// 選手情報が入力されているレーンが５，つまり最後のレーンで空白の場合は、空白情報を設定する
									if ( row == 5 ) 
									{
										// After the fifth competitor has moved up, the saved first
										// competitor takes this row. The break leaves the sixth
										// competitor where it is.
										oneKumi[ j ].KUMI = emptyRow.KUMI;
										oneKumi[ j ].KYOGISYANO = emptyRow.KYOGISYANO;
										oneKumi[ j ].KYOGISYAMEI = emptyRow.KYOGISYAMEI;
										oneKumi[ j ].KYOGISYAKANA = emptyRow.KYOGISYAKANA;
										oneKumi[ j ].NUMBER1 = emptyRow.NUMBER1;
										oneKumi[ j ].NUMBER2 = emptyRow.NUMBER2;
										oneKumi[ j ].SYOZOKUNO = emptyRow.SYOZOKUNO;
										oneKumi[ j ].SYOZOKUMEI = emptyRow.SYOZOKUMEI;
										oneKumi[ j ].SYOZOKUTINO = emptyRow.SYOZOKUTINO;
										oneKumi[ j ].SYOZOKUTIMEI = emptyRow.SYOZOKUTIMEI;
										oneKumi[ j ].KOJINSYOZOKUTIMEI = emptyRow.KOJINSYOZOKUTIMEI;
										oneKumi[ j ].SEINEN = emptyRow.SEINEN;
										oneKumi[ j ].GAKUNEN = emptyRow.GAKUNEN;
										oneKumi[ j ].EXTEND2 = emptyRow.EXTEND2;
										oneKumi[ j ].KIROKU = emptyRow.KIROKU;
										oneKumi[ j ].KIROKUFLG = emptyRow.KIROKUFLG;
										oneKumi[ j ].RANKING = emptyRow.RANKING;
										oneKumi[ j ].OPENFLG = emptyRow.OPENFLG;

												
										break;
									}
								} // else
							} //for
						}
					}
				}
			}
		}
		
		/// <summary>
		/// 組分け指定のチェックを行い、指定レーン数に逆らわず指定組分け数で組分けする
		/// </summary>
		/// <param name="intParamHoushiki"></param>
		/// <param name="intParamSortHoushiki"></param>
		/// <param name="intParamKumiSuu"></param>
		/// <param name="intParamLaneSuu"></param>
		/// <param name="intParamStartLane"></param>
		/// <param name="intParamInOut"></param>
		/// <param name="intParamRoundNo"></param>
		/// <returns>組分け成功可否</returns>
		private bool SetKumiwake( int intParamHoushiki
			, int intParamSortHoushiki
			, int intParamKumiSuu
			, int intParamLaneSuu
			, int intParamStartLane
			, int intParamInOut
			, int intParamRoundNo
			)
		{
			bool bFlag = false;
			// An empty m_List gives false. Every other path reaches the end and returns true.
			if ( this.m_List.Count.Equals( 0 ) ) return bFlag;

			// ジグザク風（記録のある種目、残り４位以下やラウンドによって決定する競技）
			if ( intParamHoushiki == 1 )
			{
				// Each method below sets only KUMI. Any intParamHoushiki outside 1 to 7 leaves the
				// existing group numbers as they are.
				Kumiwake_Zigzag( intParamKumiSuu, intParamLaneSuu, intParamRoundNo );
			}
			else if ( intParamHoushiki == 2 ) //記録の高さによる組分け（記録のある種目）
			{
				Kumiwake_Equally( intParamKumiSuu, intParamLaneSuu );
			}
			else if ( intParamHoushiki == 3 ) //ランダム組分け
			{
				Kumiwake_Random( intParamKumiSuu, intParamLaneSuu );
			}
			else if ( intParamHoushiki == 4 ) //ランキングの上位から組分け
			{
				Kumiwake_SortRankingAsc( intParamKumiSuu, intParamLaneSuu );
			}
			else if ( intParamHoushiki == 5 ) //ランキングの下位から組分け
			{
				Kumiwake_SortRankingDesc( intParamKumiSuu, intParamLaneSuu );
			}
			else if ( intParamHoushiki == 6 ) //男女の標準記録の高い順
			{
				Kumiwake_SortDesc( intParamKumiSuu, intParamLaneSuu );
			}
			else if ( intParamHoushiki == 7 ) //男女の標準記録の低い順
			{
				Kumiwake_SortAsc( intParamKumiSuu, intParamLaneSuu );
			}
			
			// For sort method 3 with a lane direction set, the seeded-lane path is checked first.
			// If it fails, the method falls back to 2, so the loop below takes the NewGrouping3
			// branch instead.
			if ( intParamSortHoushiki == 3 && intParamInOut != -1 )
			{
                if ( !IsExecuteSeedLane2024_KumiAll( intParamKumiSuu ) )
                {
                    MiteVio.DRADEBEX.CoreGadgets.PrimaryGears.ShowWarning( String.Empty, 
                        "「シードレーン（２０２４改正）」にて組分を行うための条件に満たない" +
                        "\rため、組分処理を行えません。" +
                        "\rそのため「シードレーン（２００８改正）」にて組分を行います。" +
                        "\r\n\r\n" +
                        "【シードレーン（２０２４改正）で組み分けするための条件】\r\n" +
                        "  使用するレーン数：8～9\r\n"
                        );
                    intParamSortHoushiki = 2;
                    // Setting SelectedIndex also changes inputGroupComboBox.Text, which the loop
                    // below compares against the group combo names.
                    this.inputGroupComboBox.SelectedIndex = 2;
                }
                else if ( !m_SeedLaneKetteiKB.Equals(1) && !m_SeedLaneKetteiKB.Equals(2) && !m_SeedLaneKetteiKB.Equals(3) && !m_SeedLaneKetteiKB.Equals(4) && !m_SeedLaneKetteiKB.Equals(5)) 
                {
                    // m_SeedLaneKetteiKB must be 1 to 5 for any NewGrouping4 or NewGrouping5
                    // branch to run. Any other value triggers the same fallback to method 2.
                    MiteVio.DRADEBEX.CoreGadgets.PrimaryGears.ShowWarning( String.Empty,
                    "シードレーン決定区分が未設定のため、組分処理を行えません。"  +
                    "\rそのため「シードレーン（２００８改正）」にて組分を行います。"  +
                    "\r「シードレーン（２０２４改正）」にて組分を行う場合は、マスタ管理\r―種目マスタ編集機能にて設定してください。" );
                    intParamSortHoushiki = 2;
                    this.inputGroupComboBox.SelectedIndex = 2;
                }
            }
			
			// These lists are filled per group during the loop (LaneAsc and LaneRandom add to
			// m_GroupC_Info_List), so they are cleared here to avoid keeping entries from an
			// earlier run.
			m_GroupB_Info_List.Clear();
			m_GroupC_Info_List.Clear();
			m_GroupD_Info_List.Clear();
			m_DispersionSyzoku_Info.Clear();
			m_DispersionSyzokuti_Info.Clear();

			// Groups are visited as 1 to intParamKumiSuu. The combo-text chain and the sort-method
			// chain below are independent, so one group can get lanes from both, with the second
			// call working on the lanes the first one left.
			for (int i = 1; i <= intParamKumiSuu; i++)
			{
				if (this.inputGroupComboBox.Text == CS_GROUPCOMBO_INDEX_NAME_KIROKUJOUI)	//記録の上位から組を選ぶ
				{
					this.LaneAsc( i, intParamLaneSuu, intParamStartLane, 0);
				}
				else if (this.inputGroupComboBox.Text == CS_GROUPCOMBO_INDEX_NAME_KIROKUKAI)	//記録の下位から組を選ぶ
				{
					this.LaneAsc( i, intParamLaneSuu, intParamStartLane, 1);
				}
				else if (this.inputGroupComboBox.Text == CS_GROUPCOMBO_INDEX_NAME_RANDOM)		//ランダムに組分け
				{
					this.LaneRandom( i, intParamLaneSuu, intParamStartLane, intParamInOut );
				}
			
				if (intParamSortHoushiki == 1 && intParamInOut != -1)
				{
					this.NewGrouping2(i, intParamLaneSuu, intParamStartLane, intParamInOut, intParamRoundNo);
				}
				else if (intParamSortHoushiki == 2 && intParamInOut != -1)
				{
					this.NewGrouping3(i, intParamLaneSuu, intParamStartLane, intParamInOut, intParamRoundNo);
				}
				else if (this.inputGroupComboBox.Text == CS_GROUPCOMBO_INDEX_NAME_SEEDLANE_2008 && intParamInOut == -1)
				{
					// When no lane direction is set (intParamInOut == -1) and the 2008 seeded-lane
					// name is selected, lanes are drawn at random instead.
					this.LaneRandom( i, intParamLaneSuu, intParamStartLane, intParamInOut );
				}
				//シードレーン２００８改正組分
				else if (intParamSortHoushiki == 3 && intParamInOut != -1)			//残タイム順(3:シードレーン)
				{
					// The branches for 1, 2 and 3 to 5 do not overlap, so at most one NewGrouping4
					// variant runs per group.
					if ( m_SeedLaneKetteiKB.Equals(1) ){//記録A
						this.NewGrouping4_Straight( i, intParamLaneSuu, intParamStartLane, intParamInOut, intParamRoundNo );
					}

					if ( m_SeedLaneKetteiKB.Equals(2) ) { //混合Ｂ
						this.NewGrouping4_200m( i, intParamLaneSuu, intParamStartLane, intParamInOut, intParamRoundNo );
					}
					
					if (m_SeedLaneKetteiKB.Equals(3) || m_SeedLaneKetteiKB.Equals(4) || m_SeedLaneKetteiKB.Equals(5)) {//男子D　または　女子Ｄ　または　混合Ｃ
						this.NewGrouping4_400m( i, intParamLaneSuu, intParamStartLane, intParamInOut, intParamRoundNo ); 
					}
				}
				//シードレーン２０２４改正組分
				else if (intParamSortHoushiki == 4 && intParamInOut != -1)			//残タイム順(4:シードレーン２０２４改正)
				{
					if ( m_SeedLaneKetteiKB.Equals(1) ){//記録A
						// Same mapping as above, but the 2024 variants take only the group number.
						this.NewGrouping5_Straight( i );
					}

					if ( m_SeedLaneKetteiKB.Equals(2) ) { //混合Ｂ
						this.NewGrouping5_200m( i );
					}
					
					if (m_SeedLaneKetteiKB.Equals(3) || m_SeedLaneKetteiKB.Equals(4) || m_SeedLaneKetteiKB.Equals(5)) {//男子D　または　女子Ｄ　または　混合Ｃ
						this.NewGrouping5_400m( i ); 
					}
				}
			}
			
			// m_List is regrouped by group here, because the group methods sort it by record or
			// ranking.
			m_List.Sort(
				( unit1, unit2 ) =>
			{
				return CompareKumi( unit1, unit2 );
			} );		//組順に並び替え
				
			bFlag = true;

			return bFlag;
		}

		/// <summary>
		/// 記録の上位から並べる
		/// </summary>
		/// <param name="intParamIndex"></param>
		/// <param name="intParamLane"></param>
		/// <param name="intParamStart"></param>
		/// <param name="intParamIsDesc">0:Asc 1:Desc</param>
		private void LaneAsc( int intParamIndex, int intParamLane, int intParamStart, int intParamIsDesc )
		{
			// Lanes are set in rank order from intParamStart. intParamIsDesc 0 sorts by RANKING
			// ascending and 1 by RANKING descending.
			CM01700DataUnit[] laneList = GetLaneOrder( intParamIndex );
			int laneNum = laneList.Length;
			if ( laneNum == 0 ) return;

			// 組ごとの記録が高い順に情報を取得
			List<CM01700DataUnit> lstKyougishaInf = new List<CM01700DataUnit>( );
			foreach ( CM01700DataUnit unit in laneList )
			{
				lstKyougishaInf.Add( unit );
			}

			if ( intParamIsDesc == 0 )
			{
				// List.Sort is not stable, so competitors with equal RANKING may come out in
				// either order.
				lstKyougishaInf.Sort( ( du1, du2 ) =>
				{
					return du1.RANKING - du2.RANKING;
				} );
				// Only groups with more than four members are recorded. All members are added,
				// starting with the highest RANKING value.
				if ( 4 < lstKyougishaInf.Count )
				{
					for ( int i = lstKyougishaInf.Count - 1; 0 <= i; i-- )
					{
						GROUP_C_INFO gc= new GROUP_C_INFO();
						gc.KUMINO = intParamIndex;
						gc.KYOGISYANO = lstKyougishaInf[i].KYOGISYANO;
						gc.SYOZOKUNO = lstKyougishaInf[i].SYOZOKUNO;
						gc.SYOZOKUTINO = lstKyougishaInf[i].SYOZOKUTINO;
						gc.KIROKU = lstKyougishaInf[i].KIROKU;
						m_GroupC_Info_List.Add( gc );
					}
				}
			}
			else
			{
				lstKyougishaInf.Sort( ( du1, du2 ) =>
				{
					return du2.RANKING - du1.RANKING;
				} );
				if ( 4 < lstKyougishaInf.Count )
				{
					// Example: with 7 members sorted by descending RANKING, max = 3, so the three
					// highest RANKING values are recorded.
					int max = lstKyougishaInf.Count - 4;
					for ( int i = 0; i < max; i++ )
					{
						GROUP_C_INFO gc = new GROUP_C_INFO();
						gc.KUMINO = intParamIndex;
						gc.KYOGISYANO = lstKyougishaInf[i].KYOGISYANO;
						gc.SYOZOKUNO = lstKyougishaInf[i].SYOZOKUNO;
						gc.SYOZOKUTINO = lstKyougishaInf[i].SYOZOKUTINO;
						gc.KIROKU = lstKyougishaInf[i].KIROKU;
						m_GroupC_Info_List.Add( gc );
					}
				}
			}
			// Example: with intParamStart 2 and RANKING values 5, 3, 9 in ascending mode, the
			// competitors ranked 3, 5, 9 get lanes 2, 3, 4.
			int j = 0;
			foreach ( CM01700DataUnit du in lstKyougishaInf )
			{
				// The match uses both KUMI and KYOGISYANO. Each du came from m_List, so a match is
				// found and its LANE is set.
				m_List.Find( ( u ) =>
				{
					return ( du.KUMI == u.KUMI && du.KYOGISYANO == u.KYOGISYANO );
				} ).LANE = intParamStart + j;
				j++;
			}
		}

		/// <summary>
		/// ランダムなレーン
		/// </summary>
		/// <param name="intParamIndex"></param>
		/// <param name="intParamLane"></param>
		/// <param name="intParamStart"></param>
		/// <param name="intParamInOut"></param>
		private void LaneRandom( int intParamIndex, int intParamLane, int intParamStart, int intParamInOut )
		{
			CM01700DataUnit[] laneList = GetLaneOrder( intParamIndex );
			int laneNum = laneList.Length;
			if ( laneNum == 0 ) return;

			// For groups larger than four, all members are recorded in m_GroupC_Info_List from
			// highest RANKING to lowest, as in LaneAsc's ascending case.
			if ( 4 < laneList.Length )
			{
				List<CM01700DataUnit> lst = new List<CM01700DataUnit>();
				foreach ( CM01700DataUnit unit in laneList )
				{
					lst.Add( unit );
				}
				lst.Sort( ( du1, du2 ) =>
				{
					return du1.RANKING - du2.RANKING;
				} );
				int max = lst.Count - 1;
				for ( int i = max; 0 <= i; i-- )
				{
					GROUP_C_INFO gc = new GROUP_C_INFO();
					gc.KUMINO = intParamIndex;
					gc.KYOGISYANO = lst[i].KYOGISYANO;
					gc.SYOZOKUNO = lst[i].SYOZOKUNO;
					gc.SYOZOKUTINO = lst[i].SYOZOKUTINO;
					gc.KIROKU = lst[i].KIROKU;
					m_GroupC_Info_List.Add( gc );
				}
			}

			// One value is drawn per member. The offsets below assume the values start at 1 for
			// the first lane.
			int[] randoms = MakeRandom( laneNum );
			// Each value v becomes v + intParamStart - 1. For example, with start lane 3, a value
			// of 1 becomes lane 3.
			if ( 1 < intParamStart ) 
			{
				for ( int i = 0; i < laneNum; i++ )
				{
					randoms[ i ] = randoms[ i ] + intParamStart - 1;
				}
			}
					
			if ( intParamInOut == 1 )
			{
				for ( int i = 0; i < laneNum; i++ )
				{
					// The added amount simplifies to intParamLane - laneNum. Example: 8 lanes and
					// 6 members add 2, pushing the group toward the outer lanes, on top of any
					// start-lane offset above.
					randoms[ i ] = randoms[ i ] + ( intParamStart + intParamLane - 1 - intParamStart + 1 - laneNum );
				}
			}

			// Values are handed out in m_List order of the group's members.
			for ( int i = 0; i < laneNum; i++ )
			{
				m_List.Find( ( u ) =>
				{
					return ( laneList[ i ].KUMI == u.KUMI && laneList[ i ].KYOGISYANO == u.KYOGISYANO );
				}
				).LANE = randoms[ i ];
			}
		}

		/// <summary>
		/// 指定された組分け番号の一覧を１つずつ調べて
		/// 該当するデータを配列で弾く
		/// </summary>
		/// <param name="intParamKumiNo">調べる組分け番号</param>
		/// <returns>指定された組のパブリックデータユニット</returns>
		private CM01700DataUnit[] GetLaneOrder( int intParamKumiNo )
		{
			// Members keep their m_List order, and a group with no members gives an empty array.
			List<int> indexs = new List<int>( );
			for ( int i = 0; i < this.m_List.Count; i++ )
			{
				// 記録が入るレース番号弾き出し
				if ( m_List[ i ].KUMI == intParamKumiNo ) indexs.Add( i );
			}

			// 該当データの配列を作成
			CM01700DataUnit[] array = new CM01700DataUnit[ indexs.Count ];
			for ( int i = 0; i < array.Length; i++ )
			{
				array[ i ] = m_List[ indexs[ i ] ];
			}
			
			return array;
		}

		/// <summary>
		/// 指定された組分け番号の一覧を１つずつ調べて
		/// そのレーン番号が小さい順に並び変えて配列で弾く(開始レーンと終了レーンを強制)
		/// </summary>
		/// <param name="intParamKumiNo">調べる組分け番号</param>
		/// <returns>空白ができる場合は選手情報を--に代入したパブリックデータユニット</returns>
		private CM01700DataUnit[] GetLaneOrderAndBlank( int intParamKumiNo )
		{
			// -1 is not positive, so no lane count is forced and the count comes from the data or
			// the input fields.
			return GetLaneOrderAndBlank( intParamKumiNo, -1 );
		}

		/// <summary>
		/// 指定された組分け番号の一覧を１つずつ調べて
		/// そのレーン番号が小さい順に並び変えて配列で弾く(開始レーンと終了レーンを強制)
		/// </summary>
		/// <param name="intParamKumiNo">調べる組分け番号</param>
		/// <param name="intParamLaneNumer_Min"></param>
		/// <returns>空白ができる場合は選手情報を--に代入したパブリックデータユニット</returns>
		private CM01700DataUnit[] GetLaneOrderAndBlank( int intParamKumiNo, int intParamLaneNumer_Min )
		{
			List<int> indexs = new List<int>( );

			for ( int i = 0; i < this.m_List.Count; i++ )
			{
				// 記録が入るレース番号弾き出し
				if ( m_List[ i ].KUMI == intParamKumiNo ) indexs.Add( i );
			}

			// 検索結果なしの場合
			if ( indexs.Count == 0 )
			{
				// A group with no members still gives one blank row on lane 1, so callers never
				// get an empty array.
				List<CM01700DataUnit> lstDataUnit = new List<CM01700DataUnit>( );
				CM01700DataUnit row = new CM01700DataUnit( );
				row.KUMI = intParamKumiNo;
				row.KYOGISYANO = 0;
				row.LANE = 1;
				lstDataUnit.Add( row );
				return lstDataUnit.ToArray( );
			}

			// 検索結果の最終レーンを取得
			int laneEndY = 1;
			// By default the lane span equals the LANE of the group's last entry in m_List order.
			// A positive intParamLaneNumer_Min replaces it, and with lanes used and no
			// SeparateTrack the input fields override both.
			int laneNumY = m_List[ indexs[ indexs.Count - 1 ] ].LANE;
			if ( intParamLaneNumer_Min > 0 )
			{
				laneNumY = intParamLaneNumer_Min;
			}

            //レーンなし以外はスタートレーンを取得する
			if ( IsLaneAri() )
			{
				//スタートレーンを取得
				laneEndY = ( this.inputStartLane.Text.Equals( string.Empty ) )
					? m_Start
					: System.Convert.ToInt32( this.inputStartLane.Text );
			
                //SeparateTrackを利用しないときは
				if ( !IsTrackLapSeparate( ) )
				{
					//スタートレーンから終了レーンまでのレーン数を取得
					laneNumY = ( inputLaneNum.Text.Equals( string.Empty ) )
						? m_LaneNum
						: System.Convert.ToInt32( inputLaneNum.Text ) - laneEndY + 1;
				}
			}

			// スタートレーンから終了レーンまでの配列を作成
			List<int> lanes = new List<int>( );
			// Example: start lane 2 and lane-count text 9 give laneNumY = 9 - 2 + 1 = 8, so lanes
			// holds 2 to 9.
			for ( int i = laneEndY; i < laneEndY + laneNumY; i++ )
			{
				lanes.Add( i );
			}

			int indexCount = indexs.Count;		//記録のある箇所の行数を取得
			//選手情報と表示する配列の行数が異なる場合は、位置合わせをしている
			if ( indexCount != lanes.Count )
			{
				// Blanks are filled in by position. Example: lanes 1 to 8 with entries on lanes 3,
				// 4, 5 insert blanks at positions 0 and 1, keep the three entries at positions 2
				// to 4, and append blanks at 5 to 7. This assumes the entries are already in lane
				// order.
				for ( int i = 0; i < lanes.Count; i++ )
				{
					if ( indexs.Count > i )
					{
						// 所得した選手情報のレーン番号と指定したレーン番号が異なる場合
						if ( m_List[ indexs[ i ] ].LANE != lanes[ i ] ) indexs.Insert( i, -1 );
					}
					else
					{
						indexs.Add( -1 );
					}
				}
			}
			else
			{
				// 空白行がある場合の処理
				if( indexCount > 0 && lanes.Count > 0 )
				{
					if ( IsLaneAri()  )
					{
						//先頭の選手がスタートレーンより後ろの場合は先頭に空白行を入れる
						if ( laneEndY < m_List[ indexs[ 0 ] ].LANE )
						{
							// Even when the counts match, a first entry behind the start lane gets
							// a leading blank, which makes the result one row longer than lanes.
							indexs.Insert( 0, -1 );
						}
					}
				}
			}

			// 再レイアウト表示データ作成
			CM01700DataUnit[] olayout = new CM01700DataUnit[ indexs.Count ];
			for ( int i = 0; i < olayout.Length; i++ )
			{
				if ( indexs[ i ] != -1 ) //空白行ではない部分
				{
					// Real rows are the m_List objects themselves, so callers can change them in
					// place.
					olayout[ i ] = m_List[ indexs[ i ] ];
				}
				else
				{
					CM01700DataUnit row = new CM01700DataUnit( );
					row.KUMI = intParamKumiNo;
					row.LANE = lanes[ i ];
					row.KYOGISYANO = 0;
					// 空白行を設定
					olayout[ i ] = row;
				}
			}

			return olayout;

		}

		/// <summary>
		/// 全選手情報を表示
		/// </summary>
		private void DebugOutputPlayerAll( )
		{

			// Writes one line per entry of m_List, in its current order, to the trace listeners.
			StringBuilder sb = new StringBuilder( );
			sb.AppendLine( "==================================================" );
			m_List.ForEach( ( unit ) =>
			{
				sb.AppendLine( string.Format( "Rank={0}, 氏名={1}", unit.RANKING, unit.KYOGISYAMEI ) );
			} );
			System.Diagnostics.Trace.WriteLine( sb.ToString( ) );
		}

		/// <summary>
		/// ジグザク　ランダム組分け法
		/// </summary>
		/// <param name="intParamKumiSuu"></param>
		/// <param name="intParamLaneSuu"></param>
		/// <param name="intParamRound">ラウンド数</param>
		private void Kumiwake_Zigzag( int intParamKumiSuu, int intParamLaneSuu, int intParamRound )
		{
			int index = 0;
			// Round 0 orders by record and later rounds order by ranking. Tied entries are then
			// shuffled so their order is not fixed.
			if ( intParamRound == 0 )
			{
				m_List.Sort( CompareKirokuAsc );
			}
			else
			{
				m_List.Sort( CompareRanking );
			}
			m_List = SameRankingShuffle( m_List );

			// The random values serve directly as group numbers, one per group.
			int[] randoms = MakeRandom( intParamKumiSuu );
			// Groups are filled forward and then backward. Example: with randoms {2,3,1}, the
			// sorted entries get groups 2, 3, 1, 1, 3, 2, 2, 3, and so on, so each end group gets
			// two entries in a row.
			while ( index < m_List.Count )
			{
				for ( int i = 0; i < intParamKumiSuu; i++ )
				{
					if ( index >= m_List.Count ) break;
					m_List[ index ].KUMI = randoms[ i ];
					index++;
				}
				for ( int i = intParamKumiSuu - 1; i >= 0; i-- )
				{
					if ( index >= m_List.Count ) break;
					m_List[ index ].KUMI = randoms[ i ];
					index++;
				}
			}

		}

		/// <summary>
		/// 平等方式 記録の高い順に組分けする
		/// </summary>
		/// <param name="intParamKumiSuu"></param>
		/// <param name="intParamLaneSuu"></param>
		private void Kumiwake_Equally( int intParamKumiSuu, int intParamLaneSuu )
		{
			// Index into randoms, cycling 0 to intParamKumiSuu-1. The ifs below are separate, so
			// if more than one matches, the last sort applies, and if none matches, m_List keeps
			// its order.
			int intKumi = 0;

			//陸上
			if ( CommonFunctions.IsTrack( m_Data.SYUMOKUKUBUN )
				|| CommonFunctions.IsRoad( m_Data.SYUMOKUKUBUN ) )
			{
				m_List.Sort( CompareKirokuAsc );
			}

			//フィールド
			if ( CommonFunctions.IsField( m_Data.SYUMOKUKUBUN ) )
			{
				m_List.Sort( CompareKirokuDesc );
			}

			//混合
			if ( CommonFunctions.IsMixed( m_Data.SYUMOKUKUBUN ) )
			{
				//最終の時は混合の記録順に並べる
				if ( m_IsLastKonsei )
				{
					m_List.Sort( CompareKirokuDesc );
				}
				//そうじゃないなら男女別種目の記録順に並べる
				else
				{
					if ( CommonFunctions.IsTrack( m_Data.SUBSYUMOKUKUBUN ) )
					{
						m_List.Sort( CompareKirokuAsc );
					}
					if ( CommonFunctions.IsField( m_Data.SUBSYUMOKUKUBUN ) )
					{
						m_List.Sort( CompareKirokuDesc );
					}
				}
			}

			// 記録が同じである選手たちの位置が固定になるので同じである選手をシャッフルする
			m_List = SameRankingShuffle( m_List );

			//組の番号をランダムに取得
			int[] randoms = MakeRandom( intParamKumiSuu );

			// Round robin: entry i gets randoms[i % intParamKumiSuu]. Example: 3 groups and
			// randoms {2,3,1} give 2, 3, 1, 2, 3, 1 down the sorted list.
			for ( int i = 0; i < m_List.Count; i++ )
			{
				m_List[ i ].KUMI = randoms[ intKumi ];
				intKumi++;
				if ( intKumi >= intParamKumiSuu ) intKumi = 0;
			}

		}

		/// <summary>
		/// ランダム　ランダム組分け法
		/// </summary>
		/// <param name="intParamKumiSuu"></param>
		/// <param name="intParamLaneSuu"></param>
		private void Kumiwake_Random( int intParamKumiSuu, int intParamLaneSuu )
		{
			// Entries are visited in a random order. Each randoms[i] - 1 must lie in 0 to Count-1,
			// so the values are used as 1-based positions.
			int[] randoms = MakeRandom( m_List.Count );
			int kumiNum = 1;
			for ( int i = 0; i < m_List.Count; i++ )
			{
				// Group numbers cycle 1 to intParamKumiSuu, so group sizes differ by at most one.
				m_List[ randoms[ i ] - 1 ].KUMI = kumiNum;
				kumiNum++;
				if ( kumiNum > intParamKumiSuu ) kumiNum = 1;
			}
		}

		/// <summary>
		/// 記録昇順に組数で払い出す（記録が良い組みから順に）
		/// </summary>
		/// <param name="intParamKumiSuu"></param>
		/// <param name="intParamLaneSuu"></param>
		private void Kumiwake_SortRankingAsc( int intParamKumiSuu, int intParamLaneSuu )
		{

			m_List.Sort( CompareRanking );

			// assign is the size of the larger groups, rounded up. intParamKumiSuu must not be
			// zero, or the division throws.
			int assign = m_List.Count / intParamKumiSuu;
			int mod = m_List.Count % intParamKumiSuu;
			if ( mod > 0 ) assign++;
			int index = 0;
			// Example: 10 entries and 3 groups give assign 4 and mod 1. Group 1 gets 4, mod
			// reaches 0 and assign drops to 3, then groups 2 and 3 get 3 each. With no remainder,
			// mod goes negative and assign never drops.
			for ( int i = 1; i <= intParamKumiSuu; i++ )
			{
				for ( int j = 1; j <= assign; j++ )
				{
					m_List[ index ].KUMI = i;
					index++;
				}
				mod--;
				if ( mod == 0 ) assign--;
			}

		}

		/// <summary>
		/// 記録昇順に組数で払い出す（記録が悪い組みから順に）
		/// </summary>
		/// <param name="intParamKumiSuu"></param>
		/// <param name="intParamLaneSuu"></param>
		private void Kumiwake_SortRankingDesc( int intParamKumiSuu, int intParamLaneSuu )
		{
			m_List.Sort( CompareRanking );

			int assign = m_List.Count / intParamKumiSuu;
			int mod = m_List.Count % intParamKumiSuu;
			if ( mod > 0 ) assign++;
			int index = 0;
			// Same sizing as the ascending version, but numbering starts from the last group, so
			// the first sorted entries go to group intParamKumiSuu. Example: 10 entries give group
			// 3 four entries and groups 2 and 1 three each.
			for ( int i = intParamKumiSuu; i >= 1; i-- )
			{
				for ( int j = 1; j <= assign; j++ )
				{
					m_List[ index ].KUMI = i;
					index++;
				}
				mod--;
				if ( mod == 0 ) assign--;
			}
		}

	}
}
