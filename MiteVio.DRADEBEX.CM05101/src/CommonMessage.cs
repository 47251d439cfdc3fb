/*
 * Wraps each message that this screen group shows in its own static method, so every call site
 * passes the same message ID and fixed Japanese text to PrimaryGears instead of repeating them.
 * The methods hold no state and can be called in any order. Only ShowQuestion_Print returns
 * anything, the user's choice, and the two section methods build their text from the section
 * number they are given.
 */
using MiteVio.DRADEBEX.CoreGadgets;
using System.Windows.Forms;

namespace MiteVio.DRADEBEX.CM05101
{
    /// <summary>
    /// 各画面内部に記したメッセージ表示記述を一本化
    /// </summary>
    internal class CommonMessage
    {
        /// <summary>
        /// [MSGCM05101-1]　指定の競技会が登録されていない状態のメッセージを表示する
        /// </summary>
        public static void ShowMessageCompetitionStateIllegal()
        {
            // Goes through ShowWarning with ID CM05101_MSG01, while ShowMessageIllegalAthlete and
            // ShowMessageIllegalNumber go through ShowError instead.
            PrimaryGears.ShowWarning("CM05101_MSG01", "競技会が不正です");
        }//ShowMessageCompetitionStateIllegal

        /// <summary>
        /// 競技者が登録されていない状態の場合のメッセージを表示する
        /// </summary>
        public static void ShowMessageIllegalAthlete()
        {
            PrimaryGears.ShowError("CM05101_MSG02", "選択されている競技者は不正データです");
        }//ShowMessageIllegalAthlete

        /// <summary>
        /// 欠場のセットに失敗した場合のメッセージを表示する
        /// </summary>
        /// <param name="nowID">現在の区間番号</param>
        public static void ShowMessageSectionDetermine(int nowID)
        {
            // The number is inserted as is, so nowID 3 produces the text for section 3.
            PrimaryGears.ShowWarning("CM05101_MSG03", "第" + nowID + "区は確定しています");
        }//ShowMessageSectionDetermine

        /// <summary>
        /// 欠場の繰上げのセットに失敗した場合のメッセージを表示する
        /// </summary>
        /// <param name="nowID">現在の区間番号</param>
        public static void ShowMessageNextSectionDetermine(int nowID)
        {
            // Reports the section after nowID, so nowID 3 produces the text for section 4.
            PrimaryGears.ShowWarning("CM05101_MSG04", "第" + (nowID + 1) + "区は確定しています");
        }//ShowMessageNextSectionDetermine

        /// <summary>
        /// 記録を消去できない場合のメッセージを表示する
        /// </summary>
        public static void ShowMessageHasRecord()
        {
            PrimaryGears.ShowWarning("CM05101_MSG05","記録が登録されています\r\n欠場にできません");
        }//ShowMessageHasRecord

        /// <summary>
        /// ナンバー２に負数が指定された場合のメッセージを表示する
        /// </summary>
        public static void ShowMessageIllegalNumber()
        {
            PrimaryGears.ShowError("CM05101_MSG06", "ナンバーが不正です");
        }//ShowMessageIllegalNumber
        

        /// <summary>
        /// オープン参加のチームを含んでいる場合のメッセージを表示する
        /// </summary>
        public static void ShowMessageOpenTeam()
        {
            PrimaryGears.ShowWarning("CM05101_MSG07", "オープン参加者のため順位編集は行えません");
        }

        /// <summary>
        /// 繰上処理が正常に完了しなかった場合のメッセージを表示する
        /// </summary>
        public static void ShowMessage_NoAdvaning()
        {
            PrimaryGears.ShowWarning("CM0501_MSG09", "繰上可能な競技者が存在しません");
        }

        /// <summary>
        /// 印刷確認
        /// </summary>
        /// <returns>選択結果</returns>
        public static DialogResult ShowQuestion_Print()
        {
            // Offers OK and Cancel buttons and hands the DialogResult from
            // PrimaryGears.ShowQuestion back unchanged.
            return PrimaryGears.ShowQuestion("CM05101_MSG08", "印刷しますか？",MessageBoxButtons.OKCancel);
        }
    }//CommonMessage
}
