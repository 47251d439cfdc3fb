/*
 * Updates the TBL_RESULT_LAP rows that match six integer key columns, writing seven value columns
 * taken from an SQL_UPDf112Parameters object. ExecuteQuery builds a SqlCommand on the inherited
 * Connection and Transaction and binds each value with an explicit SqlDbType. Optional values that
 * are null go to the database as DBNull. It returns the row count from ExecuteNonQuery.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using MiteVio.DRADEBEX.CoreGadgets.DataAccess;
using MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators;
namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
	public class SQL_UPDf112 : QueryEvaluator
	{
		private SQL_UPDf112Parameters parameters;
		public override string Id { get { return "SQL_UPDf112"; } }
		public override string Query { get { return @"UPDATE TBL_RESULT_LAP SET KIROKU = @KIROKU, NUMBER = @NUMBER, RCOMMENT = @RCOMMENT, KYOGIFLG = @KYOGIFLG, HOST = @HOST, KYOGIFLG2 = @KYOGIFLG2, HOST2 = @HOST2 WHERE TAIKAINO = @TAIKAINO AND KYOGINO = @KYOGINO AND SUBNO = @SUBNO AND ROUNDNO = @ROUNDNO AND KUMINO = @KUMINO AND LAPNO = @LAPNO"; } }
		public SQL_UPDf112Parameters Parameters { get { return parameters; } set { parameters = value; } }
		/// <summary>
		/// The reference is stored with no null check, so a null argument only fails with a
		/// NullReferenceException at the first parameters access in ExecuteQuery.
		/// </summary>
		public SQL_UPDf112(SQL_UPDf112Parameters parameters) { this.parameters = parameters; }
		public override int ExecuteQuery()
		{
			try
			{
				// Passing Transaction enlists the update in whatever transaction the base class
				// holds, so it commits or rolls back together with that transaction.
				SqlCommand command = new SqlCommand(Query, Connection, Transaction);
				SqlParameterCollection cols = command.Parameters;
				// A null Value would leave the parameter unsupplied and fail the command, so
				// absent values are bound as DBNull; for example KIROKU = null writes SQL NULL
				// into the column.
				if (parameters.KIROKU != null) { cols.Add("@KIROKU", SqlDbType.Decimal).Value = parameters.KIROKU; } else { cols.Add("@KIROKU", SqlDbType.Decimal).Value = DBNull.Value; }
				if (parameters.NUMBER != null) { cols.Add("@NUMBER", SqlDbType.VarChar).Value = parameters.NUMBER; } else { cols.Add("@NUMBER", SqlDbType.VarChar).Value = DBNull.Value; }
				if (parameters.RCOMMENT != null) { cols.Add("@RCOMMENT", SqlDbType.VarChar).Value = parameters.RCOMMENT; } else { cols.Add("@RCOMMENT", SqlDbType.VarChar).Value = DBNull.Value; }
				// The local copy only drives the null test; the bound value is read again from
				// parameters.
				int? paramKYOGIFLG = parameters.KYOGIFLG;
				if (paramKYOGIFLG != null) { cols.Add("@KYOGIFLG", SqlDbType.Int).Value = parameters.KYOGIFLG; } else { cols.Add("@KYOGIFLG", SqlDbType.Int).Value = DBNull.Value; }
				if (parameters.HOST != null) { cols.Add("@HOST", SqlDbType.VarChar).Value = parameters.HOST; } else { cols.Add("@HOST", SqlDbType.VarChar).Value = DBNull.Value; }
				if (parameters.KYOGIFLG2 != null) { cols.Add("@KYOGIFLG2", SqlDbType.Int).Value = parameters.KYOGIFLG2; } else { cols.Add("@KYOGIFLG2", SqlDbType.Int).Value = DBNull.Value; }
				if (parameters.HOST2 != null) { cols.Add("@HOST2", SqlDbType.VarChar).Value = parameters.HOST2; } else { cols.Add("@HOST2", SqlDbType.VarChar).Value = DBNull.Value; }
				// The six key values are non-nullable ints and are always bound directly; a key
				// never set stays 0 and matches rows holding 0 in that column.
				cols.Add("@TAIKAINO", SqlDbType.Int).Value = parameters.TAIKAINO;
				cols.Add("@KYOGINO", SqlDbType.Int).Value = parameters.KYOGINO;
				cols.Add("@SUBNO", SqlDbType.Int).Value = parameters.SUBNO;
				cols.Add("@ROUNDNO", SqlDbType.Int).Value = parameters.ROUNDNO;
				cols.Add("@KUMINO", SqlDbType.Int).Value = parameters.KUMINO;
				cols.Add("@LAPNO", SqlDbType.Int).Value = parameters.LAPNO;
				// ExecuteNonQuery reports how many rows the UPDATE changed, so 0 means no row had
				// this key combination.
				int result = (int) command.ExecuteNonQuery();
				return result;
			}
			catch (Exception)
			{
				// A bare throw rethrows with the original stack trace, so a SqlException reaches
				// the caller unchanged.
				throw;
			}
		}
	}
	/// <summary>
	/// Value holder for one SQL_UPDf112 call; nullable members mark the columns that may be written
	/// as NULL, while the key members default to 0 when not set.
	/// </summary>
	public class SQL_UPDf112Parameters
	{
		private decimal? KIROKU_;
		private string NUMBER_;
		private string RCOMMENT_;
		private int? KYOGIFLG_;
		private string HOST_;
		private int? KYOGIFLG2_;
		private string HOST2_;
		private int TAIKAINO_;
		private int KYOGINO_;
		private int SUBNO_;
		private int ROUNDNO_;
		private int KUMINO_;
		private int LAPNO_;
		public decimal? KIROKU { get { return KIROKU_; } set { KIROKU_ = value; } }
		public string NUMBER { get { return NUMBER_; } set { NUMBER_ = value; } }
		public string RCOMMENT { get { return RCOMMENT_; } set { RCOMMENT_ = value; } }
		public int? KYOGIFLG { get { return KYOGIFLG_; } set { KYOGIFLG_ = value; } }
		public string HOST { get { return HOST_; } set { HOST_ = value; } }
		public int? KYOGIFLG2 { get { return KYOGIFLG2_; } set { KYOGIFLG2_ = value; } }
		public string HOST2 { get { return HOST2_; } set { HOST2_ = value; } }
		public int TAIKAINO { get { return TAIKAINO_; } set { TAIKAINO_ = value; } }
		public int KYOGINO { get { return KYOGINO_; } set { KYOGINO_ = value; } }
		public int SUBNO { get { return SUBNO_; } set { SUBNO_ = value; } }
		public int ROUNDNO { get { return ROUNDNO_; } set { ROUNDNO_ = value; } }
		public int KUMINO { get { return KUMINO_; } set { KUMINO_ = value; } }
		public int LAPNO { get { return LAPNO_; } set { LAPNO_ = value; } }
	}
}
