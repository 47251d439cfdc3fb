/*
 * Inserts one row into TBL_KYOGI_EXTE from a SQL_INS020cParameters object and returns the
 * affected-row count. TAIKAINO and KYOGINO are bound directly as Int. KYOGIMEI_E and the nine
 * EXTEND columns are each checked for null and sent as SQL NULL when absent. The EXTEND columns
 * come in three typed groups: EXTEND1 to EXTEND3 as Int, EXTEND4 to EXTEND6 as Decimal, and
 * EXTEND7 to EXTEND9 as VarChar, matching the int?, decimal? and string properties of the
 * parameter object. Execution uses the inherited Connection and Transaction.
 */
using System;
using System.Data;
using System.Data.SqlClient;

namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
	public class SQL_INS020c : QueryEvaluator
	{
		/// <summary>
		/// Read when ExecuteQuery runs, so a later assignment through Parameters takes effect.
		/// </summary>
		private SQL_INS020cParameters parameters;
		public override string Id  
		{  
			get  
			{
				return "SQL_INS020c";  
			}  
		}

		public override string Query
		{
			get
			{
				return "INSERT INTO TBL_KYOGI_EXTE (TAIKAINO, KYOGINO, KYOGIMEI_E, EXTEND1, EXTEND2, EXTEND3, EXTEND4, EXTEND5, EXTEND6, EXTEND7, EXTEND8, EXTEND9) VALUES (@TAIKAINO, @KYOGINO, @KYOGIMEI_E, @EXTEND1, @EXTEND2, @EXTEND3, @EXTEND4, @EXTEND5, @EXTEND6, @EXTEND7, @EXTEND8, @EXTEND9)";
			}
		}

		public SQL_INS020cParameters Parameters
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

		public SQL_INS020c(SQL_INS020cParameters parameters) 
		{
			this.parameters = parameters;
		}

		public override int ExecuteQuery() 
		{
			try 
			{
				SqlCommand cmd = new SqlCommand(Query, Connection, Transaction);

				SqlParameterCollection prms = cmd.Parameters;
				
				// These two columns are non-nullable ints, so they need no DBNull handling; an
				// unset property sends 0.
				prms.Add("@TAIKAINO", SqlDbType.Int).Value = parameters.TAIKAINO;
				prms.Add("@KYOGINO", SqlDbType.Int).Value = parameters.KYOGINO;
				// A null KYOGIMEI_E becomes DBNull.Value, because a null Value would count as an
				// unsupplied parameter.
				if(parameters.KYOGIMEI_E != null)
				{
					prms.Add("@KYOGIMEI_E", SqlDbType.VarChar).Value = parameters.KYOGIMEI_E;
				}
				else
				{
					prms.Add("@KYOGIMEI_E", SqlDbType.VarChar).Value = DBNull.Value;
				}
				// Nullable ints: for example, EXTEND1 = 5 binds 5, while EXTEND1 = null binds
				// DBNull.Value.
				if(parameters.EXTEND1 != null)
				{
					prms.Add("@EXTEND1", SqlDbType.Int).Value = parameters.EXTEND1;
				}
				else
				{
					prms.Add("@EXTEND1", SqlDbType.Int).Value = DBNull.Value;
				}
				if(parameters.EXTEND2 != null)
				{
					prms.Add("@EXTEND2", SqlDbType.Int).Value = parameters.EXTEND2;
				}
				else
				{
					prms.Add("@EXTEND2", SqlDbType.Int).Value = DBNull.Value;
				}
				if(parameters.EXTEND3 != null)
				{
					prms.Add("@EXTEND3", SqlDbType.Int).Value = parameters.EXTEND3;
				}
				else
				{
					prms.Add("@EXTEND3", SqlDbType.Int).Value = DBNull.Value;
				}
				// EXTEND4 to EXTEND6 switch to SqlDbType.Decimal to match their decimal?
				// properties; a change to the SqlDbType here must be matched by a change to the
				// property type in SQL_INS020cParameters.
				if(parameters.EXTEND4 != null)
				{
					prms.Add("@EXTEND4", SqlDbType.Decimal).Value = parameters.EXTEND4;
				}
				else
				{
					prms.Add("@EXTEND4", SqlDbType.Decimal).Value = DBNull.Value;
				}
				if(parameters.EXTEND5 != null)
				{
					prms.Add("@EXTEND5", SqlDbType.Decimal).Value = parameters.EXTEND5;
				}
				else
				{
					prms.Add("@EXTEND5", SqlDbType.Decimal).Value = DBNull.Value;
				}
				if(parameters.EXTEND6 != null)
				{
					prms.Add("@EXTEND6", SqlDbType.Decimal).Value = parameters.EXTEND6;
				}
				else
				{
					prms.Add("@EXTEND6", SqlDbType.Decimal).Value = DBNull.Value;
				}
				// EXTEND7 to EXTEND9 are strings sent as VarChar; an empty string is sent as-is,
				// not as NULL.
				if(parameters.EXTEND7 != null)
				{
					prms.Add("@EXTEND7", SqlDbType.VarChar).Value = parameters.EXTEND7;
				}
				else
				{
					prms.Add("@EXTEND7", SqlDbType.VarChar).Value = DBNull.Value;
				}
				if(parameters.EXTEND8 != null)
				{
					prms.Add("@EXTEND8", SqlDbType.VarChar).Value = parameters.EXTEND8;
				}
				else
				{
					prms.Add("@EXTEND8", SqlDbType.VarChar).Value = DBNull.Value;
				}
				if(parameters.EXTEND9 != null)
				{
					prms.Add("@EXTEND9", SqlDbType.VarChar).Value = parameters.EXTEND9;
				}
				else
				{
					prms.Add("@EXTEND9", SqlDbType.VarChar).Value = DBNull.Value;
				}
				// Returns the number of rows affected, normally 1 for this single-row INSERT.
				return cmd.ExecuteNonQuery();
			} 
			catch (Exception) 
			{
				// Rethrows unchanged, keeping the original stack trace.
				throw;
			}
		}
	}
}
