/*
 * Holds the two inputs of one query: an integer TAIKAINO and a KYOGISYANO that can stay null.
 */
namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators {
    public class SQL_SEL025bParameters {
        private int TAIKAINO_;
        /// <summary>
        /// Defaults to null when never set, while TAIKAINO_ defaults to zero.
        /// </summary>
        private System.Nullable<int> KYOGISYANO_;
        public int TAIKAINO {
            get {
                return TAIKAINO_;
            }
            set {
                TAIKAINO_ = value;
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
