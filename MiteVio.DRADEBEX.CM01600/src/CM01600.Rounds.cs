/*
 * Handles the round panels of the CM01600 form: it rebuilds the per-round group rows before
 * opening the group edit dialog, recalculates the player counts carried from round to round,
 * limits the selectable round codes by event category, locks panels according to event states read
 * through SQL_SEL0323, and checks the English round names. The methods share the form state
 * m_RoundsInf (one entry per round panel, in order), m_SharedData.ROUNDLIST, m_KyougiInf and the
 * selections in comboBoxEvent and comboBoxRoundNo. Several methods return at once when no event is
 * selected and then read the event through GetCurrentEvent. Loops over m_RoundsInf treat the first
 * panel whose Parent is disabled as the end of the active rounds.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using MiteVio.DRADEBEX.CoreGadgets;
using MiteVio.DRADEBEX.CoreGadgets.PageBuilder;
using MiteVio.DRADEBEX.CoreGadgets.Utilities;
using MiteVio.DRADEBEX.CoreGadgets.CodeMap;
using MiteVio.DRADEBEX.CoreGadgets.CustomControl;
using MiteVio.DRADEBEX.CoreGadgets.DataAccess;
using MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators;
using MiteVio.DRADEBEX.ClientUtilities.SharedDataSchema;
using MiteVio.DRADEBEX.ClientUtilities;

namespace MiteVio.DRADEBEX.CM01600
{
    public partial class CM01600 : Form,IPage
    {
        #region 非公開メソッド
        /// <summary>
        /// 組名(英語)編集処理
        /// </summary>
        private void btnEditKumiMei_1_Click(object sender, EventArgs e)
        {
            // Any exception raised in this handler is only sent to the trace log, so the edit
            // dialog simply does not open in that case.
            try
            {
                //選択中の競技担当レコードを取得
                SQL_SEL0302Unit kyougiInfItem = GetCurrentEvent();
                //選択中のラウンドの情報を取得
                RoundPanelData roundPanelItem = GetCurrentRound((sender as Control).Parent);

                //組数チェック
                if (roundPanelItem.GroupCount.Text.Equals(string.Empty))
                {
                    // The checks run in order: empty text, the literal "0", then non-numeric text;
                    // each shows a warning and returns before the stored group rows are touched.
                    PrimaryGears.ShowWarning("CM01600_KUMIEXTE_MSG00", "組数を入力してください");
                    return;
                }
                else if (roundPanelItem.GroupCount.Text.Equals("0"))
                {
                    PrimaryGears.ShowWarning("CM01600_KUMIEXTE_MSG01", "0より大きい組数を入力してください");
                    return;
                }
                else if (!roundPanelItem.GroupCount.Text.IsNumeric())
                {
                    PrimaryGears.ShowWarning("CM01600_KUMIEXTE_MSG02", "組数には数字を入力してください");
                    return;
                }

                // Only reached once IsNumeric has accepted the text.
                int tempGroupCount = Convert.ToInt32(roundPanelItem.GroupCount.Text);

                #region 単一性を出すため、一時取得テーブル
                // Holds copies of the existing group rows, but only when the stored row count
                // equals the entered group count; otherwise it stays empty and every rebuilt row
                // keeps its blank defaults.
                List<SQL_SELb793Unit> ListSqlSelb793 = new List<SQL_SELb793Unit>();
                if (null == roundPanelItem.KumiEexteInf)
                {
                    roundPanelItem.KumiEexteInf = new List<SQL_SELb793Unit>();
                }

                // Example: 3 stored rows and a group count of 3 keep their names and extension
                // values; a group count of 4 keeps none of them.
                if (roundPanelItem.KumiEexteInf.Count == tempGroupCount)
                {
                    foreach (SQL_SELb793Unit itemSQlSelb793 in roundPanelItem.KumiEexteInf)
                    {
                        // Each copy carries every stored field, so the values are still available
                        // after the list is cleared and rebuilt below.
                        SQL_SELb793Unit itemClone = new SQL_SELb793Unit();
                        itemClone.TAIKAINO = itemSQlSelb793.TAIKAINO;
                        itemClone.KYOGINO = itemSQlSelb793.KYOGINO;
                        itemClone.SUBNO = itemSQlSelb793.SUBNO;
                        itemClone.ROUNDNO = itemSQlSelb793.ROUNDNO;
                        itemClone.KUMINO = itemSQlSelb793.KUMINO;
                        itemClone.KUMIMEI = itemSQlSelb793.KUMIMEI;
                        itemClone.KUMIMEI_E = itemSQlSelb793.KUMIMEI_E;
                        itemClone.EXTEND1 = itemSQlSelb793.EXTEND1;
                        itemClone.EXTEND2 = itemSQlSelb793.EXTEND2;
                        itemClone.EXTEND3 = itemSQlSelb793.EXTEND3;
                        itemClone.EXTEND4 = itemSQlSelb793.EXTEND4;
                        itemClone.EXTEND5 = itemSQlSelb793.EXTEND5;
                        itemClone.EXTEND6 = itemSQlSelb793.EXTEND6;
                        itemClone.EXTEND7 = itemSQlSelb793.EXTEND7;
                        itemClone.EXTEND8 = itemSQlSelb793.EXTEND8;
                        itemClone.EXTEND9 = itemSQlSelb793.EXTEND9;
                        itemClone.ISDATAEXISTS = itemSQlSelb793.ISDATAEXISTS;
                        ListSqlSelb793.Add(itemClone);
                    }
                }
                // Cleared in every case, so KumiEexteInf always ends up with exactly
                // tempGroupCount rows.
                roundPanelItem.KumiEexteInf.Clear();
                #endregion
                // Adds one blank row per group, numbered KUMINO 1 to tempGroupCount and keyed by
                // m_TaikaiNo, the selected event's KYOGINO and SUBNO and the panel's RoundNo;
                // numeric extension fields start at 0 and text fields start empty.
                for (int i = 0; i < tempGroupCount; i++)
                {
                    SQL_SELb793Unit SQLSelb793unit = new SQL_SELb793Unit();
                    SQLSelb793unit.TAIKAINO = m_TaikaiNo;
                    SQLSelb793unit.KYOGINO = kyougiInfItem.KYOGINO;
                    SQLSelb793unit.SUBNO = kyougiInfItem.SUBNO;
                    SQLSelb793unit.ROUNDNO = roundPanelItem.RoundNo;
                    SQLSelb793unit.KUMINO = i + 1;
                    SQLSelb793unit.KUMIMEI = string.Empty;
                    SQLSelb793unit.KUMIMEI_E = string.Empty;
                    SQLSelb793unit.EXTEND1 = 0;
                    SQLSelb793unit.EXTEND2 = 0;
                    SQLSelb793unit.EXTEND3 = 0;
                    SQLSelb793unit.EXTEND4 = 0;
                    SQLSelb793unit.EXTEND5 = 0;
                    SQLSelb793unit.EXTEND6 = 0;
                    SQLSelb793unit.EXTEND7 = string.Empty;
                    SQLSelb793unit.EXTEND8 = string.Empty;
                    SQLSelb793unit.EXTEND9 = string.Empty;
                    SQLSelb793unit.ISDATAEXISTS = 0;
                    roundPanelItem.KumiEexteInf.Add(SQLSelb793unit);
                }
                #region 単一性を出すため、ソート
                // The saved copies are ordered with comperKumiNo before being laid onto the new
                // rows by position.
                ListSqlSelb793.Sort(this.comperKumiNo);
                #endregion
                #region 単一性を出すため
                // isFind stays true only if no saved row is copied back; it tells the edit dialog
                // whether the rows are all new.
                bool isFind = true;
                int ii = 0;
                #endregion
                foreach (SQL_SELb793Unit itemListSchema in ListSqlSelb793)
                {
                    // Stops once ii runs past the last rebuilt row, so the loop never indexes
                    // beyond KumiEexteInf.
                    if (!(0 <= roundPanelItem.KumiEexteInf.Count - 1 - ii))
                    {
                        break;
                    }
                    // Saved values overwrite the blank row at the same position, including KUMINO,
                    // while the key fields set above keep the current selection's values.
                    roundPanelItem.KumiEexteInf[ii].KUMINO = itemListSchema.KUMINO;
                    roundPanelItem.KumiEexteInf[ii].KUMIMEI = itemListSchema.KUMIMEI;
                    roundPanelItem.KumiEexteInf[ii].KUMIMEI_E = itemListSchema.KUMIMEI_E;
                    roundPanelItem.KumiEexteInf[ii].EXTEND1 = itemListSchema.EXTEND1;
                    roundPanelItem.KumiEexteInf[ii].EXTEND2 = itemListSchema.EXTEND2;
                    roundPanelItem.KumiEexteInf[ii].EXTEND3 = itemListSchema.EXTEND3;
                    roundPanelItem.KumiEexteInf[ii].EXTEND4 = itemListSchema.EXTEND4;
                    roundPanelItem.KumiEexteInf[ii].EXTEND5 = itemListSchema.EXTEND5;
                    roundPanelItem.KumiEexteInf[ii].EXTEND6 = itemListSchema.EXTEND6;
                    roundPanelItem.KumiEexteInf[ii].EXTEND7 = itemListSchema.EXTEND7;
                    roundPanelItem.KumiEexteInf[ii].EXTEND8 = itemListSchema.EXTEND8;
                    roundPanelItem.KumiEexteInf[ii].EXTEND9 = itemListSchema.EXTEND9;
                    roundPanelItem.KumiEexteInf[ii].ISDATAEXISTS = itemListSchema.ISDATAEXISTS;
                    isFind = false;
                    ii++;
                }
                //組数編集用画面表示
                frmKumiExteEdit kumiExteEdit = new frmKumiExteEdit(m_TaikaiNo, m_SharedData.KYOGINO, m_SharedData.SUBNO, kyougiInfItem.SYUMOKUKUBUN, roundPanelItem, isFind);
                // The dialog receives the panel data object itself, so it works on the rows just
                // rebuilt in KumiEexteInf.
                kumiExteEdit.ShowDialog();                
            }
            catch (Exception ex)
            {
                // Errors are logged only; no message is shown to the user.
                LogSender.SendTraceLog(TraceType.Error, ex);
            }
        }
        /// <summary>
        /// 大会日程のc_comboxから種目を取得
        /// </summary>
        /// <returns></returns>
        private SQL_SEL0302Unit GetCurrentEvent()
        {
            // Returns null when no event is selected; otherwise the combo index is used directly
            // as the index into m_KyougiInf.
            if(comboBoxEvent.SelectedIndex<0)
            {
                return null;
            }
            return m_KyougiInf[comboBoxEvent.SelectedIndex];
        }
        /// <summary>
        /// 使用不可能情報の設定を行う
        /// </summary>
        private void CheckRoundStatus()
        {
            //競技担当情報モデルからレコードを取得
            if (comboBoxEvent.SelectedIndex < 0)
            {
                // Without a selected event there is nothing to base the limits on.
                return;
            }
            // The loop below stops at the first panel whose Parent is disabled, so only the
            // leading run of enabled panels is processed.
            SQL_SEL0302Unit KyougiInfItem = GetCurrentEvent();
            //ラウンド情報リスト　全件捜査
            for (int i = 0; i < m_RoundsInf.Count && m_RoundsInf[i].Parent.Enabled; i++)
            {
                //種目分類から制限処理
                m_RoundsInf[i].LimitationEventCategory(KyougiInfItem);
                // The category limit applies to every enabled panel, but the state checks below
                // apply only to panels that have a matching ROUNDLIST entry.
                if (i < m_SharedData.ROUNDLIST.Count)
                {
                    // Grouping is locked on a round only when it and the next enabled round both
                    // have grouping completed and it is not the final; for example rounds 1 and 2
                    // both completed locks round 1.
                    if (m_RoundsInf[i].IsGroupingCompletedAll && i + 1 < m_RoundsInf.Count && m_RoundsInf[i + 1].Parent.Enabled && m_RoundsInf[i].IsFinal == false &&
                        m_RoundsInf[i + 1].IsGroupingCompletedAll)
                    {
                        //組決定制限処理
                        m_RoundsInf[i].LimitationNowRoundGroupingDetermine();
                    }
                    // IsDiscussion and IsCompletedAll each run their own SQL_SEL0323 query, so a
                    // round can receive both the discussion and the completed limits.
                    if (IsDiscussion(m_SharedData.ROUNDLIST[i]))
                    {
                            //審議中に制限処理
                            m_RoundsInf[i].LimitationEventDiscussion(KyougiInfItem);
                    }

                    // A round with no records counts as completed, because zero records equals
                    // zero completed.
                    if (IsCompletedAll(m_SharedData.ROUNDLIST[i]))
                    {
                        m_RoundsInf[i].LimitationEventCompleted();
                    }
                }

                // The last active panel is either the last in the list or the one followed by a
                // disabled panel; it always receives the final-round limit.
                if(i == m_RoundsInf.Count - 1 || (i + 1 < m_RoundsInf.Count && !m_RoundsInf[i + 1].Parent.Enabled))
                {
                    m_RoundsInf[i].LimitationFinalRound();
                }
            }
        }
        /// <summary>
        /// コンボボックスのコードのセットを行う
        /// <param name="codeList">設定する要素リスト</param>
        /// </summary>
        private void SetComboBoxRoundNo(string[] codeList)
        {
            //比較しやすいように有効な部分を比較する
            string noTemp = comboBoxRoundNo.Text;            
            // The previous text is captured before the items are replaced so the same code can be
            // reselected afterwards.
            int findIndex = 0;
            comboBoxRoundNo.Items.Clear();
            comboBoxRoundNo.Items.AddRange(codeList);            
            // FindString matches by prefix; when the previous code is not in the new list it
            // returns -1 and the first item is selected, e.g. "T" with the list {"1"} selects "1".
            findIndex = comboBoxRoundNo.FindString(noTemp);   
            //存在した場合は表示を変更しない、存在しない場合は変更する                         
            comboBoxRoundNo.SelectedIndex = findIndex < 0 ? 0 : findIndex;
            // Keeps m_oldRoundIndex equal to the selection that was just set.
            m_oldRoundIndex = comboBoxRoundNo.SelectedIndex;
        }
        /// <summary>
        /// ラウンド情報を更新する
        /// </summary>
        private void RefreshingRoundNo()
        {
            int round;
            // Any non-numeric code, such as "T", is treated as round 7.
            if (!int.TryParse(comboBoxRoundNo.Text, out round))
            {
                //決勝
                round = 7;
            }
            for (int i = 0; i < m_RoundsInf.Count; i++)
            {
                // Each panel receives GetRoundCode of the round number and its own position in
                // m_RoundsInf.
                m_RoundsInf[i].RoundNo = GetRoundCode(round, i);
            }
        }
        /// <summary>
        /// 入力可能なラウンドコードを種目分類に応じて制限を行う
        /// 大会日程のEvent選択毎に制限を行う
        /// </summary>
        private void ChangeLimitRoundCode()
        {
            if (comboBoxEvent.SelectedIndex < 0)
            {
                // With no event selected the current round-code list is left as it is.
                return;
            }
            //大会日程クラスからレコードを取得
            SQL_SEL0302Unit KyougiInfItem = GetCurrentEvent();
            //派生競技の場合、ラウンドコードは1のみ
            if (KyougiInfItem.SUBNO > 0)
            {
                // Derived events (SUBNO above 0) only allow round code 1.
                SetComboBoxRoundNo(new string[] { "1" });
                return;
            }
            // Track events additionally allow "T"; Jump and Throwing allow 1 to 6, and an event of
            // any other category leaves the combo items unchanged.
            if (AthleticEventMap.GetValue(KyougiInfItem.SYUMOKUKUBUN).Category.Id.Equals("Track"))
            {
                SetComboBoxRoundNo(new string[] { "1","2","3","4","5","6","T"});
            }
            else if (AthleticEventMap.GetValue(KyougiInfItem.SYUMOKUKUBUN).Category.Id.Equals("Jump"))
            {
                SetComboBoxRoundNo(new string[] { "1","2","3","4","5","6" });
            }
            else if (AthleticEventMap.GetValue(KyougiInfItem.SYUMOKUKUBUN).Category.Id.Equals("Throwing"))
            {
                SetComboBoxRoundNo(new string[] { "1","2","3","4","5","6"});
            }
            else if (AthleticEventMap.GetValue(KyougiInfItem.SYUMOKUKUBUN).Category.Id.Equals("Roadrace"))
            {
                // Within Roadrace, LongRelayRace allows only "1"; other road races allow "1" and
                // "T".
                if (KyougiInfItem.SYUMOKUKUBUN == AthleticEventMap.GetValue("LongRelayRace").Code)
                {
                    SetComboBoxRoundNo(new string[] { "1"});
                }
                else
                {
                    SetComboBoxRoundNo(new string[] { "1","T"});
                }
            }
        }
        /// <summary>
        /// 状態遷移拡充「審議中」対応
        /// 渉外情報＋記録情報から審議中か判断する
        /// </summary>
        private bool IsDiscussion(MN00500AndCM01600DataUnit round)
        {
            // The query uses the shared KYOGINO and SUBNO rather than the combo selection, plus
            // the given round's ROUNDNO.
            SQL_SEL0323Parameters Param = new SQL_SEL0323Parameters();
            Param.TAIKAINO = m_TaikaiNo;
            Param.KYOGINO = m_SharedData.KYOGINO;
            Param.SUBNO = m_SharedData.SUBNO;
            Param.ROUNDNO = round.ROUNDNO;
            SQL_SEL0323 _Record = ProgramOrganization.ExecuteSQL_SEL0323(Param);
            foreach(SQL_SEL0323Unit unit in _Record)
            {
                //競技状態が既定以外なら
                if (unit.KYOGIFLG != GenericCodeMap.GroupOf("EventState")["Default"].Code)
                {
                    // Returns on the first record whose state is not Default; an empty result
                    // gives false.
                    return true;
                }
            }
            return false;
        }
        /// <summary>
        /// 状態遷移拡充「終了」対応
        /// 渉外情報＋記録情報から終了か判断する
        /// </summary>
        private bool IsCompletedAll(MN00500AndCM01600DataUnit round)
        {
            SQL_SEL0323Parameters Param = new SQL_SEL0323Parameters();
            Param.TAIKAINO = m_TaikaiNo;
            Param.KYOGINO = m_SharedData.KYOGINO;
            Param.SUBNO = m_SharedData.SUBNO;
            Param.ROUNDNO = round.ROUNDNO;
            SQL_SEL0323 _Record = ProgramOrganization.ExecuteSQL_SEL0323(Param);

            // True only when every record is Completed: 3 records with 2 completed gives false,
            // and no records gives true.
            int CompletedCount=0;
            foreach (SQL_SEL0323Unit unit in _Record)
            {
                //競技状態が終了なら
                if (unit.KYOGIFLG == GenericCodeMap.GroupOf("EventState")["Completed"].Code)
                {
                    CompletedCount++;
                }
            }
            //競技の数と終了の数が同じなら
            return _Record.Items.Length == CompletedCount;
        }
        /// <summary>
        /// 最終ラウンドが既定以外の状態の場合、ラウンドコードを制限する
        /// </summary>
        private void IsFinalRecord()
        {
            //既定以外の状態があれば true
            bool isDefault = false;
            //コンボボックスが未選択なら終了
            if (comboBoxEvent.SelectedIndex < 0)
            {
                // Without a selected event the round-code combo is left as it is.
                return;
            }
            //EventComboの選択レコード取得
            SQL_SEL0302Unit KyougiInfItem = GetCurrentEvent();
            //ラウンド情報リスト　全件捜査
            for (int i = 0; i < m_RoundsInf.Count && m_RoundsInf[i].Parent.Enabled; i++)
            {
                //最終ラウンド内容取得
                if (i == m_RoundsInf.Count - 1 || (i + 1 < m_RoundsInf.Count && !m_RoundsInf[i + 1].Parent.Enabled))
                {
                    // Only the last active panel is queried, using the panel's own RoundNo rather
                    // than ROUNDLIST.
                    SQL_SEL0323Parameters Param = new SQL_SEL0323Parameters();
                    Param.TAIKAINO = m_TaikaiNo;
                    Param.KYOGINO = m_SharedData.KYOGINO;
                    Param.SUBNO = m_SharedData.SUBNO;
                    Param.ROUNDNO = m_RoundsInf[i].RoundNo;
                    SQL_SEL0323 _Record = ProgramOrganization.ExecuteSQL_SEL0323(Param);

                    //状態確認
                    foreach (SQL_SEL0323Unit unit in _Record)
                    {
                        if (unit.KYOGIFLG != GenericCodeMap.GroupOf("EventState")["Default"].Code)
                        {
                            // Despite its name, isDefault becomes true as soon as any record is
                            // not in the Default state.
                            isDefault = true;
                        }
                    }
                    //判定の結果に基づく
                    if (isDefault)
                    {
                        // Only disables the combo; this method never re-enables it.
                        comboBoxRoundNo.Enabled = false;
                    }
                }
            }
        }
        /// <summary>
        /// 入場人数の再計算を行う
        /// <param name="p">動いたパネル</param>
        /// </summary>
        private void RecalculationAdvanceCount(object p)
        {
            if (comboBoxEvent.SelectedIndex == -1)
            {
                return;
            }
            // minus carries the count into the next panel; it stays -1 when the source text is
            // empty, and -1 is then written into the panel.
            int minus = -1;
            int start = 0;
            for (int i = 0; i < m_RoundsInf.Count; i++)
            {
                // If p matches no panel, start stays 0 and the fill begins at the first panel with
                // minus still -1.
                if (m_RoundsInf[i].Equals(p))
                {
                    start = i;
                    if (i == 0)
                    {
                        //最初のラウンドなら登録人数
                        if (!string.IsNullOrEmpty(viewRegCount.Text))
                        {
                            // The first round takes the registration count shown on the form;
                            // later rounds keep their own current count. Convert.ToInt32 throws on
                            // non-numeric text.
                            minus = Convert.ToInt32(viewRegCount.Text);
                        }
                    }
                    else
                    {
                        if (!string.IsNullOrEmpty(m_RoundsInf[i].RegistrationPlayerCount.Text))
                        {
                            minus = Convert.ToInt32(m_RoundsInf[i].RegistrationPlayerCount.Text);
                        }
                    }
                }
            }
            // Fills from the moved panel onward. Each panel receives the count carried from the
            // one before, and then passes on its own advancing count.
            for (int i = start; i < m_RoundsInf.Count; i++)
            {
                // The fill ends at the first disabled panel.
                if (!m_RoundsInf[i].Parent.Enabled)
                {
                    break;
                }
                //前のパネルの情報から次のパネルの情報を算出する
                m_RoundsInf[i].RegistrationPlayerCount.Text = minus.ToString();

                // When any of the three inputs is empty, this panel has already received its count
                // but the later panels are left unchanged.
                if (string.IsNullOrEmpty(m_RoundsInf[i].GroupCount.Text) || string.IsNullOrEmpty(m_RoundsInf[i].TyakudoriCount.Text)
                    || string.IsNullOrEmpty(m_RoundsInf[i].PlusCount.Text))
                {
                    break;
                }
                //組数×着取＋プラスを計算し、前ラウンドの通過予定人数設定
                minus = m_RoundsInf[i].GroupCount.Value * m_RoundsInf[i].TyakudoriCount.Value + m_RoundsInf[i].PlusCount.Value;
                // Example: 3 groups, 2 per group by placing and 2 extra give 8 for the next panel;
                // a negative result is clamped to 0.
                if (minus < 0)
                {
                    minus = 0;
                }
            }
        }
        /// <summary>
        /// 英字の半角英数と、カンマ判定をする
        /// <returns>０ならエラーなし、１なら半角英数、２ならカンマ</returns>
        /// </summary>
        private int InputRoundMeiEnglishValidation()
        {
            // Each checked name box can overwrite validFlg, so the result comes from the last
            // check that matched; within one box the comma check runs second and wins.
            int validFlg = 0;
            //ラウンドコードを調べる
            int round;
            // A non-numeric code such as "T" counts as round 1, so only the first name box is
            // checked.
            if (!int.TryParse(comboBoxRoundNo.Text, out round))
            {
                round = 1;
            }
            if (!string.IsNullOrEmpty(roundEnglish1.Text))
            {
                if (roundEnglish1.Text.IsValidHankakuEisu())
                {
                    validFlg = 1;
                }
                if (roundEnglish1.Text.Contains(","))
                {
                    validFlg = 2;
                }
            }
            // Only the boxes up to the selected round number are checked.
            if (round == 1)
            {
                return validFlg;
            }
            if (!string.IsNullOrEmpty(roundEnglish2.Text))
            {
                if (roundEnglish2.Text.IsValidHankakuEisu())
                {
                    validFlg = 1;
                }
                if (roundEnglish2.Text.Contains(","))
                {
                    validFlg = 2;
                }
            }
            if (round == 2)
            {
                return validFlg;
            }
            if (!string.IsNullOrEmpty(roundEnglish3.Text))
            {
                if (roundEnglish3.Text.IsValidHankakuEisu())
                {
                    validFlg = 1;
                }
                if (roundEnglish3.Text.Contains(","))
                {
                    validFlg = 2;
                }
            }
            if (round == 3)
            {
                return validFlg;
            }
            if (!string.IsNullOrEmpty(roundEnglish4.Text))
            {
                if (roundEnglish4.Text.IsValidHankakuEisu())
                {
                    validFlg = 1;
                }
                if (roundEnglish4.Text.Contains(","))
                {
                    validFlg = 2;
                }
            }
            if (round == 4)
            {
                return validFlg;
            }
            if (!string.IsNullOrEmpty(roundEnglish5.Text))
            {
                if (roundEnglish5.Text.IsValidHankakuEisu())
                {
                    validFlg = 1;
                }
                if (roundEnglish5.Text.Contains(","))
                {
                    validFlg = 2;
                }
            }
            if (round == 5)
            {
                return validFlg;
            }
            if (!string.IsNullOrEmpty(roundEnglish6.Text))
            {
                if (roundEnglish6.Text.IsValidHankakuEisu())
                {
                    validFlg = 1;
                }
                if (roundEnglish6.Text.Contains(","))
                {
                    validFlg = 2;
                }
            }
            // Round numbers of 6 or above, including 7 and higher, check all six boxes.
            return validFlg;
        }
        #endregion
    }
}
