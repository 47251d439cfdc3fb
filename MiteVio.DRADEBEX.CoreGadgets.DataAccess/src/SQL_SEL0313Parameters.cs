/*
 * Holds the five integers that SQL_SEL0313.ExecuteQuery binds as Int parameters. Its query
 * compares TBL_LANE's TAIKAINO, KYOGINO, SUBNO, ROUNDNO and KUMINO to them with equality, so only
 * rows matching all five are returned, and a key left unset filters for 0.
 */
using System.Xml.Serialization;
using System.Data.SqlClient;

namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators {
    /// <remarks/>
    public class SQL_SEL0313Parameters {
     
        /// <remarks/>
        private int TAIKAINO_;

        /// <remarks/>
        private int KYOGINO_;

        /// <remarks/>
        private int SUBNO_;

        /// <remarks/>
        private int ROUNDNO_;

        /// <remarks/>
        private int KUMINO_;

        /// <remarks/>
        public int TAIKAINO {
            // TAIKAINO is read when ExecuteQuery sets @TAIKAINO, so changing it afterwards does
            // not alter Items already built.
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
            get {
                return this.SUBNO_;
            }
            set {
                this.SUBNO_ = value;
            }
        }

        /// <remarks/>
        public int ROUNDNO {
            get {
                return this.ROUNDNO_;
            }
            set {
                this.ROUNDNO_ = value;
            }
        }

        /// <remarks/>
        public int KUMINO {
            // KUMINO is bound last, as @KUMINO, and its setter stores the value without any check.
            get {
                return this.KUMINO_;
            }
            set {
                this.KUMINO_ = value;
            }
        }

        /// <remarks/>
        public SQL_SEL0313Parameters() {
        }
    }
}
