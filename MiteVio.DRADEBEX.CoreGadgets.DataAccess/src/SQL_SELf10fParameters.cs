/*
 * Holds one integer, TAIKAINO, in a plain mutable class with no constructor logic and no
 * validation.
 */
namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
    using System.Xml.Serialization;
    using System.Data.SqlClient;


    public class SQL_SELf10fParameters
    {

        /// <summary>
        /// Defaults to 0 until TAIKAINO is set.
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
