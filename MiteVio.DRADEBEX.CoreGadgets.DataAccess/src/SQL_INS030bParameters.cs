/*
 * Carries the thirteen values that SQL_INS030b inserts into TBL_RESULT_SIGI, each through a
 * get/set property over a private field with no validation. The first seven are plain ints that
 * default to 0 and are always sent. KIROKU and the five EXTEND strings default to null and reach
 * the database as SQL NULL.
 */
namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
	public class SQL_INS030bParameters 
	{	
        /// <summary>
        /// Non-nullable, so forgetting to set one inserts 0 rather than NULL or raising an error.
        /// </summary>
        private int TAIKAINO_;
		private int KYOGINO_;
		private int SUBNO_;
		private int ROUNDNO_;
		private int KUMINO_;
		private int LANE_;
		private int SIGINO_;
		/// <summary>
		/// The only nullable numeric member; SQL_INS030b binds it as Decimal, or as DBNull.Value
		/// when it has no value.
		/// </summary>
		private decimal? KIROKU_;
		/// <summary>
		/// All five EXTEND members are strings here and are bound as VarChar; an empty string is
		/// sent as-is, not turned into NULL.
		/// </summary>
		private string EXTEND1_;
		private string EXTEND2_;
		private string EXTEND3_;
		private string EXTEND4_;
		private string EXTEND5_;

        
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

        
        public int KUMINO  
		{  
			get  
			{
				return KUMINO_;  
			}  
			set  
			{ 
				KUMINO_ = value;  
			}  
		}  

        
        public int LANE  
		{  
			get  
			{
				return LANE_;  
			}  
			set  
			{ 
				LANE_ = value;  
			}  
		}  

        
        public int SIGINO  
		{  
			get  
			{
				return SIGINO_;  
			}  
			set  
			{ 
				SIGINO_ = value;  
			}  
		}  

        
        public decimal? KIROKU  
		{  
			get  
			{
				return KIROKU_;  
			}  
			set  
			{ 
				KIROKU_ = value;  
			}  
		}  

        
        public string EXTEND1  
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

        
        public string EXTEND2  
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

        
        public string EXTEND3  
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

        
        public string EXTEND4  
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

        
        public string EXTEND5  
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
	}
}
