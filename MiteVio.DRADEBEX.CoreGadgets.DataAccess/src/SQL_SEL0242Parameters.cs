/*
 * Holds the inputs for SQL_SEL0242: an int TAIKAINO, the NUMBER1 string, two nullable ints and two
 * name strings. Each property simply stores or returns its backing field, with no checks.
 */
#pragma warning disable 1591

namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators {
    
    /// <remarks/>
	public class SQL_SEL0242Parameters {
        private int TAIKAINO_;

        private string NUMBER1_;

        /// <summary>
        /// Both NUMBER2 fields accept null, unlike TAIKAINO_, whose unset value is 0.
        /// </summary>
        private int? NUMBER2_1_;

        private int? NUMBER2_2_;

        private string KYOGISYAMEI_;

        private string KYOGISYAKANA_;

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

        public string KYOGISYAMEI {
            get { return this.KYOGISYAMEI_; }
            set { this.KYOGISYAMEI_ = value; }
        }

        public string KYOGISYAKANA {
            get { return this.KYOGISYAKANA_; }
            set { this.KYOGISYAKANA_ = value; }
        }
	}
}

#pragma warning restore 1591
