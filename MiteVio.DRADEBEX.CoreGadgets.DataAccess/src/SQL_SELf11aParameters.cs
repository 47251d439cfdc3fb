/*
 * Holds the integer that SQL_SELf11a binds as its @TAIKAINO query parameter.
 */
namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
    public class SQL_SELf11aParameters
    {
        private int TAIKAINO_;
        /// <summary>
        /// If never set, this stays 0, and 0 is what gets bound.
        /// </summary>
        public int TAIKAINO
        {
            get { return TAIKAINO_;}
            set { TAIKAINO_ = value;}
        }
    }
}
