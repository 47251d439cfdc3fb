/*
 * Holds four integer values, TAIKAINO, KYOGINO, SUBNO and ROUNDNO, each as a plain get/set
 * property over a private field. Unlike SQL_SEL0636Parameters, it has no KUMINO.
 */
namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators {
    using System.Data.SqlClient;
    using System.Xml.Serialization;

    /// <summary>
    /// Values are stored unchecked. A new instance reads 0 in every property until a caller sets
    /// it, so a setter that is never called silently passes on 0.
    /// </summary>
    public class SQL_SEL0639Parameters {
        
        private int TAIKAINO_;
        
        private int KYOGINO_;
        
        private int SUBNO_;
        
        private int ROUNDNO_;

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
    }
}
