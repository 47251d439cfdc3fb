/*
 * Holds the PRINTNO that SQL_DEL1902 deletes by; it is 0 until assigned.
 */
namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
	public class SQL_DEL1902Parameters
	{
        #region Private Variables/Members

        private int PRINTNO_;

        #endregion

        #region Properties

        public int PRINTNO
        {
            get { return PRINTNO_; }
            set { PRINTNO_ = value; }
        }

        #endregion
    }
}
