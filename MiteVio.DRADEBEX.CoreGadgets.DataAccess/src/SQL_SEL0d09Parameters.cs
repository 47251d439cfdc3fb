/*
 * Holds the two Int inputs SQL_SEL0d09 binds as @TAIKAINO and @KYOGINO; its query counts TBL_LAP
 * rows that share the SYUMOKUNO of that KYOGI.
 */
using System.Xml.Serialization;
using System.Data.SqlClient;

namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
    public class SQL_SEL0d09Parameters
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
        /// With no matching KYOGI, COUNT still returns one row, giving CNT_LAPID 0.
        /// </summary>
        private int KYOGINO_;
        public int KYOGINO
        {
            get
            {
                return KYOGINO_;
            }

            set
            {
                KYOGINO_ = value;
            }
        }
    }
}
