/*
 * Carries the five integer filter values that SQL_SEL0410.ExecuteQuery binds as Int parameters
 * @TAIKAINO, @KYOGINO, @SUBNO, @ROUNDNO and @KUMINO to count the matching TBL_RESULT_SIGI rows.
 * The evaluator keeps a reference to this object and reads the properties only when ExecuteQuery
 * runs, so values changed after construction still take effect.
 */
namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators {
    public class SQL_SEL0410Parameters {
        
        /// <summary>
        /// The backing fields start at 0, so a property that is never set is still bound and
        /// filters on 0, since every column in the WHERE clause is compared with =.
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
