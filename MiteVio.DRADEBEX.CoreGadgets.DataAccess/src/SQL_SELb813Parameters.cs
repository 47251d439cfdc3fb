/*
 * Holds the integer SQL_SELb813 binds as @TAIKAINO, its query's only filter.
 */
using System.Data.SqlClient;

namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
	public class SQL_SELb813Parameters
	{
		private int TAIKAINO_;

		public int TAIKAINO
		{
			get { return TAIKAINO_; }
			set { TAIKAINO_ = value; }
		}
	}
}
