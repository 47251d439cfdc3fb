using System.Collections.Specialized;

namespace MiteVio.DRADEBEX.CoreGadgets
{
    /// <summary>
    /// フレームワークの初期化パラメータです。各プログラムが自分の設定(Properties.Settings)から詰めて
    /// PrimaryGears.CreateMasterHost / ApplySettings に渡します。相対パスはアプリケーションフォルダからのパスです。
    /// </summary>
    public class InitialParameters
    {
        /// <summary>プログラムのコマンドライン引数</summary>
        public string[] CommandLine { get; set; }

        /// <summary>ページ定義ファイルのパス(複数)</summary>
        public StringCollection PageDefinitionPaths { get; set; }

        /// <summary>プライベートプロファイル(INIファイル)のフォルダ</summary>
        public string PrivateProfilesPath { get; set; }

        /// <summary>固定構成ファイルのフォルダ(管理モードの構成ファイルを置きます)</summary>
        public string FixedConfigurationPath { get; set; }

        /// <summary>帳票テンプレートのフォルダ</summary>
        public string TemplatesPath { get; set; }

        /// <summary>アプリケーション状態ファイルのフォルダ</summary>
        public string AppStatusPath { get; set; }

        /// <summary>MHTMLテンプレートのフォルダ</summary>
        public string MHtmlTemplatesPath { get; set; }
    }
}
