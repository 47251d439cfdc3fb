/*
 * Carries the SQL_DEL0604 delete keys: five ints that default to 0 and an EXTEND2 string that
 * defaults to null.
 */
namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
	public class SQL_DEL0604Parameters
	{
        #region Private Variables/Members

        private int TAIKAINO_;
        private int KYOGINO_;
        private int SUBNO_;
        private int ROUNDNO_;
        private int KUMINO_;
        /// <summary>
        /// Left null, it is bound as DBNull, which the = test in SQL_DEL0604 does not match under
        /// the default ANSI_NULLS setting. A non-null value must equal the stored EXTEND2 under the
        /// column's collation.
        /// </summary>
        private string EXTEND2_;

        #endregion

        #region Properties

        public int TAIKAINO
        {
            get { return TAIKAINO_; }
            set { TAIKAINO_ = value; }
        }
        
        public int KYOGINO
        {
            get { return KYOGINO_; }
            set { KYOGINO_ = value; }
        }
        
        public int SUBNO
        {
            get { return SUBNO_; }
            set { SUBNO_ = value; }
        }
        
        public int ROUNDNO
        {
            get { return ROUNDNO_; }
            set { ROUNDNO_ = value; }
        }
        
        public int KUMINO
        {
            get { return KUMINO_; }
            set { KUMINO_ = value; }
        }
        
        public string EXTEND2
        {
            get { return EXTEND2_; }
            set { EXTEND2_ = value; }
        }

        #endregion
    }
}
