using System;
using System.Data;
using System.Data.SqlClient;

namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators{
	/// <summary>
	/// Evaluator of SQL_UPD062c query. Contains simple methods to customize and execute this query.
	/// </summary>
	/// <seealso cref="SQL_UPD062cParameters"/>
			
	public class SQL_UPD062c: QueryEvaluator{
		
		private SQL_UPD062cParameters parameters;
		
		/// <summary>
		/// Unique identifier of this query.
		/// </summary>
		public override string Id
		{
			get { return "SQL_UPD062c"; }
		}
		
		/// <summary>
		/// Query text.
		/// </summary>
		public override string Query
		{
			// LANE is not part of the key, so every row with these TAIKAINO, KYOGINO, SUBNO,
			// ROUNDNO and KUMINO values gets the same HOST. The count can therefore exceed 1.
			get { return "UPDATE TBL_RESULT_LAP SET HOST = @HOST WHERE TAIKAINO = @TAIKAINO AND KYOGINO = @KYOGINO AND SUBNO = @SUBNO AND ROUNDNO = @ROUNDNO AND KUMINO = @KUMINO"; }
		}
		
		/// <summary>
		/// Input parameters for the query.
		/// </summary>
		public SQL_UPD062cParameters Parameters
		{
			get { return parameters; }
			set { parameters = value; }
		}
		
		/// <summary>
		/// Constructs new SQL_UPD062c evaluator with the given parameters.
		/// </summary>
		public SQL_UPD062c(SQL_UPD062cParameters parameters)
		{
			// Keeps the reference, so later edits apply to the next run.
			this.parameters=parameters;
		}
		
		/// <summary>
		/// Executes SQL_UPD062c query with given parameters and returns the number of updated rows.
		/// </summary>
		/// <exception cref="System.Data.SqlClient.SqlException">Thrown if some error occurs while executing SQL query.</exception>
		/// <seealso cref="SQL_UPD062cParameters"/>
		/// <returns>Number of updated rows.</returns>
		public override int ExecuteQuery()
		{
			try{
			// Connection must be open, and any Transaction must belong to it.
			SqlCommand cmd = new SqlCommand(Query,Connection,Transaction);
			SqlParameterCollection paramCol=cmd.Parameters;
					// Null is sent as DBNull so HOST is cleared, rather than the command failing
					// for want of a value.
					if( this.parameters.HOST!=null)
						paramCol.Add("@HOST", SqlDbType.VarChar).Value = this.parameters.HOST;
					else
						paramCol.Add("@HOST", SqlDbType.VarChar).Value = System.DBNull.Value;
					paramCol.Add("@TAIKAINO", SqlDbType.Int).Value = this.parameters.TAIKAINO;
					paramCol.Add("@KYOGINO", SqlDbType.Int).Value = this.parameters.KYOGINO;
					paramCol.Add("@SUBNO", SqlDbType.Int).Value = this.parameters.SUBNO;
					paramCol.Add("@ROUNDNO", SqlDbType.Int).Value = this.parameters.ROUNDNO;
					paramCol.Add("@KUMINO", SqlDbType.Int).Value = this.parameters.KUMINO;
			int updatedRows=cmd.ExecuteNonQuery();
						
			return updatedRows;
			}catch(Exception){
				throw;
			}
		}		
	}
}
