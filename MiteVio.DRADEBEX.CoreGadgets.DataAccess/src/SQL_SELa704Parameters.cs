/*
 * Carries one integer, TAIKAINO, in a settable property; if never set, it reads 0, the int
 * default.
 */
namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
    using System.Xml.Serialization;
    using System.Xml.Schema;
    using System.Data.SqlClient;
    using System.Data.SqlTypes;
    using System.Xml.XPath;
    
    
    public class SQL_SELa704Parameters
    {
        private int TAIKAINO_;
        public int TAIKAINO { get { return TAIKAINO_; } set { TAIKAINO_ = value; } }
    }
}
