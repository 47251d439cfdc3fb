/*
 * Updates fifteen columns of the TBL_KYOGISYA row picked by TAIKAINO and KYOGISYANO, taking the
 * values from a parameter object. DataAccessClient.Evaluate sets Connection and Transaction on the
 * evaluator and then calls ExecuteQuery. ExecuteQuery builds a fresh SqlCommand, binds every value
 * and returns the affected-row count. A null property is sent as SQL NULL, so it clears that
 * column rather than leaving it unchanged.
 */
using System;
using System.Data.SqlClient;

namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
    /// <summary>
    /// ExecuteQuery keeps no command between runs, so the same instance can be passed to Evaluate
    /// again.
    /// </summary>
    public class SQL_UPDf10b : QueryEvaluator
    {
        /// <summary>
        /// Read only when ExecuteQuery runs, so the values bound are those present at execution
        /// time.
        /// </summary>
        private SQL_UPDf10bParameters parameters;

        /// <summary>
        /// Fixed identifier, identical to the class name.
        /// </summary>
        public override string Id
        {
            get { return "SQL_UPDf10b"; }
        }

        /// <summary>
        /// Fifteen SET assignments and two WHERE conditions; every placeholder here is bound
        /// exactly once in ExecuteQuery, and a name left out of the bindings would fail at
        /// execution.
        /// </summary>
        public override string Query
        {
            get { return "UPDATE TBL_KYOGISYA SET SYOZOKUNO1 = @SYOZOKUNO1, SYOZOKUNO2 = @SYOZOKUNO2, NUMBER1 = @NUMBER1, NUMBER2 = @NUMBER2, KYOGISYAMEI = @KYOGISYAMEI, KYOGISYAKANA = @KYOGISYAKANA, KYOGISYARYAKU = @KYOGISYARYAKU, KYOGISYASEISIKI = @KYOGISYASEISIKI, SEIBETU = @SEIBETU, GAKUNEN = @GAKUNEN, SEINEN = @SEINEN, GAPPI = @GAPPI, KOJINSYOZOKUTIMEI = @KOJINSYOZOKUTIMEI, RIKUREN = @RIKUREN, KYOGISYAFLG = @KYOGISYAFLG WHERE TAIKAINO = @TAIKAINO AND KYOGISYANO = @KYOGISYANO;"; }
        }

        /// <summary>
        /// Replacing the object after construction but before Evaluate changes which values the
        /// next run sends.
        /// </summary>
        public SQL_UPDf10bParameters Parameters
        {
            get { return parameters; }
            set { parameters = value; }
        }

        /// <summary>
        /// Stores the reference without copying or checking it; a null here surfaces as a
        /// NullReferenceException once ExecuteQuery reads a property.
        /// </summary>
        public SQL_UPDf10b(SQL_UPDf10bParameters parameters)
        {
            this.parameters = parameters;
        }

        public override int ExecuteQuery()
        {
            try
            {
                // Built per call with the connection and transaction that Evaluate assigned, so
                // inside a transaction the update is committed or rolled back with the rest.
                SqlCommand command = new SqlCommand(Query, Connection, Transaction);
                SqlParameterCollection sqlParameters = command.Parameters;

                // Example: a null SYOZOKUNO1 binds DBNull, so the row's SYOZOKUNO1 becomes NULL,
                // while 5 binds 5. The same pattern repeats for each of the fifteen set columns.
                if (parameters.SYOZOKUNO1 != null)
                {
                    sqlParameters.Add("@SYOZOKUNO1", System.Data.SqlDbType.Int).Value = parameters.SYOZOKUNO1;
                }
                else
                {
                    sqlParameters.Add("@SYOZOKUNO1", System.Data.SqlDbType.Int).Value = System.DBNull.Value;
                }

                if (parameters.SYOZOKUNO2 != null)
                {
                    sqlParameters.Add("@SYOZOKUNO2", System.Data.SqlDbType.Int).Value = parameters.SYOZOKUNO2;
                }
                else
                {
                    sqlParameters.Add("@SYOZOKUNO2", System.Data.SqlDbType.Int).Value = System.DBNull.Value;
                }

                if (parameters.NUMBER1 != null)
                {
                    // NUMBER1 is bound as VarChar while NUMBER2 is bound as Int; no size is given
                    // for VarChar, so SqlClient sizes each parameter from its value.
                    sqlParameters.Add("@NUMBER1", System.Data.SqlDbType.VarChar).Value = parameters.NUMBER1;
                }
                else
                {
                    sqlParameters.Add("@NUMBER1", System.Data.SqlDbType.VarChar).Value = System.DBNull.Value;
                }

                if (parameters.NUMBER2 != null)
                {
                    sqlParameters.Add("@NUMBER2", System.Data.SqlDbType.Int).Value = parameters.NUMBER2;
                }
                else
                {
                    sqlParameters.Add("@NUMBER2", System.Data.SqlDbType.Int).Value = System.DBNull.Value;
                }

                if (parameters.KYOGISYAMEI != null)
                {
                    sqlParameters.Add("@KYOGISYAMEI", System.Data.SqlDbType.VarChar).Value = parameters.KYOGISYAMEI;
                }
                else
                {
                    sqlParameters.Add("@KYOGISYAMEI", System.Data.SqlDbType.VarChar).Value = System.DBNull.Value;
                }

                if (parameters.KYOGISYAKANA != null)
                {
                    sqlParameters.Add("@KYOGISYAKANA", System.Data.SqlDbType.VarChar).Value = parameters.KYOGISYAKANA;
                }
                else
                {
                    sqlParameters.Add("@KYOGISYAKANA", System.Data.SqlDbType.VarChar).Value = System.DBNull.Value;
                }

                if (parameters.KYOGISYARYAKU != null)
                {
                    sqlParameters.Add("@KYOGISYARYAKU", System.Data.SqlDbType.VarChar).Value = parameters.KYOGISYARYAKU;
                }
                else
                {
                    sqlParameters.Add("@KYOGISYARYAKU", System.Data.SqlDbType.VarChar).Value = System.DBNull.Value;
                }

                if (parameters.KYOGISYASEISIKI != null)
                {
                    sqlParameters.Add("@KYOGISYASEISIKI", System.Data.SqlDbType.VarChar).Value = parameters.KYOGISYASEISIKI;
                }
                else
                {
                    sqlParameters.Add("@KYOGISYASEISIKI", System.Data.SqlDbType.VarChar).Value = System.DBNull.Value;
                }

                if (parameters.SEIBETU != null)
                {
                    sqlParameters.Add("@SEIBETU", System.Data.SqlDbType.Int).Value = parameters.SEIBETU;
                }
                else
                {
                    sqlParameters.Add("@SEIBETU", System.Data.SqlDbType.Int).Value = System.DBNull.Value;
                }

                if (parameters.GAKUNEN != null)
                {
                    sqlParameters.Add("@GAKUNEN", System.Data.SqlDbType.VarChar).Value = parameters.GAKUNEN;
                }
                else
                {
                    sqlParameters.Add("@GAKUNEN", System.Data.SqlDbType.VarChar).Value = System.DBNull.Value;
                }

                if (parameters.SEINEN != null)
                {
                    sqlParameters.Add("@SEINEN", System.Data.SqlDbType.VarChar).Value = parameters.SEINEN;
                }
                else
                {
                    sqlParameters.Add("@SEINEN", System.Data.SqlDbType.VarChar).Value = System.DBNull.Value;
                }

                if (parameters.GAPPI != null)
                {
                    sqlParameters.Add("@GAPPI", System.Data.SqlDbType.VarChar).Value = parameters.GAPPI;
                }
                else
                {
                    sqlParameters.Add("@GAPPI", System.Data.SqlDbType.VarChar).Value = System.DBNull.Value;
                }

                if (parameters.KOJINSYOZOKUTIMEI != null)
                {
                    sqlParameters.Add("@KOJINSYOZOKUTIMEI", System.Data.SqlDbType.VarChar).Value = parameters.KOJINSYOZOKUTIMEI;
                }
                else
                {
                    sqlParameters.Add("@KOJINSYOZOKUTIMEI", System.Data.SqlDbType.VarChar).Value = System.DBNull.Value;
                }

                if (parameters.RIKUREN != null)
                {
                    sqlParameters.Add("@RIKUREN", System.Data.SqlDbType.VarChar).Value = parameters.RIKUREN;
                }
                else
                {
                    sqlParameters.Add("@RIKUREN", System.Data.SqlDbType.VarChar).Value = System.DBNull.Value;
                }

                // KYOGISYAFLG follows the same null rule, so a missing flag is written as NULL,
                // not as zero.
                if (parameters.KYOGISYAFLG != null)
                {
                    sqlParameters.Add("@KYOGISYAFLG", System.Data.SqlDbType.Int).Value = parameters.KYOGISYAFLG;
                }
                else
                {
                    sqlParameters.Add("@KYOGISYAFLG", System.Data.SqlDbType.Int).Value = System.DBNull.Value;
                }

                // The key values are bound without a null check, unlike the fifteen set values, so
                // they always enter the WHERE clause as given.
                sqlParameters.Add("@TAIKAINO", System.Data.SqlDbType.Int).Value = parameters.TAIKAINO;
                sqlParameters.Add("@KYOGISYANO", System.Data.SqlDbType.Int).Value = parameters.KYOGISYANO;

                // Returns the number of matching rows updated, so 0 means no row had this TAIKAINO
                // and KYOGISYANO pair.
                return command.ExecuteNonQuery();
            }
            catch (Exception)
            {
                // Rethrows unchanged, keeping the original stack trace, so the caller of Evaluate
                // sees the SqlException itself.
                throw;
            }
        }
    }
}
