/*
 * Holds the eight column values that SQL_INS0101 binds when inserting into TBL_SYUMOKU_MASTER,
 * each exposed through a plain get/set property over a private backing field with no validation.
 * SYUMOKUNO is a plain int, so an instance where it was never set sends 0. The two strings and the
 * five int? properties default to null, which SQL_INS0101 turns into SQL NULL.
 */
namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
	public class SQL_INS0101Parameters 
	{	
        private int SYUMOKUNO_;
		private string SYUMOKUMEI_;
		private string SYUMOKUKANA_;
		/// <summary>
		/// These are nullable so a column can be left empty; when HasValue is false, SQL_INS0101
		/// binds DBNull.Value instead.
		/// </summary>
		private int? KONSEIFLG_;
		private int? KONSEISYUMOKUSUU_;
		private int? KIROKUKUBUN_;
		private int? SYUMOKUKUBUN_;
		private int? PRINTNO_;

        
        public int SYUMOKUNO  
		{  
			get  
			{
				return SYUMOKUNO_;  
			}  
			set  
			{ 
				SYUMOKUNO_ = value;  
			}  
		}  

        
        public string SYUMOKUMEI  
		{  
			get  
			{
				return SYUMOKUMEI_;  
			}  
			set  
			{ 
				SYUMOKUMEI_ = value;  
			}  
		}  

        
        public string SYUMOKUKANA  
		{  
			get  
			{
				return SYUMOKUKANA_;  
			}  
			set  
			{ 
				SYUMOKUKANA_ = value;  
			}  
		}  

        
        public int? KONSEIFLG  
		{  
			get  
			{
				return KONSEIFLG_;  
			}  
			set  
			{ 
				KONSEIFLG_ = value;  
			}  
		}  

        
        public int? KONSEISYUMOKUSUU  
		{  
			get  
			{
				return KONSEISYUMOKUSUU_;  
			}  
			set  
			{ 
				KONSEISYUMOKUSUU_ = value;  
			}  
		}  

        
        public int? KIROKUKUBUN  
		{  
			get  
			{
				return KIROKUKUBUN_;  
			}  
			set  
			{ 
				KIROKUKUBUN_ = value;  
			}  
		}  

        
        public int? SYUMOKUKUBUN  
		{  
			get  
			{
				return SYUMOKUKUBUN_;  
			}  
			set  
			{ 
				SYUMOKUKUBUN_ = value;  
			}  
		}  

        
        public int? PRINTNO  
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
