/*
 * Carries the four integer keys that SQL_SEL0407.ExecuteQuery binds as Int parameters; an unset
 * key stays 0 and is sent as 0, never as DBNull.
 */
namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators {
    public class SQL_SEL0407Parameters {
        private int TAIKAINO_;

        private int KYOGINO_;

        private int SUBNO_;

        private int ROUNDNO_;

        public int TAIKAINO {
            get { return TAIKAINO_; }
            set { TAIKAINO_ = value; }
        }

        public int KYOGINO {
            get { return KYOGINO_; }
            set { KYOGINO_ = value; }
        }

        /// <summary>
        /// Besides filtering TBL_KUMI, this value must also equal TG.SUBNO, which is 0 for items
        /// with no TBL_KONSEI_MASTER rows.
        /// </summary>
        public int SUBNO {
            get { return SUBNO_; }
            set { SUBNO_ = value; }
        }

        public int ROUNDNO {
            get { return ROUNDNO_; }
            set { ROUNDNO_ = value; }
        }
    }
}
