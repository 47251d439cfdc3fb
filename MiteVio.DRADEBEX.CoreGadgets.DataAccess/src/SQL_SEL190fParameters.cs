/*
 * Holds the two integers SQL_SEL190f binds as @TAIKAINO and @CATEGORYNO to list KYOGINO values;
 * unset ones stay 0.
 */
namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
    public class SQL_SEL190fParameters
    {
        private int TAIKAINO_;
        public int TAIKAINO
        {
            get { return TAIKAINO_; }
            set { TAIKAINO_ = value; }
        }

        private int CATEGORYNO_;
        public int CATEGORYNO
        {
            get { return CATEGORYNO_; }
            set { CATEGORYNO_ = value; }
        }

    }
}
