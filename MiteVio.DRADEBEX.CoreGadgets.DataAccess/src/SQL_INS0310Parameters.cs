/*
 * Holds the fourteen values that SQL_INS0310 binds into TBL_ROUND_EXTE, each behind a get/set
 * property over a private field with no validation. TAIKAINO, KYOGINO, SUBNO and ROUNDNO are plain
 * ints that default to 0. ROUNDMEI_E and the nine EXTEND members default to null and become SQL
 * NULL. The CLR type of each EXTEND field decides the SqlDbType that SQL_INS0310 uses, so changing
 * one here needs the matching change there.
 */
namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
	public class SQL_INS0310Parameters 
	{	
        /// <summary>
        /// Non-nullable, so each is always sent and can never be NULL in the inserted row.
        /// </summary>
        private int TAIKAINO_;
		private int KYOGINO_;
		private int SUBNO_;
		private int ROUNDNO_;
		/// <summary>
		/// Defaults to null, which SQL_INS0310 sends as DBNull.Value.
		/// </summary>
		private string ROUNDMEI_E_;
		/// <summary>
		/// EXTEND1 to EXTEND3 are int? and are bound as Int.
		/// </summary>
		private int? EXTEND1_;
		private int? EXTEND2_;
		private int? EXTEND3_;
		/// <summary>
		/// EXTEND4 to EXTEND6 are decimal? and are bound as Decimal; null sends SQL NULL rather
		/// than 0.
		/// </summary>
		private decimal? EXTEND4_;
		private decimal? EXTEND5_;
		private decimal? EXTEND6_;
		/// <summary>
		/// EXTEND7 to EXTEND9 are strings and are bound as VarChar.
		/// </summary>
		private string EXTEND7_;
		private string EXTEND8_;
		private string EXTEND9_;

        
        public int TAIKAINO  
		{  
			get  
			{
				return TAIKAINO_;  
			}  
			set  
			{ 
				TAIKAINO_ = value;  
			}  
		}  

        
        public int KYOGINO  
		{  
			get  
			{
				return KYOGINO_;  
			}  
			set  
			{ 
				KYOGINO_ = value;  
			}  
		}  

        
        public int SUBNO  
		{  
			get  
			{
				return SUBNO_;  
			}  
			set  
			{ 
				SUBNO_ = value;  
			}  
		}  

        
        public int ROUNDNO  
		{  
			get  
			{
				return ROUNDNO_;  
			}  
			set  
			{ 
				ROUNDNO_ = value;  
			}  
		}  

        
        public string ROUNDMEI_E  
		{  
			get  
			{
				return ROUNDMEI_E_;  
			}  
			set  
			{ 
				ROUNDMEI_E_ = value;  
			}  
		}  

        
        public int? EXTEND1  
		{  
			get  
			{
				return EXTEND1_;  
			}  
			set  
			{ 
				EXTEND1_ = value;  
			}  
		}  

        
        public int? EXTEND2  
		{  
			get  
			{
				return EXTEND2_;  
			}  
			set  
			{ 
				EXTEND2_ = value;  
			}  
		}  

        
        public int? EXTEND3  
		{  
			get  
			{
				return EXTEND3_;  
			}  
			set  
			{ 
				EXTEND3_ = value;  
			}  
		}  

        
        public decimal? EXTEND4  
		{  
			get  
			{
				return EXTEND4_;  
			}  
			set  
			{ 
				EXTEND4_ = value;  
			}  
		}  

        
        public decimal? EXTEND5  
		{  
			get  
			{
				return EXTEND5_;  
			}  
			set  
			{ 
				EXTEND5_ = value;  
			}  
		}  

        
        public decimal? EXTEND6  
		{  
			get  
			{
				return EXTEND6_;  
			}  
			set  
			{ 
				EXTEND6_ = value;  
			}  
		}  

        
        public string EXTEND7  
		{  
			get  
			{
				return EXTEND7_;  
			}  
			set  
			{ 
				EXTEND7_ = value;  
			}  
		}  

        
        public string EXTEND8  
		{  
			get  
			{
				return EXTEND8_;  
			}  
			set  
			{ 
				EXTEND8_ = value;  
			}  
		}  

        
        public string EXTEND9  
		{  
			get  
			{
				return EXTEND9_;  
			}  
			set  
			{ 
				EXTEND9_ = value;  
			}  
		}  
	}
}
