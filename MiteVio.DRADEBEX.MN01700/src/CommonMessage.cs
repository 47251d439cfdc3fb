/*
 * Shows the fixed warnings of the event-merge screen, each through PrimaryGears.ShowWarning with
 * its own message id and Japanese text.
 */
using System.Windows.Forms;
using MiteVio.DRADEBEX.CoreGadgets;

namespace MiteVio.DRADEBEX.MN01700
{
    /// <summary>
    /// Has only static members; nothing here needs an instance.
    /// </summary>
    internal class CommonMessage
    {
        public static void ShowMessageCompetitionStateIllegal()
        {
            PrimaryGears.ShowWarning("MN01700_MSG01", "競技会が不正です");
        }

        public static void ShowMessageNonCheckedEvents()
        {
            PrimaryGears.ShowWarning("MN01700_MSG02", "合体する競技がチェックされていません");
        }

        public static void ShowMessageOneCheckedEvents()
        {
            // Covers the case where a single checked event with one heat is selected, which cannot
            // be merged on its own.
            PrimaryGears.ShowWarning("MN01700_MSG03", "組数が1の競技が1競技だけチェックされています。\r\n合体する競技を2競技以上チェックしてください");
        }

        public static void ShowMessageNotCompletedAllOrNowModifing()
        {
            PrimaryGears.ShowWarning("MN01700_MSG04", "組分が完了していない競技か、編集中の競技が含まれています");
        }

        public static void ShowMessageNowModifing()
        {
            PrimaryGears.ShowWarning("MN01700_MSG05", "他の端末で編集中の競技が含まれています");
        }

        public static void ShowMessageLaneExceedLimit()
        {
            PrimaryGears.ShowWarning("MN01700_MSG06", "合体後のレーン数が上限を超えます");
        }

        public static void ShowMessageDifferentAttemptResultValue()
        {
            PrimaryGears.ShowWarning("MN01700_MSG07", "合体元競技の試技の高さが異なります");
        }

        public static void ShowMessageTopSensyutuNotCombine()
        {
            PrimaryGears.ShowWarning("MN01700_MSG08", "上位選出の設定がある競技は合体できません");
        }

        public static void ShowMessageDifferentItemSelected()
        {
            PrimaryGears.ShowWarning("MN01700_MSG09", "種目区分の異なる競技は選択できません");
        }
    }
}
