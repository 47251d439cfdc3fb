/*
 * Holds the program's relative file and folder paths, the database connection string template and
 * two short code arrays as static fields, which classes such as SettingTblWebUse read directly
 * without creating an instance.
 */
namespace DRANERIO.DRANERIO.Module
{
    internal class ComDef
    {
        // ============================================================
        // Constructor
        // ============================================================
        public ComDef()
        {
        }
        
        // パス
        public static readonly string CNST_OPTION_SETTING_PATH = "./OptionSetting/OPTION_SETTING.ini";
        public static readonly string CNST_SYVORIA_HTML_SETTING_PATH = "./DraneRioSetting/SYVORIA_HTML_SETTING.ini";
        /// <summary>
        /// "(Local)" is a placeholder that GetConnectionString replaces with the configured IP
        /// address; it adds the login from the same settings file.
        /// </summary>
        public static readonly string CNST_CONNECTION_STRING = "Data Source=(Local);Initial Catalog=SYVORIA;Persist Security Info=True";
        public static readonly string CNST_PATH_OUTPUT_HTML = "./OutputHtml/";

        //ベースHTML格納フォルダ パス
        public static readonly string CNST_PATH_OUTPUT_HTML_BASE = "./OutputHtmlBase/";
                                                                       
        /// <summary>
        /// Unlike its neighbours, this field is not readonly and starts empty, so code that reads
        /// it before anything assigns a folder gets an empty string.
        /// </summary>
        public static string CNST_PATH_BASE_HTML = "";
        public static readonly string CNST_PATH_BASE_HTML_J = "./BaseHtml/";
        public static readonly string CNST_PATH_BASE_HTML_E = "./BaseHtml_E/";
        
        public static readonly string CNST_PATH_NANA21V = "syvoria/";
        /// <summary>
        /// Static initializers run in textual order, so the two fields above are already set and
        /// this becomes "./OutputHtml/syvoria/shtml/". Moving this line above them would leave out
        /// those parts, because null concatenates as empty.
        /// </summary>
        public static readonly string CNST_PATH_SHTML = CNST_PATH_OUTPUT_HTML + CNST_PATH_NANA21V + "shtml/";

        public static readonly string[] CNST_ARY_SHUMOKU = { "a", "1", "2", "3" };

        public static readonly string[] CNST_ARY_SEIBETSU = { "a", "1", "2" };

    }
}
