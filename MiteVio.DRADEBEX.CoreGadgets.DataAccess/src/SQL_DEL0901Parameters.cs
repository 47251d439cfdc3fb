/*
 * Holds the nullable STATUS that SQL_DEL0901 matches on; it starts as null, not 0, until assigned.
 */
namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
	public class SQL_DEL0901Parameters
	{
        #region Private Variables/Members

        private int? STATUS_;

        #endregion

        #region Properties

        public int? STATUS
        {
            get { return STATUS_; }
            set { STATUS_ = value; }
        }

        #endregion
    }
}
