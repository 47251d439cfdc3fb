/*
 * Static helper that reports an invalid competition selection through a shared error routine.
 */
namespace MiteVio.DRADEBEX.CM04000
{
    /// <summary>
    /// ダイアログ表示内容をまとめたクラスです。
    /// </summary>
    class CommonMessage
    {
        /// <summary>
        /// 「選択された競技会情報が不正です」のダイアログを表示し、「OK」ボタンをクリックしたときの処理です。
        /// </summary>
        public static void ShowMessageImproperTaikaiData()
        {
            // Passes a fixed message key with its display text; callers get no result back.
            CoreGadgets.PrimaryGears.ShowError("CM04000_MSG00", "選択された競技会情報が不正です");
        }
    }
}
