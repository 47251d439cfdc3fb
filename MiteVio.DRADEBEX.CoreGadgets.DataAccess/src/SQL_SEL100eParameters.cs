/*
 * Carries two int inputs through plain get/set properties that store values unchanged, with no
 * checks; a field never set reads as 0.
 */
namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators {

    public class SQL_SEL100eParameters {
        private int TAIKAINO_;
        private int TAIKOSENNO_;

        public int TAIKAINO {
            get {
                return this.TAIKAINO_;
            }
            set {
                this.TAIKAINO_ = value;
            }
        }

        public int TAIKOSENNO {
            get {
                return this.TAIKOSENNO_;
            }
            set {
                this.TAIKOSENNO_ = value;
            }
        }
    }
}
