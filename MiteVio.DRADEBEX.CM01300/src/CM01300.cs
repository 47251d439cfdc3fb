/*
 * Shows one athlete's details in a dialog and, on OK, writes the edited values back under the same
 * keys of the page's volatile shared data. OnPageChanged fetches the shared data on Entered and
 * calls Display. Display fills the text boxes, the two affiliation combos (from SQL_SEL0261 for
 * the current competition) and the entry grid (event names from SQL_SEL0203), then locks the
 * inputs when READONLY is 1. MODE 2 starts a blank athlete, preset with the caller's affiliation
 * and one entry row for its event. OnClickButtonOK validates the input, copies the grid edits into
 * the caller's entry rows and sets DialogResult, and leaving the page resets READONLY and drops
 * the references.
 */
#region using

using System;
using System.Collections.Generic;
using System.Windows.Forms;

using MiteVio.DRADEBEX.ClientUtilities.SharedDataSchema;
using MiteVio.DRADEBEX.CoreGadgets;
using MiteVio.DRADEBEX.CoreGadgets.CodeMap;
using MiteVio.DRADEBEX.CoreGadgets.DataAccess;
using MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators;
using MiteVio.DRADEBEX.CoreGadgets.MissionAssistant;
using MiteVio.DRADEBEX.CoreGadgets.PageBuilder;
using MiteVio.DRADEBEX.CoreGadgets.Utilities;

#endregion using

namespace MiteVio.DRADEBEX.CM01300
{
    /// <summary>
    /// 競技者情報登録
    /// This page was not shipped (only its sub-dialog frmMixedUchiwakeKiroku was); it is written
    /// from its callers (MN00400, MN01200, CM01700, CM02300, CM02900, CM03000, CM03900, CM06400,
    /// CM06600): the athlete's shared-data keys in, the same keys back on OK (with SHOZOKUINF, the
    /// new affiliations, always empty here). The callers write the rows themselves. READONLY = 1
    /// only shows the athlete.
    /// </summary>
    [PageDefinition(PageType.Dialog, "CM01300")]
    [PageLinkage(new string[] { "CM01000" })]
    public partial class CM01300 : Form, IPage
    {
        #region メンバ

        // Set from PrimaryGears on each Entered event and set to null on Left; every key that
        // Display and the OK handler read or write goes through its Volatilly store.
        SharedData mShared;                                                  // 共有データ
        // Item i of comboSyozoku1 and item i + 1 of comboSyozoku2 both refer to entry i here,
        // because the second combo starts with a blank item.
        List<SQL_SEL0261Unit> mSyozokuList = new List<SQL_SEL0261Unit>();    // 所属一覧
        // Row i of dgvEntry shows entry i of this list; OK writes slots [1] and [2] of each row
        // back in place and passes the other slots through untouched.
        List<object[]> mEntryKyogi;                                          // 参加競技（呼出元の明細行）

        #endregion メンバ

        #region プロパティ

        public string PageId
        {
            get { return "CM01300"; }
        }

        public string PageName
        {
            get { return "競技者情報登録"; }
        }

        public Control Control
        {
            get { return this; }
        }

        public void OnPageChanged(PageChangedEventArgs e)
        {
            try
            {
                if (e.OccurredEvent == PageHostEvent.Entered)
                {
                    // The shared data must be fetched before Display runs, since Display reads
                    // every value from it.
                    this.mShared = PrimaryGears.GetSharedData(this.PageId);
                    Display();
                }
                else if (e.OccurredEvent == PageHostEvent.Left)
                {
                    // 参照のみの指定は呼出ごとに渡される（渡さない呼出元では編集できる）
                    this.mShared.Volatilly.SetValue("READONLY", 0);
                    // Both are reassigned on the next Entered, so nothing from this athlete is
                    // kept between openings.
                    this.mShared = null;
                    this.mEntryKyogi = null;
                }
            }
            catch (Exception ex)
            {
                LogSender.SendTraceLog(TraceType.Error, ex);
            }
        }

        #endregion プロパティ

        #region 構築・破棄

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public CM01300()
        {
            InitializeComponent();
        }

        #endregion 構築・破棄

        #region 表示

        // Returns the stored value as text, or an empty string when it is null or MODE is 2; a
        // missing MODE converts to 0, which counts as an existing athlete.
        private string Value(string key)
        {
            // MODE 2（MN00400 の新規登録）は競技者の値を渡さない
            object value = Convert.ToInt32(this.mShared.Volatilly["MODE"]) == 2 ? null : this.mShared.Volatilly[key];
            return value == null ? string.Empty : Convert.ToString(value);
        }

        /// <summary>
        /// 共有データの競技者情報を表示する
        /// </summary>
        private void Display()
        {
            int taikaiNo = CompetitionBundler.Current.Number;
            // A missing READONLY converts to 0, so only an explicit 1 locks the form.
            bool readOnly = Convert.ToInt32(this.mShared.Volatilly["READONLY"]) == 1;
            bool isNew = Convert.ToInt32(this.mShared.Volatilly["MODE"]) == 2;

            this.inputNumber1.Text = Value("NUMBER1");
            this.inputNumber2.Text = Value("NUMBER2");
            this.inputKyogisyamei.Text = Value("KYOGISYAMEI");
            this.inputKyogisyakana.Text = Value("KYOGISYAKANA");
            this.inputKyogisyaryaku.Text = Value("KYOGISYARYAKU");
            this.inputKyogisyaeng.Text = Value("KYOGISYAENG");
            this.inputCountry.Text = Value("COUNTRY");
            this.inputRikuren.Text = Value("RIKUREN");
            this.inputKojinsyozokutimei.Text = Value("KOJINSYOZOKUTIMEI");
            this.inputGakunen.Text = Value("GAKUNEN");
            this.inputSeinen.Text = Value("SEINEN");
            this.inputGappi.Text = Value("GAPPI");
            // An empty SEIBETUNO is read as 0; index 1 is chosen only when the number equals the
            // Female code, so any other value, including 0, shows index 0 and is saved as the Male
            // code on OK.
            this.comboSeibetu.SelectedIndex = Convert.ToInt32(Value("SEIBETUNO") == string.Empty ? "0" : Value("SEIBETUNO")) == GenericCodeMap.GroupOf("Sexes")["Female"].Code ? 1 : 0;

            // 所属（1 は MODE 2 では呼出元の SYOZOKUNO を初期値にする、2 は空欄あり）
            this.mSyozokuList.Clear();
            this.mSyozokuList.AddRange(CompetitionManagement.ExecuteSQL_SEL0261(new SQL_SEL0261Parameters { TAIKAINO = taikaiNo }));
            this.comboSyozoku1.Items.Clear();
            this.comboSyozoku2.Items.Clear();
            // This leading blank is item 0 of the second combo and means no second affiliation.
            this.comboSyozoku2.Items.Add(string.Empty);
            foreach (SQL_SEL0261Unit unit in this.mSyozokuList)
            {
                this.comboSyozoku1.Items.Add(unit.SYOZOKUMEI);
                this.comboSyozoku2.Items.Add(unit.SYOZOKUMEI);
            }
            int syozokuNo1 = isNew ? Convert.ToInt32(this.mShared.Volatilly["SYOZOKUNO"]) : Convert.ToInt32(this.mShared.Volatilly["SYOZOKUNO_1"]);
            // FindIndex returns -1 when no affiliation matches, which leaves the first combo
            // unselected and makes OK refuse to save until one is chosen.
            this.comboSyozoku1.SelectedIndex = this.mSyozokuList.FindIndex(u => u.SYOZOKUNO == syozokuNo1);
            int syozokuNo2 = isNew ? 0 : Convert.ToInt32(this.mShared.Volatilly["SYOZOKUNO_2"]);
            this.mShared.Volatilly.SetValue("SYOZOKUNO_2", 0);   // 第2所属のない競技者では呼出元が渡さないので、前の競技者の値を残さない
            // The +1 skips the blank item: a match at list index 2 selects item 3, and a miss
            // (including number 0) gives -1 + 1 = 0, the blank.
            this.comboSyozoku2.SelectedIndex = this.mSyozokuList.FindIndex(u => u.SYOZOKUNO == syozokuNo2) + 1;

            // 参加競技（MODE 2 の新規登録は呼出元の競技で 1 行つくる）
            this.mEntryKyogi = this.mShared.Volatilly["ENTRY_KYOGI"] as List<object[]>;
            int kyogiNo = Convert.ToInt32(this.mShared.Volatilly["KYOGINO"]);
            // For MODE 2 any entry list from the caller is ignored; with KYOGINO 0 or missing, the
            // list stays null and the grid is left empty.
            if (isNew)
            {
                this.mEntryKyogi = null;
                if (kyogiNo > 0)
                {
                    this.mEntryKyogi = new List<object[]>();
                    // The row length follows the PbSb setting: 18 slots when it is on, 5 when it
                    // is off, with the event number in [0] and zeros in the record and flag slots.
                    this.mEntryKyogi.Add(IsUsePbSb()
                        ? new object[] { kyogiNo, 0m, 0, 0, true, 0m, 0, 0m, 0, 0, 0, 0, 0m, 0m, 0m, string.Empty, string.Empty, string.Empty }
                        : new object[] { kyogiNo, 0m, 0, 0, true });
                }
            }
            // Maps event number to name for the grid; a duplicate KYOGINO keeps the name of the
            // last row returned.
            Dictionary<int, string> kyogiMei = new Dictionary<int, string>();
            foreach (SQL_SEL0203Unit unit in CompetitionManagement.ExecuteSQL_SEL0203(new SQL_SEL0203Parameters { TAIKAINO = taikaiNo }))
            {
                kyogiMei[unit.KYOGINO] = unit.KYOGIMEI;
            }
            this.dgvEntry.Rows.Clear();
            if (this.mEntryKyogi != null)
            {
                foreach (object[] entry in this.mEntryKyogi)
                {
                    string name;
                    // An event not in the map leaves name null, giving a blank first cell.
                    kyogiMei.TryGetValue(Convert.ToInt32(entry[0]), out name);
                    // A stored record equal to decimal.MinValue is shown blank; slot [2] equal to
                    // 1 ticks the check box.
                    this.dgvEntry.Rows.Add(name, Convert.ToDecimal(entry[1]) == decimal.MinValue ? string.Empty : Convert.ToDecimal(entry[1]).ToString(), Convert.ToInt32(entry[2]) == 1);
                }
            }

            // Only these inputs follow readOnly; the grid is locked through its ReadOnly property
            // below, and the OK button is hidden rather than disabled.
            foreach (Control control in new Control[] { this.inputNumber1, this.inputNumber2, this.inputKyogisyamei, this.inputKyogisyakana,
                this.inputKyogisyaryaku, this.inputKyogisyaeng, this.inputCountry, this.inputRikuren, this.inputKojinsyozokutimei,
                this.inputGakunen, this.inputSeinen, this.inputGappi, this.comboSeibetu, this.comboSyozoku1, this.comboSyozoku2 })
            {
                control.Enabled = !readOnly;
            }
            this.dgvEntry.ReadOnly = readOnly;
            this.buttonOK.Visible = !readOnly;
            // The mixed-breakdown button needs both a breakdown list from the caller and at least
            // one entry row, because its handler reads the event number of the current row.
            this.buttonMixed.Enabled = this.mShared.Volatilly["MIXED_UCHIWAKE_KIROKU"] is List<CM01300DataUnit> && this.dgvEntry.Rows.Count > 0;
        }

        /// <summary>
        /// PB/SB を使うか（Mission.ini [PbSb]UsePbSb = 1）
        /// </summary>
        private bool IsUsePbSb()
        {
            // A missing section or key gives false; a present value that is not an integer makes
            // Convert.ToInt32 throw.
            return PrimaryGears.MissionSettings.ContainsSection("PbSb")
                && PrimaryGears.MissionSettings["PbSb"].ContainsKey("UsePbSb")
                && Convert.ToInt32(PrimaryGears.MissionSettings["PbSb"]["UsePbSb"].Value) == 1;
        }

        #endregion 表示

        #region イベント

        /// <summary>
        /// 混成内訳：選択中の参加競技の内訳記録を frmMixedUchiwakeKiroku で表示・修正する
        /// </summary>
        private void OnClickButtonMixed(object sender, EventArgs e)
        {
            try
            {
                // With no current row there is no event to pass, so nothing opens.
                if (this.dgvEntry.CurrentRow == null)
                {
                    return;
                }
                int mode = Convert.ToInt32(this.mShared.Volatilly["MODE"]);
                using (frmMixedUchiwakeKiroku form = new frmMixedUchiwakeKiroku())
                {
                    // 参照のみは 0、CM01700 から（MODE 3・4）はその内訳種目（SUBNO）だけ、ほかは全内訳を修正する
                    form.MODE = Convert.ToInt32(this.mShared.Volatilly["READONLY"]) == 1 ? 0 : (mode == 3 || mode == 4) ? 2 : 1;
                    form.TAIKAINO = CompetitionBundler.Current.Number;
                    // The current row's index is used directly as an index into mEntryKyogi, which
                    // holds because Display adds the grid rows in list order.
                    form.KYOGINO = Convert.ToInt32(this.mEntryKyogi[this.dgvEntry.CurrentRow.Index][0]);
                    form.SYUMOKUNO = Convert.ToInt32(this.mShared.Volatilly["SUBNO"]);
                    form.PARAM_DATAUNIT = this.mShared.Volatilly["MIXED_UCHIWAKE_KIROKU"] as List<CM01300DataUnit>;
                    form.ShowDialog(this);
                }
            }
            catch (Exception ex)
            {
                LogSender.SendTraceLog(TraceType.Error, ex);
            }
        }

        /// <summary>
        /// 登録：入力した競技者情報を共有データに返す
        /// </summary>
        private void OnClickButtonOK(object sender, EventArgs e)
        {
            try
            {
                int number2 = 0;
                // An empty box saves number 0; non-empty text that is not an integer stops the
                // save.
                if (this.inputNumber2.Text.Length > 0 && !int.TryParse(this.inputNumber2.Text, out number2))
                {
                    PrimaryGears.ShowWarning("CM01300_MSG01", "ナンバーが不正です");
                    this.inputNumber2.Focus();
                    return;
                }
                if (this.inputKyogisyamei.Text.Length == 0)
                {
                    PrimaryGears.ShowWarning("CM01300_MSG02", "競技者名が入力されていません");
                    this.inputKyogisyamei.Focus();
                    return;
                }
                if (this.comboSyozoku1.SelectedIndex < 0)
                {
                    PrimaryGears.ShowWarning("CM01300_MSG03", "所属が選択されていません");
                    this.comboSyozoku1.Focus();
                    return;
                }
                // All records are parsed into this array before any row is changed, so a bad cell
                // leaves the caller's entry list as it was.
                decimal[] kiroku = new decimal[this.dgvEntry.Rows.Count];
                for (int i = 0; i < kiroku.Length; i++)
                {
                    string text = Convert.ToString(this.dgvEntry.Rows[i].Cells[1].Value);
                    // A blank cell is not an error and leaves the element at 0, so a cleared
                    // record is saved as 0m rather than decimal.MinValue.
                    if (text.Length > 0 && !decimal.TryParse(text, out kiroku[i]))
                    {
                        PrimaryGears.ShowWarning("CM01300_MSG04", "記録が不正です");
                        this.dgvEntry.CurrentCell = this.dgvEntry.Rows[i].Cells[1];
                        return;
                    }
                }
                // When mEntryKyogi is null the grid has no rows and this loop does nothing.
                for (int i = 0; i < kiroku.Length; i++)
                {
                    this.mEntryKyogi[i][1] = kiroku[i];
                    this.mEntryKyogi[i][2] = Convert.ToBoolean(this.dgvEntry.Rows[i].Cells[2].Value) ? 1 : 0;
                }

                // The check above guarantees a non-negative index, which maps straight into
                // mSyozokuList.
                SQL_SEL0261Unit syozoku1 = this.mSyozokuList[this.comboSyozoku1.SelectedIndex];
                this.mShared.Volatilly.SetValue("NUMBER1", this.inputNumber1.Text);
                this.mShared.Volatilly.SetValue("NUMBER2", number2);
                this.mShared.Volatilly.SetValue("KYOGISYAMEI", this.inputKyogisyamei.Text);
                this.mShared.Volatilly.SetValue("KYOGISYAKANA", this.inputKyogisyakana.Text);
                this.mShared.Volatilly.SetValue("KYOGISYARYAKU", this.inputKyogisyaryaku.Text);
                this.mShared.Volatilly.SetValue("KYOGISYAENG", this.inputKyogisyaeng.Text);
                this.mShared.Volatilly.SetValue("COUNTRY", this.inputCountry.Text);
                this.mShared.Volatilly.SetValue("RIKUREN", this.inputRikuren.Text);
                this.mShared.Volatilly.SetValue("KOJINSYOZOKUTIMEI", this.inputKojinsyozokutimei.Text);
                this.mShared.Volatilly.SetValue("GAKUNEN", this.inputGakunen.Text);
                this.mShared.Volatilly.SetValue("SEINEN", this.inputSeinen.Text);
                this.mShared.Volatilly.SetValue("GAPPI", this.inputGappi.Text);
                this.mShared.Volatilly.SetValue("SEIBETUNO", GenericCodeMap.GroupOf("Sexes")[this.comboSeibetu.SelectedIndex == 1 ? "Female" : "Male"].Code);
                this.mShared.Volatilly.SetValue("SYOZOKUNO_1", syozoku1.SYOZOKUNO);
                this.mShared.Volatilly.SetValue("SYOZOKUMEI", syozoku1.SYOZOKUMEI);
                // Item 0 is the blank, so item k maps to list entry k - 1; choosing the blank
                // saves 0.
                this.mShared.Volatilly.SetValue("SYOZOKUNO_2", this.comboSyozoku2.SelectedIndex > 0 ? this.mSyozokuList[this.comboSyozoku2.SelectedIndex - 1].SYOZOKUNO : 0);
                this.mShared.Volatilly.SetValue("SHOZOKUINF", new List<object[]>());
                // For an existing athlete this is the same list object received from the caller
                // (for MODE 2, the one built in Display), now carrying the edited slots.
                this.mShared.Volatilly.SetValue("ENTRY_KYOGI", this.mEntryKyogi);

                // Setting DialogResult before Close lets the caller see OK; every path that
                // returns earlier leaves the dialog open.
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
            catch (Exception ex)
            {
                LogSender.SendTraceLog(TraceType.Error, ex);
            }
        }

        #endregion イベント
    }
}
