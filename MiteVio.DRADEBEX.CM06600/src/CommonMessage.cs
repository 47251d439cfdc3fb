/*
 * Holds one static helper that shows error CM06600_MSG00, saying the selected competition data is
 * invalid.
 */
namespace MiteVio.DRADEBEX.CM06600
{
    /// <summary>
    /// CM06600用のメッセージを共通メッセージクラス
    /// </summary>
    class CommonMessage
    {
        public static void ShowMessageImproperTaikaiData()
        {
            DRADEBEX.CoreGadgets.PrimaryGears.ShowError("CM06600_MSG00", "選択された競技会情報が不正です");
        }
    }
}
