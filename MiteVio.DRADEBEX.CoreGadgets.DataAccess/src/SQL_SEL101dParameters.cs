/*
 * Carries one TAIKAINO int for a query evaluator; it reads 0 until set.
 */
namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
    using System.Xml.Serialization;
    using MiteVio.DRADEBEX.CoreGadgets.DataAccess;
    using System.Data.SqlClient;



    public class SQL_SEL101dParameters
    {
        private int TAIKAINO_;
        public int TAIKAINO
        {
            get { return TAIKAINO_; }
            set { TAIKAINO_ = value; }
        }
    }
}
