/*
 * Holds the two int inputs of SQL_SEL0245, TAIKAINO and KYOGISYANO. Both default to 0 and accept
 * any value without checks.
 */
#pragma warning disable 1591

namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators {
    
    
    /// <remarks/>
	public class SQL_SEL0245Parameters {
        private int TAIKAINO_;

        private int KYOGISYANO_;

        public int TAIKAINO {
            get { return this.TAIKAINO_; }
            set { this.TAIKAINO_ = value; }
        }

        public int KYOGISYANO {
            get { return this.KYOGISYANO_; }
            set { this.KYOGISYANO_ = value; }
        }

    }
}

#pragma warning restore 1591
