// Stands in for the settings-designer class that MasterHost's Program.cs reads
// (MasterHost.Properties.Settings.Default); the default values live in App.config.
namespace MiteVio.DRADEBEX.MasterHost.Properties
{
    /// <summary>
    /// マスタホストの設定です。値は App.config (MiteVio.DRADEBEX.MasterHost.exe.config) の applicationSettings にあります。
    /// 相対パスはアプリケーションフォルダからのパスです。
    /// </summary>
    internal sealed class Settings : global::System.Configuration.ApplicationSettingsBase
    {
        /// <summary>
        /// The shared instance is created once, when the type is first used, and wrapped by
        /// ApplicationSettingsBase.Synchronized, so property reads from several threads go through
        /// a synchronized wrapper instead of the bare object.
        /// </summary>
        private static Settings defaultInstance = ((Settings)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new Settings())));

        /// <summary>
        /// Callers reach every setting through this one instance rather than constructing Settings
        /// themselves, which keeps all reads on the synchronized wrapper.
        /// </summary>
        public static Settings Default
        {
            get
            {
                return defaultInstance;
            }
        }

        /// <summary>
        /// ページ定義ファイルのパス(複数)
        /// </summary>
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("<?xml version=\"1.0\" encoding=\"utf-16\"?>\r\n<ArrayOfString xmlns:xsi=\"http://www.w3.org/2001/XMLSchema-instance\" xmlns:xsd=\"http://www.w3.org/2001/XMLSchema\">\r\n  <string>Settings\\PageDefinitions.ini</string>\r\n</ArrayOfString>")]
        public global::System.Collections.Specialized.StringCollection PageDefinitionPaths
        {
            get
            {
                // The indexer returns the value from the config file's application settings, or
                // the value in DefaultSettingValue when the file gives none; the cast needs the
                // stored value to deserialize as a string collection.
                return ((global::System.Collections.Specialized.StringCollection)(this["PageDefinitionPaths"]));
            }
        }

        /// <summary>
        /// INIファイルのフォルダ
        /// </summary>
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Settings")]
        public string PrivateProfilesPath
        {
            get
            {
                // Application-scoped settings have only getters here, so these folder values
                // cannot be changed at run time through this class; change them in the config file
                // instead.
                return ((string)(this["PrivateProfilesPath"]));
            }
        }

        /// <summary>
        /// 固定構成ファイルのフォルダ
        /// </summary>
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Configurations")]
        public string FixedConfigurationPath
        {
            get
            {
                // Like the other folder settings, this returns the raw configured string with no
                // check that the folder exists.
                return ((string)(this["FixedConfigurationPath"]));
            }
        }

        /// <summary>
        /// 帳票テンプレートのフォルダ
        /// </summary>
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Templates")]
        public string TemplatesPath
        {
            get
            {
                return ((string)(this["TemplatesPath"]));
            }
        }

        /// <summary>
        /// アプリケーション状態ファイルのフォルダ
        /// </summary>
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Status")]
        public string AppStatusPath
        {
            get
            {
                return ((string)(this["AppStatusPath"]));
            }
        }

        /// <summary>
        /// MHTMLテンプレートのフォルダ
        /// </summary>
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Templates\\KTHTML")]
        public string MHtmlTemplatesPath
        {
            get
            {
                // The default names a folder nested under the templates folder, written with a
                // Windows backslash separator.
                return ((string)(this["MHtmlTemplatesPath"]));
            }
        }
    }
}
