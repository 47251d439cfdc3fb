/*
 * Holds two integer values, TAIKAINO and KYOGINO, in a plain settable object; each property reads
 * and writes its own backing field without any checks.
 */
namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators {
    
    public class SQL_SEL024bParameters {

        int TAIKAINO_;

        public int TAIKAINO {
            get {
                return TAIKAINO_;
            }
            set {
                TAIKAINO_ = value;
            }
        }

        int KYOGINO_;

        public int KYOGINO {
            get {
                return KYOGINO_;
            }
            set {
                KYOGINO_ = value;
            }
        }

        /// <summary>
        /// Both values start at zero until assigned.
        /// </summary>
        public SQL_SEL024bParameters() { }
    }
}
