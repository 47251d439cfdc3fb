/*
 * Holds the three integers that SQL_SELa212.ExecuteQuery binds as the @TAIKAINO, @KYOGINO and
 * @SUBNO parameters, both in the TBL_ROUND filter and in its MIN(ROUNDNO) subquery.
 */
namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators {
    
    /// <remarks/>
    public class SQL_SELa212Parameters {

        /// <summary>
        /// A property left unset keeps the int default 0, and ExecuteQuery binds that 0 as an
        /// ordinary value.
        /// </summary>
        private int TAIKAINO_;
        private int KYOGINO_;
        private int SUBNO_;
        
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
    }
}
