/*
 * Holds the three integers that SQL_SEL0309.ExecuteQuery binds as Int parameters @TAIKAINO,
 * @KYOGINO and @SUBNO; a property left unset reads as 0 and filters for 0.
 */
using System.Xml.Serialization;
using System.Data.SqlClient;

namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
    /// <remarks/>
    public class SQL_SEL0309Parameters {
 
        /// <remarks/>
        private int TAIKAINO_;

        /// <remarks/>
        private int KYOGINO_;

        /// <remarks/>
        private int SUBNO_;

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
        public int KYOGINO {
            get {
                return this.KYOGINO_;
            }
            set {
                this.KYOGINO_ = value;
            }
        }

        /// <remarks/>
        public int SUBNO {
            // SUBNO also keys the query's join, so 0 matches the subquery branch that emits a
            // constant 0, and any other value matches only rows whose KONSEINO equals it.
            get {
                return this.SUBNO_;
            }
            set {
                this.SUBNO_ = value;
            }
        }

        /// <remarks/>
        public SQL_SEL0309Parameters() {
        }
    }
}
