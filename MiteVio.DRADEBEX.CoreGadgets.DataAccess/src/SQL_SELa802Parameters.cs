/*
 * Carries a single integer, TAIKAINO, through a plain get/set property backed by a private field,
 * with no validation.
 */
namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
    using System.Xml.Serialization;
    using System.Xml.Schema;
    using System.Data.SqlClient;
    
    
    public class SQL_SELa802Parameters {
        
        /// <summary>
        /// Stays zero until the setter runs.
        /// </summary>
        private int TAIKAINO_;
        
        public int TAIKAINO {
            get {
                return this.TAIKAINO_;
            }
            set {
                this.TAIKAINO_ = value;
            }
        }
    }
}
