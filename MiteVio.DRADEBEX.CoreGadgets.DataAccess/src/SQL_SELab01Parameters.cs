/*
 * Holds the two integers that SQL_SELab01 binds as @TAIKAINO and @GATTAINO when counting rows in
 * TBL_GATTAI.
 */
namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators {
    using System.Data.SqlClient;
    
    public class SQL_SELab01Parameters {
        /// <summary>
        /// Both fields default to 0 if never set, and that 0 is sent to the query unchanged.
        /// </summary>
        private int TAIKAINO_;
        private int GATTAINO_;
        
        public int TAIKAINO {
        	get {
        		return TAIKAINO_;
        	}
        	set {
        		TAIKAINO_ = value;
        	}
        }
        
        public int GATTAINO {
        	get {
        		return GATTAINO_;
        	}
        	set {
        		GATTAINO_ = value;
        	}
        }
    }
}
