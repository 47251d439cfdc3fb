/*
 * Holds the inputs for SQL_SEL023e: an int TAIKAINO and five strings. The properties store and
 * return values as given, with no checks or trimming.
 */
#pragma warning disable 1591

namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators {
    
    
    /// <remarks/>
	public class SQL_SEL023eParameters {
        /// <summary>
        /// This is the only non-string field, so it can never be null; an unset value reads as 0.
        /// </summary>
        private int TAIKAINO_;

        /// <summary>
        /// This and the other string fields start as null until a caller assigns them.
        /// </summary>
        private string NUMBER1_;

        private string KYOGISYAMEI_;

        private string KYOGISYAKANA_;

        private string SYOZOKUMEI_;

        private string SYOZOKUKANA_;

        public int TAIKAINO {
            get { return this.TAIKAINO_; }
            set { this.TAIKAINO_ = value; }
        }

        public string NUMBER1 {
            get { return this.NUMBER1_; }
            set { this.NUMBER1_ = value; }
        }

        public string KYOGISYAMEI {
            get { return this.KYOGISYAMEI_; }
            set { this.KYOGISYAMEI_ = value; }
        }

        public string KYOGISYAKANA {
            get { return this.KYOGISYAKANA_; }
            set { this.KYOGISYAKANA_ = value; }
        }

        public string SYOZOKUMEI {
            get { return this.SYOZOKUMEI_; }
            set { this.SYOZOKUMEI_ = value; }
        }

        public string SYOZOKUKANA {
            get { return this.SYOZOKUKANA_; }
            set { this.SYOZOKUKANA_ = value; }
        }
    }
}

#pragma warning restore 1591
