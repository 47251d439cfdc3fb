/*
 * Gathers the module's user messages. Each static method passes a fixed message id and a Japanese
 * text to PrimaryGears.ShowWarning or ShowError, and two of them fill in a section number. The
 * debug pair lists an object's public properties, with their types and current values, by
 * reflection and shows the list in a plain MessageBox; a failure is logged through LogSender
 * instead.
 */
using System;
using System.Text;
using MiteVio.DRADEBEX.CoreGadgets;
using System.Windows.Forms;
using MiteVio.DRADEBEX.CoreGadgets.Utilities;

namespace MiteVio.DRADEBEX.MN00900
{
    /// <summary>
    /// 共通メッセージ処理用クラス
    /// </summary>
    class CommonMessage
    {
        /// <summary>
        /// 競技会が不正メッセージ表示
        /// </summary>
        public static void ShowMessageCompetitionStateIllegal()
        {
            PrimaryGears.ShowWarning("MN00900_MSG01", "競技会が不正です");
        }

        /// <summary>
        /// 第○区は確定済メッセージ
        /// </summary>
        /// <param name="nowID"></param>
        public static void ShowMessageSectionDetermine(int nowID)
        {
            // nowID is inserted as given, so 3 produces "第3区".
            PrimaryGears.ShowError("MN00900_MSG02", "第" + nowID + "区は確定しています");
        }

        /// <summary>
        /// 第○区（次区）は確定済メッセージ
        /// </summary>
        /// <param name="nowID"></param>
        public static void ShowMessageNextSectionDetermine(int nowID)
        {
            // Names the section after nowID, so nowID 3 produces "第4区".
            PrimaryGears.ShowError("MN00900_MSG03", "第" + (nowID + 1) + "区は確定しています");
        }

        /// <summary>
        /// ロックされています　メッセージ
        /// </summary>
        public static void ShowMessageLocked()
        {
            PrimaryGears.ShowWarning("MN00900_MSG04", "他の端末で入力中です");
        }

        /// <summary>
        /// 組分が未完了です
        /// </summary>
        public static void ShowMessageNotGroupingCompletedAll()
        {
            PrimaryGears.ShowWarning("MN00900_MSG05", "組分が完了していません");
        }

        /// <summary>
        /// 競技が確定しています
        /// </summary>
        public static void ShowMessageEventStateCompletedAll()
        {
            PrimaryGears.ShowWarning("MN00900_MSG06", "競技が確定しています");
        }

        /// <summary>
        /// 集計が完了しています
        /// </summary>
        public static void ShowMessageTotalCompeltedAll()
        {
            PrimaryGears.ShowWarning("MN00900_MSG07", "集計が完了しています");
        }

        /// <summary>
        /// 競技会が未開催です
        /// </summary>
        public static void ShowMessageCompetitionStateNotOpen()
        {
            PrimaryGears.ShowWarning("MN00900_MSG08", "競技会が未開催です");
        }

        /// <summary>
        /// デバッグ用（データクラスの中を動的に列挙する）
        /// </summary>
        /// <param name="dataClass">データクラス</param>
        public static void ShowMessageDataClassProperies(object dataClass)
        {
            try
            {
                StringBuilder sb = new StringBuilder();
                // A null dataClass throws here. Like an exception from any property read below, it
                // ends in the catch, so nothing is shown and only a trace log is written.
                Type t = dataClass.GetType();
                System.Reflection.PropertyInfo[] properies = t.GetProperties();

                sb.AppendLine("■データクラスのプロパティを列挙します");
                foreach (System.Reflection.PropertyInfo prop in properies)
                {
                    // InvokeMember with GetProperty reads each public property by name with no
                    // arguments. An indexed property would need arguments, and the exception would
                    // stop the whole listing.
                    sb.AppendLine("Name = " + prop.Name + ", Type = " + prop.PropertyType + ", Value = " + t.InvokeMember(prop.Name, System.Reflection.BindingFlags.GetProperty, null, dataClass, null));
                }

                ShowDebugMessage(sb.ToString());
            }
            catch (Exception ex)
            {
                LogSender.SendTraceLog(TraceType.E_TRACE_ERROR, ex);
            }
        }

        /// <summary>
        /// デバッグ用メッセージ表示
        /// </summary>
        /// <param name="message">"MsgBox表示する文字列"</param>
        public static void ShowDebugMessage(string message)
        {
            // MessageBox.Show is modal, so the caller waits until the box is closed.
            MessageBox.Show(message);
        }
    }
}
