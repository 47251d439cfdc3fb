/*
 * Groups five int values as independent read/write properties with no validation. Each getter
 * returns whatever was last stored, and a value never assigned reads as 0, so callers must fill
 * every property themselves.
 */
namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators {
    /// <remarks/>
    public class SQL_SEL0d0dParameters {
        
        /// <summary>
        /// SUBNO is declared first here, but declaration order has no effect on how any property is
        /// stored or read.
        /// </summary>
        private int SUBNO_;

        private int TAIKAINO_;

        private int KYOGINO_;

        private int ROUNDNO_;

        private int KUMINO_;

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
            // Overwrites KUMINO directly; no other property changes with it.
            set {
                this.KUMINO_ = value;
            }
        }
    }
}
