/*
 * Carries four integer values as a mutable parameter object, where each public property reads and
 * writes its own private field with no checks.
 */
namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators {

    public class SQL_SELb793Parameters {
        public int TAIKAINO {
            get {
                return this.tAIKAINO;
            }
            set {
                this.tAIKAINO = value;
            }
        }

        public int KYOGINO {
            get {
                return this.kYOGINO;
            }
            set {
                this.kYOGINO = value;
            }
        }

        public int SUBNO {
            get {
                return this.sUBNO;
            }
            set {
                this.sUBNO = value;
            }
        }

        public int ROUNDNO {
            get {
                return this.rOUNDNO;
            }
            set {
                this.rOUNDNO = value;
            }
        }

        /// <summary>
        /// The backing fields start at the int default of 0, so any property that is never set
        /// reads back as 0 rather than as a missing value.
        /// </summary>
        private int tAIKAINO;

        private int kYOGINO;

        private int sUBNO;

        private int rOUNDNO;
    }
}
