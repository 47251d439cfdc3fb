/*
 * Holds the seven integer filters that SQL_SEL040b.ExecuteQuery binds one-for-one as Int
 * parameters of the same name, so a property that is never set goes to the query as 0.
 */
namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators {

    public class SQL_SEL040bParameters {

        private int TAIKAINO_;

        /// <summary>
        /// Filters TBL_ORDER, TBL_TEAM and TBL_SYOZOKU in both halves of the EXCEPT query.
        /// </summary>
        public int TAIKAINO {
            get {
                return this.TAIKAINO_;
            }
            set {
                this.TAIKAINO_ = value;
            }
        }

        private int KYOGINO_;

        /// <summary>
        /// Together with SUBNO, ROUNDNO, KUMINO and LANE, this picks the TBL_ORDER rows of the
        /// first half.
        /// </summary>
        public int KYOGINO {
            get {
                return this.KYOGINO_;
            }
            set {
                this.KYOGINO_ = value;
            }
        }

        private int SUBNO_;

        public int SUBNO {
            get {
                return this.SUBNO_;
            }
            set {
                this.SUBNO_ = value;
            }
        }

        private int ROUNDNO_;

        public int ROUNDNO {
            get {
                return this.ROUNDNO_;
            }
            set {
                this.ROUNDNO_ = value;
            }
        }

        private int KUMINO_;

        public int KUMINO {
            get {
                return this.KUMINO_;
            }
            set {
                this.KUMINO_ = value;
            }
        }

        private int LANE_;

        public int LANE {
            get {
                return this.LANE_;
            }
            set {
                this.LANE_ = value;
            }
        }

        private int TEAMNO_;

        /// <summary>
        /// Used only in the second half, whose rows are removed from the first half's result.
        /// </summary>
        public int TEAMNO {
            get {
                return this.TEAMNO_;
            }
            set {
                this.TEAMNO_ = value;
            }
        }
    }
}
