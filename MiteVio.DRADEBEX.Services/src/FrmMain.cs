/*
 * Runs the main print-watch window in one of two modes chosen by the PrintKind setting. Setting
 * "0" prints Excel reports and writes mobile HTML; other values switch the screen to finish
 * certificates printed through Word for each tablet. OnLoad reads settings and a status file into
 * the shared CmnData printer maps, then builds an ExtraDataObserver whose notices flow through
 * OnNoticeFromObserver into out_put_excel, out_put_word or the HTML generators. After each output,
 * update_print_info_display refreshes the info panel and list_view rebuilds the grids from the
 * database; the 2-second timer also calls list_view while watching. Buttons reprint, delete or
 * open backup copies for the row selected on the visible tab.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using System.Diagnostics;
using System.Drawing;
using System.Text;
using System.Data;

using MiteVio.DRADEBEX.CoreGadgets;
using MiteVio.DRADEBEX.CoreGadgets.Utilities;
using MiteVio.DRADEBEX.CoreGadgets.CodeMap;
using MiteVio.DRADEBEX.CoreGadgets.MissionAssistant;
using MiteVio.DRADEBEX.CoreGadgets.MissionAssistant.Html;
using MiteVio.DRADEBEX.CoreGadgets.MissionAssistant.ExtraData;
using MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators;
using MiteVio.DRADEBEX.Services.DataUnit;
using MiteVio.DRADEBEX.Services.PrintUtility;
using MiteVio.DRADEBEX.Services.PrintUtility.Common.word;
using MiteVio.DRADEBEX.Services.PrintUtility.RollCall;
using MiteVio.DRADEBEX.Services.PrintUtility.ResultRegistration;
using MiteVio.DRADEBEX.Services.PrintUtility.RoadSyukei;
using MiteVio.DRADEBEX.Services.PrintUtility.FinishCertificate;
using MiteVio.DRADEBEX.Services.HtmlForMobile;
using Excel = Microsoft.Office.Interop.Excel;

namespace MiteVio.DRADEBEX.Services
{
    #region 印刷監視
    /// <summary>
    /// 印刷監視（メイン画面アプリケーションクラス定義）
    /// </summary>
    public sealed partial class FrmMain : Form
    {
        #region メイン画面

        #region 変数宣言（フィールド）

        /// <summary>帳票HTML出力先パス</summary>
        private static string mstrMHtmlFolderPath = string.Empty;

        /// <summary>帳票HTMLバックアップ先パス</summary>
        private static string mstrMHtmlBackupFolderPath = string.Empty;

        /// <summary>HTMLプレビューのみ</summary>
        public static bool mbPreviewOnly = false;

        #endregion

        /// <summary>帳票印刷状況一覧 カラム定義</summary>
        private enum CYOHYO_CLM
        {
            /// <summary>
            /// Each value equals a column position in DgvPrintList's designer order, NO at 0
            /// through PRINTER at 8. DgvMobileHtmlList keeps its first eight columns in the same
            /// positions, which is why check_print_status reads its status cell through this enum.
            /// </summary>
            NO,                                 // 印刷No
            STATUS,                             // 状態
            CYOHYO,                             // 種類
            KYOGIMEI,                           // 競技名
            ROUND,                              // ラウンド
            KUMI,                               // 組
            TIME,                               // 時刻
            /// <summary>
            /// FILE is 7, the column that get_backup_file_path reads with a literal 7 to get the
            /// backup base name.
            /// </summary>
            FILE,                               // ファイル名
            PRINTER,                            // プリンタ
        }

        /// <summary>完走証 カラム定義</summary>
        private enum FINISH_CLM
        {
            /// <summary>
            /// Values follow DgvFinishCertificateList's designer order. TABLETMEI is 5, the column
            /// declared as 出力端末, and it is the column BtnRePrint_Click reads to look up the
            /// tablet's printer.
            /// </summary>
            NO,                                 // 印刷No
            STATUS,                             // 状態
            NUMBER,                             // 番号
            KYOGISYAMEI,                        // 競技者名
            KYOGIMEI,                           // 競技名
            TABLETMEI,                          // 端末名
            DATE,                               // 出力日時
            /// <summary>
            /// FILE is 7 here as well, so the literal 7 in get_backup_file_path points at the file
            /// name in all three grids.
            /// </summary>
            FILE,                               // ファイル名
        }

        /// <summary>画面表示データ区分</summary>
        private enum GRIDVIEW_KIND
        {
            /// <summary>0:未選択</summary>
            KIND_INI = 0,
            /// <summary>1:帳票データ</summary>
            KINF_CYOHYO = 1,
            /// <summary>2:帳票(携帯用)HTMLデータ</summary>
            KIND_MHTML = 2,
            /// <summary>3:完走証データ</summary>
            KIND_FINISH_CERTIFICATE = 3,
        }

        #region 変数宣言（プロパティ）

        /// <summary>削除前のフォーカス行</summary>
        private static int iBeforeFocusIndex = -1;

        /// <summary>画面表示端末選択「全て」</summary>
        private static string sTargetAll = "全て";

        #endregion

        #region メンバー変数

        /// <summary>ステータスファイルパス</summary>
        private string mstrStatusFilePath = string.Empty;

        /// <summary>HTML出力パス</summary>
        private string mstrHtmlFolderPath = string.Empty;

        /// <summary>帳票バックアップ出力パス</summary>
        private string mstrCyohyoBackupFolderPath = string.Empty;

        /// <summary>完走証バックアップ出力パス</summary>
        private string mstrFinishCertificateBackupFolderPath = string.Empty;

        /// <summary>印刷種別(0:帳票、1:完走証)</summary>
        private string mstrPrintKind = string.Empty;

        /// <summary>全削除制御(0:有効 1:無効)</summary>
        private string mstrDeleteAll = string.Empty;

        /// <summary>印刷監視オブジェクト</summary>
        private ExtraDataObserver mObserver = null;

        /// <summary>監視対象データ種別</summary>
        private DataType mTargetDataType;

        /// <summary>ステータスファイル監視</summary>
        private FileSystemWatcher mfswStatusFileWatcher = null;

        /// <summary>帳票データ</summary>
        private List<DataRow> mDataRow_Cyohyo = new List<DataRow>();

        /// <summary>携帯HTMLデータ</summary>
        private List<DataRow> mDataRow_MHtml = new List<DataRow>();

        /// <summary>完走証</summary>
        private List<DataRow> mDataRow_FinishCertificate = new List<DataRow>();

        /// <summary>コメントマスター</summary>
        private static SQL_SEL060a mCommentMasterData = null;

        #endregion

        #region コンストラクタ

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public FrmMain()
        {
            // InitializeComponent builds every control and wires the click, double-click, tick and
            // grid handlers in this class. A failure there is only logged, so the constructor
            // still returns a form that may be missing controls.
            try
            {
                LogSender.SendTraceLog(TraceType.Entry, "[CONSTRUCTOR] メイン画面");

                InitializeComponent();
            }
            catch (Exception excp)
            {
                LogSender.SendTraceLog(TraceType.Exception, excp);
            }
        }

        #endregion

        #region 公開メソッド

        /// <summary>
        /// 携帯用HTML 出力
        /// </summary>
        /// <param name="outputFileName">出力ファイル名</param>
        /// <param name="data">HTMLデータ</param>
        public static void OutputMHtml(string outputFileName, string data)
        {
            // Static so the HTML generators can call it without a form reference. It reads the
            // static folder pairs that read_ini_file_for_output_path sets in report mode, so calls
            // made before OnLoad see empty folder paths. Any failure, such as a missing folder or
            // a locked file, is logged and swallowed, and the caller gets no signal.
            try
            {
                LogSender.SendTraceLog(TraceType.Entry, "[PublicMethod] 携帯用HTML 出力");

                // Null or empty data writes nothing, copies nothing and leaves mbPreviewOnly set,
                // so the preview request carries over to the next call that has data.
                if (!string.IsNullOrEmpty(data))
                {
                    // The same outputFileName is combined with the output folder here and with the
                    // backup folder below, so the two copies always share one name.
                    string strOutputPath = Path.Combine(mstrMHtmlFolderPath, outputFileName);

                    // HTML出力
                    using (StreamWriter writer = new StreamWriter(File.Open(strOutputPath, FileMode.Create, FileAccess.Write, FileShare.Read), CmnData.mencSjis))
                    {
                        // FileMode.Create truncates an existing file, and FileShare.Read lets
                        // other readers such as a browser open it while it is being written. The
                        // text is written in CmnData.mencSjis encoding followed by a line break.
                        writer.WriteLine(data);
                    }

                    // バックアップ
                    File.Copy(strOutputPath, Path.Combine(mstrMHtmlBackupFolderPath, outputFileName), true);

                    // プレビュー
                    if (mbPreviewOnly)
                    {
                        // The preview opens the backup copy, not the output copy, in the default
                        // program for the file type. Clearing mbPreviewOnly right after makes the
                        // flag a one-shot request that covers only the next file written.
                        Process.Start(Path.Combine(mstrMHtmlBackupFolderPath, outputFileName));
                        mbPreviewOnly = false;
                    }
                }
            }
            catch (Exception excp)
            {
                LogSender.SendTraceLog(TraceType.Exception, excp);
            }
        }

        /// <summary>
        /// コンディションHTMLの有無
        /// </summary>
        public static bool ConditionIsAvailable
        {
            get
            {
                // Looks in the backup folder, so the result reflects the last successful copy made
                // by OutputMHtml rather than the output folder.
                return File.Exists(Path.Combine(mstrMHtmlBackupFolderPath, "Condition.html"));
            }
        }

        /// <summary>
        /// 混成集計HTMLの有無
        /// </summary>
        /// <param name="mixedFileName">ファイル名</param>
        /// <returns>true : あり</returns>
        public static bool MixedIsAvailable(string mixedFileName)
        {
            // A null or empty name returns false before any disk access; otherwise the name is
            // checked under the mobile HTML backup folder, e.g. a name "M1.html" is looked up as
            // that folder plus "M1.html".
            return !string.IsNullOrEmpty(mixedFileName) && File.Exists(Path.Combine(mstrMHtmlBackupFolderPath, mixedFileName));
        }

        /// <summary>
        /// 対抗戦集計HTMLの有無
        /// </summary>
        /// <param name="oppositionFileName">ファイル名</param>
        /// <returns>true : あり</returns>
        public static bool OppositionIsAvailable(string oppositionFileName)
        {
            // Uses the same backup-folder rule as MixedIsAvailable, here for opposition totals.
            return !string.IsNullOrEmpty(oppositionFileName) && File.Exists(Path.Combine(mstrMHtmlBackupFolderPath, oppositionFileName));
        }

        /// <summary>
        /// タイムレース集計HTMLの有無
        /// </summary>
        /// <param name="timeraceFileName">ファイル名</param>
        /// <returns>true : あり</returns>
        public static bool TimeraceIsAvailable(string timeraceFileName)
        {
            // Uses the same backup-folder rule as MixedIsAvailable, here for time-race totals.
            return !string.IsNullOrEmpty(timeraceFileName) && File.Exists(Path.Combine(mstrMHtmlBackupFolderPath, timeraceFileName));
        }

        /// <summary>
        /// コメントマスター取得
        /// </summary>
        /// <returns>コメントマスター</returns>
        public static SQL_SEL060a GetCommentMasterData()
        {
            // Returns the static copy loaded once in OnLoad. It is null until OnLoad reaches that
            // load, and it stays null if the load throws.
            return mCommentMasterData;
        }

        #endregion

        #region イベント ハンドラ

        #region メイン画面 Load

        /// <summary>
        /// メイン画面 Loadイベント
        /// </summary>
        /// <param name="e">イベント パラメータ</param>
        protected override void OnLoad(EventArgs e)
        {
            // The order of steps below matters. The print kind must be read before any
            // is_print_kind_cyohyo check. The competition title must be in LblTaikaiMei before
            // read_ini_file_for_output_path builds folder names from it. mstrStatusFilePath must
            // be set before the status file is read or watched. The printer maps must be loaded
            // before create_tablet_combobox lists the tablets.
            try
            {
                LogSender.SendTraceLog(TraceType.Entry, "[EVENT] フォーム開始");

                // 大会情報コンポーネントのアップデート (但、「開催中の大会」情報にのみ対応)
                CompetitionBundler.UpdateUnderHoldingCompetition();

                //大会名の設定
                LblTaikaiMei.Text = (CompetitionBundler.Current.IsValid
                                        ? CompetitionBundler.Current.Title
                                        : "（なし）");

                // 印刷種別の取得
                mstrPrintKind = PrimaryGears.Print2Settings.GetValue("Printer"
                                                                   , "PrintKind");

                // 全削除制御の取得
                mstrDeleteAll = PrimaryGears.Print2Settings.GetValue("Printer"
                                                                   , "DeleteAll");

                // 出力先(HTML,帳票バックアップ,完走証)パスを設定
                read_ini_file_for_output_path();

                // 帳票印刷状況位置調整
                print_info_panel_seize_adjust();

                // 印刷情報位置調整
                print_info_datagridview_seize_adjust();

                // 表示部品制御
                disp_parts_visible_set();

                // プリンタマッピング設定
                bool bRet = read_status_file();
                // read_status_file returns false when the status file is missing, yields no
                // printer entry of either kind, or fails to read. Only then are the ini mappings
                // loaded, so a usable status file fully overrides the ini printer settings.
                if (bRet == false)
                {
                    read_ini_file_for_printmapping();
                }

                // ステータスファイル読込用FileSystemWatcherの設定
                create_statusfile_watcher();

                // テンプレートパスを設定
                set_template_label();

                // コメントマスターの読み込み
                mCommentMasterData = CoreGadgets.DataAccess.ResultRegistration.ExecuteSQL_SEL060a();

                // 監視処理開始
                if(is_print_kind_cyohyo())
                {
                    // 帳票・携帯用HTML・インデックスファイルの全てを監視対象として作成
                    DataType etargetDataType = DataType.出力_帳票 | DataType.通信データ | DataType.インデックスファイル;
                    // create_observer stores this mask in mTargetDataType, which list_view later
                    // passes to the database queries. If creation throws, mObserver stays null and
                    // the automatic start below does nothing.
                    create_observer(etargetDataType, null);

                    // 印刷監視を自動開始
                    BtnObserverStart_Click(null, null);
                }
                else
                {
                    // タブレットコンボボックス設定
                    create_tablet_combobox();
                }

                // base.OnLoad raises the Load event only after all setup has run. An exception
                // earlier in this block skips it, because the catch only logs.
                base.OnLoad(e);
            }
            catch (Exception excp)
            {
                LogSender.SendTraceLog(TraceType.Exception, excp);
            }
        }

        #endregion

        #region メイン画面 FormClosing

        /// <summary>
        /// メイン画面 FormClosingイベント
        /// </summary>
        /// <param name="e">イベント パラメータ</param>
        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            // Confirmation is asked on every close path, including BtnExit_Click. The extra
            // paragraph warning that watching will end is added only while the observer is
            // running.
            try
            {
                LogSender.SendTraceLog(TraceType.Entry, "[EVENT] フォーム終了");

                string sMessage = "アプリケーションを終了します。よろしいですか？";
                if (mObserver != null && mObserver.IsRunning == true)
                {
                    sMessage += "\r\n\r\n" + "アプリケーションを終了すると、監視処理も終了します。";
                }
                // Choosing No sets e.Cancel, which keeps the form open.
                e.Cancel = (PrimaryGears.ShowQuestion("", sMessage, MessageBoxButtons.YesNo) == DialogResult.No);

                // The watcher is disposed and the observer stopped only when the close goes ahead,
                // so a cancelled close keeps watching.
                if (e.Cancel == false)
                {
                    // ステータスファイル監視終了
                    close_file_watcher();
                    // Stopping through the button handler also resets the buttons, the status icon
                    // and the shared-memory observer state. It leaves the observer alone when it
                    // is not running.
                    BtnObserverStop_Click(null, null);
                }

                // base.OnFormClosing runs after e.Cancel has been decided, so FormClosing
                // subscribers see the final answer.
                base.OnFormClosing(e);
            }
            catch (Exception excp)
            {
                LogSender.SendTraceLog(TraceType.Exception, excp);
            }
        }

        #endregion

        #region 監視開始クリック

        /// <summary>
        /// 監視開始ボタン Clickイベントハンドラ
        /// </summary>
        /// <param name="sender">イベント送信者を表す パラメータ</param>
        /// <param name="e">イベント引数を格納する パラメータ</param>
        private void BtnObserverStart_Click(object sender, System.EventArgs e)
        {
            // Also called directly from OnLoad with null arguments in report mode, so it must not
            // depend on sender or e.
            try
            {
                LogSender.SendTraceLog(TraceType.Entry, "[EVENT] 監視開始ボタン 押下");

                // Only PrintKind "1" enters the certificate branch. Report mode goes straight to
                // starting the observer that OnLoad created.
                if (mstrPrintKind.CompareTo("1") == 0)
                {
                    // Without a template path, which an FT line in the status file provides, the
                    // certificate observer is not started, and the combo box and template button
                    // stay enabled.
                    if (string.IsNullOrEmpty(CmnData.mstrFinishCertificateTemplatePath))
                    {
                        MessageBox.Show("完走証テンプレートパスが設定されていません"
                                      , "WARNING"
                                      , MessageBoxButtons.OK
                                      , MessageBoxIcon.Warning);
                        return;
                    }

                    // タブレットコンボボックスを参照不可
                    CboTablet.Enabled = false;

                    // テンプレート変更ボタンを参照不可
                    BtnTemplateOpen.Enabled = false;

                    //選択したタブレット名を取得
                    string sTargetTablet;
                    // Picking the "全て" entry yields a null tablet name. create_observer then
                    // leaves TabletName untouched, while the reuse path below assigns null
                    // explicitly. SelectedItem is null if the combo box has no items, and the
                    // resulting exception goes to the catch, so nothing starts.
                    if (CboTablet.SelectedItem.ToString() != sTargetAll)
                    {
                        sTargetTablet = CboTablet.SelectedItem.ToString();
                    }
                    else
                    {
                        sTargetTablet = null;
                    }

                    // 選択したタブレットで監視開始
                    if (mObserver == null)
                    {
                        // The observer is built only on the first start in this mode. Later starts
                        // reuse it: they clear the certificate grid and swap in the newly chosen
                        // tablet name.
                        DataType etargetDataType = DataType.完走証_名簿;
                        create_observer(etargetDataType, sTargetTablet);
                    }
                    else
                    {
                        // 端末ごと印刷監視対応
                        DgvFinishCertificateList.Rows.Clear();

                        // 監視端末名を毎回設定する
                        mObserver.TabletName = sTargetTablet;
                    }
                    //フォームタイトル変更
                    this.Text = "印刷監視：" + sTargetTablet;
                }

                // Start is attempted only when an observer exists and is idle. The UI switches to
                // the running state only if Start reports true, so a failed start leaves the start
                // button enabled and the timer refresh off.
                if (mObserver != null && mObserver.IsRunning == false && mObserver.Start() == true)
                {
                    // A disabled start button is also the flag Timer_RefreshListView_Tick checks
                    // before refreshing the grids.
                    BtnObserverStart.Enabled = false;
                    BtnObserverStop.Enabled = true;

                    LblStatus.Image = Properties.Resources.print_on;

                    // 印刷監視状態を共有メモリに通知
                    // 本来の印刷監視状態通知タイミングは「印刷装置への転送開始直前」
                    // ただし、「帳票_状態一覧未対応」につき、
                    // 「転送開始直前」通知は「遠隔操作_印刷集計」専用とし、
                    // 印刷監視開始直後に監視状態通知を行うことにする
                    PrimaryGears.UpdatePrintingObserverState(true);
                }
            }
            catch (Exception excp)
            {
                LogSender.SendTraceLog(TraceType.Exception, excp);
            }
        }

        #endregion

        #region 監視終了クリック

        /// <summary>
        /// 監視停止ボタン Clickイベントハンドラ
        /// </summary>
        /// <param name="sender">イベント送信者を表す パラメータ</param>
        /// <param name="e">イベント引数を格納する パラメータ</param>
        private void BtnObserverStop_Click(object sender, System.EventArgs e)
        {
            // Also called from OnFormClosing with null arguments.
            try
            {
                LogSender.SendTraceLog(TraceType.Entry, "[EVENT] 停止ボタン 押下");

                // In certificate mode the tablet choice and template button are re-enabled and the
                // title reset even when the observer was not running, so a different tablet can be
                // chosen before the next start.
                if (mstrPrintKind.CompareTo("1") == 0)
                {
                    // タブレットコンボボックスを参照可にする
                    CboTablet.Enabled = true;

                    // テンプレート設定ボタンを参照可にする
                    BtnTemplateOpen.Enabled = true;

                    // フォームタイトル変更
                    this.Text = "印刷監視";
                }

                // The buttons, icon and shared-memory flag change only when a running observer is
                // actually stopped, mirroring the start handler.
                if (mObserver != null && mObserver.IsRunning)
                {
                    mObserver.Stop();

                    BtnObserverStart.Enabled = true;
                    BtnObserverStop.Enabled = false;

                    LblStatus.Image = Properties.Resources.print_off;

                    // 印刷監視状態を共有メモリに通知
                    // 停止なので、場所的に問題はなし
                    PrimaryGears.UpdatePrintingObserverState(false);
                }
            }
            catch (Exception excp)
            {
                LogSender.SendTraceLog(TraceType.Exception, excp);
            }
        }

        #endregion

        #region プリンタ設定

        /// <summary>
        /// プリンタ設定ボタン Clickイベントハンドラ
        /// </summary>
        /// <param name="sender">イベント送信者を表す パラメータ</param>
        /// <param name="e">イベント引数を格納する パラメータ</param>
        private void BtnPrinterSetup_Click(object sender, System.EventArgs e)
        {
            try
            {
                LogSender.SendTraceLog(TraceType.Entry, "[EVENT] プリンタ設定ボタン 押下");

                // The printer setup dialog runs modally and is disposed as soon as it closes. This
                // handler itself reloads no printer mapping afterwards.
                FrmPrinterSetup frmPrinterSetup = new FrmPrinterSetup();
                frmPrinterSetup.ShowDialog();
                frmPrinterSetup.Dispose();
            }
            catch (Exception excp)
            {
                LogSender.SendTraceLog(TraceType.Exception, excp);
            }
        }

        #endregion

        #region 画面更新

        /// <summary>
        /// [画面を更新]押下
        /// </summary>
        /// <param name="sender">イベント送信者を表す パラメータ</param>
        /// <param name="e">イベント引数を格納する パラメータ</param>
        private void BtnReload_Click(object sender, System.EventArgs e)
        {
            try
            {
                LogSender.SendTraceLog(TraceType.Entry, "[EVENT] 画面を更新ボタン 押下");

                // Reloads the grids from the database even while watching is stopped. It then
                // blanks the info panel with dashes and group 0; update_panel shows group 0 as an
                // empty group label.
                list_view();
                update_panel(new DisplayData("－", "－", "－", 0, "－", "－", "－"));
            }
            catch (Exception excp)
            {
                LogSender.SendTraceLog(TraceType.Exception, excp);
            }
        }

        #endregion

        #region 再印刷

        /// <summary>
        /// 再印刷ボタン Clickイベントハンドラ
        /// </summary>
        /// <param name="sender">イベント送信者を表す パラメータ</param>
        /// <param name="e">イベント引数を格納する パラメータ</param>
        private void BtnRePrint_Click(object sender, System.EventArgs e)
        {
            try
            {
                LogSender.SendTraceLog(TraceType.Entry, "[EVENT] 再印刷ボタン 押下");

                // The visible tab decides which grid the button acts on. On the mobile HTML tab no
                // direct reprint happens, and the fallback section below ends at its return.
                GRIDVIEW_KIND gridview_Kind = get_visible_datagridview_kind();

                // 印刷状態チェック
                bool bRetBool = check_print_status(false);  // メッセージ表示なし
                // A direct reprint needs a completed row and an existing backup file. Otherwise
                // control falls through to the fallback that resets the queue entry's status in
                // the database.
                if (bRetBool && gridview_Kind != GRIDVIEW_KIND.KIND_MHTML)
                {
                    // バックアップファイルパス取得
                    string strBackupPath = get_backup_file_path();
                    if (!string.IsNullOrEmpty(strBackupPath))
                    {
                        if (is_print_kind_cyohyo())
                        {
                            #region 帳票印刷の場合

                            // プリンタ名称取得
                            string strCaption = DgvPrintList[(int)CYOHYO_CLM.CYOHYO, DgvPrintList.CurrentRow.Index].Value.ToString();
                            // The grid shows the display name from column 0 of CmnData.mCyohyoTbl.
                            // The string overload of get_cyohyo_tbl maps it back to the column 1
                            // value used as the printer-map key, or "" when no row matches.
                            string strPrinter = get_cyohyo_tbl(strCaption);

                            // The dictionary maps printer name to copy count. It is null when the
                            // key has no mapping; print_cyohyo_backup_file then opens and closes
                            // the workbook without printing.
                            Dictionary<string, int> dictPrinter = get_cyohyo_printer_name_dictionary(strPrinter);

                            // 印刷(Excel印刷)
                            print_cyohyo_backup_file(strBackupPath, dictPrinter);

                            #endregion
                        }
                        else
                        {
                            #region 完走証印刷の場合

                            // 端末名称取得
                            string strTabletMei = DgvFinishCertificateList[(int)FINISH_CLM.TABLETMEI, DgvFinishCertificateList.CurrentRow.Index].Value.ToString();
                            // The tablet name comes from the TABLETMEI column at position 5. An
                            // empty printer name means the tablet is absent from the certificate
                            // printer map, and the reprint stops with an error dialog and a log
                            // entry.
                            string strPrinter = get_finish_certificate_printer(strTabletMei);
                            if (string.IsNullOrEmpty(strPrinter))
                            {
                                string strMess = "端末[" + strTabletMei + "]にプリンタが設定されていません。";
                                PrimaryGears.ShowError("", strMess);
                                LogSender.SendTraceLog(TraceType.Exception, strMess);
                                return;
                            }

                            // 印刷(Word印刷)
                            open_and_print_finish_certificate_backup_file(strBackupPath, strPrinter);

                            #endregion
                        }

                        // Returning here skips the status reset below, so a successful direct
                        // reprint leaves the queue row unchanged in the database.
                        return;
                    }
                }

                // 帳票印刷状態一覧変更
                #region 帳票印刷再印刷時処理

                int iNo = -1;

                // Column 0 holds the print number, read from the current row of whichever grid is
                // visible. Only the report and certificate tabs reach the reset.
                if (gridview_Kind == GRIDVIEW_KIND.KINF_CYOHYO)
                {
                    if (0 < DgvPrintList.Rows.Count)
                    {
                        iNo = Convert.ToInt32(DgvPrintList[0, DgvPrintList.CurrentRow.Index].Value);
                    }
                }
                else if (gridview_Kind == GRIDVIEW_KIND.KIND_FINISH_CERTIFICATE)
                {
                    if (0 < DgvFinishCertificateList.Rows.Count)
                    {
                        iNo = Convert.ToInt32(DgvFinishCertificateList[0, DgvFinishCertificateList.CurrentRow.Index].Value);
                    }
                }
                else
                {
                    return;
                }

                // A negative number means the visible grid had no rows, so nothing is updated.
                // Otherwise UpdatePrintStatusNotYet is called for that print number.
                if (iNo < 0)
                {
                    return;
                }

                // ラベル更新（印刷状態不明で更新）
                DBAccesser.UpdatePrintStatusNotYet(iNo);

                #endregion
            }
            catch (Exception excp)
            {
                LogSender.SendTraceLog(TraceType.Exception, excp);
            }
        }

        #endregion

        #region 削除

        /// <summary>
        /// [削除]押下
        /// </summary>
        /// <param name="sender">イベント送信者を表す パラメータ</param>
        /// <param name="e">イベント引数を格納する パラメータ</param>
        private void BtnDelete_Click(object sender, System.EventArgs e)
        {
            try
            {
                LogSender.SendTraceLog(TraceType.Entry, "[EVENT] 削除ボタン 押下");

                // Without an observer the button does nothing, not even the confirmation. This
                // happens when report mode failed to build one, or certificate mode has not been
                // started yet.
                if (mObserver == null)
                {
                    return;
                }

                // 削除確認メッセージ表示
                DialogResult dialogResult = MessageBox.Show("選択中の印刷キューを削除します。\r\nよろしいですか？"
                                                          , "INFOMATION"
                                                          , MessageBoxButtons.YesNo
                                                          , MessageBoxIcon.Information);

                // Only an explicit Yes proceeds; No leaves the queue and the grids as they are.
                if (dialogResult != DialogResult.Yes)
                {
                    return;
                }

                int iNo = -1;

                GRIDVIEW_KIND gridview_Kind = get_visible_datagridview_kind();
                switch (gridview_Kind)
                {
                    case GRIDVIEW_KIND.KINF_CYOHYO:
                        if (0 < DgvPrintList.Rows.Count)
                        {
                            iNo = Convert.ToInt32(DgvPrintList[0, DgvPrintList.CurrentRow.Index].Value);
                            // The row index is saved in the static iBeforeFocusIndex before the
                            // grid is cleared, so the next disp_* call can put focus back at the
                            // same position. Clearing the grid makes list_view rebuild every row.
                            iBeforeFocusIndex = DgvPrintList.CurrentRow.Index;
                            DgvPrintList.Rows.Clear();
                        }
                        break;

                    case GRIDVIEW_KIND.KIND_MHTML:
                        if (0 < DgvMobileHtmlList.Rows.Count)
                        {
                            iNo = Convert.ToInt32(DgvMobileHtmlList[0, DgvMobileHtmlList.CurrentRow.Index].Value);
                            iBeforeFocusIndex = DgvMobileHtmlList.CurrentRow.Index;
                            DgvMobileHtmlList.Rows.Clear();
                        }
                        break;

                    case GRIDVIEW_KIND.KIND_FINISH_CERTIFICATE:
                        if (0 < DgvFinishCertificateList.Rows.Count)
                        {
                            iNo = Convert.ToInt32(DgvFinishCertificateList[0, DgvFinishCertificateList.CurrentRow.Index].Value);
                            iBeforeFocusIndex = DgvFinishCertificateList.CurrentRow.Index;
                            DgvFinishCertificateList.Rows.Clear();
                        }
                        break;
                }

                if (iNo < 0)
                {
                    return;
                }

                // The queue entry is deleted by print number. The panel reset and list_view
                // afterwards show the grid without it.
                DBAccesser.DeletePrintQueue(iNo);

                update_panel(new DisplayData("－", "－", "－", 0, "－", "－", "－"));

                list_view();
            }
            catch (Exception excp)
            {
                LogSender.SendTraceLog(TraceType.Exception, excp);
            }
        }

        #endregion

        #region 全削除

        /// <summary>
        /// 全削除ボタン Clickイベントハンドラ
        /// </summary>
        /// <param name="sender">イベント送信者を表す パラメータ</param>
        /// <param name="e">イベント引数を格納する パラメータ</param>
        private void BtnAllDelete_Click(object sender, System.EventArgs e)
        {
            try
            {
                LogSender.SendTraceLog(TraceType.Entry, "[EVENT] 全削除ボタン 押下");

                if (mObserver == null)
                {
                    return;
                }

                // TruncateQueuingData belongs to the observer and returns a DialogResult. The
                // grids and panel are cleared only when it is Yes, so any other answer leaves the
                // screen untouched.
                DialogResult dlgres = mObserver.TruncateQueuingData();
                if (dlgres == DialogResult.Yes)
                {
                    if (is_print_kind_cyohyo())
                    {
                        // Report mode clears both the report grid and the mobile HTML grid,
                        // because one observer serves both lists.
                        DgvPrintList.Rows.Clear();
                        DgvMobileHtmlList.Rows.Clear();
                    }
                    else
                    {
                        DgvFinishCertificateList.Rows.Clear();
                    }

                    update_panel(new DisplayData("－", "－", "－", 0, "－", "－", "－"));
                }
            }
            catch (Exception excp)
            {
                LogSender.SendTraceLog(TraceType.Exception, excp);
            }
        }

        #endregion

        #region 終了クリック

        /// <summary>
        /// 終了ボタン Clickイベントハンドラ
        /// </summary>
        /// <param name="sender">イベント送信者を表す パラメータ</param>
        /// <param name="e">イベント引数を格納する パラメータ</param>
        private void BtnExit_Click(object sender, System.EventArgs e)
        {
            // Close goes through OnFormClosing, so exiting still asks for confirmation and can be
            // cancelled.
            this.Close();
        }

        #endregion

        #region バックアップフォルダオープンクリック

        /// <summary>
        /// バックアップフォルダオープンボタン Clickイベントハンドラ
        /// </summary>
        /// <param name="sender">イベント送信者を表す パラメータ</param>
        /// <param name="e">イベント引数を格納する パラメータ</param>
        private void BtnBackupFolderOpen_Click(object sender, System.EventArgs e)
        {
            try
            {
                // Explorer's "/n," switch opens the folder in a new window. Which backup folder is
                // opened follows PrintKind; a value other than "0" or "1" opens nothing.
                switch (mstrPrintKind)
                {
                    case "0":   // 帳票
                        Process.Start("EXPLORER.EXE", "/n, " + mstrCyohyoBackupFolderPath);
                        break;

                    case "1":   // 完走証
                        Process.Start("EXPLORER.EXE", "/n, " + mstrFinishCertificateBackupFolderPath);
                        break;
                }
            }
            catch (Exception excp)
            {
                LogSender.SendTraceLog(TraceType.Exception, excp);
            }
        }

        #endregion

        #region HTML保存先フォルダオープンクリック

        /// <summary>
        /// HTML保存先フォルダオープンボタン Clickイベントハンドラ
        /// </summary>
        /// <param name="sender">イベント送信者を表す パラメータ</param>
        /// <param name="e">イベント引数を格納する パラメータ</param>
        private void BtnHtmlSaveFolderOpen_Click(object sender, System.EventArgs e)
        {
            try
            {
                // mstrHtmlFolderPath is set only in report mode, and disp_parts_visible_set hides
                // this button in certificate mode.
                Process.Start("EXPLORER.EXE", "/n, " + mstrHtmlFolderPath);
            }
            catch (Exception excp)
            {
                LogSender.SendTraceLog(TraceType.Exception, excp);
            }
        }

        #endregion

        #region テンプレートオープンボタンクリック

        /// <summary>
        /// テンプレートオープンボタン Clickイベントハンドラ
        /// </summary>
        /// <param name="sender">イベント送信者を表す パラメータ</param>
        /// <param name="e">イベント引数を格納する パラメータ</param>
        private void BtnTemplateOpen_Click(object sender, System.EventArgs e)
        {
            try
            {
                // Opens whatever path LblTemplate shows in the default program for that file type.
                // set_template_label fills the label only in certificate mode; an empty label
                // makes Process.Start throw, and the exception is only logged.
                Process.Start(LblTemplate.Text);
            }
            catch (Exception excp)
            {
                LogSender.SendTraceLog(TraceType.Exception, excp);
            }
        }

        #endregion

        #region タイマー

        /// <summary>
        /// Timer_RefreshListView タイマー Tickイベントハンドラ
        /// </summary>
        /// <param name="sender">イベント送信者を表す パラメータ</param>
        /// <param name="e">イベント引数を格納する パラメータ</param>
        private void Timer_RefreshListView_Tick(object sender, System.EventArgs e)
        {
            try
            {
                // The designer enables this timer from startup with a 2000 ms interval. The grids
                // refresh only while the start button is disabled, which happens after a
                // successful observer Start and ends when it is stopped.
                if (BtnObserverStart.Enabled == false)
                {
                    list_view();
                }
            }
            catch (Exception excp)
            {
                LogSender.SendTraceLog(TraceType.Exception, excp);
            }
        }

        #endregion

        #region 印刷監視イベント

        /// <summary>
        /// 印刷監視イベント ハンドラ
        /// </summary>
        /// <param name="data">印刷データ</param>
        private void OnNoticeFromObserver(ContextData data)
        {
            try
            {
                // Subscribed in create_observer. Each notice carries several details that are
                // handled in order. The catch sits outside the loop, so an exception from one
                // detail also skips the details after it.
                LogSender.SendTraceLog(TraceType.Entry, "[EVENT] 印刷監視イベント");

                foreach (ContextDataDetail detail in data.Details)
                {
                    switch (detail.DataType)
                    {
                        case DataType.出力_帳票:
                            // EXCEL出力
                            {
                                // A null dataset skips only this detail: continue moves to the
                                // next detail of the loop, not just out of the switch.
                                DataSet Outdata900 = DBAccesser.SelectOutPutInfo(detail);

                                if (Outdata900 == null)
                                    continue;

                                // out_put_excel writes Succeeded or OccurredException on this same
                                // detail object.
                                out_put_excel(detail, Outdata900);
                            }
                            break;

                        case DataType.完走証_名簿:
                            // WORD出力
                            {
                                // The certificate path mirrors the Excel one: a null view skips
                                // the detail, and out_put_word records the outcome on it.
                                ViewResultData Outdata900 = DBAccesser.SelectWordOutPutInfo(detail);

                                if (Outdata900 == null)
                                    continue;

                                out_put_word(detail, Outdata900);
                            }
                            break;

                        case DataType.通信データ:
                            // Mobile HTML requests are routed by request type. Types not listed
                            // here fall out of the inner switch with nothing written.
                            switch (detail.Request.Type)
                            {
                                // 携帯用HTML(結果)出力
                                case RequestType.結果一覧:
                                case RequestType.結果一覧_総合:
                                case RequestType.結果一覧_区間:
                                case RequestType.結果一覧_関門:
                                    // A positive CategoryNo marks road aggregate data, which has
                                    // its own result generator. Zero or negative values use the
                                    // normal event result generator.
                                    if (0 < detail.CategoryNo)
                                    {
                                        ResultListGenerator.CreateResultRoadSyukei(detail);
                                    }
                                    else
                                    {
                                        ResultListGenerator.CreateResult(detail);
                                    }
                                    break;
                                // 携帯用HTML(コンディション・総合記録一覧)出力 (078 の版から)
                                case RequestType.コンディション:
                                    // The condition page has a dedicated generator;
                                    // ConditionIsAvailable checks for "Condition.html" in the
                                    // backup folder.
                                    ConditionGenerator.CreateCondition(detail);
                                    break;
                                case RequestType.タイムレース集計:
                                case RequestType.混成集計:
                                case RequestType.対抗戦集計:
                                    // Time-race, mixed and opposition totals all share one
                                    // generator.
                                    TotalListGenerator.CreateTotalList(detail);
                                    break;
                            }
                            break;

                        case DataType.インデックスファイル:
                            // Index files also branch on CategoryNo: road aggregate data gets the
                            // road event list, everything else the normal event list.
                            if (0 < detail.CategoryNo)
                            {
                                // INDEXファイル出力
                                IndexGenerator.CreateRoadSyukeiEventList(detail);
                            }
                            else
                            {
                                // INDEXファイル出力
                                IndexGenerator.CreateEventList(detail);
                            }
                            break;
                    }
                }
            }
            catch (Exception excp)
            {
                LogSender.SendTraceLog(TraceType.Exception, excp);
            }
        }

        #endregion

        #region ステータスファイル監視イベント

        /// <summary>
        /// ステータスファイル「FileSystemWatcher_Changed」イベント ハンドラ
        /// </summary>
        /// <param name="sender">イベント送信者を表す パラメータ</param>
        /// <param name="e">イベント引数を格納する パラメータ</param>
        private void StatusFileWatcher_Changed(object sender, System.IO.FileSystemEventArgs e)
        {
            try
            {
                // The watcher's SynchronizingObject is this form, so this handler runs on the UI
                // thread and can update LblTemplate directly.
                LogSender.SendTraceLog(TraceType.Entry, "[EVENT] ステータスファイル更新");

                // Only Changed events re-read the file. read_status_file clears both printer maps
                // first, and its return value is ignored here, so a file that now holds no printer
                // lines leaves the maps empty instead of falling back to the ini settings as at
                // load. The tablet combo box is not rebuilt.
                if (e.ChangeType == WatcherChangeTypes.Changed)
                {
                    // ステータスファイル読込み
                    read_status_file();

                    // テンプレートパスを設定
                    set_template_label();
                }
            }
            catch (Exception excp)
            {
                LogSender.SendTraceLog(TraceType.Exception, excp);
            }
        }
        #endregion

        #region DataGridView_CellDoubleClick

        /// <summary>
        /// データ一覧クリック
        /// </summary>
        /// <param name="sender">イベント送信者を表す パラメータ</param>
        /// <param name="e">イベント引数を格納する パラメータ</param>
        private void DataGridView_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // All three grids share this handler. It acts on the visible tab's grid and its
                // current row, not on sender.
                LogSender.SendTraceLog(TraceType.Entry, "[EVENT] DataGridView セルダブルクリック");

                // 変更制御
                if (e.RowIndex < 0)
                {
                    // A negative row index comes from double-clicking a column header, which must
                    // not open anything.
                    return;
                }

                // 印刷状態チェック
                bool bRetBool = check_print_status(true);  // メッセージ表示あり
                // check_print_status(true) has already shown the reason to the user when it
                // returns false.
                if (!bRetBool)
                {
                    return;
                }

                // バックアップファイルパス取得
                string strBackUpPath = get_backup_file_path();
                // An empty path covers both a missing or renamed backup file and a grid with no
                // rows.
                if (string.IsNullOrEmpty(strBackUpPath))
                {
                    MessageBox.Show("バックアップファイルが削除または名前変更された可能性があり\r\n印刷できません"
                                  , "WARNING"
                                  , MessageBoxButtons.OK
                                  , MessageBoxIcon.Warning);
                    return;
                }

                GRIDVIEW_KIND gridview_Kind = get_visible_datagridview_kind();
                switch (gridview_Kind)
                {
                    case GRIDVIEW_KIND.KINF_CYOHYO:
                        #region 帳票一覧

                        // Excel opens visibly for the user. open_cyohyo_backup_file shows its own
                        // error dialog and rethrows, and the catch below logs the exception again.
                        open_cyohyo_backup_file(strBackUpPath);

                        #endregion
                        break;

                    case GRIDVIEW_KIND.KIND_MHTML:
                        #region 携帯用一覧

                        // The mobile HTML backup opens in the default program for .html files.
                        System.Diagnostics.Process.Start(strBackUpPath);

                        #endregion
                        break;

                    // A null printer makes the Word helper show the certificate instead of
                    // printing it.
                    case GRIDVIEW_KIND.KIND_FINISH_CERTIFICATE:
                        #region 完走証一覧

                        // 表示のみ(プリンタ指定なし)
                        open_and_print_finish_certificate_backup_file(strBackUpPath, null);

                        #endregion
                        break;

                    default:
                        break;
                }
            }
            catch (Exception excp)
            {
                LogSender.SendTraceLog(TraceType.Exception, excp);
            }
        }

        #endregion

        #endregion

        #region 印刷状態チェック

        /// <summary>
        /// 印刷状態チェック
        /// </summary>
        /// <param name="bMessageFlg">メッセージ表示(true:あり)</param>
        /// <returns>true:OK / false:NG</returns>
        private bool check_print_status(bool bMessageFlg)
        {
            // A row counts as ready only when its status cell text equals "完了", as produced by
            // get_status_tbl. An empty grid, or a tab kind of KIND_INI, returns false without any
            // message.
            try
            {
                LogSender.SendTraceLog(TraceType.Entry, "[PrivateMethod] 印刷状態チェック");

                bool bRetBool = false;  // 戻り値

                GRIDVIEW_KIND gridview_Kind = get_visible_datagridview_kind();
                switch (gridview_Kind)
                {
                    case GRIDVIEW_KIND.KINF_CYOHYO:
                        #region 帳票データ

                        if (0 < DgvPrintList.Rows.Count)
                        {
                            if (Convert.ToString(DgvPrintList[(int)CYOHYO_CLM.STATUS, DgvPrintList.CurrentRow.Index].Value) == "完了")
                            {
                                bRetBool = true;
                            }
                            else if(bMessageFlg)
                            {
                                PrimaryGears.ShowError("", "帳票未作成のため、Excel起動できません。");
                            }
                        }

                        #endregion
                        break;

                    case GRIDVIEW_KIND.KIND_MHTML:
                        #region 携帯用データ

                        if (0 < DgvMobileHtmlList.Rows.Count)
                        {
                            // The mobile grid reuses the report column enum because its status
                            // column sits at the same position, 1.
                            if (Convert.ToString(DgvMobileHtmlList[(int)CYOHYO_CLM.STATUS, DgvMobileHtmlList.CurrentRow.Index].Value) == "完了")
                            {
                                bRetBool = true;
                            }
                            else if (bMessageFlg)
                            {
                                PrimaryGears.ShowError("", "HTMLファイル未作成のため、ブラウザ起動できません。");
                            }
                        }

                        #endregion
                        break;

                    case GRIDVIEW_KIND.KIND_FINISH_CERTIFICATE:
                        #region 完走証データ

                        if (0 < DgvFinishCertificateList.Rows.Count)
                        {
                            if (Convert.ToString(DgvFinishCertificateList[(int)FINISH_CLM.STATUS, DgvFinishCertificateList.CurrentRow.Index].Value) == "完了")
                            {
                                bRetBool = true;
                            }
                            else if (bMessageFlg)
                            {
                                PrimaryGears.ShowError("", "完走証未作成のため、Word起動できません。");
                            }
                        }

                        #endregion
                        break;
                }
                return bRetBool;
            }
            catch (Exception excp)
            {
                LogSender.SendTraceLog(TraceType.Exception, excp);
                // Any exception, such as a grid without a current row, reports the row as not
                // ready.
                return false;
            }
        }

        #endregion

        #region バックアップファイルパス取得

        /// <summary>
        /// バックアップファイル取得
        /// </summary>
        /// <returns>バックアップファイルパス / "" : 該当ファイル無し、取得失敗</returns>
        private string get_backup_file_path()
        {
            // Builds the backup path from the file name in column 7 (FILE in both enums) of the
            // visible grid's current row. The path is returned only if that file exists.
            try
            {
                LogSender.SendTraceLog(TraceType.Entry, "[PrivateMethod] バックアップファイルパス取得");

                string strFileName = string.Empty;      // バックアップ名
                string strBackUpPath = string.Empty;    // バックアップパス

                GRIDVIEW_KIND gridview_Kind = get_visible_datagridview_kind();
                switch (gridview_Kind)
                {
                    case GRIDVIEW_KIND.KINF_CYOHYO:
                        if (0 < DgvPrintList.Rows.Count)
                        {
                            strFileName = DgvPrintList[7, DgvPrintList.CurrentRow.Index].Value.ToString();
                            // Report backups are Excel files, so ".xls" is appended: a base name
                            // "A" under backup folder F gives F\A.xls.
                            strFileName += get_backup_file_extension(DataType.出力_帳票);
                            strBackUpPath = Path.Combine(mstrCyohyoBackupFolderPath, strFileName);
                        }
                        break;
                    case GRIDVIEW_KIND.KIND_MHTML:
                        if (0 < DgvMobileHtmlList.Rows.Count)
                        {
                            strFileName = DgvMobileHtmlList[7, DgvMobileHtmlList.CurrentRow.Index].Value.ToString();
                            // Mobile names already end in ".html" (see get_mhtml_filename), so
                            // nothing is appended.
                            strBackUpPath = Path.Combine(mstrMHtmlBackupFolderPath, strFileName);
                        }
                        break;
                    case GRIDVIEW_KIND.KIND_FINISH_CERTIFICATE:
                        if (0 < DgvFinishCertificateList.Rows.Count)
                        {
                            strFileName = DgvFinishCertificateList[7, DgvFinishCertificateList.CurrentRow.Index].Value.ToString();
                            // The certificate extension, .docx or .doc, depends on the Word
                            // version reported by get_backup_file_extension.
                            strFileName += get_backup_file_extension(DataType.完走証_名簿);
                            strBackUpPath = Path.Combine(mstrFinishCertificateBackupFolderPath, strFileName);
                        }
                        break;
                }

                // A tab kind of KIND_INI leaves the path empty, and File.Exists returns false for
                // it. Callers therefore get "" both for missing files and when no grid applies.
                if (!File.Exists(strBackUpPath))
                {
                    strBackUpPath = string.Empty;
                }
                return strBackUpPath;
            }
            catch (Exception excp)
            {
                LogSender.SendTraceLog(TraceType.Exception, excp);
                return string.Empty;
            }
        }
        #endregion

        #region バックアップファイルを開く

        /// <summary>
        /// バックアップファイルを開く
        /// </summary>
        /// <param name="strBackUpPath">バックアップファイルパス</param>
        private void open_cyohyo_backup_file(string strBackUpPath)
        {
            // The Excel instance is left running and visible with the workbook open for the user.
            // It is neither closed nor released here.
            LogSender.SendTraceLog(TraceType.Entry, "[PrivateMethod] 帳票バックアップファイルを開く");

            #region 帳票を開く

            // Excel オブジェクト
            Excel.Application oExcel = null;
            try
            {
                //Excelプロセスを表示
                oExcel = new Excel.Application();
                oExcel.Visible = true;
                // Type.Missing fills every optional Open parameter, so Excel uses its defaults.
                oExcel.Workbooks.Open(strBackUpPath,
                                        Type.Missing, Type.Missing,
                                        Type.Missing, Type.Missing, Type.Missing,
                                        Type.Missing, Type.Missing, Type.Missing,
                                        Type.Missing, Type.Missing, Type.Missing, Type.Missing);
            }
            catch (System.SystemException sysex)
            {
                // SystemException is caught first; COMException and most file errors derive from
                // it, so the generic catch below sees only the remaining exceptions. Both paths
                // show a dialog and rethrow to the caller.
                PrimaryGears.ShowError("", "ファイルの取得に失敗しました。");
                LogSender.SendTraceLog(TraceType.Exception, sysex);
                throw;
            }
            catch (Exception excp)
            {
                PrimaryGears.ShowError("", "Excel起動に失敗しました。");
                LogSender.SendTraceLog(TraceType.Exception, excp);
                throw;
            }

            #endregion
        }
        #endregion

        #region バックアップファイルを印刷

        /// <summary>
        /// バックアップファイルを印刷
        /// </summary>
        /// <param name="strBackUpPath">バックアップファイルパス</param>
        /// <param name="dicPrinter">プリンタ名称と部数</param>
        private void print_cyohyo_backup_file(string strBackUpPath, Dictionary<string, int> dicPrinter)
        {
            // Prints the backup workbook without showing Excel to every printer in the map. The
            // finally block then closes it without saving and quits Excel, whether or not printing
            // succeeded.
            LogSender.SendTraceLog(TraceType.Entry, "[PrivateMethod] 帳票バックアップファイル印刷");

            #region 帳票を開く

            // Excel オブジェクト
            Excel.Application oExcel = null;
            // WorkBook
            Excel.Workbook oBook = null;
            try
            {
                //Excelプロセスを表示
                oExcel = new Excel.Application();
                // Excel stays hidden because this path only prints.
                oExcel.Visible = false;
                oBook = oExcel.Workbooks.Open(strBackUpPath,
                                        Type.Missing, Type.Missing,
                                        Type.Missing, Type.Missing, Type.Missing,
                                        Type.Missing, Type.Missing, Type.Missing,
                                        Type.Missing, Type.Missing, Type.Missing, Type.Missing);

                // A null map, meaning no printer is configured for the report, skips printing;
                // finally still closes the workbook.
                if (dicPrinter != null)
                {
                    // プリンタ複数対応
                    foreach (KeyValuePair<string, int> item in dicPrinter)
                    {
                        // シートが２枚以上かつ部数が２部以上
                        if ((oExcel.Sheets.Count >= 2) && (item.Value >= 2))
                        {
                            // 部数分、出力する
                            for (int i = 1; i <= item.Value; i++)
                            {
                                // Each call sends the whole workbook to item.Key with no preview
                                // and no print to file; Collate is false.
                                oBook.PrintOut(Type.Missing,        //From,
                                               Type.Missing,        //To,
                                               1,                   //Copies,
                                               false,               //Preview,
                                               item.Key,            //ActivePrinter,
                                               false,               //PrintToFile,
                                               false,               //Collate,
                                               Type.Missing);       //PrToFileName
                            }
                        }
                        // それ以外は部数分、印刷するとシートごとの部数になる不具合があるため
                        else
                        {
                            // A single call with Copies set to the mapped count. This path covers
                            // single-sheet books and copy counts of 1.
                            oBook.PrintOut(Type.Missing,        //From,
                                           Type.Missing,        //To,
                                           item.Value,          //Copies,
                                           false,               //Preview,
                                           item.Key,            //ActivePrinter,
                                           false,               //PrintToFile,
                                           false,               //Collate,
                                           Type.Missing);       //PrToFileName
                        }
                    }
                }
            }
            catch (System.SystemException sysex)
            {
                PrimaryGears.ShowError("", "ファイルの取得に失敗しました。");
                LogSender.SendTraceLog(TraceType.Exception, sysex);
                throw;
            }
            catch (Exception excp)
            {
                PrimaryGears.ShowError("", "Excel起動に失敗しました。");
                LogSender.SendTraceLog(TraceType.Exception, excp);
                throw;
            }
            finally
            {
                if (oBook != null)
                {
                    // Close(false) discards any changes. Each COM object is released with
                    // Marshal.ReleaseComObject so the Excel process can exit.
                    oBook.Close(false, Type.Missing, false);
                    System.Runtime.InteropServices.Marshal.ReleaseComObject(oBook);
                    oBook = null;
                }

                if (oExcel != null)
                {
                    // Workbooks.Close and Quit run even if Open failed and oBook stayed null.
                    oExcel.Workbooks.Close();
                    oExcel.Quit();

                    System.Runtime.InteropServices.Marshal.ReleaseComObject(oExcel);
                    oExcel = null;
                }
            }
            #endregion
        }

        #endregion

        #region バックアップファイル(完走証)を開いて印刷

        /// <summary>
        /// バックアップファイル(完走証)を開いて印刷
        /// </summary>
        /// <param name="strBackUpPath">バックアップファイルパス</param>
        /// <param name="strPrinter">プリンタ名称</param>
        private void open_and_print_finish_certificate_backup_file(string strBackUpPath, string strPrinter)
        {
            try
            {
                // With a printer name, the document is printed and Word is quit. With a null or
                // empty name it is only made visible, which is what the double-click handler asks
                // for. Failures are only logged, with no dialog.
                LogSender.SendTraceLog(TraceType.Entry, "[PrivateMethod] 完走証バックアップファイル印刷");

                // Word
                using (WordManager word = new WordManager())
                {
                    // Word ファイルオープン
                    word.Open(strBackUpPath);

                    if (!string.IsNullOrEmpty(strPrinter))
                    {
                        // 印刷
                        word.PrintOut(strPrinter);

                        // 印刷出力後、Wordを閉じる
                        word.Quit();
                    }
                    else
                    {
                        // 表示
                        word.Visible = true;
                    }
                }
            }
            catch (Exception excp)
            {
                LogSender.SendTraceLog(TraceType.Exception, excp);
            }
        }

        #endregion

        #region Iniファイル読込み(出力先パス取得)

        /// <summary>
        /// (Iniファイル読込み)出力先パス取得
        /// </summary>
        private void read_ini_file_for_output_path()
        {
            try
            {
                // Every folder path is a configured base directory plus a per-competition folder
                // name, so outputs from different competitions land in different folders.
                LogSender.SendTraceLog(TraceType.Entry, "[PrivateMethod] Iniファイル読込み(出力先パス取得)");

                // With no valid competition, none of the output or backup folders are set and they
                // stay empty; only the status file folder below is still read.
                if (CompetitionBundler.Current.IsValid)
                {
                    //フォルダ名の作成
                    string strFolderName = Path.DirectorySeparatorChar.ToString() + CompetitionBundler.Current.Number + @"_" + CmnApi.PathCheck(LblTaikaiMei.Text);

                    // strFolderName is a directory separator, the competition number, an
                    // underscore, and the title after CmnApi.PathCheck; e.g. number 7 gives "\7_"
                    // followed by the checked title, appended to each base directory before
                    // CmnApi.AdjustPath. The title is read from LblTaikaiMei, so OnLoad must set
                    // that label first.
                    if (is_print_kind_cyohyo())
                    {
                        // テンプレートパスを設定
                        PrivateProFile.ReadTempletePath = PrimaryGears.TemplatesPath;
                        // The template folder is assigned before ReadProFile reads the settings
                        // file. The mobile HTML folder pair set next lives in static fields
                        // because the static OutputMHtml reads it.
                        PrivateProFile.ReadProFile(PrimaryGears.Print2SettingsPath);

                        //HTMLの出力先を取得してパスを作成
                        mstrHtmlFolderPath = CmnApi.AdjustPath(PrimaryGears.Print2Settings.GetValue("Printer", "HtmlDir") + strFolderName);

                        //帳票バックアップの出力先を取得してパスを作成
                        mstrCyohyoBackupFolderPath = CmnApi.AdjustPath(PrimaryGears.Print2Settings.GetValue("Printer", "BackDir") + strFolderName);

                        //携帯用HTMLテンプレートのロード
                        DocumentFactories.LoadTemplates(PrimaryGears.MHtmlTemplatesPath);

                        //携帯用HTMLの出力先を取得してパスを作成
                        mstrMHtmlFolderPath = CmnApi.AdjustPath(PrimaryGears.Print2Settings.GetValue("Printer", "KtHtmlDir") + strFolderName);

                        //携帯用HTMLバックアップの出力先を取得してパスを作成
                        mstrMHtmlBackupFolderPath = CmnApi.AdjustPath(PrimaryGears.Print2Settings.GetValue("Printer", "KtHtmlBackDir") + strFolderName);
                    }
                    else
                    {
                        // 完走証バックアップ出力先パス取得
                        mstrFinishCertificateBackupFolderPath = CmnApi.AdjustPath(PrimaryGears.Print2Settings.GetValue("Printer", "FinishCertificateBackDir") + strFolderName);
                    }
                }

                //ステータスファイルのパスを取得
                mstrStatusFilePath = CmnApi.AdjustPath(PrimaryGears.Print2Settings.GetValue("Printer", "StatusFileDir"));

            }
            catch (Exception excp)
            {
                LogSender.SendTraceLog(TraceType.Exception, excp);
            }
        }
        #endregion

        #region プリンタ設定(configファイル)

        /// <summary>
        /// (Iniファイル読込み)プリンタ設定取得
        /// </summary>
        private void read_ini_file_for_printmapping()
        {
            try
            {
                // Loads both maps from the ini settings regardless of print kind. It runs only
                // when read_status_file returned false, and each helper skips entries that are
                // already present.
                LogSender.SendTraceLog(TraceType.Entry, "[PrivateMethod] Iniファイル読込み(プリンタ設定取得)");

                //帳票プリンタ設定取得
                read_ini_file_for_cyohyo_printmapping();

                //完走証プリンタ設定取得
                read_ini_file_for_finish_printmapping();
            }
            catch (Exception excp)
            {
                LogSender.SendTraceLog(TraceType.Exception, excp);
            }
        }

        /// <summary>
        /// (Iniファイル読込み)プリンタ設定取得
        /// </summary>
        private void read_ini_file_for_cyohyo_printmapping()
        {
            try
            {
                LogSender.SendTraceLog(TraceType.Entry, "[PrivateMethod] Iniファイル読込み(帳票出力プリンタ設定取得)");

                // The shared list is created on first use and otherwise appended to; this method
                // never clears it.
                if (CmnData.mCyohyoPrinterMapList == null)
                {
                    CmnData.mCyohyoPrinterMapList = new List<CmnData.CYOHYO_PRINTER_MAP>();
                }

                //各機能のプリンタ設定を取得
                int iCnt = RequestCaptionTbl.MapTbl.Length;
                // Each function name in RequestCaptionTbl.MapTbl is read as a key under the
                // Printer section. Names already in the map keep their existing entry.
                for (int i = 0; i < iCnt; i++)
                {
                    string strKinou = RequestCaptionTbl.MapTbl[i];

                    //帳票印刷設定テーブルに同じ機能が設定されているかチェック
                    if (CmnApi.GetCyohyoPrinterMapIndex(strKinou) < 0)
                    {
                        //帳票印刷設定テーブルへ設定されていない機能のプリンタ情報を取得
                        string strPrinterInfo = string.Empty;

                        try
                        {
                            strPrinterInfo = PrimaryGears.Print2Settings.GetValue("Printer", strKinou);

                            // A missing or empty value leaves that function without a printer;
                            // get_cyohyo_printer_name_dictionary later returns null for it.
                            if (string.IsNullOrEmpty(strPrinterInfo))
                            {
                                continue;
                            }

                            //帳票出力プリンタテーブル情報設定
                            CmnData.CYOHYO_PRINTER_MAP cyohyo_printer_map = new CmnData.CYOHYO_PRINTER_MAP();
                            cyohyo_printer_map.KINOU = strKinou;
                            cyohyo_printer_map.PRINTER = new Dictionary<string, int>();


                            //プリンタ情報はカンマ区切りで複数プリンタが設定されている可能性があるので毎回分解する
                            char[] separator = { ',' };
                            // Empty pieces are dropped, and repeated names count as extra copies:
                            // "P1,P1,P2" becomes P1→2 and P2→1. print_cyohyo_backup_file later
                            // uses these counts as copies per printer.
                            string[] strTemp = strPrinterInfo.Split(separator, StringSplitOptions.RemoveEmptyEntries);
                            foreach (string strItem in strTemp)
                            {
                                int iCount;
                                //存在しないなら、要素数をインクリメント
                                if (!cyohyo_printer_map.PRINTER.TryGetValue(strItem, out iCount))
                                {
                                    cyohyo_printer_map.PRINTER[strItem] = 1; // 印刷数
                                }
                                else
                                {
                                    cyohyo_printer_map.PRINTER[strItem] = iCount + 1; // 印刷数
                                }
                            }

                            //クラスリストに保存
                            CmnData.mCyohyoPrinterMapList.Add(cyohyo_printer_map);
                        }
                        catch
                        {
                            // 帳票の出力先プリンタが設定されていない場合は次の設定を読み込みを行う。
                            continue;
                        }
                    }
                }
            }
            catch (Exception excp)
            {
                LogSender.SendTraceLog(TraceType.Exception, excp);
            }
        }

        /// <summary>
        /// (Iniファイル読込み)プリンタ設定取得
        /// </summary>
        private void read_ini_file_for_finish_printmapping()
        {
            try
            {
                // Reads TabletCount and then the keys Tablet-1 through Tablet-n, each holding
                // "tablet,printer"; a count of 2 reads Tablet-1 and Tablet-2.
                LogSender.SendTraceLog(TraceType.Entry, "[PrivateMethod] Iniファイル読込み(完走証出力プリンタ設定取得)");

                if (CmnData.mFinishCertificatePrinterMapList == null)
                {
                    CmnData.mFinishCertificatePrinterMapList = new List<CmnData.FINISH_CERTIFICATE_PRINTER_MAP>();
                }

                // タブレット情報指定数を取得
                int iTabletCount = Convert.ToInt32(PrimaryGears.Print2Settings.GetValue("Printer", "TabletCount"));
                // A non-numeric TabletCount throws in Convert.ToInt32, so no tablets are read. A
                // null value converts to 0, which also reads none.
                for (int i = 0; i < iTabletCount; i++)
                {
                    // プリンタ情報を取得
                    string[] strPrinterInfo = PrimaryGears.Print2Settings.GetValue("Printer", "Tablet-" + (i + 1).ToString()).Split(',');

                    // 完走証出力プリンタテーブルに同じタブレット名が設定されているかチェック
                    if (CmnApi.GetFinishCertificatePrinterMapIndex(strPrinterInfo[0]) < 0)
                    {
                        //帳票出力プリンタテーブル情報設定
                        CmnData.FINISH_CERTIFICATE_PRINTER_MAP finishcertificate_printer_map = new CmnData.FINISH_CERTIFICATE_PRINTER_MAP();
                        // Field 0 is the tablet name and field 1 the printer. A value without a
                        // comma throws on field 1, and the outer catch stops reading the remaining
                        // tablets. A tablet already in the list keeps its first printer.
                        finishcertificate_printer_map.TABLETMEI = strPrinterInfo[0];    // 端末名
                        finishcertificate_printer_map.PRINTER = strPrinterInfo[1];      // プリンタ名称

                        //クラスリストに保存
                        CmnData.mFinishCertificatePrinterMapList.Add(finishcertificate_printer_map);
                    }
                }
            }
            catch (Exception excp)
            {
                LogSender.SendTraceLog(TraceType.Exception, excp);
            }
        }

        #endregion

        #region Iniファイル読込み(ステータスファイル)

        /// <summary>
        /// (Iniファイル読込み)ステータスファイル
        /// </summary>
        private bool read_status_file()
        {
            try
            {
                // Returns true only when the status file exists and yields at least one report or
                // certificate printer entry. OnLoad treats false as the signal to fall back to the
                // ini mappings.
                LogSender.SendTraceLog(TraceType.Entry, "[PrivateMethod] ステータスファイル読込み");

                bool bRetFlg = false;

                //ファイルパス
                string strFilePath = Path.Combine(mstrStatusFilePath, "PrintObserver_StatusFile.dat");

                //ファイルの存在チェック
                if (File.Exists(strFilePath))
                {
                    //プリンタテーブルを初期化
                    if (CmnData.mCyohyoPrinterMapList == null)
                    {
                        // Both shared maps are emptied before reading, so the file replaces
                        // earlier mappings instead of merging with them. When the file is missing,
                        // the maps are left as they were.
                        CmnData.mCyohyoPrinterMapList = new List<CmnData.CYOHYO_PRINTER_MAP>();
                    }
                    else
                    {
                        CmnData.mCyohyoPrinterMapList.Clear();
                    }
                    if (CmnData.mFinishCertificatePrinterMapList == null)
                    {
                        CmnData.mFinishCertificatePrinterMapList = new List<CmnData.FINISH_CERTIFICATE_PRINTER_MAP>();
                    }
                    else
                    {
                        CmnData.mFinishCertificatePrinterMapList.Clear();
                    }

                    // ファイル読込
                    using (StreamReader fileCollectionReader = new StreamReader(File.Open(strFilePath, FileMode.Open, FileAccess.Read, FileShare.ReadWrite), CmnData.mencSjis))
                    {
                        int lineNo = 0;
                        // FileShare.ReadWrite lets the program that writes the status file keep it
                        // open during this read, and the text is decoded with CmnData.mencSjis.
                        // Each line is split on commas and routed by its first field; lines with
                        // other first fields are ignored.
                        while (fileCollectionReader.EndOfStream == false)
                        {
                            //データ行
                            //カンマ区切りで取得(0:項目名、1:帳票名、2～:プリンタ(複数可)
                            string[] strReadLine = fileCollectionReader.ReadLine().Split(',');

                            // Field 0 selects the reader: "Print" lines go to the layout reader
                            // and "Printer" lines to the observer settings reader, e.g.
                            // "Printer,C,<function>,P1" or "Printer,F,<tablet>,<printer>".
                            switch (strReadLine[0])
                            {
                                case "Print":
                                    read_status_file_print_layout(strReadLine);
                                    break;

                                case "Printer":
                                    read_status_file_print_observer(strReadLine);
                                    break;
                            }
                            lineNo++;
                        }
                        fileCollectionReader.Close();
                    }
                    bRetFlg = true;

                    //タブレット情報が取得できていない場合は、
                    //プリンタマッピングの設定に切り替えるために
                    //falseを返す
                    if (CmnData.mCyohyoPrinterMapList.Count == 0 && CmnData.mFinishCertificatePrinterMapList.Count == 0)
                    {
                        // A file without printer lines, for example one holding only an FT
                        // template line, still returns false so the ini mappings are loaded; that
                        // ini load appends to the lists emptied above.
                        bRetFlg = false;
                    }
                }
                return bRetFlg;
            }
            catch (Exception excp)
            {
                LogSender.SendTraceLog(TraceType.Exception, excp);
                // Read errors return false, so OnLoad falls back to the ini mappings. At that
                // point the maps may already have been cleared or partly filled.
                return false;
            }
        }

        /// <summary>
        /// (Iniファイル読込み)ステータスファイル 帳票レイアウト印刷設定
        /// </summary>
        private void read_status_file_print_layout(string[] strReadLine)
        {
            try
            {
                LogSender.SendTraceLog(TraceType.Entry, "[PrivateMethod] ステータスファイル読込み(帳票レイアウト印刷設定)");

                switch (strReadLine[1])
                {
                    case "L":   // レイアウト印刷
                        break;
                }
            }
            catch (Exception excp)
            {
                LogSender.SendTraceLog(TraceType.Exception, excp);
            }
        }

        /// <summary>
        /// 印刷監視設定
        /// </summary>
        private void read_status_file_print_observer(string[] strReadLine)
        {
            try
            {
                LogSender.SendTraceLog(TraceType.Entry, "[PrivateMethod] ステータスファイル読込み(印刷監視設定)");

                // Field 1 selects the setting kind: "C" and "F" add printer mappings, and "FT"
                // stores field 2 as the certificate template path read by set_template_label and
                // BtnObserverStart_Click. A line with fewer than two fields throws and is logged,
                // which skips only that line.
                switch (strReadLine[1])
                {
                    case "S":   // 監視端末
                        break;

                    case "C":   // 帳票プリンター情報
                        read_status_file_cyohyo_printmapping(strReadLine);
                        break;

                    case "F":   // 完走証プリンター情報
                        read_status_file_finish_certificate_printmapping(strReadLine);
                        break;

                    case "FT":  // 完走証テンプレートパス
                        // The template path is a single global in CmnData, so a later FT line in
                        // the same file overwrites an earlier one.
                        CmnData.mstrFinishCertificateTemplatePath = strReadLine[2];
                        break;
                }
            }
            catch (Exception excp)
            {
                LogSender.SendTraceLog(TraceType.Exception, excp);
            }
        }

        /// <summary>
        /// 帳票出力プリンタマッピング情報設定
        /// </summary>
        private void read_status_file_cyohyo_printmapping(string[] strReadLine)
        {
            try
            {
                LogSender.SendTraceLog(TraceType.Entry, "[PrivateMethod] 帳票出力プリンタマッピング情報設定");

                //各機能のプリンタ設定を取得
                int iCnt = RequestCaptionTbl.MapTbl.Length;
                // Field 2 must match one of the RequestCaptionTbl.MapTbl names; a line whose name
                // matches none adds nothing.
                for (int i = 0; i < iCnt; i++)
                {
                    string strKinou = RequestCaptionTbl.MapTbl[i];

                    if (strKinou.CompareTo(strReadLine[2]) == 0)
                    {
                        //クラスに保存
                        CmnData.CYOHYO_PRINTER_MAP cyohyo_printer_map = new CmnData.CYOHYO_PRINTER_MAP();
                        cyohyo_printer_map.KINOU = strKinou;
                        cyohyo_printer_map.PRINTER = new Dictionary<string, int>();

                        // Fields from index 3 onward are printers, and repeated names count as
                        // copies: "Printer,C,X,P1,P1,P2" maps X to P1→2 and P2→1. Unlike the ini
                        // reader, there is no check for an existing entry, so a second C line for
                        // X adds another entry.
                        for (int j = 3; j < strReadLine.Length; j++)
                        {
                            //存在するなら、要素数をインクリメント
                            int iCount;
                            if (cyohyo_printer_map.PRINTER.TryGetValue(strReadLine[j], out iCount))
                            {
                                cyohyo_printer_map.PRINTER[strReadLine[j]] = iCount + 1; // 印刷数
                            }
                            else
                            {
                                cyohyo_printer_map.PRINTER[strReadLine[j]] = 1; // 印刷数
                            }
                        }

                        //クラスリストに保存
                        CmnData.mCyohyoPrinterMapList.Add(cyohyo_printer_map);

                        // Only the first matching name in the table is used.
                        break;
                    }
                }
            }
            catch (Exception excp)
            {
                LogSender.SendTraceLog(TraceType.Exception, excp);
            }
        }

        /// <summary>
        /// 完走証出力プリンタマッピング情報設定
        /// </summary>
        private void read_status_file_finish_certificate_printmapping(string[] strReadLine)
        {
            try
            {
                LogSender.SendTraceLog(TraceType.Entry, "[PrivateMethod] 完走証出力プリンタマッピング情報設定");

                //クラスに保存
                CmnData.FINISH_CERTIFICATE_PRINTER_MAP finishcertificate_printer_map = new CmnData.FINISH_CERTIFICATE_PRINTER_MAP();
                // Field 2 is the tablet name and field 3 the printer. A shorter line throws on the
                // index and is logged, adding nothing. Duplicate tablet names are not checked.
                finishcertificate_printer_map.TABLETMEI = strReadLine[2];
                finishcertificate_printer_map.PRINTER = strReadLine[3];

                //クラスリストに保存
                CmnData.mFinishCertificatePrinterMapList.Add(finishcertificate_printer_map);
            }
            catch (Exception excp)
            {
                LogSender.SendTraceLog(TraceType.Exception, excp);
            }
        }

        #endregion

        #region ステータスファイル監視

        /// <summary>
        /// ステータスファイル監視クラス生成
        /// </summary>
        private void create_statusfile_watcher()
        {
            try
            {
                LogSender.SendTraceLog(TraceType.Entry, "[PrivateMethod] ステータスファイル監視設定");
                //各項目の設定
                mfswStatusFileWatcher = new System.IO.FileSystemWatcher();
                // Setting Path to an empty or nonexistent folder throws ArgumentException, which
                // the catch logs; the form then runs without reloading the status file.
                mfswStatusFileWatcher.Path = mstrStatusFilePath;
                // Only last-write changes to the one status file raise events.
                mfswStatusFileWatcher.NotifyFilter = System.IO.NotifyFilters.LastWrite;
                mfswStatusFileWatcher.Filter = "PrintObserver_StatusFile.dat";
                // Events are marshalled onto the UI thread, which StatusFileWatcher_Changed relies
                // on when it updates LblTemplate.
                mfswStatusFileWatcher.SynchronizingObject = this;     //ISynchronizeInvokeにフォームを設定

                //ハンドラの追加
                mfswStatusFileWatcher.Changed += new System.IO.FileSystemEventHandler(StatusFileWatcher_Changed);

                //監視スタート
                mfswStatusFileWatcher.EnableRaisingEvents = true;
            }
            catch (Exception excp)
            {
                LogSender.SendTraceLog(TraceType.Exception, excp);
            }
        }

        /// <summary>
        /// ステータスファイル監視クラス終了
        /// </summary>
        private void close_file_watcher()
        {
            try
            {
                LogSender.SendTraceLog(TraceType.Entry, "[PrivateMethod] ステータスファイル監視終了");

                // Events are switched off before the watcher is disposed, and the field is set to
                // null so a repeated call does nothing.
                if (mfswStatusFileWatcher != null)
                {
                    //監視停止
                    mfswStatusFileWatcher.EnableRaisingEvents = false;

                    //監視終了
                    mfswStatusFileWatcher.Dispose();
                    mfswStatusFileWatcher = null;
                }
            }
            catch (Exception excp)
            {
                LogSender.SendTraceLog(TraceType.Exception, excp);
            }
        }

        #endregion

        #region 帳票印刷状況 位置調整

        /// <summary>
        /// 帳票印刷状況位置調整
        /// </summary>
        private void print_info_panel_seize_adjust()
        {
            try
            {
                // The defaults are the certificate-mode layout: the panel at (10,78), 197 wide and
                // 249 high. Report mode moves it up to y 44 and makes it 310 high.
                int iPointX = 10;           // 初期値 横位置
                int iPointY = 78;           // 初期値 縦位置
                int iSizeW = 197;           // 初期値 横幅
                int iSizeH = 249;           // 初期値 縦幅

                if (is_print_kind_cyohyo())
                {
                    // 縦位置
                    iPointY = 44;

                    // 縦幅
                    iSizeH = 310;
                }

                PnlPrintInfo.Location = new Point(iPointX, iPointY);
                PnlPrintInfo.Size = new Size(iSizeW, iSizeH);
            }
            catch (Exception excp)
            {
                LogSender.SendTraceLog(TraceType.Exception, excp);
            }
        }

        #endregion

        #region 印刷情報 位置調整

        /// <summary>
        /// 印刷情報位置調整
        /// </summary>
        private void print_info_datagridview_seize_adjust()
        {
            try
            {
                // Only TabControl_CyoHyo is moved and resized: (214,68), 636 by 283 by default,
                // and (214,44), 636 by 310 in report mode. TabControl_FinishCertificate keeps its
                // designer layout.
                int iPointX = 214;          // 初期値 横位置
                int iPointY = 68;           // 初期値 縦位置
                int iSizeW = 636;           // 初期値 横幅
                int iSizeH = 283;           // 初期値 縦幅

                if (is_print_kind_cyohyo())
                {
                    // 縦位置
                    iPointY = 44;

                    // 縦幅
                    iSizeH = 310;
                }

                //デザイン時にFormSizeとエラーが出るのでここでサイズ変更
                TabControl_CyoHyo.Location = new Point(iPointX, iPointY);
                TabControl_CyoHyo.Size = new Size(iSizeW, iSizeH);
            }
            catch (Exception excp)
            {
                LogSender.SendTraceLog(TraceType.Exception, excp);
            }
        }

        #endregion

        #region 画面表示部品制御

        /// <summary>
        /// 画面表示部品制御
        /// </summary>
        private void disp_parts_visible_set()
        {
            try
            {
                LogSender.SendTraceLog(TraceType.Entry, "[PrivateMethod] 画面表示部品 表示設定");

                // Report mode shows the report and mobile tabs and hides the certificate controls.
                // Certificate mode does the reverse and also hides the HTML save-folder row and
                // the all-delete button.
                if (is_print_kind_cyohyo())
                {
                    #region 印刷集計端末以外が帳票処理を実行する場合の制御

                    TabControl_CyoHyo.Visible = true;                   // 帳票一覧
                    TabControl_FinishCertificate.Visible = false;       // 完走証一覧
                    LblTemplateLabel.Visible = false;                   // テンプレートラベル
                    LblTemplate.Visible = false;                        // テンプレートパス
                    BtnTemplateOpen.Visible = false;                    // テンプレートボタン
                    CboTablet.Visible = false;                          // タブレットコンボボックス
                    LblTabletSelect.Visible = false;                    // タブレットラベル

                    // 全削除制御
                    if (mstrDeleteAll.CompareTo("0") == 0)
                    {
                        // In report mode the all-delete button is hidden when DeleteAll is "0";
                        // any other value keeps its designer visibility.
                        BtnAllDelete.Visible = false;                   // 全削除ボタン
                    }

                    #endregion
                }
                else
                {
                    #region 印刷集計端末が完走証処理を実行する場合の制御

                    TabControl_CyoHyo.Visible = false;                  // 帳票一覧
                    TabControl_FinishCertificate.Visible = true;        // 完走証一覧
                    LblTemplateLabel.Visible = true;                    // テンプレートラベル
                    LblTemplate.Visible = true;                         // テンプレートパス
                    BtnTemplateOpen.Visible = true;                     // テンプレートボタン
                    CboTablet.Visible = true;                           // タブレットコンボボックス
                    LblTabletSelect.Visible = true;                     // タブレットラベル
                    LblPrintInfo7.Visible = false;                      // HTMLの保存先ラベル
                    BtnHtmlSaveFolderOpen.Visible = false;              // HTML保存先フォルダオープンボタン
                    BtnAllDelete.Visible = false;                       // 全削除ボタン

                    #endregion
                }
            }
            catch (Exception excp)
            {
                LogSender.SendTraceLog(TraceType.Exception, excp);
            }
        }

        #endregion

        #region テンプレートパス設定

        /// <summary>
        /// テンプレートパス表示設定
        /// </summary>
        private void set_template_label()
        {
            try
            {
                // Runs at load and after each status file change. Report mode leaves the label
                // untouched, since it is hidden there.
                if (!is_print_kind_cyohyo())
                {
                    if (!string.IsNullOrEmpty(CmnData.mstrFinishCertificateTemplatePath))
                    {
                        LblTemplate.Text = CmnData.mstrFinishCertificateTemplatePath;
                    }
                    else
                    {
                        LblTemplate.Text = string.Empty;
                    }
                }
            }
            catch (Exception excp)
            {
                LogSender.SendTraceLog(TraceType.Exception, excp);
            }
        }

        #endregion

        #region タブレット設定

        /// <summary>
        /// タブレット選択コンボボックス作成
        /// </summary>
        private void create_tablet_combobox()
        {
            try
            {
                // Called once from OnLoad in certificate mode, after the printer maps are loaded.
                // Later status file changes do not rebuild the list.
                LogSender.SendTraceLog(TraceType.Entry, "[PrivateMethod] タブレット選択コンボボックス設定");

                //「全て」追加
                CboTablet.Items.Add(sTargetAll);

                //タブレット情報の追加
                for (int i = 0; i < CmnData.mFinishCertificatePrinterMapList.Count; i++)
                {
                    // Tablet names follow the map's list order after the "全て" entry at index 0,
                    // which this method selects, so index 0 stands for all tablets.
                    CboTablet.Items.Add(CmnData.mFinishCertificatePrinterMapList[i].TABLETMEI);
                }

                //先頭項目を初期選択状態にして
                CboTablet.SelectedIndex = 0;
            }
            catch (Exception excp)
            {
                LogSender.SendTraceLog(TraceType.Exception, excp);
            }

        }

        #endregion

        /// <summary>
        /// Rebuilds the grids from the print queue in the database. It is called by the timer, the
        /// reload and delete buttons, and after every output through update_print_info_display. The
        /// member DataRow lists are only scratch buffers, filled and cleared within each call.
        /// </summary>
        private void list_view()
        {
            // Each refresh first updates the competition information. The label now takes the
            // title from UnderHolding, whereas OnLoad used Current.
            try
            {
                // 「開催中の大会」情報コンポーネントのアップデート
                CompetitionBundler.UpdateUnderHoldingCompetition();

                //大会名の設定
                LblTaikaiMei.Text = (CompetitionBundler.UnderHolding.IsValid
                                        ? CompetitionBundler.UnderHolding.Title
                                        : "（なし）");

                #region 帳票用SELECT文(一覧表示用)

                // Report mode loads every queued row for the observer's data type mask and sorts
                // it by field 1: "2" rows go to the report grid, "8" and "16" rows to the mobile
                // HTML grid, and other rows are dropped.
                if (is_print_kind_cyohyo())
                {
                    // 帳票用SELECT文(一覧表示用)
                    SQL_SEL1904 sql904 = new SQL_SEL1904(new SQL_SEL1904Parameters());
                    // mTargetDataType keeps its default value until create_observer runs, and it
                    // is passed to the query as an int either way.
                    DBAccesser.SelectCyohyoPrintData(ref sql904, (int)mTargetDataType);

                    // An empty result still reaches the display calls with empty lists, which
                    // clear both grids.
                    if (0 < sql904.ResultSet.Tables.Count)
                    {
                        foreach (DataRow row in sql904.ResultSet.Tables[0].Rows)
                        {
                            // 「帳票」データ
                            if (row.ItemArray[1].ToString() == "2")
                            {
                                mDataRow_Cyohyo.Add(row);
                            }
                            // 携帯用「HTML」＆「帳票連動HTML」データ
                            else if (row.ItemArray[1].ToString() == "8" || row.ItemArray[1].ToString() == "16")
                            {
                                mDataRow_MHtml.Add(row);
                            }
                        }
                    }
                    // 帳票出力
                    disp_cyohyo_list(mDataRow_Cyohyo);
                    // Clearing after display keeps rows from piling up across timer ticks, because
                    // the lists are fields.
                    mDataRow_Cyohyo.Clear();

                    // 携帯用ＨＴＭＬ出力
                    disp_mhtml_list(mDataRow_MHtml);
                    mDataRow_MHtml.Clear();
                }
                else
                {
                    string strTargetTablet = null;

                    //選択したタブレット名を取得
                    strTargetTablet = CboTablet.SelectedItem.ToString();

                    // With the "全て" entry selected, the unfiltered query is used; any tablet name
                    // uses the query filtered by that name. SelectedItem is null when the combo
                    // box is empty, which throws into the catch and leaves the grid as it was.
                    if (strTargetTablet == sTargetAll)
                    {
                        //「全て」が選択されていたら、全て取得してくる
                        SQL_SEL1914 sql1914 = new SQL_SEL1914(new SQL_SEL1914Parameters());
                        DBAccesser.SelectFinishCertificatePrintData(ref sql1914, (int)mTargetDataType);

                        if (0 < sql1914.ResultSet.Tables.Count)
                        {
                            foreach (DataRow row in sql1914.ResultSet.Tables[0].Rows)
                            {
                                mDataRow_FinishCertificate.Add(row);
                            }
                        }
                    }
                    else
                    {
                        //「全て」以外の選択だったら、監視する端末で絞込み
                        SQL_SEL1905 sql1905 = new SQL_SEL1905(new SQL_SEL1905Parameters());
                        DBAccesser.SelectFinishCertificatePrintData(ref sql1905, (int)mTargetDataType, strTargetTablet);

                        if (0 < sql1905.ResultSet.Tables.Count)
                        {
                            foreach (DataRow row in sql1905.ResultSet.Tables[0].Rows)
                            {
                                mDataRow_FinishCertificate.Add(row);
                            }
                        }
                    }
                    // 完走証出力
                    disp_finish_certificate_list(mDataRow_FinishCertificate);
                    // The buffer is cleared for the same reason as the report lists.
                    mDataRow_FinishCertificate.Clear();
                }

                #endregion
            }
            catch (Exception excp)
            {
                LogSender.SendTraceLog(TraceType.Exception, excp);
            }
        }

        #region 帳票印刷状況 更新

        /// <summary>
        /// 帳票印刷状況パネル 更新
        /// </summary>
        /// <param name="detail">印刷データ情報</param>
        private void update_print_info_display(ContextDataDetail detail)
        {
            // Called after each successful output. It fills the info panel with the item just
            // produced and then refreshes the grids through list_view.
            try
            {
                string strFileName = string.Empty;              // ファイル名
                string strKyogiMei = string.Empty;              // 競技名
                string strKumi = string.Empty;                  // 組
                string strPrinterName = string.Empty;           // プリンタ名
                string strBackUpPath = string.Empty;            // バックアップファイルパス

                #region 競技名、ラウンド名取得

                // Road aggregate data (positive CategoryNo) shows the category name with the fixed
                // text "決勝". Otherwise the names come from SelectKyogiRoundMei; a null answer
                // returns early without touching the panel or the grids.
                if (0 < detail.CategoryNo)
                {
                    strKyogiMei = DBAccesser.SelectCategoryMei(detail.CompetitionNo, detail.CategoryNo);
                    //ロード対応
                    strKumi = "決勝";
                }
                else
                {
                    object[] Mei900 = DBAccesser.SelectKyogiRoundMei(detail.CompetitionNo, detail.EventNo, detail.SubNo, detail.RoundNo);
                    if (Mei900 == null)
                    {
                        LogSender.SendTraceLog(TraceType.Exception, "競技名、ラウンド名取得失敗");
                        return;
                    }

                    // Element 0 is used as the event name and element 1 as the second name shown
                    // on the panel.
                    strKyogiMei = Mei900[0].ToString();
                    strKumi = Mei900[1].ToString();
                }

                #endregion

                #region 帳票印刷状況一覧に表示する項目を取得

                // Report mode shows every printer mapped to the request caption as one
                // comma-joined string. Certificate mode shows the single printer mapped to the
                // detail's tablet, or "" when the tablet has no mapping.
                if (is_print_kind_cyohyo())
                {
                    strBackUpPath = mstrCyohyoBackupFolderPath;    // バックアップフォルダパス
                    strPrinterName = get_cyohyo_printer_name_string(detail.Request.Caption);
                }
                else
                {
                    strBackUpPath = mstrFinishCertificateBackupFolderPath;   // バックアップフォルダパス
                    strPrinterName = get_finish_certificate_printer(detail.TabletMei);
                }

                // A backup name "R1" for a report gives "R1.xls"; for a certificate the extension
                // follows the Word version.
                strFileName = detail.BackupFileMei + get_backup_file_extension(detail.DataType);    // ファイル名

                #endregion

                // 印刷情報領域更新
                update_panel(new DisplayData(strFileName, strKyogiMei, strKumi, detail.GroupNo
                           , strPrinterName, strBackUpPath, mstrHtmlFolderPath));

                #region 一覧更新

                //一覧表示更新
                list_view();

                #endregion
            }
            catch (Exception excp)
            {
                LogSender.SendTraceLog(TraceType.Exception, excp);
            }
        }

        #endregion

        #region パネル更新

        /// <summary>
        /// 帳票印刷状況領域更新
        /// </summary>
        /// <param name="data">画面表示データ</param>
        private void update_panel(DisplayData data)
        {
            //描画アップデート前呼出し用デリゲード
            MethodInvoker methodInvokerDelegate = delegate
            {
                // ファイル
                LblPrintTargetName.Text = data.OutputName;

                // 競技名
                LblPrintKyogiMei.Text = data.EventName;

                // ラウンド
                LblPrintRound.Text = data.RoundName;

                // 組
                if (data.GroupNo > 0)
                {
                    // A positive group number is shown; zero or negative blanks the label, as with
                    // the dash-filled reset data. This code runs in a delegate that is queued with
                    // BeginInvoke when update_panel is called off the UI thread, and in that case
                    // the labels change after update_panel has returned.
                    LblPrintKumi.Text = data.GroupNo.ToString();
                }
                else
                {
                    LblPrintKumi.Text = string.Empty;
                }

                // プリンタ
                LblPrinterName.Text = data.PrinterName;

                // バックアップ先
                LblBackupFolderPath.Text = data.BackupFolderPath;

                // HTML保存先
                LblHtmlSaveFolderPath.Text = data.HtmlFolderPath;
            };

            //描画アップデート前呼出しが必要？チェック
            if (this.InvokeRequired)
            {
                //デリゲード呼出し
                BeginInvoke(methodInvokerDelegate);
            }
            else
            {
                //通常呼出し
                methodInvokerDelegate();
            }
        }

        #endregion

        #region 帳票印刷一覧 出力

        /// <summary>
        /// 帳票印刷一覧 出力
        /// </summary>
        /// <param name="data">印刷データ</param>
        private void disp_cyohyo_list(List<DataRow> data)
        {
            // Rows are reused: datagridview_adjust_line grows or trims the grid to the data count,
            // then every row's cells are overwritten in place instead of the rows being cleared
            // and re-added.
            try
            {
                // Non-empty data fills the grid and then applies any focus index saved by
                // BtnDelete_Click once, resetting it to -1. Deleting row 4 of five leaves four
                // rows; 4+1 > 4, so focus moves to the last row, index 3. Deleting row 1 leaves
                // focus at index 1. Empty data clears the grid and leaves the saved index pending.
                if (0 < data.Count)
                {
                    // 一覧の行数 調整
                    datagridview_adjust_line(data.Count, DgvPrintList);

                    // 一覧出力
                    int iLine = 0;
                    foreach (DataRow row in data)
                    {
                        // Fields used: 0 print number, 3 status via CmnData.mStatusTbl, 2 report
                        // kind via column 0 of CmnData.mCyohyoTbl, 16 category, 4 competition, 14
                        // and 15 names, 8 group, 17 file name and 11 time.
                        DgvPrintList[0, iLine].Value = Convert.ToString(row.ItemArray[0]);                         // 印刷No
                        DgvPrintList[1, iLine].Value = get_status_tbl(Convert.ToInt32(row.ItemArray[3]));          // 状態

                        DgvPrintList[2, iLine].Value = get_cyohyo_tbl(Convert.ToInt32(row.ItemArray[2]));          // 種類

                        // ロードの可能性があるか
                        int iCategoryNo = Convert.ToInt32(row.ItemArray[16]);                                       // カテゴリー
                        // A positive category marks road aggregate data: the category name is
                        // fetched from the database for each row, and the round and group are
                        // fixed to "決勝" and "1".
                        if (0 < iCategoryNo)
                        {
                            int iTaikaiNo = Convert.ToInt32(row.ItemArray[4]);                                      // 大会
                            string strCategoryMei = DBAccesser.SelectCategoryMei(iTaikaiNo, iCategoryNo);           // カテゴリー名称

                            DgvPrintList[3, iLine].Value = strCategoryMei;                                         // 競技名
                            DgvPrintList[4, iLine].Value = "決勝";                                                  // ラウンド ※組のマスタだがロード対応
                            DgvPrintList[5, iLine].Value = "1";                                                    // 組
                        }
                        else
                        {
                            DgvPrintList[3, iLine].Value = Convert.ToString(row.ItemArray[14]);                    // 競技名
                            DgvPrintList[4, iLine].Value = Convert.ToString(row.ItemArray[15]);                    // ラウンド
                            DgvPrintList[5, iLine].Value = Convert.ToString(row.ItemArray[8]);                     // 組
                        }

                        // Column 7 holds the backup base name without an extension;
                        // get_backup_file_path appends ".xls" to it.
                        DgvPrintList[7, iLine].Value = Convert.ToString(row.ItemArray[17]);                        // ファイル名

                        DgvPrintList[6, iLine].Value = Convert.ToString(row.ItemArray[11]);                        // 日時

                        iLine++;
                    }

                    // 前回フォーカス語対応
                    if (0 <= iBeforeFocusIndex)
                    {
                        //行数を取得
                        int iCnt = DgvPrintList.Rows.Count;

                        //戻るボタン削除後、フォーカスが同じ行に戻らない対応
                        if (iBeforeFocusIndex + 1 <= iCnt)
                        {
                            // 削除前と同じ行にフォーカスをもってくる
                            DgvPrintList.CurrentCell = DgvPrintList.Rows[iBeforeFocusIndex].Cells[0];
                        }
                        else
                        {
                            // 最終行にフォーカスをもってくる
                            DgvPrintList.CurrentCell = DgvPrintList.Rows[iCnt - 1].Cells[0];
                        }

                        //初期化
                        iBeforeFocusIndex = -1;
                    }
                }
                else
                {
                    DgvPrintList.Rows.Clear();
                }
            }
            catch (Exception excp)
            {
                LogSender.SendTraceLog(TraceType.Exception, excp);
            }
        }
        #endregion

        #region 携帯用HTML一覧 出力

        /// <summary>
        /// 携帯用ＨＴＭＬ一覧 出力
        /// </summary>
        /// <param name="data">印刷データ</param>
        private void disp_mhtml_list(List<DataRow> data)
        {
            // Uses the same reuse-and-overwrite scheme and the same one-time focus restore as
            // disp_cyohyo_list, sharing the single static focus index. Kind names come from
            // CmnData.mMHtmlTbl, and the file name is computed by get_mhtml_filename.
            try
            {
                if (0 < data.Count)
                {
                    // 一覧の行数 調整
                    datagridview_adjust_line(data.Count, DgvMobileHtmlList);

                    // 一覧出力
                    int iLine = 0;
                    foreach (DataRow row in data)
                    {
                        DgvMobileHtmlList[0, iLine].Value = Convert.ToString(row.ItemArray[0]);                         // 印刷No
                        DgvMobileHtmlList[1, iLine].Value = get_status_tbl(Convert.ToInt32(row.ItemArray[3]));          // 状態

                        // 種類
                        // HTMLをここで判別
                        int iIndex = Convert.ToInt32(row.ItemArray[2]);
                        // Field 1 equal to "16" forces table index 11 for the kind, and the event,
                        // round and group cells are written only for other rows.
                        if (Convert.ToString(row.ItemArray[1]) == "16")
                        {
                            //種類を「ロードマップ集計(総合個人)」扱いにする
                            iIndex = 11;
                            DgvMobileHtmlList[2, iLine].Value = get_mhtml_tbl(iIndex);
                        }
                        else
                        {
                            DgvMobileHtmlList[2, iLine].Value = get_mhtml_tbl(iIndex);

                            // ロードの可能性があるか
                            int iCategoryNo = Convert.ToInt32(row.ItemArray[16]);                                   // カテゴリー
                            // Road aggregate rows follow the same category rule as the report
                            // grid: category name, "決勝" and "1".
                            if (0 < iCategoryNo)
                            {
                                int iTaikaiNo = Convert.ToInt32(row.ItemArray[4]);                                  // 大会
                                string strCategoryMei = DBAccesser.SelectCategoryMei(iTaikaiNo, iCategoryNo);       // カテゴリー名称

                                DgvMobileHtmlList[3, iLine].Value = strCategoryMei;                                     // 競技名
                                DgvMobileHtmlList[4, iLine].Value = "決勝";                                              // ラウンド ※組のマスタだがロード対応
                                DgvMobileHtmlList[5, iLine].Value = "1";                                                // 組
                            }
                            else
                            {
                                DgvMobileHtmlList[3, iLine].Value = Convert.ToString(row.ItemArray[14]);                // 競技名
                                DgvMobileHtmlList[4, iLine].Value = Convert.ToString(row.ItemArray[15]);                // ラウンド
                                DgvMobileHtmlList[5, iLine].Value = Convert.ToString(row.ItemArray[8]);                 // 組
                            }
                        }

                        // The file name already carries its ".html" extension, so
                        // get_backup_file_path uses it as it is.
                        DgvMobileHtmlList[7, iLine].Value = get_mhtml_filename(row);                                    // ファイル名

                        DgvMobileHtmlList[6, iLine].Value = Convert.ToString(row.ItemArray[11]);                        // 日時

                        iLine++;
                    }

                    // 前回フォーカス語対応
                    if (0 <= iBeforeFocusIndex)
                    {
                        //行数を取得
                        int iCnt = DgvMobileHtmlList.Rows.Count;

                        //戻るボタン削除後、フォーカスが同じ行に戻らない対応
                        if (iBeforeFocusIndex + 1 <= iCnt)
                        {
                            // 削除前と同じ行にフォーカスをもってくる
                            DgvMobileHtmlList.CurrentCell = DgvMobileHtmlList.Rows[iBeforeFocusIndex].Cells[0];
                        }
                        else
                        {
                            // 最終行にフォーカスをもってくる
                            DgvMobileHtmlList.CurrentCell = DgvMobileHtmlList.Rows[iCnt - 1].Cells[0];
                        }

                        //初期化
                        iBeforeFocusIndex = -1;
                    }
                }
                else
                {
                    DgvMobileHtmlList.Rows.Clear();
                }
            }
            catch (Exception excp)
            {
                LogSender.SendTraceLog(TraceType.Exception, excp);
            }
        }

        #endregion

        #region 完走証印刷一覧 出力

        /// <summary>
        /// 完走証印刷一覧 出力
        /// </summary>
        /// <param name="data">印刷データ</param>
        private void disp_finish_certificate_list(List<DataRow> data)
        {
            // Uses FINISH_CLM positions. The row fields differ from the report query: 17 number,
            // 16 competitor name, 14 event name, 19 tablet name, 11 date and 18 file name.
            try
            {
                // Focus restore and clearing on an empty list follow the rules of
                // disp_cyohyo_list.
                if (0 < data.Count)
                {
                    // 一覧の行数 調整
                    datagridview_adjust_line(data.Count, DgvFinishCertificateList);

                    // 一覧出力
                    int iLine = 0;
                    foreach (DataRow row in data)
                    {
                        // 印刷No
                        DgvFinishCertificateList[(int)FINISH_CLM.NO, iLine].Value = Convert.ToString(row.ItemArray[0]);

                        // 印刷状態
                        DgvFinishCertificateList[(int)FINISH_CLM.STATUS, iLine].Value = get_status_tbl(Convert.ToInt32(row.ItemArray[3]));

                        // 番号
                        DgvFinishCertificateList[(int)FINISH_CLM.NUMBER, iLine].Value = Convert.ToString(row.ItemArray[17]);

                        // 競技者名
                        DgvFinishCertificateList[(int)FINISH_CLM.KYOGISYAMEI, iLine].Value = Convert.ToString(row.ItemArray[16]);

                        // 競技名
                        DgvFinishCertificateList[(int)FINISH_CLM.KYOGIMEI, iLine].Value = Convert.ToString(row.ItemArray[14]);

                        // 端末名
                        DgvFinishCertificateList[(int)FINISH_CLM.TABLETMEI, iLine].Value = Convert.ToString(row.ItemArray[19]);

                        // 日時
                        DgvFinishCertificateList[(int)FINISH_CLM.DATE, iLine].Value = Convert.ToString(row.ItemArray[11]);

                        // ファイル名
                        DgvFinishCertificateList[(int)FINISH_CLM.FILE, iLine].Value = Convert.ToString(row.ItemArray[18]);

                        iLine++;
                    }

                    // 前回フォーカス語対応
                    if (0 <= iBeforeFocusIndex)
                    {
                        //行数を取得
                        int iCnt = DgvFinishCertificateList.Rows.Count;

                        //戻るボタン削除後、フォーカスが同じ行に戻らない対応
                        if (iBeforeFocusIndex + 1 <= iCnt)
                        {
                            // 削除前と同じ行にフォーカスをもってくる
                            DgvFinishCertificateList.CurrentCell = DgvFinishCertificateList.Rows[iBeforeFocusIndex].Cells[0];
                        }
                        else
                        {
                            // 最終行にフォーカスをもってくる
                            DgvFinishCertificateList.CurrentCell = DgvFinishCertificateList.Rows[iCnt - 1].Cells[0];
                        }

                        //初期化
                        iBeforeFocusIndex = -1;
                    }
                }
                else
                {
                    DgvFinishCertificateList.Rows.Clear();
                }
            }
            catch (Exception excp)
            {
                LogSender.SendTraceLog(TraceType.Exception, excp);
            }
        }

        #endregion

        #region datagridview_調整

        /// <summary>
        /// datagridview_調整
        /// </summary>
        /// <param name="iDataCnt">行数</param>
        /// <param name="dgv">出力先 DataGridView</param>
        private void datagridview_adjust_line(int iDataCnt, DataGridView dgv)
        {
            try
            {
                // Resizes the grid to exactly iDataCnt rows without touching the rows that remain:
                // 3 rows and 5 items adds 2 blank rows, while 5 rows and 3 items removes the last
                // 2. Removal always takes the last row, so the leading rows keep their positions.
                if (dgv.Rows.Count < iDataCnt)
                {
                    dgv.Rows.Add(iDataCnt - dgv.Rows.Count);
                }
                else if (iDataCnt < dgv.Rows.Count)
                {
                    for (int i = (dgv.Rows.Count - iDataCnt); i > 0; i--)
                    {
                        dgv.Rows.RemoveAt(dgv.Rows.Count - 1);
                    }
                }
            }
            catch (Exception excp)
            {
                LogSender.SendTraceLog(TraceType.Exception, excp);
            }
        }
        #endregion

        #region テーブル取得

        /// <summary>
        /// 状態マスター 取得
        /// </summary>
        /// <param name="iIndex">データ区分</param>
        /// <returns>名称</returns>
        private string get_status_tbl(int iIndex)
        {
            // Indexes CmnData.mStatusTbl directly. A status code outside its range throws, which
            // the calling display method catches and logs, leaving that grid partly filled.
            return CmnData.mStatusTbl[iIndex];
        }

        /// <summary>
        /// 帳票マスター 取得
        /// </summary>
        /// <param name="iIndex">データ区分</param>
        /// <returns>名称</returns>
        private string get_cyohyo_tbl(int iIndex)
        {
            // Returns column 0 of the row at iIndex, the kind name displayed in the report grid.
            return CmnData.mCyohyoTbl[iIndex, 0];
        }

        /// <summary>
        /// 帳票マスター 取得
        /// </summary>
        /// <param name="strKino">印刷機能</param>
        /// <returns>帳票名称</returns>
        private string get_cyohyo_tbl(string strKino)
        {
            try
            {
                // Reverse lookup by name: scans for a row whose column 0 equals strKino and
                // returns its column 1, or "" when none matches.
                string strRetCyohyo = string.Empty;
                int iCnt = CmnData.mCyohyoTbl.Length;

                for (int i = 0; i < iCnt; i++)
                {
                    if (strKino.CompareTo(CmnData.mCyohyoTbl[i, 0]) == 0)
                    {
                        strRetCyohyo = CmnData.mCyohyoTbl[i, 1];
                        break;
                    }
                }
                return strRetCyohyo;
            }
            catch (Exception excp)
            {
                LogSender.SendTraceLog(TraceType.Exception, excp);
                return string.Empty;
            }
        }

        /// <summary>
        /// 携帯用HTMLテーブル 取得
        /// </summary>
        /// <param name="iIndex">データ区分</param>
        /// <returns>HTML種別名称</returns>
        private string get_mhtml_tbl(int iIndex)
        {
            // Column 0 of CmnData.mMHtmlTbl is the displayed kind name; column 1, read by
            // get_mhtml_filename_tbl, is a fixed file name or a file name prefix.
            return CmnData.mMHtmlTbl[iIndex, 0];
        }

        /// <summary>
        /// 携帯用HTMLファイル名マスター 取得
        /// </summary>
        /// <param name="iIndex">データ区分</param>
        /// <returns>HTMLファイル名</returns>
        private string get_mhtml_filename_tbl(int iIndex)
        {
            return CmnData.mMHtmlTbl[iIndex, 1];
        }

        /// <summary>
        /// 携帯用HTMLファイル名取得
        /// </summary>
        /// <param name="row">使用データ</param>
        /// <returns>HTMLファイル名</returns>
        private string get_mhtml_filename(DataRow row)
        {
            // Rebuilds the mobile HTML file name from the queue row so that the backup copy can be
            // found. It returns "" for an unknown prefix or on error, and combining "" with the
            // backup folder then fails the existence check in get_backup_file_path.
            try
            {
                //区分が「ロードマップ集計(総合個人)」か
                if (Convert.ToString(row.ItemArray[1]) == "16")
                {
                    // 総合か
                    int iCategoryNo = Convert.ToInt32(row.ItemArray[16]);                                   // カテゴリー
                    // For field 1 "16", a positive category takes the name in table row 12,
                    // otherwise the name in row 11.
                    if (0 < iCategoryNo)
                    {
                        return get_mhtml_filename_tbl(12);                                                  // 総合
                    }

                    return get_mhtml_filename_tbl(11);                                                      // 個人
                }

                // Kind "10" in field 2 has a fixed name from table row 10. Every other kind uses
                // its table column 1 as a prefix for the cases below.
                if (Convert.ToString(row.ItemArray[2]) == "10")
                {
                    return get_mhtml_filename_tbl(10);                                                      // 速報表示
                }
                else
                {
                    //HTMLマスター
                    string strMHtmlMaseter = get_mhtml_filename_tbl(Convert.ToInt32(row.ItemArray[2]));     // 種類
                    string strMhtmlFileName = string.Empty;

                    //スイッチで使えないので固定値
                    switch (strMHtmlMaseter)
                    {
                        case "ST":
                            // The prefix is followed by fields 5 to 10 joined with underscores:
                            // fields 1,2,3,4,5,6 with prefix ST give "ST1_2_3_4_5_6.html".
                            strMhtmlFileName = strMHtmlMaseter + Convert.ToString(row.ItemArray[5]) + "_" + Convert.ToString(row.ItemArray[6])
                                                 + "_" + Convert.ToString(row.ItemArray[7]) + "_" + Convert.ToString(row.ItemArray[8])
                                                 + "_" + Convert.ToString(row.ItemArray[9]) + "_" + Convert.ToString(row.ItemArray[10])
                                                 + ".html";
                            break;

                        case "RS":
                            {
                                // ロードの可能性があるか
                                int iCategoryNo = Convert.ToInt32(row.ItemArray[16]);           // カテゴリー
                                // RS rows for road aggregate data get a category-based name from
                                // get_roadsyukei_mhtml_filename; other RS rows use the six-field
                                // pattern.
                                if (0 < iCategoryNo)
                                {
                                    int iTaikaiNo = Convert.ToInt32(row.ItemArray[4]);          // 大会
                                    strMhtmlFileName = get_roadsyukei_mhtml_filename(iTaikaiNo, iCategoryNo);
                                }
                                else
                                {
                                    strMhtmlFileName = strMHtmlMaseter + Convert.ToString(row.ItemArray[5]) + "_" + Convert.ToString(row.ItemArray[6])
                                                         + "_" + Convert.ToString(row.ItemArray[7]) + "_" + Convert.ToString(row.ItemArray[8])
                                                         + "_" + Convert.ToString(row.ItemArray[9]) + "_" + Convert.ToString(row.ItemArray[10])
                                                         + ".html";
                                }
                            }
                            break;

                        case "TT":
                        case "TC":
                            // TT and TC use field 5 alone, e.g. "TT7.html" when field 5 is 7; TO
                            // uses field 9. Any other prefix leaves the name empty.
                            strMhtmlFileName = strMHtmlMaseter + Convert.ToString(row.ItemArray[5]) + ".html";
                            break;

                        case "TO":
                            strMhtmlFileName = strMHtmlMaseter + Convert.ToString(row.ItemArray[9]) + ".html";
                            break;
                    }

                    return strMhtmlFileName;
                }
            }
            catch (Exception excp)
            {
                LogSender.SendTraceLog(TraceType.Exception, excp);
                return string.Empty;
            }
        }

        /// <summary>
        /// 携帯用HTMLファイル名取得(ロード集計用)
        /// </summary>
        /// <param name="iTaikaiNo">大会No</param>
        /// <param name="iCategoryNo">カテゴリNo</param>
        /// <returns>HTMLファイル名</returns>
        private string get_roadsyukei_mhtml_filename(int iTaikaiNo, int iCategoryNo)
        {
            // Looks up the first event number of the category, then that event's record kind
            // (element 1) to choose between long relay and road naming. Category 3 gives
            // "RS_LONGRELAY_CATEGORY_3.html" or "RS_ROAD_CATEGORY_3.html". If either lookup fails,
            // the method returns "".
            try
            {
                // 競技Ｎｏの取得処理を行う
                SQL_SEL190f sql190f = DBAccesser.SelectKyogiNo(iTaikaiNo, iCategoryNo);
                if (sql190f.Items.Length == 0)
                {
                    LogSender.SendTraceLog(TraceType.Exception, "競技No取得失敗");
                    return string.Empty;
                }
                SQL_SEL190fUnit unit = sql190f.Items[0];

                // 種目区分の取得処理を行う
                object[] objRec900 = DBAccesser.SelectSyumokuKirokuKubun(iTaikaiNo, unit.KYOGINO);
                if (objRec900 == null)
                {
                    LogSender.SendTraceLog(TraceType.Exception, "種目区分取得失敗");
                    return string.Empty;
                }
                int iTargetTaikai = Convert.ToInt32(objRec900[1]);

                if (iTargetTaikai == AthleticEventMap.GetValue("LongRelayRace").Code)
                {
                    return string.Format("RS_LONGRELAY_CATEGORY_{0}.html", iCategoryNo);
                }
                else
                {
                    return string.Format("RS_ROAD_CATEGORY_{0}.html", iCategoryNo);
                }
            }
            catch (Exception excp)
            {
                LogSender.SendTraceLog(TraceType.Exception, excp);
                return string.Empty;
            }
        }

        /// <summary>
        /// テーブルインデックス 取得(現在表示中のGridView)
        /// </summary>
        /// <returns>GridView情報  0:なし ／ 1:帳票 ／ 2:HTML ／ 3:完走証</returns>
        private GRIDVIEW_KIND get_visible_datagridview_kind()
        {
            // Maps mode and selected tab to a grid kind: in report mode tab 0 is the report grid
            // and tab 1 the mobile HTML grid; in certificate mode tab 0 is the certificate grid.
            // Anything else, including -1 from tabctl_selectedindex on error, gives KIND_INI,
            // which each caller treats as nothing to act on.
            try
            {
                GRIDVIEW_KIND gridview_Kind = GRIDVIEW_KIND.KIND_INI;  // 戻り値

                if (is_print_kind_cyohyo())
                {
                    if (tabctl_selectedindex() == 0)
                    {
                        gridview_Kind = GRIDVIEW_KIND.KINF_CYOHYO;
                    }
                    else if (tabctl_selectedindex() == 1)
                    {
                        gridview_Kind = GRIDVIEW_KIND.KIND_MHTML;
                    }
                    else
                    {
                        gridview_Kind = GRIDVIEW_KIND.KIND_INI;
                    }
                }
                else
                {
                    if (tabctl_selectedindex() == 0)
                    {
                        gridview_Kind = GRIDVIEW_KIND.KIND_FINISH_CERTIFICATE;
                    }
                }
                return gridview_Kind;
            }
            catch (Exception excp)
            {
                LogSender.SendTraceLog(TraceType.Exception, excp);
                return GRIDVIEW_KIND.KIND_INI;
            }
        }

        /// <summary>
        /// タブの選択状態をInt型で返す
        /// </summary>
        /// <returns>タブインデックス</returns>
        private int tabctl_selectedindex()
        {
            // Reads the tab control that belongs to the current mode; -1 signals an error.
            try
            {
                int iRet = 0;
                if (is_print_kind_cyohyo())
                {
                    iRet = TabControl_CyoHyo.SelectedIndex;
                }
                else
                {
                    iRet = TabControl_FinishCertificate.SelectedIndex;
                }
                return iRet;
            }
            catch (Exception excp)
            {
                LogSender.SendTraceLog(TraceType.Exception, excp);
                return -1;
            }
        }

        /// <summary>
        /// 印刷種別が「帳票」であるか判定する。
        /// </summary>
        /// <returns>true : 帳票印刷</returns>
        private bool is_print_kind_cyohyo()
        {
            // Only the exact setting "0" means report mode; "1", any other text or an empty string
            // give the certificate layout. mstrPrintKind is read in OnLoad, so calls before that
            // see the empty default.
            bool bRet = false;

            if (mstrPrintKind.CompareTo("0") == 0)
            {
                bRet = true;
            }
            return bRet;
        }

        /// <summary>
        /// 印刷監視クラス 生成
        /// </summary>
        /// <param name="targetDataType">監視対象データ種別</param>
        /// <param name="targetTablet">監視対象端末名</param>
        private void create_observer(DataType targetDataType, string targetTablet)
        {
            try
            {
                // Builds an ExtraDataObserver for the given data type mask without starting it;
                // BtnObserverStart_Click starts it. Its notices go to OnNoticeFromObserver, and
                // mTargetDataType keeps the mask for the list_view queries.
                LogSender.SendTraceLog(TraceType.Entry, "[PrivateMethod] 印刷監視クラス生成・監視開始");

                mTargetDataType = targetDataType;
                mObserver = new ExtraDataObserver(targetDataType);

                if (targetTablet != null)
                {
                    // A null tablet leaves the observer's TabletName at whatever its constructor
                    // set.
                    mObserver.TabletName = targetTablet;
                }

                //ハンドラの追加
                mObserver.ObserverNotice += new ObserverNoticeEventHandler(OnNoticeFromObserver);
            }
            catch (Exception excp)
            {
                LogSender.SendTraceLog(TraceType.Exception, excp);
            }
        }

        /// <summary>
        /// プリンタ名称取得(カンマ区切り文字列)
        /// </summary>
        /// <param name="strCaption">印刷機能</param>
        /// <returns>プリンタ名称(カンマ区切り文字列)</returns>
        private string get_cyohyo_printer_name_string(string strCaption)
        {
            // Joins the printer names of the mapped dictionary; the copy counts are not shown.
            // {P1→2, P2→1} becomes "P1,P2," and then "P1,P2" once the final comma is removed. With
            // no mapping the dictionary is null and the loop throws, so null is returned; an empty
            // dictionary makes Remove(-1) throw, also returning null.
            try
            {
                string strPrinterNames = string.Empty;   //戻り値

                Dictionary<string, int> dicPrinter = get_cyohyo_printer_name_dictionary(strCaption);
                foreach (KeyValuePair<string, int> item in dicPrinter)
                {
                    strPrinterNames += (item.Key + ",");
                }

                // ,をはずす
                int iLeng = strPrinterNames.Length;
                return strPrinterNames.Remove(iLeng - 1);
            }
            catch (Exception excp)
            {
                LogSender.SendTraceLog(TraceType.Exception, excp);
                return null;
            }
        }

        /// <summary>
        /// プリンタ名称取得(帳票名称指定)
        /// </summary>
        /// <param name="strCaption">印刷機能</param>
        /// <returns>プリンタ名称</returns>
        private Dictionary<string, int> get_cyohyo_printer_name_dictionary(string strCaption)
        {
            // Looks the caption up with CmnApi.GetCyohyoPrinterMapIndex and returns the dictionary
            // object held in CmnData itself. A negative index yields null.
            try
            {
                // 戻り値
                Dictionary<string, int> dicPrinter = null;

                // プリンタ連動リストの情報に自機能が設定されているかチェック
                int findCnt = CmnApi.GetCyohyoPrinterMapIndex(strCaption);
                if (0 <= findCnt)
                {
                    dicPrinter = CmnData.mCyohyoPrinterMapList[findCnt].PRINTER;
                }
                return dicPrinter;
            }
            catch (Exception excp)
            {
                LogSender.SendTraceLog(TraceType.Exception, excp);
                return null;
            }
        }

        /// <summary>
        /// HTMLファイル名作成
        /// </summary>
        /// <param name="detail">印刷データ情報</param>
        /// <returns>HTMLファイル名</returns>
        private string create_html_file_name(ContextDataDetail detail)
        {
            // Only the four result-list request types get a name; every other type returns "". The
            // name joins the listed numbers with underscores after dropping any equal to
            // int.MinValue, the marker for an unset value.
            try
            {
                // HTMLファイル名
                string strCurrentFileName = string.Empty;

                switch (detail.Request.Type)
                {
                    case RequestType.結果一覧:
                    case RequestType.結果一覧_総合:
                    case RequestType.結果一覧_区間:
                    case RequestType.結果一覧_関門:
                        {
                            List<int> iConditionList;

                            //ロードの可能性があるか
                            if (0 < detail.CategoryNo)
                            {
                                // Road aggregate example: competition 5, category 3, an unset
                                // section and sub type 2 give "5_3_2.html".
                                iConditionList = new List<int>(new int[] { detail.CompetitionNo
                                                                         , detail.CategoryNo
                                                                         , detail.SectionNo
                                                                         , (int)detail.Request.SubType });

                                // 未登録パラメータの除去
                                iConditionList.RemoveAll(delegate(int value)
                                {
                                    return value == int.MinValue;
                                });
                            }
                            else
                            {
                                // Event example: competition 5, event 10, sub 0, round 1, group 2,
                                // an unset section and sub type 0 give "5_10_0_1_2_0.html".
                                iConditionList = new List<int>(new int[] { detail.CompetitionNo
                                                                         , detail.EventNo
                                                                         , detail.SubNo
                                                                         , detail.RoundNo
                                                                         , detail.GroupNo
                                                                         , detail.SectionNo
                                                                         , (int)detail.Request.SubType });

                                // 未登録パラメータの除去
                                iConditionList.RemoveAll(delegate(int value)
                                {
                                    return value == int.MinValue;
                                });
                            }
                            StringBuilder fileName = new StringBuilder();

                            iConditionList.ForEach(delegate(int value)
                            {
                                fileName.AppendFormat("{0}_", value);
                            });

                            fileName.Length -= 1;   //最後の'_'を削除
                            fileName.Append(".html");

                            strCurrentFileName = fileName.ToString();
                        }
                        break;
                }

                return strCurrentFileName;
            }
            catch (Exception excp)
            {
                LogSender.SendTraceLog(TraceType.Exception, excp);
                return string.Empty;
            }
        }

        /// <summary>
        /// バックアップファイル拡張子取得
        /// </summary>
        /// <param name="eDataType">印刷・ダウンロードの監視対象データ区分</param>
        /// <returns>拡張子</returns>
        private string get_backup_file_extension(DataType eDataType)
        {
            try
            {
                // Only certificate data asks Word: a WordManager is created and disposed just to
                // read its version. A version of 12.0 or above yields ".docx" and a lower one
                // ".doc"; every other data type yields ".xls". Errors, including a version string
                // that does not convert, return "".
                string strExtension = string.Empty;

                if (eDataType == DataType.完走証_名簿)
                {
                    // Wordオブジェクトからバージョン取得
                    double dWordVer = 0.0;
                    using (WordManager word = new WordManager())
                    {
                        // バージョン
                        dWordVer = Convert.ToDouble(word.Version());
                    }

                    if (12.0 <= dWordVer)
                    {
                        strExtension = ".docx";
                    }
                    else
                    {
                        strExtension = ".doc";
                    }
                }
                else
                {
                    strExtension = ".xls";
                }
                return strExtension;
            }
            catch (Exception excp)
            {
                LogSender.SendTraceLog(TraceType.Exception, excp);
                return string.Empty;
            }
        }

        #endregion

        #region 印刷(出力)

        /// <summary>
        /// 帳票 印刷(出力)
        /// </summary>
        /// <param name="detail">印刷データ情報</param>
        /// <param name="ds">ExcelのDataSet</param>
        private void out_put_excel(ContextDataDetail detail, DataSet ds)
        {
            // Dispatches a report request to its writer by request type; a positive CategoryNo
            // selects the road aggregate writers for the total, section and gate lists. After a
            // writer returns normally, the panel and grids are refreshed and Succeeded is set. An
            // exception from a writer is stored in OccurredException instead, with no dialog.
            try
            {
                LogSender.SendTraceLog(TraceType.Entry, "[PrivateMethod] 帳票 印刷(出力)");

                if (ds == null)
                {
                    return;
                }

                switch (detail.Request.Type)
                {
                    case RequestType.グループ分け:
                        cyohyo_grouping_output(detail, ds);
                        break;

                    case RequestType.進出者一覧:
                        cyohyo_advancing_output(detail, ds);
                        break;

                    case RequestType.ロールコール:
                        cyohyo_rollcall_output(detail, ds);
                        break;

                    case RequestType.結果一覧:
                        cyohyo_result_output(detail, ds);
                        break;

                    case RequestType.結果一覧_総合:
                        if (0 < detail.CategoryNo)
                        {
                            cyohyo_roadsyukei_total_result_output(detail, ds);
                        }
                        else
                        {
                            cyohyo_total_result_output(detail, ds);
                        }
                        break;

                    case RequestType.結果一覧_区間:
                        if (0 < detail.CategoryNo)
                        {
                            cyohyo_roadsyukei_section_result_output(detail, ds);
                        }
                        else
                        {
                            cyohyo_section_result_output(detail, ds);
                        }
                        break;

                    case RequestType.結果一覧_関門:
                        if (0 < detail.CategoryNo)
                        {
                            cyohyo_roadsyukei_gateway_result_output(detail, ds);
                        }
                        else
                        {
                            cyohyo_gateway_result_output(detail, ds);
                        }
                        break;

                    case RequestType.タイムレース集計:
                        cyohyo_timerace_output(detail, ds);
                        break;

                    case RequestType.混成集計:
                        cyohyo_mixed_output(detail, ds);
                        break;

                    case RequestType.対抗戦集計:
                        cyohyo_opposition_output(detail, ds);
                        break;

                    case RequestType.コンディション:
                        cyohyo_condition_output(detail, ds);
                        break;

                    default:
                        // Request types not listed return without refreshing the panel or marking
                        // the detail as succeeded.
                        return;
                }

                // 帳票印刷状況領域の表示を入替える
                update_print_info_display(detail);
                detail.Succeeded = true;
            }
            catch (Exception excp)
            {
                // 処理失敗を記録
                detail.OccurredException = excp;
                LogSender.SendTraceLog(TraceType.Exception, excp);
            }
        }

        /// <summary>
        /// 帳票 組分け一覧印刷(出力)
        /// </summary>
        /// <param name="detail">印刷データ情報</param>
        /// <param name="ds">Excel 印刷用 DataSet</param>
        private void cyohyo_grouping_output(ContextDataDetail detail, DataSet ds)
        {
            try
            {
                LogSender.SendTraceLog(TraceType.Entry, "[PrivateMethod] 組分け一覧 印刷(出力)");
            }
            catch (Exception excp)
            {
                LogSender.SendTraceLog(TraceType.Exception, excp);
            }
        }

        /// <summary>
        /// 帳票 進出者一覧印刷(出力)
        /// </summary>
        /// <param name="detail">印刷データ情報</param>
        /// <param name="ds">Excel 印刷用 DataSet</param>
        private void cyohyo_advancing_output(ContextDataDetail detail, DataSet ds)
        {
            try
            {
                LogSender.SendTraceLog(TraceType.Entry, "[PrivateMethod] 進出者一覧 印刷(出力)");
            }
            catch (Exception excp)
            {
                LogSender.SendTraceLog(TraceType.Exception, excp);
                throw excp;
            }
        }

        /// <summary>
        /// 帳票 ロールコール印刷(出力)
        /// </summary>
        /// <param name="detail">印刷データ情報</param>
        /// <param name="ds">Excel 印刷用 DataSet</param>
        private void cyohyo_rollcall_output(ContextDataDetail detail, DataSet ds)
        {
            try
            {
                LogSender.SendTraceLog(TraceType.Entry, "[PrivateMethod] ロールコール 印刷(出力)");
                
                // Chooses the roll call workbook class by the event's record kind (element 1 of
                // SelectSyumokuKirokuKubun): road race or long relay race. Other kinds, and a
                // failed lookup, return without output, which out_put_excel still counts as
                // success.
                MakeExcelIFClass makeExcelIFClass = new MakeExcelIFClass();

                // 種目区分の取得処理を行う
                object[] objRec900 = DBAccesser.SelectSyumokuKirokuKubun(detail.CompetitionNo, detail.EventNo);
                if (objRec900 == null)
                {
                    LogSender.SendTraceLog(TraceType.Exception, "種目区分取得失敗");
                    return;
                }
                int iTargetTaikai = Convert.ToInt32(objRec900[1]);

                if (iTargetTaikai == AthleticEventMap.GetValue("Roadrace").Code)
                {
                    // その他一連の処理は下位クラス(SubExcelClass)で実施
                    C080101 excelclass = new C080101();
                    // Each workbook class receives the event keys, the reprint flags, the dataset,
                    // the printer map for the caption and the backup file name;
                    // MakeExcelIFClass.Output then produces the output. get_print_flg turns 0 into
                    // false and any other value into true.
                    excelclass.TAIKAINO = detail.CompetitionNo;
                    excelclass.KYOGINO = detail.EventNo;
                    excelclass.SUBNO = detail.SubNo;
                    excelclass.ROUNDNO = detail.RoundNo;
                    excelclass.KUMI = detail.GroupNo;
                    excelclass.KAITEI = get_print_flg(detail.Kaitei);
                    excelclass.SAIHAKKOU = get_print_flg(detail.Saihakkou);
                    excelclass.prflg = BaseExcelInfo.prFlgItem.ExtraData;
                    excelclass.ResultSet = ds;
                    // A null printer map is passed on unchanged when the caption has no mapping.
                    excelclass.PrinterNames = get_cyohyo_printer_name_dictionary(detail.Request.Caption);
                    excelclass.CyohyoBackUpName = detail.BackupFileMei + get_backup_file_extension(detail.DataType);
                    makeExcelIFClass.Output(excelclass);
                }
                else if (iTargetTaikai == AthleticEventMap.GetValue("LongRelayRace").Code)
                {
                    // その他一連の処理は下位クラス(SubExcelClass)で実施
                    C080103 excelclass = new C080103();
                    excelclass.TAIKAINO = detail.CompetitionNo;
                    excelclass.KYOGINO = detail.EventNo;
                    excelclass.SUBNO = detail.SubNo;
                    excelclass.ROUNDNO = detail.RoundNo;
                    excelclass.KUMI = detail.GroupNo;
                    excelclass.KAITEI = get_print_flg(detail.Kaitei);
                    excelclass.SAIHAKKOU = get_print_flg(detail.Saihakkou);
                    excelclass.prflg = BaseExcelInfo.prFlgItem.ExtraData;
                    excelclass.ResultSet = ds;
                    excelclass.PrinterNames = get_cyohyo_printer_name_dictionary(detail.Request.Caption);
                    excelclass.CyohyoBackUpName = detail.BackupFileMei + get_backup_file_extension(detail.DataType);
                    makeExcelIFClass.Output(excelclass);
                }
                else
                {
                    return;
                }
            }
            catch (Exception excp)
            {
                LogSender.SendTraceLog(TraceType.Exception, excp);
                throw excp;
            }
        }

        /// <summary>
        /// 帳票 結果一覧印刷(出力)
        /// </summary>
        /// <param name="detail">印刷データ情報</param>
        /// <param name="ds">Excel 印刷用 DataSet</param>
        private void cyohyo_result_output(ContextDataDetail detail, DataSet ds)
        {
            try
            {
                // Routes by record kind: the four track kinds share one writer, while relay and
                // mixed events have their own. Any other kind produces nothing and returns
                // normally.
                LogSender.SendTraceLog(TraceType.Entry, "[PrivateMethod] 結果一覧 印刷(出力)");
                
                // 種目区分の取得処理を行う
                object[] objRec900 = DBAccesser.SelectSyumokuKirokuKubun(detail.CompetitionNo, detail.EventNo);
                if (objRec900 == null)
                {
                    LogSender.SendTraceLog(TraceType.Exception, "種目区分取得失敗");
                    return;
                }
                int iTargetTaikai = Convert.ToInt32(objRec900[1]);

                if (iTargetTaikai == AthleticEventMap.GetValue("TrackInWindy").Code
                 || iTargetTaikai == AthleticEventMap.GetValue("TrackInWindless").Code
                 || iTargetTaikai == AthleticEventMap.GetValue("TrackWithLap").Code
                 || iTargetTaikai == AthleticEventMap.GetValue("TrackLapSeparate").Code)
                {
                    // トラック(整理番号)
                    cyohyo_result_output_track(detail, ds);
                }
                else if (iTargetTaikai == AthleticEventMap.GetValue("Relay").Code)
                {
                    // トラック(レース・レーン・組)混成(整理番号)
                    cyohyo_result_output_relay(detail, ds);
                }
                else if (iTargetTaikai == AthleticEventMap.GetValue("Mixed").Code)
                {
                    // 混成競技(得点の計算書)
                    cyohyo_result_output_konsei(detail, ds);
                }
                else
                {
                    return;
                }
            }
            catch (Exception excp)
            {
                LogSender.SendTraceLog(TraceType.Exception, excp);
                throw excp;
            }
        }

        /// <summary>
        /// 帳票 結果一覧印刷(トラック(整理番号)(出力))
        /// </summary>
        /// <param name="detail">印刷データ情報</param>
        /// <param name="ds">Excel 印刷用 DataSet</param>
        private void cyohyo_result_output_track(ContextDataDetail detail, DataSet ds)
        {
            try
            {
                MakeExcelIFClass makeExcelIFClass = new MakeExcelIFClass();

                // Extend1 is converted to an int and then to a bool, so any nonzero value selects
                // the record variant C090111 and zero selects C090101. The reprint flags use the
                // same int-to-bool conversion, which matches get_print_flg.
                bool bRecordFlg = Convert.ToBoolean(Convert.ToInt32(detail.Extend1));   // 記録区分

                if (bRecordFlg)
                {
                    // その他一連の処理は下位クラス(subExcelClass)で実施
                    C090111 excelclass = new C090111();
                    excelclass.TAIKAINO = detail.CompetitionNo;
                    excelclass.KYOGINO = detail.EventNo;
                    excelclass.SUBNO = detail.SubNo;
                    excelclass.ROUNDNO = detail.RoundNo;
                    excelclass.KUMI = detail.GroupNo;
                    excelclass.KAITEI = Convert.ToBoolean(Convert.ToInt32(detail.Kaitei));
                    excelclass.SAIHAKKOU = Convert.ToBoolean(Convert.ToInt32(detail.Saihakkou));
                    excelclass.prflg = BaseExcelInfo.prFlgItem.ExtraData;
                    excelclass.ResultSet = ds;
                    excelclass.PrinterNames = get_cyohyo_printer_name_dictionary(detail.Request.Caption);
                    excelclass.CyohyoBackUpName = detail.BackupFileMei + get_backup_file_extension(detail.DataType);
                    // The name from create_html_file_name is passed to the workbook class together
                    // with the backup name.
                    excelclass.HtmlName = create_html_file_name(detail);
                    makeExcelIFClass.Output(excelclass);
                }
                else
                {
                    // その他一連の処理は下位クラス(subExcelClass)で実施
                    C090101 excelclass = new C090101();
                    excelclass.TAIKAINO = detail.CompetitionNo;
                    excelclass.KYOGINO = detail.EventNo;
                    excelclass.SUBNO = detail.SubNo;
                    excelclass.ROUNDNO = detail.RoundNo;
                    excelclass.KUMI = detail.GroupNo;
                    excelclass.KAITEI = Convert.ToBoolean(Convert.ToInt32(detail.Kaitei));
                    excelclass.SAIHAKKOU = Convert.ToBoolean(Convert.ToInt32(detail.Saihakkou));
                    excelclass.prflg = BaseExcelInfo.prFlgItem.ExtraData;
                    excelclass.ResultSet = ds;
                    excelclass.PrinterNames = get_cyohyo_printer_name_dictionary(detail.Request.Caption);
                    excelclass.CyohyoBackUpName = detail.BackupFileMei + get_backup_file_extension(detail.DataType);
                    excelclass.HtmlName = create_html_file_name(detail);
                    makeExcelIFClass.Output(excelclass);
                }
            }
            catch (Exception excp)
            {
                LogSender.SendTraceLog(TraceType.Exception, excp);
                throw excp;
            }
        }

        /// <summary>
        /// 帳票 結果一覧印刷(トラック(レース・レーン・組)混成(整理番号)(出力))
        /// </summary>
        /// <param name="detail">印刷データ情報</param>
        /// <param name="ds">Excel 印刷用 DataSet</param>
        private void cyohyo_result_output_relay(ContextDataDetail detail, DataSet ds)
        {
            try
            {
                MakeExcelIFClass makeExcelIFClass = new MakeExcelIFClass();

                // Follows the track writer's pattern: nonzero Extend1 selects C090112, zero
                // selects C090102.
                bool bRecordFlg = Convert.ToBoolean(Convert.ToInt32(detail.Extend1));   // 記録区分

                if (bRecordFlg)
                {
                    // その他一連の処理は下位クラス(subExcelClass)で実施
                    C090112 excelclass = new C090112();
                    excelclass.TAIKAINO = detail.CompetitionNo;
                    excelclass.KYOGINO = detail.EventNo;
                    excelclass.SUBNO = detail.SubNo;
                    excelclass.ROUNDNO = detail.RoundNo;
                    excelclass.KUMI = detail.GroupNo;
                    excelclass.KAITEI = Convert.ToBoolean(Convert.ToInt32(detail.Kaitei));
                    excelclass.SAIHAKKOU = Convert.ToBoolean(Convert.ToInt32(detail.Saihakkou));
                    excelclass.prflg = BaseExcelInfo.prFlgItem.ExtraData;
                    excelclass.ResultSet = ds;
                    excelclass.PrinterNames = get_cyohyo_printer_name_dictionary(detail.Request.Caption);
                    excelclass.CyohyoBackUpName = detail.BackupFileMei + get_backup_file_extension(detail.DataType);
                    excelclass.HtmlName = create_html_file_name(detail);
                    makeExcelIFClass.Output(excelclass);
                }
                else
                {
                    // その他一連の処理は下位クラス(subExcelClass)で実施
                    C090102 excelclass = new C090102();
                    excelclass.TAIKAINO = detail.CompetitionNo;
                    excelclass.KYOGINO = detail.EventNo;
                    excelclass.SUBNO = detail.SubNo;
                    excelclass.ROUNDNO = detail.RoundNo;
                    excelclass.KUMI = detail.GroupNo;
                    excelclass.KAITEI = Convert.ToBoolean(Convert.ToInt32(detail.Kaitei));
                    excelclass.SAIHAKKOU = Convert.ToBoolean(Convert.ToInt32(detail.Saihakkou));
                    excelclass.prflg = BaseExcelInfo.prFlgItem.ExtraData;
                    excelclass.ResultSet = ds;
                    excelclass.PrinterNames = get_cyohyo_printer_name_dictionary(detail.Request.Caption);
                    excelclass.CyohyoBackUpName = detail.BackupFileMei + get_backup_file_extension(detail.DataType);
                    excelclass.HtmlName = create_html_file_name(detail);
                    makeExcelIFClass.Output(excelclass);
                }
            }
            catch (Exception excp)
            {
                LogSender.SendTraceLog(TraceType.Exception, excp);
                throw excp;
            }
        }

        /// <summary>
        /// 帳票 結果一覧印刷(混成競技(得点の計算書)(出力))
        /// </summary>
        /// <param name="detail">印刷データ情報</param>
        /// <param name="ds">Excel 印刷用 DataSet</param>
        private void cyohyo_result_output_konsei(ContextDataDetail detail, DataSet ds)
        {
            try
            {
                MakeExcelIFClass makeExcelIFClass = new MakeExcelIFClass();

                // Follows the same pattern: nonzero Extend1 selects C090511, zero selects C090501.
                bool bRecordFlg = Convert.ToBoolean(Convert.ToInt32(detail.Extend1));   // 記録区分

                if (bRecordFlg)
                {
                    // その他一連の処理は下位クラス(subExcelClass)で実施
                    C090511 excelclass = new C090511();
                    excelclass.TAIKAINO = detail.CompetitionNo;
                    excelclass.KYOGINO = detail.EventNo;
                    excelclass.SUBNO = detail.SubNo;
                    excelclass.ROUNDNO = detail.RoundNo;
                    excelclass.KUMI = detail.GroupNo;
                    excelclass.KAITEI = Convert.ToBoolean(Convert.ToInt32(detail.Kaitei));
                    excelclass.SAIHAKKOU = Convert.ToBoolean(Convert.ToInt32(detail.Saihakkou));
                    excelclass.prflg = BaseExcelInfo.prFlgItem.ExtraData;
                    excelclass.ResultSet = ds;
                    excelclass.PrinterNames = get_cyohyo_printer_name_dictionary(detail.Request.Caption);
                    excelclass.CyohyoBackUpName = detail.BackupFileMei + get_backup_file_extension(detail.DataType);
                    excelclass.HtmlName = create_html_file_name(detail);
                    makeExcelIFClass.Output(excelclass);
                }
                else
                {
                    // その他一連の処理は下位クラス(subExcelClass)で実施
                    C090501 excelclass = new C090501();
                    excelclass.TAIKAINO = detail.CompetitionNo;
                    excelclass.KYOGINO = detail.EventNo;
                    excelclass.SUBNO = detail.SubNo;
                    excelclass.ROUNDNO = detail.RoundNo;
                    excelclass.KUMI = detail.GroupNo;
                    excelclass.KAITEI = Convert.ToBoolean(Convert.ToInt32(detail.Kaitei));
                    excelclass.SAIHAKKOU = Convert.ToBoolean(Convert.ToInt32(detail.Saihakkou));
                    excelclass.prflg = BaseExcelInfo.prFlgItem.ExtraData;
                    excelclass.ResultSet = ds;
                    excelclass.PrinterNames = get_cyohyo_printer_name_dictionary(detail.Request.Caption);
                    excelclass.CyohyoBackUpName = detail.BackupFileMei + get_backup_file_extension(detail.DataType);
                    excelclass.HtmlName = create_html_file_name(detail);
                    makeExcelIFClass.Output(excelclass);
                }
            }
            catch (Exception excp)
            {
                LogSender.SendTraceLog(TraceType.Exception, excp);
                throw excp;
            }
        }

        /// <summary>
        /// 帳票 結果一覧印刷(ロード集計 総合(出力))
        /// </summary>
        /// <param name="detail">印刷データ情報</param>
        /// <param name="ds">Excel 印刷用 DataSet</param>
        private void cyohyo_roadsyukei_total_result_output(ContextDataDetail detail, DataSet ds)
        {
            try
            {
                LogSender.SendTraceLog(TraceType.Entry, "[PrivateMethod] ロード集計 総合 印刷(出力)");
                
                // The record kind is found through the category's first event number, because the
                // detail identifies a category. A missing event or kind returns without output.
                MakeExcelIFClass makeExcelIFClass = new MakeExcelIFClass();

                // 競技Ｎｏの取得処理を行う
                SQL_SEL190f sql190f = DBAccesser.SelectKyogiNo(detail.CompetitionNo, detail.CategoryNo);
                if (sql190f.Items.Length == 0)
                {
                    LogSender.SendTraceLog(TraceType.Exception, "競技No取得失敗");
                    return;
                }
                SQL_SEL190fUnit unit = sql190f.Items[0];

                // 種目区分の取得処理を行う
                object[] objRec900 = DBAccesser.SelectSyumokuKirokuKubun(detail.CompetitionNo, unit.KYOGINO);
                if (objRec900 == null)
                {
                    LogSender.SendTraceLog(TraceType.Exception, "種目区分取得失敗");
                    return;
                }
                int iTargetTaikai = Convert.ToInt32(objRec900[1]);

                if (iTargetTaikai == AthleticEventMap.GetValue("Roadrace").Code)
                {
                    // Road races with more than one gate (count above 1) use C160102, and those
                    // with one or none use C160103. Long relay races use C160202.
                    int iKanmonCnt = DBAccesser.SelectRoadSyukeiKanmonCount(detail.CompetitionNo, detail.CategoryNo);
                    if (1 < iKanmonCnt)
                    {
                        // その他一連の処理は下位クラス(subExcelClass)で実施
                        C160102 excelclass = new C160102();
                        excelclass.TAIKAINO = detail.CompetitionNo;
                        excelclass.CATEGORYNO = detail.CategoryNo;
                        excelclass.KYOGINO = detail.EventNo;
                        excelclass.SUBNO = detail.SubNo;
                        excelclass.ROUNDNO = detail.RoundNo;
                        excelclass.KUMI = detail.GroupNo;
                        // LAPNO and LAPID both receive SectionNo.
                        excelclass.LAPNO = detail.SectionNo;
                        excelclass.LAPID = detail.SectionNo;
                        excelclass.KAITEI = get_print_flg(detail.Kaitei);
                        excelclass.SAIHAKKOU = get_print_flg(detail.Saihakkou);
                        excelclass.prflg = BaseExcelInfo.prFlgItem.ExtraData;
                        excelclass.ResultSet = ds;
                        excelclass.PrinterNames = get_cyohyo_printer_name_dictionary(detail.Request.Caption);
                        excelclass.CyohyoBackUpName = detail.BackupFileMei + get_backup_file_extension(detail.DataType);
                        excelclass.HtmlName = create_html_file_name(detail);
                        makeExcelIFClass.Output(excelclass);
                    }
                    else
                    {
                        // その他一連の処理は下位クラス(subExcelClass)で実施
                        C160103 excelclass = new C160103();
                        excelclass.TAIKAINO = detail.CompetitionNo;
                        excelclass.CATEGORYNO = detail.CategoryNo;
                        excelclass.KYOGINO = detail.EventNo;
                        excelclass.SUBNO = detail.SubNo;
                        excelclass.ROUNDNO = detail.RoundNo;
                        excelclass.KUMI = detail.GroupNo;
                        excelclass.LAPNO = detail.SectionNo;
                        excelclass.LAPID = detail.SectionNo;
                        excelclass.KAITEI = get_print_flg(detail.Kaitei);
                        excelclass.SAIHAKKOU = get_print_flg(detail.Saihakkou);
                        excelclass.prflg = BaseExcelInfo.prFlgItem.ExtraData;
                        excelclass.ResultSet = ds;
                        excelclass.PrinterNames = get_cyohyo_printer_name_dictionary(detail.Request.Caption);
                        excelclass.CyohyoBackUpName = detail.BackupFileMei + get_backup_file_extension(detail.DataType);
                        excelclass.HtmlName = create_html_file_name(detail);
                        makeExcelIFClass.Output(excelclass);
                    }
                }
                else if (iTargetTaikai == AthleticEventMap.GetValue("LongRelayRace").Code)
                {
                    // その他一連の処理は下位クラス(subExcelClass)で実施
                    C160202 excelclass = new C160202();
                    excelclass.TAIKAINO = detail.CompetitionNo;
                    excelclass.CATEGORYNO = detail.CategoryNo;
                    excelclass.KYOGINO = detail.EventNo;
                    excelclass.SUBNO = detail.SubNo;
                    excelclass.ROUNDNO = detail.RoundNo;
                    excelclass.KUMI = detail.GroupNo;
                    excelclass.KAITEI = get_print_flg(detail.Kaitei);
                    excelclass.SAIHAKKOU = get_print_flg(detail.Saihakkou);
                    excelclass.prflg = BaseExcelInfo.prFlgItem.ExtraData;
                    excelclass.ResultSet = ds;
                    excelclass.PrinterNames = get_cyohyo_printer_name_dictionary(detail.Request.Caption);
                    excelclass.CyohyoBackUpName = detail.BackupFileMei + get_backup_file_extension(detail.DataType);
                    excelclass.HtmlName = create_html_file_name(detail);
                    makeExcelIFClass.Output(excelclass);
                }
                else
                {
                    return;
                }
            }
            catch (Exception excp)
            {
                LogSender.SendTraceLog(TraceType.Exception, excp);
                throw excp;
            }
        }

        /// <summary>
        /// 帳票 結果一覧印刷(ロード集計 区間(出力))
        /// </summary>
        /// <param name="detail">印刷データ情報</param>
        /// <param name="ds">Excel 印刷用 DataSet</param>
        private void cyohyo_roadsyukei_section_result_output(ContextDataDetail detail, DataSet ds)
        {
            try
            {
                LogSender.SendTraceLog(TraceType.Entry, "[PrivateMethod] ロード集計 区間 印刷(出力)");
                
                // Only long relay races have a section list writer (C160203). Other kinds, road
                // races included, return without output.
                MakeExcelIFClass makeExcelIFClass = new MakeExcelIFClass();

                // 競技Ｎｏの取得処理を行う
                SQL_SEL190f sql190f = DBAccesser.SelectKyogiNo(detail.CompetitionNo, detail.CategoryNo);
                if (sql190f.Items.Length == 0)
                {
                    LogSender.SendTraceLog(TraceType.Exception, "競技No取得失敗");
                    return;
                }
                SQL_SEL190fUnit unit = sql190f.Items[0];

                // 種目区分の取得処理を行う
                object[] objRec900 = DBAccesser.SelectSyumokuKirokuKubun(detail.CompetitionNo, unit.KYOGINO);
                if (objRec900 == null)
                {
                    LogSender.SendTraceLog(TraceType.Exception, "種目区分取得失敗");
                    return;
                }
                int iTargetTaikai = Convert.ToInt32(objRec900[1]);

                if (iTargetTaikai == AthleticEventMap.GetValue("LongRelayRace").Code)
                {
                    // その他一連の処理は下位クラス(subExcelClass)で実施
                    C160203 excelclass = new C160203();
                    excelclass.TAIKAINO = detail.CompetitionNo;
                    excelclass.CATEGORYNO = detail.CategoryNo;
                    excelclass.KYOGINO = detail.EventNo;
                    excelclass.SUBNO = detail.SubNo;
                    excelclass.ROUNDNO = detail.RoundNo;
                    excelclass.KUMI = detail.GroupNo;
                    excelclass.LAPNO = detail.SectionNo;
                    excelclass.LAPID = detail.SectionNo;
                    excelclass.KAITEI = get_print_flg(detail.Kaitei);
                    excelclass.SAIHAKKOU = get_print_flg(detail.Saihakkou);
                    excelclass.prflg = BaseExcelInfo.prFlgItem.ExtraData;
                    excelclass.ResultSet = ds;
                    excelclass.PrinterNames = get_cyohyo_printer_name_dictionary(detail.Request.Caption);
                    excelclass.CyohyoBackUpName = detail.BackupFileMei + get_backup_file_extension(detail.DataType);
                    excelclass.HtmlName = create_html_file_name(detail);
                    makeExcelIFClass.Output(excelclass);
                }
            }
            catch (Exception excp)
            {
                LogSender.SendTraceLog(TraceType.Exception, excp);
                throw excp;
            }
        }

        /// <summary>
        /// 帳票 結果一覧印刷(ロード集計 通過リスト(出力))
        /// </summary>
        /// <param name="detail">印刷データ情報</param>
        /// <param name="ds">Excel 印刷用 DataSet</param>
        private void cyohyo_roadsyukei_gateway_result_output(ContextDataDetail detail, DataSet ds)
        {
            try
            {
                LogSender.SendTraceLog(TraceType.Entry, "[PrivateMethod] ロード集計 通過リスト 印刷(出力)");
                
                // Road races use C160101 and long relay races C160201; other kinds produce
                // nothing.
                MakeExcelIFClass makeExcelIFClass = new MakeExcelIFClass();

                // 競技Ｎｏの取得処理を行う
                SQL_SEL190f sql190f = DBAccesser.SelectKyogiNo(detail.CompetitionNo, detail.CategoryNo);
                if (sql190f.Items.Length == 0)
                {
                    LogSender.SendTraceLog(TraceType.Exception, "競技No取得失敗");
                    return;
                }
                SQL_SEL190fUnit unit = sql190f.Items[0];

                // 種目区分の取得処理を行う
                object[] objRec900 = DBAccesser.SelectSyumokuKirokuKubun(detail.CompetitionNo, unit.KYOGINO);
                if (objRec900 == null)
                {
                    LogSender.SendTraceLog(TraceType.Exception, "種目区分取得失敗");
                    return;
                }
                int iTargetTaikai = Convert.ToInt32(objRec900[1]);

                if (iTargetTaikai == AthleticEventMap.GetValue("Roadrace").Code)
                {
                    // その他一連の処理は下位クラス(subExcelClass)で実施
                    C160101 excelclass = new C160101();
                    excelclass.TAIKAINO = detail.CompetitionNo;
                    excelclass.CATEGORYNO = detail.CategoryNo;
                    excelclass.KYOGINO = detail.EventNo;
                    excelclass.SUBNO = detail.SubNo;
                    excelclass.ROUNDNO = detail.RoundNo;
                    excelclass.KUMI = detail.GroupNo;
                    excelclass.LAPNO = detail.SectionNo;
                    excelclass.LAPID = detail.SectionNo;
                    excelclass.KAITEI = get_print_flg(detail.Kaitei);
                    excelclass.SAIHAKKOU = get_print_flg(detail.Saihakkou);
                    excelclass.prflg = BaseExcelInfo.prFlgItem.ExtraData;
                    excelclass.ResultSet = ds;
                    excelclass.PrinterNames = get_cyohyo_printer_name_dictionary(detail.Request.Caption);
                    excelclass.CyohyoBackUpName = detail.BackupFileMei + get_backup_file_extension(detail.DataType);
                    excelclass.HtmlName = create_html_file_name(detail);
                    makeExcelIFClass.Output(excelclass);
                }
                else if (iTargetTaikai == AthleticEventMap.GetValue("LongRelayRace").Code)
                {
                    // その他一連の処理は下位クラス(subExcelClass)で実施
                    C160201 excelclass = new C160201();
                    excelclass.TAIKAINO = detail.CompetitionNo;
                    excelclass.CATEGORYNO = detail.CategoryNo;
                    excelclass.KYOGINO = detail.EventNo;
                    excelclass.SUBNO = detail.SubNo;
                    excelclass.ROUNDNO = detail.RoundNo;
                    excelclass.KUMI = detail.GroupNo;
                    excelclass.LAPNO = detail.SectionNo;
                    excelclass.LAPID = detail.SectionNo;
                    excelclass.KAITEI = get_print_flg(detail.Kaitei);
                    excelclass.SAIHAKKOU = get_print_flg(detail.Saihakkou);
                    excelclass.prflg = BaseExcelInfo.prFlgItem.ExtraData;
                    excelclass.ResultSet = ds;
                    excelclass.PrinterNames = get_cyohyo_printer_name_dictionary(detail.Request.Caption);
                    excelclass.CyohyoBackUpName = detail.BackupFileMei + get_backup_file_extension(detail.DataType);
                    excelclass.HtmlName = create_html_file_name(detail);
                    makeExcelIFClass.Output(excelclass);
                }
                else
                {
                    return;
                }
            }
            catch (Exception excp)
            {
                LogSender.SendTraceLog(TraceType.Exception, excp);
                throw excp;
            }
        }

        /// <summary>
        /// 帳票 結果一覧印刷(総合(出力))
        /// </summary>
        /// <param name="detail">印刷データ情報</param>
        /// <param name="ds">Excel 印刷用 DataSet</param>
        private void cyohyo_total_result_output(ContextDataDetail detail, DataSet ds)
        {
            try
            {
                LogSender.SendTraceLog(TraceType.Entry, "[PrivateMethod] 結果一覧(総合) 印刷(出力)");
                
            }
            catch (Exception excp)
            {
                LogSender.SendTraceLog(TraceType.Exception, excp);
                throw excp;
            }
        }

        /// <summary>
        /// 帳票 結果一覧印刷(区間(出力))
        /// </summary>
        /// <param name="detail">印刷データ情報</param>
        /// <param name="ds">Excel 印刷用 DataSet</param>
        private void cyohyo_section_result_output(ContextDataDetail detail, DataSet ds)
        {
            try
            {
                LogSender.SendTraceLog(TraceType.Entry, "[PrivateMethod] 結果一覧(区間) 印刷(出力)");
                
            }
            catch (Exception excp)
            {
                LogSender.SendTraceLog(TraceType.Exception, excp);
                throw excp;
            }
        }

        /// <summary>
        /// 帳票 結果一覧印刷(関門(出力))
        /// </summary>
        /// <param name="detail">印刷データ情報</param>
        /// <param name="ds">Excel 印刷用 DataSet</param>
        private void cyohyo_gateway_result_output(ContextDataDetail detail, DataSet ds)
        {
            try
            {
                LogSender.SendTraceLog(TraceType.Entry, "[PrivateMethod] 結果一覧(関門) 印刷(出力)");
                
            }
            catch (Exception excp)
            {
                LogSender.SendTraceLog(TraceType.Exception, excp);
                throw excp;
            }
        }

        /// <summary>
        /// 帳票 タイムレース集計印刷(出力)
        /// </summary>
        /// <param name="detail">印刷データ情報</param>
        /// <param name="ds">Excel 印刷用 DataSet</param>
        private void cyohyo_timerace_output(ContextDataDetail detail, DataSet ds)
        {
            try
            {
                LogSender.SendTraceLog(TraceType.Entry, "[PrivateMethod] タイムレース集計 印刷(出力)");
            }
            catch (Exception excp)
            {
                LogSender.SendTraceLog(TraceType.Exception, excp);
                throw excp;
            }
        }

        /// <summary>
        /// 帳票 混成集計印刷(出力)
        /// </summary>
        /// <param name="detail">印刷データ情報</param>
        /// <param name="ds">Excel 印刷用 DataSet</param>
        private void cyohyo_mixed_output(ContextDataDetail detail, DataSet ds)
        {
            try
            {
                LogSender.SendTraceLog(TraceType.Entry, "[PrivateMethod] 混成集計 印刷(出力)");
            }
            catch (Exception excp)
            {
                LogSender.SendTraceLog(TraceType.Exception, excp);
                throw excp;
            }
        }

        /// <summary>
        /// 帳票 対抗戦集計印刷(出力)
        /// </summary>
        /// <param name="detail">印刷データ情報</param>
        /// <param name="ds">Excel 印刷用 DataSet</param>
        private void cyohyo_opposition_output(ContextDataDetail detail, DataSet ds)
        {
            try
            {
                LogSender.SendTraceLog(TraceType.Entry, "[PrivateMethod] 対抗戦集計 印刷(出力)");
            }
            catch (Exception excp)
            {
                LogSender.SendTraceLog(TraceType.Exception, excp);
                throw excp;
            }
        }

        /// <summary>
        /// コンディション様式印刷(出力)
        /// </summary>
        /// <param name="detail">印刷データ情報</param>
        /// <param name="ds">Excel 印刷用 DataSet</param>
        private void cyohyo_condition_output(ContextDataDetail detail, DataSet ds)
        {
            try
            {
                LogSender.SendTraceLog(TraceType.Entry, "[PrivateMethod] コンディション 印刷(出力)");
            }
            catch (Exception excp)
            {
                LogSender.SendTraceLog(TraceType.Exception, excp);
                throw excp;
            }
        }

        /// <summary>
        /// プリンタ印刷制御フラグ取得(true : 印刷する)
        /// </summary>
        /// <param name="iFlg">0 : 印刷しない、それ以外 : 印刷する</param>
        /// <returns>true : 印刷する、false : 印刷しない</returns>
        private bool get_print_flg(int iFlg)
        {
            // 0 gives false and every other value gives true, so 1 and -1 both print.
            bool bRetPrinterFlg = true;

            if (iFlg == 0)
            {
                bRetPrinterFlg = false;
            }
            return bRetPrinterFlg;
        }

        /// <summary>
        /// 完走証 印刷(出力)
        /// </summary>
        /// <param name="detail">印刷データ情報</param>
        /// <param name="resultData">WordのDataSet</param>
        private void out_put_word(ContextDataDetail detail, ViewResultData resultData)
        {
            try
            {
                // Unlike out_put_excel, a failure here also shows an error dialog with the
                // exception message before recording it on the detail. Only 区間 requests produce a
                // certificate; other types return without marking success.
                LogSender.SendTraceLog(TraceType.Entry, "[PrivateMethod] 完走証 印刷(出力)");

                if (resultData == null)
                {
                    return;
                }

                switch (detail.Request.Type)
                {
                    case RequestType.区間:
                        finish_certificate_output(detail, resultData);
                        break;

                    default:
                        return;
                }

                // 帳票印刷状況領域の表示を入替える
                update_print_info_display(detail);
                detail.Succeeded = true;
            }
            catch (Exception excp)
            {
                PrimaryGears.ShowError("System", "印刷処理に失敗しました。" + "\r\n" + excp.Message);
                // 処理失敗を記録
                detail.OccurredException = excp;
                LogSender.SendTraceLog(TraceType.Exception, excp);
            }
        }

        /// <summary>
        /// 完走証(出力)
        /// </summary>
        /// <param name="detail">印刷データ情報</param>
        /// <param name="resultData">WordのDataSet</param>
        private void finish_certificate_output(ContextDataDetail detail, ViewResultData resultData)
        {
            try
            {
                // Fills the F010101 certificate class with the event keys, the view data, the
                // template path from the status file, the backup folder and file name, and the
                // printer mapped to the detail's tablet; MakeWordIFClass.Output then produces the
                // certificate.
                MakeWordIFClass makeWordIFClass = new MakeWordIFClass();

                // その他一連の処理は下位クラス(SubWordResultClass)で実施
                F010101 wordResult = new F010101();
                wordResult.TAIKAINO = detail.CompetitionNo;
                wordResult.KYOGINO = detail.EventNo;
                wordResult.SUBNO = detail.SubNo;
                wordResult.ROUNDNO = detail.RoundNo;
                wordResult.KUMINO = detail.GroupNo;
                wordResult.KUKANNO = detail.SectionNo;

                // wordResult
                wordResult.ResultData = resultData;
                wordResult.TemplatePath = CmnData.mstrFinishCertificateTemplatePath;
                wordResult.OutputBackUpFilePath = mstrFinishCertificateBackupFolderPath;
                wordResult.BackUpName = detail.BackupFileMei + get_backup_file_extension(detail.DataType);
                // A tablet without a mapping gives an empty printer name here.
                wordResult.PrinterName = get_finish_certificate_printer(detail.TabletMei);

                // Word(完走証)印刷(出力)制御クラス
                makeWordIFClass.Output(wordResult);
            }
            catch (Exception excp)
            {
                LogSender.SendTraceLog(TraceType.Exception, excp);
                throw excp;
            }
        }

        /// <summary>
        /// プリンタ名称取得(完走証)
        /// </summary>
        /// <param name="strTabletMei">タブレット名</param>
        /// <returns>プリンタ名称</returns>
        private string get_finish_certificate_printer(string strTabletMei)
        {
            // Returns the printer mapped to the tablet through
            // CmnApi.GetFinishCertificatePrinterMapIndex, or "" when the tablet is not mapped or
            // on error. BtnRePrint_Click treats "" as no printer configured.
            try
            {
                // 戻り値
                string strPrinter = string.Empty;

                // プリンタ
                int iFindCnt = CmnApi.GetFinishCertificatePrinterMapIndex(strTabletMei);
                if (0 <= iFindCnt)
                {
                    strPrinter = CmnData.mFinishCertificatePrinterMapList[iFindCnt].PRINTER;
                }
                return strPrinter;
            }
            catch (Exception excp)
            {
                LogSender.SendTraceLog(TraceType.Exception, excp);
                return string.Empty;
            }
        }

        #endregion

        #region Form1 表示
        private void button1_Click(object sender, EventArgs e)
        {
            // Opens a new modeless Form1 on every click; the instances are neither tracked nor
            // reused.
            Form1 frm = new Form1();
            frm.Show();
        }
        #endregion

        #endregion
    }
    #endregion
}
