/*
 * Carries three integer values, TAIKAINO, KYOGINO and SUBNO, each passed to and from its backing
 * field with no check.
 */
namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators {
    public partial class SQL_SELa70fParameters {
        /// <summary>
        /// Any value never set reads as 0, the int default.
        /// </summary>
        private int TAIKAINO_;
        public int TAIKAINO {
            get { return this.TAIKAINO_; }
            set { this.TAIKAINO_ = value; }
        }

        private int KYOGINO_;
        public int KYOGINO {
            get { return this.KYOGINO_; }
            set { this.KYOGINO_ = value; }
        }

        private int SUBNO_;
        public int SUBNO {
            get { return this.SUBNO_; }
            set { this.SUBNO_ = value; }
        }
    }
}
