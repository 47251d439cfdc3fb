/*
 * Holds the six integer values that SQL_SEL062e.ExecuteQuery binds as Int parameters when it runs
 * its query. An instance is handed to that class's constructor or Parameters setter, and is read
 * only when ExecuteQuery runs.
 */
#pragma warning disable 1591

namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators {
    
    public class SQL_SEL062eParameters {
        
        /// <summary>
        /// A property left unset stays 0 and is sent as 0, not as NULL.
        /// </summary>
        private int TAIKAINO_;
        
        private int KYOGINO_;
        
        private int ROUNDNO_;
        
        private int SUBNO_;
        
        /// <summary>
        /// Filters the lane rows and the current-round result subquery, but not the earlier-round
        /// subquery.
        /// </summary>
        private int KUMINO_;
        
        /// <summary>
        /// Used only by the PRE_RE subquery, which takes KIROKU from this round and matches it to
        /// current rows by KYOGISYANO.
        /// </summary>
        private int ROUNDNO_PRE_;
        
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
        
        public int ROUNDNO {
            get {
                return this.ROUNDNO_;
            }
            set {
                this.ROUNDNO_ = value;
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
        
        public int KUMINO {
            get {
                return this.KUMINO_;
            }
            set {
                this.KUMINO_ = value;
            }
        }
        
        public int ROUNDNO_PRE {
            get {
                return this.ROUNDNO_PRE_;
            }
            set {
                this.ROUNDNO_PRE_ = value;
            }
        }
    }
}
