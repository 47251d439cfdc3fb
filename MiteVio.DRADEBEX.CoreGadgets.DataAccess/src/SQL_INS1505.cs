/*
 * Inserts one TBL_TAIKOU_KYOGI row holding three int values from a SQL_INS1505Parameters object,
 * using the inherited Connection and Transaction. ExecuteQuery returns the affected-row count.
 */
using System.Data.SqlClient;
using System;
namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
	/// <summary>
	/// 不正再スタート表示画面
	/// </summary>
	public class SQL_INS1505 : QueryEvaluator
	{
		private SQL_INS1505Parameters parameters;
		public override string Id => "SQL_INS1505";
		/// <summary>
		/// The column list and VALUES list are matched by position, so TAIKOSENNO must stay second
		/// in both.
		/// </summary>
		public override string Query => @"INSERT INTO TBL_TAIKOU_KYOGI (TAIKAINO,TAIKOSENNO,KYOGINO) VALUES (@TAIKAINO,@TAIKOSENNO,@KYOGINO)";
		public SQL_INS1505Parameters Parameters
		{
			get => parameters;
			set => parameters = value;
		}

		public SQL_INS1505(SQL_INS1505Parameters parameters)
		{
			this.parameters = parameters;
		}

		public override int ExecuteQuery()
		{
			try
			{
				SqlCommand command;
				SqlParameterCollection param;

				command = new SqlCommand(this.Query, this.Connection, this.Transaction);
				param = command.Parameters;

				#region パラメータ
				// No value is checked here. A duplicate key, if the table defines one, surfaces as
				// a SqlException from ExecuteNonQuery and is rethrown by the catch.
				param.Add("@TAIKAINO", System.Data.SqlDbType.Int).Value = parameters.TAIKAINO;
				param.Add("@TAIKOSENNO", System.Data.SqlDbType.Int).Value = parameters.TAIKOSENNO;
				param.Add("@KYOGINO", System.Data.SqlDbType.Int).Value = parameters.KYOGINO;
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
	/// Plain holder of three non-nullable ints, each 0 until set and bound as SqlDbType.Int.
	/// </summary>
	public class SQL_INS1505Parameters
	{
		
		private int TAIKAINO_;
		
		private int TAIKOSENNO_;
		
		private int KYOGINO_;

		public int TAIKAINO
		{
			get => TAIKAINO_;
			set => TAIKAINO_ = value;
		}
		public int TAIKOSENNO
		{
			get => TAIKOSENNO_;
			set => TAIKOSENNO_ = value;
		}
		public int KYOGINO
		{
			get => KYOGINO_;
			set => KYOGINO_ = value;
		}
	}
}
