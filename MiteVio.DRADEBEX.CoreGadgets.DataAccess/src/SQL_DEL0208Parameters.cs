/*
 * Holds the TAIKAINO and REKIDAINO pair that SQL_DEL0208 matches on. Both are plain ints, so an
 * unset one is 0 and the delete then looks for rows with 0 in that column.
 */
namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
	public class SQL_DEL0208Parameters
	{
        #region Private Variables/Members

        private int TAIKAINO_;
        private int REKIDAINO_;

        #endregion

        #region Properties

        public int TAIKAINO
        {
            get { return TAIKAINO_; }
            set { TAIKAINO_ = value; }
        }
        
        public int REKIDAINO
        {
            get { return REKIDAINO_; }
            set { REKIDAINO_ = value; }
        }

        #endregion
    }
}
