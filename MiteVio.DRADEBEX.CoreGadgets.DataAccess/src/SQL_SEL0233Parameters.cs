/*
 * Holds two integers, TAIKAINO_A and TAIKAINO_B, as independent properties; setting one never
 * changes the other, and neither is validated.
 */
namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
    public class SQL_SEL0233Parameters
    {
        private int TAIKAINO_A_;
        public int TAIKAINO_A
        {
            get { return this.TAIKAINO_A_; }
            set { this.TAIKAINO_A_ = value;}
        }
        
        private int TAIKAINO_B_;
        public int TAIKAINO_B
        {
            get { return this.TAIKAINO_B_; }
            set { this.TAIKAINO_B_ = value;}
        }
        
        /// <summary>
        /// Both values read 0 after this constructor until they are assigned.
        /// </summary>
        public SQL_SEL0233Parameters () {
            // default constructor
        }
    }
    
}
