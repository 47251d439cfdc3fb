/*
 * Bundles six integer values in one mutable object, each property reading and writing its own
 * backing field with no checks, so any int, negative or zero included, is accepted as given.
 */
namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators {
    
    
    public class SQL_SEL1507Parameters {
        
        private int TAIKAINO_;
        
        private int KYOGINO_;
        
        private int SUBNO_;
        
        private int ROUNDNO_;
        
        private int KUMINO_;
        
        private int LANE_;
        
        /// <summary>
        /// Unassigned properties keep the int default of 0, so a caller that forgets one passes 0
        /// rather than failing.
        /// </summary>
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
        /// LANE, like the others, is independent; setting it neither touches nor checks the other
        /// five values.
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
