/*
 * Carries one integer, TAIKAINO, through a plain get/set property with no checks; an instance left
 * unset reads 0.
 */
namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators {
    public partial class SQL_SELf10bParameters
    {
        
        private int TAIKAINO_;
        
        public int TAIKAINO
        {
            get
            {
                return this.TAIKAINO_;
            }
            set
            {
                this.TAIKAINO_ = value;
            }
        }
    }
}
