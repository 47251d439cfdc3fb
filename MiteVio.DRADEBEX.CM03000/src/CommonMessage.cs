/*
 * Wraps each message the CM03000 screens show in a static method that passes fixed text to
 * PrimaryGears as an error, a warning or an OK/Cancel question. Every method passes the same
 * message ID, CM03000_MSG00, so only the text tells the messages apart. The question methods
 * return the DialogResult the user picked. The jump-off methods put the rank text they are given
 * in front of their message.
 */
using System.Windows.Forms;
using MiteVio.DRADEBEX.CoreGadgets;

namespace MiteVio.DRADEBEX.CM03000
{
    /// <summary>
    /// メッセージボックス表示に関する処理をまとめたクラス
    /// （CM03000 の呼び出し元と、CM02200・CM06400・CM04000 の同名メッセージから書いたもの）
    /// </summary>
    internal class CommonMessage
    {
        /// <summary>
        /// 選択された競技会情報が不正です
        /// </summary>
        public static void ShowMessageImproperTaikaiData()
        {
            // This method and ShowMessageIllegalData are the only two shown at error level; the
            // other non-question methods are warnings.
            PrimaryGears.ShowError("CM03000_MSG00", "選択された競技会情報が不正です");
        }

        /// <summary>
        /// 競技者のデータが不正です
        /// </summary>
        public static void ShowMessageIllegalData()
        {
            PrimaryGears.ShowError("CM03000_MSG00", "データが不正です");
        }

        /// <summary>
        /// 記録が登録されています
        /// </summary>
        public static void ShowMessageHasRecord()
        {
            PrimaryGears.ShowWarning("CM03000_MSG00", "記録が登録されています\r\n欠場にできません");
        }

        /// <summary>
        /// OPEN選手は編集できません
        /// </summary>
        public static void ShowMessageOpenAthlete()
        {
            PrimaryGears.ShowWarning("CM03000_MSG00", "OPEN選手のため編集できません");
        }

        /// <summary>
        /// 確定確認メッセージの表示
        /// </summary>
        public static DialogResult ShowMessageConfirmDetermine()
        {
            // Returns whichever of OK or Cancel the user chose; callers branch on this value.
            return PrimaryGears.ShowQuestion("CM03000_MSG00", "記録を確定します\r\nよろしいですか？", MessageBoxButtons.OKCancel);
        }

        /// <summary>
        /// 追加できる試技数を越えています
        /// </summary>
        public static void ShowMessageLimitExceededSigiti()
        {
            PrimaryGears.ShowWarning("CM03000_MSG00", "これ以上試技を追加できません");
        }

        /// <summary>
        /// 試技値が0です
        /// </summary>
        public static void ShowMessageInvalidSigiti()
        {
            // This is the same text as ShowMessageInvalidJumpOff, so the user cannot tell from the
            // text alone which check failed.
            PrimaryGears.ShowWarning("CM03000_MSG00", "0は不正です");
        }

        /// <summary>
        /// 同じ試技値が既に存在します
        /// </summary>
        public static void ShowMessageExistSigiti()
        {
            PrimaryGears.ShowWarning("CM03000_MSG00", "同じ高さの試技が既に登録されています");
        }

        /// <summary>
        /// 試技削除の確認メッセージの表示
        /// </summary>
        public static DialogResult ShowMessageConfirmDeleteSigiti()
        {
            // Same OK/Cancel pattern as the confirm-determine question; the button pressed is
            // returned to the caller.
            return PrimaryGears.ShowQuestion("CM03000_MSG00", "記録が入力されています\r\n試技を削除してよろしいですか？", MessageBoxButtons.OKCancel);
        }

        /// <summary>
        /// ジャンプオフ順位に0が指定されました
        /// </summary>
        public static void ShowMessageInvalidJumpOff()
        {
            // This text is identical to ShowMessageInvalidSigiti's; only the calling context
            // differs.
            PrimaryGears.ShowWarning("CM03000_MSG00", "0は不正です");
        }

        /// <summary>
        /// ジャンプオフ順位対象者は存在しません
        /// </summary>
        public static void ShowMessageNotExistAthleteOfJumpOff(string jyuni)
        {
            // jyuni is inserted as given, so passing "2" produces a message that starts with "2位".
            PrimaryGears.ShowWarning("CM03000_MSG00", jyuni + "位のジャンプオフ対象者は存在しません");
        }

        /// <summary>
        /// ジャンプオフ順位対象者が１人しかいません
        /// </summary>
        public static void ShowMessageOnlyOneAthleteOfJumpOff(string jyuni)
        {
            PrimaryGears.ShowWarning("CM03000_MSG00", jyuni + "位のジャンプオフ対象者が１人しかいません");
        }

        /// <summary>
        /// ジャンプオフ順位は既に実施済みまたは登録済みです
        /// </summary>
        public static void ShowMessageExistJumpOff(string jyuni)
        {
            PrimaryGears.ShowWarning("CM03000_MSG00", jyuni + "位のジャンプオフは既に実施済みまたは登録済みです");
        }

        /// <summary>
        /// 指定されたジャンプオフ順位の競技者が存在しません
        /// </summary>
        public static void ShowMessageNotExistJumpOff(string jyuni)
        {
            PrimaryGears.ShowWarning("CM03000_MSG00", jyuni + "位のジャンプオフは登録されていません");
        }

        /// <summary>
        /// ジャンプオフ全削除の確認メッセージの表示
        /// </summary>
        public static DialogResult ShowMessageConfirmAllDeleteJumpOff(string jyuni)
        {
            // The rank is concatenated the same way as in the other jump-off messages, and the
            // user's OK/Cancel choice is returned.
            return PrimaryGears.ShowQuestion("CM03000_MSG00", jyuni + "位のジャンプオフを全て削除します\r\nよろしいですか？", MessageBoxButtons.OKCancel);
        }
    }
}
