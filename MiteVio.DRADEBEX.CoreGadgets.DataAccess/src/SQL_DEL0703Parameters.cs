/*
 * Holds the one TAIKAINO key that SQL_DEL0703 binds; it defaults to 0 when not set.
 */
namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
	public class SQL_DEL0703Parameters
	{
        #region Private Variables/Members

        private int TAIKAINO_;

        #endregion

        #region Properties

        public int TAIKAINO
        {
            get { return TAIKAINO_; }
            set { TAIKAINO_ = value; }
        }

        #endregion
    }
}
