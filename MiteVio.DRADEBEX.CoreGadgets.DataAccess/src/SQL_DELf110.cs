/*
 * Deletes operation-log rows from TBL_OPERATE that match a set of optional filters read from
 * SQL_DELf110Parameters. All the filters are always in the Query text. Each one turns itself off
 * in SQL through a CASE that compares the column with itself when its parameter holds a sentinel.
 * ExecuteQuery binds all six values, runs the delete on the evaluator's Connection and
 * Transaction, and returns the number of rows deleted.
 */
using System;
using System.Data.SqlClient;
using System.Data;

namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
	/// <summary>
	/// 操作ログ情報削除(TBL_OPERATE)
	/// </summary>
	public class SQL_DELf110 : QueryEvaluator
	{
		private SQL_DELf110Parameters parameters;

		public override string Id
		{
			get { return "SQL_DELf110"; }
		}

		public override string Query
		{
			get
			{
				// The second BETWEEN repeats the range only when both bounds are above 0;
				// otherwise it becomes LOG_DATETIME BETWEEN LOG_DATETIME AND LOG_DATETIME, true
				// for any non-NULL time, so FROM=5, TO=0 matches every timed row. TAIKAINO and
				// KINOU_CATEGORY_KB filter at 0 or above, SOUSA_KB and KYOGINO only above 0, and
				// rows whose TAIKAINO is 0 match whatever @TAIKAINO holds.
				string query;
                // Each filter below is switched off by a sentinel value, so with all filters off
                // the statement deletes broadly.
                query ="DELETE TBL_OPERATE " +
                    "WHERE ( " +
                        "(LOG_DATETIME BETWEEN @LOG_DATETIME_FROM AND @LOG_DATETIME_TO) " +
                        "OR ( " +
                            "LOG_DATETIME " +
                            "BETWEEN " +
                            "CASE " +
                                   "WHEN (@LOG_DATETIME_FROM > 0) AND (@LOG_DATETIME_TO > 0) THEN @LOG_DATETIME_FROM " +
                                   "ELSE LOG_DATETIME " +
                            "END " +
                            "AND CASE "+ 
                                   "WHEN (@LOG_DATETIME_FROM > 0) AND (@LOG_DATETIME_TO > 0) THEN @LOG_DATETIME_TO " +
                                   "ELSE LOG_DATETIME " +
                            "END " +
                        ") " +
                    ") " +
                    "AND (" +
                        "TAIKAINO = 0 OR TAIKAINO = CASE WHEN @TAIKAINO >= 0 THEN @TAIKAINO ELSE TAIKAINO END" +
                    ") " +
                    "AND (" +
                        "KINOU_CATEGORY_KB = ("+
                              "CASE WHEN @KINOU_CATEGORY_KB >= 0 THEN @KINOU_CATEGORY_KB ELSE KINOU_CATEGORY_KB END" +
                        ")" +
                    ") " +
                    "AND (" +
                        "SOUSA_KB = (" +
                        "CASE WHEN @SOUSA_KB > 0 THEN @SOUSA_KB ELSE SOUSA_KB END)" +
                    ") " +
                    "AND (" +
                        "KYOGINO = (" +
                        "CASE WHEN @KYOGINO > 0 THEN @KYOGINO ELSE KYOGINO END)" +
                    ")";
                return query;
			}
		}

		public SQL_DELf110Parameters Parameters
		{
			get { return this.parameters; }
			set { this.parameters = value; }
		}

		public SQL_DELf110(SQL_DELf110Parameters parameters)
		{
			this.parameters = parameters;
		}

		public override int ExecuteQuery()
		{
			try
			{
				var command = new SqlCommand(this.Query, this.Connection,this.Transaction);
				var prm = command.Parameters;
				// The date bounds go as BigInt to carry the long values; the key filters go as
				// Int.
				prm.Add("@LOG_DATETIME_FROM", SqlDbType.BigInt).Value = parameters.LOG_DATETIME_FROM;
				prm.Add("@LOG_DATETIME_TO", SqlDbType.BigInt).Value = parameters.LOG_DATETIME_TO;
				prm.Add("@TAIKAINO", SqlDbType.Int).Value = parameters.TAIKAINO;
				prm.Add("@KINOU_CATEGORY_KB", SqlDbType.Int).Value = parameters.KINOU_CATEGORY_KB;
				prm.Add("@SOUSA_KB", SqlDbType.Int).Value = parameters.SOUSA_KB;
				prm.Add("@KYOGINO", SqlDbType.Int).Value = parameters.KYOGINO;
                return command.ExecuteNonQuery();
			}
			catch (Exception) { throw; }
		}

	}
}
