namespace MiteVio.DRADEBEX.MN01900.Properties {
    /// <summary>
    ///   ローカライズされた文字列などを検索するための、厳密に型指定されたリソース クラスです。
    /// </summary>
    // このクラスは StronglyTypedResourceBuilder クラスが ResGen
    // または Visual Studio のようなツールを使用して自動生成されました。
    // メンバーを追加または削除するには、.ResX ファイルを編集して、/str オプションと共に
    // ResGen を実行し直すか、または VS プロジェクトをビルドし直します。
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "2.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    internal class Resources {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal Resources() {
        }
        
        /// <summary>
        ///   このクラスで使用されているキャッシュされた ResourceManager インスタンスを返します。
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("MiteVio.NANS21.MN01900.Properties.Resources", typeof(Resources).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        /// <summary>
        ///   厳密に型指定されたこのリソース クラスを使用して、すべての検索リソースの現在のスレッドの CurrentUICulture
        ///   プロパティをオーバーライドします。
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap に類似した型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap Aqua {
            get {
                object obj = ResourceManager.GetObject("Aqua", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap に類似した型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap Black {
            get {
                object obj = ResourceManager.GetObject("Black", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap に類似した型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap Blue {
            get {
                object obj = ResourceManager.GetObject("Blue", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap に類似した型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap bold_act {
            get {
                object obj = ResourceManager.GetObject("bold_act", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap に類似した型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap bold_off {
            get {
                object obj = ResourceManager.GetObject("bold_off", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap に類似した型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap bold_on {
            get {
                object obj = ResourceManager.GetObject("bold_on", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap に類似した型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap bold_press {
            get {
                object obj = ResourceManager.GetObject("bold_press", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap に類似した型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap center_act {
            get {
                object obj = ResourceManager.GetObject("center_act", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap に類似した型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap center_off {
            get {
                object obj = ResourceManager.GetObject("center_off", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap に類似した型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap center_on {
            get {
                object obj = ResourceManager.GetObject("center_on", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap に類似した型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap center_press {
            get {
                object obj = ResourceManager.GetObject("center_press", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap に類似した型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap Copy {
            get {
                object obj = ResourceManager.GetObject("Copy", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap に類似した型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap Delete {
            get {
                object obj = ResourceManager.GetObject("Delete", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap に類似した型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap DocumentNew {
            get {
                object obj = ResourceManager.GetObject("DocumentNew", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap に類似した型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap Fuchsia {
            get {
                object obj = ResourceManager.GetObject("Fuchsia", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap に類似した型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap Gray {
            get {
                object obj = ResourceManager.GetObject("Gray", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap に類似した型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap Green {
            get {
                object obj = ResourceManager.GetObject("Green", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap に類似した型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap italic_act {
            get {
                object obj = ResourceManager.GetObject("italic_act", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap に類似した型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap italic_off {
            get {
                object obj = ResourceManager.GetObject("italic_off", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap に類似した型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap italic_on {
            get {
                object obj = ResourceManager.GetObject("italic_on", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap に類似した型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap italic_presst {
            get {
                object obj = ResourceManager.GetObject("italic_presst", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap に類似した型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap left_act {
            get {
                object obj = ResourceManager.GetObject("left_act", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap に類似した型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap left_off {
            get {
                object obj = ResourceManager.GetObject("left_off", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap に類似した型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap left_on {
            get {
                object obj = ResourceManager.GetObject("left_on", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap に類似した型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap left_press {
            get {
                object obj = ResourceManager.GetObject("left_press", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap に類似した型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap Lime {
            get {
                object obj = ResourceManager.GetObject("Lime", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap に類似した型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap Maroon {
            get {
                object obj = ResourceManager.GetObject("Maroon", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap に類似した型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap Navy {
            get {
                object obj = ResourceManager.GetObject("Navy", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap に類似した型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap NoAccess {
            get {
                object obj = ResourceManager.GetObject("NoAccess", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap に類似した型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap Olive {
            get {
                object obj = ResourceManager.GetObject("Olive", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap に類似した型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap Purple {
            get {
                object obj = ResourceManager.GetObject("Purple", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap に類似した型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap Red {
            get {
                object obj = ResourceManager.GetObject("Red", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap に類似した型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap right_act {
            get {
                object obj = ResourceManager.GetObject("right_act", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap に類似した型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap right_off {
            get {
                object obj = ResourceManager.GetObject("right_off", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap に類似した型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap right_on {
            get {
                object obj = ResourceManager.GetObject("right_on", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap に類似した型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap right_press {
            get {
                object obj = ResourceManager.GetObject("right_press", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap に類似した型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap Save {
            get {
                object obj = ResourceManager.GetObject("Save", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap に類似した型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap Silver {
            get {
                object obj = ResourceManager.GetObject("Silver", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap に類似した型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap strike_act {
            get {
                object obj = ResourceManager.GetObject("strike_act", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap に類似した型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap strike_off {
            get {
                object obj = ResourceManager.GetObject("strike_off", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap に類似した型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap strike_on {
            get {
                object obj = ResourceManager.GetObject("strike_on", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap に類似した型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap strike_press {
            get {
                object obj = ResourceManager.GetObject("strike_press", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap に類似した型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap Teal {
            get {
                object obj = ResourceManager.GetObject("Teal", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap に類似した型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap TextCenter {
            get {
                object obj = ResourceManager.GetObject("TextCenter", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap に類似した型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap TextLeft {
            get {
                object obj = ResourceManager.GetObject("TextLeft", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap に類似した型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap TextRight {
            get {
                object obj = ResourceManager.GetObject("TextRight", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap に類似した型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap underline_act {
            get {
                object obj = ResourceManager.GetObject("underline_act", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap に類似した型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap underline_off {
            get {
                object obj = ResourceManager.GetObject("underline_off", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap に類似した型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap underline_on {
            get {
                object obj = ResourceManager.GetObject("underline_on", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap に類似した型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap underline_press {
            get {
                object obj = ResourceManager.GetObject("underline_press", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap に類似した型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap White {
            get {
                object obj = ResourceManager.GetObject("White", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap に類似した型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap Yellow {
            get {
                object obj = ResourceManager.GetObject("Yellow", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap に類似した型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap 橙色FFA500 {
            get {
                object obj = ResourceManager.GetObject("橙色FFA500", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
    }
}
