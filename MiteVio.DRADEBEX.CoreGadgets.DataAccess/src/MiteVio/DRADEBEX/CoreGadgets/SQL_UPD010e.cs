/*
 * Updates the KUBUNMEI and BIKO columns of the TBL_SYOGAI_NENREIKB_MASTER rows whose KUBUNNO
 * matches, and returns the number of rows changed. A caller builds an SQL_UPD010eParameters and
 * hands it to the constructor or the Parameters setter. It then calls ExecuteQuery, which runs the
 * statement on the Connection and Transaction that QueryEvaluator supplies.
 */
using System;
using System.Data.SqlClient;

namespace MiteVio.DRADEBEX.CoreGadgets
{
	namespace DataAccess
	{
		namespace QueryEvaluators
		{
			public class SQL_UPD010e : QueryEvaluator
			{
				public override string Id
				{
					get { return "SQL_UPD010e"; }
				}

				public override string Query
				{
					get { return "UPDATE TBL_SYOGAI_NENREIKB_MASTER SET KUBUNMEI = @KUBUNMEI, BIKO = @BIKO WHERE KUBUNNO = @KUBUNNO"; }
				}

				private SQL_UPD010eParameters parameters;
				public SQL_UPD010eParameters Parameters
				{
					get { return parameters; }
					set { parameters = value; }
				}

				public SQL_UPD010e (SQL_UPD010eParameters parameters)
				{
					this.parameters = parameters;
				}


				public override int ExecuteQuery()
				{
					try
					{
						SqlCommand sqlCommand = new SqlCommand(Query, Connection, Transaction);
                
						SqlParameterCollection argumentList = sqlCommand.Parameters;

                		// A null string is sent as DBNull.Value, so the column is set to SQL NULL.
                		// Leaving Value null would make SqlClient treat the parameter as not
                		// supplied, and the command would fail.
                		if (parameters.KUBUNMEI != null)
                		{
                 argumentList.Add("@KUBUNMEI", System.Data.SqlDbType.VarChar).Value = parameters.KUBUNMEI;
               		}
               		else
               		{
                 argumentList.Add("@KUBUNMEI", System.Data.SqlDbType.VarChar).Value = DBNull.Value;
               		}
		if (parameters.BIKO != null)
                		{
                 argumentList.Add("@BIKO", System.Data.SqlDbType.VarChar).Value = parameters.BIKO;
               		}
               		else
               		{
                 argumentList.Add("@BIKO", System.Data.SqlDbType.VarChar).Value = DBNull.Value;
               		}
                		argumentList.Add("@KUBUNNO", System.Data.SqlDbType.Int).Value = parameters.KUBUNNO;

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
