/*
 * Plain holder for two query inputs with no checks of its own; TAIKAINO reads as 0 until it is
 * set.
 */
using System.Xml.Serialization;
using System.Data.SqlClient;

namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
    public class SQL_SEL0b10Parameters
    {
        private int TAIKAINO_;
        public int TAIKAINO
        {
            get
            {
                return TAIKAINO_;
            }

            set
            {
                TAIKAINO_ = value;
            }
        }
        /// <summary>
        /// Nullable, so a caller can leave SEIBETUNO unset as null, which stays distinct from 0.
        /// </summary>
        private int? SEIBETUNO_;
        public int? SEIBETUNO
        {
            get
            {
                return SEIBETUNO_;
            }

            set
            {
                SEIBETUNO_ = value;
            }
        }
    }
}
