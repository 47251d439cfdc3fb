/*
 * Dialog for reordering the rows of a list and renumbering their print order. When the page is
 * entered, OnPageChanged copies the rows passed under ROWS into dgvOrder. The up and down buttons
 * share btnMove_Click, which moves the current row one place. btnOK_Click numbers the rows 1, 2, 3
 * and so on in their displayed order. It then stores the grid's rows under ROWS in the MN00200
 * shared data and ends the dialog with OK.
 */
using System;
using System.Windows.Forms;
using MiteVio.DRADEBEX.CoreGadgets;
using MiteVio.DRADEBEX.CoreGadgets.PageBuilder;
using MiteVio.DRADEBEX.CoreGadgets.Utilities;

namespace MiteVio.DRADEBEX.CM04900
{
    /// <summary>
    /// CM04900 - 出力順変更（マスター管理 MN00200 の出力順変更で開くダイアログ）。
    /// 初版に無かったため、MN00200 が渡す共有データ（TABINDEX、一覧の ROWS）と OK の後に読む ROWS
    /// （セル0 = 新しい印刷順、セル1 = 番号）から書いたものです。
    /// </summary>
    [PageDefinition(PageType.Dialog, "CM04900")]
    public partial class CM04900 : Form, IPage
    {
        #region Access Properties

        /// <summary>
        /// ページ識別子
        /// </summary>
        public string PageId { get { return "CM04900"; } }

        /// <summary>
        /// 呼び出し側へ表示するページ名称
        /// </summary>
        public string PageName { get { return "出力順変更"; } }

        /// <summary>
        /// 呼び出し側メインコントロール
        /// </summary>
        public Control Control { get { return this; } }

        #endregion

        #region Constructor

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public CM04900()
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
            // Only the Entered event loads rows; other page events leave the grid as it is.
            if (e.OccurredEvent == PageHostEvent.Entered)
            {
                // 一覧の行（印刷順の昇順）を写します。名称はコメントのタブ(5)では略称の列、他は3列目です
                int tabIndex = Convert.ToInt32(e.SharedData.Volatilly["TABINDEX"]);
                int nameCell = tabIndex == 5 ? 3 : 2;

                // Clearing first stops a second entry from adding a duplicate copy of the list.
                dgvOrder.Rows.Clear();
                // ROWS must hold a DataGridViewRowCollection, or the cast throws.
                foreach (DataGridViewRow row in (DataGridViewRowCollection)e.SharedData.Volatilly["ROWS"])
                {
                    // Rows.Add with values builds new rows, so this dialog never moves or edits
                    // the source rows.
                    dgvOrder.Rows.Add(row.Cells[0].Value, row.Cells[1].Value, row.Cells[nameCell].Value);
                }
            }
        }

        #endregion

        #region Event Procedures

        /// <summary>
        /// [上へ][下へ]ボタン：選択行を一つ移します。
        /// </summary>
        private void btnMove_Click(object sender, EventArgs e)
        {
            // With no current row, for example in an empty list, there is nothing to move.
            if (dgvOrder.CurrentRow == null)
            {
                return;
            }

            int index = dgvOrder.CurrentRow.Index;
            // btnUp moves the row one step up (-1), and any other sender moves it one step down
            // (+1); row 2 with btnUp gives next = 1.
            int next = index + (sender == btnUp ? -1 : 1);
            // Moving the first row up or the last row down would leave the grid, so the click is
            // ignored.
            if (next < 0 || next >= dgvOrder.Rows.Count)
            {
                return;
            }

            DataGridViewRow row = dgvOrder.Rows[index];
            // The same row object is removed and then re-inserted, so its cell values go with it;
            // with index 2 and next 3, the row ends up at position 3.
            dgvOrder.Rows.RemoveAt(index);
            dgvOrder.Rows.Insert(next, row);
            // Reselecting the moved row lets repeated clicks keep moving it.
            dgvOrder.CurrentCell = row.Cells[2];
        }

        /// <summary>
        /// [OK]ボタン：並び順に印刷順を振り直し、行を MN00200 の共有データへ返して閉じます。
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            foreach (DataGridViewRow row in dgvOrder.Rows)
            {
                // Numbers follow the displayed order from 1, whatever the old print order was.
                row.Cells[0].Value = row.Index + 1;
            }

            PrimaryGears.GetSharedData("MN00200").Volatilly.SetValue("ROWS", dgvOrder.Rows);
            // On a modal form, setting DialogResult closes it and returns OK to the caller.
            this.DialogResult = DialogResult.OK;
        }

        #endregion
    }
}
