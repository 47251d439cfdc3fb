using System;
using MiteVio.DRADEBEX.CoreGadgets.Logging;

namespace MiteVio.DRADEBEX.CoreGadgets.Utilities
{
    /// <summary>
    /// トレースログを送ります。ログはアプリケーションフォルダの Logs フォルダに日ごとのファイルで書かれます。
    /// ログの書き込みに失敗しても、呼び出し元には例外を返しません。
    /// </summary>
    public static class LogSender
    {
        public static void SendTraceLog(TraceType type, string message)
        {
            LogFileWriter.Write(Label(type), message);
        }

        public static void SendTraceLog(TraceType type, Exception exception)
        {
            LogFileWriter.Write(Label(type), exception == null ? string.Empty : exception.ToString());
        }

        public static void SendTraceLog(TraceType type, string message, Exception exception)
        {
            LogFileWriter.Write(Label(type), message + (exception == null ? string.Empty : "\r\n" + exception.ToString()));
        }

        private static string Label(TraceType type)
        {
            switch (type)
            {
                case TraceType.Error: return "ERROR";
                case TraceType.Warning: return "WARNING";
                case TraceType.Information: return "INFORMATION";
                case TraceType.Trace: return "TRACE";
                case TraceType.Debug: return "DEBUG";
                default: return ((int)type).ToString();
            }
        }
    }
}
