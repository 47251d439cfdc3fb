/*
 * Holds a single integer, SYUMOKUNO, behind a plain get/set property; it reads 0 until set.
 */
namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators{
    public class SQL_SEL011cParameters {
        private int SYUMOKUNO_;
        public int SYUMOKUNO {
            get {
                return SYUMOKUNO_;
            }
            set {
                this.SYUMOKUNO_ = value;
            }
        }

    }
}
