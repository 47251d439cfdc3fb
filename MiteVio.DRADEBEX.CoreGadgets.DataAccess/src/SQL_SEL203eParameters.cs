/*
 * Carries the four integer inputs that SQL_SEL203e binds as SqlDbType.Int query parameters before
 * filling its result set; any property left unset is sent as 0.
 */
namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators {
    
    public partial class SQL_SEL203eParameters {

        private int TAIKAINO_;
        private int KYOGINO_;
        private int SUBNO_;
        private int ROUNDNO_;

        public int TAIKAINO {
            get {
                return TAIKAINO_;
            }
            set {
                TAIKAINO_ = value;
            }
        }
        public int KYOGINO {
            get {
                return KYOGINO_;
            }
            set {
                KYOGINO_ = value;
            }
        }
        public int SUBNO {
            get {
                return SUBNO_;
            }
            set {
                SUBNO_ = value;
            }
        }
        public int ROUNDNO {
            get {
                return ROUNDNO_;
            }
            set {
                ROUNDNO_ = value;
            }
        }
    }
}
