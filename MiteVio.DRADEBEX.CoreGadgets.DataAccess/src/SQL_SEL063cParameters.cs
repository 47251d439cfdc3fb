/*
 * Carries the six integer filter values that SQL_SEL063c binds as Int parameters of the same names
 * in its count query on TBL_ORDER. The evaluator reads these properties inside ExecuteQuery, so
 * the values set before that call are the ones sent.
 */
namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
    
    
    /// <remarks/>
    public partial class SQL_SEL063cParameters
    {
        /// <summary>
        /// An unset field stays 0, and 0 is bound as a real value rather than skipped, so a caller
        /// must set all six.
        /// </summary>
        private int TAIKAINO_;

        private int KYOGINO_;

        private int SUBNO_;

        private int ROUNDNO_;

        private int KUMINO_;

        private int LANE_;

        public int TAIKAINO
        {
            get
            {
                return this.TAIKAINO_;
            }
            set
            {
                this.TAIKAINO_ = value;
            }
        }
        
        public int KYOGINO
        {
            get
            {
                return this.KYOGINO_;
            }
            set
            {
                this.KYOGINO_ = value;
            }
        }
        
        public int SUBNO
        {
            get
            {
                return this.SUBNO_;
            }
            set
            {
                this.SUBNO_ = value;
            }
        }
        
        public int ROUNDNO
        {
            get
            {
                return this.ROUNDNO_;
            }
            set
            {
                this.ROUNDNO_ = value;
            }
        }
        
        public int KUMINO
        {
            get
            {
                return this.KUMINO_;
            }
            set
            {
                this.KUMINO_ = value;
            }
        }
        
        /// <summary>
        /// All six conditions are joined by AND, so only rows matching every value are counted.
        /// </summary>
        public int LANE
        {
            get
            {
                return this.LANE_;
            }
            set
            {
                this.LANE_ = value;
            }
        }
    }
}
