/*
 * Gathers error messages in one static buffer shared by all callers, one line per message. Flush
 * writes the whole buffer as a single fatal trace log and then empties it.
 */
using System.Text;
using MiteVio.DRADEBEX.CoreGadgets.Utilities;

namespace MiteVio.DRADEBEX.ClientUtilities.CSV
{
    /// <summary>
    /// エラーメッセージを集約する仮置き場。
    /// </summary>
    internal static class Errors
    {
        /// <summary> エラーがあるか否かを返す。 </summary>
        public static bool Exists
        {
            // True after any Add or AddFormat call, even one with an empty message, because each
            // call also appends a line break.
            get { return (collector.Length > 0); }
        }

        /// <summary>
        /// エラーメッセージを溜め込む。
        /// </summary>
        /// <param name="message">エラーメッセージ。</param>
        public static void Add(string message)
        {
            collector.AppendLine(message);
        }

        /// <summary>
        /// 書式化された文字列をバッファに登録する。
        /// </summary>
        /// <param name="format">書式</param>
        /// <param name="parameters">パラメータ</param>
        public static void AddFormat(string format, params object[] parameters)
        {
            collector.AppendFormat(format, parameters);
            collector.AppendLine();
        }

        /// <summary>
        /// 溜め込んだエラーメッセージをログに出力し、バッファをクリアする。
        /// </summary>
        public static void Flush()
        {
            if (Exists)
            {
                LogSender.SendTraceLog(TraceType.Fatal, collector.ToString());
                // The buffer is cleared only after the send, so the same messages are never logged
                // twice and an empty buffer is never sent.
                collector.Length = 0;
            }
        }

        private static StringBuilder collector = new StringBuilder();
    }
}
