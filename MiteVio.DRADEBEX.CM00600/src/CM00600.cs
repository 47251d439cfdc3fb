/*
 * Edits a comment entry: a group chosen from the comment code table, an abbreviation, a breakdown
 * flag and a meaning. The constructor loads the group list once. OnPageChanged selects the passed
 * group code and fills the other fields. OK validates the text through InputValidation and
 * CheckByteCounts, then writes GROUPNO, UTIWAKEFLG, RYAKU and IMI into the shared data fetched for
 * MN00200 and closes with OK.
 */
using System;
using System.Windows.Forms;
using MiteVio.DRADEBEX.ClientUtilities;
using MiteVio.DRADEBEX.CoreGadgets;
using MiteVio.DRADEBEX.CoreGadgets.CodeMap;
using MiteVio.DRADEBEX.CoreGadgets.PageBuilder;
using MiteVio.DRADEBEX.CoreGadgets.Utilities;

namespace MiteVio.DRADEBEX.CM00600
{
    /// <summary>
    /// CM00600 - コメント入力（マスター管理 MN00200 の新規・修正で開くダイアログ）。
    /// 初版に無かったため、MN00200 が渡す共有データと OK の後に読む値から書いたものです。
    /// </summary>
    [PageDefinition(PageType.Dialog, "CM00600")]
    public partial class CM00600 : Form, IPage
    {
        #region Access Properties

        /// <summary>
        /// ページ識別子
        /// </summary>
        public string PageId { get { return "CM00600"; } }

        /// <summary>
        /// 呼び出し側へ表示するページ名称
        /// </summary>
        public string PageName { get { return "コメント入力"; } }

        /// <summary>
        /// 呼び出し側メインコントロール
        /// </summary>
        public Control Control { get { return this; } }

        #endregion

        #region Constructor

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public CM00600()
        {
            InitializeComponent();

            // 分類はコメント区分のコード表から選びます
            foreach (GenericCodeValue value in GenericCodeMap.GroupOf("ClassificationComment"))
            {
                // The items are GenericCodeValue objects, so OnPageChanged and btnOK_Click can
                // read each one's Code back from the list.
                cmbGroup.Items.Add(value);
            }
        }

        #endregion

        #region IPage Methods

        /// <summary>
        /// ページ状態変更時イベントプロシージャ
        /// </summary>
        /// <param name="e">イベント引数</param>
        public void OnPageChanged(PageChangedEventArgs e)
        {
            // Only entering the page reloads the fields. A missing GROUPNO converts to 0, so a new
            // entry searches for code 0.
            if (e.OccurredEvent == PageHostEvent.Entered)
            {
                // 修正では MN00200 が選択行の値を渡します（新規では何も渡されません）
                int group = Convert.ToInt32(e.SharedData.Volatilly["GROUPNO"]);
                // The first group is the default when no code matches. The loop does not break, so
                // if codes repeat, the last match is selected.
                cmbGroup.SelectedIndex = 0;
                foreach (GenericCodeValue value in cmbGroup.Items)
                {
                    if (value.Code == group)
                    {
                        cmbGroup.SelectedItem = value;
                    }
                }
                txtRyaku.Text = Convert.ToString(e.SharedData.Volatilly["RYAKU"]);
                // Only a stored 1 checks the box; a missing value converts to 0 and leaves it
                // unchecked. btnOK_Click writes back exactly 1 or 0.
                chkUtiwake.Checked = Convert.ToInt32(e.SharedData.Volatilly["UTIWAKEFLG"]) == 1;
                txtImi.Text = Convert.ToString(e.SharedData.Volatilly["IMI"]);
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
            if (this.InputValidation())
            {
                SharedData sharedData = PrimaryGears.GetSharedData("MN00200");
                // The cast relies on the list holding only GenericCodeValue items with one of them
                // selected, as OnPageChanged sets up on entry.
                sharedData.Volatilly.SetValue("GROUPNO", ((GenericCodeValue)cmbGroup.SelectedItem).Code);
                sharedData.Volatilly.SetValue("UTIWAKEFLG", chkUtiwake.Checked ? 1 : 0);
                sharedData.Volatilly.SetValue("RYAKU", txtRyaku.Text);
                sharedData.Volatilly.SetValue("IMI", txtImi.Text);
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
            // Only the abbreviation is required; the group always has a selection and the meaning
            // may be empty.
            if (string.IsNullOrEmpty(txtRyaku.Text))
            {
                PrimaryGears.ShowWarning("CM00600_MSG01", "略称が入力されていません");
                txtRyaku.Focus();
                return false;
            }

            // Limits are 256 for the abbreviation and 128 for the meaning. The first failure stops
            // the chain, so one warning at most.
            return CheckByteCounts(txtRyaku, "略称", 256) &&
                CheckByteCounts(txtImi, "意味", 128);
        }

        /// <summary>
        /// 入力文字数（バイト数）のチェック
        /// </summary>
        private bool CheckByteCounts(TextBox box, string title, int maxLength)
        {
            // Empty text passes. Otherwise a true result from CommonFunctions.CheckByteCounts is
            // treated as within maxLength.
            if (string.IsNullOrEmpty(box.Text) || CommonFunctions.CheckByteCounts(box.Text, maxLength))
            {
                return true;
            }

            // The full-width figure is maxLength / 2, e.g. the meaning's 128 is reported as 128
            // half-width or 64 full-width characters.
            PrimaryGears.ShowWarning("CM00600_MSG02", string.Format("{0}の入力文字数が制限値を超えています。\r\n半角{1}文字、全角{2}文字までの範囲で入力してください。", title, maxLength, maxLength / 2));
            box.Focus();
            return false;
        }

        #endregion
    }
}
