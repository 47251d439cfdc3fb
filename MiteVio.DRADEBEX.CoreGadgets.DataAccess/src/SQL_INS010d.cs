/*
 * Inserts one row into TBL_ADVANCING_COMMENT_MASTER from a SQL_INS010dParameters object and
 * returns ExecuteNonQuery's affected-row count. COMMENTNO and PRINTNO are bound directly as Int.
 * The three string columns COMMENTRYAKU, COMMENTIMI and BIKO become SQL NULL when their property
 * is null. The command uses the inherited Connection and Transaction, so it joins whatever
 * transaction the caller has set there.
 */
using System;
using System.Data;
using System.Data.SqlClient;

namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
	public class SQL_INS010d : QueryEvaluator
	{
		/// <summary>
		/// Read only when ExecuteQuery runs, not at construction.
		/// </summary>
		private SQL_INS010dParameters parameters;
		public override string Id  
		{  
			get  
			{
				return "SQL_INS010d";  
			}  
		}

		public override string Query
		{
			get
			{
				return "INSERT INTO TBL_ADVANCING_COMMENT_MASTER (COMMENTNO, COMMENTRYAKU, COMMENTIMI, BIKO, PRINTNO) VALUES (@COMMENTNO, @COMMENTRYAKU, @COMMENTIMI, @BIKO, @PRINTNO)";
			}
		}

		public SQL_INS010dParameters Parameters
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

		public SQL_INS010d(SQL_INS010dParameters parameters) 
		{
			this.parameters = parameters;
		}

		public override int ExecuteQuery() 
		{
			try 
			{
				SqlCommand cmd = new SqlCommand(Query, Connection, Transaction);

				SqlParameterCollection prms = cmd.Parameters;
				
				prms.Add("@COMMENTNO", SqlDbType.Int).Value = parameters.COMMENTNO;
				// Null strings are swapped for DBNull.Value, since a null Value would leave the
				// placeholder unsupplied; an empty string is still sent as an empty string, not as
				// NULL.
				if(parameters.COMMENTRYAKU != null)
				{
					prms.Add("@COMMENTRYAKU", SqlDbType.VarChar).Value = parameters.COMMENTRYAKU;
				}
				else
				{
					prms.Add("@COMMENTRYAKU", SqlDbType.VarChar).Value = DBNull.Value;
				}
				if(parameters.COMMENTIMI != null)
				{
					prms.Add("@COMMENTIMI", SqlDbType.VarChar).Value = parameters.COMMENTIMI;
				}
				else
				{
					prms.Add("@COMMENTIMI", SqlDbType.VarChar).Value = DBNull.Value;
				}
				if(parameters.BIKO != null)
				{
					prms.Add("@BIKO", SqlDbType.VarChar).Value = parameters.BIKO;
				}
				else
				{
					prms.Add("@BIKO", SqlDbType.VarChar).Value = DBNull.Value;
				}
				// PRINTNO is a non-nullable int here, unlike in SQL_INS0101, so it needs no null
				// check.
				prms.Add("@PRINTNO", SqlDbType.Int).Value = parameters.PRINTNO;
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
