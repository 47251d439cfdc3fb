/*
 * Pairs an integer TAIKAINO with a string HIDUKE. HIDUKE is stored exactly as given, without
 * parsing, and is null until set. TAIKAINO defaults to 0.
 */
namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators {
    public class SQL_SELf150Parameters {

        // Parameter variable
        private int TAIKAINO_;
        private string HIDUKE_;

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
