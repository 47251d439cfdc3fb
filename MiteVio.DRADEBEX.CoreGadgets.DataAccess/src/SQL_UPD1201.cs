/*
 * Writes JYUNI, TOKUTEN, RCOMMENT and TOKUTENFLG into TBL_KONSEI_SYUKEI rows that match three
 * integer keys. ExecuteQuery binds each of the four written values as given, or as DBNull.Value
 * when it is null, and binds the keys as plain ints. It then returns the ExecuteNonQuery count
 * through the Connection and Transaction supplied by QueryEvaluator.
 */
using System;
using System.Data;
using MiteVio.DRADEBEX.CoreGadgets.DataAccess;

namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
	public class SQL_UPD1201 : QueryEvaluator
	{
        private SQL_UPD1201Parameters _parameters;
        public override string Id
        {
            get { return "SQL_UPD1201"; }
        }

        public override string Query
        {
            get { return "UPDATE TBL_KONSEI_SYUKEI SET JYUNI = @JYUNI, TOKUTEN = @TOKUTEN, RCOMMENT = @RCOMMENT,TOKUTENFLG = @TOKUTENFLG WHERE (TAIKAINO = @TAIKAINO) AND (KYOGINO = @KYOGINO) AND (KYOGISYANO = @KYOGISYANO)"; }
        }

        public SQL_UPD1201Parameters Parameters
        {
            get { return _parameters; }
            set { _parameters = value; }
        }

        public SQL_UPD1201 (SQL_UPD1201Parameters parameters)
		{
            _parameters = parameters;
		}

        public override int ExecuteQuery()
        {
            int rowsAffected;
            try
            {
                System.Data.SqlClient.SqlCommand command = new System.Data.SqlClient.SqlCommand(Query, this.Connection, this.Transaction);
                System.Data.SqlClient.SqlParameterCollection Parameters = command.Parameters;

                // ADO.NET sends no value for a parameter whose Value is null, so DBNull.Value is
                // bound instead to store SQL NULL. For example, JYUNI == null clears the column
                // rather than failing the command for an unsupplied parameter.
                if (_parameters.JYUNI != null)
                {
                    Parameters.Add("@JYUNI", System.Data.SqlDbType.Int).Value = _parameters.JYUNI;
                }
                else
                {
                    Parameters.Add("@JYUNI", System.Data.SqlDbType.Int).Value = System.DBNull.Value;
                }

                if (_parameters.TOKUTEN != null)
                {
                    Parameters.Add("@TOKUTEN", System.Data.SqlDbType.Int).Value = _parameters.TOKUTEN;
                }
                else
                {
                    Parameters.Add("@TOKUTEN", System.Data.SqlDbType.Int).Value = System.DBNull.Value;
                }

                // Only null maps to NULL; an empty RCOMMENT is sent as an empty VarChar string.
                if (_parameters.RCOMMENT != null)
                {
                    Parameters.Add("@RCOMMENT", System.Data.SqlDbType.VarChar).Value = _parameters.RCOMMENT;
                }
                else
                {
                    Parameters.Add("@RCOMMENT", System.Data.SqlDbType.VarChar).Value = System.DBNull.Value;
                }

                if (_parameters.TOKUTENFLG != null)
                {
                    Parameters.Add("@TOKUTENFLG", System.Data.SqlDbType.Int).Value = _parameters.TOKUTENFLG;
                }
                else
                {
                    Parameters.Add("@TOKUTENFLG", System.Data.SqlDbType.Int).Value = System.DBNull.Value;
                }

                // The keys are non-nullable, so keys that were never set are sent as 0.
                Parameters.Add("@TAIKAINO", System.Data.SqlDbType.Int).Value = _parameters.TAIKAINO;
                Parameters.Add("@KYOGINO", System.Data.SqlDbType.Int).Value = _parameters.KYOGINO;
                Parameters.Add("@KYOGISYANO", System.Data.SqlDbType.Int).Value = _parameters.KYOGISYANO;

                rowsAffected = command.ExecuteNonQuery();
            }
            catch (System.Exception ex)
            {
                throw;
            }

            // rowsAffected is assigned only inside the try, which compiles because the catch
            // always rethrows. The caller sees either the count or the original exception with its
            // stack trace.
            return rowsAffected;
        }
	}
}
