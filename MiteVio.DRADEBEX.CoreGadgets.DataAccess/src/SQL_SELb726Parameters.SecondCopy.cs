/*
 * Carries four integer values as settable properties, each stored in its own private field and
 * returned unchanged, with no checks, conversion or other logic.
 */
namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators {
    using System.Xml.Serialization;
    
    public class SQL_SELb726Parameters {
        
        private int TAIKAINO_;
        
        private int KYOGINO_;

        /// <summary>
        /// SUBNO and ROUNDNO are nullable, so they start as null and can stay unset, while TAIKAINO
        /// and KYOGINO are plain ints that read as 0 until assigned.
        /// </summary>
        private System.Nullable<int> SUBNO_;

        private System.Nullable<int> ROUNDNO_;
        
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

        public System.Nullable<int> SUBNO {
            get {
                return this.SUBNO_;
            }
            set {
                this.SUBNO_ = value;
            }
        }

        public System.Nullable<int> ROUNDNO {
            get {
                return this.ROUNDNO_;
            }
            set {
                this.ROUNDNO_ = value;
            }
        }
    }
}
