/*
 * Holds three integer values as plain get/set properties over private fields, with no validation
 * or logic of its own.
 */
namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators {
    using System.Data.SqlClient;
    
    public class SQL_SELb729Parameters {
        
        private int TAIKAINO_;
        
        private int KYOGINO_;
        
        /// <summary>
        /// SUBNO is a non-nullable int here, so an unassigned value reads as 0 and cannot be marked
        /// as absent.
        /// </summary>
        private int SUBNO_;
        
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
    }
}
