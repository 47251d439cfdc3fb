/*
 * Deletes every TBL_ORDER row for one TAIKAINO, taken from a SQL_DEL0706Parameters object that is
 * given to the constructor or replaced through Parameters. ExecuteQuery binds the value as an Int
 * and runs the delete on the base class's Connection and Transaction. It returns the deleted row
 * count, which is 0 when nothing matches.
 */
using System;
using System.Data.SqlClient;
using System.Data;

namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
	/// <summary>
	/// オーダー情報削除(TBL_ORDER)
	/// </summary>
	public class SQL_DEL0706 : QueryEvaluator
	{
		private SQL_DEL0706Parameters parameters;

		public override string Id
		{
			get { return "SQL_DEL0706"; }
		}

		public override string Query
		{
			get
			{
				string query;
                query ="DELETE FROM TBL_ORDER WHERE TAIKAINO = @TAIKAINO";
                return query;
			}
		}

		public SQL_DEL0706Parameters Parameters
		{
			get { return this.parameters; }
			set { this.parameters = value; }
		}

		public SQL_DEL0706(SQL_DEL0706Parameters parameters)
		{
			this.parameters = parameters;
		}

		public override int ExecuteQuery()
		{
			try
			{
				var command = new SqlCommand(this.Query, this.Connection,this.Transaction);
				var prm = command.Parameters;
				// The field is read here, when the query runs, so a Parameters assignment made
				// after construction still applies.
				prm.Add("@TAIKAINO", SqlDbType.Int).Value = parameters.TAIKAINO;
                return command.ExecuteNonQuery();
			}
			catch (Exception) { throw; }
		}

	}
}
