using System;
using System.Data;
using System.Data.SqlClient;

namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators{
	/// <summary>
	/// Evaluator of SQL_UPD0620 query. Contains simple methods to customize and execute this query.
	/// </summary>
	/// <seealso cref="SQL_UPD0620Parameters"/>
			
	public class SQL_UPD0620: QueryEvaluator{
		
		private SQL_UPD0620Parameters parameters;
		
		/// <summary>
		/// Unique identifier of this query.
		/// </summary>
		public override string Id
		{
			get { return "SQL_UPD0620"; }
		}
		
		/// <summary>
		/// Query text.
		/// </summary>
		public override string Query
		{
			// SQL_UPD060a also writes PLUS for the same TBL_RESULT key, together with six other
			// columns. No matching row gives a count of 0.
			get { return "UPDATE TBL_RESULT SET PLUS = @PLUS WHERE TAIKAINO = @TAIKAINO AND KYOGINO = @KYOGINO AND SUBNO = @SUBNO AND ROUNDNO = @ROUNDNO AND KUMINO = @KUMINO AND LANE = @LANE"; }
		}
		
		/// <summary>
		/// Input parameters for the query.
		/// </summary>
		public SQL_UPD0620Parameters Parameters
		{
			get { return parameters; }
			set { parameters = value; }
		}
		
		/// <summary>
		/// Constructs new SQL_UPD0620 evaluator with the given parameters.
		/// </summary>
		public SQL_UPD0620(SQL_UPD0620Parameters parameters)
		{
			// Stores the reference, so later edits to the parameters apply on the next run.
			this.parameters=parameters;
		}
		
		/// <summary>
		/// Executes SQL_UPD0620 query with given parameters and returns the number of updated rows.
		/// </summary>
		/// <exception cref="System.Data.SqlClient.SqlException">Thrown if some error occurs while executing SQL query.</exception>
		/// <seealso cref="SQL_UPD0620Parameters"/>
		/// <returns>Number of updated rows.</returns>
		public override int ExecuteQuery()
		{
			try{
			// Needs an open Connection, and Transaction, when set, must belong to it.
			SqlCommand cmd = new SqlCommand(Query,Connection,Transaction);
			SqlParameterCollection paramCol=cmd.Parameters;
					// A null PLUS is sent as DBNull and clears the column. A null Value would
					// leave the parameter unsupplied and fail.
					if( this.parameters.PLUS!=null)
						paramCol.Add("@PLUS", SqlDbType.Int).Value = this.parameters.PLUS;
					else
						paramCol.Add("@PLUS", SqlDbType.Int).Value = System.DBNull.Value;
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
