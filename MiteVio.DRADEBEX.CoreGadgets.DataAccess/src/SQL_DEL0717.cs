/*
 * Removes the TBL_TAIKOU_KOBETU rows for one TAIKAINO, read from a SQL_DEL0717Parameters object
 * that is set in the constructor or through Parameters. ExecuteQuery binds that value as an Int
 * and executes on the base class's Connection and Transaction. It returns how many rows were
 * deleted.
 */
using System;
using System.Data.SqlClient;
using System.Data;

namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
	/// <summary>
	/// 大会・協議会個別設定削除(TBL_TAIKOU_KOBETU)
	/// </summary>
	public class SQL_DEL0717 : QueryEvaluator
	{
		private SQL_DEL0717Parameters parameters;

		public override string Id
		{
			get { return "SQL_DEL0717"; }
		}

		public override string Query
		{
			get
			{
				string query;
                query ="DELETE FROM TBL_TAIKOU_KOBETU WHERE TAIKAINO = @TAIKAINO";
                return query;
			}
		}

		public SQL_DEL0717Parameters Parameters
		{
			get { return this.parameters; }
			set { this.parameters = value; }
		}

		public SQL_DEL0717(SQL_DEL0717Parameters parameters)
		{
			this.parameters = parameters;
		}

		public override int ExecuteQuery()
		{
			try
			{
				var command = new SqlCommand(this.Query, this.Connection,this.Transaction);
				var prm = command.Parameters;
				// If parameters is null, this line throws a NullReferenceException, and the catch
				// passes it on unchanged.
				prm.Add("@TAIKAINO", SqlDbType.Int).Value = parameters.TAIKAINO;
                return command.ExecuteNonQuery();
			}
			catch (Exception) { throw; }
		}

	}
}
