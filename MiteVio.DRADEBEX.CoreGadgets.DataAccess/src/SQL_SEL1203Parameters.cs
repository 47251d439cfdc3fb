/*
 * Carries the two integers that SQL_SEL1203.ExecuteQuery binds as @TAIKAINO and @KYOGINO; unset
 * values stay zero and are sent as zero.
 */
namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
    public class SQL_SEL1203Parameters
    {
        private int TAIKAINO_;
        private int KYOGINO_;

        public int TAIKAINO
        {
            get { return TAIKAINO_; }
            set { TAIKAINO_ = value; }
        }

        public int KYOGINO
        {
            get { return KYOGINO_; }
            set { KYOGINO_ = value; }
        }

    }
}
