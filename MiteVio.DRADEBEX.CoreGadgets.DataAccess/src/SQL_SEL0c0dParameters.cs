/*
 * Holds six integer values as mutable properties, each a plain pass-through to its own private
 * backing field.
 */
namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators {
    
    
    /// <summary>
    /// There is no constructor argument or validation, so callers fill the properties one by one
    /// after construction, and nothing checks that all six are set.
    /// </summary>
    public class SQL_SEL0c0dParameters {
        
        /// <summary>
        /// The backing fields are ints that start at 0, so a property that is never assigned reads
        /// as 0 rather than as a missing value.
        /// </summary>
        private int TAIKAINO_;
        
        private int KYOGINO_;
        
        private int SUBNO_;
        
        private int ROUNDNO_;
        
        private int KUMINO_;
        
        private int LANE_;
        
        /// <summary>
        /// This setter, like the other five, accepts any int, including zero or negatives, with no
        /// range check.
        /// </summary>
        public int TAIKAINO {
            get {
                return TAIKAINO_;
            }
            set {
                TAIKAINO_ = value;
            }
        }
        
        public int KYOGINO {
            get {
                return KYOGINO_;
            }
            set {
                KYOGINO_ = value;
            }
        }
        
        public int SUBNO {
            get {
                return SUBNO_;
            }
            set {
                SUBNO_ = value;
            }
        }
        
        public int ROUNDNO {
            get {
                return ROUNDNO_;
            }
            set {
                ROUNDNO_ = value;
            }
        }
        
        public int KUMINO {
            get {
                return KUMINO_;
            }
            set {
                KUMINO_ = value;
            }
        }
        
        public int LANE {
            get {
                return LANE_;
            }
            set {
                LANE_ = value;
            }
        }
    }
}
