using System;
using System.Data;
using System.Data.SqlClient;

namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators{
	/// <summary>
	/// Evaluator of SQL_UPD061b query. Contains simple methods to customize and execute this query.
	/// </summary>
	/// <seealso cref="SQL_UPD061bParameters"/>
			
	public class SQL_UPD061b: QueryEvaluator{
		
		private SQL_UPD061bParameters parameters;
		
		/// <summary>
		/// Unique identifier of this query.
		/// </summary>
		public override string Id
		{
			get { return "SQL_UPD061b"; }
		}
		
		/// <summary>
		/// Query text.
		/// </summary>
		public override string Query
		{
			// Same seven-column key on TBL_RESULT_SIGI as SQL_UPD0631, but only EXTEND3 changes
			// and KIROKU in the row is left as it is. No matching row returns 0.
			get { return "UPDATE TBL_RESULT_SIGI SET EXTEND3 = @EXTEND3 WHERE TAIKAINO = @TAIKAINO AND KYOGINO = @KYOGINO AND SUBNO = @SUBNO AND ROUNDNO = @ROUNDNO AND KUMINO = @KUMINO AND LANE = @LANE AND SIGINO = @SIGINO"; }
		}
		
		/// <summary>
		/// Input parameters for the query.
		/// </summary>
		public SQL_UPD061bParameters Parameters
		{
			get { return parameters; }
			set { parameters = value; }
		}
		
		/// <summary>
		/// Constructs new SQL_UPD061b evaluator with the given parameters.
		/// </summary>
		public SQL_UPD061b(SQL_UPD061bParameters parameters)
		{
			// Keeps the reference, so changes made to the parameters later apply to the next run.
			this.parameters=parameters;
		}
		
		/// <summary>
		/// Executes SQL_UPD061b query with given parameters and returns the number of updated rows.
		/// </summary>
		/// <exception cref="System.Data.SqlClient.SqlException">Thrown if some error occurs while executing SQL query.</exception>
		/// <seealso cref="SQL_UPD061bParameters"/>
		/// <returns>Number of updated rows.</returns>
		public override int ExecuteQuery()
		{
			try{
			// Requires an open Connection, and Transaction, if set, must belong to it.
			SqlCommand cmd = new SqlCommand(Query,Connection,Transaction);
			SqlParameterCollection paramCol=cmd.Parameters;
					// Null EXTEND3 is sent as DBNull and clears the column, since a null Value
					// would leave the parameter unsupplied and fail the command.
					if( this.parameters.EXTEND3!=null)
						paramCol.Add("@EXTEND3", SqlDbType.VarChar).Value = this.parameters.EXTEND3;
					else
						paramCol.Add("@EXTEND3", SqlDbType.VarChar).Value = System.DBNull.Value;
					paramCol.Add("@TAIKAINO", SqlDbType.Int).Value = this.parameters.TAIKAINO;
					paramCol.Add("@KYOGINO", SqlDbType.Int).Value = this.parameters.KYOGINO;
					paramCol.Add("@SUBNO", SqlDbType.Int).Value = this.parameters.SUBNO;
					paramCol.Add("@ROUNDNO", SqlDbType.Int).Value = this.parameters.ROUNDNO;
					paramCol.Add("@KUMINO", SqlDbType.Int).Value = this.parameters.KUMINO;
					paramCol.Add("@LANE", SqlDbType.Int).Value = this.parameters.LANE;
					paramCol.Add("@SIGINO", SqlDbType.Int).Value = this.parameters.SIGINO;
			int updatedRows=cmd.ExecuteNonQuery();
						
			return updatedRows;
			}catch(Exception){
				throw;
			}
		}		
	}
}
