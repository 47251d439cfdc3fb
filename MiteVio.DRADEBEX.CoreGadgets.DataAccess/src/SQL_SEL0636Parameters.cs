/*
 * Holds five integer values, TAIKAINO, KYOGINO, ROUNDNO, SUBNO and KUMINO, each as a plain get/set
 * property over its own private field, for a caller to fill in before passing the object on.
 */
namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators {
    using System.Data.SqlClient;
    using System.Xml.Serialization;

    /// <summary>
    /// No property checks its value, so zero or a negative int is stored as given. A property that
    /// is never set reads 0, the int default.
    /// </summary>
    public class SQL_SEL0636Parameters {
        
        private int TAIKAINO_;
        
        private int KYOGINO_;
        
        private int ROUNDNO_;
        
        private int SUBNO_;
        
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
        
        public int ROUNDNO {
            get {
                return this.ROUNDNO_;
            }
            set {
                this.ROUNDNO_ = value;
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
        
        /// <summary>
        /// KUMINO is the one value here that SQL_SEL0639Parameters lacks.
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
