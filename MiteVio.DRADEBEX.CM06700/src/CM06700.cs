/*
 * Runs a modal dialog that lets the user enter or edit a competition's names, round names, start
 * and call times, place and start lane. When the host opens the page, OnPageChanged reads an
 * MN01700AndCM06700Data record from the page's shared data and fills the controls. MODE 1 loads
 * the stored values as they are; any other mode fills in defaults from the event's own names and
 * the configured final-round titles. Clicking OK runs IsValidation, and only when every check
 * passes does it write a new record into the MN01700 shared data and set DialogResult to OK.
 * OnKeyDown and OnKeyPress make Enter move focus instead of acting on the field.
 */
using System;
using System.Windows.Forms;

using MiteVio.DRADEBEX.CoreGadgets;
using MiteVio.DRADEBEX.CoreGadgets.PageBuilder;
using MiteVio.DRADEBEX.CoreGadgets.CodeMap;
using MiteVio.DRADEBEX.CoreGadgets.Utilities;
using MiteVio.DRADEBEX.CoreGadgets.MissionAssistant;
using MiteVio.DRADEBEX.ClientUtilities.SharedDataSchema;
using MiteVio.DRADEBEX.ClientUtilities;
using MiteVio.DRADEBEX.CM01600;

namespace MiteVio.DRADEBEX.CM06700
{
    /// <summary>
    /// <para>タイトル：競技登録画面</para>
    /// </summary>
    [PageDefinition(PageType.MenuOur, "CM06700")]
    public partial class CM06700 : Form, IPage
    {
        #region メンバ変数 ＆ 定数

        /// <summary>
        /// Japanese round name prefilled for new entries. It is read once in the constructor, so
        /// one instance reuses it on every opening.
        /// </summary>
        private string DEFAULT_ROUNDMEI = string.Empty;
        /// <summary>
        /// English round name that GetRoundMeiEng overwrites on every call. It holds only that
        /// method's latest result.
        /// </summary>
        private string DEFAULT_ROUNDMEI_E = string.Empty;

        /// <summary>
        /// Default start lane for new entries on lane-based events. Set once from the Program/Start
        /// setting; if conversion throws it falls back to 1.
        /// </summary>
        int _start;
        
        #endregion


        #region 構築・破棄

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public CM06700()
        {
            InitializeComponent();

            try
            {
                // A setting of "3" gives 3. A value that cannot convert throws and is handled by
                // the catch below.
                _start = Convert.ToInt32(PrimaryGears.MissionSettings.GetValue("Program", "Start"));    //開始レーン（初期値）
            }
            catch (Exception ex)
            {
                _start = 1;
                LogSender.SendTraceLog(TraceType.Error, ex);
            }

            // Scans the RoundTitle section for the entry whose key is "1". If more than one entry
            // matched, the last one seen would win.
            foreach (var kv in PrimaryGears.MissionSettings["RoundTitle"].Values)
            {
                //決勝の設定を取る
                if (kv.Key.CompareTo("1") == 0)
                {
                    DEFAULT_ROUNDMEI = kv.Value;
                }
            }

            // A missing or empty configured title falls back to the built-in literal, so the round
            // name box is never prefilled empty for new entries.
            if (string.IsNullOrEmpty(DEFAULT_ROUNDMEI))
            {
                DEFAULT_ROUNDMEI = "決　勝";
            }
        }

        #endregion


        #region プロパティ

        /// <summary>
        /// 画面IDを取得します。
        /// </summary>
        public string PageId
        {
            // Fixed page ID; it matches the ID given in the PageDefinition attribute on the class.
            get { return "CM06700"; }
        }

        /// <summary>
        /// 画面名称を取得します。
        /// </summary>
        public string PageName
        {
            get { return "競技登録"; }
        }

        /// <summary>
        /// 標準の画面Formを取得します。
        /// </summary>
        public Control Control
        {
            // The form itself is the control the host shows.
            get { return this; }
        }

        #endregion


        #region イベントハンドラ

        /// <summary>
        /// OKボタンクリックイベント
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnClickButtonOk(object sender, EventArgs e)
        {
            // Exceptions are only logged. The OK button's own DialogResult is None and OK is
            // assigned only at the end of the success path, so a failure leaves the dialog open.
            try
            {
                // The dialog closes with OK only when validation passes; a failure resets the result
                // to None to keep the dialog open and let the user correct the input.
                if (IsValidation())
                {
                    // The output goes into the volatile store of the shared data under the MN01700
                    // key, not into the SharedData passed to OnPageChanged.
                    var data = PrimaryGears.GetSharedData("MN01700");
                    // A fresh record is built. The caller receives only the fields set below;
                    // MODE, SYUMOKUMEI, SYUMOKUKUBUN and the lane flag are not copied over.
                    MN01700AndCM06700Data d = new MN01700AndCM06700Data();

                    d.KYOGIMEI = textBoxKyogimei.Text; 
                    d.KYOGIMEIKANA = textBoxKyogikana.Text;
                    d.KYOGISEISIKIMEI = textBoxKyogiseisiki.Text;
                    d.KYOGIMEIENG = textBoxKyogimeiEng.Text;
                    d.ROUNDMEI = textBoxRoundmei.Text;
                    d.ROUNDMEIENG = textBoxRoundmeiEng.Text;
                    // A lane Value of 0 is stored as 1. A disabled or empty lane box therefore
                    // still yields a lane number.
                    d.STARTLANE = textBoxStartLane.Value == 0 ? 1 : textBoxStartLane.Value;
                    // Times are written as 24-hour "HHmm", so 9:05 becomes "0905". This is the
                    // same format OnPageChanged parses back when the record is reopened.
                    d.KAISI = startTime.Value.ToString("HHmm");
                    d.SYOSYU = endTime.Value.ToString("HHmm");
                    // BASYO is the KEY of the selected place. If nothing is selected the item is
                    // null, which fails the type test and gives an empty string.
                    d.BASYO = (competitionPlaceCombobox.SelectedItem is EventPlaceData) == false ? "" : (competitionPlaceCombobox.SelectedItem as EventPlaceData).KEY;

                    // The record is stored before DialogResult is set, so it is already in place
                    // when the caller's dialog call returns OK.
                    data.Volatilly.SetValue("DATA", d); //アウトプットの設定
                    this.DialogResult = DialogResult.OK;
                }
                else { this.DialogResult = DialogResult.None; }
            }
            catch (Exception ex)
            {
                LogSender.SendTraceLog(TraceType.Error, ex);
            }
        }

        /// <summary>
        /// Runs every check without stopping at the first failure. Each failing field shows its own
        /// warning, and the method returns false if any check failed.
        /// </summary>
        private bool IsValidation()
        {
            var ret = true;
            // An empty competition name fails here. The byte-length check runs only on non-empty
            // text.
            if (string.IsNullOrEmpty(textBoxKyogimei.Text))
            {
                PrimaryGears.ShowWarning("CM06700_MSG00", "競技名が不正です");
                ret = false;
            }
            else if (!CommonFunctions.CheckByteCounts(textBoxKyogimei.Text, 64))
            {
                // As the message states, the limit is 64 half-width or 32 full-width characters,
                // so a full-width character counts as two.
                PrimaryGears.ShowWarning("CM06700_MSG00", string.Format("競技名で入力文字数が制限値を越えています\r\n半角{0}文字、全角{1}文字までの範囲で入力して下さい", 64, 64 / 2));
                ret = false;
            }

            // Kana and formal names may be empty; only their length is limited.
            if (!CommonFunctions.CheckByteCounts(textBoxKyogikana.Text, 64))
            {
                PrimaryGears.ShowWarning("CM06700_MSG00", string.Format("競技名カナで入力文字数が制限値を越えています\r\n半角{0}文字、全角{1}文字までの範囲で入力して下さい", 64, 64 / 2));
                ret = false;
            }

            if (!CommonFunctions.CheckByteCounts(textBoxKyogiseisiki.Text, 64))
            {
                PrimaryGears.ShowWarning("CM06700_MSG00", string.Format("競技正式名で入力文字数が制限値を越えています\r\n半角{0}文字、全角{1}文字までの範囲で入力して下さい", 64, 64 / 2));
                ret = false;
            }

            // The round name is required. The English round name is not checked at all.
            if (string.IsNullOrEmpty(textBoxRoundmei.Text))
            {
                PrimaryGears.ShowWarning("CM06700_MSG00", "ラウンド名が不正です");
                ret = false;
            }

            // An index of -1 means no place is chosen. This also happens when the place list is
            // empty or the stored BASYO matched no item.
            if (competitionPlaceCombobox.SelectedIndex < 0)
            {
                PrimaryGears.ShowWarning("CM06700_MSG00", "競技場所が不正です");
                ret = false;
            }

            // Only enforced while the box is enabled. In modify mode the box is always disabled,
            // so the lane is never checked there.
            if (textBoxStartLane.Enabled == true && textBoxStartLane.Value == 0)
            {
                PrimaryGears.ShowWarning("CM06700_MSG00", "開始レーンが不正です");
                ret = false;
            }

            // An empty English name passes. Otherwise it is rejected when IsValidHankakuEisu
            // returns true or when it contains a comma, and both warnings can appear together.
            if (string.IsNullOrEmpty(textBoxKyogimeiEng.Text) == false)
            {
                if (CommonFunctions.IsValidHankakuEisu(textBoxKyogimeiEng.Text))
                {
                    PrimaryGears.ShowWarning("CM00900_MSG04", "競技名英字に半角英数以外が使用されています");
                    ret = false;
                }

                if (textBoxKyogimeiEng.Text.Contains(","))
                {
                    PrimaryGears.ShowWarning("CM00900_MSG05", "競技名英字に[ , ]は使用できません");
                    ret = false;
                }
            }

            return ret;
        }

        /// <summary>
        /// キーボード押下イベント
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnKeyDown(object sender, KeyEventArgs e)
        {
            // KeyPreview is on, so the form sees Enter before the focused control. Enter moves
            // focus in this fixed order: name, kana, formal name, English name, round name, start
            // time, call time, place, start lane, then OK.
            try
            {
                if (e.KeyCode == Keys.Return || e.KeyCode == Keys.Return)
                {
                    if (this.ActiveControl.Equals(textBoxKyogimei))
                    {
                        textBoxKyogikana.Focus();
                    }
                    else if (this.ActiveControl.Equals(textBoxKyogikana))
                    {
                        textBoxKyogiseisiki.Focus();
                    }
                    else if (this.ActiveControl.Equals(textBoxKyogiseisiki))
                    {
                        textBoxKyogimeiEng.Focus();
                    }
                    else if (this.ActiveControl.Equals(textBoxKyogimeiEng))
                    {
                        textBoxRoundmei.Focus();
                    }
                    else if (this.ActiveControl.Equals(textBoxRoundmei))
                    {
                        startTime.Focus();
                    }
                    else if (this.ActiveControl.Equals(startTime))
                    {
                        endTime.Focus();
                    }
                    else if (this.ActiveControl.Equals(endTime))
                    {
                        competitionPlaceCombobox.Focus();
                    }
                    else if (this.ActiveControl.Equals(competitionPlaceCombobox))
                    {
                        // When the lane box is disabled, the chain skips it and goes straight to
                        // OK.
                        if (this.textBoxStartLane.Enabled == true)
                        {
                            this.textBoxStartLane.Focus();
                        }
                        else
                        {
                            this.buttonOk.Focus();
                        }
                    }
                    else if (this.ActiveControl.Equals(textBoxStartLane))
                    {
                        this.buttonOk.Focus();
                    }
                }
            }
            catch (Exception ex)
            {
                LogSender.SendTraceLog(TraceType.Error, ex);
            }
        }

        /// <summary>
        /// キーボード押下イベント
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnKeyPress(object sender, KeyPressEventArgs e)
        {
            // Marks the Enter character as handled so the focused control does not also act on it
            // after OnKeyDown has moved focus.
            try
            {
                if (e.KeyChar == '\r' || e.KeyChar == '\r')
                {
                    e.Handled = true;
                }
            }
            catch (Exception ex)
            {
                LogSender.SendTraceLog(TraceType.Error, ex);
            }
        }

        //PageChangedEventHandler
        /// <summary>
        /// ページ変更イベント
        /// </summary>
        /// <param name="e">ページ変更イベント引数</param>
        public void OnPageChanged(PageChangedEventArgs e)
        {
            try
            {
                //画面を開く
                if (e.OccurredEvent == PageHostEvent.Opening)
                {
                    // The "as" cast yields null for any other stored type. Reading data.MODE then
                    // throws, the exception is logged, and the form stays unfilled.
                    MN01700AndCM06700Data data = e.SharedData.Volatilly["DATA"] as MN01700AndCM06700Data;

                    // MODE 1 loads a stored competition as it is; every other value is treated as
                    // a new registration.
                    if (data.MODE == 1)      //修正
                    {
                        viewSyumokumei.Text = data.SYUMOKUMEI;
                        textBoxKyogimei.Text = data.KYOGIMEI;
                        textBoxKyogikana.Text = data.KYOGIMEIKANA;
                        textBoxKyogiseisiki.Text = data.KYOGISEISIKIMEI;
                        textBoxRoundmei.Text = data.ROUNDMEI;
                        textBoxKyogimeiEng.Text = data.KYOGIMEIENG;
                        textBoxRoundmeiEng.Text = data.ROUNDMEIENG;
                        
                        //競技開始時刻
                        DateTime kaishi;
                        // A valid "0930" parses to 09:30 on the current date, because the format
                        // has no date part. Empty or bad text gives midnight of the competition's
                        // start day instead.
                        if (!DateTime.TryParseExact(data.KAISI, "HHmm", null, System.Globalization.DateTimeStyles.None, out kaishi))
                        {
                            kaishi = CompetitionBundler.Current.StartPeriod.Date;
                        }
                        startTime.Value = kaishi;

                        DateTime syosyu;
                        if (!DateTime.TryParseExact(data.SYOSYU, "HHmm", null, System.Globalization.DateTimeStyles.None, out syosyu))
                        {
                            syosyu = CompetitionBundler.Current.StartPeriod.Date;
                        }
                        endTime.Value = syosyu;

                        //場所
                        competitionPlaceCombobox.Items.AddRange(PrivateProfileReaderWrapper.GetEventPlaceNameList(AthleticEventMap.GetValue(data.SYUMOKUKUBUN).EventPlaces));

                        // The place list comes from the event type's configured places. Closed
                        // clears the list, so each opening starts from an empty list rather than
                        // appending duplicates.
                        competitionPlaceCombobox.ValueMember = "KEY";
                        competitionPlaceCombobox.DisplayMember = "VALUE";
                        // Linear search for the stored place key. With no match, SelectedIndex
                        // stays -1 and IsValidation later rejects the form.
                        var idx = 0;
                        foreach (EventPlaceData kv in competitionPlaceCombobox.Items)
                        {
                            if (kv.KEY.Equals(data.BASYO))
                            {
                                competitionPlaceCombobox.SelectedIndex = idx;
                                break;
                            }
                            idx++;
                        }
                        
                        // In modify mode the lane box is always disabled. It shows the stored lane
                        // only for lane-based events, and Enter navigation and validation both
                        // skip it.
                        this.textBoxStartLane.Enabled = false;
                        //自動割付の時は開始レーンを入力できるようにする
                        if (IsStartLane(data.SYUMOKUKUBUN))
                        {
                            this.textBoxStartLane.Text = data.STARTLANE.ToString();
                        }
                        else
                        {
                            this.textBoxStartLane.Text = string.Empty;
                        }
                    }
                    else        //新規
                    {
                        viewSyumokumei.Text = data.SYUMOKUMEI;
                        // New entries default empty names to the event's own name, kana and
                        // English name. The formal name defaults from the competition name, not
                        // from a separate field.
                        textBoxKyogimei.Text = string.IsNullOrEmpty(data.KYOGIMEI) ? data.SYUMOKUMEI : data.KYOGIMEI;
                        textBoxKyogikana.Text = string.IsNullOrEmpty(data.KYOGIMEIKANA) ? data.SYUMOKUKANA : data.KYOGIMEIKANA;
                        textBoxKyogiseisiki.Text = string.IsNullOrEmpty(data.KYOGIMEI) ? data.SYUMOKUMEI : data.KYOGIMEI;

                        textBoxKyogimeiEng.Text = string.IsNullOrEmpty(data.KYOGIMEIENG) ? data.SYUMOKUMEIENG : data.KYOGIMEIENG;
                        // Both round names default to the configured final-round titles. The
                        // English title is chosen by event type.
                        textBoxRoundmei.Text = DEFAULT_ROUNDMEI;
                        textBoxRoundmeiEng.Text = GetRoundMeiEng(data.SYUMOKUKUBUN);

                        // Times are set only when given. Otherwise the pickers keep their current
                        // value, which after a previous Closed is the competition start.
                        if (!string.IsNullOrEmpty(data.KAISI))
                        {
                            DateTime kaishi;
                            if (!DateTime.TryParseExact(data.KAISI, "HHmm", null, System.Globalization.DateTimeStyles.None, out kaishi))
                            {
                                kaishi = CompetitionBundler.Current.StartPeriod.Date;
                            }
                            startTime.Value = kaishi;
                        }

                        if (!string.IsNullOrEmpty(data.SYOSYU))
                        {
                            DateTime syosyu;
                            if (!DateTime.TryParseExact(data.SYOSYU, "HHmm", null, System.Globalization.DateTimeStyles.None, out syosyu))
                            {
                                syosyu = CompetitionBundler.Current.StartPeriod.Date;
                            }
                            endTime.Value = syosyu;
                        }

                        competitionPlaceCombobox.Items.AddRange(PrivateProfileReaderWrapper.GetEventPlaceNameList(AthleticEventMap.GetValue(data.SYUMOKUKUBUN).EventPlaces));

                        competitionPlaceCombobox.ValueMember = "KEY";
                        competitionPlaceCombobox.DisplayMember = "VALUE";

                        // A place is preselected only when BASYO is given. Otherwise the user must
                        // pick one to pass validation.
                        if (!string.IsNullOrEmpty(data.BASYO))
                        {
                            var idx = 0;
                            foreach (EventPlaceData kv in competitionPlaceCombobox.Items)
                            {
                                if (kv.KEY.Equals(data.BASYO))
                                {
                                    competitionPlaceCombobox.SelectedIndex = idx;
                                    break;
                                }
                                idx++;
                            }
                        }

                        //自動割付の時は開始レーンを入力できるようにする
                        if (IsStartLane(data.SYUMOKUKUBUN))
                        {
                            // Lane-based events get an editable lane box prefilled with the
                            // configured default. LANE_INFO_NEWREGIST_FLG chooses which lane note
                            // is shown.
                            textBoxStartLane.Enabled = true;
                            textBoxStartLane.Text = _start.ToString();
                            //接続元競技の場合は、レーン情報の引き継ぎ可能
                            if (data.LANE_INFO_NEWREGIST_FLG)
                            {
                                this.lblComment.Text = "※レーン情報は、開始レーンから振り直します";
                            }
                            else
                            {
                                this.lblComment.Text = "※レーン情報は、合体元競技を引き継ぎます";
                            }
                        }
                        else
                        {
                            // Other events clear and disable the lane box. Their note text is
                            // still chosen by the same flag.
                            textBoxStartLane.Enabled = false;
                            textBoxStartLane.Text = string.Empty;
                            //接続元競技の場合は、レーン以外なので、レーン情報は引き継がれない
                            if (data.LANE_INFO_NEWREGIST_FLG)
                            {
                                this.lblComment.Text = "※レーン(試技順)情報は、1レーンから振り直します";
                            }
                            else
                            {
                                this.lblComment.Text = "※レーン(試技順)情報は、合体元競技を引き継ぎます";
                            }
                        }
                    }

                    // Focus starts on the competition name, which is also the start of the Enter
                    // chain.
                    this.ActiveControl = textBoxKyogimei;
                }
                else if (e.OccurredEvent == PageHostEvent.Closed)
                {
                    // Closed resets the inputs so the next opening starts clean. The English round
                    // name is not reset here, because new mode always overwrites it.
                    viewSyumokumei.Text = string.Empty;
                    textBoxKyogimei.Text = string.Empty;
                    textBoxKyogikana.Text = string.Empty;
                    textBoxKyogiseisiki.Text = string.Empty;
                    
                    textBoxKyogimeiEng.Text = string.Empty;
                    textBoxRoundmei.Text = string.Empty;
                    // The pickers reset to the full StartPeriod value, not just its date.
                    startTime.Value = CompetitionBundler.Current.StartPeriod;
                    endTime.Value = CompetitionBundler.Current.StartPeriod;
                    competitionPlaceCombobox.Items.Clear();
                    textBoxStartLane.Text = string.Empty;
                }
            }
            catch (Exception ex)
            {
                LogSender.SendTraceLog(TraceType.Error, ex);
            }
        }

        /// <summary>
        /// 開始レーンが機能する種目の判別
        /// </summary>
        /// <param name="syumokukubun">競技項目</param>
        /// <returns></returns>
        private bool IsStartLane(int syumokukubun)
        {
            // True only for the four lane-based event codes. The codes are looked up in
            // AthleticEventMap on every call.
            if ((syumokukubun == AthleticEventMap.GetValue("TrackInWindy").Code) ||
                (syumokukubun == AthleticEventMap.GetValue("TrackInWindless").Code) ||
                (syumokukubun == AthleticEventMap.GetValue("TrackLapSeparate").Code) ||
                (syumokukubun == AthleticEventMap.GetValue("Relay").Code))
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// フィールド種目の判別
        /// </summary>
        /// <param name="syumokukubun">競技項目</param>
        /// <returns></returns>
        private bool IsFieldSyumoku(int syumokukubun)
        {
            // True for the three field event codes. It is used only to choose the English
            // round-title section.
            if ((syumokukubun == AthleticEventMap.GetValue("JumpOfHeight").Code) ||
                (syumokukubun == AthleticEventMap.GetValue("JumpOfLength").Code) ||
                (syumokukubun == AthleticEventMap.GetValue("Throwing").Code))
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// 選択中の種目に合わせたラウンド名英字を設定する
        /// </summary>
        private string GetRoundMeiEng(int syumokukubun)
        {
            // Starts from "Final" and is overwritten by the key "1" entry of the field or track
            // section. Unlike the Japanese name, an empty configured value is returned as it is.
            DEFAULT_ROUNDMEI_E = "Final";

            if(IsFieldSyumoku(syumokukubun))
            {
                foreach (var kv in PrimaryGears.MissionSettings["RoundTitleEField"].Values)
                {
                    //決勝の設定を取る
                    if (kv.Key.CompareTo("1") == 0)
                    {
                        DEFAULT_ROUNDMEI_E = kv.Value;
                    }
                }
            }
            else
            {
                foreach (var kv in PrimaryGears.MissionSettings["RoundTitleETrack"].Values)
                {
                    //決勝の設定を取る
                    if (kv.Key.CompareTo("1") == 0)
                    {
                        DEFAULT_ROUNDMEI_E = kv.Value;
                    }
                }
            }

            return DEFAULT_ROUNDMEI_E;
        }

        #endregion
    }
}
