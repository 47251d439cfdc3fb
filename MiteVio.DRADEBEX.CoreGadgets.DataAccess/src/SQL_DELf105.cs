/*
 * Deletes every TBL_LANE row whose TAIKAINO equals one integer held in a SQL_DELf105Parameters
 * object. The object comes from the constructor or the Parameters setter. ExecuteQuery runs the
 * statement on the inherited Connection and Transaction and returns how many rows it removed.
 */
using System;

using System.Data.SqlClient;

using System.Windows.Forms;

namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
	public class SQL_DELf105 : QueryEvaluator
	{
		SQL_DELf105Parameters parameters = null;

		public override string Id
		{
			get
			{
				return "SQL_DELf105";
			}
		}

		public override string Query
		{
			get
			{
				return 
					"DELETE FROM TBL_LANE WHERE TAIKAINO = @TAIKAINO";
			}
		
		}

		public SQL_DELf105Parameters Parameters
		{
			get
			{
				return this.parameters;
			}
			set
			{
				this.parameters = value;
			}
		}

		public SQL_DELf105( SQL_DELf105Parameters parameters)
		{
			this.parameters = parameters;
		}

		public override int ExecuteQuery()
		{
			try
			{
				SqlCommand command = new SqlCommand(Query, Connection, Transaction);
				SqlParameterCollection parameterCollection = command.Parameters;

				// Only TAIKAINO is bound, so one call removes all matching rows at once. An unset
				// property stays 0, and the delete then targets rows with TAIKAINO 0.
				parameterCollection.Add("@TAIKAINO",System.Data.SqlDbType.Int).Value = parameters.TAIKAINO;

				return command.ExecuteNonQuery();
			}
			catch (Exception)
			{
				throw;
			}
		}
	}

	public class SQL_DELf105Parameters
	{
		private int TAIKAINO_;

		public int TAIKAINO
		{
			get 
			{ 
				return TAIKAINO_; 
			}
			set 
			{ 
				this.TAIKAINO_ = value;
			}
		}
	}
}
