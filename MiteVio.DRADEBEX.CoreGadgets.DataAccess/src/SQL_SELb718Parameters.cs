/*
 * Holds two integer values, TAIKAINO and KYOGISYANO, as plain read-write properties with no
 * validation; an unset value stays zero.
 */
using System.Data.SqlClient;

namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
    public class SQL_SELb718Parameters
    {
        private int TAIKAINO_;
        private int KYOGISYANO_;
        public int TAIKAINO { get { return TAIKAINO_; } set { TAIKAINO_ = value; } }
        public int KYOGISYANO { get { return KYOGISYANO_; } set { KYOGISYANO_ = value; } }
    }
}
