/*
 * Updates KUBUNMEI, BIKO and PRINTNO of the TBL_SYOGAI_NENREIKB_MASTER rows selected by KUBUNNO
 * and returns how many rows changed, so 0 means no row had that KUBUNNO. It takes an
 * SQL_UPD0113Parameters through its constructor or Parameters property. It runs on the Connection
 * and Transaction it inherits from QueryEvaluator.
 */
using System;
using System.Data.SqlClient;

namespace MiteVio.DRADEBEX.CoreGadgets
{
	namespace DataAccess
	{
		namespace QueryEvaluators
		{
			public class SQL_UPD0113 : QueryEvaluator
			{
				public override string Id
				{
					get { return "SQL_UPD0113"; }
				}

				public override string Query
				{
					get { return "UPDATE TBL_SYOGAI_NENREIKB_MASTER SET KUBUNMEI = @KUBUNMEI, BIKO = @BIKO, PRINTNO = @PRINTNO WHERE KUBUNNO = @KUBUNNO"; }
				}

				private SQL_UPD0113Parameters parameters;
				public SQL_UPD0113Parameters Parameters
				{
					get { return parameters; }
					set { parameters = value; }
				}

				public SQL_UPD0113 (SQL_UPD0113Parameters parameters)
				{
					this.parameters = parameters;
				}


				public override int ExecuteQuery()
				{
					try
					{
						SqlCommand sqlCommand = new SqlCommand(Query, Connection, Transaction);
                
						SqlParameterCollection argumentList = sqlCommand.Parameters;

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
                		// PRINTNO is a non-nullable int, so an unset value is written as 0 rather
                		// than NULL. SqlClient matches parameters by name, so the order of these
                		// Add calls does not have to follow the SQL text.
                		argumentList.Add("@PRINTNO", System.Data.SqlDbType.Int).Value = parameters.PRINTNO;
                		argumentList.Add("@KUBUNNO", System.Data.SqlDbType.Int).Value = parameters.KUBUNNO;

						// ExecuteNonQuery reports 0 without raising an error when no row matches.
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
