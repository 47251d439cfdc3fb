// CM05500 のユーザー設定 (Visual Studio が生成する Settings クラスの代わり。同梱されていないため CM05500 の使う項目だけを書いたもの)
namespace MiteVio.DRADEBEX.CM05500.Properties
{
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal sealed partial class Settings : global::System.Configuration.ApplicationSettingsBase
    {
        private static Settings defaultInstance = ((Settings)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new Settings())));

        public static Settings Default
        {
            get { return defaultInstance; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0, 0")]
        public global::System.Drawing.Point CM05500Location
        {
            get { return ((global::System.Drawing.Point)(this["CM05500Location"])); }
            set { this["CM05500Location"] = value; }
        }
    }
}
