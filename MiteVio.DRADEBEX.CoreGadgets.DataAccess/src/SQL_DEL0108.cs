using System;
using System.Data;
using System.Data.SqlClient;
using MiteVio.DRADEBEX.CoreGadgets;
using MiteVio.DRADEBEX.CoreGadgets.DataAccess;

namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
	/// <summary>
	/// Deletes the extended record for one event type, matched on SYUMOKUNO alone. This is the only
	/// command here not scoped to a competition.
	/// </summary>
	public class SQL_DEL0108: QueryEvaluator
	{
		#region DECLARE VARIABLES

		private SQL_DEL0108Parameters parameters;

		#endregion

		#region INITIAL SETTINGS

		public override string Id
		{
			get 
			{
				return "SQL_DEL0108";
			}
		}
		
		public override string Query
		{
			get 
			{
				return @"DELETE FROM TBL_SYUMOKU_MASTER_EXTE WHERE SYUMOKUNO = @SYUMOKUNO";
			}
		}
		
		public SQL_DEL0108Parameters Parameters
		{
			set 
			{
				parameters = value;
			}
			get 
			{
				return parameters;
			}
		}
		#endregion

		public SQL_DEL0108(SQL_DEL0108Parameters parameters)
		{
			this.parameters = parameters;
		}

		/// <summary>
		/// Returns the number of rows removed, which is zero when the event type had no extended
		/// record.
		/// </summary>
		public override int ExecuteQuery()
		{
			try 
			{
				SqlCommand command = new SqlCommand(Query, this.Connection, this.Transaction);
				SqlParameterCollection collection = command.Parameters;
				collection.Add("@SYUMOKUNO", System.Data.SqlDbType.Int).Value = parameters.SYUMOKUNO;

				return command.ExecuteNonQuery();
			}
			catch(Exception) 
			{
				// Rethrows unchanged.
				throw;
			}
		}
	}

	public class SQL_DEL0108Parameters
	{
		public int SYUMOKUNO
		{
			set 
			{
				SYUMOKUNO_ = value;
			}
			get 
			{
				return SYUMOKUNO_;
			}
		}

		private int SYUMOKUNO_;
	}
}
