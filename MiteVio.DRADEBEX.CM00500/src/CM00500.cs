/*
 * Collects a type name and its kana reading in a modal dialog. On entry OnPageChanged fills the
 * two boxes from the incoming shared data. OK runs InputValidation, which requires a name and
 * checks both lengths through CheckByteCounts; only when that passes is the text written under the
 * same keys to the shared data fetched for MN00200, and the dialog closes with OK. Cancel closes
 * through the designer's DialogResult.Cancel and writes nothing.
 */
using System;
using System.Windows.Forms;
using MiteVio.DRADEBEX.ClientUtilities;
using MiteVio.DRADEBEX.CoreGadgets;
using MiteVio.DRADEBEX.CoreGadgets.PageBuilder;
using MiteVio.DRADEBEX.CoreGadgets.Utilities;

namespace MiteVio.DRADEBEX.CM00500
{
    /// <summary>
    /// CM00500 - 種別入力（マスター管理 MN00200 の新規・修正で開くダイアログ）。
    /// 初版に無かったため、MN00200 が渡す共有データと OK の後に読む値から書いたものです。
    /// </summary>
    [PageDefinition(PageType.Dialog, "CM00500")]
    public partial class CM00500 : Form, IPage
    {
        #region Access Properties

        /// <summary>
        /// ページ識別子
        /// </summary>
        public string PageId { get { return "CM00500"; } }

        /// <summary>
        /// 呼び出し側へ表示するページ名称
        /// </summary>
        public string PageName { get { return "種別入力"; } }

        /// <summary>
        /// 呼び出し側メインコントロール
        /// </summary>
        public Control Control { get { return this; } }

        #endregion

        #region Constructor

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public CM00500()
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
            // Other page events are ignored, so the boxes are refilled only on entry.
            // Convert.ToString turns a missing (null) value into an empty string, which leaves a
            // new entry blank.
            if (e.OccurredEvent == PageHostEvent.Entered)
            {
                // 修正では MN00200 が選択行の値を渡します（新規では何も渡されません）
                txtName.Text = Convert.ToString(e.SharedData.Volatilly["SYUBETUNAME"]);
                txtKana.Text = Convert.ToString(e.SharedData.Volatilly["SYUBETUKANA"]);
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
                // Results go to the store fetched by the caller's page id, not to e.SharedData.
                // Setting DialogResult afterwards closes the modal form.
                SharedData sharedData = PrimaryGears.GetSharedData("MN00200");
                sharedData.Volatilly.SetValue("SYUBETUNAME", txtName.Text);
                sharedData.Volatilly.SetValue("SYUBETUKANA", txtKana.Text);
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
                PrimaryGears.ShowWarning("CM00500_MSG01", "種別名が入力されていません");
                txtName.Focus();
                return false;
            }

            // The && stops at the first box over its limit, so at most one warning appears. Both
            // limits are 256.
            return CheckByteCounts(txtName, "種別名", 256) &&
                CheckByteCounts(txtKana, "種別名カナ", 256);
        }

        /// <summary>
        /// 入力文字数（バイト数）のチェック
        /// </summary>
        private bool CheckByteCounts(TextBox box, string title, int maxLength)
        {
            // An empty box passes here; an empty name is already caught in InputValidation. A true
            // result from CommonFunctions.CheckByteCounts is taken as within the limit.
            if (string.IsNullOrEmpty(box.Text) || CommonFunctions.CheckByteCounts(box.Text, maxLength))
            {
                return true;
            }

            // The limit is shown as maxLength half-width or maxLength / 2 full-width characters,
            // e.g. 256 gives 256 and 128.
            PrimaryGears.ShowWarning("CM00500_MSG02", string.Format("{0}の入力文字数が制限値を超えています。\r\n半角{1}文字、全角{2}文字までの範囲で入力してください。", title, maxLength, maxLength / 2));
            box.Focus();
            return false;
        }

        #endregion
    }
}
