/*
 * Deletes the TBL_SYOZOKUTI rows whose SYOZOKUTINO matches the value in the held
 * SQL_DEL0105Parameters. That object is read only when ExecuteQuery runs, so a later Parameters
 * assignment still takes effect.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using MiteVio.DRADEBEX.CoreGadgets.DataAccess;

namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
	public class SQL_DEL0105 : QueryEvaluator
	{
		private SQL_DEL0105Parameters parameters;

		public override string Id
		{
			get { return "SQL_DEL0105"; }
		}


		// プロパティに文字列挿入
		public override string Query
		{
			get { return 
				"DELETE FROM TBL_SYOZOKUTI " +
				"WHERE " +
				"SYOZOKUTINO = @SYOZOKUTINO" ; }
		}


		public SQL_DEL0105Parameters Parameters
		{
			get {return parameters;}
			set {parameters = value;}
		}


		public SQL_DEL0105(SQL_DEL0105Parameters parameters)
		{
			this.parameters = parameters;
		}


		public override int	ExecuteQuery()
		{
			try
			{
				SqlCommand	cmd = new SqlCommand(Query, Connection, Transaction);

				SqlParameterCollection pc = cmd.Parameters;

				// If the parameters object is null, this line throws before the command runs.
				pc.Add("@SYOZOKUTINO", SqlDbType.Int).Value = parameters.SYOZOKUTINO;

				// Returns the count of deleted rows, or 0 when none match.
				return cmd.ExecuteNonQuery();
			}
			catch (Exception)
			{
				throw;
			}
		}
	}
}
