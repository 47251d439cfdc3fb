/*
 * Holds one integer, SYUMOKUNO, as a plain get/set pair; an instance whose value is never set
 * reads 0.
 */
namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators {
    public class SQL_SEL0111Parameters {
        private int SYUMOKUNO_;
        public int SYUMOKUNO {
            get {
                return SYUMOKUNO_;
            }
            set {
                SYUMOKUNO_ = value;
            }
        }
    }
}
