/*
 * Carries the three integers that SQL_SELa710.ExecuteQuery binds as SqlDbType.Int parameters
 * @TAIKAINO, @KYOGINO and @SUBNO, so only VW_PROGRAMLIST_ROAD_LAP rows matching all three come
 * back.
 */
namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators {
    
    
    public class SQL_SELa710Parameters {
        
        /// <summary>
        /// Values left unset stay 0 and are sent to the query as 0, not NULL.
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
