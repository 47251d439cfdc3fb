/*
 * Carries the five int keys for the SQL_DEL1506 delete. All start at 0, so any key the caller
 * leaves unset limits the match to rows holding 0 in that column. Setting KUMINO is what separates
 * this delete from the wider SQL_DEL0307 delete.
 */
namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
	public class SQL_DEL1506Parameters
	{
        #region Private Variables/Members

        private int TAIKAINO_;
        private int KYOGINO_;
        private int SUBNO_;
        private int ROUNDNO_;
        private int KUMINO_;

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

        #endregion
    }
}
