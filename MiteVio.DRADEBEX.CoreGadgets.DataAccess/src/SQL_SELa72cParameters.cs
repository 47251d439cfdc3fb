/*
 * Carries the three integer keys that SQL_SELa72c.ExecuteQuery binds as the @TAIKAINO, @KYOGINO
 * and @SUBNO Int parameters of its WHERE filter.
 */
namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators {
    public class SQL_SELa72cParameters {
        /// <summary>
        /// A key left unset stays at the int default 0, so the query then matches only rows whose
        /// key is 0.
        /// </summary>
        private int TAIKAINO_;
        private int KYOGINO_;
        private int SUBNO_;

        public int TAIKAINO {
            get
            {
                return this.TAIKAINO_;
            }
            set
            {
                this.TAIKAINO_ = value;
            }
        }

        public int KYOGINO {
            get
            {
                return this.KYOGINO_;
            }
            set
            {
                this.KYOGINO_ = value;
            }
        }

        public int SUBNO {
            get
            {
                return this.SUBNO_;
            }
            set
            {
                this.SUBNO_ = value;
            }
        }
    }
}
