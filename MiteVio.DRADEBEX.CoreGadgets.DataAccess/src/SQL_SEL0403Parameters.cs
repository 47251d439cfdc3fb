/*
 * Carries the six integers SQL_SEL0403 binds, one each, to @TAIKAINO, @KYOGINO, @SUBNO, @ROUNDNO,
 * @KUMINO and @LANE in its COUNT(*) query on TBL_RESULT. The values are read when ExecuteQuery
 * runs, not when the evaluator is built, so setting them after construction still takes effect.
 */
namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators {
    public class SQL_SEL0403Parameters {
        /// <summary>
        /// An unset field stays 0 and is sent as 0, so the count then matches only rows whose
        /// column equals 0 for that key.
        /// </summary>
        private int TAIKAINO_;
        private int KYOGINO_;
        private int SUBNO_;
        private int ROUNDNO_;
        private int KUMINO_;
        private int LANE_;
            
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
        public int LANE {
            get { 
                return this.LANE_;
            }
            set {
                this.LANE_ = value;
            }
        }
    }
}
