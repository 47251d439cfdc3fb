/*
 * Holds the four integer filters that SQL_SEL0412.ExecuteQuery binds as Int parameters to select
 * TBL_KUMI rows; a property that is never set is sent as 0.
 */
namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators {

    public class SQL_SEL0412Parameters {

        private int TAIKAINO_;

        public int TAIKAINO {
            get {
                return this.TAIKAINO_;
            }
            set {
                this.TAIKAINO_ = value;
            }
        }

        private int KYOGINO_;

        public int KYOGINO {
            get {
                return this.KYOGINO_;
            }
            set {
                this.KYOGINO_ = value;
            }
        }

        private int SUBNO_;

        public int SUBNO {
            get {
                return this.SUBNO_;
            }
            set {
                this.SUBNO_ = value;
            }
        }

        private int ROUNDNO_;

        /// <summary>
        /// Matched by equality, so the result lists the KUMINO rows of one round only, not a range.
        /// </summary>
        public int ROUNDNO {
            get {
                return this.ROUNDNO_;
            }
            set {
                this.ROUNDNO_ = value;
            }
        }
    }
}
