/*
 * Supplies the same six keys as SQL_SEL040dParameters, but for SQL_SEL0417.ExecuteQuery, which
 * binds each property as an Int parameter and returns the full TBL_RESULT row (LANE, KIROKU, JYUNI
 * and the rest) for that one key combination.
 */
namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators {
    using System.Xml.Serialization;
    
    public partial class SQL_SEL0417Parameters {
        /// <summary>
        /// A key left unassigned binds as 0 rather than being skipped.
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

        /// <summary>
        /// LANE is both a filter and a selected column, so every returned unit's LANE equals this
        /// value.
        /// </summary>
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
