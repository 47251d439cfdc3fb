using System;
using System.Data;
using System.Data.SqlClient;

namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators{
	/// <summary>
	/// Evaluator of SQL_UPD060a query. Contains simple methods to customize and execute this query.
	/// </summary>
	/// <seealso cref="SQL_UPD060aParameters"/>
			
	public class SQL_UPD060a: QueryEvaluator{
		
		private SQL_UPD060aParameters parameters;
		
		/// <summary>
		/// Unique identifier of this query.
		/// </summary>
		public override string Id
		{
			get { return "SQL_UPD060a"; }
		}
		
		/// <summary>
		/// Query text.
		/// </summary>
		public override string Query
		{
			// All seven SET columns are written on every run. A null nullable field clears its
			// column, so the caller must pass current values for any it means to keep. The key is
			// the same as in SQL_UPD0620, which writes PLUS alone.
			get { return "UPDATE TBL_RESULT SET JYUNI = @JYUNI, EXTEND3 = @EXTEND3, EXTEND4 = @EXTEND4, KIROKU = @KIROKU, PLUS = @PLUS, EXTEND2 = @EXTEND2, EXTEND1 = @EXTEND1 WHERE TAIKAINO = @TAIKAINO AND KYOGINO = @KYOGINO AND SUBNO = @SUBNO AND ROUNDNO = @ROUNDNO AND KUMINO = @KUMINO AND LANE = @LANE"; }
		}
		
		/// <summary>
		/// Input parameters for the query.
		/// </summary>
		public SQL_UPD060aParameters Parameters
		{
			get { return parameters; }
			set { parameters = value; }
		}
		
		/// <summary>
		/// Constructs new SQL_UPD060a evaluator with the given parameters.
		/// </summary>
		public SQL_UPD060a(SQL_UPD060aParameters parameters)
		{
			// Keeps the reference, so later edits to the parameters apply to the next run.
			this.parameters=parameters;
		}
		
		/// <summary>
		/// Executes SQL_UPD060a query with given parameters and returns the number of updated rows.
		/// </summary>
		/// <exception cref="System.Data.SqlClient.SqlException">Thrown if some error occurs while executing SQL query.</exception>
		/// <seealso cref="SQL_UPD060aParameters"/>
		/// <returns>Number of updated rows.</returns>
		public override int ExecuteQuery()
		{
			try{
			// Connection must be open, and any Transaction must belong to it.
			SqlCommand cmd = new SqlCommand(Query,Connection,Transaction);
			SqlParameterCollection paramCol=cmd.Parameters;
					// Parameters must be set before this runs. Each nullable value goes as DBNull
					// when null, because a null Value leaves the parameter unsupplied and the
					// command fails.
					if( this.parameters.JYUNI!=null)
						paramCol.Add("@JYUNI", SqlDbType.Int).Value = this.parameters.JYUNI;
					else
						paramCol.Add("@JYUNI", SqlDbType.Int).Value = System.DBNull.Value;
					if( this.parameters.EXTEND3!=null)
						paramCol.Add("@EXTEND3", SqlDbType.VarChar).Value = this.parameters.EXTEND3;
					else
						paramCol.Add("@EXTEND3", SqlDbType.VarChar).Value = System.DBNull.Value;
					if( this.parameters.EXTEND4!=null)
						paramCol.Add("@EXTEND4", SqlDbType.VarChar).Value = this.parameters.EXTEND4;
					else
						paramCol.Add("@EXTEND4", SqlDbType.VarChar).Value = System.DBNull.Value;
					if( this.parameters.KIROKU!=null)
						paramCol.Add("@KIROKU", SqlDbType.Decimal).Value = this.parameters.KIROKU;
					else
						paramCol.Add("@KIROKU", SqlDbType.Decimal).Value = System.DBNull.Value;
					if( this.parameters.PLUS!=null)
						paramCol.Add("@PLUS", SqlDbType.Int).Value = this.parameters.PLUS;
					else
						paramCol.Add("@PLUS", SqlDbType.Int).Value = System.DBNull.Value;
					if( this.parameters.EXTEND2!=null)
						paramCol.Add("@EXTEND2", SqlDbType.VarChar).Value = this.parameters.EXTEND2;
					else
						paramCol.Add("@EXTEND2", SqlDbType.VarChar).Value = System.DBNull.Value;
					if( this.parameters.EXTEND1!=null)
						paramCol.Add("@EXTEND1", SqlDbType.VarChar).Value = this.parameters.EXTEND1;
					else
						paramCol.Add("@EXTEND1", SqlDbType.VarChar).Value = System.DBNull.Value;
					// Key parameters are plain ints and always sent. SqlClient binds by name, so
					// their order here need not follow Query.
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
