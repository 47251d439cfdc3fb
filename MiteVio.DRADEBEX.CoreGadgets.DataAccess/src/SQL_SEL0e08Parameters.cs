/*
 * Holds the filters that SQL_SEL0e08 binds to list TBL_TIMERACE rows left-joined to TBL_LANE,
 * TBL_SANKAKYOGI, TBL_KYOGISYA and TBL_SYOZOKU, ordered by KIROKU. The four int keys filter the
 * innermost subquery before the joins. SYUKKETU and OPENFLG are tested in the outermost WHERE,
 * after the joins.
 */
namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators {
    
    
    public class SQL_SEL0e08Parameters {
        
        private int TAIKAINO_;
        
        private int KYOGINO_;
        
        private int SUBNO_;
        
        private int ROUNDNO_;
        
        private System.Nullable<int> SYUKKETU_;
        
        private System.Nullable<int> OPENFLG_;
        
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

        /// <summary>
        /// When this is null, ExecuteQuery sends DBNull.Value, but the query still compares with =,
        /// so null never widens the filter to every value. The same holds for OPENFLG.
        /// </summary>
        public int? SYUKKETU {
            get {
                return this.SYUKKETU_;
            }
            set {
                this.SYUKKETU_ = value;
            }
        }
        
        public int? OPENFLG {
            get {
                return this.OPENFLG_;
            }
            set {
                this.OPENFLG_ = value;
            }
        }
    }
}
