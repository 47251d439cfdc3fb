/*
 * Carries the two integer keys that SQL_SEL1205.ExecuteQuery binds as the Int parameters @TAIKAINO
 * and @KYOGINO; unset values stay 0.
 */
namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
    public class SQL_SEL1205Parameters
    {
        private int TAIKAINO_;
        public  int TAIKAINO
        {
            get { return TAIKAINO_; }
            set { TAIKAINO_ = value; }
        }

        private int KYOGINO_;
        public int KYOGINO
        {
            get { return KYOGINO_; }
            set { KYOGINO_ = value; }
        }

        
    }
}
