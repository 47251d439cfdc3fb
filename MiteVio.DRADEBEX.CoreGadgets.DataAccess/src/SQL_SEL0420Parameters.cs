/*
 * Holds three integer keys and two string values behind plain accessors that store whatever they
 * are given.
 */
namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators {
    public class SQL_SEL0420Parameters {
        
        private int TAIKAINO_;
        
        private int KYOGINO_;
        
        private int SUBNO_;
        
        /// <summary>
        /// PRE_ROUNDNO_ and TEAMNO_ are strings, so unlike the int fields above, which read 0 when
        /// unset, they stay null until assigned; nulls and empty strings pass through the setters
        /// unchanged.
        /// </summary>
        private string PRE_ROUNDNO_;
        
        private string TEAMNO_;
        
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
        
        public string PRE_ROUNDNO {
            get {
                return this.PRE_ROUNDNO_;
            }
            set {
                this.PRE_ROUNDNO_ = value;
            }
        }
        
        public string TEAMNO {
            get {
                return this.TEAMNO_;
            }
            set {
                this.TEAMNO_ = value;
            }
        }
    }
}
