/*
 * Edits two decimal values, a start time and a correction time, through hour, minute and second
 * text boxes in two panels. On Load the stored decimals are split into strings for the boxes.
 * Enter moves focus from box to box, writing 0 into an empty box before leaving it. The OK button,
 * or Enter in the last correction box, checks every box for empty, non-numeric or out-of-range
 * text, converts the boxes back into the two decimals and sets DialogResult to OK only when every
 * check passes. Callers set START_TIME and START_TIME_HOSEI before showing the form and read them
 * after an OK result.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.Data;

using MiteVio.DRADEBEX.CoreGadgets;
using MiteVio.DRADEBEX.CoreGadgets.CodeMap;
using MiteVio.DRADEBEX.CoreGadgets.Utilities;
using MiteVio.DRADEBEX.CoreGadgets.MissionAssistant;
using MiteVio.DRADEBEX.ClientUtilities;

namespace MiteVio.DRADEBEX.CM05100
{
    public partial class frmInputStartTime : Form
    {
        #region 入出力値
        /// <summary>
        /// Changed only by SetInputValue after every check passes, so if the dialog is not
        /// confirmed the caller's value is left as it was.
        /// </summary>
        decimal m_StartTime = 0;
        /// <summary>
        /// Must be assigned before the form loads, because NInitialize reads the backing field
        /// during Load.
        /// </summary>
        public decimal START_TIME
        {
            get { return m_StartTime; }
            set { m_StartTime = value; }
        }

        decimal m_StartTimeHosei = 0;
        public decimal START_TIME_HOSEI
        {
            get { return m_StartTimeHosei; }
            set { m_StartTimeHosei = value; }
        }
        #endregion

		public frmInputStartTime()
		{
			InitializeComponent();
		}

        /// <summary>
        /// Exceptions are logged and not rethrown, so the form still opens; boxes not yet filled
        /// keep their designer text "99".
        /// </summary>
        private void frmInputStartTime_Load(object sender, EventArgs e)
        {
            try
            {
                NInitialize();
            }
            catch (Exception ex)
            {
                LogSender.SendTraceLog(TraceType.Fault, ex);
            }
        }

        /// <summary>
        /// OKボタンクリック時
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnOK_Click(object sender, EventArgs e)
        {
            // The dialog closes with OK only when validation succeeds.
            try
            {
                //DialogResult値を初期化
                this.DialogResult = DialogResult.None;
                //入力値の検査＆選択値の格納
                if (this.SetInputValue())
                {
                    //DialogResult値をOKにする
                    this.DialogResult = DialogResult.OK;
                }
            }
            catch (Exception ex)
            {
                // If an exception is thrown, DialogResult stays None and the form stays open.
                LogSender.SendTraceLog(TraceType.Fault, ex);
            }
        }

        /// <summary>
        /// クリアボタンクリック時
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnClear_Click(object sender, EventArgs e)
        {
            try
            {
                // Both panels are cleared; until the boxes are filled again, OK fails the
                // not-entered check.
                this.ClaerValue(grpStartTime.Controls);
                this.ClaerValue(pnlHosei.Controls);
            }
            catch (Exception ex)
            {
                LogSender.SendTraceLog(TraceType.Fault, ex);
            }
        }

        /// <summary>
        /// スタート“時”押下時
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void nstxtStart_hh_KeyDown(object sender, KeyEventArgs e)
        {
            // Only the Enter key is handled and all other keys pass through. All five text boxes
            // share this handler.
            if (e.KeyCode == Keys.Return || e.KeyCode == Keys.Return)
            {
                try
                {
                    this.SetNextControl();
                }
                catch (Exception ex)
                {
                    LogSender.SendTraceLog(TraceType.Fault, ex);
                }
            }
        }
        #region メソッド

        /// <summary>
        /// 画面データ初期表示制御
        /// </summary>
        private void NInitialize()
        {
            EventRecord erdStartTime = new EventRecord();
            EventRecord erdStartTimeHosei = new EventRecord();

            try
            {
                erdStartTime.Value = m_StartTime;
                erdStartTimeHosei.Value = m_StartTimeHosei;

                // The "Time" code of the "RecordingUnits" group selects the split; indexes 0, 1
                // and 2 are shown as hour, minute and second.
                string[] strDisp = erdStartTime.ToStringArray(GenericCodeMap.GroupOf("RecordingUnits")["Time"].Code, 0);

                this.nstxtStart_hh.Text = strDisp[0];
                this.nstxtStart_mm.Text = strDisp[1];
                this.nstxtStart_ss.Text = strDisp[2];

                // Only the first two parts of the correction are shown. SetInputValue writes "00"
                // back for its seconds, so any seconds part is dropped on save.
                strDisp = erdStartTimeHosei.ToStringArray(GenericCodeMap.GroupOf("RecordingUnits")["Time"].Code, 0);

                this.nstxtHosei_hh.Text = strDisp[0];
                this.nstxtHosei_mm.Text = strDisp[1];
            
                //フォーカスセット
                nstxtStart_hh.Select();
                // Selecting all the text lets the first keystroke replace the shown hour.
                nstxtStart_hh.SelectAll();
            }
            finally
            {
                erdStartTime = null;
                erdStartTimeHosei = null;
            }
        }

        /// <summary>
        /// 入力値検査＆選択値格納
        /// 
        /// </summary>
        /// <returns>True(Input and set OK)/False(NG)</returns>
        private bool SetInputValue()
        {
            // Either both fields are overwritten or neither is, since both conversions run only
            // after the whole validation passes.
            bool blFlag = false;

            //検査にパスしたら、セットする
            if(IsValidation())
            {
                //スタート時刻にインプットの時分秒を格納する
                this.m_StartTime = RecordConverter.ConvertToDecimal(
                    GenericCodeMap.GroupOf("RecordingUnits")["Time"].Code,
                    0,
                    new string[]
                    {
                        this.nstxtStart_hh.Text,
                        this.nstxtStart_mm.Text,
                        this.nstxtStart_ss.Text
                    }
                    );

                //スタート時刻補正にインプットの時分秒を格納する
                this.m_StartTimeHosei = RecordConverter.ConvertToDecimal(
                    GenericCodeMap.GroupOf("RecordingUnits")["Time"].Code,
                    0,
                    new string[]
                    {
                        this.nstxtHosei_hh.Text,
                        this.nstxtHosei_mm.Text,
                        "00"
                    }
                    );
                    blFlag = true;
            }

            return blFlag;
        }

        /// <summary>
        /// 入力値検査
        /// </summary>
        /// <returns>True(OK)/False(NG)</returns>
        private bool IsValidation()
        {
            // The correction panel is checked only when the start panel passes, so only one
            // warning is shown and focus lands on the first bad box.
            bool blFlag = true;

            blFlag = this.IsValidation(this.grpStartTime.Controls);

            if (blFlag == true)
            {
                blFlag = this.IsValidation(this.pnlHosei.Controls);
            }

            return blFlag;
        }

        /// <summary>
        /// 入力値検査
        /// </summary>
        /// <param name="cclParamControls">パラメータ：コントロールクラス</param>
        /// <returns>True(無問題)/False(問題あり)</returns>
        private bool IsValidation(Control.ControlCollection cclParamControls)
        {
            bool blFlag = true;

            // Controls are visited in collection order, and the loop stops at the first TextBox
            // that fails.
            foreach (Control cntControl in cclParamControls)
            {
                // 全TextBoxチェック
                if (cntControl is TextBox)
                {
                    blFlag = IsValidation((TextBox)cntControl);
                    if (!blFlag) { break; }
                }

                // 再帰呼出
                if (cntControl is Panel || cntControl is GroupBox)
                {
                    // Nested Panel or GroupBox children are checked by recursing into this same
                    // overload.
                    blFlag = IsValidation(cntControl.Controls);
                    if (!blFlag) { break; }
                }
            }

            return blFlag;
        }

        /// <summary>
        /// メソッド化
        /// </summary>
        /// <param name="txtParamHHMMSS">時,分,秒コントロールオブジェクト</param>
        /// <returns>True(問題なし)/False(問題あり)</returns>
        private bool IsValidation(TextBox txtParamHHMMSS)
        {
            bool bolFlag = false;
            int intInputValue = 0;
            // The limit is 23 by default and is raised to 59 below for minute and second boxes.
            int intLimitRange = 23;

            // Checks run in this order: empty, then not an integer, then out of range. Each
            // failure shows a warning built from the box's Tag and puts focus back in that box.
            if (string.IsNullOrEmpty(txtParamHHMMSS.Text))
            {
                PrimaryGears.ShowWarning(this.Name +"_MSG00", txtParamHHMMSS.Tag.ToString() +"が未入力です");
                txtParamHHMMSS.Focus();
                txtParamHHMMSS.SelectAll();
            }
            else if (!int.TryParse(txtParamHHMMSS.Text, out intInputValue))
            {
                PrimaryGears.ShowWarning(this.Name + "_MSG00", txtParamHHMMSS.Tag.ToString() + "において、入力が可能であるのは数値のみです");
                txtParamHHMMSS.Focus();
                txtParamHHMMSS.SelectAll();
            }
            else
            {
                //入力値の数値範囲制限値
                // 時:23、分:59、秒:59に対応する
                if (!txtParamHHMMSS.Tag.ToString().Contains("時"))
                {
                    // Only boxes whose Tag contains "時" keep the limit of 23, which means the two
                    // hour boxes. For example, "60" in a minute box fails with the range 0～59 in
                    // the message.
                    intLimitRange = 59;
                }

                // int.TryParse accepts a sign, so "-1" gets past the number check and is rejected
                // here because 0 > -1.
                if (0 > intInputValue || intInputValue > intLimitRange)
                {
                    PrimaryGears.ShowWarning("CM05500_MSG00", txtParamHHMMSS.Tag.ToString() + "が不正です" + "\n0～" + intLimitRange.ToString() + "の範囲で入力してください");
                    txtParamHHMMSS.Focus();
                    txtParamHHMMSS.SelectAll();
                }
                else
                {
                    bolFlag = true;
                }
            }

            return bolFlag;
        }

        /// <summary>
        /// 入力値クリア処理
        /// </summary>
        /// <param name="ccnParamTarget">クリアするターゲットコントロール</param>
        private void ClaerValue(Control.ControlCollection ccnParamTarget)
        {
            // Unlike IsValidation, this does not recurse; only TextBoxes that are direct children
            // of the given collection are emptied.
            foreach (Control cntControl in ccnParamTarget)
            {
                if (cntControl is TextBox)
                {
                    //クリアする
                    ((TextBox)cntControl).Text = string.Empty;
                }
            }
        }

        /// <summary>
        /// 次のコントロールのフォーカスセット
        /// </summary>
        private void SetNextControl()
        {
            // Each of these three boxes has another box right after it in the same panel. For
            // example, after nstxtStart_hh (TabIndex 1) GetNextControl returns nstxtStart_mm
            // (TabIndex 2).
            if (this.ActiveControl.Equals(this.nstxtStart_hh)
                || this.ActiveControl.Equals(this.nstxtStart_mm)
                || this.ActiveControl.Equals(this.nstxtHosei_hh)
                )
            {
                Control nextControl = GetNextControl(ActiveControl, true);  //アクティブなコントロールの次のコントロールを取得

                // If the next control is not a TextBox, nothing happens and focus stays where it
                // is.
                if (nextControl != null && nextControl is TextBox)         //null以外とTextBoxのチェック
                {
                    // An empty box is filled with "0" before focus leaves it, so a box skipped
                    // with Enter passes the empty check later.
                    SetTextBoxValueDef((TextBox)ActiveControl);
                    (nextControl as TextBox).Focus();
                    (nextControl as TextBox).SelectAll();
                    return;
                }
            }
            else
            {
                // The last start box jumps straight to the correction hour box in the other panel.
                if (this.ActiveControl.Equals(this.nstxtStart_ss))
                {
                    this.SetTextBoxValueDef(this.nstxtStart_ss);
                    //補正“時”にフォーカスセット
                    this.nstxtHosei_hh.Select();
                }

                if (this.ActiveControl.Equals(this.nstxtHosei_mm))
                {
                    // Enter in the last correction box works like OK and also closes the form. If
                    // a check fails, the form stays open with focus on the box that failed.
                    this.SetTextBoxValueDef(this.nstxtHosei_mm);

                    //DialogResult値を初期化
                    this.DialogResult = DialogResult.None;
                    //入力値の検査＆選択値の格納
                    if (this.SetInputValue())
                    {
                        //DialogResult値をOKにする
                        this.DialogResult = DialogResult.OK;
                        //閉じる
                        this.Close();
                    }
                }
            }
        }

        /// <summary>
        /// 変更したテキストボックスの値が空文字の場合初期値0を返す
        /// </summary>
        /// <param name="txtTargetParam"></param>
        /// <returns></returns>
        private string SetTextBoxValueDef(TextBox txtTargetParam)
        {
            // The return value is "0" when the box was filled and an empty string otherwise. The
            // callers here use it only for its effect on the box's text.
            string strResult = string.Empty;

            if (string.IsNullOrEmpty(txtTargetParam.Text))
            {
                strResult = "0";
                //Controlに新しい値をセットし直す
                txtTargetParam.Text = strResult;
            }

            return strResult;
        }
        #endregion
    }
}
