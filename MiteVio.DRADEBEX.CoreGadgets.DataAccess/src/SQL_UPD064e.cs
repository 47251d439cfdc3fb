using System;
using System.Data;
using System.Data.SqlClient;

namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators{
	/// <summary>
	/// Evaluator of SQL_UPD064e query. Contains simple methods to customize and execute this query.
	/// </summary>
	/// <seealso cref="SQL_UPD064eParameters"/>
			
	public class SQL_UPD064e: QueryEvaluator{
		
		private SQL_UPD064eParameters parameters;
		
		/// <summary>
		/// Unique identifier of this query.
		/// </summary>
		public override string Id
		{
			get { return "SQL_UPD064e"; }
		}
		
		/// <summary>
		/// Query text.
		/// </summary>
		public override string Query
		{
			// Six key columns name one row of TBL_RESULT_SENSYUTU. The returned count is 0 when
			// that row does not exist, and no error is raised.
			get { return "UPDATE TBL_RESULT_SENSYUTU SET SHIGI6 = @SHIGI6 WHERE TAIKAINO = @TAIKAINO AND KYOGINO = @KYOGINO AND SUBNO = @SUBNO AND ROUNDNO = @ROUNDNO AND KUMINO = @KUMINO AND LANE = @LANE"; }
		}
		
		/// <summary>
		/// Input parameters for the query.
		/// </summary>
		public SQL_UPD064eParameters Parameters
		{
			get { return parameters; }
			set { parameters = value; }
		}
		
		/// <summary>
		/// Constructs new SQL_UPD064e evaluator with the given parameters.
		/// </summary>
		public SQL_UPD064e(SQL_UPD064eParameters parameters)
		{
			// Keeps the reference, so later edits to the parameters show up in the next run.
			this.parameters=parameters;
		}
		
		/// <summary>
		/// Executes SQL_UPD064e query with given parameters and returns the number of updated rows.
		/// </summary>
		/// <exception cref="System.Data.SqlClient.SqlException">Thrown if some error occurs while executing SQL query.</exception>
		/// <seealso cref="SQL_UPD064eParameters"/>
		/// <returns>Number of updated rows.</returns>
		public override int ExecuteQuery()
		{
			try{
			// Connection must be open, and any Transaction must belong to it.
			SqlCommand cmd = new SqlCommand(Query,Connection,Transaction);
			SqlParameterCollection paramCol=cmd.Parameters;
					// SHIGI6 is a plain int, so it is always written as a number and this query
					// cannot set it to NULL.
					paramCol.Add("@SHIGI6", SqlDbType.Int).Value = this.parameters.SHIGI6;
					paramCol.Add("@TAIKAINO", SqlDbType.Int).Value = this.parameters.TAIKAINO;
					paramCol.Add("@KYOGINO", SqlDbType.Int).Value = this.parameters.KYOGINO;
					paramCol.Add("@SUBNO", SqlDbType.Int).Value = this.parameters.SUBNO;
					paramCol.Add("@ROUNDNO", SqlDbType.Int).Value = this.parameters.ROUNDNO;
					paramCol.Add("@KUMINO", SqlDbType.Int).Value = this.parameters.KUMINO;
					paramCol.Add("@LANE", SqlDbType.Int).Value = this.parameters.LANE;
			int updatedRows=cmd.ExecuteNonQuery();
						
			return updatedRows;
			}catch(Exception){
				throw;
			}
		}		
	}
}
