/*
 * A dialog for editing one passing comment's abbreviation, meaning and remark. When the host
 * reports the Entered event, OnPageChanged takes the comment number, the caller's grid rows and
 * the three current texts from the shared data, fills the boxes and focuses the abbreviation box.
 * On OK, InputValidation checks three things: the abbreviation is present, it is not used by any
 * other grid row, and each field fits its byte limit. Only after that are the three texts written
 * to the shared data registered as MN00200 and the dialog result set to OK. Cancel closes through
 * the designer's DialogResult.Cancel and writes nothing back.
 */
using System;
using System.Windows.Forms;
using MiteVio.DRADEBEX.ClientUtilities;
using MiteVio.DRADEBEX.CoreGadgets;
using MiteVio.DRADEBEX.CoreGadgets.PageBuilder;
using MiteVio.DRADEBEX.CoreGadgets.Utilities;

namespace MiteVio.DRADEBEX.CM08300
{
    /// <summary>
    /// CM08300 - 通過コメント入力（マスター管理 MN00200 の新規・修正で開くダイアログ）。
    /// 初版に無かったため、MN00200 が渡す共有データと OK の後に読む値から書いたものです。
    /// </summary>
    [PageDefinition(PageType.Dialog, "CM08300")]
    public partial class CM08300 : Form, IPage
    {
        /// <summary>
        /// 修正する行のコメント番号（新規は "0"）と一覧の行
        /// </summary>
        private string commentNo;
        /// <summary>
        /// The caller's grid rows are held by reference and read only by the duplicate check, so
        /// OnPageChanged must have run before OK can be validated.
        /// </summary>
        private DataGridViewRowCollection rows;

        #region Access Properties

        /// <summary>
        /// ページ識別子
        /// </summary>
        public string PageId { get { return "CM08300"; } }

        /// <summary>
        /// 呼び出し側へ表示するページ名称
        /// </summary>
        public string PageName { get { return "通過コメント入力"; } }

        /// <summary>
        /// 呼び出し側メインコントロール
        /// </summary>
        public Control Control { get { return this; } }

        #endregion

        #region Constructor

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public CM08300()
        {
            InitializeComponent();
        }

        #endregion

        #region IPage Methods

        /// <summary>
        /// ページ状態変更時イベントプロシージャ
        /// </summary>
        /// <param name="e">イベント引数</param>
        public void OnPageChanged(PageChangedEventArgs e)
        {
            // Any other host event leaves the stored number, the rows and the boxes as they are.
            if (e.OccurredEvent == PageHostEvent.Entered)
            {
                // MN00200 が選択行の値（新規では空）と一覧の行を渡します
                this.commentNo = Convert.ToString(e.SharedData.Volatilly["COMMENT_NO"]);
                this.rows = (DataGridViewRowCollection)e.SharedData.Volatilly["ROWS"];
                // Convert.ToString turns a null entry into an empty string, so a missing value
                // shows as an empty box instead of throwing.
                txtRyaku.Text = Convert.ToString(e.SharedData.Volatilly["COMMENT_RYAKU"]);
                txtImi.Text = Convert.ToString(e.SharedData.Volatilly["COMMENT_IMI"]);
                txtBiko.Text = Convert.ToString(e.SharedData.Volatilly["BIKO"]);
                this.ActiveControl = txtRyaku;
            }
        }

        #endregion

        #region Event Procedures

        /// <summary>
        /// [OK]ボタン：入力値を MN00200 の共有データへ返して閉じます。
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            // When a check fails, the dialog stays open because DialogResult is left unset; the
            // warning has already been shown and the offending box focused.
            if (this.InputValidation())
            {
                SharedData sharedData = PrimaryGears.GetSharedData("MN00200");
                sharedData.Volatilly.SetValue("COMMENT_RYAKU", txtRyaku.Text);
                sharedData.Volatilly.SetValue("COMMENT_IMI", txtImi.Text);
                sharedData.Volatilly.SetValue("BIKO", txtBiko.Text);
                // The texts are stored before DialogResult is set, so the caller finds them in
                // place once the dialog closes.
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
            if (string.IsNullOrEmpty(txtRyaku.Text))
            {
                PrimaryGears.ShowWarning("CM08300_MSG01", "略称が入力されていません");
                txtRyaku.Focus();
                return false;
            }

            // 略称は他の行（修正では自分の行を除く、新規の COMMENT_NO は "0"）と重ならないこと
            foreach (DataGridViewRow row in this.rows)
            {
                // Both sides are compared as strings with an exact match. For example, when
                // editing number "3" with abbreviation "AB", the row numbered "3" is skipped, so
                // keeping its own abbreviation passes, while a row numbered "5" that already holds
                // "AB" fails.
                if (Convert.ToString(row.Cells["ADVANCING_COMMENTNO"].Value) != this.commentNo &&
                    Convert.ToString(row.Cells["ADVANCING_COMMENTRYAKU"].Value) == txtRyaku.Text)
                {
                    PrimaryGears.ShowWarning("CM08300_MSG03", "同じ略称が既に登録されています");
                    txtRyaku.Focus();
                    return false;
                }
            }

            // && stops at the first field over its limit, so only that field is warned about and
            // focused.
            return CheckByteCounts(txtRyaku, "略称", 16) &&
                CheckByteCounts(txtImi, "意味", 128) &&
                CheckByteCounts(txtBiko, "備考", 128);
        }

        /// <summary>
        /// 入力文字数（バイト数）のチェック
        /// </summary>
        private bool CheckByteCounts(TextBox box, string title, int maxLength)
        {
            // An empty box always passes here, since an empty abbreviation was already rejected
            // earlier. Otherwise CommonFunctions.CheckByteCounts decides, and a true result means
            // the text is within maxLength.
            if (string.IsNullOrEmpty(box.Text) || CommonFunctions.CheckByteCounts(box.Text, maxLength))
            {
                return true;
            }

            // The full-width figure is half the limit by integer division: 16 gives 16 half-width
            // or 8 full-width, and 128 gives 128 or 64.
            PrimaryGears.ShowWarning("CM08300_MSG02", string.Format("{0}の入力文字数が制限値を超えています。\r\n半角{1}文字、全角{2}文字までの範囲で入力してください。", title, maxLength, maxLength / 2));
            box.Focus();
            return false;
        }

        #endregion
    }
}
