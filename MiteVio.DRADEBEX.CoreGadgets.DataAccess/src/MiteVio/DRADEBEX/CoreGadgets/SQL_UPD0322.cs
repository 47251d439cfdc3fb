/*
 * Writes KYOGISYANO into the TBL_LANE rows located by six keys: TAIKAINO, KYOGINO, SUBNO, ROUNDNO,
 * KUMINO and LANE. It returns the number of rows changed. ExecuteQuery reads an
 * SQL_UPD0322Parameters supplied through the constructor or Parameters, and runs on the inherited
 * Connection and Transaction. Exceptions are rethrown with throw;, which keeps the original stack
 * trace.
 */
using System;
using System.Data.SqlClient;

namespace MiteVio.DRADEBEX.CoreGadgets
{
	namespace DataAccess
	{
		namespace QueryEvaluators
		{
			public class SQL_UPD0322 : QueryEvaluator
			{
				public override string Id
				{
					get { return "SQL_UPD0322"; }
				}

				public override string Query
				{
					get { return "UPDATE TBL_LANE SET KYOGISYANO = @KYOGISYANO WHERE TAIKAINO = @TAIKAINO AND KYOGINO = @KYOGINO AND SUBNO = @SUBNO AND ROUNDNO = @ROUNDNO AND KUMINO = @KUMINO AND LANE = @LANE"; }
				}

				private SQL_UPD0322Parameters parameters;
				public SQL_UPD0322Parameters Parameters
				{
					get { return parameters; }
					set { parameters = value; }
				}

				public SQL_UPD0322 (SQL_UPD0322Parameters parameters)
				{
					this.parameters = parameters;
				}


				public override int ExecuteQuery()
				{
					try
					{
						SqlCommand sqlCommand = new SqlCommand(Query, Connection, Transaction);
                
						SqlParameterCollection argumentList = sqlCommand.Parameters;

                		// KYOGISYANO is int?, so an empty value is bound as DBNull.Value and
                		// clears the column. For example, KYOGISYANO 15 with LANE 4 and the other
                		// keys matching stores 15 in the row whose LANE is 4.
                		if (parameters.KYOGISYANO != null)
                		{
                 argumentList.Add("@KYOGISYANO", System.Data.SqlDbType.Int).Value = parameters.KYOGISYANO;
               		}
               		else
               		{
                 argumentList.Add("@KYOGISYANO", System.Data.SqlDbType.Int).Value = DBNull.Value;
               		}
                		argumentList.Add("@TAIKAINO", System.Data.SqlDbType.Int).Value = parameters.TAIKAINO;
                		argumentList.Add("@KYOGINO", System.Data.SqlDbType.Int).Value = parameters.KYOGINO;
                		argumentList.Add("@SUBNO", System.Data.SqlDbType.Int).Value = parameters.SUBNO;
                		argumentList.Add("@ROUNDNO", System.Data.SqlDbType.Int).Value = parameters.ROUNDNO;
                		argumentList.Add("@KUMINO", System.Data.SqlDbType.Int).Value = parameters.KUMINO;
                		argumentList.Add("@LANE", System.Data.SqlDbType.Int).Value = parameters.LANE;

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
