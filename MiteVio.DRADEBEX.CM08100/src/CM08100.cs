/*
 * Backs a modal dialog for editing a category name and a remark beside a read-only category
 * number. When the host activates the page, OnPageChanged fills the three controls from the
 * volatile shared data, and deactivation clears them. OK runs InputValidation; only when it passes
 * are the name and remark written to the shared data fetched under "MN00200" and the dialog closed
 * with OK. The form previews keys, so Enter moves focus between fields instead of reaching the
 * text boxes.
 */
using System;
using System.Windows.Forms;
using MiteVio.DRADEBEX.ClientUtilities;
using MiteVio.DRADEBEX.CoreGadgets;
using MiteVio.DRADEBEX.CoreGadgets.PageBuilder;
using MiteVio.DRADEBEX.CoreGadgets.Utilities;

namespace MiteVio.DRADEBEX.CM08100
{
    /// <summary>
    /// CM08100 - 障がい区分入力
    /// </summary>
    [PageDefinition(PageType.Dialog, "CM08100")]
    public partial class CM08100 : Form, IPage
    {
        #region Constants

        /// <summary>
        /// ページ識別子定数
        /// </summary>
        private const string PAGE_ID = "CM08100";

        #endregion

        #region Access Properties

        /// <summary>
        /// ページ識別子
        /// </summary>
        public string PageId { get { return PAGE_ID; } }

        /// <summary>
        /// 呼び出し側へ表示するページ名称
        /// </summary>
        public string PageName { get { return "障がい区分入力"; } }

        /// <summary>
        /// 呼び出し側メインコントロール
        /// </summary>
        public Control Control { get { return this; } }

        #endregion

        #region IPage Methods

        /// <summary>
        /// ページ状態変更時イベントプロシージャ
        /// </summary>
        /// <param name="e">イベント引数</param>
        /// <remarks>
        /// 活性化状態になったらページへデータをセットします。
        /// </remarks>
        public void OnPageChanged(PageChangedEventArgs e)
        {
            try
            {
                // The controls are filled in order, so if one read fails, the controls before it
                // keep their new text and the rest keep their old text.
                if (e.OccurredEvent == PageHostEvent.Activate)
                {
                    // 画面起動時共有データインスタンスを取得する
                    lblKubunNo.Text = e.SharedData.Volatilly["KUBUNNO"].ToString();
                    txtKubunMei.Text = e.SharedData.Volatilly["KUBUNMEI"].ToString();
                    txtBiko.Text = e.SharedData.Volatilly["BIKO"].ToString();
                }
                else if (e.OccurredEvent == PageHostEvent.Deactivate)
                {
                    // Clearing here means a later activation never shows the previous entry if its
                    // own reads fail.
                    lblKubunNo.Text = string.Empty;
                    txtKubunMei.Text = string.Empty;
                    txtBiko.Text = string.Empty;
                }
            }
            catch (Exception ex)
            {
                // The exception is logged and not rethrown, so the host's page switch carries on.
                LogSender.SendTraceLog(TraceType.Error, ex);
            }
        }

        #endregion

        #region Constructor

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public CM08100()
        {
            InitializeComponent();
        }

        #endregion

        #region Event Procedures

        /// <summary>
        /// [OK]ボタンのクリックイベントが発生したときに実行する処理を記述します。
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void btnOK_Click(object sender, EventArgs e)
        {
            // 入力値チェック
            if (this.InputValidation())
            {
                // 共有データセットに値をセット
                SharedData sharedData = PrimaryGears.GetSharedData("MN00200");
                // Only the name and the remark are written back; the number in lblKubunNo is
                // display-only and is never returned.
                sharedData.Volatilly.SetValue("KUBUNMEI", txtKubunMei.Text);
                sharedData.Volatilly.SetValue("BIKO", txtBiko.Text);
                // On a modal form, assigning OK here is what closes the dialog, since btnOK itself
                // carries None.
                DialogResult = DialogResult.OK;
            }
            else
            {
                // None keeps the dialog open for correction, and the caller's values are not
                // replaced.
                DialogResult = DialogResult.None;
            }
        }

        private void CM08100_KeyDown(object sender, KeyEventArgs e)
        {
            // Focus moves backward only when Shift is the sole modifier; Ctrl+Shift+Enter still
            // moves forward, and focus wraps past the last control.
            if (e.KeyCode == Keys.Return)
            {
                // Enterキー、Shift+Enterキーで次項目へ
                this.SelectNextControl(this.ActiveControl, !(e.Modifiers == Keys.Shift), false, true, true);
            }
        }

        private void CM08100_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Enter,Returnキー無効
            if (e.KeyChar == (char)Keys.Enter || e.KeyChar == (char)Keys.Return)
            {
                // KeyPreview lets the form handle this first, so the multiline boxes never receive
                // a newline from Enter.
                e.Handled = true;
            }
        }

        #endregion

        #region Public Methodss

        /// <summary>
        /// 入力値チェック
        /// </summary>
        /// <returns>正入力:true,逆入力:false</returns>
        public bool InputValidation()
        {
            // 障がい区分名
            if (string.IsNullOrEmpty(txtKubunMei.Text))
            {
                // Checks stop at the first failure, so one click shows at most one warning.
                PrimaryGears.ShowWarning("CM08100_MSG01", "障がい区分名が入力されていません");
                return false;
            }
            else if (!CommonFunctions.CheckByteCounts(txtKubunMei.Text, 128))
            {
                // The limit is 128 bytes, so per the message 128 half-width or 64 full-width
                // characters fit; for example, 70 full-width characters would be rejected.
                PrimaryGears.ShowWarning("CM08100_MSG02", string.Format("障がい区分名の入力文字数が制限値を超えています。\r\n半角{0}文字、全角{1}文字までの範囲で入力してください。", 128, 64));
                return false;
            }

            // 備考
            if (!string.IsNullOrEmpty(txtBiko.Text))
            {
                // The remark is optional, so an empty one skips the byte check and passes.
                if (!CommonFunctions.CheckByteCounts(txtBiko.Text, 128))
                {
                    PrimaryGears.ShowWarning("CM08100_MSG03", string.Format("備考の入力文字数が制限値を超えています。\r\n半角{0}文字、全角{1}文字までの範囲で入力してください。", 128, 64));
                    return false;
                }
            }

            return true;
        }

        #endregion
    }
}
