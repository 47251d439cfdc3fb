/*
 * Holds the single SYOZOKUTINO key that SQL_DEL0109 binds. It stays 0 if never set, and the delete
 * then targets rows with SYOZOKUTINO 0.
 */
namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
	public class SQL_DEL0109Parameters
	{
        #region Private Variables/Members

        private int SYOZOKUTINO_;

        #endregion

        #region Properties

        public int SYOZOKUTINO
        {
            get { return SYOZOKUTINO_; }
            set { SYOZOKUTINO_ = value; }
        }

        #endregion
    }
}
