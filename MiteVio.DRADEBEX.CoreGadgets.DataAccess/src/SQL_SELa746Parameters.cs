/*
 * Carries four int values named TAIKAINO, KYOGINO, KUMINO and LANE through plain get/set
 * properties, with no range checks.
 */
using System.Data.SqlClient;

namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
    public class SQL_SELa746Parameters {
        /// <summary>
        /// These are plain ints, so a value left unset reads as 0. Unlike the nullable field in
        /// SQL_SELa740Parameters, nothing here records whether a value was set.
        /// </summary>
        private int TAIKAINO_;
        
        private int KYOGINO_;
        
        private int KUMINO_;
        
        private int LANE_;
        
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
        
        public int KUMINO {
            get {
                return this.KUMINO_;
            }
            set {
                this.KUMINO_ = value;
            }
        }
        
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
