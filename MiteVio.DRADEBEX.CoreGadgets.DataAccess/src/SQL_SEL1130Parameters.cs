/*
 * Holds the two search values as a plain container: an int number and a date kept as text, each
 * stored exactly as given, with no checks or conversion.
 */
namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators {
    /// <summary>
    ///大会情報SQL(id:1130)
    ///</summary>
    public partial class SQL_SEL1130Parameters {
        
        private int TAIKAINO_;
        
        /// <summary>
        /// Stays null until set, and because it is text any date format passes through unchanged.
        /// </summary>
        private string HIDUKE_;
        
        /// <summary>
        ///大会Noを指定してください。
        ///</summary>
        public int TAIKAINO {
            get {
                return TAIKAINO_;
            }
            set {
                TAIKAINO_ = value;
            }
        }
        
        /// <summary>
        ///特定の日以降の大会を検索する場合、検索する日付(自動入力)を指定してください。
        ///</summary>
        public string HIDUKE {
            get {
                return HIDUKE_;
            }
            set {
                HIDUKE_ = value;
            }
        }
    }
}
