/*
 * Updates PRINTNO in TBL_SYOGAIKB_MASTER for the row whose KUBUNNO matches. Both values come from
 * an SQL_UPD0110Parameters object, set through the constructor or the Parameters property.
 * ExecuteQuery binds that object to the fixed Query on the inherited Connection and Transaction
 * and returns the affected row count.
 */
using System;
using System.Data;
using System.Security;
using System.Security.Permissions;
using System.Data.SqlClient;

namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
	public class SQL_UPD0110 : QueryEvaluator
	{
        private SQL_UPD0110Parameters parameters;

        public override string Id
        {
            get
            {
                return "SQL_UPD0110";
            }
        }

        public override string Query
        {
            get
            {
                return "UPDATE TBL_SYOGAIKB_MASTER SET PRINTNO = @PRINTNO WHERE KUBUNNO = @KUBUNNO";
            }
        }

        public SQL_UPD0110Parameters Parameters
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

        public SQL_UPD0110(SQL_UPD0110Parameters parameters)
        {
            this.parameters = parameters;
        }

		public override int ExecuteQuery()
		{
			try
			{
				SqlCommand cmd = new SqlCommand(this.Query, this.Connection, this.Transaction);
				
				SqlParameterCollection cmdParms = cmd.Parameters;
				
				// Both values are plain ints and are bound without a null check, so an unset
				// property binds as 0. If KUBUNNO is left at 0, only a row keyed 0 can change.
				cmdParms.Add("@PRINTNO", SqlDbType.Int).Value = parameters.PRINTNO;
				cmdParms.Add("@KUBUNNO", SqlDbType.Int).Value = parameters.KUBUNNO;
				int retValue = cmd.ExecuteNonQuery();
				return retValue;
			}
			catch (Exception)
			{
				throw;
			}
		}
	}
}
