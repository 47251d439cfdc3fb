/*
 * Carries the inputs that SQL_SEL0b0g.ExecuteQuery binds as the Int parameters @TAIKAINO and
 * @SEIBETUNO; an unset TAIKAINO is sent as 0.
 */
namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators {
    
    
    public class SQL_SEL0b0gParameters {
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
