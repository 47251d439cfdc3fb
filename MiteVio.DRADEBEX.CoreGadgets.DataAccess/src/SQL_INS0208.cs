/*
 * Inserts one TBL_TEAM row from the four int values of a SQL_INS0208Parameters object. Each value
 * is bound as SqlDbType.Int and the statement runs on the inherited Connection and Transaction.
 * ExecuteQuery returns the affected-row count from ExecuteNonQuery.
 */
using System.Data.SqlClient;
using System;
namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
	/// <summary>
	/// リザルトチーム情報追加
	/// </summary>
	public class SQL_INS0208 : QueryEvaluator
	{
		private SQL_INS0208Parameters parameters;
		public override string Id => "SQL_INS0208";
		public override string Query => @"INSERT INTO TBL_TEAM (
	TAIKAINO,
	TEAMNO,
	ID,
	KYOGISYANO
)
VALUES(
	@TAIKAINO,
	@TEAMNO,
	@ID,
	@KYOGISYANO
) 
";
		public SQL_INS0208Parameters Parameters
		{
			get => parameters;
			set => parameters = value;
		}

		public SQL_INS0208(SQL_INS0208Parameters parameters)
		{
			this.parameters = parameters;
		}

		/// <summary>
		/// The parameters field is read at call time, so assigning Parameters between calls lets
		/// one instance insert several rows. A null parameters object throws
		/// NullReferenceException, which the catch rethrows unchanged.
		/// </summary>
		public override int ExecuteQuery()
		{
			try
			{
				SqlCommand command;
				SqlParameterCollection param;

				command = new SqlCommand(this.Query, this.Connection, this.Transaction);
				param = command.Parameters;

				#region パラメータ
				param.Add("@TAIKAINO", System.Data.SqlDbType.Int).Value = parameters.TAIKAINO;
				param.Add("@TEAMNO", System.Data.SqlDbType.Int).Value = parameters.TEAMNO;
				param.Add("@ID", System.Data.SqlDbType.Int).Value = parameters.ID;
				param.Add("@KYOGISYANO", System.Data.SqlDbType.Int).Value = parameters.KYOGISYANO;
				#endregion
				return command.ExecuteNonQuery();
			}
			catch (Exception)
			{
				throw;
			}
		}
	}

	/// <summary>
	/// All four properties are non-nullable ints, so an unset one is sent as 0, never as NULL.
	/// </summary>
	public class SQL_INS0208Parameters
	{
		
		private int TAIKAINO_;
		
		private int TEAMNO_;
		
		private int ID_;
		
		private int KYOGISYANO_;

		public int TAIKAINO
		{
			get => TAIKAINO_;
			set => TAIKAINO_ = value;
		}
		public int TEAMNO
		{
			get => TEAMNO_;
			set => TEAMNO_ = value;
		}
		public int ID
		{
			get => ID_;
			set => ID_ = value;
		}
		public int KYOGISYANO
		{
			get => KYOGISYANO_;
			set => KYOGISYANO_ = value;
		}
	}
}
