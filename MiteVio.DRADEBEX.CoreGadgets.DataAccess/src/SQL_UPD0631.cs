using System;
using System.Data;
using System.Data.SqlClient;

namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators{
	/// <summary>
	/// Evaluator of SQL_UPD0631 query. Contains simple methods to customize and execute this query.
	/// </summary>
	/// <seealso cref="SQL_UPD0631Parameters"/>
			
	public class SQL_UPD0631: QueryEvaluator{
		
		private SQL_UPD0631Parameters parameters;
		
		/// <summary>
		/// Unique identifier of this query.
		/// </summary>
		public override string Id
		{
			get { return "SQL_UPD0631"; }
		}
		
		/// <summary>
		/// Query text.
		/// </summary>
		public override string Query
		{
			// Seven key columns, SIGINO included, pick the row in TBL_RESULT_SIGI, and only KIROKU
			// changes. SQL_UPD061b uses the same key on the same table for EXTEND3.
			get { return "UPDATE TBL_RESULT_SIGI SET KIROKU = @KIROKU WHERE TAIKAINO = @TAIKAINO AND KYOGINO = @KYOGINO AND SUBNO = @SUBNO AND ROUNDNO = @ROUNDNO AND KUMINO = @KUMINO AND LANE = @LANE AND SIGINO = @SIGINO"; }
		}
		
		/// <summary>
		/// Input parameters for the query.
		/// </summary>
		public SQL_UPD0631Parameters Parameters
		{
			get { return parameters; }
			set { parameters = value; }
		}
		
		/// <summary>
		/// Constructs new SQL_UPD0631 evaluator with the given parameters.
		/// </summary>
		public SQL_UPD0631(SQL_UPD0631Parameters parameters)
		{
			// Stores the reference, so edits to the parameters object after this still apply.
			this.parameters=parameters;
		}
		
		/// <summary>
		/// Executes SQL_UPD0631 query with given parameters and returns the number of updated rows.
		/// </summary>
		/// <exception cref="System.Data.SqlClient.SqlException">Thrown if some error occurs while executing SQL query.</exception>
		/// <seealso cref="SQL_UPD0631Parameters"/>
		/// <returns>Number of updated rows.</returns>
		public override int ExecuteQuery()
		{
			try{
			// Requires an open Connection, and Transaction, if set, must belong to it.
			SqlCommand cmd = new SqlCommand(Query,Connection,Transaction);
			SqlParameterCollection paramCol=cmd.Parameters;
					// A null KIROKU goes as DBNull and clears the mark. A null Value would leave
					// the parameter unsupplied and fail the command.
					if( this.parameters.KIROKU!=null)
						paramCol.Add("@KIROKU", SqlDbType.Decimal).Value = this.parameters.KIROKU;
					else
						paramCol.Add("@KIROKU", SqlDbType.Decimal).Value = System.DBNull.Value;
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
