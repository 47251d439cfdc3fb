/*
 * A modal time-entry dialog for choosing a group number, a start time, a call time and a
 * competition place, which hands its result back to the parent page through shared data. When
 * shown as a child page, OnPageChanged loads the incoming values, the group count and the mode
 * from the parent's shared volatile area, then lays the form out in one of two ways. In simple
 * mode, the group number is typed directly. In round mode, a grid lists every group: selecting a
 * row copies it into the inputs, 適用 writes the inputs back to the selected row, and OK becomes
 * usable only after one successful 適用. OK validates the inputs, then stores "DATA" (and, in round
 * mode, "SELECTED_KUMIINF") under the parent page id kept in _relativePageId. The ShowingChild
 * event must therefore come before OK, and HidedChild resets the state for the next show.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Globalization;
using System.Drawing;
using MiteVio.DRADEBEX.ClientUtilities.SharedDataSchema;
using MiteVio.DRADEBEX.CM01600;
using MiteVio.DRADEBEX.CoreGadgets;
using MiteVio.DRADEBEX.CoreGadgets.CodeMap;
using MiteVio.DRADEBEX.CoreGadgets.PageBuilder;
using MiteVio.DRADEBEX.CoreGadgets.Utilities;

namespace MiteVio.DRADEBEX.CM02100
{
    /// <summary>
    /// 時刻入力ダイアログ Code Behind クラスです。
    /// </summary>
    [PageDefinition(PageType.Dialog, "CM02100")]
    public partial class CM02100 : Form, IPage
    {
        #region private field

        /// <summary>
        /// 呼び出し元の画面ID
        /// </summary>
        private string _relativePageId;

        #endregion

        /// <summary>
        /// ラウンド表示するかどうか
        /// </summary>
        private bool m_IsRoundDisp = false;

        /// <summary>
        /// 組数
        /// </summary>
        private int m_KumiSuu = 1;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public CM02100()
        {
            // The designer builds the round-display layout, with the grid visible; OnPageChanged
            // repositions every control on each show to match the requested mode.
            this.InitializeComponent();
        }

        #region プロパティ

        /// <value>
        /// ページのIDです。
        /// <para>個別に設定する必要は無い項目です。</para>
        /// </value>
        public string PageId
        {
            // Matches the id given in the PageDefinition attribute on the class.
            get { return "CM02100"; }
        }

        /// <value>
        /// ページの名称です。
        /// <para>個別に設定する必要は無い項目です。</para>
        /// </value>
        public string PageName
        {
            get { return "時刻入力"; }
        }

        /// <value>
        /// ページとして動作させる Windows.Forms.Control を指定します。
        /// <para>ジェネレーターがコード内に自動生成する項目です。変更しないでください。</para>
        /// </value>
        public System.Windows.Forms.Control Control
        {
            // The form itself is the page control hosted by the page framework.
            get { return this; }
        }

        #endregion

        #region イベントハンドラ

        /// <summary>
        /// OK ボタン押下時のイベントハンドラです。
        /// </summary>
        /// <param name="sender">イベントソース</param>
        /// <param name="e">イベントオブジェクト</param>
        private void OnClickButtonOK(object sender, EventArgs e)
        {
            //入力チェック
            if (InputValidation())
            {
                // The OK buttons carry no DialogResult: Mono closes a modal form as soon as a
                // button sets it, before this check runs (Windows keeps it open after None).
                this.DialogResult = DialogResult.OK;
                //selectedData
                MN00500AndCM02100Data selectedData = new MN00500AndCM02100Data();
                // The group count is passed back unchanged from what OnPageChanged received, so
                // the parent gets the same range it sent.
                selectedData.KUMISUU = this.m_KumiSuu;
                // InputValidation has already confirmed that this value lies between 1 and
                // m_KumiSuu.
                selectedData.KUMINO = this.groupNumber.Value;
                // Times go back as four-digit HHmm strings, for example 9:05 becomes "0905", the
                // same format OnPageChanged parses; the date part of the picker is dropped.
                selectedData.KAISI = this.startTime.Value.ToString("HHmm");
                selectedData.SYOSYU = this.endTime.Value.ToString("HHmm");
                // BASYO is the key of the selected place, or an empty string when nothing is
                // selected, as after ClearInfo or when no incoming key matched an item.
                selectedData.BASYO = competitionPlaceCombobox.SelectedItem is EventPlaceData ? (competitionPlaceCombobox.SelectedItem as EventPlaceData).KEY : string.Empty;

                //共有変数の取得
                SharedData refSharedData = PrimaryGears.GetSharedData(_relativePageId);

                //一時領域に入力値の格納
                refSharedData.Volatilly.SetValue("DATA", selectedData);

                //組情報引継ぎ
                if (this.m_IsRoundDisp)
                {
                    // Round mode returns every grid row, including values changed through 適用, not
                    // just the selected one.
                    List<MN00500AndCM02100Data> listData = new List<MN00500AndCM02100Data>();
                    foreach (DataGridViewRow dr in dtvKumiInf.Rows)
                    {
                        MN00500AndCM02100Data KumiInf = new MN00500AndCM02100Data();
                        // The grid shows times as "HH：mm" with a full-width colon; removing it
                        // restores HHmm, for example "09：30" becomes "0930", while an empty cell
                        // stays empty.
                        KumiInf.KAISI = dr.Cells[0].Value.ToString().Replace("：", string.Empty);
                        KumiInf.SYOSYU = dr.Cells[1].Value.ToString().Replace("：", string.Empty);
                        // ConvertToInt32 turns text that cannot be parsed into 0 instead of
                        // throwing.
                        KumiInf.KUMINO = ConvertToInt32(dr.Cells[2].Value.ToString());
                        // Column 4 is the hidden place-code column; column 3 holds only the
                        // display name.
                        KumiInf.BASYO = dr.Cells[4].Value.ToString();
                        listData.Add(KumiInf);
                    }
                    // Only round mode writes SELECTED_KUMIINF here; simple mode stores nothing
                    // under this key.
                    refSharedData.Volatilly.SetValue("SELECTED_KUMIINF", listData);
                }
            }
            else
            {
                // Setting None keeps the modal dialog open after a failed check; InputValidation
                // has already shown the warning.
                this.DialogResult = DialogResult.None;
                return;
            }
        }

        /// <summary>
        /// ダイアログのkeyDownイベントハンドラ
        /// </summary>
        /// <param name="sender">イベントソース</param>
        /// <param name="e">イベントオブジェクト</param>
        private void OnKeyDown(object sender, KeyEventArgs e)
        {
            //Enterキー押下時はTabキーを押したかのような挙動
            if (e.KeyCode == Keys.Return)
            {
                // tabStopOnly is false because every control sets TabStop to false in the
                // designer, so a true value would find nothing to move to; nested and wrap let
                // focus enter containers and wrap around the end.
                SelectNextControl(this.ActiveControl, false, false, true, true);
                // Marking the key handled stops the focused control from also processing the
                // Return press.
                e.Handled = true;
            }
        }

        #endregion

        /// <summary>
        /// 表示直後のピッカーが空白となる問題の回避
        /// Enter時にValueChangedをトリガとして空白となるのは仕様。
        /// 仕様回避の為、子画面が表示された時点で値をセットする。
        /// </summary>
        /// <param name="e"></param>
        public void OnPageChanged(PageChangedEventArgs e)
        {
            // 子画面が表示された際、起動画面の情報、共有情報を設定
            if (e.OccurredEvent == PageHostEvent.ShowingChild)
            {
                //アクティブコントロールの変更
                this.ActiveControl = groupNumber;

                //子画面から見た親画面のPageIDを設定します。
                _relativePageId = e.RelativePageId;

                //種目区分
                int shumokuKbn = Convert.ToInt32(e.SharedData.Volatilly["SYUMOKUKUBUN"]);

                //SharedDataを取得
                MN00500AndCM02100Data refData = e.SharedData.Volatilly["DATA"] as MN00500AndCM02100Data;
                // With no incoming DATA, the dialog falls back to the defaults set by ClearInfo.
                if (refData != null)
                {
                    //开始
                    DateTime dtStart = ConvertToDateTime(refData.KAISI, "HHmm");
                    //结束
                    DateTime dtEnd = ConvertToDateTime(refData.SYOSYU, "HHmm");

                    //場所の設定
                    //初期化（組に対応してるということはMN00500の方で解決済み）
                    //場所設定
                    this.competitionPlaceCombobox.Items.Clear();
                    // Clearing first stops items from piling up across repeated shows. The place
                    // list comes from the event-map entry for the event category; every loop in
                    // this class casts the items to EventPlaceData, so the list must hold only
                    // that type.
                    this.competitionPlaceCombobox.Items.AddRange(PrivateProfileReaderWrapper.GetEventPlaceNameList(AthleticEventMap.GetValue(shumokuKbn).EventPlaces));
                    // The combo box shows VALUE, the place name, while KEY identifies the place
                    // for matching and for the result.
                    this.competitionPlaceCombobox.DisplayMember = "VALUE";

                    // Items.Clear leaves SelectedIndex at -1, so when no item's KEY equals
                    // refData.BASYO, the combo box stays unselected.
                    int iIndex = 0;
                    foreach (EventPlaceData item in this.competitionPlaceCombobox.Items)
                    {
                        if (item.KEY.Equals(refData.BASYO))
                        {
                            this.competitionPlaceCombobox.SelectedIndex = iIndex;
                            break;
                        }
                        else
                        {
                            iIndex++;
                        }
                    }

                    //値の設定
                    this.m_KumiSuu = refData.KUMISUU;
                    // m_KumiSuu is set beforehand, so later validation checks this group number
                    // against the range the parent sent.
                    this.groupNumber.Text = refData.KUMINO.ToString();
                    // ConvertToDateTime yields 00:00 when KAISI or SYOSYU is not valid HHmm, so a
                    // bad value shows as midnight rather than failing.
                    this.startTime.Value = dtStart;
                    this.endTime.Value = dtEnd;

                    // Convert.ToBoolean returns false for a missing (null) entry, which selects
                    // the simple layout.
                    this.m_IsRoundDisp = Convert.ToBoolean(e.SharedData.Volatilly["IS_ROUND_DISP"]);

                    // The as cast yields null when the entry is missing or of another type; round
                    // mode iterates this list, so the parent must supply it in that mode.
                    List<MN00500AndCM02100Data> KumiInf = e.SharedData.Volatilly["SELECTED_KUMIINF"] as List<MN00500AndCM02100Data>;
                    //ラウンド表示しない場合は、組番号のみ表示する
                    if (!this.m_IsRoundDisp)
                    {
                        // In simple mode, the group number is typed directly, so it must be
                        // editable.
                        groupNumber.ReadOnly = false;
                        this.dtvKumiInf.Visible = false;
                        btnTekiyou.Visible = false;
                        // The form shrinks to hide the grid area, and the input controls move up
                        // by roughly 190 px and right by 5 px; for example, groupNumber goes from
                        // (90,199) to (95,11).
                        this.Width = 406;
                        this.Height = 195;
                        this.label1.Location = new Point(149, 14);
                        this.groupNumber.Location = new Point(95, 11);
                        this.label2.Location = new Point(26, 52);
                        this.startTime.Location = new Point(95, 50);
                        this.label3.Location = new Point(197, 52);
                        this.endTime.Location = new Point(267, 50);
                        this.label4.Location = new Point(26, 94);
                        this.competitionPlaceCombobox.Location = new Point(95, 91);
                        // buttonOK and btnOK share one position; buttonOK is hidden in the
                        // designer and disabled here, so btnOK is the working OK button.
                        this.buttonOK.Location = new Point(118, 129);
                        this.btnOK.Location = new Point(118, 129);
                        this.buttonOK.Enabled = false;
                        // Simple mode has no 適用 step, so OK is usable at once.
                        this.btnOK.Enabled = true;
                        this.buttonCancel.Location = new Point(204, 129);
                        this.groupNumber.Focus();

                    }
                    else
                    {
                        //組情報表示時　DataGridViewの選択変更時にイベントが発生するため、このタイミングでは処理を抜ける
                        dtvKumiInf.SelectionChanged -= this.dtvKumiInf_SelectionChanged;
                        // Adding rows and selecting one raises SelectionChanged, which would copy
                        // grid rows over the refData values just loaded. The handler is therefore
                        // detached here, and the finally block reattaches it even if filling
                        // throws, keeping exactly one subscription.
                        try
                        {
                            //ラウンド表示する場合は、グリッドに組情報を表示する
                            groupNumber.ReadOnly = true;
                            this.dtvKumiInf.Visible = true;
                            this.btnTekiyou.Visible = true;
                            // These sizes and positions repeat the designer values, so switching
                            // back from simple mode on a later show restores the full layout.
                            this.Width = 435;
                            this.Height = 391;
                            this.label1.Location = new Point(144, 202);
                            this.groupNumber.Location = new Point(90, 199);
                            this.label2.Location = new Point(21, 242);
                            this.startTime.Location = new Point(90, 239);
                            this.label3.Location = new Point(192, 242);
                            this.endTime.Location = new Point(262, 239);
                            this.label4.Location = new Point(21, 282);
                            this.competitionPlaceCombobox.Location = new Point(90, 279);
                            this.buttonOK.Location = new Point(90, 322);
                            this.btnOK.Location = new Point(90, 322);
                            if (this.m_IsRoundDisp)
                            {
                                // In round mode, OK stays disabled until btnTekiyou_Click
                                // succeeds.
                                this.buttonOK.Enabled = false;
                                this.btnOK.Enabled = false;
                            }
                            this.buttonCancel.Location = new Point(174, 322);
                            this.btnTekiyou.Location = new Point(258, 322);

                            int iRowIndex;
                            string workBasyoName;
                            foreach (MN00500AndCM02100Data datKumiInf in KumiInf)
                            {
                                // Each incoming entry adds one row; ClearInfo empties the grid on
                                // hide, so rows do not accumulate between shows.
                                iRowIndex = dtvKumiInf.Rows.Add();
                                //開始時刻
                                dtvKumiInf.Rows[iRowIndex].Cells[0].Value = ConvertToDateTimeFormat(datKumiInf.KAISI, "HHmm", "HH：mm");
                                // Each cell's Tag keeps its original value, which
                                // InputDataToDataGrid compares against to decide whether to
                                // highlight an edited cell.
                                dtvKumiInf.Rows[iRowIndex].Cells[0].Tag = dtvKumiInf.Rows[iRowIndex].Cells[0].Value;
                                //招集時刻
                                dtvKumiInf.Rows[iRowIndex].Cells[1].Value = ConvertToDateTimeFormat(datKumiInf.SYOSYU, "HHmm", "HH：mm");
                                dtvKumiInf.Rows[iRowIndex].Cells[1].Tag = dtvKumiInf.Rows[iRowIndex].Cells[1].Value;
                                //組番号
                                dtvKumiInf.Rows[iRowIndex].Cells[2].Value = datKumiInf.KUMINO;
                                dtvKumiInf.Rows[iRowIndex].Cells[2].Tag = dtvKumiInf.Rows[iRowIndex].Cells[2].Value;
                                //競技場所
                                workBasyoName = string.Empty;
                                foreach (EventPlaceData item in this.competitionPlaceCombobox.Items)
                                {
                                    if (item.KEY.Equals(datKumiInf.BASYO))
                                    {
                                        workBasyoName = item.VALUE;
                                        break;
                                    }
                                }
                                dtvKumiInf.Rows[iRowIndex].Cells[3].Value = workBasyoName;
                                dtvKumiInf.Rows[iRowIndex].Cells[3].Tag = dtvKumiInf.Rows[iRowIndex].Cells[3].Value;
                                //競技場所コード
                                dtvKumiInf.Rows[iRowIndex].Cells[4].Value = datKumiInf.BASYO;
                                dtvKumiInf.Rows[iRowIndex].Cells[4].Tag = dtvKumiInf.Rows[iRowIndex].Cells[4].Value;

                                //選択中の項目を選択状態とする。
                                if (refData.KUMINO.Equals(datKumiInf.KUMINO))
                                {
                                    dtvKumiInf.Rows[iRowIndex].Selected = true;
                                }
                            }

                            // Focus goes to the grid, where the user picks the group to edit.
                            dtvKumiInf.Focus();
                        }
                        finally
                        {
                            //選択変更イベントを再登録する。
                            dtvKumiInf.SelectionChanged += this.dtvKumiInf_SelectionChanged;
                        }
                    }
                }
                else
                {
                    // Resets the inputs to defaults when the parent sent no DATA.
                    this.ClearInfo();
                }
            }
            else if (e.OccurredEvent == PageHostEvent.HidedChild)
            {
                // Hiding forgets the parent id and resets the inputs and grid, so the next show
                // starts from defaults; m_IsRoundDisp keeps its last value.
                _relativePageId = string.Empty;
                this.ClearInfo();
            }
        }

        /// <summary>
        /// 組番にフォーカスが当たった時、テキストボックスの値を全選択状態にする
        /// </summary>
        /// <param name="sender">イベントソース</param>
        /// <param name="e">イベントオブジェクト</param>
        private void groupNumber_Enter(object sender, EventArgs e)
        {
            // Errors are logged and not rethrown, so a failure here cannot break focus handling.
            try
            {
                // The select-all is deferred until the Enter event has finished. Otherwise the
                // caret placement from the same mouse click would undo the selection.
                // The Enter raised while the dialog is prepared (no handle yet) comes from no click.
                if (!this.IsHandleCreated)
                {
                    // BeginInvoke needs a window handle, so without one the select-all is skipped.
                    return;
                }
                // BeginInvoke posts SelectAllTextBox to the message queue, so it runs after the
                // Enter event finishes.
                this.BeginInvoke
                (
                    new EventHandler(SelectAllTextBox)
                    , sender
                    , e
                );
            }
            catch (Exception ex)
            {
                // Logs the exception and continues.
                LogSender.SendTraceLog(TraceType.ERROR, ex);
            }
        }

        #region 組情報用メソッド

        /// <summary>
        /// 適用ボタン押下時に入力されたデータをgridに反映
        /// </summary>
        /// <param name="sender">イベントソース</param>
        /// <param name="e">イベントオブジェクト</param>
        private void btnTekiyou_Click(object sender, EventArgs e)
        {
            // Exceptions here, such as pressing 適用 with no selected row, are logged and do not
            // close the dialog.
            try
            {
                //入力チェック
                if (InputValidation())
                {
                    // Only input that passes validation reaches the grid, and only then does OK
                    // become enabled.
                    InputDataToDataGrid();
                    if (this.m_IsRoundDisp)
                    {
                        // This is the only place that enables OK in round mode, so at least one
                        // successful 適用 must come before OK.
                        this.buttonOK.Enabled = true;
                        this.btnOK.Enabled = true;
                    }
                }
            }
            catch (Exception ex)
            {
                LogSender.SendTraceLog(TraceType.ERROR, ex);
            }
        }

        /// <summary>
        /// 一覧選択時イベント
        /// DataGridの行を選択した時は、入力欄にデータを反映する
        /// </summary>
        /// <param name="sender">イベントソース</param>
        /// <param name="e">イベントオブジェクト</param>
        private void dtvKumiInf_SelectionChanged(object sender, EventArgs e)
        {
            // Exceptions from copying the row to the inputs are logged and swallowed.
            try
            {
                // Copies the newly selected row into the input controls.
                DataGridToInputData();
            }
            catch (Exception ex)
            {
                LogSender.SendTraceLog(TraceType.ERROR, ex);
            }
        }
        #endregion

        #region PrivateMethod
        /// <summary>
        /// ダイアログ表示時入力値チェック
        /// チェック内容
        /// ・組番が1～組数の範囲内
        /// ・開始時間が招集時間よりも前でない
        /// </summary>
        /// <returns>入力値が正しい: true 、 入力値が正しくない: false</returns>
        private Boolean InputValidation()
        {
            // The range is inclusive; for example, with m_KumiSuu = 3, both 0 and 4 are rejected,
            // and with the default of 1, only 1 passes.
            if (!(groupNumber.Value >= 1 && groupNumber.Value <= this.m_KumiSuu))
            {
                PrimaryGears.ShowWarning("CM02100_MSG01", "組の指定が不正です");
                return false;
            }

            // Rejects a start time earlier than the call time, while equal times pass; start 09:00
            // with call 09:30 fails, and start 10:00 with call 09:30 passes.
            if (startTime.Value < endTime.Value)
            {
                // 開始時間が招集時間よりも前に設定されています
                PrimaryGears.ShowWarning("CM02100_MSG02", "開始時間が招集時間よりも前に設定されています");
                return false;
            }
            return true;
        }

        /// <summary>
        /// 情報クリア
        /// </summary>
        private void ClearInfo()
        {
            // Resets every input to its starting state: no place selected, both times at midnight
            // today, and group 1 of 1.
            this.competitionPlaceCombobox.SelectedIndex = -1;
            this.startTime.Value = DateTime.Today;
            this.endTime.Value = DateTime.Today;
            this.groupNumber.Text = "1";
            this.m_KumiSuu = 1;

            // Empties the grid so the next show rebuilds it from the incoming list.
            this.dtvKumiInf.Rows.Clear();

            if (this.m_IsRoundDisp)
            {
                // Keeps OK disabled in round mode until the next 適用.
                this.buttonOK.Enabled = false;
                this.btnOK.Enabled = false;
            }
        }

        /// <summary>
        /// 任意の書式による日付文字を変換する
        /// </summary>
        /// <param name="target">対象文字列</param>
        /// <param name="from">フォーマットタイプ</param>
        /// <returns>変換後の値</returns>
        private DateTime ConvertToDateTime(string target, string from)
        {
            DateTime convTime;
            // A null format provider means the current culture. For example, "0930" parses to
            // 09:30 today, while "2530" or null fails.
            if (false == DateTime.TryParseExact(target, from, null, System.Globalization.DateTimeStyles.None, out convTime))
            {
                // On failure, the result is 00:00 of the current day.
                return DateTime.ParseExact("0000", "HHmm", null);
            }
            return convTime;
        }

        /// <summary>
        /// string→int
        /// </summary>
        /// <param name="strParamSource">変換するstring</param>
        private int ConvertToInt32(string strParamSource)
        {
            try
            {
                // For example, "3" gives 3; null gives 0, and text that is not a number or that
                // overflows falls to the catch.
                return Convert.ToInt32(strParamSource);
            }
            catch
            {
                // Any conversion failure yields 0.
                return 0;
            }
        }

        /// <summary>
        /// 任意の書式による日付文字を変換する
        /// try-catchの使用を抑制するために用意
        /// </summary>
        /// <param name="target">変換元の日付文字</param>
        /// <param name="fromFormat">変換元のフォーマットの書式</param>
        /// <param name="toFormat">変換先のフォーマットの書式</param>
        /// <returns>任意のフォーマットで再定義した日付文字</returns>
        private string ConvertToDateTimeFormat(string target, string fromFormat, string toFormat)
        {
            DateTime convTime;
            // For example, ("0930", "HHmm", "HH：mm") gives "09：30".
            if (true == DateTime.TryParseExact(target, fromFormat, null, System.Globalization.DateTimeStyles.None, out convTime))
            {
                return convTime.ToString(toFormat);
            }
            // Input that cannot be parsed gives an empty string rather than an exception.
            return string.Empty;
        }

        /// <summary>
        /// コントロールがフォーカスを取得したときに値を全選択する処理です
        /// </summary>
        /// <param name="sender">イベントソース</param>
        /// <param name="e">イベントオブジェクト</param>
        private static void SelectAllTextBox(object sender, EventArgs e)
        {
            // A sender that is not a TextBox makes the method do nothing.
            TextBox textBox = sender as TextBox;

            if (textBox == null)
            {
                return;
            }

            // ビジーウェイト。本来はマウスイベントが認識できれば良い
            while ((Control.MouseButtons & MouseButtons.Left) != 0)
            {
                // Messages keep being pumped while the left button is held, so the click's caret
                // placement finishes before SelectAll runs.
                System.Windows.Forms.Application.DoEvents();
            }
            // Select-all happens only after the button is released.
            textBox.SelectAll();
        }

        /// <summary>
        /// DataGridに編集内容を反映
        /// </summary>
        private void InputDataToDataGrid()
        {
            //編集開始
            dtvKumiInf.BeginEdit(true);

            //明示色(赤)
            Color workColor = Color.FromArgb(255, 40, 0);

            //色付-(開始時間)
            if (dtvKumiInf.SelectedRows[0].Cells[0].Tag.ToString() != this.ConvertToDateTimeFormat(this.startTime.Value.ToString("HHmm"), "HHmm", "HH：mm"))
            {
                // The cell turns red and bold when the new start time differs from the original
                // kept in Tag.
                dtvKumiInf.SelectedRows[0].Cells[0].Style.ForeColor = workColor;
                dtvKumiInf.SelectedRows[0].Cells[0].Style.Font = new Font(dtvKumiInf.Parent.Font, FontStyle.Bold);
            }
            else
            {
                // Returning to the original value clears the highlight, so only real changes stay
                // marked.
                dtvKumiInf.SelectedRows[0].Cells[0].Style.ForeColor = Color.Empty;
                dtvKumiInf.SelectedRows[0].Cells[0].Style.Font = new Font(dtvKumiInf.Parent.Font, FontStyle.Regular);
            }
            // The picker time is formatted the same way as the original cells, for example 14:05
            // becomes "14：05", so the Tag comparison works.
            dtvKumiInf.SelectedRows[0].Cells[0].Value = this.ConvertToDateTimeFormat(this.startTime.Value.ToString("HHmm"), "HHmm", "HH：mm");

            //色付-(招集時間)
            if (dtvKumiInf.SelectedRows[0].Cells[1].Tag.ToString() != this.ConvertToDateTimeFormat(this.endTime.Value.ToString("HHmm"), "HHmm", "HH：mm"))
            {
                // Same highlight rule for the call time.
                dtvKumiInf.SelectedRows[0].Cells[1].Style.ForeColor = workColor;
                dtvKumiInf.SelectedRows[0].Cells[1].Style.Font = new Font(dtvKumiInf.Parent.Font, FontStyle.Bold);
            }
            else
            {
                dtvKumiInf.SelectedRows[0].Cells[1].Style.ForeColor = Color.Empty;
                dtvKumiInf.SelectedRows[0].Cells[1].Style.Font = new Font(dtvKumiInf.Parent.Font, FontStyle.Regular);
            }
            // Stores the new call time in the grid's "HH：mm" form.
            dtvKumiInf.SelectedRows[0].Cells[1].Value = this.ConvertToDateTimeFormat(this.endTime.Value.ToString("HHmm"), "HHmm", "HH：mm");

            //色付-(場所名称)
            if (dtvKumiInf.SelectedRows[0].Cells[3].Tag.ToString() != (this.competitionPlaceCombobox.SelectedItem is EventPlaceData ? (this.competitionPlaceCombobox.SelectedItem as EventPlaceData).VALUE : string.Empty))
            {
                // The place is compared by display name, because column 3's Tag holds the original
                // name.
                dtvKumiInf.SelectedRows[0].Cells[3].Style.ForeColor = workColor;
                dtvKumiInf.SelectedRows[0].Cells[3].Style.Font = new Font(dtvKumiInf.Parent.Font, FontStyle.Bold);
            }
            else
            {
                dtvKumiInf.SelectedRows[0].Cells[3].Style.ForeColor = Color.Empty;
                dtvKumiInf.SelectedRows[0].Cells[3].Style.Font = new Font(dtvKumiInf.Parent.Font, FontStyle.Regular);
            }
            // Both the name and the hidden code are updated; OnClickButtonOK reads only the code
            // from column 4.
            dtvKumiInf.SelectedRows[0].Cells[3].Value = this.competitionPlaceCombobox.SelectedItem is EventPlaceData ? (this.competitionPlaceCombobox.SelectedItem as EventPlaceData).VALUE : string.Empty;
            // The code column has no highlight; it just follows the selected place key.
            dtvKumiInf.SelectedRows[0].Cells[4].Value = this.competitionPlaceCombobox.SelectedItem is EventPlaceData ? (this.competitionPlaceCombobox.SelectedItem as EventPlaceData).KEY : string.Empty;

            //編集終了
            dtvKumiInf.BeginEdit(false);

            //次の行が存在する場合は選択
            int iRowIndex = this.dtvKumiInf.SelectedRows[0].Index;
            // Moves to the next row when one exists; for example, with 3 rows, index 1 moves to 2,
            // and index 2 stays.
            if (iRowIndex + 1 <= this.dtvKumiInf.Rows.Count - 1)
            {
                this.dtvKumiInf.Rows[iRowIndex].Selected = false;
                // Selecting the next row raises SelectionChanged, which loads that row into the
                // inputs for the next 適用.
                this.dtvKumiInf.Rows[iRowIndex + 1].Selected = true;
            }
        }

        /// <summary>
        /// 入力欄にデータを反映
        /// </summary>
        private void DataGridToInputData()
        {
            // 選択を外しただけの変更（選択行なし）では入力欄をそのままにする
            if (this.dtvKumiInf.SelectedRows.Count == 0)
            {
                // Without a selected row, SelectedRows[0] would throw; returning leaves the inputs
                // as they are.
                return;
            }
            // Removing the full-width colon restores HHmm, and an empty cell becomes 00:00 through
            // ConvertToDateTime.
            this.startTime.Value = ConvertToDateTime(this.dtvKumiInf.SelectedRows[0].Cells[0].Value.ToString().Replace("：", string.Empty), "HHmm");
            this.endTime.Value = ConvertToDateTime(this.dtvKumiInf.SelectedRows[0].Cells[1].Value.ToString().Replace("：", string.Empty), "HHmm");
            // Setting Text updates the group number that validation and OK read back through
            // Value.
            this.groupNumber.Text = this.dtvKumiInf.SelectedRows[0].Cells[2].Value.ToString();

            // The place is matched by the code in hidden column 4; if no item matches, the combo
            // box keeps its previous selection.
            int iIndex = 0;
            foreach (EventPlaceData item in this.competitionPlaceCombobox.Items)
            {
                if (item.KEY.Equals(this.dtvKumiInf.SelectedRows[0].Cells[4].Value.ToString()))
                {
                    this.competitionPlaceCombobox.SelectedIndex = iIndex;
                    break;
                }
                else
                {
                    iIndex++;
                }
            }
        }
        #endregion
    }
}
