/*
 * Holds the values for SQL_UPD0333: two decimal? values written to the row, where empty means
 * NULL, and four int keys for the WHERE clause that default to 0 if never assigned.
 */
namespace MiteVio.DRADEBEX.CoreGadgets
{
	namespace DataAccess
	{
		namespace QueryEvaluators
		{
			public class SQL_UPD0333Parameters
			{
                		private decimal? KIROKU_;
                		/// <summary>
                		/// Declared decimal? like KIROKU, and SQL_UPD0333 binds it with
                		/// SqlDbType.Decimal, so both values follow the same null rule.
                		/// </summary>
                		private decimal? KIROKUFLG_;
                		/// <summary>
                		/// These keys only identify the row and none of them is written, so a wrong
                		/// key updates a different row or none.
                		/// </summary>
                		private int TAIKAINO_;
                		private int KYOGISYANO_;
                		private int KYOGINO_;
                		private int SYUMOKUNO_;

                		public decimal? KIROKU
                		{
                    			get { return KIROKU_; }
					set { KIROKU_ = value; }
                		}

                		public decimal? KIROKUFLG
                		{
                    			get { return KIROKUFLG_; }
					set { KIROKUFLG_ = value; }
                		}

                		public int TAIKAINO
                		{
                    			get { return TAIKAINO_; }
					set { TAIKAINO_ = value; }
                		}

                		public int KYOGISYANO
                		{
                    			get { return KYOGISYANO_; }
					set { KYOGISYANO_ = value; }
                		}

                		public int KYOGINO
                		{
                    			get { return KYOGINO_; }
					set { KYOGINO_ = value; }
                		}

                		public int SYUMOKUNO
                		{
                   			get { return SYUMOKUNO_; }
					set { SYUMOKUNO_ = value; }
                		}
			}
		}
	}
}
