/*
 * Holds the six values SQL_INSf105 binds for one TBL_LAP_MASTER insert, as simple properties over
 * private backing fields with no checks. LAPNO and KUBUNFLG are non-nullable ints, so leaving them
 * unset inserts 0. The string fields and PRINTNO default to null and are sent as SQL NULL.
 */
namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators {
    
    public class SQL_INSf105Parameters {
        
        private int LAPNO_;
        
        private string LAPMEI_;
        
        private string LAPKANA_;
        
        private int KUBUNFLG_;
        
        private string BIKOU_;
        
        /// <summary>
        /// Nullable so that an unset value differs from 0: null becomes DBNull in SQL_INSf105,
        /// while 0 is inserted as 0.
        /// </summary>
        private System.Nullable<int> PRINTNO_;
        
        public int LAPNO {
            get {
                return this.LAPNO_;
            }
            set {
                this.LAPNO_ = value;
            }
        }
        
        public string LAPMEI {
            get {
                return this.LAPMEI_;
            }
            set {
                this.LAPMEI_ = value;
            }
        }
        
        public string LAPKANA {
            get {
                return this.LAPKANA_;
            }
            set {
                this.LAPKANA_ = value;
            }
        }
        
        public int KUBUNFLG {
            get {
                return this.KUBUNFLG_;
            }
            set {
                this.KUBUNFLG_ = value;
            }
        }
        
        public string BIKOU {
            get {
                return this.BIKOU_;
            }
            set {
                this.BIKOU_ = value;
            }
        }
        
        public System.Nullable<int> PRINTNO {
            get {
                return this.PRINTNO_;
            }
            set {
                this.PRINTNO_ = value;
            }
        }
    }
}
