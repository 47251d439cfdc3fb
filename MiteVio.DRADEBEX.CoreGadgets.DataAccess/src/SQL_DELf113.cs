/*
 * Deletes the rows in TBL_KUMI_EXTE that match all five key values (TAIKAINO, KYOGINO, SUBNO,
 * ROUNDNO and KUMINO) taken from a SQL_DELf113Parameters object, and returns how many rows were
 * affected. The command runs on the inherited Connection and Transaction, so the caller must set
 * these before calling ExecuteQuery.
 */
using System;
using System.Data;
using System.Data.SqlClient;

namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
	public class SQL_DELf113 : QueryEvaluator
	{
		/// <summary>
		/// Read only when ExecuteQuery runs, so a value assigned through Parameters after
		/// construction is the one that gets bound.
		/// </summary>
		private SQL_DELf113Parameters parameters;
		public override string Id  
		{  
			get  
			{
				return "SQL_DELf113";  
			}  
		}

		public override string Query
		{
			get
			{
				return "DELETE FROM TBL_KUMI_EXTE WHERE TAIKAINO = @TAIKAINO AND KYOGINO = @KYOGINO AND SUBNO = @SUBNO AND ROUNDNO = @ROUNDNO AND KUMINO = @KUMINO";
			}
		}

		public SQL_DELf113Parameters Parameters
		{
			get
			{
				return parameters;
			}
			set
			{
				parameters = value;
			}
		}

		public SQL_DELf113(SQL_DELf113Parameters parameters) 
		{
			this.parameters = parameters;
		}

		/// <summary>
		/// Each key is bound as Int, and the WHERE clause ANDs all five, so only rows matching
		/// every key are deleted; when nothing matches, ExecuteNonQuery returns 0 and no error is
		/// raised.
		/// </summary>
		public override int ExecuteQuery() 
		{
			try 
			{
				SqlCommand cmd = new SqlCommand(Query, Connection, Transaction);

				SqlParameterCollection prms = cmd.Parameters;
				
				prms.Add("@TAIKAINO", SqlDbType.Int).Value = parameters.TAIKAINO;
				prms.Add("@KYOGINO", SqlDbType.Int).Value = parameters.KYOGINO;
				prms.Add("@SUBNO", SqlDbType.Int).Value = parameters.SUBNO;
				prms.Add("@ROUNDNO", SqlDbType.Int).Value = parameters.ROUNDNO;
				prms.Add("@KUMINO", SqlDbType.Int).Value = parameters.KUMINO;
				return cmd.ExecuteNonQuery();
			} 
			catch (Exception) 
			{
				// Rethrows the exception unchanged, so the caller sees the original stack trace.
				throw;
			}
		}
	}
}
