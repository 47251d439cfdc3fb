namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators {
    using MiteVio.DRADEBEX.CoreGadgets.DataAccess;
    /// <summary>
    /// A class for holding the values of the input parameters used by command SQL_SEL0229
    /// </summary>
    public class SQL_SEL0229Parameters {
        
        /// <summary>
        /// Nullable so a caller can leave UTIWAKE unset; null means no value was supplied, as
        /// distinct from zero.
        /// </summary>
        private int? UTIWAKE_;
        
        /// <summary>
        /// Null and empty string are distinct values here; no default is applied.
        /// </summary>
        private string BUNRUI_;

        public SQL_SEL0229Parameters() {
        }

        public int? UTIWAKE {
            get {
                return this.UTIWAKE_;
            }
            set {
                this.UTIWAKE_ = value;
            }
        }
        
        public string BUNRUI {
            get {
                return this.BUNRUI_;
            }
            set {
                this.BUNRUI_ = value;
            }
        }
    }
}
