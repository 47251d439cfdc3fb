/*
 * Appends one timestamped, labelled line per call to a log file for the current day under Logs in
 * the application folder. A lock serializes writers within the process, and any failure is
 * swallowed so that logging never interrupts the caller.
 */
using System;
using System.IO;
using System.Text;

namespace MiteVio.DRADEBEX.CoreGadgets.Logging
{
    /// <summary>
    /// ログファイルへの書き込みです。&lt;アプリケーションフォルダ&gt;/Logs/SYVORIA_yyyyMMdd.log に UTF-8 で追記します。
    /// </summary>
    public static class LogFileWriter
    {
        /// <summary>
        /// Shared by all callers so that concurrent writes in this process do not interleave or
        /// collide on the file.
        /// </summary>
        private static readonly object locker = new object();

        /// <summary>
        /// ログファイルのフォルダです。
        /// </summary>
        public static string LogDirectory
        {
            get { return Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Logs"); }
        }

        public static void Write(string label, string message)
        {
            try
            {
                lock (locker)
                {
                    DateTime now = DateTime.Now;

                    // Runs on every write; if the folder already exists nothing happens, and a
                    // deleted folder is recreated.
                    Directory.CreateDirectory(LogDirectory);

                    // The file name and the line's timestamp come from the same instant, so a line
                    // written just after midnight goes into the new day's file.
                    string path = Path.Combine(LogDirectory, "SYVORIA_" + now.ToString("yyyyMMdd") + ".log");
                    string line = now.ToString("yyyy/MM/dd HH:mm:ss.fff") + " [" + label + "] " + message + Environment.NewLine;

                    File.AppendAllText(path, line, Encoding.UTF8);
                }
            }
            catch (Exception)
            {
                // ログが書けなくても処理は続けます。
            }
        }
    }
}
