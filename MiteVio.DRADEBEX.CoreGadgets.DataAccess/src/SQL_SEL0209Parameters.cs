/*
 * Plain holder for two integers, each property reading and writing its own backing field without
 * any checks.
 */
namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
    using System.Data.SqlClient;
    using MiteVio.DRADEBEX.CoreGadgets.DataAccess;

    public class SQL_SEL0209Parameters : object {
        
        /// <summary>
        /// Backing field of TAIKAINO; it stays 0 until the setter runs.
        /// </summary>
        private int TAIKAINO_;
        
        /// <summary>
        /// Backing field of KYOGISYANO; it also defaults to 0.
        /// </summary>
        private int KYOGISYANO_;

        public int TAIKAINO {
            get {
                return this.TAIKAINO_;
            }
            set {
                this.TAIKAINO_ = value;
            }
        }

        public int KYOGISYANO {
            get {
                return this.KYOGISYANO_;
            }
            set {
                this.KYOGISYANO_ = value;
            }
        }
    }
}
