/*
 * Stores three integer values, TAIKAINO, KYOGINO and SUBNO, each read and written straight through
 * its backing field with no range check.
 */
namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators {
    public partial class SQL_SELa716Parameters {
        /// <summary>
        /// Without setter calls all three report 0.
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
