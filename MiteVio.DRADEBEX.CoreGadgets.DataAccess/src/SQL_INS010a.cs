/*
 * Inserts one row into TBL_SYOGAIKB_MASTER from a SQL_INS010aParameters object given at
 * construction or through Parameters. ExecuteQuery binds the four values and runs the insert on
 * the evaluator's Connection and Transaction, returning the affected row count.
 */
using System;
using System.Data.SqlClient;
using System.Data;

namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
	/// <summary>
	/// 障害区分マスター
	/// </summary>
	public class SQL_INS010a : QueryEvaluator
	{
		private SQL_INS010aParameters parameters;

		public override string Id
		{
			get { return "SQL_INS010a"; }
		}

		public override string Query
		{
			get
			{
				string query;
                query ="INSERT INTO TBL_SYOGAIKB_MASTER (KUBUNNO, KUBUNMEI, BIKO, PRINTNO) "+
                "VALUES (@KUBUNNO, @KUBUNMEI, @BIKO, @PRINTNO)";
				return query;
			}
		}

		public SQL_INS010aParameters Parameters
		{
			get { return this.parameters; }
			set { this.parameters = value; }
		}

		public SQL_INS010a(SQL_INS010aParameters parameters)
		{
			this.parameters = parameters;
		}

		public override int ExecuteQuery()
		{
			try
			{
				var command = new SqlCommand(this.Query, this.Connection,this.Transaction);
				var prm = command.Parameters;
				prm.Add("@KUBUNNO", SqlDbType.Int).Value = parameters.KUBUNNO;
				// Only null is turned into DBNull, so an empty KUBUNMEI or BIKO is stored as an
				// empty string rather than NULL.
				if (parameters.KUBUNMEI != null)
				{
					prm.Add("@KUBUNMEI", SqlDbType.VarChar).Value = parameters.KUBUNMEI;
				}
				else
				{
					prm.Add("@KUBUNMEI", SqlDbType.VarChar).Value = DBNull.Value;
				}
				if (parameters.BIKO != null)
				{
					prm.Add("@BIKO", SqlDbType.VarChar).Value = parameters.BIKO;
				}
				else
				{
					prm.Add("@BIKO", SqlDbType.VarChar).Value = DBNull.Value;
				}
				prm.Add("@PRINTNO", SqlDbType.Int).Value = parameters.PRINTNO;
                // Any database error is rethrown unchanged by the catch below.
                return command.ExecuteNonQuery();
			}
			catch (Exception) { throw; }
		}

	}
}
