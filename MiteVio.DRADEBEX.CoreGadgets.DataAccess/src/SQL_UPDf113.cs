/*
 * Updates one TBL_RESULT_SIGI row, identified by seven integer keys, and sets KIROKU and EXTEND1
 * to EXTEND5 from an SQL_UPDf113Parameters object. ExecuteQuery first adds the six value
 * parameters, each falling back to DBNull.Value when empty, then the seven keys. It executes on
 * the inherited Connection and Transaction and returns the affected row count. All six SET columns
 * are written on each call, so an unset value clears its column.
 */
using System;
using System.Data;
using System.Security;
using System.Security.Permissions;
using System.Data.SqlClient;

namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
	public class SQL_UPDf113 : QueryEvaluator
	{
        private SQL_UPDf113Parameters parameters;

        public override string Id
        {
            get
            {
                return "SQL_UPDf113";
            }
        }

        public override string Query
        {
            get
            {
                return "UPDATE TBL_RESULT_SIGI SET KIROKU = @KIROKU, EXTEND1 = @EXTEND1, EXTEND2 = @EXTEND2, EXTEND3 = @EXTEND3, EXTEND4 = @EXTEND4, EXTEND5 = @EXTEND5 WHERE TAIKAINO = @TAIKAINO AND KYOGINO = @KYOGINO AND SUBNO = @SUBNO AND ROUNDNO = @ROUNDNO AND KUMINO = @KUMINO AND LANE = @LANE AND SIGINO = @SIGINO";
            }
        }

        public SQL_UPDf113Parameters Parameters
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

        public SQL_UPDf113(SQL_UPDf113Parameters parameters)
        {
            this.parameters = parameters;
        }

		public override int ExecuteQuery()
		{
			try
			{
				SqlCommand cmd = new SqlCommand(this.Query, this.Connection, this.Transaction);
				
				SqlParameterCollection cmdParms = cmd.Parameters;
				
				// KIROKU is decimal? and is bound as SQL Decimal. Without a value it becomes
				// DBNull.Value, because a null Value would count as an unsupplied parameter.
				if (this.parameters.KIROKU.HasValue == true)
				{
					cmdParms.Add("@KIROKU", SqlDbType.Decimal).Value = parameters.KIROKU;
				}
				else
				{
					cmdParms.Add("@KIROKU", SqlDbType.Decimal).Value = DBNull.Value;
				}
				// EXTEND1 to EXTEND5 are strings here, so they are checked against null instead of
				// with HasValue.
				if (this.parameters.EXTEND1 != null)
				{
					cmdParms.Add("@EXTEND1", SqlDbType.VarChar).Value = parameters.EXTEND1;
				}
				else
				{
					cmdParms.Add("@EXTEND1", SqlDbType.VarChar).Value = DBNull.Value;
				}
				if (this.parameters.EXTEND2 != null)
				{
					cmdParms.Add("@EXTEND2", SqlDbType.VarChar).Value = parameters.EXTEND2;
				}
				else
				{
					cmdParms.Add("@EXTEND2", SqlDbType.VarChar).Value = DBNull.Value;
				}
				if (this.parameters.EXTEND3 != null)
				{
					cmdParms.Add("@EXTEND3", SqlDbType.VarChar).Value = parameters.EXTEND3;
				}
				else
				{
					cmdParms.Add("@EXTEND3", SqlDbType.VarChar).Value = DBNull.Value;
				}
				if (this.parameters.EXTEND4 != null)
				{
					cmdParms.Add("@EXTEND4", SqlDbType.VarChar).Value = parameters.EXTEND4;
				}
				else
				{
					cmdParms.Add("@EXTEND4", SqlDbType.VarChar).Value = DBNull.Value;
				}
				if (this.parameters.EXTEND5 != null)
				{
					cmdParms.Add("@EXTEND5", SqlDbType.VarChar).Value = parameters.EXTEND5;
				}
				else
				{
					cmdParms.Add("@EXTEND5", SqlDbType.VarChar).Value = DBNull.Value;
				}
				// TAIKAINO, KYOGINO, SUBNO, ROUNDNO, KUMINO, LANE and SIGINO must all equal the
				// row's values. For example, changing LANE alone from 4 to 5 addresses a different
				// row, and a combination with no row gives 0.
				cmdParms.Add("@TAIKAINO", SqlDbType.Int).Value = parameters.TAIKAINO;
				cmdParms.Add("@KYOGINO", SqlDbType.Int).Value = parameters.KYOGINO;
				cmdParms.Add("@SUBNO", SqlDbType.Int).Value = parameters.SUBNO;
				cmdParms.Add("@ROUNDNO", SqlDbType.Int).Value = parameters.ROUNDNO;
				cmdParms.Add("@KUMINO", SqlDbType.Int).Value = parameters.KUMINO;
				cmdParms.Add("@LANE", SqlDbType.Int).Value = parameters.LANE;
				cmdParms.Add("@SIGINO", SqlDbType.Int).Value = parameters.SIGINO;
				// Returns 0 when no row matches, and nothing in this method treats that as an
				// error.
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
