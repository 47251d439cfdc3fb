/*
 * Carries one integer parameter, SYUMOKUNO, through a plain property that applies no validation.
 */
namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
    public class SQL_SELf102Parameters
    {
        /// <summary>
        /// Stays zero until the property is assigned.
        /// </summary>
        private int SYUMOKUNO_;

        public int SYUMOKUNO
        {
            get { return SYUMOKUNO_; }
            set { SYUMOKUNO_ = value; }
        }
    }

}
