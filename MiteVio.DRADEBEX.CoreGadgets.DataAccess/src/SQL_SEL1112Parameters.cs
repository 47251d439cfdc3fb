/*
 * Holds TAIKAINO and KYOGINO as settable integer properties.
 */
namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
    using System.Data.SqlClient;

    public class SQL_SEL1112Parameters
    {
        private int TAIKAINO_;
        public int TAIKAINO
        {
            set { TAIKAINO_ = value; }
            get { return TAIKAINO_; }
        }
        
        /// <summary>
        /// A plain int rather than an int?, so a KYOGINO that is never set reads 0, not null.
        /// </summary>
        private int KYOGINO_;
        public int KYOGINO
        {
            set { KYOGINO_ = value; }
            get { return KYOGINO_; }
        }
        
    }
}
