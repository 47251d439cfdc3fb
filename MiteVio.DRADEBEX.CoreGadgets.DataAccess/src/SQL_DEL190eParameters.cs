/*
 * Holds the TAIKAINO for SQL_DEL190e; an unset value is 0 and selects rows with TAIKAINO 0.
 */
namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
	public class SQL_DEL190eParameters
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
