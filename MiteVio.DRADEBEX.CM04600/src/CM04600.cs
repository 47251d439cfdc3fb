/*
 * Provides a name, kana and remarks entry dialog page whose page ID, shared-data key prefix and
 * captions come from constructor parameters, so subclasses reuse it by passing other values. On
 * entry it fills the three boxes from the volatile keys prefix+NAME, prefix+KANA and BIKO. On OK
 * it validates the boxes, writes them back under the same keys into the shared data fetched for
 * MN00200, and closes with OK. Validation stops at the first failing field, shows a warning and
 * moves focus to that field.
 */
using System;
using System.Windows.Forms;
using MiteVio.DRADEBEX.ClientUtilities;
using MiteVio.DRADEBEX.CoreGadgets;
using MiteVio.DRADEBEX.CoreGadgets.PageBuilder;
using MiteVio.DRADEBEX.CoreGadgets.Utilities;

namespace MiteVio.DRADEBEX.CM04600
{
    /// <summary>
    /// CM04600 - ラップ入力（マスター管理 MN00200 の新規・修正で開くダイアログ）。
    /// 初版に無かったため、MN00200 が渡す共有データと OK の後に読む値から書いたものです。
    /// 関門入力（CM04700）と区間入力（CM04800）は共有データのキーと項目名だけが違うため、このクラスを継承します。
    /// </summary>
    [PageDefinition(PageType.Dialog, "CM04600")]
    public partial class CM04600 : Form, IPage
    {
        #region Access Properties

        /// <summary>
        /// ページ識別子
        /// </summary>
        public string PageId { get { return pageId; } }

        /// <summary>
        /// 呼び出し側へ表示するページ名称
        /// </summary>
        public string PageName { get { return pageName; } }

        /// <summary>
        /// 呼び出し側メインコントロール
        /// </summary>
        public Control Control { get { return this; } }

        #endregion

        /// <summary>
        /// These are set once in the constructor, so each subclass reports its own ID and name
        /// through PageId and PageName.
        /// </summary>
        private readonly string pageId;
        private readonly string pageName;
        /// <summary>名称・カナの共有データキーの前半（LAP → LAPNAME, LAPKANA）</summary>
        private readonly string keyPrefix;
        /// <summary>名称の項目名（ラップ名など）</summary>
        private readonly string itemTitle;

        #region Constructor

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public CM04600() : this("CM04600", "ラップ入力", "LAP", "ラップ")
        {
        }

        /// <summary>
        /// コンストラクタ（関門・区間入力用）
        /// </summary>
        protected CM04600(string pageId, string pageName, string keyPrefix, string caption)
        {
            InitializeComponent();
            this.pageId = pageId;
            this.pageName = pageName;
            this.keyPrefix = keyPrefix;
            // The caption plus 名, so ラップ gives ラップ名; this text is used in both the labels and the
            // warnings.
            this.itemTitle = caption + "名";
            // This overrides the designer's name and title, so a subclass window shows its own
            // caption.
            this.Name = pageId;
            this.Text = caption;
            this.lblName.Text = itemTitle;
            this.lblKana.Text = itemTitle + "カナ";
        }

        #endregion

        #region IPage Methods

        /// <summary>
        /// ページ状態変更時イベントプロシージャ
        /// </summary>
        /// <param name="e">イベント引数</param>
        public void OnPageChanged(PageChangedEventArgs e)
        {
            if (e.OccurredEvent == PageHostEvent.Entered)
            {
                // 修正では MN00200 が選択行の値を渡します（新規では何も渡されません）
                txtName.Text = Convert.ToString(e.SharedData.Volatilly[keyPrefix + "NAME"]);
                // Convert.ToString turns a null entry into an empty string, so on new entry the
                // boxes start blank.
                txtKana.Text = Convert.ToString(e.SharedData.Volatilly[keyPrefix + "KANA"]);
                txtBiko.Text = Convert.ToString(e.SharedData.Volatilly["BIKO"]);
                // Puts the caret in the name box, the first field that validation checks.
                this.ActiveControl = txtName;
            }
        }

        #endregion

        #region Event Procedures

        /// <summary>
        /// [OK]ボタン：入力値を MN00200 の共有データへ返して閉じます。
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            if (this.InputValidation())
            {
                // Values are written to the shared data looked up for MN00200, not to the instance
                // received in OnPageChanged.
                SharedData sharedData = PrimaryGears.GetSharedData("MN00200");
                sharedData.Volatilly.SetValue(keyPrefix + "NAME", txtName.Text);
                sharedData.Volatilly.SetValue(keyPrefix + "KANA", txtKana.Text);
                sharedData.Volatilly.SetValue("BIKO", txtBiko.Text);
                this.DialogResult = DialogResult.OK;
            }
        }

        #endregion

        #region Methods

        /// <summary>
        /// 入力値チェック
        /// </summary>
        /// <returns>正入力:true,逆入力:false</returns>
        private bool InputValidation()
        {
            if (string.IsNullOrEmpty(txtName.Text))
            {
                // The message ID is built from pageId, so a subclass with page ID CM04700 shows
                // CM04700_MSG01.
                PrimaryGears.ShowWarning(pageId + "_MSG01", itemTitle + "が入力されていません");
                txtName.Focus();
                return false;
            }

            // && short-circuits, so the fields are checked in the order name, kana, remarks, and
            // only the first field over the limit is reported.
            return CheckByteCounts(txtName, itemTitle, 256) &&
                CheckByteCounts(txtKana, itemTitle + "カナ", 256) &&
                CheckByteCounts(txtBiko, "備考", 256);
        }

        /// <summary>
        /// 入力文字数（バイト数）のチェック
        /// </summary>
        private bool CheckByteCounts(TextBox box, string title, int maxLength)
        {
            // Empty text passes without the byte check; otherwise CommonFunctions.CheckByteCounts
            // decides against maxLength.
            if (string.IsNullOrEmpty(box.Text) || CommonFunctions.CheckByteCounts(box.Text, maxLength))
            {
                return true;
            }

            // The full-width count in the message is half the byte limit, so 256 is shown as 128
            // full-width characters.
            PrimaryGears.ShowWarning(pageId + "_MSG02", string.Format("{0}の入力文字数が制限値を超えています。\r\n半角{1}文字、全角{2}文字までの範囲で入力してください。", title, maxLength, maxLength / 2));
            box.Focus();
            return false;
        }

        #endregion
    }
}
