/*
 * Holds one integer value, TAIKAINO, in a plain get/set property; it stays 0 until something sets
 * it.
 */
using System.Xml.Serialization;
using System.Data.SqlClient;

namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
    public class SQL_SEL0252Parameters
    {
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
