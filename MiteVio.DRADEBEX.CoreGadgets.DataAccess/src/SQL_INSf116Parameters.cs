/*
 * Holds the thirteen values that SQL_INSf116 binds for one TBL_RESULT_LAP insert, each as a
 * property over a private backing field with no validation. The types decide what an unset
 * property inserts. TAIKAINO, KYOGINO, SUBNO, ROUNDNO, KUMINO and LAPNO are ints and insert 0.
 * KIROKU, KYOGIFLG and KYOGIFLG2 are nullable, NUMBER, RCOMMENT, HOST and HOST2 are strings, and
 * these seven insert NULL when left unset.
 */
namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators {
    
    public class SQL_INSf116Parameters {
        
        private int TAIKAINO_;
        
        private int KYOGINO_;
        
        private int SUBNO_;
        
        private int ROUNDNO_;
        
        private int KUMINO_;
        
        private int LAPNO_;
        
        /// <summary>
        /// Nullable decimal, so a missing value is stored as NULL rather than 0; SQL_INSf116 binds
        /// it as SqlDbType.Decimal.
        /// </summary>
        private System.Nullable<decimal> KIROKU_;
        
        /// <summary>
        /// NUMBER is a string, not an int. A null here becomes SQL NULL, while an empty string is
        /// stored as an empty string.
        /// </summary>
        private string NUMBER_;
        
        private string RCOMMENT_;
        
        /// <summary>
        /// KYOGIFLG and KYOGIFLG2 are each nullable and checked separately, so either may be NULL
        /// independently of the other.
        /// </summary>
        private System.Nullable<int> KYOGIFLG_;
        
        /// <summary>
        /// HOST and HOST2 are likewise independent strings, and each one that is null is sent as
        /// DBNull on its own.
        /// </summary>
        private string HOST_;
        
        private System.Nullable<int> KYOGIFLG2_;
        
        private string HOST2_;
        
        public int TAIKAINO {
            get {
                return this.TAIKAINO_;
            }
            set {
                this.TAIKAINO_ = value;
            }
        }
        
        public int KYOGINO {
            get {
                return this.KYOGINO_;
            }
            set {
                this.KYOGINO_ = value;
            }
        }
        
        public int SUBNO {
            get {
                return this.SUBNO_;
            }
            set {
                this.SUBNO_ = value;
            }
        }
        
        public int ROUNDNO {
            get {
                return this.ROUNDNO_;
            }
            set {
                this.ROUNDNO_ = value;
            }
        }
        
        public int KUMINO {
            get {
                return this.KUMINO_;
            }
            set {
                this.KUMINO_ = value;
            }
        }
        
        public int LAPNO {
            get {
                return this.LAPNO_;
            }
            set {
                this.LAPNO_ = value;
            }
        }
        
        public System.Nullable<decimal> KIROKU {
            get {
                return this.KIROKU_;
            }
            set {
                this.KIROKU_ = value;
            }
        }
        
        public string NUMBER {
            get {
                return this.NUMBER_;
            }
            set {
                this.NUMBER_ = value;
            }
        }
        
        public string RCOMMENT {
            get {
                return this.RCOMMENT_;
            }
            set {
                this.RCOMMENT_ = value;
            }
        }
        
        public System.Nullable<int> KYOGIFLG {
            get {
                return this.KYOGIFLG_;
            }
            set {
                this.KYOGIFLG_ = value;
            }
        }
        
        public string HOST {
            get {
                return this.HOST_;
            }
            set {
                this.HOST_ = value;
            }
        }
        
        public System.Nullable<int> KYOGIFLG2 {
            get {
                return this.KYOGIFLG2_;
            }
            set {
                this.KYOGIFLG2_ = value;
            }
        }
        
        public string HOST2 {
            get {
                return this.HOST2_;
            }
            set {
                this.HOST2_ = value;
            }
        }
    }
}
