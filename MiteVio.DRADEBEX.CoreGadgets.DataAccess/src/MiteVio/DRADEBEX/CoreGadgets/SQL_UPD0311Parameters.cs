/*
 * Holds the values for SQL_UPD0311. HOST is the only value written, and it may be null to store
 * NULL. The four ints form the WHERE key of the TBL_ROUND row and default to 0 when never
 * assigned.
 */
namespace MiteVio.DRADEBEX.CoreGadgets
{
	namespace DataAccess
	{
		namespace QueryEvaluators
		{
			public class SQL_UPD0311Parameters
			{
                		private string HOST_;
                		/// <summary>
                		/// All four keys need to be assigned. Any left out stay 0, and the UPDATE
                		/// then matches a different row or none.
                		/// </summary>
                		private int TAIKAINO_;
                		private int KYOGINO_;
                		private int SUBNO_;
                		private int ROUNDNO_;

                		public string HOST
                		{
                    			get { return HOST_; }
					set { HOST_ = value; }
                		}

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
			}
		}
	}
}
