/*
 * Deletes the TBL_RESULT rows whose TAIKAINO and KYOGINO equal two integers taken from a
 * SQL_DEL2004Parameters object. A caller hands that object to the constructor or the Parameters
 * setter and then calls ExecuteQuery. ExecuteQuery builds a command on the inherited Connection
 * and Transaction, binds both values and returns the number of rows deleted.
 */
using System;
using System.Data.SqlClient;
using System.Windows.Forms;


namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
	public class SQL_DEL2004 : QueryEvaluator
	{
		SQL_DEL2004Parameters parameters = null;

		#region QueryEvaluator 멤버


		public override string Id
		{
			get
			{
				return "SQL_DEL2004";
			}
		}

		public override string Query
		{
			get
			{
				return "DELETE FROM TBL_RESULT WHERE TAIKAINO = @TAIKAINO AND KYOGINO = @KYOGINO";
			}
		}

		public SQL_DEL2004Parameters Parameters
		{
			get
			{
				return this.parameters;
			}
			set
			{
				this.parameters = value;
			}
		}

		public SQL_DEL2004(SQL_DEL2004Parameters parameters)
		{
			this.parameters = parameters;
		}

		/// <summary>
		/// Returns the affected-row count from ExecuteNonQuery, so 0 means no row matched the pair.
		/// If the parameters object is null, the first property read throws NullReferenceException.
		/// </summary>
		public override int ExecuteQuery()
		{
			try
			{
				SqlCommand command = new SqlCommand(Query, Connection, Transaction);
				SqlParameterCollection parameterCollection = command.Parameters;

				parameterCollection.Add("@TAIKAINO",System.Data.SqlDbType.Int).Value = parameters.TAIKAINO;
				parameterCollection.Add("@KYOGINO",System.Data.SqlDbType.Int).Value = parameters.KYOGINO;
				
				return command.ExecuteNonQuery();
			}
			catch (Exception)
			{
				throw;
			}
		}
		#endregion
	}

	public class SQL_DEL2004Parameters
	{
		private int TAIKAINO_;
		private int KYOGINO_;

		public int TAIKAINO
		{
			get
			{
				return TAIKAINO_;
			}
			set
			{
				TAIKAINO_ = value;
			}
		}

		public int KYOGINO
		{
			get
			{
				return KYOGINO_;
			}
			set
			{
				KYOGINO_ = value;
			}
		}
	}
}
