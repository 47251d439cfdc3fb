/*
 * Holds two query input values as unchecked get/set properties; TAIKAINO defaults to 0, and
 * HIDUKE, kept as unparsed text, defaults to null.
 */
namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators {
    public class SQL_SEL0308Parameters {
        private int TAIKAINO_;
        private string HIDUKE_;
        public int TAIKAINO {
            get {
                return this.TAIKAINO_;
            }
            set {
                this.TAIKAINO_ = value;
            }
        }
        public string HIDUKE {
            get {
                return this.HIDUKE_;
            }
            set {
                this.HIDUKE_ = value;
            }
        }
    }
}
