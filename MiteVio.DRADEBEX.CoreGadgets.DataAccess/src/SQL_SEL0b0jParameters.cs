/*
 * Holds the three values that SQL_SEL0b0j.ExecuteQuery binds as @TAIKAINO, @KYOGINO and
 * @KYOGISYANO; the two plain ints are sent as they are, which is 0 when never set.
 */
namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators {
    
    
    public class SQL_SEL0b0jParameters {

        // 大会No
        private int TAIKAINO_;
        // 競技No
        private int KYOGINO_;
        // 競技者No
        private System.Nullable<int> KYOGISYANO_;
        
        public int TAIKAINO {
            get {
                return TAIKAINO_;
            }
            set {
                TAIKAINO_ = value;
            }
        }

        public int KYOGINO {
            get {
                return KYOGINO_;
            }
            set {
                KYOGINO_ = value;
            }
        }

        public System.Nullable<int> KYOGISYANO {
            get {
                return KYOGISYANO_;
            }
            set {
                KYOGISYANO_ = value;
            }
        }
    }
}
