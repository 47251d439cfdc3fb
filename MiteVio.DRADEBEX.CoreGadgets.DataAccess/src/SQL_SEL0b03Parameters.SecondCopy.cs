/*
 * Carries the values that SQL_SEL0b03.ExecuteQuery binds to @TAIKAINO, @KYOGINO, @ISSUMMARY,
 * @ROUNDNO and @KUMINO, so set it before that call; unset ints stay 0 and are sent as 0.
 */
namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
    /// <summary>SQL_SEL0b03_Parametersクラス</summary>
    public class SQL_SEL0b03Parameters
    {
        private int TAIKAINO_;
		
        private int KYOGINO_;
		
        /// <summary>
        /// With ISSUMMARY "TRUE" the query keeps every round at or below this number (3 gives
        /// rounds up to 3); otherwise only this round and KUMINO's heat.
        /// </summary>
        private int ROUNDNO_;
		
        private int KUMINO_;
		
        /// <summary>
        /// Only the exact text "TRUE" selects summary mode; null is sent as DBNull, which satisfies
        /// neither WHERE branch, so no rows come back.
        /// </summary>
        private string ISSUMMARY_;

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

        public string ISSUMMARY 
        {
        	
            get
            {
                return this.ISSUMMARY_;
            }
            set
            {
                this.ISSUMMARY_ = value;
            }
            
        }
    }
}
