/*
 * Edits a team's names in a dialog and returns them, together with the chosen affiliation and one
 * entry row, through the page's volatile shared data. OnPageChanged handles only the Entered
 * event. It fills the text boxes from the Keys entries, lists affiliations (SQL_SEL0214) and relay
 * or long-relay events (SQL_SEL0217), and preselects the passed numbers. buttonOK_Click writes the
 * trimmed texts, the affiliation number and a 17-slot ENTRY_KYOGI array back, while Cancel only
 * sets DialogResult. All controls are built in code by InitializeComponent, laid out row by row
 * from the Keys array.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using MiteVio.DRADEBEX.CoreGadgets;
using MiteVio.DRADEBEX.CoreGadgets.CodeMap;
using MiteVio.DRADEBEX.CoreGadgets.DataAccess;
using MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators;
using MiteVio.DRADEBEX.CoreGadgets.MissionAssistant;
using MiteVio.DRADEBEX.CoreGadgets.PageBuilder;
using MiteVio.DRADEBEX.CoreGadgets.Utilities;

namespace MiteVio.DRADEBEX.CM01500
{
    /// <summary>
    /// チーム情報（ダイアログ）
    /// 出荷物に無かったため、呼び出し元（MN00400 のチーム登録・編集、CM02900 のチーム表示）が渡す値
    /// （MODE, READONLY, SYOZOKUNO, KYOGINO, TEAMMEI, TEAMKANA, TEAMSEISIKIMEI, TEAMRYAKU, TEAMENG,
    /// TEAMCOUNTRY, ENTRY_KYOGI）と受け取る値（SYOZOKUNO, TEAM*, KOJINSYOZOKUTIMEI, SHOZOKUINF,
    /// ENTRY_KYOGI）から書いた最も簡単な形。チーム名などを入力し、所属（SEL0214）と参加競技（SEL0217、
    /// リレー・駅伝）を選び（渡された値を初めに選ぶ。-1 は未選択）、OK で共有データに戻す。
    /// 所属の追加（SHOZOKUINF）は空で返す。
    /// ENTRY_KYOGI は呼び出し元の読み方に合わせ、[0]競技No [1]記録 [2]OPENFLG [3]記録FLG
    /// [4]PB [5]PB記録FLG [6]SB [7]SB記録FLG [8..16]EXTEND1..9 で返す（受け取った[4]の新規フラグは返さない）。
    /// </summary>
    [PageDefinition(PageType.Dialog, "CM01500")]
    public class CM01500 : Form, IPage
    {
        /// <summary>入力欄と共有データのキー</summary>
        private static readonly string[] Keys = { "TEAMMEI", "TEAMKANA", "TEAMSEISIKIMEI", "TEAMRYAKU", "TEAMENG", "TEAMCOUNTRY", "KOJINSYOZOKUTIMEI" };
        /// <summary>
        /// Labels are paired by index with Keys, so both arrays must keep the same length and
        /// order.
        /// </summary>
        private static readonly string[] Titles = { "チーム名", "チーム名カナ", "正式名", "略称", "英語名", "国", "個人所属地名" };

        private TextBox[] textBoxes = new TextBox[Keys.Length];
        private ComboBox comboBoxSyozoku;
        private ComboBox comboBoxKyogi;
        private Button buttonOK;
        private Button buttonCancel;
        /// <summary>
        /// Taken from the Entered event and used later by the OK handler.
        /// </summary>
        private SharedData sharedData;

        public CM01500()
        {
            InitializeComponent();
        }

        #region IPage メンバ

        public string PageId
        {
            get { return "CM01500"; }
        }

        public string PageName
        {
            get { return "チーム情報"; }
        }

        public Control Control
        {
            get { return this; }
        }

        public void OnPageChanged(PageChangedEventArgs e)
        {
            if (e.OccurredEvent != PageHostEvent.Entered)
            {
                return;
            }

            this.sharedData = e.SharedData;
            // A missing READONLY leaves the dialog editable; otherwise the value is converted with
            // Convert.ToBoolean.
            bool readOnly = e.SharedData.Volatilly["READONLY"] != null && Convert.ToBoolean(e.SharedData.Volatilly["READONLY"]);
            for (int i = 0; i < Keys.Length; i++)
            {
                this.textBoxes[i].Text = Convert.ToString(e.SharedData.Volatilly[Keys[i]]);
                this.textBoxes[i].ReadOnly = readOnly;
            }
            this.buttonOK.Enabled = !readOnly;

            // 所属と参加競技の一覧
            int taikaino = CompetitionBundler.Current.Number;
            object[] entry = e.SharedData.Volatilly["ENTRY_KYOGI"] as object[];
            // Here ENTRY_KYOGI is a single object[] row; when present, its event number [0] wins
            // over KYOGINO for the preselection.
            int kyogino = Convert.ToInt32(entry != null ? entry[0] : e.SharedData.Volatilly["KYOGINO"]);
            this.comboBoxSyozoku.Items.Clear();
            foreach (SQL_SEL0214Unit unit in CompetitionManagement.ExecuteSQL_SEL0214(new SQL_SEL0214Parameters { TAIKAINO = taikaino }))
            {
                this.comboBoxSyozoku.Items.Add(new KeyValuePair<int, string>(unit.SYOZOKUNO, unit.SYOZOKUMEI));
                // A row whose number matches is selected as it is added; with no match the combo
                // stays unselected and OK will refuse.
                if (unit.SYOZOKUNO == Convert.ToInt32(e.SharedData.Volatilly["SYOZOKUNO"]))
                {
                    this.comboBoxSyozoku.SelectedIndex = this.comboBoxSyozoku.Items.Count - 1;
                }
            }
            this.comboBoxKyogi.Items.Clear();
            SQL_SEL0217Parameters param = new SQL_SEL0217Parameters();
            param.TAIKAINO = taikaino;
            param.SYUMOKUKUBUN_A = AthleticEventMap.GetValue("LongRelayRace").Code;
            param.SYUMOKUKUBUN_B = AthleticEventMap.GetValue("Relay").Code;
            foreach (SQL_SEL0217Unit unit in CompetitionManagement.ExecuteSQL_SEL0217(param))
            {
                this.comboBoxKyogi.Items.Add(new KeyValuePair<int, string>(unit.KYOGINO, unit.KYOGIMEI));
                if (unit.KYOGINO == kyogino)
                {
                    this.comboBoxKyogi.SelectedIndex = this.comboBoxKyogi.Items.Count - 1;
                }
            }
            this.comboBoxSyozoku.Enabled = !readOnly;
            this.comboBoxKyogi.Enabled = !readOnly;
        }

        #endregion

        /// <summary>
        /// OK：入力と参加競技を呼び出し元へ戻す
        /// </summary>
        private void buttonOK_Click(object sender, EventArgs e)
        {
            // Both lists must have a selection, which also guarantees that the casts below find a
            // KeyValuePair.
            if (this.comboBoxSyozoku.SelectedItem == null || this.comboBoxKyogi.SelectedItem == null)
            {
                PrimaryGears.ShowWarning("CM01500_MSG00", "所属と競技を選択してください");
                return;
            }
            for (int i = 0; i < Keys.Length; i++)
            {
                this.sharedData.Volatilly.SetValue(Keys[i], this.textBoxes[i].Text.Trim());
            }
            this.sharedData.Volatilly.SetValue("SYOZOKUNO", ((KeyValuePair<int, string>)this.comboBoxSyozoku.SelectedItem).Key);
            this.sharedData.Volatilly.SetValue("SHOZOKUINF", new List<object[]>());

            // 参加競技：編集では受け取った値から新規フラグ([4])を除き、新規では選ばれた競技で作る
            object[] entry = this.sharedData.Volatilly["ENTRY_KYOGI"] as object[];
            List<object> list = new List<object>();
            if (entry == null)
            {
                // A new entry starts with only four slots, led by the caller's KYOGINO, which is
                // replaced by the chosen event below.
                list.AddRange(new object[] { this.sharedData.Volatilly["KYOGINO"], 0m, 0, 0 });
            }
            else
            {
                list.AddRange(entry);
                if (list.Count > 4)
                {
                    list.RemoveAt(4);
                }
            }
            object[] defaults = { 0m, 0, 0m, 0, 0, 0, 0, 0m, 0m, 0m, string.Empty, string.Empty, string.Empty };
            // Pads up to 17 slots from defaults, where slot i takes defaults[i - 4]: a new 4-slot
            // list gains all 13 defaults, while an 18-slot row received for editing becomes 17
            // after RemoveAt(4) and gains none.
            for (int i = list.Count; i < 17; i++)
            {
                list.Add(defaults[i - 4]);
            }
            // The chosen event always replaces slot [0], on edit as well as on add.
            list[0] = ((KeyValuePair<int, string>)this.comboBoxKyogi.SelectedItem).Key;
            this.sharedData.Volatilly.SetValue("ENTRY_KYOGI", list.ToArray());
            // Setting DialogResult on a modally shown form closes it, so no explicit Close is
            // needed.
            this.DialogResult = DialogResult.OK;
        }

        private void buttonCancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
        }

        /// <summary>
        /// Each row sits 32 pixels below the previous one: text box i is at y = 16 + 32i with its
        /// label 3 pixels lower, so the affiliation combo (row 7) is at y 240 and the buttons (row
        /// 9) at y 304.
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            for (int i = 0; i < Keys.Length; i++)
            {
                Label label = new Label();
                label.Location = new Point(16, 19 + i * 32);
                label.Size = new Size(110, 20);
                label.Text = Titles[i];
                this.Controls.Add(label);

                this.textBoxes[i] = new TextBox();
                this.textBoxes[i].Location = new Point(130, 16 + i * 32);
                this.textBoxes[i].Name = "textBox" + Keys[i];
                this.textBoxes[i].Size = new Size(240, 22);
                this.Controls.Add(this.textBoxes[i]);
            }
            this.comboBoxSyozoku = new ComboBox();
            this.comboBoxKyogi = new ComboBox();
            ComboBox[] combos = { this.comboBoxSyozoku, this.comboBoxKyogi };
            string[] comboTitles = { "所属", "競技" };
            for (int i = 0; i < combos.Length; i++)
            {
                Label label = new Label();
                label.Location = new Point(16, 19 + (Keys.Length + i) * 32);
                label.Size = new Size(110, 20);
                label.Text = comboTitles[i];
                this.Controls.Add(label);

                combos[i].DropDownStyle = ComboBoxStyle.DropDownList;
                combos[i].DisplayMember = "Value";
                combos[i].Location = new Point(130, 16 + (Keys.Length + i) * 32);
                combos[i].Size = new Size(240, 22);
                this.Controls.Add(combos[i]);
            }
            this.comboBoxSyozoku.Name = "comboBoxSyozoku";
            this.comboBoxKyogi.Name = "comboBoxKyogi";
            this.buttonOK = new Button();
            this.buttonCancel = new Button();
            // 
            // buttonOK
            // 
            this.buttonOK.Location = new Point(110, 16 + (Keys.Length + 2) * 32);
            this.buttonOK.Name = "buttonOK";
            this.buttonOK.Size = new Size(80, 28);
            this.buttonOK.Text = "OK";
            this.buttonOK.Click += new EventHandler(this.buttonOK_Click);
            // 
            // buttonCancel
            // 
            this.buttonCancel.Location = new Point(206, 16 + (Keys.Length + 2) * 32);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new Size(80, 28);
            this.buttonCancel.Text = "キャンセル";
            this.buttonCancel.Click += new EventHandler(this.buttonCancel_Click);
            // 
            // CM01500
            // 
            this.AcceptButton = this.buttonOK;
            this.CancelButton = this.buttonCancel;
            this.ClientSize = new Size(390, 60 + (Keys.Length + 2) * 32);
            this.Controls.Add(this.buttonOK);
            this.Controls.Add(this.buttonCancel);
            this.Font = new Font("MS UI Gothic", 11F);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "CM01500";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "チーム情報";
            this.ResumeLayout(false);
        }
    }
}
