/*
 * Event handlers for the round-settings form, with each round held as a RoundPanelData in
 * m_RoundsInf. Choosing an event clears and refills every round panel, sets the default round
 * count and names, and enables the leading panels. Changing the round count re-enables panels and
 * resets names, using m_oldRoundIndex to skip a selection that has not changed. Group count and
 * group size derive each other by ceiling division, and the record button round-trips through the
 * CM01000 dialog via shared data. OK validates the form and posts the enabled rounds to the
 * relative page's shared data, and Enter moves focus along a fixed field order.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using MiteVio.DRADEBEX.CoreGadgets;
using MiteVio.DRADEBEX.CoreGadgets.CodeMap;
using MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators;
using MiteVio.DRADEBEX.CoreGadgets.PageBuilder;
using MiteVio.DRADEBEX.CoreGadgets.Utilities;
using MiteVio.DRADEBEX.CoreGadgets.MissionAssistant;
using MiteVio.DRADEBEX.ClientUtilities.SharedDataSchema;
using MiteVio.DRADEBEX.CoreGadgets.CustomControl;
namespace MiteVio.DRADEBEX.CM01600
{
  /// <summary>
  /// CM01600
  /// ＣＭ０１６００　ラウンド設定画面
  /// </summary>
  public partial class CM01600 : Form, IPage
  {
    #region コンボボックスコントロール
     /// <summary>
    /// 課目選択―競技番号コンボボックスの変更イベント
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void OnSelectedIndexChangedEvent(object sender, EventArgs e)
    {
      // Like every handler here except OnClickKumiShutsuryokuKB, any exception is caught and sent
      // to the trace log instead of reaching the form.
      try
      {
        // A negative index means no event is selected, so there is nothing to build panels from.
        if (this.comboBoxEvent.SelectedIndex < 0)
          return;
        // The entry count is refreshed for the chosen event's type code and event number before
        // any panel is rebuilt.
        var selectedEvent = GetCurrentEvent();
        SetEntryCount(selectedEvent.SYUMOKUKUBUN, selectedEvent.KYOGINO);
        // The place list depends only on the event type: its entry in AthleticEventMap supplies
        // the raw place names given to every panel.
        var codeValue = AthleticEventMap.GetValue(selectedEvent.SYUMOKUKUBUN);
        var rawEventPlaceNames = codeValue.EventPlaces;
        // Every panel is reset and refilled, disabled ones too, so a panel enabled later by the
        // round count already holds this event's places.
        foreach (RoundPanelData roundPanelData in m_RoundsInf)
        {
          // Clear is given m_SharedData.CurrentTime.
          roundPanelData.Clear(m_SharedData.CurrentTime);
          //種目場所選択の作成
          roundPanelData.EventPlace.Items.Clear();
          roundPanelData.EventPlace.Items.AddRange(
            PrivateProfileReaderWrapper.GetEventPlaceNameList(rawEventPlaceNames));
          // KEY and VALUE name members of the place items, and VALUE is also the text measured
          // when sizing the drop-down.
          roundPanelData.EventPlace.ValueMember = "KEY";
          roundPanelData.EventPlace.DisplayMember = "VALUE";
          // Widens the drop-down list, not the box, so long place names are not cut off when the
          // list opens.
          SetComboBoxWidthByItemStringLength(roundPanelData.EventPlace);
        }

        //競技ラウンドコンボボックスのイベントハンドラを外す
        comboBoxRoundNo.SelectedIndexChanged -= OnSelectedIndexChangedRoundNo;
        // The round-count handler is detached just above, so setting SelectedIndex here does not
        // run OnSelectedIndexChangedRoundNo and overwrite the names set below. The finally block
        // reattaches it even if a step throws.
        try
        {
          //競技ラウンドコードを変更
          this.ChangeLimitRoundCode();

          //初期ラウンド数設定
          if (this.comboBoxRoundNo.Items.Count > 2)
          {
            // With more than two choices the second entry is selected, otherwise the first.
            // m_oldRoundIndex gets the same index so the round-count handler later treats that
            // index as unchanged.
            this.m_oldRoundIndex = this.comboBoxRoundNo.SelectedIndex = 1;

            //新規登録モードの場合は
            if (this.m_SharedData == null || this.m_SharedData.MODE == 0)
            {
              // Round code "2" is used here, with positions 0 and 1 filling the first two panels.
              roundName1.Text = DefaultRoundNames.GetRoundName("2", 0);
              roundName2.Text = DefaultRoundNames.GetRoundName("2", 1);
              //フィールドかどうかーを見る
              if ( AthleticEventMap.GetValue(selectedEvent.SYUMOKUKUBUN).Category.Id.Equals("Jump") || AthleticEventMap.GetValue(selectedEvent.SYUMOKUKUBUN).Category.Id.Equals("Throwing"))
              {
                // Jump and Throwing events take the field form of the English round names; every
                // other category takes the track form.
                roundEnglish1.Text = DefaultRoundNames.GetRoundNameEnglsihField("2", 0);
                roundEnglish2.Text = DefaultRoundNames.GetRoundNameEnglsihField("2", 1);
              }
              else 
              {
                roundEnglish1.Text = DefaultRoundNames.GetRoundNameEnglsihTrack("2", 0);
                roundEnglish2.Text = DefaultRoundNames.GetRoundNameEnglsihTrack("2", 1);
              }
              
            }
          }
          else
          {
            // Two or fewer choices: the first entry is selected and only the first panel gets
            // default names, from round code "1".
            this.m_oldRoundIndex = this.comboBoxRoundNo.SelectedIndex = 0;

            //新規登録モードの場合は
            if (this.m_SharedData == null || this.m_SharedData.MODE == 0)
            {
              roundName1.Text = DefaultRoundNames.GetRoundName("1", 0);
              if (AthleticEventMap.GetValue(selectedEvent.SYUMOKUKUBUN).Category.Id.Equals("Jump") || AthleticEventMap.GetValue(selectedEvent.SYUMOKUKUBUN).Category.Id.Equals("Throwing"))
              {
                roundEnglish1.Text = DefaultRoundNames.GetRoundNameEnglsihField("1", 0);
              }
              else 
              {
                roundEnglish1.Text = DefaultRoundNames.GetRoundNameEnglsihTrack("1", 0);
              }
            }
          }

           // 競技ラウンド数を取得 
          int intRoundCode;
          // The round count is read from the combo text; if it is not a number, a single round is
          // assumed.
          if (!int.TryParse(comboBoxRoundNo.Text, out intRoundCode))
          {
            intRoundCode = 1;    //ＤＢから何も取れない場合は、１ラウンドのみ表示という設定で動作する。
          }
          //ラウンド数に応じて表示するラウンドパネルを決める
          for (int i = 0; i < this.m_RoundsInf.Count; i++)
          {
            // Panels whose position is below the count are enabled. For example, a count of 3
            // enables panels 0–2 and disables any later ones, so enabled panels always form a run
            // from the start.
            if (i < intRoundCode)
            {
              //表示
              m_RoundsInf[i].Parent.Enabled = true;
            }
            else
            {
              //非表示
              m_RoundsInf[i].Parent.Enabled = false;
            }
          }
          //ラウンド数に応じた、各ラウンドに競技進行情報を設定する
          this.RefreshingRoundNo();
          // RefreshingRoundNo runs first so that CheckRoundStatus sees round data matching the
          // newly enabled panels.
          CheckRoundStatus();
        }
        finally
        {
          // Reattached in finally, so a failure above cannot leave round-count changes permanently
          // ignored.
          comboBoxRoundNo.SelectedIndexChanged += OnSelectedIndexChangedRoundNo;
        }
        //保持情報および保存している情報をコントロールにセットする
        SetHoseiValueToControls();
      }
      catch (Exception ex)
      {
        // A failure here is only logged; panels may be left partly rebuilt.
        LogSender.SendTraceLog(TraceType.Error, ex);
      }
    }
     //種目球場コンボボックスを選択した時に番号がでたなくなる 

    int SetComboBoxWidthByItemStringLength(ComboBox cmbParamKyougiBasho)
    {
      // Starts at -1, so an empty list gives a DropDownWidth of -1 + 20 = 19.
      int maxWidth = -1;
      Graphics g = cmbParamKyougiBasho.CreateGraphics();

      // Each item is cast to EventPlaceData; an item of another type throws, and the exception
      // reaches the caller's handler.
      foreach ( EventPlaceData item in cmbParamKyougiBasho.Items)
      {
        // Measured widths are floats; the larger one is truncated to an int.
        maxWidth = (int)Math.Max(
          maxWidth,
          g.MeasureString(
          item.VALUE,
          cmbParamKyougiBasho.Font).Width);
      }

      // Adds 20 pixels beyond the widest text. For example, a widest name of 130 gives a drop-down
      // width of 150.
      cmbParamKyougiBasho.DropDownWidth = maxWidth + 20;
      return maxWidth;

    }
    /// <summary>
    /// ラウンド数コンボボックスの値が変更されたイベント
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void OnSelectedIndexChangedRoundNo(object sender, EventArgs e)
    {
      try
      {
        // Same guard as the event handler: without a selected event there are no round names to
        // choose.
        if (this.comboBoxEvent.SelectedIndex < 0)
          return;
        var selectedEvent = GetCurrentEvent();
        #region ラウンド数に応じてラウンドパネルの有効、無効化
        // 競技ラウンド数を取得 
        int intRoundCode;
        // An unparsable count falls back to 1, as in OnSelectedIndexChangedEvent.
        if (!int.TryParse(comboBoxRoundNo.Text, out intRoundCode))
        {
          intRoundCode = 1;    //ＤＢから何も取れない場合は、１ラウンドのみ表示という設定で動作する。
        }
        //前回と選像チェンジったの場合のみ初期化する
        if (m_oldRoundIndex == this.comboBoxRoundNo.SelectedIndex)
        {
          // Leaving here when the index equals m_oldRoundIndex keeps a re-selected count from
          // wiping names and English text the user already edited.
          return;
        }
        //ラウンド数に応じて表示するラウンドパネルを決める
        for (int i = 0; i < this.m_RoundsInf.Count; i++)
        {
          // Same prefix rule as in OnSelectedIndexChangedEvent: panel i is enabled only when i is
          // less than the count.
          if (i < intRoundCode)
          {
            //表示
            m_RoundsInf[i].Parent.Enabled = true;
          }
          else
          {
            //非表示
            m_RoundsInf[i].Parent.Enabled = false;
          }
        }
        //ラウンド数に応じた、各ラウンドに競技進行情報を設定する
        this.RefreshingRoundNo();
        // Names are reset only after panels and round status are refreshed.
        CheckRoundStatus();
        #endregion

        #region 競技ラウンドコードに応じてラウンド名・ラウンド英字表記の表示変更

        //ラウンド名か前原因でリセットする 
        int i2 = 0;
        // The combo text acts as the round code for looking up default names. The nth name goes to
        // the nth panel, and panels beyond the returned names keep their text.
        string roundCode = comboBoxRoundNo.Text;
        // i2 walks the panels in step with the returned names, starting at panel 0.
        foreach (var item in DefaultRoundNames.GetRoundNames(roundCode))
        {
          m_RoundsInf[i2++].RoundName.Text = item;
        }
        
       //フィールドかどうかーを見る

       if ( AthleticEventMap.GetValue(selectedEvent.SYUMOKUKUBUN).Category.Id.Equals("Jump") || AthleticEventMap.GetValue(selectedEvent.SYUMOKUKUBUN).Category.Id.Equals("Throwing"))
       {
         // Field events take English names unchanged; only the track branch handles the time-race
         // template.
         i2 = 0;
         foreach (var item in DefaultRoundNames.GetRoundNamesEnglsihField(roundCode))
         {
           m_RoundsInf[i2].RoundEnglish.Text = item;
           i2++;
         }
       }
       else 
       {
         i2 = 0;
         foreach (var itemStr in DefaultRoundNames.GetRoundNamesEnglsihTrack(roundCode))
         {
           // When a default track name equals the time-race template, it is formatted with the
           // panel's group count if one is entered. Otherwise the raw template is kept, so the
           // group-count handlers can still recognise it by equality and fill it in later.
           if (itemStr.Equals(m_TimeRaceEnglish))
           {
             if (!string.IsNullOrEmpty(m_RoundsInf[i2].GroupCount.Text))
             {
               m_RoundsInf[i2].RoundEnglish.Text = String.Format(m_TimeRaceEnglish, m_RoundsInf[i2].GroupCount.Text);
             }
             else
             {
               m_RoundsInf[i2].RoundEnglish.Text = itemStr;
             }
           }
           else {
             m_RoundsInf[i2].RoundEnglish.Text = itemStr;
           }
           i2++;
         }
       }
       // Recorded only after all names are written, so if a step throws, the next selection of
       // this index runs the full reset again.
       m_oldRoundIndex = this.comboBoxRoundNo.SelectedIndex;



        #endregion
      }
      catch (Exception ex)
      {
        LogSender.SendTraceLog(TraceType.Error, ex);
      }
    }
    #endregion
    #region テキストボックスコントロール
     /// <summary>
    /// 組数の計算
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void OnClickGroupingCount(object sender, EventArgs e)
    {
      try
      {
        // The panel is found from the parent of the clicked control; a click outside any round
        // panel does nothing.
        RoundPanelData roundPanelData = GetCurrentRound((sender as Control).Parent);
        if (roundPanelData == null) return;
        // For a time-race round, the English text is reset to the raw template so the equality
        // check below can re-format it with the new group count.
        if (roundPanelData.RoundNo == GenericCodeMap.GroupOf("RoundCode")["TimeRace"].Code)
        {
          roundPanelData.RoundEnglish.Text = m_TimeRaceEnglish;
        }

        string strRegCount = string.Empty;                                //競技参加者数の数
        // The first round divides the event's total entrants from viewRegCount; later rounds
        // divide the entrant count held in their own panel.
        if (IsFirstRound(roundPanelData))
        {
          strRegCount = viewRegCount.Text;
        }
        else
        {
          strRegCount = roundPanelData.RegistrationPlayerCount.Text;
        }
        if (string.IsNullOrEmpty(strRegCount))
        {
          PrimaryGears.ShowWarning("CM01600_MSG00", "競技参加人数が取得できません");
          return;
        }

        // Rejects an empty or non-positive group count, which also keeps the division below from
        // dividing by zero.
        if (string.IsNullOrEmpty(roundPanelData.GroupCount.Text) || roundPanelData.GroupCount.Value <= 0)
        {
          PrimaryGears.ShowWarning("CM01600_MSG00", "組数を入力して下さい");
          return;
        }

        // Non-numeric entrant text throws here; the exception is logged and the group size is left
        // unchanged.
        int regCount = Convert.ToInt32(strRegCount);
        int groupCount = roundPanelData.GroupCount.Value;
        // Ceiling division gives people per group. For example, 25 entrants in 3 groups gives 25/3
        // = 8, plus 1 for the remainder 1, so 9.
        roundPanelData.GroupPeopleCount.Text = ((regCount / groupCount) + ((regCount % groupCount) > 0 ? 1 : 0)).ToString();
        // Only text that is still the raw template is formatted, so hand-edited English names are
        // left alone.
        if (roundPanelData.RoundEnglish.Text.Equals(m_TimeRaceEnglish))
        {
          roundPanelData.RoundEnglish.Text = String.Format(m_TimeRaceEnglish,roundPanelData.GroupCount.Value.ToString());
        }
        
      }
      catch (Exception ex)
      {
        LogSender.SendTraceLog(TraceType.Error, ex);
      }
    }

    /// <summary>
    /// 組毎人数の計算
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void OnClickGroupingPeopleCount(object sender, EventArgs e)
    {
      try
      {
        // Mirror of OnClickGroupingCount: here the group size is entered and the number of groups
        // is derived.
        RoundPanelData roundPanelData = GetCurrentRound((sender as Control).Parent);
        if (roundPanelData == null) return;
        if (roundPanelData.RoundNo == GenericCodeMap.GroupOf("RoundCode")["TimeRace"].Code)
        {
          roundPanelData.RoundEnglish.Text = m_TimeRaceEnglish;
        }
        string strRegCount = string.Empty;                                //競技参加者数の数
        // Same entrant source as the group-count button: viewRegCount for the first round, the
        // panel's own count otherwise.
        if (IsFirstRound(roundPanelData))
        {
          strRegCount = viewRegCount.Text;
        }
        else
        {
          strRegCount = roundPanelData.RegistrationPlayerCount.Text;
        }
        if (string.IsNullOrEmpty(strRegCount))
        {
          PrimaryGears.ShowWarning("CM01600_MSG00", "競技参加人数が取得できません");
          return;
        }

        // Empty or non-positive group size is rejected before it can be used as a divisor.
        if (string.IsNullOrEmpty(roundPanelData.GroupPeopleCount.Text) || roundPanelData.GroupPeopleCount.Value <= 0)
        {
          PrimaryGears.ShowWarning("CM01600_MSG00", "組の人数を入力して下さい");
          return;
        }

        int regCount = Convert.ToInt32(strRegCount);
        int groupCount = roundPanelData.GroupPeopleCount.Value;
        // Ceiling division gives the number of groups. For example, 25 entrants at 8 per group
        // gives 3, plus 1 for the remainder 1, so 4 groups.
        roundPanelData.GroupCount.Text = ((regCount / groupCount) + ((regCount % groupCount) > 0 ? 1 : 0)).ToString();
        if (roundPanelData.RoundEnglish.Text.Equals(m_TimeRaceEnglish))
        {
          // Uses the group count text just written above to fill the time-race template.
          roundPanelData.RoundEnglish.Text = String.Format(m_TimeRaceEnglish, roundPanelData.GroupCount.Text);
        }
      }
      catch (Exception ex)
      {
        LogSender.SendTraceLog(TraceType.Error, ex);
      }
    }
    #endregion

    #region ボタンクリック
    /// <summary>
    /// 記録ボタンクリック
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void OnClickButtonRecord(object sender, EventArgs e)
    {
      try
      {
        // The record unit comes from the selected event, so there must be one.
        if (comboBoxEvent.SelectedIndex < 0)
          return;
        var selectedEvent = GetCurrentEvent();
        RoundPanelData roundPanelData = this.GetCurrentRound((sender as Control).Parent);

        // Before the dialog opens, CM01000's shared data is loaded with the event's record unit
        // and, only if positive, the panel's current record, so the dialog can start from it.
        SharedData sharedData = PrimaryGears.GetSharedData("CM01000");
        sharedData.Volatilly.SetValue("KIROKUTANI", selectedEvent.KIROKUKUBUN);
        if (roundPanelData.EventRecordValue != null && roundPanelData.EventRecordValue.Value > 0)
          sharedData.Volatilly.SetValue("KIROKU", roundPanelData.EventRecordValue.Value);

        // Only an OK result reads KIROKU back, wraps it in an EventRecord, shows it formatted for
        // the event's record unit, and stores it on the panel; any other result leaves the panel
        // untouched.
        var dr = PrimaryGears.ShowDialog("CM01000");
        if (dr == DialogResult.OK)
        {
          var shared = PrimaryGears.GetSharedData("CM01000");
          var newRecord = Convert.ToDecimal(shared.Volatilly["KIROKU"]);
          var record = new EventRecord(newRecord);
          roundPanelData.Record.Text = record.ToString(selectedEvent.KIROKUKUBUN, 0);

          roundPanelData.EventRecordValue = record;
        }
        // Focus moves on to the event date whether or not the dialog was accepted, matching the
        // Enter-key order after the record button.
        roundPanelData.EventDate.Focus();
      }
      catch (Exception ex)
      {
        LogSender.SendTraceLog(TraceType.Error, ex);
      }
    }

    /// <summary>
    /// 組の出力区分クリックイベント
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void OnClickKumiShutsuryokuKB(object sender, EventArgs e)
    {
      // Group editing is enabled exactly when the group output checkbox is checked; the click
      // reads the state after the toggle.
      RoundPanelData pnlCurrent = this.GetCurrentRound((sender as Control).Parent);
      if (pnlCurrent == null) return;

      if (pnlCurrent.KumiShutsuryokuKB.Checked)
        pnlCurrent.KumiEdit.Enabled = true;
      else
        pnlCurrent.KumiEdit.Enabled = false;
    }
    /// <summary>
    /// 再計算ボタンイベント
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void buttonRecalculation_Click(object sender, EventArgs e)
    {
      try
      {
        // The recalculate button always recalculates registPanel1, whatever panel has focus.
        RecalculationAdvanceCount(this.registPanel1);
      }
      catch (Exception ex)
      {
        LogSender.SendTraceLog(TraceType.Error, ex);
      }
    }

    /// <summary>
    /// 差引きロストを再計算フラグを再計算
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void OnLeavePlus(object sender, EventArgs e)
    {
      try
      {
        // Leaving the plus field recalculates the panel that holds it, found through the sender's
        // parent.
        RecalculationAdvanceCount((sender as Control).Parent);
      }
      catch (Exception ex)
      {
        LogSender.SendTraceLog(TraceType.Error, ex);
      }
    }

    /// <summary>
    /// OK実行
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void OnClickButtonOK(object sender, EventArgs e)
    {
      try
      {
        // Round data is refreshed before validation so the checks and the packing below see
        // current values.
        this.RefreshingRoundNo();
        if (InputValidation())
        {
          // buttonOK carries no DialogResult: Mono closes a modal form as soon as a button sets
          // it, before this check runs (Windows keeps it open after None).
          this.DialogResult = DialogResult.OK;
          // DialogResult is already OK here; the catch below turns it back to None if packing
          // fails, so the form stays open.
          var selectedEvent = GetCurrentEvent();
          List<MN00500AndCM01600DataUnit> roundData = new List<MN00500AndCM01600DataUnit>();
          foreach (RoundPanelData roundPanelData in m_RoundsInf)
          {
            // Enabled panels always form a run from panel 0, so the first disabled one ends the
            // list.
            if (!roundPanelData.Parent.Enabled) break;

            // A panel whose conversion gives null is left out, without stopping the loop.
            MN00500AndCM01600DataUnit roundTemp = roundPanelData.ToMN00500CM01600DataUnit(m_TaikaiNo, selectedEvent.KYOGINO, selectedEvent.SUBNO, selectedEvent.SYUMOKUKUBUN);
            if (roundTemp != null)
            {
              // In new-registration mode (MODE 0), each round's event, grouping and roll-call
              // states start at their Default codes; other modes keep what the conversion set.
              if (m_SharedData.MODE == 0)
              { 
                roundTemp.KYOGIFLG = GenericCodeMap.GroupOf("EventState")["Default"].Code;
                roundTemp.KUMIWAKEFLG = GenericCodeMap.GroupOf("GroupingState")["Default"].Code;
                roundTemp.ROLLCALLFLG = GenericCodeMap.GroupOf("RollCallState")["Default"].Code;
              }
              roundData.Add(roundTemp);
            }
          }
          // The result goes to the relative page's shared data under the key "DATA"; the lock flag
          // and mode are passed through from the incoming shared data.
          var shared = PrimaryGears.GetSharedData(_relativePageId);
          MN00500AndCM01600Data sndsharedData = new MN00500AndCM01600Data();
          sndsharedData.KYOGINO =selectedEvent.KYOGINO;
          sndsharedData.SUBNO = selectedEvent.SUBNO;
          // ロック
          sndsharedData.LIMITFLG = m_SharedData.LIMITFLG;
          // モード
          sndsharedData.MODE = m_SharedData.MODE;
          //競技情報
          sndsharedData.ROUNDLIST = roundData;
          //ロード時間競技
          if ((selectedEvent.SYUMOKUKUBUN ==
            AthleticEventMap.GetValue("Roadrace").Code) ||
              (selectedEvent.SYUMOKUKUBUN ==
            AthleticEventMap.GetValue("WalkingRace").Code) ||
              (selectedEvent.SYUMOKUKUBUN ==
            AthleticEventMap.GetValue("LongRelayRace").Code))
          {
            // ROADFLG is true only for road race, walking race and long relay race.
            sndsharedData.ROADFLG = true;
          }
          else
          {
            sndsharedData.ROADFLG = false;
          }
          shared.Volatilly.SetValue("DATA", sndsharedData);

          // The extra update runs only for a long relay race when m_blnIsHoseiUse is set, after
          // the data has been posted.
          if (selectedEvent.SYUMOKUKUBUN ==
              AthleticEventMap.GetValue("LongRelayRace").Code && m_blnIsHoseiUse)
          {
            Execute_HoseiDataUpdate();
          }

        }
        
        else
        {
          //入力チェックエラー
          this.DialogResult = DialogResult.None;
        }
      }
      catch (Exception ex)
      {
        // Any failure while packing keeps the dialog open, because DialogResult goes back to None.
        this.DialogResult = DialogResult.None;
        LogSender.SendTraceLog(TraceType.Error, ex);
      }
    }

    #endregion
    #region キーボードのハンドラー
     /// <summary>
    /// KeyDownイベント
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void OnKeyDown(object sender, KeyEventArgs e)
    {
      // Enter moves focus along a fixed order: event, round count, first round's name, then within
      // each round English name, group count, group size, tyakudori count, plus count, record
      // button, date, start, end, place, then the next round or OK.
      try
      {
        //Enterキーが押された時
        if (e.KeyCode == Keys.Return ||
          e.KeyCode == Keys.Return)
        {
          if (this.ActiveControl.Equals(comboBoxEvent))//競技
          {
            comboBoxRoundNo.Focus(); 
            this.comboBoxRoundNo.SelectAll();
          }
          else if (this.ActiveControl.Equals(comboBoxRoundNo))//ラウンド数
          {
            // From the round count, focus always goes to the first round's name.
            m_RoundsInf[0].RoundName.Focus();
            m_RoundsInf[0].RoundName.SelectAll();
          }
          else
          {
            // The loop finds which round owns the active control; every matching branch breaks, so
            // at most one move happens per key press.
            for (int intRound = 0; intRound < m_RoundsInf.Count; intRound++)
            {
              if (this.ActiveControl.Equals(m_RoundsInf[intRound].RoundName))//ラウンド名
              {
                m_RoundsInf[intRound].RoundEnglish.Focus();
                m_RoundsInf[intRound].RoundEnglish.Select();
                break;
              }
              else if (this.ActiveControl.Equals(m_RoundsInf[intRound].RoundEnglish))//ラウンド英字表記
              {
                // Read-only count fields are skipped, so focus goes to the first editable field
                // that follows.
                if (!m_RoundsInf[intRound].GroupCount.ReadOnly)
                {
                  m_RoundsInf[intRound].GroupCount.Focus();
                  m_RoundsInf[intRound].GroupCount.SelectAll();
                  break;
                }
                if (!m_RoundsInf[intRound].GroupPeopleCount.ReadOnly)
                {
                  m_RoundsInf[intRound].GroupPeopleCount.Focus();
                  m_RoundsInf[intRound].GroupPeopleCount.SelectAll();
                  break;
                }
                if (!m_RoundsInf[intRound].TyakudoriCount.ReadOnly)
                {
                  m_RoundsInf[intRound].TyakudoriCount.Focus();
                  m_RoundsInf[intRound].TyakudoriCount.SelectAll();
                  break;
                }
                if (!m_RoundsInf[intRound].PlusCount.ReadOnly)
                {
                  m_RoundsInf[intRound].PlusCount.Focus();
                  m_RoundsInf[intRound].PlusCount.SelectAll();
                  break;
                }
                // The record button is a stop only while enabled; otherwise focus drops to the
                // event date.
                if (m_RoundsInf[intRound].RecordButton.Enabled)
                {
                  m_RoundsInf[intRound].RecordButton.Focus();
                  break;
                }
                m_RoundsInf[intRound].EventDate.Focus();
                m_RoundsInf[intRound].EventDate.Select();
                break;
              }
              else if (this.ActiveControl.Equals(m_RoundsInf[intRound].GroupCount))//組数
              {
                if (!m_RoundsInf[intRound].GroupPeopleCount.ReadOnly)
                {
                  m_RoundsInf[intRound].GroupPeopleCount.Focus();
                  m_RoundsInf[intRound].GroupPeopleCount.SelectAll();
                  break;
                }
                if (!m_RoundsInf[intRound].TyakudoriCount.ReadOnly)
                {
                  m_RoundsInf[intRound].TyakudoriCount.Focus();
                  m_RoundsInf[intRound].TyakudoriCount.SelectAll();
                  break;
                }
                if (!m_RoundsInf[intRound].PlusCount.ReadOnly)
                {
                  m_RoundsInf[intRound].PlusCount.Focus();
                  m_RoundsInf[intRound].PlusCount.SelectAll();
                  break;
                }
                if (m_RoundsInf[intRound].RecordButton.Enabled)
                {
                  m_RoundsInf[intRound].RecordButton.Focus();
                  break;
                }
                m_RoundsInf[intRound].EventDate.Focus();
                m_RoundsInf[intRound].EventDate.Select();
                break;
              }
              else if (this.ActiveControl.Equals(m_RoundsInf[intRound].GroupPeopleCount))//組毎人数
              {
                if (!m_RoundsInf[intRound].TyakudoriCount.ReadOnly)
                {
                  m_RoundsInf[intRound].TyakudoriCount.Focus();
                  m_RoundsInf[intRound].TyakudoriCount.SelectAll();
                  break;
                }
                if (!m_RoundsInf[intRound].PlusCount.ReadOnly)
                {
                  m_RoundsInf[intRound].PlusCount.Focus();
                  m_RoundsInf[intRound].PlusCount.SelectAll();
                  break;
                }
                if (m_RoundsInf[intRound].RecordButton.Enabled)
                {
                  m_RoundsInf[intRound].RecordButton.Focus();
                  break;
                }
                m_RoundsInf[intRound].EventDate.Focus();
                m_RoundsInf[intRound].EventDate.Select();
                break;
              }
              else if (this.ActiveControl.Equals(m_RoundsInf[intRound].TyakudoriCount))//着取人数
              {
                if (!m_RoundsInf[intRound].PlusCount.ReadOnly)
                {
                  m_RoundsInf[intRound].PlusCount.Focus();
                  m_RoundsInf[intRound].PlusCount.SelectAll();
                  break;
                }
                if (m_RoundsInf[intRound].RecordButton.Enabled)
                {
                  m_RoundsInf[intRound].RecordButton.Focus();
                  break;
                }
                m_RoundsInf[intRound].EventDate.Focus();
                m_RoundsInf[intRound].EventDate.Select();
                break;
              }
              else if (this.ActiveControl.Equals(m_RoundsInf[intRound].PlusCount))//差引損失
              {
                if (m_RoundsInf[intRound].RecordButton.Enabled)
                {
                  m_RoundsInf[intRound].RecordButton.Focus();
                  break;
                }
                m_RoundsInf[intRound].EventDate.Focus();
                m_RoundsInf[intRound].EventDate.Select();
                break;
              }
              else if (this.ActiveControl.Equals(m_RoundsInf[intRound].RecordButton))//記録を入力
              {
                m_RoundsInf[intRound].EventDate.Focus();
                m_RoundsInf[intRound].EventDate.Select();
                break;
              }
              else if (this.ActiveControl.Equals(m_RoundsInf[intRound].EventDate))//競技日付
              {
                m_RoundsInf[intRound].EventStartPeriod.Focus(); 
                m_RoundsInf[intRound].EventStartPeriod.Select();
                break;
              }
              else if (this.ActiveControl.Equals(m_RoundsInf[intRound].EventStartPeriod))//競技開始時分
              {
                m_RoundsInf[intRound].EventEndPeriod.Focus(); 
                m_RoundsInf[intRound].EventEndPeriod.Select();
                break;
              }
              else if (this.ActiveControl.Equals(m_RoundsInf[intRound].EventEndPeriod))//競技終了時分
              {
                m_RoundsInf[intRound].EventPlace.Focus();
                this.m_RoundsInf[intRound].EventPlace.SelectAll();
                break;
              }
              else if (this.ActiveControl.Equals(m_RoundsInf[intRound].EventPlace))//競技場所 
              {
                // Focus moves to the next round only if it exists and is enabled; after the last
                // active round, focus goes to the OK button.
                if (intRound + 1 < m_RoundsInf.Count && m_RoundsInf[intRound + 1].Parent.Enabled)
                {
                  m_RoundsInf[intRound + 1].RoundName.Focus();
                  m_RoundsInf[intRound + 1].RoundName.SelectAll();
                  break;
                }
                this.buttonOK.Focus();
                break;
              }
            }
          }
        }
      }
      catch (Exception ex)
      {
        LogSender.SendTraceLog(TraceType.Error, ex);
      }
    }

    /// <summary>
    /// KeyPressイベント
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void OnKeyPress(object sender, KeyPressEventArgs e)
    {
      try
      {
        //Enterキーの「ピー」を消すため
        if (e.KeyChar == System.Convert.ToChar(Keys.Return) ||
          e.KeyChar == System.Convert.ToChar(Keys.Return))
        {
          // KeyDown still receives Enter; only the KeyPress character is swallowed.
          e.Handled = true;
        }
      }
      catch (Exception ex)
      {
        LogSender.SendTraceLog(TraceType.Error, ex);
      }
    }

    #endregion

    /// <summary>
    /// 参照_Click 
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void btnKyogiSelect_Click(object sender, EventArgs e)
    {
      try
      {
        // The event picker is opened for the current meet number; any result other than OK changes
        // nothing.
        frmKyougi frmKyougiDialog = new frmKyougi(m_TaikaiNo);
        if (frmKyougiDialog.ShowDialog() != DialogResult.OK)
          return;

        string strKyougiName = frmKyougiDialog.SEL_KYOUGIMEI;

        int intIndex = 0;

        // Combo items are matched on their ToString text against the name the picker returned, and
        // the loop stops at the first match.
        for (intIndex = 0; intIndex < comboBoxEvent.Items.Count; intIndex++)
        {
          string strKyougimeiList = comboBoxEvent.Items[intIndex].ToString();
          if (strKyougimeiList.Equals(strKyougiName))
          {
            break;
          }
        }

        // When the index actually changes, setting it raises SelectedIndexChanged, so
        // OnSelectedIndexChangedEvent rebuilds the round panels for the picked event.
        comboBoxEvent.SelectedIndex = intIndex;

        // The read-only text box shows the picked event's combo text.
        txtSeleKyougi.Text = comboBoxEvent.Items[ intIndex].ToString();
      }
      catch (Exception ex)
      {
        LogSender.SendTraceLog(TraceType.Error, ex);
      }
    }
  }
}
