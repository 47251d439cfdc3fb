/*
 * Shows the MN00600 screen's fixed warning and error messages through PrimaryGears. Each static
 * method passes a message id and a default Japanese text, and only the two section messages take
 * an argument, a section number put into the text.
 */
using System.Windows.Forms;
using MiteVio.DRADEBEX.CoreGadgets;

namespace MiteVio.DRADEBEX.MN00600
{
    internal class CommonMessage
    {
        public static void ShowMessageCompetitionStateIllegal()
        {
            PrimaryGears.ShowWarning("MN00600_MSG01", "競技会が不正です");
        }
        public static void ShowMessageSectionDetermine(int nowID)
        {
            PrimaryGears.ShowError("MN00600_MSG02", "第" + nowID + "区は確定しています");
        }
        public static void ShowMessageNextSectionDetermine(int nowID)
        {
            // nowID + 1 is in parentheses so it is added as a number before concatenation; nowID 3
            // reports section 4, not "31".
            PrimaryGears.ShowError("MN00600_MSG03", "第" + (nowID + 1) + "区は確定しています");
        }
        public static void ShowMessageLocked()
        {
            PrimaryGears.ShowWarning("MN00600_MSG04", "他の端末で入力中です");
        }
        public static void ShowMessageNotGroupingCompletedAll()
        {
            PrimaryGears.ShowWarning("MN00600_MSG05", "組分が完了していません");
        }
        public static void ShowMessageEventStateCompletedAll()
        {
            PrimaryGears.ShowWarning("MN00600_MSG06", "競技が確定しています");
        }
        public static void ShowMessageTotalCompeltedAll()
        {
            PrimaryGears.ShowWarning("MN00600_MSG07", "集計が完了しています");
        }
        public static void ShowMessageCompetitionStateNotOpen()
        {
            PrimaryGears.ShowWarning("MN00600_MSG08", "競技会が未開催です");
        }
    }
}
