/*
 * Overwrites SYUBETUMEI, SYUBETUKANA and PRINTNO for the TBL_SYUBETU row whose SYUBETUNO matches,
 * using an SQL_UPDf102Parameters object. ExecuteQuery binds the three new values with null mapped
 * to DBNull.Value, then binds the key. It runs the statement on the inherited Connection and
 * Transaction and returns the affected row count.
 */
using System;
using System.Data;
using System.Security;
using System.Security.Permissions;
using System.Data.SqlClient;

namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
	public class SQL_UPDf102 : QueryEvaluator
	{
        private SQL_UPDf102Parameters parameters;

        public override string Id
        {
            get
            {
                return "SQL_UPDf102";
            }
        }

        public override string Query
        {
            get
            {
                return "UPDATE TBL_SYUBETU SET SYUBETUMEI = @SYUBETUMEI, SYUBETUKANA = @SYUBETUKANA, PRINTNO = @PRINTNO WHERE SYUBETUNO = @SYUBETUNO";
            }
        }

        public SQL_UPDf102Parameters Parameters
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

        public SQL_UPDf102(SQL_UPDf102Parameters parameters)
        {
            this.parameters = parameters;
        }

		public override int ExecuteQuery()
		{
			try
			{
				SqlCommand cmd = new SqlCommand(this.Query, this.Connection, this.Transaction);
				
				SqlParameterCollection cmdParms = cmd.Parameters;
				
				// A null string is sent as DBNull.Value, so the column is cleared instead of the
				// command failing on an unsupplied parameter.
				if (this.parameters.SYUBETUMEI != null)
				{
					cmdParms.Add("@SYUBETUMEI", SqlDbType.VarChar).Value = parameters.SYUBETUMEI;
				}
				else
				{
					cmdParms.Add("@SYUBETUMEI", SqlDbType.VarChar).Value = DBNull.Value;
				}
				if (this.parameters.SYUBETUKANA != null)
				{
					cmdParms.Add("@SYUBETUKANA", SqlDbType.VarChar).Value = parameters.SYUBETUKANA;
				}
				else
				{
					cmdParms.Add("@SYUBETUKANA", SqlDbType.VarChar).Value = DBNull.Value;
				}
				// PRINTNO is nullable, so it is tested with HasValue rather than a reference
				// check.
				if (this.parameters.PRINTNO.HasValue == true)
				{
					cmdParms.Add("@PRINTNO", SqlDbType.Int).Value = parameters.PRINTNO;
				}
				else
				{
					cmdParms.Add("@PRINTNO", SqlDbType.Int).Value = DBNull.Value;
				}
				// SYUBETUNO is a plain int. If it matches no row, the update changes nothing and 0
				// is returned.
				cmdParms.Add("@SYUBETUNO", SqlDbType.Int).Value = parameters.SYUBETUNO;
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
