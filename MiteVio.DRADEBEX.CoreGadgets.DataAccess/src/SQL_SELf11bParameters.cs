/*
 * Carries one integer, TAIKAINO, through a plain get/set property; it reads zero until a caller
 * assigns it.
 */
namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
    /// <remarks/>
    public class SQL_SELf11bParameters
    {
        /// <remarks/>
        private int TAIKAINO_;
        /// <remarks/>
        public int TAIKAINO 
        {
            get { return this.TAIKAINO_; }
            set { this.TAIKAINO_ = value; }
        }
    }
}
