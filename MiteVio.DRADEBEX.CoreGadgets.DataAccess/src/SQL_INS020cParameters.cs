/*
 * Holds the twelve values that SQL_INS020c binds when inserting into TBL_KYOGI_EXTE, each as a
 * get/set property over a private field with no validation or conversion. TAIKAINO and KYOGINO are
 * plain ints and default to 0. Every other member is nullable and defaults to null, which
 * SQL_INS020c sends as SQL NULL. The CLR type of each EXTEND field decides the SqlDbType used when
 * binding, so the two classes must change together.
 */
namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
	public class SQL_INS020cParameters 
	{	
        /// <summary>
        /// Non-nullable, so forgetting to set one inserts 0 rather than NULL or raising an error.
        /// </summary>
        private int TAIKAINO_;
		private int KYOGINO_;
		private string KYOGIMEI_E_;
		/// <summary>
		/// EXTEND1 to EXTEND3 are int? and are bound as Int.
		/// </summary>
		private int? EXTEND1_;
		private int? EXTEND2_;
		private int? EXTEND3_;
		/// <summary>
		/// EXTEND4 to EXTEND6 are decimal? and are bound as Decimal.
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

        
        public string KYOGIMEI_E  
		{  
			get  
			{
				return KYOGIMEI_E_;  
			}  
			set  
			{ 
				KYOGIMEI_E_ = value;  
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
