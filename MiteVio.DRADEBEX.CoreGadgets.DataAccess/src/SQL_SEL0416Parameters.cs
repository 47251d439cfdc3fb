/*
 * Holds three integer values, TAIKAINO, KYOGINO and SUBNO, behind plain get and set accessors with
 * no validation.
 */
namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators {
    public class SQL_SEL0416Parameters {
        
        /// <summary>
        /// Each field starts at 0 until its setter runs, so a caller that leaves one unset passes 0
        /// rather than an absent value.
        /// </summary>
        private int TAIKAINO_;
        
        private int KYOGINO_;
        
        private int SUBNO_;
        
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
        ///種目枝番
        /// </summary>
        public int SUBNO {
            get {
                return this.SUBNO_;
            }
            set {
                this.SUBNO_ = value;
            }
        }
    }
}
