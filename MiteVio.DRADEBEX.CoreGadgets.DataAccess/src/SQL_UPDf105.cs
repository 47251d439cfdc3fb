/*
 * Rewrites the descriptive columns of the TBL_LAP_MASTER row whose LAPNO matches. ExecuteQuery
 * builds a SqlCommand on the inherited Connection and Transaction and binds LAPMEI, LAPKANA, BIKOU
 * and PRINTNO as given, or as DBNull.Value when null. KUBUNFLG and LAPNO are bound as plain ints,
 * and the method returns the ExecuteNonQuery row count.
 */
using System;
using System.Data;
using MiteVio.DRADEBEX.CoreGadgets.DataAccess;

namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
	public class SQL_UPDf105 : QueryEvaluator
	{
        private SQL_UPDf105Parameters _parameters;
        public override string Id
        {
            get { return "SQL_UPDf105"; }
        }

        public override string Query
        {
            get { return "UPDATE TBL_LAP_MASTER SET LAPMEI = @LAPMEI, LAPKANA = @LAPKANA, KUBUNFLG = @KUBUNFLG, BIKOU = @BIKOU, PRINTNO = @PRINTNO WHERE LAPNO = @LAPNO"; }
        }

        public SQL_UPDf105Parameters Parameters
        {
            get { return _parameters; }
            set { _parameters = value; }
        }

        public SQL_UPDf105 (SQL_UPDf105Parameters parameters)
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

                // Null becomes DBNull.Value, so the column is set to NULL instead of the command
                // failing for an unsupplied parameter. An empty string is still sent as an empty
                // string.
                if (_parameters.LAPMEI != null)
                {
                    Parameters.Add("@LAPMEI", System.Data.SqlDbType.VarChar).Value = _parameters.LAPMEI;
                }
                else
                {
                    Parameters.Add("@LAPMEI", System.Data.SqlDbType.VarChar).Value = System.DBNull.Value;
                }

                if (_parameters.LAPKANA != null)
                {
                    Parameters.Add("@LAPKANA", System.Data.SqlDbType.VarChar).Value = _parameters.LAPKANA;
                }
                else
                {
                    Parameters.Add("@LAPKANA", System.Data.SqlDbType.VarChar).Value = System.DBNull.Value;
                }

                // KUBUNFLG is a non-nullable int and has no null branch, so it is always written,
                // as 0 if it was never set.
                Parameters.Add("@KUBUNFLG", System.Data.SqlDbType.Int).Value = _parameters.KUBUNFLG;

                if (_parameters.BIKOU != null)
                {
                    Parameters.Add("@BIKOU", System.Data.SqlDbType.VarChar).Value = _parameters.BIKOU;
                }
                else
                {
                    Parameters.Add("@BIKOU", System.Data.SqlDbType.VarChar).Value = System.DBNull.Value;
                }

                if (_parameters.PRINTNO != null)
                {
                    Parameters.Add("@PRINTNO", System.Data.SqlDbType.Int).Value = _parameters.PRINTNO;
                }
                else
                {
                    Parameters.Add("@PRINTNO", System.Data.SqlDbType.Int).Value = System.DBNull.Value;
                }

                // LAPNO alone selects the row. For example, with LAPNO 5 and no such row, nothing
                // changes and the count is 0.
                Parameters.Add("@LAPNO", System.Data.SqlDbType.Int).Value = _parameters.LAPNO;

                rowsAffected = command.ExecuteNonQuery();
            }
            catch (System.Exception ex)
            {
                throw;
            }

            // The count reaches the caller only if ExecuteNonQuery returned; otherwise the catch
            // rethrows the original exception.
            return rowsAffected;
        }
	}
}
