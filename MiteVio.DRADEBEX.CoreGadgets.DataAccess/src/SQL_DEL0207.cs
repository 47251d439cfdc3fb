using System;
using System.Data;
using System.Data.SqlClient;
using MiteVio.DRADEBEX.CoreGadgets;
using MiteVio.DRADEBEX.CoreGadgets.DataAccess;

namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
	/// <summary>
	/// Removes every entry row for one event in one competition. It is keyed only on the
	/// competition and event numbers, so all sub-events, rounds and heats under that event go
	/// together.
	/// </summary>
	public class SQL_DEL0207: QueryEvaluator
	{
		#region DECLARE VARIABLES

		private SQL_DEL0207Parameters parameters;

		#endregion

		#region INITIAL SETTINGS

		public override string Id
		{
			get 
			{
				return "SQL_DEL0207";
			}
		}
		
		public override string Query
		{
			get 
			{
				return @"DELETE FROM TBL_SANKAKYOGI WHERE TAIKAINO = @TAIKAINO AND KYOGINO = @KYOGINO";
			}
		}
		
		public SQL_DEL0207Parameters Parameters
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

		public SQL_DEL0207(SQL_DEL0207Parameters parameters)
		{
			this.parameters = parameters;
		}

		/// <summary>
		/// Returns the count of rows deleted, which may be many, or zero if the event had no
		/// entries.
		/// </summary>
		public override int ExecuteQuery()
		{
			try 
			{
				SqlCommand command = new SqlCommand(Query, this.Connection, this.Transaction);
				SqlParameterCollection collection = command.Parameters;
				collection.Add("@TAIKAINO", System.Data.SqlDbType.Int).Value = parameters.TAIKAINO;
				collection.Add("@KYOGINO", System.Data.SqlDbType.Int).Value = parameters.KYOGINO;

				return command.ExecuteNonQuery();
			}
			catch(Exception) 
			{
				// Rethrows unchanged.
				throw;
			}
		}
	}

	public class SQL_DEL0207Parameters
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

		public int KYOGINO
		{
			set 
			{
				KYOGINO_ = value;
			}
			get 
			{
				return KYOGINO_;
			}
		}

		private int TAIKAINO_;
		private int KYOGINO_;
	}
}
