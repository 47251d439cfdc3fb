/*
 * Carries the values SQL_INS1101 binds for one TBL_FREELAYOUT insert. DENKONO and LAYOUTNO are
 * plain ints that default to 0, while LAYOUTMEI and BGCOLOR default to null and are then stored as
 * SQL NULL.
 */
namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators {
    
    public class SQL_INS1101Parameters {
        
        private int DENKONO_;
        
        private int LAYOUTNO_;
        
        private string LAYOUTMEI_;
        
        /// <summary>
        /// Nullable so that no value can be told apart from 0: with HasValue false, SQL_INS1101
        /// sends DBNull, whereas 0 is inserted as 0.
        /// </summary>
        private System.Nullable<int> BGCOLOR_;
        
        public int DENKONO {
            get {
                return this.DENKONO_;
            }
            set {
                this.DENKONO_ = value;
            }
        }
        
        public int LAYOUTNO {
            get {
                return this.LAYOUTNO_;
            }
            set {
                this.LAYOUTNO_ = value;
            }
        }
        
        public string LAYOUTMEI {
            get {
                return this.LAYOUTMEI_;
            }
            set {
                this.LAYOUTMEI_ = value;
            }
        }
        
        public System.Nullable<int> BGCOLOR {
            get {
                return this.BGCOLOR_;
            }
            set {
                this.BGCOLOR_ = value;
            }
        }
    }
}
