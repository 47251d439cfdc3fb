using System;
using System.Data;
using System.Data.SqlClient;
using MiteVio.DRADEBEX.CoreGadgets;
using MiteVio.DRADEBEX.CoreGadgets.DataAccess;

namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
	/// <summary>
	/// Deletes the lane-order row for one lane of one heat. All six keys must match, so at most the
	/// rows for that lane go.
	/// </summary>
	public class SQL_DEL0306: QueryEvaluator
	{
		#region DECLARE VARIABLES

		private SQL_DEL0306Parameters parameters;

		#endregion

		#region INITIAL SETTINGS

		public override string Id
		{
			get 
			{
				return "SQL_DEL0306";
			}
		}
		
		public override string Query
		{
			get 
			{
				// The last key is LANE rather than SIGINO. Each row here is identified by its lane
				// within the heat.
				return @"DELETE FROM TBL_ORDER WHERE TAIKAINO = @TAIKAINO AND KYOGINO = @KYOGINO AND SUBNO = @SUBNO AND ROUNDNO = @ROUNDNO AND KUMINO = @KUMINO AND LANE = @LANE";
			}
		}
		
		public SQL_DEL0306Parameters Parameters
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

		public SQL_DEL0306(SQL_DEL0306Parameters parameters)
		{
			this.parameters = parameters;
		}

		/// <summary>
		/// Returns the number of rows removed. A return of zero means the lane had no order row.
		/// The parameters object is read at call time, so setting Parameters after construction
		/// takes effect.
		/// </summary>
		public override int ExecuteQuery()
		{
			try 
			{
				SqlCommand command = new SqlCommand(Query, this.Connection, this.Transaction);
				SqlParameterCollection collection = command.Parameters;
				collection.Add("@TAIKAINO", System.Data.SqlDbType.Int).Value = parameters.TAIKAINO;
				collection.Add("@KYOGINO", System.Data.SqlDbType.Int).Value = parameters.KYOGINO;
				collection.Add("@SUBNO", System.Data.SqlDbType.Int).Value = parameters.SUBNO;
				collection.Add("@ROUNDNO", System.Data.SqlDbType.Int).Value = parameters.ROUNDNO;
				collection.Add("@KUMINO", System.Data.SqlDbType.Int).Value = parameters.KUMINO;
				// Parameter names must match the placeholders in Query exactly, or execution fails
				// on the server.
				collection.Add("@LANE", System.Data.SqlDbType.Int).Value = parameters.LANE;

				return command.ExecuteNonQuery();
			}
			catch(Exception) 
			{
				// Rethrows without wrapping, keeping the original exception type.
				throw;
			}
		}
	}

	public class SQL_DEL0306Parameters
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

		public int LANE
		{
			set 
			{
				LANE_ = value;
			}
			get 
			{
				return LANE_;
			}
		}

		private int TAIKAINO_;
		private int KYOGINO_;
		private int SUBNO_;
		private int ROUNDNO_;
		private int KUMINO_;
		private int LANE_;
	}
}
