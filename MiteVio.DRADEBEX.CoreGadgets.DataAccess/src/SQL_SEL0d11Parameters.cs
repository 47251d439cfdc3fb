/*
 * Carries three int values, KYOGINO, TAIKAINO and KYOGISYANO, as plain read/write properties with
 * no checks between them.
 */
namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators {
    /// <remarks/>
    public class SQL_SEL0d11Parameters {
        
        private int KYOGINO_;

        private int TAIKAINO_;

        /// <summary>
        /// Like the other two fields, this defaults to 0 until the setter assigns a value.
        /// </summary>
        private int KYOGISYANO_;

        /// <remarks/>
        public int KYOGINO {
            get {
                return this.KYOGINO_;
            }
            set {
                this.KYOGINO_ = value;
            }
        }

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
        public int KYOGISYANO {
            get {
                return this.KYOGISYANO_;
            }
            set {
                this.KYOGISYANO_ = value;
            }
        }
    }
}
