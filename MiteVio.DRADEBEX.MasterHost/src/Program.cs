/*
 * Starts the desktop application: it attaches global exception handlers and continues only if a
 * ncf.dat file exists in the system folder or the user answers Yes on SecurityForm. While a splash
 * screen shows, PrimaryGears builds the main form from the settings paths and the command line.
 * Startup stops if the database version is above 5000. Otherwise it logs the version, host and
 * mode, closes the splash and runs the message loop on the main form. Exceptions that escape
 * startup are shown, unless they are DBRetryBreakException, and are logged.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using MiteVio.DRADEBEX.CoreGadgets;
using MiteVio.DRADEBEX.CoreGadgets.DataAccess;
using MiteVio.DRADEBEX.CoreGadgets.GadgetAreas.GadgetPages;
using MiteVio.DRADEBEX.CoreGadgets.Utilities;
using System.IO;

namespace MiteVio.DRADEBEX.MasterHost
{
    /// <summary>
    /// ネットワークシステム（データ管理）のスタートアップクラスです
    /// </summary>
    static class Program
    {
        /// <summary>
        /// アプリケーションのメイン エントリ ポイントです
        /// </summary>
        [STAThread]
        static void Main(string[] args)
        {
            // This is the highest database version this build accepts: a DatabaseVersion of 5001
            // gives 5001 > 5000 and startup stops with a message, while 5000 passes.
            var DBVersionReferenceValue = 5000;
            try
            {
                // 予期せぬっ例外のハンドリング
                AppDomain.CurrentDomain.UnhandledException += new UnhandledExceptionEventHandler(OnUnhandledException);
                // Both handlers are attached before any form exists. Exceptions on the UI thread
                // during Application.Run go to OnThreadException, and exceptions on other threads
                // reach OnUnhandledException.
                Application.ThreadException += new System.Threading.ThreadExceptionEventHandler(OnThreadException);
                Application.EnableVisualStyles();
                // SetCompatibleTextRenderingDefault must be called before the first window is
                // created, so it has to come before SecurityForm is shown.
                Application.SetCompatibleTextRenderingDefault(false);

                //require ncf.dat 
                var nancfPath = Environment.GetFolderPath(Environment.SpecialFolder.System) + "\\ncf.dat";
                bool requireNancfExist = File.Exists(nancfPath);
                var form = new SecurityForm();
                {
                    // Because of short-circuit evaluation, the dialog appears only when ncf.dat is
                    // missing, and a Yes answer counts as if the file existed. Any other answer
                    // leaves the flag false, so Main returns before the splash is shown.
                    if (!requireNancfExist && DialogResult.Yes == form.ShowDialog())   //ncf.dat不存在の場合、確認画面を表示
                    {
                        requireNancfExist = true;
                    }
                }
                //確認されなかった場合は終了
                if (!requireNancfExist)
                {
                    return;
                }

                //SplashScreen
                SplashForm splashForm = new SplashForm();
                if (File.Exists(PrimaryGears.SplashImagePath))
                {
                    // The splash is resized to the image's pixel size. If the image file is
                    // missing, the splash keeps its designer size and background.
                    Bitmap b = new Bitmap(PrimaryGears.SplashImagePath);
                    splashForm.Height = b.Height;
                    splashForm.Width = b.Width;
                    splashForm.BackgroundImage = b;
                    splashForm.BackgroundImageLayout = ImageLayout.Zoom;
                }
                splashForm.StartPosition = FormStartPosition.CenterScreen;
                splashForm.Show();
                // The message loop is not running yet, so Refresh paints the splash now; otherwise
                // it could stay blank during the blocking initialization below.
                splashForm.Refresh();

                //「.xlsx」ファイルを保存するためにExcel.exeのバージョンをチェックする
                NANS21.UtilityEfml.OfficeVersion officeXlsx = new NANS21.UtilityEfml.OfficeVersion();
                // The detected Excel version is kept on PrimaryGears for later .xlsx saving.
                PrimaryGears.OfficeVersionXlsx = officeXlsx.GetOfficeVersion();

                //Create MasterHost
                InitialParameters initialParameters = new InitialParameters();
                initialParameters.CommandLine = args;
                initialParameters.PageDefinitionPaths = MasterHost.Properties.Settings.Default.PageDefinitionPaths;
                initialParameters.PrivateProfilesPath = MasterHost.Properties.Settings.Default.PrivateProfilesPath;
                initialParameters.FixedConfigurationPath = MasterHost.Properties.Settings.Default.FixedConfigurationPath;
                initialParameters.TemplatesPath = MasterHost.Properties.Settings.Default.TemplatesPath;
                initialParameters.AppStatusPath = MasterHost.Properties.Settings.Default.AppStatusPath;
                initialParameters.MHtmlTemplatesPath = MasterHost.Properties.Settings.Default.MHtmlTemplatesPath;

                // A null result means initialization failed, so the failure is logged and Main
                // returns without running the message loop.
                Form masterHost = PrimaryGears.CreateMasterHost(initialParameters);
                if (masterHost == null)
                {
                    LogSender.SendTraceLog(TraceType.Error, "アプリケーション初期化失敗");
                    return;
                }

                //ForDBVersion
                if (PrimaryGears.DatabaseVersion != null && Convert.ToInt32(PrimaryGears.DatabaseVersion) > DBVersionReferenceValue)
                {
                    // DatabaseVersion goes through Convert.ToInt32, so a value that cannot be
                    // converted throws and is handled by the catch block below.
                    var caption = "起動確認（ＤＢバージョン相違）";
                    var text = string.Format("接続先データベースが新しいバージョン(バージョン:{0})となっています。\nNANSを最新バージョンにアップグレードし、NANSを再度起動してください。",
                                                        PrimaryGears.DatabaseVersion);
                    MessageBox.Show(text, caption, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }

                // This text is used only in the startup log; KanriMode takes priority over
                // KariModeErr when both are set.
                string executeMode = string.Empty;
                if (PrimaryGears.KanriMode)
                {
                    executeMode = "管理モード";
                }
                else if (PrimaryGears.KariModeErr)
                {
                    executeMode = "通常(管理外)モード(管理対象だが設定ファイルが読み込めないため)";
                }
                else
                {
                    executeMode = "通常(管理外)モード";
                }

                // ローカルモードで起動したかをログに出力する

                if (PrimaryGears.LocalMode)
                {
                    // The local and normal log messages differ only in their first sentence.
                    LogSender.SendTraceLog(TraceType.Control, "[SYVORIA START] アプリケーションがローカルモードで起動しました。"
                                            + "\r\n" + "  SYVORIA Ver   :[" + PrimaryGears.ApplicationVersion
                                            + "]\r\n" + "  Database Ver  :[" + PrimaryGears.DatabaseVersion
                                            + "]\r\n" + "  HostName      :[" + PrimaryGears.HostName
                                            + "]\r\n" + "  ExecuteMode   :[" + executeMode
                                            + "]\r\n" + "  IniFolderPath :[" + PrimaryGears.PrivateProfilesPath + "]");
                }
                else
                {
                    LogSender.SendTraceLog(TraceType.Control, "[SYVORIA START] アプリケーションが起動しました。"
                                            + "\r\n" + "  SYVORIA Ver   :[" + PrimaryGears.ApplicationVersion
                                            + "]\r\n" + "  Database Ver  :[" + PrimaryGears.DatabaseVersion
                                            + "]\r\n" + "  HostName      :[" + PrimaryGears.HostName
                                            + "]\r\n" + "  ExecuteMode   :[" + executeMode
                                            + "]\r\n" + "  IniFolderPath :[" + PrimaryGears.PrivateProfilesPath + "]");
                }
                // The splash closes only after logging and just before the loop starts.
                // Application.Run blocks until the main form closes, and then Main returns.
                splashForm.Close();
                splashForm.Dispose();
                Application.Run(masterHost);
            }
            catch (Exception exception)
            {
                // DBRetryBreakException is logged but not shown to the user.
                if (!(exception is DBRetryBreakException))  //DBRetryBreakExceptionの場合は、メッセージを出力しない
                {
                    PrimaryGears.ShowError("System", exception.Message + "\r\n\r\n" + exception.StackTrace);
                }
                LogSender.SendTraceLog(TraceType.Error, exception);
            }
        }

        #region " 予期せぬ例外のハンドリング "

        private static void OnUnhandledException(object sender, UnhandledExceptionEventArgs e)
        {
            Exception ex = e.ExceptionObject as Exception;
            // The error is shown in the same format as in the catch block of Main, then logged,
            // and Application.Exit closes the application's windows.
            PrimaryGears.ShowError("System", ex.Message + "\r\n\r\n" + ex.StackTrace);
            LogSender.SendTraceLog(TraceType.Error, ex);
            Application.Exit();
        }

        private static void OnThreadException(object sender, System.Threading.ThreadExceptionEventArgs e)
        {
            // This handles exceptions thrown on the UI thread inside the message loop; these do
            // not reach the catch block in Main.
            PrimaryGears.ShowError("System", e.Exception.Message + "\r\n\r\n" + e.Exception.StackTrace);
            LogSender.SendTraceLog(TraceType.Error, e.Exception);
            Application.Exit();
        }

        #endregion
    }
}
