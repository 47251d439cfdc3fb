/*
 * Carries the five values that SQL_INS010d inserts into TBL_ADVANCING_COMMENT_MASTER, through
 * plain get/set properties over private fields with no validation. COMMENTNO and PRINTNO are
 * non-nullable ints, so they are always sent and default to 0 if never set. The three strings
 * default to null, which SQL_INS010d sends as SQL NULL.
 */
namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
	public class SQL_INS010dParameters 
	{	
        private int COMMENTNO_;
		private string COMMENTRYAKU_;
		private string COMMENTIMI_;
		private string BIKO_;
		private int PRINTNO_;

        
        public int COMMENTNO  
		{  
			get  
			{
				return COMMENTNO_;  
			}  
			set  
			{ 
				COMMENTNO_ = value;  
			}  
		}  

        
        public string COMMENTRYAKU  
		{  
			get  
			{
				return COMMENTRYAKU_;  
			}  
			set  
			{ 
				COMMENTRYAKU_ = value;  
			}  
		}  

        
        public string COMMENTIMI  
		{  
			get  
			{
				return COMMENTIMI_;  
			}  
			set  
			{ 
				COMMENTIMI_ = value;  
			}  
		}  

        
        public string BIKO  
		{  
			get  
			{
				return BIKO_;  
			}  
			set  
			{ 
				BIKO_ = value;  
			}  
		}  

        
        public int PRINTNO  
		{  
			get  
			{
				return PRINTNO_;  
			}  
			set  
			{ 
				PRINTNO_ = value;  
			}  
		}  
	}
}
