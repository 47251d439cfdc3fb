/*
 * Holds three integer keys, TAIKAINO, KYOGINO and SYUMOKUNO, plus a string HIDUKE. Each property
 * passes its field through directly, with no validation or conversion.
 */
namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators {
    public class SQL_SELf153Parameters {

        // Parameter variable
        private int TAIKAINO_;
        private int KYOGINO_;
        private int SYUMOKUNO_;
        /// <summary>
        /// HIDUKE is the only reference-typed field here. It starts as null rather than 0 and may
        /// also be set to null or an empty string.
        /// </summary>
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
        public int KYOGINO {
            get {
                return KYOGINO_;
            }
            set {
                KYOGINO_ = value;
            }
        }
        // Parameter property
        public int SYUMOKUNO {
            get {
                return SYUMOKUNO_;
            }
            set {
                SYUMOKUNO_ = value;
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
