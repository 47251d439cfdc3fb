using System;
using System.Data;
using System.Data.SqlClient;
using MiteVio.DRADEBEX.CoreGadgets;
using MiteVio.DRADEBEX.CoreGadgets.DataAccess;

namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
	/// <summary>
	/// Deletes the result rows for one heat identified by all six keys. A row must match every
	/// value, so a mismatched key deletes nothing.
	/// </summary>
	public class SQL_DEL0603: QueryEvaluator
	{
		#region DECLARE VARIABLES

		private SQL_DEL0603Parameters parameters;

		#endregion

		#region INITIAL SETTINGS

		public override string Id
		{
			get 
			{
				return "SQL_DEL0603";
			}
		}
		
		public override string Query
		{
			get 
			{
				// Every key column is compared by equality. A default value of zero matches only
				// rows stored with zero, never all rows.
				return @"DELETE FROM TBL_RESULT_SIGI WHERE TAIKAINO = @TAIKAINO AND KYOGINO = @KYOGINO AND SUBNO = @SUBNO AND ROUNDNO = @ROUNDNO AND KUMINO = @KUMINO AND SIGINO = @SIGINO";
			}
		}
		
		public SQL_DEL0603Parameters Parameters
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

		public SQL_DEL0603(SQL_DEL0603Parameters parameters)
		{
			this.parameters = parameters;
		}

		/// <summary>
		/// The command runs on the connection and transaction inherited from the base class, and
		/// the parameters are read when this is called. Returns the number of rows deleted, which
		/// is zero when nothing matched.
		/// </summary>
		public override int ExecuteQuery()
		{
			try 
			{
				// Values are bound as typed Int parameters, never spliced into the SQL text.
				SqlCommand command = new SqlCommand(Query, this.Connection, this.Transaction);
				SqlParameterCollection collection = command.Parameters;
				collection.Add("@TAIKAINO", System.Data.SqlDbType.Int).Value = parameters.TAIKAINO;
				collection.Add("@KYOGINO", System.Data.SqlDbType.Int).Value = parameters.KYOGINO;
				collection.Add("@SUBNO", System.Data.SqlDbType.Int).Value = parameters.SUBNO;
				collection.Add("@ROUNDNO", System.Data.SqlDbType.Int).Value = parameters.ROUNDNO;
				collection.Add("@KUMINO", System.Data.SqlDbType.Int).Value = parameters.KUMINO;
				collection.Add("@SIGINO", System.Data.SqlDbType.Int).Value = parameters.SIGINO;

				return command.ExecuteNonQuery();
			}
			catch(Exception) 
			{
				// Rethrows with the original stack trace, so callers see the database exception
				// unchanged.
				throw;
			}
		}
	}

	public class SQL_DEL0603Parameters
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

		public int SUBNO
		{
			set 
			{
				SUBNO_ = value;
			}
			get 
			{
				return SUBNO_;
			}
		}

		public int ROUNDNO
		{
			set 
			{
				ROUNDNO_ = value;
			}
			get 
			{
				return ROUNDNO_;
			}
		}

		public int KUMINO
		{
			set 
			{
				KUMINO_ = value;
			}
			get 
			{
				return KUMINO_;
			}
		}

		public int SIGINO
		{
			set 
			{
				SIGINO_ = value;
			}
			get 
			{
				return SIGINO_;
			}
		}

		private int TAIKAINO_;
		private int KYOGINO_;
		private int SUBNO_;
		private int ROUNDNO_;
		private int KUMINO_;
		private int SIGINO_;
	}
}
