/*
 * Starts the Windows Forms application. Main logs the start, applies paths from the application
 * settings to PrimaryGears, then reads PrintKind to choose a run mode. The value "0" runs the main
 * form under a named mutex, so only one instance runs. Any other value runs the same form without
 * that check. Both modes hook the same two handlers, which show the error, log it and exit.
 */
using System;
using System.Windows.Forms;
using System.Threading;

using MiteVio.DRADEBEX.CoreGadgets;
using MiteVio.DRADEBEX.CoreGadgets.Utilities;
using MiteVio.DRADEBEX.CoreGadgets.DataAccess;
using System.Diagnostics;

namespace MiteVio.DRADEBEX.Services
{
    static class Program
    {
        #region [スレッドの例外通知]
        /// <summary>
        /// Windows Forms needs a single-threaded apartment on the thread that runs its forms and
        /// dialogs.
        /// </summary>
        [STAThread]
        static void Main()
        {
            try
            {
                LogSender.SendTraceLog(TraceType.ReceiveDataMessage, "新印刷監視アプリ起動");
                PrimaryGears.ApplySettings(new InitialParameters
                {
                    PageDefinitionPaths = Properties.Settings.Default.PageDefinitionPaths,
                    PrivateProfilesPath = Properties.Settings.Default.PrivateProfilesPath,
                    FixedConfigurationPath = Properties.Settings.Default.FixedConfigurationPath,
                    TemplatesPath = Properties.Settings.Default.TemplatesPath,
                    MHtmlTemplatesPath = Properties.Settings.Default.MHtmlTemplatesPath
                });

                string sPrintKind = PrimaryGears.Print2Settings.GetValue("Printer", "PrintKind");
                // Only the exact string "0" selects the single-instance mode; "1", an empty string
                // or any other value selects the other mode.
                if (sPrintKind.CompareTo("0") == 0)
                {
                    application_run_for_cyohyo_mode();
                }
                else
                {
                    application_run_for_finish_certificate_mode();
                }
            }
            catch (Exception ex)
            {
                // A DBRetryBreakException is logged without a dialog. Every other exception first
                // shows its message and stack trace.
                if (!(ex is DBRetryBreakException))
                {
                    PrimaryGears.ShowError("System", ex.Message + "\r\n\r\n" + ex.StackTrace);
                }
                LogSender.SendTraceLog(TraceType.SystemErrorMessage, ex);
            }
        }

        private static void application_run_for_cyohyo_mode()
        {
            // The mutex name is the process name up to its first dot, so a process named A.B uses
            // the name A.
            string sAssemblyName = Process.GetCurrentProcess().ProcessName.Split('.')[0];

            System.Threading.Mutex mutex = new System.Threading.Mutex(false, sAssemblyName);

            // A zero timeout means WaitOne does not wait. If another instance holds the mutex, it
            // returns false, and this method then closes its handle and returns without showing
            // anything.
            if (mutex.WaitOne(0, false))
            {
                try
                {
                    AppDomain.CurrentDomain.UnhandledException += new UnhandledExceptionEventHandler(OnUnhandledException);
                    Application.ThreadException += new ThreadExceptionEventHandler(OnThreadException);
                    Application.EnableVisualStyles();
                    Application.SetCompatibleTextRenderingDefault(false);
                    // Blocks until the main form closes, so the mutex is held for the whole run.
                    Application.Run(new FrmMain());

                }
                catch (Exception ex)
                {
                    PrimaryGears.ShowError("System", "システムエラーが発生しました。\r\n" + ex.Message);
                    LogSender.SendTraceLog(TraceType.SystemErrorMessage, ex);
                }
            }
            // KeepAlive keeps the mutex reachable until Application.Run has returned, so garbage
            // collection cannot release it while the form is open.
            GC.KeepAlive(mutex);
            mutex.Close();
        }

        /// <summary>
        /// Same startup as the other mode but without a mutex, so several instances can run at
        /// once.
        /// </summary>
        private static void application_run_for_finish_certificate_mode()
        {
            try
            {
                AppDomain.CurrentDomain.UnhandledException += new UnhandledExceptionEventHandler(OnUnhandledException);
                Application.ThreadException += new ThreadExceptionEventHandler(OnThreadException);
                Application.EnableVisualStyles();
                Application.SetCompatibleTextRenderingDefault(false);
                Application.Run(new FrmMain());

            }
            catch (Exception ex)
            {
                if (!(ex is DBRetryBreakException))
                {
                    PrimaryGears.ShowError("System", ex.Message + "\r\n\r\n" + ex.StackTrace);
                }
                LogSender.SendTraceLog(TraceType.SystemErrorMessage, ex);
            }
        }


        #region イベントハンドラ
        /// <summary>
        /// Handles exceptions that reach the top of any thread. The exception object is cast to
        /// Exception before its message and stack trace are shown.
        /// </summary>
        private static void OnUnhandledException(object sender, UnhandledExceptionEventArgs e)
        {
            Exception ex = e.ExceptionObject as Exception;
            PrimaryGears.ShowError("System", ex.Message + "\r\n\r\n" + ex.StackTrace);
            LogSender.SendTraceLog(TraceType.SystemErrorMessage, ex);
            Application.Exit();
        }

        /// <summary>
        /// Handles exceptions thrown on the UI thread inside the message loop. Application.Exit
        /// then ends the loop, so the form does not keep running after the error.
        /// </summary>
        private static void OnThreadException(object sender, ThreadExceptionEventArgs e)
        {
            PrimaryGears.ShowError("System", e.Exception.Message + "\r\n\r\n" + e.Exception.StackTrace);
            LogSender.SendTraceLog(TraceType.SystemErrorMessage, e.Exception);

            Application.Exit();
        }
        #endregion

        #endregion

    }
}
