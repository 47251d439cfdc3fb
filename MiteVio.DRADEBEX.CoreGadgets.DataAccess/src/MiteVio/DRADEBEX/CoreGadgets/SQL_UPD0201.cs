/*
 * Sets ten columns of the TBL_KYOGI row keyed by the TAIKAINO and KYOGINO pair, and returns the
 * number of rows changed. The values come from an SQL_UPD0201Parameters held in a field that the
 * constructor and the Parameters property fill. Each ExecuteQuery call builds a new SqlCommand on
 * the inherited Connection and Transaction, binds every parameter and executes it. Exceptions from
 * the command pass to the caller with their stack trace kept by throw;.
 */
using System;
using System.Data.SqlClient;

namespace MiteVio.DRADEBEX.CoreGadgets
{
	namespace DataAccess
	{
		namespace QueryEvaluators
		{
			public class SQL_UPD0201 : QueryEvaluator
			{
				public override string Id
				{
					get { return "SQL_UPD0201"; }
				}

				public override string Query
				{
					get { return "UPDATE TBL_KYOGI SET SYUMOKUNO = @SYUMOKUNO, SYUBETUNO = @SYUBETUNO, SEIBETUNO = @SEIBETUNO, KYOGIMEI = @KYOGIMEI, KYOGIKANA = @KYOGIKANA, KYOGISEISIKI = @KYOGISEISIKI, KIROKUA = @KIROKUA, KIROKUB = @KIROKUB, KIROKUFLGA = @KIROKUFLGA, KIROKUFLGB = @KIROKUFLGB WHERE TAIKAINO = @TAIKAINO AND KYOGINO = @KYOGINO"; }
				}

				private SQL_UPD0201Parameters parameters;
				public SQL_UPD0201Parameters Parameters
				{
					get { return parameters; }
					set { parameters = value; }
				}

				public SQL_UPD0201 (SQL_UPD0201Parameters parameters)
				{
					this.parameters = parameters;
				}


				public override int ExecuteQuery()
				{
					try
					{
						SqlCommand sqlCommand = new SqlCommand(Query, Connection, Transaction);
                
						SqlParameterCollection argumentList = sqlCommand.Parameters;

                		// The three int columns have no null path because their properties are
                		// non-nullable. Each is always sent as a number, 0 if never set.
                		argumentList.Add("@SYUMOKUNO", System.Data.SqlDbType.Int).Value = parameters.SYUMOKUNO;
                		argumentList.Add("@SYUBETUNO", System.Data.SqlDbType.Int).Value = parameters.SYUBETUNO;
                		argumentList.Add("@SEIBETUNO", System.Data.SqlDbType.Int).Value = parameters.SEIBETUNO;
                		// Each string is sent as VarChar, and without a Size SqlClient sizes the
                		// parameter from the value. A null becomes DBNull.Value, so the column is
                		// cleared instead of the command failing for a missing value.
                		if (parameters.KYOGIMEI != null)
                		{
                 argumentList.Add("@KYOGIMEI", System.Data.SqlDbType.VarChar).Value = parameters.KYOGIMEI;
               		}
               		else
               		{
                 argumentList.Add("@KYOGIMEI", System.Data.SqlDbType.VarChar).Value = DBNull.Value;
               		}
		if (parameters.KYOGIKANA != null)
                		{
                 argumentList.Add("@KYOGIKANA", System.Data.SqlDbType.VarChar).Value = parameters.KYOGIKANA;
               		}
               		else
               		{
                 argumentList.Add("@KYOGIKANA", System.Data.SqlDbType.VarChar).Value = DBNull.Value;
               		}
		if (parameters.KYOGISEISIKI != null)
                		{
                 argumentList.Add("@KYOGISEISIKI", System.Data.SqlDbType.VarChar).Value = parameters.KYOGISEISIKI;
               		}
               		else
               		{
                 argumentList.Add("@KYOGISEISIKI", System.Data.SqlDbType.VarChar).Value = DBNull.Value;
               		}
		// KIROKUA and KIROKUB are decimal?, so the null test reads HasValue. When a value is set,
		// the decimal is bound: for example, 12.34 is stored as 12.34, while an empty value writes
		// NULL.
		if (parameters.KIROKUA != null)
                		{
                 argumentList.Add("@KIROKUA", System.Data.SqlDbType.Decimal).Value = parameters.KIROKUA;
               		}
               		else
               		{
                 argumentList.Add("@KIROKUA", System.Data.SqlDbType.Decimal).Value = DBNull.Value;
               		}
		if (parameters.KIROKUB != null)
                		{
                 argumentList.Add("@KIROKUB", System.Data.SqlDbType.Decimal).Value = parameters.KIROKUB;
               		}
               		else
               		{
                 argumentList.Add("@KIROKUB", System.Data.SqlDbType.Decimal).Value = DBNull.Value;
               		}
		// The two flag columns follow the same rule with int?, so each can be cleared to NULL
		// apart from its record value.
		if (parameters.KIROKUFLGA != null)
                		{
                 argumentList.Add("@KIROKUFLGA", System.Data.SqlDbType.Int).Value = parameters.KIROKUFLGA;
               		}
               		else
               		{
                 argumentList.Add("@KIROKUFLGA", System.Data.SqlDbType.Int).Value = DBNull.Value;
               		}
		if (parameters.KIROKUFLGB != null)
                		{
                 argumentList.Add("@KIROKUFLGB", System.Data.SqlDbType.Int).Value = parameters.KIROKUFLGB;
               		}
               		else
               		{
                 argumentList.Add("@KIROKUFLGB", System.Data.SqlDbType.Int).Value = DBNull.Value;
               		}
                		// The keys are bound last, but SqlClient matches them to the WHERE clause
                		// by name. Because they are ints that default to 0, leaving them unset
                		// targets the row keyed 0 and 0, or no row at all.
                		argumentList.Add("@TAIKAINO", System.Data.SqlDbType.Int).Value = parameters.TAIKAINO;
                		argumentList.Add("@KYOGINO", System.Data.SqlDbType.Int).Value = parameters.KYOGINO;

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
