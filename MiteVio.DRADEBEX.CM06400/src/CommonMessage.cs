/*
 * Static helpers that show fixed, hard-coded user messages through PrimaryGears for this module.
 */
namespace MiteVio.DRADEBEX.CM06400
{
    class CommonMessage
    {
        public static void ShowMessageImproperTaikaiData()
        {
            DRADEBEX.CoreGadgets.PrimaryGears.ShowError("CM06400_MSG00", "選択された競技会情報が不正です");
        }
        public static void ShowMessageInvalidJumpOff()
        {
            // Raised as a warning, unlike the error above.
            DRADEBEX.CoreGadgets.PrimaryGears.ShowWarning("CM06400_MSG00", "0は不正です");
        }
    }
}
