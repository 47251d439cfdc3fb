/*
 * Carries the five integer filter values that SQL_SEL0413.ExecuteQuery binds as Int parameters to
 * select the TBL_RESULT_LAP rows whose TAIKAINO, KYOGINO, SUBNO, ROUNDNO and KUMINO all equal
 * them. The evaluator holds this object by reference and reads the properties at execution time,
 * so one instance can be updated and reused between ExecuteQuery calls.
 */
namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators {
    public class SQL_SEL0413Parameters {
        
        /// <summary>
        /// A field that is never set stays 0 and is bound as 0, so the query then looks only for
        /// rows whose column is 0.
        /// </summary>
        private int TAIKAINO_;
        
        private int KYOGINO_;
        
        private int SUBNO_;
        
        private int ROUNDNO_;
        
        private int KUMINO_;
        
        /// <summary>
        ///大会NO
        /// </summary>
        public int TAIKAINO {
            get {
                return this.TAIKAINO_;
            }
            set {
                this.TAIKAINO_ = value;
            }
        }
        
        /// <summary>
        ///競技NO
        /// </summary>
        public int KYOGINO {
            get {
                return this.KYOGINO_;
            }
            set {
                this.KYOGINO_ = value;
            }
        }
        
        /// <summary>
        ///枝番
        /// </summary>
        public int SUBNO {
            get {
                return this.SUBNO_;
            }
            set {
                this.SUBNO_ = value;
            }
        }
        
        /// <summary>
        ///ラウンドNO
        /// </summary>
        public int ROUNDNO {
            get {
                return this.ROUNDNO_;
            }
            set {
                this.ROUNDNO_ = value;
            }
        }
        
        /// <summary>
        ///組NO
        /// </summary>
        public int KUMINO {
            get {
                return this.KUMINO_;
            }
            set {
                this.KUMINO_ = value;
            }
        }
    }
}
