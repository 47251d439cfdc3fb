/*
 * Changes EXTEND1, EXTEND2 and EXTEND5 of the TBL_RESULT rows that match TAIKAINO, KYOGINO, SUBNO,
 * ROUNDNO and KUMINO and whose current EXTEND1 equals EXTEND1_SEARCHKEY. It returns how many rows
 * changed. Because EXTEND1 is both written and matched, the search key carries the old value and
 * EXTEND1 the new one. The values come from an SQL_UPD062aParameters held in a field, and the
 * command runs on the Connection and Transaction inherited from QueryEvaluator.
 */
using System;
using System.Data.SqlClient;

namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
    public class SQL_UPD062a : QueryEvaluator
    {
        public override string Id
        {
            get { return "SQL_UPD062a"; }
        }

        public override string Query
        {
            // For example, EXTEND1_SEARCHKEY 'A' with EXTEND1 'B' turns every matching row whose
            // EXTEND1 is 'A' into 'B'. Passing the same string for both leaves EXTEND1 as it was
            // and only rewrites EXTEND2 and EXTEND5.
            get { return "UPDATE TBL_RESULT SET EXTEND1 = @EXTEND1, EXTEND2 = @EXTEND2, EXTEND5 = @EXTEND5 WHERE TAIKAINO = @TAIKAINO AND KYOGINO = @KYOGINO AND SUBNO = @SUBNO AND ROUNDNO = @ROUNDNO AND KUMINO = @KUMINO AND EXTEND1 = @EXTEND1_SEARCHKEY"; }
        }

    	private SQL_UPD062aParameters parameters;
		public SQL_UPD062aParameters Parameters
		{
			get { return parameters; }
			set { parameters = value; }
		}
		
		public SQL_UPD062a (SQL_UPD062aParameters parameters)
		{
			this.parameters = parameters;
		}
	
	
	    public override int ExecuteQuery()
        {
            try
            {
				SqlCommand sqlCommand = new SqlCommand(Query, Connection, Transaction);
                
				SqlParameterCollection argumentList = sqlCommand.Parameters;

				if (parameters.EXTEND1 != null)
                {
                   argumentList.Add("@EXTEND1", System.Data.SqlDbType.VarChar).Value = parameters.EXTEND1;
                }
                else
                {
                   argumentList.Add("@EXTEND1", System.Data.SqlDbType.VarChar).Value = DBNull.Value;
                }

				if (parameters.EXTEND2 != null)
                {
                   argumentList.Add("@EXTEND2", System.Data.SqlDbType.VarChar).Value = parameters.EXTEND2;
                }
                else
                {
                   argumentList.Add("@EXTEND2", System.Data.SqlDbType.VarChar).Value = DBNull.Value;
                }

				if (parameters.EXTEND5 != null)
                {
                   argumentList.Add("@EXTEND5", System.Data.SqlDbType.VarChar).Value = parameters.EXTEND5;
                }
                else
                {
                   argumentList.Add("@EXTEND5", System.Data.SqlDbType.VarChar).Value = DBNull.Value;
                }

                argumentList.Add("@TAIKAINO", System.Data.SqlDbType.Int).Value = parameters.TAIKAINO;
                argumentList.Add("@KYOGINO", System.Data.SqlDbType.Int).Value = parameters.KYOGINO;
                argumentList.Add("@SUBNO", System.Data.SqlDbType.Int).Value = parameters.SUBNO;
                argumentList.Add("@ROUNDNO", System.Data.SqlDbType.Int).Value = parameters.ROUNDNO;
                argumentList.Add("@KUMINO", System.Data.SqlDbType.Int).Value = parameters.KUMINO;

				// A null search key is bound as DBNull.Value, and EXTEND1 = NULL is never true in
				// SQL. Rows whose EXTEND1 is NULL therefore cannot be selected this way, and such
				// a call returns 0.
				if (parameters.EXTEND1_SEARCHKEY != null)
                {
                   argumentList.Add("@EXTEND1_SEARCHKEY", System.Data.SqlDbType.VarChar).Value = parameters.EXTEND1_SEARCHKEY;
                }
                else
                {
                   argumentList.Add("@EXTEND1_SEARCHKEY", System.Data.SqlDbType.VarChar).Value = DBNull.Value;
                }

				return sqlCommand.ExecuteNonQuery();
            }
            catch (Exception)
            {
                throw;
            }
        }
    }
}
