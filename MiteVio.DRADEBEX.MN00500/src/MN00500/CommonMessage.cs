/*
 * Supplies the warning dialogs for one screen and a reflection-based debug dump. Each public Show
 * method passes a fixed message ID and Japanese text to PrimaryGears.ShowWarning.
 * ShowMessageIsExistTable turns a list of key strings into a bulleted warning, using
 * GetIsExistMessage to map each key to a label. The static key fields are the values callers are
 * expected to put in that list. PutDataClassProperties writes every readable property of an object
 * to Trace and logs, rather than rethrows, any failure.
 */
namespace MiteVio.DRADEBEX.MN00500
{
    using System.Collections.Generic;
    using System.Reflection;
    using System.Text;
    using MiteVio.DRADEBEX.CoreGadgets;
    using MiteVio.DRADEBEX.CoreGadgets.Utilities;
    using System.Windows.Forms;
    using System.Diagnostics;
    using System;

    /// <summary>
    /// メッセージ集約用クラス.
    /// </summary>
    internal class CommonMessage
    {
        #region キークラス

        /// <summary>
        /// 表示対象データ存在キー.
        /// </summary>
        public static string IsExistResultMessageKey = "IsExistResultMessageKey";

        /// <summary>
        /// 表示対象データ存在キー.
        /// </summary>
        public static string IsExistFuryokuMessageKey = "IsExistFuryokuMessageKey";

        /// <summary>
        /// 対象データ存在キー.
        /// </summary>
        public static string IsExistTimeraceMessageKey = "IsExistTimeraceMessageKey";

        /// <summary>
        /// 表示対象データ存在キー.
        /// </summary>
        public static string IsExistKonseiSyukeiMessageKey = "IsExistKonseiSyukeiMessageKey";

        /// <summary>
        /// 表示対象データ存在キー.
        /// </summary>
        public static string IsExistTaikousenMessageKey = "IsExistTaikousenMessageKey";

        /// <summary>
        /// 対象データ存在キー.
        /// </summary>
        public static string IsExistAnyTimeraceMessageKey = "IsExistAnyTimeraceMessageKey";

        /// <summary>
        /// 対象データ存在キー.
        /// </summary>
        public static string IsExistKyogiGattaiMessageKey = "IsExistKyogiGattaiMessageKey";
        #endregion

        #region "選手入力"

        /// <summary>
        /// [lblMessage]入力中のメッセージです
        /// </summary>
        public static void ShowMessageLocked()
        {
            // Each Show method is stateless; the ID and the text are passed together on every
            // call.
            PrimaryGears.ShowWarning("MN00500_MSG01", "他の端末で入力中です");
        }

        /// <summary>
        /// [lblMessage]組分が完了していないメッセージです
        /// </summary>
        public static void ShowMessageNotGroupingCompletedAll()
        {
            PrimaryGears.ShowWarning("MN00500_MSG02", "組分が完了していません");
        }

        /// <summary>
        /// [lblMessage]競技が確定しているメッセージです
        /// </summary>
        public static void ShowMessageEventStateCompletedAll()
        {
            PrimaryGears.ShowWarning("MN00500_MSG03", "競技が確定しています");
        }

        /// <summary>
        /// [lblMessage]集計が完了しているメッセージです
        /// </summary>
        public static void ShowMessageTotalCompeltedAll()
        {
            PrimaryGears.ShowWarning("MN00500_MSG04", "集計が完了しています");
        }

        /// <summary>
        /// [lblMessage]競技会が未開催のメッセージです
        /// </summary>
        public static void ShowMessageCompetitionStateNotOpen()
        {
            PrimaryGears.ShowWarning("MN00500_MSG05", "競技会が未開催です");
        }

        /// <summary>
        /// [lblMessage]競技会が不正のメッセージです
        /// </summary>
        public static void ShowMessageCompetitionStateIllegal()
        {
            PrimaryGears.ShowWarning("MN00500_MSG06", "競技会が不正です");
        }

        /// <summary>
        /// [lblMessage]競技会が開催中または終了しているメッセージです
        /// </summary>
        public static void ShowMessageCompetitionStateOpend()
        {
            PrimaryGears.ShowWarning("MN00500_MSG07", "競技会が\"開催中\"または\"終了\"しています");
        }

        /// <summary>
        /// [lblMessage]データが存在するためCSV入力できないメッセージです
        /// </summary>
        public static void ShowMessageIsExistTable(List<string> keyList)
        {
            StringBuilder message = new StringBuilder();
            // The header comes first; each key then adds one line below it, in list order, with
            // duplicates repeated.
            message.AppendLine("以下のデータがあるため、CSV入力できません。");

            // An empty list shows only the header line. A null list throws here, before any
            // warning is shown.
            foreach (string itemKey in keyList)
            {
                // For keys {"IsExistResultMessageKey", "IsExistFuryokuMessageKey"} this adds
                // "・結果登録" and then "・風力測定". An unrecognised key maps to an empty string, so
                // AppendLine adds a blank line.
                message.AppendLine(GetIsExistMessage(itemKey));
            }

            PrimaryGears.ShowWarning("MN00500_MSG08", message.ToString());
        }

        /// <summary>
        /// [lblMessage]合体競技は修正できないメッセージです
        /// </summary>
        public static void ShowMessageNotEditCombineEvent()
        {
            PrimaryGears.ShowWarning("MN00500_MSG09", "合体競技は修正できません");
        }

        /// <summary>
        /// [lblMessage]合体競技は削除できないメッセージです
        /// </summary>
        public static void ShowMessageNotDeleteCombineEvent()
        {
            PrimaryGears.ShowWarning("MN00500_MSG09", "合体競技は削除できません");
        }
        #endregion

        /// <summary>
        ///  デバック用のトレース出力を行う
        /// </summary>
        public static void PutDataClassProperties(string header, object dataClass)
        {
            // The whole dump sits inside the try, so a null dataClass or a throwing getter is
            // reported through LogSender as a Warning and never reaches the caller.
            try
            {
                StringBuilder mes = new StringBuilder();
                Type dataClassType;
                PropertyInfo[] dataClassProperties;

                dataClassType = dataClass.GetType();
                // GetProperties with no binding flags returns only public properties, both
                // instance and static.
                dataClassProperties = dataClassType.GetProperties();

                mes.AppendLine(header);

                foreach (PropertyInfo item in dataClassProperties)
                {
                    // InvokeMember with GetProperty calls each getter by name on dataClass. A null
                    // value concatenates as an empty string.
                    mes.AppendLine("Name = " + item.Name + ", Value = "
                                          + dataClassType.InvokeMember(item.Name, BindingFlags.GetProperty, null, dataClass, null));
                }

                // Output is written once, after the loop. If any getter fails, no partial dump is
                // traced.
                Trace.WriteLine(mes.ToString());
            }
            catch (Exception effect)
            {
                LogSender.SendTraceLog(TraceType.Warning, effect);
            }
        }

        #region プライベートメソッド
        /// <summary>
        /// エラーメッセージの重複部分を共通化
        /// </summary>
        /// <param name="key">key</param>
        /// <returns>メッセージ</returns>
        private static string GetIsExistMessage(string key)
        {
            // Starting from the empty string makes any key not listed in the switch produce an
            // empty line, not null.
            string message = string.Empty;

            // Matching is on exact, case-sensitive literals, so keys built some other way must
            // have the same spelling as the static fields.
            switch (key)
            {
                case "IsExistKyogiGattaiMessageKey":
                    message = "・競技合体";
                    break;
                case "IsExistResultMessageKey":
                    message = "・結果登録";
                    break;
                case "IsExistFuryokuMessageKey":
                    message = "・風力測定";
                    break;
                case "IsExistKonseiSyukeiMessageKey":
                    message = "・混成集計";
                    break;
                case "IsExistTimeraceMessageKey":
                    message = "・タイムレース集計";
                    break;
                case "IsExistAnyTimeraceMessageKey":
                    message = "・任意タイムレース集計";
                    break;
                case "IsExistTaikousenMessageKey":
                    message = "・対抗戦集計";
                    break;
            }

            return message;
        }
        #endregion
    }
}
