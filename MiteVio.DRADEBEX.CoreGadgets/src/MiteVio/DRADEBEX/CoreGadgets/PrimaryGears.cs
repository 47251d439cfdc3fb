using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Windows.Forms;

using MiteVio.DRADEBEX.CoreGadgets.DataAccess;
using MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators;
using MiteVio.DRADEBEX.CoreGadgets.GadgetAreas;
using MiteVio.DRADEBEX.CoreGadgets.MissionAssistant.Html;
using MiteVio.DRADEBEX.CoreGadgets.Utilities;

namespace MiteVio.DRADEBEX.CoreGadgets
{
    /// <summary>
    /// アプリケーション全体の窓口です。設定(INIファイル)、データベース接続、ページの切替、
    /// ページ間の共有データ、メッセージ表示を受け持ちます。
    ///
    /// INIファイル(PrivateProfilesPath フォルダ):
    ///   Main.ini     端末の設定 ([Database] 接続先、[Mode] 管理/ローカルモード、[Authority]、[Menu] ...)
    ///   Mission.ini  業務の設定 (MissionSettings)
    ///   Print.ini    印刷の設定 (PrintSettings)
    ///   Print2.ini   印刷監視の設定 (Print2Settings)
    /// </summary>
    public static class PrimaryGears
    {
        private const string MainSettingsFileName = "Main.ini";
        private const string MissionSettingsFileName = "Mission.ini";
        private const string PrintSettingsFileName = "Print.ini";
        private const string Print2SettingsFileName = "Print2.ini";
        private const string KanriConfigurationFileName = "Kanri.ini";

        private static InitialParameters parameters = new InitialParameters();
        private static PrivateProfile mainSettings = new PrivateProfile();
        private static PrivateProfile missionSettings = new PrivateProfile();
        private static PrivateProfile printSettings = new PrivateProfile();
        private static PrivateProfile print2Settings = new PrivateProfile();
        private static Dictionary<string, SharedData> sharedData = new Dictionary<string, SharedData>();
        private static Dictionary<string, string> jpnToEng = new Dictionary<string, string>();
        private static string databaseVersion;
        private static bool kanriMode;
        private static bool kariModeErr;
        private static bool officeVersionXlsx;
        private static MasterHostForm masterHost;

        #region 初期化

        /// <summary>
        /// フレームワークを初期化し、マスタホストの画面を作って返します。
        /// 初期化に失敗した場合は null を返します(データベース接続をやめた場合の DBRetryBreakException はそのまま送ります)。
        /// </summary>
        public static Form CreateMasterHost(InitialParameters initialParameters)
        {
            ApplySettings(initialParameters);

            try
            {
                // MHTML(PC_index など)のテンプレート
                DocumentFactories.LoadTemplates(MHtmlTemplatesPath);
                PageCatalog catalog = PageCatalog.Load(ResolvePaths(initialParameters.PageDefinitionPaths));

                return new MasterHostForm(catalog);
            }
            catch (Exception exception)
            {
                LogSender.SendTraceLog(TraceType.Error, "マスタホストの作成に失敗しました。", exception);
                return null;
            }
        }

        /// <summary>
        /// マスタホストを作らずにフレームワークを初期化します(パス、INIファイル、データベース接続)。
        /// </summary>
        public static void ApplySettings(InitialParameters initialParameters)
        {
            parameters = initialParameters ?? new InitialParameters();

            mainSettings.ReadProfile(Path.Combine(PrivateProfilesPath, MainSettingsFileName));
            missionSettings.ReadProfile(MissionSettingsPath);
            printSettings.ReadProfile(PrintSettingsPath);
            print2Settings.ReadProfile(Print2SettingsPath);
            CodeMap.GenericCodeMap.Load(parameters.FixedConfigurationPath);

            // 管理モード: [Mode]Kanri=1 の場合、固定構成フォルダの管理構成ファイルが読めれば管理モード、
            // 読めなければ管理外モード(KariModeErr)で動きます。
            kanriMode = false;
            kariModeErr = false;
            if (mainSettings["Mode"]["Kanri"].Value.Equals("1"))
            {
                string kanriPath = Path.Combine(ResolvePath(parameters.FixedConfigurationPath), KanriConfigurationFileName);

                if (File.Exists(kanriPath))
                {
                    kanriMode = true;
                }
                else
                {
                    kariModeErr = true;
                }
            }

            // データベース接続 (接続できない場合は再試行を問い合わせ、やめると DBRetryBreakException)
            PrivateProfileValueMap database = mainSettings["Database"];

            DataAccessClient.BreakIn(database["Server"].Value, database["Database"].Value, database["User"].Value, database["Password"].Value);

            databaseVersion = GetGlobalProperty("DB_VERSION");

            // 和英対訳は読めなくても起動は続けます(対訳無しとして扱います)。
            jpnToEng.Clear();
            try
            {
                SQL_SELb728 translations = new SQL_SELb728();
                DataAccessClient.Evaluate(translations);
                if (translations.Items != null)
                {
                    foreach (SQL_SELb728Unit unit in translations.Items)
                    {
                        if (unit.NAME != null && !jpnToEng.ContainsKey(unit.NAME))
                        {
                            jpnToEng.Add(unit.NAME, unit.VALUE);
                        }
                    }
                }
            }
            catch (System.Data.SqlClient.SqlException exception)
            {
                LogSender.SendTraceLog(TraceType.Error, "和英対訳(TBL_JPN_TO_ENG)を読めませんでした。", exception);
            }
        }

        #endregion

        #region パス・設定

        /// <summary>アプリケーションフォルダからの相対パスを絶対パスにします。</summary>
        private static string ResolvePath(string path)
        {
            if (string.IsNullOrEmpty(path))
            {
                return AppDomain.CurrentDomain.BaseDirectory;
            }

            path = path.Replace('\\', Path.DirectorySeparatorChar);

            return Path.IsPathRooted(path) ? path : Path.Combine(AppDomain.CurrentDomain.BaseDirectory, path);
        }

        private static List<string> ResolvePaths(IEnumerable paths)
        {
            List<string> result = new List<string>();

            if (paths != null)
            {
                foreach (string path in paths)
                {
                    if (!string.IsNullOrEmpty(path))
                    {
                        result.Add(ResolvePath(path));
                    }
                }
            }

            return result;
        }

        /// <summary>INIファイルのフォルダ</summary>
        public static string PrivateProfilesPath
        {
            get { return ResolvePath(parameters.PrivateProfilesPath); }
        }

        /// <summary>帳票テンプレートのフォルダ</summary>
        public static string TemplatesPath
        {
            get { return ResolvePath(parameters.TemplatesPath); }
        }

        /// <summary>MHTMLテンプレートのフォルダ</summary>
        public static string MHtmlTemplatesPath
        {
            get { return ResolvePath(parameters.MHtmlTemplatesPath); }
        }

        /// <summary>起動画面の画像(アプリケーションフォルダの Splash.png)。無くてもかまいません。</summary>
        public static string SplashImagePath
        {
            get { return Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Splash.png"); }
        }

        public static string MissionSettingsPath
        {
            get { return Path.Combine(PrivateProfilesPath, MissionSettingsFileName); }
        }

        public static string PrintSettingsPath
        {
            get { return Path.Combine(PrivateProfilesPath, PrintSettingsFileName); }
        }

        public static string Print2SettingsPath
        {
            get { return Path.Combine(PrivateProfilesPath, Print2SettingsFileName); }
        }

        public static PrivateProfile MainSettings
        {
            get { return mainSettings; }
        }

        public static PrivateProfile MissionSettings
        {
            get { return missionSettings; }
        }

        public static PrivateProfile PrintSettings
        {
            get { return printSettings; }
        }

        public static PrivateProfile Print2Settings
        {
            get { return print2Settings; }
        }

        #endregion

        #region 状態

        public static string ApplicationVersion
        {
            get
            {
                Assembly assembly = Assembly.GetEntryAssembly() ?? typeof(PrimaryGears).Assembly;

                return assembly.GetName().Version.ToString();
            }
        }

        /// <summary>データベースのバージョン (TBL_PROPERTIES の DB_VERSION)。無い場合は null です。</summary>
        public static string DatabaseVersion
        {
            get { return databaseVersion; }
        }

        /// <summary>この端末のホスト名</summary>
        public static string HostName
        {
            get { return Environment.MachineName; }
        }

        public static bool KanriMode
        {
            get { return kanriMode; }
        }

        public static bool KariModeErr
        {
            get { return kariModeErr; }
        }

        /// <summary>ローカルモード (Main.ini [Mode]Local=1)</summary>
        public static bool LocalMode
        {
            get { return mainSettings["Mode"]["Local"].Value.Equals("1"); }
        }

        /// <summary>NANSサーバの場所 (Main.ini [Network]NansServer)。無い場合は空文字列です。</summary>
        public static string NansServerIPAddr
        {
            get { return mainSettings["Network"]["NansServer"].Value; }
        }

        /// <summary>.xlsx で保存できるか(起動時に Excel のバージョンから決めます)</summary>
        public static bool OfficeVersionXlsx
        {
            get { return officeVersionXlsx; }
            set { officeVersionXlsx = value; }
        }

        /// <summary>
        /// 表計算アプリケーションが使えるか。Excel の相互運用アセンブリが読み込める場合に true です。
        /// </summary>
        public static bool MSExcelExists
        {
            get
            {
                return Type.GetType("Microsoft.Office.Interop.Excel.ApplicationClass, Microsoft.Office.Interop.Excel") != null;
            }
        }

        /// <summary>和英対訳 (TBL_JPN_TO_ENG、名前→英語)</summary>
        public static ICollection JPNToENG
        {
            get { return jpnToEng; }
        }

        #endregion

        #region 全体プロパティ (TBL_PROPERTIES)

        /// <summary>全体プロパティの値を返します。無い場合は null です。</summary>
        public static string GetGlobalProperty(string name)
        {
            SQL_SELf126Parameters selectParameters = new SQL_SELf126Parameters();
            selectParameters.NAME = name;

            SQL_SELf126 select = new SQL_SELf126(selectParameters);
            DataAccessClient.Evaluate(select);

            if (select.Items == null || select.Items.Length == 0)
            {
                return null;
            }

            return select.Items[0].VALUE;
        }

        /// <summary>全体プロパティを書きます。無い場合は追加します。</summary>
        public static void UpdateGlobalProperty(string name, string value)
        {
            SQL_UPDf114Parameters updateParameters = new SQL_UPDf114Parameters();
            updateParameters.NAME = name;
            updateParameters.VALUE = value;

            if (DataAccessClient.Evaluate(new SQL_UPDf114(updateParameters)) > 0)
            {
                return;
            }

            SQL_SELf127 next = new SQL_SELf127();
            DataAccessClient.Evaluate(next);

            SQL_INSf118Parameters insertParameters = new SQL_INSf118Parameters();
            insertParameters.NO = (next.Items != null && next.Items.Length > 0) ? next.Items[0].NO : 0;
            insertParameters.NAME = name;
            insertParameters.VALUE = value;

            DataAccessClient.Evaluate(new SQL_INSf118(insertParameters));
        }

        /// <summary>印刷監視が動いているか(速報ファイルは印刷監視が動いているときだけ作ります)。</summary>
        public static bool IsUnderObservationForPressWriting
        {
            get { return "1".Equals(GetGlobalProperty("PrintingObserverState")); }
        }

        /// <summary>印刷監視の動作状態を書きます。</summary>
        public static void UpdatePrintingObserverState(bool running)
        {
            UpdateGlobalProperty("PrintingObserverState", running ? "1" : "0");
        }

        /// <summary>印刷監視のラウンド結果出力区分。無い場合は 0 です。</summary>
        public static int GetPrintingObserverRoundResultOutputKbn()
        {
            int value;

            return int.TryParse(GetGlobalProperty("PrintingObserverRoundResultOutputKbn"), out value) ? value : 0;
        }

        public static void UpdatePrintingObserverRoundResultOutputKbn(int value)
        {
            UpdateGlobalProperty("PrintingObserverRoundResultOutputKbn", value.ToString());
        }

        /// <summary>操作ログ(TBL_OPERATE)の共通項目を詰めます。</summary>
        public static void SetDefaultLogInf_Result(int kinouCategoryKB, int sousaKB, string logNaiyou,
            int taikaiNo, int kyogiNo, int subNo, int roundNo, int kumiNo, int lane, int kyogisyaNo,
            ref SQL_INSf12bParameters parameters)
        {
            parameters.KINOU_CATEGORY_KB = kinouCategoryKB;
            parameters.SOUSA_KB = sousaKB;
            parameters.MACHINE_NAME = HostName;
            parameters.LOG_NAIYOU = logNaiyou;
            parameters.TAIKAINO = taikaiNo;
            parameters.KYOGINO = kyogiNo;
            parameters.SUBNO = subNo;
            parameters.ROUNDNO = roundNo;
            parameters.KUMINO = kumiNo;
            parameters.LANE = lane;
            parameters.KYOGISYANO = kyogisyaNo;
        }

        #endregion

        #region ページ

        /// <summary>ページIDの共有データを返します(無ければ作ります)。</summary>
        public static SharedData GetSharedData(string pageId)
        {
            SharedData data;

            if (!sharedData.TryGetValue(pageId, out data))
            {
                data = new SharedData();
                sharedData.Add(pageId, data);
            }

            return data;
        }

        /// <summary>
        /// ダイアログが開いている間、呼び出し元ページの共有データをダイアログの共有データと同じものにします
        /// (ダイアログは結果を呼び出し元のIDに書き、呼び出し元はダイアログのIDから読みます)。元の共有データを返します。
        /// </summary>
        internal static SharedData JoinSharedData(string callerId, string dialogId)
        {
            SharedData callerData = GetSharedData(callerId);

            sharedData[callerId] = GetSharedData(dialogId);
            return callerData;
        }

        /// <summary>ダイアログが閉じたときに、呼び出し元ページの共有データを元に戻します。</summary>
        internal static void RestoreSharedData(string callerId, SharedData callerData)
        {
            sharedData[callerId] = callerData;
        }

        /// <summary>マスタホストの表示ページを切り替えます。</summary>
        public static void ShowPage(string pageId)
        {
            RequireHost().ShowPage(pageId);
        }

        /// <summary>ページをモーダルダイアログで開き、その結果を返します。</summary>
        public static DialogResult ShowDialog(string pageId)
        {
            return RequireHost().ShowPageDialog(pageId);
        }

        /// <summary>前のページに戻ります(ダイアログの中からはダイアログを閉じます)。</summary>
        public static void BackToPrevious()
        {
            RequireHost().BackToPrevious();
        }

        /// <summary>今の処理が終わってから前のページに戻ります。</summary>
        public static void RequestBackToPrevious()
        {
            MasterHostForm host = RequireHost();

            host.BeginInvoke(new MethodInvoker(host.BackToPrevious));
        }

        /// <summary>マスタホストの画面が作られたときに、その画面を切替先として登録します。</summary>
        internal static void AttachMasterHost(MasterHostForm host)
        {
            masterHost = host;
        }

        private static MasterHostForm RequireHost()
        {
            if (masterHost == null)
            {
                throw new InvalidOperationException("マスタホストが作られていません。");
            }

            return masterHost;
        }

        #endregion

        #region メッセージ

        public static void ShowError(string messageId, string text)
        {
            LogSender.SendTraceLog(TraceType.Error, "[" + messageId + "] " + text);
            MessageBox.Show(text, Caption("エラー", messageId), MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        public static void ShowWarning(string messageId, string text)
        {
            MessageBox.Show(text, Caption("警告", messageId), MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }

        public static void ShowInformation(string messageId, string text)
        {
            MessageBox.Show(text, Caption("情報", messageId), MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        public static DialogResult ShowQuestion(string messageId, string text, MessageBoxButtons buttons)
        {
            return MessageBox.Show(text, Caption("確認", messageId), buttons, MessageBoxIcon.Question);
        }

        public static DialogResult ShowCriticalQuestion(string messageId, string text, MessageBoxButtons buttons)
        {
            return MessageBox.Show(text, Caption("確認", messageId), buttons, MessageBoxIcon.Stop);
        }

        private static string Caption(string kind, string messageId)
        {
            return string.IsNullOrEmpty(messageId) ? kind : kind + " (" + messageId + ")";
        }

        #endregion
    }
}
