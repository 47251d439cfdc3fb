/*
 * Shows a modal dialog for entering an age category name and a note. On the host's PageNext event
 * it fills both boxes from the volatile shared data keys KUBUNMEI and BIKO, and on PageClose it
 * clears them. OK runs InputValidation and, only when it passes, writes both texts under the same
 * keys into the shared data fetched for MN00200 and sets DialogResult to OK, which closes the
 * form. Cancel closes through the DialogResult set in the designer, and Enter moves focus instead
 * of reaching a text box.
 */
using System;
using System.Windows.Forms;
using MiteVio.DRADEBEX.ClientUtilities;
using MiteVio.DRADEBEX.CoreGadgets;
using MiteVio.DRADEBEX.CoreGadgets.PageBuilder;
using MiteVio.DRADEBEX.CoreGadgets.Utilities;

namespace MiteVio.DRADEBEX.CM08200
{
    /// <summary>
    /// 障がい年齢区分入力
    /// </summary>
    /// <remarks>
    /// 障がい年齢区分入力
    /// </remarks>
    [PageDefinition(PageType.Other, "CM08200")]
    public partial class CM08200 : Form, IPage
    {
        #region Method

        #region IPage メンバ

        /// <summary>
        /// ページIDを返します。
        /// </summary>
        public string PageId
        {
            get { return "CM08200"; }
        }

        /// <summary>
        /// ページ名を返します。
        /// </summary>
        public string PageName
        {
            get { return "障がい年齢区分入力"; }
        }

        /// <summary>
        /// ページのコントロールを返します。
        /// </summary>
        public Control Control
        {
            get { return this; }
        }

        /// <summary>
        /// ページ切替後に呼び出されます。
        /// </summary>
        /// <param name="e">ページ切替イベント引数</param>
        public void OnPageChanged(PageChangedEventArgs e)
        {
            try
            {
                // Only these two host events are handled; any other event leaves the boxes as they
                // are.
                if (e.OccurredEvent == PageHostEvent.PageNext)
                {
                    //テキストボックス初期化
                    this.txtNenreiKubunMei.Text = e.SharedData.Volatilly["KUBUNMEI"].ToString();
                    // If KUBUNMEI holds null, ToString throws before this line runs, so the note
                    // is not loaded and the catch below logs the error.
                    this.txtBiko.Text = e.SharedData.Volatilly["BIKO"].ToString();
                }
                else if (e.OccurredEvent == PageHostEvent.PageClose)
                {
                    //テキストボックス初期化
                    this.txtNenreiKubunMei.Text = string.Empty;
                    this.txtBiko.Text = string.Empty;
                }
            }
            catch (Exception ex)
            {
                // The error is only logged; nothing is shown and the dialog still opens.
                LogSender.SendTraceLog(TraceType.Error, ex);
            }
        }
        #endregion

        #region 画面メソッド

        /// <summary>
        /// 障がい年齢区分入力画面コンストラクタ
        /// </summary>
        public CM08200()
        {
            // コンポーネントの初期化メソッド
            InitializeComponent();
        }

        /// <summary>
        /// OKボタンをクリックしたとき、OKボタンの処理が実行されます。
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnOK_Click(object sender, EventArgs e)
        {
            if (InputValidation())
            {
                // Values go into volatile shared data, so the caller reads them from there after
                // the dialog returns OK.
                SharedData MN00200 = PrimaryGears.GetSharedData("MN00200");
                MN00200.Volatilly.SetValue("KUBUNMEI", this.txtNenreiKubunMei.Text);
                MN00200.Volatilly.SetValue("BIKO", this.txtBiko.Text);
                this.DialogResult = DialogResult.OK;
            }
            else
            {
                // Setting DialogResult to None keeps the dialog open after a failed check.
                this.DialogResult = DialogResult.None;
            }
        }
        /// <summary>
        /// CM08200_KeyDown
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void CM08200_KeyDown(object sender, KeyEventArgs e)
        {
            // SelectNextControl uses tab stops only, includes nested controls and wraps past the
            // last control. Any modifier combination other than Shift alone, such as Ctrl+Shift,
            // moves forward.
            if (e.KeyCode == Keys.Return)
            {
                // Shiftが押されていない場合、次のコントロールにフォーカスを移動させる
                this.SelectNextControl(this.ActiveControl, !(e.Modifiers == Keys.Shift), false, true, true);
            }
        }

        /// <summary>
        /// 入力チェック
        /// </summary>
        /// <returns>結果</returns>
        public bool InputValidation()
        {
            //入力項目のチェック（必須）
            if (String.IsNullOrEmpty(this.txtNenreiKubunMei.Text))
            {
                PrimaryGears.ShowWarning(@"CM08100_MSG01", "年齢区分が入力されていません");
                // Checks stop at the first failure, so each OK click shows at most one warning.
                return false;
            }

            //入力文字数チェック
            if (!CommonFunctions.CheckByteCounts(this.txtNenreiKubunMei.Text, 128))
            {
                // The limit passed is 128 bytes; the message shows it as 128 half-width or 64
                // full-width characters, assuming two bytes per full-width character.
                PrimaryGears.ShowWarning(@"CM08100_MSG02", string.Format("年齢区分の入力文字数が制限値を超えています。\r\n半角{0}文字、全角{1}文字までの範囲で入力してください。", 128, 64));
                return false;
            }

            // The note is optional: an empty note skips the byte check entirely.
            if ((!String.IsNullOrEmpty(this.txtBiko.Text)) && (!CommonFunctions.CheckByteCounts(this.txtBiko.Text, 128)))
            {
                PrimaryGears.ShowWarning(@"CM08100_MSG03", string.Format("備考の入力文字数が制限値を超えています。\r\n半角{0}文字、全角{1}文字までの範囲で入力してください。", 128, 64));
                return false;
            }

            return true;
        }
        #endregion

        /// <summary>
        /// ページのEnterキー押下イベント
        /// </summary>
        /// <param name="sender">イベント元</param>
        /// <param name="e">イベント引数</param>
        private void CM08200_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Keys.Return is also 13, so both tests match the same carriage-return character.
            // KeyPreview lets the form see it first, and Handled keeps it from being passed on to
            // the focused text box.
            if (e.KeyChar == 13 || (e.KeyChar == (char)Keys.Return))
            {
                e.Handled = true;
            }
        }

        #endregion
    }
}
