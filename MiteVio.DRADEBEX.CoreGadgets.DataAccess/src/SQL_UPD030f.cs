/*
 * Copies eleven columns inside TBL_RESULT: KIROKU, JYUNI, RCOMMENT, PLUS, RANK, SANKOKIROKU and
 * EXTEND1 to EXTEND5. They go from the row with ROUNDNO_OLD to the row with ROUNDNO_NEW that
 * shares the same TAIKAINO, KYOGINO, SUBNO, KUMINO and LANE. ExecuteQuery binds the seven integers
 * from SQL_UPD030fParameters to a SqlCommand on the evaluator's Connection and Transaction. It
 * returns the count of target rows updated.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Data.SqlTypes;

namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
	public class SQL_UPD030f : QueryEvaluator
	{

		public override string Id
		{
			get
			{
				return "SQL_UPD030f";
			}
		}

		public override string Query
		{
			get
			{
				// Each column takes its value from a scalar subquery over the same table, aliased
				// R. For example, ROUNDNO_OLD 1, ROUNDNO_NEW 2, KUMINO 3 and LANE 4 copy the
				// KUMINO 3, LANE 4 row of round 1 into the matching row of round 2. If no source
				// row exists, every subquery yields NULL and the target columns become NULL. If
				// more than one matches, SQL Server raises an error and the statement changes
				// nothing.
				return "UPDATE TBL_RESULT SET KIROKU = " +
"(SELECT R.KIROKU FROM TBL_RESULT AS R" +
" WHERE R.TAIKAINO = @TAIKAINO" +
" AND R.KYOGINO = @KYOGINO" +
" AND R.SUBNO = @SUBNO" +
" AND R.ROUNDNO = @ROUNDNO_OLD" +
" AND R.KUMINO = @KUMINO" +
" AND R.LANE = @LANE)," +
" JYUNI = (SELECT R.JYUNI FROM TBL_RESULT AS R" +
" WHERE R.TAIKAINO = @TAIKAINO" +
" AND R.KYOGINO = @KYOGINO" +
" AND R.SUBNO = @SUBNO" +
" AND R.ROUNDNO = @ROUNDNO_OLD" +
" AND R.KUMINO = @KUMINO" +
" AND R.LANE = @LANE)," +
" RCOMMENT = (SELECT R.RCOMMENT FROM TBL_RESULT AS R" +
" WHERE R.TAIKAINO = @TAIKAINO" +
" AND R.KYOGINO = @KYOGINO" +
" AND R.SUBNO = @SUBNO" +
" AND R.ROUNDNO = @ROUNDNO_OLD" +
" AND R.KUMINO = @KUMINO" +
" AND R.LANE = @LANE)," +
" PLUS = (SELECT R.PLUS FROM TBL_RESULT AS R" +
" WHERE R.TAIKAINO = @TAIKAINO" +
" AND R.KYOGINO = @KYOGINO" +
" AND R.SUBNO = @SUBNO" +
" AND R.ROUNDNO = @ROUNDNO_OLD" +
" AND R.KUMINO = @KUMINO" +
" AND R.LANE = @LANE)," +
" RANK = (SELECT R.RANK FROM TBL_RESULT AS R" +
" WHERE R.TAIKAINO = @TAIKAINO" +
" AND R.KYOGINO = @KYOGINO" +
" AND R.SUBNO = @SUBNO" +
" AND R.ROUNDNO = @ROUNDNO_OLD" +
" AND R.KUMINO = @KUMINO" +
" AND R.LANE = @LANE)," +
" SANKOKIROKU = (SELECT R.SANKOKIROKU FROM TBL_RESULT AS R" +
" WHERE R.TAIKAINO = @TAIKAINO" +
" AND R.KYOGINO = @KYOGINO" +
" AND R.SUBNO = @SUBNO" +
" AND R.ROUNDNO = @ROUNDNO_OLD" +
" AND R.KUMINO = @KUMINO" +
" AND R.LANE = @LANE)," +
" EXTEND1 = (SELECT R.EXTEND1 FROM TBL_RESULT AS R" +
" WHERE R.TAIKAINO = @TAIKAINO" +
" AND R.KYOGINO = @KYOGINO" +
" AND R.SUBNO = @SUBNO" +
" AND R.ROUNDNO = @ROUNDNO_OLD" +
" AND R.KUMINO = @KUMINO" +
" AND R.LANE = @LANE)," +
" EXTEND2 = (SELECT R.EXTEND2 FROM TBL_RESULT AS R" +
" WHERE R.TAIKAINO = @TAIKAINO" +
" AND R.KYOGINO = @KYOGINO" +
" AND R.SUBNO = @SUBNO" +
" AND R.ROUNDNO = @ROUNDNO_OLD" +
" AND R.KUMINO = @KUMINO" +
" AND R.LANE = @LANE)," +
" EXTEND3 = (SELECT R.EXTEND3 FROM TBL_RESULT AS R" +
" WHERE R.TAIKAINO = @TAIKAINO" +
" AND R.KYOGINO = @KYOGINO" +
" AND R.SUBNO = @SUBNO" +
" AND R.ROUNDNO = @ROUNDNO_OLD" +
" AND R.KUMINO = @KUMINO" +
" AND R.LANE = @LANE)," +
" EXTEND4 = (SELECT R.EXTEND4 FROM TBL_RESULT AS R" +
" WHERE R.TAIKAINO = @TAIKAINO" +
" AND R.KYOGINO = @KYOGINO" +
" AND R.SUBNO = @SUBNO" +
" AND R.ROUNDNO = @ROUNDNO_OLD" +
" AND R.KUMINO = @KUMINO" +
" AND R.LANE = @LANE)," +
" EXTEND5 = (SELECT R.EXTEND5 FROM TBL_RESULT AS R" +
" WHERE R.TAIKAINO = @TAIKAINO" +
" AND R.KYOGINO = @KYOGINO" +
" AND R.SUBNO = @SUBNO" +
" AND R.ROUNDNO = @ROUNDNO_OLD" +
" AND R.KUMINO = @KUMINO" +
" AND R.LANE = @LANE)" +
" WHERE TAIKAINO = @TAIKAINO" +
" AND KYOGINO = @KYOGINO" +
" AND SUBNO = @SUBNO" +
" AND ROUNDNO = @ROUNDNO_NEW" +
" AND KUMINO = @KUMINO" +
" AND LANE = @LANE";
			}
		}

		/// <summary>
		/// ExecuteQuery reads this field when it runs, so it must be non-null then.
		/// </summary>
		private SQL_UPD030fParameters parameters;

		public SQL_UPD030fParameters Parameters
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

		public SQL_UPD030f(SQL_UPD030fParameters parameters)
		{
			this.parameters = parameters;
		}

		public override int ExecuteQuery()
		{
			try
			{
				SqlCommand sqlQuery = new SqlCommand(this.Query, this.Connection, this.Transaction);

				SqlParameterCollection parameterCollection = sqlQuery.Parameters;

				// SqlClient binds parameters by name, so the order of these adds need not follow
				// the query text. Each name is added once even though @TAIKAINO and the other keys
				// appear in every subquery.
				parameterCollection.Add("@TAIKAINO", SqlDbType.Int).Value = this.parameters.TAIKAINO;

				parameterCollection.Add("@KYOGINO", SqlDbType.Int).Value = this.parameters.KYOGINO;

				parameterCollection.Add("@SUBNO", SqlDbType.Int).Value = this.parameters.SUBNO;

				// All seven values are plain ints sent as given, so an unset property arrives as
				// 0. Setting ROUNDNO_OLD equal to ROUNDNO_NEW makes the row copy onto itself.
				parameterCollection.Add("@ROUNDNO_OLD", SqlDbType.Int).Value = this.parameters.ROUNDNO_OLD;

				parameterCollection.Add("@KUMINO", SqlDbType.Int).Value = this.parameters.KUMINO;

				parameterCollection.Add("@LANE", SqlDbType.Int).Value = this.parameters.LANE;

				parameterCollection.Add("@ROUNDNO_NEW", SqlDbType.Int).Value = this.parameters.ROUNDNO_NEW;



				// Returns the rows updated in the target round. This is 0 when no ROUNDNO_NEW row
				// exists, even if the source row does.
				return sqlQuery.ExecuteNonQuery();

			}
			catch (Exception)
			{
				// Rethrows the same exception with its original stack trace.
				throw;
			}
		}

	}
}
