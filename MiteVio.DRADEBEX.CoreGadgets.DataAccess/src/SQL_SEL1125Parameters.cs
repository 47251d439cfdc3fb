/*
 * Carries the two integer keys that SQL_SEL1125.ExecuteQuery binds as @TAIKAINO and @KYOGISYANO,
 * and both stay zero until assigned.
 */
using System.Xml.Serialization;

namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
    public class SQL_SEL1125Parameters
    {
        private int TAIKAINO_;

        private int KYOGISYANO_;

        public int TAIKAINO
        {
            get { return TAIKAINO_; }
            set { TAIKAINO_ = value; }
        }

        public int KYOGISYANO
        {
            get { return KYOGISYANO_; }
            set { KYOGISYANO_ = value; }
        }

        public SQL_SEL1125Parameters()
        {
        }
    }
}
