/*
 * Validates the round registration screen before saving, and holds helpers for round codes,
 * competition dates and the correction (hosei) time input. InputValidation runs its checks in a
 * fixed order: event and round name; a round-count reduction against the stored rounds and their
 * live state in the database; per-panel dates and duplicate registrations; group-name checks;
 * confirmations for time, place and group-count changes; and finally the correction input. It
 * returns false at the first failure or at any No/Cancel answer. The grouping delete it can
 * trigger runs only after every other check has passed. ReadHoseiFlag sets the flags that
 * SetHoseiValueToControls and InputValidation read to decide whether the correction panel is shown
 * and checked.
 */
using System;
using System.Data;
using System.Windows.Forms;

using MiteVio.DRADEBEX.CoreGadgets;
using MiteVio.DRADEBEX.CoreGadgets.CodeMap;
using CodeMap = MiteVio.DRADEBEX.CoreGadgets.CodeMap;
using MiteVio.DRADEBEX.CoreGadgets.CustomControl;
using MiteVio.DRADEBEX.CoreGadgets.DataAccess;
using MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators;
using MiteVio.DRADEBEX.CoreGadgets.MissionAssistant;
using MiteVio.DRADEBEX.CoreGadgets.PageBuilder;
using MiteVio.DRADEBEX.CoreGadgets.Utilities;
using MiteVio.DRADEBEX.ClientUtilities;
using MiteVio.DRADEBEX.ClientUtilities.SharedDataSchema;



namespace MiteVio.DRADEBEX.CM01600 {
	// CM01600 - 種目登録画面
	public partial class CM01600 : Form, IPage {
		/// <summary>
		/// 入力のチェック
		/// </summary>
		/// <returns></returns>
		private bool InputValidation() {
			int intComboSuu;
			SQL_SEL0302Unit selectEventInf;

			// 競技が不正な場合エラー
			if (comboBoxEvent.SelectedIndex == -1) {
				PrimaryGears.ShowWarning("CM01600_MSG00", "競技が不正です");
				return false;
			}

			// InputRoundMeiEnglishValidation returns 1 or 2 for the two rejected cases; any other
			// value lets validation continue.
			switch (InputRoundMeiEnglishValidation()) {
				case 1:
					PrimaryGears.ShowWarning("CM01600_MSG00", "ラウンド名英字に半角英数以外が使用されています");
					return false;
				case 2:
					PrimaryGears.ShowWarning("CM01600_MSG00", "ラウンド名英字に[ , ]は使用できません");
					return false;
				default:
					break;
			}

			// The selected event supplies the event and sub numbers for every database query
			// below, and its event type for the track and long-relay checks.
			selectEventInf = GetCurrentEvent();

			// These stay empty or false unless editing (MODE 1) with stored rounds. strBeforeRound
			// becomes "T" when the first stored round has the TimeRace code, otherwise the stored
			// round count as text, e.g. three stored rounds give "3".
			string strBeforeRound = string.Empty;
			bool blnBeforeOneRound = false;
			// Set only inside the round-reduction branch and acted on at the very end, after all
			// checks pass.
			bool blnKumiDelete = false;
			// 登録済みかをチェック
			if (m_SharedData.MODE == 1 &&
				m_SharedData.ROUNDLIST != null) {
				strBeforeRound = m_SharedData.ROUNDLIST[0].ROUNDNO.Equals(CodeMap.GenericCodeMap.GroupOf("RoundCode")["TimeRace"].Code) ? "T" : m_SharedData.ROUNDLIST.Count.ToString();
				blnBeforeOneRound = strBeforeRound.Equals("1");
			}

			// 変更後のラウンド
			string strAfterRound = comboBoxRoundNo.Text.Equals(CodeMap.GenericCodeMap.GroupOf("RoundCode")["TimeRace"].Code) ? "T" : comboBoxRoundNo.Text;
			// True only when the combo text matched the TimeRace code; this decides both time-race
			// exception paths below.
			bool blnAfterTimeRace = strAfterRound.Equals("T");

			//　ラウンド数を取得
			if (!int.TryParse(comboBoxRoundNo.Text, out intComboSuu)) {
				// Any combo text that is not an integer counts as one round.
				intComboSuu	= 1;
			}
            // intHaisyaFlg keeps the index of the last checked round found in progress or held by
            // another host, -1 for none; intJureFlg counts rounds to be dropped whose grouping is
            // complete; intRowCountATM is the stored round count, 0 when no list is stored.
            int intHaisyaFlg= -1;
            int intJureFlg =0;
            int intRowCountATM = 0;
            if(m_SharedData.ROUNDLIST!=null)
            {
            intRowCountATM =m_SharedData.ROUNDLIST.Count;
            }
            // This block, up to the closing brace after the grouping-delete question, runs only
            // when the new round count is lower than the stored one, i.e. rounds are being
            // removed.
            if (intRowCountATM > intComboSuu)
            {
            int intRowCount =0;
            foreach (RoundPanelData roundData in m_RoundsInf) 
            {
                // Checks panels from index intComboSuu-1 (the new last round) up to the last
                // stored round. Example: 3 stored, new count 1: indices 0, 1 and 2 are queried,
                // but only 1 and 2, the rounds that disappear, can raise intJureFlg.
                if (intRowCount > intComboSuu-2  && intRowCount < intRowCountATM)
                {
                    //組分されているか判定
                    if (intRowCount > intComboSuu-1 && roundData.IsGroupingCompletedAll)
                        ++intJureFlg;
                    //コンボボックスの行数以下の場合は、存在しない行なのでラウンド登録されていない

                    if (intRowCount < m_SharedData.ROUNDLIST.Count)
                    {
                        // 競技状態が実施中でないか、配信不可かチェック
                        // 競技状態継続中フラグ参照
                        SQL_SEL0323Parameters paramChkPub = new SQL_SEL0323Parameters();
                        paramChkPub.TAIKAINO = m_TaikaiNo;
                        paramChkPub.KYOGINO = selectEventInf.KYOGINO;
                        paramChkPub.SUBNO = selectEventInf.SUBNO;
                        paramChkPub.ROUNDNO = m_SharedData.ROUNDLIST[intRowCount].ROUNDNO;

                        // A row whose state is not the default, or whose HOST names another
                        // machine, marks this round; several matching rows just set the same index
                        // again.
                        var rsltChkPub = ProgramOrganization.ExecuteSQL_SEL0323(paramChkPub);
                        foreach (SQL_SEL0323Unit rowChk in rsltChkPub)
                        {
                            if (rowChk.KYOGIFLG != CodeMap.GenericCodeMap.GroupOf("EventState")["Default"].Code)
                            {
                                intHaisyaFlg = intRowCount;
                            }
                            else if (!string.IsNullOrEmpty(rowChk.HOST) && !rowChk.HOST.Equals(PrimaryGears.HostName))
                            {
                                intHaisyaFlg = intRowCount;
                            }
                        }

                        // 競技状態(レーン順)継続中フラグ参照
                        SQL_SEL0326Parameters paramChkPub2 = new SQL_SEL0326Parameters();
                        paramChkPub2.TAIKAINO = m_TaikaiNo;
                        paramChkPub2.KYOGINO = selectEventInf.KYOGINO;
                        paramChkPub2.SUBNO = selectEventInf.SUBNO;
                        paramChkPub2.ROUNDNO = m_SharedData.ROUNDLIST[intRowCount].ROUNDNO;

                        // Same check against the lap-order state, where either of the two state
                        // flags or either host column can mark the round.
                        var rsltChkPub2 = ProgramOrganization.ExecuteSQL_SEL0326(paramChkPub2);
                        foreach (SQL_SEL0326Unit rowChk in rsltChkPub2)
                        {
                            if (rowChk.KYOGIFLG != CodeMap.GenericCodeMap.GroupOf("LapState")["Default"].Code ||
								rowChk.KYOGIFLG2 != CodeMap.GenericCodeMap.GroupOf("LapState")["Default"].Code)
							{
                                intHaisyaFlg = intRowCount;
                            }
                            else if ((!string.IsNullOrEmpty(rowChk.HOST) && !rowChk.HOST.Equals(PrimaryGears.HostName)) ||
								(!string.IsNullOrEmpty(rowChk.HOST2) && !rowChk.HOST2.Equals(PrimaryGears.HostName)))
							{
                                intHaisyaFlg = intRowCount;
                            }
                        }
                    }
                }
                // Advances for every panel, including those outside the checked range, so it
                // always equals the panel's position.
                intRowCount = intRowCount + 1;
            }


            bool blnTrack, blnAdvance, blnFirst;

            // Blocked when a marked round is the new last round or a later one. Example: new count
            // 2 and round index 1 marked gives 1 >= 1, so the branch is entered.
            if (intHaisyaFlg >= intComboSuu-1)
            {
				// 指定した競技種目コードの競技種目区分の取得
				blnTrack = CommonFunctions.IsTrack(selectEventInf.SYUMOKUKUBUN);
				blnAdvance = false;
				blnFirst = false;

				if (m_SharedData.ROUNDLIST != null) {
					// 選択競技情報の取得
					blnAdvance = (m_SharedData.ROUNDLIST[m_SharedData.ROUNDLIST.Count - 1].KUMIWAKEFLG == CodeMap.GenericCodeMap.GroupOf("GroupingState").GetValue("CompletedAll").Code);
					blnFirst = (m_SharedData.ROUNDLIST[m_SharedData.ROUNDLIST.Count - 1].KUMIWAKEFLG == CodeMap.GenericCodeMap.GroupOf("GroupingState").GetValue("Advance").Code);
				}
				
				// The only way through: a track event with exactly two stored rounds, the last
				// round's grouping not CompletedAll, changing to a time race, and the user
				// answering Yes; every other case is refused with a warning.
				if (blnTrack && intRowCountATM == 2 && !blnAdvance && blnAfterTimeRace)
                {
                    if (MessageBox.Show(string.Format("このラウンドを（{0}）⇒（{1}）に変更すると、あらためての\r\nラウンド変更が行えない状態となります。\r\n※再度ラウンドを変更する場合は、最終ラウンドの記録削除を\r\n　行う必要があります。\r\n\r\nラウンド変更を行います。よろしいですか？", strBeforeRound, strAfterRound)
                    	, "変更確認", MessageBoxButtons.YesNo, MessageBoxIcon.Warning).Equals(DialogResult.No)) 
                    {
                        return false;
                    }

					// When the last round's grouping is in the Advance state, the first stored
					// round's grouping is removed once all later checks in this method have passed.
					if (blnFirst) { 
						blnKumiDelete = true;
					}
				}
				else
				{
					PrimaryGears.ShowWarning("CM01600_MSG00", "この競技には「組分け登録、結果登録、確定」のいずれかが行われている\r\nラウンドが存在するため変更できません。");
					return false;
				}

            }

			// 組分け削除時の警告
			if (intJureFlg > 0) {
				// Reached only when the reduction was not refused above, so the user is asked
				// about losing groupings only for a change that can go ahead.
				if (PrimaryGears.ShowQuestion("CM01600_MSG00", "組分が登録されています\r\n削除してもよろしいですか？", MessageBoxButtons.OKCancel) == DialogResult.Cancel) {
					return false;
				}
			}

            }

			// 1ラウンドからタイムレースへの変更をチェック
			if (blnBeforeOneRound) {
				// Going from one stored round to a time race checks only that single round, and
				// asks for confirmation only if it is in progress or held by another host;
				// otherwise the change passes without a prompt.
				if (blnAfterTimeRace) {
					//　ｱ) タイムレースでかつ組分結果登録があった場合
					bool blnErrFlg = false;
					if (m_SharedData.ROUNDLIST != null) {
						SQL_SEL0323Parameters paramChkPub2 = new SQL_SEL0323Parameters();
						paramChkPub2.TAIKAINO = m_TaikaiNo;
						paramChkPub2.KYOGINO = selectEventInf.KYOGINO;
						paramChkPub2.SUBNO = selectEventInf.SUBNO;
						paramChkPub2.ROUNDNO = m_SharedData.ROUNDLIST[m_SharedData.ROUNDLIST.Count - 1].ROUNDNO;

						var ret = ProgramOrganization.ExecuteSQL_SEL0323(paramChkPub2);
						foreach (SQL_SEL0323Unit row in ret) {
							if (row.KYOGIFLG != CodeMap.GenericCodeMap.GroupOf("EventState")["Default"].Code) {
								blnErrFlg = true;
								break;
							}
							if (!string.IsNullOrEmpty(row.HOST) && !row.HOST.Equals(PrimaryGears.HostName)) {
								blnErrFlg = true;
								break;
							}
						}

					}
					if (blnErrFlg &&
						MessageBox.Show(string.Format("このラウンドを（{0}）⇒（{1}）に変更すると、あらためての\r\nラウンド変更が行えない状態となります。\r\n※再度ラウンドを変更する場合は、最終ラウンドの記録削除を\r\n　行う必要があります。\r\n\r\nラウンド変更を行います。よろしいですか？", strBeforeRound, strAfterRound)
						, "変更確認", MessageBoxButtons.YesNo, MessageBoxIcon.Warning).Equals(DialogResult.No)) {
						return false;
					}
				}
			}

			// Walks panels in order and stops at the first disabled one, so later panels are not
			// validated even if enabled.
			foreach (RoundPanelData roundData in m_RoundsInf) {
				if (roundData.Parent.Enabled == false) {
					break;
				}
				// 日付の未記入
				if (!roundData.IsValidation(selectEventInf)) {
					return false;
				}

				/* 登録済みかをチェック */
				// 該当競技の該当ラウンドが登録済みかをチェック
				if (m_SharedData.MODE == 0) {
					// In new registration (MODE 0) each panel's round is looked up for the same
					// competition, event and sub number; the first item's CNT is the number of
					// existing registrations.
					SQL_SEL030dParameters param030d = new SQL_SEL030dParameters();
					param030d.KYOGINO = selectEventInf.KYOGINO;
					param030d.SUBNO = selectEventInf.SUBNO;
					param030d.ROUNDNO = roundData.RoundNo;
					param030d.TAIKAINO = m_TaikaiNo;

					SQL_SEL030d result030d = ProgramOrganization.ExecuteSQL_SEL030d(param030d);
					
					if (result030d.Items[0].CNT > 0) {
						// 既に登録されている場合エラー
						PrimaryGears.ShowWarning("CM01600_MSG00", "この番組は既に登録されています");
						comboBoxEvent.Focus();
						comboBoxEvent.SelectAll();
						return false;
					}

					// タイムレースの場合は、他のラウンドが登録されていないかチェックする
					if (roundData.RoundNo == CodeMap.GenericCodeMap.GroupOf("RoundCode")["TimeRace"].Code) {
						// For a time race every other code in the RoundCode group is queried and
						// any hit rejects; the continue then skips the reverse check below.
						foreach(GenericCodeValue strKey in CodeMap.GenericCodeMap.GroupOf("RoundCode")) {
							if (strKey.Id.Equals("TimeRace") == false) {
								param030d.ROUNDNO = strKey.Code;
								result030d = ProgramOrganization.ExecuteSQL_SEL030d(param030d);
					
								if (result030d.Items[0].CNT > 0) {
									// 既に登録されている場合エラー
									PrimaryGears.ShowWarning("CM01600_MSG00", "この番組は既に他のラウンドが登録されています");
									comboBoxEvent.Focus();
									comboBoxEvent.SelectAll();
									return false;
								}
							}
						}

						continue;
					}


					// 予選〜決勝ラウンドの場合はタイムレースが登録されていないかチェックする
					param030d.ROUNDNO = CodeMap.GenericCodeMap.GroupOf("RoundCode")["TimeRace"].Code;

					// For any other round, reject when the event is already registered as a time
					// race.
					result030d = ProgramOrganization.ExecuteSQL_SEL030d(param030d);

					if (result030d.Items[0].CNT > 0) {
						// 既に登録されている場合エラー
						PrimaryGears.ShowWarning("CM01600_MSG00", "この番組は既にタイムレースとして登録されています");
						comboBoxEvent.Focus();
						comboBoxEvent.SelectAll();
						return false;
					}

				}
			}
			// ラウンド数、または歓声をコントロールしている場合、組名と組数の整合性をチェック
			if(m_SharedData.MODE == 1) {
				// A round-count change is detected when the combo Tag holds a number that differs
				// from SelectedIndex; then every enabled panel with group output checked must have
				// had its group-name editor opened (KumiMeiEditOpenFlag).
				if (CommonFunctions.IsNumeric(comboBoxRoundNo.Tag.ToString())) {
					if (comboBoxRoundNo.SelectedIndex.Equals(Convert.ToInt32(comboBoxRoundNo.Tag)) == false) {
						for (int intControlCnt = 0; intControlCnt < m_RoundsInf.Count; intControlCnt++) {
							if ((m_RoundsInf[intControlCnt].Parent.Enabled == true) &&
								(m_RoundsInf[intControlCnt].KumiShutsuryokuKB.Checked == true) &&
								(m_RoundsInf[intControlCnt].KumiMeiEditOpenFlag == false)) {
								PrimaryGears.ShowWarning("CM01600_MSG01", "ラウンド数を変更した場合は、必ず組名編集画面にて名称の確認を行ってください。");
								if (m_RoundsInf[intControlCnt].KumiEdit.Enabled == true) {
									m_RoundsInf[intControlCnt].KumiEdit.Focus();
								}
								return false;
							}
						}
					}	// ラウンド数変更
				}	// ラウンド数数値　
			}	// ラウンド変更

			// Applies in both modes to every enabled panel with group output checked; unlike the
			// loop above, disabled panels are skipped, not a stopping point. Rejects when
			// IsKumiMeiUse returns true or IsKumiSuuChenged returns false, focusing the editor
			// button only if it is enabled.
			for (int intControlCnt = 0; intControlCnt < m_RoundsInf.Count; intControlCnt++) {
				if ((m_RoundsInf[intControlCnt].Parent.Enabled == true) &&
					(m_RoundsInf[intControlCnt].KumiShutsuryokuKB.Checked == true)) {
					if (m_RoundsInf[intControlCnt].IsKumiMeiUse() == true) {
						PrimaryGears.ShowWarning("CM01600_MSG02", "組名を適用する場合は、必ず組名編集画面にて名称の確認を行ってください。");
						if (m_RoundsInf[intControlCnt].KumiEdit.Enabled == true) {
							m_RoundsInf[intControlCnt].KumiEdit.Focus();
						}
						return false;
					}	// 組名編集セット
					if (m_RoundsInf[intControlCnt].IsKumiSuuChenged() == false) {
						PrimaryGears.ShowWarning("CM01600_MSG03", "組数を変更した場合は、必ず組名編集画面にて名称の確認を行ってください。");
						if (m_RoundsInf[intControlCnt].KumiEdit.Enabled == true) {
							m_RoundsInf[intControlCnt].KumiEdit.Focus();
						}
						return false;
					}	// 組数変更
				}
			}

			// Changes are collected over all stored rounds first, so each confirmation is asked at
			// most once.
			bool blnKumiChange = false;
			bool blnJyotenChange = false;

			// Stored rounds and panels are paired by index, so m_RoundsInf needs at least as many
			// entries as ROUNDLIST; the loop stops at the first disabled panel.
			for(int intRoundCount = 0; m_SharedData.ROUNDLIST != null && intRoundCount < m_SharedData.ROUNDLIST.Count; ++intRoundCount) {
				if (m_RoundsInf[intRoundCount].Parent.Enabled == false) {
					break;
				}
				// タイムの更新チェック
				if (!m_SharedData.ROUNDLIST[intRoundCount].KAISI.Equals(((RoundPanelData)m_RoundsInf[intRoundCount]).EventStartPeriod.Value.ToString("HHmm")) ||
					!m_SharedData.ROUNDLIST[intRoundCount].SYOSYU.Equals(((RoundPanelData)m_RoundsInf[intRoundCount]).EventEndPeriod.Value.ToString("HHmm"))) {
					// Stored start and end times are compared as four-digit HHmm text, e.g. 09:05
					// becomes "0905", so only hour and minute count.
					blnJyotenChange = true;
				}

				// 会場
				if (!m_SharedData.ROUNDLIST[intRoundCount].BASYO.Equals((m_RoundsInf[intRoundCount]).EventPlace.SelectedItem is EventPlaceData ? ((m_RoundsInf[intRoundCount]).EventPlace.SelectedItem as EventPlaceData).KEY : string.Empty)) {
					// A selected place that is not an EventPlaceData compares as the empty string.
					blnJyotenChange = true;
				}

				// 組数チェック
				if (m_SharedData.ROUNDLIST[intRoundCount].KUMISUU != m_RoundsInf[intRoundCount].GroupCount.Value	// 組数が変更があった
					&& m_RoundsInf[intRoundCount].IsGroupingCompletedAll) {											// 組分がされている
					// A group-count change matters only when that panel's grouping is complete.
					blnKumiChange = true;
				}
			}
			// 変更したかをチェック
			if (blnKumiChange) {
				if (PrimaryGears.ShowQuestion("CM01600_MSG00", "組分が登録されていますがよろしいですか。\r\n\r\n【注意】\r\n組を増加する場合には組分は引継がれます。\r\n減少する場合には、減少した組の組分が削除されます。", MessageBoxButtons.OKCancel) == DialogResult.Cancel) {
					return false;
				}
			}

			if (blnJyotenChange) {
				if (PrimaryGears.ShowQuestion("CM01600_MSG00", "時刻、または競技場所が変更されています\r\n処理を続行しますか？", MessageBoxButtons.OKCancel) == DialogResult.Cancel) {
					return false;
				}
			}

			//補正記録の入力チェック
			if (selectEventInf.SYUMOKUKUBUN == CodeMap.AthleticEventMap.GetValue("LongRelayRace").Code &&
				m_blnIsHoseiUse) {
				// The correction input is validated only for long relay events with the correction
				// feature enabled (see ReadHoseiFlag).
				if (!IsValidation(this.pnlStartTimeHosei.Controls)) {
					return false;
				}
			}

			// The delete uses the event and sub numbers from m_SharedData, not from
			// selectEventInf, and the first stored round's number; blnKumiDelete can only be true
			// when ROUNDLIST was non-null.
			if (blnKumiDelete) {
				// 組分の削除
				SQL_UPD0323Parameters paramKumisakujyo = new SQL_UPD0323Parameters();
				paramKumisakujyo.TAIKAINO = m_TaikaiNo;
				paramKumisakujyo.KYOGINO = m_SharedData.KYOGINO;
				paramKumisakujyo.SUBNO = m_SharedData.SUBNO;
				paramKumisakujyo.ROUNDNO = m_SharedData.ROUNDLIST[0].ROUNDNO;
				ProgramOrganization.ExecuteSQL_UPD0323(paramKumisakujyo);
			}

			return true;
		}

		/// <summary>
		/// 対象のパネルを取得する
		/// </summary>
		/// <param name="p">ｵﾌﾞｼﾞｪｸﾄ</param>
		/// <returns>対象のパネル</returns>
		private RoundPanelData GetCurrentRound(object p) {
			// Linear search over an array snapshot of m_RoundsInf, matching by Equals; returns
			// null when p is not one of the panels.
			foreach (RoundPanelData round in m_RoundsInf.ToArray()) {
				if (round.Equals(p)) {
					return round;
				}
			}
			return null;
		}

		/// <summary>
		/// 最初のラウンドかを判定する
		/// </summary>
		/// <param name="round">パネルの位置</param>
		/// <returns></returns>
		private bool IsFirstRound(RoundPanelData round) {
			// Only the panel registPanel1 counts as the first round.
			return round.Equals(registPanel1);
		}

		/// <summary>
		/// ラウンド数とエリア番号からラウンドのｺｰﾄﾞを取得する
		/// </summary>
		/// <param name="roundsuu">ラウンド数</param>
		/// <param name="no">エリア番号</param>
		/// <returns></returns>
		private int GetRoundCode(int roundsuu, int no) {
			// Maps a round count of 1 to 6 and a zero-based panel position to a round code: the
			// final is always in the last position and earlier positions fill from
			// FirstPreliminary upward. Example: (4, 1) gives Quarterfinal. A count of 7 means a
			// time race, valid only at position 0; any other pair gives -1.
			switch (roundsuu) {
				case 1:
					switch (no) {
						case 0: return CodeMap.GenericCodeMap.GroupOf("RoundCode")["Final"].Code;
						default: return -1;
					}
				case 2:
					switch (no) {
						case 0: return CodeMap.GenericCodeMap.GroupOf("RoundCode")["FirstPreliminary"].Code;
						case 1: return CodeMap.GenericCodeMap.GroupOf("RoundCode")["Final"].Code;
						default: return -1;
					}
				case 3:
					switch (no) {
						case 0: return CodeMap.GenericCodeMap.GroupOf("RoundCode")["FirstPreliminary"].Code;
						case 1: return CodeMap.GenericCodeMap.GroupOf("RoundCode")["Semifinal"].Code;
						case 2: return CodeMap.GenericCodeMap.GroupOf("RoundCode")["Final"].Code;
						default: return -1;
					}
				case 4:
					switch (no) {
						case 0: return CodeMap.GenericCodeMap.GroupOf("RoundCode")["FirstPreliminary"].Code;
						case 1: return CodeMap.GenericCodeMap.GroupOf("RoundCode")["Quarterfinal"].Code;
						case 2: return CodeMap.GenericCodeMap.GroupOf("RoundCode")["Semifinal"].Code;
						case 3: return CodeMap.GenericCodeMap.GroupOf("RoundCode")["Final"].Code;
						default: return -1;
					}
				case 5:
					switch (no) {
						case 0: return CodeMap.GenericCodeMap.GroupOf("RoundCode")["FirstPreliminary"].Code;
						case 1: return CodeMap.GenericCodeMap.GroupOf("RoundCode")["SecondPreliminary"].Code;
						case 2: return CodeMap.GenericCodeMap.GroupOf("RoundCode")["Quarterfinal"].Code;
						case 3: return CodeMap.GenericCodeMap.GroupOf("RoundCode")["Semifinal"].Code;
						case 4: return CodeMap.GenericCodeMap.GroupOf("RoundCode")["Final"].Code;
						default: return -1;
					}
				case 6:
					switch (no) {
						case 0: return CodeMap.GenericCodeMap.GroupOf("RoundCode")["FirstPreliminary"].Code;
						case 1: return CodeMap.GenericCodeMap.GroupOf("RoundCode")["SecondPreliminary"].Code;
						case 2: return CodeMap.GenericCodeMap.GroupOf("RoundCode")["ThirdPreliminary"].Code;
						case 3: return CodeMap.GenericCodeMap.GroupOf("RoundCode")["Quarterfinal"].Code;
						case 4: return CodeMap.GenericCodeMap.GroupOf("RoundCode")["Semifinal"].Code;
						case 5: return CodeMap.GenericCodeMap.GroupOf("RoundCode")["Final"].Code;
						default: return -1;
					}
				case 7:
					switch (no) {
						case 0: return CodeMap.GenericCodeMap.GroupOf("RoundCode")["TimeRace"].Code;
						default: return -1;
					}
				default:
					return -1;
			}
		}

		/// <summary>
		/// 競技会情報を取得して初期化する
		/// </summary>
		private void GetPrimaryGearsCompetitionInfo() {
			try {
				if (CompetitionBundler.Current.IsValid) {
						m_TaikaiNo = CompetitionBundler.Current.Number;

						// 設定情報
						foreach (RoundPanelData pbRound in m_RoundsInf) {
							// Limits are widened first because DateTimePicker rejects a MaxDate
							// below the current MinDate (and the reverse), which would throw when
							// the new period lies outside the old one.
							pbRound.EventDate.MaxDate = DateTimePicker.MaximumDateTime;					// ｺﾝﾄﾛｰﾙの制限をいったん変更
							pbRound.EventDate.MinDate = DateTimePicker.MinimumDateTime;
							pbRound.EventDate.MaxDate = CompetitionBundler.Current.EndPeriod;			// 日付コントロールに制限をかける
							pbRound.EventDate.MinDate = CompetitionBundler.Current.StartPeriod;
							// Defaults the date to today when it falls inside the competition
							// period, otherwise to the first day.
							DateTime nowDate = DateTime.Today;
							if (nowDate >= pbRound.EventDate.MinDate
								&& nowDate <= pbRound.EventDate.MaxDate) {
								pbRound.EventDate.Value = nowDate;
							} else {
								pbRound.EventDate.Value = CompetitionBundler.Current.StartPeriod;
							}
							// Both time pickers start at midnight of the competition's first day.
							pbRound.EventStartPeriod.Value = CompetitionBundler.Current.StartPeriod.Date;
							pbRound.EventEndPeriod.Value = CompetitionBundler.Current.StartPeriod.Date;
						}
				} else {
					PrimaryGears.ShowWarning("CM01600_MSG06", "競技会が不正です");
					PrimaryGears.BackToPrevious();
				}
			} catch (Exception exp) {
				// Any exception while setting up is handled like an invalid competition and also
				// logged as a warning.
				PrimaryGears.ShowWarning("CM01600_MSG06", "競技会が不正です");
				PrimaryGears.BackToPrevious();
				LogSender.SendTraceLog(TraceType.WARN, exp);
			}
		}

		/// <summary>
		/// 組名のチェック
		/// </summary>
		/// <param name="x">組SQLの右側</param>
		/// <param name="y">組SQLの左側</param>
		/// <returns>比較した値</returns>
		private int comperKumiNo(SQL_SELb793Unit x, SQL_SELb793Unit y) {
			int intInitValue = 0;
			// Comparison for sorting by KUMINO ascending: negative when x comes first, e.g. 2 and
			// 5 give -3.
			intInitValue = x.KUMINO - y.KUMINO;
			return intInitValue;
		}

		/// <summary>
		/// 設定情報の取得
		/// </summary>
		private void ReadHoseiFlag() {

			// Both flags are reset first so a previous call's result does not linger.
			m_blnHoseiFlag = false;

			// 補正対応の有無
			int iFlag = 0;
			// The setting must exist under LongDistanceRelay and parse to exactly 1; missing,
			// non-numeric or other values leave the flag false.
			if (PrimaryGears.MissionSettings["LongDistanceRelay"].ContainsKey("DefSectionHoseiFlag") &&			// 設定情報が存在するか
				int.TryParse(PrimaryGears.MissionSettings["LongDistanceRelay"]["DefSectionHoseiFlag"].Value, out iFlag) &&
				iFlag == 1) {
				// 対応する
				m_blnHoseiFlag = true;

			}

			// テーブルの存在ﾁｪｯｸ
			m_blnIsExists_Tbl_Hosei = ExistsTBL_KIROKU_HOSEI();

			// Correction use needs both the setting and the correction table to exist.
			m_blnIsHoseiUse = false;

			// 設定＆テーブルが存在する場合、記録区分対象とする
			if (m_blnIsExists_Tbl_Hosei && m_blnHoseiFlag) {
				m_blnIsHoseiUse = true;

			}
		}

		/// <summary>
		/// コントロールへの表示
		/// </summary>
		private void SetHoseiValueToControls() {
			// 画面種別
			bool blnRinkan = false;

			// The correction panel applies only with an event selected, a long relay event, and
			// correction use enabled.
			if (comboBoxEvent.SelectedIndex >= 0 &&
				GetCurrentEvent().SYUMOKUKUBUN == CodeMap.AthleticEventMap.GetValue("LongRelayRace").Code &&	// 長距離リレー競技
				m_blnIsHoseiUse) {																				// ｽﾀｰﾄﾀｲﾑに対応
				// 陸カン
				blnRinkan = true;
			}

			// 記録編集用クラスを初期化
			EventRecord objEventRec = new EventRecord();

			try {
				// コントロール制御
				pnlStartTimeHosei.Visible = blnRinkan;
				if(!blnRinkan) {
					// When the panel does not apply it is hidden and its text boxes are reset to
					// "0".
					ClaerValue(this.pnlStartTimeHosei.Controls);
				}

				if (blnRinkan) {
					// 補正ﾃｰﾌﾞﾙからデータを取得
					SQL_SEL0644Unit rowHosei = GetHoseiDataByPK(m_TaikaiNo, m_KyougiInf[comboBoxEvent.SelectedIndex].KYOGINO);
					if (rowHosei != null) {
						objEventRec.Value = rowHosei.HOSEI;
						// EventRecord splits the stored correction in Time units; its first two
						// parts fill the _hh and _mm boxes.
						string[] txtChangeSecond = objEventRec.ToStringArray(CodeMap.GenericCodeMap.GroupOf("RecordingUnits")["Time"].Code, 0);
						nstxtHosei_hh.Text = txtChangeSecond[0];
						nstxtHosei_mm.Text = txtChangeSecond[1];
					}

					// Without a stored row both boxes show "0".
					if (rowHosei == null) {
						nstxtHosei_hh.Text = "0";
						nstxtHosei_mm.Text = "0";
					}

				}
			} finally {
				objEventRec = null;
			}

		}
		/// <summary>
		/// コントロールの初期化
		/// </summary>
		/// <param name="ctrParamControls">ｺﾝﾄﾛｰﾙｺﾚｸｼｮﾝ</param>
		private void ClaerValue(Control.ControlCollection ctrParamControls) {
			// Only direct children are reset; text boxes nested in inner containers and
			// non-TextBox controls are left untouched.
			foreach (Control ctrlFor in ctrParamControls) {

				if (ctrlFor is TextBox) {
					((TextBox)ctrlFor).Text = "0";
				}
			}
		}

		/// <summary>
		/// ｺﾝﾄﾛｰﾙの正当性ﾁｪｯｸ
		/// </summary>
		/// <param name="ctrParamControls">コントロール名</param>
		/// <returns></returns>
		private bool IsValidation(Control.ControlCollection ctrParamControls) {
			// Stops at the first direct-child TextBox that fails the TextBox overload; nested
			// controls are not checked and an empty collection passes.
			bool blnCtrlCheck = true;

			foreach (Control ctrlFor in ctrParamControls) {
				if (ctrlFor is TextBox) {
					if (!IsValidation((TextBox)ctrlFor)) {
						blnCtrlCheck = false;
						break;
					}
				}

			}
			return blnCtrlCheck;
		}
	}
}
