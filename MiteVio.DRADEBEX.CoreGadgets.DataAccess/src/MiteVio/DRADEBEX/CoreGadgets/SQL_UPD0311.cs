/*
 * Sets HOST on the TBL_ROUND rows identified by TAIKAINO, KYOGINO, SUBNO and ROUNDNO, and returns
 * the count of rows changed. It binds an SQL_UPD0311Parameters given to the constructor or the
 * Parameters property. It executes on the Connection and Transaction inherited from
 * QueryEvaluator.
 */
using System;
using System.Data.SqlClient;

namespace MiteVio.DRADEBEX.CoreGadgets
{
	namespace DataAccess
	{
		namespace QueryEvaluators
		{
			public class SQL_UPD0311 : QueryEvaluator
			{
				public override string Id
				{
					get { return "SQL_UPD0311"; }
				}

				public override string Query
				{
					get { return "UPDATE TBL_ROUND SET HOST = @HOST WHERE TAIKAINO = @TAIKAINO AND KYOGINO = @KYOGINO AND SUBNO = @SUBNO AND ROUNDNO = @ROUNDNO"; }
				}

				private SQL_UPD0311Parameters parameters;
				public SQL_UPD0311Parameters Parameters
				{
					get { return parameters; }
					set { parameters = value; }
				}

				public SQL_UPD0311 (SQL_UPD0311Parameters parameters)
				{
					this.parameters = parameters;
				}


				public override int ExecuteQuery()
				{
					try
					{
						SqlCommand sqlCommand = new SqlCommand(Query, Connection, Transaction);
                
						SqlParameterCollection argumentList = sqlCommand.Parameters;

                		// A null HOST is written as DBNull.Value, so the column is cleared. The
                		// four key ints cannot be null and default to 0, so an unset key matches
                		// only rows keyed 0.
                		if (parameters.HOST != null)
                		{
                 argumentList.Add("@HOST", System.Data.SqlDbType.VarChar).Value = parameters.HOST;
               		}
               		else
               		{
                 argumentList.Add("@HOST", System.Data.SqlDbType.VarChar).Value = DBNull.Value;
               		}
                		argumentList.Add("@TAIKAINO", System.Data.SqlDbType.Int).Value = parameters.TAIKAINO;
                		argumentList.Add("@KYOGINO", System.Data.SqlDbType.Int).Value = parameters.KYOGINO;
                		argumentList.Add("@SUBNO", System.Data.SqlDbType.Int).Value = parameters.SUBNO;
                		argumentList.Add("@ROUNDNO", System.Data.SqlDbType.Int).Value = parameters.ROUNDNO;

						// A result of 0 means no row matched, and no error is raised in that case.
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
