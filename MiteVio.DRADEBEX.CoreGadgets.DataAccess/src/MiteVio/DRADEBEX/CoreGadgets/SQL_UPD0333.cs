/*
 * Updates KIROKU and KIROKUFLG of the TBL_KYOGISYA_KONSEI_UCHIWAKE_KIROKU rows matched by
 * TAIKAINO, KYOGISYANO, KYOGINO and SYUMOKUNO, and returns the rows-affected count. It binds the
 * values of an SQL_UPD0333Parameters held in a field set by the constructor or the Parameters
 * property. It then executes on the inherited Connection and Transaction.
 */
using System;
using System.Data.SqlClient;

namespace MiteVio.DRADEBEX.CoreGadgets
{
	namespace DataAccess
	{
		namespace QueryEvaluators
		{
			public class SQL_UPD0333 : QueryEvaluator
			{
				public override string Id
				{
					get { return "SQL_UPD0333"; }
				}

				public override string Query
				{
					get { return "UPDATE TBL_KYOGISYA_KONSEI_UCHIWAKE_KIROKU SET KIROKU = @KIROKU, KIROKUFLG = @KIROKUFLG WHERE TAIKAINO = @TAIKAINO AND KYOGISYANO = @KYOGISYANO AND KYOGINO = @KYOGINO AND SYUMOKUNO = @SYUMOKUNO"; }
				}

				private SQL_UPD0333Parameters parameters;
				public SQL_UPD0333Parameters Parameters
				{
					get { return parameters; }
					set { parameters = value; }
				}

				public SQL_UPD0333 (SQL_UPD0333Parameters parameters)
				{
					this.parameters = parameters;
				}


				public override int ExecuteQuery()
				{
					try
					{
						SqlCommand sqlCommand = new SqlCommand(Query, Connection, Transaction);
                
						SqlParameterCollection argumentList = sqlCommand.Parameters;

                		// Both written values are decimal?. An empty one is sent as DBNull.Value
                		// and stores NULL, and a set one is bound as Decimal. For example, KIROKU
                		// 10.5 with an empty KIROKUFLG writes 10.5 and NULL.
                		if (parameters.KIROKU != null)
                		{
                 argumentList.Add("@KIROKU", System.Data.SqlDbType.Decimal).Value = parameters.KIROKU;
               		}
               		else
               		{
                 argumentList.Add("@KIROKU", System.Data.SqlDbType.Decimal).Value = DBNull.Value;
               		}
		if (parameters.KIROKUFLG != null)
                		{
                 argumentList.Add("@KIROKUFLG", System.Data.SqlDbType.Decimal).Value = parameters.KIROKUFLG;
               		}
               		else
               		{
                 argumentList.Add("@KIROKUFLG", System.Data.SqlDbType.Decimal).Value = DBNull.Value;
               		}
                		// The four keys are plain ints bound by name, so their Add order need not
                		// follow the WHERE clause.
                		argumentList.Add("@TAIKAINO", System.Data.SqlDbType.Int).Value = parameters.TAIKAINO;
                		argumentList.Add("@KYOGISYANO", System.Data.SqlDbType.Int).Value = parameters.KYOGISYANO;
                		argumentList.Add("@KYOGINO", System.Data.SqlDbType.Int).Value = parameters.KYOGINO;
                		argumentList.Add("@SYUMOKUNO", System.Data.SqlDbType.Int).Value = parameters.SYUMOKUNO;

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
