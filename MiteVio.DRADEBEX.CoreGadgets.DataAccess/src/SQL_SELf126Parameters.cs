/*
 * Holds one string, NAME, which is stored and returned exactly as given.
 */
namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
    using System.Xml.Serialization;
    using System.Data.SqlClient;


    public class SQL_SELf126Parameters
    {
        /// <summary>
        /// Null until assigned; null and empty stay distinct because nothing converts between them.
        /// </summary>
        private string NAME_;

        public string NAME
        {
            get
            {
                return this.NAME_;
            }
            set
            {
                this.NAME_ = value;
            }
        }
    }
}
