/*
 * Inserts one TBL_RSYUKEI_KYOGI row from three int values plus two timestamps set on the server.
 * It uses the inherited Connection and Transaction and returns the affected-row count.
 */
using System.Data.SqlClient;
using System;
namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
	/// <summary>
	/// 種目選択終了済競技登録 
	/// </summary>
	public class SQL_INS1802 : QueryEvaluator
	{
		private SQL_INS1802Parameters parameters;
		public override string Id => "SQL_INS1802";
		/// <summary>
		/// No column list is given, so the five values fill the table's columns in their defined
		/// order. The statement fails unless the table takes exactly five values. The last two get
		/// GETDATE(), which reads the database server's clock, not the client's.
		/// </summary>
		public override string Query => @"INSERT INTO TBL_RSYUKEI_KYOGI VALUES(@TAIKAINO, @CATEGORYNO, @KYOGINO, GETDATE(), GETDATE())";
		public SQL_INS1802Parameters Parameters
		{
			get => parameters;
			set => parameters = value;
		}

		public SQL_INS1802(SQL_INS1802Parameters parameters)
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
				param.Add("@TAIKAINO", System.Data.SqlDbType.Int).Value = parameters.TAIKAINO;
				param.Add("@CATEGORYNO", System.Data.SqlDbType.Int).Value = parameters.CATEGORYNO;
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

	public class SQL_INS1802Parameters
	{
		
		private int TAIKAINO_;
		
		private int CATEGORYNO_;
		
		private int KYOGINO_;

		public int TAIKAINO
		{
			get => TAIKAINO_;
			set => TAIKAINO_ = value;
		}
		public int CATEGORYNO
		{
			get => CATEGORYNO_;
			set => CATEGORYNO_ = value;
		}
		public int KYOGINO
		{
			get => KYOGINO_;
			set => KYOGINO_ = value;
		}
	}
}
