/*
 * Holds a single COMMENTNO integer, which stays 0 until it is set.
 */
namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators {
    public class SQL_SEL0e0cParameters {
        int COMMENTNO_;
        public int COMMENTNO {
            get { return COMMENTNO_; }
            set { COMMENTNO_ = value; }
        }
    }
}
