/*
 * Carries the four integer filter values that SQL_SELb715.ExecuteQuery binds as Int parameters
 * @TAIKAINO, @KYOGINO, @KUMINO and @LANE, while SUBNO and ROUNDNO stay fixed in its query text.
 */
namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators {
    /// <summary>
    /// 選手情報取得
    /// </summary>
    public class SQL_SELb715Parameters
    {
        
        /// <summary>
        /// Fields default to 0, so an unset property is still sent to the query as 0; no value is
        /// range-checked.
        /// </summary>
        private int TAIKAINO_;
       
        private int KYOGINO_;
       
        private int KUMINO_;
       
        private int LANE_;
       
        public int TAIKAINO
        {
            set
            {
                TAIKAINO_ = value;
            }
            get
            {
                return TAIKAINO_;
            }
        }
        
        public int KYOGINO
        {
            set
            {
                KYOGINO_ = value;
            }
            get
            {
                return KYOGINO_;
            }
        }
        
        public int KUMINO
        {
            set
            {
                KUMINO_ = value;
            }
            get
            {
                return KUMINO_;
            }
        }
        
        /// <summary>
        /// LANE with KUMINO narrows the match on TBL_ORDER.
        /// </summary>
        public int LANE
        {
            set
            {
                LANE_ = value;
            }
            get
            {
                return LANE_;
            }
        }
       
    }
}
