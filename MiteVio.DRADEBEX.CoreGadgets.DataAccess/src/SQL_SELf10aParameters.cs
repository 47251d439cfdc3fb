/*
 * Holds the one integer SQL_SELf10a binds as @TAIKAINO, which filters its rows by that column.
 */
namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{



    public class SQL_SELf10aParameters
    {
        
        private int TAIKAINO_;
        

        /// <summary>
        /// Defaults to 0 when never set.
        /// </summary>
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
