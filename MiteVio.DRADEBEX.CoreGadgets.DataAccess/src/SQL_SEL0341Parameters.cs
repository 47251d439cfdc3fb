/*
 * Holds five integer values as get/set properties, each backed by its own private field, with no
 * validation or conversion. Any property never assigned reads back as 0, the int default, so a
 * caller must set every value it needs before passing the object on.
 */
namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators {
    public class SQL_SEL0341Parameters {
            
        private int TAIKAINO_;
            
        private int KYOGINO_;
            
        private int SUBNO_;
            
        private int ROUNDNO_;
            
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
            
        /// <summary>
        /// KUMINO, like the other four, accepts any int, including negatives; nothing here checks
        /// ranges.
        /// </summary>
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
