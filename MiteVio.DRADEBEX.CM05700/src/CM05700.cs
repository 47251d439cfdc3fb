/*
 * Runs a modal dialog where the user enters a restart time and moves teams between a left grid of
 * all members and a right grid of teams taking part. On Show, OnPageChanged reads the "DATA"
 * record from shared data and fills both lists with the same unit objects, putting only
 * IsAdvancing units on the right. It then sorts both lists by team number, draws both grids and
 * grays the left rows already chosen. The add and delete handlers move units between the lists,
 * flip each unit's IsAdvancing and IsEdit through EditFlagReversing, recolor the matching left row
 * and redraw the right grid. OK validates the time, builds a new record from the total seconds and
 * the whole left list, and stores it in the calling page's shared data. Grid row positions are
 * used as list indexes throughout, so each grid must be filled in its list's order.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using MiteVio.DRADEBEX.CoreGadgets;
using MiteVio.DRADEBEX.CoreGadgets.CodeMap;
using MiteVio.DRADEBEX.CoreGadgets.CustomControl;
using MiteVio.DRADEBEX.CoreGadgets.MissionAssistant;
using MiteVio.DRADEBEX.CoreGadgets.PageBuilder;
using MiteVio.DRADEBEX.CoreGadgets.Utilities;
using MiteVio.DRADEBEX.ClientUtilities.SharedDataSchema;

namespace MiteVio.DRADEBEX.CM05700
{
    /// <summary>
    /// Dialog page for entering a staggered restart time and choosing teams; it reads a
    /// CM05101AndCM05700Data under "DATA" on Show and writes a new one back on OK.
    /// </summary>
    [PageDefinition(PageType.Dialog, "CM05700")]
    public class CM05700 : Form, IPage
    {
        #region フィールド

        /// <summary>
        /// Record received on Show; after the lists are built, only its KURIAGETIME is read again,
        /// when OnClickButtonOK decides whether every right-list team is marked edited.
        /// </summary>
        private CM05101AndCM05700Data _sData = null;
        /// <summary>
        /// Identifier of the page that opened the dialog, taken from the Show event;
        /// OnClickButtonOK writes the result into that page's shared data.
        /// </summary>
        private string _relativePageId = string.Empty;
        /// <summary>
        /// All teams in team-number order, matched index for index with the rows of
        /// dataGridViewLeft; this same list object becomes MEMBERS of the record written on OK.
        /// </summary>
        private List<CM05700DataUnit> _leftList = null;
        /// <summary>
        /// Teams taking part, matched index for index with the rows of dataGridViewRight; it holds
        /// the same unit objects that the left list holds.
        /// </summary>
        private List<CM05700DataUnit> _rightList = null;

        #endregion

        #region プロパティ

        /// <summary>
        /// ページ識別子プロパティ
        /// </summary>
        public string PageId
        {
            get
            {
                // Matches the identifier given in the PageDefinition attribute on the class.
                return "CM05700";
            }
        }

        /// <summary>
        /// ページ名称プロパティ
        /// </summary>
        public string PageName
        {
            get
            {
                return "駅伝繰上げ入力";
            }
        }

        /// <summary>
        /// コントロールプロパティ
        /// </summary>
        public Control Control
        {
            get
            {
                // The host is given the form itself as the page's control.
                return this;
            }
        }

        #endregion

        #region メソッド

        #region コンストラクタ

        /// <summary>
        /// デフォルトコンストラクタ
        /// </summary>
        public CM05700()
        {
            // Designer setup wires up every handler below; the two lists stay null until the first
            // Show event builds them.
            this.InitializeComponent();
        }

        #endregion

        #region IPage UI members

        /// <summary>
        /// ページ変更イベントハンドラー
        /// </summary>
        /// <param name="e">ページ変更時のコンテキストデータ</param>
        public void OnPageChanged(PageChangedEventArgs e)
        {
            // ページを表示するタイミング
            if (e.OccurredEvent == PageHostEvent.Show)
            {
                // 関連プロパティ
                this._relativePageId = e.RelativePageId;
                // リストの初期化
                this._leftList = new List<MiteVio.DRADEBEX.ClientUtilities.SharedDataSchema.CM05700DataUnit>();
                // New lists are made on each Show, so adds and removes from an earlier showing do
                // not carry over.
                this._rightList = new List<MiteVio.DRADEBEX.ClientUtilities.SharedDataSchema.CM05700DataUnit>();
                // 受け取る値を取得
                this._sData = e.SharedData.Volatilly["DATA"] as MiteVio.DRADEBEX.ClientUtilities.SharedDataSchema.CM05101AndCM05700Data;

                // 左ビューの作成
                foreach (CM05700DataUnit dataUnit in this._sData.MEMBERS)
                {
                    // Both lists hold the same unit objects, so a flag changed through either list
                    // is seen in MEMBERS when OK sends it back.
                    this._leftList.Add(dataUnit);

                    // 右ビューの作成
                    if (dataUnit.IsAdvancing)
                    {
                        // The initial right list is exactly the units that arrive already flagged
                        // IsAdvancing, in MEMBERS order until the sort below.
                        this._rightList.Add(dataUnit);
                    }
                }

                // 表示
                if (this._rightList.Count > 0 && this._sData.KURIAGETIME > 0)
                {
                    // The stored seconds are split into three strings using the time code looked
                    // up in the code map, and indexes 0, 1 and 2 fill hour, minute and second.
                    // With no advancing team, or a time of zero, the boxes stay empty.
                    string[] hms = RecordConverter.ConvertToStringArray(
                        GenericCodeMap.GroupOf("RecordingUnits")["Time"].Code, 0, this._sData.KURIAGETIME
                    );
                    this.textBoxHour.Text = hms[0];
                    this.textBoxMin.Text = hms[1];
                    this.textBoxSec.Text = hms[2];
                }
                // A list of zero or one unit needs no sort.
                if (this._leftList.Count > 1)
                {
                    // Sorting by team number before display keeps grid row i matched to
                    // _leftList[i], which FindLeftCurrentItem and the gray-out calls by index rely
                    // on.
                    this._leftList.Sort(this.CompareTeamNo);
                }
                if (this._rightList.Count > 1)
                {
                    // This orders the initial right grid for display only; row-to-index matching
                    // holds either way, because DisplayRight adds rows in list order.
                    this._rightList.Sort(this.CompareTeamNo);
                }

                // 表示
                this.DisplayLeft();
                this.DisplayRight();

                // This must run after DisplayLeft, because it reads team numbers from the left
                // grid's rows rather than from the list.
                this.ChangeCellBackgroundColor();

                // 初期フォーカス設定
                this.ActiveControl = this.textBoxHour;
            }
            // ページが非表示になる時
            else if (e.OccurredEvent == PageHostEvent.Hide)
            {
                // プロパティ初期化
                this._sData = null;
                // Clearing the state here means the next Show starts only from the record it is
                // given.
                this._relativePageId = string.Empty;
                // Both lists are null from Hide until the next Show rebuilds them.
                this._leftList = null;
                this._rightList = null;

                // 入力フィールドを初期化
                this.textBoxHour.Text = "";
                this.textBoxMin.Text = "";
                this.textBoxSec.Text = "";
                // The team-number box is cleared too, so a number typed during this showing is not
                // there next time.
                this.textBoxNumber.Text = "";
            }
        }

        #endregion
        #region 内部処理

        /// <summary>
        /// 左グリッドビューの表示
        /// </summary>
        private void DisplayLeft()
        {
            // Clearing drops every row and its style, so any gray text set earlier is lost. That
            // is why OnPageChanged calls ChangeCellBackgroundColor after this method.
            this.dataGridViewLeft.Rows.Clear();
            foreach (CM05700DataUnit dataUnit in this._leftList)
            {
                // グリッドに表示
                this.dataGridViewLeft.Rows.Add(
                    dataUnit.TEAMNO,
                    string.Concat(dataUnit.TEAMKANA, "\r\n", dataUnit.TEAMMEI),
                    string.Concat(dataUnit.KYOGISYAKANA, "\r\n", dataUnit.KYOGISYAMEI)
                );
                // Each row shows kana and name on two lines, so 41 matches the template and header
                // height; AutoResizeRows may grow a row beyond this but not below it.
                this.dataGridViewLeft.Rows[this.dataGridViewLeft.Rows.Count - 1].MinimumHeight = 41;
            }

            // Row heights come from the column widths and the wrapping cell style, so a long name
            // on a narrow column gives a taller row.
            this.dataGridViewLeft.AutoResizeRows();
        }

        /// <summary>
        /// 右グリッドビューの表示
        /// </summary>
        private void DisplayRight()
        {
            // This runs after every add and delete, so the right grid is always rebuilt from
            // _rightList and its row i is always _rightList[i].
            this.dataGridViewRight.Rows.Clear();
            foreach (CM05700DataUnit dataUnit in this._rightList)
            {
                // グリッドに表示
                this.dataGridViewRight.Rows.Add(
                    dataUnit.TEAMNO,
                    string.Concat(dataUnit.TEAMKANA, "\r\n", dataUnit.TEAMMEI),
                    string.Concat(dataUnit.KYOGISYAKANA, "\r\n", dataUnit.KYOGISYAMEI)
                );
                // Uses the same 41-pixel floor as the left grid in DisplayLeft.
                this.dataGridViewRight.Rows[this.dataGridViewRight.Rows.Count - 1].MinimumHeight = 41;
            }
            this.dataGridViewRight.AutoResizeRows();
        }

        #endregion

        #region イベントハンドラ

        #region ボタン動作

        /// <summary>
        /// 未通過チーム追加ボタン押下
        /// </summary>
        private void OnClickButtonTeamAdd(object sender, EventArgs e)
        {
            // Pressing the button a second time adds nothing, because every team it could add is
            // already on the right. For example, with teams 1, 2 and 3 having TUKATIME 0, 3600 and
            // 0, and team 3 already on the right, only team 1 is added and grayed.
            try
            {
                // A team is added only if it is not already on the right and its TUKATIME is not
                // positive, i.e. it has not been recorded as passing.
                foreach (CM05700DataUnit dataUnit in this._leftList)
                {
                    // 同じものがなく、編集可能なら（リミットタイムチームでない）
                    if (this.FindSameItem(dataUnit) == null && !(dataUnit.TUKATIME > 0))
                    {
                        // Teams are appended in left-list order; the right list is not re-sorted
                        // after adding.
                        this._rightList.Add(dataUnit);
                        // Flags flip only for units that are actually added, so skipped units keep
                        // their values.
                        this.EditFlagReversing(dataUnit);
                        int idx = this.FindLeftCurrentItemIndex(dataUnit.TEAMNO);
                        if (idx >= 0) this.ChangeColorGridRowGrayOut(idx);
                        // The right grid is redrawn inside the loop, once for each team added.
                        this.DisplayRight();
                    }
                }
                // Focus goes back to the team-number box even when nothing was added.
                this.textBoxNumber.Focus();
            }
            catch (Exception ex)
            {
                // An exception is only logged; list and flag changes made before it stay in place.
                LogSender.SendTraceLog(TraceType.Exception, ex);
            }
        }

        /// <summary>
        /// 追加ボタン押下
        /// </summary>
        private void OnClickButtonAdd(object sender, EventArgs e)
        {
            try
            {
                // 選択がないか、既に追加済みなら追加できない
                CM05700DataUnit dataUnit = this.FindLeftCurrentItem();
                // A team appears on the right list at most once; duplicates are detected by
                // TEAMNO, not by object identity.
                if (dataUnit == null || this.FindSameItem(dataUnit) != null) return;
                // Appended at the end, so teams added after Show appear in the order they were
                // added.
                this._rightList.Add(dataUnit);
                this.EditFlagReversing(dataUnit);
                // The left grid's current row index is used directly as the list index; this holds
                // because DisplayLeft adds rows in _leftList order.
                this.ChangeColorGridRowGrayOut(this.dataGridViewLeft.CurrentRow.Index);

                this.textBoxNumber.Focus();
                this.DisplayRight();
            }
            catch (Exception ex)
            {
                LogSender.SendTraceLog(TraceType.Exception, ex);
            }
        }

        /// <summary>
        /// 削除ボタン押下
        /// </summary>
        private void OnClickButtonDelete(object sender, EventArgs e)
        {
            try
            {
                // Null when the right grid has no current row, or when its index falls outside the
                // list.
                CM05700DataUnit dataUnit = this.FindRightCurrentItem();
                if (dataUnit == null) return;
                // Removal is by reference, which works because the right list holds the same
                // objects taken from the left list.
                this._rightList.Remove(dataUnit);
                this.EditFlagReversing(dataUnit);
                // Right-list order differs from the left grid, so the left row is looked up by
                // team number rather than by position.
                int idx = this.FindLeftCurrentItemIndex(dataUnit.TEAMNO);
                // A team number not found on the left leaves every color unchanged.
                if (idx >= 0) this.ChangeColorGridRowNormal(idx);

                this.textBoxNumber.Focus();
                // Rebuilding afterwards keeps the right grid's rows matched to the shorter list.
                this.DisplayRight();
            }
            catch (Exception ex)
            {
                LogSender.SendTraceLog(TraceType.Exception, ex);
            }
        }

        /// <summary>
        /// 全削除ボタン押下
        /// </summary>
        private void OnClickButtonAllDelete(object sender, EventArgs e)
        {
            // Each right-list unit is flipped once, so a team that was on the right at Show ends
            // with IsAdvancing cleared, and one added during this showing returns to its earlier
            // flags.
            try
            {
                // 編集フラグ反転
                foreach (CM05700DataUnit dataUnit in this._rightList)
                {
                    // Flags are flipped before Clear, since afterwards these units can no longer
                    // be reached through the right list.
                    this.EditFlagReversing(dataUnit);
                }
                // 右リストクリア
                this._rightList.Clear();
                // 全チーム
                for (int i = 0; i < this._leftList.Count; i++)
                {
                    // Every left row goes back to normal text, whether or not it was grayed.
                    this.ChangeColorGridRowNormal(i);
                }

                this.textBoxNumber.Focus();
                this.DisplayRight();
            }
            catch (Exception ex)
            {
                LogSender.SendTraceLog(TraceType.Exception, ex);
            }
        }

        /// <summary>
        /// OKボタン押下
        /// </summary>
        private void OnClickButtonOK(object sender, EventArgs e)
        {
            try
            {
                // Once validation passes, the time is taken as total seconds, e.g. 10:20:30 gives
                // 10*3600 + 20*60 + 30 = 37230; KURIAGETIME is compared in and stored in this
                // unit.
                if (this.InputValidation())
                {
                    // 入力された繰上時刻
                    decimal inputClctime = (decimal)(this.textBoxHour.Value * 3600 + this.textBoxMin.Value
                        * 60 + this.textBoxSec.Value);

                    // 操作前から繰上時刻が変わっていたら、全チームの編集フラグを立てる
                    if (inputClctime != this._sData.KURIAGETIME)
                    {
                        // When the restart time differs from the one received, every team on the
                        // right list is marked edited, even one whose IsEdit was just toggled off
                        // by an add and remove.
                        foreach (CM05700DataUnit dataUnit in this._rightList)
                        {
                            dataUnit.IsEdit = true;
                        }
                    }

                    // 値渡し
                    CM05101AndCM05700Data data = new CM05101AndCM05700Data();
                    // MEMBERS gets the whole left list, not just the right list; which teams take
                    // part in the restart is carried by each unit's IsAdvancing flag.
                    data.KURIAGETIME = inputClctime;
                    data.MEMBERS = this._leftList;
                    // The result goes into the shared data of the page that opened this dialog,
                    // under the same "DATA" key it was read from.
                    SharedData sharedData = PrimaryGears.GetSharedData(this._relativePageId);
                    sharedData.Volatilly.SetValue("DATA", data);
                    // Setting DialogResult on a form shown modally closes it and returns OK to the
                    // code that showed it.
                    this.DialogResult = DialogResult.OK;
                }
                else
                {
                    // Resetting the form's result to None keeps the dialog open for correction
                    // after a failed check.
                    this.DialogResult = DialogResult.None;
                }
            }
            catch (Exception ex)
            {
                // If an exception is logged here, the form's result is still the None left by the
                // button, so the dialog stays open.
                LogSender.SendTraceLog(TraceType.Exception, ex);
            }
        }

        /// <summary>
        /// 入力チェック
        /// </summary>
        private bool InputValidation()
        {
            // 入力されていた場合
            if (this._rightList.Count > 0)
            {
                #region [時]フィールド

                // These checks run only when at least one team is on the right list; with none, OK
                // passes whatever is in the time fields.
                if (String.IsNullOrEmpty(this.textBoxHour.Text))
                {
                    // Each failed check warns, focuses and selects the box, then returns false at
                    // once, so only the first problem is reported.
                    PrimaryGears.ShowWarning("CM05500_MSG00", "[時]が未入力です");
                    this.textBoxHour.Focus();
                    this.textBoxHour.SelectAll();
                    return false;
                }
                // Non-empty text is parsed with Convert.ToInt32; if that throws, the exception
                // reaches OnClickButtonOK's catch and is only logged.
                int hour = Convert.ToInt32(this.textBoxHour.Text);
                // Together the three ranges allow 0:00:00 to 23:59:59, i.e. 0 to 86399 seconds.
                if (!(0 <= hour && hour <= 23))
                {
                    PrimaryGears.ShowWarning("CM05500_MSG00", "[時]が不正です\n0～23の範囲で入力してください");
                    this.textBoxHour.Focus();
                    this.textBoxHour.SelectAll();
                    return false;
                }

                #endregion [時]フィールド
                #region [分]フィールド

                if (String.IsNullOrEmpty(this.textBoxMin.Text))
                {
                    PrimaryGears.ShowWarning("CM05500_MSG00", "[分]が未入力です");
                    this.textBoxMin.Focus();
                    this.textBoxMin.SelectAll();
                    return false;
                }
                int min = Convert.ToInt32(this.textBoxMin.Text);
                // Minutes must be 0 to 59; for example, 60 is rejected rather than carried into
                // the hour.
                if (!(0 <= min && min <= 59))
                {
                    PrimaryGears.ShowWarning("CM05500_MSG00", "[分]が不正です\n0～59の範囲で入力してください");
                    this.textBoxMin.Focus();
                    this.textBoxMin.SelectAll();
                    return false;
                }

                #endregion [分]フィールド
                #region [秒]フィールド

                if (String.IsNullOrEmpty(this.textBoxSec.Text))
                {
                    PrimaryGears.ShowWarning("CM05500_MSG00", "[秒]が未入力です");
                    this.textBoxSec.Focus();
                    this.textBoxSec.SelectAll();
                    return false;
                }
                // Seconds are parsed and range-checked the same way as minutes.
                int sec = Convert.ToInt32(this.textBoxSec.Text);
                if (!(0 <= sec && sec <= 59))
                {
                    PrimaryGears.ShowWarning("CM05500_MSG00", "[秒]が不正です\n0～59の範囲で入力してください");
                    this.textBoxSec.Focus();
                    this.textBoxSec.SelectAll();
                    return false;
                }

                #endregion [秒]フィールド
            }

            // Also true when no team is on the right, without the time boxes being looked at.
            return true;
        }

        #endregion

        /// <summary>
        /// キーダウンイベント（数値）
        /// </summary>
        private void OnKeyDownNumber(object sender, KeyEventArgs e)
        {
            try
            {
                // Enter walks the fields hour, minute, second, team number; on the team number
                // field it looks the team up instead of moving on.
                if (e.KeyCode == Keys.Enter || e.KeyCode == Keys.Return)
                {
                    // 時
                    if (this.ActiveControl.Equals(this.textBoxHour))
                    {
                        this.textBoxMin.Focus();
                    }
                    // 分
                    else if (this.ActiveControl.Equals(this.textBoxMin))
                    {
                        this.textBoxSec.Focus();
                    }
                    // 秒
                    else if (this.ActiveControl.Equals(this.textBoxSec))
                    {
                        this.textBoxNumber.Focus();
                    }
                    // チームNo
                    else if (this.ActiveControl.Equals(this.textBoxNumber))
                    {
                        int num;
                        // TryParse rejects empty text and values outside int range; the box takes
                        // up to eight characters.
                        if (!int.TryParse(this.textBoxNumber.Text, out num))
                        {
                            PrimaryGears.ShowWarning("CM05700_MSG00", "不正なチームナンバーが指定されています");
                            this.textBoxNumber.SelectAll();
                            return;
                        }
                        // Team numbers 0 and int.MinValue are treated as no team and always report
                        // not found.
                        int idx = this.FindLeftCurrentItemIndex(num);
                        // Making column 0 of that row current also makes it the grid's CurrentRow,
                        // which OnClickButtonAdd reads when the now-focused Add button is pressed.
                        if (idx >= 0)
                        {
                            // 指定したチームを選択
                            this.dataGridViewLeft.CurrentCell = this.dataGridViewLeft[0, idx];
                            // フォーカスを「追加」ボタンへ
                            this.buttonAdd.Focus();
                        }
                        else
                        {
                            // The text parsed as a number, but no left-list unit has that team
                            // number.
                            PrimaryGears.ShowWarning("CM005700_MSG00", "指定したチームは見つかりませんでした");
                            this.textBoxNumber.SelectAll();
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                LogSender.SendTraceLog(TraceType.Exception, ex);
            }
        }
        /// <summary>
        /// キープレスイベント
        /// </summary>
        private void OnKeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                // ビープ音除去用
                if (e.KeyChar == '\r' || e.KeyChar == (char)Keys.Enter)
                {
                    // Handled stops the text box from processing the Enter character itself; other
                    // characters pass through untouched.
                    e.Handled = true;
                }
            }
            catch (Exception ex)
            {
                LogSender.SendTraceLog(TraceType.Exception, ex);
            }
        }

        /// <summary>
        /// 左テーブルダブルクリック
        /// </summary>
        private void OnCellDoubleClickLeft(object sender, DataGridViewCellEventArgs e)
        {
            // ヘッダー部を除く
            if (e.RowIndex < 0) return;

            // The double-clicked row is already current, so the Add handler picks it up from
            // CurrentRow.
            this.OnClickButtonAdd(sender, new EventArgs());
        }

        /// <summary>
        /// 左テーブルキーダウン（Enterキー）
        /// </summary>
        private void OnKeyDownLeft(object sender, KeyEventArgs e)
        {
            // 行が選択されていない時はここで処理を抜ける
            if (this.dataGridViewLeft.SelectedRows.Count == 0) return;

            // Enter on the left grid adds its current row, just as the Add button does.
            if (e.KeyCode == Keys.Enter || e.KeyCode == Keys.Return)
            {
                this.OnClickButtonAdd(sender, new EventArgs());

                // ビープ音を抑止
                e.Handled = true;
                // SuppressKeyPress also keeps the key from raising KeyPress and from reaching the
                // grid as a character.
                e.SuppressKeyPress = true;
            }
        }

        /// <summary>
        /// 右テーブルキーダウン（Enterキー）
        /// </summary>
        private void OnKeyDownRight(object sender, KeyEventArgs e)
        {
            // 行が選択されていない時はここで処理を抜ける
            if (this.dataGridViewRight.SelectedRows.Count == 0) return;

            // Enter on the right grid removes its current row; only Handled is set here, not
            // SuppressKeyPress.
            if (e.KeyCode == Keys.Enter || e.KeyCode == Keys.Return)
            {
                this.OnClickButtonDelete(sender, new EventArgs());

                // ビープ音を抑止
                e.Handled = true;
            }
        }

        /// <summary>
        /// 右テーブルダブルクリック
        /// </summary>
        private void OnCellDoubleClickRight(object sender, DataGridViewCellEventArgs e)
        {
            // ヘッダー部を除く
            if (e.RowIndex < 0) return;

            // The double-clicked row is already current, so the Delete handler takes it from
            // CurrentRow.
            this.OnClickButtonDelete(sender, new EventArgs());
        }

        /// <summary>
        /// 列区切りダブルクリック時に行高を既定値に戻す
        /// </summary>
        private void OnColumnDividerDoubleClickDataGridView(object sender, DataGridViewColumnDividerDoubleClickEventArgs e)
        {
            try
            {
                foreach (DataGridViewRow row in (sender as DataGridView).Rows)
                {
                    // A divider double-click resets every row to the 41-pixel default, undoing any
                    // height AutoResizeRows gave it.
                    row.Height = 41;
                }
            }
            catch (Exception ex)
            {
                LogSender.SendTraceLog(TraceType.Exception, ex);
            }
        }

        /// <summary>
        /// 列幅変更時に行高を自動調整する
        /// </summary>
        private void OnColumnWidthChangedDataGridView(object sender, DataGridViewColumnEventArgs e)
        {
            // Because cells wrap text, narrowing a column can need taller rows and widening can
            // allow shorter ones, down to each row's 41-pixel minimum.
            try
            {
                (sender as DataGridView).AutoResizeRows();
            }
            catch (Exception ex)
            {
                LogSender.SendTraceLog(TraceType.Exception, ex);
            }
        }

        #endregion

        #region subMethod

        /// <summary>
        /// 編集フラグ反転処理
        /// </summary>
        private void EditFlagReversing(CM05700DataUnit dataUnit)
        {
            // Both flags are toggled, so adding a team and then removing it returns IsAdvancing
            // and IsEdit to what they were on entry.
            dataUnit.IsAdvancing = !dataUnit.IsAdvancing; // 通過チーム
            dataUnit.IsEdit = !dataUnit.IsEdit;  // 編集フラグ

            // 左ビューの対象項目を見つける。
            int index = this._leftList.FindIndex(u => object.ReferenceEquals(u, dataUnit));
            // The unit is matched by reference, so a different object with the same team number is
            // not updated.
            if (index != -1)
            {
                this._leftList[index].IsAdvancing = dataUnit.IsAdvancing;
                this._leftList[index].IsEdit = dataUnit.IsEdit;
            }
        }

        /// <summary>
        /// テーブルセルの文字色を設定する。
        /// </summary>
        private void ChangeCellBackgroundColor()
        {
            // With no teams on the right there is nothing to gray, and the rows keep their default
            // text color.
            if (this._rightList.Count == 0) return;

            // 左列リストの表示項目を1つづつ確認する。
            foreach (DataGridViewRow row in this.dataGridViewLeft.Rows)
            {
                // The team number is read back from the left grid's team column and turned into an
                // int to compare with TEAMNO.
                int teamno = Convert.ToInt32(row.Cells[this.colLTeamNo.Index].Value);

                // 右列リストに同じものがあったら文字色を変える
                if (this._rightList.Exists(unit => unit.TEAMNO == teamno))
                {
                    // Only the text color changes, not the background: gray for teams on the right
                    // list, normal for the rest.
                    this.ChangeColorGridRowGrayOut(row.Index);
                }
                else
                {
                    this.ChangeColorGridRowNormal(row.Index);
                }
            }
        }

        /// <summary>
        /// 対象行を色セット
        /// </summary>
        private void ChangeColorGridRowGrayOut(int index)
        {
            // 行指定チェック
            if (index < 0 || index >= this.dataGridViewLeft.Rows.Count) return;
            // 左のグリッドの行を灰色にする
            this.dataGridViewLeft.Rows[index].DefaultCellStyle.ForeColor = System.Drawing.SystemColors.GrayText;
        }

        /// <summary>
        /// WindowText restores a left row that is no longer on the right list to normal text color.
        /// </summary>
        private void ChangeColorGridRowNormal(int index)
        {
            // 行指定チェック
            if (index < 0 || index >= this.dataGridViewLeft.Rows.Count) return;
            // 左のグリッドの行を黒色にする
            this.dataGridViewLeft.Rows[index].DefaultCellStyle.ForeColor = System.Drawing.SystemColors.WindowText;
        }

        /// <summary>
        /// 左グリッドの選択行に相当するアイテムを探す。
        /// </summary>
        /// <returns>見つかったアイテム。ただし選択がなければnull</returns>
        private MiteVio.DRADEBEX.ClientUtilities.SharedDataSchema.CM05700DataUnit FindLeftCurrentItem()
        {
            // CurrentRow can be null, for example when the grid has no rows.
            DataGridViewRow row = this.dataGridViewLeft.CurrentRow;
            // Gridの選択が無ければnull
            if (row == null || row.Index < 0 || row.Index >= this._leftList.Count) return null;
            // The bounds check above returns null rather than letting a row index beyond the list
            // be read.
            return this._leftList[row.Index];
        }

        /// <summary>
        /// 左グリッドの内容から、指定された内容と同じチームデータを検索。
        /// </summary>
        /// <param name="itemUnit">検索対象</param>
        /// <returns>見つかったアイテム、ただし見つからなければnull</returns>
        private MiteVio.DRADEBEX.ClientUtilities.SharedDataSchema.CM05700DataUnit FindLeftCurrentItem(
            MiteVio.DRADEBEX.ClientUtilities.SharedDataSchema.CM05700DataUnit itemUnit
        )
        {
            // Finds the left-list unit with the same team number as the given one, or null when
            // none or null is given.
            if (itemUnit == null) return null;
            return this._leftList.Find(unit => unit.TEAMNO == itemUnit.TEAMNO);
        }

        /// <summary>
        /// 左グリッドの内容から、指定された内容と同じチームデータを検索、そのインデックスを返す。
        /// </summary>
        /// <param name="itemUnit">検索基準のチームデータ</param>
        /// <returns>見つかったインデックス、ただし見つからなければ-1</returns>
        private int FindLeftCurrentItemIndex(
            MiteVio.DRADEBEX.ClientUtilities.SharedDataSchema.CM05700DataUnit itemUnit
        )
        {
            // A null input gives -1, the same value as no match.
            if (itemUnit == null) return -1;
            // Returns the first match by TEAMNO, so if team numbers repeat, the earlier index is
            // returned.
            return this._leftList.FindIndex(unit => unit.TEAMNO == itemUnit.TEAMNO);
        }

        /// <summary>
        /// 左グリッドの内容から、指定された内容と同じチームデータを検索、そのインデックスを返す。
        /// </summary>
        /// <param name="teamno">検索基準のチームデータ</param>
        /// <returns>見つかったインデックス、ただし見つからなければ-1</returns>
        private int FindLeftCurrentItemIndex(int teamno)
        {
            if (teamno == 0 || teamno == int.MinValue) return -1;
            // A linear scan for the first unit with that team number, returning -1 when none
            // matches.
            return this._leftList.FindIndex(unit => unit.TEAMNO == teamno);
        }

        /// <summary>
        /// 右グリッドの選択行に相当するアイテムを探す。
        /// </summary>
        /// <returns>見つかったアイテム。ただし選択がなければnull</returns>
        private MiteVio.DRADEBEX.ClientUtilities.SharedDataSchema.CM05700DataUnit FindRightCurrentItem()
        {
            // Its index also serves as the _rightList index, because DisplayRight adds rows in
            // list order.
            DataGridViewRow row = this.dataGridViewRight.CurrentRow;
            // Gridの選択が無ければnull
            if (row == null || row.Index < 0 || row.Index >= this._rightList.Count) return null;
            return this._rightList[row.Index];
        }

        /// <summary>
        /// 右グリッドの内容から、指定された内容と同じチームデータを検索。
        /// </summary>
        /// <param name="itemUnit">検索対象。</param>
        /// <returns>見つかったアイテム。ただし見つからなければnull。</returns>
        private MiteVio.DRADEBEX.ClientUtilities.SharedDataSchema.CM05700DataUnit FindSameItem(
            MiteVio.DRADEBEX.ClientUtilities.SharedDataSchema.CM05700DataUnit itemUnit
        )
        {
            // A null input returns null, the same as no match.
            if (itemUnit == null) return null;
            // Matching is by TEAMNO, so a different unit object with the same number counts as
            // already added.
            return this._rightList.Find(unit => unit.TEAMNO == itemUnit.TEAMNO);
        }

        /// <summary>
        /// Comparison引数で使うメソッド。
        /// {x.TEAMNO - y.TEAMNO}を戻します。
        /// </summary>
        /// <param name="x">比較対象</param>
        /// <param name="y">比較対象</param>
        /// <returns>x - y</returns>
        private int CompareTeamNo(
            MiteVio.DRADEBEX.ClientUtilities.SharedDataSchema.CM05700DataUnit x,
            MiteVio.DRADEBEX.ClientUtilities.SharedDataSchema.CM05700DataUnit y
        )
        {
            // Sorts team numbers ascending, e.g. 3 against 12 gives -9; List.Sort is not stable,
            // so units with equal TEAMNO may swap order.
            return x.TEAMNO - y.TEAMNO;
        }

        #endregion

        #endregion

        #region Windows フォーム デザイナーで生成されたコード

        /// <summary>
        /// Container for components that need disposing; Dispose releases it only when it is not
        /// null.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Button buttonOk;
        private System.Windows.Forms.Button buttonCancel;
        private System.Windows.Forms.Label label1;
        /// <summary>
        /// The hour box; InputValidation checks its Text, and its Value goes into the seconds total
        /// on OK.
        /// </summary>
        private NumeralTextBox textBoxHour;
        private NumeralTextBox textBoxMin;
        private NumeralTextBox textBoxSec;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label6;
        /// <summary>
        /// A plain text box for a team number; Enter in it runs the lookup in OnKeyDownNumber.
        /// </summary>
        private System.Windows.Forms.TextBox textBoxNumber;
        private System.Windows.Forms.Button buttonTeamAdd;
        private System.Windows.Forms.Button buttonAdd;
        private System.Windows.Forms.Button buttonDelete;
        private System.Windows.Forms.Button buttonAllDelete;
        /// <summary>
        /// A read-only, single-selection grid of all teams, whose row order must match _leftList.
        /// </summary>
        private System.Windows.Forms.DataGridView dataGridViewLeft;
        /// <summary>
        /// ChangeCellBackgroundColor uses this column's Index to read each row's team number.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn colLTeamNo;
        private System.Windows.Forms.DataGridViewTextBoxColumn colLTeammei;
        private System.Windows.Forms.DataGridViewTextBoxColumn colLKyogisyamei;
        /// <summary>
        /// A read-only grid of the teams taking part, rebuilt from _rightList by DisplayRight.
        /// </summary>
        private System.Windows.Forms.DataGridView dataGridViewRight;
        private System.Windows.Forms.DataGridViewTextBoxColumn colRTeamno;
        private System.Windows.Forms.DataGridViewTextBoxColumn colRTeammei;
        private System.Windows.Forms.DataGridViewTextBoxColumn colRKyogisyamei;

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージ リソースが破棄される場合 true</param>
        protected override void Dispose(bool disposing)
        {
            // Components are released only when disposing is true, meaning the call came through
            // Dispose() and not from a finalizer.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// デザイナー サポートに必要なメソッドです。
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            this.buttonOk = new System.Windows.Forms.Button();
            this.buttonCancel = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.textBoxHour = new NumeralTextBox();
            this.textBoxMin = new NumeralTextBox();
            this.textBoxSec = new NumeralTextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.textBoxNumber = new System.Windows.Forms.TextBox();
            this.buttonTeamAdd = new System.Windows.Forms.Button();
            this.buttonAdd = new System.Windows.Forms.Button();
            this.buttonDelete = new System.Windows.Forms.Button();
            this.buttonAllDelete = new System.Windows.Forms.Button();
            this.dataGridViewLeft = new System.Windows.Forms.DataGridView();
            this.colLTeamNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colLTeammei = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colLKyogisyamei = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewRight = new System.Windows.Forms.DataGridView();
            this.colRTeamno = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colRTeammei = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colRKyogisyamei = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewLeft)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewRight)).BeginInit();
            this.SuspendLayout();
            // 
            // buttonOk
            // 
            // OK is set by OnClickButtonOK once the checks pass (Mono closes before the handler can reset it)
            this.buttonOk.DialogResult = System.Windows.Forms.DialogResult.None;
            this.buttonOk.Location = new System.Drawing.Point(321, 555);
            this.buttonOk.Name = "buttonOk";
            this.buttonOk.Size = new System.Drawing.Size(80, 25);
            this.buttonOk.TabIndex = 0;
            this.buttonOk.TabStop = false;
            this.buttonOk.Text = "OK";
            this.buttonOk.UseVisualStyleBackColor = true;
            this.buttonOk.Click += new System.EventHandler(this.OnClickButtonOK);
            // 
            // buttonCancel
            // 
            this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonCancel.Location = new System.Drawing.Point(407, 555);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(80, 25);
            this.buttonCancel.TabIndex = 1;
            this.buttonCancel.TabStop = false;
            this.buttonCancel.Text = "Cancel";
            this.buttonCancel.UseVisualStyleBackColor = true;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 9);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(75, 15);
            this.label1.TabIndex = 2;
            this.label1.Text = "繰上時刻：";
            // 
            // textBoxHour
            // 
            this.textBoxHour.KeyInputMode = KeyInputMode.Normal;
            this.textBoxHour.Location = new System.Drawing.Point(98, 6);
            this.textBoxHour.MaxLength = 2;
            this.textBoxHour.Name = "textBoxHour";
            this.textBoxHour.Size = new System.Drawing.Size(53, 22);
            this.textBoxHour.TabIndex = 3;
            this.textBoxHour.TabStop = false;
            this.textBoxHour.KeyDown += new System.Windows.Forms.KeyEventHandler(this.OnKeyDownNumber);
            this.textBoxHour.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.OnKeyPress);
            // 
            // textBoxMin
            // 
            this.textBoxMin.KeyInputMode = KeyInputMode.Normal;
            this.textBoxMin.Location = new System.Drawing.Point(187, 6);
            this.textBoxMin.MaxLength = 2;
            this.textBoxMin.Name = "textBoxMin";
            this.textBoxMin.Size = new System.Drawing.Size(53, 22);
            this.textBoxMin.TabIndex = 3;
            this.textBoxMin.TabStop = false;
            this.textBoxMin.KeyDown += new System.Windows.Forms.KeyEventHandler(this.OnKeyDownNumber);
            this.textBoxMin.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.OnKeyPress);
            // 
            // textBoxSec
            // 
            this.textBoxSec.KeyInputMode = KeyInputMode.Normal;
            this.textBoxSec.Location = new System.Drawing.Point(276, 6);
            this.textBoxSec.MaxLength = 2;
            this.textBoxSec.Name = "textBoxSec";
            this.textBoxSec.Size = new System.Drawing.Size(53, 22);
            this.textBoxSec.TabIndex = 3;
            this.textBoxSec.TabStop = false;
            this.textBoxSec.KeyDown += new System.Windows.Forms.KeyEventHandler(this.OnKeyDownNumber);
            this.textBoxSec.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.OnKeyPress);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(157, 9);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(22, 15);
            this.label2.TabIndex = 4;
            this.label2.Text = "時";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(246, 9);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(22, 15);
            this.label3.TabIndex = 4;
            this.label3.Text = "分";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(335, 9);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(22, 15);
            this.label4.TabIndex = 4;
            this.label4.Text = "秒";
            // 
            // label5
            // 
            this.label5.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label5.Location = new System.Drawing.Point(12, 41);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(783, 2);
            this.label5.TabIndex = 5;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(12, 57);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(81, 15);
            this.label6.TabIndex = 2;
            this.label6.Text = "追加チーム：";
            // 
            // textBoxNumber
            // 
            this.textBoxNumber.Location = new System.Drawing.Point(105, 54);
            this.textBoxNumber.MaxLength = 8;
            this.textBoxNumber.Name = "textBoxNumber";
            this.textBoxNumber.Size = new System.Drawing.Size(96, 22);
            this.textBoxNumber.TabIndex = 3;
            this.textBoxNumber.TabStop = false;
            this.textBoxNumber.KeyDown += new System.Windows.Forms.KeyEventHandler(this.OnKeyDownNumber);
            this.textBoxNumber.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.OnKeyPress);
            // 
            // buttonTeamAdd
            // 
            this.buttonTeamAdd.Location = new System.Drawing.Point(449, 52);
            this.buttonTeamAdd.Name = "buttonTeamAdd";
            this.buttonTeamAdd.Size = new System.Drawing.Size(141, 25);
            this.buttonTeamAdd.TabIndex = 6;
            this.buttonTeamAdd.TabStop = false;
            this.buttonTeamAdd.Text = "未通過チーム追加";
            this.buttonTeamAdd.UseVisualStyleBackColor = true;
            this.buttonTeamAdd.Click += new System.EventHandler(this.OnClickButtonTeamAdd);
            // 
            // buttonAdd
            // 
            this.buttonAdd.Location = new System.Drawing.Point(365, 90);
            this.buttonAdd.Name = "buttonAdd";
            this.buttonAdd.Size = new System.Drawing.Size(75, 25);
            this.buttonAdd.TabIndex = 0;
            this.buttonAdd.TabStop = false;
            this.buttonAdd.Text = "追加>>";
            this.buttonAdd.UseVisualStyleBackColor = true;
            this.buttonAdd.Click += new System.EventHandler(this.OnClickButtonAdd);
            // 
            // buttonDelete
            // 
            this.buttonDelete.Location = new System.Drawing.Point(365, 122);
            this.buttonDelete.Name = "buttonDelete";
            this.buttonDelete.Size = new System.Drawing.Size(75, 25);
            this.buttonDelete.TabIndex = 0;
            this.buttonDelete.TabStop = false;
            this.buttonDelete.Text = "<<削除";
            this.buttonDelete.UseVisualStyleBackColor = true;
            this.buttonDelete.Click += new System.EventHandler(this.OnClickButtonDelete);
            // 
            // buttonAllDelete
            // 
            this.buttonAllDelete.Location = new System.Drawing.Point(365, 184);
            this.buttonAllDelete.Name = "buttonAllDelete";
            this.buttonAllDelete.Size = new System.Drawing.Size(75, 25);
            this.buttonAllDelete.TabIndex = 0;
            this.buttonAllDelete.TabStop = false;
            this.buttonAllDelete.Text = "全削除";
            this.buttonAllDelete.UseVisualStyleBackColor = true;
            this.buttonAllDelete.Click += new System.EventHandler(this.OnClickButtonAllDelete);
            // 
            // dataGridViewLeft
            // 
            this.dataGridViewLeft.AllowUserToAddRows = false;
            this.dataGridViewLeft.AllowUserToDeleteRows = false;
            this.dataGridViewLeft.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.Gainsboro;
            this.dataGridViewLeft.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dataGridViewLeft.BackgroundColor = System.Drawing.SystemColors.Window;
            this.dataGridViewLeft.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dataGridViewLeft.ColumnHeadersHeight = 41;
            this.dataGridViewLeft.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dataGridViewLeft.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colLTeamNo,
            this.colLTeammei,
            this.colLKyogisyamei});
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("MS UI Gothic", 11F);
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewLeft.DefaultCellStyle = dataGridViewCellStyle2;
            this.dataGridViewLeft.Location = new System.Drawing.Point(9, 90);
            this.dataGridViewLeft.MultiSelect = false;
            this.dataGridViewLeft.Name = "dataGridViewLeft";
            this.dataGridViewLeft.ReadOnly = true;
            this.dataGridViewLeft.RowHeadersVisible = false;
            this.dataGridViewLeft.RowTemplate.DefaultCellStyle.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.dataGridViewLeft.RowTemplate.Height = 41;
            this.dataGridViewLeft.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridViewLeft.Size = new System.Drawing.Size(347, 443);
            this.dataGridViewLeft.TabIndex = 7;
            this.dataGridViewLeft.TabStop = false;
            this.dataGridViewLeft.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.OnCellDoubleClickLeft);
            this.dataGridViewLeft.ColumnDividerDoubleClick += new System.Windows.Forms.DataGridViewColumnDividerDoubleClickEventHandler(this.OnColumnDividerDoubleClickDataGridView);
            this.dataGridViewLeft.KeyDown += new System.Windows.Forms.KeyEventHandler(this.OnKeyDownLeft);
            this.dataGridViewLeft.ColumnWidthChanged += new System.Windows.Forms.DataGridViewColumnEventHandler(this.OnColumnWidthChangedDataGridView);
            // 
            // colLTeamNo
            // 
            this.colLTeamNo.HeaderText = "ﾁｰﾑ";
            this.colLTeamNo.Name = "colLTeamNo";
            this.colLTeamNo.ReadOnly = true;
            this.colLTeamNo.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colLTeamNo.Width = 60;
            // 
            // colLTeammei
            // 
            this.colLTeammei.HeaderText = "ｶﾅ\r\nﾁｰﾑ名";
            this.colLTeammei.Name = "colLTeammei";
            this.colLTeammei.ReadOnly = true;
            this.colLTeammei.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colLTeammei.Width = 130;
            // 
            // colLKyogisyamei
            // 
            this.colLKyogisyamei.HeaderText = "ｶﾅ\r\n競技者名";
            this.colLKyogisyamei.Name = "colLKyogisyamei";
            this.colLKyogisyamei.ReadOnly = true;
            this.colLKyogisyamei.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colLKyogisyamei.Width = 130;
            // 
            // dataGridViewRight
            // 
            this.dataGridViewRight.AllowUserToAddRows = false;
            this.dataGridViewRight.AllowUserToDeleteRows = false;
            this.dataGridViewRight.AllowUserToResizeRows = false;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.Gainsboro;
            this.dataGridViewRight.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle3;
            this.dataGridViewRight.BackgroundColor = System.Drawing.SystemColors.Window;
            this.dataGridViewRight.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dataGridViewRight.ColumnHeadersHeight = 41;
            this.dataGridViewRight.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dataGridViewRight.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colRTeamno,
            this.colRTeammei,
            this.colRKyogisyamei});
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("MS UI Gothic", 11F);
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewRight.DefaultCellStyle = dataGridViewCellStyle4;
            this.dataGridViewRight.Location = new System.Drawing.Point(449, 90);
            this.dataGridViewRight.MultiSelect = false;
            this.dataGridViewRight.Name = "dataGridViewRight";
            this.dataGridViewRight.ReadOnly = true;
            this.dataGridViewRight.RowHeadersVisible = false;
            this.dataGridViewRight.RowTemplate.DefaultCellStyle.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.dataGridViewRight.RowTemplate.Height = 41;
            this.dataGridViewRight.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridViewRight.Size = new System.Drawing.Size(347, 443);
            this.dataGridViewRight.TabIndex = 7;
            this.dataGridViewRight.TabStop = false;
            this.dataGridViewRight.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.OnCellDoubleClickRight);
            this.dataGridViewRight.ColumnDividerDoubleClick += new System.Windows.Forms.DataGridViewColumnDividerDoubleClickEventHandler(this.OnColumnDividerDoubleClickDataGridView);
            this.dataGridViewRight.KeyDown += new System.Windows.Forms.KeyEventHandler(this.OnKeyDownRight);
            this.dataGridViewRight.ColumnWidthChanged += new System.Windows.Forms.DataGridViewColumnEventHandler(this.OnColumnWidthChangedDataGridView);
            // 
            // colRTeamno
            // 
            this.colRTeamno.HeaderText = "ﾁｰﾑ";
            this.colRTeamno.Name = "colRTeamno";
            this.colRTeamno.ReadOnly = true;
            this.colRTeamno.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colRTeamno.Width = 60;
            // 
            // colRTeammei
            // 
            this.colRTeammei.HeaderText = "ｶﾅ\r\nﾁｰﾑ名";
            this.colRTeammei.Name = "colRTeammei";
            this.colRTeammei.ReadOnly = true;
            this.colRTeammei.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colRTeammei.Width = 130;
            // 
            // colRKyogisyamei
            // 
            this.colRKyogisyamei.HeaderText = "ｶﾅ\r\n競技者名";
            this.colRKyogisyamei.Name = "colRKyogisyamei";
            this.colRKyogisyamei.ReadOnly = true;
            this.colRKyogisyamei.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colRKyogisyamei.Width = 130;
            // 
            // CM05700
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.ClientSize = new System.Drawing.Size(807, 593);
            this.ControlBox = false;
            this.Controls.Add(this.dataGridViewRight);
            this.Controls.Add(this.dataGridViewLeft);
            this.Controls.Add(this.buttonTeamAdd);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.textBoxSec);
            this.Controls.Add(this.textBoxMin);
            this.Controls.Add(this.textBoxNumber);
            this.Controls.Add(this.textBoxHour);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.buttonCancel);
            this.Controls.Add(this.buttonAllDelete);
            this.Controls.Add(this.buttonDelete);
            this.Controls.Add(this.buttonAdd);
            this.Controls.Add(this.buttonOk);
            this.Font = new System.Drawing.Font("MS UI Gothic", 11F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "CM05700";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = " ";
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewLeft)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewRight)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
