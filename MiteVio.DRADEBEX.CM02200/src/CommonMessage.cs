/*
 * Shows this screen's fixed warning and confirmation texts through the PrimaryGears helpers, and
 * every message here passes the same ID.
 */
using System.Windows.Forms;
using MiteVio.DRADEBEX.CoreGadgets;

namespace MiteVio.DRADEBEX.CM02200
{
    /// <summary>
    /// メッセージボックス表示に関する処理をまとめたクラス
    /// </summary>
    internal class CommonMessage
    {
        /// <summary>
        /// 記録が登録されています
        /// </summary>
        public static void ShowMessageHasRecord()
        {
            PrimaryGears.ShowWarning("CM02200_MSG00", "記録が登録されています\r\n欠場にできません");
        }

        /// <summary>
        /// ロールコール確定メッセージの表示
        /// </summary>
        public static DialogResult ShowMessageRollCallDetermine()
        {
            // The returned result, OK or Cancel, is how the caller decides whether to confirm the
            // roll call.
            return PrimaryGears.ShowQuestion("CM02200_MSG00", "ロールコールを確定します\r\nよろしいですか？", MessageBoxButtons.OKCancel);
        }

        /// <summary>
        /// オーダーエントリ数が不正ですメッセージの表示
        /// </summary>
        public static void ShowMessageIllegalOrderEntryCount()
        {
            // Nothing is returned, so stopping the operation is left to the caller.
            PrimaryGears.ShowWarning("CM02200_MSG00", "オーダーエントリ数が不正です");
        }
    }
}
