/*
 * Holds one KUBUNFLG integer; the setter stores any int unchanged, so any range check is left to
 * callers.
 */
namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
    using System.Xml.Serialization;
    using System.Data.SqlClient;


    public class SQL_SELf11fParameters
    {

        /// <summary>
        /// Reads as 0 before anything is assigned.
        /// </summary>
        private int KUBUNFLG_;

        public int KUBUNFLG
        {
            get
            {
                return this.KUBUNFLG_;
            }
            set
            {
                this.KUBUNFLG_ = value;
            }
        }
    }
}
