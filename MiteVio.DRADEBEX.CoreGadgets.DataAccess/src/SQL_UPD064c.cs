/*
 * Updates the SHIGI4 column of TBL_RESULT_SENSYUTU for rows matching six integer keys.
 * ExecuteQuery builds a SqlCommand on the Connection and Transaction inherited from
 * QueryEvaluator, binds all seven values from the parameter object it holds, and returns the
 * ExecuteNonQuery row count.
 */
using System;
using System.Data;
using MiteVio.DRADEBEX.CoreGadgets.DataAccess;

namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
	public class SQL_UPD064c : QueryEvaluator
	{
        private SQL_UPD064cParameters _parameters;
        public override string Id
        {
            get { return "SQL_UPD064c"; }
        }

        public override string Query
        {
            get { return "UPDATE TBL_RESULT_SENSYUTU SET SHIGI4 = @SHIGI4 WHERE TAIKAINO = @TAIKAINO AND KYOGINO = @KYOGINO AND SUBNO = @SUBNO AND ROUNDNO = @ROUNDNO AND KUMINO = @KUMINO AND LANE = @LANE"; }
        }

        public SQL_UPD064cParameters Parameters
        {
            get { return _parameters; }
            set { _parameters = value; }
        }

        public SQL_UPD064c (SQL_UPD064cParameters parameters)
		{
            _parameters = parameters;
		}

        public override int ExecuteQuery()
        {
            try
            {
                System.Data.SqlClient.SqlCommand command = new System.Data.SqlClient.SqlCommand(Query, this.Connection, this.Transaction);
                // This local shadows the Parameters property inside the method, so the Add calls
                // below target the command's collection, not the evaluator's parameter object.
                System.Data.SqlClient.SqlParameterCollection Parameters = command.Parameters;

                // If _parameters is null, this line throws NullReferenceException, which the catch
                // rethrows unchanged.
                Parameters.Add("@SHIGI4", System.Data.SqlDbType.Int).Value = _parameters.SHIGI4;
                Parameters.Add("@TAIKAINO", System.Data.SqlDbType.Int).Value = _parameters.TAIKAINO;
                Parameters.Add("@KYOGINO", System.Data.SqlDbType.Int).Value = _parameters.KYOGINO;
                Parameters.Add("@SUBNO", System.Data.SqlDbType.Int).Value = _parameters.SUBNO;
                Parameters.Add("@ROUNDNO", System.Data.SqlDbType.Int).Value = _parameters.ROUNDNO;
                Parameters.Add("@KUMINO", System.Data.SqlDbType.Int).Value = _parameters.KUMINO;
                Parameters.Add("@LANE", System.Data.SqlDbType.Int).Value = _parameters.LANE;

                // Returns the number of rows affected, for example 0 when no row matches all six
                // keys; nothing here treats 0 as a failure.
                return command.ExecuteNonQuery();
            }
            catch (System.Exception ex)
            {
                throw;
            }
        }
	}
}
