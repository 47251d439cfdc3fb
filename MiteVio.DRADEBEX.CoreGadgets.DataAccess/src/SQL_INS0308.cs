/*
 * Adds one row to TBL_ORDER with eight columns taken from SQL_INS0308Parameters. ExecuteQuery
 * binds seven required integers directly and binds KYOGISYANO as NULL when it has no value. It
 * runs the INSERT on the inherited Connection and Transaction and returns the row count, normally
 * 1. Server errors, such as a constraint violation, reach the caller unchanged.
 */
using System;
using System.Data.SqlClient;
using System.Data;

namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
    public class SQL_INS0308 : QueryEvaluator 
    {
        SQL_INS0308Parameters parameters;

        public override string Id 
        {
            get { return "SQL_INS0308"; }
        }

        public override string Query 
        {
            get 
            { 
                // The column list and the VALUES list are positional and must keep the same order.
                return "INSERT INTO TBL_ORDER ( TAIKAINO, KYOGINO, SUBNO, ROUNDNO, KUMINO, LANE, SOUJUN, KYOGISYANO ) " +
						"VALUES ( @TAIKAINO, @KYOGINO, @SUBNO, @ROUNDNO, @KUMINO, @LANE, @SOUJUN, @KYOGISYANO )" ;
            }
        }

        public SQL_INS0308Parameters Parameters
        {
            get { return this.parameters; }
            set { this.parameters = value; }
        }

        public SQL_INS0308(SQL_INS0308Parameters parameters)
        {
            this.parameters = parameters;
        }

        public override int ExecuteQuery()
        {
            try
            {
                SqlCommand cmd = new SqlCommand( Query, Connection, Transaction );
                SqlParameterCollection param = cmd.Parameters;
                param.Add("@TAIKAINO", System.Data.SqlDbType.Int).Value = parameters.TAIKAINO;
				param.Add("@KYOGINO", System.Data.SqlDbType.Int).Value = parameters.KYOGINO;
				param.Add("@SUBNO", System.Data.SqlDbType.Int).Value = parameters.SUBNO;
				param.Add("@ROUNDNO", System.Data.SqlDbType.Int).Value = parameters.ROUNDNO;
				param.Add("@KUMINO", System.Data.SqlDbType.Int).Value = parameters.KUMINO;
				// LANE and SOUJUN are plain ints, so an unset one inserts 0.
				param.Add("@LANE", System.Data.SqlDbType.Int).Value = parameters.LANE;
				param.Add("@SOUJUN", System.Data.SqlDbType.Int).Value = parameters.SOUJUN;
				// A lane with no KYOGISYANO, say LANE 4 with null, is stored as NULL in that
				// column instead of failing as an unsent parameter.
				if (parameters.KYOGISYANO != null) { param.Add("@KYOGISYANO", System.Data.SqlDbType.Int).Value = parameters.KYOGISYANO; } else { param.Add("@KYOGISYANO", System.Data.SqlDbType.Int).Value = System.DBNull.Value; }
                return cmd.ExecuteNonQuery();
            }
            catch (Exception)
            {
                throw;
            }
            
        }
    }
}
