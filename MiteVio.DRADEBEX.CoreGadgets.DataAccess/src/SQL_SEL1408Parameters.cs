/*
 * Holds two integers, TAIKAINO and KYOGINO, as plain get/set properties over private fields; both
 * read 0 until set.
 */
namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators {
    using System.Xml.Serialization;
    using System.Xml.Schema;
    using System.Data.SqlClient;
    
    
    #region Parameters Class
    /// <summary>
    /// Any int is accepted, negatives and zero included, since neither setter checks its value.
    /// </summary>
    public class SQL_SEL1408Parameters {
        private int TAIKAINO_;
        private int KYOGINO_;
        
        public int TAIKAINO
        {
            get {
                return this.TAIKAINO_;
            }
            set {
                this.TAIKAINO_ = value;
            }
        }
        public int KYOGINO
        {
            get {
                return this.KYOGINO_;
            }
            set {
                this.KYOGINO_ = value;
            }
        }
    }
    #endregion
}
