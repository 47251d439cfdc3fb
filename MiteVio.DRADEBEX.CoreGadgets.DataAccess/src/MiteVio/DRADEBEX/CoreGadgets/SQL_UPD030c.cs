/*
 * Copies FURYOKU and ENTRY_TIME from one TBL_FURYOKU row into another row that shares ID,
 * TAIKAINO, KYOGINO, SUBNO and KUMINO. The source row has ROUNDNO_OLD and the target row has
 * ROUNDNO_NEW. Both values are read through scalar subqueries inside one UPDATE, so the copy is a
 * single statement on the inherited Connection and Transaction. The result is the number of target
 * rows updated.
 */
using System;
using System.Data.SqlClient;

namespace MiteVio.DRADEBEX.CoreGadgets
{
	namespace DataAccess
	{
		namespace QueryEvaluators
		{
			public class SQL_UPD030c : QueryEvaluator
			{
				public override string Id
				{
					get { return "SQL_UPD030c"; }
				}

				public override string Query
				{
					// Each subquery must yield at most one row. If none matches, the target
					// columns become NULL, and if several match, SQL Server raises an error
					// instead of updating. For example, ROUNDNO_OLD 1 and ROUNDNO_NEW 2 copy round
					// 1's values onto round 2.
					get { return "UPDATE TBL_FURYOKU SET FURYOKU = (SELECT R.FURYOKU FROM TBL_FURYOKU AS R WHERE R.ID = @ID AND R.TAIKAINO = @TAIKAINO AND R.KYOGINO = @KYOGINO AND R.SUBNO = @SUBNO AND R.ROUNDNO = @ROUNDNO_OLD AND R.KUMINO = @KUMINO), ENTRY_TIME = (SELECT R.ENTRY_TIME FROM TBL_FURYOKU AS R WHERE R.ID = @ID AND R.TAIKAINO = @TAIKAINO AND R.KYOGINO = @KYOGINO AND R.SUBNO = @SUBNO AND R.ROUNDNO = @ROUNDNO_OLD AND R.KUMINO = @KUMINO) WHERE ID = @ID AND TAIKAINO = @TAIKAINO AND KYOGINO = @KYOGINO AND SUBNO = @SUBNO AND ROUNDNO = @ROUNDNO_NEW AND KUMINO = @KUMINO"; }
				}

				private SQL_UPD030cParameters parameters;
				public SQL_UPD030cParameters Parameters
				{
					get { return parameters; }
					set { parameters = value; }
				}

				public SQL_UPD030c (SQL_UPD030cParameters parameters)
				{
					this.parameters = parameters;
				}


				public override int ExecuteQuery()
				{
					try
					{
						SqlCommand sqlCommand = new SqlCommand(Query, Connection, Transaction);
                
						SqlParameterCollection argumentList = sqlCommand.Parameters;

                		// ID is a plain int and is always bound as a number. The six other keys
                		// are int? and fall back to DBNull.Value.
                		argumentList.Add("@ID", System.Data.SqlDbType.Int).Value = parameters.ID;
                		// In SQL a comparison with NULL is never true. An empty shared key or an
                		// empty ROUNDNO_NEW therefore matches no target row, and the result is 0.
                		// An empty ROUNDNO_OLD still updates the target, but its subqueries find
                		// nothing, so FURYOKU and ENTRY_TIME become NULL.
                		if (parameters.TAIKAINO != null)
                		{
                 argumentList.Add("@TAIKAINO", System.Data.SqlDbType.Int).Value = parameters.TAIKAINO;
               		}
               		else
               		{
                 argumentList.Add("@TAIKAINO", System.Data.SqlDbType.Int).Value = DBNull.Value;
               		}
		if (parameters.KYOGINO != null)
                		{
                 argumentList.Add("@KYOGINO", System.Data.SqlDbType.Int).Value = parameters.KYOGINO;
               		}
               		else
               		{
                 argumentList.Add("@KYOGINO", System.Data.SqlDbType.Int).Value = DBNull.Value;
               		}
		if (parameters.SUBNO != null)
                		{
                 argumentList.Add("@SUBNO", System.Data.SqlDbType.Int).Value = parameters.SUBNO;
               		}
               		else
               		{
                 argumentList.Add("@SUBNO", System.Data.SqlDbType.Int).Value = DBNull.Value;
               		}
		if (parameters.ROUNDNO_OLD != null)
                		{
                 argumentList.Add("@ROUNDNO_OLD", System.Data.SqlDbType.Int).Value = parameters.ROUNDNO_OLD;
               		}
               		else
               		{
                 argumentList.Add("@ROUNDNO_OLD", System.Data.SqlDbType.Int).Value = DBNull.Value;
               		}
		if (parameters.KUMINO != null)
                		{
                 argumentList.Add("@KUMINO", System.Data.SqlDbType.Int).Value = parameters.KUMINO;
               		}
               		else
               		{
                 argumentList.Add("@KUMINO", System.Data.SqlDbType.Int).Value = DBNull.Value;
               		}
		if (parameters.ROUNDNO_NEW != null)
                		{
                 argumentList.Add("@ROUNDNO_NEW", System.Data.SqlDbType.Int).Value = parameters.ROUNDNO_NEW;
               		}
               		else
               		{
                 argumentList.Add("@ROUNDNO_NEW", System.Data.SqlDbType.Int).Value = DBNull.Value;
               		}

						return sqlCommand.ExecuteNonQuery();
					}
					catch (Exception)
					{
						throw;
					}
				}
    			}
		}
	}
}
