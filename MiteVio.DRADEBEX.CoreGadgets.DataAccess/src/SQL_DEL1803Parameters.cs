/*
 * Holds the TAIKAINO and CATEGORYNO pair for SQL_DEL1803. Both are ints that default to 0, so each
 * must be set for the delete to target the intended pair.
 */
namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
	public class SQL_DEL1803Parameters
	{
        #region Private Variables/Members

        private int TAIKAINO_;
        private int CATEGORYNO_;

        #endregion

        #region Properties

        public int TAIKAINO
        {
            get { return TAIKAINO_; }
            set { TAIKAINO_ = value; }
        }
        
        public int CATEGORYNO
        {
            get { return CATEGORYNO_; }
            set { CATEGORYNO_ = value; }
        }

        #endregion
    }
}
