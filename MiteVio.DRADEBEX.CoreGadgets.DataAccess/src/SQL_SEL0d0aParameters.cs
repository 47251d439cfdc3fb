/*
 * Groups six int values as independent read/write properties. None is checked against the others
 * or against any range, and any one never assigned reads as 0, so a caller must set each value it
 * relies on itself.
 */
namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators {
    /// <remarks/>
    public class SQL_SEL0d0aParameters {
        
        /// <summary>
        /// The getter returns exactly what the setter last stored, so zero or negative values pass
        /// through unchanged.
        /// </summary>
        private int TAIKAINO_;

        private int KYOGINO_;

        private int SUBNO_;

        private int ROUNDNO_;

        private int KUMINO_;

        private int LANE_;

        /// <remarks/>
        public int TAIKAINO {
            get {
                return this.TAIKAINO_;
            }
            set {
                this.TAIKAINO_ = value;
            }
        }

        /// <remarks/>
        public int KYOGINO {
            get {
                return this.KYOGINO_;
            }
            set {
                this.KYOGINO_ = value;
            }
        }

        /// <remarks/>
        public int SUBNO {
            get {
                return this.SUBNO_;
            }
            set {
                this.SUBNO_ = value;
            }
        }

        /// <remarks/>
        public int ROUNDNO {
            get {
                return this.ROUNDNO_;
            }
            set {
                this.ROUNDNO_ = value;
            }
        }

        /// <remarks/>
        public int KUMINO {
            get {
                return this.KUMINO_;
            }
            set {
                this.KUMINO_ = value;
            }
        }

        /// <remarks/>
        public int LANE {
            get {
                return this.LANE_;
            }
            // Assigning again simply overwrites the earlier LANE value; no history or change
            // notice is kept.
            set {
                this.LANE_ = value;
            }
        }
    }
}
