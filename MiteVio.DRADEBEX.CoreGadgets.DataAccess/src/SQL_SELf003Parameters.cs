/*
 * Holds two optional integer inputs, STATUS and TYPENO, each in a nullable backing field that its
 * public property reads and writes unchanged, with no checks.
 */
namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
    using System.Xml.Serialization;
    using System.Xml.Schema;
    using System.Data.SqlClient;

    /// <summary>
    /// f003's Parameters.
    /// </summary>
    public class SQL_SELf003Parameters
    {
        /// <summary>
        /// Stays null until assigned, so null means no value was given.
        /// </summary>
        private int? STATUS_;
        private int? TYPENO_;
        public int? STATUS
        {
            get { return STATUS_; }
            set { STATUS_ = value; }
        }
        public int? TYPENO
        {
            get { return TYPENO_; }
            set { TYPENO_ = value; }
        }
    }
}
