/*
 * Holds five integer values: TAIKAINO, KYOGINO, SUBNO, ROUNDNO and KUMINO. These are the same five
 * int keys that SQL_SEL0610Parameters carries, but without its nullable KYOGISYAFLG. Each property
 * stores exactly what it is given, with no checks.
 */
namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators {
    
    
    /// <remarks/>
    public class SQL_SEL0606Parameters {
        
        /// <summary>
        /// Every field defaults to 0, so a caller that forgets to set one passes zero and gets no
        /// error.
        /// </summary>
        private int TAIKAINO_;
        
        private int KYOGINO_;
        
        private int SUBNO_;
        
        private int ROUNDNO_;

        /// <summary>
        /// KUMINO is the one value this class adds beside the four that SQL_SEL0603Parameters
        /// holds.
        /// </summary>
        private int KUMINO_;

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
    }
}
