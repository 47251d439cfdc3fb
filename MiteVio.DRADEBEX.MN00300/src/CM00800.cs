// CM00800 競技会基本情報の入力ダイアログ。出荷物に無かったため、呼び出し元 MN00300
// (ServiceFunctionController.New / Edit) が渡すもの・受け取るものから書いた最小の形です。
// 受け取り: 共有データ "DTO_TAIKAI" (Dictionary<string, string>、DTO_TAIKAI.getParameterMap のキー)
// 返し    : 入力後の同じ形の Dictionary を呼び出し元の共有データ "DTO_TAIKAI" に入れ、OK で閉じる
//           MN00300 はそれを PAGE_ARRIVED で受け取る (ModifyDTO) ので、OK のとき呼び出し元に PAGE_ARRIVED を通知する
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using MiteVio.DRADEBEX.CoreGadgets;
using MiteVio.DRADEBEX.CoreGadgets.PageBuilder;
using MiteVio.DRADEBEX.MN00300.DTO;

namespace MiteVio.DRADEBEX.MN00300
{
    [PageDefinition(PageType.Dialog, "CM00800")]
    public class CM00800 : Form, IPage
    {
        // 画面に出す項目 (キー, 表示名)。TAIKAINO と TAIKAIFLG はそのまま返すだけ
        private static readonly string[,] Items = new string[,]
        {
            { "TAIKAIMEI", "競技会名" },
            { "KAISI", "開始日" },
            { "SYURYO", "終了日" },
            { "KYOGIJOCODE", "競技場コード" },
            { "KYOGIJOUMEI", "競技場名" },
            { "RIKUKYOCODE", "陸協コード" },
            { "RIKUKYOMEI", "陸協名" },
            { "KYOGIKAICODE", "競技会コード" },
            { "SYUSAI", "主催" },
            { "SOUMU", "総務" },
            { "KIROKU_SYUNIN", "記録主任" },
            { "SINPAN_TRACK", "審判長（トラック）" },
            { "SINPAN_JUMP", "審判長（跳躍）" },
            { "SINPAN_THROW", "審判長（投てき）" },
            { "SINPAN_KONSEI", "審判長（混成）" },
            { "SINPAN_KYOHO", "審判長（競歩）" },
            { "SINPAN_KYOSO", "審判長（競走）" },
            { "SINPAN_SYOSYUJO", "招集所審判長" },
            { "SYOSAI", "詳細" },
        };

        /// <summary>
        /// Set on each Entered from the event args. OnOK writes the result into that page's shared
        /// data and searches the owner's controls for that page. It stays empty until the first
        /// Entered.
        /// </summary>
        private string relativePageId = string.Empty;
        /// <summary>
        /// A copy of the caller's dictionary, so edits reach the caller only on OK. Keys without a
        /// text box keep the values read in.
        /// </summary>
        private Dictionary<string, string> values = new Dictionary<string, string>();
        /// <summary>
        /// Filled once in InitializeComponent and keyed by the first column of Items. Fixed lookups
        /// such as "TAIKAIMEI" and "KAISI" throw KeyNotFoundException if those keys leave Items.
        /// </summary>
        private Dictionary<string, TextBox> boxes = new Dictionary<string, TextBox>();
        private Button buttonOK;
        private Button buttonCancel;

        public CM00800()
        {
            InitializeComponent();
        }

        public string PageId { get { return "CM00800"; } }

        public string PageName { get { return "競技会基本情報入力"; } }

        public Control Control { get { return this; } }

        public void OnPageChanged(PageChangedEventArgs e)
        {
            if (e.OccurredEvent == PageHostEvent.Entered)
            {
                relativePageId = e.RelativePageId;
                object o = e.SharedData.Volatilly.GetValue("DTO_TAIKAI");
                // If the value is missing or of another type, the dialog starts from an empty
                // dictionary, so OK then returns only the box texts.
                values = o is Dictionary<string, string> ? new Dictionary<string, string>((Dictionary<string, string>)o) : new Dictionary<string, string>();
                foreach (KeyValuePair<string, TextBox> box in boxes)
                {
                    string value;
                    // Every box is rewritten, so no text from an earlier entry of the same
                    // instance stays.
                    box.Value.Text = values.TryGetValue(box.Key, out value) ? value : string.Empty;
                }
                this.ActiveControl = boxes["TAIKAIMEI"];
            }
        }

        /// <summary>
        /// Lays out the Items rows 28 pixels apart, starting at y=12. With 19 rows y ends at 544,
        /// the buttons sit at 552 and the client height is 592. Cancel closes the form through its
        /// DialogResult; OK closes it only when OnOK sets one.
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            int y = 12;
            for (int i = 0; i < Items.GetLength(0); i++)
            {
                Label label = new Label();
                label.Text = Items[i, 1];
                label.Location = new System.Drawing.Point(12, y + 3);
                label.Size = new System.Drawing.Size(140, 20);
                TextBox box = new TextBox();
                box.Name = "textBox" + Items[i, 0];
                box.Location = new System.Drawing.Point(156, y);
                box.Size = new System.Drawing.Size(320, 23);
                this.Controls.Add(label);
                this.Controls.Add(box);
                boxes.Add(Items[i, 0], box);
                y += 28;
            }
            this.buttonOK = new Button();
            this.buttonOK.Name = "buttonOK";
            this.buttonOK.Text = "OK";
            this.buttonOK.Location = new System.Drawing.Point(300, y + 8);
            this.buttonOK.Size = new System.Drawing.Size(84, 28);
            this.buttonOK.Click += new EventHandler(this.OnOK);
            this.buttonCancel = new Button();
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Text = "キャンセル";
            this.buttonCancel.DialogResult = DialogResult.Cancel;
            this.buttonCancel.Location = new System.Drawing.Point(392, y + 8);
            this.buttonCancel.Size = new System.Drawing.Size(84, 28);
            this.Controls.Add(this.buttonOK);
            this.Controls.Add(this.buttonCancel);
            this.AcceptButton = this.buttonOK;
            this.CancelButton = this.buttonCancel;
            this.ClientSize = new System.Drawing.Size(490, y + 48);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "競技会基本情報";
            this.ResumeLayout(false);
        }

        private void OnOK(object sender, EventArgs e)
        {
            DateTime kaisi;
            DateTime syuryo;
            if (boxes["TAIKAIMEI"].Text.Trim().Length == 0)
            {
                PrimaryGears.ShowWarning("CM00800_MSG01", "競技会名を入力してください");
                return;
            }
            // Both dates must match ViewDateFormat exactly and are read with the current culture,
            // since the provider is null. DateTimeStyles.None rejects leading or trailing spaces.
            if (!DateTime.TryParseExact(boxes["KAISI"].Text, DTO_TAIKAI.ViewDateFormat, null, System.Globalization.DateTimeStyles.None, out kaisi)
                || !DateTime.TryParseExact(boxes["SYURYO"].Text, DTO_TAIKAI.ViewDateFormat, null, System.Globalization.DateTimeStyles.None, out syuryo))
            {
                PrimaryGears.ShowWarning("CM00800_MSG02", "日付は " + DTO_TAIKAI.ViewDateFormat + " の形で入力してください");
                return;
            }
            // Equal dates pass; only an end date earlier than the start stops here.
            if (syuryo < kaisi)
            {
                PrimaryGears.ShowWarning("CM00800_MSG03", "終了日が開始日より前です");
                return;
            }
            // コードは数値で保存される (DTO_TAIKAI)。空のときは保存しない。保存された値は 27101.000 の形で渡される
            if (!System.Text.RegularExpressions.Regex.IsMatch(boxes["KYOGIJOCODE"].Text, @"^[0-9]*(\.0+)?$")
                || !System.Text.RegularExpressions.Regex.IsMatch(boxes["KYOGIKAICODE"].Text, @"^[0-9]*(\.0+)?$"))
            {
                // Each code may be empty, ASCII digits, or digits followed by a dot and zeros.
                // "27101.000" passes; "27101.5", " 27" and full-width digits stop here.
                PrimaryGears.ShowWarning("CM00800_MSG04", "競技場コード・競技会コードは、半角数字以外 設定できません。");
                return;
            }
            foreach (KeyValuePair<string, TextBox> box in boxes)
            {
                // Box texts are stored untrimmed over values, so keys outside Items survive.
                values[box.Key] = box.Value.Text;
            }
            // Writes into the caller's shared data, not this dialog's, under the same key it was
            // read from.
            PrimaryGears.GetSharedData(relativePageId).Volatilly.SetValue("DTO_TAIKAI", values);
            // If the owner is null or holds no page with that id, the data is still stored but no
            // PAGE_ARRIVED is sent.
            IPage caller = FindPage(this.Owner, relativePageId);
            if (caller != null)
            {
                // Sent before DialogResult is set, so the caller handles it while this dialog is
                // still open.
                caller.OnPageChanged(new PageChangedEventArgs(PageHostEvent.PAGE_ARRIVED, PageId, PrimaryGears.GetSharedData(relativePageId)));
            }
            this.DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// Searches the control tree depth first: each child is checked before its descendants, and
        /// the first match in Controls order wins. A null parent or no match gives null.
        /// </summary>
        private static IPage FindPage(Control parent, string pageId)
        {
            if (parent == null)
            {
                return null;
            }
            foreach (Control child in parent.Controls)
            {
                IPage page = child as IPage;
                if (page != null && page.PageId == pageId)
                {
                    return page;
                }
                page = FindPage(child, pageId);
                if (page != null)
                {
                    return page;
                }
            }
            return null;
        }
    }
}
