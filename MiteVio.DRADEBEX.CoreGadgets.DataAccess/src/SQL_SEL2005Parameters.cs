/*
 * Supplies TAIKAINO, which SQL_SEL2005.ExecuteQuery binds as the Int parameter @TAIKAINO to filter
 * its rows.
 */
namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
    public class SQL_SEL2005Parameters
    {
        private int TAIKAINO_;

        public int TAIKAINO
        {
            get { return this.TAIKAINO_; }
            set { this.TAIKAINO_ = value; }
        }
    }
}
