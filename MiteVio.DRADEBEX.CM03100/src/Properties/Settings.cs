// CM03100 の設定（Visual Studio の設定デザイナが生成する Settings クラスに代わるもの）。
// 画面位置 CM03100Location をユーザー設定として保存する。
namespace MiteVio.DRADEBEX.CM03100.Properties {

    internal sealed partial class Settings : global::System.Configuration.ApplicationSettingsBase {

        /// <summary>
        /// Created once when the class is first used and wrapped by Synchronized, so every caller
        /// of Default shares one thread-safe settings object.
        /// </summary>
        private static Settings defaultInstance = ((Settings)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new Settings())));

        public static Settings Default {
            get {
                return defaultInstance;
            }
        }

        /// <summary>
        /// User-scoped, so a saved value is kept for each user; until one is saved, the getter
        /// returns the point (100, 100) parsed from the default string.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("100, 100")]
        public global::System.Drawing.Point CM03100Location {
            get {
                return ((global::System.Drawing.Point)(this["CM03100Location"]));
            }
            set {
                this["CM03100Location"] = value;
            }
        }
    }
}
