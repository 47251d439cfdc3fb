/*
 * Carries one integer, SYUMOKUNO, whose field starts at 0 and whose setter stores any value
 * unchecked.
 */
namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
    public class SQL_SEL0b1cParameters
    {
        private int SYUMOKUNO_;

        public int SYUMOKUNO
        {
            get
            {
                return this.SYUMOKUNO_;
            }
            set
            {
                this.SYUMOKUNO_ = value;
            }
        }
    }
}
