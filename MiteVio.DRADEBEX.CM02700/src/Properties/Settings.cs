// CM02700 の設定（Visual Studio の設定デザイナが生成する Settings クラスに代わるもの）。
// 画面位置 CM02700Location をユーザー設定として保存する。
namespace MiteVio.DRADEBEX.CM02700.Properties {

    internal sealed partial class Settings : global::System.Configuration.ApplicationSettingsBase {

        /// <summary>
        /// The one shared instance is wrapped by ApplicationSettingsBase.Synchronized, so reads and
        /// writes through Default are synchronized.
        /// </summary>
        private static Settings defaultInstance = ((Settings)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new Settings())));

        public static Settings Default {
            get {
                return defaultInstance;
            }
        }

        /// <summary>
        /// User-scoped, so each user keeps a separate value; with none saved, "100, 100" is
        /// converted to a Point. Changes are kept only after Save is called.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("100, 100")]
        public global::System.Drawing.Point CM02700Location {
            get {
                // The key must match the property name exactly.
                return ((global::System.Drawing.Point)(this["CM02700Location"]));
            }
            set {
                this["CM02700Location"] = value;
            }
        }
    }
}
