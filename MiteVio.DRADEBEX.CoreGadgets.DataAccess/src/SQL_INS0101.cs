/*
 * Inserts one row into TBL_SYUMOKU_MASTER from a SQL_INS0101Parameters object and returns the
 * affected-row count from ExecuteNonQuery. The caller builds the parameter object, passes it to
 * the constructor or the Parameters setter, and then calls ExecuteQuery. ExecuteQuery binds every
 * column as a named SQL parameter and runs the insert on the inherited Connection and Transaction.
 * SYUMOKUNO is always bound as a value; every other column is sent as SQL NULL when its property
 * is null.
 */
using System;
using System.Data;
using System.Data.SqlClient;

namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
	public class SQL_INS0101 : QueryEvaluator
	{
		/// <summary>
		/// Read only when ExecuteQuery runs, so replacing it through Parameters changes the row
		/// that is inserted.
		/// </summary>
		private SQL_INS0101Parameters parameters;
		public override string Id  
		{  
			get  
			{
				return "SQL_INS0101";  
			}  
		}

		public override string Query
		{
			get
			{
				return "INSERT INTO TBL_SYUMOKU_MASTER (SYUMOKUNO,SYUMOKUMEI,SYUMOKUKANA,KONSEIFLG,KONSEISYUMOKUSUU,KIROKUKUBUN,SYUMOKUKUBUN,PRINTNO) VALUES (@SYUMOKUNO,@SYUMOKUMEI,@SYUMOKUKANA,@KONSEIFLG,@KONSEISYUMOKUSUU,@KIROKUKUBUN,@SYUMOKUKUBUN,@PRINTNO)";
			}
		}

		public SQL_INS0101Parameters Parameters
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

		public SQL_INS0101(SQL_INS0101Parameters parameters) 
		{
			this.parameters = parameters;
		}

		/// <summary>
		/// The parameter names added below must match the placeholders in Query one for one; a
		/// placeholder left without a value makes the command fail at the server.
		/// </summary>
		public override int ExecuteQuery() 
		{
			try 
			{
				SqlCommand cmd = new SqlCommand(Query, Connection, Transaction);

				SqlParameterCollection prms = cmd.Parameters;
				
				// SYUMOKUNO is a non-nullable int, so it is bound directly with no null check.
				prms.Add("@SYUMOKUNO", SqlDbType.Int).Value = parameters.SYUMOKUNO;
				// A null property is replaced with DBNull.Value because a SqlParameter whose Value
				// is null is treated as not supplied; the same pattern repeats for each remaining
				// column. For example, SYUMOKUKANA = null inserts NULL into that column.
				if(parameters.SYUMOKUMEI != null)
				{
					prms.Add("@SYUMOKUMEI", SqlDbType.VarChar).Value = parameters.SYUMOKUMEI;
				}
				else
				{
					prms.Add("@SYUMOKUMEI", SqlDbType.VarChar).Value = DBNull.Value;
				}
				if(parameters.SYUMOKUKANA != null)
				{
					prms.Add("@SYUMOKUKANA", SqlDbType.VarChar).Value = parameters.SYUMOKUKANA;
				}
				else
				{
					prms.Add("@SYUMOKUKANA", SqlDbType.VarChar).Value = DBNull.Value;
				}
				// For the int? properties, a value that is present is boxed as its int, while null
				// takes the DBNull branch.
				if(parameters.KONSEIFLG != null)
				{
					prms.Add("@KONSEIFLG", SqlDbType.Int).Value = parameters.KONSEIFLG;
				}
				else
				{
					prms.Add("@KONSEIFLG", SqlDbType.Int).Value = DBNull.Value;
				}
				if(parameters.KONSEISYUMOKUSUU != null)
				{
					prms.Add("@KONSEISYUMOKUSUU", SqlDbType.Int).Value = parameters.KONSEISYUMOKUSUU;
				}
				else
				{
					prms.Add("@KONSEISYUMOKUSUU", SqlDbType.Int).Value = DBNull.Value;
				}
				if(parameters.KIROKUKUBUN != null)
				{
					prms.Add("@KIROKUKUBUN", SqlDbType.Int).Value = parameters.KIROKUKUBUN;
				}
				else
				{
					prms.Add("@KIROKUKUBUN", SqlDbType.Int).Value = DBNull.Value;
				}
				if(parameters.SYUMOKUKUBUN != null)
				{
					prms.Add("@SYUMOKUKUBUN", SqlDbType.Int).Value = parameters.SYUMOKUKUBUN;
				}
				else
				{
					prms.Add("@SYUMOKUKUBUN", SqlDbType.Int).Value = DBNull.Value;
				}
				if(parameters.PRINTNO != null)
				{
					prms.Add("@PRINTNO", SqlDbType.Int).Value = parameters.PRINTNO;
				}
				else
				{
					prms.Add("@PRINTNO", SqlDbType.Int).Value = DBNull.Value;
				}
				return cmd.ExecuteNonQuery();
			} 
			catch (Exception) 
			{
				// Rethrows unchanged; nothing is logged or wrapped here.
				throw;
			}
		}
	}
}
