/*
 * Provides the screen for entering lap records (number and time) for one set of laps and writing
 * each entry straight to the database. On Show, OnPageChanged copies the lap list and key values
 * from the shared data, shows the hour or seconds panel according to the recording unit, and fills
 * the grid through DispMain. Changing the grid row or the measurement combo runs
 * OnSelectionChangedDataGridMain, which loads the selected lap into the input boxes.
 * OnClickButtonInput validates and converts the boxes, updates the list item, calls UpdateRecord,
 * redraws the grid and advances to the next lap. The OK button hands mList back to the shared data
 * of page MN00900.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using MiteVio.DRADEBEX.CoreGadgets;
using MiteVio.DRADEBEX.CoreGadgets.CodeMap;
using MiteVio.DRADEBEX.CoreGadgets.CustomControl;
using MiteVio.DRADEBEX.CoreGadgets.DataAccess;
using MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators;
using MiteVio.DRADEBEX.CoreGadgets.MissionAssistant;
using MiteVio.DRADEBEX.CoreGadgets.PageBuilder;
using MiteVio.DRADEBEX.CoreGadgets.Utilities;

namespace MiteVio.DRADEBEX.CM05300
{
    /// <summary>
    /// ラップを入力する画面です。
    /// </summary>
    [PageDefinition(PageType.Dark, "CM05300")]
    public partial class CM05300 : Form, IPage
    {
        /// <summary>
        /// Code group name for the measurement division, used by both the Input handler and the
        /// selection handler so that combo indexes 0, 1 and 2 map to the same three codes.
        /// </summary>
        const string StrMeasurementDivision = "MeasurementDivision";

        public string PageId => "CM05300";

        public string PageName => "ラップ入力";

        public Control Control => this;

        /// <summary>
        /// Working list of laps, built on Show. The Input handler edits its items and OK hands it
        /// back. Grid rows are built from it in list order, and column 0 (LAPNO) is used to find an
        /// item again.
        /// </summary>
        private List<ClientUtilities.SharedDataSchema.CM05300DataUnit> mList;

        /// <summary>
        /// Keys that identify the lap rows in the database. They are set on Show and copied into
        /// every update and insert parameter.
        /// </summary>
        int mTaikaino;
        int mKyogino;
        int mSubno;
        int mRoundno;
        int mKumino;
        /// <summary>
        /// Recording unit code. It chooses which input panel is shown and is passed to every
        /// RecordConverter call.
        /// </summary>
        int mKirokukubun;
        /// <summary>
        /// Show loads the data and prepares the screen. Close hides both panels, empties every
        /// input box and clears the grid, so the next Show starts from a blank form.
        /// </summary>
        public void OnPageChanged(PageChangedEventArgs e)
        {
            if (e.OccurredEvent == PageHostEvent.Show)
            {
                mList = new List<ClientUtilities.SharedDataSchema.CM05300DataUnit>();
                List<ClientUtilities.SharedDataSchema.CM05300DataUnit> list = e.SharedData.Volatilly["LIST"] as List<ClientUtilities.SharedDataSchema.CM05300DataUnit>;
                // With no list the method returns early. mList stays empty, both panels stay
                // hidden and the grid is not drawn.
                if (list == null)
                {
                    return;
                }
                for (int i = 0; i < list.Count; i++)
                {
                    mList.Add(list[i]);
                    // Round-trips KIROKU through the G29 format to drop trailing zeros from the
                    // decimal's scale. For example, 12.300 becomes "12.3" and then 12.3, so later
                    // conversions see the shorter form.
                    mList[i].KIROKU = Convert.ToDecimal(mList[i].KIROKU.ToString("G29"));
                }

                // Convert.ToInt32 turns a missing (null) value into 0 rather than throwing.
                mTaikaino = Convert.ToInt32(e.SharedData.Volatilly["TAIKAINO"]);
                mKyogino = Convert.ToInt32(e.SharedData.Volatilly["KYOGINO"]);
                mSubno = Convert.ToInt32(e.SharedData.Volatilly["SUBNO"]);
                mRoundno = Convert.ToInt32(e.SharedData.Volatilly["ROUNDNO"]);
                mKumino = Convert.ToInt32(e.SharedData.Volatilly["KUMINO"]);
                mKirokukubun = Convert.ToInt32(e.SharedData.Volatilly["KIROKUKUBUN"]);
                //記録区分　時分秒
                if (mKirokukubun == GenericCodeMap.GroupOf("RecordingUnits")["StrictTime"].Code)
                {
                    panelHour.Visible = true;
                }
                //記録区分　秒
                else if (mKirokukubun == GenericCodeMap.GroupOf("RecordingUnits")["Seconds"].Code)
                {
                    panelSec.Visible = true;
                }
                // Panel visibility must be set before this line and before DispMain, because the
                // selection handler decides which boxes to fill by checking which panel is
                // visible. Setting the index raises SelectedIndexChanged only if the index
                // actually changes, and that handler returns while the grid is still empty.
                comboBoxSokutei.SelectedIndex = 0;
                DispMain();
                // Puts the cursor in the number box with its text selected, so a new entry
                // replaces the text loaded for the selected lap.
                ActiveControl = textBoxNumber;
                textBoxNumber.SelectAll();
            }
            else if (e.OccurredEvent == PageHostEvent.Close)
            {
                // The combo's selected index is not reset here. It keeps its last value until the
                // next Show sets it to 0.
                panelSec.Visible = false;
                panelHour.Visible = false;
                textBoxHour.Text = string.Empty;
                textBoxMin.Text = string.Empty;
                textBoxMsec.Text = string.Empty;
                textBoxNumber.Text = string.Empty;
                textBoxSec.Text = string.Empty;
                textBoxSec2.Text = string.Empty;
                textBoxMilli2.Text = string.Empty;
                textBoxNumber.Text = string.Empty;
                dataGridMain.Rows.Clear();
            }
        }
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public CM05300()
        {
            InitializeComponent();
            // Item order matters: index 0 maps to Byou, 1 to Manual and anything else to Auto in
            // both the Input and selection handlers.
            comboBoxSokutei.Items.Add("手動(秒)");
            comboBoxSokutei.Items.Add("手動");
            comboBoxSokutei.Items.Add("電気");
        }


        /// <summary>
        /// リストの内容を表示します
        /// </summary>
        private void DispMain()
        {
            // Remembers the selected row, rebuilds every row from mList and selects the same index
            // again. Because the list order never changes, the same lap is reselected. For
            // example, if row 2 was selected, row 2 is selected again after the rebuild.
            int selectedIndex = 0;
            if (dataGridMain.SelectedRows.Count > 0)
            {
                selectedIndex = dataGridMain.SelectedRows[0].Index;
            }

            dataGridMain.Rows.Clear();
            for (int iRow = 0; iRow < mList.Count; iRow++)
            {
                // Cell order follows the designer columns: hidden lap number, lap name, number,
                // then the record formatted for the current unit and the lap's own measurement
                // code.
                dataGridMain.Rows.Add(new object[]{
                        mList[iRow].LAPNO,
                        mList[iRow].LAPMEI,
                        mList[iRow].NUMBER,
                        RecordConverter.ConvertToString(mKirokukubun,mList[iRow].KYOGIFLG2,mList[iRow].KIROKU),
                    });
            }
            dataGridMain.Rows[selectedIndex].Selected = true;
        }

        /// <summary>
        /// クリアボタンを押した時の処理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void buttonClear_Click(object sender, EventArgs e)
        {
            // Clears only the number box and the boxes of the visible panel. Neither mList nor the
            // database is touched.
            try
            {
                textBoxNumber.Text = string.Empty;
                if (panelSec.Visible)
                {
                    textBoxSec.Text = string.Empty;
                    textBoxMsec.Text = string.Empty;
                }
                else if (panelHour.Visible)
                {
                    textBoxHour.Text = string.Empty;
                    textBoxMin.Text = string.Empty;
                    textBoxSec2.Text = string.Empty;
                    textBoxMilli2.Text = string.Empty;
                }
            }
            catch (Exception ex)
            {
                LogSender.SendTraceLog(TraceType.ERROR_TRACE, ex);
            }
        }

        /// <summary>
        /// OKボタンを押した時の処理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnClickButtonOK(object sender, EventArgs e)
        {
            // Edits are already written to the database by the Input handler, so this only passes
            // the updated list back under "LIST". The button's DialogResult then closes the form.
            SharedData mainPageSharedData = PrimaryGears.GetSharedData("MN00900");
            mainPageSharedData.Volatilly.SetValue("LIST", mList);

        }

        /// <summary>
        /// 入力ボタンを押したときの処理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnClickButtonInput(object sender, EventArgs e)
        {
            // Without a selected row there is no lap to write to.
            if (dataGridMain.SelectedRows.Count == 0)
            {
                return;
            }
            //名前から数字を除去
            SplitAthleteNumber(textBoxNumber.Text);

            // Only the hour panel is range-checked. IsValidationTime also turns blank boxes into
            // "0", and on the first bad field it warns and moves focus there.
            if (panelHour.Visible && !IsValidationTime())
            {
                return;
            }
            int lapno = Convert.ToInt32(dataGridMain.SelectedRows[0].Cells[0].Value);
            ClientUtilities.SharedDataSchema.CM05300DataUnit target = mList.Find(n => n.LAPNO == lapno);

            // Values 0 and -1 both mean "no record yet". Any other value asks before overwriting,
            // and Cancel leaves everything unchanged.
            if (target.KIROKU != 0 && target.KIROKU != -1)
            {
                if (PrimaryGears.ShowQuestion("CM05300_MSG00", "既に記録が登録されています\n上書きしますがよろしいですか？", MessageBoxButtons.OKCancel) == DialogResult.Cancel)
                {
                    return;
                }
            }
            //測定区分
            if (comboBoxSokutei.SelectedIndex == 0)
            {
                target.KYOGIFLG2 = GenericCodeMap.GroupOf(StrMeasurementDivision)["Byou"].Code;
            }
            else if (comboBoxSokutei.SelectedIndex == 1)
            {
                target.KYOGIFLG2 = GenericCodeMap.GroupOf(StrMeasurementDivision)["Manual"].Code;
            }
            else
            {
                target.KYOGIFLG2 = GenericCodeMap.GroupOf(StrMeasurementDivision)["Auto"].Code;
            }

            // Blank boxes become "0" so that RecordConverter always receives digits. For example,
            // seconds "12" with a blank fraction is sent as "12" and "0".
            InputTextIsCorrected();
            if (panelSec.Visible)
            {
                target.KIROKU = RecordConverter.ConvertToDecimal(mKirokukubun, target.KYOGIFLG2,textBoxSec.Text, textBoxMsec.Text);
            }
            else if (panelHour.Visible)
            {
                target.KIROKU = RecordConverter.ConvertToDecimal(mKirokukubun, target.KYOGIFLG2, textBoxHour.Text, textBoxMin.Text, textBoxSec2.Text, textBoxMilli2.Text);

            }
            target.NUMBER = textBoxNumber.Text;
            // The database is written before the grid is redrawn. DispMain rebuilds the rows from
            // mList, which already holds the new values.
            UpdateRecord(lapno, target.NUMBER, target.KIROKU, target.KYOGIFLG2);
            DispMain();

            textBoxNumber.Focus();
            textBoxNumber.SelectAll();
            // Moves to the next lap unless the last row is selected. Column 1 is used because
            // column 0 is hidden. Changing the current cell raises SelectionChanged, which loads
            // the next lap into the boxes.
            if (dataGridMain.SelectedRows[0].Index +1 < dataGridMain.Rows.Count)
            {
                //記録行の最後はそのまま
                dataGridMain.CurrentCell = dataGridMain[1, dataGridMain.SelectedRows[0].Index+1];
            }
        }

        /// <summary>
        /// ラップ一覧の選択行が変更された時の処理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnSelectionChangedDataGridMain(object sender, EventArgs e)
        {
            // Also runs when the measurement combo changes (wired in the designer), so switching
            // the method reloads the boxes using the new measurement code.
            if (dataGridMain.SelectedRows.Count == 0)
            {
                return;
            }
            int lapno = Convert.ToInt32(dataGridMain.SelectedRows[0].Cells[0].Value);
            ClientUtilities.SharedDataSchema.CM05300DataUnit target = mList.Find(n => n.LAPNO == lapno);
            // Mono raises SelectionChanged for a row being added before its cells hold their values
            if (target == null) { return; }
            textBoxNumber.Text = target.NUMBER;

            // The measurement code comes from the combo, not from the lap's stored KYOGIFLG2.
            // Index 0 hides both fraction boxes, index 1 limits the hour panel's fraction to one
            // digit, and index 2 allows two.
            int iSsokutei = 0;//手動初期値
            if (comboBoxSokutei.SelectedIndex == 0)
            {
                iSsokutei = GenericCodeMap.GroupOf(StrMeasurementDivision)["Byou"].Code;
                textBoxMilli2.Visible = false;
                textBoxMsec.Visible = false;
            }
            else if (comboBoxSokutei.SelectedIndex == 1)
            {
                iSsokutei = GenericCodeMap.GroupOf(StrMeasurementDivision)["Manual"].Code;
                textBoxMilli2.MaxLength = 1;
                textBoxMilli2.Visible = true;
                textBoxMsec.Visible = true;
            }
            else
            {
                iSsokutei = GenericCodeMap.GroupOf(StrMeasurementDivision)["Auto"].Code;
                textBoxMilli2.MaxLength = 2;
                textBoxMilli2.Visible = true;
                textBoxMsec.Visible = true;
            }
            
            // For a stored record, the converter splits it into display parts: four (hour, minute,
            // second, fraction) for the hour panel and two (seconds, fraction) for the seconds
            // panel. An empty result means the unit and measurement codes do not fit together, so
            // the screen reports an error and returns to the previous page.
            if(target.KIROKU != -1  && target.KIROKU !=0)
            {
                string[] time = RecordConverter.ConvertToStringArray(mKirokukubun, iSsokutei, target.KIROKU);
                if(time.Length == 0)
                {
                    PrimaryGears.ShowError("CM05300_MSG00", "記録区分、測定区分が不正です");
                    PrimaryGears.BackToPrevious();
                    return; 
                }
                if (panelHour.Visible)
                {
                    textBoxHour.Text = time[0];
                    textBoxMin.Text = time[1];
                    textBoxSec2.Text = time[2];
                    textBoxMilli2.Text = time[3];
                }
                else if (panelSec.Visible)
                {
                    textBoxSec.Text = time[0];
                    textBoxMsec.Text = time[1];
                }
            }
            else
            {
                if (panelHour.Visible)
                {
                    textBoxHour.Text = "";
                    textBoxMin.Text = "";
                    textBoxSec2.Text = "";
                    textBoxMilli2.Text = "";
                }
                else if (panelSec.Visible)
                {
                    textBoxSec.Text = "";
                    textBoxMsec.Text = "";
                }
            }
        }

        private void OnKeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                // Enter moves focus along a fixed chain: number, then seconds or hour, then minute
                // and seconds, then the fraction box if it is visible, and finally the Input
                // button. KeyPreview lets the form see the key before the focused box does.
                if (e.KeyCode == Keys.Return || e.KeyCode ==Keys.Return)
                {

                    if (ActiveControl.Equals(textBoxNumber))
                    {
                        // If the seconds panel is hidden, focus goes to the hour box even when the
                        // hour panel is hidden too.
                        if (panelSec.Visible)
                        {
                            textBoxSec.Focus();
                            textBoxSec.SelectAll();
                        }
                        else
                        {
                            textBoxHour.Focus();
                            textBoxHour.SelectAll();
                        }
                        return;
                    }
                    else if (ActiveControl.Equals(textBoxSec))
                    {
                        if (textBoxMsec.Visible)
                        {
                            textBoxMsec.Focus();
                            textBoxMsec.SelectAll();
                        }
                        else
                        {
                            buttonInput.Focus();
                        }
                        return;
                    }
                    else if (ActiveControl.Equals(textBoxHour))
                    {
                        textBoxMin.Focus();
                        textBoxMin.SelectAll();
                        return;
                    }
                    else if (ActiveControl.Equals(textBoxMin))
                    {
                        textBoxSec2.Focus();
                        textBoxSec2.SelectAll();
                        return;
                    }
                    else if (ActiveControl.Equals(textBoxSec2))
                    {
                        if (textBoxMilli2.Visible)
                        {
                            textBoxMilli2.Focus();
                            textBoxMilli2.SelectAll();
                        }
                        else
                        {
                            buttonInput.Focus();
                        }
                        return;
                    }
                    else if (ActiveControl.Equals(textBoxMsec) || ActiveControl.Equals(textBoxMilli2))
                    {
                        buttonInput.Focus();
                        return;
                    }

                }
            }
            catch (Exception ex)
            {
                LogSender.SendTraceLog(TraceType.ERROR_TRACE, ex);
            }
        }

        private void OnKeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                // Marks the Enter character handled so that the focused control does not process
                // it after OnKeyDown has moved focus.
                if (e.KeyChar == '\r' || e.KeyChar == '\r')
                {
                    e.Handled = true;
                }
            }
            catch (Exception ex)
            {
                LogSender.SendTraceLog(TraceType.ERROR_TRACE, ex);
            }
        }

        private void dataGridMain_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                if (e.KeyChar == '\r' || e.KeyChar == '\r')
                {
                    e.Handled = true;
                }
            }
            catch (Exception ex)
            {
                LogSender.SendTraceLog(TraceType.ERROR_TRACE, ex);
            }
        }

        private void dataGridMain_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                // Stops the grid's default Enter handling, which would move the selection down a
                // row and load a different lap into the boxes.
                if (e.KeyCode == Keys.Return || e.KeyCode ==Keys.Return)
                {
                    e.Handled = true;
                    e.SuppressKeyPress = true;
                    return;
                }
            }
            catch (Exception ex)
            {
                LogSender.SendTraceLog(TraceType.ERROR_TRACE, ex);
            }
        }

        /// <summary>
        /// Writes a record of 0 and an empty number for one lap inside a transaction, and returns
        /// the number of rows updated. The screen treats 0 as "no record".
        /// </summary>
        private int ClearRecord(int lapNo)
        {
            SQL_UPD062bParameters param = new SQL_UPD062bParameters();
            param.TAIKAINO = mTaikaino;
            param.KYOGINO = mKyogino;
            param.SUBNO = mSubno;
            param.ROUNDNO = mRoundno;
            param.KUMINO = mKumino;
            param.LAPNO = lapNo;
            param.KIROKU = 0;
            param.NUMBER = string.Empty;
            int upd = 0;


            using (TransactionScopeHolder scope = TransactionHelper.Scope)
            {
                upd = ResultRegistration.ExecuteSQL_UPD062b(param);
                DataAccessClient.Commit();
            }
            return upd;
        }

        /// <summary>
        /// Writes one lap's number, record and measurement code as an update, falling back to an
        /// insert. Both statements use the same key fields, and both run inside one transaction
        /// scope that is committed once.
        /// </summary>
        private void UpdateRecord(int lapNo, string number, decimal record, int sokutei)
        {
            SQL_UPD062bParameters param = new SQL_UPD062bParameters();
            param.TAIKAINO = mTaikaino;
            param.KYOGINO = mKyogino;
            param.SUBNO = mSubno;
            param.ROUNDNO = mRoundno;
            param.KUMINO = mKumino;
            param.LAPNO = lapNo;
            param.KIROKU = record;
            param.NUMBER = number;
            param.KYOGIFLG2 = sokutei;


            using (TransactionScopeHolder scope = TransactionHelper.Scope)
            {
                int upd = ResultRegistration.ExecuteSQL_UPD062b(param);
                // Zero updated rows means no row exists yet for this lap, so one is inserted with
                // the same values.
                if (upd == 0)
                {
                    SQL_INS0609Parameters ins = new SQL_INS0609Parameters();
                    ins.TAIKAINO = mTaikaino;
                    ins.KYOGINO = mKyogino;
                    ins.SUBNO = mSubno;
                    ins.ROUNDNO = mRoundno;
                    ins.KUMINO = mKumino;
                    ins.LAPNO = lapNo;
                    ins.KIROKU = record;
                    ins.NUMBER = number;
                    ins.KYOGIFLG2 = sokutei;
                    ResultRegistration.ExecuteSQL_INS0609(ins);
                }
                DataAccessClient.Commit();
            }
        }

        /// <summary>
        /// 入力値なしの場合は0をセットする
        /// </summary>
        private void InputTextIsCorrected()
        {
            // Only the boxes of the visible panel are filled. With neither panel visible, nothing
            // changes.
            if (panelSec.Visible)
            {
                if (string.IsNullOrEmpty(textBoxSec.Text))
                {
                    textBoxSec.Text = "0";
                }
                if (string.IsNullOrEmpty(textBoxMsec.Text))
                {
                    textBoxMsec.Text = "0";
                }
            }
            else if (panelHour.Visible)
            {
                if (string.IsNullOrEmpty(textBoxHour.Text))
                {
                    textBoxHour.Text = "0";
                }
                if (string.IsNullOrEmpty(textBoxMin.Text))
                {
                    textBoxMin.Text = "0";
                }
                if (string.IsNullOrEmpty(textBoxSec2.Text))
                {
                    textBoxSec2.Text = "0";
                }
                if (string.IsNullOrEmpty(textBoxMilli2.Text))
                {
                    textBoxMilli2.Text = "0";
                }
            }
        }

        /// <summary>
        /// Adds hours, minutes and seconds as total seconds, then appends the fraction text after
        /// "0.". For example, "1", "2", "3", "45" gives 3723 + 0.45 = 3723.45. A fraction of "5"
        /// adds 0.5, while "05" adds 0.05.
        /// </summary>
        private decimal ConvertToDecimal(params string[] values)
        {
            decimal rslt = 0;
            var tasp = new TimeSpan(Convert.ToInt32(values[0]), Convert.ToInt32(values[1]), Convert.ToInt32(values[2]));
            rslt = Convert.ToDecimal(tasp.TotalSeconds);
            rslt += Convert.ToDecimal("0." + values[3]);

            return rslt;
        }
        /// <summary>
        /// ナンバーを先頭の1文字と数字部分に分割します
        /// </summary>
        /// <param name="number"></param>
        /// <returns></returns>
        private string[] SplitAthleteNumber(string number)
        {
            // Returns a prefix and a numeric part, or two empty strings when the text does not
            // fit. For example, "123" gives "" and "123", "A12" gives "A" and "12", and "A" gives
            // two empty strings. A pure number loses leading zeros ("007" becomes "7"), while the
            // digits after a prefix are kept as typed ("A007" keeps "007").
            string[] rslt = { "", "" };
            if (string.IsNullOrEmpty(number))
            {
                return rslt;
            }
            if (int.TryParse(number, out int i))
            {
                //数字に変換できるケース
                rslt[1] = i.ToString();
                return rslt;
            }
            if (number.Length == 1)
            {
                //1文字→数値以外
                byte[] b = System.Text.Encoding.GetEncoding(932).GetBytes(number);
                // A character that takes more bytes than characters in code page 932 is rejected
                // and the empty pair is returned.
                if (b.Length != number.Length)
                {
                    //異常データ
                    return rslt;
                }
            }
            else if (1 < number.Length)
            {
                //先頭の文字のみ
                string s = number.Substring(0, 1);
                byte[] b = System.Text.Encoding.GetEncoding(932).GetBytes(s);
                if (b.Length != s.Length)
                {
                    //異常データ
                    return rslt;
                }
                string n = number.Substring(1);
                if (int.TryParse(n, out i))
                {
                    //数字に変換できるケース(2文字目以降)
                    rslt[0] = s;
                    rslt[1] = n;
                    return rslt;
                }
            }
            else
            {
                //異常データ
                return rslt;
            }
            return rslt;

        }

        /// <summary>
        /// Checks hour 0–23, minute 0–59 and second 0–59 in that order and stops at the first
        /// failure. The fraction box is only filled with "0" when it is blank; it is not
        /// range-checked.
        /// </summary>
        private bool IsValidationTime()
        {
            if (string.IsNullOrEmpty(textBoxHour.Text))
            {
                textBoxHour.Text = "0";
            }
            else
            {
                int i = Convert.ToInt32(textBoxHour.Text);
                if (0 > i || i > 23)
                {
                    PrimaryGears.ShowWarning("CM05300_MSG00", "[時]が不正です\n0～23の範囲で入力してください");
                    textBoxHour.Focus();
                    textBoxHour.SelectAll();
                    return false;
                }
            }

            if (string.IsNullOrEmpty(textBoxMin.Text))
            {
                textBoxMin.Text = "0";
            }
            else
            {
                int i = Convert.ToInt32(textBoxMin.Text);
                if (0 > i || i > 59)
                {
                    PrimaryGears.ShowWarning("CM05300_MSG00", "[分]が不正です\n0～59の範囲で入力してください");
                    textBoxMin.Focus();
                    textBoxMin.SelectAll();
                    return false;
                }
            }

            if (string.IsNullOrEmpty(textBoxSec2.Text))
            {
                textBoxSec2.Text = "0";
            }
            else
            {
                int i = Convert.ToInt32(textBoxSec2.Text);
                if (0 > i || i > 59)
                {
                    PrimaryGears.ShowWarning("CM05300_MSG00", "[秒]が不正です\n0～59の範囲で入力してください");
                    textBoxSec2.Focus();
                    textBoxSec2.SelectAll();
                    return false;
                }
            }

            if (string.IsNullOrEmpty(textBoxMilli2.Text))
            {
                textBoxMilli2.Text = "0";
            }

            return true;
        }
    }
}
