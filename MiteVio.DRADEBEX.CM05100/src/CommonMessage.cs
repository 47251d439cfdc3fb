/*
 * Static helpers that each show one fixed warning through PrimaryGears.ShowWarning, so a caller
 * raises a standard message with a single call. The first five helpers pass the key
 * "MN05100_MSG00" and the last three pass "CM05100_MSG00". Only the locked and section helpers
 * build their text from a caller-supplied value.
 */
using MiteVio.DRADEBEX.CoreGadgets;

namespace MiteVio.DRADEBEX.CM05100
{
    /// <summary>
    /// メッセージ表示クラス
    /// </summary>
    class CommonMessage
    {
        /// <summary>
        /// 受け取ったデータがおかしい
        /// </summary>
        public static void ShowMessageIllegalSharedData()
        {
            PrimaryGears.ShowWarning("MN05100_MSG00", "不正なデータが渡されました");
        }

        /// <summary>
        /// 受け取ったナンバーがおかしい
        /// </summary>
        public static void ShowMessageIllegalNumber()
        {
            PrimaryGears.ShowWarning("MN05100_MSG00", "ナンバーが不正です");
        }

        /// <summary>
        /// ロックされている
        /// </summary>
        public static void ShowMessageLocked(string hostName)
        {
            // The host name is joined into the text as given, so a null name leaves the
            // parentheses empty.
            PrimaryGears.ShowWarning("MN05100_MSG00", "他の端末(" + hostName + ")で入力中です");
        }

        /// <summary>
        /// 競技者がおかしい
        /// </summary>
        public static void ShowMessageIllegalAthlete()
        {
            PrimaryGears.ShowWarning("MN05100_MSG00", "選択されている競技者は不正データです");
        }

        /// <summary>
        /// 第区確定
        /// </summary>
        public static void ShowMessageSectionDetermine(int nowID)
        {
            // The section number is shown unchanged, so nowID 3 gives "第3区".
            PrimaryGears.ShowWarning("MN05100_MSG00", "第" + nowID +"区は確定しています");
        }


        public static void ShowMessageNextSectionDetermine(int nowID)
        {
            // The number shown is one past nowID, so nowID 3 reports section 4, the leg after the
            // current one.
            PrimaryGears.ShowWarning("MN05100_MSG00", "第" + (nowID+1) + "区は確定しています");
        }

        /// <summary>
        /// 記録が登録されているので欠場にできない
        /// </summary>
        public static void ShowMessageHasRecord()
        {
            // The "\r\n" splits the warning into two lines.
            PrimaryGears.ShowWarning("CM05100_MSG00", "記録が登録されています\r\n欠場にできません");
        }

        /// <summary>
        /// オープン参加なので順位編集できない
        /// </summary>
        public static void ShowMessageOpenTeam()
        {
            PrimaryGears.ShowWarning("CM05100_MSG00", "オープン参加者のため順位編集は行えません");
        }

        /// <summary>
        /// 区間が選択されていない
        /// </summary>
        public static void ShowMessageNotSelectSection()
        {
            PrimaryGears.ShowWarning("CM05100_MSG00", "区間が選択されていません");
        }
    }
}
