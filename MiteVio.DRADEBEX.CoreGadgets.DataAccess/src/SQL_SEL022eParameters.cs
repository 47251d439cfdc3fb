/*
 * Holds a TAIKAINO int that defaults to 0 and an int? NUMBER2 that stays null until it is set.
 */
namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
    public class SQL_SEL022eParameters
    {
        private int TAIKAINO_;
        public int TAIKAINO {
            get { return TAIKAINO_; }
            set { TAIKAINO_ = value; }
        }
        private int? NUMBER2_;
        public int? NUMBER2 {
            get { return NUMBER2_; }
            set { NUMBER2_ = value; }
        }
    }
}
