using System;
using System.Data;
using System.Data.SqlClient;

namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators{
	/// <summary>
	/// Evaluator of SQL_UPDf107 query. Contains simple methods to customize and execute this query.
	/// </summary>
	/// <seealso cref="SQL_UPDf107Parameters"/>
			
	public class SQL_UPDf107: QueryEvaluator{
		
		private SQL_UPDf107Parameters parameters;
		
		/// <summary>
		/// Unique identifier of this query.
		/// </summary>
		public override string Id
		{
			get { return "SQL_UPDf107"; }
		}
		
		/// <summary>
		/// Query text.
		/// </summary>
		public override string Query
		{
			// Every SET column is overwritten on each run, so the caller must pass current values
			// for fields it does not mean to change. A null nullable field clears its column. If
			// no row matches the four WHERE columns, nothing is updated and 0 is returned.
			get { return "UPDATE TBL_KYOGI SET SEIBETUNO = @SEIBETUNO, KYOGIMEI = @KYOGIMEI, KYOGIKANA = @KYOGIKANA, KYOGISEISIKI = @KYOGISEISIKI, KIROKUA = @KIROKUA, KIROKUB = @KIROKUB, KIROKUFLGA = @KIROKUFLGA, KIROKUFLGB = @KIROKUFLGB, GATTAIFLG = @GATTAIFLG WHERE TAIKAINO = @TAIKAINO AND KYOGINO = @KYOGINO AND SYUMOKUNO = @SYUMOKUNO AND SYUBETUNO = @SYUBETUNO;"; }
		}
		
		/// <summary>
		/// Input parameters for the query.
		/// </summary>
		public SQL_UPDf107Parameters Parameters
		{
			get { return parameters; }
			set { parameters = value; }
		}
		
		/// <summary>
		/// Constructs new SQL_UPDf107 evaluator with the given parameters.
		/// </summary>
		public SQL_UPDf107(SQL_UPDf107Parameters parameters)
		{
			// Keeps a reference, so later changes to the parameters object show up in the next
			// ExecuteQuery.
			this.parameters=parameters;
		}
		
		/// <summary>
		/// Executes SQL_UPDf107 query with given parameters and returns the number of updated rows.
		/// </summary>
		/// <exception cref="System.Data.SqlClient.SqlException">Thrown if some error occurs while executing SQL query.</exception>
		/// <seealso cref="SQL_UPDf107Parameters"/>
		/// <returns>Number of updated rows.</returns>
		public override int ExecuteQuery()
		{
			try{
			// Connection must be open, and Transaction, if set, must belong to it, or
			// ExecuteNonQuery throws.
			SqlCommand cmd = new SqlCommand(Query,Connection,Transaction);
			SqlParameterCollection paramCol=cmd.Parameters;
					// Parameters must not be null here. Names must match the placeholders in
					// Query, and SqlClient binds them by name, so the order they are added in does
					// not matter.
					paramCol.Add("@SEIBETUNO", SqlDbType.Int).Value = this.parameters.SEIBETUNO;
					// A null Value would leave the parameter unsupplied and make the command fail,
					// so nulls are sent as DBNull.
					if( this.parameters.KYOGIMEI!=null)
						paramCol.Add("@KYOGIMEI", SqlDbType.VarChar).Value = this.parameters.KYOGIMEI;
					else
						paramCol.Add("@KYOGIMEI", SqlDbType.VarChar).Value = System.DBNull.Value;
					if( this.parameters.KYOGIKANA!=null)
						paramCol.Add("@KYOGIKANA", SqlDbType.VarChar).Value = this.parameters.KYOGIKANA;
					else
						paramCol.Add("@KYOGIKANA", SqlDbType.VarChar).Value = System.DBNull.Value;
					if( this.parameters.KYOGISEISIKI!=null)
						paramCol.Add("@KYOGISEISIKI", SqlDbType.VarChar).Value = this.parameters.KYOGISEISIKI;
					else
						paramCol.Add("@KYOGISEISIKI", SqlDbType.VarChar).Value = System.DBNull.Value;
					if( this.parameters.KIROKUA!=null)
						paramCol.Add("@KIROKUA", SqlDbType.Decimal).Value = this.parameters.KIROKUA;
					else
						paramCol.Add("@KIROKUA", SqlDbType.Decimal).Value = System.DBNull.Value;
					if( this.parameters.KIROKUB!=null)
						paramCol.Add("@KIROKUB", SqlDbType.Decimal).Value = this.parameters.KIROKUB;
					else
						paramCol.Add("@KIROKUB", SqlDbType.Decimal).Value = System.DBNull.Value;
					if( this.parameters.KIROKUFLGA!=null)
						paramCol.Add("@KIROKUFLGA", SqlDbType.Int).Value = this.parameters.KIROKUFLGA;
					else
						paramCol.Add("@KIROKUFLGA", SqlDbType.Int).Value = System.DBNull.Value;
					if( this.parameters.KIROKUFLGB!=null)
						paramCol.Add("@KIROKUFLGB", SqlDbType.Int).Value = this.parameters.KIROKUFLGB;
					else
						paramCol.Add("@KIROKUFLGB", SqlDbType.Int).Value = System.DBNull.Value;
					if( this.parameters.GATTAIFLG!=null)
						paramCol.Add("@GATTAIFLG", SqlDbType.Int).Value = this.parameters.GATTAIFLG;
					else
						paramCol.Add("@GATTAIFLG", SqlDbType.Int).Value = System.DBNull.Value;
					paramCol.Add("@TAIKAINO", SqlDbType.Int).Value = this.parameters.TAIKAINO;
					paramCol.Add("@KYOGINO", SqlDbType.Int).Value = this.parameters.KYOGINO;
					paramCol.Add("@SYUMOKUNO", SqlDbType.Int).Value = this.parameters.SYUMOKUNO;
					paramCol.Add("@SYUBETUNO", SqlDbType.Int).Value = this.parameters.SYUBETUNO;
			int updatedRows=cmd.ExecuteNonQuery();
						
			return updatedRows;
			}catch(Exception){
				throw;
			}
		}		
	}
}
