/*
 * Inserts one row into TBL_RESULT_SIGI from a SQL_INS030bParameters object and returns
 * ExecuteNonQuery's affected-row count. Seven int columns, TAIKAINO through SIGINO, are bound
 * directly. KIROKU is a nullable decimal and EXTEND1 to EXTEND5 are strings, and each of these is
 * sent as SQL NULL when null. The command runs on the inherited Connection and Transaction, so the
 * caller sets those before calling ExecuteQuery.
 */
using System;
using System.Data;
using System.Data.SqlClient;

namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
	public class SQL_INS030b : QueryEvaluator
	{
		/// <summary>
		/// Read at execution time, so replacing it through Parameters changes what is inserted.
		/// </summary>
		private SQL_INS030bParameters parameters;
		public override string Id  
		{  
			get  
			{
				return "SQL_INS030b";  
			}  
		}

		public override string Query
		{
			get
			{
				return "INSERT INTO TBL_RESULT_SIGI ( TAIKAINO, KYOGINO, SUBNO, ROUNDNO, KUMINO, LANE, SIGINO, KIROKU, EXTEND1, EXTEND2, EXTEND3, EXTEND4, EXTEND5 ) VALUES ( @TAIKAINO, @KYOGINO, @SUBNO, @ROUNDNO, @KUMINO, @LANE, @SIGINO, @KIROKU, @EXTEND1, @EXTEND2, @EXTEND3, @EXTEND4, @EXTEND5 )";
			}
		}

		public SQL_INS030bParameters Parameters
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

		public SQL_INS030b(SQL_INS030bParameters parameters) 
		{
			this.parameters = parameters;
		}

		public override int ExecuteQuery() 
		{
			try 
			{
				SqlCommand cmd = new SqlCommand(Query, Connection, Transaction);

				SqlParameterCollection prms = cmd.Parameters;
				
				// TAIKAINO, KYOGINO, SUBNO, ROUNDNO, KUMINO, LANE and SIGINO are non-nullable and
				// always bound; a property that was never set sends 0.
				prms.Add("@TAIKAINO", SqlDbType.Int).Value = parameters.TAIKAINO;
				prms.Add("@KYOGINO", SqlDbType.Int).Value = parameters.KYOGINO;
				prms.Add("@SUBNO", SqlDbType.Int).Value = parameters.SUBNO;
				prms.Add("@ROUNDNO", SqlDbType.Int).Value = parameters.ROUNDNO;
				prms.Add("@KUMINO", SqlDbType.Int).Value = parameters.KUMINO;
				prms.Add("@LANE", SqlDbType.Int).Value = parameters.LANE;
				prms.Add("@SIGINO", SqlDbType.Int).Value = parameters.SIGINO;
				// KIROKU is decimal?: a value such as 12.34 is bound as Decimal, while null
				// becomes DBNull.Value, so the column gets NULL instead of the parameter going
				// unsupplied.
				if(parameters.KIROKU != null)
				{
					prms.Add("@KIROKU", SqlDbType.Decimal).Value = parameters.KIROKU;
				}
				else
				{
					prms.Add("@KIROKU", SqlDbType.Decimal).Value = DBNull.Value;
				}
				// Unlike in SQL_INS020c and SQL_INS0310, every EXTEND column here is a VarChar
				// string; each is null-checked the same way.
				if(parameters.EXTEND1 != null)
				{
					prms.Add("@EXTEND1", SqlDbType.VarChar).Value = parameters.EXTEND1;
				}
				else
				{
					prms.Add("@EXTEND1", SqlDbType.VarChar).Value = DBNull.Value;
				}
				if(parameters.EXTEND2 != null)
				{
					prms.Add("@EXTEND2", SqlDbType.VarChar).Value = parameters.EXTEND2;
				}
				else
				{
					prms.Add("@EXTEND2", SqlDbType.VarChar).Value = DBNull.Value;
				}
				if(parameters.EXTEND3 != null)
				{
					prms.Add("@EXTEND3", SqlDbType.VarChar).Value = parameters.EXTEND3;
				}
				else
				{
					prms.Add("@EXTEND3", SqlDbType.VarChar).Value = DBNull.Value;
				}
				if(parameters.EXTEND4 != null)
				{
					prms.Add("@EXTEND4", SqlDbType.VarChar).Value = parameters.EXTEND4;
				}
				else
				{
					prms.Add("@EXTEND4", SqlDbType.VarChar).Value = DBNull.Value;
				}
				if(parameters.EXTEND5 != null)
				{
					prms.Add("@EXTEND5", SqlDbType.VarChar).Value = parameters.EXTEND5;
				}
				else
				{
					prms.Add("@EXTEND5", SqlDbType.VarChar).Value = DBNull.Value;
				}
				// Returns the number of rows affected, normally 1 for a single-row INSERT.
				return cmd.ExecuteNonQuery();
			} 
			catch (Exception) 
			{
				// Rethrows unchanged.
				throw;
			}
		}
	}
}
