/*
 * Starts the printing observer at most once per machine and once across machines that share the
 * database. A named mutex stops a second local process, and IsRun reads and writes the
 * PrintingRunState global property, a "flag,machine" string, to keep another machine from
 * starting. Only when IsRun grants the run is the main form shown. The finally block then writes
 * the state back to false for this machine. Unhandled and UI-thread exceptions are shown, logged
 * and end the application.
 */
using System;
using System.Windows.Forms;
using MiteVio.DRADEBEX.CoreGadgets;
using MiteVio.DRADEBEX.CoreGadgets.Utilities;
using System.Threading;
using MiteVio.DRADEBEX.CoreGadgets.DataAccess;
using MiteVio.DRADEBEX.Services.Properties;
using System.Diagnostics;

namespace MiteVio.DRADEBEX.Services
{
    /// <summary>
    /// 説明：　PrintingObserver(印刷監視) プログラムのメインエントリ部分
    /// </summary>
    static class Program
    {
        /// <summary>
        /// アプリケーションのメイン エントリ ポイントです。
        /// </summary>
        [STAThread]
        static void Main()
        {
            // Set only when IsRun refuses the start.
            bool blnExit = false;
            // Becomes 1 only after IsRun has claimed the run state, marking that this machine must
            // release it on exit.
            int Flag=0;
            // Collects the path settings below; it is passed to PrimaryGears.ApplySettings before
            // any database property is read.
            InitialParameters arg = new InitialParameters();
            // The mutex name is the process name up to its first dot, so "Foo.Bar" gives "Foo".
            string strAssemblyName =
                              System.Diagnostics.Process.GetCurrentProcess().ProcessName.Split(new char[] { ('.') })[0];
            // Created without initial ownership; WaitOne(0) below tries to take it without
            // waiting, so a second instance on the same machine skips straight to closing the
            // mutex.
            Mutex mutex = new Mutex(false, strAssemblyName);
            // 初回起動ならば、監視起動中フラグがtrueになる
            if (mutex.WaitOne(0, false))
            {
                try
                {
                    // エラーハンドラの登録
                    AppDomain.CurrentDomain.UnhandledException += new UnhandledExceptionEventHandler(OnUnhandledException);
                    // Both handlers are registered before any settings or database work, so
                    // failures during start-up are reported too.
                    Application.ThreadException += new ThreadExceptionEventHandler(OnThreadException);

                    Application.EnableVisualStyles();
                    Application.SetCompatibleTextRenderingDefault(false);

                    //各パス情報の取得
                    arg.PageDefinitionPaths = Settings.Default.PageDefinitionPaths;
                    arg.PrivateProfilesPath = Settings.Default.PrivateProfilesPath;
                    arg.FixedConfigurationPath = Settings.Default.FixedConfigurationPath;
                    arg.TemplatesPath = Settings.Default.TemplatesPath;

                    //各パス情報、DBに影響を受ける値を退避
                    PrimaryGears.ApplySettings(arg);

                    //監視機能を起動中である事を判定し、フォームを表示する
                    if (IsRun() == false) blnExit = true;
                    else
                    {
                        // From here on, this machine holds the run state, so the finally block
                        // writes "false" for this machine.
                        Flag = 1;
                        // Blocks until the main form closes; the finally block runs after it
                        // returns or throws.
                        Application.Run(new MainForm());
                    }
                }
                catch(Exception ex)
                {
                    // Start-up errors are shown and logged here, and the finally block still runs
                    // afterwards.
                    PrimaryGears.ShowError("System", "システムエラーが発生しました。\r\n" + ex.Message);
                    LogSender.SendTraceLog(TraceType.Error, ex);
                }
                finally
                {
                    //印刷監視機能を終了することを明示
                    PrimaryGears.UpdatePrintingObserverState(false);
                    //exitを選択した場合でなく、かつフォームを途中まででも表示した場合にデータベースの値(PrintingRunState)を戻す
                    if (blnExit == false && Flag != 0)
                    {
                        // Runs only when IsRun succeeded, that is when Flag is 1, and writes
                        // "false,<this machine>" so the next start on any machine sees the
                        // observer as stopped; UpdatePrintingObserverState(false) above runs in
                        // every case.
                        UpdatePrintingRunState(false,
                                                    System.Environment.MachineName);
                    }

                    arg = null;
                }
            }
            // Keeps the mutex referenced until the end of Main so it is not collected while the
            // form runs.
            GC.KeepAlive(mutex);
            mutex.Close();
        }

        /// <summary>
        /// 未処理例外発生時のイベントハンドラメソッド
        /// </summary>
        /// <param name="sender">オブジェクト</param>
        /// <param name="e">イベント情報</param>
        private static void OnUnhandledException(object sender, UnhandledExceptionEventArgs e)
        {
            Exception ex = e.ExceptionObject as Exception;
            PrimaryGears.ShowError("System", ex.Message + "\r\n\r\n" + ex.StackTrace);

            //例外ログの出力
            LogSender.SendTraceLog(TraceType.Error, ex);

            // After the message with stack trace is shown and logged, the whole application is
            // shut down.
            Application.Exit();
        }

        /// <summary>
        /// スレッド例外発生時のイベントハンドラメソッド
        /// </summary>
        /// <param name="sender">オブジェクト</param>
        /// <param name="e">イベント情報</param>
        private static void OnThreadException(object sender, ThreadExceptionEventArgs e)
        {
            PrimaryGears.ShowError("System", e.Exception.Message + "\r\n\r\n" + e.Exception.StackTrace);

            //例外ログの出力
            LogSender.SendTraceLog(TraceType.Error, e.Exception);

            // Same handling for exceptions raised on the UI thread, which
            // Application.ThreadException receives.
            Application.Exit();
        }

        /// <summary>
        /// 印刷監視機能が起動中であるかの判定を取る
        /// </summary>
        private static bool IsRun()
        {
            // Stays true unless the user cancels the restart prompt, in which case the error
            // dialog at the end is skipped.
            bool blnShowErrorFlag = true;
            bool IsSuccess = false;
            string strPrintingRunState = string.Empty;
            string strRunState = string.Empty;
            string strMachineName = string.Empty;

            //検索
            strPrintingRunState = PrimaryGears.GetGlobalProperty("PrintingRunState");
            // An empty or missing property means no run has been recorded, so this machine claims
            // the state at once.
            if (String.IsNullOrEmpty(strPrintingRunState) == true)
            {
                IsSuccess = true;
                strMachineName = Environment.MachineName;
                UpdatePrintingRunState(true, strMachineName);
            }
            else
            {
                //起動中フラグとホスト名が入っている。
                string[] rawData = strPrintingRunState.Split(new char[]{','});
                // The stored value is "flag,machine", so "true,PC01" splits into "true" and
                // "PC01".
                strRunState = rawData[0];
                strMachineName = rawData[1];

                //true：起動中　　false：終了
                //起動中フラグが正常にtrueかfalseのどちらか判定できる
                if (Boolean.TryParse(strRunState, out IsSuccess) == false)
                {
                    //起動中フラグがtrueかfalseのどちらか判定できない
                    IsSuccess = false;
                    // A flag that does not parse as a boolean is logged as a warning and refuses
                    // the start, with the error dialog still shown.
                    LogSender.SendTraceLog(TraceType.Warning, "印刷監視状態を保存するデータとして不正な値が格納されています。");
                }
                else if (IsSuccess == true)
                {
                    //起動中フラグにtrue
                    if (Environment.MachineName.Equals(strMachineName))
                    {
                        // A true flag naming this same machine points to a run that did not end
                        // cleanly; OK returns true and leaves the stored "true,<machine>"
                        // unchanged, while Cancel refuses the start without the error dialog.
                        DialogResult result = MessageBox.Show("前回終了時に、印刷監視が正しく終了していない可能性があります。２重起動制限を解除して起動しますか？",
                                            "起動確認",
                                            MessageBoxButtons.OKCancel,
                                            MessageBoxIcon.Question);

                        if (result.Equals(DialogResult.OK))
                        {
                            LogSender.SendTraceLog(TraceType.Progression, "[PrintingObserver START] ２重起動制限を解除して起動。\r\n" +
                                               "  HostName：[" + strMachineName + "]");
                            return IsSuccess;
                        }
                        else if (!result.Equals(DialogResult.OK))
                        {
                            blnShowErrorFlag = false;
                        }
                    }
                    // Reached for a true flag of another machine, or after Cancel on this one.
                    IsSuccess = false;
                    LogSender.SendTraceLog(TraceType.Progression, "[PrintingObserver START] 印刷監視機能が、他端末にて起動中のため起動出来ません。\r\n" +
                                               "  HostName：[" + strMachineName + "]");
                }
                else if (IsSuccess == false)
                {
                    //起動中フラグにfalse
                    IsSuccess = true;
                    // A false flag means the last run ended, so this machine claims the state just
                    // as with an empty value.
                    strMachineName = Environment.MachineName;
                    UpdatePrintingRunState(true, strMachineName);
                }
            }

            // The dialog appears for a foreign or unreadable flag, but not after Cancel.
            if (IsSuccess == false)
            {
                //起動中によるエラーのため、最初からtrueであればエラーメッセージを表示する
                if (blnShowErrorFlag == true)
                {
                    PrimaryGears.ShowError("System", "印刷監視機能が、他端末にて起動中のため起動出来ません。");
                }
            }
            
            return IsSuccess;
        }

        /// <summary>
        /// Returns the DB_VERSION global property as stored, with no parsing.
        /// </summary>
        public static string GetDBVerFromProperty()
        {
            //各プロパティ情報の取得を行う
            string strDBVersion = PrimaryGears.GetGlobalProperty("DB_VERSION");
            return strDBVersion;
        }

        public static void UpdatePrintingRunState(bool blnParamValue,
                                                  string strParamMachineName)
        {
            // Builds "true,<machine>" or "false,<machine>"; for (true, "PC01") the stored value is
            // "true,PC01", the shape IsRun splits on the comma.
            string DBValue = "false,";
            //trueは起動中
            if (blnParamValue == true) DBValue = "true,";
            DBValue += strParamMachineName;
            PrimaryGears.UpdateGlobalProperty("PrintingRunState", DBValue);  
        }
    }
}
