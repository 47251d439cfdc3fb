/*
 * Holds one integer, TAIKAINO, behind a plain get/set property; it reads 0 until assigned.
 */
using System.Xml.Serialization;
using System.Data.SqlClient;
namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators {
    public class SQL_SEL0a02Parameters {

        private int TAIKAINO_;

        public int TAIKAINO {
            get { return TAIKAINO_; }
            set { TAIKAINO_ = value; }
        }
    }
}
