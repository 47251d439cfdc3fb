/*
 * Plain holder of four values with no checks: three integers that start at zero, and KYOGISYANO,
 * which starts empty.
 */
namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators {
    using System.Xml.Serialization;
    using System;
    using System.Data.SqlClient;
    
    public class SQL_SEL1209Parameters {
        private int TAIKAINO_;
        private int KYOGINO_;
        private int SUBNO_;
        /// <summary>
        /// Only this field is nullable, so an unset KYOGISYANO stays distinct from a real zero;
        /// assigning null through the property empties it again.
        /// </summary>
        private System.Nullable<int> KYOGISYANO_;
        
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
        
        public System.Nullable<int> KYOGISYANO {
            get {
                return KYOGISYANO_;
            }
            set {
                KYOGISYANO_ = value;
            }
        }
    }
}
