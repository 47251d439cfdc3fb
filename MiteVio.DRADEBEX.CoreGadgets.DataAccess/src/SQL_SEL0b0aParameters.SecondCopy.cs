/*
 * Holds an int TAIKAINO and a string HIDUKE as plain read/write properties with no checks; if
 * never set, TAIKAINO reads as 0 and HIDUKE as null.
 */
namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators {
    /// <remarks/>
    public class SQL_SEL0b0aParameters {
        
        private int TAIKAINO_;

        private string HIDUKE_;

        /// <remarks/>
        public int TAIKAINO {
            get {
                return this.TAIKAINO_;
            }
            set {
                this.TAIKAINO_ = value;
            }
        }

        /// <remarks/>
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
