/*
 * Holds a TAIKAINO and a SYOZOKUNO, both plain ints without checks that default to 0 when never
 * set.
 */
namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
    public class SQL_SEL0235Parameters
    {
        private int TAIKAINO_;
        public int TAIKAINO {
            get { return TAIKAINO_; }
            set { TAIKAINO_ = value; }
        }
        private int SYOZOKUNO_;
        public int SYOZOKUNO {
            get { return SYOZOKUNO_; }
            set { SYOZOKUNO_ = value; }
        }
    }
}
