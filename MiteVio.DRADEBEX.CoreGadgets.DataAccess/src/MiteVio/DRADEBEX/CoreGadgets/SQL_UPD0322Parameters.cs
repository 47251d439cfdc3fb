/*
 * Holds the values for SQL_UPD0322: one nullable int written to the row and six non-nullable ints
 * that together identify the TBL_LANE row. An empty KYOGISYANO means store NULL. An unassigned key
 * stays 0 and still takes part in the match.
 */
namespace MiteVio.DRADEBEX.CoreGadgets
{
	namespace DataAccess
	{
		namespace QueryEvaluators
		{
			public class SQL_UPD0322Parameters
			{
                		/// <summary>
                		/// Nullable so a caller can clear the column. SQL_UPD0322 tests it against
                		/// null, which for int? means HasValue.
                		/// </summary>
                		private int? KYOGISYANO_;
                		/// <summary>
                		/// Every key is compared with = in the WHERE clause, so all six must agree
                		/// with a row for ExecuteQuery to return a non-zero count.
                		/// </summary>
                		private int TAIKAINO_;
                		private int KYOGINO_;
                		private int SUBNO_;
                		private int ROUNDNO_;
                		private int KUMINO_;
                		private int LANE_;

                		public int? KYOGISYANO
                		{
                    			get { return KYOGISYANO_; }
					set { KYOGISYANO_ = value; }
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

                		public int KUMINO
                		{
                    			get { return KUMINO_; }
					set { KUMINO_ = value; }
                		}

                		public int LANE
                		{
                   			get { return LANE_; }
					set { LANE_ = value; }
                		}
			}
		}
	}
}
