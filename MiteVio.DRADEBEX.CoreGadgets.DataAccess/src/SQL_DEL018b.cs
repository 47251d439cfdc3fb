using System;
using System.Data;
using System.Data.SqlClient;
using MiteVio.DRADEBEX.CoreGadgets;
using MiteVio.DRADEBEX.CoreGadgets.DataAccess;

namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
	/// <summary>
	/// Clears every start-confirmation row for a whole competition. TAIKAINO is the only filter.
	/// </summary>
	public class SQL_DEL018b: QueryEvaluator
	{
		#region DECLARE VARIABLES

		private SQL_DEL018bParameters parameters;

		#endregion

		#region INITIAL SETTINGS

		public override string Id
		{
			get 
			{
				return "SQL_DEL018b";
			}
		}
		
		public override string Query
		{
			get 
			{
				return @"DELETE FROM TBL_SHUPPATSU_KAKUNIN WHERE TAIKAINO = @TAIKAINO";
			}
		}
		
		public SQL_DEL018bParameters Parameters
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

		public SQL_DEL018b(SQL_DEL018bParameters parameters)
		{
			this.parameters = parameters;
		}

		/// <summary>
		/// A single call can delete many rows. The return value is their count, and zero when the
		/// competition has none.
		/// </summary>
		public override int ExecuteQuery()
		{
			try 
			{
				SqlCommand command = new SqlCommand(Query, this.Connection, this.Transaction);
				SqlParameterCollection collection = command.Parameters;
				collection.Add("@TAIKAINO", System.Data.SqlDbType.Int).Value = parameters.TAIKAINO;

				return command.ExecuteNonQuery();
			}
			catch(Exception) 
			{
				// Rethrows unchanged, so a rolled-back transaction stays visible to the caller.
				throw;
			}
		}
	}

	public class SQL_DEL018bParameters
	{
		public int TAIKAINO
		{
			set 
			{
				TAIKAINO_ = value;
			}
			get 
			{
				return TAIKAINO_;
			}
		}

		private int TAIKAINO_;
	}
}
