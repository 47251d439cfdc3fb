using System;
using System.Data;
using System.Data.SqlClient;

namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators{
	/// <summary>
	/// Evaluator of SQL_UPD0e02 query. Contains simple methods to customize and execute this query.
	/// </summary>
	/// <seealso cref="SQL_UPD0e02Parameters"/>
			
	public class SQL_UPD0e02: QueryEvaluator{
		
		private SQL_UPD0e02Parameters parameters;
		
		/// <summary>
		/// Unique identifier of this query.
		/// </summary>
		public override string Id
		{
			get { return "SQL_UPD0e02"; }
		}
		
		/// <summary>
		/// Query text.
		/// </summary>
		public override string Query
		{
			// Rows are picked by TAIKAINO and SYUKEINO only. Both name columns are overwritten
			// together, so passing null for one clears it.
			get { return "UPDATE TBL_ANY_TIMERACE SET SYUKEIMEI = @SYUKEIMEI, SYUKEIMEI_E = @SYUKEIMEI_E WHERE TAIKAINO = @TAIKAINO AND SYUKEINO = @SYUKEINO"; }
		}
		
		/// <summary>
		/// Input parameters for the query.
		/// </summary>
		public SQL_UPD0e02Parameters Parameters
		{
			get { return parameters; }
			set { parameters = value; }
		}
		
		/// <summary>
		/// Constructs new SQL_UPD0e02 evaluator with the given parameters.
		/// </summary>
		public SQL_UPD0e02(SQL_UPD0e02Parameters parameters)
		{
			// Stores the reference, so later edits to the object affect the next run.
			this.parameters=parameters;
		}
		
		/// <summary>
		/// Executes SQL_UPD0e02 query with given parameters and returns the number of updated rows.
		/// </summary>
		/// <exception cref="System.Data.SqlClient.SqlException">Thrown if some error occurs while executing SQL query.</exception>
		/// <seealso cref="SQL_UPD0e02Parameters"/>
		/// <returns>Number of updated rows.</returns>
		public override int ExecuteQuery()
		{
			try{
			// Needs an open Connection, and Transaction, when set, must belong to it.
			SqlCommand cmd = new SqlCommand(Query,Connection,Transaction);
			SqlParameterCollection paramCol=cmd.Parameters;
					// Parameters must be set before this runs. Null strings go as DBNull because a
					// null Value leaves the parameter unsupplied and the command fails.
					if( this.parameters.SYUKEIMEI!=null)
						paramCol.Add("@SYUKEIMEI", SqlDbType.VarChar).Value = this.parameters.SYUKEIMEI;
					else
						paramCol.Add("@SYUKEIMEI", SqlDbType.VarChar).Value = System.DBNull.Value;
					if( this.parameters.SYUKEIMEI_E!=null)
						paramCol.Add("@SYUKEIMEI_E", SqlDbType.VarChar).Value = this.parameters.SYUKEIMEI_E;
					else
						paramCol.Add("@SYUKEIMEI_E", SqlDbType.VarChar).Value = System.DBNull.Value;
					paramCol.Add("@TAIKAINO", SqlDbType.Int).Value = this.parameters.TAIKAINO;
					paramCol.Add("@SYUKEINO", SqlDbType.Int).Value = this.parameters.SYUKEINO;
			int updatedRows=cmd.ExecuteNonQuery();
						
			return updatedRows;
			}catch(Exception){
				throw;
			}
		}		
	}
}
