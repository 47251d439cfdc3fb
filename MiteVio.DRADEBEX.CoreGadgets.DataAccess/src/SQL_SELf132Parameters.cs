/*
 * Carries two integers, TAIKAINO and KYOGINO, through get/set properties that store and return the
 * values unchanged. Both default to 0 when unset.
 */
using System.Data.SqlClient;

namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
    public class SQL_SELf132Parameters
    {

        /// <summary>
        /// No range check is made on either value.
        /// </summary>
        private int TAIKAINO_;

        private int KYOGINO_;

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

        public int KYOGINO
        {
            get
            {
                return this.KYOGINO_;
            }
            set
            {
                this.KYOGINO_ = value;
            }
        }
    }

}
