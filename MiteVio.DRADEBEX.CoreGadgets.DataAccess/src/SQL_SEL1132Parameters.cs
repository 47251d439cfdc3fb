/*
 * Carries four integer values for one query as plain get/set properties. No checks are made, so
 * any int, including negatives, is stored as given.
 */
namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators {

    #region ●●●●●　パラメーター　●●●●●

    public class SQL_SEL1132Parameters {
        
        /// <summary>
        /// Private backing fields. Only the same-named properties below read or write them, and
        /// each starts at 0.
        /// </summary>
        private int TAIKAINO_;
        
        private int KYOGINO_;
        
        private int SUBNO_;
        
        private int ROUNDNO_;

        /// <summary>
        /// Each property passes its value straight to and from its field, so one that is never set
        /// reads as 0 rather than failing.
        /// </summary>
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
    }

    #endregion
}
