/*
 * Sets EXTEND1 of the TBL_ROUND_EXTE row identified by TAIKAINO, KYOGINO, SUBNO and ROUNDNO. All
 * five values are read from an SQL_UPD0330Parameters object. ExecuteQuery binds them to the fixed
 * Query on the inherited Connection and Transaction and returns the count of rows changed.
 */
using System;
using System.Data;
using System.Security;
using System.Security.Permissions;
using System.Data.SqlClient;

namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
	public class SQL_UPD0330 : QueryEvaluator
	{
        private SQL_UPD0330Parameters parameters;

        public override string Id
        {
            get
            {
                return "SQL_UPD0330";
            }
        }

        public override string Query
        {
            get
            {
                return "UPDATE TBL_ROUND_EXTE SET EXTEND1 = @EXTEND1 WHERE TAIKAINO = @TAIKAINO AND KYOGINO = @KYOGINO AND SUBNO = @SUBNO AND ROUNDNO = @ROUNDNO";
            }
        }

        public SQL_UPD0330Parameters Parameters
        {
            get
            {
                return this.parameters;
            }
            set
            {
                this.parameters = value;
            }
        }

        public SQL_UPD0330(SQL_UPD0330Parameters parameters)
        {
            this.parameters = parameters;
        }

		public override int ExecuteQuery()
		{
			try
			{
				SqlCommand cmd = new SqlCommand(this.Query, this.Connection, this.Transaction);
				
				SqlParameterCollection cmdParms = cmd.Parameters;
				
				// An empty EXTEND1 is bound as DBNull.Value, because a null Value would leave the
				// parameter unsupplied. The column is then set to NULL.
				if (this.parameters.EXTEND1.HasValue == true)
				{
					cmdParms.Add("@EXTEND1", SqlDbType.Int).Value = parameters.EXTEND1;
				}
				else
				{
					cmdParms.Add("@EXTEND1", SqlDbType.Int).Value = DBNull.Value;
				}
				// All four key parts must match. With TAIKAINO 1, KYOGINO 2, SUBNO 0 and ROUNDNO
				// 3, only that single combination is touched, and a miss returns 0.
				cmdParms.Add("@TAIKAINO", SqlDbType.Int).Value = parameters.TAIKAINO;
				cmdParms.Add("@KYOGINO", SqlDbType.Int).Value = parameters.KYOGINO;
				cmdParms.Add("@SUBNO", SqlDbType.Int).Value = parameters.SUBNO;
				cmdParms.Add("@ROUNDNO", SqlDbType.Int).Value = parameters.ROUNDNO;
				int retValue = cmd.ExecuteNonQuery();
				return retValue;
			}
			catch (Exception)
			{
				// Rethrows the original exception unchanged.
				throw;
			}
		}
	}
}
