/*
 * Holds the inputs for SQL_SEL023b: an int TAIKAINO, a string NUMBER1 and two nullable ints. The
 * properties are plain get and set, with no checks.
 */
#pragma warning disable 1591

namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators {
    
    
    /// <remarks/>
	public class SQL_SEL023bParameters {
        private int TAIKAINO_;

        private string NUMBER1_;

        /// <summary>
        /// This and NUMBER2_2_ may be null. TAIKAINO_ cannot be null and defaults to 0.
        /// </summary>
        private int? NUMBER2_1_;

        private int? NUMBER2_2_;

        public int TAIKAINO {
            get { return this.TAIKAINO_; }
            set { this.TAIKAINO_ = value; }
        }

        public string NUMBER1 {
            get { return this.NUMBER1_; }
            set { this.NUMBER1_ = value; }
        }

        public int? NUMBER2_1 {
            get { return this.NUMBER2_1_; }
            set { this.NUMBER2_1_ = value; }
        }

        public int? NUMBER2_2 {
            get { return this.NUMBER2_2_; }
            set { this.NUMBER2_2_ = value; }
        }
    }
}

#pragma warning restore 1591
