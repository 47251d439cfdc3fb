/*
 * Shared string constants for the print-monitoring services: dialog titles and message texts, the
 * status file name, an encoding name, INI section and key names with their allowed values, printer
 * setting type codes, file extensions and a timestamp format. No logic lives here. Every member is
 * a public const string, so C# copies each value into the compiled code of every caller. An
 * assembly that uses one of these keeps the old value until it is rebuilt.
 */
namespace MiteVio.DRADEBEX.Services
{
    public class CmnMsg
    {
        #region 定数 : Title

        public const string TI_INFOMATION = "INFOMATION";
        public const string TI_WARNING = "WARNING";

        #endregion

        #region 定数 : ステータスファイル

        public const string STATUS_FILE = "PrintObserver_StatusFile.dat";

        #endregion

        #region 定数 : エンコード

        public const string STR_SHIFT_JIS = "Shift-JIS";

        #endregion

        #region 定数 : INIファイル

        public const string STR_SECTION_PRINT = "Print";

        /// <summary>
        /// Same text as INI_SEC_PRINTER, so both names address one INI section; changing only one
        /// of them would make them point at different sections.
        /// </summary>
        public const string STR_SECTION_PRINTER = "Printer";

        #endregion
        #region 定数 : 印刷状態情報

        public const string STR_KIND_LAYOUT = "L";
        public const string STR_KIND_SETUP = "S";
        public const string STR_KIND_CYOHYO = "C";

        public const string STR_KIND_FINISH = "F";
        public const string STR_KIND_FINISH_TEMPLATE = "FT";
        public const string STR_CATEGORY = "CATEGORY";
        public const string STR_LONGRELAY = "LONGRELAY";
        public const string STR_LOAD = "LOAD";
        #endregion
        #region 定数 : メッセージ

        public const string TI_PRINT_OBSERVER = "印刷監視";

        public const string MSG_APPLI_EXIT_CONFIRM = "アプリケーションを終了します。よろしいですか？";
        /// <summary>
        /// Begins with two line breaks, so when appended after another message it leaves one blank
        /// line before its own text.
        /// </summary>
        public const string MSG_APPLI_EXIT_CONFIRM_EX = "\r\n" + "\r\n" + "アプリケーションを終了すると、監視処理も終了します。";
        public const string MSG_BACKUP_FILE_NOT = "バックアップファイルが削除または名前変更された可能性があり" + "\r\n" + "印刷できません";
        public const string MSG_TEMPLATE_PATH_NOTSET = "完走証テンプレートパスが設定されていません";
        public const string MSG_PRINTQUEUE_DELE_CONFIRM = "選択中の印刷キューを削除します。" + "\r\n" + "よろしいですか？";

        #endregion

        #region 定数 : 印刷監視設定INIファイルセクション
        public const string INI_SEC_PRINTER = "Printer";
        #endregion
        #region 定数 : 印刷監視設定INIファイルキー
        public const string INI_KEY_STATUSFILEDIR = "StatusFileDir";


        public const string INI_KEY_PRINTKIND = "PrintKind";
        public const string INI_KEY_DELETEALL = "DeleteAll";
        public const string INI_KEY_HTMLDIR = "HtmlDir";
        public const string INI_KEY_BACKDIR = "BackDir";
        public const string INI_KEY_KTHTMLDIR = "KtHtmlDir";
        public const string INI_KEY_KTHTMLBACKDIR = "KtHtmlBackDir";

        public const string INI_KEY_FINISHBACKDIR = "FinishCertificateBackDir";
        //個数
        public const string INI_KEY_TABLET_COUNT = "TabletCount";
        //名称、IPアドレス
        public const string INI_KEY_TABLET = "Tablet-";
        /// <summary>
        /// These flag values are strings, not numbers; a check done by string equality accepts "0"
        /// but not "00" or " 0".
        /// </summary>
        public const string INI_PRINTKIND_CYOHYO = "0";

        public const string INI_PRINTKIND_FINISH_CERTIFICATE = "1";
        public const string INI_DELETEALL_NOTPERMITTED = "0";
        public const string INI_DELETEALL_PERMITTED = "1";

        #endregion

        #region 定数 : ウィンドウ位置ファイル

        public const string STATUS_FILE_NAME = "";

        #endregion
        #region 定数 : 印刷キュー情報ファイル
        #endregion
        #region 定数 : プリンター設定情報
        /// <summary>
        /// Each type code is a distinct power of two written in decimal, matching the single set
        /// bit in its trailing binary comment; as strings they must be parsed to integers before
        /// any bitwise combination.
        /// </summary>
        public const string TYPE_CYOHYO = "2"; //000000010
        public const string TYPE_KHTML = "8"; //000001000
        public const string TYPE_KHTML_INDEX = "16"; //000010000

        public const string TYPE_FINISH_CERTIFICATE = "32"; //000100000
        public const string KHTML_PREFIX_ST = "ST";
        public const string KHTML_PREFIX_RS = "RS";
        public const string KHTML_PREFIX_TT = "TT";
        public const string KHTML_PREFIX_TC = "TC";
        public const string KHTML_PREFIX_TO = "TO";



        /// <summary>
        /// Each extension includes its leading dot, so it can be compared directly with the result
        /// of Path.GetExtension.
        /// </summary>
        public const string HTML_EXTENSION = ".html";
        public const string EXCEL_EXTENSION = ".xls";
        public const string WORD_EXTENSION_2007 = ".docx";
        public const string WORD_EXTENSION_2003 = ".doc";


        public const string DATETIME_TAG = "[日時]";
        /// <summary>
        /// A .NET custom format yielding 15 digits: two each for year, month, day, 24-hour hour,
        /// minute and second, then three for milliseconds; because the width is fixed, strings made
        /// with it sort in time order within one century.
        /// </summary>
        public const string DATETIME_FORMAT = "yyMMddHHmmssfff";
        public const string SEARCH_KEYWORD = "$*$";
        public const string STR_FINISH_CERTIFICATE = "FinishCertificate";
        public const string STR_TEMPLATE_SELECT = "完走証のテンプレートファイルを選択してください";

        public const string MSG_CYOHYO_SETUP_COMP = "全ての帳票種類に対してプリンタ設定済みです。" + "\r\n" + "編集から操作を行ってください";
        public const string MSG_TABLETMEI_NONE = "タブレット名称が入力されていません";
        public const string MSG_TABLETMEI_USED = "既に使用されているタブレット名称です";
        public const string MSG_CYOHYO_USED = "選択した帳票種類は既に設定されています。";
        public const string MSG_PRINTER_NONE = "プリンタが一つも選択されていません";
        public const string MSG_SETUP_CONFIRM = "PCにインストールされていないプリンタが存在します。" + "\r\n" + "設定しますか？";

        #endregion

    }
}
