/*
 * Holds one SYUMOKUNO int, a plain field-backed property that defaults to 0.
 */
namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
    public class SQL_SEL0232Parameters
    {
        private int SYUMOKUNO_;
        public int SYUMOKUNO {
            get { return SYUMOKUNO_; }
            set { SYUMOKUNO_ = value; }
        }
    }
}
