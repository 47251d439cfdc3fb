/*
 * Holds two integers, TAIKAINO and TAIKOSENNO. Each property passes values straight to and from
 * its field without validation, so any value not set reads as 0.
 */
namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators {
    public class SQL_SELf13fParameters {

        // Parameter variable
        private int TAIKAINO_;
        private int TAIKOSENNO_;

        // Parameter property
        public int TAIKAINO {
            get {
                return TAIKAINO_;
            }
            set {
                TAIKAINO_ = value;
            }
        }
        // Parameter property
        public int TAIKOSENNO {
            get {
                return TAIKOSENNO_;
            }
            set {
                TAIKOSENNO_ = value;
            }
        }
    }
}
