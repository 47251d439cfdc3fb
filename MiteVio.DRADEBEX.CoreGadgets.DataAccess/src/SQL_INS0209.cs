/*
 * Inserts one row into TBL_REKIDAI from an SQL_INS0209Parameters object, filling eleven columns.
 * TAIKAINO, REKIDAINO and KYOGINO are always bound as Int, while the other eight are optional and
 * go in as NULL when absent. ExecuteQuery builds a new SqlCommand on the inherited Connection and
 * Transaction and returns the rows inserted, normally 1. Any constraint or type error from the
 * server is rethrown to the caller unchanged.
 */
using System;
using System.Data.SqlClient;
using System.Data;

namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
    public class SQL_INS0209 : QueryEvaluator 
    {
        SQL_INS0209Parameters parameters;

        public override string Id 
        {
            get { return "SQL_INS0209"; }
        }

        public override string Query 
        {
            get 
            { 
                // The column list and the VALUES list must stay in the same order; adding a column
                // means adding it to both lists and binding a matching parameter below.
                return "INSERT INTO TBL_REKIDAI ( TAIKAINO, REKIDAINO, KYOGINO, SABUNO, COMMENTNO, KIROKU, SENSYUMEI, SYOZOKUMEI, HIDUKE, SOKUTEI, KOJINSYOZOKUTIMEI ) " +
						"VALUES ( @TAIKAINO, @REKIDAINO, @KYOGINO, @SABUNO, @COMMENTNO, @KIROKU, @SENSYUMEI, @SYOZOKUMEI, @HIDUKE, @SOKUTEI, @KOJINSYOZOKUTIMEI )" ;
            }
        }

        public SQL_INS0209Parameters Parameters
        {
            get { return this.parameters; }
            set { this.parameters = value; }
        }

        public SQL_INS0209(SQL_INS0209Parameters parameters)
        {
            this.parameters = parameters;
        }

        public override int ExecuteQuery()
        {
            try
            {
                SqlCommand cmd = new SqlCommand( Query, Connection, Transaction );
                SqlParameterCollection param = cmd.Parameters;
                // These three are non-nullable, so an unset one is inserted as 0.
                param.Add("@TAIKAINO", System.Data.SqlDbType.Int).Value = parameters.TAIKAINO;
				param.Add("@REKIDAINO", System.Data.SqlDbType.Int).Value = parameters.REKIDAINO;
				param.Add("@KYOGINO", System.Data.SqlDbType.Int).Value = parameters.KYOGINO;
				// A null Value would leave the parameter unsent and the server would reject the
				// INSERT, so each optional field switches to DBNull.Value; a null SABUNO therefore
				// stores NULL.
				if (parameters.SABUNO != null) { param.Add("@SABUNO", System.Data.SqlDbType.Int).Value = parameters.SABUNO; } else { param.Add("@SABUNO", System.Data.SqlDbType.Int).Value = System.DBNull.Value; }
				if (parameters.COMMENTNO != null) { param.Add("@COMMENTNO", System.Data.SqlDbType.Int).Value = parameters.COMMENTNO; } else { param.Add("@COMMENTNO", System.Data.SqlDbType.Int).Value = System.DBNull.Value; }
				// No precision or scale is set, so SqlClient derives them from the decimal it
				// receives.
				if (parameters.KIROKU != null) { param.Add("@KIROKU", System.Data.SqlDbType.Decimal).Value = parameters.KIROKU; } else { param.Add("@KIROKU", System.Data.SqlDbType.Decimal).Value = System.DBNull.Value; }
				// The VarChar parameters carry no size, so each takes its length from the string
				// passed.
				if (parameters.SENSYUMEI != null) { param.Add("@SENSYUMEI", System.Data.SqlDbType.VarChar).Value = parameters.SENSYUMEI; } else { param.Add("@SENSYUMEI", System.Data.SqlDbType.VarChar).Value = System.DBNull.Value; }
				if (parameters.SYOZOKUMEI != null) { param.Add("@SYOZOKUMEI", System.Data.SqlDbType.VarChar).Value = parameters.SYOZOKUMEI; } else { param.Add("@SYOZOKUMEI", System.Data.SqlDbType.VarChar).Value = System.DBNull.Value; }
				if (parameters.HIDUKE != null) { param.Add("@HIDUKE", System.Data.SqlDbType.VarChar).Value = parameters.HIDUKE; } else { param.Add("@HIDUKE", System.Data.SqlDbType.VarChar).Value = System.DBNull.Value; }
				if (parameters.SOKUTEI != null) { param.Add("@SOKUTEI", System.Data.SqlDbType.Int).Value = parameters.SOKUTEI; } else { param.Add("@SOKUTEI", System.Data.SqlDbType.Int).Value = System.DBNull.Value; }
				if (parameters.KOJINSYOZOKUTIMEI != null) { param.Add("@KOJINSYOZOKUTIMEI", System.Data.SqlDbType.VarChar).Value = parameters.KOJINSYOZOKUTIMEI; } else { param.Add("@KOJINSYOZOKUTIMEI", System.Data.SqlDbType.VarChar).Value = System.DBNull.Value; }
                return cmd.ExecuteNonQuery();
            }
            catch (Exception)
            {
                throw;
            }
            
        }
    }
}
