/*
 * Carries one optional integer, TAIKAINO, kept in a nullable field and passed through its property
 * unchanged.
 */
namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
    using System.Xml.Serialization;
    using System.Xml.Schema;
    using System.Data.SqlClient;

    /// <summary>
    /// f006's Parameters.
    /// </summary>
    public class SQL_SELf006Parameters
    {
        /// <summary>
        /// Null until set, including on a new instance.
        /// </summary>
        private int? TAIKAINO_;
        public int? TAIKAINO
        {
            get { return TAIKAINO_; }
            set { TAIKAINO_ = value; }
        }
    }
}
