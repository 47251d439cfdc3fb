/*
 * Holds the integer keys TAIKAINO, KYOGINO and SUBNO plus an optional KYOGISYANO as plain get/set
 * values with no validation.
 */
namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators {
    using System.Xml.Serialization;

    public class SQL_SEL0c0eParameters {
        
        private int TAIKAINO_;
        
        private int KYOGINO_;
        
        private int SUBNO_;
        
        /// <summary>
        /// Nullable, so unlike the int fields, which read 0 when never set, this one reads null
        /// until assigned.
        /// </summary>
        private System.Nullable<int> KYOGISYANO_;
        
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
        
        /// <summary>
        /// Check HasValue before reading Value, which throws InvalidOperationException when empty.
        /// </summary>
        public System.Nullable<int> KYOGISYANO {
            get {
                return this.KYOGISYANO_;
            }
            set {
                this.KYOGISYANO_ = value;
            }
        }
    }
}
