/*
 * Holds two integer values, DENKONO and LAYOUTNO, behind plain get/set properties with no
 * validation, so each reads as zero until it is set.
 */
namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators {
    using System.Xml.Serialization;
    using System.Data.SqlClient;

    public class SQL_SEL1307Parameters {
        private int DENKONO_;

        private int LAYOUTNO_;

        public int DENKONO {
            get {
                return this.DENKONO_;
            }
            set {
                this.DENKONO_ = value;
            }
        }

        /// <summary>
        /// Set independently of DENKONO; nothing here ties the two values together or checks their
        /// range.
        /// </summary>
        public int LAYOUTNO {
            get {
                return this.LAYOUTNO_;
            }
            set {
                this.LAYOUTNO_ = value;
            }
        }
    }
}
