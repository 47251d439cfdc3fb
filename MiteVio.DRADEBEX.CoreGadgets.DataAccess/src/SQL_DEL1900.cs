/*
 * Deletes the TBL_PRINT_OBSERVER rows of one TAIKAINO whose TYPENO shares at least one bit with
 * the given TYPENO mask. ExecuteQuery binds both nullable values and sends DBNull.Value for a
 * missing one, because a C# null Value would leave the parameter unsent. It returns the number of
 * rows deleted.
 */
using System;
using System.Data.SqlClient;
using System.Data;

namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
    public class SQL_DEL1900 : QueryEvaluator 
    {
        SQL_DEL1900Parameters parameters;

        public override string Id 
        {
            get { return "SQL_DEL1900"; }
        }

        public override string Query 
        {
            get 
            { 
                return "DELETE FROM TBL_PRINT_OBSERVER " +
						"WHERE TAIKAINO = @TAIKAINO AND (TYPENO & @TYPENO) != 0;" ;
            }
        }

        public SQL_DEL1900Parameters Parameters
        {
            get { return this.parameters; }
            set { this.parameters = value; }
        }

        public SQL_DEL1900(SQL_DEL1900Parameters parameters)
        {
            this.parameters = parameters;
        }

        public override int ExecuteQuery()
        {
            try
            {
                SqlCommand cmd = new SqlCommand( Query, Connection, Transaction );
                SqlParameterCollection param = cmd.Parameters;
                // A NULL key or mask matches no row, so the call returns 0.
                if (parameters.TAIKAINO != null) { param.Add("@TAIKAINO", System.Data.SqlDbType.Int).Value = parameters.TAIKAINO; } else { param.Add("@TAIKAINO", System.Data.SqlDbType.Int).Value = System.DBNull.Value; }
				if (parameters.TYPENO != null) { param.Add("@TYPENO", System.Data.SqlDbType.Int).Value = parameters.TYPENO; } else { param.Add("@TYPENO", System.Data.SqlDbType.Int).Value = System.DBNull.Value; }
                return cmd.ExecuteNonQuery();
            }
            catch (Exception)
            {
                throw;
            }
            
        }
    }
}
