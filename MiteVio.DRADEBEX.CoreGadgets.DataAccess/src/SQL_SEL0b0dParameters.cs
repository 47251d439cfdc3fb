/*
 * Holds the two query inputs as plain properties: TAIKAINO is a required int that reads 0 until
 * set, and SEIBETUNO is nullable.
 */
namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators {
    
    
    public class SQL_SEL0b0dParameters {
        // 大会No
        private int TAIKAINO_;
        // 性別コード
        private System.Nullable<int> SEIBETUNO_;
        
        public int TAIKAINO {
            get {
                return TAIKAINO_;
            }
            set {
                TAIKAINO_ = value;
            }
        }

        /// <summary>
        /// SEIBETUNO stays null until a caller assigns it; neither property checks its value or
        /// range.
        /// </summary>
        public System.Nullable<int> SEIBETUNO {
            get {
                return SEIBETUNO_;
            }
            set {
                SEIBETUNO_ = value;
            }
        }
    }
}
