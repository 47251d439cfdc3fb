/*
 * Wraps a single TAIKAINO integer that callers read and write freely; the setter accepts any int,
 * negatives included.
 */
namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
    using System.Xml.Serialization;
    using System.Data.SqlClient;


    public class SQL_SELf11cParameters
    {

        /// <summary>
        /// Starts at 0 on a new instance.
        /// </summary>
        private int TAIKAINO_;

        public int TAIKAINO
        {
            get
            {
                return this.TAIKAINO_;
            }
            set
            {
                this.TAIKAINO_ = value;
            }
        }
    }
}
