/*
 * Holds two integer inputs as settable properties; unset values stay 0, with no validation.
 */
using System.Xml.Serialization;
using System.Xml.Schema;
using System.Data.SqlClient;

namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
    public class SQL_SELb751Parameters
    {
        public int TAIKAINO { get; set; }
        public int KYOGISYANO { get; set; }
    }
}
