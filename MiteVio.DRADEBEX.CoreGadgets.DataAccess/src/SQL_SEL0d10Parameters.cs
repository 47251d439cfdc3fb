/*
 * Plain holder for three query inputs with no checks of its own; TAIKAINO and KYOGINO are the same
 * pair that SQL_SEL0d09Parameters carries.
 */
using System.Xml.Serialization;
using System.Data.SqlClient;

namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
    public class SQL_SEL0d10Parameters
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
        /// <summary>
        /// Nullable unlike the other two, so a caller can leave KYOGISYANO as null to mean unset
        /// rather than 0.
        /// </summary>
        private int? KYOGISYANO_;
        public int? KYOGISYANO
        {
            get
            {
                return KYOGISYANO_;
            }

            set
            {
                KYOGISYANO_ = value;
            }
        }
    }
}
