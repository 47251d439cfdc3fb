/*
 * Drives one long-running export loop for the displayed tournament. On load the form reads
 * tournament info, builds the logger and settings and shows the tournament name and dates; Start
 * stays disabled until the All Output dialog has run once. Start runs AutoOutput on a background
 * task that re-reads the database and compares each list with the previous snapshot held in
 * PTaikaiInfo. It writes detail files for rows that changed, then the list JSON, then waits the
 * configured interval. Stop and closing share PCtsOutput, and the HTML copy and the loop
 * coordinate through the two pause flags.
 */
using System;
using System.Collections;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.IO;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using Microsoft.VisualBasic.FileIO;
using DRANERIO.DRANERIO.Module;
using DRANERIO.DRANERIO.ModuleJson;
using DRANERIO.Properties;

namespace DRANERIO.DRANERIO
{
    public partial class TOLSMH001 : Form
    {
        /// <summary>
        /// ログクラスのインスタンス
        /// </summary>
        private Logger PLogOutput;

        /// <summary>
        /// 出力処理中の判定クラスのインスタンス
        /// </summary>
        private OutputStatus POutputStatus = new OutputStatus();

        /// <summary>
        /// 大会情報クラスのインスタンス
        /// </summary>
        private TaikaiInfo PTaikaiInfo = new TaikaiInfo();

        /// <summary>
        /// コメント情報クラスのインスタンス
        /// </summary>
        private CommentInfo PCommentInfo = new CommentInfo();

        /// <summary>
        /// CancellationTokenSourceのインスタンス
        /// </summary>
        private CancellationTokenSource PCtsOutput = new CancellationTokenSource();

        /// <summary>
        /// 終了フラグ
        /// </summary>
        private bool PBolExitFlg = false;

        /// <summary>
        /// HTMLファイルコピーボタン押下時のフラグ
        /// </summary>
        private bool PBolHtmlCopyFlg = false;

        /// <summary>
        /// HTMLファイルコピー実行時の再出力発生をしたかどうかのフラグ
        /// </summary>
        private bool PBolAutoOutputPauseFlg = false;
        /*************************************
        　　　　　　コンストラクタ
         *************************************/
        public TOLSMH001()
        {
            // Builds the designer controls; tournament data is not read until the Load event.
            InitializeComponent();
        }

        /*************************************
        　　　　　　イベント処理
         *************************************/
        /// <summary>
        /// 起動時
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void TOLSMH001_Load(object sender, EventArgs e)
        {
            // Two nested try blocks are used because the inner catch needs PLogOutput, while the
            // outer one also covers failures before the logger exists.
            try
            {
                //大会情報の取得
                if (PTaikaiInfo.GetTaikai() == false)
                {
                    //大会情報の取得に失敗した場合
                    //メッセージを表示する
                    ComFunc.ErrorMessage(ComMessage.CNST_MSG_E0020);

                    //終了
                    PBolExitFlg = true;
                    // PBolExitFlg is set first so that FormClosing skips its confirmation dialog
                    // when the form closes itself.
                    Close();
                    // Returning right after Close prevents the logger and controls from being set
                    // up for a form that is already closing.
                    return;
                }

                //エラーログを出力するクラスのインスタンスを生成する
                PLogOutput = new Logger(PTaikaiInfo);

                //運用ログの出力
                try
                {
                    //運用ログ
                    PLogOutput.OperationLog("アプリケーションを起動しました。");

                    //Webユース設定テーブルの取得
                    var objSettingTblWebUse = new SettingTblWebUse();
                    // Loads the Web use settings table; any exception here goes to the inner
                    // catch, which logs it and closes the form.
                    objSettingTblWebUse.SettingsDB();

                    //タイマーを開始する
                    tmrTime.Start();

                    //コントロールの初期化
                    SetAutoOutputStop();                        //開始・停止ボタン
                    // SetAutoOutputStop puts the buttons and menus into the stopped state and
                    // creates a fresh token source; it is reused here as the initial setup.
                    SetLblInformation("");                      //情報ラベル
                    // Start is disabled again right after SetAutoOutputStop enabled it, so the
                    // first automatic run needs tsmiAllOutput_Click, which is what re-enables it.
                    btnAutoOutputStart.Enabled = false;
                    btnAutoOutputStart.Image = Resources.button_play_off;
                    // The captions come from the TaikaiInfo filled by GetTaikai above, replacing
                    // the designer placeholders.
                    lblTaikaiName.Text = PTaikaiInfo.GetPTaikaimei();            //大会名ラベル
                    lblTaikaiNittei.Text = PTaikaiInfo.GetPKikan();              //大会日程ラベル

                    //コメント欄の取得
                    PCommentInfo.GetComment();
                }
                catch (Exception ex)
                {
                    // PLogOutput exists at this point because it was created before this inner
                    // try.
                    PLogOutput.ErrorLog(ComMessage.CNST_MSG_E0014, ex);
                    ComFunc.ErrorMessage(ComMessage.CNST_MSG_E0014);

                    //終了
                    PBolExitFlg = true;
                    // Same self-close pattern as the GetTaikai failure: skip the confirmation,
                    // close, and stop initialising.
                    Close();
                    return;
                }
            }
            catch (Exception ex)
            {
                // The logger may not exist yet, so the message is appended to a file under the
                // working directory; the Log folder must already exist because StreamWriter does
                // not create directories.
                using (var sw = new StreamWriter(@"./Log/test.log", true))
                {
                    sw.Write(ex.Message);
                }

                // The same error message as the inner catch is shown, so the user sees one kind of
                // startup error either way.
                ComFunc.ErrorMessage(ComMessage.CNST_MSG_E0014);

                //終了
                PBolExitFlg = true;
                // The exit flag lets Close pass FormClosing without a prompt.
                Close();
                return;
            }
        }

        /// <summary>
        /// 閉じた時
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void TOLSMH001_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Only checks for null because Load can close the form before the logger is created.
            if (PLogOutput != null)
            {
                //運用ログ出力
                PLogOutput.OperationLog("アプリケーションを終了しました。");
            }
        }

        /// <summary>
        /// 閉じるとき
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void TOLSMH001_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Errors while closing are logged and shown but do not cancel the close unless
            // e.Cancel was already set.
            try
            {
                // When PBolExitFlg is already true (startup failure, or a second pass after
                // cancellation), the form closes without asking again.
                if (PBolExitFlg == false)
                {
                    // If the user confirms while nothing is running, e.Cancel stays false and the
                    // form closes right away.
                    if (ComFunc.ConfirmMessage(ComMessage.CNST_MSG_C0002_TITLE, ComMessage.CNST_MSG_C0002) == DialogResult.OK)
                    {
                        // While the loop is running, the close is postponed: the loop is cancelled
                        // and SetAutoOutputStart calls Close again once it has finished.
                        if (POutputStatus.GetPExeFlg() == OutputStatus.CNST_EXE_FLG_ACTIVE)
                        {
                            // Marks that the user asked to exit; SetAutoOutputStart checks this
                            // after the loop ends and calls Close, which then skips this prompt.
                            PBolExitFlg = true;

                            //コントロールの使用不可
                            Enabled = false;

                            //処理のキャンセル
                            PCtsOutput.Cancel();

                            //閉じないようにする
                            e.Cancel = true;
                        }
                    }
                    else
                    {
                        //閉じないようにする
                        e.Cancel = true;
                    }
                }
            }
            catch (Exception ex)
            {
                // Load's outer catch can close the form before the logger exists, so the null
                // check is kept here.
                if (PLogOutput != null)
                {
                    PLogOutput.ErrorLog(ComMessage.CNST_MSG_E0014, ex);
                }
                // The message is shown even when nothing could be logged.
                ComFunc.ErrorMessage(ComMessage.CNST_MSG_E0014);
            }
        }

        /// <summary>
        /// クロックタイマーチック
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tmrTime_Tick(object sender, EventArgs e)
        {
            // With no Interval set in the designer the timer ticks at the default Windows Forms
            // interval of 100 ms, so this label refreshes several times a second.
            try
            {
                DateTime datTime = DateTime.Now;
                // DateTime.ToString uses the current culture's format, which replaces the
                // designer's sample text.
                lblTime.Text = datTime.ToString();
            }
            catch (Exception ex)
            {
                PLogOutput.ErrorLog(ComMessage.CNST_MSG_E0014, ex);
                ComFunc.ErrorMessage(ComMessage.CNST_MSG_E0014);
            }
        }

        /// <summary>
        /// 開始ボタンクリック
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private async void btnAutoOutputStart_Click(object sender, EventArgs e)
        {
            // Exceptions thrown by the awaited SetAutoOutputStart come back here because it is
            // awaited inside this try.
            try
            {
                // Nothing starts unless the user confirms.
                if (ComFunc.ConfirmMessage(ComMessage.CNST_MSG_C0001_TITLE, ComMessage.CNST_MSG_C0001) == DialogResult.OK)
                {
                    // Control returns to the UI while the loop runs; the lines after this await in
                    // SetAutoOutputStart run only after the loop task has completed.
                    await SetAutoOutputStart();        //タイマー出力
                }
            }
            catch (Exception ex)
            {
                // Errors from the loop itself are handled inside AutoOutput, so this catch mainly
                // sees failures while switching the controls.
                PLogOutput.ErrorLog(ComMessage.CNST_MSG_E0014, ex);
                ComFunc.ErrorMessage(ComMessage.CNST_MSG_E0014);
            }
        }

        /// <summary>
        /// 停止ボタンクリック
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnAutoOutputStop_Click(object sender, EventArgs e)
        {
            // Stopping is cooperative: the loop sees the request only at its next
            // IsCancellationRequested check.
            try
            {
                // Cancelling without confirmation is not possible from this button.
                if (ComFunc.ConfirmMessage(ComMessage.CNST_MSG_C0003_TITLE, ComMessage.CNST_MSG_C0003) == DialogResult.OK)
                {
                    //コントロールの使用不可
                    Enabled = false;

                    //処理のキャンセル
                    PCtsOutput.Cancel();
                }
            }
            catch (Exception ex)
            {
                // PCtsOutput.Cancel can throw if the source was disposed; any such error is logged
                // here.
                PLogOutput.ErrorLog(ComMessage.CNST_MSG_E0014, ex);
                ComFunc.ErrorMessage(ComMessage.CNST_MSG_E0014);
            }
        }

        /// <summary>
        /// 終了ボタンクリック
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnExit_Click(object sender, EventArgs e)
        {
            // Goes through FormClosing, so the exit confirmation and loop-cancel handling apply.
            Close();
        }

        /// <summary>
        /// メニュー[ファイル]→[HTMLファイルをコピー]クリック
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tsmiHtmlCopy_Click(object sender, EventArgs e)
        {
            // The finally block logs the end and re-enables the form on every path out of this
            // try, including the early return.
            try
            {
                //運用ログ
                PLogOutput.OperationLog("「HTMLファイルをコピー」\t開始");

                // The source folder is the HTML output location and the default target is the last
                // saved copy path.
                var strPathOutputHtmlFile = ComFunc.GetPathOutputHtml();
                // Used as the initial folder of the browse dialog below.
                var strPathCopyHtmlFile = ComFunc.GetPathCopyHtml();

                //HTMLファイルをコピーする
                if (ComFunc.IsFilesInFolder(strPathOutputHtmlFile))
                {
                    // The copy asks for confirmation only when the output folder has files;
                    // otherwise the user sees a warning.
                    if (ComFunc.ConfirmMessage(ComMessage.CNST_MSG_C0004_TITLE, ComMessage.CNST_MSG_C0004) == DialogResult.OK)
                    {
                        // The dialog opens at the last used copy path under the desktop root; the
                        // chosen path is saved back to the ini file after a successful copy.
                        var folderDlg = new FolderBrowserDialog
                        {
                            Description = "コピー先フォルダを選択",
                            RootFolder = Environment.SpecialFolder.Desktop,
                            SelectedPath = strPathCopyHtmlFile
                        };

                        // The dialog result decides between copying and logging a cancellation.
                        var result = folderDlg.ShowDialog();
                        // Only OK leads to copying; any other result logs the cancellation.
                        if (result == DialogResult.OK)
                        {
                            //コントロールの使用不可
                            Enabled = false;

                            //自動出力をしている場合は、一時停止するまで待機する
                            var blnOutputFlg = true;

                            // If the loop is running, the copy waits until the loop reaches its
                            // pause point so that files are not copied while they are being
                            // written.
                            if (POutputStatus.GetPExeFlg() == OutputStatus.CNST_EXE_FLG_ACTIVE)
                            {
                                //HTMLコピー時のフラグを更新
                                PBolHtmlCopyFlg = true;

                                //5分間待つ
                                for (int i = 0; i < 60 * 5; i++)
                                {
                                    //一時停止フラグがすでに更新された場合
                                    if (PBolAutoOutputPauseFlg == true)
                                    {
                                        // The loop has set the pause flag and is now polling
                                        // PBolHtmlCopyFlg, so the copy can go ahead.
                                        break;
                                    }

                                    //1秒待機
                                    Thread.Sleep(1000);
                                    // DoEvents keeps the UI thread processing messages during the
                                    // one-second sleeps, for up to 300 iterations, about five
                                    // minutes.
                                    Application.DoEvents();
                                }

                                // If the loop did not pause within the wait, the copy is skipped
                                // and the warning branch below clears both flags.
                                if (!PBolAutoOutputPauseFlg)
                                {
                                    //コピーしない
                                    blnOutputFlg = false;
                                }
                            }

                            // True when the loop was not running, or when it paused in time.
                            if (blnOutputFlg)
                            {
                                //オプション,HtmlCopyPath の値を更新
                                ComIni.SetIniValue(ComDef.CNST_OPTION_SETTING_PATH, "Html", "HtmlCopyPath", folderDlg.SelectedPath);

                                //コピー元フォルダをコピー先にコピーする
                                FileSystem.CopyDirectory(strPathOutputHtmlFile + ComDef.CNST_PATH_NANA21V, folderDlg.SelectedPath + "/" + ComDef.CNST_PATH_NANA21V, true);

                                //出力元にあるファイルを削除する
                                ComFunc.DeleteFilesInFolder(strPathOutputHtmlFile);

                                //運用ログ
                                PLogOutput.OutputLog("「HTMLファイルをコピー」\tコピーを実行しました。");
                                // The source and destination paths are logged as separate lines
                                // after the copy.
                                PLogOutput.OutputLog("「HTMLファイルをコピー」\tコピー元：" + strPathOutputHtmlFile);
                                // The selected path is the one just saved to the ini file.
                                PLogOutput.OutputLog("「HTMLファイルをコピー」\tコピー先：" + folderDlg.SelectedPath);

                                //フラグを更新
                                PBolHtmlCopyFlg = false;
                                // Clearing PBolHtmlCopyFlg lets the waiting loop leave its pause
                                // early; the loop then clears both flags again itself.
                                PBolAutoOutputPauseFlg = false;

                                //メッセージを表示する
                                ComFunc.InformationMessage(ComMessage.CNST_MSG_I0001_TITLE, ComMessage.CNST_MSG_I0001);
                            }
                            else
                            {
                                //運用ログ
                                PLogOutput.OutputLog("「HTMLファイルをコピー」\t" + ComMessage.CNST_MSG_E0022);
                                //フラグを更新
                                PBolHtmlCopyFlg = false;
                                // Both flags are cleared so a late-arriving loop does not pause on
                                // a copy request that has already been abandoned.
                                PBolAutoOutputPauseFlg = false;

                                //メッセージ表示
                                ComFunc.ExclamationMessage(ComMessage.CNST_MSG_E0022);
                                // The finally block still runs after this return, so the form is
                                // re-enabled and the end is logged.
                                return;
                            }
                        }
                        else
                        {
                            //運用ログ
                            PLogOutput.OutputLog("「HTMLファイルをコピー」\tコピーをキャンセルしました。");
                        }
                    }
                    else
                    {
                        //運用ログ
                        PLogOutput.OutputLog("「HTMLファイルをコピー」\tコピーをキャンセルしました。");
                    }
                }
                else
                {
                    //メッセージを表示する
                    ComFunc.ExclamationMessage(ComMessage.CNST_MSG_E0005);

                    //運用ログ
                    PLogOutput.OutputLog(ComMessage.CNST_MSG_E0005);
                }
            }
            catch (Exception ex)
            {
                // The flags are reset after an error so the running loop is not left paused on a
                // failed copy.
                PLogOutput.ErrorLog(ComMessage.CNST_MSG_E0014, ex);

                //フラグを更新
                PBolHtmlCopyFlg = false;
                // Without this reset, the next copy request could see a stale pause flag and
                // continue without waiting.
                PBolAutoOutputPauseFlg = false;

                // The error message is shown after the flags are reset.
                ComFunc.ErrorMessage(ComMessage.CNST_MSG_E0014);
            }
            finally
            {
                //運用ログ
                PLogOutput.OperationLog("「HTMLファイルをコピー」\t終了");

                // The form is enabled again whether or not it was disabled above, including when
                // the copy was cancelled.
                Enabled = true;
            }
        }

        /// <summary>
        /// メニュー[ファイル]→[終了]クリック
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tsmiExit_Click(object sender, EventArgs e)
        {
            // Reuses the exit button path, so the menu and the button share the same closing
            // confirmation.
            btnExit_Click(sender, e);
        }

        /// <summary>
        /// メニュー[ヘルプ]→[バージョン情報]クリック
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tsmiVersionInfo_Click(object sender, EventArgs e)
        {
            // Created outside the try so that finally can dispose it.
            var objFrmVersionInfo = new TOLSMH002();

            // The logger is passed by reference so the dialog can write to the same log.
            try
            {
                //初期化
                objFrmVersionInfo.SetInitialize(ref PLogOutput);

                //バージョン情報を表示
                objFrmVersionInfo.ShowDialog();
            }
            catch (Exception ex)
            {
                // Failures while showing the version dialog are logged under their own message
                // code.
                PLogOutput.ErrorLog(ComMessage.CNST_MSG_E0006, ex);
                ComFunc.ErrorMessage(ComMessage.CNST_MSG_E0006);
            }
            finally
            {
                // A form shown with ShowDialog is only hidden when it closes, so it has to be
                // disposed explicitly.
                objFrmVersionInfo.Dispose();
            }
        }

        /// <summary>
        /// メニュー[オプション]→[全出力]クリック
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tsmiAllOutput_Click(object sender, EventArgs e)
        {
            // The full export runs only after the user confirms.
            if (ComFunc.ConfirmMessage(ComMessage.CNST_MSG_C0005_TITLE, ComMessage.CNST_MSG_C0005) == DialogResult.OK)
            {
                // The same dialog class serves both All Output and the record update; the flag
                // passed to SetInitialize selects the mode.
                var objOption = new TOLSMH004();

                // The logger, output status, tournament info and comment info are passed by
                // reference, so the dialog works on the same state the loop later reads.
                try
                {
                    //初期化
                    objOption.SetInitialize(TOLSMH004.CNST_OUTPUT_FLG_ALL, ref PLogOutput,
                                            ref POutputStatus, ref PTaikaiInfo, ref PCommentInfo);

                    //全出力の実行
                    objOption.ShowDialog();

                    //コントロールの使用可
                    btnAutoOutputStart.Enabled = true;
                    // Reached after the dialog closes, whatever its result, which is what enables
                    // Start for the first time; if an exception occurs first, Start stays
                    // disabled.
                    btnAutoOutputStart.Image = Resources.button_play_on;
                }
                catch (Exception ex)
                {
                    // A failure in the full export is logged under its own code and Start is not
                    // enabled.
                    PLogOutput.ErrorLog(ComMessage.CNST_MSG_E0007, ex);
                    // The error message matches the code logged just above.
                    ComFunc.ErrorMessage(ComMessage.CNST_MSG_E0007);
                }
                finally
                {
                    // Disposed explicitly because it was shown with ShowDialog.
                    objOption.Dispose();
                }
            }
        }

        /// <summary>
        /// メニュー[オプション]→[歴代記録更新]クリック
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tsmiRekidaiOutput_Click(object sender, EventArgs e)
        {
            // Same dialog in record-update mode; unlike All Output it does not enable Start
            // afterwards.
            if (ComFunc.ConfirmMessage(ComMessage.CNST_MSG_C0006_TITLE, ComMessage.CNST_MSG_C0006) == DialogResult.OK)
            {
                // Created outside the try so that finally can dispose it.
                var objOption = new TOLSMH004();

                // The same shared state is passed by reference as for All Output.
                try
                {
                    //初期化
                    objOption.SetInitialize(TOLSMH004.CNST_OUTPUT_FLG_REKIDAI, ref PLogOutput,
                                            ref POutputStatus, ref PTaikaiInfo, ref PCommentInfo);

                    //歴代記録更新の実行
                    objOption.ShowDialog();
                }
                catch (Exception ex)
                {
                    // Record-update failures have their own message code.
                    PLogOutput.ErrorLog(ComMessage.CNST_MSG_E0008, ex);
                    // The error message matches the code logged just above.
                    ComFunc.ErrorMessage(ComMessage.CNST_MSG_E0008);
                }
                finally
                {
                    // Disposed explicitly because it was shown with ShowDialog.
                    objOption.Dispose();
                }
            }
        }

        /// <summary>
        /// メニュー[オプション]→[設定]クリック
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tsmiSetting_Click(object sender, EventArgs e)
        {
            // The settings dialog is created outside the try so that finally can dispose it.
            var objOption = new TOLSMH003();

            // Changes made in this dialog that the loop reads once per run, such as Interval, take
            // effect at the next Start.
            try
            {
                //初期化
                objOption.SetInitialize(ref PLogOutput);

                //設定画面を表示
                objOption.ShowDialog();
            }
            catch (Exception ex)
            {
                // Settings-dialog failures have their own message code.
                PLogOutput.ErrorLog(ComMessage.CNST_MSG_E0009, ex);
                // The error message matches the code logged just above.
                ComFunc.ErrorMessage(ComMessage.CNST_MSG_E0009);
            }
            finally
            {
                // Disposed explicitly because it was shown with ShowDialog.
                objOption.Dispose();
            }
        }

        /*************************************
        　　　　　　情報ラベル処理
         *************************************/
        /// <summary>
        /// 情報ラベル更新用デリゲート
        /// </summary>
        /// <param name="p_strValue"></param>
        private delegate void DelSetLblInformation(string p_strValue);

        /// <summary>
        /// 情報ラベルを更新する
        /// </summary>
        /// <param name="p_strValue"></param>
        private void SetLblInformation(string p_strValue)
        {
            // Called both from the UI thread and from the AutoOutput background task.
            try
            {
                // InvokeRequired is true when the call comes from the loop thread; the call is
                // then re-run on the UI thread.
                if (InvokeRequired)
                {
                    // The delegate points back to this same method, so the re-run takes the else
                    // branch on the UI thread.
                    var d = new DelSetLblInformation(SetLblInformation);
                    // Invoke is synchronous, so the loop thread waits until the label has been
                    // updated.
                    Invoke(d, new object[] { p_strValue });
                }
                else
                {
                    // Reached only on the UI thread, where the control can be changed directly.
                    lblInformation.Text = p_strValue;
                }
            }
            catch
            {
                // Rethrows unchanged so the caller's catch handles and logs the error.
                throw;
            }
        }

        /*************************************
        　　　　　　自動出力処理
         *************************************/
        /// <summary>
        /// 自動出力(開始)を実行する
        /// </summary>
        /// <returns></returns>
        private async Task SetAutoOutputStart()
        {
            // The sequence is: mark active, lock the UI, run the loop, restore the UI, then close
            // if an exit was requested.
            try
            {
                //実行フラグを更新
                POutputStatus.SetPExeFlgActive();

                //自動出力開始時の設定
                SetLblInformation("自動出力を開始");
                // Start is locked and Stop enabled for the whole run.
                btnAutoOutputStart.Enabled = false;
                btnAutoOutputStart.Image = Resources.button_play_off;
                btnAutoOutputStop.Enabled = true;
                btnAutoOutputStop.Image = Resources.button_stop_on;
                // Items[1] is tsmiOption by the designer's AddRange order (File, Option, Help), so
                // the whole Options menu is disabled; its children are also disabled one by one.
                mnsMenu.Items[1].Enabled = false;
                // The child items are disabled as well; SetAutoOutputStop enables all of them
                // again.
                tsmiAllOutput.Enabled = false;
                tsmiRekidaiOutput.Enabled = false;
                tsmiSetting.Enabled = false;

                //自動出力
                await AutoOutput();

                //自動出力終了時の設定
                SetAutoOutputStop();

                //ボタンを有効にする
                Enabled = true;

                //終了ボタンクリック時
                if (PBolExitFlg)
                {
                    Close();
                }
            }
            catch
            {
                // Rethrows to btnAutoOutputStart_Click, which logs and shows the error.
                throw;
            }
        }

        /// <summary>
        /// 自動出力(停止)を実行する
        /// </summary>
        private void SetAutoOutputStop()
        {
            // Used both at startup and after each run to return the controls to the stopped state.
            try
            {
                //実行フラグを更新
                POutputStatus.SetPExeFlgNotActive();

                //情報ラベルの値を更新
                SetLblInformation("自動出力を停止");

                //自動出力停止時の設定
                btnAutoOutputStop.Enabled = false;
                // The stop button image switches to its off variant to match the disabled state.
                btnAutoOutputStop.Image = Resources.button_stop_off;
                // Start is enabled here; Load disables it again right after its own call.
                btnAutoOutputStart.Enabled = true;
                btnAutoOutputStart.Image = Resources.button_play_on;
                // Re-enables the Options menu that SetAutoOutputStart disabled through the same
                // index.
                mnsMenu.Items[1].Enabled = true;
                tsmiAllOutput.Enabled = true;
                tsmiRekidaiOutput.Enabled = true;
                // All three option items are usable again once the loop has stopped.
                tsmiSetting.Enabled = true;

                //Token初期化
                PCtsOutput = new CancellationTokenSource();
            }
            catch
            {
                // Rethrows unchanged to the caller.
                throw;
            }
        }

        /// <summary>
        /// 自動出力非同期メソッド
        /// </summary>
        /// <returns></returns>
        private async Task AutoOutput()
        {
            // The loop runs through Task.Factory.StartNew off the UI thread; UI updates go through
            // SetLblInformation, and the returned task completes when the loop exits.
            await Task.Factory.StartNew(() =>
            {
                // The outer try catches errors that end the loop, while the inner try inside the
                // while handles errors per cycle.
                try
                {
                    //運用ログ
                    PLogOutput.OperationLog("「自動出力」\t開始");

                    //タイムテーブルのクラス
                    var objJsonTimeTable = new JsonTimeTable(ref PLogOutput);

                    //タイムレース集計のクラス
                    var objJsonTimeracheShukei = new JsonTimeraceShukei(ref PLogOutput);

                    //混成集計のクラス
                    var objJsonKonseiShukei = new JsonKonseiShukei(ref PLogOutput);

                    //対抗戦集計のクラス
                    var objJsonTaikouShukei = new JsonTaikouShukei(ref PLogOutput);

                    //所属一覧のクラス
                    var objJsonSyozoku = new JsonSyozoku(ref PLogOutput);
                    // The output objects are created once per run and reused across cycles; the
                    // only object created inside the loop is the any-timerace team list writer.
                    var objJsonSyozokuPlayer = new JsonSyozokuPlayer(ref PLogOutput);

                    //コンディションのクラス
                    var objJsonCondition = new JsonCondition(ref PLogOutput);

                    //エントリーリストのクラス
                    var objEkidenEntryList = new JsonEkidenEntryList(ref PLogOutput);

                    //自動出力間隔の取得
                    var intInterval = int.Parse(ComIni.GetIniValue(ComDef.CNST_OPTION_SETTING_PATH, "Output", "Interval"));

                    // Each cycle handles the timetable, timerace, combined, team-contest,
                    // affiliation and condition sections in that order, then waits; cancellation
                    // is checked between the sections.
                    while (true)
                    {
                        // Because the interval wait is inside this try, a cycle that throws skips
                        // the wait and the next cycle starts at once.
                        try
                        {
                            //キャンセル
                            if (PCtsOutput.IsCancellationRequested)
                            {
                                //ループを抜ける
                                break;
                            }

                            //コメント欄の更新
                            PCommentInfo.GetComment();

                            //情報ラベルの更新
                            SetLblInformation("タイムテーブル更新チェック中");

                            // Output info from the previous cycle is cleared before the new
                            // timetable is read.
                            objJsonTimeTable.ClearPHtbOutputInfo();

                            //タイムテーブルを取得する
                            var htbTimeTable = objJsonTimeTable.GetData(PTaikaiInfo);

                            //競技単位での処理
                            foreach (string kyogiId_Shumoku in ((Hashtable)htbTimeTable["TimeTableList"]).Keys)
                            {
                                //タイムテーブルの行を取得する
                                var dtrTimeTble = ((DataSet)((Hashtable)((Hashtable)((Hashtable)htbTimeTable["TimeTableList"])[kyogiId_Shumoku])["Shumoku_a"])["Seibetsu_a"]).Tables["TimeTable"].Select(null, "No ASC");

                                //前回のタイムテーブル
                                var htbOldShumoku = (Hashtable)((Hashtable)PTaikaiInfo.GetHtbTimeTable()["TimeTableList"])[kyogiId_Shumoku];
                                // A kyogiId_Shumoku key that was not in the previous snapshot
                                // gives null, so none of its rows have an old match and all of
                                // them count as changed.
                                var htbOldTimeTable = htbOldShumoku == null ? null : ((DataSet)((Hashtable)htbOldShumoku["Shumoku_a"])["Seibetsu_a"]);

                                // Rows are handled in ascending No order because of the Select
                                // above.
                                for (int iCnt = 0; iCnt < dtrTimeTble.Length; iCnt++)
                                {
                                    // Each row is one group of one event and round; its KekkaFlg
                                    // string carries the keys used below.
                                    var dr = dtrTimeTble[iCnt];

                                    //結果フラグの分解
                                    var array = dr["KekkaFlg"].ToString().Split(new[] {'-'});
                                    // KekkaFlg is split on '-' and parts 1 to 5 are used, so it
                                    // must have at least six parts; for example, "X-100-2-1-3-01"
                                    // gives shumokuId 100, gender 2, round 1, totalKumiNum 3 and
                                    // status 01.
                                    var shumokuId = array[1];
                                    var gender = array[2];
                                    var round = array[3];
                                    var totalKumiNum = array[4];
                                    // The status is compared with "11" below; a value of "11"
                                    // skips the group-assignment update and triggers entry-list
                                    // output.
                                    var syoukaiJiKekkaBusouStatus = array[5];

                                    //組分けの判定を実施
                                    var htbRoundKumiwake = PTaikaiInfo.GetHtbRoundKumiwake();

                                    // Group-assignment state is keyed by shumokuId-gender-round,
                                    // for example "100-2-1".
                                    var htbKumiwake = new Hashtable();
                                    // Known keys reuse the stored per-group flags.
                                    if (htbRoundKumiwake.Contains(shumokuId + "-" + gender + "-" + round))
                                    {
                                        // The stored Hashtable holds the bool array roundKumiwake,
                                        // one flag per group, and the summary flag allKumiwakeFlg.
                                        htbKumiwake = (Hashtable)htbRoundKumiwake[shumokuId + "-" + gender + "-" + round];
                                    }
                                    else
                                    {
                                        // The first time a key is seen, a new entry starts with
                                        // every group flag false and allKumiwakeFlg false.
                                        htbKumiwake = new Hashtable();
                                        htbKumiwake["allKumiwakeFlg"] = false;
                                        // The array length is the total group count from KekkaFlg;
                                        // for totalKumiNum "3" it is [false, false, false].
                                        htbKumiwake["roundKumiwake"] = new bool[int.Parse(totalKumiNum)];
                                    }

                                    // This is the array stored in the entry, which may have been
                                    // created for an older group count.
                                    var blnKumiwake = (bool[])htbKumiwake["roundKumiwake"];

                                    // When the group count has changed since the array was stored,
                                    // it is resized to the new count.
                                    if (blnKumiwake.Length != int.Parse(totalKumiNum))
                                    {
                                        // Array.Resize keeps the existing flags and fills new
                                        // slots with false; when it shrinks, the trailing flags
                                        // are dropped.
                                        Array.Resize(ref blnKumiwake, int.Parse(totalKumiNum));
                                    }

                                    //状態が「11」以外のデータで確認する
                                    if (syoukaiJiKekkaBusouStatus != "11")
                                    {
                                        // KumiNo is 1-based, so group 1 maps to index 0; the flag
                                        // is true only when Kumiwake is exactly "全済", and a KumiNo
                                        // outside 1 to totalKumiNum throws.
                                        blnKumiwake[int.Parse(dr["KumiNo"].ToString()) - 1] = string.Equals(dr["Kumiwake"].ToString(), "全済");

                                        // The resized or updated array is written back, because
                                        // Array.Resize returns a new array.
                                        htbKumiwake["roundKumiwake"] = blnKumiwake;
                                        htbRoundKumiwake[shumokuId + "-" + gender + "-" + round] = htbKumiwake;
                                        // The updated table is saved back into the tournament
                                        // info, so later rows and later cycles see the new state.
                                        PTaikaiInfo.SetHtbRoundKumiwake(htbRoundKumiwake);
                                    }

                                    //次番の判定
                                    var blnIsChanged = false;
                                    // Starting at the gender value plus one and going up to 6, the
                                    // first existing shumokuId-n-round key is found; for gender 2
                                    // the keys 3, 4, 5 and 6 are tried in that order.
                                    for (int iKyogiKaisu = int.Parse(gender) + 1; iKyogiKaisu <= 6; iKyogiKaisu++)
                                    {
                                        //次番の組分けが存在する場合
                                        if (htbRoundKumiwake.Contains(shumokuId + "-" + iKyogiKaisu + "-" + round))
                                        {
                                            //次番の組分けがすべて済みかどうか
                                            var blnNextKumiwalke = true;
                                            // The next entry counts as fully assigned only when
                                            // every flag in its roundKumiwake array is true; an
                                            // empty array counts as fully assigned.
                                            foreach (bool kumiwake in (bool[])((Hashtable)htbRoundKumiwake[shumokuId + "-" + iKyogiKaisu + "-" + round])["roundKumiwake"])
                                            {
                                                if (kumiwake == false)
                                                {
                                                    // One unassigned group is enough to decide, so the
                                                    // scan stops.
                                                    blnNextKumiwalke = false;
                                                    break;
                                                }
                                            }

                                            // If the computed state equals the stored
                                            // allKumiwakeFlg nothing has changed, and the search
                                            // stops at this first existing key.
                                            if (blnNextKumiwalke == (bool)((Hashtable)htbRoundKumiwake[shumokuId + "-" + iKyogiKaisu + "-" + round])["allKumiwakeFlg"])
                                            {
                                                // Only the first existing later key is checked,
                                                // whether or not it changed.
                                                break;
                                            }

                                            //次番の結果を更新    
                                            blnIsChanged = true;
                                            // Example: a next entry with flags [true, true] and
                                            // allKumiwakeFlg false has changed, so allKumiwakeFlg
                                            // becomes true and the current row is forced to
                                            // output.
                                            var htb = (Hashtable)htbRoundKumiwake[shumokuId + "-" + iKyogiKaisu + "-" + round];
                                            htb["allKumiwakeFlg"] = blnNextKumiwalke;
                                            htbRoundKumiwake[shumokuId + "-" + iKyogiKaisu + "-" + round] = htb;
                                            // Stops after the first existing later key, the same
                                            // as the unchanged case.
                                            break;
                                        }
                                    }

                                    // Finds the previous row with the same KekkaFlg, Round and
                                    // KumiNo; the values are inserted directly into the DataTable
                                    // filter expression.
                                    var strKekkaFlg = "KekkaFlg = '" + dr["KekkaFlg"] + "' and Round = '" + dr["Round"] + "' and KumiNo = '" + dr["KumiNo"] + "'";
                                    // With no old DataSet an empty array is used, and the
                                    // comparison below is skipped.
                                    var dtrOldTimeTable = htbOldTimeTable == null ? new DataRow[0] : htbOldTimeTable.Tables["TimeTable"].Select(strKekkaFlg, "No ASC");

                                    //変化の判定
                                    //コンディションを更新しない、かつ前回のデータがある場合のみ判定する
                                    var blnIsExistChanged = true;
                                    // When the AutoOutput ini value is "1", or there is no
                                    // previous row, the row always counts as changed; otherwise
                                    // only the first matching old row is compared.
                                    if (string.Equals(ComIni.GetIniValue(ComDef.CNST_OPTION_SETTING_PATH, "Output", "AutoOutput"), "1") == false &&
                                        dtrOldTimeTable.Length != 0)
                                    {
                                        //前回と同じ、かつHostが入っていない場合
                                        if (
                                            object.Equals(dr["RollCall"], dtrOldTimeTable[0]["RollCall"]) &&
                                            object.Equals(dr["KyogiKekka"], dtrOldTimeTable[0]["KyogiKekka"]) &&
                                            object.Equals(dr["Kumiwake"], dtrOldTimeTable[0]["Kumiwake"]) &&
                                            object.Equals(dr["KaishiJikan"], dtrOldTimeTable[0]["KaishiJikan"]) &&
                                            object.Equals(dr["ShoushuJikan"], dtrOldTimeTable[0]["ShoushuJikan"]) &&
                                            object.Equals(dr["KyogiBasho"], dtrOldTimeTable[0]["KyogiBasho"]) &&
                                            string.IsNullOrEmpty(dr["Host"].ToString())
                                            )
                                        {
                                            //駅伝入力フラグが「11」の場合のみ変化ありとする
                                            blnIsExistChanged = string.IsNullOrEmpty(dr["EkidenInputFlg"].ToString()) == false &&
                                                                dr["EkidenInputFlg"].ToString() == "11";
                                        }
                                    }

                                    //変化が存在する場合
                                    //次番を加味した場合
                                    if (blnIsExistChanged || blnIsChanged)
                                    {
                                        //競技結果一覧の出力
                                        objJsonTimeTable.OutputResult(PTaikaiInfo, PCommentInfo, kyogiId_Shumoku, dr["KekkaFlg"].ToString(), dr["KyogiMei"].ToString(), dr["Round"].ToString(), dr["Chakudori"].ToString(), false);

                                        //運用ログ
                                        PLogOutput.OutputLog("「競技結果一覧」\t" + "結果一覧を出力しました。" + dr["KyogiMei"] + "、" + dr["Round"] + "、" + dr["KumiNo"] + "、" + dr["KekkaFlg"]);
                                    }

                                    // Cancellation is checked after the result output and before
                                    // the entry-list output of this row.
                                    if (PCtsOutput.IsCancellationRequested || PCtsOutput.IsCancellationRequested)
                                    {
                                        // Leaves the row loop; the enclosing loops check the same
                                        // token and exit too.
                                        break;
                                    }

                                    //エントリーリストの出力
                                    //状態が「11」の場合
                                    if (syoukaiJiKekkaBusouStatus == "11" && string.IsNullOrEmpty(dr["No"].ToString()) == false)
                                    {
                                        //情報ラベルの更新
                                        SetLblInformation("エントリーリストを出力中");
                                        // Rows with status "11" and a non-empty No write the entry
                                        // list in every cycle, regardless of the change check
                                        // above.
                                        objEkidenEntryList.OutputJson(PTaikaiInfo, PCommentInfo, kyogiId_Shumoku, dr["KekkaFlg"].ToString(), dr["KyogiMei"].ToString(), dr["Round"].ToString(), dr["Chakudori"].ToString(), false);
                                        // The label reports completion right after the entry list
                                        // call returns.
                                        SetLblInformation("エントリーリストを出力しました");
                                    }

                                    //ループを抜ける
                                    if (PCtsOutput.IsCancellationRequested)
                                    {
                                        // Leaves the row loop once cancellation is requested.
                                        break;
                                    }
                                }

                                //ループを抜ける
                                if (PCtsOutput.IsCancellationRequested)
                                {
                                    // Leaves the event loop; TimeTable.json and the snapshot are
                                    // then not written for this cycle.
                                    break;
                                }
                            }

                            //ループを抜ける
                            if (PCtsOutput.IsCancellationRequested)
                            {
                                // Checked again before writing, so a cancelled cycle never saves a
                                // partial timetable snapshot.
                                break;
                            }

                            //出力する
                            ComFunc.OutputJson(htbTimeTable, null, "TimeTable.json", false);
                            // The new data becomes the baseline for the next cycle's comparison;
                            // Hashtable.Clone is shallow, so the nested tables and DataSets are
                            // shared with htbTimeTable.
                            PTaikaiInfo.SetHtbTimeTable((Hashtable)htbTimeTable.Clone());
                            // This text is shown after every complete timetable pass, whether or
                            // not any row was output.
                            SetLblInformation("タイムテーブルの更新がありました");

                            //ループを抜ける
                            if (PCtsOutput.IsCancellationRequested)
                            {
                                // Stops before the timerace section when cancellation is
                                // requested.
                                break;
                            }

                            //情報ラベルの更新
                            SetLblInformation("タイムレース集計更新チェック中");

                            //タイムレース集計を取得
                            var htbTimerace = objJsonTimeracheShukei.GetData(PTaikaiInfo);
                            //タイムレース集計(任意集計用)を取得
                            var htbAnyTimerace = objJsonTimeracheShukei.GetAnyData(PTaikaiInfo);

                            // Regular and any-aggregation timerace lists are fetched separately
                            // and compared against two tables of the same snapshot.
                            var dtrTimeracheShukei = ((DataTable)htbTimerace["TimeraceShukeiList"]).Select();
                            // Both lists come back as DataTables, and all their rows are selected
                            // for comparison.
                            var dtrAnyTimeracheShukei = ((DataTable)htbAnyTimerace["AnyTimeraceShukeiList"]).Select();

                            // Both old tables come from the snapshot saved in the previous cycle,
                            // which also stores the any list under its own key (see below).
                            var dtrOldTimeracheShukei = (DataTable)PTaikaiInfo.GetHtbTimerace()["TimeraceShukeiList"];
                            // The any list is read from the same snapshot Hashtable because it is
                            // merged into htbTimerace before saving.
                            var dtrAnyOldTimeracheShukei = (DataTable)PTaikaiInfo.GetHtbTimerace()["AnyTimeraceShukeiList"];
                            //タイムレース集計
                            for (int iCnt = 0; iCnt < dtrTimeracheShukei.Length; iCnt++)
                            {
                                // Each row is matched to the old data by its Details value.
                                var dr = dtrTimeracheShukei[iCnt];

                                //詳細を条件としたデータ検索
                                var strDetails = "Details = '" + dr["Details"] + "'";
                                // The old rows are looked up by Details; if none match, the row is
                                // treated as new.
                                var dtrOldDetails = dtrOldTimeracheShukei.Select(strDetails);

                                //新規データの判定
                                //・コンディションを更新する場合
                                //・データがない場合
                                //・データがあり、かつ「集計済」の場合
                                if (
                                    string.Equals(ComIni.GetIniValue(ComDef.CNST_OPTION_SETTING_PATH, "Output", "AutoOutput"), "1") ||
                                    dtrOldDetails.Length == 0 ||
                                    (dtrOldDetails.Length != 0 && string.Equals(dr["Status"].ToString(), "集計済") &&
                                        (
                                            string.Equals(dtrOldDetails[0]["Status"].ToString(), "集計済") == false ||
                                            string.Equals(ComIni.GetIniValue(ComDef.CNST_OPTION_SETTING_PATH, "Output", "TimeraceShukei"), "1")
                                        )
                                    )
                                )
                                {
                                    //タイムレース集計詳細を出力
                                    objJsonTimeracheShukei.OutputResult(PTaikaiInfo, PCommentInfo, dr["Details"].ToString(), dr["KyogiMei"].ToString(), false);

                                    //運用ログ
                                    PLogOutput.OutputLog("「タイムレース集計詳細」\t" + "タイムレース集計詳細を出力しました。" + dr["KyogiMei"] + "、" + dr["Details"]);
                                }

                                //ループを抜ける
                                if (PCtsOutput.IsCancellationRequested)
                                {
                                    // Stops the regular timerace loop once cancellation is
                                    // requested.
                                    break;
                                }
                            }

                            //タイムレース集計(任意集計)
                            for (int iCnt = 0; iCnt < dtrAnyTimeracheShukei.Length; iCnt++)
                            {
                                // The any-aggregation list uses the same output rules as the
                                // regular list but a different writer.
                                var dr = dtrAnyTimeracheShukei[iCnt];

                                //詳細を条件としたデータ検索
                                var strDetails = "Details = '" + dr["Details"] + "'";
                                // Same Details lookup against the any list of the previous
                                // snapshot.
                                var dtrOldDetails = dtrAnyOldTimeracheShukei.Select(strDetails);

                                //新規データの判定
                                //・コンディションを更新する場合
                                //・データがない場合
                                //・データがあり、かつ「集計済」の場合
                                if (
                                    string.Equals(ComIni.GetIniValue(ComDef.CNST_OPTION_SETTING_PATH, "Output", "AutoOutput"), "1") ||
                                    dtrOldDetails.Length == 0 ||
                                    (dtrOldDetails.Length != 0 && string.Equals(dr["Status"].ToString(), "集計済") &&
                                        (
                                            string.Equals(dtrOldDetails[0]["Status"].ToString(), "集計済") == false ||
                                            string.Equals(ComIni.GetIniValue(ComDef.CNST_OPTION_SETTING_PATH, "Output", "TimeraceShukei"), "1")
                                        )
                                    )
                                )
                                {
                                    //任意集計のチーム一覧を出力
                                    var objJsonAnyTimeraceTeamList = new JsonAnyTimeraceTeamList(ref PLogOutput);
                                    // A new writer object is created for each row that qualifies,
                                    // unlike the other outputs, which reuse one object per run.
                                    objJsonAnyTimeraceTeamList.OutputJson(PTaikaiInfo, PCommentInfo, dr["Details"].ToString(), dr["syukeiMei"].ToString(), false);

                                    //運用ログ
                                    PLogOutput.OutputLog("「タイムレース集計詳細」\t" + "タイムレース集計詳細を出力しました。" + dr["syukeiMei"] + "、" + dr["Details"]);
                                }

                                //ループを抜ける
                                if (PCtsOutput.IsCancellationRequested)
                                {
                                    // Stops the any-aggregation loop once cancellation is
                                    // requested.
                                    break;
                                }
                            }

                            //ループを抜ける
                            if (PCtsOutput.IsCancellationRequested)
                            {
                                // Checked before merging and writing so a cancelled cycle leaves
                                // the old timerace snapshot in place.
                                break;
                            }

                            //任意集計のデータを追加
                            htbTimerace["AnyTimeraceShukeiList"] = htbAnyTimerace["AnyTimeraceShukeiList"];

                            //出力する
                            ComFunc.OutputJson(htbTimerace, "timeraceshukei/", "TimeraceShukei.json", false);
                            // Saved after the merge, so the next cycle finds both lists in one
                            // snapshot.
                            PTaikaiInfo.SetHtbTimerace((Hashtable)htbTimerace.Clone());
                            // Shown after every complete timerace pass.
                            SetLblInformation("タイムレース集計の更新がありました");

                            //ループを抜ける
                            if (PCtsOutput.IsCancellationRequested)
                            {
                                // Stops before the combined section when cancellation is
                                // requested.
                                break;
                            }

                            //情報ラベルの更新
                            SetLblInformation("混成集計更新チェック中");

                            //混成集計を取得
                            var htbKonseiShukei = objJsonKonseiShukei.GetData(PTaikaiInfo);

                            // Unlike the timerace rules, the condition below also outputs any row
                            // whose status is "集計中" in every cycle.
                            var dtrKonseiShukei = ((DataTable)htbKonseiShukei["KonseiShukeiList"]).Select();
                            // The old combined list comes from the snapshot saved at the end of
                            // the previous cycle.
                            var dtrOldKonseiShukei = (DataTable)PTaikaiInfo.GetHtbKonsei()["KonseiShukeiList"];

                            //詳細単位での処理
                            for (int iCnt = 0; iCnt < dtrKonseiShukei.Length; iCnt++)
                            {
                                // Each row is matched to the old data by its Details value.
                                var dr = dtrKonseiShukei[iCnt];

                                //詳細を条件としたデータ検索
                                var strDetails = "Details = '" + dr["Details"] + "'";
                                // The old rows are looked up by Details; if none match, the row is
                                // treated as new.
                                var dtrOldDetails = dtrOldKonseiShukei.Select(strDetails);

                                //新規データの判定
                                //・コンディションを更新する場合
                                //・データがない場合
                                //・データがあり、かつ「集計済」の場合
                                //・「集計中」の場合
                                if (
                                    string.Equals(ComIni.GetIniValue(ComDef.CNST_OPTION_SETTING_PATH, "Output", "AutoOutput"), "1") ||
                                    dtrOldDetails.Length == 0 ||
                                    (dtrOldDetails.Length != 0 && string.Equals(dr["Status"].ToString(), "集計済") &&
                                        (
                                            string.Equals(dtrOldDetails[0]["Status"].ToString(), "集計済") == false ||
                                            string.Equals(ComIni.GetIniValue(ComDef.CNST_OPTION_SETTING_PATH, "Output", "KonseiShukei"), "1")
                                        )
                                    ) ||
                                    (string.Equals(dr["Status"].ToString(), "集計中") == true)
                                )
                                {
                                    //混成集計詳細を出力
                                    objJsonKonseiShukei.OutputResult(PTaikaiInfo, PCommentInfo, dr["Details"].ToString(), false);

                                    //運用ログ
                                    PLogOutput.OutputLog("「混成集計詳細」\t" + "混成集計詳細を出力しました。" + dr["KyogiMei"] + "、" + dr["Details"]);
                                }

                                //ループを抜ける
                                if (PCtsOutput.IsCancellationRequested)
                                {
                                    // Stops the combined loop once cancellation is requested.
                                    break;
                                }
                            }

                            //ループを抜ける
                            if (PCtsOutput.IsCancellationRequested)
                            {
                                // A cancelled cycle does not write KonseiShukei.json or replace
                                // its snapshot.
                                break;
                            }

                            //出力する
                            ComFunc.OutputJson(htbKonseiShukei, "konseishukei/", "KonseiShukei.json", false);
                            // The shallow copy becomes the baseline for the next cycle's combined
                            // comparison.
                            PTaikaiInfo.SetHtbKonsei((Hashtable)htbKonseiShukei.Clone());
                            // Shown after every complete combined pass.
                            SetLblInformation("混成集計の更新がありました");

                            //ループを抜ける
                            if (PCtsOutput.IsCancellationRequested)
                            {
                                // Stops before the team-contest section when cancellation is
                                // requested.
                                break;
                            }

                            //情報ラベルの更新
                            SetLblInformation("対抗戦集計更新チェック中");

                            //対抗戦集計を取得
                            var htbTaikouShukei = objJsonTaikouShukei.GetData(PTaikaiInfo);

                            // Uses the same rules as the combined section, with the TaikouShukei
                            // ini key for re-output of rows already at "集計済".
                            var dtrTaikouShukei = ((DataTable)htbTaikouShukei["TaikouShukeiList"]).Select();
                            // The old team-contest list comes from the snapshot saved at the end
                            // of the previous cycle.
                            var dtrOldTaikouShukei = (DataTable)PTaikaiInfo.GetHtbTaikou()["TaikouShukeiList"];

                            //詳細単位での処理
                            for (int iCnt = 0; iCnt < dtrTaikouShukei.Length; iCnt++)
                            {
                                // Each row is matched to the old data by its Details value.
                                var dr = dtrTaikouShukei[iCnt];

                                //詳細を条件としたデータ検索
                                var strDetails = "Details = '" + dr["Details"] + "'";
                                // The old rows are looked up by Details; if none match, the row is
                                // treated as new.
                                var dtrOldDetails = dtrOldTaikouShukei.Select(strDetails);

                                //新規データの判定
                                //・コンディションを更新する場合
                                //・データがない場合
                                //・データがあり、かつ「集計済」の場合
                                //・「集計中」の場合
                                if (
                                    string.Equals(ComIni.GetIniValue(ComDef.CNST_OPTION_SETTING_PATH, "Output", "AutoOutput"), "1") ||
                                    dtrOldDetails.Length == 0 ||
                                    (dtrOldDetails.Length != 0 && string.Equals(dr["Status"].ToString(), "集計済") &&
                                        (
                                            string.Equals(dtrOldDetails[0]["Status"].ToString(), "集計済") == false ||
                                            string.Equals(ComIni.GetIniValue(ComDef.CNST_OPTION_SETTING_PATH, "Output", "TaikouShukei"), "1")
                                        )
                                    ) ||
                                    (string.Equals(dr["Status"].ToString(), "集計中") == true)
                                )
                                {
                                    //対抗戦集計詳細を出力
                                    objJsonTaikouShukei.OutputResult(PTaikaiInfo, PCommentInfo, dr["Details"].ToString(), false);

                                    //運用ログ
                                    PLogOutput.OutputLog("「対抗戦集計詳細」\t" + "対抗戦集計詳細を出力しました。" + dr["ShukeiMei"] + "、" + dr["Details"]);
                                }

                                //ループを抜ける
                                if (PCtsOutput.IsCancellationRequested)
                                {
                                    // Stops the team-contest loop once cancellation is requested.
                                    break;
                                }
                            }

                            //ループを抜ける
                            if (PCtsOutput.IsCancellationRequested)
                            {
                                // A cancelled cycle does not write TaikouShukei.json or replace
                                // its snapshot.
                                break;
                            }

                            //出力する
                            ComFunc.OutputJson(htbTaikouShukei, "taikoushukei/", "TaikouShukei.json", false);
                            // The shallow copy becomes the baseline for the next cycle's
                            // team-contest comparison.
                            PTaikaiInfo.SetHtbTaikou((Hashtable)htbTaikouShukei.Clone());
                            // Shown after every complete team-contest pass.
                            SetLblInformation("対抗戦集計の更新がありました");

                            //ループを抜ける
                            if (PCtsOutput.IsCancellationRequested)
                            {
                                // Stops before the affiliation lists when cancellation is
                                // requested.
                                break;
                            }

                            //情報ラベルの更新
                            SetLblInformation("所属別一覧を出力中");

                            //所属別一覧(全員)を取得
                            var htbSyozoku = objJsonSyozoku.GetData(PTaikaiInfo);

                            //所属別一覧(個人)を取得
                            var htbSyozokuPlayer = objJsonSyozokuPlayer.GetData(PTaikaiInfo);

                            //出力する
                            ComFunc.OutputJson(htbSyozoku, null, "Syozoku.json", false);
                            // Both affiliation lists are written in every cycle, without a change
                            // check or snapshot.
                            ComFunc.OutputJson(htbSyozokuPlayer, null, "SyozokuPlayer.json", false);
                            // Shown after the two affiliation files are written.
                            SetLblInformation("所属別一覧を出力しました");

                            //ループを抜ける
                            if (PCtsOutput.IsCancellationRequested)
                            {
                                // Stops before the condition output when cancellation is
                                // requested.
                                break;
                            }

                            //情報ラベルの更新
                            SetLblInformation("コンディションを出力中");

                            //コンディションの取得
                            var htbCondition = objJsonCondition.GetData(PTaikaiInfo);

                            //出力する
                            ComFunc.OutputJson(htbCondition, "condition/", "Condition.json", false);
                            // The condition file is also rewritten in every cycle; no cancellation
                            // check follows it before the pause and wait.
                            SetLblInformation("コンディションを出力しました");

                            //情報ラベルの更新
                            SetLblInformation("自動出力処理" + intInterval + "秒間待機中");

                            //HTMLファイルコピーが要求されている場合は一時停止する
                            if (PBolHtmlCopyFlg)
                            {
                                //一時停止中のフラグをON
                                PBolAutoOutputPauseFlg = true;

                                //コピー完了まで最大5分間待つ
                                for (int i = 0; i < 60 * 5; i++)
                                {
                                    // The loop waits here for up to 300 one-second sleeps while
                                    // tsmiHtmlCopy_Click copies files; the pause flag set just
                                    // above is what that handler polls for.
                                    if (PBolHtmlCopyFlg == false)
                                    {
                                        // The copy handler cleared PBolHtmlCopyFlg, so the loop
                                        // can resume.
                                        break;
                                    }

                                    //1秒待機
                                    Thread.Sleep(1000);
                                }

                                //一時停止中のフラグをOFF
                                PBolAutoOutputPauseFlg = false;
                                // Both flags are cleared even after a timeout, so a copy handler
                                // still waiting will find no pause and skip its copy.
                                PBolHtmlCopyFlg = false;
                            }

                            //間隔時間待機
                            for (int iCnt = 0; iCnt < intInterval; iCnt++)
                            {
                                // The interval is waited out in one-second steps, so Interval 30
                                // gives up to 30 seconds and a value of 0 or less gives no wait.
                                Thread.Sleep(1000);

                                // Checking after each second lets Stop end the wait within about a
                                // second instead of after the whole interval.
                                if (PCtsOutput.IsCancellationRequested)
                                {
                                    // Leaves only the wait; the while loop's own check at the top
                                    // of the next cycle then ends the run.
                                    break;
                                }
                            }
                        }
                        catch (SqlException ex)
                        {
                            // SQL Server error 1205 means this session was chosen as a deadlock
                            // victim; only that case is logged and retried.
                            if (ex.Number != 1205)
                            {
                                // A rethrow from this catch is not caught by the sibling Exception
                                // clause below, so it reaches the outer catch and ends the
                                // automatic output.
                                throw ex;
                            }

                            //エラーログ出力
                            PLogOutput.ErrorLog(ComMessage.CNST_MSG_E0015, ex);
                            // continue skips the interval wait, so the cycle is retried at once
                            // after a deadlock.
                            continue;
                        }
                        catch (Exception ex)
                        {
                            // Any other error is logged and the next cycle starts at once, without
                            // the interval wait.
                            PLogOutput.ErrorLog(ComMessage.CNST_MSG_E0015, ex);
                            // The loop goes on until cancellation is requested.
                            continue;
                        }
                    }
                }
                catch (Exception ex)
                {
                    //エラーの場合、メッセージを表示する
                    PLogOutput.ErrorLog(ComMessage.CNST_MSG_E0015, ex);
                    // Reached for errors before the loop starts (for example, a non-numeric
                    // Interval in the ini file) and for non-deadlock SQL errors; the task then
                    // ends and SetAutoOutputStart restores the controls.
                    ComFunc.ErrorMessage(ComMessage.CNST_MSG_E0015);
                    // Marks the token cancelled; SetAutoOutputStop replaces the token source once
                    // the awaiting code resumes.
                    PCtsOutput.Cancel();
                }
                finally
                {
                    //運用ログ
                    PLogOutput.OperationLog("「自動出力」\t終了");
                }
            });
        }
    }
}
