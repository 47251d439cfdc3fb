/*
 * Inserts one row into TBL_ROUND_EXTE from a SQL_INS0310Parameters object and returns the
 * affected-row count. The four int columns TAIKAINO, KYOGINO, SUBNO and ROUNDNO are bound
 * directly. ROUNDMEI_E and EXTEND1 to EXTEND9 are each null-checked and sent as SQL NULL when
 * absent. The EXTEND columns follow the same typed layout as SQL_INS020c: three Int, then three
 * Decimal, then three VarChar. The command runs on the inherited Connection and Transaction, and
 * any failure reaches the caller unchanged.
 */
using System;
using System.Data;
using System.Data.SqlClient;

namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
	public class SQL_INS0310 : QueryEvaluator
	{
		/// <summary>
		/// Read only when ExecuteQuery runs.
		/// </summary>
		private SQL_INS0310Parameters parameters;
		public override string Id  
		{  
			get  
			{
				return "SQL_INS0310";  
			}  
		}

		public override string Query
		{
			get
			{
				return "INSERT INTO TBL_ROUND_EXTE (TAIKAINO, KYOGINO, SUBNO, ROUNDNO, ROUNDMEI_E, EXTEND1, EXTEND2, EXTEND3, EXTEND4, EXTEND5, EXTEND6, EXTEND7, EXTEND8, EXTEND9) VALUES (@TAIKAINO, @KYOGINO, @SUBNO, @ROUNDNO, @ROUNDMEI_E, @EXTEND1, @EXTEND2, @EXTEND3, @EXTEND4, @EXTEND5, @EXTEND6, @EXTEND7, @EXTEND8, @EXTEND9)";
			}
		}

		public SQL_INS0310Parameters Parameters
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

		public SQL_INS0310(SQL_INS0310Parameters parameters) 
		{
			this.parameters = parameters;
		}

		/// <summary>
		/// Each Add must match a placeholder in Query by name; the order of the Add calls does not
		/// matter, because SqlClient matches named parameters by name.
		/// </summary>
		public override int ExecuteQuery() 
		{
			try 
			{
				SqlCommand cmd = new SqlCommand(Query, Connection, Transaction);

				SqlParameterCollection prms = cmd.Parameters;
				
				// Non-nullable ints, always bound; an unset property sends 0.
				prms.Add("@TAIKAINO", SqlDbType.Int).Value = parameters.TAIKAINO;
				prms.Add("@KYOGINO", SqlDbType.Int).Value = parameters.KYOGINO;
				prms.Add("@SUBNO", SqlDbType.Int).Value = parameters.SUBNO;
				prms.Add("@ROUNDNO", SqlDbType.Int).Value = parameters.ROUNDNO;
				// A null ROUNDMEI_E becomes DBNull.Value, so the column is set to NULL instead of
				// the command failing for a missing parameter.
				if(parameters.ROUNDMEI_E != null)
				{
					prms.Add("@ROUNDMEI_E", SqlDbType.VarChar).Value = parameters.ROUNDMEI_E;
				}
				else
				{
					prms.Add("@ROUNDMEI_E", SqlDbType.VarChar).Value = DBNull.Value;
				}
				// EXTEND1 to EXTEND3 are int? bound as Int; for example, EXTEND2 = null inserts
				// NULL and EXTEND2 = 3 inserts 3.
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
				// EXTEND4 to EXTEND6 switch to Decimal to match their decimal? properties in
				// SQL_INS0310Parameters.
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
				// EXTEND7 to EXTEND9 are strings bound as VarChar.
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
