/*
 * Sets the RCOMMENT column of TBL_RESULT for the rows that match six integer keys taken from a
 * SQL_UPD0606Parameters object. The parameters are read only when ExecuteQuery runs, so they can
 * be replaced through Parameters after construction. The command uses the inherited Connection and
 * Transaction, and the method returns the affected-row count that ExecuteNonQuery reports.
 */
using System;
using System.CodeDom.Compiler;
using System.Data;
using System.Diagnostics.CodeAnalysis;
using System.Xml.Serialization;
using System.Data.SqlClient;

namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
	public class SQL_UPD0606 : QueryEvaluator
	{
		private SQL_UPD0606Parameters parameters;

		public override string Id
		{
		    get { return "SQL_UPD0606"; }
		}
		       
		public override string Query
		{
		    get { return @"UPDATE TBL_RESULT SET RCOMMENT = @RCOMMENT WHERE TAIKAINO = @TAIKAINO AND KYOGINO = @KYOGINO AND SUBNO = @SUBNO AND ROUNDNO = @ROUNDNO AND KUMINO = @KUMINO AND LANE = @LANE"; }
		}
		
		public SQL_UPD0606Parameters Parameters
		{
			get { return parameters; }
			set { parameters = value; }
		}

		public SQL_UPD0606(SQL_UPD0606Parameters parameters)
		{
			this.parameters = parameters;
		}

		public override int ExecuteQuery()
		{
			try
			{
				SqlCommand command = new SqlCommand(Query, Connection, Transaction);
				SqlParameterCollection collection = command.Parameters;
				// A null comment is bound as DBNull, so the update clears the column instead of
				// failing on a null parameter value.
				if(parameters.RCOMMENT != null)
				{
					collection.Add("@RCOMMENT", SqlDbType.VarChar).Value = parameters.RCOMMENT;
				}
				else
				{
					collection.Add("@RCOMMENT", SqlDbType.VarChar).Value = DBNull.Value;
				}
				collection.Add("@TAIKAINO", SqlDbType.Int).Value = parameters.TAIKAINO;
				collection.Add("@KYOGINO", SqlDbType.Int).Value = parameters.KYOGINO;
				collection.Add("@SUBNO", SqlDbType.Int).Value = parameters.SUBNO;
				collection.Add("@ROUNDNO", SqlDbType.Int).Value = parameters.ROUNDNO;
				collection.Add("@KUMINO", SqlDbType.Int).Value = parameters.KUMINO;
				collection.Add("@LANE", SqlDbType.Int).Value = parameters.LANE;
				// This returns 0 when no row matches the six keys and 1 when a single row matches.
				return command.ExecuteNonQuery();
			}
			catch(Exception)
			{
				throw;
			}
		}
	}
}
