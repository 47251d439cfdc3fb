/*
 * Copies rows from TBL_RESULT into TBL_RESULT_SIGI with a single INSERT ... SELECT. Every
 * TBL_RESULT row whose five key columns equal the given values yields one new row. That row keeps
 * the source key columns and LANE and takes SIGINO from the parameters. It starts with KIROKU 0
 * and empty strings in EXTEND1 to EXTEND3.
 */
using System.Data.SqlClient;
using System;
namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
	/// <summary>
	/// リザルト競技結果信号追加
	/// </summary>
	public class SQL_INS0604 : QueryEvaluator
	{
		private SQL_INS0604Parameters parameters;
		public override string Id => "SQL_INS0604";
		/// <summary>
		/// When no row matches, nothing is inserted and no error is raised. For example, eight
		/// matching rows, one per LANE, give eight inserts, and ExecuteQuery returns 8.
		/// </summary>
		public override string Query => @"INSERT INTO 
TBL_RESULT_SIGI(
	TAIKAINO,
	KYOGINO,
	SUBNO,
	ROUNDNO,
	KUMINO,
	LANE,
	SIGINO,
	KIROKU,
	EXTEND1,
	EXTEND2,
	EXTEND3
)
SELECT
	TAIKAINO,
	KYOGINO,
	SUBNO,
	ROUNDNO,
	KUMINO,
	LANE,
	@SIGINO,
	0,
	'',
	'',
	''
FROM 
	TBL_RESULT
WHERE
	TAIKAINO = @TAIKAINO AND
	KYOGINO = @KYOGINO AND
	SUBNO = @SUBNO AND
	ROUNDNO = @ROUNDNO AND
	KUMINO = @KUMINO
";
		public SQL_INS0604Parameters Parameters
		{
			get => parameters;
			set => parameters = value;
		}

		public SQL_INS0604(SQL_INS0604Parameters parameters)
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
				// @SIGINO is added first although it is used in the SELECT list. SqlClient matches
				// parameters by name, so the order of these Add calls does not matter.
				param.Add("@SIGINO", System.Data.SqlDbType.Int).Value = parameters.SIGINO;
				param.Add("@TAIKAINO", System.Data.SqlDbType.Int).Value = parameters.TAIKAINO;
				param.Add("@KYOGINO", System.Data.SqlDbType.Int).Value = parameters.KYOGINO;
				param.Add("@SUBNO", System.Data.SqlDbType.Int).Value = parameters.SUBNO;
				param.Add("@ROUNDNO", System.Data.SqlDbType.Int).Value = parameters.ROUNDNO;
				param.Add("@KUMINO", System.Data.SqlDbType.Int).Value = parameters.KUMINO;
				#endregion
				return command.ExecuteNonQuery();
			}
			catch (Exception)
			{
				throw;
			}
		}
	}

	public class SQL_INS0604Parameters
	{
		
		private int SIGINO_;
		
		private int TAIKAINO_;
		
		private int KYOGINO_;
		
		private int SUBNO_;
		
		private int ROUNDNO_;
		
		private int KUMINO_;

		public int SIGINO
		{
			get => SIGINO_;
			set => SIGINO_ = value;
		}
		public int TAIKAINO
		{
			get => TAIKAINO_;
			set => TAIKAINO_ = value;
		}
		public int KYOGINO
		{
			get => KYOGINO_;
			set => KYOGINO_ = value;
		}
		public int SUBNO
		{
			get => SUBNO_;
			set => SUBNO_ = value;
		}
		public int ROUNDNO
		{
			get => ROUNDNO_;
			set => ROUNDNO_ = value;
		}
		public int KUMINO
		{
			get => KUMINO_;
			set => KUMINO_ = value;
		}
	}
}
