/*
 * Builds the participant grid of the CM02900 page, switches it between its usable and unusable
 * layouts, and keeps each competitor's combined-event score and record-column comments up to date.
 * UpdateRekidaiComment drives the comment flow. It first strips existing record-master comments
 * with a Remove method, then, for a valid record, adds new ones with a Make method and optionally
 * appends PB and SB comments. Finally it writes the results back to the data unit's COMMENT and to
 * m_CommentStrList at the competitor's lane. Comments travel as a comma-separated list of comment
 * numbers with a parallel list of abbreviations, both rebuilt from dataSEL060a and ordered by
 * PRINTNO. All scoring and record checks read m_Data and the measurement combo box, so these must
 * be current before any of these methods is called.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using MiteVio.DRADEBEX.ClientUtilities;
using MiteVio.DRADEBEX.ClientUtilities.SharedDataSchema;
using MiteVio.DRADEBEX.CoreGadgets;
using MiteVio.DRADEBEX.CoreGadgets.CodeMap;
using MiteVio.DRADEBEX.CoreGadgets.DataAccess;
using MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators;
using MiteVio.DRADEBEX.CoreGadgets.MissionAssistant;
using MiteVio.DRADEBEX.CoreGadgets.PageBuilder;

namespace MiteVio.DRADEBEX.CM02900
{
	/// <summary>
	/// CM02900 の要約の説明です。
	/// </summary>
	public partial class CM02900 : UserControl, IPage, IHostFunctionClient
	{
		/// <summary>
		/// 参加選手グリッドに選手別情報をセットします。
		/// </summary>
		/// <param name="parmData"></param>
		private void SetOrderDataGridView(SQL_SEL0602 parmData)
		{
			// Each call fully replaces the grid contents, so rows from a previous event never
			// remain.
			dataGridOrder.Rows.Clear();

			foreach (SQL_SEL0602Unit unt0602 in parmData)
			{
				// Adds one row per unit with five cells: NUMBER1 and NUMBER2 joined with no
				// separator (for example 12 and 3 give "123"), kana and name combined by
				// MakeString, the sex title from the "Sexes" code group combined with the grade,
				// the affiliation, and the competitor number.
				dataGridOrder.Rows.Add(string.Concat(unt0602.NUMBER1,
										unt0602.NUMBER2),
										MakeString(new string[] { unt0602.KYOGISYAKANA, unt0602.KYOGISYAMEI }, true),
										MakeString(new string[] { GenericCodeMap.GroupOf("Sexes").GetValue(unt0602.SEIBETU).Title, unt0602.GAKUNEN }, true),
										unt0602.SYOZOKUMEI,
										unt0602.KYOGISYANO);
				//ＭｉｎｉｍｕｍＨｅｉｇｈｔをつける
				dataGridOrder.Rows[dataGridOrder.Rows.Count - 1].MinimumHeight = 41;
			}
			
			// Row heights are only recalculated when at least one row exists, so that text which
			// wraps fits while each row keeps at least the minimum height set above.
			if (dataGridOrder.Rows.Count > 0)
			{
				// 折り返し表示のため
				dataGridOrder.AutoResizeRows();
			}
		}

		/// <summary>
		/// 記録グリッドを使用不可状態にします。
		/// </summary>
		private void SetDiableOrderGrid()
		{
			// Hides every column except the last one; the grid needs at least one column, because
			// the last index is taken from Columns.Count - 1.
			for(int i = 0; i < dataGridOrder.Columns.Count - 1;i++)
			{
				dataGridOrder.Columns[i].Visible = false;
			}

			// Only the last column remains visible in this state, and the greyed background shows
			// that the grid is out of use.
			dataGridOrder.Columns[dataGridOrder.Columns.Count - 1].Visible = true;

			dataGridOrder.BackgroundColor = System.Drawing.SystemColors.Control;
		}
		
		/// <summary>
		/// 記録グリッドを使用可能状態にします。
		/// </summary>
		private void SetEnableOrderGrid()
		{
			// This is the exact inverse of SetDiableOrderGrid: all columns except the last become
			// visible, the last one is hidden, and the normal window background returns.
			for(int i = 0; i < dataGridOrder.Columns.Count - 1; i++)
			{
				dataGridOrder.Columns[i].Visible = true;
			}

			dataGridOrder.Columns[dataGridOrder.Columns.Count - 1].Visible = false;

			dataGridOrder.BackgroundColor = System.Drawing.SystemColors.Window;
		}
		
		/// <summary>
		/// ラップ・通過集計を使用するかのチェック
		/// </summary>
		/// <param name="syumokukubun">競技種目区分</param>
		/// <returns>ラップ・通過集計を使用する場合はtrue</returns>
		private bool IsLap(int syumokukubun)
		{
			// Only the two lap-type event codes, TrackWithLap and TrackLapSeparate, count as lap
			// events; any other division code gives false.
			if(syumokukubun == AthleticEventMap.GetValue("TrackWithLap").Code || syumokukubun == AthleticEventMap.GetValue("TrackLapSeparate").Code)
			{
				return true;
			}
			return false;
		}

		/// <summary>
		/// 混成種目の場合、得点データを構成設定する
		/// NULLの時は得点を0にする
		/// </summary>
		private void SetKonsei(CM02900DataUnit untParamKyougishaInf)
		{
			int intSokutei = 0;
			int intKirokuKubun = 0;
			int intTokuten = 0;
			EventRecord objEventRecordKyogiKiroku = null;
			EventRecord objEventRecordAAAAAAAA = null;

			// A record of 0 means no result has been entered, so no score is calculated from a
			// record here.
			if (untParamKyougishaInf.KIROKU == 0)
			{
				//学童対象混成競技チェック
				if (m_blnIsShougakuseiCombineKyougi)
				{
					// For the children's combined event the existing TOKUTEN is handed to the
					// helper unchanged instead of being reset to 0.
					SetTokutenForShougakuseiCombined(untParamKyougishaInf.TOKUTEN, untParamKyougishaInf);
				}
				else
				{
					untParamKyougishaInf.TOKUTEN = 0;
					//固定を解除する
					untParamKyougishaInf.IsManualInputTOKUTEN = 0;
				}

				return ;
			}

			// Combo index 0 selects the Auto measurement code, and any other index selects Manual;
			// the same rule is repeated in both Make methods.
			intSokutei = comboBoxSokutei.SelectedIndex == 0
				? GenericCodeMap.GroupOf("MeasurementDivision").GetValue("Auto").Code 
				: GenericCodeMap.GroupOf("MeasurementDivision").GetValue("Manual").Code;

			intKirokuKubun = m_Data.KIROKUKUBUN;

			//混成モデル個別競技で個別競技の記録単位がTRCKの場合は、個別記録単位で得点を出す
			if (m_Data.SYUMOKUKUBUN == AthleticEventMap.GetValue("Mixed").Code)
			{
				// In a Mixed event the sub-event's record division is used, so each component
				// event is scored in its own unit.
				intKirokuKubun = m_Data.SUBKIROKUKUBUN;
			}

			objEventRecordKyogiKiroku = new EventRecord(untParamKyougishaInf.KIROKU);

			// The stored record is formatted into parts with the chosen division and measurement,
			// then parsed back, so its Value is expressed in the form that the scoring table and
			// the record comparisons expect.
			objEventRecordAAAAAAAA = new EventRecord(
										intKirokuKubun,
										intSokutei,
										objEventRecordKyogiKiroku.ToStringArray(intKirokuKubun, intSokutei));

			// The score depends on the sub-event number, the sex number, the measurement division
			// and the normalised record value.
			intTokuten = MixedEventScore.GetScore(m_Data.SUBNO, m_Data.SEIBETUNO,
											intSokutei, objEventRecordAAAAAAAA.Value);

			//学童対象混成競技チェック
			if (m_blnIsShougakuseiCombineKyougi && SetTokutenForShougakuseiCombined(intTokuten, untParamKyougishaInf))
			{
				// When the children's helper reports that it has set the score, the general update
				// rule below is skipped.
				return;
			}
				
			//上記条件以外で
			//1.数値の大きい方を優先して得点を更新
			//2.固定フラグが解除の時
			if (intTokuten > untParamKyougishaInf.TOKUTEN || untParamKyougishaInf.IsManualInputTOKUTEN == 0)
			{
				// A manually fixed score is only overwritten by a higher calculated one. For
				// example, a fixed 700 against a calculated 650 stays at 700, while a calculated
				// 720 replaces it and clears the fixed flag.
				untParamKyougishaInf.TOKUTEN = intTokuten;

				//固定を解除する
				untParamKyougishaInf.IsManualInputTOKUTEN = 0;
			}
		}

		/// <summary>
		/// 記録欄コメントを更新
		/// </summary> 
		private void UpdateRekidaiComment(CM02900DataUnit untParamKyougishaInf)
		{
			string strCommentNo;
			string strCommentRyaku;

			strCommentNo = untParamKyougishaInf.COMMENT;
			// The abbreviation text is kept per lane in m_CommentStrList, in parallel with the
			// number list that is held on the data unit.
			strCommentRyaku = m_CommentStrList[untParamKyougishaInf.LANE];

			///////////////////////////////////////////////////////////////////////
			//入力選手の個別情報を取得
			///////////////////////////////////////////////////////////////////////
			if (m_Data.GATTAIFLG == 2)
			{
				// Old record-master comments are always removed before new ones are evaluated, so
				// a changed record never keeps a record comment it no longer earns.
				RemoveRekidaiCommentForCombine(untParamKyougishaInf.KYOGISYANO, ref strCommentNo, ref strCommentRyaku);
			}
			else
			{
				RemoveRekidaiComment(ref strCommentNo, ref strCommentRyaku);
			}
			
			// The stripped comment numbers are shown at once, even when the early returns below
			// stop any further processing.
			UpdateResultComment(untParamKyougishaInf.LANE, strCommentNo);

			//0m 0sの場合はする必要なしのため
			if (untParamKyougishaInf.KIROKU != 0 && untParamKyougishaInf.OPENFLG == 0)
			{
				if (m_Data.SYUMOKUKUBUN == AthleticEventMap.GetValue("TrackInWindy").Code || m_Data.SUBSYUMOKUKUBUN == AthleticEventMap.GetValue("TrackInWindy").Code)
				{
					//風値が未入力または風値が2.0m/sを超えている場合はコメントスタッフの処理を行わない
					if (string.IsNullOrEmpty(untParamKyougishaInf.KAZE))
					{
						//退避してから通常扱いとする
						untParamKyougishaInf.COMMENT = strCommentNo;
						// With wind missing or above 2.0 (for example "2.1"; "2.0" itself passes),
						// the stripped comments are saved and no record, PB or SB comment is
						// added.
						m_CommentStrList[untParamKyougishaInf.LANE] = strCommentRyaku;
						return;
					}
					else if (Convert.ToDecimal(untParamKyougishaInf.KAZE) > 2.0m)
					{
						//退避してから通常扱いとする
						untParamKyougishaInf.COMMENT = strCommentNo;
						m_CommentStrList[untParamKyougishaInf.LANE] = strCommentRyaku;
						return;
					}
				}

				///////////////////////////////////////////////////////////////////////
				//入力選手の個別情報を取得
				///////////////////////////////////////////////////////////////////////
				if (m_Data.GATTAIFLG == 2)
				{
					if (MakeRekidaiCommentForCombine(untParamKyougishaInf.KYOGISYANO, untParamKyougishaInf.KIROKU, ref strCommentNo, ref strCommentRyaku, untParamKyougishaInf))
					{
						UpdateResultComment(untParamKyougishaInf.LANE, strCommentNo);
					}
				}
				else
				{
					if (MakeRekidaiComment(untParamKyougishaInf.KIROKU, ref strCommentNo, ref strCommentRyaku, untParamKyougishaInf))
					{
						UpdateResultComment(untParamKyougishaInf.LANE, strCommentNo);
					}
				}

				// PB and SB comments are added after the record-master comments, and each one that
				// succeeds refreshes the displayed result again.
				if (m_blnIsUsePBSB)
				{
					//更新前の記録フラグ
					int intBeforeKirokuFlg = Convert.ToInt32(untParamKyougishaInf.KIROKUFLG);

					// KIROKUFLG is read before GetCommentForPB runs, so both the in-memory PB
					// update and the participation entry receive the flag value from before this
					// update.
					if (GetCommentForPB(untParamKyougishaInf.LANE, untParamKyougishaInf.KYOGISYANO, untParamKyougishaInf.KIROKU, false, ref strCommentNo, ref strCommentRyaku))
					{
						UpdateResultComment(untParamKyougishaInf.LANE, strCommentNo);
						//メモリ内のPB更新
						UpdatePersonalBest(untParamKyougishaInf.KYOGISYANO, untParamKyougishaInf.KIROKU, intBeforeKirokuFlg);

						//参加競技情報もメモリ内のPB更新
						SQL_SELb722Unit findItem = this.m_SankaKyogugiExteInf.Find(delegate(SQL_SELb722Unit n) { return n.KYOGISYANO.Equals(untParamKyougishaInf.KYOGISYANO); });
						if (findItem != null)
						{
							// This keeps the cached participation data in step with the new
							// personal best, so later PB checks within the same session compare
							// against the new record.
							findItem.PERSONALBESTKIROKU = untParamKyougishaInf.KIROKU;
							findItem.KIROKUFLG_PB = intBeforeKirokuFlg;
						}
					}
					if (GetCommentForSB(untParamKyougishaInf.LANE, untParamKyougishaInf.KYOGISYANO, untParamKyougishaInf.KIROKU, false, ref strCommentNo, ref strCommentRyaku))
					{
						UpdateResultComment(untParamKyougishaInf.LANE, strCommentNo);
					}
				}
			}

			// Both lists are written back together, so the number list and the abbreviation list
			// stay paired for this lane.
			untParamKyougishaInf.COMMENT = strCommentNo;
			m_CommentStrList[untParamKyougishaInf.LANE] = strCommentRyaku;
		}

		/// <summary>
		/// 連合用個別記録譲渡コマンド用のコメントを作成する
		/// </summary> 
		/// <param name="intParamKyogishaNo">入力フィールドで入力された選手の競技者NO</param>
		/// <param name="dcmParamKiroku">入力フィールドで入力された選手の記録</param>
		/// <param name="strParamCommentNo">記録欄コメントNO</param>
		/// <param name="strParamCommentRyaku">記録欄コメント略称</param>
		/// <param name="untParamKyougishaInf">予選競技者情報(入力フィールドで入力された選手のDataUnitそのもの)</param>
		/// <returns>記録欄コメントの更新があったかどうか</returns> 
		private bool MakeRekidaiCommentForCombine(int intParamKyogishaNo, decimal dcmParamKiroku, ref string strParamCommentNo, ref string strParamCommentRyaku, CM02900DataUnit untParamKyougishaInf)
		{
			//種目マスタから種目情報を取得するためのデータ
			SQL_SEL0640Parameters unt0640Parameters = new SQL_SEL0640Parameters();
			// The lookup is keyed by tournament, competitor and the current event number passed as
			// GATTAINO; only the first returned row is used.
			unt0640Parameters.TAIKAINO		= m_Taikaino;
			unt0640Parameters.KYOGISYANO	= intParamKyogishaNo;	//入力フィールドで入力された選手の競技者NOを指定
			unt0640Parameters.GATTAINO		= m_Data.KYOGINO;

			//種目マスタから個別競技記録単位、該当競技記録種別、種目略称・種目名称を取得する
			SQL_SEL0640 SQL0640Accessor = ResultRegistration.ExecuteSQL_SEL0640(unt0640Parameters);

			//データがなければ以降の個別処理はしない
			if (SQL0640Accessor.Items.Length == 0)
			{
				// With no matching row, the comment strings are left unchanged and the method
				// reports no update.
				return false;
			}
			SQL_SEL0640Unit unt0640Data = SQL0640Accessor.Items[0];

			//連合記録情報から、選択された種目でデータを検索する
			RekidaiKirokuData findDataEx = this.m_RekidaiListEx.Find(
													delegate(RekidaiKirokuData n)
														{
															// This picks the record list of the individual event
															// that SEL0640 resolved for this competitor.
															return n.KYOGINO == unt0640Data.KYOGINO;
														});

			//データがなければ、記録欄コメントの更新はないからここでおしまい
			if (findDataEx == null)
			{
				return false;
			}

			//ここで記録欄の更新用に選択された種目の連合記録情報リストを取得
			List<CM02600DataUnit> lstRekidaiInf_CombineUchiwake = findDataEx.LIST;

			if (lstRekidaiInf_CombineUchiwake == null)
			{
				return false;
			}

			EventRecord objEventRecordKyogiKiroku	= new EventRecord(dcmParamKiroku);
			int intKirokuKubun						= m_Data.KIROKUKUBUN;

			//混成モデル個別競技で個別競技の記録単位がTRCKの場合は、個別記録単位で得点を出す
			if (m_Data.SYUMOKUKUBUN == AthleticEventMap.GetValue("Mixed").Code)
			{
				intKirokuKubun = m_Data.SUBKIROKUKUBUN;
			}

			// The record value is normalised in the same way as in SetKonsei, so it can be
			// compared directly with REKIDAIKIROKU.
			int intSokutei = comboBoxSokutei.SelectedIndex == 0
						? GenericCodeMap.GroupOf("MeasurementDivision").GetValue("Auto").Code 
						: GenericCodeMap.GroupOf("MeasurementDivision").GetValue("Manual").Code;

			EventRecord objEventRecordAAAAAAAA = new EventRecord(intKirokuKubun, intSokutei,
															objEventRecordKyogiKiroku.ToStringArray(intKirokuKubun, intSokutei));

			bool isUpdate = false;

			string strCommentNoKirokuIrowake = string.Empty;

			//ここから下記の条件でマスタに合致するコメントのみ連合記録データに追加する
			for (int j = 0; j < lstRekidaiInf_CombineUchiwake.Count; j++)
			{
				// Each record entry must pass both eligibility checks, using its abbreviation, the
				// individual affiliation, SEINEN and, for the second check, the competition start
				// period and the birth date.
				Competition objSourceComp = CompetitionBundler.Current;

				//性年齢対象
				if (m_rckRekidaiCheckerObj.RekidaiCheck(lstRekidaiInf_CombineUchiwake[j].COMMENTRYAKU, untParamKyougishaInf.KOJINSYOZOKUTIMEI, untParamKyougishaInf.SEINEN)
					//かつ性年齢対象である。
					&& m_rckRekidaiCheckerObj.RekidaiCheck1879(objSourceComp.StartPeriod, lstRekidaiInf_CombineUchiwake[j].COMMENTRYAKU, untParamKyougishaInf.KOJINSYOZOKUTIMEI, untParamKyougishaInf.SEINEN, untParamKyougishaInf.GAPPI))
				{
					//マスタの測定区分が「指定なし」かを取得
					if (CommonFunctions.IsRekidaiHanteiTaishou(lstRekidaiInf_CombineUchiwake[j].SOKUTEI, intSokutei)
						//素記録が連合記録を下回る
						&& objEventRecordAAAAAAAA.Value < lstRekidaiInf_CombineUchiwake[j].REKIDAIKIROKU)
					{
						// A value strictly below the stored record adds that entry's comment
						// number. The string can start with a comma, for example "" becomes ",5",
						// and the empty part is skipped later.
						strParamCommentNo = strParamCommentNo + "," + lstRekidaiInf_CombineUchiwake[j].COMMENTNO;
						isUpdate = true;
					}

					//マスタの測定区分が「指定なし」かを取得
					if (CommonFunctions.IsRekidaiHanteiTaishou(lstRekidaiInf_CombineUchiwake[j].SOKUTEI, intSokutei)
						//素記録が連合記録に等しい一致
						&& objEventRecordAAAAAAAA.Value == lstRekidaiInf_CombineUchiwake[j].REKIDAIKIROKU
						//かつ記録区分がこのNoだったら・・・
						&& m_RekidaiKirokuCommentMasterList != null && m_RekidaiKirokuCommentMasterList.Count > 0)
					{
						//次のコメント番号を指定して検索
						int intIndex = m_RekidaiKirokuCommentMasterList.FindIndex(delegate(SQL_SEL0643Unit n)
															{
																// On an exact tie, the master entry that directly
																// follows the matched one is used. For example, with
																// master numbers [10, 11, 12], a tie on 10 adds 11,
																// while a tie on 12 adds nothing because it is the
																// last entry.
																return n.COMMENTNO == lstRekidaiInf_CombineUchiwake[j].COMMENTNO;
															});

						//マスタにコメントがある場合のみ【指定した位置の次】「next」を付け足す
						if (0 <= intIndex && intIndex + 1 != m_RekidaiKirokuCommentMasterList.Count)
						{
							if (!string.IsNullOrEmpty(strCommentNoKirokuIrowake))
							{
								strCommentNoKirokuIrowake = strCommentNoKirokuIrowake + ',';
							}
							strCommentNoKirokuIrowake = strCommentNoKirokuIrowake + m_RekidaiKirokuCommentMasterList[intIndex + 1].COMMENTNO;
							isUpdate = true;
						}
					}
				}
			}

			// Tie comment numbers are collected separately and appended after the new-record
			// numbers in one step.
			if (!string.IsNullOrEmpty(strCommentNoKirokuIrowake))
			{
				strParamCommentNo = strParamCommentNo + "," + strCommentNoKirokuIrowake;
			}

			//更新しない場合はそのままおしまい
			if (!isUpdate)
			{
				return isUpdate;
			}

			//strCommentNoにある値をソートしてstrCommentRyakuに設定する
			string[] strTemp = strParamCommentNo.Split(new char[] { ',' });
			List<CM02600DataUnit> lstMasteInfo = new List<CM02600DataUnit>();

			//renge by range 汎用競技種目記録コメントマスタのデータを取得して通過判定に採用
			for (int i = 0; i < strTemp.Length; i++)
			{
				// Empty parts come from leading or doubled commas. Every part that is not empty
				// must be numeric, because Convert.ToInt32 is applied to it.
				if (!string.IsNullOrEmpty(strTemp[i]))
				{
					foreach (SQL_SEL060aUnit unt060aData in dataSEL060a)
					{
						if (unt060aData.COMMENTNO == Convert.ToInt32(strTemp[i]))
						{
							CM02600DataUnit work = new CM02600DataUnit();

							work.COMMENTNO		= unt060aData.COMMENTNO;
							work.COMMENTRYAKU	= unt060aData.COMMENTRYAKU;
							work.PRINTNO		= unt060aData.PRINTNO;

							// Only the first occurrence of each comment number is kept. Numbers
							// that are not found in dataSEL060a are dropped from the rebuilt list.
							if (lstMasteInfo.Exists(delegate (CM02600DataUnit n) { return work.COMMENTNO == n.COMMENTNO; } ))
							{
								break;
							}

							lstMasteInfo.Add(work);
							break;
						}
					}
				}
			}

			//ソート
			lstMasteInfo.Sort(delegate(CM02600DataUnit x, CM02600DataUnit y) { return x.PRINTNO - y.PRINTNO; });

			// Each item is preceded by a comma, and the leading comma is then cut off, which gives
			// for example "3,7" and "AB,CD".
			StringBuilder work1 = new StringBuilder();
			StringBuilder work2 = new StringBuilder();

			for (int i = 0; i < lstMasteInfo.Count; i++)
			{
				work1.Append(",");
				work2.Append(",");
				work1.Append(lstMasteInfo[i].COMMENTNO);
				work2.Append(lstMasteInfo[i].COMMENTRYAKU);
			}

			string strWork1 = work1.ToString();
			string strWork2 = work2.ToString();

			//ここは最後に発見したデータの上書き
			if (strWork1.Length > 0)
			{
				// If no number matched dataSEL060a, both strings keep their concatenated form
				// while true is still returned.
				strWork1 = strWork1.Remove(0, 1);
				strWork2 = strWork2.Remove(0, 1);

				strParamCommentNo	= strWork1;
				strParamCommentRyaku = strWork2;
			}

			return isUpdate;
		}

		/// <summary>
		/// 連合用個別記録譲渡コマンド用のコメントを削除する
		/// </summary> 
		/// <param name="intParamKyogishaNo">入力フィールドで入力された選手の競技者NO</param>
		/// <param name="strParamCommentNo">記録欄コメントNO</param>
		/// <param name="strParamCommentRyaku">記録欄コメント略称</param>
		private void RemoveRekidaiCommentForCombine(int intParamKyogishaNo, ref string strParamCommentNo, ref string strParamCommentRyaku)
		{
			// Mirrors MakeRekidaiCommentForCombine's lookup, but removes comments instead of
			// adding them. If no event row or record list is found, both strings are left
			// unchanged.
			bool isFind							= false;
			string strTemp						= string.Empty;
			string strTemp2						= string.Empty;
			string[] strCommentNoArray			= null;
			RekidaiKirokuData findDataEx		= null;
			SQL_SEL0640Parameters unt0640Parameters = new SQL_SEL0640Parameters();

			//選択された前走の記録コメントすべて削除処理をするので
			//種目マスタから連合記録検索用の情報を取得してコメント全削除処理を行う
			SQL_SEL0640Unit unt0640Data = null;
			
			try
			{
				unt0640Parameters.TAIKAINO		= m_Taikaino;
				unt0640Parameters.KYOGISYANO	= intParamKyogishaNo;	//入力フィールドで入力された選手の競技者NOを指定
				unt0640Parameters.GATTAINO		= m_Data.KYOGINO;

				//種目マスタから個別競技記録単位、該当競技記録種別、種目略称・種目名称を取得する
				SQL_SEL0640 SQL0640Accessor = ResultRegistration.ExecuteSQL_SEL0640(unt0640Parameters);

				//データがあれば以降の個別処理する
				if (SQL0640Accessor.Items.Length <= 0)
				{
					return;
				}
				unt0640Data = SQL0640Accessor.Items[0];

				//連合記録情報から、選択された種目でデータを検索する
				findDataEx = m_RekidaiListEx.Find(delegate(RekidaiKirokuData n) { return n.KYOGINO == unt0640Data.KYOGINO; });

				if (findDataEx == null || findDataEx.LIST == null)
				{
					return;
				}

				//ここで記録欄の更新用に選択された種目の連合記録情報リストを取得
				List<CM02600DataUnit> lstRekidaiInf_CombineUchiwake = findDataEx.LIST;

				//記録コメントを削除
				strCommentNoArray = strParamCommentNo.Split(new char[] { ',' }) ;
				// Any number that appears in m_RekidaiKirokuCommentMasterList is removed, and all
				// other numbers are kept in their order. For example, "5,10,7" with master numbers
				// 10 and 11 gives "5,7".
				foreach (string strCommentNo in strCommentNoArray)
				{
					isFind = false;
					foreach (SQL_SEL0643Unit unt0643 in m_RekidaiKirokuCommentMasterList)
					{
						if (strCommentNo.Equals(unt0643.COMMENTNO.ToString()))
						{
							isFind = true;
							break;
						}
					}
					if (!isFind)
					{
						if (0 < strTemp.Length)
						{
							strTemp = strTemp + ",";
						}
						strTemp = strTemp + strCommentNo;
					}
				}

				//strCommentNoにある値をソートしてstrCommentRyakuに設定する
				strCommentNoArray = strTemp.Split(new char[] { ',' });
				List<CM02600DataUnit> lstMasteInfo = new List<CM02600DataUnit>();

				//renge by range 汎用競技種目記録コメントマスタのデータを取得して通過判定に採用
				foreach (string strCommentNo in strCommentNoArray)
				{
					// The kept numbers are matched against dataSEL060a as text. Numbers not found
					// there are dropped, and unlike the Make methods this step does no
					// de-duplication.
					foreach (SQL_SEL060aUnit unt060aData in dataSEL060a)
					{
						if (strCommentNo.Equals(unt060aData.COMMENTNO.ToString()))
						{
							CM02600DataUnit unt = new CM02600DataUnit();
							unt.COMMENTNO		= unt060aData.COMMENTNO;
							unt.COMMENTMEI		= unt060aData.COMMENTMEI;
							unt.COMMENTRYAKU	= unt060aData.COMMENTRYAKU;
							unt.PRINTNO			= unt060aData.PRINTNO;

							lstMasteInfo.Add(unt);
						}
					}
				}

				//ソート
				lstMasteInfo.Sort(delegate(CM02600DataUnit x, CM02600DataUnit y) { return x.PRINTNO - y.PRINTNO; });

				// The strings are rebuilt from the sorted list. When every number was removed,
				// both end up empty.
				strTemp = string.Empty;
				strTemp2 = string.Empty;

				for (int i = 0; i < lstMasteInfo.Count; i++)
				{
					if (0 < strTemp.Length)
					{
						strTemp = strTemp + ",";
					}
					if (0 < strTemp2.Length)
					{
						strTemp2 = strTemp2 + ",";
					}
					strTemp = strTemp + lstMasteInfo[i].COMMENTNO;
					strTemp2 = strTemp2 + lstMasteInfo[i].COMMENTRYAKU;
				}
				
				strParamCommentNo = strTemp;
				strParamCommentRyaku = strTemp2;
			}
			finally
			{
				// The finally block only releases the local references and has no effect on the
				// ref outputs.
				unt0640Parameters	= null;
				unt0640Data			= null;
			}
		}

		/// <summary>
		/// 記録欄コメントNOを最終確定します
		/// </summary>
		/// <param name="dcmParamKiroku">記録</param>
		/// <param name="strParamCommentNo">記録欄コメントNO</param>
		/// <param name="strParamCommentRyaku">記録欄コメント略称</param>
		/// <param name="untParamKyougisishaInf">競技者情報</param>
		/// <returns>記録欄コメントの更新があったかどうか</returns>
		private bool MakeRekidaiComment(decimal dcmParamKiroku, ref string strParamCommentNo, ref string strParamCommentRyaku, CM02900DataUnit untParamKyougisishaInf)
		{
			int intSokutei;
			string strCommentNoKirokuIrowake	= string.Empty;
			bool   isUpdate						= false;

			// Works like MakeRekidaiCommentForCombine, but checks against m_RekidaiList for the
			// current event, without the SEL0640 lookup.
			EventRecord objEventRecordKyogiKiroku = new EventRecord(dcmParamKiroku);
			int intKirokuKubun = m_Data.KIROKUKUBUN;

			//混成モデル個別競技で個別競技の記録単位がTRCKの場合は、個別記録単位で得点を出す
			if (m_Data.SYUMOKUKUBUN == AthleticEventMap.GetValue("Mixed").Code)
			{
				intKirokuKubun = m_Data.SUBKIROKUKUBUN;
			}

			intSokutei = comboBoxSokutei.SelectedIndex == 0 ? GenericCodeMap.GroupOf("MeasurementDivision").GetValue("Auto").Code : GenericCodeMap.GroupOf("MeasurementDivision").GetValue("Manual").Code;

			EventRecord objEventRecordAAAAAAAA = new EventRecord(intKirokuKubun, intSokutei,
															objEventRecordKyogiKiroku.ToStringArray(intKirokuKubun, intSokutei));

			//renge by range 汎用競技種目記録コメントマスタのデータを取得して通過判定に採用
			for (int j = 0; j < m_RekidaiList.Count; j++)
			{
				Competition objSourceComp = CompetitionBundler.Current;

				//性年齢対象
				if (m_rckRekidaiCheckerObj.RekidaiCheck(m_RekidaiList[j].COMMENTRYAKU, untParamKyougisishaInf.KOJINSYOZOKUTIMEI, untParamKyougisishaInf.SEINEN)
					//かつ性年齢対象である。
					&& m_rckRekidaiCheckerObj.RekidaiCheck1879(objSourceComp.StartPeriod, m_RekidaiList[j].COMMENTRYAKU, untParamKyougisishaInf.KOJINSYOZOKUTIMEI, untParamKyougisishaInf.SEINEN, untParamKyougisishaInf.GAPPI))
				{
					//マスタの測定区分が「指定なし」かを取得
					if(CommonFunctions.IsRekidaiHanteiTaishou(m_RekidaiList[j].SOKUTEI, intSokutei)
						//素記録が連合記録を下回る
						&& objEventRecordAAAAAAAA.Value < m_RekidaiList[j].REKIDAIKIROKU)
					{
						// 文字列を結合（strCommentNoの後にstrListTaisha...）
						strParamCommentNo = strParamCommentNo + "," + m_RekidaiList[j].COMMENTNO;
						isUpdate = true;
					}

					//マスタの測定区分が「指定なし」かを取得
					if(CommonFunctions.IsRekidaiHanteiTaishou(m_RekidaiList[j].SOKUTEI, intSokutei)
						//素記録が連合記録に等しい一致
						&& objEventRecordAAAAAAAA.Value == m_RekidaiList[j].REKIDAIKIROKU
						//かつ記録区分がこのNoだったら・・・
						&& m_RekidaiKirokuCommentMasterList != null && 0 < m_RekidaiKirokuCommentMasterList.Count)
					{
						//次のコメント番号を指定して検索
						int intIndex = m_RekidaiKirokuCommentMasterList.FindIndex(delegate(SQL_SEL0643Unit n) { return n.COMMENTNO == m_RekidaiList[j].COMMENTNO; } );
						//マスタにコメントがある場合のみ【指定した位置の次】「next」を付け足す
						if (0 <= intIndex && intIndex + 1 != m_RekidaiKirokuCommentMasterList.Count)
						{
							if (!string.IsNullOrEmpty(strCommentNoKirokuIrowake))
							{
								strCommentNoKirokuIrowake = strCommentNoKirokuIrowake + ',';
							}
							strCommentNoKirokuIrowake = strCommentNoKirokuIrowake + m_RekidaiKirokuCommentMasterList[intIndex + 1].COMMENTNO;
							isUpdate = true;
						}
					}
				}
			}

			// Tie comments follow the record-breaking comments before the list is sorted.
			if (!string.IsNullOrEmpty(strCommentNoKirokuIrowake))
			{
				strParamCommentNo = strParamCommentNo + "," + strCommentNoKirokuIrowake;
			}

			// strCommentNoにある値をソートしてstrCommentRyakuに設定する
			if (isUpdate)
			{
				// The list is rebuilt only when something was added. Otherwise both ref strings
				// are returned exactly as they were passed in.
				string[] strTemp = strParamCommentNo.Split(new char[] { ',' });

				List<CM02600DataUnit> lstMasteInfo = new List<CM02600DataUnit>();

				//renge by range 汎用競技種目記録コメントマスタのデータを取得して通過判定に採用
				for (int i = 0; i < strTemp.Length; i++)
				{
					if (!string.IsNullOrEmpty(strTemp[i]))
					{
						foreach (SQL_SEL060aUnit unt060aData in dataSEL060a)
						{
							if (unt060aData.COMMENTNO == Convert.ToInt32(strTemp[i]))
							{
								CM02600DataUnit work = new CM02600DataUnit();
								work.COMMENTNO		= unt060aData.COMMENTNO;
								work.COMMENTRYAKU	= unt060aData.COMMENTRYAKU;
								work.PRINTNO		= unt060aData.PRINTNO;

								if (lstMasteInfo.Exists(delegate (CM02600DataUnit n) { return work.COMMENTNO == n.COMMENTNO; } ))
								{
									break;
								}

								lstMasteInfo.Add(work);
								break;
							}
						}
					}
				}

				// Ordering by PRINTNO makes the display order independent of the order in which
				// the comments were found.
				lstMasteInfo.Sort(delegate(CM02600DataUnit x, CM02600DataUnit y) { return x.PRINTNO - y.PRINTNO; });

				StringBuilder work1 = new StringBuilder();
				StringBuilder work2 = new StringBuilder();

				for (int i = 0; i < lstMasteInfo.Count; i++)
				{
					work1.Append(",");
					work2.Append(",");
					work1.Append(lstMasteInfo[i].COMMENTNO);
					work2.Append(lstMasteInfo[i].COMMENTRYAKU);
				}

				string strWork1 = work1.ToString();
				string strWork2 = work2.ToString();

				//strCommentNoの値が空白以外の場合（＝マスタに該当コメントがある場合のみ値を設定）
				if (strWork1 != "")
				{
					// Cutting off the leading comma gives the final paired strings. When nothing
					// matched dataSEL060a, the input strings are kept instead.
					strWork1 = strWork1.Remove(0, 1);
					strWork2 = strWork2.Remove(0, 1);

					strParamCommentNo		= strWork1;
					strParamCommentRyaku	= strWork2;
				}
			}

			// true means at least one record or tie comment qualified, and the caller then pushes
			// the new numbers to the result display.
			return isUpdate;
		}
	}
}
