/*
 * Carries the six integer keys that SQL_SEL040d.ExecuteQuery binds, each as an Int parameter of
 * the same name, to pick KIROKU rows from TBL_RESULT; the evaluator keeps this object by reference
 * and reads the properties only when ExecuteQuery runs, so values set after construction still
 * take effect.
 */
namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators {
    using System.Xml.Serialization;
    
    public partial class SQL_SEL040dParameters {
        /// <summary>
        /// Unassigned fields stay 0, and since every filter in the query is an equality test, 0
        /// then matches only rows whose column is 0.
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
