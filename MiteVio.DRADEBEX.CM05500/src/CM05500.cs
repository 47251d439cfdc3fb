/*
 * Shows a dialog for entering one relay leg's record as hours, minutes and seconds, and passes the
 * result back to the page that opened it. OnPageChanged fills the fields from the opener's shared
 * data on FormStart and clears them on FormEnd. The record can be typed in directly, or worked out
 * from a passing time: ToTsukaTime subtracts the read-only start time from the entered passing
 * time and writes the difference into the duration boxes. Register (button or Enter in the seconds
 * box) validates through IsValidation, subtracts any existing correction, and stores the value
 * under "KIROKU" in the opener's shared data. OnKeyDown turns Enter into field-to-field movement.
 */
using System;
using System.Windows.Forms;
using System.Data;

using MiteVio.DRADEBEX.CoreGadgets;
using MiteVio.DRADEBEX.CoreGadgets.PageBuilder;
using MiteVio.DRADEBEX.CoreGadgets.CodeMap;
using MiteVio.DRADEBEX.CoreGadgets.Utilities;
using MiteVio.DRADEBEX.CoreGadgets.MissionAssistant;

namespace MiteVio.DRADEBEX.CM05500
{
    /// <summary>
    /// 駅伝記録入力ページクラス
    /// </summary>
    [PageDefinition(PageType.ControlModule, @"CM05500")]
    public partial class CM05500 : Form, IPage
    {
        #region メンバ

        /// <summary>
        /// 関連表示ページID
        /// </summary>
        private string relativePageId;
        /// <summary>
        /// 既存補正あり判定フラグ
        /// </summary>
        private decimal m_dcmStartTimeHoseiFlag;
        /// <summary>
        /// 既存補正時間状態
        /// </summary>
        private decimal m_dcmStartTimeHosei;
        #endregion

        #region IPage メンバ

        /// <summary>
        /// PageId
        /// </summary> 
        public string PageId
        {
            get { return "CM05500"; }
        }

        /// <summary>
        /// PageName
        /// </summary>
        public string PageName
        {
            get { return "駅伝記録入力"; }
        }

        /// <summary>
        /// Control
        /// </summary>
        public System.Windows.Forms.Control Control
        {
            get { return this; }
        }

        /// <summary>
        /// OnPageChanged
        /// </summary>
        public void OnPageChanged(PageChangedEventArgs e)
        {
            // Both stay 0 when the shared data has no usable value, which selects direct duration
            // entry and hides the correction group.
            int recordInputType = 0;
            int intHoseiFlag = 0;

            // FormStart loads the fields from the opener; FormEnd clears them so the next opening
            // starts blank. Other events are ignored.
            if (e.OccurredEvent == PageHostEvent.FormStart)
            {
                // Kept so OnClickButtonRegist can later write the result into this page's shared
                // data.
                this.relativePageId = e.RelativePageId;

                EventRecord kiroku = new EventRecord();
                EventRecord startTime = new EventRecord();
                EventRecord startTimeHosei = new EventRecord();

                try
                {
                    // All eight values come from the opener's volatile shared data.
                    kiroku.Value = Convert.ToDecimal(e.SharedData.Volatilly["KIROKU"]);
                    string number = Convert.ToString(e.SharedData.Volatilly["NUMBER"]);
                    string teammei = Convert.ToString(e.SharedData.Volatilly["TEAMMEI"]);
                    string kyogisyamei = Convert.ToString(e.SharedData.Volatilly["KYOGISYAMEI"]);
                    startTime.Value = Convert.ToDecimal(e.SharedData.Volatilly["STARTTIME"]);
                    recordInputType = Convert.ToInt32(e.SharedData.Volatilly["RECORDINPUTTYPE"]);
                    intHoseiFlag = Convert.ToInt32(e.SharedData.Volatilly["HOSEIFLAG"]);
                    startTimeHosei.Value = Convert.ToDecimal(e.SharedData.Volatilly["STARTTIMEHOSEI"]);

                    // A null number or name becomes an empty string before it reaches the labels.
                    if (string.IsNullOrEmpty(number)) { number = string.Empty; }
                    if (string.IsNullOrEmpty(teammei)) { teammei = string.Empty; }
                    if (string.IsNullOrEmpty(kyogisyamei)) { kyogisyamei = string.Empty; }

                    // decimal.MinValue and Int32.MinValue are treated here as "no value" and
                    // replaced with 0, so the split below always works on a real number.
                    if (kiroku.Value == decimal.MinValue) { kiroku.Value = 0; }
                    if (startTime.Value == decimal.MinValue) { startTime.Value = 0; }
                    if (startTimeHosei.Value == decimal.MinValue) { startTimeHosei.Value = 0; }
                    if (intHoseiFlag == Int32.MinValue) { intHoseiFlag = 0; }
                    if (recordInputType == Int32.MinValue) { recordInputType = 0; }


                    // The stored record is split using the "Time" recording unit, and elements 0,
                    // 1 and 2 fill the hour, minute and second boxes.
                    string[] joinString = kiroku.ToStringArray(GenericCodeMap.GroupOf("RecordingUnits")["Time"].Code);
                    textBoxHour.Text = joinString[0];
                    textBoxMin.Text = joinString[1];
                    textBoxSec.Text = joinString[2];

                    this.viewNumber.Text = number;
                    this.viewTeammei.Text = teammei;
                    this.viewKyogisyamei.Text = kyogisyamei;


                    // The start time is shown in read-only boxes. GetTsukaTime later reads these
                    // same texts back as the value to subtract from the passing time.
                    string[] startJikoku = startTime.ToStringArray(GenericCodeMap.GroupOf("RecordingUnits")["Time"].Code);
                    this.txtStartJikoku_hh.Text = startJikoku[0];
                    this.txtStartJikoku_mm.Text = startJikoku[1];
                    this.txtStartJikoku_ss.Text = startJikoku[2];

                    string[] startJikoku_Hosei = startTimeHosei.ToStringArray(GenericCodeMap.GroupOf("RecordingUnits")["Time"].Code);
                    // The raw correction value is kept here because IsValidation subtracts this
                    // number, not the text shown in the two read-only boxes.
                    m_dcmStartTimeHosei = startTimeHosei.Value;
                    this.txtHosei_hh.Text = startJikoku_Hosei[0];
                    this.txtHosei_mm.Text = startJikoku_Hosei[1];

                    // Zero or a negative input type selects direct duration entry; a positive
                    // value selects passing-time entry. ActiveControl is set after
                    // SetJikokuChecked, because that method always selects the passing-hour box
                    // and this choice has to replace it.
                    if (recordInputType <= 0)
                    {
                        SetJikokuChecked(false);
                        this.ActiveControl = textBoxHour;
                        textBoxHour.SelectAll();
                    }
                    else
                    {
                        SetJikokuChecked(true);
                        this.ActiveControl = txtTsukaJikoku_hh;
                        this.txtTsukaJikoku_hh.SelectAll();
                    }
                    // Only a flag of exactly 1 turns the correction on, both here for the group's
                    // visibility and in IsValidation for the subtraction.
                    m_dcmStartTimeHoseiFlag = intHoseiFlag;

                    if (intHoseiFlag == 1)
                    {
                        grpHosei.Visible = true;
                    }
                    else
                    {
                        grpHosei.Visible = false;
                    }

                }
                finally
                {
                    kiroku = null;
                    startTime = null;
                    startTimeHosei = null;
                }
            }
            else if (e.OccurredEvent == PageHostEvent.FormEnd)
            {
                // The checkbox state and the stored correction are not reset here; the next
                // FormStart sets them again.
                viewNumber.Text = string.Empty;
                viewTeammei.Text = string.Empty;
                viewKyogisyamei.Text = string.Empty;
                textBoxHour.Text = string.Empty;
                textBoxMin.Text = string.Empty;
                textBoxSec.Text = string.Empty;
                txtStartJikoku_hh.Text = string.Empty;
                txtStartJikoku_mm.Text = string.Empty;
                txtStartJikoku_ss.Text = string.Empty;
                txtTsukaJikoku_hh.Text = string.Empty;
                txtTsukaJikoku_mm.Text = string.Empty;
                txtTsukaJikoku_ss.Text = string.Empty;
                txtHosei_hh.Text = string.Empty;
                txtHosei_mm.Text = string.Empty;
            }
        }

        #endregion

        #region 内部メソッド

        /// <summary>
        /// デフォルトコンストラクタ
        /// </summary>
        public CM05500()
        {
            InitializeComponent();
        }

        #endregion

        #region イベントハンドラ
        /// <summary>
        /// クローズ時設定保存
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void CM05500_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Saving the settings keeps the form position, which the designer binds to the
            // CM05500Location setting and updates whenever the form moves.
            MiteVio.DRADEBEX.CM05500.Properties.Settings.Default.Save();
        }

        /// <summary>
        /// 全キー押下イベント
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnKeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            try
            {
                // Enterで登録処理
                if (e.KeyCode == Keys.Return
                   || e.KeyCode == Keys.Return)
                {
                    // In the hour and minute boxes of either row, Enter fills an empty box with
                    // "0" and moves on. The next control is found by tab order within the panel
                    // (hour 1, minute 2, second 3).
                    if (ActiveControl.Equals(textBoxHour)
                        || ActiveControl.Equals(textBoxMin)
                        || ActiveControl.Equals(txtTsukaJikoku_hh)
                        || ActiveControl.Equals(txtTsukaJikoku_mm))
                    {
                        Control nextControl = this.GetNextControl(this.ActiveControl, true);
                        if (nextControl != null && nextControl is TextBox)
                        {
                            this.SetTextBoxValueDef((TextBox)ActiveControl);

                            (nextControl as TextBox).Focus();
                            (nextControl as TextBox).SelectAll();
                        }
                    }
                    else if (ActiveControl.Equals(txtTsukaJikoku_ss))
                    {
                        // Enter in the passing-seconds box applies the passing time, and focus
                        // moves to the apply button only when that succeeds.
                        SetTextBoxValueDef(txtTsukaJikoku_ss);
                        if (this.ToTsukaTime())
                        {
                            this.btnTsukaTekiyou.Select();
                        }
                    }
                    else if (ActiveControl.Equals(textBoxSec))
                    {
                        // An empty seconds box becomes "0" before registering, so Enter on a blank
                        // box registers zero seconds.
                        SetTextBoxValueDef(textBoxSec);

                        // The register handler sets OK only when the check passes. If OK is set
                        // afterwards, the record was stored and the dialog closes.
                        this.OnClickButtonRegist(this, new System.EventArgs());
                        if (DialogResult == DialogResult.OK)
                        {
                            this.Close();
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                LogSender.SendTraceLog(
                    TraceType.Error,
                    ex);
            }
        }

        /// <summary>
        /// 全キー入力イベント
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnKeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            try
            {
                // KeyPreview is on, so the form sees each key press before the focused box does.
                // Marking the Enter character handled keeps it from reaching the box.
                if (e.KeyChar == 13
                    || e.KeyChar == 13)
                {
                    e.Handled = true;
                }
            }
            catch (Exception ex)
            {
                LogSender.SendTraceLog(
                    TraceType.Error,
                    ex);
            }
        }

        /// <summary>
        /// 登録ボタン押下イベント
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnClickButtonRegist(object sender, System.EventArgs e)
        {
            decimal paramRecord = new decimal(0);
            SharedData sharedData = null;

            try
            {
                // Empty boxes are set to "0" before validation, so the "not entered" warnings in
                // IsValidation cannot come from this path.
                if (string.IsNullOrEmpty(this.textBoxHour.Text))
                {
                    this.textBoxHour.Text = "0";
                }

                if (string.IsNullOrEmpty(this.textBoxMin.Text))
                {
                    this.textBoxMin.Text = "0";
                }

                if (string.IsNullOrEmpty(this.textBoxSec.Text))
                {
                    this.textBoxSec.Text = "0";
                }

                // On failure, DialogResult is set back to None so the dialog stays open with the
                // faulty box focused.
                if (!IsValidation(ref paramRecord))
                {
                    DialogResult = DialogResult.None;
                    return;
                }

                // 前画面に戻す為、親画面IDに記録を設定する
                sharedData = PrimaryGears.GetSharedData(this.relativePageId);
                // The record goes into the opener's shared data under the same key that
                // OnPageChanged read it from.
                sharedData.Volatilly.SetValue(
                    key: "KIROKU",
                    value: paramRecord);
                DialogResult = DialogResult.OK;
            }
            catch (Exception ex)
            {
                LogSender.SendTraceLog(
                    TraceType.Error,
                    ex);
            }
        }

        /// <summary>
        /// クリアボタン押下イベント
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnClickButtonClear(object sender, System.EventArgs e)
        {
            try
            {
                this.textBoxHour.Text = "0";
                this.textBoxMin.Text = "0";
                this.textBoxSec.Text = "0";

                this.textBoxHour.Focus();
            }
            catch (Exception ex)
            {
                LogSender.SendTraceLog(
                    TraceType.Error,
                    ex);
            }
        }

        /// <summary>
        /// Leaveイベント
        /// テキストボックスにフォーカスがなくなったときに発生する。
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void textBoxHour_Leave(object sender, EventArgs e)
        {
            int paramNumber = 0;
            // 検査 数値か？

            if (sender is TextBox 
                && !string.IsNullOrEmpty((sender as TextBox).Text))
            {
                // Used as the Leave handler for all six editable time boxes. It only checks that
                // the text is an integer; the range is checked later. On failure the warning is
                // shown, focus is pulled back and the box is emptied. An empty box is left alone.
                if (!int.TryParse((sender as TextBox).Text, out paramNumber))
                {
                    PrimaryGears.ShowWarning(
                        "CM05500_MSG00",
                        "入力が可能であるのは数値のみです");
                    (sender as TextBox).Focus();
                    (sender as TextBox).Text = string.Empty;
                }
            }
        }

        /// <summary>
        /// 【通過時刻から記録を算出】CheckedChangedイベント
        /// キーボード入力チェック等はこのメソッド内では行わないこと
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void chkJikoku_CheckedChanged(object sender, EventArgs e)
        {
            // The checkbox's new state is passed on to SetJikokuChecked, which also switches the
            // passing-time boxes and buttons.
            this.SetJikokuChecked((sender as CheckBox).Checked);
        }

        /// <summary>
        /// 「通過解除」クリックイベント
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnTsukaClear_Click(object sender, EventArgs e)
        {
            try
            {
                // Only the passing-time boxes are emptied. The duration boxes keep whatever an
                // earlier apply wrote into them.
                this.txtTsukaJikoku_hh.Text = string.Empty;
                this.txtTsukaJikoku_mm.Text = string.Empty;
                this.txtTsukaJikoku_ss.Text = string.Empty;
                this.txtTsukaJikoku_hh.Focus();
            }
            catch (Exception ex)
            {
                LogSender.SendTraceLog(
                    TraceType.Error,
                    ex);
            }
        }

        /// <summary>
        /// 「通過適用」クリックイベント
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnTsukaTekiyou_Click(object sender, EventArgs e)
        {
            try
            {
                // After a successful apply the duration boxes hold the computed time, so focus
                // moves to the register button.
                if (this.ToTsukaTime())
                {
                    this.buttonRegist.Focus();
                }
            }
            catch (Exception ex)
            {
                LogSender.SendTraceLog(
                    TraceType.Error,
                    ex);
            }
        }
        #endregion

        #region メソッド

        /// <summary>
        /// 検査
        /// </summary>
        /// <param name="dcmParamTsuukaTime">TextBox項目</param>
        /// <returns>結果の有無</returns>
        private bool IsValidation(ref decimal dcmParamTsuukaTime)
        {
            // Checks hour 0–23, then minute 0–59, then second 0–59, and stops at the first failure
            // with a single warning. On success it writes the record, minus any correction, into
            // dcmParamTsuukaTime. On failure the caller's value is left untouched.
            bool blnIsValidation = false;

            decimal dcmTsuukaTime = 0;
            int paramInt;
            TextBox textControl = null;

            // 時間項目
            textControl = textBoxHour;
            // Each field has three failure cases: empty, not an integer, and out of range.
            if (string.IsNullOrEmpty(textControl.Text))
            {
                PrimaryGears.ShowWarning(
                    "CM05500_MSG00",
                    "[時間]が未入力です");
            }
            else if (!int.TryParse(textControl.Text, out paramInt))
            {
                PrimaryGears.ShowWarning(
                    "CM05500_MSG00",
                    "入力が可能であるのは数値のみです");
            }
            else if (0 > paramInt || paramInt > 23)
            {
                PrimaryGears.ShowWarning(
                    "CM05500_MSG00",
                    "[時間]が不正です" + "\n" + "0～23の範囲で入力してください");
            }
            else
            {
                // 分項目
                textControl = textBoxMin;
                if (string.IsNullOrEmpty(textControl.Text))
                {
                    PrimaryGears.ShowWarning(
                        "CM05500_MSG00",
                        "[分]が未入力です");
                }
                else if (!int.TryParse(textControl.Text, out paramInt))
                {
                    PrimaryGears.ShowWarning(
                        "CM05500_MSG00",
                        "入力が可能であるのは数値のみです");
                }
                else if (0 > paramInt || paramInt > 59)
                {
                    PrimaryGears.ShowWarning(
                        "CM05500_MSG00",
                        "[分]が不正です" + "\n" + "0～59の範囲で入力してください");
                }
                else
                {
                    // 秒項目
                    textControl = textBoxSec;
                    if (string.IsNullOrEmpty(textControl.Text))
                    {
                        PrimaryGears.ShowWarning(
                            "CM05500_MSG00",
                            "[秒]が未入力です");
                    }
                    else if (!int.TryParse(textControl.Text, out paramInt))
                    {
                        PrimaryGears.ShowWarning(
                            "CM05500_MSG00",
                            "入力が可能であるのは数値のみです");
                    }
                    else if (0 > paramInt || paramInt > 59)
                    {
                        PrimaryGears.ShowWarning(
                            "CM05500_MSG00",
                            "[秒]が不正です" + "\n" + "0～59の範囲で入力してください");
                    }
                    else
                    {
                        // After every field has passed, focus goes back to the hour box.
                        textControl = textBoxHour;

                        // The three texts are converted with the same "Time" unit that
                        // OnPageChanged used to split the record.
                        int paramGroupCode = GenericCodeMap.GroupOf("RecordingUnits")["Time"].Code;
                        int sr = 0;
                        string[] time = new string[3];

                        //已入力数据为数组
                        time[0] = this.textBoxHour.Text;
                        time[1] = this.textBoxMin.Text;
                        time[2] = this.textBoxSec.Text;

                        dcmTsuukaTime = RecordConverter.ConvertToDecimal(paramGroupCode, sr, time);

                        bool blnHoseiOk = true;

                        // 既存補正有りの場合、補正時間を減算し、通過時刻を算出
                        if (m_dcmStartTimeHoseiFlag == 1)
                        {
                            // Example: with the correction flag at 1, an entered time equal to the
                            // correction gives 0, and a smaller time gives a negative value; both
                            // are rejected just below.
                            dcmTsuukaTime -= m_dcmStartTimeHosei;

                            // A result of exactly zero is rejected as well as a negative one.
                            if (dcmTsuukaTime <= 0)
                            {
                                // 通過時刻が負数の場合
                                PrimaryGears.ShowWarning(
                                    "CM05500_MSG00",
                                    "通過タイムが不正です。");
                                blnHoseiOk = false;
                            }
                        }

                        // The out parameter and the true result are set only when the correction
                        // check passes, or when no correction applies.
                        if (blnHoseiOk)
                        {
                            // 問題なかった場合は引数に代入しておく
                            dcmParamTsuukaTime = dcmTsuukaTime;
                            blnIsValidation = true;
                        }
                    }
                }
            }

            // 不正箇所を赤枠にして、その値を全選択する。
            if (textControl != null || !blnIsValidation)
            {
                textControl.Focus();
                textControl.SelectAll();
            }

            return blnIsValidation;
        }

        /// <summary>
        /// 検査
        /// </summary>
        /// <param name="txtTargetParam">TextBox項目</param>
        /// <param name="enmParam">HH:時、MM:分、SS:秒</param>
        /// <returns>結果の有無</returns>
        private bool IsValidation(TextBox txtTargetParam, enmHHMMSS enmParam)
        {
            bool blnIsValidation = false;

            // 時間項目
            string strErrID = "CM05500_MSG00";
            // The warning title comes from the box's Tag. For example, the minute box has Tag "分",
            // so entering "75" there gives a title of 【分】 and a range message of 0～59.
            string strTitle = "【" + txtTargetParam.Tag.ToString() + "】";
            string strMessage = string.Empty;
            int intMakeSsuu = 59;
            int intParamNumber;

            // Hour allows 0–23; minute and second allow 0–59.
            if (enmParam == enmHHMMSS.Hour) { intMakeSsuu = 23; }

            if (string.IsNullOrEmpty(txtTargetParam.Text))
            {
                strMessage = "が未入力です";
            }
            else if (!int.TryParse(txtTargetParam.Text, out intParamNumber))
            {
                strMessage = "入力が可能であるのは数値のみです";
            }
            else if (intParamNumber < 0 || intParamNumber > intMakeSsuu)
            {
                strMessage = "が不正です" + "\n" + "0～" + intMakeSsuu.ToString() + "の範囲で入力してください";
            }
            else
            {
                blnIsValidation = true;
            }

            // On any failure the warning is shown, and the box is focused with its text selected
            // so it can be retyped.
            if (!blnIsValidation)
            {
                PrimaryGears.ShowWarning(strErrID, strTitle + strMessage);
                txtTargetParam.Focus();
                txtTargetParam.SelectAll();
            }

            return blnIsValidation;
        }

        /// <summary>
        /// 「通過適用」クリック時のチェック
        /// </summary>
        /// <returns>チェック結果</returns>
        private bool IsValidation_Tekiyou()
        {
            bool blnIsValidation = false;

            // The && short-circuits, so checks stop at the first failing box and at most one
            // warning appears. The start-time comparison runs only once all three passing fields
            // are valid integers.
            if (this.IsValidation(this.txtTsukaJikoku_hh, enmHHMMSS.Hour)
                && this.IsValidation(this.txtTsukaJikoku_mm, enmHHMMSS.Minute)
                && this.IsValidation(this.txtTsukaJikoku_ss, enmHHMMSS.Second)
                && this.IsValidation_Tekiyou(this.txtTsukaJikoku_hh, this.txtStartJikoku_hh))
            {
                blnIsValidation = true;
            }

            return blnIsValidation;
        }

        /// <summary>
        /// 「通過適用」クリック時のチェック
        /// </summary>
        /// <param name="txtTsukaParam">通過時刻側のTextBox項目</param>
        /// <param name="txtStartParam">スタート時刻側のTextBox項目</param>
        /// <returns>チェック結果</returns>
        private bool IsValidation_Tekiyou(TextBox txtTsukaParam, TextBox txtStartParam)
        {
            bool blnIsValidation = false;
            // Only the hours are compared here. A passing time in the same hour but earlier in
            // minutes passes this check and is caught later by the negative-difference check in
            // ToTsukaTime.
            if (Convert.ToInt32(txtTsukaParam.Text) < Convert.ToInt32(txtStartParam.Text))
            {
                PrimaryGears.ShowWarning(
                    "CM05500_MSG00",
                    "【" + txtTsukaParam.Tag.ToString() + "】にはスタート時刻より後の時刻を入力して下さい。");
                txtTsukaParam.Focus();
                txtTsukaParam.SelectAll();
            }
            else
            {
                blnIsValidation = true;
            }

            return blnIsValidation;
        }

        /// <summary>
        /// チェックボックスに連動した入力制御を実行する
        /// </summary>
        /// <param name="blnChecked">チェック状態</param>
        /// <returns>チェック状態</returns>
        private bool SetJikokuChecked(bool blnChecked)
        {
            try
            {
                // The handler is detached while Checked is set from code, so this change does not
                // call back into this method. The finally block reattaches it even if something
                // throws.
                this.chkJikoku.CheckedChanged -= new System.EventHandler(this.chkJikoku_CheckedChanged);

                this.chkJikoku.Checked = blnChecked;
                this.txtTsukaJikoku_hh.ReadOnly = !blnChecked;
                this.txtTsukaJikoku_mm.ReadOnly = !blnChecked;
                this.txtTsukaJikoku_ss.ReadOnly = !blnChecked;

                this.btnTsukaTekiyou.Enabled = blnChecked;
                this.btnTsukaClear.Enabled = blnChecked;

                // The passing-hour box is selected whether or not it is editable. OnPageChanged
                // sets ActiveControl after this call to decide the real focus.
                this.txtTsukaJikoku_hh.Select();
                this.txtTsukaJikoku_hh.SelectAll();
            }
            finally
            {
                this.chkJikoku.CheckedChanged += new System.EventHandler(this.chkJikoku_CheckedChanged);
            }

            return blnChecked;
        }

        /// <summary>
        /// 「通過時刻」記録適用
        /// </summary>
        /// <returns>記録適用結果</returns>
        private bool ToTsukaTime()
        {
            bool blnResult = false;
            decimal dcmTsuukaTime = 0;
            EventRecord txtRecord = new EventRecord();

            try
            {
                // 入力値の規定化（0埋めした上でのValidation及び記録値への変換）
                this.SetTextBoxValueDef(this.txtTsukaJikoku_hh);
                this.SetTextBoxValueDef(this.txtTsukaJikoku_mm);
                this.SetTextBoxValueDef(this.txtTsukaJikoku_ss);

                // SetTextBoxValueDef has already filled empty passing boxes with "0", so the "not
                // entered" message cannot appear for them here.
                blnResult = this.IsValidation_Tekiyou(); // 「了解」クリック時と同じチェック
                if (blnResult)
                {
                    // Example: start 09:00:00 and pass 10:15:30 pass the hour check (10 ≥ 9) and
                    // give a positive difference, which is split back into the three duration
                    // boxes.
                    dcmTsuukaTime = this.GetTsukaTime(); // 通過時刻 - スタート時刻
                    // Example: start 10:30:00 and pass 10:20:00 pass the hour-only check (10 ≥
                    // 10), but the difference is negative, so the apply is refused here.
                    if (dcmTsuukaTime >= 0)
                    {
                        txtRecord.Value = dcmTsuukaTime;
                        string[] taim = txtRecord.ToStringArray(GenericCodeMap.GroupOf("RecordingUnits")["Time"].Code);
                        this.textBoxHour.Text = taim[0];
                        this.textBoxMin.Text = taim[1];
                        this.textBoxSec.Text = taim[2];
                    }
                    else
                    {
                        // 通過時刻がスタート時刻を下回っているので、通過適用不可能として終了する
                        blnResult = false;
                        PrimaryGears.ShowWarning(
                            "CM05500_MSG00",
                            "スタート時刻より後の時刻を入力して下さい。");
                        this.txtTsukaJikoku_hh.Focus();
                        this.txtTsukaJikoku_hh.SelectAll();
                    }
                }
            }
            finally
            {
                txtRecord = null;
            }

            return blnResult;
        }

        /// <summary>
        /// 通過時刻を算出
        /// </summary>
        /// <returns>通過時刻</returns>
        private decimal GetTsukaTime()
        {
            // Both times are converted with the same "Time" unit and a second argument of 0, so
            // the two values can be subtracted directly. The result can be negative; callers
            // decide what to do with that.
            decimal dcmStartTimeRecord = 0;
            decimal dcmTsukaTimeRecord = 0;
            decimal dcmTsukaTime = 0;

            // スタート時刻をミリ秒(記録値)に変換
            int paramGroupCode1 = GenericCodeMap.GroupOf("RecordingUnits")["Time"].Code;
            int sr1 = 0;
            string[] timeStart = new string[3];

            //已入力数据为数组
            timeStart[0] = this.txtStartJikoku_hh.Text;
            timeStart[1] = this.txtStartJikoku_mm.Text;
            timeStart[2] = this.txtStartJikoku_ss.Text;

            dcmStartTimeRecord = RecordConverter.ConvertToDecimal(paramGroupCode1, sr1, timeStart);

            // 通過時刻をミリ秒(記録値)に変換
            int paramGroupCode2 = GenericCodeMap.GroupOf("RecordingUnits")["Time"].Code;
            int sr2 = 0;
            string[] timeTsuka = new string[3];

            //已入力数据为数组
            timeTsuka[0] = this.txtTsukaJikoku_hh.Text;
            timeTsuka[1] = this.txtTsukaJikoku_mm.Text;
            timeTsuka[2] = this.txtTsukaJikoku_ss.Text;

            dcmTsukaTimeRecord = RecordConverter.ConvertToDecimal(paramGroupCode2, sr2, timeTsuka);

            // ミリ秒で通過時刻 - ミリ秒でスタート時刻を実施
            dcmTsukaTime = dcmTsukaTimeRecord - dcmStartTimeRecord;

            return dcmTsukaTime;
        }

        /// <summary>
        /// TextBoxの0埋め実施
        /// </summary>
        /// <param name="txtTargetParam">TextBox項目</param>
        /// <returns>値</returns>
        private string SetTextBoxValueDef(TextBox txtTargetParam)
        {
            // Returns "0" only when it filled an empty box. Otherwise it returns an empty string,
            // not the box's existing text.
            string strSetValue = string.Empty;
            if (string.IsNullOrEmpty(txtTargetParam.Text))
            {
                strSetValue = "0";
                txtTargetParam.Text = strSetValue;
            }

            return strSetValue;
        }
        #endregion
    }
}
