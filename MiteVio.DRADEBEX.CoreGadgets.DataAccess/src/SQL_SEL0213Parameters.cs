/*
 * Carries the single integer that SQL_SEL0213 binds to @TAIKAINO; it stays 0 unless set.
 */
namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
    public class SQL_SEL0213Parameters 
    {
        private int TAIKAINO_;

        public int TAIKAINO
        {
		get { return TAIKAINO_; }
		set { TAIKAINO_ = value; }
        }
    }
}
